/*
 * Stores the list box selection and reloads the panel images, and draws a solid blue border on a
 * control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RulerControl;

namespace Logodesignfinal
{
	public partial class Template : Form
	{
		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when the selection is cleared, and that value is stored too.
			index = listBox1.SelectedIndex;
			openimagesinpanel();
			
		}

		
		private void DrawControlBorder(object sender)
		{
			// The cast throws if the sender is not a Control.
			Control control = (Control)sender;

			//Getting control's Graphics
			Graphics graphics = control.CreateGraphics();

			//Drawing the borders
			ControlPaint.DrawBorder(graphics, control.ClientRectangle,
				Color.Blue, BORDER_SIZE, ButtonBorderStyle.Solid,
				Color.Blue, BORDER_SIZE, ButtonBorderStyle.Solid,
				Color.Blue, BORDER_SIZE, ButtonBorderStyle.Solid,
				Color.Blue, BORDER_SIZE, ButtonBorderStyle.Solid);

			// Drawing happens outside a Paint event, so the next repaint erases this border.
			graphics.Dispose();
		}
	}
}
