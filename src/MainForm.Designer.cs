namespace EasySURV
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows;
    using System.Windows.Forms;
    using Resco.Controls.AdvancedComboBox;
    using Resco.Controls.CommonControls;
    using Resco.Controls.DetailView;
    using Resco.Controls.NumericUpDown;
    using Resco.Controls.OutlookControls;
    using Resco.Controls.ProgressBar;
    using Resco.Controls.SmartGrid;
    using System.Collections.Generic;
    
    public partial class MainForm : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			Resco.Controls.OutlookControls.ImageMargin imageMargin2 = new Resco.Controls.OutlookControls.ImageMargin(0, 0, 0, 0);
			Resco.Controls.OutlookControls.ImageMargin imageMargin3 = new Resco.Controls.OutlookControls.ImageMargin(0, 0, 0, 0);
			Resco.Controls.OutlookControls.ImageMargin imageMargin4 = new Resco.Controls.OutlookControls.ImageMargin(0, 0, 0, 0);
			Resco.Controls.OutlookControls.ImageMargin imageMargin5 = new Resco.Controls.OutlookControls.ImageMargin(0, 0, 0, 0);
			this.odo = new Resco.Controls.SmartGrid.Column();
			this.gauge = new Resco.Controls.SmartGrid.Column();
			this.cant = new Resco.Controls.SmartGrid.Column();
			this.Lbelt = new Resco.Controls.SmartGrid.Column();
			this.Pbelt = new Resco.Controls.SmartGrid.Column();
			this.ST = new Resco.Controls.SmartGrid.Column();
			this.shift = new Resco.Controls.SmartGrid.Column();
			this.lift = new Resco.Controls.SmartGrid.Column();
			this.panel_CheckDir = new System.Windows.Forms.Panel();
			this.btRotateCheckDir = new Resco.Controls.OutlookControls.ImageButton();
			this.btSetCheckDIR = new Resco.Controls.OutlookControls.ImageButton();
			this.btRotateBack = new Resco.Controls.OutlookControls.ImageButton();
			this.btExitCheckDIR = new Resco.Controls.OutlookControls.ImageButton();
			this.cb_ChecDir_HZ = new System.Windows.Forms.ComboBox();
			this.lbCheckDIR = new Resco.Controls.CommonControls.TransparentLabel();
			this.label7 = new System.Windows.Forms.Label();
			this.tx_ChecDir_dHZ = new Resco.Controls.CommonControls.TouchTextBox();
			this.tx_ChecDir_dVA = new Resco.Controls.CommonControls.TouchTextBox();
			this.tx_ChecDir_VA = new Resco.Controls.CommonControls.TouchTextBox();
			this.l5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.l10 = new System.Windows.Forms.Label();
			this.bt_Stop = new Resco.Controls.OutlookControls.ImageButton();
			this.panel_Mereni = new System.Windows.Forms.Panel();
			this.tabMeas = new Resco.Controls.CommonControls.TabControl();
			this.tabBS = new Resco.Controls.CommonControls.TabPage();
			this.num_BS_PrismConstant = new Resco.Controls.NumericUpDown.NumericUpDown();
			this.num_BS_meas = new Resco.Controls.NumericUpDown.NumericUpDown();
			this.lb_BS_Code = new System.Windows.Forms.LinkLabel();
			this.lb_BS_ID = new System.Windows.Forms.LinkLabel();
			this.bt_BS_ViewHeight = new Resco.Controls.OutlookControls.ImageButton();
			this.bt_ViewListCode = new Resco.Controls.OutlookControls.ImageButton();
			this.lb_BS_PrismConstant = new Resco.Controls.CommonControls.TransparentLabel();
			this.bt_BS_DB = new Resco.Controls.OutlookControls.ImageButton();
			this.cb_BS_MeasMode = new Resco.Controls.AdvancedComboBox.TouchComboBox();
			this.lb_BS_mode = new Resco.Controls.CommonControls.TransparentLabel();
			this.lb_BS_NumMeas = new Resco.Controls.CommonControls.TransparentLabel();
			this.num_BS_height = new Resco.Controls.NumericUpDown.NumericUpDown();
			this.lb_BS_Height = new Resco.Controls.CommonControls.TransparentLabel();
			this.tx_BS_code = new Resco.Controls.CommonControls.TouchTextBox();
			this.tx_BS_ID = new Resco.Controls.CommonControls.TouchTextBox();
			this.bt_BS_Calculate = new Resco.Controls.OutlookControls.ImageButton();
			this.tabTMD = new Resco.Controls.CommonControls.TabPage();
			this.lb_LED = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tx_TMD_Code = new Resco.Controls.CommonControls.TouchTextBox();
			this.tx_TMD_ID = new Resco.Controls.CommonControls.TouchTextBox();
			this.lb_TMD_ID = new System.Windows.Forms.LinkLabel();
			this.lb_TMD_code = new System.Windows.Forms.LinkLabel();
			this.bt_TMD_Code = new Resco.Controls.OutlookControls.ImageButton();
			this.bt_TMD_DB = new Resco.Controls.OutlookControls.ImageButton();
			this.tx_TMD_track = new Resco.Controls.CommonControls.TouchTextBox();
			this.lb_TR_track = new System.Windows.Forms.Label();
			this.bt_SetTrolley = new Resco.Controls.OutlookControls.ImageButton();
			this.Grid_Gauge_Cant = new Resco.Controls.SmartGrid.SmartGrid();
			this.volt = new Resco.Controls.SmartGrid.Column();
			this.Grid_Shift_Lift = new Resco.Controls.SmartGrid.SmartGrid();
			this.Grid_Belt = new Resco.Controls.SmartGrid.SmartGrid();
			this.bt_TDM_ON = new Resco.Controls.OutlookControls.ImageButton();
			this.tabTOPO = new Resco.Controls.CommonControls.TabPage();
			this.num_TOPO_PrismConstant = new Resco.Controls.NumericUpDown.NumericUpDown();
			this.lb_TOPO_PrismConstant = new Resco.Controls.CommonControls.TransparentLabel();
			this.bt_TOPO_DB = new Resco.Controls.OutlookControls.ImageButton();
			this.lb_TOPO_Code = new System.Windows.Forms.LinkLabel();
			this.lb_TOPO_ID = new System.Windows.Forms.LinkLabel();
			this.tx_TOPO_Code = new Resco.Controls.CommonControls.TouchTextBox();
			this.bt_TOPO_Code = new Resco.Controls.OutlookControls.ImageButton();
			this.bt_TOPO_height = new Resco.Controls.OutlookControls.ImageButton();
			this.tx_TOPO_ID = new Resco.Controls.CommonControls.TouchTextBox();
			this.num_TOPO_height = new Resco.Controls.NumericUpDown.NumericUpDown();
			this.lb_TOPO_height = new System.Windows.Forms.Label();
			this.bt_SetORI = new Resco.Controls.OutlookControls.ImageButton();
			this.txMeasPromt = new Resco.Controls.CommonControls.TouchTextBox();
			this.panel_MeasButton = new System.Windows.Forms.Panel();
			this.bt_Rec = new Resco.Controls.OutlookControls.ImageButton();
			this.bt_Meas = new Resco.Controls.OutlookControls.ImageButton();
			this.lb_TMD_Irc = new Resco.Controls.CommonControls.TransparentLabel();
			this.bt_Dist = new Resco.Controls.OutlookControls.ImageButton();
			this.chMeasATR = new Resco.Controls.CommonControls.TouchCheckBox();
			this.chMeasAS = new Resco.Controls.CommonControls.TouchCheckBox();
			this.bt_Exit_Meas = new Resco.Controls.OutlookControls.ImageButton();
			this.panel_OCC = new System.Windows.Forms.Panel();
			this.bt_MeasTDM = new Resco.Controls.OutlookControls.ImageButton();
			this.bt_CreateOCC = new Resco.Controls.OutlookControls.ImageButton();
			this.bt_id_occ = new Resco.Controls.OutlookControls.ImageButton();
			this.lb_OCC = new Resco.Controls.CommonControls.TransparentLabel();
			this.lb_OCC_Height = new Resco.Controls.CommonControls.TransparentLabel();
			this.lb_OCC_ID = new Resco.Controls.CommonControls.TransparentLabel();
			this.num_OccHeight = new Resco.Controls.NumericUpDown.NumericUpDown();
			this.tx_JobFile2 = new Resco.Controls.CommonControls.TouchTextBox();
			this.tx_OCC_ID = new Resco.Controls.CommonControls.TouchTextBox();
			this.bt_ExitOCC = new Resco.Controls.OutlookControls.ImageButton();
			this.panel_Menu = new System.Windows.Forms.Panel();
			this.lbDevice = new Resco.Controls.CommonControls.TransparentLabel();
			this.btEnd = new Resco.Controls.OutlookControls.ImageButton();
			this.lbNazevProgramu = new Resco.Controls.CommonControls.TransparentLabel();
			this.btNastaveni = new Resco.Controls.OutlookControls.ImageButton();
			this.btSetOCC = new Resco.Controls.OutlookControls.ImageButton();
			this.panel_View = new System.Windows.Forms.Panel();
			this.bt_OkViewCode = new Resco.Controls.OutlookControls.ImageButton();
			this.GridView = new Resco.Controls.SmartGrid.SmartGrid();
			this.column1 = new Resco.Controls.SmartGrid.Column();
			this.column2 = new Resco.Controls.SmartGrid.Column();
			this.column3 = new Resco.Controls.SmartGrid.Column();
			this.column4 = new Resco.Controls.SmartGrid.Column();
			this.lb_Wiew_Header = new Resco.Controls.CommonControls.TransparentLabel();
			this.bt_ExitViewCodes = new Resco.Controls.OutlookControls.ImageButton();
			this.panel_CheckDir.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btRotateCheckDir)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btSetCheckDIR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btRotateBack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btExitCheckDIR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbCheckDIR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_Stop)).BeginInit();
			this.panel_Mereni.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabMeas)).BeginInit();
			this.tabMeas.SuspendLayout();
			this.tabBS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bt_BS_ViewHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_ViewListCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_BS_PrismConstant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_BS_DB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_BS_mode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_BS_NumMeas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_BS_Height)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_BS_Calculate)).BeginInit();
			this.tabTMD.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bt_TMD_Code)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_TMD_DB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_SetTrolley)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_TDM_ON)).BeginInit();
			this.tabTOPO.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lb_TOPO_PrismConstant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_TOPO_DB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_TOPO_Code)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_TOPO_height)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_SetORI)).BeginInit();
			this.panel_MeasButton.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bt_Rec)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_Meas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_TMD_Irc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_Dist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_Exit_Meas)).BeginInit();
			this.panel_OCC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bt_MeasTDM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_CreateOCC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_id_occ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_OCC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_OCC_Height)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_OCC_ID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_ExitOCC)).BeginInit();
			this.panel_Menu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lbDevice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbNazevProgramu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btNastaveni)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btSetOCC)).BeginInit();
			this.panel_View.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bt_OkViewCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_Wiew_Header)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_ExitViewCodes)).BeginInit();
			this.SuspendLayout();
			// 
			// odo
			// 
			this.odo.Alignment = Resco.Controls.SmartGrid.Alignment.Left;
			this.odo.HeaderText = "Odometer";
			this.odo.Name = "odo";
			this.odo.Width = 90;
			// 
			// gauge
			// 
			this.gauge.Alignment = Resco.Controls.SmartGrid.Alignment.Left;
			this.gauge.HeaderText = "Gauge";
			this.gauge.Name = "gauge";
			this.gauge.Width = 60;
			// 
			// cant
			// 
			this.cant.Alignment = Resco.Controls.SmartGrid.Alignment.Left;
			this.cant.HeaderText = "Cant";
			this.cant.Name = "cant";
			this.cant.Width = 60;
			// 
			// Lbelt
			// 
			this.Lbelt.Alignment = Resco.Controls.SmartGrid.Alignment.Left;
			this.Lbelt.HeaderText = "L-belt";
			this.Lbelt.Name = "Lbelt";
			this.Lbelt.Width = 60;
			// 
			// Pbelt
			// 
			this.Pbelt.Alignment = Resco.Controls.SmartGrid.Alignment.Left;
			this.Pbelt.HeaderText = "P-belt";
			this.Pbelt.Name = "Pbelt";
			this.Pbelt.Width = 60;
			// 
			// ST
			// 
			this.ST.Alignment = Resco.Controls.SmartGrid.Alignment.Left;
			this.ST.HeaderText = "Stationing";
			this.ST.Name = "ST";
			this.ST.Width = 90;
			// 
			// shift
			// 
			this.shift.Alignment = Resco.Controls.SmartGrid.Alignment.Left;
			this.shift.HeaderText = "Shift";
			this.shift.Name = "shift";
			this.shift.Width = 60;
			// 
			// lift
			// 
			this.lift.Alignment = Resco.Controls.SmartGrid.Alignment.Left;
			this.lift.HeaderText = "Lift";
			this.lift.Name = "lift";
			this.lift.Width = 60;
			// 
			// panel_CheckDir
			// 
			this.panel_CheckDir.BackColor = System.Drawing.Color.Coral;
			this.panel_CheckDir.Controls.Add(this.btRotateCheckDir);
			this.panel_CheckDir.Controls.Add(this.btSetCheckDIR);
			this.panel_CheckDir.Controls.Add(this.btRotateBack);
			this.panel_CheckDir.Controls.Add(this.btExitCheckDIR);
			this.panel_CheckDir.Controls.Add(this.cb_ChecDir_HZ);
			this.panel_CheckDir.Controls.Add(this.lbCheckDIR);
			this.panel_CheckDir.Controls.Add(this.label7);
			this.panel_CheckDir.Controls.Add(this.tx_ChecDir_dHZ);
			this.panel_CheckDir.Controls.Add(this.tx_ChecDir_dVA);
			this.panel_CheckDir.Controls.Add(this.tx_ChecDir_VA);
			this.panel_CheckDir.Controls.Add(this.l5);
			this.panel_CheckDir.Controls.Add(this.label6);
			this.panel_CheckDir.Controls.Add(this.l10);
			this.panel_CheckDir.Location = new System.Drawing.Point(3, 296);
			this.panel_CheckDir.Name = "panel_CheckDir";
			this.panel_CheckDir.Size = new System.Drawing.Size(275, 187);
			this.panel_CheckDir.Visible = false;
			// 
			// btRotateCheckDir
			// 
			this.btRotateCheckDir.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btRotateCheckDir.BorderColor = System.Drawing.Color.Navy;
			this.btRotateCheckDir.BorderSize = 3;
			this.btRotateCheckDir.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
			this.btRotateCheckDir.FocusedBackColor = System.Drawing.Color.Lime;
			this.btRotateCheckDir.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btRotateCheckDir.ForeColor = System.Drawing.Color.Navy;
			this.btRotateCheckDir.ImageAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
			this.btRotateCheckDir.Location = new System.Drawing.Point(4, 114);
			this.btRotateCheckDir.Name = "btRotateCheckDir";
			this.btRotateCheckDir.PressedBackColor = System.Drawing.Color.Lime;
			this.btRotateCheckDir.PressedBorderColor = System.Drawing.Color.Navy;
			this.btRotateCheckDir.Size = new System.Drawing.Size(268, 33);
			this.btRotateCheckDir.TabIndex = 5;
			this.btRotateCheckDir.Text = "Rotate to Check DIR";
			this.btRotateCheckDir.Click += new System.EventHandler(this.btRotateCheckDir_Click);
			// 
			// btSetCheckDIR
			// 
			this.btSetCheckDIR.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btSetCheckDIR.BorderColor = System.Drawing.Color.Navy;
			this.btSetCheckDIR.BorderSize = 3;
			this.btSetCheckDIR.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
			this.btSetCheckDIR.FocusedBackColor = System.Drawing.Color.Lime;
			this.btSetCheckDIR.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btSetCheckDIR.ForeColor = System.Drawing.Color.Navy;
			this.btSetCheckDIR.ImageAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
			this.btSetCheckDIR.Location = new System.Drawing.Point(4, 80);
			this.btSetCheckDIR.Name = "btSetCheckDIR";
			this.btSetCheckDIR.PressedBackColor = System.Drawing.Color.Lime;
			this.btSetCheckDIR.PressedBorderColor = System.Drawing.Color.Navy;
			this.btSetCheckDIR.Size = new System.Drawing.Size(268, 33);
			this.btSetCheckDIR.TabIndex = 5;
			this.btSetCheckDIR.Text = "SET Check DIR";
			this.btSetCheckDIR.Click += new System.EventHandler(this.btSetCheckDIR_Click);
			// 
			// btRotateBack
			// 
			this.btRotateBack.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btRotateBack.BorderColor = System.Drawing.Color.Navy;
			this.btRotateBack.BorderSize = 3;
			this.btRotateBack.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
			this.btRotateBack.FocusedBackColor = System.Drawing.Color.Lime;
			this.btRotateBack.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btRotateBack.ForeColor = System.Drawing.Color.Navy;
			this.btRotateBack.ImageAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
			this.btRotateBack.Location = new System.Drawing.Point(139, 148);
			this.btRotateBack.Name = "btRotateBack";
			this.btRotateBack.PressedBackColor = System.Drawing.Color.Lime;
			this.btRotateBack.PressedBorderColor = System.Drawing.Color.Navy;
			this.btRotateBack.Size = new System.Drawing.Size(133, 38);
			this.btRotateBack.TabIndex = 5;
			this.btRotateBack.Text = "Rotate BACK";
			this.btRotateBack.Click += new System.EventHandler(this.btRotateBack_Click);
			// 
			// btExitCheckDIR
			// 
			this.btExitCheckDIR.BackColor = System.Drawing.Color.Navy;
			this.btExitCheckDIR.BorderColor = System.Drawing.Color.Navy;
			this.btExitCheckDIR.BorderSize = 3;
			this.btExitCheckDIR.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
			this.btExitCheckDIR.FocusedBackColor = System.Drawing.Color.Lime;
			this.btExitCheckDIR.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.btExitCheckDIR.ForeColor = System.Drawing.Color.White;
			this.btExitCheckDIR.ImageAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
			this.btExitCheckDIR.Location = new System.Drawing.Point(4, 148);
			this.btExitCheckDIR.Name = "btExitCheckDIR";
			this.btExitCheckDIR.PressedBackColor = System.Drawing.Color.Lime;
			this.btExitCheckDIR.PressedBorderColor = System.Drawing.Color.Navy;
			this.btExitCheckDIR.Size = new System.Drawing.Size(133, 38);
			this.btExitCheckDIR.TabIndex = 5;
			this.btExitCheckDIR.Text = "EXIT";
			this.btExitCheckDIR.Click += new System.EventHandler(this.btExitCheckDIR_Click);
			// 
			// cb_ChecDir_HZ
			// 
			this.cb_ChecDir_HZ.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cb_ChecDir_HZ.DropDownStyle = ComboBoxStyle.DropDown;
			this.cb_ChecDir_HZ.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.cb_ChecDir_HZ.Items.Add("0.0000");
			this.cb_ChecDir_HZ.Items.Add("100.0000");
			this.cb_ChecDir_HZ.Items.Add("200.0000");
			this.cb_ChecDir_HZ.Items.Add("300.0000");
			this.cb_ChecDir_HZ.Items.Add("Actual Hz");
			this.cb_ChecDir_HZ.Location = new System.Drawing.Point(37, 27);
			this.cb_ChecDir_HZ.Name = "cb_ChecDir_HZ";
			this.cb_ChecDir_HZ.Size = new System.Drawing.Size(100, 23);
			this.cb_ChecDir_HZ.TabIndex = 6;
			// 
			// lbCheckDIR
			// 
			this.lbCheckDIR.AutoSize = false;
			this.lbCheckDIR.BackColor = System.Drawing.Color.Navy;
			this.lbCheckDIR.BorderColor = System.Drawing.Color.White;
			this.lbCheckDIR.BorderStyle = Resco.Controls.RescoBorderStyle.Solid;
			this.lbCheckDIR.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lbCheckDIR.ForeColor = System.Drawing.Color.White;
			this.lbCheckDIR.Location = new System.Drawing.Point(0, 0);
			this.lbCheckDIR.Name = "lbCheckDIR";
			this.lbCheckDIR.Size = new System.Drawing.Size(275, 24);
			this.lbCheckDIR.Text = "Check DIR";
			this.lbCheckDIR.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleCenter;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label7.Location = new System.Drawing.Point(142, 57);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(30, 16);
			this.label7.Text = "dVA:";
			// 
			// tx_ChecDir_dHZ
			// 
			this.tx_ChecDir_dHZ.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tx_ChecDir_dHZ.BorderColor = System.Drawing.Color.Navy;
			this.tx_ChecDir_dHZ.BorderSize = 2;
			this.tx_ChecDir_dHZ.ButtonTextSpace = 20;
			this.tx_ChecDir_dHZ.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.tx_ChecDir_dHZ.ForeColor = System.Drawing.Color.Red;
			this.tx_ChecDir_dHZ.Location = new System.Drawing.Point(37, 53);
			this.tx_ChecDir_dHZ.MaxLength = 20;
			this.tx_ChecDir_dHZ.Name = "tx_ChecDir_dHZ";
			this.tx_ChecDir_dHZ.ReadOnly = true;
			this.tx_ChecDir_dHZ.RealSelectionLength = 0;
			this.tx_ChecDir_dHZ.RealSelectionStart = 0;
			this.tx_ChecDir_dHZ.Size = new System.Drawing.Size(100, 24);
			this.tx_ChecDir_dHZ.TabIndex = 158;
			// 
			// tx_ChecDir_dVA
			// 
			this.tx_ChecDir_dVA.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tx_ChecDir_dVA.BorderColor = System.Drawing.Color.Navy;
			this.tx_ChecDir_dVA.BorderSize = 2;
			this.tx_ChecDir_dVA.ButtonTextSpace = 20;
			this.tx_ChecDir_dVA.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.tx_ChecDir_dVA.ForeColor = System.Drawing.Color.Red;
			this.tx_ChecDir_dVA.Location = new System.Drawing.Point(173, 53);
			this.tx_ChecDir_dVA.MaxLength = 20;
			this.tx_ChecDir_dVA.Name = "tx_ChecDir_dVA";
			this.tx_ChecDir_dVA.ReadOnly = true;
			this.tx_ChecDir_dVA.RealSelectionLength = 0;
			this.tx_ChecDir_dVA.RealSelectionStart = 0;
			this.tx_ChecDir_dVA.Size = new System.Drawing.Size(100, 24);
			this.tx_ChecDir_dVA.TabIndex = 158;
			// 
			// tx_ChecDir_VA
			// 
			this.tx_ChecDir_VA.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tx_ChecDir_VA.BorderColor = System.Drawing.Color.Navy;
			this.tx_ChecDir_VA.BorderSize = 2;
			this.tx_ChecDir_VA.ButtonTextSpace = 20;
			this.tx_ChecDir_VA.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.tx_ChecDir_VA.Location = new System.Drawing.Point(173, 27);
			this.tx_ChecDir_VA.MaxLength = 20;
			this.tx_ChecDir_VA.Name = "tx_ChecDir_VA";
			this.tx_ChecDir_VA.ReadOnly = true;
			this.tx_ChecDir_VA.RealSelectionLength = 0;
			this.tx_ChecDir_VA.RealSelectionStart = 0;
			this.tx_ChecDir_VA.Size = new System.Drawing.Size(100, 24);
			this.tx_ChecDir_VA.TabIndex = 158;
			// 
			// l5
			// 
			this.l5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.l5.Location = new System.Drawing.Point(143, 31);
			this.l5.Name = "l5";
			this.l5.Size = new System.Drawing.Size(30, 16);
			this.l5.Text = "VA  :";
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(4, 57);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(30, 15);
			this.label6.Text = "dHZ:";
			// 
			// l10
			// 
			this.l10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.l10.Location = new System.Drawing.Point(3, 32);
			this.l10.Name = "l10";
			this.l10.Size = new System.Drawing.Size(30, 15);
			this.l10.Text = "HZ  :";
			// 
			// bt_Stop
			// 
			this.bt_Stop.BackColor = System.Drawing.Color.White;
			this.bt_Stop.BorderColor = System.Drawing.Color.Transparent;
			this.bt_Stop.FocusedBorderColor = System.Drawing.Color.Red;
			this.bt_Stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.bt_Stop.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_Stop.ImageDefault")));
			this.bt_Stop.Location = new System.Drawing.Point(275, 212);
			this.bt_Stop.Name = "bt_Stop";
			this.bt_Stop.PressedBackColor = System.Drawing.Color.Transparent;
			this.bt_Stop.PressedBorderColor = System.Drawing.Color.Transparent;
			this.bt_Stop.Size = new System.Drawing.Size(46, 28);
			this.bt_Stop.TabIndex = 109;
			this.bt_Stop.Click += new System.EventHandler(this.bt_Stop_Click);
			// 
			// panel_Mereni
			// 
			this.panel_Mereni.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel_Mereni.Controls.Add(this.tabMeas);
			this.panel_Mereni.Controls.Add(this.bt_SetORI);
			this.panel_Mereni.Controls.Add(this.bt_Stop);
			this.panel_Mereni.Controls.Add(this.txMeasPromt);
			this.panel_Mereni.Controls.Add(this.panel_MeasButton);
			this.panel_Mereni.Controls.Add(this.bt_Exit_Meas);
			this.panel_Mereni.Location = new System.Drawing.Point(656, 31);
			this.panel_Mereni.Name = "panel_Mereni";
			this.panel_Mereni.Size = new System.Drawing.Size(320, 240);
			this.panel_Mereni.Visible = false;
			// 
			// tabMeas
			// 
			this.tabMeas.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("tabMeas.BackgroundImage")));
			this.tabMeas.ItemsAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
			this.tabMeas.Location = new System.Drawing.Point(0, 0);
			this.tabMeas.Name = "tabMeas";
			this.tabMeas.SelectedIndex = 1;
			this.tabMeas.Size = new System.Drawing.Size(275, 187);
			this.tabMeas.TabIndex = 146;
        this.tabMeas.TabPages.Add(this.tabBS);
        this.tabMeas.TabPages.Add(this.tabTMD);
        this.tabMeas.TabPages.Add(this.tabTOPO);
			this.tabMeas.TabSpacing = 2;
			this.tabMeas.Text = "tabControl2";
			this.tabMeas.ToolbarSize = new System.Drawing.Size(275, 24);
			this.tabMeas.SelectedIndexChanged += new System.EventHandler(this.tabMeas_SelectedIndexChanged);
			// 
			// tabBS
			// 
			this.tabBS.Controls.Add(this.num_BS_PrismConstant);
			this.tabBS.Controls.Add(this.num_BS_meas);
			this.tabBS.Controls.Add(this.lb_BS_Code);
			this.tabBS.Controls.Add(this.lb_BS_ID);
			this.tabBS.Controls.Add(this.bt_BS_ViewHeight);
			this.tabBS.Controls.Add(this.bt_ViewListCode);
			this.tabBS.Controls.Add(this.lb_BS_PrismConstant);
			this.tabBS.Controls.Add(this.bt_BS_DB);
			this.tabBS.Controls.Add(this.cb_BS_MeasMode);
			this.tabBS.Controls.Add(this.lb_BS_mode);
			this.tabBS.Controls.Add(this.lb_BS_NumMeas);
			this.tabBS.Controls.Add(this.num_BS_height);
			this.tabBS.Controls.Add(this.lb_BS_Height);
			this.tabBS.Controls.Add(this.tx_BS_code);
			this.tabBS.Controls.Add(this.tx_BS_ID);
			this.tabBS.Controls.Add(this.bt_BS_Calculate);
			this.tabBS.Location = new System.Drawing.Point(0, 0);
			this.tabBS.Name = "tabBS";
			this.tabBS.Size = new System.Drawing.Size(275, 163);
			this.tabBS.TabItem.CustomSize = new System.Drawing.Size(0, 0);
			this.tabBS.TabItem.FocusedFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.tabBS.TabItem.FocusedForeColor = System.Drawing.Color.White;
			this.tabBS.TabItem.Font = new System.Drawing.Font("Arial", 10F);
			this.tabBS.TabItem.ImageDefault = ((System.Drawing.Bitmap)(resources.GetObject("resource.ImageDefault")));
			this.tabBS.TabItem.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("resource.ImagePressed")));
			this.tabBS.TabItem.Name = "";
			this.tabBS.TabItem.Text = "BS";
			// 
			// num_BS_PrismConstant
			// 
			this.num_BS_PrismConstant.BackColor = System.Drawing.Color.WhiteSmoke;
			this.num_BS_PrismConstant.BorderColor = System.Drawing.Color.Navy;
			this.num_BS_PrismConstant.BorderSize = 2;
			this.num_BS_PrismConstant.DecimalPlaces = 1;
			this.num_BS_PrismConstant.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.num_BS_PrismConstant.Location = new System.Drawing.Point(116, 132);
			this.num_BS_PrismConstant.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.num_BS_PrismConstant.MinusButton.BackColor = System.Drawing.SystemColors.Window;
			this.num_BS_PrismConstant.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
			this.num_BS_PrismConstant.MinusButton.Visible = false;
			this.num_BS_PrismConstant.Name = "num_BS_PrismConstant";
			this.num_BS_PrismConstant.PlusButton.BackColor = System.Drawing.SystemColors.Window;
			this.num_BS_PrismConstant.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
			this.num_BS_PrismConstant.PlusButton.Visible = false;
			this.num_BS_PrismConstant.Size = new System.Drawing.Size(68, 24);
			this.num_BS_PrismConstant.TabIndex = 20;
			this.num_BS_PrismConstant.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.Right;
			this.num_BS_PrismConstant.UpDownStyle = Resco.Controls.NumericUpDown.UpDownStyle.AllRight;
			this.num_BS_PrismConstant.ValueChanged += new System.EventHandler(this.num_BS_PrismConstant_ValueChanged);
			// 
			// num_BS_meas
			// 
			this.num_BS_meas.BackColor = System.Drawing.Color.WhiteSmoke;
			this.num_BS_meas.BorderColor = System.Drawing.Color.Navy;
			this.num_BS_meas.BorderSize = 2;
			this.num_BS_meas.DecimalPlaces = 0;
			this.num_BS_meas.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.num_BS_meas.Location = new System.Drawing.Point(116, 106);
			this.num_BS_meas.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.num_BS_meas.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.num_BS_meas.MinusButton.BackColor = System.Drawing.SystemColors.Window;
			this.num_BS_meas.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.None;
			this.num_BS_meas.MinusButton.Visible = false;
			this.num_BS_meas.Name = "num_BS_meas";
			this.num_BS_meas.PlusButton.BackColor = System.Drawing.SystemColors.Window;
			this.num_BS_meas.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.None;
			this.num_BS_meas.PlusButton.Visible = false;
			this.num_BS_meas.Size = new System.Drawing.Size(68, 24);
			this.num_BS_meas.TabIndex = 20;
			this.num_BS_meas.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.Right;
			this.num_BS_meas.UpDownBorder = false;
			this.num_BS_meas.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.num_BS_meas.ValueChanged += new System.EventHandler(this.num_BS_meas_ValueChanged);
			this.num_BS_meas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_BS_meas_KeyDown);
			// 
			// lb_BS_Code
			// 
			this.lb_BS_Code.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lb_BS_Code.ForeColor = System.Drawing.Color.Black;
			this.lb_BS_Code.Location = new System.Drawing.Point(4, 57);
			this.lb_BS_Code.Name = "lb_BS_Code";
			this.lb_BS_Code.Size = new System.Drawing.Size(105, 20);
			this.lb_BS_Code.TabIndex = 166;
			this.lb_BS_Code.Text = "BS Code :";
			this.lb_BS_Code.Click += new System.EventHandler(this.lb_BS_ID_Click);
			// 
			// lb_BS_ID
			// 
			this.lb_BS_ID.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lb_BS_ID.ForeColor = System.Drawing.Color.Black;
			this.lb_BS_ID.Location = new System.Drawing.Point(3, 7);
			this.lb_BS_ID.Name = "lb_BS_ID";
			this.lb_BS_ID.Size = new System.Drawing.Size(105, 20);
			this.lb_BS_ID.TabIndex = 166;
			this.lb_BS_ID.Text = "BS ID :";
			this.lb_BS_ID.Click += new System.EventHandler(this.lb_BS_ID_Click);
			// 
			// bt_BS_ViewHeight
			// 
			this.bt_BS_ViewHeight.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_BS_ViewHeight.ImageDefault")));
			this.bt_BS_ViewHeight.Location = new System.Drawing.Point(213, 28);
			this.bt_BS_ViewHeight.Name = "bt_BS_ViewHeight";
			this.bt_BS_ViewHeight.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_BS_ViewHeight.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_BS_ViewHeight.Size = new System.Drawing.Size(24, 24);
			this.bt_BS_ViewHeight.TabIndex = 161;
			this.bt_BS_ViewHeight.Click += new System.EventHandler(this.bt_BS_ViewHeight_Click);
			// 
			// bt_ViewListCode
			// 
			this.bt_ViewListCode.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_ViewListCode.ImageDefault")));
			this.bt_ViewListCode.Location = new System.Drawing.Point(244, 54);
			this.bt_ViewListCode.Name = "bt_ViewListCode";
			this.bt_ViewListCode.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_ViewListCode.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_ViewListCode.Size = new System.Drawing.Size(24, 24);
			this.bt_ViewListCode.TabIndex = 161;
			this.bt_ViewListCode.Click += new System.EventHandler(this.bt_ViewListCode_Click);
			// 
			// lb_BS_PrismConstant
			// 
			this.lb_BS_PrismConstant.AutoSize = false;
			this.lb_BS_PrismConstant.BorderColor = System.Drawing.Color.Black;
			this.lb_BS_PrismConstant.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lb_BS_PrismConstant.Location = new System.Drawing.Point(6, 132);
			this.lb_BS_PrismConstant.Name = "lb_BS_PrismConstant";
			this.lb_BS_PrismConstant.Size = new System.Drawing.Size(102, 24);
			this.lb_BS_PrismConstant.Text = "Prism. const.:";
			this.lb_BS_PrismConstant.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
			// 
			// bt_BS_DB
			// 
			this.bt_BS_DB.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_BS_DB.ImageDefault")));
			this.bt_BS_DB.Location = new System.Drawing.Point(244, 2);
			this.bt_BS_DB.Name = "bt_BS_DB";
			this.bt_BS_DB.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_BS_DB.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_BS_DB.Size = new System.Drawing.Size(24, 24);
			this.bt_BS_DB.TabIndex = 161;
			this.bt_BS_DB.Click += new System.EventHandler(this.bt_DB_Click);
			// 
			// cb_BS_MeasMode
			// 
			this.cb_BS_MeasMode.ArrowBoxArrowSize = 6;
			this.cb_BS_MeasMode.ArrowBoxBorder = true;
			this.cb_BS_MeasMode.ArrowBoxWidth = 20;
			this.cb_BS_MeasMode.BackColor = System.Drawing.Color.WhiteSmoke;
			this.cb_BS_MeasMode.BorderColor = System.Drawing.Color.Navy;
			this.cb_BS_MeasMode.BorderSize = 2;
			this.cb_BS_MeasMode.BorderStyle = Resco.Controls.RescoBorderStyle.Solid;
			this.cb_BS_MeasMode.DefaultFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.cb_BS_MeasMode.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.cb_BS_MeasMode.FontDropDownList = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.cb_BS_MeasMode.Items.Add("Manual");
			this.cb_BS_MeasMode.Items.Add("Auto 1Face");
			this.cb_BS_MeasMode.Items.Add("Auto 2Face");
			this.cb_BS_MeasMode.Items.Add("Auto 1Face+AVG");
			this.cb_BS_MeasMode.Items.Add("Auto 2Face+AVG");
			this.cb_BS_MeasMode.Location = new System.Drawing.Point(116, 80);
			this.cb_BS_MeasMode.Name = "cb_BS_MeasMode";
			this.cb_BS_MeasMode.Size = new System.Drawing.Size(152, 24);
			this.cb_BS_MeasMode.TabIndex = 154;
			this.cb_BS_MeasMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_BS_MeasMode_KeyPress);
			this.cb_BS_MeasMode.DropDownClosed += new System.EventHandler(this.cb_BS_MeasMode_SelectedIndexChanged);
			// 
			// lb_BS_mode
			// 
			this.lb_BS_mode.AutoSize = false;
			this.lb_BS_mode.BorderColor = System.Drawing.Color.Black;
			this.lb_BS_mode.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lb_BS_mode.Location = new System.Drawing.Point(7, 80);
			this.lb_BS_mode.Name = "lb_BS_mode";
			this.lb_BS_mode.Size = new System.Drawing.Size(102, 24);
			this.lb_BS_mode.Text = "Meas Mode :";
			this.lb_BS_mode.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
			// 
			// lb_BS_NumMeas
			// 
			this.lb_BS_NumMeas.AutoSize = false;
			this.lb_BS_NumMeas.BorderColor = System.Drawing.Color.Black;
			this.lb_BS_NumMeas.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lb_BS_NumMeas.Location = new System.Drawing.Point(6, 106);
			this.lb_BS_NumMeas.Name = "lb_BS_NumMeas";
			this.lb_BS_NumMeas.Size = new System.Drawing.Size(102, 24);
			this.lb_BS_NumMeas.Text = "Num. of meas :";
			this.lb_BS_NumMeas.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
			// 
			// num_BS_height
			// 
			this.num_BS_height.BackColor = System.Drawing.Color.WhiteSmoke;
			this.num_BS_height.BorderColor = System.Drawing.Color.Navy;
			this.num_BS_height.BorderSize = 2;
			this.num_BS_height.DecimalPlaces = 3;
			this.num_BS_height.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.num_BS_height.Location = new System.Drawing.Point(116, 28);
			this.num_BS_height.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_BS_height.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
			this.num_BS_height.MinusButton.BackColor = System.Drawing.SystemColors.Window;
			this.num_BS_height.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
			this.num_BS_height.MinusButton.Visible = false;
			this.num_BS_height.Name = "num_BS_height";
			this.num_BS_height.PlusButton.BackColor = System.Drawing.SystemColors.Window;
			this.num_BS_height.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
			this.num_BS_height.PlusButton.Visible = false;
			this.num_BS_height.Size = new System.Drawing.Size(92, 24);
			this.num_BS_height.TabIndex = 20;
			this.num_BS_height.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.Right;
			this.num_BS_height.UpDownStyle = Resco.Controls.NumericUpDown.UpDownStyle.AllRight;
			this.num_BS_height.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
			this.num_BS_height.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_BS_height_KeyDown);
			this.num_BS_height.ValueChanged += new System.EventHandler(this.num_BS_height_ValueChanged);
			// 
			// lb_BS_Height
			// 
			this.lb_BS_Height.AutoSize = false;
			this.lb_BS_Height.BorderColor = System.Drawing.Color.Black;
			this.lb_BS_Height.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lb_BS_Height.Location = new System.Drawing.Point(6, 28);
			this.lb_BS_Height.Name = "lb_BS_Height";
			this.lb_BS_Height.Size = new System.Drawing.Size(113, 24);
			this.lb_BS_Height.Text = "BS Height [m] :";
			this.lb_BS_Height.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
			// 
			// tx_BS_code
			// 
			this.tx_BS_code.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tx_BS_code.BorderColor = System.Drawing.Color.Navy;
			this.tx_BS_code.BorderSize = 2;
			this.tx_BS_code.ButtonTextSpace = 20;
			this.tx_BS_code.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.tx_BS_code.Location = new System.Drawing.Point(116, 54);
			this.tx_BS_code.MaxLength = 20;
			this.tx_BS_code.Name = "tx_BS_code";
			this.tx_BS_code.RealSelectionLength = 0;
			this.tx_BS_code.RealSelectionStart = 0;
			this.tx_BS_code.Size = new System.Drawing.Size(124, 24);
			this.tx_BS_code.TabIndex = 148;
			this.tx_BS_code.DoubleClick += new System.EventHandler(this.Klavesnice_DoubleClick);
			this.tx_BS_code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_BS_code_KeyPress);
			// 
			// tx_BS_ID
			// 
			this.tx_BS_ID.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tx_BS_ID.BorderColor = System.Drawing.Color.Navy;
			this.tx_BS_ID.BorderSize = 2;
			this.tx_BS_ID.ButtonTextSpace = 20;
			this.tx_BS_ID.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.tx_BS_ID.Location = new System.Drawing.Point(116, 2);
			this.tx_BS_ID.MaxLength = 20;
			this.tx_BS_ID.Name = "tx_BS_ID";
			this.tx_BS_ID.RealSelectionLength = 0;
			this.tx_BS_ID.RealSelectionStart = 0;
			this.tx_BS_ID.Size = new System.Drawing.Size(123, 24);
			this.tx_BS_ID.TabIndex = 148;
			this.tx_BS_ID.DoubleClick += new System.EventHandler(this.Klavesnice_DoubleClick);
			this.tx_BS_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_BS_ID_KeyPress);
			// 
			// bt_BS_Calculate
			// 
			this.bt_BS_Calculate.BorderColor = System.Drawing.Color.Transparent;
			this.bt_BS_Calculate.FocusedBorderColor = System.Drawing.Color.Lime;
			this.bt_BS_Calculate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.bt_BS_Calculate.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_BS_Calculate.ImageDefault")));
			this.bt_BS_Calculate.Location = new System.Drawing.Point(244, 133);
			this.bt_BS_Calculate.Name = "bt_BS_Calculate";
			this.bt_BS_Calculate.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_BS_Calculate.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_BS_Calculate.Size = new System.Drawing.Size(24, 24);
			this.bt_BS_Calculate.TabIndex = 109;
			this.bt_BS_Calculate.Click += new System.EventHandler(this.bt_BS_Calculate_Click);
			// 
			// tabTMD
			// 
			this.tabTMD.Controls.Add(this.lb_LED);
			this.tabTMD.Controls.Add(this.panel1);
			this.tabTMD.Controls.Add(this.Grid_Gauge_Cant);
			this.tabTMD.Controls.Add(this.Grid_Shift_Lift);
			this.tabTMD.Controls.Add(this.Grid_Belt);
			this.tabTMD.Controls.Add(this.bt_TDM_ON);
			this.tabTMD.Location = new System.Drawing.Point(0, 0);
			this.tabTMD.Name = "tabTMD";
			this.tabTMD.Size = new System.Drawing.Size(275, 163);
			this.tabTMD.TabItem.CustomSize = new System.Drawing.Size(0, 0);
			this.tabTMD.TabItem.FocusedFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.tabTMD.TabItem.FocusedForeColor = System.Drawing.Color.White;
			this.tabTMD.TabItem.Font = new System.Drawing.Font("Arial", 10F);
			this.tabTMD.TabItem.ImageDefault = ((System.Drawing.Bitmap)(resources.GetObject("resource.ImageDefault1")));
			this.tabTMD.TabItem.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("resource.ImagePressed1")));
			this.tabTMD.TabItem.Name = "";
			this.tabTMD.TabItem.Text = "TMD";
			// 
			// lb_LED
			// 
			this.lb_LED.BackColor = System.Drawing.Color.Lime;
			this.lb_LED.Location = new System.Drawing.Point(218, 92);
			this.lb_LED.Name = "lb_LED";
			this.lb_LED.Size = new System.Drawing.Size(48, 8);
			this.lb_LED.Visible = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.panel1.Controls.Add(this.tx_TMD_Code);
			this.panel1.Controls.Add(this.tx_TMD_ID);
			this.panel1.Controls.Add(this.lb_TMD_ID);
			this.panel1.Controls.Add(this.lb_TMD_code);
			this.panel1.Controls.Add(this.bt_TMD_Code);
			this.panel1.Controls.Add(this.bt_TMD_DB);
			this.panel1.Controls.Add(this.tx_TMD_track);
			this.panel1.Controls.Add(this.lb_TR_track);
			this.panel1.Controls.Add(this.bt_SetTrolley);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(275, 54);
			// 
			// tx_TMD_Code
			// 
			this.tx_TMD_Code.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tx_TMD_Code.BorderColor = System.Drawing.Color.Navy;
			this.tx_TMD_Code.BorderSize = 2;
			this.tx_TMD_Code.ButtonTextSpace = 20;
			this.tx_TMD_Code.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.tx_TMD_Code.Location = new System.Drawing.Point(54, 27);
			this.tx_TMD_Code.MaxLength = 20;
			this.tx_TMD_Code.Name = "tx_TMD_Code";
			this.tx_TMD_Code.RealSelectionLength = 0;
			this.tx_TMD_Code.RealSelectionStart = 0;
			this.tx_TMD_Code.Size = new System.Drawing.Size(108, 24);
			this.tx_TMD_Code.TabIndex = 188;
			this.tx_TMD_Code.DoubleClick += new System.EventHandler(this.Klavesnice_DoubleClick);
			// 
			// tx_TMD_ID
			// 
			this.tx_TMD_ID.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tx_TMD_ID.BorderColor = System.Drawing.Color.Navy;
			this.tx_TMD_ID.BorderSize = 2;
			this.tx_TMD_ID.ButtonTextSpace = 20;
			this.tx_TMD_ID.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.tx_TMD_ID.Location = new System.Drawing.Point(54, 1);
			this.tx_TMD_ID.MaxLength = 20;
			this.tx_TMD_ID.Name = "tx_TMD_ID";
			this.tx_TMD_ID.RealSelectionLength = 0;
			this.tx_TMD_ID.RealSelectionStart = 0;
			this.tx_TMD_ID.Size = new System.Drawing.Size(108, 24);
			this.tx_TMD_ID.TabIndex = 181;
			this.tx_TMD_ID.DoubleClick += new System.EventHandler(this.Klavesnice_DoubleClick);
			// 
			// lb_TMD_ID
			// 
			this.lb_TMD_ID.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lb_TMD_ID.ForeColor = System.Drawing.Color.Black;
			this.lb_TMD_ID.Location = new System.Drawing.Point(3, 6);
			this.lb_TMD_ID.Name = "lb_TMD_ID";
			this.lb_TMD_ID.Size = new System.Drawing.Size(56, 20);
			this.lb_TMD_ID.TabIndex = 145;
			this.lb_TMD_ID.Text = "ID :";
			this.lb_TMD_ID.Click += new System.EventHandler(this.lb_TMD_ID_Click);
			// 
			// lb_TMD_code
			// 
			this.lb_TMD_code.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lb_TMD_code.ForeColor = System.Drawing.Color.Black;
			this.lb_TMD_code.Location = new System.Drawing.Point(2, 31);
			this.lb_TMD_code.Name = "lb_TMD_code";
			this.lb_TMD_code.Size = new System.Drawing.Size(56, 20);
			this.lb_TMD_code.TabIndex = 145;
			this.lb_TMD_code.Text = "Code :";
			this.lb_TMD_code.Click += new System.EventHandler(this.lb_TMD_ID_Click);
			// 
			// bt_TMD_Code
			// 
			this.bt_TMD_Code.BackColor = System.Drawing.Color.White;
			this.bt_TMD_Code.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_TMD_Code.ImageDefault")));
			this.bt_TMD_Code.Location = new System.Drawing.Point(165, 27);
			this.bt_TMD_Code.Name = "bt_TMD_Code";
			this.bt_TMD_Code.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_TMD_Code.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_TMD_Code.Size = new System.Drawing.Size(24, 24);
			this.bt_TMD_Code.TabIndex = 189;
			this.bt_TMD_Code.Click += new System.EventHandler(this.bt_TMD_Code_Click);
			// 
			// bt_TMD_DB
			// 
			this.bt_TMD_DB.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_TMD_DB.ImageDefault")));
			this.bt_TMD_DB.Location = new System.Drawing.Point(165, 1);
			this.bt_TMD_DB.Name = "bt_TMD_DB";
			this.bt_TMD_DB.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_TMD_DB.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_TMD_DB.Size = new System.Drawing.Size(24, 24);
			this.bt_TMD_DB.TabIndex = 185;
			this.bt_TMD_DB.Click += new System.EventHandler(this.bt_TMD_DB_Click);
			// 
			// tx_TMD_track
			// 
			this.tx_TMD_track.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tx_TMD_track.BorderColor = System.Drawing.Color.Navy;
			this.tx_TMD_track.BorderSize = 2;
			this.tx_TMD_track.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.tx_TMD_track.Location = new System.Drawing.Point(231, 1);
			this.tx_TMD_track.MaxLength = 20;
			this.tx_TMD_track.Name = "tx_TMD_track";
			this.tx_TMD_track.RealSelectionLength = 0;
			this.tx_TMD_track.RealSelectionStart = 0;
			this.tx_TMD_track.Size = new System.Drawing.Size(41, 24);
			this.tx_TMD_track.TabIndex = 181;
			this.tx_TMD_track.Text = "1";
			this.tx_TMD_track.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tx_TMD_track.DoubleClick += new System.EventHandler(this.Klavesnice_DoubleClick);
			// 
			// lb_TR_track
			// 
			this.lb_TR_track.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lb_TR_track.Location = new System.Drawing.Point(191, 7);
			this.lb_TR_track.Name = "lb_TR_track";
			this.lb_TR_track.Size = new System.Drawing.Size(45, 16);
			this.lb_TR_track.Text = "Track:";
			// 
			// bt_SetTrolley
			// 
			this.bt_SetTrolley.BackColor = System.Drawing.Color.White;
			this.bt_SetTrolley.BorderColor = System.Drawing.Color.Transparent;
			this.bt_SetTrolley.FocusedBorderColor = System.Drawing.Color.Red;
			this.bt_SetTrolley.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.bt_SetTrolley.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_SetTrolley.ImageDefault")));
			this.bt_SetTrolley.Location = new System.Drawing.Point(248, 27);
			this.bt_SetTrolley.Name = "bt_SetTrolley";
			this.bt_SetTrolley.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_SetTrolley.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_SetTrolley.Size = new System.Drawing.Size(24, 24);
			this.bt_SetTrolley.TabIndex = 112;
			this.bt_SetTrolley.Click += new System.EventHandler(this.bt_SetTrolley_Click);
			// 
			// Grid_Gauge_Cant
			// 
			this.Grid_Gauge_Cant.ColumnHeaderHeight = 16;
			this.Grid_Gauge_Cant.Columns.Add(this.odo);
			this.Grid_Gauge_Cant.Columns.Add(this.gauge);
			this.Grid_Gauge_Cant.Columns.Add(this.cant);
			this.Grid_Gauge_Cant.Columns.Add(this.volt);
			this.Grid_Gauge_Cant.Enabled = false;
			this.Grid_Gauge_Cant.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.Grid_Gauge_Cant.HeaderBackColor = System.Drawing.Color.Silver;
			this.Grid_Gauge_Cant.KeyNavigation = true;
			this.Grid_Gauge_Cant.Location = new System.Drawing.Point(3, 55);
			this.Grid_Gauge_Cant.Name = "Grid_Gauge_Cant";
			this.Grid_Gauge_Cant.RowHeaderWidth = 10;
			this.Grid_Gauge_Cant.RowHeight = 18;
			this.Grid_Gauge_Cant.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {}));
			this.Grid_Gauge_Cant.ScrollHeight = 0;
			this.Grid_Gauge_Cant.ScrollWidth = 0;
			this.Grid_Gauge_Cant.Size = new System.Drawing.Size(269, 35);
			this.Grid_Gauge_Cant.TabIndex = 10;
			// 
			// volt
			// 
			this.volt.Alignment = Resco.Controls.SmartGrid.Alignment.Left;
			this.volt.HeaderText = "Accu";
			this.volt.Name = "volt";
			this.volt.Width = 57;
			// 
			// Grid_Shift_Lift
			// 
			this.Grid_Shift_Lift.ColumnHeaderHeight = 16;
			this.Grid_Shift_Lift.Columns.Add(this.ST);
			this.Grid_Shift_Lift.Columns.Add(this.shift);
			this.Grid_Shift_Lift.Columns.Add(this.lift);
			this.Grid_Shift_Lift.DelayLoad = true;
			this.Grid_Shift_Lift.Enabled = false;
			this.Grid_Shift_Lift.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.Grid_Shift_Lift.HeaderBackColor = System.Drawing.Color.DarkSalmon;
			this.Grid_Shift_Lift.KeyNavigation = true;
			this.Grid_Shift_Lift.Location = new System.Drawing.Point(3, 91);
			this.Grid_Shift_Lift.Name = "Grid_Shift_Lift";
			this.Grid_Shift_Lift.RowHeaderWidth = 10;
			this.Grid_Shift_Lift.RowHeight = 18;
			this.Grid_Shift_Lift.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {}));
			this.Grid_Shift_Lift.ScrollHeight = 0;
			this.Grid_Shift_Lift.ScrollWidth = 0;
			this.Grid_Shift_Lift.Size = new System.Drawing.Size(210, 35);
			this.Grid_Shift_Lift.TabIndex = 10;
			// 
			// Grid_Belt
			// 
			this.Grid_Belt.AllowResize = false;
			this.Grid_Belt.ColumnHeaderHeight = 16;
			this.Grid_Belt.Columns.Add(this.Lbelt);
			this.Grid_Belt.Columns.Add(this.Pbelt);
			this.Grid_Belt.Enabled = false;
			this.Grid_Belt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.Grid_Belt.HeaderBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.Grid_Belt.Location = new System.Drawing.Point(93, 127);
			this.Grid_Belt.Name = "Grid_Belt";
			this.Grid_Belt.RowHeaderWidth = 10;
			this.Grid_Belt.RowHeight = 18;
			this.Grid_Belt.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {}));
			this.Grid_Belt.ScrollHeight = 0;
			this.Grid_Belt.ScrollWidth = 0;
			this.Grid_Belt.Size = new System.Drawing.Size(120, 35);
			this.Grid_Belt.TabIndex = 10;
			// 
			// bt_TDM_ON
			// 
			this.bt_TDM_ON.ButtonStyle = Resco.Controls.OutlookControls.ImageButton.ButtonType.Switch;
			this.bt_TDM_ON.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_TDM_ON.ImageDefault")));
			this.bt_TDM_ON.ImagePressed = ((System.Drawing.Image)(resources.GetObject("bt_TDM_ON.ImagePressed")));
			this.bt_TDM_ON.Location = new System.Drawing.Point(218, 100);
			this.bt_TDM_ON.Name = "bt_TDM_ON";
			this.bt_TDM_ON.Size = new System.Drawing.Size(50, 24);
			this.bt_TDM_ON.TabIndex = 47;
			this.bt_TDM_ON.Click += new System.EventHandler(this.bt_TDM_ON_Click);
			// 
			// tabTOPO
			// 
			this.tabTOPO.Controls.Add(this.num_TOPO_PrismConstant);
			this.tabTOPO.Controls.Add(this.lb_TOPO_PrismConstant);
			this.tabTOPO.Controls.Add(this.bt_TOPO_DB);
			this.tabTOPO.Controls.Add(this.lb_TOPO_Code);
			this.tabTOPO.Controls.Add(this.lb_TOPO_ID);
			this.tabTOPO.Controls.Add(this.tx_TOPO_Code);
			this.tabTOPO.Controls.Add(this.bt_TOPO_Code);
			this.tabTOPO.Controls.Add(this.bt_TOPO_height);
			this.tabTOPO.Controls.Add(this.tx_TOPO_ID);
			this.tabTOPO.Controls.Add(this.num_TOPO_height);
			this.tabTOPO.Controls.Add(this.lb_TOPO_height);
			this.tabTOPO.Location = new System.Drawing.Point(0, 0);
			this.tabTOPO.Name = "tabTOPO";
			this.tabTOPO.Size = new System.Drawing.Size(275, 163);
			this.tabTOPO.TabItem.CustomSize = new System.Drawing.Size(0, 0);
			this.tabTOPO.TabItem.FocusedFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.tabTOPO.TabItem.FocusedForeColor = System.Drawing.Color.White;
			this.tabTOPO.TabItem.Font = new System.Drawing.Font("Arial", 10F);
			this.tabTOPO.TabItem.ImageDefault = ((System.Drawing.Bitmap)(resources.GetObject("resource.ImageDefault2")));
			this.tabTOPO.TabItem.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("resource.ImagePressed2")));
			this.tabTOPO.TabItem.Name = "";
			this.tabTOPO.TabItem.Text = "TOPO";
			// 
			// num_TOPO_PrismConstant
			// 
			this.num_TOPO_PrismConstant.BackColor = System.Drawing.Color.WhiteSmoke;
			this.num_TOPO_PrismConstant.BorderColor = System.Drawing.Color.Navy;
			this.num_TOPO_PrismConstant.BorderSize = 2;
			this.num_TOPO_PrismConstant.DecimalPlaces = 1;
			this.num_TOPO_PrismConstant.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.num_TOPO_PrismConstant.Location = new System.Drawing.Point(120, 85);
			this.num_TOPO_PrismConstant.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.num_TOPO_PrismConstant.MinusButton.BackColor = System.Drawing.SystemColors.Window;
			this.num_TOPO_PrismConstant.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
			this.num_TOPO_PrismConstant.MinusButton.Visible = false;
			this.num_TOPO_PrismConstant.Name = "num_TOPO_PrismConstant";
			this.num_TOPO_PrismConstant.PlusButton.BackColor = System.Drawing.SystemColors.Window;
			this.num_TOPO_PrismConstant.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
			this.num_TOPO_PrismConstant.PlusButton.Visible = false;
			this.num_TOPO_PrismConstant.Size = new System.Drawing.Size(68, 24);
			this.num_TOPO_PrismConstant.TabIndex = 199;
			this.num_TOPO_PrismConstant.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.Right;
			this.num_TOPO_PrismConstant.UpDownStyle = Resco.Controls.NumericUpDown.UpDownStyle.AllRight;
			this.num_TOPO_PrismConstant.ValueChanged += new System.EventHandler(this.num_TOPO_PrismConstant_ValueChanged);
			// 
			// lb_TOPO_PrismConstant
			// 
			this.lb_TOPO_PrismConstant.AutoSize = false;
			this.lb_TOPO_PrismConstant.BorderColor = System.Drawing.Color.Black;
			this.lb_TOPO_PrismConstant.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lb_TOPO_PrismConstant.Location = new System.Drawing.Point(12, 87);
			this.lb_TOPO_PrismConstant.Name = "lb_TOPO_PrismConstant";
			this.lb_TOPO_PrismConstant.Size = new System.Drawing.Size(102, 24);
			this.lb_TOPO_PrismConstant.Text = "Prism. const.:";
			this.lb_TOPO_PrismConstant.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
			// 
			// bt_TOPO_DB
			// 
			this.bt_TOPO_DB.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_TOPO_DB.ImageDefault")));
			this.bt_TOPO_DB.Location = new System.Drawing.Point(246, 7);
			this.bt_TOPO_DB.Name = "bt_TOPO_DB";
			this.bt_TOPO_DB.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_TOPO_DB.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_TOPO_DB.Size = new System.Drawing.Size(24, 24);
			this.bt_TOPO_DB.TabIndex = 196;
			this.bt_TOPO_DB.Click += new System.EventHandler(this.bt_TOPO_DB_Click);
			// 
			// lb_TOPO_Code
			// 
			this.lb_TOPO_Code.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lb_TOPO_Code.ForeColor = System.Drawing.Color.Black;
			this.lb_TOPO_Code.Location = new System.Drawing.Point(9, 61);
			this.lb_TOPO_Code.Name = "lb_TOPO_Code";
			this.lb_TOPO_Code.Size = new System.Drawing.Size(105, 20);
			this.lb_TOPO_Code.TabIndex = 194;
			this.lb_TOPO_Code.Text = "SS Code :";
			this.lb_TOPO_Code.Click += new System.EventHandler(this.lb_TOPO_ID_Click);
			// 
			// lb_TOPO_ID
			// 
			this.lb_TOPO_ID.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lb_TOPO_ID.ForeColor = System.Drawing.Color.Black;
			this.lb_TOPO_ID.Location = new System.Drawing.Point(9, 11);
			this.lb_TOPO_ID.Name = "lb_TOPO_ID";
			this.lb_TOPO_ID.Size = new System.Drawing.Size(105, 20);
			this.lb_TOPO_ID.TabIndex = 193;
			this.lb_TOPO_ID.Text = "SS ID :";
			this.lb_TOPO_ID.Click += new System.EventHandler(this.lb_TOPO_ID_Click);
			// 
			// tx_TOPO_Code
			// 
			this.tx_TOPO_Code.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tx_TOPO_Code.BorderColor = System.Drawing.Color.Navy;
			this.tx_TOPO_Code.BorderSize = 2;
			this.tx_TOPO_Code.ButtonTextSpace = 20;
			this.tx_TOPO_Code.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.tx_TOPO_Code.Location = new System.Drawing.Point(120, 59);
			this.tx_TOPO_Code.MaxLength = 20;
			this.tx_TOPO_Code.Name = "tx_TOPO_Code";
			this.tx_TOPO_Code.RealSelectionLength = 0;
			this.tx_TOPO_Code.RealSelectionStart = 0;
			this.tx_TOPO_Code.Size = new System.Drawing.Size(122, 24);
			this.tx_TOPO_Code.TabIndex = 192;
			this.tx_TOPO_Code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_TOPO_Code_KeyPress);
			this.tx_TOPO_Code.DoubleClick += new System.EventHandler(this.Klavesnice_DoubleClick);
			// 
			// bt_TOPO_Code
			// 
			this.bt_TOPO_Code.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_TOPO_Code.ImageDefault")));
			this.bt_TOPO_Code.Location = new System.Drawing.Point(246, 59);
			this.bt_TOPO_Code.Name = "bt_TOPO_Code";
			this.bt_TOPO_Code.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_TOPO_Code.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_TOPO_Code.Size = new System.Drawing.Size(24, 24);
			this.bt_TOPO_Code.TabIndex = 191;
			this.bt_TOPO_Code.Click += new System.EventHandler(this.bt_TOPO_Code_Click);
			// 
			// bt_TOPO_height
			// 
			this.bt_TOPO_height.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_TOPO_height.ImageDefault")));
			this.bt_TOPO_height.Location = new System.Drawing.Point(218, 33);
			this.bt_TOPO_height.Name = "bt_TOPO_height";
			this.bt_TOPO_height.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_TOPO_height.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_TOPO_height.Size = new System.Drawing.Size(24, 24);
			this.bt_TOPO_height.TabIndex = 190;
			this.bt_TOPO_height.Click += new System.EventHandler(this.bt_TOPO_height_Click);
			// 
			// tx_TOPO_ID
			// 
			this.tx_TOPO_ID.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tx_TOPO_ID.BorderColor = System.Drawing.Color.Navy;
			this.tx_TOPO_ID.BorderSize = 2;
			this.tx_TOPO_ID.ButtonTextSpace = 20;
			this.tx_TOPO_ID.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.tx_TOPO_ID.Location = new System.Drawing.Point(120, 7);
			this.tx_TOPO_ID.MaxLength = 20;
			this.tx_TOPO_ID.Name = "tx_TOPO_ID";
			this.tx_TOPO_ID.RealSelectionLength = 0;
			this.tx_TOPO_ID.RealSelectionStart = 0;
			this.tx_TOPO_ID.Size = new System.Drawing.Size(122, 24);
			this.tx_TOPO_ID.TabIndex = 159;
			this.tx_TOPO_ID.DoubleClick += new System.EventHandler(this.Klavesnice_DoubleClick);
			// 
			// num_TOPO_height
			// 
			this.num_TOPO_height.BackColor = System.Drawing.Color.WhiteSmoke;
			this.num_TOPO_height.BorderColor = System.Drawing.Color.Navy;
			this.num_TOPO_height.BorderSize = 2;
			this.num_TOPO_height.DecimalPlaces = 3;
			this.num_TOPO_height.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.num_TOPO_height.Location = new System.Drawing.Point(120, 33);
			this.num_TOPO_height.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_TOPO_height.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
			this.num_TOPO_height.MinusButton.BackColor = System.Drawing.SystemColors.Window;
			this.num_TOPO_height.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
			this.num_TOPO_height.MinusButton.Visible = false;
			this.num_TOPO_height.Name = "num_TOPO_height";
			this.num_TOPO_height.PlusButton.BackColor = System.Drawing.SystemColors.Window;
			this.num_TOPO_height.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
			this.num_TOPO_height.PlusButton.Visible = false;
			this.num_TOPO_height.Size = new System.Drawing.Size(93, 24);
			this.num_TOPO_height.TabIndex = 158;
			this.num_TOPO_height.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.Right;
			this.num_TOPO_height.UpDownStyle = Resco.Controls.NumericUpDown.UpDownStyle.AllRight;
			this.num_TOPO_height.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
			this.num_TOPO_height.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_TOPO_height_KeyDown);
			this.num_TOPO_height.ValueChanged += new System.EventHandler(this.num_TOPO_height_ValueChanged);
			// 
			// lb_TOPO_height
			// 
			this.lb_TOPO_height.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lb_TOPO_height.Location = new System.Drawing.Point(9, 36);
			this.lb_TOPO_height.Name = "lb_TOPO_height";
			this.lb_TOPO_height.Size = new System.Drawing.Size(111, 22);
			this.lb_TOPO_height.Text = "SS height [m] :";
			// 
			// bt_SetORI
			// 
			this.bt_SetORI.BackColor = System.Drawing.Color.WhiteSmoke;
			this.bt_SetORI.BorderColor = System.Drawing.Color.Navy;
			this.bt_SetORI.BorderSize = 3;
			this.bt_SetORI.BorderStyle = Resco.Controls.RescoBorderStyle.Solid;
			this.bt_SetORI.FocusedBackColor = System.Drawing.Color.LimeGreen;
			this.bt_SetORI.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.bt_SetORI.ForeColor = System.Drawing.Color.Navy;
			this.bt_SetORI.ImageAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
			this.bt_SetORI.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_SetORI.ImageDefault")));
			this.bt_SetORI.ImageMargin = imageMargin2;
			this.bt_SetORI.Location = new System.Drawing.Point(240, 187);
			this.bt_SetORI.Name = "bt_SetORI";
			this.bt_SetORI.Size = new System.Drawing.Size(35, 25);
			this.bt_SetORI.TabIndex = 5;
			this.bt_SetORI.VistaButtonInflate = new System.Drawing.Size(0, 0);
			this.bt_SetORI.Click += new System.EventHandler(this.bt_SetORI_Click);
			// 
			// txMeasPromt
			// 
			this.txMeasPromt.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txMeasPromt.BorderColor = System.Drawing.Color.Navy;
			this.txMeasPromt.BorderSize = 3;
			this.txMeasPromt.ButtonTextSpace = 10;
			this.txMeasPromt.ContentMargin = new System.Drawing.Rectangle(2, 2, 2, 2);
			this.txMeasPromt.DefaultTextColor = System.Drawing.Color.Transparent;
			this.txMeasPromt.DefaultTextVisibleMode = Resco.Controls.CommonControls.TouchTextBoxDefaultTextVisibleMode.Focused;
			this.txMeasPromt.DisabledForeColor = System.Drawing.Color.Transparent;
			this.txMeasPromt.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.txMeasPromt.Location = new System.Drawing.Point(0, 187);
			this.txMeasPromt.MaxLength = 100;
			this.txMeasPromt.Name = "txMeasPromt";
			this.txMeasPromt.ReadOnly = true;
			this.txMeasPromt.RealSelectionLength = 0;
			this.txMeasPromt.RealSelectionStart = 0;
			this.txMeasPromt.SelectedBackColor = System.Drawing.SystemColors.ControlText;
			this.txMeasPromt.Size = new System.Drawing.Size(248, 25);
			this.txMeasPromt.TabIndex = 150;
			this.txMeasPromt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txMeasPromt.TextSelectionMode = Resco.Controls.CommonControls.TouchTextBoxSelectionMode.SelectAll;
			// 
			// panel_MeasButton
			// 
			this.panel_MeasButton.Controls.Add(this.bt_Rec);
			this.panel_MeasButton.Controls.Add(this.bt_Meas);
			this.panel_MeasButton.Controls.Add(this.lb_TMD_Irc);
			this.panel_MeasButton.Controls.Add(this.bt_Dist);
			this.panel_MeasButton.Controls.Add(this.chMeasATR);
			this.panel_MeasButton.Controls.Add(this.chMeasAS);
			this.panel_MeasButton.Location = new System.Drawing.Point(0, 212);
			this.panel_MeasButton.Name = "panel_MeasButton";
			this.panel_MeasButton.Size = new System.Drawing.Size(275, 28);
			// 
			// bt_Rec
			// 
			this.bt_Rec.BackColor = System.Drawing.Color.White;
			this.bt_Rec.BorderColor = System.Drawing.Color.Navy;
			this.bt_Rec.BorderSize = 3;
			this.bt_Rec.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
			this.bt_Rec.FocusedBackColor = System.Drawing.Color.Lime;
			this.bt_Rec.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.bt_Rec.ForeColor = System.Drawing.Color.Navy;
			this.bt_Rec.ImageMargin = imageMargin3;
			this.bt_Rec.Location = new System.Drawing.Point(107, 1);
			this.bt_Rec.Name = "bt_Rec";
			this.bt_Rec.Size = new System.Drawing.Size(50, 26);
			this.bt_Rec.StretchImage = true;
			this.bt_Rec.TabIndex = 5;
			this.bt_Rec.Text = "REC";
			this.bt_Rec.VistaButtonInflate = new System.Drawing.Size(0, 0);
			this.bt_Rec.Click += new System.EventHandler(this.bt_Rec_Click);
			// 
			// bt_Meas
			// 
			this.bt_Meas.BackColor = System.Drawing.Color.White;
			this.bt_Meas.BorderColor = System.Drawing.Color.Navy;
			this.bt_Meas.BorderSize = 3;
			this.bt_Meas.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
			this.bt_Meas.FocusedBackColor = System.Drawing.Color.Lime;
			this.bt_Meas.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.bt_Meas.ForeColor = System.Drawing.Color.Navy;
			this.bt_Meas.ImageMargin = imageMargin4;
			this.bt_Meas.Location = new System.Drawing.Point(3, 1);
			this.bt_Meas.Name = "bt_Meas";
			this.bt_Meas.Size = new System.Drawing.Size(50, 26);
			this.bt_Meas.StretchImage = true;
			this.bt_Meas.TabIndex = 5;
			this.bt_Meas.Text = "MEAS";
			this.bt_Meas.VistaButtonInflate = new System.Drawing.Size(0, 0);
			this.bt_Meas.Click += new System.EventHandler(this.bt_Meas_Click);
			// 
			// lb_TMD_Irc
			// 
			this.lb_TMD_Irc.AutoSize = false;
			this.lb_TMD_Irc.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lb_TMD_Irc.BorderColor = System.Drawing.Color.Navy;
			this.lb_TMD_Irc.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lb_TMD_Irc.Location = new System.Drawing.Point(162, 4);
			this.lb_TMD_Irc.Name = "lb_TMD_Irc";
			this.lb_TMD_Irc.Size = new System.Drawing.Size(108, 20);
			this.lb_TMD_Irc.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleCenter;
			this.lb_TMD_Irc.Visible = false;
			// 
			// bt_Dist
			// 
			this.bt_Dist.BackColor = System.Drawing.Color.White;
			this.bt_Dist.BorderColor = System.Drawing.Color.Navy;
			this.bt_Dist.BorderSize = 3;
			this.bt_Dist.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
			this.bt_Dist.FocusedBackColor = System.Drawing.Color.Lime;
			this.bt_Dist.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.bt_Dist.ForeColor = System.Drawing.Color.Navy;
			this.bt_Dist.ImageMargin = imageMargin5;
			this.bt_Dist.Location = new System.Drawing.Point(55, 1);
			this.bt_Dist.Name = "bt_Dist";
			this.bt_Dist.Size = new System.Drawing.Size(50, 26);
			this.bt_Dist.StretchImage = true;
			this.bt_Dist.TabIndex = 5;
			this.bt_Dist.Text = "DIST";
			this.bt_Dist.VistaButtonInflate = new System.Drawing.Size(0, 0);
			this.bt_Dist.Click += new System.EventHandler(this.bt_Dist_Click);
			// 
			// chMeasATR
			// 
			this.chMeasATR.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.chMeasATR.BorderCornerSize = 10;
			this.chMeasATR.BorderSize = 1;
			this.chMeasATR.CheckBoxPadding = 0;
			this.chMeasATR.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.chMeasATR.Location = new System.Drawing.Point(108, 4);
			this.chMeasATR.Name = "chMeasATR";
			this.chMeasATR.Size = new System.Drawing.Size(76, 20);
			this.chMeasATR.TabIndex = 10;
			this.chMeasATR.Text = "ATR";
			this.chMeasATR.Visible = false;
			this.chMeasATR.Click += new System.EventHandler(this.chMeasATR_Click);
			// 
			// chMeasAS
			// 
			this.chMeasAS.BorderColor = System.Drawing.SystemColors.WindowFrame;
			this.chMeasAS.BorderCornerSize = 10;
			this.chMeasAS.BorderSize = 1;
			this.chMeasAS.CheckBoxPadding = 0;
			this.chMeasAS.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.chMeasAS.Location = new System.Drawing.Point(54, 4);
			this.chMeasAS.Name = "chMeasAS";
			this.chMeasAS.Size = new System.Drawing.Size(51, 20);
			this.chMeasAS.TabIndex = 10;
			this.chMeasAS.Text = "AS";
			this.chMeasAS.Visible = false;
			this.chMeasAS.Click += new System.EventHandler(this.chMeasAS_Click);
			// 
			// bt_Exit_Meas
			// 
			this.bt_Exit_Meas.BorderColor = System.Drawing.Color.Black;
			this.bt_Exit_Meas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.bt_Exit_Meas.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_Exit_Meas.ImageDefault")));
			this.bt_Exit_Meas.Location = new System.Drawing.Point(275, 0);
			this.bt_Exit_Meas.Name = "bt_Exit_Meas";
			this.bt_Exit_Meas.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_Exit_Meas.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_Exit_Meas.Size = new System.Drawing.Size(44, 24);
			this.bt_Exit_Meas.TabIndex = 109;
			this.bt_Exit_Meas.Click += new System.EventHandler(this.bt_Exit_Meas_Click);
			// 
			// panel_OCC
			// 
			this.panel_OCC.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel_OCC.Controls.Add(this.bt_MeasTDM);
			this.panel_OCC.Controls.Add(this.bt_CreateOCC);
			this.panel_OCC.Controls.Add(this.bt_id_occ);
			this.panel_OCC.Controls.Add(this.lb_OCC);
			this.panel_OCC.Controls.Add(this.lb_OCC_Height);
			this.panel_OCC.Controls.Add(this.lb_OCC_ID);
			this.panel_OCC.Controls.Add(this.num_OccHeight);
			this.panel_OCC.Controls.Add(this.tx_JobFile2);
			this.panel_OCC.Controls.Add(this.tx_OCC_ID);
			this.panel_OCC.Controls.Add(this.bt_ExitOCC);
			this.panel_OCC.Location = new System.Drawing.Point(329, 31);
			this.panel_OCC.Name = "panel_OCC";
			this.panel_OCC.Size = new System.Drawing.Size(320, 240);
			this.panel_OCC.Visible = false;
			// 
			// bt_MeasTDM
			// 
			this.bt_MeasTDM.BackColor = System.Drawing.Color.WhiteSmoke;
			this.bt_MeasTDM.BorderColor = System.Drawing.Color.Navy;
			this.bt_MeasTDM.BorderSize = 3;
			this.bt_MeasTDM.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
			this.bt_MeasTDM.FocusedBackColor = System.Drawing.Color.Lime;
			this.bt_MeasTDM.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.bt_MeasTDM.ForeColor = System.Drawing.Color.Navy;
			this.bt_MeasTDM.ImageAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
			this.bt_MeasTDM.Location = new System.Drawing.Point(20, 187);
			this.bt_MeasTDM.Name = "bt_MeasTDM";
			this.bt_MeasTDM.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_MeasTDM.PressedBorderColor = System.Drawing.Color.Navy;
			this.bt_MeasTDM.Size = new System.Drawing.Size(281, 33);
			this.bt_MeasTDM.TabIndex = 5;
			this.bt_MeasTDM.Text = "Measurement";
			this.bt_MeasTDM.Click += new System.EventHandler(this.btMeasTDM_Click);
			// 
			// bt_CreateOCC
			// 
			this.bt_CreateOCC.BackColor = System.Drawing.Color.WhiteSmoke;
			this.bt_CreateOCC.BorderColor = System.Drawing.Color.Navy;
			this.bt_CreateOCC.BorderSize = 3;
			this.bt_CreateOCC.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
			this.bt_CreateOCC.FocusedBackColor = System.Drawing.Color.Lime;
			this.bt_CreateOCC.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.bt_CreateOCC.ForeColor = System.Drawing.Color.Navy;
			this.bt_CreateOCC.Location = new System.Drawing.Point(20, 151);
			this.bt_CreateOCC.Name = "bt_CreateOCC";
			this.bt_CreateOCC.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_CreateOCC.PressedBorderColor = System.Drawing.Color.Navy;
			this.bt_CreateOCC.Size = new System.Drawing.Size(281, 33);
			this.bt_CreateOCC.TabIndex = 5;
			this.bt_CreateOCC.Text = "Create OCC";
			this.bt_CreateOCC.Click += new System.EventHandler(this.btCreateOCC_Click);
			// 
			// bt_id_occ
			// 
			this.bt_id_occ.BorderColor = System.Drawing.Color.Navy;
			this.bt_id_occ.BorderCornerSize = 3;
			this.bt_id_occ.BorderSize = 3;
			this.bt_id_occ.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_id_occ.ImageDefault")));
			this.bt_id_occ.Location = new System.Drawing.Point(256, 76);
			this.bt_id_occ.Name = "bt_id_occ";
			this.bt_id_occ.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_id_occ.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_id_occ.Size = new System.Drawing.Size(24, 24);
			this.bt_id_occ.TabIndex = 161;
			this.bt_id_occ.Click += new System.EventHandler(this.bt_id_occ_Click);
			// 
			// lb_OCC
			// 
			this.lb_OCC.AutoSize = false;
			this.lb_OCC.BackColor = System.Drawing.Color.Navy;
			this.lb_OCC.BorderColor = System.Drawing.Color.White;
			this.lb_OCC.BorderStyle = Resco.Controls.RescoBorderStyle.Solid;
			this.lb_OCC.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lb_OCC.ForeColor = System.Drawing.Color.White;
			this.lb_OCC.Location = new System.Drawing.Point(0, 0);
			this.lb_OCC.Name = "lb_OCC";
			this.lb_OCC.Size = new System.Drawing.Size(273, 24);
			this.lb_OCC.Text = "OCC";
			this.lb_OCC.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleCenter;
			// 
			// lb_OCC_Height
			// 
			this.lb_OCC_Height.AutoSize = false;
			this.lb_OCC_Height.BorderColor = System.Drawing.Color.Black;
			this.lb_OCC_Height.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lb_OCC_Height.Location = new System.Drawing.Point(20, 104);
			this.lb_OCC_Height.Name = "lb_OCC_Height";
			this.lb_OCC_Height.Size = new System.Drawing.Size(113, 24);
			this.lb_OCC_Height.Text = "OCC height [m]:";
			this.lb_OCC_Height.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
			// 
			// lb_OCC_ID
			// 
			this.lb_OCC_ID.AutoSize = false;
			this.lb_OCC_ID.BorderColor = System.Drawing.Color.Black;
			this.lb_OCC_ID.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lb_OCC_ID.Location = new System.Drawing.Point(20, 76);
			this.lb_OCC_ID.Name = "lb_OCC_ID";
			this.lb_OCC_ID.Size = new System.Drawing.Size(102, 24);
			this.lb_OCC_ID.Text = "ID OCC :";
			this.lb_OCC_ID.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
			// 
			// num_OccHeight
			// 
			this.num_OccHeight.BackColor = System.Drawing.Color.WhiteSmoke;
			this.num_OccHeight.BorderColor = System.Drawing.Color.Navy;
			this.num_OccHeight.BorderSize = 2;
			this.num_OccHeight.DecimalPlaces = 3;
			this.num_OccHeight.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.num_OccHeight.Location = new System.Drawing.Point(139, 104);
			this.num_OccHeight.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.num_OccHeight.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
			this.num_OccHeight.MinusButton.BackColor = System.Drawing.SystemColors.Window;
			this.num_OccHeight.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
			this.num_OccHeight.MinusButton.Visible = false;
			this.num_OccHeight.Name = "num_OccHeight";
			this.num_OccHeight.PlusButton.BackColor = System.Drawing.SystemColors.Window;
			this.num_OccHeight.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
			this.num_OccHeight.PlusButton.Visible = false;
			this.num_OccHeight.Size = new System.Drawing.Size(81, 24);
			this.num_OccHeight.TabIndex = 157;
			this.num_OccHeight.UpDownAlign = Resco.Controls.NumericUpDown.UpDownAlignment.Right;
			this.num_OccHeight.UpDownStyle = Resco.Controls.NumericUpDown.UpDownStyle.AllRight;
			this.num_OccHeight.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
			// 
			// tx_JobFile2
			// 
			this.tx_JobFile2.BackColor = System.Drawing.Color.LightGray;
			this.tx_JobFile2.BorderSize = 2;
			this.tx_JobFile2.ButtonTextSpace = 20;
			this.tx_JobFile2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.tx_JobFile2.Location = new System.Drawing.Point(2, 25);
			this.tx_JobFile2.MaxLength = 20;
			this.tx_JobFile2.Name = "tx_JobFile2";
			this.tx_JobFile2.ReadOnly = true;
			this.tx_JobFile2.RealSelectionLength = 0;
			this.tx_JobFile2.RealSelectionStart = 0;
			this.tx_JobFile2.Size = new System.Drawing.Size(316, 24);
			this.tx_JobFile2.TabIndex = 158;
			this.tx_JobFile2.Text = "Job file :  ";
			// 
			// tx_OCC_ID
			// 
			this.tx_OCC_ID.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tx_OCC_ID.BorderColor = System.Drawing.Color.Navy;
			this.tx_OCC_ID.BorderCornerSize = 2;
			this.tx_OCC_ID.BorderSize = 2;
			this.tx_OCC_ID.ButtonTextSpace = 20;
			this.tx_OCC_ID.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.tx_OCC_ID.Location = new System.Drawing.Point(139, 76);
			this.tx_OCC_ID.MaxLength = 20;
			this.tx_OCC_ID.Name = "tx_OCC_ID";
			this.tx_OCC_ID.RealSelectionLength = 0;
			this.tx_OCC_ID.RealSelectionStart = 0;
			this.tx_OCC_ID.Size = new System.Drawing.Size(111, 24);
			this.tx_OCC_ID.TabIndex = 158;
			this.tx_OCC_ID.DoubleClick += new System.EventHandler(this.tx_OCC_ID_DoubleClick);
			// 
			// bt_ExitOCC
			// 
			this.bt_ExitOCC.BackColor = System.Drawing.Color.White;
			this.bt_ExitOCC.BorderColor = System.Drawing.Color.Black;
			this.bt_ExitOCC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.bt_ExitOCC.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_ExitOCC.ImageDefault")));
			this.bt_ExitOCC.Location = new System.Drawing.Point(275, 0);
			this.bt_ExitOCC.Name = "bt_ExitOCC";
			this.bt_ExitOCC.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_ExitOCC.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_ExitOCC.Size = new System.Drawing.Size(44, 24);
			this.bt_ExitOCC.TabIndex = 109;
			this.bt_ExitOCC.Click += new System.EventHandler(this.btExitOCC_Click);
			// 
			// panel_Menu
			// 
			this.panel_Menu.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel_Menu.Controls.Add(this.lbDevice);
			this.panel_Menu.Controls.Add(this.btEnd);
			this.panel_Menu.Controls.Add(this.lbNazevProgramu);
			this.panel_Menu.Controls.Add(this.btNastaveni);
			this.panel_Menu.Controls.Add(this.btSetOCC);
			this.panel_Menu.Location = new System.Drawing.Point(4, 31);
			this.panel_Menu.Name = "panel_Menu";
			this.panel_Menu.Size = new System.Drawing.Size(320, 240);
			// 
			// lbDevice
			// 
			this.lbDevice.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lbDevice.Location = new System.Drawing.Point(3, 220);
			this.lbDevice.Name = "lbDevice";
			this.lbDevice.Size = new System.Drawing.Size(26, 15);
			this.lbDevice.Text = "TS :";
			// 
			// btEnd
			// 
			this.btEnd.BorderColor = System.Drawing.Color.Navy;
			this.btEnd.BorderCornerSize = 3;
			this.btEnd.BorderSize = 3;
			this.btEnd.FocusedBorderColor = System.Drawing.Color.Transparent;
			this.btEnd.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btEnd.ImageDefault")));
			this.btEnd.Location = new System.Drawing.Point(271, 191);
			this.btEnd.Name = "btEnd";
			this.btEnd.PressedBackColor = System.Drawing.Color.Transparent;
			this.btEnd.PressedBorderColor = System.Drawing.Color.Transparent;
			this.btEnd.Size = new System.Drawing.Size(45, 45);
			this.btEnd.TabIndex = 6;
			this.btEnd.Click += new System.EventHandler(this.btEnd_Click);
			// 
			// lbNazevProgramu
			// 
			this.lbNazevProgramu.AutoSize = false;
			this.lbNazevProgramu.BackColor = System.Drawing.Color.Navy;
			this.lbNazevProgramu.BorderColor = System.Drawing.Color.White;
			this.lbNazevProgramu.BorderStyle = Resco.Controls.RescoBorderStyle.Solid;
			this.lbNazevProgramu.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.lbNazevProgramu.ForeColor = System.Drawing.Color.White;
			this.lbNazevProgramu.Location = new System.Drawing.Point(0, 0);
			this.lbNazevProgramu.Name = "lbNazevProgramu";
			this.lbNazevProgramu.Size = new System.Drawing.Size(320, 24);
			this.lbNazevProgramu.Text = "EasySURV";
			this.lbNazevProgramu.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleCenter;
			// 
			// btNastaveni
			// 
			this.btNastaveni.Anchor = AnchorStyles.None;
			this.btNastaveni.BorderColor = System.Drawing.Color.Navy;
			this.btNastaveni.BorderCornerSize = 6;
			this.btNastaveni.BorderSize = 6;
			this.btNastaveni.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
			this.btNastaveni.FocusedBorderColor = System.Drawing.Color.Navy;
			this.btNastaveni.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btNastaveni.ForeColor = System.Drawing.Color.Black;
			this.btNastaveni.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btNastaveni.ImageDefault")));
			this.btNastaveni.ImageLocation = new System.Drawing.Point(-1, 1);
			this.btNastaveni.Location = new System.Drawing.Point(21, 49);
			this.btNastaveni.Name = "btNastaveni";
			this.btNastaveni.PressedBackColor = System.Drawing.Color.Lime;
			this.btNastaveni.PressedBorderColor = System.Drawing.Color.Lime;
			this.btNastaveni.Size = new System.Drawing.Size(128, 128);
			this.btNastaveni.TabIndex = 0;
			this.btNastaveni.TextLocation = new System.Drawing.Point(20, 75);
			this.btNastaveni.Click += new System.EventHandler(this.btNastaveni_Click);
			// 
			// btSetOCC
			// 
			this.btSetOCC.Anchor = AnchorStyles.None;
			this.btSetOCC.BorderColor = System.Drawing.Color.Navy;
			this.btSetOCC.BorderCornerSize = 6;
			this.btSetOCC.BorderSize = 6;
			this.btSetOCC.BorderStyle = Resco.Controls.RescoBorderStyle.Rounded;
			this.btSetOCC.FocusedBorderColor = System.Drawing.Color.Navy;
			this.btSetOCC.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.btSetOCC.ForeColor = System.Drawing.Color.Black;
			this.btSetOCC.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btSetOCC.ImageDefault")));
			this.btSetOCC.Location = new System.Drawing.Point(168, 49);
			this.btSetOCC.Name = "btSetOCC";
			this.btSetOCC.PressedBackColor = System.Drawing.Color.Lime;
			this.btSetOCC.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.btSetOCC.Size = new System.Drawing.Size(128, 128);
			this.btSetOCC.StretchImage = true;
			this.btSetOCC.TabIndex = 0;
			this.btSetOCC.TextAlignment = Resco.Controls.OutlookControls.Alignment.BottomCenter;
			this.btSetOCC.TextLocation = new System.Drawing.Point(10, 70);
			this.btSetOCC.Click += new System.EventHandler(this.btSetOCC_Click);
			// 
			// panel_View
			// 
			this.panel_View.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel_View.Controls.Add(this.bt_OkViewCode);
			this.panel_View.Controls.Add(this.GridView);
			this.panel_View.Controls.Add(this.lb_Wiew_Header);
			this.panel_View.Controls.Add(this.bt_ExitViewCodes);
			this.panel_View.Location = new System.Drawing.Point(981, 31);
			this.panel_View.Name = "panel_View";
			this.panel_View.Size = new System.Drawing.Size(320, 240);
			this.panel_View.Visible = false;
			// 
			// bt_OkViewCode
			// 
			this.bt_OkViewCode.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_OkViewCode.ImageDefault")));
			this.bt_OkViewCode.Location = new System.Drawing.Point(245, 0);
			this.bt_OkViewCode.Name = "bt_OkViewCode";
			this.bt_OkViewCode.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_OkViewCode.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_OkViewCode.Size = new System.Drawing.Size(24, 24);
			this.bt_OkViewCode.TabIndex = 139;
			// 
			// GridView
			// 
			this.GridView.BackgroundColor = System.Drawing.Color.Transparent;
			this.GridView.BorderSize = 2;
			this.GridView.ColumnHeaderHeight = 17;
			this.GridView.ColumnHeadersVisible = false;
			this.GridView.Columns.Add(this.column1);
			this.GridView.Columns.Add(this.column2);
			this.GridView.Columns.Add(this.column3);
			this.GridView.Columns.Add(this.column4);
			this.GridView.DoubleBuffered = false;
			this.GridView.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.GridView.GridLineColor = System.Drawing.Color.Black;
			this.GridView.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.GridView.KeyNavigation = true;
			this.GridView.Location = new System.Drawing.Point(0, 25);
			this.GridView.Name = "GridView";
			this.GridView.RowHeaderWidth = 10;
			this.GridView.RowHeight = 24;
			this.GridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.GridView.ScrollHeight = 20;
			this.GridView.ScrollWidth = 17;
			this.GridView.SelectionBackColor = System.Drawing.Color.Red;
			this.GridView.Size = new System.Drawing.Size(320, 215);
			this.GridView.TabIndex = 110;
			// 
			// column1
			// 
			this.column1.Alignment = Resco.Controls.SmartGrid.Alignment.Left;
			this.column1.Name = "column1";
			// 
			// column2
			// 
			this.column2.Alignment = Resco.Controls.SmartGrid.Alignment.Left;
			this.column2.Name = "column2";
			// 
			// column3
			// 
			this.column3.Alignment = Resco.Controls.SmartGrid.Alignment.Left;
			this.column3.Name = "column3";
			// 
			// column4
			// 
			this.column4.Alignment = Resco.Controls.SmartGrid.Alignment.Left;
			this.column4.Name = "column4";
			// 
			// lb_Wiew_Header
			// 
			this.lb_Wiew_Header.AutoSize = false;
			this.lb_Wiew_Header.BackColor = System.Drawing.Color.Navy;
			this.lb_Wiew_Header.BorderColor = System.Drawing.Color.White;
			this.lb_Wiew_Header.BorderStyle = Resco.Controls.RescoBorderStyle.Solid;
			this.lb_Wiew_Header.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lb_Wiew_Header.ForeColor = System.Drawing.Color.White;
			this.lb_Wiew_Header.Location = new System.Drawing.Point(0, 0);
			this.lb_Wiew_Header.Name = "lb_Wiew_Header";
			this.lb_Wiew_Header.Size = new System.Drawing.Size(243, 24);
			this.lb_Wiew_Header.Text = "List of codes";
			this.lb_Wiew_Header.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleCenter;
			// 
			// bt_ExitViewCodes
			// 
			this.bt_ExitViewCodes.BorderColor = System.Drawing.Color.Black;
			this.bt_ExitViewCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.bt_ExitViewCodes.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_ExitViewCodes.ImageDefault")));
			this.bt_ExitViewCodes.Location = new System.Drawing.Point(275, 0);
			this.bt_ExitViewCodes.Name = "bt_ExitViewCodes";
			this.bt_ExitViewCodes.PressedBackColor = System.Drawing.Color.Lime;
			this.bt_ExitViewCodes.PressedBorderColor = System.Drawing.Color.Lime;
			this.bt_ExitViewCodes.Size = new System.Drawing.Size(44, 24);
			this.bt_ExitViewCodes.TabIndex = 109;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.ClientSize = new System.Drawing.Size(1382, 784);
			this.ControlBox = false;
			this.Controls.Add(this.panel_Menu);
			this.Controls.Add(this.panel_OCC);
			this.Controls.Add(this.panel_View);
			this.Controls.Add(this.panel_Mereni);
			this.Controls.Add(this.panel_CheckDir);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "MainForm";
			this.Text = "EasySURV";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
			this.panel_CheckDir.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btRotateCheckDir)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btSetCheckDIR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btRotateBack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btExitCheckDIR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbCheckDIR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_Stop)).EndInit();
			this.panel_Mereni.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabMeas)).EndInit();
			this.tabMeas.ResumeLayout(false);
			this.tabBS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bt_BS_ViewHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_ViewListCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_BS_PrismConstant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_BS_DB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_BS_mode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_BS_NumMeas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_BS_Height)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_BS_Calculate)).EndInit();
			this.tabTMD.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bt_TMD_Code)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_TMD_DB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_SetTrolley)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_TDM_ON)).EndInit();
			this.tabTOPO.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lb_TOPO_PrismConstant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_TOPO_DB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_TOPO_Code)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_TOPO_height)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_SetORI)).EndInit();
			this.panel_MeasButton.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bt_Rec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_Meas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_TMD_Irc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_Dist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_Exit_Meas)).EndInit();
			this.panel_OCC.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bt_MeasTDM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_CreateOCC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_id_occ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_OCC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_OCC_Height)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_OCC_ID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_ExitOCC)).EndInit();
			this.panel_Menu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lbDevice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbNazevProgramu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btNastaveni)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btSetOCC)).EndInit();
			this.panel_View.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bt_OkViewCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lb_Wiew_Header)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_ExitViewCodes)).EndInit();
			this.ResumeLayout(false);	
		}
	}
}
