/*
 * Shows a splash image above a progress bar that a timer advances one step every 345 ms, from 1 to
 * 35. The form closes and disposes itself when the bar is full. Callers may also set the bar
 * directly through Stav.
 */
namespace EasySURV
{
	public class Sples : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox1;
		public System.Windows.Forms.ProgressBar progress1;
		private System.Windows.Forms.Timer timer1;

		public Sples()
		{
			InitializeComponent();
			this.timer1.Enabled = true;
		}

		/// <summary>Nastavi hodnotu na progress bar</summary>
		public void Stav(int hod)
		{
			// ProgressBar rejects values outside 1 to 35, and the timer carries on from whatever
			// value is set here.
			this.progress1.Value = hod; 
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Starting from 1, reaching 35 takes 34 ticks, about 11.7 s. Min keeps the value from
			// passing Maximum.
			this.progress1.Value = System.Math.Min(this.progress1.Value + 1, this.progress1.Maximum);
			if (this.progress1.Value == this.progress1.Maximum) 
			{ 
				this.timer1.Enabled = false;
				this.Close();
				this.Dispose();
			}
		}

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sples));
			this.progress1 = new System.Windows.Forms.ProgressBar();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.timer1 = new System.Windows.Forms.Timer();
			this.SuspendLayout();
			// 
			// progress1
			// 
			this.progress1.Location = new System.Drawing.Point(0, 230);
			this.progress1.Maximum = 35;
			this.progress1.Minimum = 1;
			this.progress1.Name = "progress1";
			this.progress1.Size = new System.Drawing.Size(320, 10);
			this.progress1.Value = 1;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(320, 230);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// timer1
			// 
			this.timer1.Interval = 345;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// Sples
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.ClientSize = new System.Drawing.Size(320, 240);
			this.ControlBox = false;
			this.Controls.Add(this.progress1);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Sples";
			this.Text = "Sples";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
	}
}
