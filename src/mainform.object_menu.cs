/*
 * Builds and handles the design panel's right-click menus, the image reset button and the export
 * toolbar buttons, all working on the shared selectedcontrol and the pickbox pb.
 * Create_Control_Menu_List puts contextMenuStrip_Controls on mainpanel and has
 * Create_Control_Select_Menu rebuild its "Select" entries. Each entry is added in step with
 * Menu_ctrl_List, so Select_control_menuItem_Click can turn a clicked item's position back into
 * the control it names. It then makes that control the selection and wires pb to it.
 * chk_ctrl_is_lock_or_not reads the selection's Locked flag, and the menu's Opening handler uses
 * it to choose which edit entries are enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using System.Drawing.Imaging;
using OrientedText;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {
        #region all hide color variables
        public void All_Controls()
        {
            foreach (Control c in mainpanel.Controls)
            {
                if (c is OrientedTextLabel)
                {
                    OrientedTextLabel original_control = (OrientedTextLabel)c;
                }
                if (c is labeltransparent)
                {
                    labeltransparent original_control = (labeltransparent)c;
                }
                if (c is Shape)
                {
                    Shape original_control = (Shape)c;
                }
                if (c is picturebox1)
                {
                    picturebox1 original_control = (picturebox1)c;
                }
                if (c is linecontrol)
                {
                    linecontrol original_control = (linecontrol)c;
                }
                if (c is WordArt)
                {
                    WordArt original_control = (WordArt)c;
                }
                if (c is Signature)
                {
                    Signature original_control = (Signature)c;
                }
            }
        }

        #endregion

        #region Hide the right side properties panel

        /// <summary>
        /// Its only step is to hide panel12; nothing else on the form is changed here.
        /// </summary>
        public void Hide_RHS_Prop_Panel()
        {
         
            panel12.Visible = false;

        }
        #endregion

        #region Image Effects

        private void button_img_reset_Click(object sender, EventArgs e)
        {
            try
            {
                if (allowimage == true)
                {
                    // GetType equality matches only picturebox1 itself, not a subclass, so any
                    // other selection leaves the button with no effect.
                    if (selectedcontrol.GetType() == typeof(picturebox1))
                    {
                        picturebox1 pbox1 = (picturebox1)selectedcontrol;

                        pbox1.RotationAngle = 0;

                        // The size is set to 100 by 100 so that it agrees with the width and
                        // height track bar values of 100 set below.
                        pbox1.Width = 100;
                        pbox1.Height = 100;

                        // new Bitmap draws a fresh copy of img, so effects later applied to the
                        // picture box's background do not change img, and a second reset starts
                        // from the same source.
                        pbox1.backgroundImage = (Image)new Bitmap((Image)img);

                        // Each track bar and effect box is put back to its starting value so the
                        // controls match the reset picture and no old effect shows as still on.
                        trackBar_img_width.Value = 100;
                        trackBar_img_Height.Value = 100;
                        trackBar_img_rot.Value = 0;
                        trackBar_img_alpha.Value = 100;
                        trackBar_img_Hue.Value = 1;
                        trackBar_Img_Cont.Value = 20;
                        trackBar_Img_Brt.Value = 1;
                            
                        trackBar_img_sat.Value = 100;

                        checkBox_Img_Gray.Checked = false;
                        checkBox_Img_Sepia.Checked = false;
                        checkBox_Img_Invert_Clr.Checked = false;
                        checkBox_Img_Border.Checked = false;

                        // After the size and rotation change, pb is taken off, wired to the same
                        // control again and its handles shown, so the handles follow the new
                        // bounds.
                        pb.Remove();
                        pb.WireControl(selectedcontrol);
                        pb.ShowHandles();
                        mainpanel.Invalidate();
                    }
                }
            }
            catch (OutOfMemoryException)
            {
                // Building the bitmap can run out of memory; a collection is forced, and the
                // changes made before the throw stay as they are.
                System.GC.Collect();
            }
        }

        private void trackBar_img_alpha_Scroll(object sender, EventArgs e)
        {

        }

        #endregion

        #region Check Control is at lock or not

        //==========Check that the control is location locked or not===================

        public bool chk_ctrl_is_lock_or_not()
        {
            // Stays false when nothing is selected or when the selection is none of the seven
            // types tested below. The tests use "is", so a subclass also matches, and each test
            // runs; if more than one matched, the last one's Locked value is returned.
            bool islock = false;

            if (selectedcontrol == null)
                return islock;

            if (selectedcontrol is Shape)
            {
                Shape shp = (Shape)selectedcontrol;

                islock = shp.Locked;
            }

            if (selectedcontrol is linecontrol)
            {
                linecontrol lnc = (linecontrol)selectedcontrol;

                islock = lnc.Locked;
            }

            if (selectedcontrol is OrientedTextLabel)
            {
                OrientedTextLabel org = (OrientedTextLabel)selectedcontrol;

                islock = org.Locked;
            }

            if (selectedcontrol is labeltransparent)
            {
                labeltransparent org = (labeltransparent)selectedcontrol;

                islock = org.Locked;
            }

            if (selectedcontrol is picturebox1)
            {
                picturebox1 pbox = (picturebox1)selectedcontrol;

                islock = pbox.Locked;
            }

            if (selectedcontrol is WordArt)
            {
                WordArt wa = (WordArt)selectedcontrol;

                islock = wa.Locked;
            }

            if (selectedcontrol is Signature)
            {
                Signature sct = (Signature)selectedcontrol;

                islock = sct.Locked;
            }

            return islock;
        }

        //==============================================================================
        #endregion

        #region Panel - Make-Controls Order Using Popup Right-Click Menu

        // CODE FOR POPUP MENU - select control ( to send back / to bring front )
        public void Select_control_menuItem_Click(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                mypanel selpanel = mainpanel;

                // The first ten items are the fixed commands, so a select entry at position 12
                // gives 12 - 10 = 2 and picks Menu_ctrl_List[2], the third control listed.
                int index = selpanel.ContextMenuStrip.Items.IndexOf(e.ClickedItem);
                if (index == -1) // Unsubscribe strange event
                {
                    // The clicked item is not in mainpanel's menu, so this handler takes itself
                    // off that menu's ItemClicked and does nothing else.
                    selpanel.ContextMenuStrip.ItemClicked -= Select_control_menuItem_Click;
                    return;
                }

                ToolStripItem item = e.ClickedItem;
                string str = item.Name;

                // Only select entries have "Select " in their Name; the fixed commands pass
                // through here with nothing done.
                if (str.Contains("Select "))
                {
                    index -= 10;

                    Control ctrl = Menu_ctrl_List[index];

                    selectedcontrol = ctrl;

                    bool lockflag = false;
                    lockflag = chk_ctrl_is_lock_or_not();

                    // The chosen control becomes the selection: pb is wired and told to select it,
                    // the properties panel is shown and the panel repainted. A bad index, for
                    // example from a list that no longer matches the menu, throws and is shown by
                    // the catch below.
                    pb.WireControl(selectedcontrol);
                    pb.SelectControl(selectedcontrol, new EventArgs());
                    Show_RHS_Properties();
                    mainpanel.Invalidate();

                    pb.ShowHandles();
                }
            }
            catch (Exception er)
            {
                Message_Box_Show(er.Message);
            }
        }

        /// <summary>
        /// Runs its work through Invoke, so the menu is built on the form's UI thread even when
        /// called from another thread. Items past the first ten and Menu_ctrl_List are cleared and
        /// refilled together, so item 10 + k always names Menu_ctrl_List[k].
        /// </summary>
        public void Create_Control_Select_Menu(mypanel on_which_side)
        {
            try
            {
                this.Invoke((MethodInvoker)delegate
                {
                    // The first ten items are the fixed commands; the select entries follow them,
                    // in the order of Menu_ctrl_List.
                    ToolStripItemCollection items = on_which_side.ContextMenuStrip.Items;
                    while (items.Count > 10)
                        items.RemoveAt(10);
                    Menu_ctrl_List.Clear();
                    for (int i = 0; i < on_which_side.Controls.Count; i++)
                    {
                        // Plain labels are the pickbox's handles, not design objects.
                        if (on_which_side.Controls[i].GetType() == typeof(Label))
                            continue;
                        // Named controls show their name; an unnamed one gets its list number and
                        // type, for example a third listed control that is an unnamed Shape
                        // becomes "Select 3. Shape". Text and Name get the same string, which the
                        // click handler tests.
                        string str2 = "Select " + (on_which_side.Controls[i].Name != "" ? on_which_side.Controls[i].Name : (Menu_ctrl_List.Count + 1) + ". " + on_which_side.Controls[i].GetType().Name);
                        Control mainpanelctrl = on_which_side.Controls[i];
                        items.Add(new ToolStripMenuItem(str2) { Name = str2 });
                        Menu_ctrl_List.Add(mainpanelctrl);
                    }
                    // Removing before adding keeps exactly one subscription however often the menu
                    // is rebuilt; removing a handler that is not attached does nothing.
                    on_which_side.ContextMenuStrip.ItemClicked -= Select_control_menuItem_Click;
                    on_which_side.ContextMenuStrip.ItemClicked += Select_control_menuItem_Click;
                });
            }
            catch(Exception er)
            {
                staticvar.Message_Box_Log(er.Message);
            }

        }

        public void Create_Control_Menu_List()
        {
            try
            {
                // With no panel yet there is no menu to build, so it returns quietly.
                if (mainpanel == null)
                    return;

                // The strip must be assigned first, since Create_Control_Select_Menu edits
                // whichever strip the panel holds.
                mainpanel.ContextMenuStrip = contextMenuStrip_Controls;
                Create_Control_Select_Menu(mainpanel);
            }
            catch (Exception er)
            {
                staticvar.Message_Box_Log(er.Message);
            }

        }

        #endregion

        #region Toolstrip events for export Image, Pdf, Template


        // __________________ToolStrip  (Select Image, Select PDF, Select Template) _____________________

        private void toolStripButton_IMG_Click(object sender, EventArgs e)
        {
            // Each toolbar button only hands off to its export method; the export work is done
            // there.
            exporttoimage();
        }

        private void toolStripButton_PDF_Click(object sender, EventArgs e)
        {
            exporttopdf();
        }

        private void toolStripButton_TEMPL_Click(object sender, EventArgs e)
        {
            export_to_template();
        }

        // ______________ ToolStrip =========== Ends Here ______________________
        #endregion

        #region Right-Click Menu For Deleting Cut Copy etc

        //--------------------------- Right-Click Popup Menu Event--
        //-------------------------------------------- for Edit Tools(Cut, Copy, Delete)--------- 
        private void contextMenuStrip_Controls_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Windows opens the panel's menu before MouseClick, and panel_MouseClick's canvas menu
            // replaces it; Mono opens it after, over the canvas menu, so it stays shut then.
            if (contextMenuStrip_Canvas.Visible)
            {
                e.Cancel = true;
                return;
            }

            // With nothing selected every edit entry is disabled. With a selection, copy stays
            // enabled even when the control is locked, and cut, order, properties and delete
            // follow the lock flag.
            if (selectedcontrol == null)
            {
                copyObjectToolStripMenuItem.Enabled = false;
                cutObjectToolStripMenuItem.Enabled = false;
                sendBackToolStripMenuItem.Enabled = false;
                bringFrontToolStripMenuItem.Enabled = false;
                propertiesToolStripMenuItem.Enabled = false;
                deleteObjectToolStripMenuItem.Enabled = false;
            }
            else
            {
                bool islock = chk_ctrl_is_lock_or_not();

                copyObjectToolStripMenuItem.Enabled = true;

                if (islock == true)
                {
                    cutObjectToolStripMenuItem.Enabled = false;
                    sendBackToolStripMenuItem.Enabled = false;
                    bringFrontToolStripMenuItem.Enabled = false;
                    propertiesToolStripMenuItem.Enabled = false;
                    deleteObjectToolStripMenuItem.Enabled = false;
                }
                else
                {
                    cutObjectToolStripMenuItem.Enabled = true;
                    sendBackToolStripMenuItem.Enabled = true;
                    bringFrontToolStripMenuItem.Enabled = true;
                    propertiesToolStripMenuItem.Enabled = true;
                    deleteObjectToolStripMenuItem.Enabled = true;
                }
            }
        }

        #endregion

        #region MainForm (), TrackBar EVent

        // TrackBar Event function
        private void trackBar15_Scroll(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
