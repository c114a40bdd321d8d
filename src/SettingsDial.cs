/*
 * A settings form that shows the database file name, the measuring mode and the TMD device
 * selection, and opens dialogs for database choice, viewing, import, export and calibration. The
 * constructor copies the current values from Settings into the controls. Each change is written
 * back both to Settings and through Database.SetIni. Import reads a space-separated text file into
 * the FIX table inside one transaction. Export walks the DATA table station by station, writes
 * .rec and .mro text files under a new folder and advances the progress bar through ProgressExe.
 */
using Resco.Controls.AdvancedComboBox;
using Resco.Controls.CommonControls;
using Resco.Controls.OutlookControls;
using Resco.Controls.ProgressBar;
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ImageButton = Resco.Controls.OutlookControls.ImageButton;
using ProgressBar = Resco.Controls.ProgressBar.ProgressBar;

namespace EasySURV
{
	public class SettingsDial : Form
	{
		private IContainer components;

		private TransparentLabel lbSettings;

		private ImageButton btExitSettings;

		private TransparentLabel lbmeasMode;

		private TouchComboBox cb_TS_mode;

		private Panel p8;

		public TouchTextBox txDatabaseName;

		private Panel p2;

		private Label label1;

		private Panel panel1;

		private ImageButton btOpenDB;

		private ImageButton btDB;

		private ImageButton bt_Export;

		private ImageButton bt_Import;

		private ProgressBar bar;

		private TouchComboBox cbDevice;

		private TransparentLabel lbDevice;

		private ImageButton bt_CalibTMD;

		public SettingsDial()
		{
			this.InitializeComponent();
			// InitializeComponent leaves the client size at 654x415, so the form is shrunk to the
			// 320x240 screen here.
			base.Size = new Size(320, 240);
			// The designer places the bar at x=332, outside the 320-pixel width, so it is moved
			// over the database panel, which starts at y=36.
			this.bar.Location = new Point(0, 39);
			this.txDatabaseName.Text = Settings.DB_Name;
			// The stored integers are used directly as indexes: cb_TS_mode has items 0–2 and
			// cbDevice has items 0–1.
			this.cb_TS_mode.SelectedIndex = Settings.TS_mode;
			this.cbDevice.SelectedIndex = Settings.TMD_device;
			this.SetLang();
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Replaces the designer captions with texts looked up in Lang.Messages by fixed index.
		/// </summary>
		private void SetLang()
		{
			this.lbmeasMode.Text = Lang.Messages[38];
			this.lbSettings.Text = Lang.Messages[35];
			this.lbDevice.Text = Lang.Messages[88];
			this.bt_CalibTMD.Text = Lang.Messages[89];
		}

		private void btOpenDB_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// Choosing a path that does not exist yet creates a new database file there.
			// Cancelling clears the name in Settings, in the text box and through SetIni, so no
			// database stays selected.
			GFILE picker = new GFILE(".rdb", true, Lang.Messages[117], false);
			picker.ShowDialog();
			if (picker.DialogResult == DialogResult.OK)
			{
				Settings.DB_Name = picker.GetFile;
				if (!File.Exists(Settings.DB_Name))
				{
					Database.CreateDB();
				}
				this.txDatabaseName.Text = Settings.DB_Name;
				Database.SetIni("DB_Name", Settings.DB_Name);
			}
			else
			{
				Settings.DB_Name = "";
				this.txDatabaseName.Text = Settings.DB_Name;
				Database.SetIni("DB_Name", "");
			}
			picker.Close();
			picker.Dispose();
		}

		private void btExitSettings_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btDB_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// The shared viewer is hidden after its modal run instead of being disposed, so
			// Database.wiewDB can be shown again.
			Database.wiewDB.SetWiewTable(0);
			Database.wiewDB.ShowDialog();
			Database.wiewDB.Hide();
			this.lbSettings.Focus();
		}

		private void btImport_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			GFILE picker = new GFILE(".txt", false, Lang.Messages[13], false);
			picker.ShowDialog();
			if (picker.DialogResult == DialogResult.OK)
			{
				this.ImportFixPointFromTXT(picker.GetFile);
			}
			picker.Close();
			picker.Dispose();
		}

		/// <summary>
		/// Each line is split on single spaces into id, x, y, optional z and optional code. A row
		/// is inserted only when its id is not yet in FIX and both x and y pass Database.GetDouble.
		/// Example: "P1 100.5 200.25" inserts P1 with a NULL z and an empty code, while "P1 100.5"
		/// is skipped.
		/// </summary>
		private void ImportFixPointFromTXT(string soubor)
		{
			try
			{
				int imported = 0;
				StreamReader streamReader = new StreamReader(soubor);
				Database.Open();
				Database.Command = Database.DB.CreateCommand();

				// All inserts share one transaction. If any step throws, Commit is never reached
				// and disposing the uncommitted transaction discards the rows from this file.
				SQLiteTransaction transaction = Database.DB.BeginTransaction();
				try
				{
					string line;
					while ((line = streamReader.ReadLine()) != null)
					{
						string[] fields = line.Split(new char[] { ' ' });
						// Quotes in the id are doubled so it stays inside the SQL literal; an
						// empty result from CheckInDB means the id is new.
						if (Database.CheckInDB(string.Concat("SELECT id FROM 'FIX' WHERE id='", fields[0].Replace("'", "''"), "'")) == "")
						{
							// A line without both coordinates is skipped.
							if (fields.Length > 2)
							{
								string z = "";
								string code = "";
								if (!Database.GetDouble(fields[1]))
								{
									continue;
								}
								if (!Database.GetDouble(fields[2]))
								{
									continue;
								}
								if (fields.Length > 3)
								{
									z = fields[3];
								}
								if (fields.Length > 4)
								{
									code = fields[4];
								}
								Database.Command.CommandText = "INSERT INTO 'FIX'(id,time,date,x,y,z,code)VALUES(@id,@time,@date,@x,@y,@z,@code)";
								// The same command object is reused for every row, so the previous
								// row's parameters must be removed first.
								Database.Command.Parameters.Clear();
								Database.Command.Parameters.AddWithValue("@id", fields[0]);
								// Time and date are the moment of import, stored as text in
								// HH:mm:ss and dd.MM.yyyy form.
								Database.Command.Parameters.AddWithValue("@time", DateTime.Now.ToString("HH:mm:ss"));
								Database.Command.Parameters.AddWithValue("@date", DateTime.Now.ToString("dd.MM.yyyy"));
								// x and y are stored as the original text; GetDouble only decides
								// whether the line is accepted.
								Database.Command.Parameters.AddWithValue("@x", fields[1]);
								Database.Command.Parameters.AddWithValue("@y", fields[2]);
								Database.Command.Parameters.AddWithValue("@z", z == "" ? (object)DBNull.Value : z);
								Database.Command.Parameters.AddWithValue("@code", code);
								Database.Command.ExecuteNonQuery();
								// Only inserted rows are counted.
								imported++;
							}
						}
					}
					transaction.Commit();
				}
				finally
				{
					// The reader and connection are closed whether the commit happened or not.
					if (transaction != null)
					{
						transaction.Dispose();
					}
					streamReader.Close();
					Database.DB.Close();
				}
				// The imported count is shown only when the whole file was processed.
				Global.Chyba(string.Concat(Lang.Messages[14], imported.ToString()));
			}
			catch (Exception exception)
			{
				Global.Chyba(exception.Message);
			}
		}

		private void bt_Export_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			GFILE picker = new GFILE(".rdb", true, Lang.Messages[109], true);
			picker.ShowDialog();
			if (picker.DialogResult == DialogResult.OK)
			{
				// Example: a chosen folder of \Storage and a database name of \Data\site1.rdb give
				// \Storage\site1.
				string exportFolder = string.Concat(picker.GetFolder, "\\", Path.GetFileNameWithoutExtension(Settings.DB_Name));
				picker.Close();
				picker.Dispose();
				// An existing folder stops the export, so earlier exported files are never
				// overwritten.
				if (Directory.Exists(exportFolder))
				{
					Global.Chyba(Lang.Messages[20]);
					return;
				}
				this.bar.Visible = true;
				// Lets the bar paint before the long export starts.
				Application.DoEvents();
				this.ExportDB(exportFolder);
				this.bar.Visible = false;
			}
			else
			{
				picker.Close();
				picker.Dispose();
			}
		}

		/// <summary>
		/// Advances the bar by its Step of 5 and pumps messages so the screen updates during the
		/// export loops.
		/// </summary>
		private void ProgressExe()
		{
			this.bar.PerformStep();
			Application.DoEvents();
		}

		/// <summary>
		/// Database.Reader holds one reader at a time, so station rows are first copied into a list
		/// and the reader is closed before the per-station queries reuse it. Each station gets a
		/// folder named after its occ value.
		/// </summary>
		private void ExportDB(string folder)
		{
			try
			{
				System.Collections.Generic.List<string[]> stations = new System.Collections.Generic.List<string[]>();
				Database.CreateReader("SELECT * FROM 'DATA' WHERE typ='ST'");
				while (Database.Reader.Read())
				{
					stations.Add(new string[] { Database.GetString(Database.Reader["occ"], ""), Database.GetDouble(Database.Reader["h"], "0.000", "") });
					this.ProgressExe();
				}
				Database.CloseReader();
				foreach (var station in stations)
				{
					string stationFolder = string.Concat(folder, "\\", station[0], "\\");
					// The doubled-quote form is used only in SQL text; folder and file names use
					// the raw occ value.
					string occ = station[0].Replace("'", "''");
					Directory.CreateDirectory(stationFolder);
					StreamWriter streamWriter = new StreamWriter(string.Concat(stationFolder, station[0], ".rec"));
					this.bar.TextOutputFormat = string.Concat("Exporting occ: ", station[0]);
					// The bar restarts from zero for each station.
					this.bar.Value = 0;
					this.bar.Refresh();
					Application.DoEvents();
					streamWriter.WriteLine(string.Concat("SV ", station[0], " ", station[1]));
					Database.CreateReader(string.Concat("SELECT * FROM 'DATA' WHERE typ='OR' AND occ ='", occ, "'"));
					while (Database.Reader.Read())
					{
						// Example: id 5, sd 12.3456, h 1.5, hz 100, va 95.5, code X, pc 3 give "OR
						// 5 12.346 1.500 100.0000 95.5000 X '3.0".
						var fields = new string[] { "OR ", Database.GetString(Database.Reader["id"], ""), " ", Database.GetDouble(Database.Reader["sd"], "0.000", ""), " ", Database.GetDouble(Database.Reader["h"], "0.000", ""), " ", Database.GetDouble(Database.Reader["hz"], "0.0000", ""), " ", Database.GetDouble(Database.Reader["va"], "0.0000", ""), " ", Database.GetString(Database.Reader["code"], ""), " '", Database.GetDouble(Database.Reader["pc"], "0.0", "") };
						streamWriter.WriteLine(string.Concat(fields));
						this.ProgressExe();
					}
					Database.CloseReader();
					streamWriter.Close();
					Database.CreateReader(string.Concat("SELECT * FROM 'DATA' WHERE typ='TOPO' AND occ ='", occ, "'"));
					// FieldCount counts columns, not rows, so the _map.mro file is created even
					// when the station has no TOPO rows.
					if (Database.Reader.FieldCount > 0)
					{
						streamWriter = new StreamWriter(string.Concat(stationFolder, station[0], "_map.mro"));
						while (Database.Reader.Read())
						{
							// Missing values are written as "#", and two fixed "#" fields sit
							// between h and the code.
							var fields = new string[] { Database.GetString(Database.Reader["id"], ""), " ", Database.GetDouble(Database.Reader["hz"], "0.0000", "#"), " ", Database.GetDouble(Database.Reader["va"], "0.0000", "#"), " ", Database.GetDouble(Database.Reader["sd"], "0.000", "#"), " ", Database.GetDouble(Database.Reader["h"], "0.000", "#"), " # # ", Database.GetString(Database.Reader["code"], "#"), " ", Database.GetDouble(Database.Reader["pc"], "0.0", "#") };
							streamWriter.WriteLine(string.Concat(fields));
							this.ProgressExe();
						}
						streamWriter.Close();
					}
					Database.CloseReader();
					// Tracks are collected for all row types of the station; tracks read as empty
					// strings are skipped below.
					Database.CreateReader(string.Concat("SELECT DISTINCT track FROM 'DATA'  WHERE occ ='", occ, "'"));
					System.Collections.Generic.List<string> tracks = new System.Collections.Generic.List<string>();
					while (Database.Reader.Read())
					{
						tracks.Add(Database.GetString(Database.Reader[0], ""));
					}
					Database.CloseReader();
					if (tracks.Count > 0)
					{
						foreach (string track in tracks)
						{
							if (track == "")
							{
								continue;
							}
							streamWriter = new StreamWriter(string.Concat(new string[] { stationFolder, station[0], "_", track, ".mro" }));
							// Each track file starts with the TMD offset and height from Settings,
							// each to three decimals.
							streamWriter.WriteLine(string.Concat("$ ", Settings.TMD.Offset.ToString("0.000"), " ", Settings.TMD.Height.ToString("0.000")));
							Database.CreateReader(string.Concat(new string[] { "SELECT * FROM 'DATA' WHERE typ='TMD' AND occ ='", occ, "' AND track ='", track.Replace("'", "''"), "'" }));
							while (Database.Reader.Read())
							{
								// Slot 8 takes the TMD height from Settings rather than from the
								// row. It is followed by gauge, cant, code and pc from the row.
								var fields = new string[] { Database.GetString(Database.Reader["id"], ""), " ", Database.GetDouble(Database.Reader["hz"], "0.0000", "#"), " ", Database.GetDouble(Database.Reader["va"], "0.0000", "#"), " ", Database.GetDouble(Database.Reader["sd"], "0.000", "#"), " ", null, null, null, null, null, null, null, null, null };
								fields[8] = Settings.TMD.Height.ToString("0.000");
								fields[9] = " ";
								fields[10] = Database.GetDouble(Database.Reader["gauge"], "0.0000", "#");
								fields[11] = " ";
								fields[12] = Database.GetDouble(Database.Reader["cant"], "0.0000", "#");
								fields[13] = " ";
								fields[14] = Database.GetString(Database.Reader["code"], "#");
								fields[15] = " ";
								fields[16] = Database.GetDouble(Database.Reader["pc"], "0.0", "#");
								streamWriter.WriteLine(string.Concat(fields));
								this.ProgressExe();
							}
							Database.CloseReader();
							streamWriter.Close();
						}
					}
				}
			}
			catch (Exception exception)
			{
				Global.Chyba(exception.Message);
			}
		}

		private void cb_TS_mode_DropDownClosed(object sender, EventArgs e)
		{
			this.btExitSettings.Focus();
			Application.DoEvents();
			// The index follows the item order: 0 OFF - line, 1 ON - line, 2 Record TS.
			Settings.TS_mode = this.cb_TS_mode.SelectedIndex;
			Database.SetIni("TS_mode", Settings.TS_mode);
		}

		private void cbDevice_DropDownClosed(object sender, EventArgs e)
		{
			this.btExitSettings.Focus();
			Application.DoEvents();
			// The index follows the item order: 0 GG-05,TG-03 and 1 GG-03,TG-01.
			Settings.TMD_device = this.cbDevice.SelectedIndex;
			Database.SetIni("TMD_device", Settings.TMD_device);
		}

		private void bt_CalibTMD_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			EasyCalib easyCalib = new EasyCalib();
			// The calibration dialog runs modally and is disposed as soon as it closes.
			easyCalib.ShowDialog();
			easyCalib.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, not during finalization.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree while layout is suspended and the Resco controls are in
		/// BeginInit. The size and the texts set here are later replaced by the constructor and
		/// SetLang.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SettingsDial));
			this.lbSettings = new TransparentLabel();
			this.btExitSettings = new ImageButton();
			this.lbmeasMode = new TransparentLabel();
			this.cb_TS_mode = new TouchComboBox();
			this.p8 = new Panel();
			this.bt_Export = new ImageButton();
			this.bt_Import = new ImageButton();
			this.txDatabaseName = new TouchTextBox();
			this.p2 = new Panel();
			this.label1 = new Label();
			this.panel1 = new Panel();
			this.btDB = new ImageButton();
			this.btOpenDB = new ImageButton();
			this.bar = new ProgressBar();
			this.cbDevice = new TouchComboBox();
			this.lbDevice = new TransparentLabel();
			this.bt_CalibTMD = new ImageButton();
			((ISupportInitialize)this.lbSettings).BeginInit();
			((ISupportInitialize)this.btExitSettings).BeginInit();
			((ISupportInitialize)this.lbmeasMode).BeginInit();
			this.p8.SuspendLayout();
			((ISupportInitialize)this.bt_Export).BeginInit();
			((ISupportInitialize)this.bt_Import).BeginInit();
			((ISupportInitialize)this.btDB).BeginInit();
			((ISupportInitialize)this.btOpenDB).BeginInit();
			((ISupportInitialize)this.lbDevice).BeginInit();
			((ISupportInitialize)this.bt_CalibTMD).BeginInit();
			base.SuspendLayout();
			this.lbSettings.AutoSize = false;
			this.lbSettings.BackColor = Color.Navy;
			this.lbSettings.Font = new Font("Arial", 12f, FontStyle.Bold);
			this.lbSettings.ForeColor = Color.White;
			this.lbSettings.Location = new Point(2, 1);
			this.lbSettings.Name = "lbSettings";
			this.lbSettings.Size = new Size(272, 24);
			this.lbSettings.Text = "Settings";
			this.lbSettings.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleCenter;
			this.btExitSettings.BorderColor = Color.Black;
			this.btExitSettings.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
			this.btExitSettings.ImageDefault = (Image)componentResourceManager.GetObject("btExitSettings.ImageDefault");
			this.btExitSettings.Location = new Point(275, 1);
			this.btExitSettings.Name = "btExitSettings";
			this.btExitSettings.PressedBackColor = Color.Transparent;
			this.btExitSettings.PressedBorderColor = Color.Transparent;
			this.btExitSettings.Size = new Size(44, 24);
			this.btExitSettings.TabIndex = 111;
			this.btExitSettings.Click += new EventHandler(this.btExitSettings_Click);
			this.lbmeasMode.AutoSize = false;
			this.lbmeasMode.BorderColor = Color.Navy;
			this.lbmeasMode.Font = new Font("Arial", 10f, FontStyle.Bold);
			this.lbmeasMode.ForeColor = Color.Navy;
			this.lbmeasMode.Location = new Point(7, 121);
			this.lbmeasMode.Name = "lbmeasMode";
			this.lbmeasMode.Size = new Size(175, 24);
			this.lbmeasMode.Text = "Measuring mode :";
			this.lbmeasMode.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
			this.cb_TS_mode.ArrowBoxWidth = 15;
			this.cb_TS_mode.BackColor = Color.WhiteSmoke;
			this.cb_TS_mode.BorderColor = Color.Navy;
			this.cb_TS_mode.BorderSize = 2;
			this.cb_TS_mode.BorderStyle = Resco.Controls.RescoBorderStyle.Flat;
			this.cb_TS_mode.DefaultFont = new Font("Tahoma", 10f, FontStyle.Bold);
			this.cb_TS_mode.DefaultText = "OFF-line";
			this.cb_TS_mode.Font = new Font("Arial", 10f, FontStyle.Bold);
			this.cb_TS_mode.FontDropDownList = new Font("Tahoma", 10f, FontStyle.Regular);
			this.cb_TS_mode.ForeColor = Color.Navy;
			this.cb_TS_mode.Items.Add("OFF - line");
			this.cb_TS_mode.Items.Add("ON - line");
			this.cb_TS_mode.Items.Add("Record TS");
			this.cb_TS_mode.Location = new Point(188, 121);
			this.cb_TS_mode.Name = "cb_TS_mode";
			this.cb_TS_mode.Size = new Size(129, 24);
			this.cb_TS_mode.TabIndex = 158;
			this.cb_TS_mode.DropDownClosed += new EventHandler(this.cb_TS_mode_DropDownClosed);
			this.p8.BackColor = Color.NavajoWhite;
			this.p8.Controls.Add(this.bt_Export);
			this.p8.Controls.Add(this.bt_Import);
			this.p8.Controls.Add(this.txDatabaseName);
			this.p8.Controls.Add(this.p2);
			this.p8.Controls.Add(this.label1);
			this.p8.Controls.Add(this.panel1);
			this.p8.Controls.Add(this.btDB);
			this.p8.Controls.Add(this.btOpenDB);
			this.p8.Location = new Point(0, 36);
			this.p8.Name = "p8";
			this.p8.Size = new Size(320, 75);
			this.bt_Export.BorderColor = Color.Transparent;
			this.bt_Export.DisabledForeColor = Color.FromArgb(0, 0, 192);
			this.bt_Export.FocusedBackColor = Color.FromArgb(0, 0, 192);
			this.bt_Export.FocusedBorderColor = Color.NavajoWhite;
			this.bt_Export.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
			this.bt_Export.ImageDefault = (Image)componentResourceManager.GetObject("bt_Export.ImageDefault");
			this.bt_Export.Location = new Point(255, 45);
			this.bt_Export.Name = "bt_Export";
			this.bt_Export.PressedBackColor = Color.Lime;
			this.bt_Export.PressedBorderColor = Color.Lime;
			this.bt_Export.Size = new Size(24, 24);
			this.bt_Export.TabIndex = 153;
			this.bt_Export.Click += new EventHandler(this.bt_Export_Click);
			this.bt_Import.BorderColor = Color.Transparent;
			this.bt_Import.DisabledForeColor = Color.FromArgb(0, 0, 192);
			this.bt_Import.FocusedBackColor = Color.FromArgb(0, 0, 192);
			this.bt_Import.FocusedBorderColor = Color.NavajoWhite;
			this.bt_Import.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
			this.bt_Import.ImageDefault = (Image)componentResourceManager.GetObject("bt_Import.ImageDefault");
			this.bt_Import.Location = new Point(221, 45);
			this.bt_Import.Name = "bt_Import";
			this.bt_Import.PressedBackColor = Color.Lime;
			this.bt_Import.PressedBorderColor = Color.Lime;
			this.bt_Import.Size = new Size(24, 24);
			this.bt_Import.TabIndex = 152;
			this.bt_Import.Click += new EventHandler(this.btImport_Click);
			this.txDatabaseName.BackColor = Color.LightCyan;
			this.txDatabaseName.BorderSize = 2;
			this.txDatabaseName.ButtonTextSpace = 20;
			this.txDatabaseName.Font = new Font("Tahoma", 10f, FontStyle.Bold);
			this.txDatabaseName.Location = new Point(3, 19);
			this.txDatabaseName.MaxLength = 20;
			this.txDatabaseName.Name = "txDatabaseName";
			this.txDatabaseName.RealSelectionLength = 0;
			this.txDatabaseName.RealSelectionStart = 0;
			this.txDatabaseName.Size = new Size(314, 24);
			this.txDatabaseName.TabIndex = 148;
			this.p2.BackColor = Color.Black;
			this.p2.Location = new Point(0, 72);
			this.p2.Name = "p2";
			this.p2.Size = new Size(320, 3);
			this.label1.Font = new Font("Tahoma", 8f, FontStyle.Bold);
			this.label1.Location = new Point(3, 4);
			this.label1.Name = "label1";
			this.label1.Size = new Size(68, 15);
			this.label1.Text = "Database :";
			this.panel1.BackColor = Color.Black;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(320, 3);
			this.btDB.BorderColor = Color.Navy;
			this.btDB.BorderSize = 3;
			this.btDB.DisabledForeColor = Color.FromArgb(0, 0, 192);
			this.btDB.FocusedBackColor = Color.FromArgb(0, 0, 192);
			this.btDB.FocusedBorderColor = Color.NavajoWhite;
			this.btDB.Font = new Font("Arial", 10f, FontStyle.Bold);
			this.btDB.ForeColor = Color.Navy;
			this.btDB.ImageDefault = (Image)componentResourceManager.GetObject("btDB.ImageDefault");
			this.btDB.Location = new Point(290, 45);
			this.btDB.Name = "btDB";
			this.btDB.PressedBackColor = Color.Lime;
			this.btDB.PressedBorderColor = Color.Lime;
			this.btDB.Size = new Size(24, 24);
			this.btDB.TabIndex = 109;
			this.btDB.Click += new EventHandler(this.btDB_Click);
			this.btOpenDB.BorderColor = Color.Transparent;
			this.btOpenDB.DisabledForeColor = Color.FromArgb(0, 0, 192);
			this.btOpenDB.FocusedBackColor = Color.FromArgb(0, 0, 192);
			this.btOpenDB.FocusedBorderColor = Color.NavajoWhite;
			this.btOpenDB.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
			this.btOpenDB.ImageDefault = (Image)componentResourceManager.GetObject("btOpenDB.ImageDefault");
			this.btOpenDB.Location = new Point(5, 45);
			this.btOpenDB.Name = "btOpenDB";
			this.btOpenDB.PressedBackColor = Color.Lime;
			this.btOpenDB.PressedBorderColor = Color.Lime;
			this.btOpenDB.Size = new Size(26, 26);
			this.btOpenDB.TabIndex = 109;
			this.btOpenDB.Click += new EventHandler(this.btOpenDB_Click);
			this.bar.BackColor = Color.FromArgb(192, 192, 192);
			this.bar.BarColor = Color.Blue;
			this.bar.Font = new Font("Tahoma", 14f, FontStyle.Bold);
			this.bar.ForeColor = Color.Black;
			this.bar.Location = new Point(332, 39);
			this.bar.Name = "bar";
			this.bar.ShowText = true;
			this.bar.Size = new Size(319, 69);
			this.bar.Step = 5;
			this.bar.TabIndex = 162;
			this.bar.Text = "0%";
			this.bar.Visible = false;
			this.cbDevice.ArrowBoxWidth = 15;
			this.cbDevice.BackColor = Color.WhiteSmoke;
			this.cbDevice.BorderColor = Color.Navy;
			this.cbDevice.BorderSize = 2;
			this.cbDevice.BorderStyle = Resco.Controls.RescoBorderStyle.Flat;
			this.cbDevice.DefaultFont = new Font("Tahoma", 10f, FontStyle.Bold);
			this.cbDevice.DefaultText = "GG-05,TG-03 ";
			this.cbDevice.Font = new Font("Arial", 10f, FontStyle.Bold);
			this.cbDevice.FontDropDownList = new Font("Tahoma", 10f, FontStyle.Regular);
			this.cbDevice.ForeColor = Color.Navy;
			this.cbDevice.Items.Add("GG-05,TG-03 ");
			this.cbDevice.Items.Add("GG-03,TG-01");
			this.cbDevice.Location = new Point(188, 151);
			this.cbDevice.Name = "cbDevice";
			this.cbDevice.Size = new Size(129, 24);
			this.cbDevice.TabIndex = 158;
			this.cbDevice.DropDownClosed += new EventHandler(this.cbDevice_DropDownClosed);
			this.lbDevice.AutoSize = false;
			this.lbDevice.BorderColor = Color.Navy;
			this.lbDevice.Font = new Font("Arial", 10f, FontStyle.Bold);
			this.lbDevice.ForeColor = Color.Navy;
			this.lbDevice.Location = new Point(7, 151);
			this.lbDevice.Name = "lbDevice";
			this.lbDevice.Size = new Size(90, 24);
			this.lbDevice.Text = "TMD device :";
			this.lbDevice.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
			this.bt_CalibTMD.BackColor = Color.WhiteSmoke;
			this.bt_CalibTMD.BorderColor = Color.Navy;
			this.bt_CalibTMD.BorderSize = 3;
			this.bt_CalibTMD.BorderStyle = Resco.Controls.RescoBorderStyle.Raised;
			this.bt_CalibTMD.FocusedBackColor = Color.Lime;
			this.bt_CalibTMD.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			this.bt_CalibTMD.ForeColor = Color.Navy;
			this.bt_CalibTMD.ImageAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
			this.bt_CalibTMD.Location = new Point(3, 181);
			this.bt_CalibTMD.Name = "bt_CalibTMD";
			this.bt_CalibTMD.PressedBackColor = Color.Lime;
			this.bt_CalibTMD.PressedBorderColor = Color.Navy;
			this.bt_CalibTMD.Size = new Size(314, 29);
			this.bt_CalibTMD.TabIndex = 167;
			this.bt_CalibTMD.Text = "Calibration TMD";
			this.bt_CalibTMD.Click += new EventHandler(this.bt_CalibTMD_Click);
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoScroll = true;
			base.ClientSize = new Size(654, 415);
			this.ControlBox = false;
			base.Controls.Add(this.bt_CalibTMD);
			base.Controls.Add(this.bar);
			base.Controls.Add(this.lbDevice);
			base.Controls.Add(this.lbmeasMode);
			base.Controls.Add(this.cbDevice);
			base.Controls.Add(this.cb_TS_mode);
			base.Controls.Add(this.p8);
			base.Controls.Add(this.lbSettings);
			base.Controls.Add(this.btExitSettings);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MinimizeBox = false;
			base.Name = "SettingsDial";
			this.Text = "Settings";
			((ISupportInitialize)this.lbSettings).EndInit();
			((ISupportInitialize)this.btExitSettings).EndInit();
			((ISupportInitialize)this.lbmeasMode).EndInit();
			this.p8.ResumeLayout(false);
			((ISupportInitialize)this.bt_Export).EndInit();
			((ISupportInitialize)this.bt_Import).EndInit();
			((ISupportInitialize)this.btDB).EndInit();
			((ISupportInitialize)this.btOpenDB).EndInit();
			((ISupportInitialize)this.lbDevice).EndInit();
			((ISupportInitialize)this.bt_CalibTMD).EndInit();
			base.ResumeLayout(false);
		}
	}
}
