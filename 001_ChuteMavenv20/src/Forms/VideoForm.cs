using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Chute_Maven
{
	// This form lets the user set up the video: its size in pixels,
	// the first and last frame, the frame rate and whether the view turns

	public class VideoForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown HeightBox;
		private System.Windows.Forms.NumericUpDown WidthBox;
		private System.Windows.Forms.NumericUpDown StartBox;
		private System.Windows.Forms.NumericUpDown EndBox;
		private System.Windows.Forms.NumericUpDown RateBox;
		private System.Windows.Forms.CheckBox RotateBox;
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
		private System.ComponentModel.Container components = null;

		// The constructor

		public VideoForm()
		{
			InitializeComponent();
		}

		// Clean up any resources being used.

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		// This initializes the form components and sets all of
		// the components onto the form.

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.HeightBox = new System.Windows.Forms.NumericUpDown();
			this.WidthBox = new System.Windows.Forms.NumericUpDown();
			this.StartBox = new System.Windows.Forms.NumericUpDown();
			this.EndBox = new System.Windows.Forms.NumericUpDown();
			this.RateBox = new System.Windows.Forms.NumericUpDown();
			this.RotateBox = new System.Windows.Forms.CheckBox();
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.HeightBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WidthBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StartBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EndBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RateBox)).BeginInit();
			this.SuspendLayout();
			// 
			// labels
			// 
			this.label1.Location = new System.Drawing.Point(16, 19);
			this.label1.Size = new System.Drawing.Size(130, 20);
			this.label1.Text = "Height (pixels)";
			this.label2.Location = new System.Drawing.Point(16, 47);
			this.label2.Size = new System.Drawing.Size(130, 20);
			this.label2.Text = "Width (pixels)";
			this.label3.Location = new System.Drawing.Point(16, 75);
			this.label3.Size = new System.Drawing.Size(130, 20);
			this.label3.Text = "Start frame";
			this.label4.Location = new System.Drawing.Point(16, 103);
			this.label4.Size = new System.Drawing.Size(130, 20);
			this.label4.Text = "End frame";
			this.label5.Location = new System.Drawing.Point(16, 131);
			this.label5.Size = new System.Drawing.Size(130, 20);
			this.label5.Text = "Frames per second";
			// 
			// HeightBox
			// 
			this.HeightBox.Location = new System.Drawing.Point(150, 16);
			this.HeightBox.Maximum = new decimal(100000);
			this.HeightBox.Name = "HeightBox";
			this.HeightBox.Size = new System.Drawing.Size(100, 20);
			// 
			// WidthBox
			// 
			this.WidthBox.Location = new System.Drawing.Point(150, 44);
			this.WidthBox.Maximum = new decimal(100000);
			this.WidthBox.Name = "WidthBox";
			this.WidthBox.Size = new System.Drawing.Size(100, 20);
			// 
			// StartBox (-1 is what Form1 passes when no position file is loaded)
			// 
			this.StartBox.Location = new System.Drawing.Point(150, 72);
			this.StartBox.Maximum = new decimal(int.MaxValue);
			this.StartBox.Minimum = new decimal(-1);
			this.StartBox.Name = "StartBox";
			this.StartBox.Size = new System.Drawing.Size(100, 20);
			// 
			// EndBox
			// 
			this.EndBox.Location = new System.Drawing.Point(150, 100);
			this.EndBox.Maximum = new decimal(int.MaxValue);
			this.EndBox.Minimum = new decimal(-1);
			this.EndBox.Name = "EndBox";
			this.EndBox.Size = new System.Drawing.Size(100, 20);
			// 
			// RateBox
			// 
			this.RateBox.Location = new System.Drawing.Point(150, 128);
			this.RateBox.Maximum = new decimal(1000);
			this.RateBox.Minimum = new decimal(1);
			this.RateBox.Name = "RateBox";
			this.RateBox.Size = new System.Drawing.Size(100, 20);
			this.RateBox.Value = new decimal(15);
			// 
			// RotateBox
			// 
			this.RotateBox.Location = new System.Drawing.Point(16, 156);
			this.RotateBox.Name = "RotateBox";
			this.RotateBox.Size = new System.Drawing.Size(234, 24);
			this.RotateBox.Text = "Rotate the view during the video";
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(175, 192);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.Text = "OK";
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(16, 192);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.Text = "Cancel";
			// 
			// VideoForm
			// 
			this.AcceptButton = this.OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(266, 228);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.HeightBox, this.WidthBox, this.StartBox, this.EndBox, this.RateBox, this.RotateBox,
				this.OK, this.Cancel, this.label1, this.label2, this.label3, this.label4, this.label5 });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VideoForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Create Video";
			((System.ComponentModel.ISupportInitialize)(this.HeightBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidthBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StartBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EndBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RateBox)).EndInit();
			this.ResumeLayout(false);
		}

		// Properties allow access to the values in the controls

		public int VideoHeight
		{
			get { return (int) HeightBox.Value; }
			set { HeightBox.Value = value; }
		}

		public int VideoWidth
		{
			get { return (int) WidthBox.Value; }
			set { WidthBox.Value = value; }
		}

		public int StartFrame
		{
			get { return (int) StartBox.Value; }
			set { StartBox.Value = value; }
		}

		public int EndFrame
		{
			get { return (int) EndBox.Value; }
			set { EndBox.Value = value; }
		}

		// Frames per second

		public decimal FrameRate
		{
			get { return RateBox.Value; }
			set { RateBox.Value = value; }
		}

		// Whether the view turns once around during the video

		public bool Rotate
		{
			get { return RotateBox.Checked; }
			set { RotateBox.Checked = value; }
		}
	}
}
