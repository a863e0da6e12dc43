using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Visual_CCS
{
	/// <summary>
	/// A panel that paints a linear gradient behind its children.
	/// </summary>
	public class GradientPanel : Panel
	{
		private Color gradientStart = SystemColors.Window;
		private Color gradientEnd = SystemColors.Control;
		private float gradientAngle;

		public GradientPanel()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		public Color GradientStart
		{
			get { return gradientStart; }
			set { gradientStart = value; Invalidate(); }
		}

		public Color GradientEnd
		{
			get { return gradientEnd; }
			set { gradientEnd = value; Invalidate(); }
		}

		public float GradientAngle
		{
			get { return gradientAngle; }
			set { gradientAngle = value; Invalidate(); }
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
				return;
			using (LinearGradientBrush brush = new LinearGradientBrush(
				this.ClientRectangle, gradientStart, gradientEnd, gradientAngle))
			{
				e.Graphics.FillRectangle(brush, this.ClientRectangle);
			}
		}
	}
}
