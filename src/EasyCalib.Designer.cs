namespace EasySURV
{
    partial class EasyCalib
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasyCalib));
            this.panel_settings_trolley = new System.Windows.Forms.Panel();
            this.btPrism = new Resco.Controls.OutlookControls.ImageButton();
            this.btODO = new Resco.Controls.OutlookControls.ImageButton();
            this.btGauge = new Resco.Controls.OutlookControls.ImageButton();
            this.btGetData = new Resco.Controls.OutlookControls.ImageButton();
            this.btCant = new Resco.Controls.OutlookControls.ImageButton();
            this.lbCalibTMD = new System.Windows.Forms.Label();
            this.btEnd = new Resco.Controls.OutlookControls.ImageButton();
            this.panel_odometer = new System.Windows.Forms.Panel();
            this.lbActualDistance = new System.Windows.Forms.Label();
            this.numCalibConstOdo = new Resco.Controls.NumericUpDown.NumericUpDown();
            this.numFixedDistance = new Resco.Controls.NumericUpDown.NumericUpDown();
            this.btResetIRC = new Resco.Controls.OutlookControls.ImageButton();
            this.label3 = new System.Windows.Forms.Label();
            this.btExitOdometr = new Resco.Controls.OutlookControls.ImageButton();
            this.label25 = new System.Windows.Forms.Label();
            this.lbPopisOdo = new System.Windows.Forms.Label();
            this.btCalculateIRC = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.btSetOdo = new System.Windows.Forms.Button();
            this.panel_gauge = new System.Windows.Forms.Panel();
            this.numCalibConstGauge = new Resco.Controls.NumericUpDown.NumericUpDown();
            this.btExitCalibration = new Resco.Controls.OutlookControls.ImageButton();
            this.numGaugeforCalib = new Resco.Controls.NumericUpDown.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txCaliblGaugeSensor = new System.Windows.Forms.TextBox();
            this.btRecordTR = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.lbCalibGauge = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.btSetGauge = new System.Windows.Forms.Button();
            this.panel_cant = new System.Windows.Forms.Panel();
            this.numCalibConstCant = new Resco.Controls.NumericUpDown.NumericUpDown();
            this.PrSklonP = new System.Windows.Forms.Label();
            this.numGaugeForCalculate = new Resco.Controls.NumericUpDown.NumericUpDown();
            this.PrSklonL = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btExitCant = new Resco.Controls.OutlookControls.ImageButton();
            this.MerRightSklon = new System.Windows.Forms.Button();
            this.txCalibCantSensor = new System.Windows.Forms.TextBox();
            this.MerLeftSklon = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.lbCalibCant = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btSetCant = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.panel_Prism = new System.Windows.Forms.Panel();
            this.lbPrism = new System.Windows.Forms.Label();
            this.btSetPrism = new System.Windows.Forms.Button();
            this.numPrismHeight = new Resco.Controls.NumericUpDown.NumericUpDown();
            this.numPrismOffset = new Resco.Controls.NumericUpDown.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btExitRadioChannel = new Resco.Controls.OutlookControls.ImageButton();
            this.panel_settings_trolley.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btPrism)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btODO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btGauge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btGetData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btEnd)).BeginInit();
            this.panel_odometer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btResetIRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btExitOdometr)).BeginInit();
            this.panel_gauge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btExitCalibration)).BeginInit();
            this.panel_cant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btExitCant)).BeginInit();
            this.panel_Prism.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btExitRadioChannel)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_settings_trolley
            // 
            this.panel_settings_trolley.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_settings_trolley.Controls.Add(this.btPrism);
            this.panel_settings_trolley.Controls.Add(this.btODO);
            this.panel_settings_trolley.Controls.Add(this.btGauge);
            this.panel_settings_trolley.Controls.Add(this.btGetData);
            this.panel_settings_trolley.Controls.Add(this.btCant);
            this.panel_settings_trolley.Controls.Add(this.lbCalibTMD);
            this.panel_settings_trolley.Controls.Add(this.btEnd);
            this.panel_settings_trolley.Location = new System.Drawing.Point(0, 0);
            this.panel_settings_trolley.Name = "panel_settings_trolley";
            this.panel_settings_trolley.Size = new System.Drawing.Size(320, 240);
            // 
            // btPrism
            // 
            this.btPrism.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btPrism.BorderColor = System.Drawing.Color.Navy;
            this.btPrism.BorderSize = 3;
            this.btPrism.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
            this.btPrism.FocusedBackColor = System.Drawing.Color.Lime;
            this.btPrism.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btPrism.ForeColor = System.Drawing.Color.Navy;
            this.btPrism.ImageAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
            this.btPrism.Location = new System.Drawing.Point(3, 200);
            this.btPrism.Name = "btPrism";
            this.btPrism.PressedBackColor = System.Drawing.Color.Lime;
            this.btPrism.PressedBorderColor = System.Drawing.Color.Navy;
            this.btPrism.Size = new System.Drawing.Size(314, 35);
            this.btPrism.TabIndex = 215;
            this.btPrism.Text = "Prism";
            this.btPrism.Visible = false;
            this.btPrism.Click += new System.EventHandler(this.btPrism_Click);
            // 
            // btODO
            // 
            this.btODO.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btODO.BorderColor = System.Drawing.Color.Navy;
            this.btODO.BorderSize = 3;
            this.btODO.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
            this.btODO.FocusedBackColor = System.Drawing.Color.Lime;
            this.btODO.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btODO.ForeColor = System.Drawing.Color.Navy;
            this.btODO.ImageAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
            this.btODO.Location = new System.Drawing.Point(3, 155);
            this.btODO.Name = "btODO";
            this.btODO.PressedBackColor = System.Drawing.Color.Lime;
            this.btODO.PressedBorderColor = System.Drawing.Color.Navy;
            this.btODO.Size = new System.Drawing.Size(314, 35);
            this.btODO.TabIndex = 215;
            this.btODO.Text = "Odometer";
            this.btODO.Visible = false;
            this.btODO.Click += new System.EventHandler(this.btODO_Click);
            // 
            // btGauge
            // 
            this.btGauge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btGauge.BorderColor = System.Drawing.Color.Navy;
            this.btGauge.BorderSize = 3;
            this.btGauge.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
            this.btGauge.FocusedBackColor = System.Drawing.Color.Lime;
            this.btGauge.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btGauge.ForeColor = System.Drawing.Color.Navy;
            this.btGauge.ImageAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
            this.btGauge.Location = new System.Drawing.Point(3, 110);
            this.btGauge.Name = "btGauge";
            this.btGauge.PressedBackColor = System.Drawing.Color.Lime;
            this.btGauge.PressedBorderColor = System.Drawing.Color.Navy;
            this.btGauge.Size = new System.Drawing.Size(314, 35);
            this.btGauge.TabIndex = 215;
            this.btGauge.Text = "Gauge";
            this.btGauge.Visible = false;
            this.btGauge.Click += new System.EventHandler(this.btGauge_Click);
            // 
            // btGetData
            // 
            this.btGetData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btGetData.BorderColor = System.Drawing.Color.Navy;
            this.btGetData.BorderSize = 3;
            this.btGetData.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
            this.btGetData.FocusedBackColor = System.Drawing.Color.Lime;
            this.btGetData.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btGetData.ForeColor = System.Drawing.Color.Navy;
            this.btGetData.ImageAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
            this.btGetData.Location = new System.Drawing.Point(3, 26);
            this.btGetData.Name = "btGetData";
            this.btGetData.PressedBackColor = System.Drawing.Color.Lime;
            this.btGetData.PressedBorderColor = System.Drawing.Color.Navy;
            this.btGetData.Size = new System.Drawing.Size(314, 35);
            this.btGetData.TabIndex = 215;
            this.btGetData.Text = "Get calib. data";
            this.btGetData.Click += new System.EventHandler(this.btGetData_Click);
            // 
            // btCant
            // 
            this.btCant.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btCant.BorderColor = System.Drawing.Color.Navy;
            this.btCant.BorderSize = 3;
            this.btCant.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
            this.btCant.FocusedBackColor = System.Drawing.Color.Lime;
            this.btCant.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.btCant.ForeColor = System.Drawing.Color.Navy;
            this.btCant.ImageAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
            this.btCant.Location = new System.Drawing.Point(3, 66);
            this.btCant.Name = "btCant";
            this.btCant.PressedBackColor = System.Drawing.Color.Lime;
            this.btCant.PressedBorderColor = System.Drawing.Color.Navy;
            this.btCant.Size = new System.Drawing.Size(314, 35);
            this.btCant.TabIndex = 215;
            this.btCant.Text = "Cant";
            this.btCant.Visible = false;
            this.btCant.Click += new System.EventHandler(this.btCant_Click);
            // 
            // lbCalibTMD
            // 
            this.lbCalibTMD.BackColor = System.Drawing.Color.Navy;
            this.lbCalibTMD.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbCalibTMD.ForeColor = System.Drawing.Color.White;
            this.lbCalibTMD.Location = new System.Drawing.Point(3, 3);
            this.lbCalibTMD.Name = "lbCalibTMD";
            this.lbCalibTMD.Size = new System.Drawing.Size(268, 20);
            this.lbCalibTMD.Text = "Calibration TMD";
            this.lbCalibTMD.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btEnd
            // 
            this.btEnd.BackColor = System.Drawing.Color.Silver;
            this.btEnd.BorderColor = System.Drawing.Color.Black;
            this.btEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.btEnd.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btEnd.ImageDefault")));
            this.btEnd.Location = new System.Drawing.Point(272, 1);
            this.btEnd.Name = "btEnd";
            this.btEnd.PressedBackColor = System.Drawing.Color.Black;
            this.btEnd.PressedBorderColor = System.Drawing.Color.Black;
            this.btEnd.Size = new System.Drawing.Size(48, 24);
            this.btEnd.TabIndex = 223;
            this.btEnd.Click += new System.EventHandler(this.btEnd_Click);
            // 
            // panel_odometer
            // 
            this.panel_odometer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel_odometer.Controls.Add(this.lbActualDistance);
            this.panel_odometer.Controls.Add(this.numCalibConstOdo);
            this.panel_odometer.Controls.Add(this.numFixedDistance);
            this.panel_odometer.Controls.Add(this.btResetIRC);
            this.panel_odometer.Controls.Add(this.label3);
            this.panel_odometer.Controls.Add(this.btExitOdometr);
            this.panel_odometer.Controls.Add(this.label25);
            this.panel_odometer.Controls.Add(this.lbPopisOdo);
            this.panel_odometer.Controls.Add(this.btCalculateIRC);
            this.panel_odometer.Controls.Add(this.label23);
            this.panel_odometer.Controls.Add(this.btSetOdo);
            this.panel_odometer.Location = new System.Drawing.Point(693, 280);
            this.panel_odometer.Name = "panel_odometer";
            this.panel_odometer.Size = new System.Drawing.Size(320, 241);
            // 
            // lbActualDistance
            // 
            this.lbActualDistance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbActualDistance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lbActualDistance.Location = new System.Drawing.Point(3, 47);
            this.lbActualDistance.Name = "lbActualDistance";
            this.lbActualDistance.Size = new System.Drawing.Size(282, 24);
            this.lbActualDistance.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // numCalibConstOdo
            // 
            this.numCalibConstOdo.BackColor = System.Drawing.Color.Yellow;
            this.numCalibConstOdo.DecimalPlaces = 6;
            this.numCalibConstOdo.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.numCalibConstOdo.Location = new System.Drawing.Point(162, 153);
            this.numCalibConstOdo.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numCalibConstOdo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            393216});
            this.numCalibConstOdo.MinusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numCalibConstOdo.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numCalibConstOdo.MinusButton.Visible = false;
            this.numCalibConstOdo.Name = "numCalibConstOdo";
            this.numCalibConstOdo.PlusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numCalibConstOdo.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numCalibConstOdo.PlusButton.Visible = false;
            this.numCalibConstOdo.Size = new System.Drawing.Size(155, 29);
            this.numCalibConstOdo.TabIndex = 7;
            this.numCalibConstOdo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numCalibConstOdo.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.LeftRight;
            this.numCalibConstOdo.Value = new decimal(new int[] {
            981747,
            0,
            0,
            393216});
            // 
            // numFixedDistance
            // 
            this.numFixedDistance.BackColor = System.Drawing.Color.Silver;
            this.numFixedDistance.DecimalPlaces = 3;
            this.numFixedDistance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.numFixedDistance.Location = new System.Drawing.Point(3, 94);
            this.numFixedDistance.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numFixedDistance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFixedDistance.MinusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numFixedDistance.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numFixedDistance.MinusButton.Visible = false;
            this.numFixedDistance.Name = "numFixedDistance";
            this.numFixedDistance.PlusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numFixedDistance.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numFixedDistance.PlusButton.Visible = false;
            this.numFixedDistance.Size = new System.Drawing.Size(314, 24);
            this.numFixedDistance.TabIndex = 7;
            this.numFixedDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numFixedDistance.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.LeftRight;
            this.numFixedDistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btResetIRC
            // 
            this.btResetIRC.BorderColor = System.Drawing.Color.Transparent;
            this.btResetIRC.FocusedBorderColor = System.Drawing.Color.Red;
            this.btResetIRC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.btResetIRC.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btResetIRC.ImageDefault")));
            this.btResetIRC.Location = new System.Drawing.Point(291, 46);
            this.btResetIRC.Name = "btResetIRC";
            this.btResetIRC.PressedBackColor = System.Drawing.Color.Transparent;
            this.btResetIRC.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btResetIRC.Size = new System.Drawing.Size(24, 24);
            this.btResetIRC.TabIndex = 222;
            this.btResetIRC.Click += new System.EventHandler(this.btResetIRC_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 22);
            this.label3.Text = "Calibration constant :";
            // 
            // btExitOdometr
            // 
            this.btExitOdometr.BorderColor = System.Drawing.Color.Transparent;
            this.btExitOdometr.FocusedBorderColor = System.Drawing.Color.Red;
            this.btExitOdometr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.btExitOdometr.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btExitOdometr.ImageDefault")));
            this.btExitOdometr.Location = new System.Drawing.Point(272, 1);
            this.btExitOdometr.Name = "btExitOdometr";
            this.btExitOdometr.PressedBackColor = System.Drawing.Color.Transparent;
            this.btExitOdometr.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btExitOdometr.Size = new System.Drawing.Size(48, 24);
            this.btExitOdometr.TabIndex = 222;
            this.btExitOdometr.Click += new System.EventHandler(this.btExitCant_Click);
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(3, 74);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(282, 22);
            this.label25.Text = "Fixed distance [m]:";
            // 
            // lbPopisOdo
            // 
            this.lbPopisOdo.BackColor = System.Drawing.Color.Navy;
            this.lbPopisOdo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbPopisOdo.ForeColor = System.Drawing.Color.White;
            this.lbPopisOdo.Location = new System.Drawing.Point(3, 3);
            this.lbPopisOdo.Name = "lbPopisOdo";
            this.lbPopisOdo.Size = new System.Drawing.Size(272, 20);
            this.lbPopisOdo.Text = "Odometer Calibration";
            this.lbPopisOdo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btCalculateIRC
            // 
            this.btCalculateIRC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btCalculateIRC.ForeColor = System.Drawing.Color.Black;
            this.btCalculateIRC.Location = new System.Drawing.Point(3, 122);
            this.btCalculateIRC.Name = "btCalculateIRC";
            this.btCalculateIRC.Size = new System.Drawing.Size(314, 24);
            this.btCalculateIRC.TabIndex = 211;
            this.btCalculateIRC.Text = "Calculate constant";
            this.btCalculateIRC.Click += new System.EventHandler(this.btCalculateIRC_Click);
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(1, 27);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(284, 22);
            this.label23.Text = "Current distance [m]:";
            // 
            // btSetOdo
            // 
            this.btSetOdo.BackColor = System.Drawing.Color.Tomato;
            this.btSetOdo.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btSetOdo.ForeColor = System.Drawing.Color.Black;
            this.btSetOdo.Location = new System.Drawing.Point(103, 196);
            this.btSetOdo.Name = "btSetOdo";
            this.btSetOdo.Size = new System.Drawing.Size(120, 40);
            this.btSetOdo.TabIndex = 219;
            this.btSetOdo.TabStop = false;
            this.btSetOdo.Text = "SET";
            this.btSetOdo.Click += new System.EventHandler(this.btSet_Click);
            // 
            // panel_gauge
            // 
            this.panel_gauge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel_gauge.Controls.Add(this.numCalibConstGauge);
            this.panel_gauge.Controls.Add(this.btExitCalibration);
            this.panel_gauge.Controls.Add(this.numGaugeforCalib);
            this.panel_gauge.Controls.Add(this.label11);
            this.panel_gauge.Controls.Add(this.label16);
            this.panel_gauge.Controls.Add(this.txCaliblGaugeSensor);
            this.panel_gauge.Controls.Add(this.btRecordTR);
            this.panel_gauge.Controls.Add(this.label20);
            this.panel_gauge.Controls.Add(this.lbCalibGauge);
            this.panel_gauge.Controls.Add(this.panel3);
            this.panel_gauge.Controls.Add(this.label17);
            this.panel_gauge.Controls.Add(this.label19);
            this.panel_gauge.Controls.Add(this.btSetGauge);
            this.panel_gauge.Location = new System.Drawing.Point(343, 277);
            this.panel_gauge.Name = "panel_gauge";
            this.panel_gauge.Size = new System.Drawing.Size(320, 240);
            // 
            // numCalibConstGauge
            // 
            this.numCalibConstGauge.BackColor = System.Drawing.Color.Yellow;
            this.numCalibConstGauge.DecimalPlaces = 0;
            this.numCalibConstGauge.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.numCalibConstGauge.Location = new System.Drawing.Point(161, 152);
            this.numCalibConstGauge.Maximum = new decimal(new int[] {
            4096,
            0,
            0,
            0});
            this.numCalibConstGauge.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCalibConstGauge.MinusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numCalibConstGauge.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numCalibConstGauge.MinusButton.Visible = false;
            this.numCalibConstGauge.Name = "numCalibConstGauge";
            this.numCalibConstGauge.PlusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numCalibConstGauge.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numCalibConstGauge.PlusButton.Visible = false;
            this.numCalibConstGauge.Size = new System.Drawing.Size(155, 29);
            this.numCalibConstGauge.TabIndex = 7;
            this.numCalibConstGauge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numCalibConstGauge.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.LeftRight;
            this.numCalibConstGauge.Value = new decimal(new int[] {
            1400,
            0,
            0,
            0});
            // 
            // btExitCalibration
            // 
            this.btExitCalibration.BorderColor = System.Drawing.Color.Transparent;
            this.btExitCalibration.FocusedBorderColor = System.Drawing.Color.Red;
            this.btExitCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.btExitCalibration.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btExitCalibration.ImageDefault")));
            this.btExitCalibration.Location = new System.Drawing.Point(272, 1);
            this.btExitCalibration.Name = "btExitCalibration";
            this.btExitCalibration.PressedBackColor = System.Drawing.Color.Transparent;
            this.btExitCalibration.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btExitCalibration.Size = new System.Drawing.Size(48, 24);
            this.btExitCalibration.TabIndex = 222;
            this.btExitCalibration.Click += new System.EventHandler(this.btExitCant_Click);
            // 
            // numGaugeforCalib
            // 
            this.numGaugeforCalib.BackColor = System.Drawing.Color.Silver;
            this.numGaugeforCalib.DecimalPlaces = 4;
            this.numGaugeforCalib.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.numGaugeforCalib.Location = new System.Drawing.Point(195, 52);
            this.numGaugeforCalib.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numGaugeforCalib.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numGaugeforCalib.MinusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numGaugeforCalib.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numGaugeforCalib.MinusButton.Visible = false;
            this.numGaugeforCalib.Name = "numGaugeforCalib";
            this.numGaugeforCalib.PlusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numGaugeforCalib.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numGaugeforCalib.PlusButton.Visible = false;
            this.numGaugeforCalib.Size = new System.Drawing.Size(121, 20);
            this.numGaugeforCalib.TabIndex = 7;
            this.numGaugeforCalib.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numGaugeforCalib.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.LeftRight;
            this.numGaugeforCalib.Value = new decimal(new int[] {
            1435,
            0,
            0,
            196608});
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Navy;
            this.label11.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(3, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(272, 20);
            this.label11.Text = "Gauge Calibration";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(5, 158);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(164, 22);
            this.label16.Text = "Calibration constant :";
            // 
            // txCaliblGaugeSensor
            // 
            this.txCaliblGaugeSensor.AcceptsReturn = true;
            this.txCaliblGaugeSensor.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txCaliblGaugeSensor.Location = new System.Drawing.Point(195, 28);
            this.txCaliblGaugeSensor.MaxLength = 4;
            this.txCaliblGaugeSensor.Multiline = true;
            this.txCaliblGaugeSensor.Name = "txCaliblGaugeSensor";
            this.txCaliblGaugeSensor.Size = new System.Drawing.Size(122, 21);
            this.txCaliblGaugeSensor.TabIndex = 215;
            this.txCaliblGaugeSensor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btRecordTR
            // 
            this.btRecordTR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.btRecordTR.ForeColor = System.Drawing.Color.Black;
            this.btRecordTR.Location = new System.Drawing.Point(4, 108);
            this.btRecordTR.Name = "btRecordTR";
            this.btRecordTR.Size = new System.Drawing.Size(312, 31);
            this.btRecordTR.TabIndex = 211;
            this.btRecordTR.Text = "Record constant";
            this.btRecordTR.Click += new System.EventHandler(this.btRecordTR_Click);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(5, 31);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(184, 18);
            this.label20.Text = "Current sensor value :";
            // 
            // lbCalibGauge
            // 
            this.lbCalibGauge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbCalibGauge.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lbCalibGauge.Location = new System.Drawing.Point(196, 75);
            this.lbCalibGauge.Name = "lbCalibGauge";
            this.lbCalibGauge.Size = new System.Drawing.Size(121, 24);
            this.lbCalibGauge.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panel3.Location = new System.Drawing.Point(0, 102);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(320, 2);
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(5, 75);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(184, 22);
            this.label17.Text = "Gauge [mm]:";
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(5, 53);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(179, 18);
            this.label19.Text = "Gauge for calibration [m] :";
            // 
            // btSetGauge
            // 
            this.btSetGauge.BackColor = System.Drawing.Color.Tomato;
            this.btSetGauge.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btSetGauge.ForeColor = System.Drawing.Color.Black;
            this.btSetGauge.Location = new System.Drawing.Point(99, 195);
            this.btSetGauge.Name = "btSetGauge";
            this.btSetGauge.Size = new System.Drawing.Size(120, 40);
            this.btSetGauge.TabIndex = 219;
            this.btSetGauge.TabStop = false;
            this.btSetGauge.Text = "SET";
            this.btSetGauge.Click += new System.EventHandler(this.btSet_Click);
            // 
            // panel_cant
            // 
            this.panel_cant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel_cant.Controls.Add(this.numCalibConstCant);
            this.panel_cant.Controls.Add(this.PrSklonP);
            this.panel_cant.Controls.Add(this.numGaugeForCalculate);
            this.panel_cant.Controls.Add(this.PrSklonL);
            this.panel_cant.Controls.Add(this.label18);
            this.panel_cant.Controls.Add(this.btExitCant);
            this.panel_cant.Controls.Add(this.MerRightSklon);
            this.panel_cant.Controls.Add(this.txCalibCantSensor);
            this.panel_cant.Controls.Add(this.MerLeftSklon);
            this.panel_cant.Controls.Add(this.label14);
            this.panel_cant.Controls.Add(this.lbCalibCant);
            this.panel_cant.Controls.Add(this.label13);
            this.panel_cant.Controls.Add(this.label15);
            this.panel_cant.Controls.Add(this.panel2);
            this.panel_cant.Controls.Add(this.btSetCant);
            this.panel_cant.Controls.Add(this.label10);
            this.panel_cant.Location = new System.Drawing.Point(4, 277);
            this.panel_cant.Name = "panel_cant";
            this.panel_cant.Size = new System.Drawing.Size(320, 240);
            // 
            // numCalibConstCant
            // 
            this.numCalibConstCant.BackColor = System.Drawing.Color.Yellow;
            this.numCalibConstCant.DecimalPlaces = 3;
            this.numCalibConstCant.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.numCalibConstCant.Location = new System.Drawing.Point(162, 164);
            this.numCalibConstCant.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numCalibConstCant.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            -2147483648});
            this.numCalibConstCant.MinusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numCalibConstCant.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numCalibConstCant.MinusButton.Visible = false;
            this.numCalibConstCant.Name = "numCalibConstCant";
            this.numCalibConstCant.PlusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numCalibConstCant.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numCalibConstCant.PlusButton.Visible = false;
            this.numCalibConstCant.Size = new System.Drawing.Size(155, 29);
            this.numCalibConstCant.TabIndex = 7;
            this.numCalibConstCant.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numCalibConstCant.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.LeftRight;
            // 
            // PrSklonP
            // 
            this.PrSklonP.BackColor = System.Drawing.Color.Blue;
            this.PrSklonP.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PrSklonP.ForeColor = System.Drawing.Color.White;
            this.PrSklonP.Location = new System.Drawing.Point(208, 108);
            this.PrSklonP.Name = "PrSklonP";
            this.PrSklonP.Size = new System.Drawing.Size(100, 25);
            this.PrSklonP.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // numGaugeForCalculate
            // 
            this.numGaugeForCalculate.BackColor = System.Drawing.Color.Silver;
            this.numGaugeForCalculate.DecimalPlaces = 4;
            this.numGaugeForCalculate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.numGaugeForCalculate.Location = new System.Drawing.Point(196, 53);
            this.numGaugeForCalculate.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numGaugeForCalculate.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numGaugeForCalculate.MinusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numGaugeForCalculate.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numGaugeForCalculate.MinusButton.Visible = false;
            this.numGaugeForCalculate.Name = "numGaugeForCalculate";
            this.numGaugeForCalculate.PlusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numGaugeForCalculate.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numGaugeForCalculate.PlusButton.Visible = false;
            this.numGaugeForCalculate.Size = new System.Drawing.Size(121, 20);
            this.numGaugeForCalculate.TabIndex = 7;
            this.numGaugeForCalculate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numGaugeForCalculate.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.LeftRight;
            this.numGaugeForCalculate.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            // 
            // PrSklonL
            // 
            this.PrSklonL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PrSklonL.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PrSklonL.Location = new System.Drawing.Point(28, 108);
            this.PrSklonL.Name = "PrSklonL";
            this.PrSklonL.Size = new System.Drawing.Size(100, 25);
            this.PrSklonL.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(10, 172);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(155, 18);
            this.label18.Text = "Calibration constant :";
            // 
            // btExitCant
            // 
            this.btExitCant.BorderColor = System.Drawing.Color.Transparent;
            this.btExitCant.FocusedBorderColor = System.Drawing.Color.Red;
            this.btExitCant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.btExitCant.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btExitCant.ImageDefault")));
            this.btExitCant.Location = new System.Drawing.Point(272, 1);
            this.btExitCant.Name = "btExitCant";
            this.btExitCant.PressedBackColor = System.Drawing.Color.Transparent;
            this.btExitCant.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btExitCant.Size = new System.Drawing.Size(48, 24);
            this.btExitCant.TabIndex = 226;
            this.btExitCant.Click += new System.EventHandler(this.btExitCant_Click);
            // 
            // MerRightSklon
            // 
            this.MerRightSklon.BackColor = System.Drawing.Color.Blue;
            this.MerRightSklon.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.MerRightSklon.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.MerRightSklon.Location = new System.Drawing.Point(208, 135);
            this.MerRightSklon.Name = "MerRightSklon";
            this.MerRightSklon.Size = new System.Drawing.Size(100, 25);
            this.MerRightSklon.TabIndex = 224;
            this.MerRightSklon.TabStop = false;
            this.MerRightSklon.Text = "REC right";
            this.MerRightSklon.Click += new System.EventHandler(this.MerRightSklon_Click);
            // 
            // txCalibCantSensor
            // 
            this.txCalibCantSensor.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txCalibCantSensor.Location = new System.Drawing.Point(196, 29);
            this.txCalibCantSensor.MaxLength = 4;
            this.txCalibCantSensor.Multiline = true;
            this.txCalibCantSensor.Name = "txCalibCantSensor";
            this.txCalibCantSensor.Size = new System.Drawing.Size(121, 21);
            this.txCalibCantSensor.TabIndex = 215;
            this.txCalibCantSensor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MerLeftSklon
            // 
            this.MerLeftSklon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.MerLeftSklon.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.MerLeftSklon.Location = new System.Drawing.Point(28, 136);
            this.MerLeftSklon.Name = "MerLeftSklon";
            this.MerLeftSklon.Size = new System.Drawing.Size(100, 25);
            this.MerLeftSklon.TabIndex = 223;
            this.MerLeftSklon.TabStop = false;
            this.MerLeftSklon.Text = "REC left";
            this.MerLeftSklon.Click += new System.EventHandler(this.MerLeftSklon_Click);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(6, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(184, 18);
            this.label14.Text = "Current sensor value :";
            // 
            // lbCalibCant
            // 
            this.lbCalibCant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbCalibCant.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lbCalibCant.Location = new System.Drawing.Point(196, 76);
            this.lbCalibCant.Name = "lbCalibCant";
            this.lbCalibCant.Size = new System.Drawing.Size(121, 24);
            this.lbCalibCant.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(6, 54);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(172, 18);
            this.label13.Text = "Gauge for calculation [m] :";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(6, 77);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(184, 22);
            this.label15.Text = "Cant [mm]:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panel2.Location = new System.Drawing.Point(0, 103);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(320, 2);
            // 
            // btSetCant
            // 
            this.btSetCant.BackColor = System.Drawing.Color.Tomato;
            this.btSetCant.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btSetCant.ForeColor = System.Drawing.Color.Black;
            this.btSetCant.Location = new System.Drawing.Point(95, 196);
            this.btSetCant.Name = "btSetCant";
            this.btSetCant.Size = new System.Drawing.Size(120, 40);
            this.btSetCant.TabIndex = 219;
            this.btSetCant.TabStop = false;
            this.btSetCant.Text = "SET";
            this.btSetCant.Click += new System.EventHandler(this.btSet_Click);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Navy;
            this.label10.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(3, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(272, 20);
            this.label10.Text = "Cant Calibration";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel_Prism
            // 
            this.panel_Prism.BackColor = System.Drawing.Color.White;
            this.panel_Prism.Controls.Add(this.lbPrism);
            this.panel_Prism.Controls.Add(this.btSetPrism);
            this.panel_Prism.Controls.Add(this.numPrismHeight);
            this.panel_Prism.Controls.Add(this.numPrismOffset);
            this.panel_Prism.Controls.Add(this.label24);
            this.panel_Prism.Controls.Add(this.label21);
            this.panel_Prism.Controls.Add(this.btExitRadioChannel);
            this.panel_Prism.Location = new System.Drawing.Point(380, 3);
            this.panel_Prism.Name = "panel_Prism";
            this.panel_Prism.Size = new System.Drawing.Size(320, 240);
            // 
            // lbPrism
            // 
            this.lbPrism.BackColor = System.Drawing.Color.Navy;
            this.lbPrism.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbPrism.ForeColor = System.Drawing.Color.White;
            this.lbPrism.Location = new System.Drawing.Point(3, 3);
            this.lbPrism.Name = "lbPrism";
            this.lbPrism.Size = new System.Drawing.Size(268, 20);
            this.lbPrism.Text = "Prism constant";
            this.lbPrism.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btSetPrism
            // 
            this.btSetPrism.BackColor = System.Drawing.Color.Tomato;
            this.btSetPrism.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.btSetPrism.ForeColor = System.Drawing.Color.Black;
            this.btSetPrism.Location = new System.Drawing.Point(103, 192);
            this.btSetPrism.Name = "btSetPrism";
            this.btSetPrism.Size = new System.Drawing.Size(120, 40);
            this.btSetPrism.TabIndex = 237;
            this.btSetPrism.TabStop = false;
            this.btSetPrism.Text = "SET";
            this.btSetPrism.Click += new System.EventHandler(this.btSet_Click);
            // 
            // numPrismHeight
            // 
            this.numPrismHeight.BackColor = System.Drawing.Color.Silver;
            this.numPrismHeight.DecimalPlaces = 4;
            this.numPrismHeight.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.numPrismHeight.Location = new System.Drawing.Point(182, 70);
            this.numPrismHeight.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numPrismHeight.MinusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numPrismHeight.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numPrismHeight.MinusButton.Visible = false;
            this.numPrismHeight.Name = "numPrismHeight";
            this.numPrismHeight.PlusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numPrismHeight.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numPrismHeight.PlusButton.Visible = false;
            this.numPrismHeight.Size = new System.Drawing.Size(121, 20);
            this.numPrismHeight.TabIndex = 7;
            this.numPrismHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numPrismHeight.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.LeftRight;
            this.numPrismHeight.Value = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            // 
            // numPrismOffset
            // 
            this.numPrismOffset.BackColor = System.Drawing.Color.Silver;
            this.numPrismOffset.DecimalPlaces = 4;
            this.numPrismOffset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.numPrismOffset.Location = new System.Drawing.Point(182, 44);
            this.numPrismOffset.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numPrismOffset.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            this.numPrismOffset.MinusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numPrismOffset.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numPrismOffset.MinusButton.Visible = false;
            this.numPrismOffset.Name = "numPrismOffset";
            this.numPrismOffset.PlusButton.BackColor = System.Drawing.SystemColors.Window;
            this.numPrismOffset.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.numPrismOffset.PlusButton.Visible = false;
            this.numPrismOffset.Size = new System.Drawing.Size(121, 20);
            this.numPrismOffset.TabIndex = 7;
            this.numPrismOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numPrismOffset.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.LeftRight;
            this.numPrismOffset.Value = new decimal(new int[] {
            32,
            0,
            0,
            -2147287040});
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(16, 72);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(166, 18);
            this.label24.Text = "Prism height [m] :";
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(16, 46);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(166, 18);
            this.label21.Text = "Prism shift [m] :";
            // 
            // btExitRadioChannel
            // 
            this.btExitRadioChannel.BackColor = System.Drawing.Color.Silver;
            this.btExitRadioChannel.BorderColor = System.Drawing.Color.Black;
            this.btExitRadioChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.btExitRadioChannel.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btExitRadioChannel.ImageDefault")));
            this.btExitRadioChannel.Location = new System.Drawing.Point(272, 1);
            this.btExitRadioChannel.Name = "btExitRadioChannel";
            this.btExitRadioChannel.PressedBackColor = System.Drawing.Color.Black;
            this.btExitRadioChannel.PressedBorderColor = System.Drawing.Color.Black;
            this.btExitRadioChannel.Size = new System.Drawing.Size(48, 24);
            this.btExitRadioChannel.TabIndex = 223;
            this.btExitRadioChannel.Click += new System.EventHandler(this.btExitCant_Click);
            // 
            // EasyCalib
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1431, 748);
            this.ControlBox = false;
            this.Controls.Add(this.panel_settings_trolley);
            this.Controls.Add(this.panel_odometer);
            this.Controls.Add(this.panel_gauge);
            this.Controls.Add(this.panel_cant);
            this.Controls.Add(this.panel_Prism);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EasyCalib";
            this.Text = "EasyCalib";
            this.panel_settings_trolley.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btPrism)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btODO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btGauge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btGetData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btCant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btEnd)).EndInit();
            this.panel_odometer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btResetIRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btExitOdometr)).EndInit();
            this.panel_gauge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btExitCalibration)).EndInit();
            this.panel_cant.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btExitCant)).EndInit();
            this.panel_Prism.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btExitRadioChannel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_settings_trolley;
        private System.Windows.Forms.Label lbCalibTMD;
        private System.Windows.Forms.Panel panel_odometer;
        private System.Windows.Forms.Label lbActualDistance;
        private Resco.Controls.NumericUpDown.NumericUpDown numCalibConstOdo;
        private Resco.Controls.NumericUpDown.NumericUpDown numFixedDistance;
        private Resco.Controls.OutlookControls.ImageButton btResetIRC;
        private System.Windows.Forms.Label label3;
        private Resco.Controls.OutlookControls.ImageButton btExitOdometr;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lbPopisOdo;
        private System.Windows.Forms.Button btCalculateIRC;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btSetOdo;
        private System.Windows.Forms.Panel panel_gauge;
        private Resco.Controls.NumericUpDown.NumericUpDown numCalibConstGauge;
        private Resco.Controls.OutlookControls.ImageButton btExitCalibration;
        private Resco.Controls.NumericUpDown.NumericUpDown numGaugeforCalib;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txCaliblGaugeSensor;
        private System.Windows.Forms.Button btRecordTR;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbCalibGauge;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btSetGauge;
        private System.Windows.Forms.Panel panel_cant;
        private Resco.Controls.NumericUpDown.NumericUpDown numCalibConstCant;
        private System.Windows.Forms.Label PrSklonP;
        private Resco.Controls.NumericUpDown.NumericUpDown numGaugeForCalculate;
        private System.Windows.Forms.Label PrSklonL;
        private System.Windows.Forms.Label label18;
        private Resco.Controls.OutlookControls.ImageButton btExitCant;
        private System.Windows.Forms.Button MerRightSklon;
        private System.Windows.Forms.TextBox txCalibCantSensor;
        private System.Windows.Forms.Button MerLeftSklon;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lbCalibCant;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btSetCant;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel_Prism;
        private System.Windows.Forms.Label lbPrism;
        private System.Windows.Forms.Button btSetPrism;
        private Resco.Controls.NumericUpDown.NumericUpDown numPrismHeight;
        private Resco.Controls.NumericUpDown.NumericUpDown numPrismOffset;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private Resco.Controls.OutlookControls.ImageButton btExitRadioChannel;
        private Resco.Controls.OutlookControls.ImageButton btCant;
        private Resco.Controls.OutlookControls.ImageButton btEnd;
        private Resco.Controls.OutlookControls.ImageButton btPrism;
        private Resco.Controls.OutlookControls.ImageButton btODO;
        private Resco.Controls.OutlookControls.ImageButton btGauge;
        private Resco.Controls.OutlookControls.ImageButton btGetData;
    }
}
