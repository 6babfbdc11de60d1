/*
 * A horizontal line across the control's width that dialogs use to set groups of controls apart:
 * a dark line with a light one below it, drawn at the top of the control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	public class HorizontalRuleControl : UserControl
	{
		public HorizontalRuleControl()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
			Height = 2;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
			e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, 1, Width, 1);
		}
	}
}
