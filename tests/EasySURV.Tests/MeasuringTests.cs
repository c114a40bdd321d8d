using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using EasySURV;
using Resco.Controls.CommonControls;
using Resco.Controls.SmartGrid;
using Xunit;
using NumericUpDown = Resco.Controls.NumericUpDown.NumericUpDown;

/// <summary>
/// The program's main form against the instrument's and the trolley's stand-ins, with a fresh job
/// file made by Database.CreateDB. Controls are reached by their field names and worked through
/// their own events; message boxes are answered Yes and their texts kept, and any other dialog is
/// handed to the action the test queued for it.
/// </summary>
sealed class Job : IDisposable
{
    public readonly Devices Devices = new Devices(withInstrument: true, withTrolley: true);
    public readonly string File;
    public readonly List<string> Messages = new List<string>();
    public readonly Queue<Action<Form>> Dialogs = new Queue<Action<Form>>();
    public MainForm Form;
    private readonly System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer();

    public Job(params object[] settings)
    {
        Devices.NewJob();
        File = Settings.DB_Name;
        Database.SetIni("DB_Name", File);
        for (int i = 0; i < settings.Length; i += 2)
        {
            if (settings[i + 1] is double) Database.SetIni((string)settings[i], (double)settings[i + 1]);
            else Database.SetIni((string)settings[i], (int)settings[i + 1]);
        }
        Stanovisko.cb = "";
        Settings.CheckHZ = Settings.CheckVA = double.NaN;
        // The viewer is one form for the whole program; a test that reached it directly may
        // have left it shown.
        Database.wiewDB.Hide();
        watcher.Interval = 50;
        watcher.Tick += Answer;
        watcher.Start();
        List<Sples> before = Splashes();
        Form = new MainForm();
        Form.Show();
        // The splash runs a modal loop of its own for some 12 s, which disables the program's
        // forms that have a window meanwhile (the viewer, once a test has shown it); this one and
        // any an earlier test left are brought to their last step, so that they end at their
        // next tick as they do on their own.
        DateTime end = DateTime.Now.AddSeconds(5);
        while (Splashes().TrueForAll(before.Contains) && DateTime.Now < end) Pump(20);
        foreach (Sples splash in Splashes())
            splash.Invoke(new MethodInvoker(delegate { splash.progress1.Value = splash.progress1.Maximum - 1; }));
        end = DateTime.Now.AddSeconds(2);
        while (Splashes().Count > 0 && DateTime.Now < end) Pump(20);
        Pump(300);
    }

    private static List<Sples> Splashes()
    {
        List<Sples> splashes = new List<Sples>();
        foreach (Form f in new ArrayList(Application.OpenForms))
            if (f is Sples && f.IsHandleCreated && !f.IsDisposed) splashes.Add((Sples)f);
        return splashes;
    }

    private void Answer(object sender, EventArgs e)
    {
        foreach (Form f in new ArrayList(Application.OpenForms))
        {
            if (!f.Visible || !f.Modal || f is Sples) continue;
            if (f.GetType().Name == "MessageBoxForm")
            {
                Messages.Add(Reach.Get<string>(f, "msgbox_text"));
                f.DialogResult = DialogResult.Yes;
            }
            else if (Dialogs.Count > 0) Dialogs.Dequeue()(f);
            else continue;
            return;
        }
    }

    /// <summary>Runs the message loop for a while, as the program's own waits do.</summary>
    public void Pump(int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    public T Get<T>(string name)
    {
        return Reach.Get<T>(Form, name);
    }

    /// <summary>Clicks a control, raising its Click as a tap does.</summary>
    public static void Click(Control c)
    {
        Reach.Call(c, "OnClick", EventArgs.Empty);
    }

    public void Click(string name)
    {
        Click(Get<Control>(name));
    }

    /// <summary>
    /// Taps a button that shows the viewer; a splash still running from an earlier start has
    /// disabled the viewer, which the program shows once for all.
    /// </summary>
    public void ShowViewer(string name)
    {
        Database.wiewDB.Enabled = true;
        Click(name);
    }

    /// <summary>Taps a text field twice.</summary>
    public void DoubleTap(string name)
    {
        Reach.Call(Get<TextBox>(name), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        Reach.Call(Get<TextBox>(name), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
    }

    public void Type(string name, string text)
    {
        Get<TextBox>(name).Text = text;
    }

    public void Set(string name, decimal value)
    {
        Get<NumericUpDown>(name).Value = value;
    }

    /// <summary>Taps Meas and waits until the measurement it started has ended.</summary>
    public void Meas()
    {
        Click("bt_Meas");
        DateTime end = DateTime.Now.AddSeconds(60);
        while (Get<Thread>("systemThread") != null && DateTime.Now < end) Pump(50);
        Pump(300);
    }

    /// <summary>Picks a backsight mode from the list as the user does.</summary>
    public void Mode(int mode)
    {
        ComboBox cb = Get<ComboBox>("cb_BS_MeasMode");
        cb.SelectedIndex = mode;
        Reach.Call(cb, "OnDropDownClosed", EventArgs.Empty);
    }

    /// <summary>Opens the station panel and creates the station, which opens the measuring panel.</summary>
    public void Station(string id, decimal height)
    {
        Click("btSetOCC");
        Type("tx_OCC_ID", id);
        Set("num_OccHeight", height);
        Click("bt_CreateOCC");
        Pump(500);
    }

    /// <summary>Leaves the check-direction panel that opens with a new station.</summary>
    public void ExitCheckDir()
    {
        Click("btExitCheckDIR");
        Pump(300);
    }

    /// <summary>The job file's rows: id, typ, h, hz, va, sd, pc, code, occ_typ, xp, yp, zp.</summary>
    public List<string[]> Rows(string where)
    {
        return Devices.Query("SELECT id,typ,h,hz,va,sd,pc,code,occ_typ,xp,yp,zp FROM DATA WHERE " + where + " ORDER BY ind").ConvertAll(r => r.Split('|'));
    }

    /// <summary>A setting as stored in Settings.ini.</summary>
    public static string Ini(string key)
    {
        using (SQLiteConnection db = new SQLiteConnection("Data Source=" + Database.SettingsName))
        {
            db.Open();
            SQLiteCommand cmd = db.CreateCommand();
            cmd.CommandText = "SELECT " + key + " FROM SETTINGS WHERE id=1";
            return Convert.ToString(cmd.ExecuteScalar(), CultureInfo.InvariantCulture);
        }
    }

    public static double Num(string s)
    {
        return double.Parse(s, CultureInfo.InvariantCulture);
    }

    public void Dispose()
    {
        try
        {
            if (Form != null && !Form.IsDisposed)
            {
                foreach (FieldInfo timer in typeof(MainForm).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(t => t.FieldType == typeof(System.Threading.Timer)))
                    ((System.Threading.Timer)timer.GetValue(Form))?.Change(-1, -1);
                Pump(200);
                Form.Close();
                Pump(300);
                if (Settings.port != null) Settings.port.Close();
                Form.Dispose();
                // The form's fonts are freed here, while nothing else draws: libgdiplus can crash
                // when the finalizer thread deletes fonts beside a thread using them.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        finally
        {
            // The stored points' ids stay in the ON-line record fields; a fresh start has them empty.
            OutDataTS.NulDataTS();
            watcher.Stop();
            watcher.Dispose();
            Devices.Dispose();
        }
    }
}

public class MeasuringTests
{
    [Fact]
    public void StationIsRefusedCreatedOnAFixedPointAndPickedFromTheViewer()
    {
        using (Job job = new Job())
        {
            Database.CommandExecute("INSERT INTO 'FIX'(id,x,y,z) VALUES('F1',1000.123,2000.456,300.789)");
            job.Click("btSetOCC");
            job.Type("tx_OCC_ID", "");
            job.Click("bt_CreateOCC");
            Assert.Equal(new[] { Lang.Messages[2] }, job.Messages);
            Assert.Empty(job.Rows("1"));

            job.Type("tx_OCC_ID", "F1");
            job.Set("num_OccHeight", 1.623m);
            job.Click("bt_CreateOCC");
            job.Pump(500);
            string[] st = job.Rows("typ='ST'")[0];
            Assert.Equal(new[] { "F1", "ST", "1.623", "", "", "", "", "", "1", "1000.123", "2000.456", "300.789" }, st);
            Assert.Equal(2000.456, Stanovisko.Y);
            Assert.True(job.Get<Panel>("panel_Mereni").Visible);
            Assert.True(job.Get<Panel>("panel_CheckDir").Visible);
            job.ExitCheckDir();
            job.Click("bt_Exit_Meas");
            Assert.True(job.Get<Panel>("panel_OCC").Visible);

            job.Click("bt_CreateOCC");
            Assert.Equal(Lang.Messages[3], job.Messages[1]);
            job.Type("tx_OCC_ID", "S2");
            job.Click("bt_CreateOCC");
            job.Pump(300);
            Assert.True(double.IsNaN(Stanovisko.X));
            job.ExitCheckDir();
            job.Click("bt_Exit_Meas");

            // The viewer lists the stations newest first; F1 is picked with OK.
            job.Dialogs.Enqueue(delegate (Form viewer)
            {
                SmartGrid grid = Reach.Get<SmartGrid>(viewer, "gridOCC");
                Assert.Equal(2, grid.Rows.Count);
                Reach.Set(grid, "ActiveRowIndex", 1);
                Job.Click(Reach.Get<Control>(viewer, "btOK"));
            });
            job.Type("tx_OCC_ID", "");
            job.ShowViewer("bt_id_occ");
            Assert.Equal("F1", job.Get<TextBox>("tx_OCC_ID").Text);
            Assert.Equal(1.623m, job.Get<NumericUpDown>("num_OccHeight").Value);
            Assert.Equal(1, Stanovisko.typ);
            job.Click("bt_MeasTDM");
            Assert.True(job.Get<Panel>("panel_CheckDir").Visible);

            // A station stored without a height is picked too.
            job.ExitCheckDir();
            job.Click("bt_Exit_Meas");
            Database.CommandExecute("INSERT INTO 'DATA'(occ,id,typ) VALUES('S3','S3','ST')");
            job.Dialogs.Enqueue(delegate (Form viewer)
            {
                Reach.Set(Reach.Get<SmartGrid>(viewer, "gridOCC"), "ActiveRowIndex", 0);
                // Tapped outside this answer, so that a message it shows is answered; a refused
                // pick leaves the viewer open.
                viewer.BeginInvoke(new MethodInvoker(delegate
                {
                    viewer.DialogResult = DialogResult.None;
                    Job.Click(Reach.Get<Control>(viewer, "btOK"));
                    if (viewer.DialogResult != DialogResult.OK) viewer.DialogResult = DialogResult.Cancel;
                }));
            });
            job.ShowViewer("bt_id_occ");
            Assert.Equal("S3", job.Get<TextBox>("tx_OCC_ID").Text);
            Assert.True(double.IsNaN(Stanovisko.h));
            Assert.Equal(0, job.Get<NumericUpDown>("num_OccHeight").Value);
        }
    }

    [Fact]
    public void CheckDirectionIsSetTurnedToAndTurnedBackFrom()
    {
        using (Job job = new Job())
        {
            job.Station("S1", 1.5m);
            job.Pump(600);
            // No check direction yet: the differences stay empty while the angles stream.
            Assert.Equal("", job.Get<TextBox>("tx_ChecDir_dHZ").Text);
            Assert.InRange(MerenaData.HZ, 123.45, 123.46);
            job.Get<ComboBox>("cb_ChecDir_HZ").Text = "100.0000";
            job.Click("btSetCheckDIR");
            job.Pump(800);
            Assert.Equal(new[] { Lang.Messages[8] }, job.Messages);
            Assert.InRange(MerenaData.HZ, 99.998, 100.002);
            Assert.InRange(Job.Num(job.Get<TextBox>("tx_ChecDir_dHZ").Text), -0.002, 0.002);
            Assert.InRange(Job.Num(job.Get<TextBox>("tx_ChecDir_dVA").Text), -0.002, 0.002);

            // Turned away by a jog, the live difference shows it; the turn brings it back.
            object ts = job.Get<object>("_sokkia");
            Reach.Call(ts, "RotateLEFT");
            job.Pump(1000);
            Reach.Call(ts, "StopRotate");
            job.Pump(600);
            double away = MerenaData.HZ;
            Assert.InRange(Job.Num(job.Get<TextBox>("tx_ChecDir_dHZ").Text), -3, -0.5);
            job.Click("btRotateCheckDir");
            job.Pump(600);
            Assert.InRange(MerenaData.HZ, 99.998, 100.002);
            Assert.InRange(Job.Num(job.Get<TextBox>("tx_ChecDir_dHZ").Text), -0.002, 0.002);
            job.Click("btRotateBack");
            job.Pump(600);
            Assert.InRange(MerenaData.HZ, away - 0.002, away + 0.002);
            Assert.False(job.Get<Panel>("panel_CheckDir").Visible);

            // "Actual Hz" keeps the direction the telescope points at.
            job.Click("bt_SetORI");
            job.Pump(600);
            Assert.InRange(MerenaData.HZ, 99.998, 100.002);
            job.Get<ComboBox>("cb_ChecDir_HZ").Text = "Actual Hz";
            job.Click("btSetCheckDIR");
            job.Pump(600);
            Assert.InRange(Settings.CheckHZ, 99.998, 100.002);
            Assert.Equal(Settings.CheckHZ.ToString("0.0000"), job.Get<ComboBox>("cb_ChecDir_HZ").Text);

            // A typed value that is no number is reported after the question; the direction stays.
            job.Get<ComboBox>("cb_ChecDir_HZ").Text = "abc";
            job.Click("btSetCheckDIR");
            Assert.Equal(4, job.Messages.Count);
            Assert.InRange(Settings.CheckHZ, 99.998, 100.002);
        }
    }

    /// <summary>
    /// Each backsight mode, two points: P001 and P002 (the step increment) with the code kept. The
    /// stand-in points at Hz 123.4567, VA 95.4321, 25.431 m; its prism constant is -30 and the
    /// tab's 0, which the automatic modes set.
    /// </summary>
    [Theory]
    [InlineData(0, 1, false, "-30")]
    [InlineData(1, 2, false, "0")]
    [InlineData(2, 2, true, "0")]
    [InlineData(3, 1, false, "0")]
    [InlineData(4, 1, false, "0")]
    public void BacksightModeStoresItsRows(int mode, int rowsPerFace, bool face2, string pc)
    {
        using (Job job = new Job("BS_PocetMereni", 2, "BS_Increment", 2, "BS_Code", 1, "BS_Height", 1.25))
        {
            job.Station("S1", 1.5m);
            job.ExitCheckDir();
            job.Mode(mode);
            Assert.Equal(mode.ToString(), Job.Ini("BS_MeasMode"));
            job.Type("tx_BS_ID", "P001");
            job.Type("tx_BS_code", "bs");
            if (mode == 0)
            {
                job.Click("bt_Dist");
                Assert.Empty(job.Rows("typ='OR'"));
                job.Click("bt_Rec");
            }
            else job.Meas();
            job.Meas();
            Assert.Equal("P003", job.Get<TextBox>("tx_BS_ID").Text);
            Assert.Equal("bs", job.Get<TextBox>("tx_BS_code").Text);

            List<string[]> rows = job.Rows("typ='OR' AND occ='S1'");
            Assert.Equal(2 * rowsPerFace * (face2 ? 2 : 1), rows.Count);
            for (int i = 0; i < rows.Count; i++)
            {
                string[] r = rows[i];
                bool second = face2 && i % (2 * rowsPerFace) >= rowsPerFace;
                Assert.Equal(i < rows.Count / 2 ? "P001" : "P002", r[0]);
                Assert.Equal(new[] { "OR", "1.25" }, new[] { r[1], r[2] });
                Assert.InRange(Job.Num(r[3]), second ? 323.4557 : 123.4557, second ? 323.4577 : 123.4577);
                Assert.InRange(Job.Num(r[4]), second ? 304.5669 : 95.4311, second ? 304.5689 : 95.4331);
                Assert.InRange(Job.Num(r[5]), 25.430, 25.432);
                Assert.Equal(new[] { pc, "bs" }, new[] { r[6], r[7] });
            }
            Assert.Empty(job.Messages);
            // The telescope is back in face one.
            Assert.InRange(MerenaData.VA, 95.4, 95.5);
        }
    }

    /// <summary>
    /// With the check direction 0.0000 the readings straddle 0/400; the averaging modes take their
    /// mean across it, both faces' too.
    /// </summary>
    [Fact]
    public void BacksightAveragesAcrossZero()
    {
        using (Job job = new Job("BS_PocetMereni", 3, "BS_Increment", 2))
        {
            job.Station("S1", 1.5m);
            job.Get<ComboBox>("cb_ChecDir_HZ").Text = "0.0000";
            job.Click("btSetCheckDIR");
            job.ExitCheckDir();
            job.Type("tx_BS_ID", "P1");
            job.Mode(3);
            job.Meas();
            job.Mode(4);
            job.Meas();
            List<string[]> rows = job.Rows("typ='OR'");
            Assert.Equal(2, rows.Count);
            foreach (string[] r in rows)
            {
                double hz = Job.Num(r[3]);
                Assert.True(hz < 0.001 || hz > 399.999, r[3]);
                Assert.InRange(Job.Num(r[4]), 95.4311, 95.4331);
            }
        }
    }

    [Fact]
    public void BacksightSavesItsSettingsFillsFromTheListsAndRefusesAnEmptyId()
    {
        // On a device whose culture writes a decimal comma.
        using (new Comma())
        using (Job job = new Job())
        {
            job.Station("S1", 1.5m);
            job.ExitCheckDir();
            job.Mode(1);
            job.Set("num_BS_meas", 3);
            job.Set("num_BS_PrismConstant", -30);
            job.Set("num_BS_height", 1.1m);
            Assert.Equal(new[] { "1", "3", "-30", "1.1" }, new[] { Job.Ini("BS_MeasMode"), Job.Ini("BS_PocetMereni"), Job.Ini("BS_PrismConstant"), Job.Ini("BS_Height") });

            // HEIGHT.txt and CODES.txt, four values a row; a tap on a cell fills the field.
            job.Click("bt_BS_ViewHeight");
            Pick(job, 0, 1);
            Assert.Equal(1.3m, job.Get<NumericUpDown>("num_BS_height").Value);
            Assert.Equal("1.3", Job.Ini("BS_Height"));
            job.Click("bt_ViewListCode");
            Pick(job, 0, 2);
            Assert.Equal("MAST", job.Get<TextBox>("tx_BS_code").Text);

            job.Type("tx_BS_ID", "");
            job.Meas();
            job.Click("bt_Rec");
            Assert.Equal(new[] { Lang.Messages[2], Lang.Messages[2] }, job.Messages);
            Assert.Empty(job.Rows("typ='OR'"));

            // Time as the point id, the code not kept: the id is the time of the reading.
            job.Dialogs.Enqueue(delegate (Form f)
            {
                Reach.Get<RadioButton>(f, "touch_Time").Checked = true;
                Job.Click(Reach.Get<Control>(f, "bt_OkSetIncrement"));
            });
            job.Click("lb_BS_ID");
            Assert.Equal("1", Job.Ini("BS_Increment"));
            job.Pump(1100);
            job.Meas();
            List<string[]> rows = job.Rows("typ='OR'");
            Assert.Equal(3, rows.Count);
            Assert.Matches("^[0-2][0-9]:[0-5][0-9]:[0-5][0-9]$", rows[0][0]);
            Assert.Equal(new[] { "MAST", "-30" }, new[] { rows[0][7], rows[0][6] });
            Assert.Equal("", job.Get<TextBox>("tx_BS_code").Text);
        }
    }

    /// <summary>Taps a cell of the list panel's grid.</summary>
    static void Pick(Job job, int row, int column)
    {
        Assert.True(job.Get<Panel>("panel_View").Visible);
        SmartGrid grid = job.Get<SmartGrid>("GridView");
        Assert.Equal(2, grid.Rows.Count);
        Reach.Set(grid, "ActiveRowIndex", row);
        Reach.Set(grid, "ActiveColumnIndex", column);
        job.Click("bt_OkViewCode");
        Assert.False(job.Get<Panel>("panel_View").Visible);
    }

    [Fact]
    public void DetailStoresItsRowsWithItsOwnHeightCodeAndPrismConstant()
    {
        using (Job job = new Job("TOPO_Increment", 2, "TOPO_Code", 0))
        {
            job.Station("S1", 1.5m);
            job.ExitCheckDir();
            job.Get<System.Windows.Forms.TabControl>("tabMeas").SelectedIndex = 2;
            job.Pump(300);
            job.Set("num_TOPO_PrismConstant", 10);
            job.Set("num_TOPO_height", 0.35m);
            Assert.Equal(new[] { "10", "0.35" }, new[] { Job.Ini("TOPO_PrismConstant"), Job.Ini("TOPO_Height") });
            job.Type("tx_TOPO_ID", "D1");
            job.Type("tx_TOPO_Code", "mast");
            job.Click("bt_Dist");
            job.Click("bt_Rec");
            Assert.Equal("D2", job.Get<TextBox>("tx_TOPO_ID").Text);
            Assert.Equal("", job.Get<TextBox>("tx_TOPO_Code").Text);
            job.Type("tx_TOPO_Code", "rail");
            job.Meas();
            job.Type("tx_TOPO_ID", "");
            job.Meas();
            Assert.Equal(new[] { Lang.Messages[2] }, job.Messages);

            List<string[]> rows = job.Rows("typ='TOPO'");
            Assert.Equal(2, rows.Count);
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal(new[] { i == 0 ? "D1" : "D2", "TOPO", "0.35" }, new[] { rows[i][0], rows[i][1], rows[i][2] });
                Assert.InRange(Job.Num(rows[i][3]), 123.4557, 123.4577);
                Assert.InRange(Job.Num(rows[i][5]), 25.430, 25.432);
                Assert.Equal(new[] { "10", i == 0 ? "mast" : "rail" }, new[] { rows[i][6], rows[i][7] });
            }

            // A row the job file cannot take is reported.
            File.Delete(job.File);
            job.Type("tx_TOPO_ID", "D3");
            job.Meas();
            Assert.Contains("no such table", job.Messages.Last());
        }
    }

    [Fact]
    public void StopEndsATwoFaceMeasurementAndExitGoesBackToTheStation()
    {
        using (Job job = new Job("BS_MeasMode", 2, "BS_PocetMereni", 2))
        {
            job.Station("S1", 1.5m);
            job.ExitCheckDir();
            job.Type("tx_BS_ID", "P001");
            // Stop is tapped while the telescope turns to face two.
            System.Windows.Forms.Timer stop = new System.Windows.Forms.Timer();
            stop.Interval = 50;
            stop.Tick += delegate
            {
                if (job.Get<TextBox>("txMeasPromt").Text != Lang.Messages[24]) return;
                stop.Stop();
                job.Click("bt_Stop");
            };
            stop.Start();
            job.Meas();
            stop.Dispose();
            Assert.Empty(job.Messages);
            Assert.Equal(2, job.Rows("typ='OR'").Count);
            Assert.Equal("P001", job.Get<TextBox>("tx_BS_ID").Text);
            // The angles stream again; the instrument ends the turn it was given.
            job.Pump(3000);
            Assert.StartsWith("Hz:", job.Get<TextBox>("txMeasPromt").Text);
            Assert.InRange(MerenaData.VA, 304.5, 304.6);

            job.Click("bt_Exit_Meas");
            job.Pump(300);
            Assert.False(job.Get<Panel>("panel_Mereni").Visible);
            Assert.True(job.Get<Panel>("panel_OCC").Visible);
            // The station panel takes the trolley's frames once, however often it is entered.
            Assert.Single(Reach.Get<Delegate>(Settings.port, "_onReceive").GetInvocationList());
        }
    }

    [Fact]
    public void EachTabsDatabaseButtonShowsTheStationsRowsOfItsType()
    {
        using (Job job = new Job("BS_Increment", 2, "TOPO_Increment", 2))
        {
            job.Station("S1", 1.5m);
            job.ExitCheckDir();
            Database.CommandExecute("INSERT INTO 'DATA'(occ,id,typ) VALUES('S0','X1','OR')");
            job.Type("tx_BS_ID", "B1");
            job.Meas();
            job.Meas();
            job.Get<System.Windows.Forms.TabControl>("tabMeas").SelectedIndex = 2;
            job.Pump(300);
            job.Type("tx_TOPO_ID", "D1");
            job.Meas();
            Assert.Equal(new[] { "B2", "B1" }, Raw(job, "bt_BS_DB"));
            Assert.Equal(new[] { "D1" }, Raw(job, "bt_TOPO_DB"));
            // The stream is back once the viewer closes.
            job.Pump(600);
            Assert.StartsWith("Hz:", job.Get<TextBox>("txMeasPromt").Text);
        }
    }

    /// <summary>Taps a database button; the point ids of the viewer's RAW table, newest first.</summary>
    static string[] Raw(Job job, string button)
    {
        List<string> ids = new List<string>();
        job.Dialogs.Enqueue(delegate (Form viewer)
        {
            Assert.Equal("RAW", Reach.Get<ComboBox>(viewer, "cb_Wiew").Text);
            SmartGrid grid = Reach.Get<SmartGrid>(viewer, "gridRaw");
            Assert.True(grid.Visible);
            foreach (Row row in grid.Rows) ids.Add(Convert.ToString(row[0]));
            Job.Click(Reach.Get<Control>(viewer, "imbExitwiewStanovisko"));
        });
        job.ShowViewer(button);
        Assert.Empty(job.Dialogs);
        return ids.ToArray();
    }

    [Fact]
    public void KeyboardReturnsTheTypedTextOnOkAndLeavesItOnCancel()
    {
        using (Job job = new Job())
        {
            job.Station("S1", 1.5m);
            job.ExitCheckDir();
            foreach (string field in new[] { "tx_BS_ID", "tx_BS_code", "tx_TOPO_ID", "tx_TOPO_Code" })
            {
                job.Type(field, "P1");
                job.Dialogs.Enqueue(delegate (Form kb)
                {
                    Assert.Equal("P1", Reach.Get<TextBox>(kb, "txText").Text);
                    Reach.Get<TextBox>(kb, "txText").Text = "P7";
                    kb.DialogResult = DialogResult.OK;
                });
                job.DoubleTap(field);
                Assert.Equal("P7", job.Get<TextBox>(field).Text);
                job.Dialogs.Enqueue(delegate (Form kb)
                {
                    Reach.Get<TextBox>(kb, "txText").Text = "P8";
                    kb.DialogResult = DialogResult.Cancel;
                });
                job.DoubleTap(field);
                Assert.Equal("P7", job.Get<TextBox>(field).Text);
            }
            Assert.Empty(job.Dialogs);
        }
    }

    [Fact]
    public void CalculateShowsTheCurrentStation()
    {
        using (Job job = new Job())
        {
            Database.CommandExecute("INSERT INTO 'FIX'(id,x,y,z) VALUES('F1',1000.123,2000.456,300.789)");
            job.Station("F1", 1.623m);
            job.ExitCheckDir();
            List<string> shown = new List<string>();
            job.Dialogs.Enqueue(delegate (Form occ)
            {
                Assert.IsType<OccCalculate>(occ);
                foreach (Row row in Reach.Get<SmartGrid>(occ, "GridOcc").Rows) shown.Add(string.Join(" ", row.StringData));
                Assert.Equal("FIX OCC", Reach.Get<ComboBox>(occ, "cbType").Text);
                Job.Click(Reach.Get<Control>(occ, "btExit"));
            });
            job.Click("bt_BS_Calculate");
            Assert.Equal(new[] { "OCC F1", "hi 1.623", "X 1000.123", "Y 2000.456", "Z 300.789" }, shown);
            job.Pump(600);
            Assert.StartsWith("Hz:", job.Get<TextBox>("txMeasPromt").Text);
        }
    }

    /// <summary>
    /// A main form that never ran its constructor: no devices, only the fields the rule under test
    /// reads.
    /// </summary>
    static MainForm Bare()
    {
        MainForm f = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
        GC.SuppressFinalize(f);
        FieldInfo opm = typeof(MainForm).GetField("OPM", BindingFlags.NonPublic | BindingFlags.Instance);
        opm.SetValue(f, Activator.CreateInstance(opm.FieldType));
        foreach (string name in new[] { "txMeasPromt", "tx_ChecDir_dHZ", "tx_ChecDir_dVA", "tx_BS_ID", "tx_BS_code", "tx_TOPO_ID", "tx_TOPO_Code" })
            typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, new TouchTextBox());
        Settings.TS_mode = 0;
        Lang.ReadMessagesFromDB();
        return f;
    }

    static bool Vyhodnoceni(MainForm f, params double[] hzVaSd)
    {
        IList opm = Reach.Get<IList>(f, "OPM");
        Type prum = typeof(MainForm).GetNestedType("PrumData", BindingFlags.NonPublic);
        for (int i = 0; i < hzVaSd.Length; i += 3)
        {
            object p = Activator.CreateInstance(prum, true);
            prum.GetField("hz").SetValue(p, hzVaSd[i]);
            prum.GetField("va").SetValue(p, hzVaSd[i + 1]);
            prum.GetField("sd").SetValue(p, hzVaSd[i + 2]);
            opm.Add(p);
        }
        return (bool)Reach.Call(f, "VyhodnoceniMereni");
    }

    [Fact]
    public void VyhodnoceniMereniKeepsToTheToleranceAndAveragesAcrossZero()
    {
        MainForm f = Bare();
        Settings.TMD.ToleranceMereni = 0.003;
        Assert.True(Vyhodnoceni(f, 399.9990, 95.431, 25.430, 0.0010, 95.433, 25.432));
        Assert.Equal(0, MerenaData.HZ, 6);
        Assert.Equal(95.432, MerenaData.VA, 6);
        Assert.Equal(25.431, MerenaData.SD, 6);
        Assert.Empty(Reach.Get<IList>(f, "OPM"));
        Assert.True(Vyhodnoceni(f, 399.9990, 95.4, 1, 0.0005, 95.4, 1, 0.0010, 95.4, 1));
        Assert.Equal(0.0005 / 3, MerenaData.HZ, 9);
        Assert.True(Vyhodnoceni(f, 123.4560, 95.4, 1, 123.4580, 95.4, 1));
        Assert.Equal(123.457, MerenaData.HZ, 6);
        // A set out of tolerance is dropped too, so the next set starts empty.
        Assert.False(Vyhodnoceni(f, 100.000, 95.4, 1, 100.004, 95.4, 1));
        Assert.Empty(Reach.Get<IList>(f, "OPM"));
        Assert.False(Vyhodnoceni(f, 399.998, 95.4, 1, 0.002, 95.4, 1));
        Assert.Empty(Reach.Get<IList>(f, "OPM"));
        Assert.False(Vyhodnoceni(f, 100.000, 95.400, 1, 100.000, 95.404, 1));
    }

    [Fact]
    public void ReadingsWithAnErrorFieldAreRefusedWithTheirMessage()
    {
        MainForm f = Bare();
        TextBox prompt = Reach.Get<TextBox>(f, "txMeasPromt");
        Assert.True((bool)Reach.Call(f, "DataMeasSD_1", " 2,7.4,123.4567,95.4321,25.4310"));
        Assert.Equal(new[] { 123.4567, 95.4321, 25.431 }, new[] { MerenaData.HZ, MerenaData.VA, MerenaData.SD });
        Assert.Equal(2, Settings.AktualTracking);
        Assert.Equal("SD:25.431", prompt.Text);
        Assert.False((bool)Reach.Call(f, "DataMeasSD_1", " 2,7.4,E031,95.4321,25.4310"));
        Assert.Equal(Lang.Messages[28], prompt.Text);
        Assert.False((bool)Reach.Call(f, "DataMeasSD_1", " 2,7.4,123.4567,E032,25.4310"));
        Assert.Equal(Lang.Messages[29], prompt.Text);
        Assert.False((bool)Reach.Call(f, "DataMeasSD_1", " 2,7.4,123.4567,95.4321,E210"));
        Assert.Equal(Lang.Messages[25], prompt.Text);

        Settings.KamData = 0;
        Assert.True((bool)Reach.Call(f, "DataST1", "3,7.4,200.0000,104.5679"));
        Assert.Equal("Hz:200.0000 VA:104.5679", prompt.Text);
        Assert.Equal(3, Settings.AktualTracking);
        Assert.False((bool)Reach.Call(f, "DataST1", "3,7.4,E031,104.5679"));
        Assert.StartsWith(Lang.Messages[28], prompt.Text);
        Assert.False((bool)Reach.Call(f, "DataST1", "3,7.4,200.0000,E032"));
        Assert.EndsWith(Lang.Messages[29], prompt.Text);

        // With the check direction open, the differences are shown across 0/400 either way.
        Settings.KamData = 1;
        Settings.CheckVA = 95.4321;
        foreach (double[] c in new[] { new[] { 400, 0.0002, 0.0002 }, new[] { 0.1, 399.9, -0.2 }, new[] { 399.9, 0.1, 0.2 }, new[] { 100, 99.5, -0.5 } })
        {
            Settings.CheckHZ = c[0];
            Assert.True((bool)Reach.Call(f, "DataST1", "2,7.4," + c[1].ToString("0.0000", CultureInfo.InvariantCulture) + ",95.4331"));
            Assert.Equal(c[2].ToString("0.0000"), Reach.Get<TextBox>(f, "tx_ChecDir_dHZ").Text);
            Assert.Equal(0.001.ToString("0.0000"), Reach.Get<TextBox>(f, "tx_ChecDir_dVA").Text);
        }
        Settings.KamData = 0;
        Settings.CheckHZ = Settings.CheckVA = double.NaN;

        // The instrument writes a decimal point, whatever the device's culture.
        using (new Comma())
        {
            Assert.True((bool)Reach.Call(f, "DataMeasSD_1", " 2,7.4,123.4567,95.4321,25.4310"));
            Assert.True((bool)Reach.Call(f, "DataST1", "3,7.4,200.0000,104.5679"));
        }
        Assert.Equal(new[] { 200.0, 104.5679, 25.431 }, new[] { MerenaData.HZ, MerenaData.VA, MerenaData.SD });
    }

    [Theory]
    [InlineData(0, 1, 0, "", "")]
    [InlineData(1, 1, 0, "P009", "")]
    [InlineData(2, 1, 1, "P010", "c")]
    [InlineData(2, 10, 0, "P019", "")]
    [InlineData(2, -1, 1, "P008", "c")]
    public void PointIdChangesAsSetIncrementSays(int typ, int step, int code, string id, string nextCode)
    {
        MainForm f = Bare();
        Settings.BS.Increment = Settings.TOPO.Increment = typ;
        Settings.BS.IncrementHodnota = Settings.TOPO.IncrementHodnota = step;
        Settings.BS.Code = Settings.TOPO.Code = code;
        foreach (string tab in new[] { "BS", "TOPO" })
        {
            Reach.Get<TextBox>(f, "tx_" + tab + "_ID").Text = "P009";
            Reach.Get<TextBox>(f, tab == "BS" ? "tx_BS_code" : "tx_TOPO_Code").Text = "c";
            Reach.Call(f, "Increment" + tab);
            Assert.Equal(id, Reach.Get<TextBox>(f, "tx_" + tab + "_ID").Text);
            Assert.Equal(nextCode, Reach.Get<TextBox>(f, tab == "BS" ? "tx_BS_code" : "tx_TOPO_Code").Text);
        }
    }
}
