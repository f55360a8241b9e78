using System;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Chute_Maven
{
	// This form shows the product, its version and the company

	public class AboutForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label ProductLabel;
		private System.Windows.Forms.Label VersionLabel;
		private System.Windows.Forms.Label CompanyLabel;
		private System.Windows.Forms.Button OK;
		private System.ComponentModel.Container components = null;

		// The constructor

		public AboutForm()
		{
			InitializeComponent();
			VersionLabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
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
			this.ProductLabel = new System.Windows.Forms.Label();
			this.VersionLabel = new System.Windows.Forms.Label();
			this.CompanyLabel = new System.Windows.Forms.Label();
			this.OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ProductLabel
			// 
			this.ProductLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.ProductLabel.Location = new System.Drawing.Point(16, 16);
			this.ProductLabel.Name = "ProductLabel";
			this.ProductLabel.Size = new System.Drawing.Size(260, 24);
			this.ProductLabel.Text = "Chute Maven";
			// 
			// VersionLabel
			// 
			this.VersionLabel.Location = new System.Drawing.Point(16, 48);
			this.VersionLabel.Name = "VersionLabel";
			this.VersionLabel.Size = new System.Drawing.Size(260, 20);
			// 
			// CompanyLabel
			// 
			this.CompanyLabel.Location = new System.Drawing.Point(16, 72);
			this.CompanyLabel.Name = "CompanyLabel";
			this.CompanyLabel.Size = new System.Drawing.Size(260, 20);
			this.CompanyLabel.Text = "Maven Software Inc.";
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(200, 104);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.Text = "OK";
			// 
			// AboutForm
			// 
			this.AcceptButton = this.OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.OK;
			this.ClientSize = new System.Drawing.Size(288, 138);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.CompanyLabel);
			this.Controls.Add(this.VersionLabel);
			this.Controls.Add(this.ProductLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About Chute Maven";
			this.ResumeLayout(false);
		}
	}
}
