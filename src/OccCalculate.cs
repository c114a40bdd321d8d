/*
 * Shows a fixed 320x240 borderless form with a scrolling measurement grid, two disabled two-column
 * value grids and a two-item type selector. The constructor builds the controls, then copies
 * static Stanovisko values into the value column of the disabled grids. Stanovisko.typ becomes the
 * selector index, so it must be 0 or 1. The exit button closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using Resco.Controls.AdvancedTree;

namespace EasySURV
{
    public class OccCalculate : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Resco.Controls.SmartGrid.SmartGrid gridMer;
        private Resco.Controls.SmartGrid.Column h;
        private Resco.Controls.SmartGrid.Column v;
        private Resco.Controls.SmartGrid.Column ID_BS;
        private Resco.Controls.SmartGrid.Column dX;
        private Resco.Controls.SmartGrid.Column dY;
        private Resco.Controls.SmartGrid.Column dZ;
        private Resco.Controls.SmartGrid.Column hHZ;
        private Resco.Controls.SmartGrid.Column dVA;
        private Resco.Controls.SmartGrid.Column dSD;
        private Resco.Controls.SmartGrid.Column HZ;
        private Resco.Controls.SmartGrid.Column VA;
        private Resco.Controls.SmartGrid.Column SD;
        private Resco.Controls.SmartGrid.Column X_BS;
        private Resco.Controls.SmartGrid.Column Y_BS;
        private Resco.Controls.SmartGrid.Column Z_BS;
        private Resco.Controls.SmartGrid.Style check;
        private Resco.Controls.SmartGrid.SmartGrid GridOcc;
        private Resco.Controls.SmartGrid.Column labelOCC;
        private Resco.Controls.SmartGrid.Column OccValue;
        private Resco.Controls.SmartGrid.Style Yellow;
        private Resco.Controls.SmartGrid.SmartGrid GridMP;
        private Resco.Controls.SmartGrid.Column column1;
        private Resco.Controls.SmartGrid.Column column2;
        private Resco.Controls.SmartGrid.Style style1;
        private Resco.Controls.AdvancedComboBox.TouchComboBox cbType;
        private Resco.Controls.OutlookControls.ImageButton imageButton1;
        private Resco.Controls.OutlookControls.ImageButton imageButton2;
        private Resco.Controls.OutlookControls.ImageButton btExit;

        /// <summary>
        /// Values are written only after InitializeComponent because that call creates the rows
        /// being indexed: five in GridOcc and five in GridMP.
        /// </summary>
        public OccCalculate()
        {
            this.InitializeComponent();

            System.Windows.Forms.Cursor.Current = Cursors.Default;


            // Each StringData array replaces the row's label-only data, so the label is repeated
            // as the first element. Numbers get three decimals, so an X of 1234.5 shows as
            // 1234.500.
            GridOcc.Rows[0].StringData = new string[] { "OCC", Stanovisko.cb };
            GridOcc.Rows[1].StringData = new string[] { "hi", Stanovisko.h.ToString("0.000") };
            GridOcc.Rows[2].StringData = new string[] { "X", Stanovisko.X.ToString("0.000") };
            GridOcc.Rows[3].StringData = new string[] { "Y", Stanovisko.Y.ToString("0.000") };
            GridOcc.Rows[4].StringData = new string[] { "Z", Stanovisko.Z.ToString("0.000") };

            // Only row 3 is filled, with four decimals; the other GridMP rows keep just their
            // labels.
            GridMP.Rows[3].StringData = new string[] { "DIR", Stanovisko.ori_posun.ToString("0.0000") };
            cbType.SelectedIndex = Stanovisko.typ;

        }

        private void gridMer_CheckBoxEdit(object sender, Resco.Controls.SmartGrid.CheckBoxEditEventArgs e)
        {

        }

        private void btExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The designer container is released only on an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// gridMer gets one row of sample values and fifteen empty rows. Its first three columns
        /// stay docked while the rest scroll.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridMer = new Resco.Controls.SmartGrid.SmartGrid();
            this.h = new Resco.Controls.SmartGrid.Column();
            this.v = new Resco.Controls.SmartGrid.Column();
            this.ID_BS = new Resco.Controls.SmartGrid.Column();
            this.dX = new Resco.Controls.SmartGrid.Column();
            this.dY = new Resco.Controls.SmartGrid.Column();
            this.dZ = new Resco.Controls.SmartGrid.Column();
            this.hHZ = new Resco.Controls.SmartGrid.Column();
            this.dVA = new Resco.Controls.SmartGrid.Column();
            this.dSD = new Resco.Controls.SmartGrid.Column();
            this.HZ = new Resco.Controls.SmartGrid.Column();
            this.VA = new Resco.Controls.SmartGrid.Column();
            this.SD = new Resco.Controls.SmartGrid.Column();
            this.X_BS = new Resco.Controls.SmartGrid.Column();
            this.Y_BS = new Resco.Controls.SmartGrid.Column();
            this.Z_BS = new Resco.Controls.SmartGrid.Column();
            this.check = new Resco.Controls.SmartGrid.Style();
            this.GridOcc = new Resco.Controls.SmartGrid.SmartGrid();
            this.labelOCC = new Resco.Controls.SmartGrid.Column();
            this.OccValue = new Resco.Controls.SmartGrid.Column();
            this.Yellow = new Resco.Controls.SmartGrid.Style();
            this.GridMP = new Resco.Controls.SmartGrid.SmartGrid();
            this.column1 = new Resco.Controls.SmartGrid.Column();
            this.column2 = new Resco.Controls.SmartGrid.Column();
            this.style1 = new Resco.Controls.SmartGrid.Style();
            this.cbType = new Resco.Controls.AdvancedComboBox.TouchComboBox();
            this.imageButton1 = new Resco.Controls.OutlookControls.ImageButton();
            this.imageButton2 = new Resco.Controls.OutlookControls.ImageButton();
            this.btExit = new Resco.Controls.OutlookControls.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btExit)).BeginInit();
            this.SuspendLayout();
            // 
            // gridMer
            // 
            this.gridMer.AutoSizeColumnsMode = Resco.Controls.SmartGrid.AutoSizeColumnsMode.Both;
            this.gridMer.BackgroundColor = System.Drawing.Color.Transparent;
            this.gridMer.BorderSize = 2;
            this.gridMer.ColumnHeaderHeight = 15;
            this.gridMer.Columns.Add(this.h);
            this.gridMer.Columns.Add(this.v);
            this.gridMer.Columns.Add(this.ID_BS);
            this.gridMer.Columns.Add(this.dX);
            this.gridMer.Columns.Add(this.dY);
            this.gridMer.Columns.Add(this.dZ);
            this.gridMer.Columns.Add(this.hHZ);
            this.gridMer.Columns.Add(this.dVA);
            this.gridMer.Columns.Add(this.dSD);
            this.gridMer.Columns.Add(this.HZ);
            this.gridMer.Columns.Add(this.VA);
            this.gridMer.Columns.Add(this.SD);
            this.gridMer.Columns.Add(this.X_BS);
            this.gridMer.Columns.Add(this.Y_BS);
            this.gridMer.Columns.Add(this.Z_BS);
            this.gridMer.DelayLoad = true;
            this.gridMer.DockedColumns = 3;
            this.gridMer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridMer.FullRowSelect = true;
            this.gridMer.GridLineColor = System.Drawing.Color.Black;
            this.gridMer.HeaderBackColor = System.Drawing.Color.Navy;
            this.gridMer.HeaderForeColor = System.Drawing.Color.White;
            this.gridMer.HeaderGridLineColor = System.Drawing.Color.White;
            this.gridMer.KeyNavigation = true;
            this.gridMer.Location = new System.Drawing.Point(1, 1);
            this.gridMer.Name = "gridMer";
            this.gridMer.RowHeaderAutoNumber = true;
            this.gridMer.RowHeaderWidth = 30;
            this.gridMer.RowHeight = 18;
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {
            "0",
            "0",
            "TV4001",
            "200.0010",
            "0.0005",
            "0.0100",
            "0.0010",
            "0.0030",
            "0.0050",
            "293.0010",
            "100.0010",
            "158.582",
            "1100100.100",
            "450000.578",
            "250.448"}));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[0]));
            this.gridMer.ScrollHeight = 15;
            this.gridMer.ScrollWidth = 15;
            this.gridMer.SelectionBackColor = System.Drawing.Color.Lime;
            this.gridMer.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.gridMer.Size = new System.Drawing.Size(318, 143);
            this.gridMer.Styles.Add(this.check);
            this.gridMer.TabIndex = 112;
            this.gridMer.CheckBoxEdit += new Resco.Controls.SmartGrid.CheckBoxEditHandler(this.gridMer_CheckBoxEdit);
            // 
            // h
            // 
            this.h.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.h.AlternatingStyle = "check";
            this.h.CellEdit = Resco.Controls.SmartGrid.CellEditType.CheckBox;
            this.h.EditMode = Resco.Controls.SmartGrid.EditMode.EditOnFirstClick;
            this.h.HeaderText = "H";
            this.h.Name = "h";
            this.h.Style = "check";
            this.h.Width = 19;
            // 
            // v
            // 
            this.v.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.v.CellEdit = Resco.Controls.SmartGrid.CellEditType.CheckBox;
            this.v.EditMode = Resco.Controls.SmartGrid.EditMode.EditOnSelectedCell;
            this.v.HeaderText = "V";
            this.v.Name = "v";
            this.v.Width = 18;
            // 
            // ID_BS
            // 
            this.ID_BS.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.ID_BS.CellEdit = Resco.Controls.SmartGrid.CellEditType.TextBox;
            this.ID_BS.HeaderText = "ID";
            this.ID_BS.Name = "ID_BS";
            this.ID_BS.Width = 25;
            // 
            // dX
            // 
            this.dX.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.dX.AlternatingStyle = "style2";
            this.dX.CellEdit = Resco.Controls.SmartGrid.CellEditType.TextBox;
            this.dX.HeaderText = "dX";
            this.dX.Name = "dX";
            this.dX.Style = "style2";
            this.dX.Width = 63;
            // 
            // dY
            // 
            this.dY.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.dY.AlternatingStyle = "style2";
            this.dY.CellEdit = Resco.Controls.SmartGrid.CellEditType.TextBox;
            this.dY.HeaderText = "dY";
            this.dY.Name = "dY";
            this.dY.Style = "style2";
            this.dY.Width = 49;
            // 
            // dZ
            // 
            this.dZ.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.dZ.AlternatingStyle = "style2";
            this.dZ.CellEdit = Resco.Controls.SmartGrid.CellEditType.TextBox;
            this.dZ.HeaderText = "dZ";
            this.dZ.Name = "dZ";
            this.dZ.Style = "style2";
            this.dZ.Width = 49;
            // 
            // hHZ
            // 
            this.hHZ.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.hHZ.AlternatingStyle = "style2";
            this.hHZ.CellEdit = Resco.Controls.SmartGrid.CellEditType.TextBox;
            this.hHZ.HeaderText = "dHZ";
            this.hHZ.Name = "hHZ";
            this.hHZ.Style = "style2";
            this.hHZ.Width = 49;
            // 
            // dVA
            // 
            this.dVA.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.dVA.AlternatingStyle = "style2";
            this.dVA.CellEdit = Resco.Controls.SmartGrid.CellEditType.TextBox;
            this.dVA.HeaderText = "dVA";
            this.dVA.Name = "dVA";
            this.dVA.Style = "style2";
            this.dVA.Width = 49;
            // 
            // dSD
            // 
            this.dSD.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.dSD.AlternatingStyle = "style2";
            this.dSD.CellEdit = Resco.Controls.SmartGrid.CellEditType.TextBox;
            this.dSD.HeaderText = "dSD";
            this.dSD.Name = "dSD";
            this.dSD.Style = "style2";
            this.dSD.Width = 49;
            // 
            // HZ
            // 
            this.HZ.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.HZ.AlternatingStyle = "style2";
            this.HZ.HeaderText = "HZ";
            this.HZ.Name = "HZ";
            this.HZ.Style = "style2";
            this.HZ.Width = 63;
            // 
            // VA
            // 
            this.VA.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.VA.AlternatingStyle = "style2";
            this.VA.HeaderText = "VA";
            this.VA.Name = "VA";
            this.VA.Style = "style2";
            this.VA.Width = 63;
            // 
            // SD
            // 
            this.SD.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.SD.AlternatingStyle = "style2";
            this.SD.HeaderText = "SD";
            this.SD.Name = "SD";
            this.SD.Style = "style2";
            this.SD.Width = 56;
            // 
            // X_BS
            // 
            this.X_BS.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.X_BS.AlternatingStyle = "style2";
            this.X_BS.HeaderText = "X";
            this.X_BS.Name = "X_BS";
            this.X_BS.Style = "style2";
            this.X_BS.Width = 84;
            // 
            // Y_BS
            // 
            this.Y_BS.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.Y_BS.AlternatingStyle = "style2";
            this.Y_BS.HeaderText = "Y";
            this.Y_BS.Name = "Y_BS";
            this.Y_BS.Style = "style2";
            this.Y_BS.Width = 77;
            // 
            // Z_BS
            // 
            this.Z_BS.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.Z_BS.AlternatingStyle = "style2";
            this.Z_BS.HeaderText = "Z";
            this.Z_BS.Name = "Z_BS";
            this.Z_BS.Style = "style2";
            this.Z_BS.Width = 56;
            // 
            // check
            // 
            this.check.CheckBoxBackColor = System.Drawing.Color.Transparent;
            this.check.ForeColor = System.Drawing.Color.OrangeRed;
            this.check.Name = "check";
            this.check.TextAlignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            // 
            // GridOcc
            // 
            this.GridOcc.AllowResize = false;
            this.GridOcc.BorderSize = 2;
            this.GridOcc.ColumnHeadersVisible = false;
            this.GridOcc.Columns.Add(this.labelOCC);
            this.GridOcc.Columns.Add(this.OccValue);
            this.GridOcc.Enabled = false;
            this.GridOcc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.GridOcc.Location = new System.Drawing.Point(1, 145);
            this.GridOcc.Name = "GridOcc";
            this.GridOcc.RowHeight = 18;
            this.GridOcc.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {
            "OCC"}));
            this.GridOcc.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {
            "hi"}));
            this.GridOcc.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {
            "X"}));
            this.GridOcc.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {
            "Y"}));
            this.GridOcc.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {
            "Z"}));
            this.GridOcc.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.GridOcc.Size = new System.Drawing.Size(115, 93);
            this.GridOcc.Styles.Add(this.Yellow);
            this.GridOcc.TabIndex = 142;
            // 
            // labelOCC
            // 
            this.labelOCC.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.labelOCC.AlternatingStyle = "Yellow";
            this.labelOCC.Name = "labelOCC";
            this.labelOCC.Style = "Yellow";
            this.labelOCC.Width = 30;
            // 
            // OccValue
            // 
            this.OccValue.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleRight;
            this.OccValue.Name = "OccValue";
            this.OccValue.Width = 82;
            // 
            // Yellow
            // 
            this.Yellow.BackColor = System.Drawing.Color.Navy;
            this.Yellow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Yellow.ForeColor = System.Drawing.Color.White;
            this.Yellow.Name = "Yellow";
            this.Yellow.TextAlignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            // 
            // GridMP
            // 
            this.GridMP.AllowResize = false;
            this.GridMP.BorderSize = 2;
            this.GridMP.ColumnHeadersVisible = false;
            this.GridMP.Columns.Add(this.column1);
            this.GridMP.Columns.Add(this.column2);
            this.GridMP.Enabled = false;
            this.GridMP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.GridMP.Location = new System.Drawing.Point(117, 145);
            this.GridMP.Name = "GridMP";
            this.GridMP.RowHeight = 18;
            this.GridMP.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {
            "mp"}));
            this.GridMP.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {
            "mh"}));
            this.GridMP.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {
            "mz"}));
            this.GridMP.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {
            "DIR"}));
            this.GridMP.Rows.Add(new Resco.Controls.SmartGrid.Row(18, new string[] {
            "sca"}));
            this.GridMP.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.GridMP.Size = new System.Drawing.Size(91, 93);
            this.GridMP.Styles.Add(this.style1);
            this.GridMP.TabIndex = 142;
            this.GridMP.Text = "smartGrid2";
            // 
            // column1
            // 
            this.column1.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            this.column1.AlternatingStyle = "style1";
            this.column1.Name = "column1";
            this.column1.Style = "style1";
            this.column1.Width = 28;
            // 
            // column2
            // 
            this.column2.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleRight;
            this.column2.Name = "column2";
            this.column2.Width = 60;
            // 
            // style1
            // 
            this.style1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.style1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.style1.Name = "style1";
            this.style1.TextAlignment = Resco.Controls.SmartGrid.Alignment.MiddleLeft;
            // 
            // cbType
            // 
            this.cbType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbType.BorderSize = 2;
            this.cbType.BorderStyle = Resco.Controls.RescoBorderStyle.Flat3D;
            this.cbType.CancelButtonFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cbType.DefaultFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cbType.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cbType.FontDropDownList = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cbType.Items.Add("FREE OCC");
            this.cbType.Items.Add("FIX OCC");
            this.cbType.Location = new System.Drawing.Point(210, 145);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(107, 24);
            this.cbType.TabIndex = 143;
            this.cbType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // imageButton1
            // 
            this.imageButton1.BackColor = System.Drawing.Color.Lime;
            this.imageButton1.BorderColor = System.Drawing.Color.Black;
            this.imageButton1.BorderSize = 2;
            this.imageButton1.BorderStyle = Resco.Controls.RescoBorderStyle.Flat3D;
            this.imageButton1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.imageButton1.Location = new System.Drawing.Point(210, 170);
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.Size = new System.Drawing.Size(107, 21);
            this.imageButton1.TabIndex = 145;
            this.imageButton1.Text = "Calculate";
            // 
            // imageButton2
            // 
            this.imageButton2.BackColor = System.Drawing.Color.Yellow;
            this.imageButton2.BorderColor = System.Drawing.Color.Black;
            this.imageButton2.BorderSize = 2;
            this.imageButton2.BorderStyle = Resco.Controls.RescoBorderStyle.Flat3D;
            this.imageButton2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.imageButton2.Location = new System.Drawing.Point(210, 193);
            this.imageButton2.Name = "imageButton2";
            this.imageButton2.Size = new System.Drawing.Size(107, 21);
            this.imageButton2.TabIndex = 145;
            this.imageButton2.Text = "SAVE";
            // 
            // btExit
            // 
            this.btExit.BackColor = System.Drawing.Color.Red;
            this.btExit.BorderColor = System.Drawing.Color.Black;
            this.btExit.BorderSize = 2;
            this.btExit.BorderStyle = Resco.Controls.RescoBorderStyle.Flat3D;
            this.btExit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btExit.ForeColor = System.Drawing.Color.White;
            this.btExit.Location = new System.Drawing.Point(210, 216);
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(107, 21);
            this.btExit.TabIndex = 145;
            this.btExit.Text = "EXIT";
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // OccCalculate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(320, 240);
            this.ControlBox = false;
            this.Controls.Add(this.btExit);
            this.Controls.Add(this.imageButton2);
            this.Controls.Add(this.imageButton1);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.GridMP);
            this.Controls.Add(this.GridOcc);
            this.Controls.Add(this.gridMer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OccCalculate";
            this.Text = "OccCalculate";
            ((System.ComponentModel.ISupportInitialize)(this.imageButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btExit)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
