using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Threading;
using EasySURV;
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
        Settings.DB_Name = "";
        Lang.ReadMessagesFromDB();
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
        // The port link is relative, so it lands in Folder through WorkingDirectory; args starts
        // with its own space.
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

    /// <summary>A fresh Settings.ini and a job file made by Database.CreateDB in the test's folder.</summary>
    public void NewJob()
    {
        Database.SettingsName = Path.Combine(Folder, "Settings.ini");
        Database.ReadSettings();
        Settings.DB_Name = Path.Combine(Folder, "job.rdb");
        Database.CreateDB();
    }

    public static List<string> Query(string sql)
    {
        List<string> rows = new List<string>();
        using (SQLiteConnection db = new SQLiteConnection("Data Source=" + Settings.DB_Name))
        {
            db.Open();
            SQLiteDataReader r = new SQLiteCommand(sql, db).ExecuteReader();
            while (r.Read())
            {
                string[] row = new string[r.FieldCount];
                // Invariant culture keeps numbers like "1.623" even inside a Comma block; a
                // database null becomes "".
                for (int i = 0; i < r.FieldCount; i++) row[i] = Convert.ToString(r[i], System.Globalization.CultureInfo.InvariantCulture);
                rows.Add(string.Join("|", row));
            }
        }
        return rows;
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
            // Kill throws on a process that has already exited; that is ignored.
            try { p.Kill(); p.WaitForExit(2000); } catch { }
        }
        Environment.CurrentDirectory = oldFolder;
        // A deletion that fails leaves the folder behind without failing the test.
        try { Directory.Delete(Folder, true); } catch { }
    }

    private static string FindRoot()
    {
        // Walks up from the test binaries, one parent at a time, until the folder holding
        // EasySURV.slnx.
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "EasySURV.slnx"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }
}

/// <summary>While it lives, the thread's culture writes numbers with a decimal comma, as a Czech device does.</summary>
public sealed class Comma : IDisposable
{
    /// <summary>
    /// The culture is captured on construction, so nested Comma blocks restore it in reverse order.
    /// </summary>
    private readonly System.Globalization.CultureInfo old = Thread.CurrentThread.CurrentCulture;

    public Comma() { Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("cs-CZ"); }

    public void Dispose() { Thread.CurrentThread.CurrentCulture = old; }
}
