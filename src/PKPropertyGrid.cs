/*
 * Extends the stock property grid with a flat toolbar and a write-only SplitterPercent that moves
 * the grid view's splitter, reaching the internal view control and its non-public members through
 * reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Visual_CCS
{
	public class PKPropertyGrid : PropertyGrid
	{
		public PKPropertyGrid()
		{
			DrawFlatToolbar = true;
		}

		#region SplitterPercent
		public double SplitterPercent
		{
			set
			{
				SetSplitterPercent(value);
			}
		}

		/// <summary>
		/// Looks for the child whose type is named PropertyGridView, either directly or inside a
		/// BorderHelperControl. The direct one is moved to a pixel position: width 300 and value
		/// 0.4 give MoveSplitterTo(120), with the cast truncating any fraction. The wrapped one
		/// receives the fraction itself. Any exception, such as a member that is not found, is
		/// swallowed, and the splitter stays where it was.
		/// </summary>
		private void SetSplitterPercent(double value)
		{
			try
			{
				PropertyInfo pi = this.GetType().GetProperty("Controls");
				Control.ControlCollection controls = pi.GetValue(this, null) as Control.ControlCollection;
				foreach (Control control in controls)
				{
					if (control.GetType().Name == "PropertyGridView")
					{
						MethodInfo mi = control.GetType().GetMethod("MoveSplitterTo", BindingFlags.NonPublic
							| BindingFlags.Instance | BindingFlags.DeclaredOnly);
						PropertyInfo pi1 = control.GetType().GetProperty("Width");
						int width = (int)pi1.GetValue(control, null);
						mi.Invoke(control, new object[] { (int)(width * value) });
						break;
					}
					if (control.GetType().Name == "BorderHelperControl")
					{
						PropertyInfo pi1 = control.GetType().GetProperty("Controls");
						Control.ControlCollection ctlsChildren = pi1.GetValue(control, null) as Control.ControlCollection;
						foreach (Control ctl in ctlsChildren)
						{
							if (ctl.GetType().Name == "PropertyGridView")
							{
								MethodInfo mi1 = ctl.GetType().GetMethod("set_SplitterPercent", BindingFlags.NonPublic
									| BindingFlags.Instance | BindingFlags.DeclaredOnly);
								mi1.Invoke(ctl, new object[] { value });
								break;
							}
						}
						break;
					}
				}
			}
			catch (Exception)
			{
			}
		}
		#endregion
	}
}
