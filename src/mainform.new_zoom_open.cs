/*
 * Starts a new design or opens a saved one from the main form, and applies the zoom combo's choice
 * to the canvas and rulers. newlabel and openToolStripMenuItem1_Click first check whether a design
 * is showing and unsaved: Yes saves it, No discards it, and Cancel leaves everything alone.
 * newlabel writes its own Design Log with BinaryFormatter, then returns mainpanel to blank
 * defaults, hides the editing tabs and shows the start dialog. The zoom methods map the combo
 * index to a scale factor passed to bringnewsize1 and keep x and the rulers in step. They all
 * share the fields saved, path, Undolist and selectedcontrol.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Lyquidity.UtilityLibrary.Controls;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {
        /// <summary>
        /// Replaces the current design with a blank one. If a visible design is unsaved, it asks
        /// first: Yes serializes the design and writes it to path, asking for a file when path is
        /// null. No discards the design, and Cancel returns with nothing changed. Every branch that
        /// goes on ends the same way: it resets mainpanel and the tools to blank defaults, sets
        /// path to null and shows the start dialog modally.
        /// </summary>
        private void newlabel()
        {
            try
            {
                // mainpanel.Visible is the test for an open design. When the panel is hidden, the
                // last branch only resets and shows the start dialog, with no prompt.
                if (mainpanel.Visible == true)
                {
                    if (saved == false)
                    {
                        DialogResult result1;
                        result1 = System.Windows.Forms.MessageBox.Show("Do you want to save changes before opening a new document?", Program.SOFTWARE_NAME, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The first entry always describes the panel itself and later entries
                            // describe its child controls. The list order is therefore the panel
                            // first, then the children in copypanel.Controls order.
                            List<serialization> serializationlist = new List<serialization>();
                            // Make_Copy_Panel must run before the list is built. The panel entry
                            // takes its width, height, location and watermark fonts from
                            // copypanel; its other values come from mainpanel.
                            Make_Copy_Panel();
                            serializationlist.Add(new serialization(mainpanel.BackColor, mainpanel.backgroundimage, this.copypanel.Width, this.copypanel.Height, this.copypanel.Location, mainpanel.Controlname,
                                mainpanel.style1, mainpanel.UseGradient, mainpanel.CenterColor, mainpanel.SurroundColor, mainpanel.styleyes, mainpanel.bcimage, mainpanel.Type,
                                mainpanel.GRID, mainpanel.solidbrush, mainpanel.solidcolor, mainpanel.Visible, mainpanel.brightness, mainpanel.contrast, mainpanel.saturation, mainpanel.hue, mainpanel.BackgroundImage, mainpanel.Documentname,
                                mainpanel.Forecolor, mainpanel.Backcolor, mainpanel.Watermark, this.copypanel.waterfont, mainpanel.watercolor, mainpanel.Wmode, mainpanel.wateropacity,
                                mainpanel.txtWaterMark, mainpanel.BorderWidth, mainpanel.BorderColor, mainpanel.BorderStyle1, mainpanel.imagepath,
                                mainpanel.BackgroundImageLayout, mainpanel.Savedname, mainpanel.image1, mainpanel.gridcolor, mainpanel.Gridsize, mainpanel.dashstyle, mainpanel.Originalheight, mainpanel.Originalwidth, this.copypanel.waterf));

                            WordArt wd;
                            // Children are read from copypanel, not mainpanel. Each supported type
                            // adds one entry through its own serialization constructor overload. A
                            // control of any other type adds nothing and is not written to the
                            // log.
                            foreach (Control control in this.copypanel.Controls)
                            {
                                if (control is Shape)
                                {
                                    Shape sh = (Shape)control;

                                    // Each argument position is a separate slot in this overload,
                                    // including the repeated sh.BackColor values. Reordering,
                                    // adding or removing an argument selects a different overload
                                    // or fails to compile.
                                    serializationlist.Add(new serialization(sh.Type, sh.UseGradient, sh.CenterColor, sh.SurroundColor,
                                    sh.BackColor, sh.Location, sh.Controlname, sh.BackColor, sh.style1, sh.styleyes, sh.bcimage, sh.backgroundimage, sh.Backcolor, sh.Forecolor
                                    , sh.BorderStyle1, sh.BorderColor, sh.BorderWidth, sh.Width, sh.Height, sh.BackColor, sh.solidbrush, sh.solidcolor, sh.string1, sh.Opacity,
                                     sh.Visible, sh.RotationAngle, sh.ZoomIndex, sh.Locked, sh.TabIndex, sh.Startangle, sh.Sweepangle));
                                }

                                if (control is OrientedTextLabel)
                                {
                                    OrientedTextLabel lbl = (OrientedTextLabel)control;
                                    serializationlist.Add(new serialization(lbl.Text, lbl.TextDirection, lbl.TextOrientation, lbl.RotationAngle, lbl.Location,
                                        lbl.Height, lbl.Width, lbl.Font, lbl.Controlname, lbl.ForeColor, lbl.UseGradient, lbl.CenterColor, lbl.SurroundColor, lbl.BorderStyle1, lbl.BorderColor, lbl.BorderWidth,
                                        lbl.solidbr, lbl.solidcolor, lbl.Visible, lbl.Wraptext, lbl.Shrinktext, lbl.Usetextgrad, lbl.Centercolor1, lbl.Surroundcolor1,
                                        lbl.ZoomIndex, lbl.Locked, lbl.originalfont, lbl.borderneed, lbl.TabIndex, lbl.alignment));
                                }


                                // The type checks are separate ifs rather than else-ifs, so every
                                // check runs for each child control.
                                if (control is labeltransparent)
                                {
                                    labeltransparent lbl = (labeltransparent)control;
                                    serializationlist.Add(new serialization(lbl.Text, lbl.Updation, lbl.RotationAngle, lbl.Location, lbl.Height, lbl.Width, lbl.Font, lbl.ControlName, lbl.ForeColor, lbl.XOffset,
                                        lbl.YOffset, lbl.BorderWidth, lbl.ShadowColor, lbl.BorderColor, lbl.GlowColor, lbl.Borderneed, lbl.OutlineSize, lbl.Bluramount, lbl.CenterColor, lbl.SurroundColor, lbl.UseGrad, lbl.outlineneeded, lbl.drawshadow, lbl.glowing,
                                        lbl.Framing, lbl.rotate, lbl.OutlineColor, lbl.BorderStyle1, lbl.Opacity, lbl.brightness, lbl.contrast, lbl.hue, lbl.Opacity1, lbl.Visible,
                                        lbl.ZoomIndex, lbl.Locked, lbl.TabIndex, lbl.originalfont));
                                }

                                if (control is picturebox1)
                                {
                                    picturebox1 pbox = (picturebox1)control;
                                    serializationlist.Add(new serialization(pbox.backgroundImage, pbox.BackColor, pbox.Width, pbox.Height,
                                    pbox.Location, pbox.controlName, pbox.BackgroundImageLayout, pbox.Image, pbox.grayscale, pbox.invert, pbox.sephia, pbox.brightness, pbox.contrast, pbox.RotationAngle, pbox.hue, pbox.saturation,
                                    pbox.Framing, pbox.BorderStyle1, pbox.BorderColor, pbox.BorderWidth, pbox.Visible, pbox.ZoomIndex, pbox.Locked, pbox.TabIndex, pbox.Opacity, pbox.Imagepath));

                                }
                                if (control is linecontrol)
                                {
                                    linecontrol lc = (linecontrol)control;
                                    serializationlist.Add(new serialization(lc.Color, lc.Width, lc.Height, lc.Location, lc.Controlname, lc.linewidth, lc.type1, lc.BorderStyle1, lc.startcap, lc.endcap, lc.Opacity, lc.Visible,
                                        lc.ZoomIndex1, lc.Locked, lc.TabIndex));
                                }
                                if (control is WordArt)
                                {
                                    wd = (WordArt)control;
                                    serializationlist.Add(new serialization(wd.Text, wd.Font, wd.Height, wd.Width, wd.Location, wd.Controlname, wd.solidcolor, wd.solidbrush,
                                        wd.Usetextgrad, wd.Centercolor1, wd.Surroundcolor1, wd.styleyes, wd.string1, wd.style1, wd.Forecolor, wd.Backcolor, wd.bcimage, wd.imagepath, wd.backgroundimage,
                        wd.Visible, wd.ZoomIndex, wd.Locked, wd.TabIndex, wd.RotationAngle, wd.originalfont, wd.Wraptext, wd.alignment));
                                }
                                if (control is Signature)
                                {
                                    Signature sgn = (Signature)control;
                                    serializationlist.Add(new serialization(sgn.Height, sgn.Width, sgn.Location, sgn.Controlname, sgn.Image, sgn.Visible, sgn.pencilcolor, sgn.pencilwidth, sgn.Drawnshapes, sgn.ZoomIndex,
                                        sgn.Locked, sgn.TabIndex, sgn.Transparent, sgn.Imagepath, sgn.drawing, sgn.bgcolor));
                                }
                            }

                            // When there is no path yet, the user picks a file. If the save dialog
                            // is cancelled, nothing is written and nothing is reset: the current
                            // design stays on screen and saved stays false.
                            if (path == null)
                            {
                                SaveFileDialog sfd = new SaveFileDialog();
                                sfd.Filter = Program.Log_Filter_Val;

                                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {

                                    path = sfd.FileName;
                                    mainpanel.Savedname = sfd.FileName;
                                    // FileMode.Create creates the file or truncates an existing
                                    // one, so saving over an old log replaces it entirely. An
                                    // IOException from opening or writing goes to the IOException
                                    // handler at the end of the method.
                                    Stream stream = File.Open(path, FileMode.Create);
                                    BinaryFormatter format = new BinaryFormatter();
                                    format.Serialize(stream, serializationlist);
                                    // saved and savedonce are set only after Serialize returns, so
                                    // a failed write leaves them unchanged. savedonce is set only
                                    // in this branch, where a file was chosen through the dialog.
                                    saved = true;
                                    savedonce = true;
                                    stream.Close();
                                    System.Windows.Forms.MessageBox.Show("Your Design Log has been saved successfully", Program.SOFTWARE_NAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                                    // From here the method resets to a blank design. The same
                                    // reset steps appear in every branch that goes on, so any
                                    // change to the blank defaults has to be made in each branch.
                                    mainpanel.Controls.Clear();

                                    // Background, gradient colours and border return to white and
                                    // zero width, and the image references are dropped. The next
                                    // design therefore starts with no background image.
                                    mainpanel.BackColor = Color.White;
                                    if (mainpanel.BackgroundImage != null)
                                    {
                                        mainpanel.BackgroundImage = null;
                                    }
                                    mainpanel.bcimage = false;
                                    mainpanel.CenterColor = Color.White;
                                    mainpanel.SurroundColor = Color.White;


                                    mainpanel.BackColor = Color.White;
                                    mainpanel.Forecolor = Color.White;
                                    mainpanel.Backcolor = Color.White;
                                    mainpanel.backgroundimage = null;
                                    mainpanel.imagepath = null;
                                    mainpanel.styleyes = false;

                                    mainpanel.BorderWidth = 0;
                                    mainpanel.BorderColor = Color.White;


                                    mainpanel.BorderWidth = 0;
                                    mainpanel.BorderColor = Color.White;

                                    // SelectedIndex -1 clears the combo's selection rather than
                                    // picking an item.
                                    comboBox6.SelectedIndex = -1;
                                    mainpanel.Watermark = false;
                                    // The watermark text is rebuilt from DateTime.Now on every
                                    // reset, so it carries the current year. Both watermark fonts
                                    // get new 8-point Microsoft Sans Serif instances.
                                    mainpanel.txtWaterMark = "Your Name " + (char)169 + " " + DateTime.Now.Year + ", All Rights Reserved";
                                    mainpanel.waterfont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
                                    mainpanel.waterf = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
                                    mainpanel.watercolor = Color.Black;
                                    mainpanel.Cursor = Cursors.Default;

                                    mainpanel.UseGradient = false;
                                    mainpanel.GRID = false;
                                    mainpanel.Invalidate();

                                    // Hiding mainpanel marks that no design is open. newlabel and
                                    // openToolStripMenuItem1_Click test this same flag at the top.
                                    mainpanel.Visible = false;
                                    comboBox6.SelectedIndex = -1;
                                    tabControl4.Visible = false;
                                    tabControl9.Visible = false;
                                    tabControl6.Visible = false;
                                    tabControl7.Visible = false;
                                    tabControl2.Visible = false;
                                    tabControl8.Visible = false;
                                    Hide_RHS_Prop_Panel();


                                    addedcontrol = false;
                                    r1.Visible = false;
                                    r2.Visible = false;
                                    toolStripLabel2.Text = "Properties";
                                    // Index 3 is the entry the zoom handlers map to factor 1, so
                                    // the next design opens at full size.
                                    toolStripComboBox_ZOOM.SelectedIndex = 3;
                                    // Undo history is cleared so that undo cannot reach controls
                                    // from the design just removed.
                                    Undolist.Clear();

                                    // Savedname was set to the chosen file just above, for the
                                    // log. It is cleared here because the blank design has not
                                    // been saved.
                                    mainpanel.Savedname = null;
                                    // Each value must lie within that trackbar's Minimum and
                                    // Maximum. Otherwise TrackBar.Value throws
                                    // ArgumentOutOfRangeException, and the general handler reports
                                    // it as an unable-to-save message.
                                    trackBar8.Value = 0;
                                    trackBar17.Value = 20;
                                    trackBar18.Value = 0;
                                    trackBar19.Value = 100;

                                    // saved goes back to false after the successful write because
                                    // it now describes the new blank design, not the log just
                                    // written.
                                    saved = false;

                                    // Clearing path means a later Yes at the prompt asks for a
                                    // file again instead of writing over this log.
                                    path = null;
                                    Disable_button();
                                    // The start dialog is shown modally, so newlabel returns only
                                    // after it closes. In the two Yes branches button3 stays
                                    // visible; in the other branches it is hidden before the
                                    // dialog is shown.
                                    start s = new start();
                                    s.ShowDialog();
                                }
                            }
                            else
                            {
                                // With a known path the log is written straight to it, with no
                                // dialog; savedonce is not touched here. For example, a design
                                // saved once earlier with path still set goes this way.
                                Stream stream = File.Open(path, FileMode.Create);
                                BinaryFormatter format = new BinaryFormatter();
                                format.Serialize(stream, serializationlist);
                                saved = true;
                                stream.Close();
                                System.Windows.Forms.MessageBox.Show("Your Design Log has been saved successfully", Program.SOFTWARE_NAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                // A successful overwrite is followed by the same blank reset as
                                // the dialog branch above.
                                mainpanel.Controls.Clear();

                                mainpanel.BackColor = Color.White;

                                if (mainpanel.BackgroundImage != null)
                                {
                                    mainpanel.BackgroundImage = null;
                                }
                                mainpanel.bcimage = false;
                                mainpanel.CenterColor = Color.White;
                                mainpanel.SurroundColor = Color.White;

                                mainpanel.BackColor = Color.White;
                                mainpanel.Forecolor = Color.White;
                                mainpanel.Backcolor = Color.White;
                                mainpanel.backgroundimage = null;
                                mainpanel.imagepath = null;
                                mainpanel.styleyes = false;

                                mainpanel.BorderWidth = 0;
                                mainpanel.BorderColor = Color.White;

                                mainpanel.BorderWidth = 0;
                                mainpanel.BorderColor = Color.White;

                                comboBox6.SelectedIndex = -1;
                                mainpanel.Watermark = false;
                                mainpanel.txtWaterMark = "Your Name " + (char)169 + " " + DateTime.Now.Year + ", All Rights Reserved";
                                mainpanel.waterfont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
                                mainpanel.waterf = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
                                mainpanel.watercolor = Color.Black;
                                mainpanel.Cursor = Cursors.Default;

                                mainpanel.UseGradient = false;
                                mainpanel.GRID = false;
                                mainpanel.Invalidate();

                                mainpanel.Visible = false;
                                comboBox6.SelectedIndex = -1;
                                tabControl4.Visible = false;
                                tabControl9.Visible = false;
                                tabControl6.Visible = false;
                                tabControl7.Visible = false;
                                tabControl2.Visible = false;
                                tabControl8.Visible = false;
                                Hide_RHS_Prop_Panel();


                                addedcontrol = false;
                                r1.Visible = false;
                                r2.Visible = false;
                                toolStripLabel2.Text = "Properties";
                                toolStripComboBox_ZOOM.SelectedIndex = 3;
                                Undolist.Clear();

                                mainpanel.Savedname = null;
                                saved = false;
                                trackBar8.Value = 0;
                                trackBar17.Value = 20;
                                trackBar18.Value = 0;
                                trackBar19.Value = 100;

                                path = null;
                                Disable_button();
                                start s = new start();
                                s.ShowDialog();

                            }

                        }
                        // No discards the design without writing anything. Unlike the Yes
                        // branches, this one also calls bgnull, sets selectedcontrol to null and
                        // shows tabControl5 before the shared reset.
                        if (result1 == System.Windows.Forms.DialogResult.No)
                        {
                            mainpanel.Controls.Clear();

                            mainpanel.BackColor = Color.White;
                            if (mainpanel.BackgroundImage != null)
                            {
                                mainpanel.BackgroundImage = null;
                            }
                            // bgnull runs right after the background image is cleared and before
                            // the remaining panel properties are reset.
                            bgnull();
                            selectedcontrol = null;
                            tabControl5.Visible = true;

                            mainpanel.bcimage = false;
                            mainpanel.styleyes = false;

                            mainpanel.BorderWidth = 0;
                            mainpanel.BorderColor = Color.White;
                            comboBox6.SelectedIndex = -1;
                            mainpanel.Watermark = false;
                            mainpanel.txtWaterMark = "Your Name " + (char)169 + " " + DateTime.Now.Year + ", All Rights Reserved";
                            mainpanel.waterfont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
                            mainpanel.waterf = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
                            mainpanel.watercolor = Color.Black;
                            mainpanel.Cursor = Cursors.Default;

                            mainpanel.UseGradient = false;
                            mainpanel.CenterColor = Color.White;
                            mainpanel.SurroundColor = Color.White;


                            mainpanel.BackColor = Color.White;
                            mainpanel.Forecolor = Color.White;
                            mainpanel.Backcolor = Color.White;
                            mainpanel.backgroundimage = null;
                            mainpanel.imagepath = null;
                            mainpanel.GRID = false;
                            mainpanel.Visible = false;
                            tabControl4.Visible = false;
                            tabControl9.Visible = false;
                            tabControl6.Visible = false;
                            tabControl7.Visible = false;
                            tabControl2.Visible = false;
                            tabControl8.Visible = false;
                            Hide_RHS_Prop_Panel();


                            addedcontrol = false;
                            r1.Visible = false;
                            r2.Visible = false;
                            saved = false;
                            mainpanel.Savedname = null;
                            Undolist.Clear();

                            toolStripLabel2.Text = "Properties";
                            toolStripComboBox_ZOOM.SelectedIndex = 3;
                            comboBox6.SelectedIndex = -1;
                            trackBar8.Value = 0;
                            trackBar17.Value = 20;
                            trackBar18.Value = 0;
                            trackBar19.Value = 100;

                            path = null;
                            Disable_button();
                            start s = new start();
                            s.button3.Visible = false;
                            s.ShowDialog();

                        }
                        // Cancel leaves the design, saved, path and every tool exactly as they
                        // were.
                        if (result1 == System.Windows.Forms.DialogResult.Cancel)
                        {
                        }
                    }
                    else
                    {
                        // The design is already saved, so it is reset with no prompt and no write.
                        mainpanel.Controls.Clear();

                        mainpanel.BackColor = Color.White;
                        if (mainpanel.BackgroundImage != null)
                        {
                            mainpanel.BackgroundImage = null;
                        }
                        selectedcontrol = null;
                        mainpanel.bcimage = false;
                        mainpanel.styleyes = false;

                        mainpanel.BorderWidth = 0;
                        mainpanel.BorderColor = Color.White;
                        comboBox6.SelectedIndex = -1;
                        mainpanel.Watermark = false;
                        mainpanel.txtWaterMark = "Your Name " + (char)169 + " " + DateTime.Now.Year + ", All Rights Reserved";
                        mainpanel.waterfont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
                        mainpanel.waterf = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
                        mainpanel.watercolor = Color.Black;
                        mainpanel.Invalidate();
                        mainpanel.Cursor = Cursors.Default;

                        mainpanel.UseGradient = false;
                        mainpanel.CenterColor = Color.White;
                        mainpanel.SurroundColor = Color.White;

                        mainpanel.BackColor = Color.White;
                        mainpanel.Forecolor = Color.White;
                        mainpanel.Backcolor = Color.White;
                        mainpanel.backgroundimage = null;
                        mainpanel.imagepath = null;
                        mainpanel.GRID = false;
                        mainpanel.Visible = false;
                        tabControl4.Visible = false;
                        tabControl9.Visible = false;
                        tabControl6.Visible = false;
                        tabControl7.Visible = false;
                        tabControl2.Visible = false;
                        tabControl8.Visible = false;
                        Hide_RHS_Prop_Panel();


                        addedcontrol = false;
                        r1.Visible = false;
                        r2.Visible = false;
                        toolStripComboBox_ZOOM.SelectedIndex = 3;
                        toolStripLabel2.Text = "Properties";
                        saved = false;
                        mainpanel.Savedname = null;
                        trackBar8.Value = 0;
                        trackBar17.Value = 20;
                        trackBar18.Value = 0;
                        trackBar19.Value = 100;

                        path = null;
                        Disable_button();
                        start s = new start();
                        s.button3.Visible = false;
                        s.ShowDialog();
                        // Here Undolist is cleared only after the start dialog closes, because
                        // ShowDialog blocks until then.
                        Undolist.Clear();

                    }

                }
                else
                {
                    // No design is visible, so there is nothing to save, but the reset still runs
                    // so the panel and tools start from the same blank state. This branch does not
                    // change saved or Savedname.
                    mainpanel.Controls.Clear();

                    mainpanel.BackColor = Color.White;
                    if (mainpanel.BackgroundImage != null)
                    {
                        mainpanel.BackgroundImage = null;
                    }

                    selectedcontrol = null;
                    mainpanel.bcimage = false;
                    mainpanel.styleyes = false;
                    mainpanel.BorderWidth = 0;
                    mainpanel.BorderColor = Color.White;
                    comboBox6.SelectedIndex = -1;
                    mainpanel.Watermark = false;
                    mainpanel.txtWaterMark = "Your Name " + (char)169 + " " + DateTime.Now.Year + ", All Rights Reserved";
                    mainpanel.waterfont = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
                    mainpanel.waterf = new System.Drawing.Font("Microsoft Sans Serif", 8, FontStyle.Regular);
                    mainpanel.watercolor = Color.Black;
                    mainpanel.Cursor = Cursors.Default;

                    mainpanel.UseGradient = false;
                    mainpanel.CenterColor = Color.White;
                    mainpanel.SurroundColor = Color.White;

                    mainpanel.BackColor = Color.White;
                    mainpanel.Forecolor = Color.White;
                    mainpanel.Backcolor = Color.White;
                    mainpanel.backgroundimage = null;
                    mainpanel.imagepath = null;
                    mainpanel.GRID = false;
                    mainpanel.Invalidate();
                    mainpanel.Visible = false;
                    tabControl4.Visible = false;
                    tabControl9.Visible = false;
                    tabControl6.Visible = false;
                    tabControl7.Visible = false;
                    tabControl2.Visible = false;
                    tabControl8.Visible = false;
                    Hide_RHS_Prop_Panel();
                    toolStripComboBox_ZOOM.SelectedIndex = 3;
                    addedcontrol = false;
                    r1.Visible = false;
                    r2.Visible = false;
                    toolStripLabel2.Text = "Properties";
                    Undolist.Clear();
                    trackBar8.Value = 0;
                    trackBar17.Value = 20;
                    trackBar18.Value = 0;
                    trackBar19.Value = 100;

                    path = null;
                    Disable_button();
                    start s = new start();
                    s.button3.Visible = false;
                    s.ShowDialog();
                }

            }
            catch (IOException)
            {
                // IOException covers file trouble such as an unreachable drive or a full disk
                // while opening or writing the log. This handler must come before the general one,
                // which reports any other error with its message. Either way the method stops at
                // the step that threw, so the rest of the reset after that step does not run.
                System.Windows.Forms.MessageBox.Show("Unable to continue saving Design Log." + Environment.NewLine + " " + Environment.NewLine + "Either destination drive is inaccesible or there is no free space available in drive to save Design Log.", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Unable to save Design Log." + Environment.NewLine + ex.Message, Program.SOFTWARE_NAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Menu handler that only delegates to newlabel.
        /// </summary>
        void newToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            newlabel();
        }

        /// <summary>
        /// Sizes the rulers to the canvas. r1 sits at the top edge, starts at the panel's left, is
        /// as wide as mainpanel and 21 pixels high. r2 sits at the left edge, is as tall as
        /// mainpanel and 21 pixels wide, placed 25 pixels below the panel's top.
        /// </summary>
        private void rularsize()
        {
            r1.Size = new System.Drawing.Size(mainpanel.Width, 21);
            r1.Location = new System.Drawing.Point(mainpanel.Location.X, 0);
            r2.Size = new System.Drawing.Size(21, mainpanel.Height);
            r2.Location = new System.Drawing.Point(0, mainpanel.Location.Y + 25);
            // The scales show the label's real units at the current zoom.
            int zi = toolStripComboBox_ZOOM.SelectedIndex;
            // The bounds check skips the zoom update when the combo has no selection (index -1) or
            // an index beyond ZoomFactors. In that case the rulers keep their previous factor.
            if (zi >= 0 && zi < ZoomFactors.Length)
            {
                r1.ZoomFactor = ZoomFactors[zi];
                r2.ZoomFactor = ZoomFactors[zi];
            }
        }

        /// <summary>
        /// Applies the current zoom step to mainpanel like the zoom combo handler, but without
        /// calling pb.Remove or updating the status text. Each step calls bringoriginalsize, then
        /// bringnewsize1 with that step's factor, then stores a per-step value in x; for example,
        /// index 5 passes 2 and sets x to 2. An index outside 0 to 7, such as -1, changes nothing.
        /// </summary>
        private void centercontrol()
        {
            if (toolStripComboBox_ZOOM.SelectedIndex == 0)
            {
                // For indexes 0 to 2, the value stored in x differs from the factor passed to
                // bringnewsize1: 0.25 stores -4, 0.50 stores -2 and 0.75 stores -3. From index 3
                // on, x equals the factor.
                bringoriginalsize();
                bringnewsize1(mainpanel, 0.25);
                x = -4;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 1)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 0.50);
                x = -2;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 2)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 0.75);
                x = -3;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 3)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 1);
                x = 1;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 4)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 1.5);
                x = 1.5;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 5)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 2);
                x = 2;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 6)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 3);
                x = 3;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 7)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 4);
                x = 4;
            }
        }


        /// <summary>
        /// Runs when the zoom combo changes. pb.Remove is called first; then bringoriginalsize and
        /// bringnewsize1 apply the selected step's factor, using the same index-to-factor table as
        /// centercontrol. The index checks are separate ifs on distinct values, so at most one step
        /// runs; for example, index 4 passes 1.5 and stores 1.5 in x.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            pb.Remove();
            if (toolStripComboBox_ZOOM.SelectedIndex == 0)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 0.25);
                x = -4;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 1)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 0.50);
                x = -2;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 2)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 0.75);
                x = -3;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 3)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 1);
                x = 1;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 4)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 1.5);
                x = 1.5;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 5)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 2);
                x = 2;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 6)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 3);
                x = 3;
            }
            if (toolStripComboBox_ZOOM.SelectedIndex == 7)
            {
                bringoriginalsize();
                bringnewsize1(mainpanel, 4);
                x = 4;
            }

            // The status bar shows the combo's current item text after the prefix. It is updated
            // even when no step matched, such as at index -1.
            toolStripStatusLabel3.Text = "Zoom:" + toolStripComboBox_ZOOM.Text;
        }


        /// <summary>
        /// Opens a saved design through open2 after the same unsaved-changes prompt as newlabel.
        /// Saving here goes through savingpanel rather than the inline writer in newlabel.
        /// </summary>
        private void openToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (mainpanel.Visible == true)
                {
                    if (saved == false)
                    {
                        DialogResult result1;
                        result1 = System.Windows.Forms.MessageBox.Show("Do you want to save changes before opening a new document?", Program.SOFTWARE_NAME, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                        if (result1 == System.Windows.Forms.DialogResult.Yes)
                        {
                            savingpanel();
                            // open2 runs only if saved reads true after savingpanel returns. A
                            // save that does not complete therefore keeps the current design open
                            // instead of replacing it.
                            if (saved) open2();
                        }
                        if (result1 == System.Windows.Forms.DialogResult.No)
                        {
                            open2();
                        }
                        if (result1 == System.Windows.Forms.DialogResult.Cancel)
                        {
                        }
                    }
                    else
                    {
                        // The design is already saved, so open2 runs with no prompt.
                        open2();
                    }
                }
                else
                {
                    // When no design is showing, pb.Remove runs before open2; the branches with a
                    // visible design do not call it.
                    pb.Remove();
                    open2();
                }
            }
            catch (Exception) { }
            // Any exception from the prompt, saving or opening is caught here with no message.
            // enablebuttons runs after every outcome, including Cancel and a caught exception.
            enablebuttons();
        }
    }
}
