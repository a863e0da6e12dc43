using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Visual_CCS
{
	/// <summary>
	/// Shows a map of the used and unused space in a ROM file and lets the user pick the output
	/// range from it, by clicking an unused run or by typing the addresses.
	/// </summary>
	public class RangeSelectionForm : Form
	{
		/// <summary>
		/// The map is laid out in rows of this many pixels, each pixel standing for the same
		/// number of bytes, in file order.
		/// </summary>
		const int MapWidth = 512;
		const int MapHeight = 256;

		private string romFile;
		private int start;
		private int end;
		private List<PKRomMapper.Range> unused;
		private int bytesPerPixel = 1;
		private Bitmap map;

		private System.ComponentModel.IContainer components = null;
		private PictureBox mapBox;
		private Label label1;
		private Label label2;
		private Label legendLabel;
		private TextBox txtStart;
		private TextBox txtEnd;
		private Button OK;
		private Button Cancel;

		public RangeSelectionForm()
		{
			InitializeComponent();
		}

		public string RomFile
		{
			get { return romFile; }
			set { romFile = value; }
		}

		public int Start
		{
			get { return start; }
			set { start = value; }
		}

		/// <summary>
		/// The first offset after the range.
		/// </summary>
		public int End
		{
			get { return end; }
			set { end = value; }
		}

		private void OnLoad(object sender, EventArgs e)
		{
			PKRomMapper mapper = new PKRomMapper();
			mapper.RomFile = romFile;
			int fileLength;
			unused = mapper.FindUnusedRanges(out fileLength);
			bytesPerPixel = Math.Max(1, (fileLength + MapWidth * MapHeight - 1) / (MapWidth * MapHeight));

			map = new Bitmap(MapWidth, MapHeight);
			int run = 0;
			for (int pixel = 0; pixel * bytesPerPixel < fileLength; pixel++)
			{
				int offset = pixel * bytesPerPixel;
				while (run < unused.Count && unused[run].Start + unused[run].Length <= offset)
					run++;
				bool free = run < unused.Count && unused[run].Start <= offset;
				map.SetPixel(pixel % MapWidth, pixel / MapWidth, free ? Color.White : Color.SteelBlue);
			}
			mapBox.Image = map;
			// Keeps one map pixel to one screen pixel, however the form was scaled for its font.
			mapBox.ClientSize = map.Size;
			UpdateFields();
		}

		private void UpdateFields()
		{
			txtStart.Text = string.Format("${0:X}", start);
			txtEnd.Text = string.Format("${0:X}", end);
			mapBox.Invalidate();
		}

		/// <summary>
		/// A click on an unused part of the map selects that whole run.
		/// </summary>
		private void mapBox_MouseClick(object sender, MouseEventArgs e)
		{
			int offset = (e.Y * MapWidth + e.X) * bytesPerPixel;
			foreach (PKRomMapper.Range range in unused)
			{
				if (range.Start <= offset && offset < range.Start + range.Length)
				{
					start = range.Start;
					end = range.Start + range.Length;
					UpdateFields();
				}
			}
		}

		/// <summary>
		/// Marks the selected range on the map, one rectangle per row it touches.
		/// </summary>
		private void mapBox_Paint(object sender, PaintEventArgs e)
		{
			int first = start / bytesPerPixel;
			int last = (Math.Max(end, start + 1) - 1) / bytesPerPixel;
			using (Brush brush = new SolidBrush(Color.FromArgb(160, Color.Orange)))
			{
				for (int row = first / MapWidth; row <= last / MapWidth; row++)
				{
					int left = row == first / MapWidth ? first % MapWidth : 0;
					int right = row == last / MapWidth ? last % MapWidth : MapWidth - 1;
					e.Graphics.FillRectangle(brush, left, row, right - left + 1, 1);
				}
			}
		}

		/// <summary>
		/// Typed addresses in the "$hex" form take effect as soon as they parse.
		/// </summary>
		private void txtAddress_TextChanged(object sender, EventArgs e)
		{
			int value;
			if (!int.TryParse(((TextBox)sender).Text.Replace('$', ' ').Trim(), NumberStyles.HexNumber, null, out value))
				return;
			if (sender == txtStart)
				start = value;
			else
				end = value;
			mapBox.Invalidate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
				if (map != null)
					map.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.mapBox = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.legendLabel = new System.Windows.Forms.Label();
			this.txtStart = new System.Windows.Forms.TextBox();
			this.txtEnd = new System.Windows.Forms.TextBox();
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.mapBox)).BeginInit();
			this.SuspendLayout();
			// 
			// mapBox
			// 
			this.mapBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mapBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mapBox.Location = new System.Drawing.Point(12, 12);
			this.mapBox.Name = "mapBox";
			this.mapBox.Size = new System.Drawing.Size(514, 258);
			this.mapBox.TabIndex = 0;
			this.mapBox.TabStop = false;
			this.mapBox.Paint += new System.Windows.Forms.PaintEventHandler(this.mapBox_Paint);
			this.mapBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mapBox_MouseClick);
			// 
			// legendLabel
			// 
			this.legendLabel.Location = new System.Drawing.Point(12, 276);
			this.legendLabel.Name = "legendLabel";
			this.legendLabel.Size = new System.Drawing.Size(514, 17);
			this.legendLabel.TabIndex = 1;
			this.legendLabel.Text = "Blue: used space.  White: unused space (click to select it).  Orange: selected range.";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 305);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "From:";
			// 
			// txtStart
			// 
			this.txtStart.Location = new System.Drawing.Point(51, 302);
			this.txtStart.Name = "txtStart";
			this.txtStart.Size = new System.Drawing.Size(110, 20);
			this.txtStart.TabIndex = 3;
			this.txtStart.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(167, 305);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(23, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "To:";
			// 
			// txtEnd
			// 
			this.txtEnd.Location = new System.Drawing.Point(196, 302);
			this.txtEnd.Name = "txtEnd";
			this.txtEnd.Size = new System.Drawing.Size(110, 20);
			this.txtEnd.TabIndex = 5;
			this.txtEnd.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
			// 
			// OK
			// 
			this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK.Location = new System.Drawing.Point(340, 298);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(90, 28);
			this.OK.TabIndex = 6;
			this.OK.Text = "OK";
			this.OK.UseVisualStyleBackColor = true;
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(436, 298);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(90, 28);
			this.Cancel.TabIndex = 7;
			this.Cancel.Text = "Cancel";
			this.Cancel.UseVisualStyleBackColor = true;
			// 
			// RangeSelectionForm
			// 
			this.AcceptButton = this.OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(538, 338);
			this.Controls.Add(this.mapBox);
			this.Controls.Add(this.legendLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtStart);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtEnd);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RangeSelectionForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Output Range";
			this.Load += new System.EventHandler(this.OnLoad);
			((System.ComponentModel.ISupportInitialize)(this.mapBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
