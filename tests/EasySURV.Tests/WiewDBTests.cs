/*
 * Runs the job database viewer on a new job. Fixed points are added, edited and deleted, a station
 * is renamed together with its rows, and a raw TMD row is edited through the dialog its ID field
 * opens and then deleted. Viewer, Pick and Edit repeat what a user's taps do, and Devices.Query
 * reads each table back as rows joined with '|'.
 */
using System.Linq;
using System.Windows.Forms;
using EasySURV;
using Resco.Controls.DetailView;
using Resco.Controls.SmartGrid;
using Xunit;

public class WiewDBTests
{
    static WiewDB Viewer(int table)
    {
        // The viewer is the shared Database.wiewDB, reset with the exit click before its table is
        // set.
        WiewDB v = Database.wiewDB;
        Reach.Click(v, "imbExitwiewStanovisko_Click");
        v.SetWiewTable(table);
        return v;
    }

    /// <summary>Selects the grid's row whose first cell is id, as a tap on it does.</summary>
    static void Pick(WiewDB v, string grid, string id)
    {
        SmartGrid g = Reach.Get<SmartGrid>(v, grid);
        // First throws when no row has that id, which fails the case.
        int row = Enumerable.Range(0, g.Rows.Count).First(i => g.Rows[i][0].ToString() == id);
        Reach.Set(g, "ActiveRowIndex", row);
    }

    static void Edit(WiewDB v, string id, decimal x)
    {
        Reach.Get<ItemTextBox>(v, "txID").Text = id;
        Reach.Get<ItemNumeric>(v, "NumX").NumericValue = x;
        Reach.Click(v, "btOkEdit_Click_1");
    }

    [Fact]
    public void FixedPointsAreAddedEditedAndDeleted()
    {
        using (Devices d = new Devices(withInstrument: false))
        {
            d.NewJob();
            WiewDB v = Viewer(0);
            Reach.Click(v, "bt_Add_Click");
            Edit(v, "F1", 10.5m);
            // An empty id is refused with a single message holding message 2, and FIX still holds
            // only F1.
            using (Dialogs empty = new Dialogs(DialogResult.OK))
            {
                Reach.Click(v, "bt_Add_Click");
                Edit(v, "", 1);
                Assert.Contains(Lang.Messages[2], empty.Texts.Single());
            }
            Assert.Equal(new[] { "F1|10.5" }, Devices.Query("SELECT id,x FROM FIX"));
            Assert.Equal("F1", Reach.Get<SmartGrid>(v, "gridFIX").Rows[0][0]);

            Pick(v, "gridFIX", "F1");
            Reach.Click(v, "btEdit_Click");
            // A device that writes a decimal comma stores the same number.
            using (new Dialogs(DialogResult.OK))
            using (new Comma())
                Edit(v, "F2", 11.5m);
            Assert.Equal(new[] { "F2|11.5" }, Devices.Query("SELECT id,x FROM FIX"));

            Pick(v, "gridFIX", "F2");
            // Deletion needs its confirmation answered Yes.
            using (new Dialogs(DialogResult.Yes))
                Reach.Click(v, "bt_Delete_Click");
            Assert.Empty(Devices.Query("SELECT id FROM FIX"));
        }
    }

    [Fact]
    public void RenamedStationCarriesItsRowsAndAUsedIdIsRefused()
    {
        using (Devices d = new Devices(withInstrument: false))
        {
            d.NewJob();
            Database.CommandExecute("INSERT INTO 'DATA'(occ,id,typ) VALUES('S1','S1','ST')");
            Database.CommandExecute("INSERT INTO 'DATA'(occ,id,typ) VALUES('S1','B1','OR')");
            Database.CommandExecute("INSERT INTO 'DATA'(occ,id,typ) VALUES('S2','S2','ST')");
            WiewDB v = Viewer(1);
            Pick(v, "gridOCC", "S1");
            Reach.Click(v, "btEdit_Click");
            // Renaming S1 to S2, which is already used, shows message 3 once.
            using (Dialogs used = new Dialogs(DialogResult.OK))
            {
                Edit(v, "S2", 0);
                Assert.Contains(Lang.Messages[3], used.Texts.Single());
            }
            Pick(v, "gridOCC", "S1");
            Reach.Click(v, "btEdit_Click");
            // Renamed to S3 with X 100, the station row and its B1 row move to S3 and S2 is
            // untouched; the 100 lands in xp of the station row only.
            Edit(v, "S3", 100);
            Assert.Equal(new[] { "S3|S3|ST|100", "S3|B1|OR|", "S2|S2|ST|" }, Devices.Query("SELECT occ,id,typ,xp FROM DATA ORDER BY ind"));
        }
    }

    [Fact]
    public void RawRowsAreEditedWithTheKeyboardAndDeleted()
    {
        using (Devices d = new Devices(withInstrument: false))
        {
            d.NewJob();
            Database.CommandExecute("INSERT INTO 'DATA'(occ,id,typ) VALUES('S1','S1','ST')");
            Database.CommandExecute("INSERT INTO 'DATA'(occ,id,typ,h) VALUES('S1','T1','TMD',0.5)");
            WiewDB v = Viewer(0);
            // The raw view is narrowed to the TMD rows of S1.
            v.SetWiewTable("S1", "TMD");
            Pick(v, "gridRaw", "T1");
            Reach.Click(v, "btEdit_Click");
            ItemTextBox id = Reach.Get<ItemTextBox>(v, "tx_ID_raw");
            // The dialog gets T9 in its first text box and is closed with OK.
            using (new Dialogs(k => { k.Controls.OfType<TextBox>().First().Text = "T9"; k.DialogResult = DialogResult.OK; }))
                Reach.Call(v, "tx_ID_raw_Clicked", id, null);
            Reach.Get<ItemNumeric>(v, "num_h_raw").NumericValue = 0.75m;
            Reach.Get<ItemTextBox>(v, "tx_Track_raw").Text = "R";
            Reach.Click(v, "bt_OK_Raw_Click");
            // The id, h and track come back as they were edited.
            Assert.Equal(new[] { "T9|0.75|R" }, Devices.Query("SELECT id,h,track FROM DATA WHERE typ='TMD'"));

            Pick(v, "gridRaw", "T9");
            using (new Dialogs(DialogResult.Yes))
                Reach.Click(v, "bt_Delete_Click");
            Assert.Empty(Devices.Query("SELECT id FROM DATA WHERE typ='TMD'"));
        }
    }
}
