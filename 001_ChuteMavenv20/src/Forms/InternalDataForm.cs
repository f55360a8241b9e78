using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Chute_Maven
{
	// This form browses every table of a DataSet: the user picks a table
	// and its rows are shown in the grid

	public class InternalDataForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox TableBox;
		private System.Windows.Forms.DataGridView Grid;
		private System.Windows.Forms.Button OK;
		private System.ComponentModel.Container components = null;

		private DataSet dataSet;

		// The constructor

		public InternalDataForm()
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
			this.TableBox = new System.Windows.Forms.ComboBox();
			this.Grid = new System.Windows.Forms.DataGridView();
			this.OK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 20);
			this.label1.Text = "Table";
			// 
			// TableBox
			// 
			this.TableBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TableBox.Location = new System.Drawing.Point(64, 12);
			this.TableBox.Name = "TableBox";
			this.TableBox.Size = new System.Drawing.Size(200, 21);
			this.TableBox.SelectedIndexChanged += new System.EventHandler(this.TableBox_SelectedIndexChanged);
			// 
			// Grid
			// 
			this.Grid.AllowUserToAddRows = false;
			this.Grid.AllowUserToDeleteRows = false;
			this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Grid.Location = new System.Drawing.Point(12, 44);
			this.Grid.Name = "Grid";
			this.Grid.ReadOnly = true;
			this.Grid.Size = new System.Drawing.Size(676, 372);
			// 
			// OK
			// 
			this.OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(613, 426);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.Text = "Close";
			// 
			// InternalDataForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.OK;
			this.ClientSize = new System.Drawing.Size(700, 460);
			this.Controls.Add(this.TableBox);
			this.Controls.Add(this.Grid);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.label1);
			this.Name = "InternalDataForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Internal Data";
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.ResumeLayout(false);
		}

		// Show the rows of the table the user picked

		private void TableBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Grid.DataSource = dataSet.Tables[TableBox.SelectedIndex];
		}

		// The DataSet whose tables are browsed

		public DataSet data
		{
			get { return dataSet; }
			set
			{
				dataSet = value;
				Text = value.DataSetName;
				TableBox.Items.Clear();
				foreach (DataTable table in value.Tables)
				{
					TableBox.Items.Add(table.TableName);
				}
				if (TableBox.Items.Count > 0)
				{
					TableBox.SelectedIndex = 0;
				}
			}
		}
	}
}
