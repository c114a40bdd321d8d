// Stands in for the robotic total station (Sokkia-style, motorised, with EDM) that EasySURV
// talks to on serial port COM7 through src/SokkiaCom.cs. It reads CR-terminated commands from
// standard input and writes the instrument's answers to standard output, so that
//   socat PTY,link=COM7,raw,echo=0 EXEC:"mono TotalStation.exe"
// puts it behind the COM7 the program opens. Written from the callers in src/; it models a
// telescope pointing at one prism about 25 m away.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace TotalStation
{
    internal static class Program
    {
        const char ACK = (char)6;
        const int StreamInterval = 250;  // ms between two *ST lines
        const int FirstLineDelay = 150;  // ms from *ST1/*ST2 to its first line
        const int ReplyDelay = 30;       // ms before any answer, so the program is waiting for it
        const int MinGap = 100;          // ms between two writes, so each lands in its own chunk
        const double JogRate = 0.1;      // gon per second for each unit of a *JH speed
        const int JogLimit = 5000;       // ms a jog runs without *R

        static readonly object Sync = new object();
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly Random Rnd = new Random();
        static Stream output;
        static DateTime lastWrite = DateTime.MinValue;

        // Instrument state, guarded by Sync.
        static double hz = 123.4567;      // horizontal direction, gon
        static double va = 95.4321;       // vertical (zenith) angle, gon; above 200 is face two
        static double distance = 25.4310; // slope distance to the prism, m
        static string voltage = "7.4";
        static int motorMode = 2;         // tracking mode without lock: */PA 1,0 -> 2, 1,1 -> 3
        static bool locked;               // *TBON: mode 4 while searching, 5 once locked
        static DateTime lockTime;
        static int edm = 0;               // EDM mode (/C n, or the type of */PG)
        static int prismConstant = -30;   // mm
        static int stream;                // 0 none, 1 *ST1, 2 *ST2
        static DateTime streamNext;
        static double jogH, jogV;         // gon per second
        static DateTime jogStart, jogLast;

        static int Main()
        {
            output = Console.OpenStandardOutput();
            Thread streamer = new Thread(StreamLoop);
            streamer.IsBackground = true;
            streamer.Start();

            Stream input = Console.OpenStandardInput();
            byte[] buffer = new byte[256];
            StringBuilder line = new StringBuilder();
            int n;
            while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    char c = (char)buffer[i];
                    if (c == '\r')
                    {
                        Handle(line.ToString());
                        line.Length = 0;
                    }
                    else if (c != '\n')
                        line.Append(c);
                }
            }
            return 0;
        }

        static void Handle(string cmd)
        {
            // RotateToAngle ends its command with two CRs; the empty line is ignored.
            if (cmd.Trim().Length == 0) return;
            string reply = null;
            string echo = cmd + "\r\n";
            lock (Sync)
            {
                Advance();
                if (cmd == "Tl" || cmd == "T1" || cmd == "T2" || cmd.StartsWith("Tl ") || cmd.StartsWith("T1 ") || cmd.StartsWith("T2 "))
                    reply = cmd.Substring(0, 2) + " " + ACK;
                else if (cmd == "Tc")
                {
                    stream = 0;
                    jogH = jogV = 0;
                }
                else if (cmd == "A")
                    reply = "A SX-105T";
                else if (cmd == "Tp")
                    reply = "Tp 1\r\n";
                else if (cmd == "Yd")
                    reply = "Yd " + edm + " " + prismConstant + "\r\n";
                else if (cmd == "*ST0")
                {
                    stream = 0;
                    reply = ACK.ToString();
                }
                else if (cmd == "*ST1" || cmd == "*ST2")
                {
                    stream = cmd[3] - '0';
                    streamNext = DateTime.Now.AddMilliseconds(FirstLineDelay);
                }
                else if (cmd == "*DHF")
                {
                    Turn(hz + 200, 400 - va);
                    return;
                }
                else if (cmd.StartsWith("*DHA"))
                {
                    int v = cmd.IndexOf("VA");
                    double h, z;
                    if (v < 0 || !TryNumber(cmd.Substring(4, v - 4), out h) || !TryNumber(cmd.Substring(v + 2), out z))
                        reply = echo;
                    else
                    {
                        Turn(h / 10000, z / 10000);
                        return;
                    }
                }
                else if (cmd.StartsWith("*SJ"))
                {
                    // Automatic target search: the prism is found where the telescope points.
                    Turn(hz, va);
                    return;
                }
                else if (cmd.StartsWith("*JH"))
                {
                    int v = cmd.IndexOf('V');
                    double h, z;
                    if (v > 3 && TryNumber(cmd.Substring(3, v - 3), out h) && TryNumber(cmd.Substring(v + 1), out z))
                    {
                        jogH = h * JogRate;
                        jogV = z * JogRate;
                        jogStart = jogLast = DateTime.Now;
                    }
                }
                else if (cmd == "*R")
                    jogH = jogV = 0;
                else if (cmd == "*GLON" || cmd == "*GLOFF")
                {
                }
                else if (cmd == "*TBSP")
                    locked = false;
                else if (cmd == "*TBON")
                {
                    locked = true;
                    lockTime = DateTime.Now;
                    reply = echo;
                }
                else if (cmd.StartsWith("*/PA "))
                {
                    string[] f = cmd.Substring(5).Split(',');
                    if (f.Length >= 2)
                        motorMode = f[1].Trim() == "1" ? 3 : (f[0].Trim() == "1" ? 2 : 0);
                    reply = echo;
                }
                else if (cmd.StartsWith("*/PG"))
                {
                    string[] f = cmd.Substring(4).Split(',');
                    int t, c;
                    if (f.Length >= 2 && int.TryParse(f[0].Trim(), out t) && int.TryParse(f[1].Trim(), out c))
                    {
                        edm = t;
                        prismConstant = c;
                    }
                    reply = echo;
                }
                else if (cmd.StartsWith("/C"))
                {
                    int m;
                    if (int.TryParse(cmd.Substring(2).Trim(), out m)) edm = m;
                    reply = echo;
                }
                else if (cmd.StartsWith("/Dc"))
                {
                    // The angle comes from double.ToString, so it may use a decimal comma.
                    double a;
                    if (TryNumber(cmd.Substring(3).Trim().Replace(',', '.'), out a)) hz = Wrap(a);
                    reply = echo;
                }
                else if (cmd == "Xh")
                {
                    hz = 0;
                    reply = echo;
                }
                else
                    // Ts, Tf, Tk, B, /B, C, X.. and anything unknown: echo the command, which
                    // holds the name ReturnData waits for.
                    reply = echo;
            }
            if (reply != null)
            {
                Thread.Sleep(ReplyDelay);
                Send(reply);
            }
        }

        // Turns the telescope to (h, z), taking time in proportion to the angle, then answers OK.
        // Called with Sync held; the lock is released while the motors run.
        static void Turn(double h, double z)
        {
            h = Wrap(h);
            double dh = Math.Abs(h - hz);
            if (dh > 200) dh = 400 - dh;
            int ms = 300 + (int)(10 * Math.Max(dh, Math.Abs(z - va)));
            jogH = jogV = 0;
            Monitor.Exit(Sync);
            try
            {
                Thread.Sleep(ms);
            }
            finally
            {
                Monitor.Enter(Sync);
            }
            hz = h;
            va = z;
            Send("OK\r\n");
        }

        static void StreamLoop()
        {
            while (true)
            {
                Thread.Sleep(20);
                lock (Sync)
                {
                    if (stream == 0 || DateTime.Now < streamNext) continue;
                    streamNext = DateTime.Now.AddMilliseconds(StreamInterval);
                    Advance();
                    string line = "*ST" + stream + " " + Tracking() + "," + voltage + "," +
                        Wrap(hz + Noise(0.0005)).ToString("0.0000", Inv) + "," +
                        (va + Noise(0.0005)).ToString("0.0000", Inv);
                    if (stream == 2)
                        line += "," + (distance + Noise(0.0005)).ToString("0.0000", Inv);
                    Send(line + "\r\n");
                }
            }
        }

        // Moves the telescope along a running jog; a jog stops by itself after JogLimit.
        static void Advance()
        {
            if (jogH == 0 && jogV == 0) return;
            DateTime now = DateTime.Now;
            DateTime end = jogStart.AddMilliseconds(JogLimit);
            if (now > end) now = end;
            double s = (now - jogLast).TotalSeconds;
            if (s > 0)
            {
                hz = Wrap(hz + jogH * s);
                va = Math.Min(399.9999, Math.Max(0.0001, va + jogV * s));
                jogLast = now;
            }
            if (now >= end) jogH = jogV = 0;
        }

        static int Tracking()
        {
            if (!locked) return motorMode;
            return (DateTime.Now - lockTime).TotalMilliseconds < 1000 ? 4 : 5;
        }

        static void Send(string text)
        {
            lock (Sync)
            {
                double wait = MinGap - (DateTime.Now - lastWrite).TotalMilliseconds;
                if (wait > 0) Thread.Sleep((int)Math.Ceiling(wait));
                byte[] bytes = Encoding.ASCII.GetBytes(text);
                try
                {
                    output.Write(bytes, 0, bytes.Length);
                    output.Flush();
                }
                catch (IOException)
                {
                    Environment.Exit(0);
                }
                lastWrite = DateTime.Now;
            }
        }

        static bool TryNumber(string s, out double value)
        {
            return double.TryParse(s.Trim(), NumberStyles.Float, Inv, out value);
        }

        // Keeps a direction in 0..400 gon, also after rounding to four decimals.
        static double Wrap(double a)
        {
            a %= 400;
            if (a < 0) a += 400;
            return Math.Round(a, 4) >= 400 ? 0 : a;
        }

        static double Noise(double amplitude)
        {
            return (Rnd.NextDouble() * 2 - 1) * amplitude;
        }
    }
}
