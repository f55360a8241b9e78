using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Chute_Maven
{
	// This form shows the output data: the summary of every time step
	// and the particles of the step now loaded

	public class DEMOutputForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DataGridView TimeStepGrid;
		private System.Windows.Forms.DataGridView ParticleGrid;
		private System.Windows.Forms.Button OK;
		private System.ComponentModel.Container components = null;

		private Quanodex.DEMParticleDataSet particleData;

		// The constructor

		public DEMOutputForm()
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
			this.TimeStepGrid = new System.Windows.Forms.DataGridView();
			this.ParticleGrid = new System.Windows.Forms.DataGridView();
			this.OK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.TimeStepGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ParticleGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 18);
			this.label1.Text = "Time steps";
			// 
			// TimeStepGrid
			// 
			this.TimeStepGrid.AllowUserToAddRows = false;
			this.TimeStepGrid.AllowUserToDeleteRows = false;
			this.TimeStepGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TimeStepGrid.Location = new System.Drawing.Point(12, 28);
			this.TimeStepGrid.Name = "TimeStepGrid";
			this.TimeStepGrid.ReadOnly = true;
			this.TimeStepGrid.Size = new System.Drawing.Size(776, 180);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 216);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(200, 18);
			this.label2.Text = "Particles";
			// 
			// ParticleGrid
			// 
			this.ParticleGrid.AllowUserToAddRows = false;
			this.ParticleGrid.AllowUserToDeleteRows = false;
			this.ParticleGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ParticleGrid.Location = new System.Drawing.Point(12, 236);
			this.ParticleGrid.Name = "ParticleGrid";
			this.ParticleGrid.ReadOnly = true;
			this.ParticleGrid.Size = new System.Drawing.Size(776, 280);
			// 
			// OK
			// 
			this.OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(713, 526);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.Text = "Close";
			// 
			// DEMOutputForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.OK;
			this.ClientSize = new System.Drawing.Size(800, 560);
			this.Controls.Add(this.TimeStepGrid);
			this.Controls.Add(this.ParticleGrid);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Name = "DEMOutputForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Output Data";
			((System.ComponentModel.ISupportInitialize)(this.TimeStepGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ParticleGrid)).EndInit();
			this.ResumeLayout(false);
		}

		// The particle data shown

		public Quanodex.DEMParticleDataSet data
		{
			get { return particleData; }
			set
			{
				particleData = value;
				TimeStepGrid.DataSource = value.TimeStep;
				ParticleGrid.DataSource = value.Particles;
			}
		}
	}
}
