/*
 * Sets up the main survey form and handles the station panel, trolley serial frames, the code
 * picking list and the recording of orientation shots. At startup the form connects the total
 * station through SokkiaCom, reads settings, prepares its panels and creates its timers stopped.
 * CreateOCC subscribes port_Received to the serial port, and btExitOCC_Click removes it again;
 * while it is subscribed, each frame is marshalled to the UI thread and parsed by DataGG_05 or
 * DataGG_03, depending on Settings.TMD_device. Both parsers fill MerenaData and the shared grid
 * row, then call KrokTMD, which can start a delayed measurement through TimeOdloz. Station and
 * measurement state is shared through Stanovisko, MerenaData and Settings.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using EasySURV;
using System.Text;
using Timer = System.Threading.Timer;

namespace EasySURV
{
    public partial class MainForm : Form
    {
        ComDll.SYSTEM_POWER_STATUS_EX battery = new ComDll.SYSTEM_POWER_STATUS_EX();

        /// <summary>
        /// Instrument connection used for the status bar, rotation, light, EDM, motor and stream
        /// commands throughout the form.
        /// </summary>
        SokkiaCom _sokkia = new SokkiaCom();

        /// <summary>
        /// Cleared whenever a station is created or chosen from the list.
        /// </summary>
        bool SetOR = true;
        /// <summary>
        /// One four-cell row, reused for every trolley frame and written into row 0 of
        /// Grid_Gauge_Cant.
        /// </summary>
        Resco.Controls.SmartGrid.Row row_Gauge_Cant = new Resco.Controls.SmartGrid.Row(4);

        List<PrumData> OPM = new List<PrumData>();

        public MainForm()
        {
            // The splash dialog runs on a thread-pool thread, so ShowDialog blocks that thread and
            // not the form's construction.
            ThreadPool.QueueUserWorkItem(StartSples);
            Visible = false;
            Application.DoEvents();
            InitializeComponent();
            Application.DoEvents();
            Text = Settings.AppName;
            lbNazevProgramu.Text = Settings.AppName;
            // Connect returns an empty string on failure; otherwise the text after its first
            // character is shown as the device name.
            string st = _sokkia.Connect(Text);
            if (st == "")
            {
                Global.Chyba("Connect FALSE");
                Close();
                return;
            }
            lbDevice.Text = "TS:" + st.Substring(1);
            _sokkia.DataOUT += new DataReceived(_sokkia_DataOUT);
            // Settings must be read before SetPort, which depends on them; if the port cannot be
            // set up, construction stops here.
            Database.ReadSettings();
            if (!SetPort()) return;

            Size = new Size(320, 240);
            // Every panel is placed at the form's own location so that they overlay one another
            // and BringToFront selects the visible one.
            panel_Mereni.Location = Location;
            panel_View.Location = Location;
            panel_CheckDir.Location = Location;
            panel_OCC.Location = Location;
            panel_Menu.Location = Location;

            _sokkia.Set_StatusBar(3);

            panel_Menu.BringToFront();
            // All timers are created stopped (due time Infinite); TimeWatch gets a 1000 ms period
            // for when it is started.
            TimeWatch = new Timer(Watch_exe, null, Timeout.Infinite, 1000);
            TimeOdloz = new Timer(OdlozMereniExe, null, Timeout.Infinite, Timeout.Infinite);
            TimeOutData = new Timer(FrontaOutCom_Exe, null, Timeout.Infinite, Timeout.Infinite);
            TimeStartLock = new Timer(StartLock, null, Timeout.Infinite, Timeout.Infinite);
            GetPrism();
            // Messages must be loaded before SetLang, which reads them by index.
            Lang.ReadMessagesFromDB();
            SetLang();
            // Calibration values for the device of type 1 are only needed by DataGG_03, so they
            // are read only for that device.
            if (Settings.TMD_device == 1)
            {
                ReadSetGG03();
            }
        }

        /// <summary>
        /// Reads three numbers, one per line and in this order: TR_rozchod, TR and INCL, which
        /// DataGG_03 uses for gauge and cant; if the file is missing nothing changes, and a read or
        /// parse error is only reported.
        /// </summary>
        private void ReadSetGG03()
        {
            try
            {
                if (File.Exists(Settings.GG03File))
                using (StreamReader pfile = new StreamReader(Settings.GG03File))
                {
                    Settings.GG03.TR_rozchod = double.Parse(pfile.ReadLine());
                    Settings.GG03.TR = double.Parse(pfile.ReadLine());
                    Settings.GG03.INCL = double.Parse(pfile.ReadLine());
                    pfile.Close();
                    Application.DoEvents();
                }
            }
            catch(Exception ex)
            {
                Global.Chyba("ReadSetGG03 : " + ex.Message);
            }
        }

        /// <summary>
        /// Loads the captions from Lang.Messages by fixed index; the prism constant labels on the
        /// BS and TOPO tabs share message 54.
        /// </summary>
        private void SetLang()
        {
            lb_OCC_ID.Text = Lang.Messages[40];
            lb_OCC_Height.Text = Lang.Messages[41];
            bt_CreateOCC.Text = Lang.Messages[42];
            bt_MeasTDM.Text = Lang.Messages[43];
            lbCheckDIR.Text = Lang.Messages[44];
            btSetCheckDIR.Text = Lang.Messages[45];
            btRotateCheckDir.Text = Lang.Messages[46];
            btExitCheckDIR.Text = Lang.Messages[47];
            btRotateBack.Text = Lang.Messages[48];
            lb_BS_ID.Text = Lang.Messages[49];
            lb_BS_Height.Text = Lang.Messages[50];
            lb_BS_Code.Text = Lang.Messages[51];
            lb_BS_mode.Text = Lang.Messages[52];
            lb_BS_NumMeas.Text = Lang.Messages[53];
            lb_BS_PrismConstant.Text = Lang.Messages[54];
            lb_TMD_ID.Text = Lang.Messages[56];
            lb_TMD_code.Text = Lang.Messages[55];
            lb_TR_track.Text = Lang.Messages[57];
            odo.HeaderText = Lang.Messages[58];
            gauge.HeaderText = Lang.Messages[59];
            cant.HeaderText = Lang.Messages[60];
            ST.HeaderText = Lang.Messages[61];
            shift.HeaderText = Lang.Messages[62];
            lift.HeaderText = Lang.Messages[63];
            Lbelt.HeaderText = Lang.Messages[64];
            Pbelt.HeaderText = Lang.Messages[65];
            
            lb_TOPO_ID.Text = Lang.Messages[66];
            lb_TOPO_height.Text = Lang.Messages[67];
            lb_TOPO_Code.Text = Lang.Messages[68];
            lb_TOPO_PrismConstant.Text = Lang.Messages[54];

            tabBS.Text = Lang.Messages[69];
            tabTMD.Text = Lang.Messages[70];
            tabTOPO.Text = Lang.Messages[71];
        }

        private void StartSples(object stateInfo)
        {
            Sples splash = new Sples();
            splash.ShowDialog();
            splash.Update();
        }

        private void btNastaveni_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SettingsDial sd = new SettingsDial();
            sd.ShowDialog();
            sd.Dispose();
        }

        /// <summary>
        /// A job database must be open before a station can be set up.
        /// </summary>
        private void btSetOCC_Click(object sender, EventArgs e)
        {
            if (Settings.DB_Name == "")
            {
                Global.Chyba(Lang.Messages[17]);
                return;
            }
            CreateOCC();
            panel_Menu.Visible = false;
        }

        private void btEnd_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Asks for confirmation; answering No cancels the close, and any other answer disconnects
        /// the instrument before the form closes.
        /// </summary>
        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            {
                DialogResult result = MessageBox.Show(Lang.Messages[108], Settings.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (result == DialogResult.No)
                {
                    e.Cancel = true;                
                    return;
                }
            }
            _sokkia.Disconnect();

            Application.DoEvents();
        }

        private void CreateOCC()
        {
            // Subscribed on each entry to the station panel and removed in btExitOCC_Click; it is
            // taken off first, as coming back from the measuring panel enters again without exiting.
            Settings.port.DataReceive -= new SerialDataReceived(port_Received);
            Settings.port.DataReceive += new SerialDataReceived(port_Received);

            panel_OCC.Visible = true;
            panel_OCC.BringToFront();
            tx_JobFile2.Text = "Job file:  " + Settings.DB_Name;

            // In TS_mode 1 the ATR, auto-step, trolley switch and LED controls are hidden, and a
            // fresh outgoing queue is drained by FrontaOutCom_Exe every 200 ms until
            // btExitOCC_Click stops it.
            if (Settings.TS_mode == 1)
            {
                chMeasAS.Visible = false;
                chMeasATR.Visible = false;
                bt_TDM_ON.Visible = false;
                lb_LED.Visible = false;
                
                OutDataTS.FrontaOutCom = null;
                OutDataTS.FrontaOutCom = new Queue();
                TimeOutData.Change(0, 200);

                lb_OCC.Text = Lang.Messages[30];
            }
            else
            {
                chMeasAS.Visible = true;
                chMeasATR.Visible = true;
                bt_TDM_ON.Visible = true;
                lb_LED.Visible = true;

                // Modes 0 and 2 show those controls and differ only in the caption, message 32 for
                // mode 0 and message 31 otherwise.
                if (Settings.TS_mode == 0)
                    lb_OCC.Text = Lang.Messages[32];
                else
                    lb_OCC.Text = Lang.Messages[31];
            }
        }

        private void tx_OCC_ID_DoubleClick(object sender, EventArgs e)
        {
            tx_OCC_ID.Text = Klavesnice.Show(tx_OCC_ID.Text);
        }

        /// <summary>
        /// A station must be created or chosen first, since measurements are stored under
        /// Stanovisko.cb.
        /// </summary>
        private void btMeasTDM_Click(object sender, EventArgs e)
        {
            if (Stanovisko.cb == "")
            {
                Global.Chyba(Lang.Messages[5]);
                return;
            }
            panel_OCC.Visible = false;
            CreatePanelMereni();
        }

        /// <summary>
        /// Validates the job and the ID, refuses a station ID that is already stored with typ 'ST',
        /// writes the station row and opens the measuring panel.
        /// </summary>
        private void btCreateOCC_Click(object sender, EventArgs e)
        {
            try
            {
                if (Settings.DB_Name == "")
                {
                    Global.Chyba(Lang.Messages[1]);
                    return;
                }
                if (tx_OCC_ID.Text == "")
                {
                    Global.Chyba(Lang.Messages[2]);
                    return;
                }
                // Single quotes are doubled because the ID is placed inside SQL string literals.
                string occ_id = tx_OCC_ID.Text.Replace("'", "''");
                if (Database.NajdiHodnotu("SELECT occ FROM 'DATA' WHERE occ='" + occ_id + "' AND typ='ST'") != "")
                {
                    Global.Chyba(Lang.Messages[3]);
                    return;
                }
                
                Stanovisko.cb = tx_OCC_ID.Text;
                Stanovisko.h = (double)num_OccHeight.Value;
                // A new station has no orientation yet.
                Stanovisko.ori_posun = double.NaN;
                // A non-empty result means the ID matches a fixed point; the row is then stored
                // with occ_typ 1 and the coordinates Stanovisko holds after NajdiFix.
                string bod = Database.NajdiFix(tx_OCC_ID.Text);
                if (bod != "")
                {
                    Database.CreateCommand("INSERT INTO 'DATA'(id,occ,time,date,h,typ,occ_typ,xp,yp,zp)VALUES('" + occ_id + "','" + occ_id + "','" + DateTime.Now.ToString("HH:mm:ss") + "','" + DateTime.Now.ToString("dd.MM.yyyy") + "'," + num_OccHeight.Value.ToString("0.000", CultureInfo.InvariantCulture) + ",'ST',1," + Stanovisko.X.ToString(CultureInfo.InvariantCulture) + "," + Stanovisko.Y.ToString(CultureInfo.InvariantCulture) + "," + Stanovisko.Z.ToString(CultureInfo.InvariantCulture) + ")");
                }
                else
                {
                    Database.CreateCommand("INSERT INTO 'DATA'(id,occ,time,date,h,typ,occ_typ)VALUES('" + occ_id + "','" + occ_id + "','" + DateTime.Now.ToString("HH:mm:ss") + "','" + DateTime.Now.ToString("dd.MM.yyyy") + "'," + num_OccHeight.Value.ToString("0.000", CultureInfo.InvariantCulture) + ",'ST',0)");
                    Stanovisko.typ = 0;
                    // A free station has no coordinates; those of an earlier fixed one must not stay.
                    Stanovisko.X = Stanovisko.Y = Stanovisko.Z = double.NaN;
                }
                
                // The command built in either branch is executed only here, after which the
                // database connection is closed.
                Database.Command.ExecuteNonQuery();
                Database.DB.Close();
                
                panel_OCC.Visible = false;
                // The orientation flag and the checking direction are reset, so measurement on the
                // new station starts without a check direction.
                SetOR = false;

                Settings.CheckHZ = double.NaN;
                CreatePanelMereni();
            }
            catch (SQLiteException se)
            {
                // A constraint violation on insert is reported with the same duplicate-station
                // message as the lookup above.
                if (se.ResultCode == SQLiteErrorCode.Constraint)
                {
                    Global.Chyba(Lang.Messages[3]);
                }
                else
                {
                    Global.Chyba("SQLite error : " + se.Message);
                }
            }
            catch (Exception ex)
            {
                Global.Chyba(ex.Message);
            }
        }

        /// <summary>
        /// Opens the station table view; on OK the dialog has filled Stanovisko, and its ID and
        /// height are copied into the panel.
        /// </summary>
        private void bt_id_occ_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Database.wiewDB.SetWiewTable(1);
            Database.wiewDB.ShowDialog();
            if (Database.wiewDB.DialogResult == DialogResult.OK)
            {
                tx_OCC_ID.Text = Stanovisko.cb;
                // A station stored without a height has it NaN and shows 0.
                num_OccHeight.Value = double.IsNaN(Stanovisko.h) ? 0 : (decimal)Stanovisko.h;

                Settings.CheckHZ = double.NaN;
                SetOR = false;
                bt_MeasTDM.Focus();
            }
            else
            {
                // On cancel the station is cleared, so btMeasTDM_Click will refuse to continue.
                Stanovisko.cb = "";
                tx_OCC_ID.Text = Stanovisko.cb;
            }
            Database.wiewDB.Hide();
        }

        private void btExitOCC_Click(object sender, EventArgs e)
        {
            // The outgoing queue timer only runs in TS_mode 1, where CreateOCC started it; it is
            // stopped and any unsent items are dropped.
            if (Settings.TS_mode == 1)
            {
                TimeOutData.Change(Timeout.Infinite, Timeout.Infinite);
                OutDataTS.FrontaOutCom.Clear();
            }

            panel_OCC.Visible = false;
            panel_Menu.Visible = true;
            panel_Menu.BringToFront();

            Settings.port.DataReceive -= new SerialDataReceived(port_Received);
        }

        /// <summary>
        /// Invoke runs the parser on the UI thread and waits for it, since the parsers write to
        /// controls; the device type selects the frame format.
        /// </summary>
        void port_Received(char[] data, int length)
        {
            if (Settings.TMD_device == 0)
            {
                Invoke(new DelegatPort(DataGG_05), new object[] { data });
            }
            else
            {
                Invoke(new DelegatPort(DataGG_03), new object[] { data });
            }
        }

        /// <summary>
        /// Parses a semicolon-separated text frame: field 1 is the frame type, "A" for trolley
        /// values and "L" for remote commands; any exception, such as too few fields or a bad
        /// number, drops the frame silently.
        /// </summary>
        void DataGG_05(char[] data)
        {
            try
            {
                // Check by XOR over every character except the last three; a frame is accepted
                // only when those characters XOR to 0, otherwise the critical sound plays and it
                // is dropped.
                int crc = 0;
                for (int i = 0; i < data.Length - 3; i++)
                {
                    crc ^= data[i];
                }
                if (crc != 0)
                {
                    ComDll.PlaySound("\\Windows\\critical", IntPtr.Zero, 1);
                    return;
                }
                string vstup = new string(data);
                string[] paket;
                paket = vstup.Split(';');
                switch (paket[1])
                {
                    case "A"://automoaticky merit
                        {                            
                            // Fields 2 to 5 are odometer, gauge, cant and voltage, all parsed with
                            // the invariant culture.
                            if (Settings.IgnoreTMD) return;
                            MerenaData.IRC = double.Parse(paket[2], CultureInfo.InvariantCulture);
                            MerenaData.GAUGE = double.Parse(paket[3], CultureInfo.InvariantCulture);
                            MerenaData.CANT = double.Parse(paket[4], CultureInfo.InvariantCulture);
                            if (MerenaData.VOLT != double.Parse(paket[5], CultureInfo.InvariantCulture))
                            {
                                // The battery percentage is recomputed only when the voltage
                                // changes: 6.4 to 8.0 maps linearly to 0 to 100; for example 7.2
                                // gives 0.8 / 0.016 = 50, below 6.4 gives 0 and above 8.0 gives
                                // 100.
                                nap = double.Parse(paket[5], CultureInfo.InvariantCulture) - 6.4;
                                if (nap < 0)
                                    nap = 0;
                                else if (nap > 1.6)
                                    nap = 100;
                                else
                                    nap = nap / 0.016;
                            }

                            MerenaData.VOLT = double.Parse(paket[5], CultureInfo.InvariantCulture);                            

                            // Grid columns follow the frame: odometer, gauge, cant.
                            row_Gauge_Cant[0] = paket[2];
                            row_Gauge_Cant[1] = paket[3];
                            row_Gauge_Cant[2] = paket[4];
                            // The fourth column shows the battery percentage with no decimals.
                            row_Gauge_Cant[3] = nap.ToString("0");
                            Grid_Gauge_Cant.Rows[0] = row_Gauge_Cant;
                            
                            // The LED toggles between yellow and black on each accepted frame, so
                            // a steady colour means no frames are arriving.
                            if (lb_LED.BackColor == Color.Black)
                                lb_LED.BackColor = Color.Yellow;
                            else
                                lb_LED.BackColor = Color.Black;

                            KrokTMD();

                            break;
                        }
                    case "L"://dalkovy ovladac
                    {
                        // Remote commands are ignored entirely in TS_mode 0.
                        if (Settings.TS_mode == 0)
                            return;

                        // Commands arriving while the measuring tab is not active are answered
                        // with an error message instead of being executed; OK only acknowledges
                        // the last record, so it still lets the next one go out.
                        if (!tabMereni && paket[2] != "OK")
                        {
                            OutData("ERR", Lang.Messages[34]);
                            return;
                        }
                        
                        switch (paket[2])
                        {
                            // Command 5 measures: in TS_mode 2 unless trolley data is ignored, and
                            // in TS_mode 1 after switching to tab 1.
                            case "5":
                                if (Settings.TS_mode == 2)
                                {
                                    if (Settings.IgnoreTMD == false)
                                    {
                                        bt_Meas_Click(this, EventArgs.Empty);                                        
                                    }
                                }
                                if (Settings.TS_mode == 1)
                                {
                                    if (tabMeas.SelectedIndex != 1) tabMeas.SelectedIndex = 1;

                                    bt_Meas_Click(this, EventArgs.Empty);                                    
                                }
                                break;
                            // Command 2 measures on tab 0, only in TS_mode 1.
                            case "2":
                                if (Settings.TS_mode == 1)
                                {
                                    if (tabMeas.SelectedIndex!=0)
                                        tabMeas.SelectedIndex = 0;

                                    bt_Meas_Click(this, EventArgs.Empty);
                                }
                                break;

                            // Rotation, light, EDM and aim commands each show a message on the
                            // remote side through OutData before acting on the instrument.
                            case "RL":
                                OutData("MSG", "ROTATE LEFT...");                                
                                _sokkia.RotateLEFT();
                                break;
                            case "RR":
                                OutData("MSG", "ROTATE RIGHT...");
                                _sokkia.RotateRIGHT();
                                break;
                            case "RU":
                                OutData("MSG", "ROTATE UP...");
                                _sokkia.RotateUP();
                                break;
                            case "RD":
                                OutData("MSG", "ROTATE DOWN...");
                                _sokkia.RotateDOWN();
                                break;
                            case "RS":
                                OutData("MSG", "");
                                _sokkia.StopRotate();
                                break;
                            case "LON":
                                OutData("MSG", "LIGHT ON...");
                                _sokkia.LedON();
                                break;
                            case "LOFF":
                                OutData("MSG", "LIGHT OFF...");
                                _sokkia.LedOFF();
                                break;
                            case "EDM_P":
                                // Each EDM change stops the measuring stream, sets the EDM mode
                                // (0, 1 or 2 as labelled), takes an angle reading, clears the
                                // message and restarts the prism stream.
                                OutData("MSG", "EDM SET PRISM");
                                _sokkia.StopMeasStream();
                                _sokkia.Set_EDM(0);
                                _sokkia.MeasAngle();                                
                                OutData("MSG", "");
                                _sokkia.GetPrismStream();
                                break;
                            case "EDM_S":
                                OutData("MSG", "EDM SET SHEET");
                                _sokkia.StopMeasStream();
                                _sokkia.Set_EDM(1);
                                _sokkia.MeasAngle();
                                OutData("MSG", "");
                                _sokkia.GetPrismStream();
                                break;
                            case "EDM_N":
                                OutData("MSG", "EDM SET NON PRISM");
                                _sokkia.StopMeasStream();
                                _sokkia.Set_EDM(2);
                                _sokkia.MeasAngle();
                                OutData("MSG", "");
                                _sokkia.GetPrismStream();
                                break;

                            // Aim changes follow the same order but do not restart the prism
                            // stream; the two Set_Motor arguments are 0,0 for none, 1,0 for search
                            // and 1,1 for track.
                            case "AIM_N":
                                OutData("MSG", "AIM SET NONE");
                                _sokkia.StopMeasStream();
                                _sokkia.Set_Motor(0, 0);
                                _sokkia.MeasAngle();
                                OutData("MSG", "");
                                break;
                            case "AIM_S":
                                OutData("MSG", "AIM SET SEARCH");
                                _sokkia.StopMeasStream();
                                _sokkia.Set_Motor(1, 0);
                                _sokkia.MeasAngle();
                                OutData("MSG", "");
                                break;
                            case "AIM_T":
                                OutData("MSG", "AIM SET TRACK");
                                _sokkia.StopMeasStream();
                                _sokkia.Set_Motor(1, 1);
                                _sokkia.MeasAngle();
                                OutData("MSG", "");
                                break;
                            case "3":
                                Stop();
                                break;
                            // Command 0 is answered with "TS OK" and, like OK, sets TMD_OK.
                            case "0":
                                OutData("MSG", "TS OK");
                                TMD_OK = true;
                                break;
                            case "OK":
                                TMD_OK = true;
                                break;
                        }

                        break;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Auto step and ATR: the trolley's odometer change since irc_last, checked against the step
        /// after each frame of either trolley type.
        /// </summary>
        void KrokTMD()
        {
            // Distance travelled is |IRC - irc_last| * 1000; for example 12.3456 against 12.3406
            // gives 5.000, which triggers when KrokMereni is 5 or less.
            if (MerAutoStep)
            {
                double kr = Math.Abs(MerenaData.IRC - irc_last) * 1000;
                lb_TMD_Irc.Text = kr.ToString("0.000");
                // MerStart makes the trigger fire once per step: three beeps, then a measurement
                // delayed by ProdlevaMereni seconds converted to ms.
                if (!MerStart && kr >= Settings.TMD.KrokMereni)
                {
                    MerStart = true;
                    lb_TMD_Irc.Text = "STOP !!!";
                    Pip3();
                    OdlozMereni(Settings.TMD.ProdlevaMereni * 1000);
                }
            }
            // In ATR mode the step only sets MerStart, with no beep or delayed measurement.
            if (MerATR)
            {
                double kr = Math.Abs(MerenaData.IRC - irc_last) * 1000;
                lb_TMD_Irc.Text = kr.ToString("0.000");
                if (kr >= Settings.TMD.KrokMereni)
                {
                    MerStart = true;
                }
            }
        }

        /// <summary>
        /// Parses a frame read by fixed character positions, with no field separators; an
        /// exception, such as a frame too short for the indices used, drops the frame silently.
        /// </summary>
        void DataGG_03(char[] data)
        {
            try
            {
                // Gauge raw value from characters 11 and 12, high byte first; gauge = TR_rozchod +
                // (TR - raw) * TR_zisk * 0.001, so with TR 500, raw 480 and TR_zisk 1 it is
                // TR_rozchod + 0.02.
                double hodn = data[11] * 256 + data[12];
                
                hodn = Settings.GG03.TR_rozchod + Settings.GG03.TR * Settings.GG03.TR_zisk * 0.001 - hodn * Settings.GG03.TR_zisk * 0.001; 
                MerenaData.GAUGE = hodn;

                StringBuilder str = new StringBuilder();
                // Cant is read as text from characters 26 to 32.
                for (int i = 26; i <= 32; i++)
                {
                    str.Append(data[i]);
                }

                double CANT;
                // A sign or ~ in the last cant character marks an invalid reading, carried as
                // 9999.9999 and stored as -9999.
                if (data[32] == '-' || data[32] == '+'|| data[32] == '~')
                {
                    CANT = 9999.9999;
                }
                else
                {
                    CANT = double.Parse(str.ToString(), CultureInfo.InvariantCulture);
                }
                
                if (CANT != 9999.9999)
                {
                    // Adds a correction of 0.0005 per whole fifth of a unit above -10, minus 0.025.
                    int p = (int)((CANT + 10) * 5);
                    // For a reading of 2.0, p is (int)(12 * 5) = 60, so 0.03 - 0.025 = 0.005 is
                    // added, giving 2.005.
                    CANT = 0.0005 * p - 0.025 + CANT;
                    // The corrected angle minus INCL is taken in degrees (0.017453293 converts to
                    // radians), and its sine is scaled by -1.5; 1 degree gives about -0.0262.
                    MerenaData.CANT = Math.Sin((CANT - Settings.GG03.INCL) * 0.017453293) * -1 * 1.5;
                }
                else
                {
                    MerenaData.CANT = -9999;
                }

                // Battery from characters 41 and 42, high byte first, times 0.004 volts; for raw
                // 3000 that is 12.0 V and 100 - 0.6 / 0.041, about 85 percent.
                MerenaData.VOLT = data[41] * 256 + data[42];
                MerenaData.VOLT *= 0.004;
                MerenaData.VOLT = 100 - (12.6 - MerenaData.VOLT) / 0.041;
                str.Length = 0;
                // Odometer text from characters 15 to 23, scaled by GG03.IRC; it is negated unless
                // character 14 is '2'.
                for (int i = 15; i < 24; i++)
                {
                    str.Append(data[i]);
                }
                MerenaData.IRC = double.Parse(str.ToString()) * Settings.GG03.IRC;
                if (data[14] != '2')
                    MerenaData.IRC = -MerenaData.IRC;

                  row_Gauge_Cant[0] = MerenaData.IRC.ToString("0.000000");
                    row_Gauge_Cant[1] = MerenaData.GAUGE.ToString("0.0000");
                    row_Gauge_Cant[2] = MerenaData.CANT.ToString("0.0000");
                    row_Gauge_Cant[3] = MerenaData.VOLT.ToString("0");
                    Grid_Gauge_Cant.Rows[0] = row_Gauge_Cant;
                    if (lb_LED.BackColor == Color.Black)
                        lb_LED.BackColor = Color.Yellow;
                    else
                        lb_LED.BackColor = Color.Black;
                    KrokTMD();
            }
            catch
            { }
        }

        /// <summary>
        /// Arms TimeOdloz with the delay as both due time and period; OdlozMereniExe disarms it on
        /// the first tick, so it fires once.
        /// </summary>
        void OdlozMereni(int delay)
        {
            TimeOdloz.Change(delay, delay);
        }

        void OdlozMereniExe(object sender)
        {
            TimeOdloz.Change(Timeout.Infinite, Timeout.Infinite);
            // The distance measurement must run on the UI thread, so it is invoked rather than
            // called from the timer thread.
            Invoke(new Delegat(MeasSD_Stream), new object[] { });
        }

        //Wiev codes
        void CreateViewListCode(string filename, string prompt)
        {
            // Each line of the file fills one cell, four per grid row; 10 lines give three rows,
            // the last with two cells; a missing file opens an empty list.
            if (File.Exists(filename))
            {
                StreamReader pFile = new StreamReader(filename);

                Resco.Controls.SmartGrid.Row row = new Resco.Controls.SmartGrid.Row(4);
                row.Height = 20;

                string pLine = "";
                int x = 0;
                while ((pLine = pFile.ReadLine()) != null)
                {
                    x++;
                    row[x - 1] = pLine;
                    if (x == 4)
                    {
                        x = 0;
                        GridView.Rows.Add(row);
                        row = new Resco.Controls.SmartGrid.Row(4);
                        row.Height = 20;
                    }
                }
                if (x != 0) GridView.Rows.Add(row);
                
                pFile.Close();
                Application.DoEvents();
            }
            _sokkia.StopMeasStream();
            _sokkia.Set_StatusBar(3);
            panel_View.Visible = true;
            panel_View.BringToFront();
            // Handlers are added on every opening and removed in ExitViewListCode, so each opening
            // must end there, or the handlers are attached more than once.
            bt_OkViewCode.Click += new EventHandler(bt_OkViewCode_Click);
            bt_ExitViewCodes.Click += new EventHandler(bt_ExitViewCodes_Click);
            GridView.CellClick += new Resco.Controls.SmartGrid.CellClickHandler(GridView_CellClick);
            lb_Wiew_Header.Text = prompt;
        }

        void GridView_CellClick(object sender, Resco.Controls.SmartGrid.CellEventArgs e)
        {
            bt_OkViewCode_Click(this, new EventArgs());
        }
        
        /// <summary>
        /// Does nothing without rows, an active row or a non-empty cell; otherwise it writes the
        /// cell into BackObject, the control that opened the list.
        /// </summary>
        void bt_OkViewCode_Click(object sender, EventArgs e)
        {
            if (GridView.Rows.Count == 0 || GridView.ActiveRowIndex < 0 || GridView.Cells[GridView.ActiveRowIndex, GridView.ActiveColumnIndex].Text == "")
                return;

            if(BackObject.GetType().Name== "TouchTextBox")
            {
                Resco.Controls.CommonControls.TouchTextBox txb = (Resco.Controls.CommonControls.TouchTextBox)BackObject;
                txb.Text = GridView.Cells[GridView.ActiveRowIndex, GridView.ActiveColumnIndex].Text;
            }
            else
            {
                // Any control that is not a TouchTextBox is treated as a NumericUpDown, and the
                // cell text is parsed with the invariant culture.
                Resco.Controls.NumericUpDown.NumericUpDown nub = (Resco.Controls.NumericUpDown.NumericUpDown)BackObject;
                nub.Value = decimal.Parse(GridView.Cells[GridView.ActiveRowIndex, GridView.ActiveColumnIndex].Text, CultureInfo.InvariantCulture);

            }
                BackObject = null;
                ExitViewListCode();
        }

        /// <summary>
        /// Detaches the handlers, clears the grid and brings the instrument back to status bar 0
        /// and angle measurement.
        /// </summary>
        void ExitViewListCode()
        {
            bt_OkViewCode.Click -= new EventHandler(bt_OkViewCode_Click);
            bt_ExitViewCodes.Click -= new EventHandler(bt_ExitViewCodes_Click);
            GridView.CellClick -= new Resco.Controls.SmartGrid.CellClickHandler(GridView_CellClick);
            panel_View.Visible = false;
            GridView.Rows.Clear();
            _sokkia.Set_StatusBar(0);
            _sokkia.MeasAngle();
        }

        void bt_ExitViewCodes_Click(object sender, EventArgs e)
        {
            ExitViewListCode();
        }
        //Wiev codes konec

        void Pip()
        {
            // Device type 0 takes one text command; type 1 takes POV3 with TimeGG03 polling paused
            // around it and resumed at 500 ms due time and 300 ms period.
            if (Settings.TMD_device == 0)
            {
                Settings.port.Write("$;J;n;\r\n");
            }
            else
            {
                if (TimeGG03 != null) TimeGG03.Change(Timeout.Infinite, Timeout.Infinite);
                Thread.Sleep(500);
                Settings.port.Write("POV3");
                if (TimeGG03 != null) TimeGG03.Change(500, 300);
            }
        }
        /// <summary>
        /// Three beeps; for device type 1 the Sleep calls block the calling thread for about two
        /// seconds, which for KrokTMD is the UI thread reached through Invoke.
        /// </summary>
        void Pip3()
        {
            if (Settings.TMD_device == 0)
            {
                Settings.port.Write("$;I;m;\r\n");
            }
            else
            {
                if (TimeGG03 != null) TimeGG03.Change(Timeout.Infinite, Timeout.Infinite);
                Thread.Sleep(500);
                Settings.port.Write("POV3");
                Thread.Sleep(500);
                Settings.port.Write("POV3");
                Thread.Sleep(500);
                Settings.port.Write("POV3");
                if (TimeGG03 != null) TimeGG03.Change(500, 300);
            }
        }
        void StartTMD()
        {
            Settings.port.Write("$;B;f;\r\n");
        }
        void StopTMD()
        {
            Settings.port.Write("$;c;G;\r\n");
        }
        /// <summary>
        /// Increment 0 clears the point ID, 2 advances it through Global.PIncl by IncrementHodnota,
        /// and 1 leaves it, as WriteDatabase then uses the time as ID; Code 0 clears the code.
        /// </summary>
        void IncrementBS()
        {
            if (Settings.BS.Increment == 0)
                tx_BS_ID.Text = "";
            else if (Settings.BS.Increment == 2)
                tx_BS_ID.Text = Global.PIncl(tx_BS_ID.Text, Settings.BS.IncrementHodnota);

            if (Settings.BS.Code == 0)
                tx_BS_code.Text = "";
        }
        void IncrementTMD()
        {
            if (Settings.TMD.Increment == 0)
                tx_TMD_ID.Text = ""; 
            else if (Settings.TMD.Increment == 2)
                tx_TMD_ID.Text = Global.PIncl(tx_TMD_ID.Text, Settings.TMD.IncrementHodnota);
            
            if (Settings.TMD.Code == 0)
                tx_TMD_Code.Text = "";
        }
        void IncrementTOPO()
        {
            if (Settings.TOPO.Increment == 0)
                tx_TOPO_ID.Text = "";
            else if (Settings.TOPO.Increment == 2)
                tx_TOPO_ID.Text = Global.PIncl(tx_TOPO_ID.Text, Settings.TOPO.IncrementHodnota);

            if (Settings.TOPO.Code == 0)
                tx_TOPO_Code.Text = "";
        }
        
        /// <summary>
        /// Stores one orientation shot ('OR') under the current station, forwards it to the remote
        /// side and optionally beeps; angles and distance are written with four decimals and the
        /// height with three.
        /// </summary>
        void WriteDatabase(double _hz, double _va, double _sd,bool pip,bool occ_end)
        {
            txMeasPromt.Text = Lang.Messages[33];
            
            string bod_id = tx_BS_ID.Text;
            
            string time, hz, va, sd, h, pc, sql,code,SCmd;
            time = DateTime.Now.ToString("HH:mm:ss");
            // With Increment 1 the point ID is the current time, HH:mm:ss.
            if (Settings.BS.Increment == 1) bod_id = time;
                    
            hz = _hz.ToString("0.0000", CultureInfo.InvariantCulture);
            va = _va.ToString("0.0000", CultureInfo.InvariantCulture);
            sd = _sd.ToString("0.0000", CultureInfo.InvariantCulture);
            h = num_BS_height.Value.ToString("0.000", CultureInfo.InvariantCulture);

            sql = "INSERT INTO 'DATA'(time,date,occ,id,typ,h,hz,va,sd,pc,code)";
            // The date is day first, dd.MM.yyyy, as in station rows.
            sql += "VALUES('" + time + "','" + DateTime.Now.ToString("dd.MM.yyyy") + "','" + Stanovisko.cb.Replace("'", "''") + "','";
            sql += bod_id.Replace("'", "''") + "','OR'," + h + "," + hz + "," + va + "," + sd + "," + Settings.AktualPrismConstant.ToString() + ",'" + tx_BS_code.Text.Replace("'", "''") + "')";
            Database.CommandExecute(sql);
        
            // TS_mode 2 sends the whole record in one frame through WriteCRC; an empty code would
            // leave two adjacent spaces in the space-separated record, so # is sent in its place.
            if (Settings.TS_mode == 2)
            {
                code = tx_BS_code.Text;
                if (code == "") code = "#";

                SCmd = "$;S;OCC;" + Stanovisko.cb + ";" + Stanovisko.h.ToString("0.000") + ";OR " + bod_id + " " + sd + " " + h + " " + hz + " " + va + " " + code + " " + Settings.AktualPrismConstant.ToString() + ";";
                Settings.port.WriteCRC(SCmd);
            }
            else
            {
                // Other modes send through OutData; OCC_END marks the last shot of the station and
                // is followed after 200 ms by a message that clears the remote display.
                if (occ_end)
                    SCmd = "OCC_END";
                else
                    SCmd = "OCC";

                OutData(SCmd, "", bod_id, hz, va, sd, h, tx_BS_code.Text);
                if (occ_end)
                {
                    Wait.Start(200);
                    OutData("MSG", "");
                }
            }            
            // The distance is reset so the next shot cannot reuse this one.
            MerenaData.SD = 0;

            // The beep is only sent in TS_mode 0, after a 200 ms wait.
            if (pip)
            if (Settings.TS_mode == 0)
            {
                Wait.Start(200);
                Pip();
            }
        }

        
    }
}
