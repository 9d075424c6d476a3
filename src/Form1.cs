using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PSE
{
	/// <summary>
	/// The main window: the developed image (the original beside it when comparing), its
	/// thumbnail and histogram, the colour picked from it, and the menu's commands.
	/// </summary>
	class Form1 : Form
	{
		private MainController mainController;
		private Panel viewPanel = new Panel();
		private PictureBox afterBox = new PictureBox();
		private PictureBox beforeBox = new PictureBox();
		private PictureBox thumbnailBox = new PictureBox();
		private PictureBox histogramBox = new PictureBox();
		private Panel swatch = new Panel();
		private Label colorLabel = new Label();
		private ToolStripMenuItem pickerItem = new ToolStripMenuItem("&Picker mode") { CheckOnClick = true };

		public Form1()
		{
			InitializeComponent();
			// The controller is created last; until then the view panel's Resize handler sees null
			// and skips it.
			mainController = new MainController(this);
		}

		public Size ViewSize
		{
			get { return viewPanel.ClientSize; }
		}

		/// <summary>Shows the images that the controller holds now.</summary>
		public void ShowImages()
		{
			// The original takes half the view, docked left, and the after box fills what remains.
			beforeBox.Width = viewPanel.ClientSize.Width / 2;
			// The controller holds no before image unless comparing, so the box is hidden
			// otherwise.
			beforeBox.Visible = mainController.BeforeImage != null;
			beforeBox.Image = mainController.BeforeImage == null ? null : mainController.BeforeImage.Bmp;
			afterBox.Image = mainController.AfterImage == null ? null : mainController.AfterImage.Bmp;
			thumbnailBox.Image = mainController.Thumbnail == null ? null : mainController.Thumbnail.Bmp;
			// An image turned in place is the same object, so the boxes are painted again.
			Refresh();
		}

		/// <summary>Draws the histogram of the half-size images that the controller holds now.</summary>
		public void ShowHistogram()
		{
			// A null half image clears the histogram.
			histogramBox.Image = DrawHistogram(mainController.HalfImage, mainController.HalfBeforeImage);
		}

		/// <summary>
		/// The Compare item passes its new checked state to the controller on every change, and
		/// closing the form closes the controller.
		/// </summary>
		private void InitializeComponent()
		{
			Text = "Picture Style Editor";
			ClientSize = new Size(1000, 700);

			afterBox.Dock = DockStyle.Fill;
			afterBox.MouseClick += AfterBox_MouseClick;
			beforeBox.Dock = DockStyle.Left;
			beforeBox.Visible = false;
			viewPanel.Dock = DockStyle.Fill;
			viewPanel.Controls.Add(afterBox);
			viewPanel.Controls.Add(beforeBox);
			viewPanel.Resize += (sender, e) => { if (mainController != null) mainController.ViewResized(); };

			thumbnailBox.SetBounds(10, 10, 160, 160);
			histogramBox.SetBounds(10, 180, 180, 100);
			histogramBox.BorderStyle = BorderStyle.FixedSingle;
			swatch.SetBounds(10, 290, 40, 40);
			swatch.BorderStyle = BorderStyle.FixedSingle;
			colorLabel.SetBounds(60, 290, 130, 50);
			Panel sidePanel = new Panel { Dock = DockStyle.Right, Width = 200 };
			sidePanel.Controls.AddRange(new Control[] { thumbnailBox, histogramBox, swatch, colorLabel });

			ToolStripMenuItem file = new ToolStripMenuItem("&File");
			file.DropDownItems.Add("&Open image...", null, OpenImage_Click);
			file.DropDownItems.Add("Open &style file...", null, OpenStyleFile_Click);
			file.DropDownItems.Add("Save style &as...", null, SaveStyleFile_Click);
			file.DropDownItems.Add("Style file &info...", null, StyleFileInfo_Click);
			file.DropDownItems.Add("Output 3D &LUT", null, (sender, e) => mainController.OutputLUT());
			file.DropDownItems.Add("E&xit", null, (sender, e) => Close());
			ToolStripMenuItem view = new ToolStripMenuItem("&View");
			view.DropDownItems.Add("Rotate &left", null, (sender, e) => mainController.Rotate(true));
			view.DropDownItems.Add("Rotate &right", null, (sender, e) => mainController.Rotate(false));
			ToolStripMenuItem compareItem = new ToolStripMenuItem("&Compare with original") { CheckOnClick = true };
			compareItem.CheckedChanged += (sender, e) => mainController.SetCompare(compareItem.Checked);
			view.DropDownItems.Add(compareItem);
			view.DropDownItems.Add(pickerItem);
			MenuStrip menu = new MenuStrip();
			menu.Items.Add(file);
			menu.Items.Add(view);

			// Docked in the reverse of this order: the menu first, the view last.
			Controls.Add(viewPanel);
			Controls.Add(sidePanel);
			Controls.Add(menu);
			MainMenuStrip = menu;
			FormClosed += (sender, e) => mainController.Close();
		}

		private void OpenImage_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				// OpenImage runs only after OK, and the error shows only when it returns false.
				if (dialog.ShowDialog(this) == DialogResult.OK && !mainController.OpenImage(dialog.FileName))
					ShowMessage(Properties.Resources.STR_MESSAGE_OPEN_IMAGE);
			}
		}

		private void OpenStyleFile_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Picture style files (*.pf2;*.pf3)|*.pf2;*.pf3" })
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				uint ret = mainController.OpenStyleFile(dialog.FileName);
				// The controller's code picks the message; any other code shows none.
				if (ret == 35)
					ShowMessage(Properties.Resources.STR_MESSAGE_OPEN_PSFILE);
				else if (ret == 7)
					ShowMessage(Properties.Resources.STR_MESSAGE_FINE_DETAIL);
			}
		}

		private void SaveStyleFile_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog dialog = new SaveFileDialog { Filter = "PF2 (*.pf2)|*.pf2|PF3 (*.pf3)|*.pf3" })
			{
				string caption = ImageDataModel.Instanse.PSCaption;
				string copyRight = ImageDataModel.Instanse.PSCopyRight;
				bool fFinalize;
				// Each step runs only if the one before succeeded: a file is chosen, the caption
				// dialog is accepted, then the style is saved. Only a failed save shows the error.
				if (dialog.ShowDialog(this) == DialogResult.OK && AskCaption(ref caption, ref copyRight, out fFinalize)
					&& !mainController.SaveStyleFile(dialog.FileName, caption, copyRight, fFinalize))
					ShowMessage(Properties.Resources.STR_MESSAGE_SAVE_PSFILE);
			}
		}

		private void StyleFileInfo_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Picture style files (*.pf2;*.pf3)|*.pf2;*.pf3" })
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				string caption = "", copyRight = "";
				int fChecked = 0;
				// A fChecked value of 1 is shown as true.
				PF2FileParser.Instanse.GetCaptionAndCopyRight(dialog.FileName, ref caption, ref copyRight, ref fChecked);
				MessageBox.Show(this, string.Format(Properties.Resources.STR_MESSAGE_PSFILE_INFO, caption, copyRight, fChecked == 1),
					Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void AfterBox_MouseClick(object sender, MouseEventArgs e)
		{
			Color color;
			// Outside picker mode, or when PickColor finds no colour, the label and swatch keep
			// their last values.
			if (!pickerItem.Checked || !mainController.PickColor(e.Location, out color))
				return;
			colorLabel.Text = string.Format("R {0}\nG {1}\nB {2}", color.R, color.G, color.B);
			// The label shows the picked values unchanged, while the swatch paints them after the
			// controller's colour management.
			swatch.BackColor = mainController.ColorManagement.ApplyColorManagement(color);
		}

		private void ShowMessage(string message)
		{
			MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>Asks the caption (32 characters), copyright (64) and finalize flag of a style file.</summary>
		private bool AskCaption(ref string caption, ref string copyRight, out bool fFinalize)
		{
			TextBox captionBox = new TextBox { Text = caption, MaxLength = 32, Bounds = new Rectangle(100, 10, 280, 20) };
			TextBox copyRightBox = new TextBox { Text = copyRight, MaxLength = 64, Bounds = new Rectangle(100, 40, 280, 20) };
			CheckBox finalizeBox = new CheckBox { Text = "Finalize", Bounds = new Rectangle(100, 70, 280, 20) };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(220, 100, 75, 25) };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(305, 100, 75, 25) };
			using (Form dialog = new Form { Text = "Save style", ClientSize = new Size(390, 135), AcceptButton = ok, CancelButton = cancel,
				FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
			{
				dialog.Controls.AddRange(new Control[] {
					new Label { Text = "Caption", Bounds = new Rectangle(10, 10, 90, 20) }, captionBox,
					new Label { Text = "Copyright", Bounds = new Rectangle(10, 40, 90, 20) }, copyRightBox,
					finalizeBox, ok, cancel });
				// The texts and flag are handed back even on Cancel; the return value tells the
				// caller whether to use them.
				bool fOk = dialog.ShowDialog(this) == DialogResult.OK;
				caption = captionBox.Text;
				copyRight = copyRightBox.Text;
				fFinalize = finalizeBox.Checked;
				return fOk;
			}
		}

		/// <summary>The luminance histogram of the half-size image, the original's in grey behind it.</summary>
		private Bitmap DrawHistogram(MyImage after, MyImage before)
		{
			// With no half image this returns null, which clears the box.
			if (after == null)
				return null;
			Bitmap graph = new Bitmap(histogramBox.ClientSize.Width, histogramBox.ClientSize.Height);
			using (Graphics g = Graphics.FromImage(graph))
			{
				g.Clear(Color.White);
				// The original is drawn first, so the black curve is drawn over the grey one.
				if (before != null)
					DrawHistogram(g, before.Bmp, Pens.Silver, graph.Size);
				DrawHistogram(g, after.Bmp, Pens.Black, graph.Size);
			}
			return graph;
		}

		private static void DrawHistogram(Graphics g, Bitmap bmp, Pen pen, Size size)
		{
			// There are 256 bins. The weights sum to 256, so a white pixel gives 255 * 256 >> 8 =
			// 255, the top bin, and no index exceeds it.
			int[] counts = new int[256];
			// Locked as 24-bit RGB, whose bytes run B, G, R.
			BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
			byte[] row = new byte[bmp.Width * 3];
			for (int y = 0; y < bmp.Height; y++)
			{
				// Rows are copied one at a time because Stride can be padded past Width * 3.
				Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
				// B, G, R bytes, weighted 29, 150, 77 of 256
				for (int x = 0; x < bmp.Width; x++)
					counts[(row[3 * x] * 29 + row[3 * x + 1] * 150 + row[3 * x + 2] * 77) >> 8]++;
			}
			bmp.UnlockBits(data);
			// The fullest bin reaches the top of the graph.
			int max = counts.Max();
			for (int i = 0; i < 256; i++)
			{
				// For example, bin 255 lands at Width - 1, the last column.
				float x = i * (size.Width - 1) / 255f;
				// A bin holding half the maximum reaches mid-height.
				g.DrawLine(pen, x, size.Height, x, size.Height - (float)counts[i] * size.Height / max);
			}
		}
	}
}
