/*
 * Checks four start-up behaviours: the instrument's identity and port on connect, an angle command
 * sent with a decimal point under a comma culture, the splash form closing on its timer tick, and
 * the settings file being created and read back. Three of the cases run inside a Devices block
 * that is disposed at the end.
 */
using System.Diagnostics;
using System.IO;
using EasySURV;
using Xunit;

public class StartTests
{
    [Fact]
    public void ConnectReturnsTheInstrumentsId()
    {
        using (new Devices())
        {
            SokkiaCom ts = new SokkiaCom();
            // Connect must return the identity text exactly, while the port text is checked only
            // by its start.
            Assert.Equal("A SX-105T", ts.Connect("EasySURV"));
            Assert.StartsWith("Tp 1", ts.GetPort());
            ts.Disconnect();
        }
    }

    [Fact]
    public void AnglesGoToTheInstrumentWithADecimalPointUnderACommaCulture()
    {
        using (Devices d = new Devices(withInstrument: false))
        {
            // What the program writes to COM7 is kept in a file.
            Process socat = Process.Start("socat", "-u PTY,link=COM7,raw,echo=0 CREATE:sent.txt");
            try
            {
                // socat creates the COM7 link asynchronously, so the port is opened only after the
                // link exists; Until gives up after five seconds.
                Assert.True(TrolleyTests.Until(() => File.Exists("COM7")));
                SokkiaCom ts = new SokkiaCom();
                using (new Comma())
                    ts.Set_HzAngle(123.4567);
                // The private port is closed, then the file is polled until the trailing carriage
                // return shows the whole command was written.
                Reach.Get<System.IO.Ports.SerialPort>(ts, "_port").Close();
                Assert.True(TrolleyTests.Until(() => File.Exists("sent.txt") && File.ReadAllText("sent.txt").EndsWith("\r")));
                // Under the comma culture, 123.4567 must still go out as 123.4567 and not as
                // 123,4567.
                Assert.Equal("/Dc 123.4567\r", File.ReadAllText("sent.txt"));
            }
            finally
            {
                socat.Kill();
            }
        }
    }

    [Fact]
    public void SplashClosesAtItsNextTickOnceAtTheMaximum()
    {
        Sples splash = new Sples();
        // Here 35 is taken as the maximum, and one call of the tick handler must then dispose the
        // form.
        splash.Stav(35);
        Reach.Call(splash, "timer1_Tick", splash, System.EventArgs.Empty);
        Assert.True(splash.IsDisposed);
        // Its image is freed now, while nothing else draws (as in Job.Dispose).
        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
    }

    [Fact]
    public void SettingsAreCreatedOnFirstStartAndComeBack()
    {
        using (Devices d = new Devices(withInstrument: false))
        {
            // Pointing SettingsName into the Devices folder keeps the case to its own file, and
            // reading the missing file must create it.
            Database.SettingsName = Path.Combine(d.Folder, "Settings.ini");
            Database.ReadSettings();
            Assert.True(File.Exists(Database.SettingsName));
            Database.SetIni("TOPO_Height", 1.25);
            Database.SetIni("TMD_Height", 0.75);
            Database.SetIni("TS_mode", 2);
            // A second read must give back the three values just written.
            Database.ReadSettings();
            Assert.Equal(1.25, Settings.TOPO.Height);
            Assert.Equal(0.75, Settings.TMD.Height);
            Assert.Equal(2, Settings.TS_mode);
        }
    }
}
