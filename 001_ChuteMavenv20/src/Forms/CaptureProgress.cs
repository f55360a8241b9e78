using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Chute_Maven
{
	// This modeless form shows how far the video capture has gone
	// and lets the user stop it

	public class CaptureProgress : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ProgressBar Progress;
		private System.Windows.Forms.Button Cancel;
		private System.ComponentModel.Container components = null;

		private bool cancelPressed;

		// The constructor

		public CaptureProgress()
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
			this.Progress = new System.Windows.Forms.ProgressBar();
			this.Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Progress
			// 
			this.Progress.Location = new System.Drawing.Point(16, 16);
			this.Progress.Maximum = 100;
			this.Progress.Name = "Progress";
			this.Progress.Size = new System.Drawing.Size(260, 23);
			// 
			// Cancel
			// 
			this.Cancel.Location = new System.Drawing.Point(108, 52);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.Text = "Cancel";
			this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// CaptureProgress
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 88);
			this.ControlBox = false;
			this.Controls.Add(this.Progress);
			this.Controls.Add(this.Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "CaptureProgress";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Capturing Video";
			this.ResumeLayout(false);
		}

		// The user wants the capture stopped

		private void Cancel_Click(object sender, System.EventArgs e)
		{
			cancelPressed = true;
			Cancel.Enabled = false;
		}

		// The part of the capture done, 0 to 1. The capture loop runs on the
		// user interface thread, so the pending events (the Cancel button) are handled here.

		public double Percentage
		{
			set
			{
				Progress.Value = (int) (value * 100.0);
				Application.DoEvents();
			}
		}

		// True once the user has pressed Cancel

		public bool CancelCapturePressed
		{
			get { return cancelPressed; }
		}
	}
}
