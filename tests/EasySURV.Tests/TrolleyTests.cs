/*
 * Drives the main form, the calibration form, the trolley settings form and the serial port class
 * against Devices, either feeding trolley frames directly or passing them through pseudo-terminals
 * made by socat. TrolleyTests holds the shared helpers. Until pumps the message loop while it
 * waits, Dialogs answers modal boxes from a WinForms timer, and Open and Close start and tear down
 * a MainForm with a fresh job file. TrolleyFrameTests shares one MainForm through MainFormFixture
 * and resets its grid and static settings before each case, because the form and the Settings
 * values outlive a single test. Most checks reach private members by name through Reach.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EasySURV;
using Resco.Controls.OutlookControls;
using Xunit;

public class TrolleyTests
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    static TrolleyTests()
    {
        // The beeps and the save sound call coredll, whose stand-in is built beside the program.
        File.Copy(Path.Combine(Devices.Root, "src", "bin", "Debug", "net48", "libcoredll.so"),
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libcoredll.so"), true);
    }

    /// <summary>
    /// Polls done until it is true and then returns true, or returns false once more than ms
    /// milliseconds have passed. Application.DoEvents runs pending messages between polls, so
    /// WinForms timers, the Dialogs timer and posted calls fire while the test thread waits. Called
    /// with () =&gt; false, it is a plain delay of about ms that still pumps messages.
    /// </summary>
    internal static bool Until(Func<bool> done, int ms = 5000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done())
        {
            if (watch.ElapsedMilliseconds > ms) return false;
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return true;
    }

    /// <summary>Closes message boxes and the tolerance warning as they open, keeping their texts.</summary>
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        public DialogResult Answer = DialogResult.Cancel;
        /// <summary>
        /// A WinForms timer ticks on the UI thread and only while messages are pumped, for example
        /// inside Until or inside a modal dialog's own loop.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public Dialogs()
        {
            timer.Tick += delegate
            {
                // The list is copied first, because closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // A form with a msgbox_text field counts as a message box: its text is
                    // recorded and the form is closed. A WaringDLG is recorded by its name and
                    // ended with Answer, which is Cancel unless it has been changed.
                    FieldInfo text = form.GetType().GetField("msgbox_text", Any);
                    if (text != null) { Seen.Add((string)text.GetValue(form)); form.Close(); }
                    if (form is WaringDLG) { Seen.Add("WaringDLG"); form.DialogResult = Answer; }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Disposing stops the timer, so dialogs that open later stay open.
        /// </summary>
        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>Starts the program's main form against the stand-ins, with a new job file.</summary>
    internal static MainForm Open(Devices d, int tsMode, int device)
    {
        // The settings and the new job database go into the Devices folder, and DB_Name, TS_mode
        // and TMD_device are written to the ini before MainForm is built.
        Database.SettingsName = Path.Combine(d.Folder, "Settings.ini");
        Database.ReadSettings();
        Settings.DB_Name = Path.Combine(d.Folder, "job.rdb");
        Database.CreateDB();
        Database.SetIni("DB_Name", Settings.DB_Name);
        Database.SetIni("TS_mode", tsMode);
        Database.SetIni("TMD_device", device);
        MainForm f = new MainForm();
        // Reading Handle creates the form's window without showing it.
        Assert.NotEqual(IntPtr.Zero, f.Handle);
        Stanovisko.cb = "S1";
        return f;
    }

    internal static void Close(MainForm f)
    {
        // Every System.Threading.Timer field of MainForm is stopped with Change(-1, -1), which
        // sets an infinite due time and period, so no callback reaches the disposed form; timers
        // that were never set are skipped by the null check.
        foreach (FieldInfo timer in typeof(MainForm).GetFields(Any).Where(t => t.FieldType == typeof(System.Threading.Timer)))
            ((System.Threading.Timer)timer.GetValue(f))?.Change(-1, -1);
        // Both serial ports are closed before the form is disposed: the trolley's port in
        // Settings.port and the instrument's port inside _sokkia.
        Settings.port.Close();
        Reach.Get<System.IO.Ports.SerialPort>(Reach.Get<SokkiaCom>(f, "_sokkia"), "_port").Close();
        f.Dispose();
    }

    internal static string Cell(MainForm f, int column)
    {
        // Reads row 0 of the gauge and cant grid. The cases below fill column 0 with the odometer,
        // 1 with the gauge, 2 with the cant and 3 with the battery.
        return (string)Reach.Get<Resco.Controls.SmartGrid.SmartGrid>(f, "Grid_Gauge_Cant").Rows[0][column];
    }

    /// <summary>The station panel, the measuring panel and back, measuring again, trolley tab.</summary>
    static void ToTrolleyTab(MainForm f)
    {
        // The measuring panel is created, left and created again, so the check that follows can
        // show that re-entry does not stack a second receive handler; then index 1 is selected and
        // the tab change handler is called directly.
        Reach.Call(f, "CreateOCC");
        Reach.Call(f, "CreatePanelMereni");
        Reach.Call(f, "ExitPanelMereni");
        Reach.Call(f, "CreatePanelMereni");
        Reach.Get<System.Windows.Forms.TabControl>(f, "tabMeas").SelectedIndex = 1;
        Reach.Call(f, "tabMeas_SelectedIndexChanged", f, EventArgs.Empty);
    }

    static void Switch(MainForm f, bool on)
    {
        ImageButton button = Reach.Get<ImageButton>(f, "bt_TDM_ON");
        // Checked is set before the handler is called, as a real tap would have set it.
        button.Checked = on;
        Reach.Call(f, "bt_TDM_ON_Click", button, EventArgs.Empty);
    }

    [Theory]
    [InlineData("GG-05", 0)]
    [InlineData("GG-03", 1)]
    public void TrolleyOnShowsLiveReadingsAndOffStopsThem(string type, int device)
    {
        using (Devices d = new Devices(withTrolley: true, trolleyType: type))
        using (new Dialogs())
        {
            // For the GG-03 case a constants file is written first; Settings.GG03.TR must read
            // 3100 from its second line instead of the 3118 used otherwise.
            if (device == 1) File.WriteAllText(Settings.GG03File, "1.435\r\n3100\r\n0.5\r\n");
            MainForm f = Open(d, 0, device);
            try
            {
                Assert.Equal(device == 1 ? 3100 : 3118, Settings.GG03.TR);
                ToTrolleyTab(f);
                // Coming back from the measuring panel leaves one handler on the trolley's port.
                Assert.Single(Reach.Get<Delegate>(Settings.port, "_onReceive").GetInvocationList());
                Label led = Reach.Get<Label>(f, "lb_LED");
                HashSet<Color> blink = new HashSet<Color>();
                // Each distinct back colour of the LED label is collected, so two colours mean it
                // has switched at least once.
                led.BackColorChanged += delegate { blink.Add(led.BackColor); };
                string odometer = null;
                Switch(f, true);
                // odometer keeps the first non-empty grid value, and the next wait needs a
                // different value, so readings must keep arriving rather than appear once.
                Assert.True(Until(() => blink.Count == 2 && (odometer = Cell(f, 0)) != "" && odometer != null));
                Assert.True(Until(() => Cell(f, 0) != odometer));
                Assert.InRange(double.Parse(Cell(f, 1)), 1.43, 1.44);
                Assert.InRange(double.Parse(Cell(f, 2)), -0.1, 0.1);
                Assert.InRange(double.Parse(Cell(f, 3)), 50, 101);
                Switch(f, false);
                // After switching off, 400 ms let frames already on the way finish. The log is
                // then copied under the lock on d and must stay unchanged for 800 ms, so Until
                // returning false is the passing case.
                Thread.Sleep(400);
                string log;
                lock (d) log = d.TrolleyLog;
                Assert.False(Until(() => { lock (d) return d.TrolleyLog != log; }, 800));
                // The log must hold the device's own request: RX c for GG-05 and RX POV1 for
                // GG-03.
                Assert.Contains(device == 0 ? "RX c" : "RX POV1", log);
            }
            finally
            {
                // Settings are static, so the file is removed and the GG-03 constants are put back
                // for later cases.
                Close(f);
                File.Delete(Settings.GG03File);
                Settings.GG03.TR = 3118.0;
                Settings.GG03.INCL = 0.0;
            }
        }
    }

    static int Count(Devices d, string text)
    {
        // Counts log lines that start with text, not lines that merely contain it. For example, a
        // log of "RX K;ERR;x" and "RX K;;;;" gives 2 for "RX K;" and 1 for "RX K;ERR;".
        lock (d) return d.TrolleyLog.Split('\n').Count(line => line.StartsWith(text));
    }

    [Fact]
    public void MeasureWarnsOutOfToleranceThenStoresTheAveragedTrolleyReading()
    {
        // On a device whose culture writes a decimal comma.
        using (new Comma())
        using (Devices d = new Devices(withTrolley: true))
        using (Dialogs dialogs = new Dialogs())
        {
            MainForm f = Open(d, 0, 0);
            try
            {
                ToTrolleyTab(f);
                Switch(f, true);
                // Waits until a gauge value has arrived, because a measurement with GAUGE 0 is
                // refused with message 21.
                Assert.True(Until(() => MerenaData.GAUGE != 0));
                Reach.Get<Control>(f, "tx_TMD_ID").Text = "P1";
                Reach.Get<Control>(f, "tx_TMD_track").Text = "2";
                // Three readings held to a 0.0001 tolerance must trip the warning. Dialogs cancels
                // it, so nothing is stored, and NajdiHodnotu gives an empty text when there is no
                // row.
                Settings.TMD.PocetMereni = 3;
                Settings.TMD.ToleranceMereni = 0.0001;
                Reach.Call(f, "bt_Meas_Click", f, EventArgs.Empty);
                Assert.True(Until(() => dialogs.Seen.Contains("WaringDLG")));
                Assert.Equal("", Database.NajdiHodnotu("SELECT id FROM DATA WHERE typ='TMD'"));
                // With a tolerance of 0.003 the readings pass, and the case waits for the P1 row
                // to appear.
                Settings.TMD.ToleranceMereni = 0.003;
                Reach.Call(f, "bt_Meas_Click", f, EventArgs.Empty);
                Assert.True(Until(() => Database.NajdiHodnotu("SELECT id FROM DATA WHERE typ='TMD'") == "P1"));
                // The columns are joined with ';' in SQL and parsed with the invariant culture,
                // which shows the database holds decimal points even under the comma culture.
                string[] row = Database.NajdiHodnotu("SELECT gauge||';'||cant||';'||odo||';'||track FROM DATA WHERE typ='TMD'").Split(';');
                Assert.InRange(double.Parse(row[0], CultureInfo.InvariantCulture), 1.43, 1.44);
                Assert.InRange(double.Parse(row[1], CultureInfo.InvariantCulture), -0.1, 0.1);
                Assert.InRange(double.Parse(row[2], CultureInfo.InvariantCulture), 0, 100);
                Assert.Equal("2", row[3]);
                // The warning is the only dialog seen over both clicks.
                Assert.Single(dialogs.Seen);
            }
            finally { Close(f); }
        }
    }

    [Fact]
    public void TrolleySettingsAreSavedAndReadBack()
    {
        using (Devices d = new Devices(withInstrument: false))
        {
            Database.SettingsName = Path.Combine(d.Folder, "Settings.ini");
            Database.ReadSettings();
            SetTMD set = new SetTMD();
            // Values are set on the form's numeric items and saved with OK, as a user would save
            // them.
            Reach.Get<Resco.Controls.DetailView.ItemNumeric>(set, "NumPrismConst").NumericValue = -34.7m;
            Reach.Get<Resco.Controls.DetailView.ItemNumeric>(set, "NumPocetMereni").NumericValue = 4;
            Reach.Get<Resco.Controls.DetailView.ItemNumeric>(set, "NumTolerance").NumericValue = 0.002m;
            Reach.Get<Resco.Controls.DetailView.ItemNumeric>(set, "NumStep").NumericValue = 2.5m;
            Reach.Get<Resco.Controls.DetailView.ItemNumeric>(set, "NumDelay").NumericValue = 4;
            Reach.Call(set, "btOkEdit_Click", set, EventArgs.Empty);
            // The prism constant is stored as entered; the setting holds it to the nearest millimetre.
            Assert.Equal("-34.7", Job.Ini("TMD_PrismConstant"));
            // The settings are zeroed so that the read below can only get its values from the ini
            // file.
            Settings.TMD.PrismConstant = Settings.TMD.PocetMereni = Settings.TMD.ProdlevaMereni = 0;
            Settings.TMD.ToleranceMereni = Settings.TMD.KrokMereni = 0;
            Database.ReadSettings();
            // The prism constant comes back as -35 from the entered -34.7, and the other four
            // values come back unchanged.
            Assert.Equal(new double[] { -35, 4, 0.002, 2.5, 4 }, new double[] { Settings.TMD.PrismConstant,
                Settings.TMD.PocetMereni, Settings.TMD.ToleranceMereni, Settings.TMD.KrokMereni, Settings.TMD.ProdlevaMereni });
        }
    }

    [Fact]
    public void CalibrationGetsMeasuresAndSetsTheTrolleysConstants()
    {
        using (Devices d = new Devices(withInstrument: false, withTrolley: true))
        using (Dialogs dialogs = new Dialogs())
        {
            Database.SettingsName = Path.Combine(d.Folder, "Settings.ini");
            Database.ReadSettings();
            Lang.ReadMessagesFromDB();
            // The calibration form works over Settings.port, opened here on COM1 with frames that
            // run from "$;" to "\r\n".
            Settings.port = new SerPort("COM1", 115200, "$;", "\r\n", 500, System.IO.Ports.Handshake.None);
            Settings.port.Open();
            EasyCalib c = new EasyCalib();
            // The form's window is created without showing the form.
            Assert.NotEqual(IntPtr.Zero, c.Handle);
            // These two shortcuts read a control's value or text by its field name.
            Func<string, decimal> value = name => Reach.Get<NumericUpDown>(c, name).Value;
            Func<string, string> text = name => Reach.Get<Control>(c, name).Text;
            try
            {
                d.Key("!stop");
                Reach.Call(c, "btGetData_Click", c, EventArgs.Empty);
                // Getting the data ends with message 118 and shows the odometer constant 0.981747
                // read from the trolley.
                Assert.True(Until(() => dialogs.Seen.Contains(Lang.Messages[118])));
                Assert.Equal(0.981747m, value("numCalibConstOdo"));
                // Cant: the sensor read with the trolley one way round and then turned.
                Reach.Call(c, "btCant_Click", c, EventArgs.Empty);
                Assert.True(Until(() => text("txCalibCantSensor") != ""));
                // The left reading is taken and the trolley is turned, and the wait makes sure the
                // right reading differs. The constant must be the mean of the two readings: for
                // example, 1.5 and 1.6 give 1.55.
                Reach.Call(c, "MerLeftSklon_Click", c, EventArgs.Empty);
                d.Key("!turn");
                Assert.True(Until(() => text("txCalibCantSensor") != text("PrSklonL")));
                Reach.Call(c, "MerRightSklon_Click", c, EventArgs.Empty);
                Assert.Equal((decimal.Parse(text("PrSklonL")) + decimal.Parse(text("PrSklonP"))) / 2, value("numCalibConstCant"));
                // Gauge: the sensor's count is recorded.
                Reach.Call(c, "btExitCant_Click", c, EventArgs.Empty);
                Reach.Call(c, "btGauge_Click", c, EventArgs.Empty);
                Assert.True(Until(() => text("txCaliblGaugeSensor") != ""));
                Reach.Call(c, "btRecordTR_Click", c, EventArgs.Empty);
                Assert.Equal(decimal.Parse(text("txCaliblGaugeSensor")), value("numCalibConstGauge"));
                // Odometer: reset, move, and a known distance over the reported one.
                Reach.Call(c, "btExitCant_Click", c, EventArgs.Empty);
                Reach.Call(c, "btODO_Click", c, EventArgs.Empty);
                Reach.Call(c, "btResetIRC_Click", c, EventArgs.Empty);
                d.Key("!move");
                Assert.True(Until(() => text("lbActualDistance") != "" && double.Parse(text("lbActualDistance")) > 1));
                d.Key("!stop");
                Reach.Get<NumericUpDown>(c, "numFixedDistance").Value = 1;
                Reach.Call(c, "btCalculateIRC_Click", c, EventArgs.Empty);
                // With a fixed distance of 1, the constant is 1 over the shown distance, compared
                // to six decimals; for example, 1.25 shown gives 0.8.
                Assert.Equal(1 / double.Parse(text("lbActualDistance")), (double)value("numCalibConstOdo"), 6);
                Reach.Get<NumericUpDown>(c, "numPrismOffset").Value = -0.03m;
                Reach.Get<NumericUpDown>(c, "numPrismHeight").Value = 0.76m;
                Reach.Call(c, "btSet_Click", c, EventArgs.Empty);
                // The expected G record joins, with ';', the cant constant, the gauge for
                // calibration, the gauge constant, the gauge for calculation, a fixed 1, the
                // odometer constant, the offset and the height. Exactly one such line must reach
                // the trolley.
                string sent = string.Join(";", new[] { "numCalibConstCant", "numGaugeforCalib", "numCalibConstGauge",
                    "numGaugeForCalculate" }.Select(n => value(n).ToString())) + ";1;" + value("numCalibConstOdo") + ";-0.03;0.76";
                Assert.True(Until(() => Count(d, "RX G;" + sent) == 1));
                // Offset and height are zeroed and read again, to show that btSet also wrote them
                // to the settings file.
                Settings.TMD.Offset = Settings.TMD.Height = 0;
                Database.ReadSettings();
                Assert.Equal(new[] { -0.03, 0.76 }, new[] { Settings.TMD.Offset, Settings.TMD.Height });
            }
            finally
            {
                // The calibration form is ended before the port is closed.
                Reach.Call(c, "btEnd_Click", c, EventArgs.Empty);
                Settings.port.Close();
            }
        }
    }

    [Fact]
    public void OnLineSendsOneRecordPerOkAndAnswersKeysWhereverThePanelIs()
    {
        using (Devices d = new Devices(withTrolley: true))
        using (Dialogs dialogs = new Dialogs())
        {
            MainForm f = Open(d, 1, 0);
            try
            {
                Reach.Call(f, "CreateOCC");
                // Keys on the station panel get error records, one out for each OK.
                d.Key("RL");
                d.Key("RR");
                d.Key("OK");
                // RL and RR alone send nothing; only the OK yields one error record, carrying
                // message 34.
                Assert.True(Until(() => Count(d, "RX K;ERR;" + Lang.Messages[34]) == 1));
                // The 500 ms pause lets any extra record arrive, after which there must still be
                // only one K record.
                Thread.Sleep(500);
                Assert.Equal(1, Count(d, "RX K;"));
                d.Key("OK");
                Assert.True(Until(() => Count(d, "RX K;ERR;") == 2));
                // On the measuring panel the angles and the keys' messages go out.
                Reach.Call(f, "CreatePanelMereni");
                d.Key("RL");
                // On the measuring panel OK is repeated, at most 30 times with about 300 ms of
                // message pumping after each, until both the rotate-left message and an empty K
                // record are logged.
                for (int i = 0; i < 30 && (Count(d, "RX K;MSG;ROTATE LEFT...;") == 0 || Count(d, "RX K;;;;") == 0); i++)
                {
                    d.Key("OK");
                    Until(() => false, 300);
                }
                // The rotate-left message goes out once however many OKs it took, and no record is
                // logged as malformed.
                Assert.Equal(1, Count(d, "RX K;MSG;ROTATE LEFT...;"));
                Assert.NotEqual(0, Count(d, "RX K;;;;"));
                Assert.DoesNotContain("malformed", d.TrolleyLog);
            }
            finally { Close(f); }
        }
    }

    [Fact]
    public void RecordTsSendsEachStoredMeasurementToTheTrolley()
    {
        // On a device whose culture writes a decimal comma.
        using (new Comma())
        using (Devices d = new Devices(withTrolley: true))
        using (new Dialogs())
        {
            MainForm f = Open(d, 2, 0);
            try
            {
                Reach.Call(f, "CreateOCC");
                Reach.Call(f, "CreatePanelMereni");
                Reach.Get<Control>(f, "tx_BS_ID").Text = "B1";
                Reach.Get<Control>(f, "tx_TMD_ID").Text = "T1";
                Reach.Get<Control>(f, "tx_TOPO_ID").Text = "D1";
                // GAUGE and CANT are set directly, so the TMD record carries trolley values
                // without any reading.
                MerenaData.GAUGE = 1.4351;
                MerenaData.CANT = 0.0123;
                // Station, TMD and TOPO records are stored with the same coordinates 100, 99 and
                // 25, and each must reach the trolley as an S record.
                Reach.Call(f, "WriteDatabase", 100.0, 99.0, 25.0, true, true);
                Reach.Call(f, "WriteDatabaseTMD", 100.0, 99.0, 25.0, true);
                Reach.Call(f, "WriteDatabaseTOPO", 100.0, 99.0, 25.0, true);
                // The MAP line must show points and four decimals despite the comma culture.
                Assert.True(Until(() => Count(d, "RX S;MAP;S1_map;D1 100.0000 99.0000 25.0000 0.500 # # # ") == 1));
                Assert.Equal(1, Count(d, "RX S;OCC;S1;"));
                Assert.Equal(1, Count(d, "RX S;TRL;S1_1;"));
                Assert.Contains("T1 100.0000 99.0000 25.0000", d.TrolleyLog);
                Assert.Equal("3", Database.NajdiHodnotu("SELECT count(*) FROM DATA WHERE id IN ('B1','T1','D1')"));
                // Day first, as station rows.
                Assert.Equal(new[] { DateTime.Now.ToString("dd.MM.yyyy") }, Devices.Query("SELECT DISTINCT date FROM DATA"));
            }
            finally { Close(f); }
        }
    }

    [Theory]
    [InlineData("token", "noise$;A;1", ";2;X;\r\n$;", "$;A;1;2;X;\r\n")]
    [InlineData("fixed", "xx&&0123456789", "01234567890123456789012345678901234567890", "&&012345678901234567890123456789012345678901234")]
    public void SerPortCutsFramesFromStartToEndOrToTheirLength(string framing, string first, string second, string frame)
    {
        using (Devices d = new Devices(withInstrument: false))
        {
            // socat joins two pseudo-terminals, so bytes written to PEER arrive on COM1.
            Process socat = Process.Start("socat", "PTY,link=COM1,raw,echo=0 PTY,link=PEER,raw,echo=0");
            // Two framings are tested: by a start and an end token, or by a start token and a
            // fixed length of 47 characters.
            SerPort port = framing == "token"
                ? new SerPort("COM1", 115200, "$;", "\r\n", 500, System.IO.Ports.Handshake.None)
                : new SerPort("COM1", 19200, "&&", 47, 500, System.IO.Ports.Handshake.None);
            try
            {
                Assert.True(Until(() => File.Exists("COM1") && File.Exists("PEER")));
                List<string> got = new List<string>();
                port.DataReceive += (data, length) => { lock (got) got.Add(new string(data, 0, length)); };
                port.Open();
                using (FileStream peer = new FileStream("PEER", FileMode.Open, FileAccess.Write))
                {
                    foreach (string part in new[] { first, second })
                    {
                        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(part);
                        peer.Write(bytes, 0, bytes.Length);
                        peer.Flush();
                        // Each part is flushed and followed by 200 ms, so the parts arrive
                        // separately and the frame has to be assembled across them.
                        Thread.Sleep(200);
                    }
                }
                // After the first frame, another 200 ms show that no second frame is cut from the
                // rest. In the token case, the noise before "$;" is dropped and the trailing "$;"
                // opens a frame that never ends. In the fixed case, "xx" is dropped, the 12
                // characters "&&0123456789" and 35 characters of the second part make 47, and the
                // last 6 characters have no start.
                Assert.True(Until(() => { lock (got) return got.Count > 0; }));
                Thread.Sleep(200);
                Assert.Equal(new[] { frame }, got);
            }
            finally
            {
                port.Close();
                socat.Kill();
            }
        }
    }
}

/// <summary>One main form against the stand-ins, for the cases that only feed it frames.</summary>
public sealed class MainFormFixture : IDisposable
{
    /// <summary>
    /// xUnit builds the fixture once for the class and disposes it after the class's last case, so
    /// every case feeds the same MainForm.
    /// </summary>
    public readonly Devices Devices = new Devices(withTrolley: true);
    public readonly MainForm Form;

    public MainFormFixture() { Form = TrolleyTests.Open(Devices, 0, 0); }

    /// <summary>
    /// The form is closed before Devices is disposed.
    /// </summary>
    public void Dispose()
    {
        TrolleyTests.Close(Form);
        Devices.Dispose();
    }
}

public class TrolleyFrameTests : IClassFixture<MainFormFixture>
{
    readonly MainFormFixture fixture;
    readonly MainForm f;

    /// <summary>
    /// xUnit makes a new instance for each case, so this constructor resets the shared form. It
    /// empties the four grid cells and writes the row back, and it zeroes the static mode, device
    /// and battery values, so no case sees leftovers from the one before.
    /// </summary>
    public TrolleyFrameTests(MainFormFixture fixture)
    {
        this.fixture = fixture;
        f = fixture.Form;
        Resco.Controls.SmartGrid.Row row = Reach.Get<Resco.Controls.SmartGrid.Row>(f, "row_Gauge_Cant");
        for (int i = 0; i < 4; i++) row[i] = "";
        Reach.Get<Resco.Controls.SmartGrid.SmartGrid>(f, "Grid_Gauge_Cant").Rows[0] = row;
        Settings.TS_mode = 0;
        Settings.TMD_device = 0;
        MerenaData.VOLT = 0;
    }

    /// <summary>
    /// Builds a trolley frame: "$;", the fields, ";", a checksum that XORs every character before
    /// it, then ";\r\n". A non-zero spoil is XORed into the checksum; spoil 1 flips its lowest bit,
    /// and the frame must then be rejected.
    /// </summary>
    static char[] Frame(string fields, int spoil)
    {
        string s = "$;" + fields + ";";
        int x = 0;
        foreach (char c in s) x ^= c;
        return (s + (char)(x ^ spoil) + ";\r\n").ToCharArray();
    }

    string Cells()
    {
        return string.Join("|", Enumerable.Range(0, 4).Select(i => TrolleyTests.Cell(f, i)));
    }

    [Theory]
    [InlineData("A;12.345;1.4361;-0.0123;7.20", 0, false, "12.345|1.4361|-0.0123|50")]
    [InlineData("A;0.500;1.4340;0.0456;6.10", 0, false, "0.500|1.4340|0.0456|0")]
    [InlineData("A;12.345;1.4361;-0.0123;7.40", 1, false, "|||")]
    [InlineData("A;12.345;1.4361;-0.0123;7.60", 0, true, "|||")]
    [InlineData("A;12.345", 0, false, "|||")]
    public void Gg05ReadingsFillTheGridWhenWholeAndOnTheTrolleyTab(string fields, int spoil, bool otherTab, string cells)
    {
        // Whole readings fill the odometer, gauge, cant and battery cells, with the battery shown
        // as 50 for 7.20 and 0 for 6.10. A wrong checksum, another tab (IgnoreTMD) or a short
        // frame leaves all four cells empty.
        Settings.IgnoreTMD = otherTab;
        Reach.Call(f, "DataGG_05", new object[] { Frame(fields, spoil) });
        Assert.Equal(cells, Cells());
    }

    /// <summary>
    /// Direction '2' gives a positive odometer and '1' a negative one. An inclination that is not a
    /// number, such as blanks with ~ or text ending in -, gives the cant -9999. A battery value of
    /// 3150 shows 100, and 3125 shows 98.
    /// </summary>
    [Theory]
    [InlineData(3118, '2', "000001000", "+01.000", 3150, "0.981750|1.4350|-0.0262|100")]
    [InlineData(3100, '1', "000001000", "-01.000", 3125, "-0.981750|1.4353|0.0262|98")]
    [InlineData(3118, '2', "000000000", "      ~", 3150, "0.000000|1.4350|-9999.0000|100")]
    [InlineData(3118, '2', "000000000", "+01.00-", 3150, "0.000000|1.4350|-9999.0000|100")]
    public void Gg03ReadingsGiveGaugeCantSignedOdometerAndBattery(int gauge, char direction, string count, string inclination, int volt, string cells)
    {
        // The frame has a decimal point, which a device's decimal comma does not change; the grid shows the comma.
        using (new Comma()) Reach.Call(f, "DataGG_03", new object[] { Frame03(gauge, direction, count, inclination, volt) });
        Assert.Equal(cells, Cells().Replace(',', '.'));
    }

    /// <summary>
    /// Builds a 47-character GG-03 frame of "&amp;&amp;" and spaces with fields at fixed offsets.
    /// The gauge is two bytes, high then low, at 11 and 12; the direction is at 14; nine count
    /// digits start at 15; seven inclination characters start at 26; the voltage is two bytes at 41
    /// and 42. For example, gauge 3118 gives char 12 and char 46, since 12 * 256 + 46 = 3118.
    /// </summary>
    static char[] Frame03(int gauge, char direction, string count, string inclination, int volt)
    {
        char[] frame = ("&&" + new string(' ', 45)).ToCharArray();
        frame[11] = (char)(gauge >> 8);
        frame[12] = (char)(gauge & 255);
        frame[14] = direction;
        count.CopyTo(0, frame, 15, 9);
        inclination.CopyTo(0, frame, 26, 7);
        frame[41] = (char)(volt >> 8);
        frame[42] = (char)(volt & 255);
        return frame;
    }

    [Theory]
    [InlineData("", "1", 1.435, 2)]
    [InlineData("P1", "", 1.435, 16)]
    [InlineData("P1", "1", 0, 21)]
    public void MeasureIsRefusedWithoutIdTrackOrTrolleyReading(string id, string track, double gauge, int message)
    {
        // Each case leaves out one input: no id gives message 2, no track gives 16, and GAUGE 0
        // gives 21. Exactly one message box must be seen, and no TMD row may be stored.
        using (TrolleyTests.Dialogs dialogs = new TrolleyTests.Dialogs())
        {
            Reach.Get<System.Windows.Forms.TabControl>(f, "tabMeas").SelectedIndex = 1;
            Reach.Get<Control>(f, "tx_TMD_ID").Text = id;
            Reach.Get<Control>(f, "tx_TMD_track").Text = track;
            MerenaData.GAUGE = gauge;
            Reach.Call(f, "btMeasTSExe");
            Assert.True(TrolleyTests.Until(() => dialogs.Seen.Count == 1));
            Assert.Equal(Lang.Messages[message], dialogs.Seen[0]);
            Assert.Equal("", Database.NajdiHodnotu("SELECT id FROM DATA WHERE typ='TMD'"));
        }
    }

    [Theory]
    [InlineData("chMeasAS", "MerAutoStep", 0, "RX I", 1)]
    [InlineData("chMeasATR", "MerATR", 0, "RX I", 0)]
    [InlineData("chMeasAS", "MerAutoStep", 1, "POV3", 3)]
    [InlineData("chMeasATR", "MerATR", 1, "POV3", 0)]
    public void AutoStepAndAtrArmAfterTheStepAndStopWhenUnticked(string box, string mode, int device, string beep, int beeps)
    {
        Settings.TMD_device = device;
        Settings.IgnoreTMD = false;
        Settings.TMD.KrokMereni = 500;
        Settings.TMD.ProdlevaMereni = 100;
        FieldInfo flag = typeof(MainForm).GetField(mode, BindingFlags.Instance | BindingFlags.NonPublic);
        FieldInfo armed = typeof(MainForm).GetField("MerStart", BindingFlags.Instance | BindingFlags.NonPublic);
        // Through reflection, irc_last starts at 1.0, the mode's flag is set and MerStart is
        // cleared.
        typeof(MainForm).GetField("irc_last", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, 1.0);
        flag.SetValue(f, true);
        armed.SetValue(f, false);
        int before;
        // The beeps are counted first, under the Devices lock, so the case counts only its own.
        lock (fixture.Devices) before = Beeps(beep);
        // The odometer 0.982 m, then 1.964 m: from irc_last 1 m, only the second reaches the step.
        foreach (int count in new[] { 1000, 2000 })
        {
            if (device == 0)
                Reach.Call(f, "DataGG_05", new object[] { Frame("A;" + (count * 0.00098175).ToString(System.Globalization.CultureInfo.InvariantCulture) + ";1.4350;0.0100;7.50", 0) });
            else
                Reach.Call(f, "DataGG_03", new object[] { Frame03(3118, '2', count.ToString("000000000"), "+01.000", 3150) });
            // After each frame the armed flag must be false for 1000 and true for 2000.
            Assert.Equal(count == 2000, (bool)armed.GetValue(f));
        }
        Thread.Sleep(300);
        lock (fixture.Devices) Assert.Equal(before + beeps, Beeps(beep));
        CheckBox tick = Reach.Get<CheckBox>(f, box);
        tick.Checked = false;
        // Unticking the box and calling its click handler must clear the mode's flag.
        Reach.Call(f, box + "_Click", tick, EventArgs.Empty);
        Assert.False((bool)flag.GetValue(f));
    }

    /// <summary>How often the trolley's log holds a beep's command: I (GG-05), or POV3 (GG-03), which the fixture's GG-05 stand-in logs as skipped.</summary>
    int Beeps(string beep)
    {
        return fixture.Devices.TrolleyLog.Split(new[] { beep }, StringSplitOptions.None).Length - 1;
    }

    [Theory]
    [InlineData("A;3.057;1.4350;0.0000;7.90", 0, "lbActualDistance=3.057")]
    [InlineData("E;1.4352;1372", 0, "txCaliblGaugeSensor=1372|lbCalibGauge=1435.2")]
    [InlineData("E;1.4352;1372", 2, "txCaliblGaugeSensor=|lbCalibGauge=")]
    [InlineData("D;0.0369;1.536", 0, "txCalibCantSensor=1.536|lbCalibCant=36.9")]
    [InlineData("D;-9999;16.000", 0, "txCalibCantSensor=|lbCalibCant=..OUT..")]
    public void CalibrationShowsTheTrolleysFramesAndDropsBadOnes(string fields, int spoil, string shown)
    {
        // E frames fill the gauge sensor and gauge, D frames fill the cant sensor and cant, and A
        // frames fill the distance. A spoiled checksum leaves the gauge fields empty, and a -9999
        // cant shows ..OUT..
        EasyCalib c = new EasyCalib();
        try
        {
            // The cant sensor text starts as "x", so a frame that clears it shows as empty rather
            // than unchanged.
            Reach.Get<Control>(c, "txCalibCantSensor").Text = "x";
            Reach.Call(c, "DataExe", new object[] { Frame(fields, spoil) });
            // The expected text lists name=value pairs; the names are read back from the form and
            // joined again, so a single comparison checks every listed control.
            Assert.Equal(shown, string.Join("|", shown.Split('|').Select(s => s.Split('=')[0])
                .Select(n => n + "=" + Reach.Get<Control>(c, n).Text)));
        }
        finally { Reach.Call(c, "btEnd_Click", c, EventArgs.Empty); }
    }

    [Fact]
    public void CalibrationRecordsNoMissingSensorReading()
    {
        EasyCalib c = new EasyCalib();
        try
        {
            // The right side recorded, the left one while the cant is out of range.
            Reach.Call(c, "DataExe", new object[] { Frame("D;0.0369;1.536", 0) });
            Reach.Click(c, "MerRightSklon_Click");
            Reach.Call(c, "DataExe", new object[] { Frame("D;-9999;16.000", 0) });
            Reach.Click(c, "MerLeftSklon_Click");
            // The cant constant stays 0 while one side was read out of range.
            Assert.Equal(0m, Reach.Get<NumericUpDown>(c, "numCalibConstCant").Value);
            // No gauge reading has come yet.
            Reach.Click(c, "btRecordTR_Click");
            // With no gauge reading yet, the gauge constant stays at 1400.
            Assert.Equal(1400m, Reach.Get<NumericUpDown>(c, "numCalibConstGauge").Value);
        }
        finally { Reach.Call(c, "btEnd_Click", c, EventArgs.Empty); }
    }
}
