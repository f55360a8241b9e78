/*
 * Lets the user pick background, text and arrow colors, a background image file and a line
 * thickness, and exposes them as properties. OK and Cancel set DialogResult, so a form shown with
 * ShowDialog closes with that result and the chosen values stay readable through the properties
 * afterwards. Each color button opens a ColorDialog seeded with the stored color and, on OK, saves
 * the pick and paints it on the matching swatch panel. The image button and the UserImage setter
 * load the file into the preview, while Clear swaps in a fixed default name and empties it.
 * Thickness lives only in the text box and is parsed on each read.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace Chute_Maven
{
	// This form allows the user to select the colors, background image
	// and line thickness used to display the simulation

	public class ColorSelectionsForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button BackgroundSearch;
		private System.Windows.Forms.Button TextSearch; 
		private System.Windows.Forms.Button ArrowSearch; 
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2; 
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel BackgroundHolder; 
		private System.Windows.Forms.Panel TextHolder; 
		private System.Windows.Forms.Panel ArrowHolder;
		private System.Windows.Forms.PictureBox ImagePreview; 
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button ImageSearch; 
		private System.Windows.Forms.Button OK; 
		private System.Windows.Forms.Button Cancel; 
		private System.Windows.Forms.Button ClearSelection;
		private System.Windows.Forms.Label label5; 
		private System.Windows.Forms.TextBox LineThicknessBox; 
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Backing state for the properties; each color field is shown on its swatch panel whenever
		/// a button or setter changes it.
		/// </summary>
		private Color UserBackColor;
		private Color UserTextColor;
		private Color UserArrowColor;
		/// <summary>
		/// Clear sets this to a fixed default file name rather than an empty string.
		/// </summary>
		private string UserImagePath;

		// The constructor
 	
		public ColorSelectionsForm()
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
			this.BackgroundSearch = new System.Windows.Forms.Button();
			this.TextSearch = new System.Windows.Forms.Button();
			this.ArrowSearch = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.BackgroundHolder = new System.Windows.Forms.Panel();
			this.TextHolder = new System.Windows.Forms.Panel();
			this.ArrowHolder = new System.Windows.Forms.Panel();
			this.ImagePreview = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
			this.ImageSearch = new System.Windows.Forms.Button();
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.ClearSelection = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.LineThicknessBox = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.ImagePreview)).BeginInit();
			this.SuspendLayout();
			// 
			// BackgroundSearch
			// 
			this.BackgroundSearch.Location = new System.Drawing.Point(200, 24);
			this.BackgroundSearch.Name = "BackgroundSearch";
			this.BackgroundSearch.Size = new System.Drawing.Size(75, 23);
			this.BackgroundSearch.TabIndex = 0;
			this.BackgroundSearch.Text = "Select";
			this.BackgroundSearch.Click += new System.EventHandler(this.BackgroundSearch_Click);
			// 
			// TextSearch
			// 
			this.TextSearch.Location = new System.Drawing.Point(200, 56);
			this.TextSearch.Name = "TextSearch";
			this.TextSearch.Size = new System.Drawing.Size(75, 23);
			this.TextSearch.TabIndex = 1;
			this.TextSearch.Text = "Select";
			this.TextSearch.Click += new System.EventHandler(this.TextSearch_Click);
			// 
			// ArrowSearch
			// 
			this.ArrowSearch.Location = new System.Drawing.Point(200, 88);
			this.ArrowSearch.Name = "ArrowSearch";
			this.ArrowSearch.Size = new System.Drawing.Size(75, 23);
			this.ArrowSearch.TabIndex = 2;
			this.ArrowSearch.Text = "Select";
			this.ArrowSearch.Click += new System.EventHandler(this.ArrowSearch_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 23);
			this.label1.TabIndex = 3;
			this.label1.Text = "Background";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 23);
			this.label2.TabIndex = 4;
			this.label2.Text = "Text";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 23);
			this.label3.TabIndex = 5;
			this.label3.Text = "Arrows";
			// 
			// BackgroundHolder
			// 
			this.BackgroundHolder.BackColor = System.Drawing.SystemColors.HotTrack;
			this.BackgroundHolder.Location = new System.Drawing.Point(128, 24);
			this.BackgroundHolder.Name = "BackgroundHolder";
			this.BackgroundHolder.Size = new System.Drawing.Size(56, 24);
			this.BackgroundHolder.TabIndex = 4;
			// 
			// TextHolder
			// 
			this.TextHolder.Location = new System.Drawing.Point(128, 56);
			this.TextHolder.Name = "TextHolder";
			this.TextHolder.Size = new System.Drawing.Size(56, 24);
			this.TextHolder.TabIndex = 1;
			// 
			// ArrowHolder
			// 
			this.ArrowHolder.Location = new System.Drawing.Point(128, 88);
			this.ArrowHolder.Name = "ArrowHolder";
			this.ArrowHolder.Size = new System.Drawing.Size(56, 24);
			this.ArrowHolder.TabIndex = 2;
			// 
			// ImagePreview
			// 
			this.ImagePreview.Location = new System.Drawing.Point(8, 192);
			this.ImagePreview.Name = "ImagePreview";
			this.ImagePreview.Size = new System.Drawing.Size(176, 56);
			this.ImagePreview.TabIndex = 9;
			this.ImagePreview.TabStop = false;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 160);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 23);
			this.label4.TabIndex = 10;
			this.label4.Text = "Image";
			// 
			// ImageSearch
			// 
			this.ImageSearch.Location = new System.Drawing.Point(200, 152);
			this.ImageSearch.Name = "ImageSearch";
			this.ImageSearch.Size = new System.Drawing.Size(75, 23);
			this.ImageSearch.TabIndex = 4;
			this.ImageSearch.Text = "Select";
			this.ImageSearch.Click += new System.EventHandler(this.ImageSearch_Click);
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(200, 256);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.TabIndex = 7;
			this.OK.Text = "OK";
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(8, 256);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.TabIndex = 6;
			this.Cancel.Text = "Cancel";
			// 
			// ClearSelection
			// 
			this.ClearSelection.Location = new System.Drawing.Point(200, 184);
			this.ClearSelection.Name = "ClearSelection";
			this.ClearSelection.Size = new System.Drawing.Size(75, 23);
			this.ClearSelection.TabIndex = 5;
			this.ClearSelection.Text = "Clear";
			this.ClearSelection.Click += new System.EventHandler(this.ClearSelection_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(16, 128);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 23);
			this.label5.TabIndex = 15;
			this.label5.Text = "Thickness";
			// 
			// LineThicknessBox
			// 
			this.LineThicknessBox.Location = new System.Drawing.Point(128, 128);
			this.LineThicknessBox.Name = "LineThicknessBox";
			this.LineThicknessBox.Size = new System.Drawing.Size(100, 20);
			this.LineThicknessBox.TabIndex = 3;
			this.LineThicknessBox.Text = "1.0";
			// 
			// ColorSelectionsForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(288, 286);
			this.Controls.Add(this.LineThicknessBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.ClearSelection);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.ImageSearch);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.ImagePreview);
			this.Controls.Add(this.ArrowHolder);
			this.Controls.Add(this.TextHolder);
			this.Controls.Add(this.BackgroundHolder);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ArrowSearch);
			this.Controls.Add(this.TextSearch);
			this.Controls.Add(this.BackgroundSearch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ColorSelectionsForm";
			this.Text = "Color Selections";
			((System.ComponentModel.ISupportInitialize)(this.ImagePreview)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		// Shows a color dialog where the user can select the desired
		// background color for the simulation to be displayed on

		private void BackgroundSearch_Click(object sender, System.EventArgs e)
		{
			// A new dialog on each click, seeded with the stored color so it opens on the current
			// choice.
			ColorDialog ColorSelector = new ColorDialog();
			ColorSelector.Color = UserBackColor;

			// See if the user hit cancel

			if(ColorSelector.ShowDialog() == DialogResult.OK)
			{
				// Only an OK result gets here, so cancelling keeps the earlier color and swatch.
				UserBackColor = ColorSelector.Color;
				BackgroundHolder.BackColor = UserBackColor;
				Invalidate();
			}
		}

		// Shows a color and selection dialog where the user
		// can select the desired color for the text to appear in

		private void TextSearch_Click(object sender, System.EventArgs e)
		{
			ColorDialog ColorSelector = new ColorDialog();
			ColorSelector.Color = UserTextColor;

			// See if the user hit cancel

			if(ColorSelector.ShowDialog() == DialogResult.OK)
			{
				UserTextColor = ColorSelector.Color;
				TextHolder.BackColor = UserTextColor;
				Invalidate();
			}
		}

		// Shows a color selection dialog where the user can select
		// the desired arrow color.

		private void ArrowSearch_Click(object sender, System.EventArgs e)
		{
			ColorDialog ColorSelector = new ColorDialog();
			ColorSelector.Color = UserArrowColor;

			// See if the user hit cancel

			if(ColorSelector.ShowDialog() == DialogResult.OK)
			{
				UserArrowColor = ColorSelector.Color;
				ArrowHolder.BackColor = UserArrowColor;
				Invalidate();
			}
		}

		// Shows a file selection dialog where the user can select the
		// desired background picture

		private void ImageSearch_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog Selector = new OpenFileDialog();
			// One filter entry that lists jpg, gif and bmp files together.
			Selector.Filter = "Image Files (jpg, gif, bmp)|*.jpg;*.gif;*.bmp";
			Selector.Title = "Image Select";
			// Preselects the current path so reopening starts from the last choice.
			Selector.FileName = UserImagePath; 

			// See if the user selected an ok file		 

			if(Selector.ShowDialog() == DialogResult.OK)
			{
				UserImagePath = Selector.FileName;

				// Put the file name into the preview

				if(UserImagePath.Length != 0)
				{
					// An empty name leaves the old preview in place; otherwise the file is loaded
					// as an image, which throws if it cannot be read as one.
					ImagePreview.Image = Image.FromFile(UserImagePath);
				}
				Invalidate();
			}
		}

		// Reset the background image to the plain default and clear the preview

		private void ClearSelection_Click(object sender, System.EventArgs e)
		{
			// The default file is neither checked nor loaded here; the preview is simply emptied.
			UserImagePath = "PlainBackground.jpg";
			ImagePreview.Image = null;
		}

		// Properties allow access to the variables

		// The color that has been selected for the background
	
		public Color BackGroundColor
		{
			get
			{
				return UserBackColor; 
			}
			set
			{
				// Field and swatch are set together, keeping the panel in step with the color the
				// getter returns.
				UserBackColor = value; 
				BackgroundHolder.BackColor = value;
				Invalidate();
			}
		}

		// Color the user selects for the text	

		public Color TextColor
		{
			get
			{
				return UserTextColor; 
			}
			set
			{
				UserTextColor = value;
				TextHolder.BackColor = value;
				Invalidate();
			}
		}

		// Color the user selects for the arrows

		public Color ArrowColor
		{
			get
			{
				return UserArrowColor; 
			}
			set
			{
				UserArrowColor = value; 
				ArrowHolder.BackColor = value;
				Invalidate();
			}
		}

		// The user selected image to be used as the background
	
		public string UserImage
		{
			get
			{
				return UserImagePath; 
			}
			set
			{
				UserImagePath = value; 

				// Put the file name into the preview

				if(UserImagePath.Length != 0)
				{
					// Same loading as the image button; value must not be null since its Length is
					// read, and an empty string stores the path but keeps any old preview.
					ImagePreview.Image = Image.FromFile(UserImagePath);
					Invalidate();
				}
			}
		}

		// The line thickness the user selects

		public double LineThickness
		{
			get
			{
				// Parsed from the box on each read using the current culture, so "2.5" gives 2.5
				// and text such as "abc" makes Double.Parse throw.
				return Double.Parse(LineThicknessBox.Text);
			}
			set
			{
				// Written with ToString, so setting 2.0 shows "2", which reads back as the same
				// number.
				LineThicknessBox.Text = value.ToString();
				Invalidate();
			}
		}
	}
}
