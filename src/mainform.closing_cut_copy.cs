/*
 * Handles closing of the main design form and the cut and copy of the selected canvas object. On
 * closing, an open, unsaved document prompts a save. Choosing to save builds a list of
 * serialization records and writes it to path with BinaryFormatter, first asking for a file when
 * path is null. Any refusal, cancel or failure sets e.Cancel so the form stays open.
 * Open_Demo_Exit_Box is the final step on every branch that lets the form close. cut and copy both
 * read selectedcontrol, write the current zoom combo index into it and hand it to
 * ControlFactory.CopyCtrl2ClipBoard; only cut takes the control off mainpanel and disables the
 * selection commands.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using CtrlCloneTst;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Text;
using System.Resources;
using Microsoft.Win32;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {
        /// <summary>
        /// The prompt depends on two flags: mainpanel.Visible (a document is open) and saved. An
        /// open, unsaved document gets the Yes/No/Cancel save prompt, and every other case gets a
        /// plain Yes/No exit prompt. A No to an exit prompt and a Cancel to the save prompt both
        /// set e.Cancel, which keeps the form open.
        /// </summary>
        private void mainform_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult d;
            if (this.mainpanel.Visible == true)
            {
                if (this.saved == false)
                {
                    d = MessageBox.Show("Do you want to save changes of document?", Program.SOFTWARE_NAME, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (d == DialogResult.Yes)
                    {
                        try
                        {
                            // The first record always describes the canvas itself, and the object
                            // records follow it in the order of copypanel.Controls.
                            List<serialization> ser = new List<serialization>();
                            // Make_Copy_Panel runs before copypanel is read. The canvas record
                            // takes its width, height, location and watermark font from copypanel,
                            // and the object records come from copypanel's children, not from
                            // mainpanel's.
                            Make_Copy_Panel();
                            ser.Add(new serialization(mainpanel.BackColor, mainpanel.backgroundimage, copypanel.Width, copypanel.Height, copypanel.Location, mainpanel.Controlname, mainpanel.style1, mainpanel.UseGradient, mainpanel.CenterColor, mainpanel.SurroundColor, mainpanel.styleyes, mainpanel.bcimage, mainpanel.Type, mainpanel.GRID, mainpanel.solidbrush, mainpanel.solidcolor, mainpanel.Visible, mainpanel.brightness, mainpanel.contrast, mainpanel.saturation, mainpanel.hue, mainpanel.BackgroundImage, mainpanel.Documentname, mainpanel.Forecolor, mainpanel.Backcolor, mainpanel.Watermark, copypanel.waterfont, mainpanel.watercolor, mainpanel.Wmode, mainpanel.wateropacity, mainpanel.txtWaterMark, mainpanel.BorderWidth, mainpanel.BorderColor, mainpanel.BorderStyle1, mainpanel.imagepath, mainpanel.BackgroundImageLayout, mainpanel.Savedname, mainpanel.image1, mainpanel.gridcolor, mainpanel.Gridsize, mainpanel.dashstyle, mainpanel.Originalheight, mainpanel.Originalwidth, copypanel.waterf));
                            // Each child is tested against seven types with separate if
                            // statements. A control matching none of them adds no record and is
                            // therefore not written to the file.
                            foreach (Control control in copypanel.Controls)
                            {
                                if (control is Shape)
                                {
                                    Shape temp = (Shape)control;
                                    // Each object kind passes a different argument list, which
                                    // selects its own serialization constructor overload.
                                    ser.Add(new serialization(temp.Type, temp.UseGradient, temp.CenterColor, temp.SurroundColor, temp.BackColor, temp.Location, temp.Controlname, temp.BackColor, temp.style1, temp.styleyes, temp.bcimage, temp.backgroundimage, temp.Backcolor, temp.Forecolor, temp.BorderStyle1, temp.BorderColor, temp.BorderWidth, temp.Width, temp.Height, temp.BackColor, temp.solidbrush, temp.solidcolor, temp.string1, temp.Opacity, temp.Visible, temp.RotationAngle, temp.ZoomIndex, temp.Locked,temp.TabIndex,temp.Startangle,temp.Sweepangle));
                                }
                                if (control is OrientedTextLabel)
                                {
                                    OrientedTextLabel temp = (OrientedTextLabel)control;
                                    ser.Add(new serialization(temp.Text, temp.TextDirection, temp.TextOrientation, temp.RotationAngle, temp.Location, temp.Height, temp.Width, temp.Font, temp.Controlname, temp.ForeColor, temp.UseGradient, temp.CenterColor, temp.SurroundColor, temp.BorderStyle1, temp.BorderColor, temp.BorderWidth, temp.solidbr, temp.solidcolor, temp.Visible, temp.Wraptext, temp.Shrinktext, temp.Usetextgrad, temp.Centercolor1, temp.Surroundcolor1, temp.ZoomIndex, temp.Locked,temp.originalfont,temp.borderneed,temp.TabIndex,temp.alignment));
                                }
                                if (control is labeltransparent)
                                {
                                    labeltransparent temp = (labeltransparent)control;
                                    ser.Add(new serialization(temp.Text, temp.Updation, temp.RotationAngle, temp.Location, temp.Height, temp.Width, temp.Font, temp.ControlName, temp.ForeColor, temp.XOffset, temp.YOffset, temp.BorderWidth, temp.ShadowColor, temp.BorderColor, temp.GlowColor, temp.Borderneed, temp.OutlineSize, temp.Bluramount, temp.CenterColor, temp.SurroundColor, temp.UseGrad, temp.outlineneeded, temp.drawshadow, temp.glowing, temp.Framing, temp.rotate, temp.OutlineColor, temp.BorderStyle1, temp.Opacity, temp.brightness, temp.contrast, temp.hue, temp.Opacity1, temp.Visible, temp.ZoomIndex, temp.Locked, temp.TabIndex,temp.originalfont));
                                }
                                if (control is picturebox1)
                                {
                                    picturebox1 temp = (picturebox1)control;
                                    ser.Add(new serialization(temp.backgroundImage, temp.BackColor, temp.Width, temp.Height, temp.Location, temp.controlName, temp.BackgroundImageLayout, temp.Image, temp.grayscale, temp.invert, temp.sephia, temp.brightness, temp.contrast, temp.RotationAngle, temp.hue, temp.saturation, temp.Framing, temp.BorderStyle1, temp.BorderColor, temp.BorderWidth, temp.Visible, temp.ZoomIndex, temp.Locked,temp.TabIndex, temp.Opacity,temp.Imagepath));
                                }
                                if (control is linecontrol)
                                {
                                    linecontrol temp = (linecontrol)control;
                                    ser.Add(new serialization(temp.Color, temp.Width, temp.Height, temp.Location, temp.Controlname, temp.linewidth, temp.type1, temp.BorderStyle1, temp.startcap, temp.endcap, temp.Opacity, temp.Visible, temp.ZoomIndex1, temp.Locked, temp.TabIndex));
                                }
                                if (control is WordArt)
                                {
                                    WordArt temp = (WordArt)control;
                                    ser.Add(new serialization(temp.Text, temp.Font, temp.Height, temp.Width, temp.Location, temp.Controlname, temp.solidcolor, temp.solidbrush, temp.Usetextgrad, temp.Centercolor1, temp.Surroundcolor1, temp.styleyes, temp.string1, temp.style1, temp.Forecolor, temp.Backcolor, temp.bcimage, temp.imagepath, temp.backgroundimage, temp.Visible, temp.ZoomIndex, temp.Locked, temp.TabIndex,temp.RotationAngle,temp.originalfont,temp.Wraptext,temp.alignment));
                                }
                                if (control is Signature)
                                {
                                    Signature temp = (Signature)control;
                                    ser.Add(new serialization(temp.Height, temp.Width, temp.Location, temp.Controlname, temp.Image, temp.Visible, temp.pencilcolor, temp.pencilwidth, temp.Drawnshapes, temp.ZoomIndex, temp.Locked, temp.TabIndex, temp.Transparent, temp.Imagepath, temp.drawing, temp.bgcolor));
                                }
                            }
                            // A null path means the document has no file yet, so the user picks
                            // one. Dismissing the dialog cancels the close, so unsaved work is not
                            // lost.
                            if (this.path == null)
                            {
                                SaveFileDialog s1 = new SaveFileDialog();
                                s1.Filter = Program.Log_Filter_Val;
                                if (s1.ShowDialog() == DialogResult.OK)
                                {
                                    this.path = s1.FileName;
                                    // FileMode.Create truncates an existing file, so a log already
                                    // at the chosen path is replaced entirely by this list.
                                    Stream s = File.Open(path, FileMode.Create);
                                    BinaryFormatter b = new BinaryFormatter();
                                    b.Serialize(s, ser);
                                    // saved is set and mainpanel hidden only after Serialize
                                    // returns. A failure inside Serialize jumps to a catch block
                                    // that cancels the close.
                                    saved = true;
                                    this.mainpanel.Visible = false;
                                    s.Close();
                                    Open_Demo_Exit_Box();
                                }
                                else
                                    e.Cancel = true;
                            }
                            else
                            {
                                // Same write as the branch above, without a dialog, to the path
                                // already held by the form.
                                Stream s = File.Open(path, FileMode.Create);
                                BinaryFormatter b = new BinaryFormatter();
                                b.Serialize(s, ser);
                                saved = true;
                                this.mainpanel.Visible = false;
                                s.Close();
                                Open_Demo_Exit_Box();
                            }
                        }
                        catch (IOException)
                        {
                            // A drive or space problem cancels the close, so the user can free
                            // space or pick another drive and close again.
                            MessageBox.Show("Unable to continue saving Design Log." + Environment.NewLine + " " + Environment.NewLine + "Either destination drive is inaccesible or there is no free space available in drive to save Design Log.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            e.Cancel = true;
                        }
                        catch (Exception ex)
                        {
                            // The IOException catch must come before this general catch, and any
                            // other failure also keeps the form open, showing the exception's
                            // message.
                            MessageBox.Show("Unable to save Design Log." + Environment.NewLine + ex.Message, Program.SOFTWARE_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                        }
                    }
                    // No discards changes: mainpanel is hidden and emptied without writing
                    // anything, then the exit box step runs.
                    if (d == DialogResult.No)
                    {
                        this.mainpanel.Visible = false;
                        this.mainpanel.Controls.Clear();
                        Open_Demo_Exit_Box();
                    }
                    if (d == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    // The document is already saved, so only an exit confirmation is needed;
                    // answering No cancels the close.
                    d = MessageBox.Show("Do you want to exit?", Program.SOFTWARE_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (d == DialogResult.Yes)
                    {
                        Open_Demo_Exit_Box();
                    }
                    else
                        e.Cancel = true;
                }
            }
            else
            {
                // No document is open (mainpanel hidden), so the same exit confirmation is used.
                d = MessageBox.Show("Do you want to exit?", Program.SOFTWARE_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (d == DialogResult.Yes)
                {
                    Open_Demo_Exit_Box();
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Does nothing unless Program.It_Is_DEMO_OK is true. Otherwise it shows the Exit form
        /// modally, blocking until that form closes, and then opens Program.Main_Website through
        /// Open_Link. Any exception from opening the link is swallowed so closing carries on.
        /// </summary>
        public void Open_Demo_Exit_Box()
        {
            if (Program.It_Is_DEMO_OK == false)
            {
                return;
            }

            Exit ex = new Exit();
            ex.ShowDialog();

            try { Open_Link(Program.Main_Website); }
            catch { }
        }

        /// <summary>
        /// Each type branch first stores toolStripComboBox_ZOOM.SelectedIndex in the control's zoom
        /// property (ZoomIndex1 for linecontrol), so the value is set before the control reaches
        /// the clipboard. An unlocked control is then removed from mainpanel and pb.Remove is
        /// called. A selected control of a type outside the seven branches is never removed, so the
        /// Contains check returns before copying. undo() is called both before and after the
        /// change, and any exception ends cut silently.
        /// </summary>
        private void cut()
        {
            try
            {
                undo();
                if (selectedcontrol != null)
                {
                    if (selectedcontrol is picturebox1)
                    {
                        picturebox1 tempp = (picturebox1)selectedcontrol;
                        // The zoom index is written even when the object turns out to be locked.
                        tempp.ZoomIndex = toolStripComboBox_ZOOM.SelectedIndex;
                        // A locked object only gets a message here and stays on mainpanel, which
                        // ends the cut below.
                        if (tempp.Locked)
                        { MessageBox.Show("Please Unlock the object"); }
                        else
                        {

                            this.mainpanel.Controls.Remove(selectedcontrol);
                            // Called right after the removal and again near the end of cut.
                            pb.Remove();
                        }
                    }
                    if (selectedcontrol is Shape)
                    {
                        Shape tempp = (Shape)selectedcontrol;
                        tempp.ZoomIndex = toolStripComboBox_ZOOM.SelectedIndex;
                        if (tempp.Locked)
                        { MessageBox.Show("Please Unlock the object"); }
                        else
                        {

                            this.mainpanel.Controls.Remove(selectedcontrol);
                            pb.Remove();
                        }
                    }
                    if (selectedcontrol is OrientedTextLabel)
                    {
                        OrientedTextLabel tempp = (OrientedTextLabel)selectedcontrol;
                        tempp.ZoomIndex = toolStripComboBox_ZOOM.SelectedIndex;
                        if (tempp.Locked)
                        { MessageBox.Show("Please Unlock the object"); }
                        else
                        {

                            this.mainpanel.Controls.Remove(selectedcontrol);
                            pb.Remove();
                        }
                    }
                    if (selectedcontrol is labeltransparent)
                    {
                        labeltransparent tempp = (labeltransparent)selectedcontrol;
                        tempp.ZoomIndex = toolStripComboBox_ZOOM.SelectedIndex;
                        if (tempp.Locked)
                        { MessageBox.Show("Please Unlock the object"); }
                        else
                        {

                            this.mainpanel.Controls.Remove(selectedcontrol);
                            pb.Remove();
                        }
                    }
                    if (selectedcontrol is linecontrol)
                    {
                        linecontrol tempp = (linecontrol)selectedcontrol;
                        tempp.ZoomIndex1 = toolStripComboBox_ZOOM.SelectedIndex;
                        if (tempp.Locked)
                        { MessageBox.Show("Please Unlock the object"); }
                        else
                        {

                            this.mainpanel.Controls.Remove(selectedcontrol);
                            pb.Remove();
                        }
                    }
                    if (selectedcontrol is WordArt)
                    {
                        WordArt tempp = (WordArt)selectedcontrol;
                        tempp.ZoomIndex = toolStripComboBox_ZOOM.SelectedIndex;
                        if (tempp.Locked)
                        { MessageBox.Show("Please Unlock the object"); }
                        else
                        {

                            this.mainpanel.Controls.Remove(selectedcontrol);
                            pb.Remove();
                        }
                    }
                    if (selectedcontrol is Signature)
                    {
                        Signature tempp = (Signature)selectedcontrol;
                        tempp.ZoomIndex = toolStripComboBox_ZOOM.SelectedIndex;
                        if (tempp.Locked)
                        { MessageBox.Show("Please Unlock the object"); }
                        else
                        {

                            this.mainpanel.Controls.Remove(selectedcontrol);
                            pb.Remove();
                        }
                    }

                    // A locked object is still on mainpanel: it is neither copied nor removed.
                    if (this.mainpanel.Controls.Contains(selectedcontrol))
                        return;
                    // This line runs for every selected control that a type branch above took off
                    // mainpanel.
                    ControlFactory.CopyCtrl2ClipBoard(selectedcontrol);
                    this.mainpanel.Controls.Remove(selectedcontrol);
                    // Under Mono a removed control keeps the keyboard focus, and with it the
                    // window's shortcuts; the canvas takes it back.
                    this.mainpanel.Focus();
                    this.mainpanel.Invalidate();

                    undo();
                    // Once the object is gone, the properties panel is refreshed through
                    // show_panel_properties, but only if panel12 is currently shown.
                    if (panel12.Visible)
                    {
                        show_panel_properties();
                    }
                    // Paste is enabled because the clipboard now holds the cut object. Every
                    // command below acts on a selected object, and the selection has just left the
                    // canvas, so they are all disabled.
                    this.pasteToolStripMenuItem.Enabled = true;
                    this.pasteToolStripMenuItem1.Enabled = true;
                    this.pasteObjectToolStripMenuItem.Enabled = true;
                    this.toolStripButton_PASTE.Enabled = true;
                    this.toolStripButton_DEL.Enabled = false;
                    this.alignToolStripMenuItem.Enabled = false;
                    this.toolStripButton_COPY.Enabled = false;
                    this.copyToolStripMenuItem.Enabled = false;
                    this.toolStripButton_CUT.Enabled = false;
                    this.cutToolStripMenuItem.Enabled = false;
                    this.hideUnhideToolStripMenuItem.Enabled = false;
                    this.leftToolStripMenuItem1.Enabled = false;
                    this.rightToolStripMenuItem1.Enabled = false;
                    this.centerToolStripMenuItem1.Enabled = false;
                    this.topToolStripMenuItem1.Enabled = false;
                    this.bottomToolStripMenuItem1.Enabled = false;
                    this.bringToFrontToolStripMenuItem.Enabled = false;
                    this.sendToBackToolStripMenuItem.Enabled = false;
                    this.toolStripButton_LOCK.Enabled = false;
                    this.toolStripButton_UN_LOCK.Enabled = false;
                    this.toolStripButton_FRONT.Enabled = false;
                    this.toolStripButton_BACK.Enabled = false;
                    this.toolStripButton_PROP.Enabled = false;
                    this.toolStripButton_LEFT.Enabled = false;
                    this.toolStripButton_RITE.Enabled = false;
                    this.toolStripButton_CENTER.Enabled = false;
                    this.toolStripButton_TOP.Enabled = false;
                    this.toolStripButton_BOTTOM.Enabled = false;
                    this.cloneToolStripMenuItem.Enabled = false;
                    this.toolStripButton_PROP.Enabled = false;
                    this.pb.Remove();
                    // Rebuilt last, after mainpanel's control collection has changed.
                    Create_Control_Menu_List();

                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// The menu item only delegates, so the cut rules live in cut().
        /// </summary>
        private void cutObjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cut();
        }
        /// <summary>
        /// Copy leaves the object on the canvas and never calls undo(). For an unlocked control,
        /// pb.WireControl is called on it; a locked one is copied without that call. A null
        /// selection does nothing and leaves the paste commands unchanged. Exceptions are
        /// swallowed, as in cut.
        /// </summary>
        private void copy()
        {
            try
            {
                if (selectedcontrol != null)
                {
                    if (selectedcontrol is picturebox1)
                    {
                        picturebox1 tempp = (picturebox1)selectedcontrol;
                        tempp.ZoomIndex = toolStripComboBox_ZOOM.SelectedIndex;
                        if (tempp.Locked == false)
                        { pb.WireControl(tempp); }
                    }
                    if (selectedcontrol is Shape)
                    {
                        Shape tempp = (Shape)selectedcontrol;
                        tempp.ZoomIndex = toolStripComboBox_ZOOM.SelectedIndex;
                        if (tempp.Locked == false)
                        { pb.WireControl(tempp); }
                    }
                    if (selectedcontrol is OrientedTextLabel)
                    {
                        OrientedTextLabel tempp = (OrientedTextLabel)selectedcontrol;
                        tempp.ZoomIndex = toolStripComboBox_ZOOM.SelectedIndex;
                        if (tempp.Locked == false)
                        { pb.WireControl(tempp); }
                    }
                    if (selectedcontrol is labeltransparent)
                    {
                        labeltransparent tempp = (labeltransparent)selectedcontrol;
                        tempp.ZoomIndex = toolStripComboBox_ZOOM.SelectedIndex;
                        if (tempp.Locked == false)
                        { pb.WireControl(tempp); }
                    }
                    if (selectedcontrol is linecontrol)
                    {
                        linecontrol tempp = (linecontrol)selectedcontrol;
                        tempp.ZoomIndex1 = toolStripComboBox_ZOOM.SelectedIndex;
                        if (tempp.Locked == false)
                        { pb.WireControl(tempp); }
                    }
                    if (selectedcontrol is WordArt)
                    {
                        WordArt tempp = (WordArt)selectedcontrol;
                        tempp.ZoomIndex = toolStripComboBox_ZOOM.SelectedIndex;
                        if (tempp.Locked == false)
                        { pb.WireControl(tempp); }
                    }
                    if (selectedcontrol is Signature)
                    {
                        Signature tempp = (Signature)selectedcontrol;
                        tempp.ZoomIndex = toolStripComboBox_ZOOM.SelectedIndex;
                        if (tempp.Locked == false)
                        { pb.WireControl(tempp); }

                    }

                    // Unlike cut, this runs for locked objects and for any selected type outside
                    // the seven branches, because nothing here returns early.
                    ControlFactory.CopyCtrl2ClipBoard(selectedcontrol);

                    // Only the paste commands change. The copied object is still selected, so the
                    // selection commands stay as they were.
                    this.pasteToolStripMenuItem.Enabled = true;
                    this.pasteToolStripMenuItem1.Enabled = true;
                    this.pasteObjectToolStripMenuItem.Enabled = true;
                    this.toolStripButton_PASTE.Enabled = true;
                }

            }
            catch
            {
            }
        }
    }

}
