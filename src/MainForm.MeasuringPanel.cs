/*
 * Runs the measuring panel of the main form, whose three tabs (0 points, 1 TMD, 2 TOPO) share one
 * Meas button. Its click starts systemThread, which hands the work back to the UI thread, and
 * btMeasTSExe then picks the routine for the tab. Each store writes one row into the DATA table
 * through SQL built as a string, with text passed through SqlText. Settings.TS_mode then decides
 * the rest: 0 only stores, 1 queues a "$;K;" frame in OutDataTS.FrontaOutCom, which
 * FrontaOutCom_Exe sends one at a time, and 2 writes a "$;S;" string straight to the port.
 * MeasDist marks that the instrument was left measuring distance; bt_Meas_Click, tab changes,
 * bt_Rec_Click and ExitPanelMereni call _sokkia.MeasAngle and clear it.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Timers;
using System.Data.SQLite;
using System.Globalization;

using System.Threading;
using System.IO.Ports;

using Resco.Controls.AdvancedComboBox;
using Resco.Controls.CommonControls;
using Resco.Controls.OutlookControls;

namespace EasySURV
{
    public partial class MainForm : Form
    {
        #region ===Zapis TMD, TOPO a OutData===

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal: a'b becomes
        /// a''b. Null is returned unchanged, and C# string concatenation turns null into an empty
        /// string, so the column then receives ''.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null) return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Stores one TMD measurement and then passes it on as Settings.TS_mode decides. The angles
        /// and distance come from the caller, while cant, gauge and odometer are read from
        /// MerenaData at this moment. When Settings.TMD.Increment is 1, the ID is the current clock
        /// time, the same kind of value Watch puts into tx_TMD_ID.
        /// </summary>
        private void WriteDatabaseTMD(double _hz, double _va, double _sd, Boolean pip)
        {
            txMeasPromt.Text = Lang.Messages[33];
            string IDcislo = tx_TMD_ID.Text;
            string Time, HzDec, VaDec, SdDec, Height, Code,track;
            Time = DateTime.Now.ToString("HH:mm:ss");
            if (Settings.TMD.Increment == 1) IDcislo = Time;
            // The numbers placed in the SQL use InvariantCulture, so their decimal mark is a dot
            // and cannot clash with the commas between VALUES. For example, 123.45678 becomes
            // 123.4568.
            HzDec = _hz.ToString("0.0000", CultureInfo.InvariantCulture);
            VaDec = _va.ToString("0.0000", CultureInfo.InvariantCulture);
            SdDec = _sd.ToString("0.0000", CultureInfo.InvariantCulture);
            // Height goes only into the port strings below, not into the SQL row.
            Height = Settings.TMD.Height.ToString("0.000");

            // Stores one TMD row. Cant, gauge and odometer are the trolley values at this moment;
            // the odometer keeps six decimals. The date is day first, as in station rows.
            Database.CommandExecute("INSERT INTO 'DATA'" +
                    "(time,date,occ,id,typ,hz,va,sd,pc,code,cant,gauge,odo,track)" +
                    "VALUES('" + Time + "','" + DateTime.Now.ToString("dd.MM.yyyy") + "','" + SqlText(Stanovisko.cb) + "'" +
                    ",'" + SqlText(IDcislo) + "','TMD'," + HzDec + "," + VaDec + "," + SdDec + "," + Settings.AktualPrismConstant.ToString() + ",'" + SqlText(tx_TMD_Code.Text) + "'," + MerenaData.CANT.ToString("0.0000", CultureInfo.InvariantCulture) +
                    "," + MerenaData.GAUGE.ToString("0.0000", CultureInfo.InvariantCulture) + "," + MerenaData.IRC.ToString("0.000000", CultureInfo.InvariantCulture) + ",'" + SqlText(tx_TMD_track.Text) +"')");

            // Mode 2 writes its string directly. Every other non-zero mode goes through OutData,
            // which queues a frame only when the mode is 1.
            if (Settings.TS_mode != 0)
            {
                Code = tx_TMD_Code.Text;
                // An empty code is sent as "#" so the space-separated fields keep their count.
                // Only the mode 2 string uses it; the OutData path receives the raw text.
                if (Code == "") Code = "#";
                if (Settings.TS_mode == 2)
                {
                    // Layout: "$;S;TRL;", then station and track joined by '_', then offset and
                    // height, then ID hz va sd height gauge cant code prismconstant, closed by
                    // ';'. With station ST1, track L, offset 0.25 and height 1.5 (dot decimal
                    // mark), it starts "$;S;TRL;ST1_L;0.250 1.500;".
                    string _out = "$;S;TRL;" + Stanovisko.cb + '_' + tx_TMD_track.Text + ';' + Settings.TMD.Offset.ToString("0.000") + ' ' +
                                                    Height + ';' +
                                                    IDcislo + ' ' +
                                                    HzDec + ' ' +
                                                    VaDec + ' ' +
                                                    SdDec + ' ' +
                                                    Height + ' ' +
                                                    MerenaData.GAUGE.ToString("0.0000") + ' ' +
                                                    MerenaData.CANT.ToString("0.0000") + " " +
                                                    Code + ' ' +
                                                    Settings.AktualPrismConstant.ToString() + ';';
                    // Sent at once, without the queue that FrontaOutCom_Exe drains.
                    Settings.port.WriteCRC(_out);
                }
                else
                {
                    // Queues a TRL frame and then, after Wait.Start(200), a MSG frame. The MSG
                    // frame still carries the ID, height and code set here, because the
                    // two-argument OutData replaces only status and message.
                    OutData("TRL", "", IDcislo, HzDec, VaDec, SdDec, Height, tx_TMD_Code.Text);
                    Wait.Start(200);
                    OutData("MSG", "");
                }
            }

            // The store uses up these readings. Because GAUGE is now 0, btMeasTSExe refuses the
            // next TMD measurement outside mode 1 until a new trolley value arrives.
            MerenaData.SD = 0; MerenaData.CANT = 0; MerenaData.GAUGE = 0;
            // The beep sounds only when the caller asks for it and nothing is sent out (mode 0).
            if (pip && Settings.TS_mode == 0)
            {
                Wait.Start(200);
                Pip3();
            }
        }
        
        /// <summary>
        /// Follows the same steps as WriteDatabaseTMD for the TOPO tab. The height comes from
        /// num_TOPO_height and is stored in column h; no cant, gauge, odometer or track is written.
        /// The mode 2 string is addressed to the station name plus "_map".
        /// </summary>
        private void WriteDatabaseTOPO(double _hz, double _va, double _sd, Boolean pip)
        {
            txMeasPromt.Text = Lang.Messages[33];
            string IDcislo = tx_TOPO_ID.Text;
            string Time, HzDec, VaDec, SdDec, Height, Code;
            Time = DateTime.Now.ToString("HH:mm:ss");
            HzDec = _hz.ToString("0.0000", CultureInfo.InvariantCulture);
            VaDec = _va.ToString("0.0000", CultureInfo.InvariantCulture);
            SdDec = _sd.ToString("0.0000", CultureInfo.InvariantCulture);
            Height = num_TOPO_height.Value.ToString("0.000", CultureInfo.InvariantCulture);
            if (Settings.TOPO.Increment == 1) IDcislo = Time;

            Database.CommandExecute("INSERT INTO 'DATA'" +
                    "(time,date,occ,id,typ,h,hz,va,sd,pc,code)" +
                    "VALUES('" + Time + "','" + DateTime.Now.ToString("dd.MM.yyyy") + "','" + SqlText(Stanovisko.cb) + "'" +
                    ",'" + SqlText(IDcislo) + "','TOPO'," + Height + "," + HzDec + "," + VaDec + "," + SdDec + "," + Settings.AktualPrismConstant.ToString() + ",'" + SqlText(tx_TOPO_Code.Text) + "')");

            if (Settings.TS_mode != 0)
            {
                Code = tx_TOPO_Code.Text;
                if (Code == "") Code = "#";
                if (Settings.TS_mode == 2)
                {
                    // The MAP string has the TRL layout without the offset and height block. The
                    // "# #" fill the places that TRL gives to gauge and cant, so the code and
                    // prism constant stay at the same positions in both strings.
                    string _out = "$;S;MAP;" + Stanovisko.cb + "_map" + ';' +
                                                    IDcislo + ' ' +
	                                                HzDec + ' ' +
	                                                VaDec + ' ' +
	                                                SdDec + ' ' +
	                                                Height + ' ' +
	                                                "# # " +
	                                                Code + ' ' +
                                                    Settings.AktualPrismConstant.ToString() + ';';
                    Settings.port.WriteCRC(_out);
                }
                else
                {
                    OutData("MAP", "", IDcislo, HzDec, VaDec, SdDec, Height, tx_TOPO_Code.Text);
                    Wait.Start(200);
                    OutData("MSG", "");
                }
            }

            // Only SD is reset, because TOPO uses no trolley readings; CANT and GAUGE keep their
            // values.
            MerenaData.SD = 0;
            if (pip && Settings.TS_mode == 0)
            {
                Wait.Start(200);
                Pip();
            }

        }

        private bool KontrolaLicence()
        {
            try
            {
                return false;
            }
            catch (Exception _error)
            {
                Global.Chyba(_error.Message);
                return true;
            }
        }
 
        /// <summary>
        /// Builds a "$;K;" frame of twelve fields, each ended by ';', and queues it; outside mode 1
        /// it does nothing. hz, va and sd come from the arguments and the rest from OutDataTS, so
        /// the other overloads fill OutDataTS first.
        /// </summary>
        private void OutData(string hz, string va, string sd)
        {
            if (Settings.TS_mode != 1) return;
            string OUT = "$;K;" +
                            OutDataTS.status + ';' +
                            OutDataTS.message + ';' +
                            OutDataTS.cb + ';' +
                            hz + ';' +
                            va + ';' +
                            sd + ';' +
                            OutDataTS.vc + ';' +
                            OutDataTS.kod + ';' +
                            OutDataTS.AktualEDM + ';' +
                            OutDataTS.AktualTracking + ';' +
                            OutDataTS.voltTS + ';' +
                            OutDataTS.prism + ';';
            OutDataTS.FrontaOutCom.Enqueue(OUT);
        }

        /// <summary>
        /// Sets every point field of OutDataTS, then queues the frame. hz, va and sd are not kept
        /// in OutDataTS, so later frames send them empty.
        /// </summary>
        private void OutData(string status, string message, string cb, string hz, string va, string sd, string vc, string code)
        {
            OutDataTS.status = status;
            OutDataTS.message = message;
            OutDataTS.cb = cb;
            OutDataTS.vc = vc;
            OutDataTS.kod = code;
            OutData(hz, va, sd);
        }
        
        /// <summary>
        /// Queues a status frame with empty angles and distance, while cb, vc and kod keep what the
        /// last call left. For example, after a TRL frame for point P1, OutData("MSG", "") gives
        /// "$;K;MSG;;P1;;;;" followed by P1's height and code.
        /// </summary>
        private void OutData(string status, string message)
        {
            OutDataTS.status = status;
            OutDataTS.message = message;
            OutData("","","");
        }

        /// <summary>
        /// Sets status and message without queueing anything; they go out with the next frame that
        /// an OutData overload builds.
        /// </summary>
        private void OutMSG(string status, string message)
        {
            OutDataTS.status = status;
            OutDataTS.message = message;
        }

        /// <summary>
        /// Sends at most one frame per call. More than 20 waiting frames are dropped all together.
        /// A frame leaves only while TMD_OK is set, and any call that finds the queue non-empty
        /// clears TMD_OK, so the next frame waits until it is set again.
        /// </summary>
        private void FrontaOutCom_Exe(object sender)
        {
            if (OutDataTS.FrontaOutCom.Count > 20) OutDataTS.FrontaOutCom.Clear(); 
            if (OutDataTS.FrontaOutCom.Count > 0)
            {
                if (TMD_OK) Settings.port.WriteCRC((string)OutDataTS.FrontaOutCom.Dequeue());
                TMD_OK = false;
            }
        }
        #endregion

        #region ===Panel Mereni===

        /// <summary>
        /// Shows the panel and loads the saved BS and TOPO values into their controls. Setting a
        /// control's value can raise its ValueChanged handler, which writes the value back to the
        /// ini. It then hooks the keyboard, starts the clock and opens tab 0.
        /// </summary>
        private void CreatePanelMereni()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.panel_Mereni.Visible = true;
            this.panel_Mereni.BringToFront();
            PanelUP(true);
            //Bod tab
            cb_BS_MeasMode.SelectedIndex = Settings.BS.MeasMode;
            num_BS_meas.Value = Settings.BS.PocetMereni;
            num_BS_PrismConstant.Value = Settings.BS.PrismConstant;
            num_BS_height.Value= (decimal)Settings.BS.Height;
            //Topo
            num_TOPO_height.Value = (decimal)Settings.TOPO.Height;
            num_TOPO_PrismConstant.Value = Settings.TOPO.PrismConstant;
            //Klavesnice
            this.KeyPreview = true;
            // The handler is added each time the panel opens and removed in ExitPanelMereni. The
            // two must stay paired, or one key press would call bt_Meas_Click more than once.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            //Hodinky
            TimeWatch.Change(0, 1000);
            tabMereni = true;
            OutData("MSG", "");
            // The handler is called directly because setting an index that is already 0 raises no
            // event, yet tab 0's visibility and IgnoreTMD must still be applied.
            tabMeas.SelectedIndex = 0; tabMeas_SelectedIndexChanged(this, EventArgs.Empty);
            Cursor.Current = Cursors.Default; Application.DoEvents();
            if(!SetOR){ TiltOK = true; SetORI(); }
        }

        /// <summary>
        /// After the new constant is saved, the tab handler runs again. Besides setting visibility,
        /// this ends a pending distance measurement and calls StopATR and StopLock(true).
        /// </summary>
        private void num_BS_PrismConstant_ValueChanged(object sender, EventArgs e)
        {
            Settings.BS.PrismConstant = (int)num_BS_PrismConstant.Value;
            Database.SetIni("BS_PrismConstant",Settings.BS.PrismConstant);
            tabMeas_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void num_TOPO_PrismConstant_ValueChanged(object sender, EventArgs e)
        {
            Settings.TOPO.PrismConstant = (int)num_TOPO_PrismConstant.Value;
            Database.SetIni("TOPO_PrismConstant", Settings.TOPO.PrismConstant);
        }

        /// <summary>
        /// Before switching, it leaves distance mode if that was on and stops ATR. It then sets
        /// IgnoreTMD, so that only tab 1 takes trolley data, and chooses which controls show. Any
        /// exception is swallowed, so a failing step leaves the remaining steps undone.
        /// </summary>
        private void tabMeas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (MeasDist) {_sokkia.MeasAngle(); MeasDist = false; }
                StopATR();
                switch (tabMeas.SelectedIndex)
                {
                    case 0:  //Pripojovaci bod
                        Settings.IgnoreTMD = true;
                        chMeasAS.Visible = false;
                        chMeasATR.Visible = false;
                        // On tab 0, Dist and Rec show only in manual mode; VisiblePocetMereni
                        // decides this.
                        VisiblePocetMereni();
                        if (lb_TMD_Irc.Visible) lb_TMD_Irc.Visible = false;
                        break;
                    case 1: //TDM
                        Settings.IgnoreTMD = false;
                        bt_Dist.Visible = false;
                        bt_Rec.Visible = false;
                        // In mode 1 the AS and ATR boxes and the odometer label are hidden.
                        // Otherwise the label shows only while one of the boxes is checked.
                        if (Settings.TS_mode == 1)
                        {
                            chMeasAS.Visible = false;
                            chMeasATR.Visible = false;
                            lb_TMD_Irc.Visible = false;
                        }
                        else
                        {
                            chMeasAS.Visible = true;
                            chMeasATR.Visible = true;
                            if (chMeasAS.Checked || chMeasATR.Checked) lb_TMD_Irc.Visible = true;
                        }
                        break;
                    case 2: //TOPO
                        Settings.IgnoreTMD = true;
                        chMeasAS.Visible = false;
                        chMeasATR.Visible = false;
                        bt_Dist.Visible = true;
                        bt_Rec.Visible = true;
                        if (lb_TMD_Irc.Visible) lb_TMD_Irc.Visible = false;
                        break;
                }
                StopLock(true);
            }
            catch { }
        }

        private void bt_Stop_Click(object sender, EventArgs e)
        {
            Stop();
        }

        /// <summary>
        /// Undoes CreatePanelMereni: it leaves distance mode, hides the panel, switches the trolley
        /// off if it is on, removes the key hook, stops the clock and finally calls CreateOCC.
        /// </summary>
        private void ExitPanelMereni()
        {
            if (MeasDist) { _sokkia.MeasAngle(); MeasDist = false; }
            PanelUP(false);
            this.panel_Mereni.Visible = false;
            if (bt_TDM_ON.Checked)
            {
                bt_TDM_ON.Checked = false;
                // Stops the trolley as its button does: GG-05 by command, GG-03 by its polling timer.
                bt_TDM_ON_Click(this, EventArgs.Empty);
            }
            this.KeyPreview = false;
            this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            // Timeout.Infinite stops the timer until the panel is opened again.
            TimeWatch.Change(Timeout.Infinite, Timeout.Infinite);
            tabMereni = false;
            CreateOCC();
        }

        private void MainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview lets the form see this key first. Any other key is left unhandled and
            // reaches the focused control.
            if (e.KeyCode == (Keys.Divide | Keys.F17))
            {
                bt_Meas_Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Enter moves focus along the inputs. On the points tab the order is ID, height, code,
        /// then Meas, and mode goes to count, then Meas. On the TOPO tab it is height, code, then
        /// Meas.
        /// </summary>
        private void cb_BS_MeasMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') num_BS_meas.Focus();
        }

        private void tx_BS_code_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') bt_Meas.Focus();
        }

        /// <summary>
        /// SetWiewTable receives the station and the type "OR". The same viewer object is reused,
        /// so after ShowDialog it is hidden, not disposed; the TMD and TOPO buttons work the same
        /// way with their own types.
        /// </summary>
        private void bt_DB_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            PanelUP(false);
            Database.wiewDB.SetWiewTable(Stanovisko.cb, "OR");
            Database.wiewDB.ShowDialog();
            Database.wiewDB.Hide();
            this.Focus();
            PanelUP(true);
        }

        private void num_BS_meas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) bt_Meas.Focus();
        }
        private void num_BS_height_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter takes the typed height (saved by ValueChanged) and moves on to the code.
            if (e.KeyCode == Keys.Enter) { tx_BS_code.Focus(); }
        }

        /// <summary>
        /// The height is saved whenever it changes: typed, or picked from the height list.
        /// </summary>
        private void num_BS_height_ValueChanged(object sender, EventArgs e)
        {
            Settings.BS.Height = (double)num_BS_height.Value; Database.SetIni("BS_Height", Settings.BS.Height);
        }

        private void num_TOPO_height_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { tx_TOPO_Code.Focus(); }
        }

        private void num_TOPO_height_ValueChanged(object sender, EventArgs e)
        {
            Settings.TOPO.Height = (double)num_TOPO_height.Value; Database.SetIni("TOPO_Height", Settings.TOPO.Height);
        }

        private void tx_TOPO_Code_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') bt_Meas.Focus();
        }

        private void tx_BS_ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') num_BS_height.Focus();
        }

        private void bt_Exit_Meas_Click(object sender, EventArgs e)
        {
           ExitPanelMereni();
        }
        
        /// <summary>
        /// Opens the OccCalculate dialog, lowering the panel while it is open and disposing the
        /// dialog after it closes.
        /// </summary>
        private void bt_BS_Calculate_Click(object sender, EventArgs e)
        {
            GeoCalc.point a = new GeoCalc.point();
            GeoCalc.point[] A = new GeoCalc.point[2];
            GeoCalc.point[] B = new GeoCalc.point[2];

            A[0].X = 19.7; A[0].Y = 75.3;
            A[1].X = 15.35; A[1].Y = 93.60;
            B[0].X = 227671.70; B[0].Y = 486969.40;
            B[1].X = 227625.20; B[1].Y = 487152.50;
            a.X = 130.90; a.Y = 15.850;
            GeoCalc.Helmert2D(A, B, a);
            this.PanelUP(false);
            OccCalculate occ = new OccCalculate();
            occ.ShowDialog(); occ.Dispose();
            this.PanelUP(true);
        }

        private void num_BS_meas_ValueChanged(object sender, EventArgs e)
        {
            Settings.BS.PocetMereni =(int) num_BS_meas.Value;
            Database.SetIni("BS_PocetMereni",(int) num_BS_meas.Value);
        }

        /// <summary>
        /// Manual mode (0) shows Dist and Rec and hides the count and prism constant; any mode
        /// above 0 does the reverse.
        /// </summary>
        private void VisiblePocetMereni()
        {
            if (Settings.BS.MeasMode > 0)
            {
                num_BS_meas.Visible = true;
                lb_BS_NumMeas.Visible = true;
                bt_Dist.Visible = false;
                bt_Rec.Visible = false;
                num_BS_PrismConstant.Visible = true;
                lb_BS_PrismConstant.Visible = true;
            }
            else
            {
                num_BS_meas.Visible = false;
                lb_BS_NumMeas.Visible = false;
                bt_Dist.Visible = true;
                bt_Rec.Visible = true;
                num_BS_PrismConstant.Visible = false;
                lb_BS_PrismConstant.Visible = false;
            }
        }

        private void cb_BS_MeasMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.BS.MeasMode = cb_BS_MeasMode.SelectedIndex;
            VisiblePocetMereni();
            Database.SetIni("BS_MeasMode",cb_BS_MeasMode.SelectedIndex);
        }

        /// <summary>
        /// Stores the result of the last Dist press by reading HZ, VA and SD from MerenaData,
        /// without measuring again. An empty ID shows an error and skips the sound. On tab 1
        /// nothing is stored, yet ok stays true. On every tab the instrument then returns to angle
        /// mode.
        /// </summary>
        private void bt_Rec_Click(object sender, EventArgs e)
        {
            bool ok = true;
            switch (tabMeas.SelectedIndex)
            {
                case 0: //Bod
                    if (tx_BS_ID.Text == "") { Global.Chyba(Lang.Messages[2]); ok = false; }
                    else
                    {
                        WriteDatabase(MerenaData.HZ, MerenaData.VA, MerenaData.SD, true, true);
                        IncrementBS();
                    }
                    break;
                case 2: //Topo
                    if (tx_TOPO_ID.Text == "") { Global.Chyba(Lang.Messages[2]); ok = false; }
                    else
                    {
                        WriteDatabaseTOPO(MerenaData.HZ, MerenaData.VA, MerenaData.SD, true);
                        IncrementTOPO();
                    }
                    break;
             }
             if (ok) Wait.HrajUloz();
             _sokkia.MeasAngle();
             MeasDist = false;
        }

        /// <summary>
        /// Leaves a distance in MerenaData for bt_Rec_Click. MeasDist is set only when MeasSD
        /// returns true, so a failed measurement leaves nothing pending.
        /// </summary>
        private void bt_Dist_Click(object sender, EventArgs e)
        {
            MerStop = false;
            // The detail tab measures with its own prism constant, as its Meas does.
            if (tabMeas.SelectedIndex == 2) SetPrismTOPO();
            if (!MeasSD(true, 0)) return;
            MeasDist = true;
        }

        #region ==merenie==

        /// <summary>
        /// Starts a measurement unless AktualTracking is 4 or a measuring thread is already
        /// running.
        /// </summary>
        private void bt_Meas_Click(object sender, EventArgs e)
        {
            if (MeasDist) { _sokkia.MeasAngle(); MeasDist = false; }
            if (Settings.AktualTracking == 4) return;
            // Only one measuring thread runs at a time; a non-null systemThread means one is
            // active.
            if (systemThread != null) return;
            // Focus and DoEvents let the button and prompt repaint before the thread starts.
            bt_Meas.Focus();
            Application.DoEvents();
            OutData("MSG", "START MEASURING");
            Settings.KamData = 0;
            MerStop = false;
            systemThread = null;
            // btMeasTS only invokes btMeasTSExe on the UI thread, so the measuring runs there
            // while systemThread waits inside Invoke.
            systemThread = new Thread(btMeasTS);
            systemThread.Start();
            txMeasPromt.Text = "START MEASURING";

        }

        private void btMeasTS()
        {
            this.Invoke(new Delegat(btMeasTSExe));
        }

        /// <summary>
        /// Runs on the UI thread: it checks the inputs for the tab and calls its routine. In mode 1
        /// the ID, track and gauge checks are skipped. On tab 0, a mode below 1 is manual, 1 or 2
        /// is automatic and 3 or 4 is averaged; any other mode measures nothing.
        /// </summary>
        private void btMeasTSExe()
        {
            switch (tabMeas.SelectedIndex)
            {
            case 0: //Bod
                    if (Settings.TS_mode != 1 && tx_BS_ID.Text == "") Global.Chyba(Lang.Messages[2]);
                    else
                    {
                        if (Settings.BS.MeasMode < 1) MeasBS_Manual();
                        else if (Settings.BS.MeasMode == 1 || Settings.BS.MeasMode == 2) MeasBS_Auto();
                        else if (Settings.BS.MeasMode == 3 || Settings.BS.MeasMode == 4) MeasBS_Auto_AVG();
                    }
                    break;
            case 1: //TMD
                if (Settings.TS_mode != 1)
                {
                    if (tx_TMD_ID.Text == "")
                    {
                        Global.Chyba(Lang.Messages[2]);
                        break;
                    }
                    if (tx_TMD_track.Text == "")
                    {
                        Global.Chyba(Lang.Messages[16]);
                        break;
                    }
                    // A gauge of 0 means no trolley reading has arrived since the last store,
                    // because WriteDatabaseTMD resets it.
                    if (MerenaData.GAUGE == 0)
                    {
                        Global.Chyba(Lang.Messages[21]);
                        break;
                    }
                }
                // AS and ATR exclude each other through their click handlers. Both record the
                // current odometer in irc_last; AS sets MerStart false and ATR sets it true.
                if (chMeasAS.Checked)
                {
                    this.MerAutoStep = true;
                    this.MerStart = false;
                    irc_last = MerenaData.IRC;
                }
                else
                    this.MerAutoStep = false;
                if (chMeasATR.Checked)
                 {
                     irc_last = MerenaData.IRC;
                     this.MerStart = true; 
                     this.MerATR = true; 
                 }
                else
                     this.MerATR = false;
                    MeasTMD();
                    break;
            case 2: //Topo
                    if (tx_TOPO_ID.Text == "") Global.Chyba(Lang.Messages[2]);
                    else MeasTOPO();
                break;
            }
            // Clears systemThread so a new measurement can be started.
            StopThread();
        }

        /// <summary>
        /// Aborts systemThread if one is set and then nulls the field, which bt_Meas_Click checks
        /// before starting.
        /// </summary>
        private void StopThread()
        {
            if (systemThread != null)
            {
                systemThread.Abort();
                systemThread = null;
            }
        }

        /// <summary>
        /// Hands the work to the UI thread, because Watch writes to text boxes.
        /// </summary>
        private void Watch_exe(object sender)
        {
            this.Invoke(new Delegat(Watch));
        }

        /// <summary>
        /// On every tick, each tab whose Increment is 1 gets the current time as its ID. Other
        /// increment types leave the boxes alone.
        /// </summary>
        private void Watch()
        {
            //Cas
            string Time = DateTime.Now.ToString("HH:mm:ss");
            if (Settings.BS.Increment == 1) tx_BS_ID.Text = Time;
            if (Settings.TMD.Increment == 1) tx_TMD_ID.Text = Time;
            if (Settings.TOPO.Increment == 1) tx_TOPO_ID.Text = Time;
        }

        #endregion

        #region ==Klavesnice a dopl pol==

        /// <summary>
        /// Opens the on-screen keyboard filled with the box's text and writes the result back. The
        /// sender must be a TouchTextBox, or the cast throws. The status bar is set to 3 while the
        /// keyboard is open and back to 0 after.
        /// </summary>
        private void Klavesnice_DoubleClick(object sender, EventArgs e)
        {
            _sokkia.Set_StatusBar(3);
            TouchTextBox TxBox = (TouchTextBox)sender;
            TxBox.Text =Klavesnice.Show(TxBox.Text);
            _sokkia.Set_StatusBar(0);
        }
        
        /// <summary>
        /// Stops the measuring stream and edits the BS increment value, type and code in
        /// SetIncrement. Only the values that changed are written to the ini, and angle measuring
        /// then resumes. lb_TMD_ID_Click and lb_TOPO_ID_Click do the same for their tabs.
        /// </summary>
        private void lb_BS_ID_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _sokkia.StopMeasStream();
            _sokkia.Set_StatusBar(3);
            SetIncrement Increment = new SetIncrement(Settings.BS.IncrementHodnota, Settings.BS.Increment,Settings.BS.Code);
            Increment.ShowDialog();
            if (Settings.BS.IncrementHodnota != Increment.GetIncr) { Settings.BS.IncrementHodnota = Increment.GetIncr; Database.SetIni("BS_IncrementHodnota", Settings.BS.IncrementHodnota); }
            if (Settings.BS.Increment != Increment.GetTyp) { Settings.BS.Increment = Increment.GetTyp; Database.SetIni("BS_Increment", Settings.BS.Increment); }
            if (Settings.BS.Code != Increment.GetCode) { Settings.BS.Code = Increment.GetCode; Database.SetIni("BS_Code", Settings.BS.Code); }
            Increment.Dispose();
            _sokkia.Set_StatusBar(0);
            _sokkia.MeasAngle();
        }

        private void lb_TMD_ID_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _sokkia.StopMeasStream();
            _sokkia.Set_StatusBar(3);
            SetIncrement Increment = new SetIncrement(Settings.TMD.IncrementHodnota, Settings.TMD.Increment, Settings.TMD.Code);
            Increment.ShowDialog();
            if (Settings.TMD.IncrementHodnota != Increment.GetIncr) { Settings.TMD.IncrementHodnota = Increment.GetIncr; Database.SetIni("TMD_IncrementHodnota", Settings.TMD.IncrementHodnota); }
            if (Settings.TMD.Increment != Increment.GetTyp) { Settings.TMD.Increment = Increment.GetTyp; Database.SetIni("TMD_Increment", Settings.TMD.Increment); }
            if (Settings.TMD.Code != Increment.GetCode) { Settings.TMD.Code = Increment.GetCode; Database.SetIni("TMD_Code", Settings.TMD.Code); }
            Increment.Dispose();
            _sokkia.Set_StatusBar(0);
            _sokkia.MeasAngle();
        }

        private void lb_TOPO_ID_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _sokkia.StopMeasStream();
            _sokkia.Set_StatusBar(3);
            SetIncrement Increment = new SetIncrement(Settings.TOPO.IncrementHodnota, Settings.TOPO.Increment, Settings.TOPO.Code);
            Increment.ShowDialog();
            if (Settings.TOPO.IncrementHodnota != Increment.GetIncr) { Settings.TOPO.IncrementHodnota = Increment.GetIncr; Database.SetIni("TOPO_IncrementHodnota", Settings.TOPO.IncrementHodnota); }
            if (Settings.TOPO.Increment != Increment.GetTyp) { Settings.TOPO.Increment = Increment.GetTyp; Database.SetIni("TOPO_Increment", Settings.TOPO.Increment); }
            if (Settings.TOPO.Code != Increment.GetCode) { Settings.TOPO.Code = Increment.GetCode; Database.SetIni("TOPO_Code", Settings.TOPO.Code); }
            Increment.Dispose();
            _sokkia.Set_StatusBar(0);
            _sokkia.MeasAngle();
        }

        /// <summary>
        /// Checking AS unchecks ATR, and unchecking it calls StopATR; the odometer label follows
        /// the box. chMeasATR_Click mirrors this.
        /// </summary>
        private void chMeasAS_Click(object sender, EventArgs e)
        {
            if (chMeasAS.Checked) chMeasATR.Checked = false;
            else StopATR();
            this.lb_TMD_Irc.Visible = chMeasAS.Checked;
        }

        private void chMeasATR_Click(object sender, EventArgs e)
        {
            if (chMeasATR.Checked) chMeasAS.Checked = false;
            else StopATR();
            this.lb_TMD_Irc.Visible = chMeasATR.Checked;
        }

        /// <summary>
        /// BackObject is the control that receives the entry picked from the list, here the BS
        /// height.
        /// </summary>
        private void bt_BS_ViewHeight_Click(object sender, EventArgs e)
        {
            BackObject = num_BS_height;
            CreateViewListCode(Settings.HeightFile, Lang.Messages[7]);
        }

        #endregion

        #region ==TMD==

        private void bt_SetTrolley_Click(object sender, EventArgs e)
        {
            this.PanelUP(false);
            SetTMD set = new SetTMD();
            set.ShowDialog(); set.Dispose();
            this.PanelUP(true);
        }

        private void bt_ViewListCode_Click(object sender, EventArgs e)
        {
            BackObject = tx_BS_code;
            CreateViewListCode(Settings.CodesFile, Lang.Messages[6]);
        }

        /// <summary>
        /// Checked is read as the wanted state, which is why ExitPanelMereni clears it before
        /// calling. Device 0 is started with StartTMD and stopped with StopMereni. Any other device
        /// is polled by a 300 ms timer, which is stopped and dropped on switch-off.
        /// </summary>
        private void bt_TDM_ON_Click(object sender, EventArgs e)
        {
            if (bt_TDM_ON.Checked)
            {
                if (Settings.TMD_device == 0)
                {
                    StartTMD(); lb_LED.Visible = true;
                }
                else
                    TimeGG03 = new System.Threading.Timer(new System.Threading.TimerCallback(TimeGG03_exe), null, 300, 300);
            }
            else
            {
                if (Settings.TMD_device == 0) StopMereni();
                else { TimeGG03.Change(Timeout.Infinite, Timeout.Infinite); TimeGG03 = null;}
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread every 300 ms and writes POV1 to the port until the timer is
        /// changed to Timeout.Infinite.
        /// </summary>
        private void TimeGG03_exe(object sender)
        {
            Settings.port.Write("POV1");
        }
        
        /// <summary>
        /// Stops the trolley, waits 500 ms, hides the LED and blanks the four gauge and cant cells
        /// of grid row 0.
        /// </summary>
        private void StopMereni()
        {
            StopTMD();
            Wait.Start(500);
            lb_LED.Visible = false;
            row_Gauge_Cant[0] = "";
            row_Gauge_Cant[1] = "";
            row_Gauge_Cant[2] = "";
            row_Gauge_Cant[3] = "";
            Grid_Gauge_Cant.Rows[0] = row_Gauge_Cant;
        }

        private void bt_TMD_DB_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            PanelUP(false);
            Database.wiewDB.SetWiewTable(Stanovisko.cb, "TMD");
            Database.wiewDB.ShowDialog();
            Database.wiewDB.Hide();
            this.Focus();
            PanelUP(true);
        }

        private void bt_TMD_Code_Click(object sender, EventArgs e)
        {
            BackObject = tx_TMD_Code;
            CreateViewListCode(Settings.CodesFile, Lang.Messages[6]);
        }
       
        #endregion

        #region ==Topo==

        private void bt_TOPO_DB_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            PanelUP(false);
            Database.wiewDB.SetWiewTable(Stanovisko.cb, "TOPO");
            Database.wiewDB.ShowDialog();
            Database.wiewDB.Hide();
            this.Focus();
            PanelUP(true);
        }

        private void bt_TOPO_height_Click(object sender, EventArgs e)
        {
            BackObject = num_TOPO_height;
            // The height picked from the list is saved by num_TOPO_height_ValueChanged.
            CreateViewListCode(Settings.HeightFile, Lang.Messages[7]);
        }

        private void bt_TOPO_Code_Click(object sender, EventArgs e)
        {
            BackObject = tx_TOPO_Code;
            CreateViewListCode(Settings.CodesFile, Lang.Messages[6]);
        }

        #endregion
        #endregion

        #region ==Mereni BS==

        /// <summary>
        /// Stops the stream and measures once. Only on success does it store the point, increment
        /// the ID, play the save sound and focus the ID box. Angle measuring resumes in either
        /// case.
        /// </summary>
        private void MeasBS_Manual()
        {
            _sokkia.StopMeasStream();
            if (MeasSD(true, 0))
            {
                WriteDatabase(MerenaData.HZ, MerenaData.VA, MerenaData.SD, true, true);
                IncrementBS();
                Wait.HrajUloz();
                tx_BS_ID.Focus();
            }
            _sokkia.MeasAngle();
        }
        #endregion
    }
}
