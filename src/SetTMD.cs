/*
 * Lets the user view and change the TMD measurement settings. The constructor builds the layout,
 * loads each editor from the shared Settings.TMD values, then replaces label texts with ones from
 * Lang.Messages. The confirm button copies every editor back into Settings.TMD and writes each
 * value through Database.SetIni before closing. The exit button closes without writing anything.
 */
namespace EasySURV
{
	using Resco.Controls.OutlookControls;
	using Resco.Controls.DetailView;
	using Resco.Controls.SmartGrid;
	/// <summary>
	/// Summary description for SetTMD.
	/// </summary>
    public class SetTMD : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Resco.Controls.DetailView.DetailView det_SetTrolley;
		private Resco.Controls.DetailView.ItemNumeric NumPrismConst;
		private Resco.Controls.DetailView.ItemNumeric NumPocetMereni;
		private Resco.Controls.DetailView.ItemNumeric NumTolerance;
		private Resco.Controls.DetailView.ItemNumeric NumStep;
		private Resco.Controls.DetailView.ItemNumeric NumDelay;
		private Resco.Controls.DetailView.ItemNumeric NumATR_interval;
		private Resco.Controls.CommonControls.TransparentLabel transparentLabel2;
		private Resco.Controls.OutlookControls.ImageButton bt_ExitSetTrolley;
		private Resco.Controls.OutlookControls.ImageButton btOkEdit;
		/// <summary>
		/// Hidden at runtime like NumATR_interval, yet its selected index is still loaded from and
		/// saved to the AIM setting.
		/// </summary>
		private Resco.Controls.DetailView.ItemComboBox cbTmdTargeting;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetTMD));
			this.det_SetTrolley = new Resco.Controls.DetailView.DetailView();
			this.cbTmdTargeting = new Resco.Controls.DetailView.ItemComboBox();
			this.NumPrismConst = new Resco.Controls.DetailView.ItemNumeric();
			this.NumPocetMereni = new Resco.Controls.DetailView.ItemNumeric();
			this.NumTolerance = new Resco.Controls.DetailView.ItemNumeric();
			this.NumStep = new Resco.Controls.DetailView.ItemNumeric();
			this.NumDelay = new Resco.Controls.DetailView.ItemNumeric();
			this.NumATR_interval = new Resco.Controls.DetailView.ItemNumeric();
			this.transparentLabel2 = new Resco.Controls.CommonControls.TransparentLabel();
			this.bt_ExitSetTrolley = new Resco.Controls.OutlookControls.ImageButton();
			this.btOkEdit = new Resco.Controls.OutlookControls.ImageButton();
			((System.ComponentModel.ISupportInitialize)(this.transparentLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_ExitSetTrolley)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btOkEdit)).BeginInit();
			this.SuspendLayout();
			// 
			// det_SetTrolley
			// 
			this.det_SetTrolley.BackColor = System.Drawing.Color.WhiteSmoke;
			this.det_SetTrolley.Items.AddRange(new Resco.Controls.DetailView.Item[] {
																					   this.cbTmdTargeting,
																					   this.NumPrismConst,
																					   this.NumPocetMereni,
																					   this.NumTolerance,
																					   this.NumStep,
																					   this.NumDelay,
																					   this.NumATR_interval});
			this.det_SetTrolley.LabelWidth = 180;
			this.det_SetTrolley.Location = new System.Drawing.Point(0, 26);
			this.det_SetTrolley.Name = "det_SetTrolley";
			this.det_SetTrolley.ScrollbarWidth = 20;
			this.det_SetTrolley.SeparatorWidth = 20;
			this.det_SetTrolley.Size = new System.Drawing.Size(320, 214);
			this.det_SetTrolley.SplitArrows = true;
			this.det_SetTrolley.TabIndex = 11;
			// 
			// cbTmdTargeting
			// 
			this.cbTmdTargeting.ErrorBackground = Resco.Controls.DetailView.ErrorBackground.Highlight;
			this.cbTmdTargeting.Height = 25;
			this.cbTmdTargeting.Label = "Pointing method";
			this.cbTmdTargeting.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.cbTmdTargeting.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.cbTmdTargeting.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
			this.cbTmdTargeting.Name = "cbTmdTargeting";
			this.cbTmdTargeting.StringData = new string[] {
															  "Search",
															  "Track"};
			this.cbTmdTargeting.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cbTmdTargeting.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.cbTmdTargeting.Visible = false;
			// 
			// NumPrismConst
			// 
			this.NumPrismConst.DecimalPlaces = 1;
			this.NumPrismConst.Height = 25;
			this.NumPrismConst.Label = "Prism constant [mm]:";
			this.NumPrismConst.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.NumPrismConst.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.NumPrismConst.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
			this.NumPrismConst.Minimum = new System.Decimal(new int[] {
																		  100,
																		  0,
																		  0,
																		  -2147483648});
			this.NumPrismConst.Name = "NumPrismConst";
			this.NumPrismConst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumPrismConst.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			// 
			// NumPocetMereni
			// 
			this.NumPocetMereni.Height = 25;
			this.NumPocetMereni.Label = "Num. of Meas to Trolley :";
			this.NumPocetMereni.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.NumPocetMereni.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.NumPocetMereni.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
			this.NumPocetMereni.Maximum = new System.Decimal(new int[] {
																		   20,
																		   0,
																		   0,
																		   0});
			this.NumPocetMereni.Minimum = new System.Decimal(new int[] {
																		   1,
																		   0,
																		   0,
																		   0});
			this.NumPocetMereni.Name = "NumPocetMereni";
			this.NumPocetMereni.NoneText = "1";
			this.NumPocetMereni.NumericValue = new System.Decimal(new int[] {
																				3,
																				0,
																				0,
																				0});
			this.NumPocetMereni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumPocetMereni.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			// 
			// NumTolerance
			// 
			this.NumTolerance.DecimalPlaces = 4;
			this.NumTolerance.Height = 25;
			this.NumTolerance.Label = "Tolerance angle :";
			this.NumTolerance.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.NumTolerance.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.NumTolerance.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
			this.NumTolerance.Maximum = new System.Decimal(new int[] {
																		 10,
																		 0,
																		 0,
																		 0});
			this.NumTolerance.Minimum = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 262144});
			this.NumTolerance.Name = "NumTolerance";
			this.NumTolerance.NumericValue = new System.Decimal(new int[] {
																			  30,
																			  0,
																			  0,
																			  262144});
			this.NumTolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumTolerance.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			// 
			// NumStep
			// 
			this.NumStep.DecimalPlaces = 1;
			this.NumStep.Height = 25;
			this.NumStep.Label = "Meas. step [m] :";
			this.NumStep.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.NumStep.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.NumStep.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
			this.NumStep.Maximum = new System.Decimal(new int[] {
																	20,
																	0,
																	0,
																	0});
			this.NumStep.Minimum = new System.Decimal(new int[] {
																	1,
																	0,
																	0,
																	65536});
			this.NumStep.Name = "NumStep";
			this.NumStep.NumericValue = new System.Decimal(new int[] {
																		 7,
																		 0,
																		 0,
																		 0});
			this.NumStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumStep.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			// 
			// NumDelay
			// 
			this.NumDelay.Height = 25;
			this.NumDelay.Label = "Delay start meas. [s]:";
			this.NumDelay.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.NumDelay.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.NumDelay.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
			this.NumDelay.Maximum = new System.Decimal(new int[] {
																	 10,
																	 0,
																	 0,
																	 0});
			this.NumDelay.Minimum = new System.Decimal(new int[] {
																	 1,
																	 0,
																	 0,
																	 0});
			this.NumDelay.Name = "NumDelay";
			this.NumDelay.NumericValue = new System.Decimal(new int[] {
																		  1,
																		  0,
																		  0,
																		  0});
			this.NumDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumDelay.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			// 
			// NumATR_interval
			// 
			this.NumATR_interval.Height = 25;
			this.NumATR_interval.Label = "ATR interval [s]:";
			this.NumATR_interval.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.NumATR_interval.LabelFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.NumATR_interval.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
			this.NumATR_interval.Maximum = new System.Decimal(new int[] {
																			10,
																			0,
																			0,
																			0});
			this.NumATR_interval.Minimum = new System.Decimal(new int[] {
																			1,
																			0,
																			0,
																			0});
			this.NumATR_interval.Name = "NumATR_interval";
			this.NumATR_interval.NumericValue = new System.Decimal(new int[] {
																				3,
																				0,
																				0,
																				0});
			this.NumATR_interval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumATR_interval.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.NumATR_interval.Visible = false;
			// 
			// transparentLabel2
			// 
			this.transparentLabel2.AutoSize = false;
			this.transparentLabel2.BackColor = System.Drawing.Color.Navy;
			this.transparentLabel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.transparentLabel2.ForeColor = System.Drawing.Color.White;
			this.transparentLabel2.Location = new System.Drawing.Point(0, 0);
			this.transparentLabel2.Name = "transparentLabel2";
			this.transparentLabel2.Size = new System.Drawing.Size(244, 24);
			this.transparentLabel2.Text = "Setting TDM";
			this.transparentLabel2.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleCenter;
			// 
			// bt_ExitSetTrolley
			// 
			this.bt_ExitSetTrolley.BorderColor = System.Drawing.Color.Black;
			this.bt_ExitSetTrolley.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
			this.bt_ExitSetTrolley.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_ExitSetTrolley.ImageDefault")));
			this.bt_ExitSetTrolley.Location = new System.Drawing.Point(275, 0);
			this.bt_ExitSetTrolley.Name = "bt_ExitSetTrolley";
			this.bt_ExitSetTrolley.PressedBackColor = System.Drawing.Color.Transparent;
			this.bt_ExitSetTrolley.PressedBorderColor = System.Drawing.Color.Transparent;
			this.bt_ExitSetTrolley.Size = new System.Drawing.Size(44, 24);
			this.bt_ExitSetTrolley.TabIndex = 111;
			this.bt_ExitSetTrolley.Click += new System.EventHandler(this.bt_ExitSetTrolley_Click);
			// 
			// btOkEdit
			// 
			this.btOkEdit.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btOkEdit.ImageDefault")));
			this.btOkEdit.Location = new System.Drawing.Point(247, 0);
			this.btOkEdit.Name = "btOkEdit";
			this.btOkEdit.Size = new System.Drawing.Size(24, 24);
			this.btOkEdit.TabIndex = 138;
			this.btOkEdit.Click += new System.EventHandler(this.btOkEdit_Click);
			// 
			// SetTMD
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(320, 240);
			this.ControlBox = false;
			this.Controls.Add(this.btOkEdit);
			this.Controls.Add(this.transparentLabel2);
			this.Controls.Add(this.bt_ExitSetTrolley);
			this.Controls.Add(this.det_SetTrolley);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SetTMD";
			this.Text = "SetTDM";
			((System.ComponentModel.ISupportInitialize)(this.transparentLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bt_ExitSetTrolley)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btOkEdit)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	
		/// <summary>confik trollyho</summary>
		public SetTMD()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// InitializeComponent must run first, since it creates every item these lines assign
			// to.
			this.cbTmdTargeting.SelectedIndex = Settings.TMD.AIM;
			this.NumPrismConst.NumericValue = Settings.TMD.PrismConstant;
			this.NumPocetMereni.NumericValue = Settings.TMD.PocetMereni;
			this.NumDelay.NumericValue = Settings.TMD.ProdlevaMereni;
			this.NumTolerance.NumericValue = (decimal)Settings.TMD.ToleranceMereni;
			this.NumStep.NumericValue = (decimal)Settings.TMD.KrokMereni;
			this.NumATR_interval.NumericValue = Settings.TMD.IntervalMereni;

			//
			// runtime translate
			//
			SetLang();
		}

		/// <summary>Set texts from dll</summary>
		private void SetLang()
		{
			// Only the title and five numeric labels are replaced; the hidden combo box and the
			// ATR item keep their designer text.
			this.transparentLabel2.Text = Lang.Messages[78];

			this.NumPrismConst.Label = Lang.Messages[54];
			this.NumPocetMereni.Label = Lang.Messages[72];
			this.NumDelay.Label = Lang.Messages[73];
			this.NumTolerance.Label = Lang.Messages[75];
			this.NumStep.Label = Lang.Messages[74];
		}

		/// <summary>
		/// Closing here leaves Settings.TMD and the stored ini values unchanged.
		/// </summary>
		private void bt_ExitSetTrolley_Click(object sender, System.EventArgs e)
		{this.Close();}



		private void btOkEdit_Click(object sender, System.EventArgs e)
		{
			// Focus moves to the form and pending messages are processed before any editor value
			// is read below.
			this.Focus();
			System.Windows.Forms.Application.DoEvents();
			
			// ulozeni do settings
			Settings.TMD.AIM = this.cbTmdTargeting.SelectedIndex;
			// Each setting is updated in memory and then written under its own TMD_ key, so both
			// hold the same value.
			Database.SetIni("TMD_AIM", Settings.TMD.AIM);

			// The value is saved as entered, with its decimal place. The setting holds whole
			// millimetres and takes the nearest, as reading the saved value back does: -34.7
			// gives -35.
			Settings.TMD.PrismConstant = (int)System.Math.Round(this.NumPrismConst.NumericValue);
			Database.SetIni("TMD_PrismConstant", (double)this.NumPrismConst.NumericValue);

			// These int casts drop any fraction toward zero, unlike the rounding used for the
			// prism constant.
			Settings.TMD.PocetMereni = (int)this.NumPocetMereni.NumericValue;
			Database.SetIni("TMD_PocetMereni", Settings.TMD.PocetMereni);

			Settings.TMD.ProdlevaMereni = (int)this.NumDelay.NumericValue;
			Database.SetIni("TMD_ProdlevaMereni", Settings.TMD.ProdlevaMereni);

			Settings.TMD.ToleranceMereni = (double)this.NumTolerance.NumericValue;
			Database.SetIni("TMD_ToleranceMereni", Settings.TMD.ToleranceMereni);

			Settings.TMD.KrokMereni = (double)this.NumStep.NumericValue;
			Database.SetIni("TMD_KrokMereni", Settings.TMD.KrokMereni);

			Settings.TMD.IntervalMereni = (int)this.NumATR_interval.NumericValue;
			Database.SetIni("TMD_IntervalMereni", Settings.TMD.IntervalMereni);

			// The form closes only after all seven values are stored.
			this.Close();
		}
	}
}
