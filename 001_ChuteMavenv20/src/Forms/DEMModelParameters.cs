using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Chute_Maven
{
	// This form lets the user edit the model parameters of the simulation:
	// times, contact coefficients, restart file, titles, comments and the up axis

	public class DEMModelParameters : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox ModelTitleBox;
		private System.Windows.Forms.TextBox SimulationTimeBox;
		private System.Windows.Forms.TextBox OutputIntervalBox;
		private System.Windows.Forms.TextBox TimeStepFactorBox;
		private System.Windows.Forms.TextBox RestitutionBox;
		private System.Windows.Forms.TextBox FrictionBox;
		private System.Windows.Forms.TextBox PenetrationBox;
		private System.Windows.Forms.ComboBox UpBox;
		private System.Windows.Forms.CheckBox MetricBox;
		private System.Windows.Forms.CheckBox RestartInBox;
		private System.Windows.Forms.TextBox RestartFileBox;
		private System.Windows.Forms.TextBox InternalBox;
		private System.Windows.Forms.TextBox ExternalBox;
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
		private System.ComponentModel.Container components = null;

		// The constructor

		public DEMModelParameters()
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
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.ModelTitleBox = new System.Windows.Forms.TextBox();
			this.SimulationTimeBox = new System.Windows.Forms.TextBox();
			this.OutputIntervalBox = new System.Windows.Forms.TextBox();
			this.TimeStepFactorBox = new System.Windows.Forms.TextBox();
			this.RestitutionBox = new System.Windows.Forms.TextBox();
			this.FrictionBox = new System.Windows.Forms.TextBox();
			this.PenetrationBox = new System.Windows.Forms.TextBox();
			this.UpBox = new System.Windows.Forms.ComboBox();
			this.MetricBox = new System.Windows.Forms.CheckBox();
			this.RestartInBox = new System.Windows.Forms.CheckBox();
			this.RestartFileBox = new System.Windows.Forms.TextBox();
			this.InternalBox = new System.Windows.Forms.TextBox();
			this.ExternalBox = new System.Windows.Forms.TextBox();
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labels
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Size = new System.Drawing.Size(160, 20);
			this.label1.Text = "Model title";
			this.label2.Location = new System.Drawing.Point(12, 43);
			this.label2.Size = new System.Drawing.Size(160, 20);
			this.label2.Text = "Simulation time (s)";
			this.label3.Location = new System.Drawing.Point(12, 71);
			this.label3.Size = new System.Drawing.Size(160, 20);
			this.label3.Text = "Output time interval (s)";
			this.label4.Location = new System.Drawing.Point(12, 99);
			this.label4.Size = new System.Drawing.Size(160, 20);
			this.label4.Text = "Critical time step factor";
			this.label5.Location = new System.Drawing.Point(12, 127);
			this.label5.Size = new System.Drawing.Size(160, 20);
			this.label5.Text = "Coefficient of restitution";
			this.label6.Location = new System.Drawing.Point(12, 155);
			this.label6.Size = new System.Drawing.Size(160, 20);
			this.label6.Text = "Coefficient of friction";
			this.label7.Location = new System.Drawing.Point(12, 183);
			this.label7.Size = new System.Drawing.Size(160, 20);
			this.label7.Text = "Maximum penetration";
			this.label8.Location = new System.Drawing.Point(12, 211);
			this.label8.Size = new System.Drawing.Size(160, 20);
			this.label8.Text = "Up axis";
			this.label9.Location = new System.Drawing.Point(12, 295);
			this.label9.Size = new System.Drawing.Size(160, 20);
			this.label9.Text = "Restart file";
			this.label10.Location = new System.Drawing.Point(12, 323);
			this.label10.Size = new System.Drawing.Size(160, 20);
			this.label10.Text = "Internal comments";
			this.label11.Location = new System.Drawing.Point(12, 381);
			this.label11.Size = new System.Drawing.Size(160, 20);
			this.label11.Text = "External comments";
			// 
			// ModelTitleBox
			// 
			this.ModelTitleBox.Location = new System.Drawing.Point(180, 12);
			this.ModelTitleBox.Name = "ModelTitleBox";
			this.ModelTitleBox.Size = new System.Drawing.Size(250, 20);
			// 
			// the number boxes
			// 
			this.SimulationTimeBox.Location = new System.Drawing.Point(180, 40);
			this.SimulationTimeBox.Name = "SimulationTimeBox";
			this.SimulationTimeBox.Size = new System.Drawing.Size(120, 20);
			this.OutputIntervalBox.Location = new System.Drawing.Point(180, 68);
			this.OutputIntervalBox.Name = "OutputIntervalBox";
			this.OutputIntervalBox.Size = new System.Drawing.Size(120, 20);
			this.TimeStepFactorBox.Location = new System.Drawing.Point(180, 96);
			this.TimeStepFactorBox.Name = "TimeStepFactorBox";
			this.TimeStepFactorBox.Size = new System.Drawing.Size(120, 20);
			this.RestitutionBox.Location = new System.Drawing.Point(180, 124);
			this.RestitutionBox.Name = "RestitutionBox";
			this.RestitutionBox.Size = new System.Drawing.Size(120, 20);
			this.FrictionBox.Location = new System.Drawing.Point(180, 152);
			this.FrictionBox.Name = "FrictionBox";
			this.FrictionBox.Size = new System.Drawing.Size(120, 20);
			this.PenetrationBox.Location = new System.Drawing.Point(180, 180);
			this.PenetrationBox.Name = "PenetrationBox";
			this.PenetrationBox.Size = new System.Drawing.Size(120, 20);
			// 
			// UpBox
			// 
			this.UpBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.UpBox.Items.AddRange(new object[] { "Y", "Z" });
			this.UpBox.Location = new System.Drawing.Point(180, 208);
			this.UpBox.Name = "UpBox";
			this.UpBox.Size = new System.Drawing.Size(60, 21);
			// 
			// MetricBox
			// 
			this.MetricBox.Location = new System.Drawing.Point(12, 236);
			this.MetricBox.Name = "MetricBox";
			this.MetricBox.Size = new System.Drawing.Size(200, 24);
			this.MetricBox.Text = "Metric units";
			// 
			// RestartInBox
			// 
			this.RestartInBox.Location = new System.Drawing.Point(12, 264);
			this.RestartInBox.Name = "RestartInBox";
			this.RestartInBox.Size = new System.Drawing.Size(200, 24);
			this.RestartInBox.Text = "Start from a restart file";
			// 
			// RestartFileBox
			// 
			this.RestartFileBox.Location = new System.Drawing.Point(180, 292);
			this.RestartFileBox.Name = "RestartFileBox";
			this.RestartFileBox.Size = new System.Drawing.Size(250, 20);
			// 
			// InternalBox
			// 
			this.InternalBox.Location = new System.Drawing.Point(180, 320);
			this.InternalBox.Multiline = true;
			this.InternalBox.Name = "InternalBox";
			this.InternalBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.InternalBox.Size = new System.Drawing.Size(250, 52);
			// 
			// ExternalBox
			// 
			this.ExternalBox.Location = new System.Drawing.Point(180, 378);
			this.ExternalBox.Multiline = true;
			this.ExternalBox.Name = "ExternalBox";
			this.ExternalBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ExternalBox.Size = new System.Drawing.Size(250, 52);
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(355, 442);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.Text = "OK";
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(12, 442);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.Text = "Cancel";
			// 
			// DEMModelParameters
			// 
			this.AcceptButton = this.OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(442, 476);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.ModelTitleBox, this.SimulationTimeBox, this.OutputIntervalBox, this.TimeStepFactorBox,
				this.RestitutionBox, this.FrictionBox, this.PenetrationBox, this.UpBox, this.MetricBox,
				this.RestartInBox, this.RestartFileBox, this.InternalBox, this.ExternalBox, this.OK, this.Cancel,
				this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7,
				this.label8, this.label9, this.label10, this.label11 });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DEMModelParameters";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Model Parameters";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DEMModelParameters_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		// Keep the form open on OK while a number box holds something that is not a number

		private void DEMModelParameters_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DialogResult != DialogResult.OK)
			{
				return;
			}
			TextBox[] boxes = { SimulationTimeBox, OutputIntervalBox, TimeStepFactorBox, RestitutionBox, FrictionBox, PenetrationBox };
			double number;
			foreach (TextBox box in boxes)
			{
				if (!Double.TryParse(box.Text, out number))
				{
					MessageBox.Show(this, "Please enter a number.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					box.Focus();
					e.Cancel = true;
					return;
				}
			}
		}

		// Properties allow access to the values in the controls.
		// Numbers are shown with "R" so that they come back unchanged.

		public double SimulationTime
		{
			get { return Double.Parse(SimulationTimeBox.Text); }
			set { SimulationTimeBox.Text = value.ToString("R"); }
		}

		public bool Metric
		{
			get { return MetricBox.Checked; }
			set { MetricBox.Checked = value; }
		}

		public double OutputTimeInterval
		{
			get { return Double.Parse(OutputIntervalBox.Text); }
			set { OutputIntervalBox.Text = value.ToString("R"); }
		}

		public double CoefficientOfRestitution
		{
			get { return Double.Parse(RestitutionBox.Text); }
			set { RestitutionBox.Text = value.ToString("R"); }
		}

		public double CriticalTimeStepFactor
		{
			get { return Double.Parse(TimeStepFactorBox.Text); }
			set { TimeStepFactorBox.Text = value.ToString("R"); }
		}

		public double CoefficientOfFriction
		{
			get { return Double.Parse(FrictionBox.Text); }
			set { FrictionBox.Text = value.ToString("R"); }
		}

		public double MaximumPenetration
		{
			get { return Double.Parse(PenetrationBox.Text); }
			set { PenetrationBox.Text = value.ToString("R"); }
		}

		// Whether the simulation starts from a restart file

		public bool RestartIn
		{
			get { return RestartInBox.Checked; }
			set { RestartInBox.Checked = value; }
		}

		// The name of the restart file

		public string RestartInFile
		{
			get { return RestartFileBox.Text; }
			set { RestartFileBox.Text = value; }
		}

		public string ModelTitle
		{
			get { return ModelTitleBox.Text; }
			set { ModelTitleBox.Text = value; }
		}

		public string InternalComments
		{
			get { return InternalBox.Text; }
			set { InternalBox.Text = value; }
		}

		public string ExternalComments
		{
			get { return ExternalBox.Text; }
			set { ExternalBox.Text = value; }
		}

		// The up axis, "Y" or "Z"

		public string Up
		{
			get { return (string) UpBox.SelectedItem; }
			set { UpBox.SelectedItem = value; }
		}
	}
}
