using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the tests in a fresh folder, with the device stand-ins joined by socat to pseudo-terminals
/// named like the ports the program opens there.
/// </summary>
public sealed class Devices : IDisposable
{
    public static readonly string Root = FindRoot();
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "easysurv-" + Guid.NewGuid().ToString("N"));
    private readonly string oldFolder = Environment.CurrentDirectory;
    private Process instrument, trolley;
    public string TrolleyLog = "";

    public Devices(bool withInstrument = true, bool withTrolley = false, string trolleyType = "GG-05")
    {
        Directory.CreateDirectory(Folder);
        Environment.CurrentDirectory = Folder;
        if (withInstrument) instrument = Join("COM7", "TotalStation", "");
        if (withTrolley)
        {
            Process.Start("mkfifo", Path.Combine(Folder, "keys.pipe")).WaitForExit();
            trolley = Join("COM1", "Trolley", " " + trolleyType + " keys.pipe");
        }
    }

    private Process Join(string port, string stub, string args)
    {
        string exe = Path.Combine(Root, "stubs", stub, "bin", "Debug", "net48", stub + ".exe");
        ProcessStartInfo info = new ProcessStartInfo("socat", "PTY,link=" + port + ",raw,echo=0 \"EXEC:mono " + exe + args + "\"");
        info.WorkingDirectory = Folder;
        info.UseShellExecute = false;
        info.RedirectStandardError = true;
        Process p = Process.Start(info);
        p.ErrorDataReceived += delegate (object s, DataReceivedEventArgs e) { lock (this) TrolleyLog += e.Data + "\n"; };
        p.BeginErrorReadLine();
        for (int i = 0; i < 100 && !File.Exists(Path.Combine(Folder, port)); i++) Thread.Sleep(50);
        Thread.Sleep(500);
        return p;
    }

    /// <summary>Presses a key of the trolley's remote unit.</summary>
    public void Key(string key)
    {
        // Appending seeks, which a named pipe refuses under Mono; the pipe is opened for writing.
        using (FileStream pipe = new FileStream(Path.Combine(Folder, "keys.pipe"), FileMode.Open, FileAccess.Write))
        {
            byte[] line = System.Text.Encoding.ASCII.GetBytes(key + "\n");
            pipe.Write(line, 0, line.Length);
        }
    }

    public void Dispose()
    {
        foreach (Process p in new[] { instrument, trolley })
        {
            if (p == null) continue;
            try { p.Kill(); p.WaitForExit(2000); } catch { }
        }
        Environment.CurrentDirectory = oldFolder;
        try { Directory.Delete(Folder, true); } catch { }
    }

    private static string FindRoot()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "EasySURV.slnx"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }
}
