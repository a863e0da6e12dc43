using System.Drawing;
using System.Windows.Forms;

namespace Visual_CCS
{
	/// <summary>
	/// Draws its caption at the left and a line across the rest of its width.
	/// </summary>
	public class HorizontalRule : Control
	{
		private string caption;
		private Color lineColor = SystemColors.ControlDark;
		private float lineThickness = 1F;

		public HorizontalRule()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
		}

		public string Caption
		{
			get { return caption; }
			set { caption = value; Invalidate(); }
		}

		public Color LineColor
		{
			get { return lineColor; }
			set { lineColor = value; Invalidate(); }
		}

		public float LineThickness
		{
			get { return lineThickness; }
			set { lineThickness = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int lineStart = 0;
			if (!string.IsNullOrEmpty(caption))
			{
				Size size = TextRenderer.MeasureText(e.Graphics, caption, Font);
				TextRenderer.DrawText(e.Graphics, caption, Font, new Point(0, (Height - size.Height) / 2), ForeColor);
				lineStart = size.Width;
			}
			using (Pen pen = new Pen(lineColor, lineThickness))
			{
				e.Graphics.DrawLine(pen, lineStart, Height / 2, Width, Height / 2);
			}
		}
	}
}
