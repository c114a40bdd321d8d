/*
 * Calibrates a device over the shared serial port. Buttons send short commands through
 * Settings.port.WriteCRC. Replies arrive in com_DataReceive, which hands them to the form's
 * thread, where DataExe splits them on ';' and fills labels and numeric controls. Five panels are
 * stacked on the same spot, and BringToFront picks which one shows. The Cant, Gauge, Odometer and
 * Prism buttons stay hidden until an F reply has loaded every constant. Any SET button sends all
 * constants in one G message and also saves prism offset and height to Settings and the ini.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;

namespace EasySURV
{
    public partial class EasyCalib : Form
    {
        /// <summary>
        /// Current culture's decimal separator: GetDouble swaps '.' for it when reading replies,
        /// and UpravCislo swaps it back to '.' when sending, so the wire always uses '.'.
        /// </summary>
        string sep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        protected delegate void Delegat(char[] data);

        public EasyCalib()
        {
            try
            {
                InitializeComponent();
                // The form is cut to 320x240 and every panel is about that size, so placing them
                // all at one point makes them overlap fully.
                this.Size = new Size(320, 240);
                panel_settings_trolley.Location = this.Location;
                panel_Prism.Location = this.Location;
                panel_odometer.Location = this.Location;
                panel_gauge.Location = this.Location;
                panel_cant.Location = this.Location;
                // Subscribed on the shared port; btEnd_Click removes this handler before closing.
                Settings.port.DataReceive += new SerialDataReceived(com_DataReceive);
                Cursor.Current = Cursors.Default;
                SetLang();
                panel_settings_trolley.BringToFront();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void SetLang()
        {
            lbCalibTMD.Text = Lang.Messages[89];
            btGetData.Text = Lang.Messages[90];
            btCant.Text = Lang.Messages[60];
            label15.Text = Lang.Messages[60]+"[mm]:";
            btGauge.Text = Lang.Messages[59];
            label17.Text = Lang.Messages[59] + "[mm]:";
            btPrism.Text = Lang.Messages[105];
            lbPrism.Text = Lang.Messages[105];
            label21.Text = Lang.Messages[106];
            label24.Text = Lang.Messages[107];
            btSetPrism.Text = Lang.Messages[98];
            btSetCant.Text = Lang.Messages[98];
            btSetGauge.Text = Lang.Messages[98];
            btSetOdo.Text = Lang.Messages[98];
            label10.Text = Lang.Messages[92];
            label14.Text = Lang.Messages[93];
            label20.Text = Lang.Messages[93];
            label13.Text = Lang.Messages[94];
            label19.Text = Lang.Messages[94];
            MerLeftSklon.Text = Lang.Messages[95];
            MerRightSklon.Text = Lang.Messages[96];
            label18.Text = Lang.Messages[97];
            label16.Text = Lang.Messages[97];
            label3.Text = Lang.Messages[97];
            btRecordTR.Text = Lang.Messages[100];
            label11.Text = Lang.Messages[99];
            lbPopisOdo.Text = Lang.Messages[101];
            label23.Text = Lang.Messages[102];
            label25.Text = Lang.Messages[103];
            btCalculateIRC.Text = Lang.Messages[104];
        }

        void com_DataReceive(char[] data, int length)
        {
            // Invoke runs DataExe on the form's thread and waits for it, so controls are only
            // touched from that thread.
            Invoke(new Delegat(DataExe), new object[] { data });
        }

        void DataExe(char[] data)
        {
            try
            {
                // XOR of every char except the last three must be zero, or the reply is silently
                // dropped; with three or fewer chars the loop never runs and CRC stays 0.
                int CRC = 0;
                for (int i = 0; i < data.Length - 3; i++)
                {
                    CRC = data[i]^CRC;
                }

                if (CRC != 0) return;

                string retezec = new string(data);

                // Field 1 selects the reply type; a reply with too few fields throws and ends in
                // the catch below.
                string[] _data = retezec.Split(';');
                switch (_data[1])
                {
                    case "A":
                        lbActualDistance.Text = _data[2];
                        return;

                    case "E":
                        txCaliblGaugeSensor.Text = _data[3];
                        // Field 2 is scaled by 1000 for display, e.g. "1.4352" shows as 1435.2;
                        // field 3 is the raw sensor text.
                        double tr = GetDouble(_data[2]) * 1000;
                        lbCalibGauge.Text = tr.ToString("0.0");
                        break;

                    case "D":
                        // "-9999" marks no usable reading: the sensor text is cleared so the REC
                        // buttons record nothing.
                        if (_data[2]=="-9999")
                        {
                            txCalibCantSensor.Text = "";
                            lbCalibCant.Text = "..OUT..";
                            return;
                        }
                        else
                        {
                            double sklon = GetDouble(_data[2]) * 1000;
                            txCalibCantSensor.Text = _data[3];
                            lbCalibCant.Text = sklon.ToString("0.0");
                            break;
                        }

                    case "H":
                        Global.Chyba("Connect OK\r\n fimrware : " + _data[2].Trim());
                        break;

                    case "F":
                        // Fields 2 to 9 map in the same order SetCalib sends them; field 6 is
                        // skipped, matching the literal 1 sent there. If any assignment throws,
                        // the Settings update, the message and the button reveal are all skipped.
                        numCalibConstCant.Value = (decimal)GetDouble(_data[2]);
                        numGaugeforCalib.Value = (decimal)GetDouble(_data[3]);
                        numCalibConstGauge.Value = (decimal)GetDouble(_data[4]);
                        numGaugeForCalculate.Value = (decimal)GetDouble(_data[5]);
                        numCalibConstOdo.Value = (decimal)GetDouble(_data[7]);
                        numPrismOffset.Value = (decimal)GetDouble(_data[8]);
                        numPrismHeight.Value = (decimal)GetDouble(_data[9]);
                        Settings.TMD.Offset = (double)numPrismOffset.Value;
                        Settings.TMD.Height = (double)numPrismHeight.Value;
                        Database.SetIni("TMD_Offset", Settings.TMD.Offset);
                        Database.SetIni("TMD_Height", Settings.TMD.Height);
                        // Lets pending paint messages run before Global.Chyba is called.
                        Application.DoEvents();
                        Global.Chyba(Lang.Messages[118]);
                        VisibleButtons();
                        break;
                }

            }
            catch (Exception e)
            {
                Global.Chyba(e.Message);
            }
        }

        private void VisibleButtons()
        {
            btCant.Visible = true;
            btCant.BringToFront();
            btGauge.Visible = true;
            btODO.Visible = true;
            btPrism.Visible = true;
        }

        private double GetDouble(string s)
        {
            try
            {
                // Any parse failure yields 0, e.g. "abc" → 0; btCalculateIRC treats 0 as no
                // reading.
                return double.Parse(s.Replace(".", sep));
            }
            catch { }
            return 0;
        }


        private void btEnd_Click(object sender, EventArgs e)
        {
            // Same command the panel exit buttons send; the handler is removed first so no later
            // reply reaches the closed form.
            Settings.port.WriteCRC("$;C;");
            Settings.port.DataReceive -= new SerialDataReceived(com_DataReceive);
            this.Close();
        }

        #region panel cant

        private void btCant_Click(object sender, EventArgs e)
        {
            // Each panel button sends its command and shows its panel, whose readouts are then
            // filled by D, E or A replies. Prism sends nothing.
            Settings.port.WriteCRC("$;d;");
            panel_cant.BringToFront();
        }


        private void btGauge_Click(object sender, EventArgs e)
        {
            Settings.port.WriteCRC("$;e;");
            panel_gauge.BringToFront();
        }

        private void btODO_Click(object sender, EventArgs e)
        {
            Settings.port.WriteCRC("$;B;");
            panel_odometer.BringToFront();
        }

        private void btPrism_Click(object sender, EventArgs e)
        {
            panel_Prism.BringToFront();
        }


        /// <summary>
        /// Shared by the exit buttons of all four calibration panels.
        /// </summary>
        private void btExitCant_Click(object sender, EventArgs e)
        {
            panel_settings_trolley.BringToFront();
            Settings.port.WriteCRC("$;C;");
        }

        private void MerLeftSklon_Click(object sender, EventArgs e)
        {
            PrSklonL.Text = txCalibCantSensor.Text;
            Settings.port.WriteCRC("$;J;");
            // Once both sides are recorded, the constant is their mean, e.g. left 12 and right -10
            // give 1. Either REC button recomputes it.
            if (PrSklonL.Text != "" && PrSklonP.Text != "")
            {
                double odecitanySklon = (GetDouble(PrSklonL.Text) + GetDouble(PrSklonP.Text)) / 2;
                numCalibConstCant.Value = (decimal)odecitanySklon;
            }
        }

        private void MerRightSklon_Click(object sender, EventArgs e)
        {
            PrSklonP.Text = txCalibCantSensor.Text;
            Settings.port.WriteCRC("$;J;");
            if (PrSklonL.Text != "" && PrSklonP.Text != "")
            {
                double odecitanySklon = (GetDouble(PrSklonL.Text) + GetDouble(PrSklonP.Text)) / 2;
                numCalibConstCant.Value = (decimal)odecitanySklon;
            }
        }

        private void SetCalib()
        {
            // Field order: cant constant, gauge for calibration, gauge constant, gauge for
            // calculation, a literal 1, odometer constant, prism offset, prism height; DataExe's F
            // case reads them back in that order.
            string s = "$;G;" + UpravCislo(numCalibConstCant.Value.ToString()) + ";"
                + UpravCislo(numGaugeforCalib.Value.ToString()) + ";"
                + UpravCislo(numCalibConstGauge.Value.ToString()) + ";"
                + UpravCislo(numGaugeForCalculate.Value.ToString()) + ";1;"
                + UpravCislo(numCalibConstOdo.Value.ToString()) + ";"
                + UpravCislo(numPrismOffset.Value.ToString()) + ";"
                + UpravCislo(numPrismHeight.Value.ToString()) + ";";

            Settings.TMD.Offset = (double)numPrismOffset.Value;
            Settings.TMD.Height = (double)numPrismHeight.Value;
            Database.SetIni("TMD_Offset", Settings.TMD.Offset);
            Database.SetIni("TMD_Height", Settings.TMD.Height);
            Settings.port.WriteCRC(s);
        }

        private string UpravCislo(string cislo)
        {
            // E.g. "0,981747" becomes "0.981747" when the culture uses a comma.
            return cislo.Replace(sep, ".");
        }
        /// <summary>
        /// All four SET buttons share this, so SET on one panel also sends the values from the
        /// other panels.
        /// </summary>
        private void btSet_Click(object sender, EventArgs e)
        {
            SetCalib();
        }
        #endregion

        #region panel Tachymeter

        private void btRecordTR_Click(object sender, EventArgs e)
        {
            Settings.port.WriteCRC("$;J;");
            // The raw sensor value is stored as the gauge constant, once a reading has come. Its
            // control accepts whole numbers from 1 to 4096.
            if (txCaliblGaugeSensor.Text != "")
                numCalibConstGauge.Value = (decimal)GetDouble(txCaliblGaugeSensor.Text);
        }
        #endregion

        #region panel Odométr

        private void btCalculateIRC_Click(object sender, EventArgs e)
        {
            // Constant = fixed distance / measured distance, e.g. 100 m fixed and 101.86 m shown
            // gives about 0.98174. An empty or unparsable label gives 0 and returns before
            // dividing. Abs turns a negative reading into a positive constant.
            double actual = GetDouble(lbActualDistance.Text);
            if (actual == 0) return;
            double c = Math.Abs((double)numFixedDistance.Value / actual);
            if ( c == 0) return;

            numCalibConstOdo.Value = (decimal)c;
            return;
        }

        private void btResetIRC_Click(object sender, EventArgs e)
        {
            // The shown distance changes only when a later A reply arrives.
            Settings.port.WriteCRC("$;T;");
        }
        #endregion

        private void btGetData_Click(object sender, EventArgs e)
        {
            // The reply is handled by the F case in DataExe, which also reveals the panel buttons.
            Settings.port.WriteCRC("$;F;");
        }
    }
}
