using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Chute_Maven
{
	// This form lets the user edit the material definitions: the belts,
	// the injections and the times and friction of the layers

	public class BeltDataForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl Tabs;
		private System.Windows.Forms.TabPage BeltPage;
		private System.Windows.Forms.TabPage InjectionPage;
		private System.Windows.Forms.TabPage LayerPage;
		private System.Windows.Forms.DataGridView BeltGrid;
		private System.Windows.Forms.DataGridView InjectionGrid;
		private System.Windows.Forms.DataGridView LayerGrid;
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
		public Quanodex.DEMDataSet demDataSet1;
		private System.ComponentModel.Container components = null;

		// The constructor; metric chooses the unit labels

		public BeltDataForm(bool metric)
		{
			InitializeComponent();
			string length = metric ? " (mm)" : " (in)";
			AddColumns(BeltGrid, "layerid", "Layer", "speed", metric ? "Speed (m/s)" : "Speed (ft/min)",
				"timeon", "Time on (s)", "timeoff", "Time off (s)", "friction", "Friction");
			AddColumns(InjectionGrid, "layerid", "Layer", "density", metric ? "Density (g/cm³)" : "Density (lb/ft³)",
				"flowrate", metric ? "Flow rate (t/h)" : "Flow rate (ton/h)", "radiusmin", "Min radius" + length,
				"radiusmax", "Max radius" + length, "radiusavg", "Mean radius" + length, "radiusstddev", "Radius std dev" + length,
				"timeon", "Time on (s)", "timeoff", "Time off (s)", "restrainrotation", "Restrain rotation");
			AddColumns(LayerGrid, "layerid", "Layer", "timeon", "Time on (s)", "timeoff", "Time off (s)", "friction", "Friction");
			DataGridViewCheckBoxColumn on = new DataGridViewCheckBoxColumn();
			on.DataPropertyName = "On";
			on.HeaderText = "On";
			LayerGrid.Columns.Add(on);
			BeltGrid.DataSource = demDataSet1.Belt;
			InjectionGrid.DataSource = demDataSet1.Injection;
			LayerGrid.DataSource = demDataSet1.Layers;
		}

		// Adds a text column for each (column name, header) pair; the layer name is not editable

		private static void AddColumns(DataGridView grid, params string[] names)
		{
			for (int i = 0; i < names.Length; i += 2)
			{
				DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
				column.DataPropertyName = names[i];
				column.HeaderText = names[i + 1];
				column.ReadOnly = names[i] == "layerid";
				grid.Columns.Add(column);
			}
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
			this.Tabs = new System.Windows.Forms.TabControl();
			this.BeltPage = new System.Windows.Forms.TabPage();
			this.InjectionPage = new System.Windows.Forms.TabPage();
			this.LayerPage = new System.Windows.Forms.TabPage();
			this.BeltGrid = new System.Windows.Forms.DataGridView();
			this.InjectionGrid = new System.Windows.Forms.DataGridView();
			this.LayerGrid = new System.Windows.Forms.DataGridView();
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.demDataSet1 = new Quanodex.DEMDataSet();
			((System.ComponentModel.ISupportInitialize)(this.BeltGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.InjectionGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayerGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.demDataSet1)).BeginInit();
			this.Tabs.SuspendLayout();
			this.SuspendLayout();
			// 
			// Tabs
			// 
			this.Tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Tabs.Controls.Add(this.BeltPage);
			this.Tabs.Controls.Add(this.InjectionPage);
			this.Tabs.Controls.Add(this.LayerPage);
			this.Tabs.Location = new System.Drawing.Point(8, 8);
			this.Tabs.Name = "Tabs";
			this.Tabs.Size = new System.Drawing.Size(784, 400);
			// 
			// the pages
			// 
			this.BeltPage.Controls.Add(this.BeltGrid);
			this.BeltPage.Name = "BeltPage";
			this.BeltPage.Text = "Belts";
			this.InjectionPage.Controls.Add(this.InjectionGrid);
			this.InjectionPage.Name = "InjectionPage";
			this.InjectionPage.Text = "Injections";
			this.LayerPage.Controls.Add(this.LayerGrid);
			this.LayerPage.Name = "LayerPage";
			this.LayerPage.Text = "Layers";
			// 
			// the grids: rows are neither added nor deleted here
			// 
			this.BeltGrid.AllowUserToAddRows = false;
			this.BeltGrid.AllowUserToDeleteRows = false;
			this.BeltGrid.AutoGenerateColumns = false;
			this.BeltGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BeltGrid.Name = "BeltGrid";
			this.InjectionGrid.AllowUserToAddRows = false;
			this.InjectionGrid.AllowUserToDeleteRows = false;
			this.InjectionGrid.AutoGenerateColumns = false;
			this.InjectionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InjectionGrid.Name = "InjectionGrid";
			this.LayerGrid.AllowUserToAddRows = false;
			this.LayerGrid.AllowUserToDeleteRows = false;
			this.LayerGrid.AutoGenerateColumns = false;
			this.LayerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LayerGrid.Name = "LayerGrid";
			// 
			// demDataSet1
			// 
			this.demDataSet1.DataSetName = "DEMDataSet";
			this.demDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// OK
			// 
			this.OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(717, 416);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.Text = "OK";
			// 
			// Cancel
			// 
			this.Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(8, 416);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.Text = "Cancel";
			// 
			// BeltDataForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(800, 448);
			this.Controls.Add(this.Tabs);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.Cancel);
			this.MinimizeBox = false;
			this.Name = "BeltDataForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Material Definitions";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BeltDataForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.BeltGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.InjectionGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayerGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.demDataSet1)).EndInit();
			this.Tabs.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		// On OK, commit the cell and the row still being edited into demDataSet1

		private void BeltDataForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DialogResult != DialogResult.OK)
			{
				return;
			}
			DataGridView[] grids = { BeltGrid, InjectionGrid, LayerGrid };
			foreach (DataGridView grid in grids)
			{
				grid.EndEdit();
				BindingContext[grid.DataSource].EndCurrentEdit();
			}
		}

		// The data being edited. Setting it copies the rows into demDataSet1,
		// so the caller may clear its own tables before it reads them back from here.

		public Quanodex.DEMDataSet formdata
		{
			get { return demDataSet1; }
			set
			{
				demDataSet1.Clear();
				demDataSet1.Merge(value);
			}
		}
	}
}
