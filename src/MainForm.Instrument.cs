/*
 * Runs the surveying instrument behind _sokkia from the main form: backsight, stake-out and detail
 * measuring, face changes, prism and EDM set-up, port opening and the check-direction panel.
 * Measuring methods first bring the prism constant, EDM mode and tracking in line with the tab's
 * settings, then take readings whose replies are parsed into MerenaData. Streamed lines come in
 * through _sokkia_DataOUT and are marshalled to the form's thread, where SokkiaDataExe hands *ST1
 * angle lines to DataST1 and *ST2 distance lines to DataST2. Once Stop sets MerStop, later
 * readings and face turns return false, and the backsight and detail paths end by restarting the
 * angle stream.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Resco.Controls.CommonControls;
using Resco.Controls.DetailView;
using Resco.Controls.AdvancedComboBox;
using Resco.Controls.OutlookControls;
using Resco.Controls.AdvancedTree;
using Resco.Controls.SmartGrid;

namespace EasySURV
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region
        #region Sokkia
        #region METHODS


            /// <summary>
            /// Takes PocetMereni distance readings at the backsight and writes each one as its own
            /// row. Only the last row of a set gets true as WriteDatabase's final argument. In
            /// MeasMode 2 that flag is held back on face one; the instrument turns to face two for
            /// a second set whose last row carries it, then turns back to face one.
            /// </summary>
            private void MeasBS_Auto() {
                try {
                    // A two-face run must start in face one, so a zenith angle above 200 on the
                    // 400 scale refuses the run with a message.
                    if (MerenaData.VA > 200.0 && Settings.BS.MeasMode == 2) {
                        Global.Chyba(Lang.Messages[9]);
                    }
                    else {
                        Boolean Unlock = false;
                        // When the prism constant differs, the lock is released, the stream is
                        // stopped and the backsight constant is set. Otherwise a non-zero EDM mode
                        // is reset to 0. Unlock records that the stream is already stopped.
                        if (Settings.AktualPrismConstant != Settings.BS.PrismConstant) {
                            StopLock(false);
                            _sokkia.StopMeasStream();
                            Unlock = true;
                            _sokkia.Set_PrismConstant(0, Settings.BS.PrismConstant, 58);
                        }
                        else if (Settings.AktualEDM != 0) {
                            _sokkia.StopMeasStream();
                            Unlock = true;
                            _sokkia.Set_EDM(0);
                        }
                        // Any tracking other than 2 gets Set_Motor(1, 0); the stream is stopped
                        // first unless a branch above already stopped it.
                        if (Settings.AktualTracking != 2) {
                            if (!Unlock) _sokkia.StopMeasStream();
                            _sokkia.Set_Motor(1, 0);
                        }
                        for (int i = 0; i < Settings.BS.PocetMereni; i++) {
                            // A failed or stopped reading leaves through end, which restarts angle
                            // streaming and releases a lock held in tracking 4 or 5.
                            if (!MeasSD(true, i + 1)) {
                                goto end;
                            }
                            // For example, with PocetMereni 3 in single-face mode the last
                            // arguments go false, false, true; in MeasMode 2 all three face-one
                            // rows get false.
                            if (i + 1 == Settings.BS.PocetMereni) {
                                if (Settings.BS.MeasMode == 2)
                                    WriteDatabase(MerenaData.HZ, MerenaData.VA, MerenaData.SD, true, false);
                                else
                                    WriteDatabase(MerenaData.HZ, MerenaData.VA, MerenaData.SD, true, true);
                            }
                            else
                                WriteDatabase(MerenaData.HZ, MerenaData.VA, MerenaData.SD, true, false);
                        }
                        if (Settings.BS.MeasMode == 2) {
                            // A failed turn has already been reported by Rotate2Face; the angle
                            // stream is restarted here and again at end.
                            if (!Rotate2Face()) {
                                _sokkia.MeasAngle();
                                goto end;
                            }
                            for (int i = 0; i < Settings.BS.PocetMereni; i++) {
                                if (!MeasSD(true, i + 1)) {
                                    goto end;
                                }
                                if (i + 1 == Settings.BS.PocetMereni) {
                                    WriteDatabase(MerenaData.HZ, MerenaData.VA, MerenaData.SD, true, true);
                                }
                                else
                                    WriteDatabase(MerenaData.HZ, MerenaData.VA, MerenaData.SD, true, false);
                            }
                            // This is the turn back to face one; on failure the stream is stopped
                            // before angles restart.
                            if (!Rotate2Face()) {
                                _sokkia.StopMeasStream();
                                _sokkia.MeasAngle();
                                goto end;
                            }
                        }
                        // Only a complete run gets here, so the point number advances, a sound
                        // plays and the ID box takes focus for the next point.
                        IncrementBS();
                        Wait.HrajUloz();
                        tx_BS_ID.Focus();

                    }
                // The normal path and each goto both arrive here; an exception instead goes
                // straight to the empty catch.
                end:
                    _sokkia.MeasAngle();
                    StopLock(false);
                }
                catch { }
            }
            /// <summary>
            /// Averaging variant of backsight measurement: one row per point, the mean of the
            /// readings. Mode 4 is the two-face mode here; the face-two mean is reduced to face one
            /// (Hz - 200, VA 400 - VA) and the row holds the mean of both faces.
            /// </summary>
            private void MeasBS_Auto_AVG() {
                try {
                    // Mode 4 refuses a start in face two, as mode 2 does in MeasBS_Auto.
                    if (MerenaData.VA > 200.0 && Settings.BS.MeasMode == 4) {
                        Global.Chyba(Lang.Messages[9]);
                    }
                    else {
                        // face1 and face2 collect the raw readings of each face; PrumData.Mereni
                        // copies MerenaData after each successful MeasSD.
                        List<PrumData> face1 = new List<PrumData>();
                        List<PrumData> face2 = new List<PrumData>();

                        bool Unlock = false;
                        // The instrument set-up is the same as in MeasBS_Auto and uses the
                        // backsight's prism constant.
                        if (Settings.AktualPrismConstant != Settings.BS.PrismConstant) {
                            StopLock(false);
                            _sokkia.StopMeasStream();
                            Unlock = true;
                            _sokkia.Set_PrismConstant(0, Settings.BS.PrismConstant, 58);
                        }
                        else if (Settings.AktualEDM != 0) {
                            _sokkia.StopMeasStream();
                            Unlock = true;
                            _sokkia.Set_EDM(0);
                        }
                        if (Settings.AktualTracking != 2) {
                            if (!Unlock) _sokkia.StopMeasStream();
                            _sokkia.Set_Motor(1, 0);
                        }
                        // PocetMereni must be at least 1. With zero the loop does not run and
                        // there is nothing to average.
                        for (int i = 0; i < Settings.BS.PocetMereni; i++) {
                            if (!MeasSD(true, i + 1)) {
                                goto end;
                            }
                            face1.Add(PrumData.Mereni());
                        }
                        // prumer is the face-one mean, and it is written unchanged in single-face
                        // modes.
                        PrumData prumer = Prumer(face1);
                        if (Settings.BS.MeasMode == 4) {
                            if (!Rotate2Face()) {
                                _sokkia.StopMeasStream();
                                _sokkia.MeasAngle();
                                goto end;
                            }
                            for (int i = 0; i < Settings.BS.PocetMereni; i++) {
                                if (!MeasSD(true, i + 1)) {
                                    goto end;
                                }
                                face2.Add(PrumData.Mereni());
                            }
                            // Face-two readings are reduced to face one: Hz by 200 gon within
                            // 0–400, VA to 400 - VA. For example, Hz 250.1234 becomes 50.1234 and
                            // VA 304.5679 becomes 95.4321. Both faces are then averaged like
                            // readings, across 0/400 too.
                            PrumData prumer2 = Prumer(face2);
                            prumer2.hz = prumer2.hz >= 200 ? prumer2.hz - 200 : prumer2.hz + 200;
                            prumer2.va = 400 - prumer2.va;
                            prumer = Prumer(new List<PrumData> { prumer, prumer2 });
                        }
                        // One row with the final flag is written before the turn back. The row
                        // stays written even if that turn fails, but then the point number does
                        // not advance.
                        WriteDatabase(prumer.hz, prumer.va, prumer.sd, true, true);
                        if (Settings.BS.MeasMode == 4 && !Rotate2Face()) {
                            _sokkia.StopMeasStream();
                            _sokkia.MeasAngle();
                            goto end;
                        }
                        IncrementBS();
                        Wait.HrajUloz();
                        tx_BS_ID.Focus();
                    }
                end:
                    _sokkia.MeasAngle();
                    StopLock(false);
                }
                catch { }
            }
            /// <summary>
            /// Prepares for stake-out with the TMD prism constant and starts a continuous distance
            /// stream. Nothing is returned here; the streamed replies are handled in SokkiaDataExe.
            /// </summary>
            private void MeasTMD() {
                bool Unlock = false;
                if (Settings.AktualPrismConstant != Settings.TMD.PrismConstant) {
                    StopLock(false);
                    _sokkia.StopMeasStream();
                    Unlock = true;
                    _sokkia.Set_PrismConstant(0, Settings.TMD.PrismConstant, 58);
                }
                else if (Settings.AktualEDM != 0) {
                    // When the constant is unchanged, a non-zero EDM mode is reset to 0 unless
                    // tracking is 5. Unlike the backsight path, the stream is not stopped for
                    // this.
                    if (Settings.AktualTracking != 5) _sokkia.Set_EDM(0);
                }
                // Tracking below 3 gets Set_Motor(1, 1), with the stream stopped first unless the
                // prism branch already stopped it.
                if (Settings.AktualTracking < 3) {
                    if (!Unlock) _sokkia.StopMeasStream();
                    _sokkia.Set_Motor(1, 1);
                }
                MeasSD_Stream();
            }

            

            /// <summary>
            /// Takes one distance reading; passing 0 shows the plain prompt without a count. On
            /// success it writes one detail row and advances the point number, and the angle stream
            /// restarts either way.
            /// </summary>
            private void MeasTOPO() {
                SetPrismTOPO();
                if (MeasSD(true, 0)) {
                    WriteDatabaseTOPO(MerenaData.HZ, MerenaData.VA, MerenaData.SD, true);
                    IncrementTOPO();
                    Wait.HrajUloz();
                    tx_TOPO_ID.Focus();
                }
                _sokkia.MeasAngle();
            }

            /// <summary>
            /// Sets the detail tab's prism constant on the instrument when it differs; the check
            /// is made in EDM mode 0 only, any other EDM mode just stops the stream.
            /// </summary>
            private void SetPrismTOPO() {
                if (Settings.AktualEDM == 0) {
                    if (Settings.AktualPrismConstant != Settings.TOPO.PrismConstant) {
                        StopLock(false);
                        _sokkia.StopMeasStream();
                        _sokkia.Set_PrismConstant(0, Settings.TOPO.PrismConstant, 58);
                    }
                }
                else {
                    _sokkia.StopMeasStream();
                }
            }

            /// <summary>
            /// Stops streaming, shows the turning prompt (also sent to OutData in TS_mode 1) and
            /// turns the instrument to the given Hz and zenith angle. The callers here restart the
            /// angle stream afterwards.
            /// </summary>
            private void RotateTS(double h, double v) {
                _sokkia.StopMeasStream();
                txMeasPromt.Text = Lang.Messages[24];
                if (Settings.TS_mode == 1)
                    OutData("MSG", txMeasPromt.Text);
                _sokkia.RotateToAngle(h, v);
            }

            /// <summary>
            /// Turns to the other face. A failed turn is reported here, unless Stop ended it.
            /// </summary>
            private bool Rotate2Face()
            {
                // When a stop was requested earlier, the turn is skipped without a message.
                if (MerStop) return false;
                txMeasPromt.Text = Lang.Messages[24];
                if (Settings.TS_mode == 1)
                    OutData("MSG", txMeasPromt.Text);
                if (_sokkia.Rotate2Face()) return true;
                if (!MerStop) Global.Chyba(Lang.Messages[11]);
                return false;
            }
            /// <summary>
            /// true restores status bar 0 and restarts the angle stream. false stops the stream and
            /// sets status bar 3, the same pair of values btSetCheckDIR_Click uses around its
            /// question dialog.
            /// </summary>
            void PanelUP(bool jak) {
                if (jak) {
                    _sokkia.Set_StatusBar(0);
                    _sokkia.MeasAngle();
                }
                else {
                    _sokkia.StopMeasStream();
                    _sokkia.Set_StatusBar(3);
                }
            }

            /// <summary>
            /// Only tracking modes 4 and 5 hold a lock to release, and StartAngle restarts angle
            /// streaming after it. Every call in this file passes false.
            /// </summary>
            private void StopLock(bool StartAngle) {
                if (Settings.AktualTracking == 5 || Settings.AktualTracking == 4) {
                    _sokkia.StopLock();
                    if (StartAngle)
                        _sokkia.MeasAngle();
                }
            }
            /// <summary>
            /// Aborts any running measurement. StopThread runs before the flags are cleared, and
            /// DoEvents lets the cleared prompt paint before streaming restarts.
            /// </summary>
            private void Stop() {
                // A measurement running beneath this call sees the flag and ends at its next
                // reading or turn.
                MerStop = true;
                OutData("MSG", "STOP");
                _sokkia.StopMeasStreamNow();
                StopThread();
                // KamData 0 makes DataST1 stop filling the check-direction differences.
                Settings.KamData = 0;
                MerAutoStep = false;
                MerATR = false;
                txMeasPromt.Text = "";
                OutData("MSG", "");
                Application.DoEvents();
                _sokkia.MeasAngle();
                MeasDist = false;
            }
            private void MeasSD_Stream() {
                // AktualMereni is zeroed so that DataST2 counts the readings of a new set from 1.
                Settings.AktualMereni = 0;
                _sokkia.MeasSD();
                txMeasPromt.Text = Lang.Messages[22];
                if (Settings.TS_mode == 1)
                    OutData("MSG", txMeasPromt.Text);
            }
            /// <summary>
            /// Takes one distance reading synchronously. When no is not 0, the prompt shows it as
            /// the reading count. Returns true only for a non-empty reply that DataMeasSD_1
            /// accepts; on failure, angle true restarts the angle stream.
            /// </summary>
            private bool MeasSD(bool angle, Int32 no) {
                if (MerStop) return false;
                if (no == 0)
                    txMeasPromt.Text = Lang.Messages[22];
                else
                    txMeasPromt.Text = Lang.Messages[23] + no.ToString();
                if (Settings.TS_mode == 1)
                    OutData("MSG", txMeasPromt.Text);
                string sdata = _sokkia.MeasSD_1();
                if (sdata != "") {
                    if (DataMeasSD_1(sdata)) {
                        return true;
                    }
                    else {
                        if (angle)
                            _sokkia.MeasAngle();
                        return false;
                    }
                }
                else {
                    if (angle)
                        _sokkia.MeasAngle();
                    return false;
                }
            }
            /// <summary>
            /// Takes one synchronous angle reading and parses it with DataST1. It returns true only
            /// for a non-empty reply that DataST1 accepts, which cannot happen while KamData is
            /// anything but 0 or 1.
            /// </summary>
            private bool MeasAngle() {
                string sdata = _sokkia.MeasAngle_1();
                if (sdata != "") {
                        if (DataST1(sdata)) {
                            return true;
                        }
                        else {
                            return false;
                        }
                }
                else {
                    return false;
                }
            }
            /// <summary>
            /// The digit at index 3 of the reply is stored as the EDM mode. The constant is read from index 5 up to 2 characters
            /// before the end of the reply.
            /// </summary>
            private void GetPrism()
            {
                string sdata = _sokkia.GetPrism();
                if (sdata != "") {
                    // Subtracting '0' turns the character into its digit, so '2' gives 2. EDM mode
                    // 2 stores a constant of 0.
                    Settings.AktualEDM = sdata[3] - '0';
                    if (Settings.AktualEDM == 2) {
                        Settings.AktualPrismConstant = 0;
                    }
                    else {
                        // delka drops 5 leading and 2 trailing characters. For a 10-character
                        // reply the constant is the 3 characters from index 5, and a reply of 7
                        // characters or fewer gives 0.
                        int delka = sdata.Length - 7;
                        if (delka > 0)
                            Settings.AktualPrismConstant = Double.Parse(sdata.Substring(5, delka));
                        else
                            Settings.AktualPrismConstant = 0;
                    }
                    // Both values are also copied as text to OutDataTS.
                    OutDataTS.AktualEDM = Settings.AktualEDM.ToString();
                    OutDataTS.prism = Settings.AktualPrismConstant.ToString();
                }
            } 

            /// <summary>
            /// Reads the port setting from the instrument and opens Settings.port to match. '1' at
            /// index 3 picks COM1; anything else picks COM4 with RTS handshake. TMD_device 0 uses
            /// 115200 baud with "$;" and CR LF. Other devices use "&amp;&amp;" and 47, at 19200
            /// baud on COM1. An empty reply returns false with a message.
            /// </summary>
            private bool SetPort() {
                string prikaz = _sokkia.GetPort();
                if (prikaz != "") {
                    if (Settings.TMD_device == 0) {
                        if (prikaz[3] == '1')
                            Settings.port = new SerPort("COM1", 115200, "$;", "\r\n", 500, System.IO.Ports.Handshake.None);
                        else
                            Settings.port = new SerPort("COM4", 115200, "$;", "\r\n", 500, System.IO.Ports.Handshake.RequestToSend);
                    }
                    else {
                        if (prikaz[3] == '1')
                            Settings.port = new SerPort("COM1", 19200, "&&", 47, 500, System.IO.Ports.Handshake.None);
                        else
                            Settings.port = new SerPort("COM4", 115200, "&&", 47, 500, System.IO.Ports.Handshake.RequestToSend);
                    }
                    Settings.port.Open();
                    return true;
                }
                else {
                    Global.Chyba("Fatal COM port Error !!!");
                    return false;
                }
            }

            #endregion


            #region Data

            

            private void _sokkia_DataOUT(string sdata) {
                // Invoke runs SokkiaDataExe on the thread that owns the form and waits for it to
                // finish, so the handlers can update controls.
                this.Invoke(new DelegatTS(SokkiaDataExe), new object[] { sdata });
            }

            

            private void SokkiaDataExe(string sdata) {
                try {
                    // The line's CR LF is dropped, so it ends up neither in the prompt nor in a record.
                    String Data = sdata.Trim();
                    // A line must split on spaces into exactly two parts, a tag and a
                    // comma-separated body, or it is dropped. Only *ST1 and *ST2 are routed, and
                    // the handlers' return values are ignored here.
                    string[] vstup = Data.Split(' ');
                    if (vstup.Length != 2) {
                        return;
                    }
                    switch (vstup[0]) {
                        case "*ST1":
                            DataST1(vstup[1]);

                            break;
                        case "*ST2":
                            DataST2(vstup[1]);
                            break;
                    }
                }
                catch (Exception e) {
                    Global.Chyba("SokkiaDataExe " + e.Message);
                }
            }
            /// <summary>
            /// Parses a reply body as tracking, voltage, Hz, VA and slope distance; a field
            /// starting with 'E' is an instrument error. An Hz or VA error clears TiltOK and shows
            /// its message. A distance error shows its message, waits 500 ms and returns false.
            /// Short or unparsable replies return false through the catch.
            /// </summary>
            private bool DataMeasSD_1(string data) {
                try {
                    string[] vstup = data.Split(',');
                    TiltOK = true;
                    Settings.AktualTracking = int.Parse(vstup[0]);
                    OutDataTS.AktualTracking = vstup[0];
                    OutDataTS.voltTS = vstup[1];
                    // On an Hz error MerenaData.HZ keeps its previous value; VA below is handled
                    // the same way.
                    if (vstup[2][0] == 'E') {
                        TiltOK = false;
                        txMeasPromt.Text = Lang.Messages[28];
                        if (Settings.TS_mode == 1)
                            OutData("ERR", txMeasPromt.Text);
                    }
                    else {
                        // The invariant culture is used, so a decimal point is expected whatever
                        // the device's locale.
                        MerenaData.HZ = double.Parse(vstup[2], CultureInfo.InvariantCulture);
                    }
                    if (vstup[3][0] == 'E') {
                        TiltOK = false;
                        txMeasPromt.Text = Lang.Messages[29];
                        if (Settings.TS_mode == 1)
                            OutData("ERR", txMeasPromt.Text);
                    }
                    else {
                        MerenaData.VA = double.Parse(vstup[3], CultureInfo.InvariantCulture);
                    }
                    if (TiltOK) {
                        string vdalenost = vstup[4].Trim();
                        if (vdalenost[0] == 'E') {
                            txMeasPromt.Text = Lang.Messages[25];
                            if (Settings.TS_mode == 1)
                                OutData("ERR", txMeasPromt.Text);
                            Wait.Start(500);
                            return false;
                        }
                        else {
                            MerenaData.SD = double.Parse(vdalenost, CultureInfo.InvariantCulture);
                            txMeasPromt.Text = "SD:" + MerenaData.SD.ToString("0.000");
                            if (Settings.TS_mode == 1)
                                OutData("MSG", txMeasPromt.Text);
                            return true;
                        }
                    }
                    else {
                        return false;
                    }
                }
                catch {
                    return false;
                }
            }
            /// <summary>
            /// Parses an angle-only body (tracking, voltage, Hz, VA) and shows Hz and VA in the
            /// prompt. With good angles, KamData 0 just returns true, and 1 also fills the
            /// check-direction differences. Any other value, or a tilt error, returns false.
            /// </summary>
            private bool DataST1(string data) {
                try {
                    string[] vstup = data.Split(',');
                    TiltOK = true;
                    String text = "";
                    Settings.AktualTracking = int.Parse(vstup[0]);
                    OutDataTS.AktualTracking = vstup[0];
                    OutDataTS.voltTS = vstup[1];
                    if (vstup[2][0] == 'E') {
                        TiltOK = false;
                        text = Lang.Messages[28];
                        if (Settings.TS_mode == 1)
                            OutData("ERR", text);
                    }
                    else {
                        text = "Hz:" + vstup[2];
                        MerenaData.HZ = double.Parse(vstup[2], CultureInfo.InvariantCulture);
                    }
                    if (vstup[3][0] == 'E') {
                        TiltOK = false;
                        text += " " + Lang.Messages[29];
                        if (Settings.TS_mode == 1)
                            OutData("ERR", text);
                    }
                    else {
                        text += " VA:" + vstup[3];
                        MerenaData.VA = double.Parse(vstup[3], CultureInfo.InvariantCulture);
                    }
                    txMeasPromt.Text = text;
                    if (TiltOK) {
                        if (Settings.TS_mode == 1) {
                            // In TS_mode 1 only every third good reading is sent on: readings 1
                            // and 2 only count, reading 3 is sent and the counter goes back to 0.
                            Odeslani++;
                            if (Odeslani == 3) {
                                OutMSG("", "");
                                OutData(vstup[2], vstup[3], "");
                                Odeslani = 0;
                            }
                        }
                        switch (Settings.KamData) {
                            case 0:
                                return true;
                            case 1:
                                // The VA difference is filled in only once a check VA has been
                                // set; otherwise the field keeps the blank left by CheckDir.
                                if (!double.IsNaN(Settings.CheckVA)) {
                                    double dVA = MerenaData.VA - Settings.CheckVA;
                                    tx_ChecDir_dVA.Text = dVA.ToString("0.0000");
                                }
                                // The Hz difference is brought into -200..200 across 0/400. For
                                // example, with HZ 399.9 and Check 0.1, 399.8 becomes -0.2, and
                                // with HZ 0.1 and Check 399.9, -399.8 becomes 0.2. NaN CheckHZ
                                // leaves the field blank.
                                double dHZ = MerenaData.HZ - Settings.CheckHZ;
                                if (dHZ > 200) {
                                    dHZ = MerenaData.HZ - 400 - Settings.CheckHZ;
                                }
                                else if (dHZ < -200) {
                                    dHZ += 400;
                                }
                                if (double.IsNaN(dHZ)) {
                                    tx_ChecDir_dHZ.Text = "";
                                }
                                else {
                                    tx_ChecDir_dHZ.Text = dHZ.ToString("0.0000");
                                }

                                return true;
                        }
                    }
                    return false;
                }
                catch {
                    return false;
                }
            }

            /// <summary>
            /// Handles one streamed stake-out reading with distance. Parsing and error handling
            /// match DataMeasSD_1, and the raw Hz and VA text also goes to OutDataTS. With a valid
            /// distance there are three cases. In MerATR mode only the first reading after a start
            /// is written. With PocetMereni 1 every reading is written. Otherwise readings are
            /// gathered in OPM until the set is complete, then checked and averaged by
            /// VyhodnoceniMereni.
            /// </summary>
            private bool DataST2(string data) {
                try {
                    string[] vstup = data.Split(',');
                    TiltOK = true;
                    Settings.AktualTracking = int.Parse(vstup[0]);
                    OutDataTS.AktualTracking = vstup[0];
                    OutDataTS.voltTS = vstup[1];
                    if (vstup[2][0] == 'E') {
                        TiltOK = false;
                        txMeasPromt.Text = Lang.Messages[28];
                        if (Settings.TS_mode == 1)
                            OutData("ERR", txMeasPromt.Text);
                    }
                    else {
                        OutDataTS.hz = vstup[2];
                        MerenaData.HZ = double.Parse(vstup[2], CultureInfo.InvariantCulture);
                    }
                    if (vstup[3][0] == 'E') {
                        TiltOK = false;
                        txMeasPromt.Text = Lang.Messages[29];
                        if (Settings.TS_mode == 1)
                            OutData("ERR", txMeasPromt.Text);
                    }
                    else {
                        OutDataTS.va = vstup[3];
                        MerenaData.VA = double.Parse(vstup[3], CultureInfo.InvariantCulture);
                    }
                    if (TiltOK) {
                        string vdalenost = vstup[4].Trim();
                        if (vdalenost[0] == 'E') {
                            txMeasPromt.Text = Lang.Messages[25];
                            if (Settings.TS_mode == 1)
                                OutData("ERR", txMeasPromt.Text);
                            Wait.Start(500);
                            return false;
                        }
                        else {
                            MerenaData.SD = double.Parse(vdalenost, CultureInfo.InvariantCulture);
                            
                            // In MerATR mode a reading only shows its SD unless MerStart is set.
                            // The first reading after a start records the point without the final
                            // flag, keeps IRC in irc_last and advances the number; later readings
                            // are just displayed.
                            if (MerATR) {
                                txMeasPromt.Text = "SD:" + MerenaData.SD.ToString("0.000");
                                if (Settings.TS_mode == 1)
                                    OutData("MSG", txMeasPromt.Text);
                                if (MerStart) {
                                    MerStart = false;
                                    lb_TMD_Irc.Text = Lang.Messages[27];
                                    irc_last = MerenaData.IRC;
                                    WriteDatabaseTMD(MerenaData.HZ, MerenaData.VA, MerenaData.SD, false);
                                    IncrementTMD();
                                }
                            }
                            else {
                                // In single-reading mode each reading is written with the final
                                // flag, and then angle streaming restarts.
                                if (Settings.TMD.PocetMereni == 1) {
                                    txMeasPromt.Text = "SD:" + MerenaData.SD.ToString("0.000");
                                    if (Settings.TS_mode == 1)
                                        OutData("MSG", txMeasPromt.Text);
                                    WriteDatabaseTMD(MerenaData.HZ, MerenaData.VA, MerenaData.SD, true);
                                    // In auto-step mode irc_last keeps the IRC of the point just
                                    // stored.
                                    if (MerAutoStep) {
                                        irc_last = MerenaData.IRC;
                                        MerStart = false;
                                    }
                                    Wait.HrajUloz();
                                    IncrementTMD();
                                    _sokkia.MeasAngle();
                                    MerStart = false;
                                    return true;
                                }
                                // For example, with PocetMereni 3 the prompt shows Meas no. 1, 2
                                // and 3, and the third reading triggers the evaluation with
                                // AktualMereni reset to 0.
                                Settings.AktualMereni++;
                                txMeasPromt.Text = "SD:" + MerenaData.SD.ToString("0.000") + " Meas no. :" + Settings.AktualMereni.ToString();
                                if (Settings.TS_mode == 1)
                                    OutData("MSG", txMeasPromt.Text);
                                PrumData data1 = new PrumData();
                                data1.hz = MerenaData.HZ;
                                data1.va = MerenaData.VA;
                                data1.sd = MerenaData.SD;
                                OPM.Add(data1);
                                if (Settings.AktualMereni == Settings.TMD.PocetMereni) {
                                    Settings.AktualMereni = 0;
                                    if (VyhodnoceniMereni()) {
                                        // A set within tolerance has left its mean in MerenaData,
                                        // so the mean is what gets written here.
                                        WriteDatabaseTMD(MerenaData.HZ, MerenaData.VA, MerenaData.SD, true);
                                        if (MerAutoStep) {
                                            irc_last = MerenaData.IRC;
                                            MerStart = false;
                                        }
                                        Wait.HrajUloz();
                                        IncrementTMD();
                                        _sokkia.MeasAngle();
                                        MerStart = false;
                                        return true;
                                    }
                                    else {
                                        // A set out of tolerance restarts angle streaming and
                                        // shows the warning dialog modally. OK clears OPM and
                                        // restarts the distance stream for a fresh set; any other
                                        // answer leaves angle streaming on.
                                        _sokkia.MeasAngle();
                                        OutData("ERR", Lang.Messages[36]);
                                        WaringDLG dlg = new WaringDLG();
                                        dlg.ShowDialog();
                                        if (dlg.DialogResult == DialogResult.OK) {
                                            OutData("MSG", Lang.Messages[37]);
                                            OPM.Clear();
                                            MeasSD_Stream();
                                        }
                                        dlg.Dispose();
                                    }
                                }
                            }
                        }
                    }
                    // Only a point stored outside MerATR mode returns true. Errors, intermediate
                    // readings of a set and MerATR readings all end here.
                    return false;
                }
                catch {
                    return false;
                }
            }
            /// <summary>
            /// Acts only while ATR or auto-step measuring is on: it restarts the angle stream,
            /// stops the worker thread and clears all three flags.
            /// </summary>
            private void StopATR() {
                    if (MerATR || MerAutoStep) {
                        _sokkia.MeasAngle();
                        StopThread();
                        MerAutoStep = false;
                        MerStart = false;
                        MerATR = false;
                    }
            }
            private void StartLock(Object sender) {
                // A timer callback: Change with Infinite for both times disables TimeStartLock so
                // that it fires once, and then the instrument's lock is started.
                TimeStartLock.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                _sokkia.StartLock();
            }
            #endregion
        #endregion
        #endregion


        #region Meren2Sokkia

        /// <summary>
        /// Checks every pair of readings in OPM against Settings.TMD.ToleranceMereni, separately
        /// for Hz and VA, and one pair outside it fails the whole set. On success MerenaData gets
        /// the mean from Prumer. OPM is cleared on every return, so the next set starts empty.
        /// </summary>
        private bool VyhodnoceniMereni() {
            try {
                int max = OPM.Count - 1;

                double dHZ;
                double dVA;
                for (int i = 0; i <= max; i++) {
                    for (int j = i + 1; j <= max; j++) {
                        dHZ = OPM[i].hz - OPM[j].hz;
                        dVA = Math.Abs(OPM[i].va - OPM[j].va);
                        // An Hz difference of more than 300 in size is taken across 0/400. For
                        // example, 399.99 and 0.01 give dHZ 399.98, which becomes 0.02; the
                        // reverse order gives -399.98, which also becomes 0.02.
                        if (Math.Abs(dHZ) > 300) {
                            if (dHZ != 0) {
                                if (dHZ < 0) {
                                    dHZ += 400;
                                }
                                else {
                                    dHZ = 400 - dHZ;
                                }
                            }
                        }
                        else {
                            dHZ = Math.Abs(dHZ);
                        }
                        // A pair exactly at the tolerance still passes.
                        if (dHZ > Settings.TMD.ToleranceMereni || dVA > Settings.TMD.ToleranceMereni) {
                            OPM.Clear();
                            return false;
                        }
                    }
                }
                PrumData prumer = Prumer(OPM);
                MerenaData.HZ = prumer.hz;
                MerenaData.VA = prumer.va;
                MerenaData.SD = prumer.sd;
                OPM.Clear();
                return true;
            }
            catch {
                OPM.Clear();
                return false;
            }
        }

        /// <summary>
        /// The mean of readings, Hz taken across 0/400.
        /// </summary>
        private static PrumData Prumer(List<PrumData> data) {
            double HZ = 0;
            double VA = 0;
            double SD = 0;
            // mAX is the largest Hz, starting from 0, and readings more than 300 below it get 400
            // added before summing. For example, with 399.8 and 0.2, mAX is 399.8 and 0.2 counts
            // as 400.2. The mean is 400.0, which is reduced to 0.0.
            double mAX = 0;
            for (int i = 0; i < data.Count; i++) {
                VA += data[i].va;
                SD += data[i].sd;
                if (mAX < data[i].hz) {
                    mAX = data[i].hz;
                }
            }
            for (int i = 0; i < data.Count; i++) {
                if (Math.Abs(mAX - data[i].hz) > 300) {
                    HZ += 400;
                }
                HZ += data[i].hz;
            }
            PrumData prumer = new PrumData();
            // With an empty list the sums are divided by zero, so every mean is NaN.
            prumer.hz = HZ / data.Count;
            if (prumer.hz >= 400) {
                prumer.hz -= 400;
            }
            prumer.va = VA / data.Count;
            prumer.sd = SD / data.Count;
            return prumer;
        }
        #endregion

        #region Set check dir
        private void bt_SetORI_Click(object sender, EventArgs e) {
            SetORI();
        }

        /// <summary>
        /// Opens the check-direction panel, but only when the last reading had no tilt error. Once
        /// a check direction has been set (SetOR), a known CheckHZ turns the instrument toward it
        /// at once, and a NaN CheckHZ is replaced by 0 instead.
        /// </summary>
        private void SetORI() {
            if (!TiltOK) {
                return;
            }
            CheckDir();
            if (SetOR) {
                if (!double.IsNaN(Settings.CheckHZ)) {
                    btRotateCheckDir_Click(this, EventArgs.Empty);
                    return;
                }
                Settings.CheckHZ = 0;
            }
        }

        /// <summary>
        /// Shows the panel with the stored values, blanks the differences and disables the
        /// measuring buttons. KamData 1 makes DataST1 fill dHZ and dVA from each angle reading
        /// until ExitCheckDir or Stop resets it. A NaN CheckHZ shows as 0.0000, and DoEvents paints
        /// the panel at once.
        /// </summary>
        private void CheckDir() {
            if (!double.IsNaN(Settings.CheckVA)) {
                tx_ChecDir_VA.Text = Settings.CheckVA.ToString("0.0000"); ;
            }
            if (double.IsNaN(Settings.CheckHZ)) {
                cb_ChecDir_HZ.Text = "0.0000";
            }
            else {
                cb_ChecDir_HZ.Text = Settings.CheckHZ.ToString("0.0000");
            }
            tx_ChecDir_dHZ.Text = "";
            tx_ChecDir_dVA.Text = "";
            bt_Exit_Meas.Enabled = false;
            panel_MeasButton.Enabled = false;
            Settings.KamData = 1;
            panel_CheckDir.Visible = true;
            panel_CheckDir.BringToFront();
            Application.DoEvents();
        }

        /// <summary>
        /// After confirmation, stores the current VA as the check VA. The check Hz is either the
        /// current reading, when "Actual Hz" is chosen, or the typed value. The instrument's
        /// horizontal angle is then set to CheckHZ, and SetOR records that a check direction
        /// exists. Status bar 3 is shown only while the question is open.
        /// </summary>
        private void btSetCheckDIR_Click(object sender, EventArgs e) {
            if (!TiltOK) {
                return;
            }
            _sokkia.Set_StatusBar(3);
            if (Global.Otazka(Lang.Messages[8])==DialogResult.No) {
                _sokkia.Set_StatusBar(0);
                return;
            }
            _sokkia.Set_StatusBar(0);
            Settings.CheckVA = MerenaData.VA;
            tx_ChecDir_VA.Text = Settings.CheckVA.ToString("0.0000"); ;
            if (cb_ChecDir_HZ.Text == "Actual Hz") {
                Settings.CheckHZ = MerenaData.HZ;
                cb_ChecDir_HZ.Text = Settings.CheckHZ.ToString("0.0000");
                Application.DoEvents();
            }
            else {
                // A typed value that is no number is reported, and the instrument's Hz is not set.
                try {
                    Settings.CheckHZ = double.Parse(cb_ChecDir_HZ.Text);
                }
                catch (Exception ex) {
                    Global.Chyba(ex.Message);
                    return;
                }
            }
            _sokkia.StopMeasStream();
            _sokkia.Set_HzAngle(Settings.CheckHZ);
            _sokkia.MeasAngle();
            SetOR = true;
        }

        /// <summary>
        /// Keeps the current direction in BackHZ and BackVA for btRotateBack_Click, then turns to
        /// the check direction. Without a stored check VA the zenith angle goes to 100.
        /// </summary>
        private void btRotateCheckDir_Click(object sender, EventArgs e) {

            if (!TiltOK) {
                return;
            }
            Settings.BackHZ = MerenaData.HZ;
            Settings.BackVA = MerenaData.VA;
            if (double.IsNaN(Settings.CheckVA)) {
                RotateTS(Settings.CheckHZ, 100);
            }
            else {
                RotateTS(Settings.CheckHZ, Settings.CheckVA);
            }
            _sokkia.MeasAngle();
        }

        private void btExitCheckDIR_Click(object sender, EventArgs e) {
            ExitCheckDir();
        }

        /// <summary>
        /// Closes the panel and, if a direction was kept, turns back to it, again with zenith 100
        /// when no VA was stored.
        /// </summary>
        private void btRotateBack_Click(object sender, EventArgs e) {
            ExitCheckDir();
            if (!double.IsNaN(Settings.BackHZ)) {
                if (double.IsNaN(Settings.BackVA)) {
                    RotateTS(Settings.BackHZ, 100);
                }
                else {
                    RotateTS(Settings.BackHZ, Settings.BackVA);
                }
                _sokkia.MeasAngle();
            }
        }

        /// <summary>
        /// Undoes CheckDir: KamData 0 stops DataST1 from filling the differences, the panel hides
        /// and the measuring buttons work again.
        /// </summary>
        private void ExitCheckDir() {
            Settings.KamData = 0;
            panel_CheckDir.Visible = false;
            bt_Exit_Meas.Enabled = true;
            panel_MeasButton.Enabled = true;
        }

        /// <summary>
        /// Tapping the prompt opens the panel without the tilt check that SetORI makes.
        /// </summary>
        private void lbMeasPrompt_Click(object sender, EventArgs e) {
            CheckDir();
        }
        #endregion

        /// <summary>
        /// Holds one reading or one mean as Hz, VA and slope distance; it fills the lists OPM,
        /// face1 and face2 and is what Prumer returns.
        /// </summary>
        private class PrumData
        {
            public double hz;
            public double va;
            public double sd;

            /// <summary>
            /// The reading just taken, from MerenaData.
            /// </summary>
            public static PrumData Mereni()
            {
                PrumData data = new PrumData();
                data.hz = MerenaData.HZ;
                data.va = MerenaData.VA;
                data.sd = MerenaData.SD;
                return data;
            }
        }

        private delegate void Delegat();
        private delegate void DelegatPort(char[] data);
        /// <summary>
        /// DelegatTS carries one instrument line to SokkiaDataExe through Invoke.
        /// </summary>
        private delegate void DelegatTS(string sdata);
    }
}
