// Stand-in for the track-measuring trolley that EasySURV talks to on COM1 (src/Ports.cs SerPort,
// src/MainForm.StationAndTrolley.cs DataGG_05/DataGG_03 and the remote-unit keys,
// src/MainForm.MeasuringPanel.cs K/S records and POV1 polling, src/EasyCalib.cs calibration).
// Written from those callers only.
//
// It reads the program's bytes from standard input and writes the trolley's bytes to standard
// output, so that socat can join it to a pseudo-terminal:
//     socat PTY,link=COM1,raw,echo=0 EXEC:"mono Trolley.exe GG-05 keys.pipe"
// Arguments: [GG-05|GG-03] [keys-file]. Everything it receives is logged, decoded, to standard error.
//
// GG-05: frames "$;" f1;f2;...; X ";\r\n", X = XOR of every byte before it (as SerPort.WriteCRC).
//   Received: B (stream A frames), c (stop), J / I (beep once / thrice), K;... and S;... (records,
//   logged), F (answer F with the 8 constants), G;c1..c8 (set them), d (stream D), e (stream E),
//   T (reset odometer), C (stop, leave calibration).
//   Sent: A;odometer m;gauge m;cant m;battery V   D;cant m;sensor deg   E;gauge m;sensor count
//         F;cantZero deg;calibGauge m;gaugeCount;cantBase m;1;odo mm/count;prismOffset m;prismHeight m
//         L;key (one per line of the keys file)
// GG-03: "POV1" (no CR) is answered with one 47-byte frame starting "&&", "POV3" is a beep.
//   Bytes 11,12 gauge count, 14 direction ('2' forward), 15-23 odometer count, 26-32 inclination
//   text (degrees), 41,42 battery count. The program reads the port with ASCII decoding, so the two
//   binary pairs are kept inside 3072..3199 (0x0C00..0x0C7F), where both bytes are below 0x80.
//
// Keys file (a named pipe, reopened at EOF; a plain file is followed like tail -f): each line is a
// remote-unit key (5 2 3 RL RR RU RD RS LON LOFF EDM_P EDM_S EDM_N AIM_N AIM_S AIM_T 0 OK) sent as
// "L;key". Besides the keys, a person moves the trolley: "!move", "!stop", "!auto" (8 s moving /
// 8 s standing, the default) and "!turn" (turned round, for the cant calibration).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace Trolley
{
    internal static class Program
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        const double Deg = Math.PI / 180;

        static readonly object Sync = new object();
        static readonly object OutLock = new object();
        static readonly Stopwatch Clock = Stopwatch.StartNew();
        static Stream output;
        static long lastWrite = -1000;
        static bool gg03;

        // The track and the trolley on it.
        static double pos;              // metres along the track (real)
        static double lastT;
        static string motion = "auto";
        static bool turned;
        const double Speed = 0.5;       // m/s while moving: 150 mm per 300 ms frame

        // The trolley's real sensor properties (what a calibration should find).
        const double TrueMmPerCount = 0.98175;
        const double TrueCantZero = 0.125;     // degrees
        const double TrueGaugeCount = 1400;    // sensor count at 1.435 m
        const double GaugeMmPerCount = 0.01889;

        // GG-05 constants in EasyCalib.SetCalib's order.
        static readonly double[] calib = { 0.125, 1.435, 1400, 1.5, 1, 0.981747, -0.032, 0.75 };
        static readonly string[] calibFormat = { "0.000", "0.0000", "0", "0.0000", "0", "0.000000", "0.0000", "0.0000" };
        static string stream = "";      // "", "A", "D" or "E"
        static bool calibMode;
        static long odoZero;

        // GG-03 constants as in Settings.GG03 (defaults, no GG03.ini).
        const double TR_rozchod = 1.435, TR_zisk = 0.01889, TR = 3118.0, INCL = 0.0, IRC = 0.00098175;

        static int Main(string[] args)
        {
            string type = args.Length > 0 ? args[0].ToUpperInvariant() : "GG-05";
            if (type != "GG-05" && type != "GG-03")
            {
                Console.Error.WriteLine("usage: Trolley.exe [GG-05|GG-03] [keys-file]");
                return 2;
            }
            gg03 = type == "GG-03";
            output = Console.OpenStandardOutput();
            Log("-- trolley " + type + " ready" + (args.Length > 1 ? ", keys from " + args[1] : ""));

            if (args.Length > 1)
                new Thread(() => KeysLoop(args[1])) { IsBackground = true }.Start();
            if (!gg03)
                new Thread(StreamLoop) { IsBackground = true }.Start();

            Stream input = Console.OpenStandardInput();
            List<byte> buf = new List<byte>();
            byte[] chunk = new byte[512];
            int n;
            while ((n = input.Read(chunk, 0, chunk.Length)) > 0)
            {
                for (int i = 0; i < n; i++) buf.Add(chunk[i]);
                if (gg03) ScanPov(buf); else ScanFrames(buf);
            }
            Log("-- standard input closed, exiting");
            Environment.Exit(0);
            return 0;
        }

        #region track model

        static void Update()
        {
            double t = Clock.Elapsed.TotalSeconds;
            bool moving = motion == "move" || (motion == "auto" && t % 16 < 8);
            if (moving) pos += Speed * (t - lastT);
            lastT = t;
        }

        static double Gauge()
        {
            return 1.435 + 0.0006 * Math.Sin(2 * Math.PI * pos / 23) + 0.0002 * Math.Sin(2 * Math.PI * pos / 3.7);
        }

        static double Cant()
        {
            double c = 0.045 * Math.Sin(2 * Math.PI * pos / 180) + 0.0005 * Math.Sin(2 * Math.PI * pos / 11);
            return turned ? -c : c;
        }

        static long Counts()
        {
            return (long)Math.Round(pos * 1000 / TrueMmPerCount);
        }

        static double Battery(double full, double floor)
        {
            return Math.Max(floor, full - 0.0002 * Clock.Elapsed.TotalSeconds);
        }

        #endregion

        #region GG-05

        static void ScanFrames(List<byte> buf)
        {
            while (true)
            {
                int s = IndexOf(buf, '$', ';', 0);
                if (s < 0)
                {
                    int drop = buf.Count > 0 && buf[buf.Count - 1] == '$' ? buf.Count - 1 : buf.Count;
                    if (drop > 0) Log("-- skipped " + Show(Latin1.GetString(buf.ToArray(), 0, drop)));
                    buf.RemoveRange(0, drop);
                    return;
                }
                if (s > 0)
                {
                    Log("-- skipped " + Show(Latin1.GetString(buf.ToArray(), 0, s)));
                    buf.RemoveRange(0, s);
                }
                int e = IndexOf(buf, '\r', '\n', 2);
                if (e < 0)
                {
                    if (buf.Count > 2000) buf.Clear();
                    return;
                }
                string frame = Latin1.GetString(buf.ToArray(), 0, e + 2);
                buf.RemoveRange(0, e + 2);
                Handle(frame);
            }
        }

        static void Handle(string frame)
        {
            if (frame.Length < 6 || !frame.EndsWith(";\r\n"))
            {
                Log("RX ?? " + Show(frame) + " (malformed, ignored)");
                return;
            }
            string body = frame.Substring(0, frame.Length - 3);
            char sum = body[body.Length - 1];
            int x = 0;
            for (int i = 0; i < body.Length - 1; i++) x ^= body[i];
            string text = body.Substring(2, body.Length - 3);
            if (text.EndsWith(";")) text = text.Substring(0, text.Length - 1);
            if (x != sum)
            {
                Log("RX " + Show(text) + string.Format(" (bad checksum 0x{0:X2}, expected 0x{1:X2}, ignored)", (int)sum, x));
                return;
            }
            Log("RX " + Show(text));
            string[] f = text.Split(';');
            lock (Sync)
            {
                switch (f[0])
                {
                    case "B": SetStream("A"); break;
                    case "c": SetStream(""); break;
                    case "J": Log("-- beep"); break;
                    case "I": Log("-- beep beep beep"); break;
                    case "K": case "S": break;
                    case "F":
                        calibMode = true;
                        string[] a = new string[9];
                        a[0] = "F";
                        for (int i = 0; i < 8; i++) a[i + 1] = calib[i].ToString(calibFormat[i], Inv);
                        Send(string.Join(";", a), true);
                        break;
                    case "G":
                        calibMode = true;
                        double[] v = new double[8];
                        for (int i = 0; i < 8; i++)
                        {
                            if (f.Length <= i + 1 || !double.TryParse(f[i + 1], NumberStyles.Float, Inv, out v[i]))
                            {
                                Log("-- G: constant " + (i + 1) + " missing or not a number, nothing set");
                                return;
                            }
                        }
                        Array.Copy(v, calib, 8);
                        Log("-- constants set");
                        break;
                    case "d": calibMode = true; SetStream("D"); break;
                    case "e": calibMode = true; SetStream("E"); break;
                    case "T":
                        calibMode = true;
                        Update();
                        odoZero = Counts();
                        Log("-- odometer reset");
                        break;
                    case "C": calibMode = false; SetStream(""); break;
                    default: Log("-- unknown command " + Show(f[0])); break;
                }
            }
        }

        static void SetStream(string kind)
        {
            if (kind == stream) return;
            stream = kind;
            Log(kind == "" ? "-- streaming stopped" : "-- streaming " + kind + " frames every 300 ms");
        }

        static void StreamLoop()
        {
            while (true)
            {
                Thread.Sleep(300);
                string frame;
                lock (Sync)
                {
                    if (stream == "") continue;
                    Update();
                    frame = stream == "A" ? FrameA() : stream == "D" ? FrameD() : FrameE();
                }
                Send(frame, false);
            }
        }

        // Odometer in metres: with the stored constant, or raw (1 mm per count) in calibration, so
        // that EasyCalib's "fixed distance / reported distance" gives the mm-per-count constant.
        static string FrameA()
        {
            double odo = (Counts() - odoZero) * (calibMode ? 1.0 : calib[5]) / 1000;
            return "A;" + odo.ToString("0.000", Inv) + ";" + ReportedGauge().ToString("0.0000", Inv) + ";"
                + ReportedCant().ToString("0.0000", Inv) + ";" + Battery(7.95, 6.5).ToString("0.00", Inv);
        }

        static string FrameD()
        {
            double sensor = CantSensor();
            if (Math.Abs(sensor - calib[0]) > 15) return "D;-9999;" + sensor.ToString("0.000", Inv);
            return "D;" + ReportedCant().ToString("0.0000", Inv) + ";" + sensor.ToString("0.000", Inv);
        }

        static string FrameE()
        {
            return "E;" + ReportedGauge().ToString("0.0000", Inv) + ";" + GaugeSensor().ToString(Inv);
        }

        // Gauge sensor: a 12-bit count that falls as the gauge widens (as GG-03's TR_zisk).
        static int GaugeSensor()
        {
            double c = TrueGaugeCount - (Gauge() - 1.435) * 1000 / GaugeMmPerCount;
            return (int)Math.Max(1, Math.Min(4096, Math.Round(c)));
        }

        static double ReportedGauge()
        {
            return calib[1] + (calib[2] - GaugeSensor()) * GaugeMmPerCount / 1000;
        }

        // Cant sensor: inclination in degrees across a 1.5 m base, plus the sensor's zero offset.
        static double CantSensor()
        {
            return Math.Round(TrueCantZero + Math.Asin(Cant() / 1.5) / Deg, 3);
        }

        static double ReportedCant()
        {
            return calib[3] * Math.Sin((CantSensor() - calib[0]) * Deg);
        }

        // Builds "$;" + fields + ";" + checksum + ";\r\n", exactly as SerPort.WriteCRC.
        static void Send(string fields, bool log)
        {
            string s = "$;" + fields + ";";
            int x = 0;
            foreach (char ch in s) x ^= (byte)ch;
            byte[] data = Latin1.GetBytes(s + (char)x + ";\r\n");
            if (log) Log("TX " + fields);
            Write(data);
        }

        #endregion

        #region GG-03

        static void ScanPov(List<byte> buf)
        {
            string s = Latin1.GetString(buf.ToArray());
            int at = 0, p;
            while ((p = s.IndexOf("POV", at, StringComparison.Ordinal)) >= 0 && p + 4 <= s.Length)
            {
                if (p > at) Log("-- skipped " + Show(s.Substring(at, p - at)));
                char c = s[p + 3];
                Log("RX POV" + Show(c.ToString()));
                if (c == '1') Write(Frame03());
                else if (c == '3') Log("-- beep");
                at = p + 4;
            }
            int keep = p >= 0 ? p : Math.Max(at, s.Length - 2);
            if (keep > at) Log("-- skipped " + Show(s.Substring(at, keep - at)));
            buf.RemoveRange(0, keep);
        }

        static byte[] Frame03()
        {
            byte[] f = new byte[47];
            for (int i = 0; i < f.Length; i++) f[i] = (byte)' ';
            f[0] = f[1] = (byte)'&';
            lock (Sync)
            {
                Update();
                int g = (int)Math.Round(TR - (Gauge() - TR_rozchod) * 1000 / TR_zisk);
                Put16(f, 11, Math.Max(3072, Math.Min(3199, g)));
                f[14] = (byte)(pos >= 0 ? '2' : '1');
                long count = (long)Math.Round(Math.Abs(pos) / IRC) % 1000000000;
                Latin1.GetBytes(count.ToString("000000000", Inv), 0, 9, f, 15);
                Latin1.GetBytes(InclText(Cant()), 0, 7, f, 26);
                int volt = (int)Math.Round(Battery(12.6, 12.3) / 0.004);
                Put16(f, 41, Math.Max(3072, Math.Min(3199, volt)));
            }
            return f;
        }

        static void Put16(byte[] f, int at, int value)
        {
            f[at] = (byte)(value >> 8);
            f[at + 1] = (byte)(value & 0xFF);
        }

        // Inverse of DataGG_03: it adds 0.0025 deg per whole degree above -10 (minus 0.025) and
        // takes cant = -1.5 * sin(angle - INCL).
        static string InclText(double cant)
        {
            double want = INCL - Math.Asin(cant / 1.5) / Deg;
            double a = want;
            for (int i = 0; i < 3; i++) a = want - 0.0025 * ((int)(a + 10) - 10);
            a = Math.Round(a, 3);
            if (Math.Abs(a) >= 10) return "      ~";
            return (a < 0 ? "-" : "+") + Math.Abs(a).ToString("00.000", Inv);
        }

        #endregion

        #region keys file, output, log

        static void KeysLoop(string path)
        {
            while (true)
            {
                try
                {
                    if (!File.Exists(path)) { Thread.Sleep(500); continue; }
                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (StreamReader r = new StreamReader(fs, Latin1))
                    {
                        while (true)
                        {
                            string line = r.ReadLine();
                            if (line != null) { KeyLine(line.Trim()); continue; }
                            if (!fs.CanSeek) break;     // a pipe: its writer closed, open again
                            Thread.Sleep(200);          // a plain file: wait for more lines
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log("-- keys file: " + ex.Message);
                    Thread.Sleep(1000);
                }
            }
        }

        static void KeyLine(string line)
        {
            if (line == "") return;
            if (line.StartsWith("!"))
            {
                lock (Sync)
                {
                    Update();
                    switch (line)
                    {
                        case "!move": case "!stop": case "!auto": motion = line.Substring(1); break;
                        case "!turn": turned = !turned; break;
                        default: Log("-- unknown keys-file command " + line); return;
                    }
                }
                Log("-- " + line.Substring(1));
                return;
            }
            if (gg03)
            {
                Log("-- key " + line + " not sent: GG-03 has no remote unit");
                return;
            }
            if (Array.IndexOf(new[] { "5", "2", "3", "RL", "RR", "RU", "RD", "RS", "LON", "LOFF", "EDM_P", "EDM_S",
                "EDM_N", "AIM_N", "AIM_S", "AIM_T", "0", "OK" }, line) < 0)
                Log("-- note: " + line + " is not a known remote-unit key, sent anyway");
            Send("L;" + line, true);
        }

        // One write per frame, flushed, at least 40 ms after the previous one: SerPort hands on
        // only the first frame of what one read returns and drops the rest.
        static void Write(byte[] data)
        {
            lock (OutLock)
            {
                long wait = lastWrite + 40 - Clock.ElapsedMilliseconds;
                if (wait > 0) Thread.Sleep((int)wait);
                try
                {
                    output.Write(data, 0, data.Length);
                    output.Flush();
                }
                catch (IOException ex)
                {
                    Log("-- standard output closed (" + ex.Message + "), exiting");
                    Environment.Exit(0);
                }
                lastWrite = Clock.ElapsedMilliseconds;
            }
        }

        static int IndexOf(List<byte> buf, char a, char b, int from)
        {
            for (int i = from; i + 1 < buf.Count; i++)
                if (buf[i] == a && buf[i + 1] == b) return i;
            return -1;
        }

        static string Show(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c < 0x20 || c >= 0x7F) sb.AppendFormat("\\x{0:X2}", (int)c);
                else sb.Append(c);
            }
            return sb.ToString();
        }

        static void Log(string s)
        {
            Console.Error.WriteLine(s);
        }

        #endregion
    }
}
