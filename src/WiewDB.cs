/*
 * Browses and edits survey data stored in SQLite through three overlapping grids. gridFIX shows
 * the FIX table, gridOCC shows DATA rows with typ='ST', and gridRaw shows DATA rows filtered by
 * the chosen type and station; cb_Wiew index 0, 1 or 2 picks which grid ChangeTable shows. Edit
 * and Add open panel_Edit (FIX/OCC) or panel_edit_raw (RAW), and the OK buttons write through the
 * AddDatabase* methods and then reload the grid. The fields adding, OldCB and index are set when a
 * panel opens and read when it is saved, so a save must follow btEdit_Click or bt_Add_Click.
 * btOK_Click copies the selected station into the static Stanovisko fields and returns
 * DialogResult.OK; the exit button returns No.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using Resco.Controls.OutlookControls;
using Resco.Controls.SmartGrid;

namespace EasySURV
{
  /// <summary>
  /// Modal form sized 320x240 in its constructor. Every grid and panel starts hidden, and
  /// ChangeTable or the edit buttons reveal one at a time.
  /// </summary>
  public class WiewDB : Form
  {
    private Resco.Controls.OutlookControls.ImageButton imbExitwiewStanovisko;
    private Resco.Controls.SmartGrid.SmartGrid gridRaw;
    private Resco.Controls.SmartGrid.Column ID;
    private Resco.Controls.SmartGrid.Column X;
    private Resco.Controls.SmartGrid.Column Y;
    private Resco.Controls.SmartGrid.Column Z;
    private Resco.Controls.SmartGrid.Style check;
    private Resco.Controls.SmartGrid.Column h;
    private Resco.Controls.SmartGrid.Column Hz;
    private Resco.Controls.SmartGrid.Column VA;
    private Resco.Controls.SmartGrid.Column SD;
    private Resco.Controls.SmartGrid.Column pc;
    private Resco.Controls.SmartGrid.Column gauge;
    private Resco.Controls.SmartGrid.Column cant;
    private Resco.Controls.SmartGrid.Column odo;
    private Resco.Controls.SmartGrid.Column shift;
    private Resco.Controls.SmartGrid.Column lift;
    private Resco.Controls.SmartGrid.Column lift_L;
    private Resco.Controls.SmartGrid.Column lift_P;
    private Resco.Controls.SmartGrid.Column code;
    private Resco.Controls.SmartGrid.Column ST;
    private Resco.Controls.SmartGrid.Column track;
    private Resco.Controls.SmartGrid.Column time;
    private Resco.Controls.SmartGrid.Column date;
    private Resco.Controls.SmartGrid.SmartGrid gridFIX;
    private Resco.Controls.SmartGrid.Column cID;
    private Resco.Controls.SmartGrid.Column cX;
    private Resco.Controls.SmartGrid.Column cY;
    private Resco.Controls.SmartGrid.Column cZ;
    private Resco.Controls.SmartGrid.Column cCode;
    private Resco.Controls.SmartGrid.Style style1;
    private Resco.Controls.OutlookControls.ImageButton bt_Delete;
    private Resco.Controls.OutlookControls.ImageButton bt_Add;
    private Resco.Controls.OutlookControls.ImageButton bt_Edit;
    private Resco.Controls.SmartGrid.Column cTime;
    private Resco.Controls.SmartGrid.Column cDate;
    /// <summary>
    /// Selects the visible table: 0 = FIX, 1 = OCC (stations), 2 = RAW. Every button handler
    /// switches on its SelectedIndex.
    /// </summary>
    private Resco.Controls.AdvancedComboBox.TouchComboBox cb_Wiew;
    private Resco.Controls.SmartGrid.SmartGrid gridOCC;
    private Resco.Controls.SmartGrid.Column coID;
    private Resco.Controls.SmartGrid.Column coh;
    private Resco.Controls.SmartGrid.Column coX;
    private Resco.Controls.SmartGrid.Column coY;
    private Resco.Controls.SmartGrid.Column coZ;
    private Resco.Controls.SmartGrid.Column coDirection;
    private Resco.Controls.SmartGrid.Column coCode;
    private Resco.Controls.SmartGrid.Style style2;
    private Resco.Controls.SmartGrid.Column coDate;
    private Resco.Controls.SmartGrid.Column coTime;
    private Resco.Controls.OutlookControls.ImageButton btOK;
    private System.Windows.Forms.Panel panel_Edit;
    private Resco.Controls.OutlookControls.ImageButton btOkEdit;
    private Resco.Controls.CommonControls.TransparentLabel lbPopis;
    private Resco.Controls.OutlookControls.ImageButton btExitEdit;
    private Resco.Controls.DetailView.DetailView det_SetTrolley;
    private Resco.Controls.DetailView.ItemTextBox txID;
    private Resco.Controls.DetailView.ItemNumeric NumHeight;
    private Resco.Controls.DetailView.ItemNumeric NumX;
    private Resco.Controls.DetailView.ItemNumeric NumY;
    private Resco.Controls.DetailView.ItemNumeric NumZ;
    private Resco.Controls.DetailView.ItemTextBox txCode;
    private Resco.Controls.AdvancedComboBox.TouchComboBox cbOCC;
    private Resco.Controls.AdvancedComboBox.TouchComboBox cbTyp;
    private Resco.Controls.CommonControls.TransparentLabel lbOCC;
    private Resco.Controls.CommonControls.TransparentLabel lbType;
    private Resco.Controls.SmartGrid.Column co_ma;
    private Resco.Controls.SmartGrid.Column co_mz;
    private Resco.Controls.SmartGrid.Column co_mp;
    private Resco.Controls.SmartGrid.Column coType;
    private Resco.Controls.SmartGrid.Column coScale;
    /// <summary>
    /// Zero-width, hidden column holding the DATA row's ind key (cell 21). The RAW delete and save
    /// use it to target one row.
    /// </summary>
    private Resco.Controls.SmartGrid.Column indexRAW;
    /// <summary>
    /// Zero-width column holding the station row's ind (cell 14). btEdit_Click copies it into index
    /// for the OCC update.
    /// </summary>
    private Resco.Controls.SmartGrid.Column occIndex;
    private System.Windows.Forms.Panel panel_edit_raw;
    private Resco.Controls.OutlookControls.ImageButton bt_OK_Raw;
    private Resco.Controls.DetailView.DetailView detailView1;
    private Resco.Controls.DetailView.ItemTextBox tx_ID_raw;
    private Resco.Controls.DetailView.ItemNumeric num_h_raw;
    private Resco.Controls.DetailView.ItemTextBox tx_code_raw;
    private Resco.Controls.DetailView.ItemTextBox tx_Track_raw;
    private Resco.Controls.CommonControls.TransparentLabel transparentLabel1;
    private Resco.Controls.OutlookControls.ImageButton bt_exit_raw;
    /// <summary>
    /// True after bt_Add_Click and false after btEdit_Click. btOkEdit_Click_1 uses it to choose
    /// between INSERT and UPDATE.
    /// </summary>
    private bool adding;

    /// <summary>
    /// Holds the ID shown when editing began. The FIX and OCC saves compare the edited ID with it
    /// to detect a rename. FIX updates also use it in their WHERE clause.
    /// </summary>
    private String OldCB = "";            // Хранит старые значеня в combobоxe
    /// <summary>
    /// The ind of the DATA row being edited, kept as text. AddDatabaseOCC and AddDatabaseRAW use it
    /// to target the UPDATE.
    /// </summary>
    private string index = "";            // Хранит старый индекс
    
    #region Component Designer generated code
    private System.ComponentModel.IContainer components = null;
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WiewDB));
      this.imbExitwiewStanovisko = new Resco.Controls.OutlookControls.ImageButton();
      this.gridRaw = new Resco.Controls.SmartGrid.SmartGrid();
      this.ID = new Resco.Controls.SmartGrid.Column();
      this.track = new Resco.Controls.SmartGrid.Column();
      this.code = new Resco.Controls.SmartGrid.Column();
      this.Hz = new Resco.Controls.SmartGrid.Column();
      this.VA = new Resco.Controls.SmartGrid.Column();
      this.SD = new Resco.Controls.SmartGrid.Column();
      this.gauge = new Resco.Controls.SmartGrid.Column();
      this.cant = new Resco.Controls.SmartGrid.Column();
      this.odo = new Resco.Controls.SmartGrid.Column();
      this.h = new Resco.Controls.SmartGrid.Column();
      this.ST = new Resco.Controls.SmartGrid.Column();
      this.shift = new Resco.Controls.SmartGrid.Column();
      this.lift = new Resco.Controls.SmartGrid.Column();
      this.lift_L = new Resco.Controls.SmartGrid.Column();
      this.lift_P = new Resco.Controls.SmartGrid.Column();
      this.X = new Resco.Controls.SmartGrid.Column();
      this.Y = new Resco.Controls.SmartGrid.Column();
      this.Z = new Resco.Controls.SmartGrid.Column();
      this.pc = new Resco.Controls.SmartGrid.Column();
      this.time = new Resco.Controls.SmartGrid.Column();
      this.date = new Resco.Controls.SmartGrid.Column();
      this.indexRAW = new Resco.Controls.SmartGrid.Column();
      this.check = new Resco.Controls.SmartGrid.Style();
      this.gridFIX = new Resco.Controls.SmartGrid.SmartGrid();
      this.cID = new Resco.Controls.SmartGrid.Column();
      this.cX = new Resco.Controls.SmartGrid.Column();
      this.cY = new Resco.Controls.SmartGrid.Column();
      this.cZ = new Resco.Controls.SmartGrid.Column();
      this.cCode = new Resco.Controls.SmartGrid.Column();
      this.cDate = new Resco.Controls.SmartGrid.Column();
      this.cTime = new Resco.Controls.SmartGrid.Column();
      this.style1 = new Resco.Controls.SmartGrid.Style();
      this.bt_Delete = new Resco.Controls.OutlookControls.ImageButton();
      this.bt_Add = new Resco.Controls.OutlookControls.ImageButton();
      this.bt_Edit = new Resco.Controls.OutlookControls.ImageButton();
      this.cb_Wiew = new Resco.Controls.AdvancedComboBox.TouchComboBox();
      this.gridOCC = new Resco.Controls.SmartGrid.SmartGrid();
      this.coID = new Resco.Controls.SmartGrid.Column();
      this.coh = new Resco.Controls.SmartGrid.Column();
      this.coX = new Resco.Controls.SmartGrid.Column();
      this.coY = new Resco.Controls.SmartGrid.Column();
      this.coZ = new Resco.Controls.SmartGrid.Column();
      this.coCode = new Resco.Controls.SmartGrid.Column();
      this.coType = new Resco.Controls.SmartGrid.Column();
      this.co_mp = new Resco.Controls.SmartGrid.Column();
      this.co_ma = new Resco.Controls.SmartGrid.Column();
      this.co_mz = new Resco.Controls.SmartGrid.Column();
      this.coDirection = new Resco.Controls.SmartGrid.Column();
      this.coScale = new Resco.Controls.SmartGrid.Column();
      this.coTime = new Resco.Controls.SmartGrid.Column();
      this.coDate = new Resco.Controls.SmartGrid.Column();
      this.occIndex = new Resco.Controls.SmartGrid.Column();
      this.style2 = new Resco.Controls.SmartGrid.Style();
      this.btOK = new Resco.Controls.OutlookControls.ImageButton();
      this.panel_Edit = new System.Windows.Forms.Panel();
      this.btOkEdit = new Resco.Controls.OutlookControls.ImageButton();
      this.det_SetTrolley = new Resco.Controls.DetailView.DetailView();
      this.txID = new Resco.Controls.DetailView.ItemTextBox();
      this.NumHeight = new Resco.Controls.DetailView.ItemNumeric();
      this.NumX = new Resco.Controls.DetailView.ItemNumeric();
      this.NumY = new Resco.Controls.DetailView.ItemNumeric();
      this.NumZ = new Resco.Controls.DetailView.ItemNumeric();
      this.txCode = new Resco.Controls.DetailView.ItemTextBox();
      this.lbPopis = new Resco.Controls.CommonControls.TransparentLabel();
      this.btExitEdit = new Resco.Controls.OutlookControls.ImageButton();
      this.cbOCC = new Resco.Controls.AdvancedComboBox.TouchComboBox();
      this.cbTyp = new Resco.Controls.AdvancedComboBox.TouchComboBox();
      this.lbOCC = new Resco.Controls.CommonControls.TransparentLabel();
      this.lbType = new Resco.Controls.CommonControls.TransparentLabel();
      this.panel_edit_raw = new System.Windows.Forms.Panel();
      this.bt_OK_Raw = new Resco.Controls.OutlookControls.ImageButton();
      this.detailView1 = new Resco.Controls.DetailView.DetailView();
      this.tx_ID_raw = new Resco.Controls.DetailView.ItemTextBox();
      this.num_h_raw = new Resco.Controls.DetailView.ItemNumeric();
      this.tx_code_raw = new Resco.Controls.DetailView.ItemTextBox();
      this.tx_Track_raw = new Resco.Controls.DetailView.ItemTextBox();
      this.transparentLabel1 = new Resco.Controls.CommonControls.TransparentLabel();
      this.bt_exit_raw = new Resco.Controls.OutlookControls.ImageButton();
      ((System.ComponentModel.ISupportInitialize)(this.imbExitwiewStanovisko)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bt_Delete)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bt_Add)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bt_Edit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btOK)).BeginInit();
      this.panel_Edit.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btOkEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lbPopis)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btExitEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lbOCC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lbType)).BeginInit();
      this.panel_edit_raw.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bt_OK_Raw)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.transparentLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bt_exit_raw)).BeginInit();
      this.SuspendLayout();
      // 
      // imbExitwiewStanovisko
      // 
      this.imbExitwiewStanovisko.ImageDefault = ((System.Drawing.Image)(resources.GetObject("imbExitwiewStanovisko.ImageDefault")));
      this.imbExitwiewStanovisko.Location = new System.Drawing.Point(275, 1);
      this.imbExitwiewStanovisko.Name = "imbExitwiewStanovisko";
      this.imbExitwiewStanovisko.PressedBackColor = System.Drawing.Color.Transparent;
      this.imbExitwiewStanovisko.PressedBorderColor = System.Drawing.Color.Transparent;
      this.imbExitwiewStanovisko.Size = new System.Drawing.Size(44, 24);
      this.imbExitwiewStanovisko.TabIndex = 139;
      this.imbExitwiewStanovisko.Click += new System.EventHandler(this.imbExitwiewStanovisko_Click);
      // 
      // gridRaw
      // 
      this.gridRaw.AutoSizeColumnsMode = Resco.Controls.SmartGrid.AutoSizeColumnsMode.Fill;
      this.gridRaw.BackgroundColor = System.Drawing.Color.Transparent;
      this.gridRaw.BorderSize = 2;
      this.gridRaw.ColumnHeaderHeight = 15;
      this.gridRaw.Columns.Add(this.ID);
      this.gridRaw.Columns.Add(this.track);
      this.gridRaw.Columns.Add(this.code);
      this.gridRaw.Columns.Add(this.Hz);
      this.gridRaw.Columns.Add(this.VA);
      this.gridRaw.Columns.Add(this.SD);
      this.gridRaw.Columns.Add(this.gauge);
      this.gridRaw.Columns.Add(this.cant);
      this.gridRaw.Columns.Add(this.odo);
      this.gridRaw.Columns.Add(this.h);
      this.gridRaw.Columns.Add(this.ST);
      this.gridRaw.Columns.Add(this.shift);
      this.gridRaw.Columns.Add(this.lift);
      this.gridRaw.Columns.Add(this.lift_L);
      this.gridRaw.Columns.Add(this.lift_P);
      this.gridRaw.Columns.Add(this.X);
      this.gridRaw.Columns.Add(this.Y);
      this.gridRaw.Columns.Add(this.Z);
      this.gridRaw.Columns.Add(this.pc);
      this.gridRaw.Columns.Add(this.time);
      this.gridRaw.Columns.Add(this.date);
      this.gridRaw.Columns.Add(this.indexRAW);
      this.gridRaw.DelayLoad = true;
      this.gridRaw.DockedColumns = 1;
      this.gridRaw.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.gridRaw.FullRowSelect = true;
      this.gridRaw.GridLineColor = System.Drawing.Color.Black;
      this.gridRaw.HeaderBackColor = System.Drawing.Color.Navy;
      this.gridRaw.HeaderForeColor = System.Drawing.Color.White;
      this.gridRaw.KeyNavigation = true;
      this.gridRaw.Location = new System.Drawing.Point(686, 28);
      this.gridRaw.Name = "gridRaw";
      this.gridRaw.RowHeaderAutoNumber = true;
      this.gridRaw.RowHeaderWidth = 30;
      this.gridRaw.RowHeight = 18;
      this.gridRaw.ScrollHeight = 15;
      this.gridRaw.ScrollWidth = 15;
      this.gridRaw.SelectionBackColor = System.Drawing.Color.Lime;
      this.gridRaw.SelectionForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
      this.gridRaw.Size = new System.Drawing.Size(320, 185);
      this.gridRaw.Styles.Add(this.check);
      this.gridRaw.TabIndex = 142;
      this.gridRaw.Visible = false;
      // 
      // ID
      // 
      this.ID.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.ID.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.ID.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.ID.CustomizeCells = true;
      this.ID.HeaderText = "ID";
      this.ID.MinimumWidth = 70;
      this.ID.Name = "ID";
      this.ID.Width = 70;
      // 
      // track
      // 
      this.track.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.track.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.track.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.track.CustomizeCells = true;
      this.track.HeaderText = "track";
      this.track.MinimumWidth = 40;
      this.track.Name = "track";
      this.track.Width = 40;
      // 
      // code
      // 
      this.code.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.code.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.code.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.code.CustomizeCells = true;
      this.code.HeaderText = "code";
      this.code.MinimumWidth = 100;
      this.code.Name = "code";
      this.code.Width = 100;
      // 
      // Hz
      // 
      this.Hz.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.Hz.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.Hz.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.Hz.CustomizeCells = true;
      this.Hz.HeaderText = "Hz";
      this.Hz.MinimumWidth = 80;
      this.Hz.Name = "Hz";
      this.Hz.Width = 80;
      // 
      // VA
      // 
      this.VA.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.VA.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.VA.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.VA.CustomizeCells = true;
      this.VA.HeaderText = "VA";
      this.VA.MinimumWidth = 80;
      this.VA.Name = "VA";
      this.VA.Width = 80;
      // 
      // SD
      // 
      this.SD.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.SD.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.SD.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.SD.CustomizeCells = true;
      this.SD.HeaderText = "SD";
      this.SD.MinimumWidth = 80;
      this.SD.Name = "SD";
      this.SD.Width = 80;
      // 
      // gauge
      // 
      this.gauge.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.gauge.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.gauge.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.gauge.CustomizeCells = true;
      this.gauge.HeaderText = "gauge";
      this.gauge.MinimumWidth = 80;
      this.gauge.Name = "gauge";
      this.gauge.Width = 80;
      // 
      // cant
      // 
      this.cant.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.cant.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.cant.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.cant.CustomizeCells = true;
      this.cant.HeaderText = "cant";
      this.cant.MinimumWidth = 80;
      this.cant.Name = "cant";
      this.cant.Width = 80;
      // 
      // odo
      // 
      this.odo.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.odo.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.odo.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.odo.CustomizeCells = true;
      this.odo.HeaderText = "odo";
      this.odo.MinimumWidth = 80;
      this.odo.Name = "odo";
      this.odo.Width = 80;
      // 
      // h
      // 
      this.h.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.h.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.h.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.h.CustomizeCells = true;
      this.h.HeaderText = "h";
      this.h.MinimumWidth = 50;
      this.h.Name = "h";
      this.h.Width = 50;
      // 
      // ST
      // 
      this.ST.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.ST.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.ST.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.ST.CustomizeCells = true;
      this.ST.HeaderText = "stat";
      this.ST.MinimumWidth = 100;
      this.ST.Name = "ST";
      this.ST.Width = 100;
      // 
      // shift
      // 
      this.shift.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.shift.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.shift.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.shift.CustomizeCells = true;
      this.shift.HeaderText = "shift";
      this.shift.MinimumWidth = 50;
      this.shift.Name = "shift";
      this.shift.Width = 50;
      // 
      // lift
      // 
      this.lift.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.lift.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.lift.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.lift.CustomizeCells = true;
      this.lift.HeaderText = "lift";
      this.lift.MinimumWidth = 50;
      this.lift.Name = "lift";
      this.lift.Width = 50;
      // 
      // lift_L
      // 
      this.lift_L.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.lift_L.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.lift_L.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.lift_L.CustomizeCells = true;
      this.lift_L.HeaderText = "lift L";
      this.lift_L.MinimumWidth = 50;
      this.lift_L.Name = "lift_L";
      this.lift_L.Width = 50;
      // 
      // lift_P
      // 
      this.lift_P.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.lift_P.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.lift_P.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.lift_P.CustomizeCells = true;
      this.lift_P.HeaderText = "lift P";
      this.lift_P.MinimumWidth = 50;
      this.lift_P.Name = "lift_P";
      this.lift_P.Width = 50;
      // 
      // X
      // 
      this.X.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.X.AlternatingStyle = "style2";
      this.X.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.X.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.X.CustomizeCells = true;
      this.X.HeaderText = "X";
      this.X.MinimumWidth = 80;
      this.X.Name = "X";
      this.X.Style = "style2";
      this.X.Width = 80;
      // 
      // Y
      // 
      this.Y.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.Y.AlternatingStyle = "style2";
      this.Y.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.Y.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.Y.CustomizeCells = true;
      this.Y.HeaderText = "Y";
      this.Y.MinimumWidth = 80;
      this.Y.Name = "Y";
      this.Y.Style = "style2";
      this.Y.Width = 80;
      // 
      // Z
      // 
      this.Z.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.Z.AlternatingStyle = "style2";
      this.Z.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.Z.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.Z.CustomizeCells = true;
      this.Z.HeaderText = "Z";
      this.Z.MinimumWidth = 80;
      this.Z.Name = "Z";
      this.Z.Style = "style2";
      this.Z.Width = 80;
      // 
      // pc
      // 
      this.pc.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.pc.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.pc.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.pc.CustomizeCells = true;
      this.pc.HeaderText = "pc";
      this.pc.MinimumWidth = 40;
      this.pc.Name = "pc";
      this.pc.Width = 40;
      // 
      // time
      // 
      this.time.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.time.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.time.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.time.CustomizeCells = true;
      this.time.HeaderText = "time";
      this.time.MinimumWidth = 80;
      this.time.Name = "time";
      this.time.Width = 80;
      // 
      // date
      // 
      this.date.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.date.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.date.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.date.CustomizeCells = true;
      this.date.HeaderText = "date";
      this.date.MinimumWidth = 80;
      this.date.Name = "date";
      this.date.Width = 80;
      // 
      // indexRAW
      // 
      this.indexRAW.GridLine = false;
      this.indexRAW.HeaderText = "Index";
      this.indexRAW.MinimumWidth = 0;
      this.indexRAW.Name = "indexRAW";
      this.indexRAW.Width = 0;
      // 
      // check
      // 
      this.check.CheckBoxBackColor = System.Drawing.Color.Transparent;
      this.check.ForeColor = System.Drawing.Color.OrangeRed;
      this.check.Name = "check";
      this.check.TextAlignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      // 
      // gridFIX
      // 
      this.gridFIX.AutoSizeColumnsMode = Resco.Controls.SmartGrid.AutoSizeColumnsMode.DisplayedCellsExceptHeader;
      this.gridFIX.BackgroundColor = System.Drawing.Color.Transparent;
      this.gridFIX.BorderSize = 2;
      this.gridFIX.ColumnHeaderHeight = 15;
      this.gridFIX.Columns.Add(this.cID);
      this.gridFIX.Columns.Add(this.cX);
      this.gridFIX.Columns.Add(this.cY);
      this.gridFIX.Columns.Add(this.cZ);
      this.gridFIX.Columns.Add(this.cCode);
      this.gridFIX.Columns.Add(this.cDate);
      this.gridFIX.Columns.Add(this.cTime);
      this.gridFIX.DelayLoad = true;
      this.gridFIX.DockedColumns = 1;
      this.gridFIX.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.gridFIX.FullRowSelect = true;
      this.gridFIX.GridLineColor = System.Drawing.Color.Black;
      this.gridFIX.HeaderBackColor = System.Drawing.Color.Navy;
      this.gridFIX.HeaderForeColor = System.Drawing.Color.White;
      this.gridFIX.KeyNavigation = true;
      this.gridFIX.Location = new System.Drawing.Point(0, 26);
      this.gridFIX.Name = "gridFIX";
      this.gridFIX.RowHeaderAutoNumber = true;
      this.gridFIX.RowHeaderWidth = 30;
      this.gridFIX.RowHeight = 18;
      this.gridFIX.ScrollHeight = 15;
      this.gridFIX.ScrollWidth = 15;
      this.gridFIX.SelectionBackColor = System.Drawing.Color.Lime;
      this.gridFIX.SelectionForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
      this.gridFIX.Size = new System.Drawing.Size(320, 185);
      this.gridFIX.Styles.Add(this.style1);
      this.gridFIX.TabIndex = 142;
      this.gridFIX.Visible = false;
      // 
      // cID
      // 
      this.cID.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.cID.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.cID.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.cID.CustomizeCells = true;
      this.cID.HeaderText = "ID";
      this.cID.MinimumWidth = 70;
      this.cID.Name = "cID";
      this.cID.Width = 70;
      // 
      // cX
      // 
      this.cX.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.cX.AlternatingStyle = "style2";
      this.cX.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.cX.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.cX.CustomizeCells = true;
      this.cX.HeaderText = "X";
      this.cX.MinimumWidth = 80;
      this.cX.Name = "cX";
      this.cX.Style = "style2";
      this.cX.Width = 80;
      // 
      // cY
      // 
      this.cY.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.cY.AlternatingStyle = "style2";
      this.cY.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.cY.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.cY.CustomizeCells = true;
      this.cY.HeaderText = "Y";
      this.cY.MinimumWidth = 80;
      this.cY.Name = "cY";
      this.cY.Style = "style2";
      this.cY.Width = 80;
      // 
      // cZ
      // 
      this.cZ.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.cZ.AlternatingStyle = "style2";
      this.cZ.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.cZ.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.cZ.CustomizeCells = true;
      this.cZ.HeaderText = "Z";
      this.cZ.MinimumWidth = 80;
      this.cZ.Name = "cZ";
      this.cZ.Style = "style2";
      this.cZ.Width = 80;
      // 
      // cCode
      // 
      this.cCode.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.cCode.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.cCode.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.cCode.CustomizeCells = true;
      this.cCode.HeaderText = "code";
      this.cCode.MinimumWidth = 100;
      this.cCode.Name = "cCode";
      this.cCode.Width = 100;
      // 
      // cDate
      // 
      this.cDate.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.cDate.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.cDate.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.cDate.CustomizeCells = true;
      this.cDate.HeaderText = "Date";
      this.cDate.MinimumWidth = 70;
      this.cDate.Name = "cDate";
      this.cDate.Width = 70;
      // 
      // cTime
      // 
      this.cTime.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.cTime.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.cTime.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.cTime.CustomizeCells = true;
      this.cTime.HeaderText = "Time";
      this.cTime.MinimumWidth = 70;
      this.cTime.Name = "cTime";
      this.cTime.Width = 70;
      // 
      // style1
      // 
      this.style1.CheckBoxBackColor = System.Drawing.Color.Transparent;
      this.style1.ForeColor = System.Drawing.Color.OrangeRed;
      this.style1.Name = "style1";
      this.style1.TextAlignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      // 
      // bt_Delete
      // 
      this.bt_Delete.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_Delete.ImageDefault")));
      this.bt_Delete.Location = new System.Drawing.Point(34, 214);
      this.bt_Delete.Name = "bt_Delete";
      this.bt_Delete.Size = new System.Drawing.Size(24, 24);
      this.bt_Delete.TabIndex = 150;
      this.bt_Delete.Click += new System.EventHandler(this.bt_Delete_Click);
      // 
      // bt_Add
      // 
      this.bt_Add.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_Add.ImageDefault")));
      this.bt_Add.Location = new System.Drawing.Point(67, 214);
      this.bt_Add.Name = "bt_Add";
      this.bt_Add.Size = new System.Drawing.Size(24, 24);
      this.bt_Add.TabIndex = 148;
      this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
      // 
      // bt_Edit
      // 
      this.bt_Edit.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_Edit.ImageDefault")));
      this.bt_Edit.Location = new System.Drawing.Point(3, 214);
      this.bt_Edit.Name = "bt_Edit";
      this.bt_Edit.Size = new System.Drawing.Size(24, 24);
      this.bt_Edit.TabIndex = 149;
      this.bt_Edit.Click += new System.EventHandler(this.btEdit_Click);
      // 
      // cb_Wiew
      // 
      this.cb_Wiew.ArrowBoxArrowSize = 6;
      this.cb_Wiew.ArrowBoxBorder = true;
      this.cb_Wiew.ArrowBoxWidth = 22;
      this.cb_Wiew.BackColor = System.Drawing.Color.LightCyan;
      this.cb_Wiew.BorderSize = 2;
      this.cb_Wiew.BorderStyle = Resco.Controls.RescoBorderStyle.Raised;
      this.cb_Wiew.DefaultFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.cb_Wiew.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
      this.cb_Wiew.FontDropDownList = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.cb_Wiew.Items.Add("FIX");
      this.cb_Wiew.Items.Add("OCC");
      this.cb_Wiew.Items.Add("RAW");
      this.cb_Wiew.Location = new System.Drawing.Point(1, 1);
      this.cb_Wiew.Name = "cb_Wiew";
      this.cb_Wiew.Size = new System.Drawing.Size(66, 24);
      this.cb_Wiew.TabIndex = 156;
      this.cb_Wiew.DropDownClosed += new System.EventHandler(this.cb_Wiew_DropDownClosed);
      // 
      // gridOCC
      // 
      this.gridOCC.AutoSizeColumnsMode = Resco.Controls.SmartGrid.AutoSizeColumnsMode.Fill;
      this.gridOCC.BackgroundColor = System.Drawing.Color.Transparent;
      this.gridOCC.BorderSize = 2;
      this.gridOCC.ColumnHeaderHeight = 15;
      this.gridOCC.Columns.Add(this.coID);
      this.gridOCC.Columns.Add(this.coh);
      this.gridOCC.Columns.Add(this.coX);
      this.gridOCC.Columns.Add(this.coY);
      this.gridOCC.Columns.Add(this.coZ);
      this.gridOCC.Columns.Add(this.coCode);
      this.gridOCC.Columns.Add(this.coType);
      this.gridOCC.Columns.Add(this.co_mp);
      this.gridOCC.Columns.Add(this.co_ma);
      this.gridOCC.Columns.Add(this.co_mz);
      this.gridOCC.Columns.Add(this.coDirection);
      this.gridOCC.Columns.Add(this.coScale);
      this.gridOCC.Columns.Add(this.coTime);
      this.gridOCC.Columns.Add(this.coDate);
      this.gridOCC.Columns.Add(this.occIndex);
      this.gridOCC.DelayLoad = true;
      this.gridOCC.DockedColumns = 1;
      this.gridOCC.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
      this.gridOCC.FullRowSelect = true;
      this.gridOCC.GridLineColor = System.Drawing.Color.Black;
      this.gridOCC.HeaderBackColor = System.Drawing.Color.Navy;
      this.gridOCC.HeaderForeColor = System.Drawing.Color.White;
      this.gridOCC.KeyNavigation = true;
      this.gridOCC.Location = new System.Drawing.Point(344, 28);
      this.gridOCC.Name = "gridOCC";
      this.gridOCC.RowHeaderAutoNumber = true;
      this.gridOCC.RowHeaderWidth = 30;
      this.gridOCC.RowHeight = 18;
      this.gridOCC.ScrollHeight = 15;
      this.gridOCC.ScrollWidth = 15;
      this.gridOCC.SelectionBackColor = System.Drawing.Color.Lime;
      this.gridOCC.SelectionForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
      this.gridOCC.Size = new System.Drawing.Size(320, 185);
      this.gridOCC.Styles.Add(this.style2);
      this.gridOCC.TabIndex = 142;
      this.gridOCC.Visible = false;
      // 
      // coID
      // 
      this.coID.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.coID.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.coID.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.coID.CustomizeCells = true;
      this.coID.HeaderText = "ID";
      this.coID.MinimumWidth = 80;
      this.coID.Name = "coID";
      this.coID.Width = 80;
      // 
      // coh
      // 
      this.coh.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.coh.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.coh.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.coh.CustomizeCells = true;
      this.coh.HeaderText = "h";
      this.coh.MinimumWidth = 40;
      this.coh.Name = "coh";
      this.coh.Width = 40;
      // 
      // coX
      // 
      this.coX.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.coX.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.coX.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.coX.CustomizeCells = true;
      this.coX.HeaderText = "X";
      this.coX.MinimumWidth = 80;
      this.coX.Name = "coX";
      this.coX.Width = 80;
      // 
      // coY
      // 
      this.coY.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.coY.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.coY.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.coY.CustomizeCells = true;
      this.coY.HeaderText = "Y";
      this.coY.MinimumWidth = 80;
      this.coY.Name = "coY";
      this.coY.Width = 80;
      // 
      // coZ
      // 
      this.coZ.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.coZ.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.coZ.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.coZ.CustomizeCells = true;
      this.coZ.HeaderText = "Z";
      this.coZ.MinimumWidth = 80;
      this.coZ.Name = "coZ";
      this.coZ.Width = 80;
      // 
      // coCode
      // 
      this.coCode.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.coCode.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.coCode.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.coCode.CustomizeCells = true;
      this.coCode.HeaderText = "Code";
      this.coCode.MinimumWidth = 40;
      this.coCode.Name = "coCode";
      this.coCode.Width = 40;
      // 
      // coType
      // 
      this.coType.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.coType.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.coType.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.coType.CustomizeCells = true;
      this.coType.HeaderText = "Type";
      this.coType.MinimumWidth = 40;
      this.coType.Name = "coType";
      this.coType.Width = 40;
      // 
      // co_mp
      // 
      this.co_mp.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.co_mp.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.co_mp.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.co_mp.CustomizeCells = true;
      this.co_mp.HeaderText = "mp";
      this.co_mp.MinimumWidth = 40;
      this.co_mp.Name = "co_mp";
      this.co_mp.Width = 40;
      // 
      // co_ma
      // 
      this.co_ma.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.co_ma.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.co_ma.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.co_ma.CustomizeCells = true;
      this.co_ma.HeaderText = "mHz";
      this.co_ma.MinimumWidth = 40;
      this.co_ma.Name = "co_ma";
      this.co_ma.Width = 40;
      // 
      // co_mz
      // 
      this.co_mz.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.co_mz.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.co_mz.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.co_mz.CustomizeCells = true;
      this.co_mz.HeaderText = "mz";
      this.co_mz.MinimumWidth = 40;
      this.co_mz.Name = "co_mz";
      this.co_mz.Width = 40;
      // 
      // coDirection
      // 
      this.coDirection.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.coDirection.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.coDirection.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.coDirection.CustomizeCells = true;
      this.coDirection.HeaderText = "Direction";
      this.coDirection.MinimumWidth = 100;
      this.coDirection.Name = "coDirection";
      this.coDirection.Width = 100;
      // 
      // coScale
      // 
      this.coScale.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.coScale.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.coScale.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.coScale.CustomizeCells = true;
      this.coScale.HeaderText = "Scale";
      this.coScale.MinimumWidth = 100;
      this.coScale.Name = "coScale";
      this.coScale.Width = 100;
      // 
      // coTime
      // 
      this.coTime.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.coTime.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.coTime.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.coTime.CustomizeCells = true;
      this.coTime.HeaderText = "Time";
      this.coTime.MinimumWidth = 70;
      this.coTime.Name = "coTime";
      this.coTime.Width = 70;
      // 
      // coDate
      // 
      this.coDate.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      this.coDate.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
      this.coDate.CellEdit = Resco.Controls.SmartGrid.CellEditType.ReadOnly;
      this.coDate.CustomizeCells = true;
      this.coDate.HeaderText = "Date";
      this.coDate.MinimumWidth = 70;
      this.coDate.Name = "coDate";
      this.coDate.Width = 70;
      // 
      // occIndex
      // 
      this.occIndex.GridLine = false;
      this.occIndex.HeaderText = "IndexDB";
      this.occIndex.MinimumWidth = 0;
      this.occIndex.Name = "occIndex";
      this.occIndex.Width = 0;
      // 
      // style2
      // 
      this.style2.CheckBoxBackColor = System.Drawing.Color.Transparent;
      this.style2.ForeColor = System.Drawing.Color.OrangeRed;
      this.style2.Name = "style2";
      this.style2.TextAlignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
      // 
      // btOK
      // 
      this.btOK.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btOK.ImageDefault")));
      this.btOK.Location = new System.Drawing.Point(249, 1);
      this.btOK.Name = "btOK";
      this.btOK.Size = new System.Drawing.Size(24, 24);
      this.btOK.TabIndex = 157;
      this.btOK.Click += new System.EventHandler(this.btOK_Click);
      // 
      // panel_Edit
      // 
      this.panel_Edit.BackColor = System.Drawing.Color.WhiteSmoke;
      this.panel_Edit.Controls.Add(this.btOkEdit);
      this.panel_Edit.Controls.Add(this.det_SetTrolley);
      this.panel_Edit.Controls.Add(this.lbPopis);
      this.panel_Edit.Controls.Add(this.btExitEdit);
      this.panel_Edit.Location = new System.Drawing.Point(3, 283);
      this.panel_Edit.Name = "panel_Edit";
      this.panel_Edit.Size = new System.Drawing.Size(320, 240);
      this.panel_Edit.Visible = false;
      // 
      // btOkEdit
      // 
      this.btOkEdit.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btOkEdit.ImageDefault")));
      this.btOkEdit.Location = new System.Drawing.Point(245, 0);
      this.btOkEdit.Name = "btOkEdit";
      this.btOkEdit.Size = new System.Drawing.Size(24, 24);
      this.btOkEdit.TabIndex = 137;
      this.btOkEdit.Click += new System.EventHandler(this.btOkEdit_Click_1);
      // 
      // det_SetTrolley
      // 
      this.det_SetTrolley.BackColor = System.Drawing.Color.WhiteSmoke;
      this.det_SetTrolley.Items.Add(this.txID);
      this.det_SetTrolley.Items.Add(this.NumHeight);
      this.det_SetTrolley.Items.Add(this.NumX);
      this.det_SetTrolley.Items.Add(this.NumY);
      this.det_SetTrolley.Items.Add(this.NumZ);
      this.det_SetTrolley.Items.Add(this.txCode);
      this.det_SetTrolley.LabelWidth = 130;
      this.det_SetTrolley.Location = new System.Drawing.Point(0, 25);
      this.det_SetTrolley.Name = "det_SetTrolley";
      this.det_SetTrolley.ScrollbarWidth = 20;
      this.det_SetTrolley.SeparatorWidth = 20;
      this.det_SetTrolley.Size = new System.Drawing.Size(320, 215);
      this.det_SetTrolley.SplitArrows = true;
      this.det_SetTrolley.TabIndex = 10;
      // 
      // txID
      // 
      this.txID.Height = 25;
      this.txID.Label = "ID :";
      this.txID.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.txID.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.txID.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
      this.txID.Name = "txID";
      this.txID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txID.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      // 
      // NumHeight
      // 
      this.NumHeight.DecimalPlaces = 3;
      this.NumHeight.Height = 25;
      this.NumHeight.Label = "Height [m]:";
      this.NumHeight.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.NumHeight.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.NumHeight.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
      this.NumHeight.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
      this.NumHeight.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
      this.NumHeight.Name = "NumHeight";
      this.NumHeight.ShowArrows = false;
      this.NumHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.NumHeight.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      // 
      // NumX
      // 
      this.NumX.AllowNoneValue = true;
      this.NumX.DecimalPlaces = 3;
      this.NumX.Height = 25;
      this.NumX.Label = "coord. X [m] :";
      this.NumX.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.NumX.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.NumX.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
      this.NumX.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
      this.NumX.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
      this.NumX.Name = "NumX";
      this.NumX.ShowArrows = false;
      this.NumX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.NumX.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      // 
      // NumY
      // 
      this.NumY.DecimalPlaces = 3;
      this.NumY.Height = 25;
      this.NumY.Label = "coord. Y [m] :";
      this.NumY.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.NumY.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.NumY.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
      this.NumY.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
      this.NumY.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
      this.NumY.Name = "NumY";
      this.NumY.ShowArrows = false;
      this.NumY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.NumY.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      // 
      // NumZ
      // 
      this.NumZ.DecimalPlaces = 3;
      this.NumZ.Height = 25;
      this.NumZ.Label = "coord. Z [m] :";
      this.NumZ.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.NumZ.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.NumZ.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
      this.NumZ.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
      this.NumZ.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
      this.NumZ.Name = "NumZ";
      this.NumZ.NoneText = "1";
      this.NumZ.ShowArrows = false;
      this.NumZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.NumZ.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      // 
      // txCode
      // 
      this.txCode.Height = 25;
      this.txCode.Label = "Code :";
      this.txCode.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.txCode.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.txCode.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
      this.txCode.Name = "txCode";
      this.txCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txCode.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      // 
      // lbPopis
      // 
      this.lbPopis.AutoSize = false;
      this.lbPopis.BackColor = System.Drawing.Color.Navy;
      this.lbPopis.BorderStyle = Resco.Controls.RescoBorderStyle.Raised;
      this.lbPopis.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
      this.lbPopis.ForeColor = System.Drawing.Color.White;
      this.lbPopis.Location = new System.Drawing.Point(0, 0);
      this.lbPopis.Name = "lbPopis";
      this.lbPopis.Size = new System.Drawing.Size(242, 24);
      this.lbPopis.Text = "OCC Edit";
      this.lbPopis.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleCenter;
      // 
      // btExitEdit
      // 
      this.btExitEdit.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btExitEdit.ImageDefault")));
      this.btExitEdit.Location = new System.Drawing.Point(275, 0);
      this.btExitEdit.Name = "btExitEdit";
      this.btExitEdit.PressedBackColor = System.Drawing.Color.Transparent;
      this.btExitEdit.PressedBorderColor = System.Drawing.Color.Transparent;
      this.btExitEdit.Size = new System.Drawing.Size(44, 24);
      this.btExitEdit.TabIndex = 109;
      this.btExitEdit.Click += new System.EventHandler(this.btExitEdit_Click);
      // 
      // cbOCC
      // 
      this.cbOCC.ArrowBoxArrowSize = 6;
      this.cbOCC.ArrowBoxBorder = true;
      this.cbOCC.ArrowBoxWidth = 22;
      this.cbOCC.BackColor = System.Drawing.Color.LightCyan;
      this.cbOCC.BorderSize = 2;
      this.cbOCC.BorderStyle = Resco.Controls.RescoBorderStyle.Raised;
      this.cbOCC.DefaultFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.cbOCC.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
      this.cbOCC.FontDropDownList = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.cbOCC.Location = new System.Drawing.Point(136, 1);
      this.cbOCC.Name = "cbOCC";
      this.cbOCC.Size = new System.Drawing.Size(136, 24);
      this.cbOCC.TabIndex = 156;
      this.cbOCC.Visible = false;
      this.cbOCC.DropDownClosed += new System.EventHandler(this.cbOCC_DropDownClosed);
      // 
      // cbTyp
      // 
      this.cbTyp.ArrowBoxArrowSize = 6;
      this.cbTyp.ArrowBoxBorder = true;
      this.cbTyp.ArrowBoxWidth = 22;
      this.cbTyp.BackColor = System.Drawing.Color.LightCyan;
      this.cbTyp.BorderSize = 2;
      this.cbTyp.BorderStyle = Resco.Controls.RescoBorderStyle.Raised;
      this.cbTyp.DefaultFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.cbTyp.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
      this.cbTyp.FontDropDownList = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.cbTyp.Items.Add("OR");
      this.cbTyp.Items.Add("TMD");
      this.cbTyp.Items.Add("TOPO");
      this.cbTyp.Location = new System.Drawing.Point(253, 213);
      this.cbTyp.Name = "cbTyp";
      this.cbTyp.Size = new System.Drawing.Size(66, 24);
      this.cbTyp.TabIndex = 156;
      this.cbTyp.Visible = false;
      this.cbTyp.DropDownClosed += new System.EventHandler(this.cbTyp_DropDownClosed);
      // 
      // lbOCC
      // 
      this.lbOCC.AutoSize = false;
      this.lbOCC.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
      this.lbOCC.Location = new System.Drawing.Point(71, 1);
      this.lbOCC.Name = "lbOCC";
      this.lbOCC.Size = new System.Drawing.Size(60, 24);
      this.lbOCC.Text = "ID OCC :";
      this.lbOCC.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
      this.lbOCC.Visible = false;
      // 
      // lbType
      // 
      this.lbType.AutoSize = false;
      this.lbType.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
      this.lbType.Location = new System.Drawing.Point(213, 213);
      this.lbType.Name = "lbType";
      this.lbType.Size = new System.Drawing.Size(46, 24);
      this.lbType.Text = "Type:";
      this.lbType.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
      this.lbType.Visible = false;
      // 
      // panel_edit_raw
      // 
      this.panel_edit_raw.BackColor = System.Drawing.Color.WhiteSmoke;
      this.panel_edit_raw.Controls.Add(this.bt_OK_Raw);
      this.panel_edit_raw.Controls.Add(this.detailView1);
      this.panel_edit_raw.Controls.Add(this.transparentLabel1);
      this.panel_edit_raw.Controls.Add(this.bt_exit_raw);
      this.panel_edit_raw.Location = new System.Drawing.Point(344, 283);
      this.panel_edit_raw.Name = "panel_edit_raw";
      this.panel_edit_raw.Size = new System.Drawing.Size(320, 240);
      this.panel_edit_raw.Visible = false;
      // 
      // bt_OK_Raw
      // 
      this.bt_OK_Raw.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_OK_Raw.ImageDefault")));
      this.bt_OK_Raw.Location = new System.Drawing.Point(245, 0);
      this.bt_OK_Raw.Name = "bt_OK_Raw";
      this.bt_OK_Raw.Size = new System.Drawing.Size(24, 24);
      this.bt_OK_Raw.TabIndex = 137;
      this.bt_OK_Raw.Click += new System.EventHandler(this.bt_OK_Raw_Click);
      // 
      // detailView1
      // 
      this.detailView1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.detailView1.Items.Add(this.tx_ID_raw);
      this.detailView1.Items.Add(this.num_h_raw);
      this.detailView1.Items.Add(this.tx_code_raw);
      this.detailView1.Items.Add(this.tx_Track_raw);
      this.detailView1.LabelWidth = 130;
      this.detailView1.Location = new System.Drawing.Point(0, 25);
      this.detailView1.Name = "detailView1";
      this.detailView1.ScrollbarWidth = 20;
      this.detailView1.SeparatorWidth = 20;
      this.detailView1.Size = new System.Drawing.Size(320, 215);
      this.detailView1.SplitArrows = true;
      this.detailView1.TabIndex = 10;
      // 
      // tx_ID_raw
      // 
      this.tx_ID_raw.Height = 25;
      this.tx_ID_raw.Label = "ID :";
      this.tx_ID_raw.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.tx_ID_raw.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.tx_ID_raw.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
      this.tx_ID_raw.Name = "tx_ID_raw";
      this.tx_ID_raw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tx_ID_raw.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.tx_ID_raw.Clicked += new Resco.Controls.DetailView.ItemEventHandler(this.tx_ID_raw_Clicked);
      // 
      // num_h_raw
      // 
      this.num_h_raw.DecimalPlaces = 3;
      this.num_h_raw.Height = 25;
      this.num_h_raw.Label = "Height [m]:";
      this.num_h_raw.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.num_h_raw.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.num_h_raw.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
      this.num_h_raw.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
      this.num_h_raw.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
      this.num_h_raw.Name = "num_h_raw";
      this.num_h_raw.ShowArrows = false;
      this.num_h_raw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.num_h_raw.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      // 
      // tx_code_raw
      // 
      this.tx_code_raw.Height = 25;
      this.tx_code_raw.Label = "Code :";
      this.tx_code_raw.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.tx_code_raw.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.tx_code_raw.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
      this.tx_code_raw.Name = "tx_code_raw";
      this.tx_code_raw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tx_code_raw.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      // 
      // tx_Track_raw
      // 
      this.tx_Track_raw.Height = 25;
      this.tx_Track_raw.Label = "track :";
      this.tx_Track_raw.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.tx_Track_raw.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
      this.tx_Track_raw.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
      this.tx_Track_raw.Name = "tx_Track_raw";
      this.tx_Track_raw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tx_Track_raw.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      // 
      // transparentLabel1
      // 
      this.transparentLabel1.AutoSize = false;
      this.transparentLabel1.BackColor = System.Drawing.Color.Navy;
      this.transparentLabel1.BorderStyle = Resco.Controls.RescoBorderStyle.Raised;
      this.transparentLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
      this.transparentLabel1.ForeColor = System.Drawing.Color.White;
      this.transparentLabel1.Location = new System.Drawing.Point(0, 0);
      this.transparentLabel1.Name = "transparentLabel1";
      this.transparentLabel1.Size = new System.Drawing.Size(242, 24);
      this.transparentLabel1.Text = "RAW point edit";
      this.transparentLabel1.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleCenter;
      // 
      // bt_exit_raw
      // 
      this.bt_exit_raw.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_exit_raw.ImageDefault")));
      this.bt_exit_raw.Location = new System.Drawing.Point(275, 0);
      this.bt_exit_raw.Name = "bt_exit_raw";
      this.bt_exit_raw.PressedBackColor = System.Drawing.Color.Transparent;
      this.bt_exit_raw.PressedBorderColor = System.Drawing.Color.Transparent;
      this.bt_exit_raw.Size = new System.Drawing.Size(44, 24);
      this.bt_exit_raw.TabIndex = 109;
      this.bt_exit_raw.Click += new System.EventHandler(this.bt_exit_raw_Click);
      // 
      // WiewDB
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(1382, 625);
      this.ControlBox = false;
      this.Controls.Add(this.cbTyp);
      this.Controls.Add(this.lbType);
      this.Controls.Add(this.lbOCC);
      this.Controls.Add(this.panel_edit_raw);
      this.Controls.Add(this.panel_Edit);
      this.Controls.Add(this.btOK);
      this.Controls.Add(this.cbOCC);
      this.Controls.Add(this.cb_Wiew);
      this.Controls.Add(this.gridRaw);
      this.Controls.Add(this.gridOCC);
      this.Controls.Add(this.gridFIX);
      this.Controls.Add(this.bt_Delete);
      this.Controls.Add(this.bt_Add);
      this.Controls.Add(this.bt_Edit);
      this.Controls.Add(this.imbExitwiewStanovisko);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "WiewDB";
      this.Text = "WiewDB";
      this.TopMost = true;
      ((System.ComponentModel.ISupportInitialize)(this.imbExitwiewStanovisko)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bt_Delete)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bt_Add)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bt_Edit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btOK)).EndInit();
      this.panel_Edit.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.btOkEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lbPopis)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btExitEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lbOCC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lbType)).EndInit();
      this.panel_edit_raw.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.bt_OK_Raw)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.transparentLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bt_exit_raw)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    #region Construktor
    public WiewDB()
    {
      InitializeComponent();

      // The designer lays the grids and panels out side by side on a 1382x625 canvas. At runtime
      // the form is cut to one 320x240 screen and the controls are stacked on top of each other.
      this.Size = new Size(320, 240);
      // Расчитывежм размеры и позиции 
      this.gridRaw.Location = this.gridFIX.Location;
      // All three grids share gridFIX's position, so only the Visible flags and BringToFront
      // decide which one shows.
      this.gridOCC.Location = this.gridFIX.Location;
      // Both edit panels are 320x240 at the origin and cover the whole form while open.
      this.panel_Edit.Location = new Point(0, 0);
      this.panel_edit_raw.Location = panel_Edit.Location;
      // Задаём тип по умолчанию
      this.cbTyp.SelectedIndex = 0;
    }
    /// <summary>
    /// Процедура изменения таблицы
    /// </summary>
    public void SetWiewTable(int table)
    {
      // The index must match a case in ChangeTable: 0 FIX, 1 OCC, 2 RAW. ChangeTable runs
      // immediately instead of waiting for the dropdown event.
      this.cb_Wiew.SelectedIndex = table;
      // Обновим таблицу
      this.ChangeTable();
    }
    #endregion

    #region Buttons
    private void imbExitwiewStanovisko_Click(object sender, EventArgs e)
    {
      // Очищаем таблицы
      this.gridFIX.Rows.Clear();
      // Clearing the rows makes the next ChangeTable reload from the database, because it loads
      // only when a grid has zero rows.
      this.gridOCC.Rows.Clear();
      this.gridRaw.Rows.Clear();

      // Сохраняем результат работы
      this.DialogResult = DialogResult.No;
    }
    #endregion

    /// <summary>
    /// Процедура задания параметров при установке станиции
    /// </summary>
    public void SetWiewTable(String occ, String typ)
    {
      // Изменяем положение CB
      this.cb_Wiew.SelectedIndex = 2;
      // Обновим таблицу
      this.ChangeTable();

      // изменяем входные параметры
      this.cbOCC.Text = occ;
      // The station and type are written into the combos first because DataReadRAW reads its
      // filters from their Text. The dropdown handler is then called directly, since setting Text
      // is not the dropdown closing.
      this.cbTyp.Text = typ;
      // Загружаем данные
      this.cbOCC_DropDownClosed(this, EventArgs.Empty);
    }

    /// <summary>
    /// Экранирует значение для вставки в строковый литерал SQL
    /// </summary>
    private static string Sql(object value)
    {
      // Doubles every single quote so the value can sit inside a '...' SQL literal. For example,
      // A'1 becomes A''1. A null value becomes an empty string, so the literal is ''.
      return value == null ? "" : value.ToString().Replace("'", "''");
    }

    #region DATA READ
    /// <summary>
    /// Процедура вывода Фикс точек из табилцы в грид
    /// </summary>
    private void DataReadFixPoint()
    {
      // Any exception is shown through Global.Chyba rather than thrown, so callers such as
      // btOkEdit_Click_1 carry on afterwards.
      try
      {
        // Очистим таблицу
        this.gridFIX.Rows.Clear();

        // Database holds a single shared reader. It must be closed with CloseReader before the
        // next CreateReader or command.
        Database.CreateReader("SELECT * FROM 'FIX'");
        while (Database.Reader.Read())
        {
          // Seven cells, one for each gridFIX column. The coordinates go through GetDouble with
          // three decimals; for example, 12.3456 is shown as 12.346.
          Row tRow = new Row(7);          // Объявляем строку таблицы на одну строку
          tRow.Height = 18;
          tRow[0] = Database.Reader["id"];
          tRow[1] = Database.GetDouble(Database.Reader["x"], "0.000", "");
          tRow[2] = Database.GetDouble(Database.Reader["y"], "0.000", "");
          tRow[3] = Database.GetDouble(Database.Reader["z"], "0.000", "");
          tRow[4] = Database.Reader["code"];
          tRow[5] = Database.Reader["time"];
          tRow[6] = Database.Reader["date"];

          // Rows are appended, so the grid keeps the order the query returns them in.
          this.gridFIX.Rows.Add(tRow);          // Добавляем строку 
        }
        Database.CloseReader();

      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }
    /// <summary>
    /// Процедура вывода Стаонвиск в гриде
    /// </summary>
    private void DataReadStanovisko()
    {
      // Loads the station grid and the cbOCC list in the same pass, so both always list the same
      // stations.
      try
      {
        // Очистим таблицу
        this.gridOCC.Rows.Clear();
        // cbOCC is emptied with the grid, so a reload never leaves duplicate station names in the
        // list.
        this.cbOCC.Items.Clear();

        Database.CreateReader("SELECT * FROM 'DATA' WHERE typ='ST'");
        while (Database.Reader.Read())
        {
          // Fifteen cells. btOK_Click and btEdit_Click read them by position: 0 occ, 1 h, 2-4
          // X/Y/Z, 5 code, 6 occ_typ, 10 ori_posun, 14 ind.
          Row tRow = new Row(15);          // Объявляем строку таблицы на одну строку
          tRow.Height = 18;
          tRow[0] = Database.Reader["occ"];
          this.cbOCC.Items.Add(Database.Reader["occ"]);
          tRow[1] = Database.GetDouble(Database.Reader["h"], "0.000", "");
          tRow[2] = Database.GetDouble(Database.Reader["xp"], "0.000", "");
          tRow[3] = Database.GetDouble(Database.Reader["yp"], "0.000", "");
          tRow[4] = Database.GetDouble(Database.Reader["zp"], "0.000", "");
          tRow[5] = Database.Reader["code"];
          tRow[6] = Database.Reader["occ_typ"];
          // The mp, ms and mz values and ori_posun get four decimals, and scale gets five. An
          // empty or unformattable value comes back as the "" default.
          tRow[7] = Database.GetDouble(Database.Reader["mp"], "0.0000", "");
          tRow[8] = Database.GetDouble(Database.Reader["ms"], "0.0000", "");
          tRow[9] = Database.GetDouble(Database.Reader["mz"], "0.0000", "");
          tRow[10] = Database.GetDouble(Database.Reader["ori_posun"], "0.0000", "");
          tRow[11] = Database.GetDouble(Database.Reader["scale"], "0.00000", "");
          tRow[12] = Database.Reader["time"];
          tRow[13] = Database.Reader["date"];
          // The ind key falls back to 0 when it cannot be read as an integer.
          tRow[14] = Database.GetInt(Database.Reader["ind"], 0);

          // Each row is inserted at the top, so the grid lists stations in reverse of the read
          // order: the last row read is row 0.
          this.gridOCC.Rows.Insert(0, tRow);          // Добавляем строку 
        }
        Database.CloseReader();

      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }
    /// <summary>
    /// Процедура вывода Сырых точек в грид
    /// </summary>
    private void DataReadRAW(String typ , String occ)
    {
      // Both filters come from cbTyp.Text and cbOCC.Text. Empty text matches only rows whose
      // column equals ''.
      try
      {
        // Очистим таблицу
        this.gridRaw.Rows.Clear();

        // Type and station pass through Sql, so a quote in either one cannot end the literal
        // early.
        Database.CreateReader("SELECT * FROM 'DATA' WHERE typ='" + Sql(typ) + "' AND occ ='" + Sql(occ) + "'");
        while (Database.Reader.Read())
        {
          // Twenty-two cells. Cell 9 (h) and cell 21 (ind) are read back by btEdit_Click, and cell
          // 21 is also used by the RAW delete.
          Row tRow = new Row(22);          // Объявляем строку таблицы на одну строку
          tRow.Height = 18;
          tRow[0] = Database.Reader["id"];
          tRow[1] = Database.Reader["track"];
          tRow[2] = Database.Reader["code"];
          tRow[3] = Database.GetDouble(Database.Reader["hz"], "0.0000", "");
          tRow[4] = Database.GetDouble(Database.Reader["va"], "0.0000", "");
          tRow[5] = Database.GetDouble(Database.Reader["sd"], "0.000", "");
          tRow[6] = Database.GetDouble(Database.Reader["gauge"], "0.0000", "");
          tRow[7] = Database.GetDouble(Database.Reader["cant"], "0.0000", "");
          // The odo and st values use six decimals, and the angles, gauge and cant use four.
          tRow[8] = Database.GetDouble(Database.Reader["odo"], "0.000000", "");
          tRow[9] = Database.GetDouble(Database.Reader["h"], "0.000", "");
          tRow[10] = Database.GetDouble(Database.Reader["st"], "0.000000", "");
          tRow[11] = Database.GetDouble(Database.Reader["shift"], "0.000", "");
          tRow[12] = Database.GetDouble(Database.Reader["lift"], "0.000", "");
          tRow[13] = Database.GetDouble(Database.Reader["lift_l"], "0.000", "");
          tRow[14] = Database.GetDouble(Database.Reader["lift_r"], "0.000", "");
          tRow[15] = Database.GetDouble(Database.Reader["xp"], "0.000", "");
          tRow[16] = Database.GetDouble(Database.Reader["yp"], "0.000", "");
          tRow[17] = Database.GetDouble(Database.Reader["zp"], "0.000", "");
          tRow[18] = Database.GetDouble(Database.Reader["pc"], "0.0", "");
          tRow[19] = Database.Reader["time"];
          tRow[20] = Database.Reader["date"];
          tRow[21] = Database.GetInt(Database.Reader["ind"], 0);

          // As with stations, inserting at 0 reverses the read order in the grid.
          this.gridRaw.Rows.Insert(0, tRow);          // Добавляем строку 
        }
        Database.CloseReader();

      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }
    #endregion

    #region Add DATABASE
    /// <summary>
    /// isNew comes from adding. Every path prepares exactly one command in Database.Command, and
    /// the shared ExecuteNonQuery at the end runs it.
    /// </summary>
    private void AddDatabaseOCC(bool isNew)
    {
      try
      {
        // An empty ID is rejected with message 2 before any database access.
        if (this.txID.Text == "")
        {
          Global.Chyba(Lang.Messages[2]);
          return;
        }
        // Тестим
        if (isNew)
        {
          // The duplicate check looks only at station rows (typ='ST'). A raw measurement with the
          // same occ does not block a new station.
          if (Database.NajdiHodnotu("SELECT occ FROM 'DATA' WHERE occ='" + Sql(this.txID.Text) + "' AND typ='ST'") != "")
          {
            Global.Chyba(Lang.Messages[3]);
            return;
          }
          // occ and id both receive the typed ID. The numbers are formatted with the invariant
          // culture so SQL always gets a '.' decimal point; for example, 1.5 becomes 1.500. The
          // time and date are stamped from the current clock.
          Database.CreateCommand("INSERT INTO 'DATA'(occ,id,time,date,h,xp,yp,zp,typ,code)VALUES('" + Sql(txID.Text) + "','" + Sql(this.txID.Text) + "','" + DateTime.Now.ToString("HH:mm:ss") + "','" + DateTime.Now.ToString("dd.MM.yyyy") + "'," +
           this.NumHeight.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.NumX.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.NumY.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.NumZ.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",'ST" + "','" + Sql(this.txCode.Text) + "')");
        }
        else
        {
          // A changed ID means a rename. The new name must be free among stations, or message 3 is
          // shown and nothing is written.
          if ((this.txID.Text != OldCB))
          {
            if (Database.NajdiHodnotu("SELECT occ FROM 'DATA' WHERE occ='" + Sql(this.txID.Text) + "' AND typ='ST'") != "")
            {
              Global.Chyba(Lang.Messages[3]);
              return;
            }
            else
            {
              // First the station's own row, found by its ind, gets the new id and values. It runs
              // right away and the connection is closed, because the next CreateCommand replaces
              // Database.Command.
              Database.CreateCommand("UPDATE 'DATA' SET id='" + Sql(this.txID.Text) + "',time='" + DateTime.Now.ToString("HH:mm:ss") + "',date='" + DateTime.Now.ToString("dd.MM.yyyy") + "',h=" +
         this.NumHeight.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",xp=" + this.NumX.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",yp=" + this.NumY.NumericValue.ToString("0.000", CultureInfo.InvariantCulture)
         + ",zp=" + this.NumZ.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",code='" + Sql(this.txCode.Text) + "' WHERE ind='" + Sql(this.index) + "'");
              Database.Command.ExecuteNonQuery();
              Database.DB.Close();

              // Then every DATA row still carrying the old occ is moved to the new name, which
              // includes that station's raw measurements. This command is run by the
              // ExecuteNonQuery below.
              Database.CreateCommand("UPDATE 'DATA' SET occ='" + Sql(this.txID.Text) + "' WHERE occ='" + Sql(OldCB) + "'");

            }
          }
          else
          {
            // Просто обновим таблицу
            Database.CreateCommand("UPDATE 'DATA' SET time='" + DateTime.Now.ToString("HH:mm:ss") + "',date='" + DateTime.Now.ToString("dd.MM.yyyy") + "',h=" +
         this.NumHeight.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",xp=" + this.NumX.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",yp=" + this.NumY.NumericValue.ToString("0.000", CultureInfo.InvariantCulture)
         + ",zp=" + this.NumZ.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",code='" + Sql(this.txCode.Text) + "' WHERE ind='" + Sql(this.index) + "'");
          }
        }
        // Runs whichever command the branch above prepared last.
        Database.Command.ExecuteNonQuery();
        Database.DB.Close();
      }
      catch (SQLiteException err)
      {
        // A constraint failure is reported with the same duplicate-ID message as the explicit
        // checks. Any other SQLite error is shown with its text.
        if (err.ResultCode == SQLiteErrorCode.Constraint) Global.Chyba(Lang.Messages[3]);
        else Global.Chyba("SQLite error : " + err.Message);
      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }
    /// <summary>
    /// Same flow as AddDatabaseOCC, but for the FIX table. Updates find the row by the ID the edit
    /// began with (OldCB), not by an ind key.
    /// </summary>
    private void AddDatabaseFix(bool isNew)
    {
      try
      {
        if (this.txID.Text == "")
        {
          Global.Chyba(Lang.Messages[2]);
          return;
        }
        // Тестим
        if (isNew)
        {
          // Only a new point is checked against existing IDs.
          if (Database.NajdiHodnotu("SELECT id FROM 'FIX' WHERE id='" + Sql(this.txID.Text) + "'") != "")
          {
            Global.Chyba(Lang.Messages[3]);
            return;
          }
          Database.CreateCommand("INSERT INTO 'FIX'(id,time,date,x,y,z,code)VALUES('" + Sql(this.txID.Text) + "','" + DateTime.Now.ToString("HH:mm:ss") + "','" + DateTime.Now.ToString("dd.MM.yyyy") + "'," +
           this.NumX.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.NumY.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + "," + this.NumZ.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",'" + Sql(this.txCode.Text) + "')");
        }
        else
        {
          // A rename writes the new id in the same UPDATE, with no lookup beforehand. If the
          // database rejects it with a constraint error, the catch below shows message 3.
          if ((this.txID.Text != OldCB))
          {
            Database.CreateCommand("UPDATE 'FIX' SET id='" + Sql(this.txID.Text) + "',time='" + DateTime.Now.ToString("HH:mm:ss") + "',date='" + DateTime.Now.ToString("dd.MM.yyyy") +
         "',x=" + this.NumX.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",y=" + this.NumY.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",z=" + this.NumZ.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",code='" + Sql(this.txCode.Text) + "' WHERE id='" + Sql(OldCB) + "'");
          }
          else
          {
            // Просто обновим таблицу
            Database.CreateCommand("UPDATE 'FIX' SET time='" + DateTime.Now.ToString("HH:mm:ss") + "',date='" + DateTime.Now.ToString("dd.MM.yyyy") +
         "',x=" + this.NumX.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",y=" + this.NumY.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",z=" + this.NumZ.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",code='" + Sql(this.txCode.Text) + "' WHERE id='" + Sql(OldCB) + "'");
          }
        }
        // The insert or update runs here, and the connection is closed after it.
        Database.Command.ExecuteNonQuery();
        Database.DB.Close();
      }
      catch (SQLiteException err)
      {
        if (err.ResultCode == SQLiteErrorCode.Constraint) Global.Chyba(Lang.Messages[3]);
        else Global.Chyba("SQLite error : " + err.Message);
      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }
    /// <summary>
    /// Updates the single DATA row whose ind was saved into index by btEdit_Click case 2. Only id,
    /// h, code and track can change, and time and date are restamped.
    /// </summary>
    private void AddDatabaseRAW()
    {
      try
      {
        // Просто обновим таблицу
        Database.CreateCommand("UPDATE 'DATA' SET id='" + Sql(this.tx_ID_raw.Text) + "',time='" + DateTime.Now.ToString("HH:mm:ss") + "',date='" + DateTime.Now.ToString("dd.MM.yyyy") +
        "',h=" + this.num_h_raw.NumericValue.ToString("0.000", CultureInfo.InvariantCulture) + ",code='" + Sql(this.tx_code_raw.Text) +
        "',track='" + Sql(this.tx_Track_raw.Text) + "' WHERE ind='" + Sql(this.index) + "'");

        Database.Command.ExecuteNonQuery();
        Database.DB.Close();
      }
      catch (SQLiteException err)
      {
        if (err.ResultCode == SQLiteErrorCode.Constraint) Global.Chyba(Lang.Messages[3]);
        else Global.Chyba("SQLite error : " + err.Message);
      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }
    #endregion

    #region change Table
    /// <summary>
    /// Fires when the table selector's dropdown closes.
    /// </summary>
    private void cb_Wiew_DropDownClosed(object sender, EventArgs e)
    {
      this.ChangeTable();
    }
    /// <summary>
    /// First hides whichever grid is showing, then shows the one for cb_Wiew's index. btOK is shown
    /// only for the OCC table, so only a station can be returned.
    /// </summary>
    private void ChangeTable()
    {
      try
      {
        if (this.gridFIX.Visible) this.gridFIX.Visible = false;
        // bt_Add is re-shown only when leaving the RAW view, because case 2 is the only place that
        // hides it.
        if (this.gridRaw.Visible)
        {
          this.gridRaw.Visible = false;
          this.btOK.Visible = false;
          this.bt_Add.Visible = true;
        }
        if (this.gridOCC.Visible) this.gridOCC.Visible = false;
        // The wait cursor covers the database load and is reset after the switch. If an exception
        // occurs, the catch shows it and does not restore the cursor.
        Cursor.Current = Cursors.WaitCursor;

        switch (this.cb_Wiew.SelectedIndex)
        {
          // FIX: the station and type selectors are hidden because they apply only to raw data.
          case 0:
            // Изменяем таблицу
            this.cbOCC.Visible = false;
            this.cbTyp.Visible = false;
            this.lbType.Visible = false;
            this.lbOCC.Visible = false;

            // The grid is read only when it is empty. Returning to a filled grid keeps its rows
            // until an exit, OK or save clears or reloads it.
            this.gridFIX.Visible = true;
            this.btOK.Visible = false;
            // Выводим на передний план
            this.gridFIX.BringToFront();
            this.gridFIX.Focus();
            // Заполняем таблицу
            if (this.gridFIX.Rows.Count == 0)
              this.DataReadFixPoint();
            break;
          // OCC: same lazy load as FIX, plus btOK so the selected station can be returned.
          case 1:
            // Изменяем таблицу
            this.cbOCC.Visible = false;
            this.cbTyp.Visible = false;
            this.lbType.Visible = false;
            this.lbOCC.Visible = false;

            this.gridOCC.Visible = true;
            this.btOK.Visible = true;
            // Выводим на передний план
            this.gridOCC.BringToFront();
            this.gridOCC.Focus();
            // Заполняем таблицу
            if (this.gridOCC.Rows.Count == 0)
              this.DataReadStanovisko();
            break;
          // RAW: the station list is rebuilt from the database on every visit, but gridRaw is not
          // loaded here. Rows appear once a station or type dropdown closes, or through
          // SetWiewTable(occ, typ).
          case 2:
            this.cbOCC.Items.Clear();
            // Reads the same typ='ST' rows as DataReadStanovisko, but only fills cbOCC.
            Database.CreateReader("SELECT * FROM 'DATA' WHERE typ='ST'");
            while (Database.Reader.Read())
            {
              this.cbOCC.Items.Add(Database.Reader["occ"]);
            }
            Database.CloseReader();


            // Изменяем таблицу
            this.cbOCC.Visible = true;
            this.cbTyp.Visible = true;
            this.lbType.Visible = true;
            this.lbOCC.Visible = true;

            this.gridRaw.Visible = true;
            this.btOK.Visible = false;
            // Adding raw rows is not supported, so the Add button is hidden while RAW is shown.
            this.bt_Add.Visible = false;
            // Выводим на передний план
            this.gridRaw.BringToFront();
            this.gridRaw.Focus();

            break;
        }
        Cursor.Current = Cursors.Default;
      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }
    #endregion



    /// <summary>
    /// Обработчик кнопки delete
    /// </summary>
    private void bt_Delete_Click(object sender, EventArgs e)
    {
      // Every case needs rows and an active row. If the user answers No to the confirmation,
      // nothing is removed. The grid row is removed only after the DELETE has been run.
      try
      {
        // Объявляем строку таблицы
        Row tRow;
        // Определяем какую таблицу нужно будет удалить
        switch (this.cb_Wiew.SelectedIndex)
        {
          // FIX points are deleted by the ID in cell 0.
          case 0:
            if ((this.gridFIX.Rows.Count == 0) || (this.gridFIX.ActiveRowIndex < 0)) return;
            tRow = this.gridFIX.Rows[this.gridFIX.ActiveRowIndex];
            // Выводим окно 
            if (Global.Otazka(Lang.Messages[4] + tRow[0].ToString()) == DialogResult.No) return;
            // Удаляем
            Database.CommandExecute("DELETE FROM 'FIX' WHERE id='" + Sql(tRow[0]) + "'");
            this.gridFIX.Rows.RemoveAt(this.gridFIX.ActiveRowIndex);
            break;
          // Deletes every DATA row with this occ, which covers both the station row and its raw
          // measurements. Message 15 is appended to the confirmation text.
          case 1:
            if ((this.gridOCC.Rows.Count == 0) || (this.gridOCC.ActiveRowIndex < 0)) return;
            tRow = this.gridOCC.Rows[this.gridOCC.ActiveRowIndex];
            // Выводим окно 
            if (Global.Otazka(Lang.Messages[4] + tRow[0].ToString() + "\r\n" + Lang.Messages[15]) == DialogResult.No) return;
            // Удаляем
            Database.CommandExecute("DELETE FROM 'DATA' WHERE occ='" + Sql(tRow[0]) + "'");
            this.gridOCC.Rows.RemoveAt(this.gridOCC.ActiveRowIndex);
            break;
          // A raw row is deleted by its ind key in hidden cell 21, so only that one measurement
          // goes.
          case 2:
            if ((this.gridRaw.Rows.Count == 0) || (this.gridRaw.ActiveRowIndex < 0)) return;
            tRow = this.gridRaw.Rows[this.gridRaw.ActiveRowIndex];
            // Выводим окно 
            if (Global.Otazka(Lang.Messages[4] + tRow[0].ToString()) == DialogResult.No) return;
            // Удаляем
            Database.CommandExecute("DELETE FROM 'DATA' WHERE ind=" + tRow[21].ToString());
            this.gridRaw.Rows.RemoveAt(this.gridRaw.ActiveRowIndex);
            break;
        }

      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }

    #region Buttons
    /// <summary>
    /// Does nothing without an active station row. It parses the grid's formatted strings back into
    /// Stanovisko, and a blank cell becomes NaN.
    /// </summary>
    private void btOK_Click(object sender, EventArgs e)
    {
      try
      {
        if ((this.gridOCC.Rows.Count == 0) || (this.gridOCC.ActiveRowIndex < 0)) return;
        Row tRow = this.gridOCC.Rows[this.gridOCC.ActiveRowIndex];

        // Записываем данные в гдобалные переменные
        Stanovisko.cb = tRow[0].ToString();
        // GetDouble returns an empty string when it cannot format a value, e.g. a NULL column.
        if (tRow[1].ToString() == "")
          Stanovisko.h = double.NaN;
        else
          Stanovisko.h = double.Parse(tRow[1].ToString());
        if (tRow[2].ToString() == "")
          Stanovisko.X = double.NaN;
        else
          Stanovisko.X = double.Parse(tRow[2].ToString());
        if (tRow[3].ToString() == "")
          Stanovisko.Y = double.NaN;
        else
          Stanovisko.Y = double.Parse(tRow[3].ToString());
        if (tRow[4].ToString() == "")
          Stanovisko.Z = double.NaN;
        else
          Stanovisko.Z = double.Parse(tRow[4].ToString());
        // Column 6 holds occ_typ: 1 for a station on a fixed point, 0 (or empty) for a free one.
        Stanovisko.typ = Database.GetString(tRow[6] ?? DBNull.Value, "0") == "1" ? 1 : 0;
        if (tRow[10].ToString() == "")
          Stanovisko.ori_posun = double.NaN;
        else
          Stanovisko.ori_posun = double.Parse(tRow[10].ToString());
        // Очищаем таблицы
        this.gridFIX.Rows.Clear();
        // All grids are cleared so the next time the form is shown, ChangeTable reloads fresh
        // data.
        this.gridOCC.Rows.Clear();
        this.gridRaw.Rows.Clear();

        // Setting DialogResult ends the modal form with OK.
        this.DialogResult = DialogResult.OK;
      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }
    /// <summary>
    /// Copies the active row into the matching edit panel. It records OldCB and, for OCC and RAW,
    /// the row's ind in index for the save. Any exception shows the generic message 1.
    /// </summary>
    private void btEdit_Click(object sender, EventArgs e)
    {
      try
      {
        // Объявляем строку таблицы
        Row tRow;

        // Определяем какую таблицу нужно будет редактировать
        switch (this.cb_Wiew.SelectedIndex)
        {
          // FIX: blank coordinates load as 0. adding=false makes btOkEdit_Click_1 run an update
          // keyed on OldCB.
          case 0:
            if ((this.gridFIX.Rows.Count == 0) || (this.gridFIX.ActiveRowIndex < 0)) return;
            tRow = this.gridFIX.Rows[this.gridFIX.ActiveRowIndex];
            // Заполняем панельку редактирования входными данными
            if (tRow[1].ToString() == "")
              this.NumX.NumericValue = 0;
            else
              this.NumX.NumericValue = Convert.ToDecimal(tRow[1]);
            if (tRow[2].ToString() == "")
              this.NumY.NumericValue = 0;
            else
              this.NumY.NumericValue = Convert.ToDecimal(tRow[2]);
            if (tRow[3].ToString() == "")
              this.NumZ.NumericValue = 0;
            else
              this.NumZ.NumericValue = Convert.ToDecimal(tRow[3]);
            this.txCode.Text = tRow[4].ToString();
            this.lbPopis.Text = "Edit FIX point";
            this.txID.Text = tRow[0].ToString();
            OldCB = this.txID.Text;
            this.panel_Edit.Visible = true;
            this.panel_Edit.BringToFront();

            this.adding = false;
            break;
          // OCC: cell 14 (ind) becomes index, so AddDatabaseOCC updates exactly this station row.
          case 1:
            if ((this.gridOCC.Rows.Count == 0) || (this.gridOCC.ActiveRowIndex < 0)) return;
            tRow = this.gridOCC.Rows[this.gridOCC.ActiveRowIndex];
            // Заполняем панельку редактирования входными данными
            if (tRow[1].ToString() == "")
              this.NumHeight.NumericValue = 0;
            else
              this.NumHeight.NumericValue = Convert.ToDecimal(tRow[1]);
            if (tRow[2].ToString() == "")
              this.NumX.NumericValue = 0;
            else
              this.NumX.NumericValue = System.Convert.ToDecimal(tRow[2]);
            if (tRow[3].ToString() == "")
              this.NumY.NumericValue = 0;
            else
              this.NumY.NumericValue = Convert.ToDecimal(tRow[3]);
            if (tRow[4].ToString() == "")
              this.NumZ.NumericValue = 0;
            else
              this.NumZ.NumericValue = Convert.ToDecimal(tRow[4]);
            this.txCode.Text = tRow[5].ToString();
            this.lbPopis.Text = "Edit OCC point";
            this.txID.Text = tRow[0].ToString();
            OldCB = this.txID.Text;
            index = tRow[14].ToString();
            this.panel_Edit.Visible = true;
            this.panel_Edit.BringToFront();

            this.adding = false;
            break;
          // RAW uses its own panel. Height comes from cell 9 and the ind key from cell 21, so
          // AddDatabaseRAW updates one row.
          case 2:
            if ((this.gridRaw.Rows.Count == 0) || (this.gridRaw.ActiveRowIndex < 0)) return;
            tRow = this.gridRaw.Rows[this.gridRaw.ActiveRowIndex];
            // Заполняем панельку редактирования входными данными
            this.tx_ID_raw.Text = tRow[0].ToString();
            this.tx_Track_raw.Text = tRow[1].ToString();
            this.tx_code_raw.Text = tRow[2].ToString();
            this.index = tRow[21].ToString();
            if (tRow[9].ToString() == "")
              this.num_h_raw.NumericValue = 0;
            else
              this.num_h_raw.NumericValue = Convert.ToDecimal(tRow[9]);
            OldCB = tRow[0].ToString();

            this.panel_edit_raw.BringToFront();
            this.panel_edit_raw.Visible = true;

            break;
        }
      }
      catch (Exception)
      {
        Global.Chyba(Lang.Messages[1]);
      }
    }
    /// <summary>
    /// Moving focus to the OK button first takes it away from the detail-view field before the
    /// values are read. Only FIX and OCC are handled here, since RAW edits use bt_OK_Raw.
    /// </summary>
    private void btOkEdit_Click_1(object sender, EventArgs e)
    {
      try
      {
        this.btOkEdit.Focus();
        // Где мы находимся
        switch (this.cb_Wiew.SelectedIndex)
        {
          case 0:
            if (adding)     // Добавление новой точки
            {
              this.AddDatabaseFix(true);
            }
            else      // Редактирование точки
            {
              this.AddDatabaseFix(false);
            }
            // The grid is reloaded even when the save was rejected. AddDatabaseFix and
            // AddDatabaseOCC report their own errors and return normally, so the panel closes in
            // every case.
            this.DataReadFixPoint();
            break;
          case 1:
            if (adding)     // Добавление новой точки
            {
              this.AddDatabaseOCC(true);
            }
            else      // Редактирование точки
            {
              this.AddDatabaseOCC(false);
            }
            // Reloading stations also refreshes cbOCC, so a renamed or added station appears in
            // the list.
            this.DataReadStanovisko();
            break;
        }
        this.panel_Edit.Visible = false;    // Убираем с глаз долой панелб
      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }
    /// <summary>
    /// Saves the raw row, then reloads gridRaw with the current type and station filters so the
    /// edit is shown.
    /// </summary>
    private void bt_OK_Raw_Click(object sender, EventArgs e)
    {
      try
      {
        this.bt_OK_Raw.Focus();
        // Добавляем  данные
        this.AddDatabaseRAW();
        // Обновим таблицу
        this.DataReadRAW(this.cbTyp.Text, this.cbOCC.Text);        // Данные RAW -> таблица
        this.panel_edit_raw.Visible = false;    // Убираем с глаз долой панелб

      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }
    /// <summary>
    /// Closes the RAW panel without writing anything.
    /// </summary>
    private void bt_exit_raw_Click(object sender, EventArgs e)
    {
      this.bt_exit_raw.Focus();
      this.panel_edit_raw.Visible = false;
    }
    /// <summary>
    /// Closes panel_Edit without writing. adding, OldCB and index keep their values until the next
    /// Edit or Add.
    /// </summary>
    private void btExitEdit_Click(object sender, EventArgs e)
    {
      this.btExitEdit.Focus();
      this.panel_Edit.Visible = false;
    }
    /// <summary>
    /// Обработчик кнопки add
    /// </summary>
    private void bt_Add_Click(object sender, EventArgs e)
    {
      // Uses the shared panel_Edit with empty ID and code and zero numbers. Setting adding=true
      // makes btOkEdit_Click_1 insert rather than update.
      try
      {
        // Задаём заголовок панели по текущей таблице
        switch (this.cb_Wiew.SelectedIndex)
        {
          case 0:
            this.lbPopis.Text = "Add new FIX point";
            break;
          case 1:
            this.lbPopis.Text = "Add new OCC point";
            break;
          // The title is left unchanged for RAW, and bt_Add is hidden while RAW is shown.
          case 2:     // в сыром варианте добавлять данным образом нельзя !!!
            break;
        }
        // Делаем заполнение 
        this.txID.Text = "";
        this.txCode.Text = "";
        this.NumHeight.Text = "0";
        this.NumX.Text = "0";
        this.NumY.Text = "0";
        this.NumZ.Text = "0";
        this.panel_Edit.Visible = true;
        this.panel_Edit.BringToFront();

        // Set last, after the panel has been filled and shown.
        this.adding = true;
      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }

    /// <summary>
    /// Changing the type reloads raw rows for the current station.
    /// </summary>
    private void cbTyp_DropDownClosed(object sender, EventArgs e)
    {
      try
      {
        this.btOkEdit.Focus();
        // Обновляем информацию
        this.DataReadRAW(this.cbTyp.Text, this.cbOCC.Text);        // Данные RAW -> таблица
      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }
    /// <summary>
    /// Picking a station reloads raw rows for the current type. SetWiewTable(occ, typ) also calls
    /// this directly.
    /// </summary>
    private void cbOCC_DropDownClosed(object sender, EventArgs e)
    {
      try
      {
        this.btOkEdit.Focus();
        // Обновляем информацию
        this.DataReadRAW(this.cbTyp.Text, this.cbOCC.Text);        // Данные RAW -> таблица
      }
      catch (Exception error)
      {
        Global.Chyba(error.Message);
      }
    }
    #endregion

    #region Raw DETAIL VIEW (Only Height)

    /// <summary>
    /// The form is hidden while Klavesnice.Show runs and shown again afterwards. The item's text is
    /// replaced with whatever string the call returns.
    /// </summary>
    private void tx_ID_raw_Clicked(object sender, Resco.Controls.DetailView.ItemEventArgs e)
    {
      this.Visible = false;
      Resco.Controls.DetailView.ItemTextBox item = (Resco.Controls.DetailView.ItemTextBox)sender;
      item.Text = Klavesnice.Show(item.Text);
      this.Visible = true;

    }
    #endregion
  }

}
