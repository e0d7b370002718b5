/*
 * Handles the editor form's shape, background and export commands. Menu items and toolbar buttons
 * place a new Shape control on mainpanel at the current zoom. Sliders and buttons edit the
 * selected control or the panel background, and menu commands write templates, thumbnails or page
 * sizes. Many handlers share the form fields selectedcontrol, saved and addedcontrol, as well as
 * the color flags center through outc, which are set just before the Color_Picker dialog opens.
 * Several edits call undo around their change and then call mainpanel.Invalidate so the panel
 * repaints, and template export runs Make_Copy_Panel before reading copypanel and mainpanel into a
 * list of serialization records written with BinaryFormatter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {
        /// <summary>
        /// Creates one Shape from a shape menu item. The item's Text picks the ShapeType and the
        /// zoom combo picks the scale; the new control is then centered on mainpanel, wired to the
        /// form's mouse and resize handlers, and the document is marked as unsaved. sender must be
        /// a ToolStripMenuItem, otherwise the cast below throws InvalidCastException.
        /// </summary>
        private void addshape2(object sender)
        {
            ToolStripMenuItem distument = (ToolStripMenuItem)sender;

            Shape shapecontrol = new Shape();

            // undo is called once here, before the shape exists, and again at the very end, after
            // the shape has been added and wired.
            undo();

            shapecontrol.Size = new System.Drawing.Size(100, 100);
            // Originalheight and Originalwidth record the unscaled 100×100 size before changedsize
            // applies the zoom factor, so both stay 100 whatever zoom is selected.
            shapecontrol.Originalheight = shapecontrol.Height;
            shapecontrol.Originalwidth = shapecontrol.Width;

            mainpanel.Cursor = Cursors.Default;
            // Zoom indexes 0 to 7 map to factors 0.25, 0.5, 0.75, 1, 1.5, 2, 3 and 4, and each
            // also sets x; for example, index 4 gives factor 1.5 and x = 1.5. With no selection
            // (index -1) or any other index, changedsize is not called and x keeps its previous
            // value. The ifs are independent, but at most one can match because each tests a
            // distinct index.
            if (toolStripComboBox_ZOOM.SelectedIndex == 0)
            {
                changedsize(shapecontrol, .25);
                x = -4; ;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 1)
            {
                changedsize(shapecontrol, .5);
                x = -2;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 2)
            {
                changedsize(shapecontrol, .75);
                x = -3;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 3)
            {
                changedsize(shapecontrol, 1);
                x = 1;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 4)
            {
                changedsize(shapecontrol, 1.5);
                x = 1.5; ;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 5)
            {
                changedsize(shapecontrol, 2);
                x = 2;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 6)
            {
                changedsize(shapecontrol, 3);
                x = 3;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 7)
            {
                changedsize(shapecontrol, 4);
                x = 4;
            }

            // Centers the control using integer division, so a 100×100 control on an 800×600 panel
            // lands at (350, 250). If the control is larger than the panel, the coordinates go
            // negative.
            shapecontrol.Location = new Point((mainpanel.Width - shapecontrol.Width) / 2, (mainpanel.Height - shapecontrol.Height) / 2);
            // Matching is exact and case-sensitive on the menu item's Text. A Text that matches
            // none of these strings leaves Type as the Shape constructor set it. "Circle" maps to
            // Ellipse, while "Pie" and "Polygon" map to the custom types.
            if (distument.Text == "Rectangle")
            {
                shapecontrol.Type = ShapeType.Rectangle;
            }

            if (distument.Text == "Circle")
            {
                shapecontrol.Type = ShapeType.Ellipse;
            }

            if (distument.Text == "Rounded Rectangle")
            {
                shapecontrol.Type = ShapeType.RoundedRectangle;
            }

            if (distument.Text == "Diamond")
            {
                shapecontrol.Type = ShapeType.Diamond;
            }

            if (distument.Text == "Pie")
            {
                shapecontrol.Type = ShapeType.CustomPie;
            }

            if (distument.Text == "Polygon")
            {
                shapecontrol.Type = ShapeType.CustomPolygon;
            }

            if (distument.Text == "Up Triangle")
            {
                shapecontrol.Type = ShapeType.TriangleUp;
            }


            if (distument.Text == "Down Triangle")
            {
                shapecontrol.Type = ShapeType.TriangleDown;
            }

            if (distument.Text == "Right Triangle")
            {
                shapecontrol.Type = ShapeType.TriangleRight;
            }

            if (distument.Text == "Left Triangle")
            {
                shapecontrol.Type = ShapeType.TriangleLeft;
            }

            if (distument.Text == "Arc")
            {
                shapecontrol.Type = ShapeType.Arc;
            }

            if (distument.Text == "Star")
            {
                shapecontrol.Type = ShapeType.Star;
            }
            // Order here is: pb wiring, adding the control to mainpanel.Controls, rebuilding the
            // control menu list, then assigning TabIndex from bringfronttabindex before
            // BringToFront puts the shape on top of the z-order.
            pb.WireControl(shapecontrol);
            mainpanel.Controls.Add(shapecontrol);
            Create_Control_Menu_List();
            shapecontrol.TabIndex = bringfronttabindex(mainpanel);
            shapecontrol.BringToFront();
            mainpanel.Invalidate();
            // addedcontrol and saved mark the document as changed.
            addedcontrol = true;
            saved = false;

            // All five handlers are form methods shared by every Shape created here, and they are
            // attached only after the control is already on mainpanel.
            shapecontrol.MouseClick += new MouseEventHandler(control_MouseClick);
            shapecontrol.DoubleClick += new EventHandler(control_Doubleclick);
            shapecontrol.MouseUp += new MouseEventHandler(control_mouseup);
            shapecontrol.MouseMove += new MouseEventHandler(control_MouseMove);
            shapecontrol.Resize += new EventHandler(control_resize);

            undo();
        }

        /// <summary>
        /// Each toolbar shape handler passes its own button to addshape, not to addshape2, which
        /// needs a ToolStripMenuItem.
        /// </summary>
        private void toolStripButton43_Click(object sender, EventArgs e)
        {
            addshape(toolStripButton43);

        }

        private void toolStripButton39_Click(object sender, EventArgs e)
        {
            addshape(toolStripButton39);
        }

        private void toolStripButton44_Click(object sender, EventArgs e)
        {
            addshape(toolStripButton44);
        }

        private void toolStripButton45_Click(object sender, EventArgs e)
        {
            addshape(toolStripButton45);
        }

        private void toolStripButton46_Click(object sender, EventArgs e)
        {
            addshape(toolStripButton46);
        }

        private void toolStripButton47_Click(object sender, EventArgs e)
        {
            addshape(toolStripButton47);
        }

        private void toolStripButton48_Click(object sender, EventArgs e)
        {
            addshape(toolStripButton48);
        }

        private void toolStripButton49_Click(object sender, EventArgs e)
        {
            addshape(toolStripButton49);

        }

        private void toolStripButton54_Click(object sender, EventArgs e)
        {
            addshape(toolStripButton54);
        }

        private void toolStripButton56_Click(object sender, EventArgs e)
        {
            addshape(toolStripButton56);

        }

        private void toolStripButton55_Click(object sender, EventArgs e)
        {
            addshape(toolStripButton55);

        }

        private void toolStripButton57_Click(object sender, EventArgs e)
        {
            addshape(toolStripButton57);

        }

       

        /// <summary>
        /// Each menu handler passes its own item rather than sender; addshape2 then reads that
        /// item's Text. type1 and type2 get whichever ShapeType their Text matches.
        /// </summary>
        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addshape2(rectangleToolStripMenuItem);
        }

        private void circleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addshape2(circleToolStripMenuItem);

        }

        private void roundedRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addshape2(roundedRectangleToolStripMenuItem);
        }

        private void diamondToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addshape2(diamondToolStripMenuItem);
        }

        private void upTriangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addshape2(upTriangleToolStripMenuItem);
        }

        private void downTriangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addshape2(downTriangleToolStripMenuItem);
        }

        private void leftTriangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addshape2(leftTriangleToolStripMenuItem);
        }

        private void rightTriangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addshape2(rightTriangleToolStripMenuItem);
        }

        private void arcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addshape2(arcToolStripMenuItem);
        }

        private void type1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addshape2(type1ToolStripMenuItem);
        }

        private void type2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addshape2(type2ToolStripMenuItem);
        }

        /// <summary>
        /// Only a selected WordArt reacts; with any other selection, or none, the slider moves
        /// without effect. pb.Remove runs before the angle changes, the track bar's raw value
        /// becomes RotationAngle, and then the panel repaints.
        /// </summary>
        private void trackBar24_Scroll(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is WordArt)
            {
                pb.Remove();
                WordArt wc = (WordArt)selectedcontrol;
                wc.RotationAngle = trackBar24.Value;
                mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// On leaving textBox32, each Edit menu item is enabled when its toolbar counterpart is
        /// enabled: DEL drives alignToolStripMenuItem, and CUT, COPY, PASTE, UNDO and REDO drive
        /// their namesakes. It only ever enables; an item whose toolbar button is disabled keeps
        /// its current state. Afterwards textBox32 loses its keyboard shortcuts.
        /// </summary>
        private void textBox32_Leave(object sender, EventArgs e)
        {
            if (toolStripButton_DEL.Enabled)
            {

                alignToolStripMenuItem.Enabled = true;
            }
            if (toolStripButton_CUT.Enabled)
            {

                cutToolStripMenuItem.Enabled = true;
            }

            if (toolStripButton_COPY.Enabled)
            {

                copyToolStripMenuItem.Enabled = true;
            }

            if (toolStripButton_PASTE.Enabled)
            {
                pasteToolStripMenuItem1.Enabled = true;
            }

            if (toolStripButton_UNDO.Enabled)
            {
                undoToolStripMenuItem.Enabled = true;
            }
            if (toolStripButton_REDO.Enabled)
            {
                redoToolStripMenuItem.Enabled = true;
            }
            textBox32.ShortcutsEnabled = false;

        }

        
        /// <summary>
        /// Opens the color picker for the border color of a selected labeltransparent. Of the seven
        /// color-target flags, only borderc is set true, and the picker starts from the label's
        /// current BorderColor. ShowDialog blocks, so undo and the repaint run only after the
        /// picker closes.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                Color_Picker cp = new Color_Picker();
                cp.mainformc = true;
                cp.templatec = false;
                cp.colorc = false;
                labeltransparent labelc = (labeltransparent)selectedcontrol;
                center = false;
                surround = false;
                forecl = false;
                borderc = true;
                shadowc = false;
                glowc = false;
                outc = false;
                cp.defaultclor = labelc.BorderColor;
                cp.ShowDialog();
                undo();
                mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// Same sequence as the border button, but with shadowc set true and the label's
        /// ShadowColor as the starting color; here the repaint comes before undo.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is labeltransparent)
            {
                Color_Picker cp = new Color_Picker();
                cp.mainformc = true;
                cp.templatec = false;
                cp.colorc = false;
                labeltransparent labelc = (labeltransparent)selectedcontrol;
                center = false;
                surround = false;
                forecl = false;
                borderc = false;
                shadowc = true;
                glowc = false;
                outc = false;
                cp.defaultclor = labelc.ShadowColor;
                cp.ShowDialog();
                mainpanel.Invalidate();
                undo();
            }
        }

        /// <summary>
        /// Shows the Label Properties page and loads it from mainpanel's current settings:
        /// background mode, dash style, image layout, border color and width, page size, and, when
        /// a background image is shown, four adjusted previews and the four image sliders.
        /// selectedcontrol is cleared, so the page edits the panel itself. Any exception is
        /// swallowed by the empty catch, and the fields after the failing step keep their previous
        /// values.
        /// </summary>
        private void labelPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                toolStripLabel2.Text = "Label Properties";
                // centercontrol runs only when panel12 was hidden and is now being shown.
                if (panel12.Visible == false)
                {
                    panel12.Visible = true;
                    centercontrol();
                }
                selectedcontrol = null;
                // Every other tab control is hidden, and tabControl4 is placed at (0, 0) with a
                // fixed 260×538 size, opened on tabPage33.
                tabControl3.Visible = false;
                tabControl1.Visible = false;
                tabControl4.Visible = true;
                tabControl9.Visible = false;
                tabControl6.Visible = false;
                tabControl7.Visible = false;
                tabControl2.Visible = false;
                tabControl8.Visible = false;
                tabControl3.Visible = false;
                tabControl4.Size = new System.Drawing.Size(260, 538);
                tabControl4.Location = new System.Drawing.Point(0, 0);
                tabControl4.SelectedTab = tabPage33;
                // These mode checks are independent of one another: each true flag checks its own
                // radio button, in this order: gradient, style, image, solid.
                if (mainpanel.UseGradient == true)
                {
                    radioButton29.Checked = true;
                    textBox20.BackColor = mainpanel.CenterColor;
                    textBox21.BackColor = mainpanel.SurroundColor;
                }

                if (mainpanel.styleyes == true)
                {
                    comboBox6.Text = mainpanel.string1;

                    textBox22.BackColor = mainpanel.Forecolor;
                    textBox23.BackColor = mainpanel.Backcolor;

                    radioButton30.Checked = true;
                }
                if (mainpanel.bcimage == true)
                {
                    radioButton28.Checked = true;

                    textBox8.Text = mainpanel.imagepath;
                    bgimagedisp5.BackgroundImage = mainpanel.BackgroundImage;

                    // A null imagepath shows "Default" in the text box instead of a path.
                    if (mainpanel.imagepath == null)
                    {
                        textBox8.Text = "Default";
                    }
                }

                if (mainpanel.solidbrush == true)
                {
                    radioButton27.Checked = true;

                    textBox19.BackColor = mainpanel.solidcolor;

                }
                // Only Rectangle, Ellipse and RoundedRectangle have radio buttons here; any other
                // ShapeType1 leaves them unchanged.
                if (mainpanel.Type == ShapeType1.Rectangle)
                {
                    radioButton25.Checked = true;
                }

                if (mainpanel.Type == ShapeType1.Ellipse)
                {
                    radioButton26.Checked = true;
                }

                if (mainpanel.Type == ShapeType1.RoundedRectangle)
                {
                    radioButton35.Checked = true;
                }

                // Dash, DashDot, DashDotDot and Solid map to indexes 0 to 3; other DashStyle
                // values, such as Dot or Custom, leave comboBox14's selection unchanged.
                if (mainpanel.BorderStyle1 == DashStyle.Dash)
                {
                    comboBox14.SelectedIndex = 0;
                }

                if (mainpanel.BorderStyle1 == DashStyle.DashDot)
                {
                    comboBox14.SelectedIndex = 1;
                }

                if (mainpanel.BorderStyle1 == DashStyle.DashDotDot)
                {
                    comboBox14.SelectedIndex = 2;
                }

                if (mainpanel.BorderStyle1 == DashStyle.Solid)
                {
                    comboBox14.SelectedIndex = 3;
                }

                // Uses the same order that comboBox15_SelectedIndexChanged maps back from: Stretch
                // 0, Tile 1, Center 2, Zoom 3. Any other layout, such as None, leaves the
                // selection as it is.
                if (mainpanel.BackgroundImageLayout == ImageLayout.Stretch)
                {
                    comboBox15.SelectedIndex = 0;
                }

                if (mainpanel.BackgroundImageLayout == ImageLayout.Tile)
                {
                    comboBox15.SelectedIndex = 1;
                }

                if (mainpanel.BackgroundImageLayout == ImageLayout.Center)
                {
                    comboBox15.SelectedIndex = 2;
                }

                if (mainpanel.BackgroundImageLayout == ImageLayout.Zoom)
                {
                    comboBox15.SelectedIndex = 3;
                }


                textBox31.BackColor = mainpanel.BorderColor;



                // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored size lies
                // outside the control's Minimum to Maximum range. The catch then skips everything
                // below, including the previews and BorderWidth.
                numericUpDown3.Value = mainpanel.Originalheight;
                numericUpDown4.Value = mainpanel.Originalwidth;

                if (bgimagedisp5.BackgroundImage != null)
                {
                    // The previews are built from image1, not from the displayed BackgroundImage,
                    // each with its own hue, saturation, brightness and contrast; the cast needs
                    // image1 to be a Bitmap. Setting the four track bars below fires their
                    // ValueChanged handlers, which can call UpdateImage.
                    bgimagedisp1.BackgroundImage = UpdateImagebg((Bitmap)mainpanel.image1, bgimagedisp1.hue, bgimagedisp1.saturation, bgimagedisp1.brightness, bgimagedisp1.contrast);
                    bgimagedisp2.BackgroundImage = UpdateImagebg((Bitmap)mainpanel.image1, bgimagedisp2.hue, bgimagedisp2.saturation, bgimagedisp2.brightness, bgimagedisp2.contrast);
                    bgimagedisp3.BackgroundImage = UpdateImagebg((Bitmap)mainpanel.image1, bgimagedisp3.hue, bgimagedisp3.saturation, bgimagedisp3.brightness, bgimagedisp3.contrast);
                    bgimagedisp4.BackgroundImage = UpdateImagebg((Bitmap)mainpanel.image1, bgimagedisp4.hue, bgimagedisp4.saturation, bgimagedisp4.brightness, bgimagedisp4.contrast);
                    bgimagedisp1.BackgroundImageLayout = bgimagedisp2.BackgroundImageLayout = bgimagedisp3.BackgroundImageLayout = bgimagedisp4.BackgroundImageLayout = bgimagedisp5.BackgroundImageLayout = ImageLayout.Stretch;
                    trackBar8.Value = mainpanel.brightness;
                    trackBar18.Value = mainpanel.hue;
                    trackBar17.Value = mainpanel.contrast;
                    trackBar19.Value = mainpanel.saturation;
                    button34.Enabled = true;
                    button14.Enabled = true;
                }
                // BorderWidth is converted to decimal and, like the sizes above, must fit
                // numericUpDown9's range or the catch takes over.
                numericUpDown9.Value = (decimal)mainpanel.BorderWidth;
                this.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the chosen layout back to mainpanel in the same index order the properties page
        /// loads. An index outside 0 to 3, including -1 for no selection, leaves the layout
        /// unchanged.
        /// </summary>
        private void comboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox15.SelectedIndex == 0)
                {
                    mainpanel.BackgroundImageLayout = ImageLayout.Stretch;
                }

                if (comboBox15.SelectedIndex == 1)
                {
                    mainpanel.BackgroundImageLayout = ImageLayout.Tile;
                }

                if (comboBox15.SelectedIndex == 2)
                {
                    mainpanel.BackgroundImageLayout = ImageLayout.Center;
                }

                if (comboBox15.SelectedIndex == 3)
                {
                    mainpanel.BackgroundImageLayout = ImageLayout.Zoom;
                }

            }
            catch
            {
            }
        }

        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About_Us au = new About_Us();
            au.ShowDialog(this);
        }

        /// <summary>
        /// Toggles the grid flag, with an undo call both before and after the change.
        /// </summary>
        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            undo();
            mainpanel.GRID = !mainpanel.GRID;
            undo();
        }

        private void gridPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Grid opens modally without an owner form, whereas About_Us passes this as its owner.
            Grid g = new Grid();
            g.ShowDialog();
        }

        private void trackBar23_Scroll_1(object sender, EventArgs e)
        {

            // label92's text acts as a mode switch: the slider sets the selected Shape's
            // Startangle only while the label reads "Start Angle".
            if (label92.Text == "Start Angle")
            {
                if (selectedcontrol != null && selectedcontrol is Shape)
                {
                    pb.Remove();
                    Shape wc = (Shape)selectedcontrol;
                    wc.Startangle = trackBar23.Value;
                    mainpanel.Invalidate();
                }
            }

        }

        /// <summary>
        /// Unlike the start angle handler, the label check sits inside the selection check. As a
        /// result, pb.Remove and the repaint run for any selected Shape, even when label93 does not
        /// read "Sweep Angle".
        /// </summary>
        private void trackBar25_Scroll(object sender, EventArgs e)
        {
            if (selectedcontrol != null && selectedcontrol is Shape)
            {
                pb.Remove();
                Shape wc = (Shape)selectedcontrol;
                if (label93.Text == "Sweep Angle")
                {
                    wc.Sweepangle = trackBar25.Value;
                }
                mainpanel.Invalidate();
            }
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Help h = new Help();
            h.ShowDialog();
        }

        /// <summary>
        /// The four image sliders are trackBar8 for brightness, trackBar17 for contrast, trackBar18
        /// for hue and trackBar19 for saturation, as button14 assigns them. Each one refreshes
        /// through UpdateImage only when the panel has an image1, and all four share textBox7,
        /// which shows the value of whichever slider changed last. ValueChanged also fires on
        /// assignments made from code, such as the reset in button34_Click.
        /// </summary>
        private void trackBar8_ValueChanged(object sender, EventArgs e)
        {
            if (mainpanel.image1 != null)
            {
                UpdateImage();

            }
            textBox7.Text = trackBar8.Value.ToString();
        }

        private void trackBar17_ValueChanged(object sender, EventArgs e)
        {
            if (mainpanel.image1 != null)
            {
                UpdateImage();
            }
            textBox7.Text = trackBar17.Value.ToString();
        }

        private void trackBar18_ValueChanged(object sender, EventArgs e)
        {
            if (mainpanel.image1 != null)
            {
                UpdateImage();
            }
            textBox7.Text = trackBar18.Value.ToString();
        }

        private void trackBar19_ValueChanged(object sender, EventArgs e)
        {
            if (mainpanel.image1 != null)
            {
                UpdateImage();

            }
            textBox7.Text = trackBar19.Value.ToString();
        }

        /// <summary>
        /// Recenters the layout whenever the form is resized.
        /// </summary>
        private void mainform_SizeChanged(object sender, EventArgs e)
        {
            centercontrol();
        }

        private void ellipseToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void trackBar8_Scroll(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Commits the current state to mainpanel: the image from bgimagedisp5 plus the four slider
        /// values.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            mainpanel.BackgroundImage = bgimagedisp5.BackgroundImage;
            mainpanel.brightness = trackBar8.Value;
            mainpanel.contrast = trackBar17.Value;
            mainpanel.hue = trackBar18.Value;
            mainpanel.saturation = trackBar19.Value;
        }

        /// <summary>
        /// Resets brightness to 0, contrast to 20, hue to 0 and saturation to 100. Each assignment
        /// that changes a value fires that slider's ValueChanged; UpdateImage then runs once more,
        /// and button14's click commits the reset values to mainpanel.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            trackBar8.Value = 0;
            trackBar17.Value = 20;
            trackBar18.Value = 0;
            trackBar19.Value = 100;
            UpdateImage();
            button14.PerformClick();

        }

        /// <summary>
        /// Saves the canvas as a template file, named by the user, in a Templates\Custom folder
        /// beside the executable. The list holds one panel record followed by one record per
        /// supported control in copypanel, in copypanel.Controls order, and the whole list is
        /// written with BinaryFormatter as a .dlc file. If the folder does not exist,
        /// Directory.GetFiles throws DirectoryNotFoundException, which is an IOException, so the
        /// drive message below is shown.
        /// </summary>
        private void export_to_template()
        {
            // pb.Remove runs first, before any state is read.
            pb.Remove();
            System.IO.Stream myStream = null;
            try
            {
                string executablepath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                string fullPath = System.IO.Path.Combine(executablepath, "Templates\\Custom");
                string[] fileArray = System.IO.Directory.GetFiles(fullPath);
                Template_Name tn = new Template_Name();
                if (tn.ShowDialog() == DialogResult.OK)
                {
                    // temp_name_main is read after Template_Name closes with OK. An empty name
                    // ends the export without any message.
                    if (temp_name_main != string.Empty)
                    {
                        // For the name Logo1, the file becomes Templates\Custom\Logo1.dlc under
                        // the executable's folder. The name is used as typed, so characters that
                        // are invalid in paths make Combine or File.Open throw, and the error is
                        // shown through the general catch.
                        string imageindexng = System.IO.Path.Combine(fullPath, temp_name_main + ".dlc");
                        // Make_Copy_Panel must run before copypanel's size, location, watermark
                        // values and controls are read below.
                        Make_Copy_Panel();


                        List<serialization> model = new List<serialization>();

                        // The first record mixes sources: size, location and the two watermark
                        // values come from copypanel, and everything else comes from mainpanel.
                        // Each serialization overload is told apart only by its argument list, so
                        // argument order must match the intended constructor exactly.
                        model.Add(new serialization(mainpanel.BackColor, mainpanel.backgroundimage, copypanel.Width, copypanel.Height, copypanel.Location, mainpanel.Controlname, mainpanel.style1, mainpanel.UseGradient, mainpanel.CenterColor, mainpanel.SurroundColor, mainpanel.styleyes, mainpanel.bcimage, mainpanel.Type, mainpanel.GRID, mainpanel.solidbrush, mainpanel.solidcolor, mainpanel.Visible, mainpanel.brightness, mainpanel.contrast, mainpanel.saturation, mainpanel.hue, mainpanel.BackgroundImage, mainpanel.Documentname, mainpanel.Forecolor, mainpanel.Backcolor, mainpanel.Watermark, copypanel.waterfont, mainpanel.watercolor, mainpanel.Wmode, mainpanel.wateropacity, mainpanel.txtWaterMark, mainpanel.BorderWidth, mainpanel.BorderColor, mainpanel.BorderStyle1, mainpanel.imagepath, mainpanel.BackgroundImageLayout, mainpanel.Savedname, mainpanel.image1, mainpanel.gridcolor, mainpanel.Gridsize, mainpanel.dashstyle, mainpanel.Originalheight, mainpanel.Originalwidth, copypanel.waterf));
                        // Each type has its own if rather than an else-if chain. A control of any
                        // other type adds no record and is left out of the template.
                        foreach (Control c in copypanel.Controls)
                        {
                            if (c is Shape)
                            {
                                Shape dc = (Shape)c;


                                // The Shape record passes dc.BackColor in three argument slots,
                                // and it also carries TabIndex, Startangle and Sweepangle, so
                                // stacking order and arc angles are stored.
                                model.Add(new serialization(dc.Type, dc.UseGradient, dc.CenterColor, dc.SurroundColor, dc.BackColor, dc.Location, dc.Controlname, dc.BackColor, dc.style1, dc.styleyes, dc.bcimage, dc.backgroundimage, dc.Backcolor, dc.Forecolor, dc.BorderStyle1, dc.BorderColor, dc.BorderWidth, dc.Width, dc.Height, dc.BackColor, dc.solidbrush, dc.solidcolor, dc.string1, dc.Opacity, dc.Visible, dc.RotationAngle, dc.ZoomIndex, dc.Locked, dc.TabIndex,dc.Startangle,dc.Sweepangle));


                            }

                            if (c is OrientedTextLabel)
                            {
                                OrientedTextLabel dc = (OrientedTextLabel)c;


                                model.Add(new serialization(dc.Text, dc.TextDirection, dc.TextOrientation, dc.RotationAngle, dc.Location, dc.Height, dc.Width, dc.Font, dc.Controlname, dc.ForeColor, dc.UseGradient, dc.CenterColor, dc.SurroundColor, dc.BorderStyle1, dc.BorderColor, dc.BorderWidth, dc.solidbr, dc.solidcolor, dc.Visible, dc.Wraptext, dc.Shrinktext, dc.Usetextgrad, dc.Centercolor1, dc.Surroundcolor1, dc.ZoomIndex, dc.Locked, dc.originalfont, dc.borderneed, dc.TabIndex,dc.alignment));


                            }

                            if (c is labeltransparent)
                            {
                                labeltransparent dc = (labeltransparent)c;


                                model.Add(new serialization(dc.Text, dc.Updation, dc.RotationAngle, dc.Location, dc.Height, dc.Width, dc.Font, dc.ControlName, dc.ForeColor, dc.XOffset, dc.YOffset, dc.BorderWidth, dc.ShadowColor, dc.BorderColor, dc.GlowColor, dc.Borderneed, dc.OutlineSize, dc.Bluramount, dc.CenterColor, dc.SurroundColor, dc.UseGrad, dc.outlineneeded, dc.drawshadow, dc.glowing, dc.Framing, dc.rotate, dc.OutlineColor, dc.BorderStyle1, dc.Opacity, dc.brightness, dc.contrast, dc.hue, dc.Opacity1, dc.Visible, dc.ZoomIndex, dc.Locked, dc.TabIndex, dc.originalfont));


                            }


                            if (c is picturebox1)
                            {
                                picturebox1 dc = (picturebox1)c;


                                model.Add(new serialization(dc.backgroundImage, dc.BackColor, dc.Width, dc.Height, dc.Location, dc.controlName, dc.BackgroundImageLayout, dc.Image, dc.grayscale, dc.invert, dc.sephia, dc.brightness, dc.contrast, dc.RotationAngle, dc.hue, dc.saturation, dc.Framing, dc.BorderStyle1, dc.BorderColor, dc.BorderWidth, dc.Visible, dc.ZoomIndex, dc.Locked, dc.TabIndex, dc.Opacity, dc.Imagepath));

                            }


                            if (c is linecontrol)
                            {
                                linecontrol dc = (linecontrol)c;


                                model.Add(new serialization(dc.Color, dc.Width, dc.Height, dc.Location, dc.Controlname, dc.linewidth, dc.type1, dc.BorderStyle1, dc.startcap, dc.endcap, dc.Opacity, dc.Visible, dc.ZoomIndex1, dc.Locked, dc.TabIndex));


                            }

                            if (c is WordArt)
                            {
                                WordArt dc = (WordArt)c;
                                model.Add(new serialization(dc.Text, dc.Font, dc.Height, dc.Width, dc.Location, dc.Controlname, dc.solidcolor, dc.solidbrush, dc.Usetextgrad, dc.Centercolor1, dc.Surroundcolor1, dc.styleyes, dc.string1, dc.style1, dc.Forecolor, dc.Backcolor, dc.bcimage, dc.imagepath, dc.backgroundimage, dc.Visible, dc.ZoomIndex, dc.Locked, dc.TabIndex, dc.RotationAngle, dc.originalfont, dc.Wraptext, dc.alignment));
                            }


                            if (c is Signature)
                            {
                                Signature dc = (Signature)c;
                                model.Add(new serialization(dc.Height, dc.Width, dc.Location, dc.Controlname, dc.Image, dc.Visible, dc.pencilcolor, dc.pencilwidth, dc.Drawnshapes, dc.ZoomIndex, dc.Locked, dc.TabIndex, dc.Transparent, dc.Imagepath, dc.drawing, dc.bgcolor));
                            }
                        }

                        // FileMode.Create replaces any existing template with the same name. The
                        // stream is closed right after serializing, before the success message
                        // appears.
                        myStream = System.IO.File.Open(imageindexng, System.IO.FileMode.Create);
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        binaryformatter.Serialize(myStream, model);
                        myStream.Close();
                        MessageBox.Show("Successfully exported to template", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("Unable to continue saving template." + System.Environment.NewLine + " " + System.Environment.NewLine + "Either destination drive is inaccesible or there is no free space available in drive to save template.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            catch (Exception ex)
            {
                // Any other failure, such as an object in the list that BinaryFormatter cannot
                // serialize, is shown with its own message.
                MessageBox.Show(ex.Message);
            }
        }

        private void toTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three template menu handlers all run this same export.
            export_to_template();
        }

        /// <summary>
        /// Renders mainpanel into a 32-bit ARGB bitmap, scales it into a 230×235 thumbnail held in
        /// the field bt, and offers to save that thumbnail as a PNG. bt is replaced even when the
        /// save dialog is cancelled.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Bitmap bmp = new Bitmap(mainpanel.Width, mainpanel.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            // DrawToBitmap captures the panel together with its child controls at the panel's
            // current size.
            mainpanel.DrawToBitmap(bmp, new Rectangle(0,0, mainpanel.Width,mainpanel.Height));
            // new Bitmap(bmp, 230, 235) stretches to exactly that size without keeping the aspect
            // ratio, so an 800×600 panel is squeezed into 230×235.
            bt = new Bitmap(bmp, 230, 235);
            Graphics g = Graphics.FromImage(bt);
            GraphicsPath gp = new GraphicsPath();
            gp.AddRectangle(new Rectangle(0, 0, bt.Width, bt.Height));
            TextureBrush br = new TextureBrush(bt);
            g.Clear(Color.Transparent);
            g.FillPath(br, gp);
            g.DrawImage(bt, 230, 235);
            br.Dispose();
            g.Dispose();
            SaveFileDialog sav = new SaveFileDialog();
            sav.Filter = "PNG Image (.png)|*.png";
            if (sav.ShowDialog() == DialogResult.OK)
            {
                bt.Save(sav.FileName);
            }
        }

        /// <summary>
        /// Lets the user pick a printer and a paper size, then copies that paper size, in
        /// millimetres, into the page height and width boxes. Nothing changes when the printer
        /// dialog is cancelled or returns an empty name, or when page setup is cancelled; a message
        /// is shown when no printer is installed.
        /// </summary>
        private void button10_Click_1(object sender, EventArgs e)
        {

            try
            {

                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    PrintDocument pd = new PrintDocument();
                    pageSetupDialog1.Document = pd;

                    try
                    {
                        // Margins are zeroed before page setup opens, so the dialog starts with no
                        // margins.
                        pageSetupDialog1.PageSettings.Margins.Top = 0;
                        pageSetupDialog1.PageSettings.Margins.Left = 0;
                        pageSetupDialog1.PageSettings.Margins.Right = 0;
                        pageSetupDialog1.PageSettings.Margins.Bottom = 0;
                        Select_Printer sp = new Select_Printer();
                        if (sp.ShowDialog() == DialogResult.OK)
                        {
                            if (sp.comboBox1.Text != string.Empty)
                            {
                                pageSetupDialog1.PrinterSettings.PrinterName = sp.comboBox1.Text;
                                if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
                                {
                                    // PaperSize reports hundredths of an inch, so dividing by 100
                                    // and multiplying by 25.4 gives millimetres. For example,
                                    // Letter at 850×1100 becomes 215.9 mm wide and 279.4 mm high,
                                    // which passes the check below.
                                    decimal height = (decimal)(double)(((double)pageSetupDialog1.PageSettings.PaperSize.Height / (double)(100)) * (double)25.4);
                                    decimal width = (decimal)(double)(((double)pageSetupDialog1.PageSettings.PaperSize.Width / (double)(100)) * (double)25.4);
                                    // Only the upper limits are tested here: height must be
                                    // strictly below 450 mm and width strictly below 320 mm. A
                                    // size outside a box's Minimum to Maximum range throws when
                                    // assigned and falls to the inner catch.
                                    if (height < (decimal)450 && width < (decimal)320)
                                    {

                                        // numericUpDown3 holds the height and numericUpDown4 the
                                        // width, the same pairing the properties page loads from
                                        // Originalheight and Originalwidth.
                                        this.numericUpDown3.Value = height;
                                        this.numericUpDown4.Value = width;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please select page size with height between 30 to 450(mm) and width between 30 to 320(mm)", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        this.numericUpDown3.Value = this.numericUpDown3.Value;
                                        this.numericUpDown4.Value = this.numericUpDown4.Value;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        
                        this.numericUpDown3.Value = this.numericUpDown3.Value;
                        this.numericUpDown4.Value = this.numericUpDown4.Value;
                    }
                }
                else
                {
                    MessageBox.Show("No printer is installed", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                // Any failure outside the inner try, including reading InstalledPrinters, is shown
                // with its message.
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void exporTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            export_to_template();
        }

        private void expoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            export_to_template();
        }

        private void wordArtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Inserts word art through insert_wordart, without going through the shape path above.
            insert_wordart();
        }

    }
}
