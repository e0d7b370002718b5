/*
 * Syncs the canvas (mainpanel) with its property editor, rescales the canvas and its items for
 * zoom, records undo snapshots, and adds text labels. A click on the canvas, or a call to
 * show_panel_properties, copies the canvas's fill, shape, border, layout and image settings into
 * the property tab. bringnewsize1 and bringnewsize_items scale the canvas and every item on it by
 * one factor. The field x holds the zoom that button_click last applied, and bringoriginalsize
 * reads it to apply the inverse factor. undo pushes a list of serialization records for the canvas
 * and each known item type onto Undolist. SetImageOpacity returns a faded copy of a bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Logodesignfinal
{
	public partial class mainform : Form
	{
		/// <summary>
		/// Fills the canvas property tab (tabControl4, page tabPage33) from mainpanel's current
		/// settings and hides the other property tab controls. selectedcontrol is cleared so that
		/// no item stays selected while the canvas is shown.
		/// </summary>
		private void show_panel_properties()
		{
			try
			{
				if (this.selectedcontrol != null)
				{
					this.selectedcontrol = null;
				}
				this.tabControl3.Visible = false;
				this.tabControl1.Visible = false;
				this.tabControl4.Visible = true;
				this.tabControl9.Visible = false;
				this.tabControl6.Visible = false;
				this.tabControl7.Visible = false;
				this.tabControl2.Visible = false;
				this.tabControl8.Visible = false;
				this.tabControl3.Visible = false;
				// tabControl4 takes the 260 x 538 area at the top left of its container.
				this.tabControl4.Size = new Size(260, 538);
				this.tabControl4.Location = new Point(0, 0);
				this.tabControl4.SelectedTab = this.tabPage33;
				this.toolStripLabel2.Text = "Label Properties";
				// Each fill-mode check only ticks its radio button and sets its colour boxes when
				// its flag is true; a false flag leaves those controls as they were.
				if (this.mainpanel.UseGradient)
				{
					this.radioButton29.Checked = true;
					this.textBox20.BackColor = this.mainpanel.CenterColor;
					this.textBox21.BackColor = this.mainpanel.SurroundColor;
				}
				if (this.mainpanel.styleyes)
				{
					this.comboBox6.Text = this.mainpanel.string1;
					this.textBox22.BackColor = this.mainpanel.Forecolor;
					this.textBox23.BackColor = this.mainpanel.Backcolor;
					this.radioButton30.Checked = true;
				}
				// With a background image, bgimagedisp5 shows the image unchanged. A null
				// imagepath first leaves textBox8 blank and is then replaced by "Default".
				if (this.mainpanel.bcimage)
				{
					this.radioButton28.Checked = true;
					this.textBox8.Text = this.mainpanel.imagepath;
					this.bgimagedisp5.BackgroundImage = this.mainpanel.BackgroundImage;
					if (this.mainpanel.imagepath == null)
					{
						this.textBox8.Text = "Default";
					}
				}
				if (this.mainpanel.solidbrush)
				{
					this.radioButton27.Checked = true;
					this.textBox19.BackColor = this.mainpanel.solidcolor;
				}
				// Rectangle, Ellipse and RoundedRectangle tick radioButton25, 26 and 35; any other
				// ShapeType1 value ticks none of them.
				if (this.mainpanel.Type == ShapeType1.Rectangle)
				{
					this.radioButton25.Checked = true;
				}
				if (this.mainpanel.Type == ShapeType1.Ellipse)
				{
					this.radioButton26.Checked = true;
				}
				if (this.mainpanel.Type == ShapeType1.RoundedRectangle)
				{
					this.radioButton35.Checked = true;
				}
				// The combo index follows Dash 0, DashDot 1, DashDotDot 2, Solid 3; any other
				// DashStyle, such as Dot, leaves comboBox14's selection as it was.
				if (this.mainpanel.BorderStyle1 == DashStyle.Dash)
				{
					this.comboBox14.SelectedIndex = 0;
				}
				if (this.mainpanel.BorderStyle1 == DashStyle.DashDot)
				{
					this.comboBox14.SelectedIndex = 1;
				}
				if (this.mainpanel.BorderStyle1 == DashStyle.DashDotDot)
				{
					this.comboBox14.SelectedIndex = 2;
				}
				if (this.mainpanel.BorderStyle1 == DashStyle.Solid)
				{
					this.comboBox14.SelectedIndex = 3;
				}
				// Stretch 0, Tile 1, Center 2, Zoom 3; ImageLayout.None matches none of these and
				// leaves comboBox15 unchanged.
				if (this.mainpanel.BackgroundImageLayout == ImageLayout.Stretch)
				{
					this.comboBox15.SelectedIndex = 0;
				}
				if (this.mainpanel.BackgroundImageLayout == ImageLayout.Tile)
				{
					this.comboBox15.SelectedIndex = 1;
				}
				if (this.mainpanel.BackgroundImageLayout == ImageLayout.Center)
				{
					this.comboBox15.SelectedIndex = 2;
				}
				if (this.mainpanel.BackgroundImageLayout == ImageLayout.Zoom)
				{
					this.comboBox15.SelectedIndex = 3;
				}
				this.textBox31.BackColor = this.mainpanel.BorderColor;
				// NumericUpDown throws ArgumentOutOfRangeException for a value outside its Minimum
				// to Maximum range. The bare catch below swallows it, and every later step,
				// including the image previews and Refresh, is then skipped.
				this.numericUpDown3.Value = this.mainpanel.Originalheight;
				this.numericUpDown4.Value = this.mainpanel.Originalwidth;
				// Each of the four preview panels runs image1 through UpdateImagebg with that
				// panel's own hue, saturation, brightness and contrast, giving four variants
				// beside the plain image in bgimagedisp5. The (Bitmap) cast throws
				// InvalidCastException if image1 is another Image type, and the catch below
				// swallows it.
				if (this.bgimagedisp5.BackgroundImage != null)
				{
					this.bgimagedisp1.BackgroundImage = this.UpdateImagebg((Bitmap)this.mainpanel.image1, this.bgimagedisp1.hue, this.bgimagedisp1.saturation, this.bgimagedisp1.brightness, this.bgimagedisp1.contrast);
					this.bgimagedisp2.BackgroundImage = this.UpdateImagebg((Bitmap)this.mainpanel.image1, this.bgimagedisp2.hue, this.bgimagedisp2.saturation, this.bgimagedisp2.brightness, this.bgimagedisp2.contrast);
					this.bgimagedisp3.BackgroundImage = this.UpdateImagebg((Bitmap)this.mainpanel.image1, this.bgimagedisp3.hue, this.bgimagedisp3.saturation, this.bgimagedisp3.brightness, this.bgimagedisp3.contrast);
					this.bgimagedisp4.BackgroundImage = this.UpdateImagebg((Bitmap)this.mainpanel.image1, this.bgimagedisp4.hue, this.bgimagedisp4.saturation, this.bgimagedisp4.brightness, this.bgimagedisp4.contrast);
					this.bgimagedisp5.BackgroundImageLayout = ImageLayout.Zoom;
					this.bgimagedisp4.BackgroundImageLayout = ImageLayout.Zoom;
					this.bgimagedisp3.BackgroundImageLayout = ImageLayout.Zoom;
					this.bgimagedisp2.BackgroundImageLayout = ImageLayout.Zoom;
					this.bgimagedisp1.BackgroundImageLayout = ImageLayout.Zoom;
					// TrackBar.Value also throws ArgumentOutOfRangeException outside the bar's
					// range, so the stored adjustments must lie inside the ranges of trackBar8,
					// 18, 17 and 19.
					this.trackBar8.Value = this.mainpanel.brightness;
					this.trackBar18.Value = this.mainpanel.hue;
					this.trackBar17.Value = this.mainpanel.contrast;
					this.trackBar19.Value = this.mainpanel.saturation;
					// These two buttons are only enabled here; without an image they keep whatever
					// state they already had.
					this.button34.Enabled = true;
					this.button14.Enabled = true;
				}
				this.numericUpDown9.Value = this.mainpanel.BorderWidth;
				this.Refresh();
			}
			catch (OutOfMemoryException)
			{
				// On out-of-memory a collection is forced, and the method returns with the editor
				// only partly filled.
				GC.Collect();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Click handler for the canvas. A right click also opens contextMenuStrip_Canvas at the
		/// click point, given in mainpanel's coordinates; then both buttons fill the canvas
		/// property tab the same way show_panel_properties does.
		/// </summary>
		private void panel_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				// pb.Remove() runs first on every click, before the mouse button is checked.
				this.pb.Remove();
				if (e.Button == MouseButtons.Right)
				{
					this.contextMenuStrip_Canvas.Show(this.mainpanel, new Point(e.X, e.Y));
					// Select background is offered only while the canvas GRID flag is on.
					if (this.mainpanel.GRID)
					{
						this.selectBackgroundToolStripMenuItem.Enabled = true;
					}
					else
					{
						this.selectBackgroundToolStripMenuItem.Enabled = false;
					}
				}
				this.toolStripLabel2.Text = "Label Properties";
				// centercontrol is called only when panel12 was hidden, right after it becomes
				// visible.
				if (!this.panel12.Visible)
				{
					this.panel12.Visible = true;
					this.centercontrol();
				}
				if (this.selectedcontrol != null)
				{
					this.selectedcontrol = null;
				}
				this.tabControl3.Visible = false;
				this.tabControl1.Visible = false;
				this.tabControl4.Visible = true;
				this.tabControl9.Visible = false;
				this.tabControl6.Visible = false;
				this.tabControl7.Visible = false;
				this.tabControl2.Visible = false;
				this.tabControl8.Visible = false;
				this.tabControl3.Visible = false;
				this.tabControl4.Size = new Size(260, 538);
				this.tabControl4.Location = new Point(0, 0);
				this.tabControl4.SelectedTab = this.tabPage33;
				// From here the steps match show_panel_properties: unmatched border styles and
				// layouts leave the combo boxes unchanged, and a range error in a NumericUpDown or
				// TrackBar stops the rest.
				if (this.mainpanel.UseGradient)
				{
					this.radioButton29.Checked = true;
					this.textBox20.BackColor = this.mainpanel.CenterColor;
					this.textBox21.BackColor = this.mainpanel.SurroundColor;
				}
				if (this.mainpanel.styleyes)
				{
					this.comboBox6.Text = this.mainpanel.string1;
					this.textBox22.BackColor = this.mainpanel.Forecolor;
					this.textBox23.BackColor = this.mainpanel.Backcolor;
					this.radioButton30.Checked = true;
				}
				if (this.mainpanel.bcimage)
				{
					this.radioButton28.Checked = true;
					this.textBox8.Text = this.mainpanel.imagepath;
					this.bgimagedisp5.BackgroundImage = this.mainpanel.BackgroundImage;
					if (this.mainpanel.imagepath == null)
					{
						this.textBox8.Text = "Default";
					}
				}
				if (this.mainpanel.solidbrush)
				{
					this.radioButton27.Checked = true;
					this.textBox19.BackColor = this.mainpanel.solidcolor;
				}
				if (this.mainpanel.Type == ShapeType1.Rectangle)
				{
					this.radioButton25.Checked = true;
				}
				if (this.mainpanel.Type == ShapeType1.Ellipse)
				{
					this.radioButton26.Checked = true;
				}
				if (this.mainpanel.Type == ShapeType1.RoundedRectangle)
				{
					this.radioButton35.Checked = true;
				}
				if (this.mainpanel.BorderStyle1 == DashStyle.Dash)
				{
					this.comboBox14.SelectedIndex = 0;
				}
				if (this.mainpanel.BorderStyle1 == DashStyle.DashDot)
				{
					this.comboBox14.SelectedIndex = 1;
				}
				if (this.mainpanel.BorderStyle1 == DashStyle.DashDotDot)
				{
					this.comboBox14.SelectedIndex = 2;
				}
				if (this.mainpanel.BorderStyle1 == DashStyle.Solid)
				{
					this.comboBox14.SelectedIndex = 3;
				}
				if (this.mainpanel.BackgroundImageLayout == ImageLayout.Stretch)
				{
					this.comboBox15.SelectedIndex = 0;
				}
				if (this.mainpanel.BackgroundImageLayout == ImageLayout.Tile)
				{
					this.comboBox15.SelectedIndex = 1;
				}
				if (this.mainpanel.BackgroundImageLayout == ImageLayout.Center)
				{
					this.comboBox15.SelectedIndex = 2;
				}
				if (this.mainpanel.BackgroundImageLayout == ImageLayout.Zoom)
				{
					this.comboBox15.SelectedIndex = 3;
				}
				this.textBox31.BackColor = this.mainpanel.BorderColor;
				this.numericUpDown3.Value = this.mainpanel.Originalheight;
				this.numericUpDown4.Value = this.mainpanel.Originalwidth;
				if (this.bgimagedisp5.BackgroundImage != null)
				{
					this.bgimagedisp1.BackgroundImage = this.UpdateImagebg((Bitmap)this.mainpanel.image1, this.bgimagedisp1.hue, this.bgimagedisp1.saturation, this.bgimagedisp1.brightness, this.bgimagedisp1.contrast);
					this.bgimagedisp2.BackgroundImage = this.UpdateImagebg((Bitmap)this.mainpanel.image1, this.bgimagedisp2.hue, this.bgimagedisp2.saturation, this.bgimagedisp2.brightness, this.bgimagedisp2.contrast);
					this.bgimagedisp3.BackgroundImage = this.UpdateImagebg((Bitmap)this.mainpanel.image1, this.bgimagedisp3.hue, this.bgimagedisp3.saturation, this.bgimagedisp3.brightness, this.bgimagedisp3.contrast);
					this.bgimagedisp4.BackgroundImage = this.UpdateImagebg((Bitmap)this.mainpanel.image1, this.bgimagedisp4.hue, this.bgimagedisp4.saturation, this.bgimagedisp4.brightness, this.bgimagedisp4.contrast);
					this.bgimagedisp5.BackgroundImageLayout = ImageLayout.Zoom;
					this.bgimagedisp4.BackgroundImageLayout = ImageLayout.Zoom;
					this.bgimagedisp3.BackgroundImageLayout = ImageLayout.Zoom;
					this.bgimagedisp2.BackgroundImageLayout = ImageLayout.Zoom;
					this.bgimagedisp1.BackgroundImageLayout = ImageLayout.Zoom;
					this.trackBar8.Value = this.mainpanel.brightness;
					this.trackBar18.Value = this.mainpanel.hue;
					this.trackBar17.Value = this.mainpanel.contrast;
					this.trackBar19.Value = this.mainpanel.saturation;
					this.button34.Enabled = true;
					this.button14.Enabled = true;
				}
				this.numericUpDown9.Value = this.mainpanel.BorderWidth;
				this.Refresh();
			}
			catch (OutOfMemoryException)
			{
				// As in show_panel_properties, out-of-memory forces a collection and leaves the
				// editor partly filled.
				GC.Collect();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Scales the canvas by sizes, then places it in panel7. On each axis it is centred where
		/// it is smaller than panel7, or set 20 pixels from the edge where it is not. Example:
		/// panel7 is 800 wide and the canvas 400; sizes 0.5 gives width 200 and x1 = (800 - 200) /
		/// 2 = 300.
		/// </summary>
		private void bringnewsize1(mypanel ctrl1, double sizes)
		{
			// Convert.ToInt32 rounds to the nearest integer, with halves going to the even number,
			// so zooming out and back can lose a pixel: 201 * 0.5 = 100.5 becomes 100, and 100 * 2
			// gives 200.
			ctrl1.Size = new Size(Convert.ToInt32((double)ctrl1.Width * sizes), Convert.ToInt32((double)ctrl1.Height * sizes));
			if (ctrl1.Width < this.panel7.Width)
			{
				this.x1 = Math.Abs((this.panel7.Width - ctrl1.Width) / 2);
			}
			if (ctrl1.Width >= this.panel7.Width)
			{
				this.x1 = 20;
			}
			if (ctrl1.Height < this.panel7.Height)
			{
				this.y1 = Math.Abs((this.panel7.Height - ctrl1.Height) / 2);
			}
			if (ctrl1.Height >= this.panel7.Height)
			{
				this.y1 = 20;
			}
			ctrl1.Location = new Point(this.x1, this.y1);
			// rularsize runs only once the canvas has its final size and location.
			this.rularsize();
			bringnewsize_items(ctrl1, sizes);
			// The watermark font is scaled from its current size, so factors multiply: 24pt at 0.5
			// and then 2.0 comes back to 24pt.
			if (this.mainpanel.Watermark)
			{
				this.mainpanel.waterfont = new Font(this.mainpanel.waterfont.FontFamily, this.mainpanel.waterfont.Size * (float)sizes, this.mainpanel.waterfont.Style);
			}
			// Both scroll positions return to 0 so the repositioned canvas is shown from the top
			// left, and PerformLayout makes panel7 recompute its layout.
			this.panel7.VerticalScroll.Value = 0;
			this.panel7.HorizontalScroll.Value = 0;
			this.panel7.PerformLayout();
		}

		/// <summary>
		/// Moves and scales the items of a canvas by the given factor (the item part of
		/// bringnewsize1; the Template window uses it for its previews).
		/// </summary>
		internal static void bringnewsize_items(Control ctrl1, double sizes)
		{
			// Each child's position is scaled from the canvas origin, so a child at (40, 60) with
			// sizes 0.5 moves to (20, 30). Sizes are scaled only for the types tested below; other
			// controls just move.
			foreach (Control control in ctrl1.Controls)
			{
				// checked makes integer overflow in this block throw OverflowException.
				// Convert.ToInt32 also throws OverflowException when a scaled value falls outside
				// the int range, and the exception leaves this method uncaught.
				checked
				{
					control.Location = new Point(Convert.ToInt32((double)control.Location.X * sizes), Convert.ToInt32((double)control.Location.Y * sizes));
					if (control is Shape || control is picturebox1 || control is Signature || control is linecontrol)
					{
						control.Size = new Size(Convert.ToInt32((double)control.Width * sizes), Convert.ToInt32((double)control.Height * sizes));
					}
					if (control is labeltransparent)
					{
						// The label font is scaled from its current size, so successive factors
						// compound, and the box is scaled in step with it.
						control.Font = new Font(control.Font.FontFamily, control.Font.Size * (float)sizes, control.Font.Style);
						control.Size = new Size(Convert.ToInt32((double)control.Width * sizes), Convert.ToInt32((double)control.Height * sizes));
					}
					if (control is OrientedTextLabel)
					{
						// With originalfont set, the new size is originalfont times sizes, not the
						// current font times sizes: originalfont 20pt with sizes 2.0 gives 40pt
						// however the label was zoomed before. With Shrinktext set on such a
						// label, only its location changes.
						if (((OrientedTextLabel)control).originalfont != null)
						{
							if (!((OrientedTextLabel)control).Shrinktext)
							{
								control.Font = new Font(control.Font.FontFamily, ((OrientedTextLabel)control).originalfont.Size * (float)sizes, control.Font.Style);
								control.Size = new Size(Convert.ToInt32((double)control.Width * sizes), Convert.ToInt32((double)control.Height * sizes));
							}
						}
						else
						{
							// Without originalfont the current font size is scaled, as for
							// labeltransparent.
							control.Font = new Font(control.Font.FontFamily, ((OrientedTextLabel)control).Font.Size * (float)sizes, control.Font.Style);
							control.Size = new Size(Convert.ToInt32((double)control.Width * sizes), Convert.ToInt32((double)control.Height * sizes));
						}
					}
					if (control is WordArt)
					{
						// WordArt's font and box are scaled by the same factor, with the font
						// taken from its current size.
						control.Font = new Font(control.Font.FontFamily, control.Font.Size * (float)sizes, control.Font.Style);
						Graphics graphics = ctrl1.CreateGraphics();
						SizeF sizeF = graphics.MeasureString(control.Text, control.Font);
						control.Size = new Size(Convert.ToInt32((double)control.Width * sizes), Convert.ToInt32((double)control.Height * sizes));
					}
				}
			}
		}

		/// <summary>
		/// Applies the inverse of the zoom recorded in x. A positive x is the factor that was
		/// applied and is divided out (x = 2.0 gives 0.5). A negative x marks a zoom below 100%: -4
		/// for 0.25, -2 for 0.5, -3 for 0.75, undone by 4.0, 2.0 and 1.3333. x is compared exactly,
		/// so any other value leaves the canvas as it is.
		/// </summary>
		private void bringoriginalsize()
		{
			if (this.x == 4.0)
			{
				this.bringnewsize1(this.mainpanel, 0.25);
			}
			if (this.x == 3.0)
			{
				this.bringnewsize1(this.mainpanel, 0.3333333432674408);
			}
			if (this.x == 2.0)
			{
				this.bringnewsize1(this.mainpanel, 0.5);
			}
			if (this.x == 1.5)
			{
				this.bringnewsize1(this.mainpanel, 0.6666666666666666);
			}
			if (this.x == 1.0)
			{
				this.bringnewsize1(this.mainpanel, 1.0);
			}
			if (this.x == -3.0)
			{
				this.bringnewsize1(this.mainpanel, 1.3333333333333333);
			}
			if (this.x == -2.0)
			{
				this.bringnewsize1(this.mainpanel, 2.0);
			}
			if (this.x == -4.0)
			{
				this.bringnewsize1(this.mainpanel, 4.0);
			}
		}

		/// <summary>
		/// Captures the document as a list of serialization records and pushes it onto Undolist.
		/// Index 0 is the canvas, and the items follow in mainpanel.Controls order. Pushing a new
		/// state clears Redolist, so after any new edit the states undone earlier can no longer be
		/// redone.
		/// </summary>
		public void undo()
		{
			List<serialization> list = new List<serialization>();
			// The first list entry is always the canvas.
			list.Add(new serialization(this.mainpanel.BackColor, this.mainpanel.backgroundimage, this.mainpanel.Width, this.mainpanel.Height, this.mainpanel.Location, this.mainpanel.Controlname, this.mainpanel.style1, this.mainpanel.UseGradient, this.mainpanel.CenterColor, this.mainpanel.SurroundColor, this.mainpanel.styleyes, this.mainpanel.bcimage, this.mainpanel.Type, this.mainpanel.GRID, this.mainpanel.solidbrush, this.mainpanel.solidcolor, this.mainpanel.Visible, this.mainpanel.brightness, this.mainpanel.contrast, this.mainpanel.saturation, this.mainpanel.hue, this.mainpanel.BackgroundImage, this.mainpanel.Documentname, this.mainpanel.Forecolor, this.mainpanel.Backcolor, this.mainpanel.Watermark, this.mainpanel.waterfont, this.mainpanel.watercolor, this.mainpanel.Wmode, this.mainpanel.wateropacity, this.mainpanel.txtWaterMark, this.mainpanel.BorderWidth, this.mainpanel.BorderColor, this.mainpanel.BorderStyle1, this.mainpanel.imagepath, this.mainpanel.BackgroundImageLayout, this.mainpanel.Savedname, this.mainpanel.image1, this.mainpanel.gridcolor, this.mainpanel.Gridsize, this.mainpanel.dashstyle, this.mainpanel.Originalheight, this.mainpanel.Originalwidth, this.mainpanel.waterf));
			// Only seven item types are recorded: Shape, OrientedTextLabel, labeltransparent,
			// picturebox1, linecontrol, WordArt and Signature; any other child control is left
			// out. Each item first gets its zoom field set from the zoom box, so its record
			// carries the zoom at capture time.
			foreach (Control control in this.mainpanel.Controls)
			{
				if (control is Shape)
				{
					Shape shape = (Shape)control;
					shape.ZoomIndex = this.toolStripComboBox_ZOOM.SelectedIndex;
					list.Add(new serialization(shape.Type, shape.UseGradient, shape.CenterColor, shape.SurroundColor, shape.BackColor, shape.Location, shape.Controlname, shape.BackColor, shape.style1, shape.styleyes, shape.bcimage, shape.backgroundimage, shape.Backcolor, shape.Forecolor, shape.BorderStyle1, shape.BorderColor, shape.BorderWidth, shape.Width, shape.Height, shape.BackColor, shape.solidbrush, shape.solidcolor, shape.string1, shape.Opacity, shape.Visible, shape.RotationAngle, shape.ZoomIndex, shape.Locked, shape.TabIndex, shape.Startangle, shape.Sweepangle));
				}
				if (control is OrientedTextLabel)
				{
					OrientedTextLabel orientedTextLabel = (OrientedTextLabel)control;
					orientedTextLabel.ZoomIndex = this.toolStripComboBox_ZOOM.SelectedIndex;
					list.Add(new serialization(orientedTextLabel.Text, orientedTextLabel.TextDirection, orientedTextLabel.TextOrientation, orientedTextLabel.RotationAngle, orientedTextLabel.Location, orientedTextLabel.Height, orientedTextLabel.Width, orientedTextLabel.Font, orientedTextLabel.Controlname, orientedTextLabel.ForeColor, orientedTextLabel.UseGradient, orientedTextLabel.CenterColor, orientedTextLabel.SurroundColor, orientedTextLabel.BorderStyle1, orientedTextLabel.BorderColor, orientedTextLabel.BorderWidth, orientedTextLabel.solidbr, orientedTextLabel.solidcolor, orientedTextLabel.Visible, orientedTextLabel.Wraptext, orientedTextLabel.Shrinktext, orientedTextLabel.Usetextgrad, orientedTextLabel.Centercolor1, orientedTextLabel.Surroundcolor1, orientedTextLabel.ZoomIndex, orientedTextLabel.Locked, orientedTextLabel.originalfont, orientedTextLabel.borderneed, orientedTextLabel.TabIndex, orientedTextLabel.alignment));
				}
				if (control is labeltransparent)
				{
					labeltransparent labeltransparent = (labeltransparent)control;
					labeltransparent.ZoomIndex = this.toolStripComboBox_ZOOM.SelectedIndex;
					list.Add(new serialization(labeltransparent.Text, labeltransparent.Updation, labeltransparent.RotationAngle, labeltransparent.Location, labeltransparent.Height, labeltransparent.Width, labeltransparent.Font, labeltransparent.ControlName, labeltransparent.ForeColor, labeltransparent.XOffset, labeltransparent.YOffset, labeltransparent.BorderWidth, labeltransparent.ShadowColor, labeltransparent.BorderColor, labeltransparent.GlowColor, labeltransparent.Borderneed, labeltransparent.OutlineSize, labeltransparent.Bluramount, labeltransparent.CenterColor, labeltransparent.SurroundColor, labeltransparent.UseGrad, labeltransparent.outlineneeded, labeltransparent.drawshadow, labeltransparent.glowing, labeltransparent.Framing, labeltransparent.rotate, labeltransparent.OutlineColor, labeltransparent.BorderStyle1, labeltransparent.Opacity, labeltransparent.brightness, labeltransparent.contrast, labeltransparent.hue, labeltransparent.Opacity1, labeltransparent.Visible, labeltransparent.ZoomIndex, labeltransparent.Locked, labeltransparent.TabIndex, labeltransparent.originalfont));
				}
				if (control is picturebox1)
				{
					picturebox1 picturebox = (picturebox1)control;
					picturebox.ZoomIndex = this.toolStripComboBox_ZOOM.SelectedIndex;
					list.Add(new serialization(picturebox.backgroundImage, picturebox.BackColor, picturebox.Width, picturebox.Height, picturebox.Location, picturebox.controlName, picturebox.BackgroundImageLayout, picturebox.Image, picturebox.grayscale, picturebox.invert, picturebox.sephia, picturebox.brightness, picturebox.contrast, picturebox.RotationAngle, picturebox.hue, picturebox.saturation, picturebox.Framing, picturebox.BorderStyle1, picturebox.BorderColor, picturebox.BorderWidth, picturebox.Visible, picturebox.ZoomIndex, picturebox.Locked, picturebox.TabIndex, picturebox.Opacity, picturebox.Imagepath));
				}
				if (control is linecontrol)
				{
					linecontrol linecontrol = (linecontrol)control;
					// linecontrol keeps its zoom in ZoomIndex1 rather than ZoomIndex.
					linecontrol.ZoomIndex1 = this.toolStripComboBox_ZOOM.SelectedIndex;
					list.Add(new serialization(linecontrol.Color, linecontrol.Width, linecontrol.Height, linecontrol.Location, linecontrol.Controlname, linecontrol.linewidth, linecontrol.type1, linecontrol.BorderStyle1, linecontrol.startcap, linecontrol.endcap, linecontrol.Opacity, linecontrol.Visible, linecontrol.ZoomIndex1, linecontrol.Locked, linecontrol.TabIndex));
				}
				if (control is WordArt)
				{
					WordArt wordArt = (WordArt)control;
					wordArt.ZoomIndex = this.toolStripComboBox_ZOOM.SelectedIndex;
					list.Add(new serialization(wordArt.Text, wordArt.Font, wordArt.Height, wordArt.Width, wordArt.Location, wordArt.Controlname, wordArt.solidcolor, wordArt.solidbrush, wordArt.Usetextgrad, wordArt.Centercolor1, wordArt.Surroundcolor1, wordArt.styleyes, wordArt.string1, wordArt.style1, wordArt.Forecolor, wordArt.Backcolor, wordArt.bcimage, wordArt.imagepath, wordArt.backgroundimage, wordArt.Visible, wordArt.ZoomIndex, wordArt.Locked, wordArt.TabIndex, wordArt.RotationAngle, wordArt.originalfont, wordArt.Wraptext, wordArt.alignment));
				}
				if (control is Signature)
				{
					Signature signature = (Signature)control;
					signature.ZoomIndex = this.toolStripComboBox_ZOOM.SelectedIndex;
					list.Add(new serialization(signature.Height, signature.Width, signature.Location, signature.Controlname, signature.Image, signature.Visible, signature.pencilcolor, signature.pencilwidth, signature.Drawnshapes, signature.ZoomIndex, signature.Locked, signature.TabIndex, signature.Transparent, signature.Imagepath, signature.drawing, signature.bgcolor));
				}
			}
			this.Undolist.Push(list);
			// Undo is enabled on both the tool strip and the menu, since at least one state is now
			// on the stack.
			this.toolStripButton_UNDO.Enabled = true;
			this.undoToolStripMenuItem.Enabled = true;
			this.Redolist.Clear();
		}

		private void mainform_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Adds a blue labeltransparent to the centre of mainpanel at the current zoom, carrying
		/// the sender's text at 50pt in the sender's font family. undo is called before the label
		/// is added and again after it is placed, so this one action pushes two snapshots.
		/// </summary>
		private void button_click(object sender, EventArgs e)
		{
			// The sender must be a Control, or this cast throws InvalidCastException.
			Control control = (Control)sender;
			this.undo();
			this.mainpanel.Cursor = Cursors.Default;
			labeltransparent labeltransparent = new labeltransparent();
			labeltransparent.Text = control.Text;
			labeltransparent.ForeColor = Color.Blue;
			// new Font with FontStyle.Regular throws ArgumentException for a family that has no
			// regular face, and the catch retries with the sender font's own style. In both paths
			// widhgh holds the 50pt size as an int.
			try
			{
				labeltransparent.Font = new Font(control.Font.FontFamily, 50f, FontStyle.Regular);
				labeltransparent.originalfont = new Font(control.Font.FontFamily, 50f, FontStyle.Regular);
				labeltransparent.widhgh = (int)labeltransparent.originalfont.Size;
			}
			catch (Exception)
			{
				labeltransparent.Font = new Font(control.Font.FontFamily, 50f, control.Font.Style);
				labeltransparent.originalfont = new Font(control.Font.FontFamily, 50f, control.Font.Style);
				labeltransparent.widhgh = (int)labeltransparent.originalfont.Size;
			}
			Console.WriteLine(control.Font.FontFamily.ToString() + " - " + control.Text);
			Graphics graphics = base.CreateGraphics();
			SizeF sizeF = graphics.MeasureString(labeltransparent.Text, labeltransparent.Font);
			// The label starts at 100 x 100 before zoom; changedsize then scales it to the zoom
			// box level, so index 5 gives 200 x 200 if changedsize multiplies the size.
			labeltransparent.Size = new Size(100, 100);
			// Zoom index to factor: 0 gives 0.25, 1 gives 0.5, 2 gives 0.75, 3 gives 1, 4 gives
			// 1.5, 5 gives 2, 6 gives 3, 7 gives 4. x is set to the code that bringoriginalsize
			// uses to undo that factor. With no selection (index -1), neither the label nor x
			// changes.
			if (this.toolStripComboBox_ZOOM.SelectedIndex == 0)
			{
				this.changedsize(labeltransparent, 0.25);
				this.x = -4.0;
			}
			if (this.toolStripComboBox_ZOOM.SelectedIndex == 1)
			{
				this.changedsize(labeltransparent, 0.5);
				this.x = -2.0;
			}
			if (this.toolStripComboBox_ZOOM.SelectedIndex == 2)
			{
				this.changedsize(labeltransparent, 0.75);
				this.x = -3.0;
			}
			if (this.toolStripComboBox_ZOOM.SelectedIndex == 3)
			{
				this.changedsize(labeltransparent, 1.0);
				this.x = 1.0;
			}
			if (this.toolStripComboBox_ZOOM.SelectedIndex == 4)
			{
				this.changedsize(labeltransparent, 1.5);
				this.x = 1.5;
			}
			if (this.toolStripComboBox_ZOOM.SelectedIndex == 5)
			{
				this.changedsize(labeltransparent, 2.0);
				this.x = 2.0;
			}
			if (this.toolStripComboBox_ZOOM.SelectedIndex == 6)
			{
				this.changedsize(labeltransparent, 3.0);
				this.x = 3.0;
			}
			if (this.toolStripComboBox_ZOOM.SelectedIndex == 7)
			{
				this.changedsize(labeltransparent, 4.0);
				this.x = 4.0;
			}
			checked
			{
				// Centres the label: a 600 x 400 canvas with a 200 x 200 label gives (200, 100),
				// and a label larger than the canvas gets a negative location. checked makes any
				// overflow in these sums throw.
				labeltransparent.Location = new Point((this.mainpanel.Width - labeltransparent.Width) / 2, (this.mainpanel.Height - labeltransparent.Height) / 2);
				this.mainpanel.Controls.Add(labeltransparent);
				// Create_Control_Menu_List and bringfronttabindex run only once the label is in
				// mainpanel.Controls.
				this.Create_Control_Menu_List();
				labeltransparent.TabIndex = bringfronttabindex(this.mainpanel);
				labeltransparent.BringToFront();
				this.mainpanel.Refresh();
				this.undo();
				// addedcontrol records that an item was placed, and saved = false marks the
				// document as changed.
				this.addedcontrol = true;
				this.saved = false;
				// The label gets the same mouse, double-click and resize handlers as other canvas
				// items, and is then passed to pb.WireControl.
				labeltransparent.MouseClick += this.control_MouseClick;
				labeltransparent.MouseUp += this.control_mouseup;
				labeltransparent.DoubleClick += this.control_Doubleclick;
				labeltransparent.MouseMove += this.control_MouseMove;
				labeltransparent.Resize += this.control_resize;
				this.pb.WireControl(labeltransparent);
			}
		}

		/// <summary>
		/// Returns a new bitmap of the same size in which each pixel's alpha is multiplied by
		/// opacity, with colour channels unchanged; the caller owns the result. On any failure,
		/// such as a null image, it returns null instead of throwing.
		/// </summary>
		public Bitmap SetImageOpacity(Bitmap image, float opacity)
		{
			Bitmap result;
			try
			{
				Bitmap bitmap = new Bitmap(image.Width, image.Height);
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					// A new ColorMatrix is the identity, and Matrix33 scales alpha: opacity 0.5
					// turns alpha 255 into about 128, and 1.0 leaves the image as it was.
					ColorMatrix colorMatrix = new ColorMatrix();
					colorMatrix.Matrix33 = opacity;
					ImageAttributes imageAttributes = new ImageAttributes();
					imageAttributes.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
					// The source is drawn pixel for pixel onto the new, initially transparent
					// bitmap, so the scaled alpha is what the result stores.
					graphics.DrawImage(image, new Rectangle(0, 0, bitmap.Width, bitmap.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);
				}
				result = bitmap;
			}
			catch
			{
				result = null;
			}
			return result;
		}
	}
}
