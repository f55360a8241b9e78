using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Chute_Maven
{
	// This form lets the user set the scale maxima of the user colour modes:
	// the particle speed and the (negative) particle pressure

	public class SetUserSpeedPressure : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown SpeedBox;
		private System.Windows.Forms.NumericUpDown PressureBox;
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
		private System.ComponentModel.Container components = null;

		// The constructor; metric chooses the unit labels

		public SetUserSpeedPressure(bool metric)
		{
			InitializeComponent();
			label1.Text = metric ? "Speed (mm/s)" : "Speed (in/s)";
			label2.Text = metric ? "Pressure (kPa)" : "Pressure (psi)";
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
			this.SpeedBox = new System.Windows.Forms.NumericUpDown();
			this.PressureBox = new System.Windows.Forms.NumericUpDown();
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.SpeedBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PressureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 20);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 20);
			// 
			// SpeedBox
			// 
			this.SpeedBox.DecimalPlaces = 2;
			this.SpeedBox.Location = new System.Drawing.Point(130, 16);
			this.SpeedBox.Maximum = new decimal(1000000000);
			this.SpeedBox.Minimum = new decimal(0);
			this.SpeedBox.Name = "SpeedBox";
			this.SpeedBox.Size = new System.Drawing.Size(120, 20);
			// 
			// PressureBox
			// 
			this.PressureBox.DecimalPlaces = 2;
			this.PressureBox.Location = new System.Drawing.Point(130, 48);
			this.PressureBox.Maximum = new decimal(1000000000);
			this.PressureBox.Minimum = new decimal(-1000000000);
			this.PressureBox.Name = "PressureBox";
			this.PressureBox.Size = new System.Drawing.Size(120, 20);
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(175, 88);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.Text = "OK";
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(16, 88);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.Text = "Cancel";
			// 
			// SetUserSpeedPressure
			// 
			this.AcceptButton = this.OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(266, 124);
			this.Controls.Add(this.SpeedBox);
			this.Controls.Add(this.PressureBox);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetUserSpeedPressure";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "User Speed and Pressure";
			((System.ComponentModel.ISupportInitialize)(this.SpeedBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PressureBox)).EndInit();
			this.ResumeLayout(false);
		}

		// The largest speed of the user speed colour scale

		public double Speed
		{
			get { return (double) SpeedBox.Value; }
			set { SpeedBox.Value = (decimal) value; }
		}

		// The (negative) pressure at the end of the user pressure colour scale

		public double Pressure
		{
			get { return (double) PressureBox.Value; }
			set { PressureBox.Value = (decimal) value; }
		}
	}
}
