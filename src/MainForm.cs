/*
 * Declares the fields behind the main form's controls and its measurement state, and releases the
 * form's components when it is disposed. The control fields are named after screen areas:
 * occupation setup, menu, measurement with BS, TMD and TOPO tabs, direction check and a code view
 * grid. They mix standard Windows Forms controls with Resco touch text boxes, image buttons,
 * numeric spinners and SmartGrids. Next to the controls sit flags for the measurement run, several
 * timers and a thread, and every part of this partial class shares them.
 */
using System.Windows.Forms;
using Resco.Controls.CommonControls;
using System.Threading;
using System.Data.SQLite;

namespace EasySURV
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the designer-created components. Dispose releases this container, so anything
		/// added to it is freed together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel_CheckDir;
		private System.Windows.Forms.Label l5;
		private System.Windows.Forms.Label l10;
		private Resco.Controls.OutlookControls.ImageButton bt_Stop;
		private System.Windows.Forms.Panel panel_Mereni;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private Resco.Controls.OutlookControls.ImageButton bt_BS_Calculate;
		private Resco.Controls.OutlookControls.ImageButton bt_Exit_Meas;
		private Resco.Controls.OutlookControls.ImageButton bt_SetTrolley;
		private System.Windows.Forms.Label lb_TR_track;
		private System.Windows.Forms.LinkLabel lb_TMD_code;
		private System.Windows.Forms.LinkLabel lb_TMD_ID;
		private System.Windows.Forms.Panel panel_OCC;
		private System.Windows.Forms.Panel panel_Menu;
		private Resco.Controls.OutlookControls.ImageButton btEnd;
		private Resco.Controls.OutlookControls.ImageButton btNastaveni;
		private Resco.Controls.OutlookControls.ImageButton btSetOCC;
		/// <summary>
		/// The tab control and its three tab pages are form fields, so any handler in the partial
		/// class can switch pages or read their controls directly.
		/// </summary>
		private Resco.Controls.CommonControls.TabControl tabMeas;
		private Resco.Controls.CommonControls.TabPage tabBS;
		private Resco.Controls.CommonControls.TabPage tabTMD;
		private Resco.Controls.CommonControls.TabPage tabTOPO;
		/// <summary>
		/// TouchTextBox fields carry free-text entries such as IDs, codes and prompts. The
		/// NumericUpDown fields next to them keep their values as numbers rather than as text.
		/// </summary>
		private Resco.Controls.CommonControls.TouchTextBox tx_BS_ID;
		private Resco.Controls.CommonControls.TouchTextBox txMeasPromt;
		private Resco.Controls.NumericUpDown.NumericUpDown num_BS_meas;
		private Resco.Controls.NumericUpDown.NumericUpDown num_BS_height;
		private Resco.Controls.CommonControls.TouchTextBox tx_TMD_track;
		/// <summary>
		/// The three SmartGrids and the Column fields declared further down are all separate
		/// fields, so code can reach each grid and column by name. It does not have to look them up
		/// through a grid's column collection.
		/// </summary>
		private Resco.Controls.SmartGrid.SmartGrid Grid_Gauge_Cant;
		private Resco.Controls.SmartGrid.SmartGrid Grid_Shift_Lift;
		private Resco.Controls.SmartGrid.SmartGrid Grid_Belt;
		private Resco.Controls.NumericUpDown.NumericUpDown num_TOPO_height;
		private Resco.Controls.CommonControls.TouchTextBox tx_TOPO_ID;
		private System.Windows.Forms.Label lb_TOPO_height;
		private Resco.Controls.NumericUpDown.NumericUpDown num_OccHeight;
		private Resco.Controls.CommonControls.TouchTextBox tx_TMD_ID;
		private Resco.Controls.CommonControls.TouchTextBox tx_OCC_ID;
		private Resco.Controls.CommonControls.TransparentLabel lb_OCC;
		private Resco.Controls.OutlookControls.ImageButton bt_ExitOCC;
		private Resco.Controls.CommonControls.TransparentLabel lb_OCC_ID;
		private Resco.Controls.CommonControls.TransparentLabel lb_OCC_Height;
		private Resco.Controls.OutlookControls.ImageButton bt_TDM_ON;
		/// <summary>
		/// Each Column field is an object of its own with its own name. Renaming one means changing
		/// every reference to it in the partial class, not only the designer code.
		/// </summary>
		private Resco.Controls.SmartGrid.Column odo;
		private Resco.Controls.SmartGrid.Column gauge;
		private Resco.Controls.SmartGrid.Column cant;
		private Resco.Controls.SmartGrid.Column Lbelt;
		private Resco.Controls.SmartGrid.Column Pbelt;
		private Resco.Controls.SmartGrid.Column ST;
		private Resco.Controls.SmartGrid.Column shift;
		private Resco.Controls.SmartGrid.Column lift;
		private Resco.Controls.OutlookControls.ImageButton bt_id_occ;
		private Resco.Controls.OutlookControls.ImageButton bt_BS_DB;
		private Resco.Controls.OutlookControls.ImageButton bt_TMD_DB;
		private Resco.Controls.CommonControls.TransparentLabel lb_BS_Height;
		private Resco.Controls.CommonControls.TouchTextBox tx_JobFile2;
		private Resco.Controls.CommonControls.TouchTextBox tx_BS_code;
		private System.Windows.Forms.Panel panel_View;
		private Resco.Controls.CommonControls.TransparentLabel lb_Wiew_Header;
		private Resco.Controls.OutlookControls.ImageButton bt_ExitViewCodes;
		private Resco.Controls.SmartGrid.SmartGrid GridView;
		private Resco.Controls.SmartGrid.Column column1;
		private Resco.Controls.SmartGrid.Column column2;
		private Resco.Controls.SmartGrid.Column column3;
		private Resco.Controls.SmartGrid.Column column4;
		private Resco.Controls.OutlookControls.ImageButton bt_OkViewCode;
		private Resco.Controls.OutlookControls.ImageButton bt_ViewListCode;
		private Resco.Controls.OutlookControls.ImageButton bt_BS_ViewHeight;
		private Resco.Controls.CommonControls.TransparentLabel lb_BS_NumMeas;
		private Resco.Controls.CommonControls.TransparentLabel lbCheckDIR;
		private System.Windows.Forms.LinkLabel lb_BS_Code;
		private System.Windows.Forms.LinkLabel lb_BS_ID;
		private Resco.Controls.CommonControls.TouchTextBox tx_ChecDir_dHZ;
		private Resco.Controls.CommonControls.TouchTextBox tx_ChecDir_dVA;
		private Resco.Controls.CommonControls.TouchTextBox tx_ChecDir_VA;
		/// <summary>
		/// This is a standard Windows Forms ComboBox, unlike cb_BS_MeasMode, which is a Resco
		/// TouchComboBox. The two are therefore filled and read through different APIs.
		/// </summary>
		private System.Windows.Forms.ComboBox cb_ChecDir_HZ;
		private Resco.Controls.AdvancedComboBox.TouchComboBox cb_BS_MeasMode;
		private Resco.Controls.CommonControls.TransparentLabel lb_BS_mode;
		private Resco.Controls.CommonControls.TransparentLabel lbNazevProgramu;
		private Resco.Controls.OutlookControls.ImageButton bt_Meas;
		private Resco.Controls.OutlookControls.ImageButton bt_Rec;
		private Resco.Controls.OutlookControls.ImageButton bt_Dist;
		private Resco.Controls.NumericUpDown.NumericUpDown num_BS_PrismConstant;
		private Resco.Controls.CommonControls.TransparentLabel lb_BS_PrismConstant;
		private Resco.Controls.SmartGrid.Column volt;
		private Resco.Controls.OutlookControls.ImageButton bt_TMD_Code;
		private Resco.Controls.CommonControls.TouchTextBox tx_TMD_Code;
		private System.Windows.Forms.Panel panel1;
		private Resco.Controls.CommonControls.TouchCheckBox chMeasAS;
		private Resco.Controls.CommonControls.TouchCheckBox chMeasATR;
		private System.Windows.Forms.Panel panel_MeasButton;
		private Resco.Controls.OutlookControls.ImageButton bt_TOPO_height;
		private Resco.Controls.CommonControls.TouchTextBox tx_TOPO_Code;
		private Resco.Controls.OutlookControls.ImageButton bt_TOPO_Code;
		private System.Windows.Forms.LinkLabel lb_TOPO_Code;
		private System.Windows.Forms.LinkLabel lb_TOPO_ID;
		private Resco.Controls.CommonControls.TransparentLabel lb_TMD_Irc;
		private Resco.Controls.OutlookControls.ImageButton bt_TOPO_DB;
		private System.Windows.Forms.Label lb_LED;
		private Resco.Controls.CommonControls.TransparentLabel lbDevice;
		private Resco.Controls.OutlookControls.ImageButton bt_CreateOCC;
		private Resco.Controls.OutlookControls.ImageButton bt_MeasTDM;
		private Resco.Controls.OutlookControls.ImageButton btSetCheckDIR;
		private Resco.Controls.OutlookControls.ImageButton btRotateCheckDir;
		private Resco.Controls.OutlookControls.ImageButton btExitCheckDIR;
		private Resco.Controls.OutlookControls.ImageButton bt_SetORI;
		private Resco.Controls.OutlookControls.ImageButton btRotateBack;
		private Resco.Controls.NumericUpDown.NumericUpDown num_TOPO_PrismConstant;
		private Resco.Controls.CommonControls.TransparentLabel lb_TOPO_PrismConstant;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose, when disposing is true. On the
			// finalizer path they may already have been finalized. The null check covers a form
			// whose designer created no components.
			if (disposing && components != null)
				components.Dispose();
			// This line is always reached, so the base Form frees its window handle and child
			// controls even when components is null or disposing is false.
			base.Dispose(disposing);
		}

		private bool TiltOK;            // pokud je tilt v mezich plati true
		private bool MerAutoStep;       // postupne snimani 
		private bool MerStart;          // provadi se mereni
		/// <summary>
		/// Set by Stop and cleared when a measurement starts; a running backsight or detail
		/// measurement ends at its next reading or turn once it is set.
		/// </summary>
		private bool MerStop;
		double nap;
		private bool MerATR;            // mereni do reflektoru = true do hranolu false
		private bool tabMereni = false;

		private bool MeasDist = false;     // true probehlo zmereni distance

		/// <summary>
		/// These System.Threading timers fire their callbacks on thread-pool threads, not on the UI
		/// thread. Any callback that touches a control must marshal the change through Invoke or
		/// BeginInvoke. A timer that is no longer referenced can be garbage-collected and stop
		/// firing, and keeping each one in a field prevents that.
		/// </summary>
		private System.Threading.Timer TimeWatch;
		private System.Threading.Timer TimeOdloz;
		/// <summary>
		/// This thread runs apart from the UI thread, so the same marshalling rule holds for any
		/// work it does on the form's controls.
		/// </summary>
		private System.Threading.Thread systemThread;
		private System.Threading.Timer TimeOutData;
		private System.Threading.Timer TimeGG03;
		private System.Threading.Timer TimeStartLock;
		private int Odeslani;
		private double irc_last;
		private bool TMD_OK;

		/// <summary>
		/// The field is typed as object, so code that reads it must cast it to the type it actually
		/// holds.
		/// </summary>
		private object BackObject;
	}
}
