/*
 * Drives the settings dialog's handlers through Reach and checks the results by reading settings
 * back, querying the job database or reading exported files. Devices scopes each test to a folder.
 * Dialogs, built from a DialogResult or a callback on the shown form, answers the dialogs a
 * handler opens and exposes their Texts. Settings and Database are static, so values a test
 * changes stay set for later tests unless the test resets them.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EasySURV;
using Resco.Controls.DetailView;
using Resco.Controls.SmartGrid;
using Xunit;

public class SettingsTests
{
    /// <summary>
    /// Stands in for a user who types a job name into the picker's first text box and confirms it.
    /// </summary>
    static void TypeName(Form picker, string name)
    {
        picker.Controls.OfType<TextBox>().First().Text = name;
        picker.DialogResult = DialogResult.OK;
    }

    [Fact]
    public void OpenCreatesAJobFileThatComesBackAndCancelClearsIt()
    {
        using (Devices d = new Devices(withInstrument: false))
        {
            Database.SettingsName = Path.Combine(d.Folder, "Settings.ini");
            Database.ReadSettings();
            SettingsDial dial = new SettingsDial();
            using (new Dialogs(f => TypeName(f, "track1")))
                Reach.Click(dial, "btOpenDB_Click");
            string job = Path.Combine(d.Folder, "track1.rdb");
            // Clearing the name first means the assertion only passes if ReadSettings reloads the
            // name from the settings file.
            Settings.DB_Name = "";
            Database.ReadSettings();
            Assert.Equal(job, Settings.DB_Name);
            // sqlite_sequence is left out because SQLite creates it on its own for AUTOINCREMENT
            // tables.
            Assert.Equal(new[] { "DATA", "FIX" }, Devices.Query("SELECT name FROM sqlite_master WHERE type='table' AND name<>'sqlite_sequence' ORDER BY name"));

            using (new Dialogs(DialogResult.Cancel))
                Reach.Click(dial, "btOpenDB_Click");
            Database.ReadSettings();
            Assert.Equal("", Settings.DB_Name);
        }
    }

    [Fact]
    public void PickedModesComeBackAtTheNextStart()
    {
        using (Devices d = new Devices(withInstrument: false))
        {
            d.NewJob();
            SettingsDial dial = new SettingsDial();
            Reach.Get<ComboBox>(dial, "cb_TS_mode").SelectedIndex = 2;
            Reach.Click(dial, "cb_TS_mode_DropDownClosed");
            Reach.Get<ComboBox>(dial, "cbDevice").SelectedIndex = 1;
            Reach.Click(dial, "cbDevice_DropDownClosed");
            // Zeroing the in-memory values proves that 2 and 1 came back from the stored settings.
            // They are zeroed again at the end so later tests start clean.
            Settings.TS_mode = Settings.TMD_device = 0;
            Database.ReadSettings();
            Assert.Equal(2, Settings.TS_mode);
            Assert.Equal(1, Settings.TMD_device);
            Settings.TS_mode = Settings.TMD_device = 0;
        }
    }

    [Fact]
    public void ImportInsertsNewFixedPointsAndCountsThem()
    {
        using (Devices d = new Devices(withInstrument: false))
        {
            d.NewJob();
            Database.CommandExecute("INSERT INTO 'FIX'(id,x,y) VALUES('2',5,5)");
            // Rows 1 and 6 are valid. Row 2 repeats an existing id, row 3 has too few fields, and
            // rows 4 and 5 hold non-numbers. So the message should report 2 inserted points.
            File.WriteAllLines("points.txt", new[] { "1 100.5 200.25 3.5 MARK", "2 1 1", "3 100", "4 abc 1", "5 1 xyz", "6 110 210" });
            using (Dialogs d2 = new Dialogs(DialogResult.OK))
            {
                Reach.Call(new SettingsDial(), "ImportFixPointFromTXT", "points.txt");
                Assert.Contains(Lang.Messages[14] + "2|", d2.Texts.Single());
            }
            // The existing point 2 keeps 5,5. Null z and code show up as empty fields between the
            // '|' separators.
            Assert.Equal(new[] { "1|100.5|200.25|3.5|MARK", "2|5|5||", "6|110|210||" }, Devices.Query("SELECT id,x,y,z,code FROM FIX ORDER BY id"));
        }
    }

    [Fact]
    public void ExportWritesAFolderPerStationAndRefusesAnExistingOne()
    {
        using (Devices d = new Devices(withInstrument: false))
        {
            d.NewJob();
            // These values become the "$ -0.032 0.500" header line of each track file.
            Settings.TMD.Offset = -0.032;
            Settings.TMD.Height = 0.5;
            Database.CommandExecute("INSERT INTO 'DATA'(occ,id,typ,h) VALUES('S1','S1','ST',1.5)");
            Database.CommandExecute("INSERT INTO 'DATA'(occ,id,typ,hz,va,sd,h,code,pc) VALUES('S1','B1','OR',10,100,25,1.2,'C',-30)");
            Database.CommandExecute("INSERT INTO 'DATA'(occ,id,typ,hz,va,sd,h,code,pc) VALUES('S1','D1','TOPO',20,99,12.5,0.5,'X',0)");
            Database.CommandExecute("INSERT INTO 'DATA'(occ,id,typ,track,hz,va,sd,gauge,cant,code,pc) VALUES('S1','T1','TMD','L',30,98,5,1.435,0.01,'R',0)");
            SettingsDial dial = new SettingsDial();
            using (new Dialogs(DialogResult.OK))
                Reach.Click(dial, "bt_Export_Click");
            string station = Path.Combine(d.Folder, "job", "S1");
            // The ST row becomes an SV line with the height to three decimals. The OR row puts sd
            // and h before the angles and writes pc as '-30.0.
            Assert.Equal(new[] { "SV S1 1.500", "OR B1 25.000 1.200 10.0000 100.0000 C '-30.0" }, File.ReadAllLines(Path.Combine(station, "S1.rec")));
            Assert.Equal(new[] { "D1 20.0000 99.0000 12.500 0.500 # # X 0.0" }, File.ReadAllLines(Path.Combine(station, "S1_map.mro")));
            // TMD rows go to a file named after their track, here S1_L.mro.
            Assert.Equal(new[] { "$ -0.032 0.500", "T1 30.0000 98.0000 5.000 0.500 1.4350 0.0100 R 0.0" }, File.ReadAllLines(Path.Combine(station, "S1_L.mro")));

            using (Dialogs again = new Dialogs(DialogResult.OK))
            {
                Reach.Click(dial, "bt_Export_Click");
                // A second export finds the station folder already there, so the last dialog is
                // expected to show message 20.
                Assert.Contains(Lang.Messages[20], again.Texts.Last());
            }
        }
    }
}
