using System.Windows.Forms;
using SolverRunner;

namespace Licensing
{
	// This form shows the machine fingerprint and the licence state, and
	// activates a licence key through the licensing service named in the config.

	public class ActivationForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox MachineIdBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label StateLabel;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox LicenseKeyBox;
		private System.Windows.Forms.Button ActivateButton;
		private System.Windows.Forms.Button CloseButton;
		private System.ComponentModel.Container components = null;

		public ActivationForm()
		{
			InitializeComponent();
			MachineIdBox.Text = LicenseService.ComputeMachineId();
			StateLabel.Text = LicenseService.DescribeLicense();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.MachineIdBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.StateLabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.LicenseKeyBox = new System.Windows.Forms.TextBox();
			this.ActivateButton = new System.Windows.Forms.Button();
			this.CloseButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 23);
			this.label1.Text = "Machine fingerprint";
			// 
			// MachineIdBox
			// 
			this.MachineIdBox.Location = new System.Drawing.Point(144, 16);
			this.MachineIdBox.Name = "MachineIdBox";
			this.MachineIdBox.ReadOnly = true;
			this.MachineIdBox.Size = new System.Drawing.Size(464, 20);
			this.MachineIdBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 23);
			this.label2.Text = "License state";
			// 
			// StateLabel
			// 
			this.StateLabel.Location = new System.Drawing.Point(144, 48);
			this.StateLabel.Name = "StateLabel";
			this.StateLabel.Size = new System.Drawing.Size(464, 48);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 23);
			this.label3.Text = "License key";
			// 
			// LicenseKeyBox
			// 
			this.LicenseKeyBox.Location = new System.Drawing.Point(144, 104);
			this.LicenseKeyBox.Name = "LicenseKeyBox";
			this.LicenseKeyBox.Size = new System.Drawing.Size(464, 20);
			this.LicenseKeyBox.TabIndex = 0;
			// 
			// ActivateButton
			// 
			this.ActivateButton.Location = new System.Drawing.Point(452, 144);
			this.ActivateButton.Name = "ActivateButton";
			this.ActivateButton.Size = new System.Drawing.Size(75, 23);
			this.ActivateButton.TabIndex = 1;
			this.ActivateButton.Text = "Activate";
			this.ActivateButton.Click += new System.EventHandler(this.Activate_Click);
			// 
			// CloseButton
			// 
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CloseButton.Location = new System.Drawing.Point(533, 144);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(75, 23);
			this.CloseButton.TabIndex = 2;
			this.CloseButton.Text = "Close";
			// 
			// ActivationForm
			// 
			this.AcceptButton = this.ActivateButton;
			this.CancelButton = this.CloseButton;
			this.ClientSize = new System.Drawing.Size(624, 184);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.MachineIdBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.StateLabel);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.LicenseKeyBox);
			this.Controls.Add(this.ActivateButton);
			this.Controls.Add(this.CloseButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ActivationForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "License";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		// Activates the key; the state shows the service's answer, and the
		// licence state once a licence verifies.

		private void Activate_Click(object sender, System.EventArgs e)
		{
			SolverRunner.LicenseResult result = LicenseService.ActivateLicense(LicenseService.GetServerUrl(), LicenseKeyBox.Text);
			StateLabel.Text = result.Succeeded ? LicenseService.DescribeLicense() : result.Message;
		}
	}
}
