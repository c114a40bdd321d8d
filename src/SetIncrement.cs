/*
 * A dialog form for choosing a mode (Free, Time or Increment with a numeric step) and a Repeat
 * flag. The constructor loads the caller's values into the controls, OK copies the control state
 * back into the fields and closes, and Exit closes without touching them. The three getters return
 * those fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Resco.Controls.CommonControls;
using Resco.Controls;
using Resco.Controls.OutlookControls;
using System.Drawing.Drawing2D;
using Resco.Controls.NumericUpDown;
using NumericUpDown = Resco.Controls.NumericUpDown.NumericUpDown;

namespace EasySURV
{
	public class SetIncrement : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private ImageButton bt_OkSetIncrement;
		private TransparentLabel lb_Wiew_Header;
		private ImageButton bt_ExitSetIncrement;
		private NumericUpDown num_Increment;
		private TouchRadioButton touch_Increment;
		private TouchRadioButton touch_Time;
		private TouchRadioButton touch_Free;
		private Panel panel_Increment;
		private TransparentLabel transparentLabel1;
		private Panel panel1;
		private TouchCheckBox touch_Code;
		private TransparentLabel transparentLabel2;

		/// <summary>
		/// typ is 0 for Free, 1 for Time, 2 for Increment; OK sets code to 0 or 1, but any non-zero
		/// value passed in checks the box.
		/// </summary>
		int incr, typ, code;


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetIncrement));
            this.bt_OkSetIncrement = new Resco.Controls.OutlookControls.ImageButton();
            this.lb_Wiew_Header = new Resco.Controls.CommonControls.TransparentLabel();
            this.bt_ExitSetIncrement = new Resco.Controls.OutlookControls.ImageButton();
            this.num_Increment = new Resco.Controls.NumericUpDown.NumericUpDown();
            this.touch_Increment = new Resco.Controls.CommonControls.TouchRadioButton();
            this.touch_Time = new Resco.Controls.CommonControls.TouchRadioButton();
            this.touch_Free = new Resco.Controls.CommonControls.TouchRadioButton();
            this.panel_Increment = new System.Windows.Forms.Panel();
            this.transparentLabel1 = new Resco.Controls.CommonControls.TransparentLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.touch_Code = new Resco.Controls.CommonControls.TouchCheckBox();
            this.transparentLabel2 = new Resco.Controls.CommonControls.TransparentLabel();
            ((System.ComponentModel.ISupportInitialize)(this.bt_OkSetIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Wiew_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_ExitSetIncrement)).BeginInit();
            this.panel_Increment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transparentLabel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transparentLabel2)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_OkSetIncrement
            // 
            this.bt_OkSetIncrement.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_OkSetIncrement.ImageDefault")));
            this.bt_OkSetIncrement.Location = new System.Drawing.Point(245, 0);
            this.bt_OkSetIncrement.Name = "bt_OkSetIncrement";
            this.bt_OkSetIncrement.Size = new System.Drawing.Size(24, 24);
            this.bt_OkSetIncrement.TabIndex = 142;
            this.bt_OkSetIncrement.Click += new System.EventHandler(this.bt_OkSetIncrement_Click);
            // 
            // lb_Wiew_Header
            // 
            this.lb_Wiew_Header.AutoSize = false;
            this.lb_Wiew_Header.BackColor = System.Drawing.Color.Navy;
            this.lb_Wiew_Header.BorderColor = System.Drawing.Color.White;
            this.lb_Wiew_Header.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lb_Wiew_Header.ForeColor = System.Drawing.Color.White;
            this.lb_Wiew_Header.Location = new System.Drawing.Point(0, 0);
            this.lb_Wiew_Header.Name = "lb_Wiew_Header";
            this.lb_Wiew_Header.Size = new System.Drawing.Size(242, 24);
            this.lb_Wiew_Header.Text = "Setting Increment & Code";
            this.lb_Wiew_Header.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleCenter;
            // 
            // bt_ExitSetIncrement
            // 
            this.bt_ExitSetIncrement.BorderColor = System.Drawing.Color.Black;
            this.bt_ExitSetIncrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.bt_ExitSetIncrement.ImageDefault = ((System.Drawing.Image)(resources.GetObject("bt_ExitSetIncrement.ImageDefault")));
            this.bt_ExitSetIncrement.Location = new System.Drawing.Point(275, 0);
            this.bt_ExitSetIncrement.Name = "bt_ExitSetIncrement";
            this.bt_ExitSetIncrement.PressedBackColor = System.Drawing.Color.Transparent;
            this.bt_ExitSetIncrement.PressedBorderColor = System.Drawing.Color.Transparent;
            this.bt_ExitSetIncrement.Size = new System.Drawing.Size(44, 24);
            this.bt_ExitSetIncrement.TabIndex = 141;
            this.bt_ExitSetIncrement.Click += new System.EventHandler(this.bt_ExitSetIncrement_Click);
            // 
            // num_Increment
            // 
            this.num_Increment.BackColor = System.Drawing.Color.LightCyan;
            this.num_Increment.BorderSize = 2;
            this.num_Increment.DecimalPlaces = 0;
            this.num_Increment.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.num_Increment.Location = new System.Drawing.Point(220, 85);
            this.num_Increment.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_Increment.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.num_Increment.MinusButton.BackColor = System.Drawing.SystemColors.Window;
            this.num_Increment.MinusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.num_Increment.Name = "num_Increment";
            this.num_Increment.PlusButton.BackColor = System.Drawing.SystemColors.Window;
            this.num_Increment.PlusButton.BorderStyle = Resco.Controls.NumericUpDown.RescoBorderStyle.FixedSingle;
            this.num_Increment.Size = new System.Drawing.Size(77, 24);
            this.num_Increment.TabIndex = 20;
            this.num_Increment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_Increment.UpDownStyle = Resco.Controls.NumericUpDown.UpDownStyle.HorizontalStacked;
            this.num_Increment.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // touch_Increment
            // 
            this.touch_Increment.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.touch_Increment.BorderCornerSize = 10;
            this.touch_Increment.BorderSize = 1;
            this.touch_Increment.CheckBoxPadding = 0;
            this.touch_Increment.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.touch_Increment.Group = "1";
            this.touch_Increment.Location = new System.Drawing.Point(117, 85);
            this.touch_Increment.Name = "touch_Increment";
            this.touch_Increment.Size = new System.Drawing.Size(118, 24);
            this.touch_Increment.TabIndex = 0;
            this.touch_Increment.Text = "Increment :";
            // 
            // touch_Time
            // 
            this.touch_Time.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.touch_Time.BorderCornerSize = 10;
            this.touch_Time.BorderSize = 1;
            this.touch_Time.CheckBoxPadding = 0;
            this.touch_Time.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.touch_Time.Group = "1";
            this.touch_Time.Location = new System.Drawing.Point(117, 60);
            this.touch_Time.Name = "touch_Time";
            this.touch_Time.Size = new System.Drawing.Size(69, 20);
            this.touch_Time.TabIndex = 0;
            this.touch_Time.Text = "Time";
            // 
            // touch_Free
            // 
            this.touch_Free.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.touch_Free.BorderCornerSize = 10;
            this.touch_Free.BorderSize = 1;
            this.touch_Free.CheckBoxPadding = 0;
            this.touch_Free.Checked = true;
            this.touch_Free.CheckState = System.Windows.Forms.CheckState.Checked;
            this.touch_Free.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.touch_Free.Group = "1";
            this.touch_Free.Location = new System.Drawing.Point(117, 34);
            this.touch_Free.Name = "touch_Free";
            this.touch_Free.Size = new System.Drawing.Size(69, 20);
            this.touch_Free.TabIndex = 0;
            this.touch_Free.Text = "Free";
            // 
            // panel_Increment
            // 
            this.panel_Increment.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_Increment.Controls.Add(this.num_Increment);
            this.panel_Increment.Controls.Add(this.touch_Increment);
            this.panel_Increment.Controls.Add(this.touch_Time);
            this.panel_Increment.Controls.Add(this.transparentLabel1);
            this.panel_Increment.Controls.Add(this.touch_Free);
            this.panel_Increment.Location = new System.Drawing.Point(3, 30);
            this.panel_Increment.Name = "panel_Increment";
            this.panel_Increment.Size = new System.Drawing.Size(314, 121);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = false;
            this.transparentLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.transparentLabel1.BorderStyle = Resco.Controls.RescoBorderStyle.FixedSingle;
            this.transparentLabel1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.transparentLabel1.Location = new System.Drawing.Point(0, 0);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.Size = new System.Drawing.Size(314, 20);
            this.transparentLabel1.Text = "Set Increment :";
            this.transparentLabel1.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.touch_Code);
            this.panel1.Controls.Add(this.transparentLabel2);
            this.panel1.Location = new System.Drawing.Point(3, 157);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 80);
            // 
            // touch_Code
            // 
            this.touch_Code.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.touch_Code.BorderCornerSize = 10;
            this.touch_Code.BorderSize = 1;
            this.touch_Code.CheckBoxPadding = 0;
            this.touch_Code.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.touch_Code.Location = new System.Drawing.Point(117, 40);
            this.touch_Code.Name = "touch_Code";
            this.touch_Code.Size = new System.Drawing.Size(150, 20);
            this.touch_Code.TabIndex = 1;
            this.touch_Code.Text = "Repeat";
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = false;
            this.transparentLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.transparentLabel2.BorderStyle = Resco.Controls.RescoBorderStyle.FixedSingle;
            this.transparentLabel2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.transparentLabel2.Location = new System.Drawing.Point(0, 0);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.Size = new System.Drawing.Size(314, 20);
            this.transparentLabel2.Text = "Set Code :";
            this.transparentLabel2.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
            // 
            // SetIncrement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(320, 240);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_Increment);
            this.Controls.Add(this.bt_OkSetIncrement);
            this.Controls.Add(this.lb_Wiew_Header);
            this.Controls.Add(this.bt_ExitSetIncrement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SetIncrement";
            this.Text = "SetIncrement";
            ((System.ComponentModel.ISupportInitialize)(this.bt_OkSetIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Wiew_Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_ExitSetIncrement)).EndInit();
            this.panel_Increment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transparentLabel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transparentLabel2)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public SetIncrement(int incr, int typ, int code)
		{
            this.InitializeComponent();

			this.incr = incr;
			this.typ = typ;
			this.code = code;

			

			// A typ outside 0 to 2 matches no case, so Free stays checked as set in the designer.
			switch(typ)
			{
				case 0:
					touch_Free.Checked = true;
					break;
				case 1:
					touch_Time.Checked = true;
					break;
				case 2:
					touch_Increment.Checked = true;
					break;
			}

			if(code == 0)
				touch_Code.Checked = false;
			else
				touch_Code.Checked = true;

			num_Increment.Value = incr;
		
			this.SetLang();

			Cursor.Current = Cursors.Default;
		}

		private void SetLang()
		{
			// touch_Increment is not relabelled here and keeps its designer text.
			lb_Wiew_Header.Text = Lang.Messages[82];
			transparentLabel1.Text = Lang.Messages[83];
			transparentLabel2.Text = Lang.Messages[84];

			touch_Free.Text = Lang.Messages[85];
			touch_Time.Text = Lang.Messages[86];
			touch_Code.Text = Lang.Messages[87];
			
		}


		public int GetCode
		{
			get{ return code; }
		}

		public int GetTyp
		{
			get{ return typ; }
		}
		public int GetIncr
		{
			get{ return incr; }
		}

		private void bt_OkSetIncrement_Click(object sender, System.EventArgs e)
		{
			bt_OkSetIncrement.Focus();

			// The radio buttons share group "1", so only one of these checks should match.
			if(touch_Free.Checked)
				typ = 0;
			if(touch_Increment.Checked)
			{
				typ = 2;
				// incr changes only in Increment mode; passing incr 5 and choosing Time returns
				// typ 1 with incr 5.
				incr = (int)num_Increment.Value;
			}
			if(touch_Time.Checked)
			{
				typ = 1;
			}
			if(touch_Code.Checked)
				code = 1;
			else
				code = 0;
			
			Close();
		}

		private void bt_ExitSetIncrement_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
