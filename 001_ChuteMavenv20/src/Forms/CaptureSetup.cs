using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Chute_Maven
{
	// This form lets the user set up the picture: its size in inches,
	// its resolution and whether it is transparent or turned 90 degrees

	public class CaptureSetup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown HeightBox;
		private System.Windows.Forms.NumericUpDown WidthBox;
		private System.Windows.Forms.NumericUpDown ResolutionBox;
		private System.Windows.Forms.CheckBox TransparentBox;
		private System.Windows.Forms.CheckBox RotateBox;
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
		private System.ComponentModel.Container components = null;

		// The constructor

		public CaptureSetup()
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
			this.HeightBox = new System.Windows.Forms.NumericUpDown();
			this.WidthBox = new System.Windows.Forms.NumericUpDown();
			this.ResolutionBox = new System.Windows.Forms.NumericUpDown();
			this.TransparentBox = new System.Windows.Forms.CheckBox();
			this.RotateBox = new System.Windows.Forms.CheckBox();
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.HeightBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WidthBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ResolutionBox)).BeginInit();
			this.SuspendLayout();
			// 
			// labels
			// 
			this.label1.Location = new System.Drawing.Point(16, 19);
			this.label1.Size = new System.Drawing.Size(130, 20);
			this.label1.Text = "Height (inches)";
			this.label2.Location = new System.Drawing.Point(16, 47);
			this.label2.Size = new System.Drawing.Size(130, 20);
			this.label2.Text = "Width (inches)";
			this.label3.Location = new System.Drawing.Point(16, 75);
			this.label3.Size = new System.Drawing.Size(130, 20);
			this.label3.Text = "Resolution (dpi)";
			// 
			// HeightBox
			// 
			this.HeightBox.DecimalPlaces = 2;
			this.HeightBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.HeightBox.Location = new System.Drawing.Point(150, 16);
			this.HeightBox.Maximum = new decimal(1000);
			this.HeightBox.Name = "HeightBox";
			this.HeightBox.Size = new System.Drawing.Size(100, 20);
			// 
			// WidthBox
			// 
			this.WidthBox.DecimalPlaces = 2;
			this.WidthBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.WidthBox.Location = new System.Drawing.Point(150, 44);
			this.WidthBox.Maximum = new decimal(1000);
			this.WidthBox.Name = "WidthBox";
			this.WidthBox.Size = new System.Drawing.Size(100, 20);
			// 
			// ResolutionBox
			// 
			this.ResolutionBox.Location = new System.Drawing.Point(150, 72);
			this.ResolutionBox.Maximum = new decimal(10000);
			this.ResolutionBox.Minimum = new decimal(1);
			this.ResolutionBox.Name = "ResolutionBox";
			this.ResolutionBox.Size = new System.Drawing.Size(100, 20);
			this.ResolutionBox.Value = new decimal(90);
			// 
			// TransparentBox
			// 
			this.TransparentBox.Location = new System.Drawing.Point(16, 100);
			this.TransparentBox.Name = "TransparentBox";
			this.TransparentBox.Size = new System.Drawing.Size(234, 24);
			this.TransparentBox.Text = "Transparent background";
			// 
			// RotateBox
			// 
			this.RotateBox.Location = new System.Drawing.Point(16, 126);
			this.RotateBox.Name = "RotateBox";
			this.RotateBox.Size = new System.Drawing.Size(234, 24);
			this.RotateBox.Text = "Rotate 90 degrees";
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(175, 162);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.Text = "OK";
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(16, 162);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.Text = "Cancel";
			// 
			// CaptureSetup
			// 
			this.AcceptButton = this.OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(266, 198);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.HeightBox, this.WidthBox, this.ResolutionBox, this.TransparentBox, this.RotateBox,
				this.OK, this.Cancel, this.label1, this.label2, this.label3 });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CaptureSetup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Capture Picture";
			((System.ComponentModel.ISupportInitialize)(this.HeightBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidthBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ResolutionBox)).EndInit();
			this.ResumeLayout(false);
		}

		// Properties allow access to the values in the controls

		public bool Transparent
		{
			get { return TransparentBox.Checked; }
			set { TransparentBox.Checked = value; }
		}

		public bool Rotate90
		{
			get { return RotateBox.Checked; }
			set { RotateBox.Checked = value; }
		}

		// The picture height in inches

		public double ImageHeight
		{
			get { return (double) HeightBox.Value; }
			set { HeightBox.Value = (decimal) value; }
		}

		// The picture width in inches

		public double ImageWidth
		{
			get { return (double) WidthBox.Value; }
			set { WidthBox.Value = (decimal) value; }
		}

		// Dots per inch

		public int Resolution
		{
			get { return (int) ResolutionBox.Value; }
			set { ResolutionBox.Value = value; }
		}
	}
}
