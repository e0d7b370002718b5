/*
 * Copies the state of the selected element into the right-hand properties panel and sets the
 * editing commands to match its lock state. Show_RHS_Properties tests the runtime type of the form
 * field selectedcontrol. For a locked element it disables the menu items and toolbar buttons,
 * shows the mainpanel page if panel12 is already open, and asks for an unlock. For an unlocked
 * element it re-enables the commands, loads that type's controls from the element, opens panel12
 * if it is hidden and shows that type's tab control. The form fields img, allowimage and allow are
 * written, and the shape and word art branches also clear competing fill flags on the element
 * itself.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {

        /// <summary>
        /// Fills the right-hand panel for whatever is in selectedcontrol. Nothing happens when it
        /// is null. Each element type has its own tab control: tabControl9 for images, tabControl7
        /// for symbols, tabControl8 for shapes, tabControl6 for text, tabControl2 for lines,
        /// tabControl1 for word art and tabControl3 for drawings. tabControl4 holds the mainpanel
        /// settings. Every tab control is placed at (0, 0) and sized 260 x 538, so switching
        /// between them never resizes the panel.
        /// </summary>
        public void Show_RHS_Properties()
        {
            // All of the work sits inside this guard. When selectedcontrol is null, the menu
            // items, toolbar buttons, tab controls, caption and panel12 keep exactly the state the
            // previous call left them in, and nothing is cleared or disabled for an empty
            // selection.
            if (selectedcontrol != null)
            {
                // This is an exact type match, so a subclass of picturebox1 does not take this
                // branch. The other branches use "is", which does accept subclasses. Only this
                // branch and the labeltransparent one are chained with else. The checks from Shape
                // onward are separate ifs, so a control that matches more than one of them runs
                // each matching branch in turn. The last branch that runs decides which tab
                // control stays visible.
                if (selectedcontrol.GetType() == typeof(picturebox1))
                {
                    // The cast cannot throw here, because the exact type test above has already
                    // matched. br is only read in this branch and none of its properties is
                    // assigned, so loading the panel does not change the image element's own
                    // settings.
                    picturebox1 br = (picturebox1)selectedcontrol;

                    // Locked path: the editing commands are disabled first. Then, only if the
                    // panel is already open, the panel falls back to the mainpanel settings
                    // instead of the image settings. The prompt to unlock comes last and is modal,
                    // so the menus are already disabled while it is on screen.
                    if (br.Locked)
                    {
                        //locking

                        // locking coding
                         this.leftToolStripMenuItem1.Enabled = false;
                         // Any item added to this disable list must also be added to the matching
                         // enable list in the unlocked branch. Otherwise it stays disabled after a
                         // locked element has been selected.
                         this.rightToolStripMenuItem1.Enabled = false;
                         this.centerToolStripMenuItem1.Enabled = false;
                         this.topToolStripMenuItem1.Enabled = false;
                         this.bottomToolStripMenuItem1.Enabled = false;
                         this.bringToFrontToolStripMenuItem.Enabled = false;
                         this.sendToBackToolStripMenuItem.Enabled = false;
                         this.hideUnhideToolStripMenuItem.Enabled = false;
                         this.toolStripButton_PROP.Enabled = false;
                         this.cloneToolStripMenuItem.Enabled = false;
                         this.toolStripButton_FRONT.Enabled = false;
                         this.toolStripButton_BACK.Enabled = false;
                         this.toolStripButton_PROP.Enabled = false;

                        //pagepropteis
                         this.alignToolStripMenuItem.Enabled = false;
                         // The second group repeats the five alignment items and the two ordering
                         // items from the first group, and adds alignToolStripMenuItem and
                         // deleteToolStripMenuItem1. Writing false to an item that is already
                         // disabled leaves it disabled, so the repeated lines do not change the
                         // outcome.
                         this.leftToolStripMenuItem1.Enabled = false;
                         this.rightToolStripMenuItem1.Enabled = false;
                         this.centerToolStripMenuItem1.Enabled = false;
                         this.topToolStripMenuItem1.Enabled = false;
                         this.bottomToolStripMenuItem1.Enabled = false;
                         this.deleteToolStripMenuItem1.Enabled = false;
                         this.bringToFrontToolStripMenuItem.Enabled = false;
                         this.sendToBackToolStripMenuItem.Enabled = false;

                        //toolsnsp
                         this.toolStripButton_LEFT.Enabled = false;
                         // The toolbar buttons are separate objects from the menu items, so
                         // disabling a menu item has no effect on any button. Both sets are
                         // switched in this branch so that neither a menu nor the toolbar stays
                         // enabled for the locked element.
                         this.toolStripButton_RITE.Enabled = false;
                         this.toolStripButton_CENTER.Enabled = false;
                         this.toolStripButton_TOP.Enabled = false;
                         this.toolStripButton_BOTTOM.Enabled = false;
                         this.toolStripButton_CUT.Enabled = false;
                         this.toolStripButton_DEL.Enabled = false;
                       

                        // A locked selection never opens panel12. When the panel is already open,
                        // the image page is replaced by the mainpanel page so that the locked
                        // element's values are not left editable.
                        if (panel12.Visible == true)
                        {
                            
                                // When mainpanel is hidden, nothing inside this block runs. No
                                // radio button, swatch, tab control or caption changes, and
                                // whatever page the previous selection put in panel12 stays on
                                // screen while the commands above are disabled.
                                if (mainpanel.Visible)
                                {
                                    // The flag tests here are separate ifs, not else-if. If
                                    // mainpanel has more than one fill flag set, each matching
                                    // block runs, and the radio button assigned last is the one
                                    // set last.
                                    if (mainpanel.UseGradient)
                                    {
                                        // Setting Checked to true on a radio button with the
                                        // default AutoCheck unchecks the other radio buttons in
                                        // the same container and raises CheckedChanged. Any
                                        // handlers on these buttons therefore run while the page
                                        // is being filled, not only when the user clicks.
                                        radioButton29.Checked = true;
                                        // The gradient's centre and surround colours are shown as
                                        // the BackColor of textBox20 and textBox21. The text of
                                        // the boxes is not touched, so on this page the boxes act
                                        // as colour swatches.
                                        textBox20.BackColor = mainpanel.CenterColor;
                                        textBox21.BackColor = mainpanel.SurroundColor;
                                    }
                                    if (mainpanel.styleyes)
                                    {
                                        // comboBox6 receives string1 as plain text before the two
                                        // colours are copied. Whether a string that matches none
                                        // of the combo's items is displayed or ignored depends on
                                        // the combo's DropDownStyle.
                                        comboBox6.Text = mainpanel.string1;
                                        textBox22.BackColor = mainpanel.Forecolor;
                                        textBox23.BackColor = mainpanel.Backcolor;
                                        radioButton30.Checked = true;

                                    }
                                    if (mainpanel.bcimage)
                                    {
                                        // For an image background only radioButton28 is set. No
                                        // image path or colour is read from mainpanel, so the page
                                        // shows that an image fill is in use but nothing about the
                                        // image itself.
                                        radioButton28.Checked = true;
                                    }
                                    if (mainpanel.solidbrush)
                                    {
                                        // solidcolor is copied into textBox19 only inside this
                                        // test. When mainpanel uses another fill, the solid swatch
                                        // keeps whatever colour it showed before.
                                        radioButton27.Checked = true;
                                        textBox19.BackColor = mainpanel.solidcolor;
                                    }
                                    // ShapeType1 has three cases here, each with its own radio
                                    // button. Any other value leaves radioButton25, 26 and 35 as
                                    // they were.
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

                                    // Exactly one tab control is made visible. Every other tab
                                    // control is hidden explicitly, so whichever one the previous
                                    // selection showed does not stay on top.
                                    this.tabControl1.Visible = false;
                                    this.tabControl4.Visible = true;
                                    this.tabControl9.Visible = false;
                                    this.tabControl6.Visible = false;
                                    this.tabControl7.Visible = false;
                                    this.tabControl2.Visible = false;
                                    this.tabControl8.Visible = false;
                                    this.tabControl3.Visible = false;
                                    tabControl4.Size = new System.Drawing.Size(260, 538);
                                    tabControl4.Location = new System.Drawing.Point(0, 0);
                                    // tabPage33 is selected on every locked fallback, so the user
                                    // always lands on the same mainpanel page, whichever page of
                                    // tabControl4 was open last.
                                    this.tabControl4.SelectedTab = this.tabPage33;
                                    // Every locked branch in this method writes the same literal
                                    // caption for the mainpanel fallback, so the caption alone
                                    // does not tell which element type was locked.
                                    toolStripLabel2.Text = "Label Properties";
                                }
                            
                        }

                        // The prompt is shown on every locked selection, whether or not the panel
                        // was refreshed above.
                        MessageBox.Show("Please Unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }


                    else
                    {
                        // Called before the panel is refilled for an unlocked selection.
                        pb.Remove();

                        //locking coding
                        this.leftToolStripMenuItem1.Enabled = true;
                        // Every command disabled in the locked branch is re-enabled here. Choosing
                        // an unlocked element right after a locked one therefore brings back the
                        // full set of commands before any field is loaded.
                        this.rightToolStripMenuItem1.Enabled = true;
                        this.centerToolStripMenuItem1.Enabled = true;
                        this.topToolStripMenuItem1.Enabled = true;
                        this.bottomToolStripMenuItem1.Enabled = true;
                        this.bringToFrontToolStripMenuItem.Enabled = true;
                        this.sendToBackToolStripMenuItem.Enabled = true;
                        this.hideUnhideToolStripMenuItem.Enabled = true;
                        this.toolStripButton_PROP.Enabled = true;
                        this.cloneToolStripMenuItem.Enabled = true;
                        this.toolStripButton_FRONT.Enabled = true;
                        this.toolStripButton_BACK.Enabled = true;
                        this.toolStripButton_PROP.Enabled = true;
                       
                        //pagepropteis
                        this.alignToolStripMenuItem.Enabled = true;
                        this.leftToolStripMenuItem1.Enabled = true;
                        this.rightToolStripMenuItem1.Enabled = true;
                        this.centerToolStripMenuItem1.Enabled = true;
                        this.topToolStripMenuItem1.Enabled = true;
                        this.bottomToolStripMenuItem1.Enabled = true;
                        this.deleteToolStripMenuItem1.Enabled = true;
                        this.bringToFrontToolStripMenuItem.Enabled = true;
                        this.sendToBackToolStripMenuItem.Enabled = true;

                        //toolsnsp
                        this.toolStripButton_LEFT.Enabled = true;
                        this.toolStripButton_RITE.Enabled = true;
                        this.toolStripButton_CENTER.Enabled = true;
                        this.toolStripButton_TOP.Enabled = true;
                        this.toolStripButton_BOTTOM.Enabled = true;
                        this.toolStripButton_CUT.Enabled = true;
                        this.toolStripButton_DEL.Enabled = true;
                    
                        //locking coding
                        
                        if (br.Image != null)
                        {
                            // Both dimensions must exceed the limit. For example, 2000 x 1500
                            // becomes a 400 x 400 copy, and the aspect ratio is not kept. A 2000 x
                            // 700 image fails the height test and is copied at full size. Either
                            // way img is a new Bitmap, not the element's own Image.
                            if (br.Image.Width > 1024 && br.Image.Height > 768)
                            {
                                // img is assigned, not declared, in this method, so the copy stays
                                // with the form after the call returns. When br.Image is null,
                                // neither assignment runs and img still holds the copy made for an
                                // earlier image selection.
                                img = new Bitmap(br.Image, 400, 400);
                            }
                            else
                            {
                                // Both size tests are strict. An image of exactly 1024 x 768, or
                                // one of 1025 x 768, takes this path and is copied at its own size
                                // instead of being scaled to 400 x 400.
                                img = new Bitmap(br.Image);
                            }
                        }


                        // allowimage is false while the effect and adjustment controls are loaded
                        // from the element. Any handler that tests it sees false for these
                        // assignments. It is set back to true before the rotation and size
                        // trackbars are assigned, so those run with it true.
                        allowimage = false;

                        // A check box raises CheckedChanged only when its value actually changes.
                        // Whether a handler fires for grayscale, sepia or invert therefore depends
                        // on the previous image's settings, and an element with the same setting
                        // produces no event.
                        checkBox_Img_Gray.Checked = br.grayscale;
                        checkBox_Img_Sepia.Checked = br.sephia;
                        checkBox_Img_Invert_Clr.Checked = br.invert;
                        toolStripLabel2.Text = "Image Properties";
                        // Framing is written here while allowimage is still false, and written
                        // again further down once it is true. The second write carries the same
                        // value, so normally it raises no second CheckedChanged.
                        checkBox_Img_Border.Checked = br.Framing;
                        // Opacity is a fraction scaled to a percentage and truncated. For example,
                        // 0.75 gives 75 and 0.999 gives 99. TrackBar.Value throws
                        // ArgumentOutOfRangeException for a value outside its Minimum..Maximum
                        // range. The same applies to hue, contrast, brightness and saturation,
                        // which are assigned unchecked.
                        trackBar_img_alpha.Value = (int)(br.Opacity * 100);
                        // hue, contrast and brightness are copied without a cast or any scaling,
                        // unlike opacity, so the element stores them in the same units as the
                        // trackbars. They still fall inside the window where allowimage is false.
                        trackBar_img_Hue.Value = br.hue;
                        trackBar_Img_Cont.Value = br.contrast;
                        trackBar_Img_Brt.Value = br.brightness;
                        // The border colour swatch is filled unconditionally here, whether framing
                        // is on or not. The conditional copy below only repeats the same colour
                        // when the frame check box is set.
                        textBox25.BackColor = br.BorderColor;

                       

                        // Saturation is the last value loaded before allowimage returns to true. A
                        // new adjustment added between this line and the reset stays inside the
                        // guarded window, while one added after the reset does not.
                        trackBar_img_sat.Value = br.saturation;


                        // Everything below this point is assigned with allowimage true. That
                        // includes the rotation, the size trackbars, the border width, the second
                        // Framing write and the border style text.
                        allowimage = true;
                        // The cast truncates toward zero, so 30.8 degrees shows as 30 and -15.5
                        // shows as -15. A negative angle is copied only if trackBar_img_rot's
                        // Minimum allows it. Otherwise TrackBar.Value throws.
                        trackBar_img_rot.Value = (int)br.RotationAngle;
                        // The size trackbars are refreshed only when both sides are under 300. A
                        // 320 x 200 image leaves both trackbars at their previous values, not just
                        // the width.
                        if (br.Width < 300 && br.Height < 300)
                        {
                            // These are the element's Width and Height, not br.Image's pixel size.
                            // A 120 x 280 element passes both tests and sets both trackbars, while
                            // a 2000 x 1500 source image has no bearing on this test.
                            trackBar_img_width.Value = br.Width;
                            trackBar_img_Height.Value = br.Height;
                        }
                       
                        // NumericUpDown.Value throws when the value falls outside its
                        // Minimum..Maximum range. BorderWidth is assigned here without a range
                        // check.
                        numericUpDown10.Value = br.BorderWidth;
                        checkBox_Img_Border.Checked = br.Framing;
                        
                        if (checkBox_Img_Border.Checked == true)
                        {
                            textBox25.BackColor = br.BorderColor;
                        }
                        // The combo text is the DashStyle member name, for example "Dash" or
                        // "Solid". It only selects an item when the combo lists names spelled the
                        // same way.
                        comboBox3.Text = br.BorderStyle1.ToString();

                        // centercontrol runs only when the panel goes from hidden to shown.
                        // Changing the selection while the panel is open does not re-centre it.
                        if (panel12.Visible == false)
                        {
                            panel12.Visible = true;
                            centercontrol();
                        }

                        // Every other tab control is hidden before tabControl9 is shown, so only
                        // the image page is on screen.
                        this.tabControl3.Visible = false;
                        this.tabControl4.Visible = false;
                        this.tabControl8.Visible = false;
                        this.tabControl6.Visible = false;
                        this.tabControl7.Visible = false;
                        this.tabControl2.Visible = false;
                        this.tabControl2.Visible = false;
                        tabControl9.Visible = true;
                        tabControl9.Location = new Point(0, 0);
                        tabControl9.Size = new System.Drawing.Size(260, 538);
                        // tabPage41 is selected explicitly, so the image page always opens on the
                        // same tab regardless of the last one used.
                        tabControl9.SelectedTab = tabPage41;
                        // tabControl1 is hidden after tabControl9 has been shown, not with the
                        // other hide calls. The end state is the same, with tabControl9 as the
                        // only visible tab control.
                        tabControl1.Visible = false;
                    }
                }

                else if (selectedcontrol is labeltransparent)
                {
                    // Execution reaches this line only when selectedcontrol is already known to be
                    // non-null and a labeltransparent, so this inner test is always true and its
                    // body always runs.
                    if (selectedcontrol != null && selectedcontrol is labeltransparent)
                    {
                        // lt is the symbol element whose values fill tabControl7. It is only read
                        // in this branch, and none of its properties is assigned.
                        labeltransparent lt = (labeltransparent)selectedcontrol;
                        // Same locked handling as for images: disable the commands, fall back to
                        // the mainpanel page if the panel is open, then prompt.
                        if (lt.Locked)
                        {
                            //locking


                            this.leftToolStripMenuItem1.Enabled = false;
                            this.rightToolStripMenuItem1.Enabled = false;
                            this.centerToolStripMenuItem1.Enabled = false;
                            this.topToolStripMenuItem1.Enabled = false;
                            this.bottomToolStripMenuItem1.Enabled = false;
                            this.bringToFrontToolStripMenuItem.Enabled = false;
                            this.sendToBackToolStripMenuItem.Enabled = false;
                            this.hideUnhideToolStripMenuItem.Enabled = false;
                            this.toolStripButton_PROP.Enabled = false;
                            this.cloneToolStripMenuItem.Enabled = false;
                            this.toolStripButton_FRONT.Enabled = false;
                            this.toolStripButton_BACK.Enabled = false;
                            this.toolStripButton_PROP.Enabled = false;

                            //pagepropteis
                            this.alignToolStripMenuItem.Enabled = false;
                            this.leftToolStripMenuItem1.Enabled = false;
                            this.rightToolStripMenuItem1.Enabled = false;
                            this.centerToolStripMenuItem1.Enabled = false;
                            this.topToolStripMenuItem1.Enabled = false;
                            this.bottomToolStripMenuItem1.Enabled = false;
                            this.deleteToolStripMenuItem1.Enabled = false;
                            this.bringToFrontToolStripMenuItem.Enabled = false;
                            this.sendToBackToolStripMenuItem.Enabled = false;

                            //toolsnsp
                            this.toolStripButton_LEFT.Enabled = false;
                            this.toolStripButton_RITE.Enabled = false;
                            this.toolStripButton_CENTER.Enabled = false;
                            this.toolStripButton_TOP.Enabled = false;
                            this.toolStripButton_BOTTOM.Enabled = false;
                            this.toolStripButton_CUT.Enabled = false;
                            this.toolStripButton_DEL.Enabled = false;



                            // As in the image branch, the fallback needs panel12 to be open
                            // already. A locked symbol chosen while the panel is closed leaves it
                            // closed, and only the prompt appears.
                            if (panel12.Visible == true)
                            {
                                // For example, if panel12 is open on the image page and mainpanel
                                // is hidden, this block is skipped. The image page then stays on
                                // screen while the commands are disabled.
                                if (mainpanel.Visible)
                                {
                                    // Every value loaded on the locked path comes from mainpanel,
                                    // never from lt. The symbol's own settings therefore appear
                                    // nowhere in the panel while it is locked.
                                    if (mainpanel.UseGradient)
                                    {
                                        radioButton29.Checked = true;
                                        textBox20.BackColor = mainpanel.CenterColor;
                                        textBox21.BackColor = mainpanel.SurroundColor;
                                    }
                                    if (mainpanel.styleyes)
                                    {
                                        comboBox6.Text = mainpanel.string1;
                                        textBox22.BackColor = mainpanel.Forecolor;
                                        textBox23.BackColor = mainpanel.Backcolor;
                                        radioButton30.Checked = true;
                                    }
                                    if (mainpanel.bcimage)
                                    {
                                        radioButton28.Checked = true;
                                    }
                                    if (mainpanel.solidbrush)
                                    {
                                        radioButton27.Checked = true;
                                        textBox19.BackColor = mainpanel.solidcolor;
                                    }
                                    // mainpanel.Type is compared with ShapeType1 members.
                                    // ShapeType1 is a different type from the ShapeType used by
                                    // shape elements later in this method, so the two sets of
                                    // radio buttons are driven by different values.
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

                                    this.tabControl1.Visible = false;
                                    this.tabControl4.Visible = true;
                                    this.tabControl9.Visible = false;
                                    this.tabControl6.Visible = false;
                                    this.tabControl7.Visible = false;
                                    this.tabControl2.Visible = false;
                                    this.tabControl8.Visible = false;
                                    this.tabControl3.Visible = false;
                                    tabControl4.Size = new System.Drawing.Size(260, 538);
                                    tabControl4.Location = new System.Drawing.Point(0, 0);
                                    this.tabControl4.SelectedTab = this.tabPage33;
                                    toolStripLabel2.Text = "Label Properties";
                                }
                            }

                            // MessageBox.Show is modal and returns only after OK is pressed.
                            // Execution then leaves this else-if, but the separate type tests that
                            // follow are still evaluated for the same control.
                            MessageBox.Show("Please unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Called before the symbol settings are loaded, as in the image
                            // branch.
                            pb.Remove();

                            //locking
                            this.leftToolStripMenuItem1.Enabled = true;
                            this.rightToolStripMenuItem1.Enabled = true;
                            this.centerToolStripMenuItem1.Enabled = true;
                            this.topToolStripMenuItem1.Enabled = true;
                            this.bottomToolStripMenuItem1.Enabled = true;
                            this.bringToFrontToolStripMenuItem.Enabled = true;
                            this.sendToBackToolStripMenuItem.Enabled = true;
                            this.hideUnhideToolStripMenuItem.Enabled = true;
                            this.toolStripButton_PROP.Enabled = true;
                            this.cloneToolStripMenuItem.Enabled = true;
                            this.toolStripButton_FRONT.Enabled = true;
                            this.toolStripButton_BACK.Enabled = true;
                            this.toolStripButton_PROP.Enabled = true;
                            //pagepropteis
                            this.alignToolStripMenuItem.Enabled = true;
                            this.leftToolStripMenuItem1.Enabled = true;
                            this.rightToolStripMenuItem1.Enabled = true;
                            this.centerToolStripMenuItem1.Enabled = true;
                            this.topToolStripMenuItem1.Enabled = true;
                            this.bottomToolStripMenuItem1.Enabled = true;
                            this.deleteToolStripMenuItem1.Enabled = true;
                            this.bringToFrontToolStripMenuItem.Enabled = true;
                            this.sendToBackToolStripMenuItem.Enabled = true;

                            //toolsnsp
                            this.toolStripButton_LEFT.Enabled = true;
                            this.toolStripButton_RITE.Enabled = true;
                            this.toolStripButton_CENTER.Enabled = true;
                            this.toolStripButton_TOP.Enabled = true;
                            this.toolStripButton_BOTTOM.Enabled = true;
                            this.toolStripButton_CUT.Enabled = true;
                            this.toolStripButton_DEL.Enabled = true;
                            // locking coding

                            trackBar3.Value = (int)lt.RotationAngle;
                            // The size trackbar is clamped rather than skipped. For example, 8 pt
                            // moves it to Minimum, 350 pt moves it to Maximum, and 24 pt sets it
                            // to 24. Values between 10 and 300 assume those bounds lie inside
                            // trackBar1's range.
                            if (lt.Font.Size <= 300 && lt.Font.Size >= 10)
                            {
                                // Both ends are inclusive: 10 pt and 300 pt are copied as they
                                // are. A fractional size is truncated, so 24.5 pt sets the
                                // trackbar to 24.
                                trackBar1.Value = (int)lt.Font.Size;
                            }
                            else if (lt.Font.Size > 300)
                            {
                                // Above 300 pt the trackbar is set to its own Maximum, whatever
                                // number that is, so its position shows a cap, not the real size.
                                trackBar1.Value = trackBar1.Maximum;
                            }
                            else if (lt.Font.Size < 10)
                            {
                                // Below 10 pt the trackbar goes to its Minimum. Together with the
                                // two tests above, every font size moves trackBar1 somewhere,
                                // unlike the opacity test that follows, which can skip.
                                trackBar1.Value = trackBar1.Minimum;
                            }
                            // An opacity of 0, or one above 255, leaves trackBar4 at its previous
                            // value rather than moving it.
                            if (lt.Opacity > 0 && lt.Opacity <= 255)
                            {
                                // Both 1 and 255 are copied, while 0 is not. Any fractional part
                                // is dropped by the cast.
                                trackBar4.Value = (int)(lt.Opacity);
                            }

                            // When the gradient is off, radioButton18 is checked instead. A
                            // transparent fore colour leaves textBox2 showing the previous swatch.
                            radioButton3.Checked = lt.UseGrad;
                            // This test reads radioButton3 just after it was set from lt.UseGrad,
                            // so it follows that flag. The gradient swatches are filled only for a
                            // gradient symbol.
                            if (radioButton3.Checked)
                            {
                                textBox3.BackColor = lt.CenterColor;
                                textBox4.BackColor = lt.SurroundColor;
                            }
                            if (!radioButton3.Checked)
                            {
                                // When the gradient is off, checking radioButton18 selects the
                                // plain colour option. The test that follows then decides whether
                                // textBox2 is refreshed.
                                radioButton18.Checked = true;
                            }
                            if (radioButton18.Checked)
                            {
                                if (lt.ForeColor != Color.Transparent)
                                {
                                    textBox2.BackColor = lt.ForeColor;
                                }

                            }

                            // The shadow check box is set from drawshadow, and the shadow colour
                            // below is copied only when the box ends up checked. A symbol without
                            // a shadow leaves textBox33 showing the previous colour.
                            checkBox10.Checked = lt.drawshadow;

                            if (checkBox10.Checked)
                            {
                                textBox33.BackColor = lt.ShadowColor;
                            }

                            // The offsets are shown doubled. For example, an XOffset of 2.5
                            // displays as 5. The cast to decimal happens before the
                            // multiplication, so no precision is lost.
                            numericUpDown6.Value = (decimal)(lt.XOffset) * 2;
                            // The doubling applies to negative offsets too, so -1.5 shows as -3.
                            // NumericUpDown.Value throws if the doubled value falls outside
                            // numericUpDown7's Minimum..Maximum range.
                            numericUpDown7.Value = (decimal)(lt.YOffset) * 2;

                            // glowing drives checkBox11. As with the shadow, the glow colour is
                            // copied only when the check box ends up checked, but the blur amount
                            // and glow opacity below are loaded either way.
                            checkBox11.Checked = lt.glowing;

                            if (checkBox11.Checked)
                            {
                                textBox34.BackColor = lt.GlowColor;
                            }
                            // The blur amount is shown doubled, matching the shadow offsets.
                            numericUpDown5.Value = (decimal)(lt.Bluramount) * 2;
                            // glowopacity on a 0..255 scale becomes a percentage. For example, 255
                            // gives 100 and 128 gives about 50.2. Any rounding to a whole number
                            // depends on the control's DecimalPlaces.
                            numericUpDown12.Value = (decimal)(lt.glowopacity / 2.55);

                            // outlineneeded drives checkBox12. The outline colour below is loaded
                            // only when it is set, while the outline size and opacity further down
                            // are loaded either way.
                            checkBox12.Checked = lt.outlineneeded;

                            if (checkBox12.Checked)
                            {
                                textBox35.BackColor = lt.OutlineColor;
                            }


                            // OutlineSize is shown doubled, like the other effect sizes.
                            numericUpDown13.Value = (decimal)(lt.OutlineSize) * 2;
                            // Opacity1 is converted from 0..255 to a percentage the same way. For
                            // example, 51 gives 20.
                            numericUpDown14.Value = (decimal)(lt.Opacity1 / 2.55);

                            // Framing is copied on its own. The border style, width and colour
                            // below are loaded whether framing is on or not, each behind its own
                            // test.
                            checkBox1.Checked = lt.Framing;

                            // comboBox7 lists Dash, DashDot, DashDotDot, Solid at indices 0 to 3.
                            // Dot and Custom have no entry, so they leave the previous selection
                            // in place.
                            if (lt.BorderStyle1 == DashStyle.Dash)
                            {
                                // The four tests are separate ifs, but BorderStyle1 holds one
                                // value, so at most one index is written to comboBox7.
                                comboBox7.SelectedIndex = 0;
                            }
                            if (lt.BorderStyle1 == DashStyle.DashDot)
                            {
                                comboBox7.SelectedIndex = 1;
                            }
                            if (lt.BorderStyle1 == DashStyle.DashDotDot)
                            {
                                comboBox7.SelectedIndex = 2;
                            }
                            if (lt.BorderStyle1 == DashStyle.Solid)
                            {
                                comboBox7.SelectedIndex = 3;
                            }
                            // A border width of 0 leaves numericUpDown1 showing the previous
                            // element's width.
                            if (lt.BorderWidth > 0)
                            {
                                // Any positive width is copied. A value above numericUpDown1's
                                // Maximum makes NumericUpDown.Value throw
                                // ArgumentOutOfRangeException, and the rest of the branch does not
                                // run.
                                numericUpDown1.Value = (decimal)(lt.BorderWidth);
                            }
                            // A transparent border colour leaves textBox27 unchanged.
                            if (lt.BorderColor != Color.Transparent)
                            {
                                textBox27.BackColor = lt.BorderColor;
                            }
                          
                            if (panel12.Visible == false)
                            {
                                panel12.Visible = true;
                                centercontrol();
                            }
                            // Set before the tab controls are switched. The caption then reads
                            // correctly while the page is built.
                            toolStripLabel2.Text = "Symbol properties";

                            // Only tabControl7 is left visible and opens on tabPage37.
                            this.tabControl3.Visible = false;
                            this.tabControl1.Visible = false;
                            this.tabControl4.Visible = false;
                            this.tabControl9.Visible = false;
                            this.tabControl6.Visible = false;
                            this.tabControl7.Visible = true;
                            this.tabControl2.Visible = false;
                            this.tabControl2.Visible = false;
                            this.tabControl8.Visible = false;
                            tabControl7.Size = new System.Drawing.Size(260, 538);
                            tabControl7.Location = new System.Drawing.Point(0, 0);
                            // tabPage37 is selected every time, so the symbol page always opens on
                            // the same tab, whichever one was used last.
                            tabControl7.SelectedTab = tabPage37;
                        }
                       
                    }
                }

                // This is a new if, not part of the chain above. It is tested even after the image
                // or symbol branch has already run.
                if (selectedcontrol is Shape)
                {
                    // Set before the lock test. On the locked path it survives only when panel12
                    // is hidden, because the mainpanel fallback overwrites the caption.
                    toolStripLabel2.Text = "Shape Properties";
                    // br here is the shape element. Unlike the image and symbol branches, the
                    // unlocked path below writes to its fill flags, so displaying the panel can
                    // change the shape's own state.
                    Shape br = (Shape)selectedcontrol;
                    if (br.Locked)
                    {
                        //locking


                        this.leftToolStripMenuItem1.Enabled = false;
                        this.rightToolStripMenuItem1.Enabled = false;
                        this.centerToolStripMenuItem1.Enabled = false;
                        this.topToolStripMenuItem1.Enabled = false;
                        this.bottomToolStripMenuItem1.Enabled = false;
                        this.bringToFrontToolStripMenuItem.Enabled = false;
                        this.sendToBackToolStripMenuItem.Enabled = false;
                        this.hideUnhideToolStripMenuItem.Enabled = false;
                        this.toolStripButton_PROP.Enabled = false;
                        this.cloneToolStripMenuItem.Enabled = false;
                        this.toolStripButton_FRONT.Enabled = false;
                        this.toolStripButton_BACK.Enabled = false;
                        this.toolStripButton_PROP.Enabled = false;

                        //pagepropteis
                        this.alignToolStripMenuItem.Enabled = false;
                        this.leftToolStripMenuItem1.Enabled = false;
                        this.rightToolStripMenuItem1.Enabled = false;
                        this.centerToolStripMenuItem1.Enabled = false;
                        this.topToolStripMenuItem1.Enabled = false;
                        this.bottomToolStripMenuItem1.Enabled = false;
                        this.deleteToolStripMenuItem1.Enabled = false;
                        this.bringToFrontToolStripMenuItem.Enabled = false;
                        this.sendToBackToolStripMenuItem.Enabled = false;

                        //toolsnsp
                        this.toolStripButton_LEFT.Enabled = false;
                        this.toolStripButton_RITE.Enabled = false;
                        this.toolStripButton_CENTER.Enabled = false;
                        this.toolStripButton_TOP.Enabled = false;
                        this.toolStripButton_BOTTOM.Enabled = false;
                        this.toolStripButton_CUT.Enabled = false;
                        this.toolStripButton_DEL.Enabled = false;
                        


                        if (panel12.Visible == true)
                        {
                            // A locked shape, like the other types, loads nothing of its own here.
                            // The page shows mainpanel's fill flags and Type.
                            if (mainpanel.Visible)
                            {
                                if (mainpanel.UseGradient)
                                {
                                    radioButton29.Checked = true;
                                    textBox20.BackColor = mainpanel.CenterColor;
                                    textBox21.BackColor = mainpanel.SurroundColor;
                                }
                                if (mainpanel.styleyes)
                                {
                                    comboBox6.Text = mainpanel.string1;
                                    textBox22.BackColor = mainpanel.Forecolor;
                                    textBox23.BackColor = mainpanel.Backcolor;
                                    radioButton30.Checked = true;
                                }
                                if (mainpanel.bcimage)
                                {
                                    radioButton28.Checked = true;
                                }
                                if (mainpanel.solidbrush)
                                {
                                    radioButton27.Checked = true;
                                    textBox19.BackColor = mainpanel.solidcolor;
                                }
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

                                this.tabControl1.Visible = false;
                                this.tabControl4.Visible = true;
                                this.tabControl9.Visible = false;
                                this.tabControl6.Visible = false;
                                this.tabControl7.Visible = false;
                                this.tabControl2.Visible = false;
                                this.tabControl8.Visible = false;
                                this.tabControl3.Visible = false;
                                tabControl4.Size = new System.Drawing.Size(260, 538);
                                tabControl4.Location = new System.Drawing.Point(0, 0);
                                this.tabControl4.SelectedTab = this.tabPage33;
                                toolStripLabel2.Text = "Label Properties";
                            }
                        }

                        // After the dialog closes, execution continues with the text label, line,
                        // word art and drawing tests below, since those are separate ifs.
                        MessageBox.Show("Please unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Called before the shape settings are loaded, as in the other unlocked
                        // branches.
                        pb.Remove();

                        //locking
                        this.leftToolStripMenuItem1.Enabled = true;
                        this.rightToolStripMenuItem1.Enabled = true;
                        this.centerToolStripMenuItem1.Enabled = true;
                        this.topToolStripMenuItem1.Enabled = true;
                        this.bottomToolStripMenuItem1.Enabled = true;
                        this.bringToFrontToolStripMenuItem.Enabled = true;
                        this.sendToBackToolStripMenuItem.Enabled = true;
                        this.hideUnhideToolStripMenuItem.Enabled = true;
                        this.toolStripButton_PROP.Enabled = true;
                        this.cloneToolStripMenuItem.Enabled = true;
                        this.toolStripButton_FRONT.Enabled = true;
                        this.toolStripButton_BACK.Enabled = true;
                        this.toolStripButton_PROP.Enabled = true;
                        //pagepropteis
                        this.alignToolStripMenuItem.Enabled = true;
                        this.leftToolStripMenuItem1.Enabled = true;
                        this.rightToolStripMenuItem1.Enabled = true;
                        this.centerToolStripMenuItem1.Enabled = true;
                        this.topToolStripMenuItem1.Enabled = true;
                        this.bottomToolStripMenuItem1.Enabled = true;
                        this.deleteToolStripMenuItem1.Enabled = true;
                        this.bringToFrontToolStripMenuItem.Enabled = true;
                        this.sendToBackToolStripMenuItem.Enabled = true;

                        //toolsnsp
                        this.toolStripButton_LEFT.Enabled = true;
                        this.toolStripButton_RITE.Enabled = true;
                        this.toolStripButton_CENTER.Enabled = true;
                        this.toolStripButton_TOP.Enabled = true;
                        this.toolStripButton_BOTTOM.Enabled = true;
                        this.toolStripButton_CUT.Enabled = true;
                        this.toolStripButton_DEL.Enabled = true;
                        
                        // locking coding
                        if (br.Type == ShapeType.Ellipse)
                        {
                            // Each type test is a separate if, but Type holds one value, so at
                            // most one of these blocks runs. A type not listed leaves the caption
                            // as "Shape Properties", and leaves the labels and trackbar visibility
                            // as the previous shape left them.
                            toolStripLabel2.Text = "Circle Properties";
                            // The labels are reset to Width and Height in every non-arc block,
                            // because the Arc block renames them to angles. Without this, a circle
                            // chosen after an arc would keep the angle labels.
                            label92.Text = "Width";
                            label93.Text = "Height";
                            // The size trackbars are shown and the two angle trackbars hidden, the
                            // reverse of the Arc block, so only the pair that matches the labels
                            // is on screen.
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            // Both bounds are inclusive: 20 and 400 are copied, while 15 or 401
                            // leave trackBar21 at its previous position.
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }

                        }
                        if (br.Type == ShapeType.Rectangle)
                        {
                            toolStripLabel2.Text = "Rectangle Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            // Each side is tested on its own. A 250 x 10 rectangle updates
                            // trackBar21 to 250 and leaves trackBar22 unchanged, unlike the image
                            // branch, which skips both when either side fails.
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }
                        }
                        if (br.Type == ShapeType.RoundedRectangle)
                        {
                            toolStripLabel2.Text = "RoundedRectangle Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }

                        }
                        if (br.Type == ShapeType.CustomPie)
                        {
                            // For a pie only the width and height are loaded. Startangle and
                            // Sweepangle are read only in the Arc block, so the pie's angles do
                            // not appear in this panel.
                            toolStripLabel2.Text = "Pie Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }
                            
                        }
                        // CustomPolygon and Star both show the caption "Star Properties".
                        if (br.Type == ShapeType.CustomPolygon)
                        {
                            toolStripLabel2.Text = "Star Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }
                          
                        }
                        if (br.Type == ShapeType.BallonNW)
                        {
                            toolStripLabel2.Text = "Ballon NW Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }
                        }
                        if (br.Type == ShapeType.BallonNE)
                        {
                            toolStripLabel2.Text = "BallonNE Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }
                        }
                        if (br.Type == ShapeType.BallonSE)
                        {
                            toolStripLabel2.Text = "BallonSE Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }
                        }
                        if (br.Type == ShapeType.BallonSW)
                        {
                            toolStripLabel2.Text = "BallonSW Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }
                        }
                        if (br.Type == ShapeType.TriangleUp)
                        {
                            // The four triangle directions load identically. Only the caption
                            // differs between these blocks.
                            toolStripLabel2.Text = "UpTriangle Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }
                        }
                        if (br.Type == ShapeType.TriangleDown)
                        {
                            toolStripLabel2.Text = "DownTriangle Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }
                        }
                        if (br.Type == ShapeType.TriangleLeft)
                        {
                            toolStripLabel2.Text = "LeftTriangle Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }
                        }
                        if (br.Type == ShapeType.TriangleRight)
                        {
                            toolStripLabel2.Text = "RightTriangle Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }
                        }
                        // For an arc the same two labels are reused for the angles, and only
                        // trackBar23 and trackBar25 are shown. Angles from 0 up to but not
                        // including 360 are copied. Exactly 360 leaves the trackbar unchanged.
                        if (br.Type == ShapeType.Arc)
                        {
                            // The arc is the only shape type whose size is not loaded. Its width
                            // and height trackbars are hidden below, and their values are left as
                            // they were.
                            toolStripLabel2.Text = "Arc Properties";
                            label92.Text = "Start Angle";
                            label93.Text = "Sweep Angle";
                            // Hiding trackBar21 and trackBar22 and showing trackBar23 and
                            // trackBar25 matches the renamed labels. Every other shape block
                            // reverses this swap.
                            trackBar21.Visible = false;
                            trackBar22.Visible = false;
                            trackBar23.Visible = true;
                            trackBar25.Visible = true;
                            // The cast truncates, so a start angle of 45.7 sets trackBar23 to 45.
                            // A negative angle such as -30 fails the lower bound and leaves the
                            // trackbar unchanged.
                            if (br.Startangle >= 0 && br.Startangle < 360)
                            {
                                trackBar23.Value = (int)(br.Startangle);
                            }
                            if (br.Sweepangle >= 0 && br.Sweepangle < 360)
                            {
                                trackBar25.Value = (int)(br.Sweepangle);
                            }

                        }
                        if (br.Type == ShapeType.Star)
                        {
                            toolStripLabel2.Text = "Star Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }
                        }
                        if (br.Type == ShapeType.Diamond)
                        {
                            toolStripLabel2.Text = "Diamond Properties";
                            label92.Text = "Width";
                            label93.Text = "Height";
                            trackBar21.Visible = true;
                            trackBar22.Visible = true;
                            trackBar23.Visible = false;
                            trackBar25.Visible = false;
                            if (br.Width <= 400 && br.Width >= 20)
                            {
                                trackBar21.Value = br.Width;
                            }
                            if (br.Height <= 400 && br.Height >= 20)
                            {
                                trackBar22.Value = br.Height;
                            }
                        }

                        // The border colour and style are copied even when the shape has no
                        // visible border.
                        textBox24.BackColor = br.BorderColor;

                        // comboBox5 is matched by DashStyle name, the same scheme as comboBox3 in
                        // the image branch, unlike comboBox7 in the symbol branch, which is set by
                        // index.
                        comboBox5.Text = br.BorderStyle1.ToString();
                        // Only angles strictly between 0 and 360 pass this test.
                        if (br.RotationAngle > 0 && br.RotationAngle < 360)
                        {
                            // trackBar20 is assigned again, without any range test, a few lines
                            // below. The later write decides the final value, and an angle of 0
                            // that this test skips still reaches the trackbar there.
                            trackBar20.Value = (int)(br.RotationAngle);
                        }

                        // Border widths from 1 to 5 are copied. A width of 0 or 6 leaves
                        // numericUpDown16 at its previous value.
                        if (br.BorderWidth > 0 && br.BorderWidth < 6)
                        {
                            // The value is cast to decimal before assignment, so a width of 3
                            // shows as 3.
                            numericUpDown16.Value = (decimal)(br.BorderWidth);
                        }

                        // The four fill flags are made mutually exclusive on the shape itself, not
                        // just in the panel, and the order of these blocks sets the precedence.
                        // UseGradient wins over styleyes, styleyes over solidbrush, and solidbrush
                        // over transparent. For example, a shape with both UseGradient and
                        // solidbrush true ends with solidbrush cleared and radioButton22 checked,
                        // because the solidbrush test below sees the flag already set to false.
                        // Reordering the blocks changes which fill survives.
                        if (br.UseGradient)
                        {
                            // The gradient colours are copied only in this block, so a shape
                            // without a gradient leaves textBox11 and textBox12 showing the
                            // previous shape's colours.
                            textBox11.BackColor = br.CenterColor;
                            textBox12.BackColor = br.SurroundColor;
                            // These writes change the shape's own state, not just the panel.
                            br.styleyes = false;
                            br.transparent = false;
                            br.bcimage = false;
                            br.solidbrush = false;
                            // The gradient checks radioButton22, and the other fills check
                            // radioButton17, radioButton23 and radioButton24. No block handles
                            // bcimage, so a shape whose only fill flag is bcimage leaves the fill
                            // radio buttons as the previous shape left them.
                            radioButton22.Checked = true;
                        }
                        // Runs only when UseGradient was false, because the gradient block above
                        // clears styleyes.
                        if (br.styleyes)
                        {
                            br.UseGradient = false;
                            br.transparent = false;
                            br.bcimage = false;
                            br.solidbrush = false;
                            textBox13.BackColor = br.Forecolor;
                            // comboBox4 receives string1 as text, between the two colour swatches.
                            // The order of these three assignments has no effect on the result.
                            comboBox4.Text = br.string1;
                            textBox14.BackColor = br.Backcolor;
                            radioButton17.Checked = true;

                        }
                        // Runs only when neither earlier fill flag was set, since both earlier
                        // blocks clear solidbrush.
                        if (br.solidbrush)
                        {
                            br.styleyes = false;
                            br.transparent = false;
                            br.bcimage = false;
                            br.UseGradient = false;
                            // The solid colour goes to textBox10 only when this block runs, which
                            // by the precedence above means neither a gradient nor a style fill
                            // was set.
                            textBox10.BackColor = br.solidcolor;
                            radioButton23.Checked = true;
                        }

                        // Reached with transparent still true only when none of the three earlier
                        // fills was set.
                        if (br.transparent)
                        {
                            br.styleyes = false;
                            br.solidbrush = false;
                            br.bcimage = false;
                            br.UseGradient = false;
                            // Only the radio button is set for a transparent fill. No colour is
                            // copied, since this fill has none to show.
                            radioButton24.Checked = true;
                        }

                        // Opacities from 11 to 255 are copied. A value of 10 or less leaves
                        // trackBar2 where it was.
                        if (br.Opacity > 10 && br.Opacity < 256)
                        {
                            // The cast drops any fractional part, and both 11 and 255 are copied.
                            trackBar2.Value = (int)(br.Opacity);
                        }
                        // This second write runs regardless of the range test above. An angle of 0
                        // reaches the trackbar here, and an angle outside trackBar20's range
                        // throws ArgumentOutOfRangeException before the panel is opened.
                        trackBar20.Value = (int)(br.RotationAngle);


                        if (panel12.Visible == false)
                        {
                            panel12.Visible = true;
                            centercontrol();
                        }
                        // Only tabControl8 is left visible, and it opens on tabPage39.
                        this.tabControl3.Visible = false;
                        this.tabControl1.Visible = false;
                        this.tabControl4.Visible = false;
                        this.tabControl9.Visible = false;
                        this.tabControl6.Visible = false;
                        this.tabControl7.Visible = false;
                        this.tabControl2.Visible = false;
                        this.tabControl8.Visible = true;
                        tabControl8.Size = new System.Drawing.Size(260, 538);
                        tabControl8.Location = new System.Drawing.Point(0, 0);
                        this.tabControl2.Visible = false;
                        // tabPage39 is selected on every call, so the shape page always opens on
                        // the same tab.
                        this.tabControl8.SelectedTab = this.tabPage39;

                    }
                }
                // Another independent if. A text label is tested even after a shape branch has
                // run.
                if (selectedcontrol is OrientedTextLabel)
                {
                    // Execution reaches this line only when selectedcontrol is known to be a
                    // non-null OrientedTextLabel, so this inner test always passes.
                    if (selectedcontrol != null && selectedcontrol is OrientedTextLabel)
                    {
                        // tl is the text element. It is only read in this branch, and none of its
                        // properties is assigned.
                        OrientedTextLabel tl = (OrientedTextLabel)selectedcontrol;

                        // Same locked handling as the other element types.
                        if (tl.Locked)
                        {
                            //locking

                            // locking coding
                            this.leftToolStripMenuItem1.Enabled = false;
                            this.rightToolStripMenuItem1.Enabled = false;
                            this.centerToolStripMenuItem1.Enabled = false;
                            this.topToolStripMenuItem1.Enabled = false;
                            this.bottomToolStripMenuItem1.Enabled = false;
                            this.bringToFrontToolStripMenuItem.Enabled = false;
                            this.sendToBackToolStripMenuItem.Enabled = false;
                            this.hideUnhideToolStripMenuItem.Enabled = false;
                            this.toolStripButton_PROP.Enabled = false;
                            this.cloneToolStripMenuItem.Enabled = false;
                            this.toolStripButton_FRONT.Enabled = false;
                            this.toolStripButton_BACK.Enabled = false;
                            this.toolStripButton_PROP.Enabled = false;

                            //pagepropteis
                            this.alignToolStripMenuItem.Enabled = false;
                            this.leftToolStripMenuItem1.Enabled = false;
                            this.rightToolStripMenuItem1.Enabled = false;
                            this.centerToolStripMenuItem1.Enabled = false;
                            this.topToolStripMenuItem1.Enabled = false;
                            this.bottomToolStripMenuItem1.Enabled = false;
                            this.deleteToolStripMenuItem1.Enabled = false;
                            this.bringToFrontToolStripMenuItem.Enabled = false;
                            this.sendToBackToolStripMenuItem.Enabled = false;

                            //toolsnsp
                            this.toolStripButton_LEFT.Enabled = false;
                            this.toolStripButton_RITE.Enabled = false;
                            this.toolStripButton_CENTER.Enabled = false;
                            this.toolStripButton_TOP.Enabled = false;
                            this.toolStripButton_BOTTOM.Enabled = false;
                            this.toolStripButton_CUT.Enabled = false;
                            this.toolStripButton_DEL.Enabled = false;
                            


                            if (panel12.Visible == true)
                            {
                                // As in the other locked branches, the locked text label's own
                                // text, fill and font never reach the panel. Only mainpanel's
                                // settings are loaded here.
                                if (mainpanel.Visible)
                                {
                                    if (mainpanel.UseGradient)
                                    {
                                        radioButton29.Checked = true;
                                        textBox20.BackColor = mainpanel.CenterColor;
                                        textBox21.BackColor = mainpanel.SurroundColor;
                                    }
                                    if (mainpanel.styleyes)
                                    {
                                        comboBox6.Text = mainpanel.string1;
                                        textBox22.BackColor = mainpanel.Forecolor;
                                        textBox23.BackColor = mainpanel.Backcolor;
                                        radioButton30.Checked = true;
                                    }
                                    if (mainpanel.bcimage)
                                    {
                                        radioButton28.Checked = true;
                                    }
                                    if (mainpanel.solidbrush)
                                    {
                                        radioButton27.Checked = true;
                                        textBox19.BackColor = mainpanel.solidcolor;
                                    }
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

                                    this.tabControl1.Visible = false;
                                    this.tabControl4.Visible = true;
                                    this.tabControl9.Visible = false;
                                    this.tabControl6.Visible = false;
                                    this.tabControl7.Visible = false;
                                    this.tabControl2.Visible = false;
                                    this.tabControl8.Visible = false;
                                    this.tabControl3.Visible = false;
                                    tabControl4.Size = new System.Drawing.Size(260, 538);
                                    tabControl4.Location = new System.Drawing.Point(0, 0);
                                    this.tabControl4.SelectedTab = this.tabPage33;
                                    toolStripLabel2.Text = "Label Properties";
                                }
                            }

                            // After OK is pressed, the line, word art and drawing tests still run
                            // for the same control.
                            MessageBox.Show("Please unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Called before the text settings are loaded.
                            pb.Remove();

                            // locking coding
                            this.leftToolStripMenuItem1.Enabled = true;
                            this.rightToolStripMenuItem1.Enabled = true;
                            this.centerToolStripMenuItem1.Enabled = true;
                            this.topToolStripMenuItem1.Enabled = true;
                            this.bottomToolStripMenuItem1.Enabled = true;
                            this.bringToFrontToolStripMenuItem.Enabled = true;
                            this.sendToBackToolStripMenuItem.Enabled = true;
                            this.hideUnhideToolStripMenuItem.Enabled = true;
                            this.toolStripButton_PROP.Enabled = true;
                            this.cloneToolStripMenuItem.Enabled = true;
                            this.toolStripButton_FRONT.Enabled = true;
                            this.toolStripButton_BACK.Enabled = true;
                            this.toolStripButton_PROP.Enabled = true;
                            //pagepropteis
                            this.alignToolStripMenuItem.Enabled = true;
                            this.leftToolStripMenuItem1.Enabled = true;
                            this.rightToolStripMenuItem1.Enabled = true;
                            this.centerToolStripMenuItem1.Enabled = true;
                            this.topToolStripMenuItem1.Enabled = true;
                            this.bottomToolStripMenuItem1.Enabled = true;
                            this.deleteToolStripMenuItem1.Enabled = true;
                            this.bringToFrontToolStripMenuItem.Enabled = true;
                            this.sendToBackToolStripMenuItem.Enabled = true;

                            //toolsnsp
                            this.toolStripButton_LEFT.Enabled = true;
                            this.toolStripButton_RITE.Enabled = true;
                            this.toolStripButton_CENTER.Enabled = true;
                            this.toolStripButton_TOP.Enabled = true;
                            this.toolStripButton_BOTTOM.Enabled = true;
                            this.toolStripButton_CUT.Enabled = true;
                            this.toolStripButton_DEL.Enabled = true;
                            // locking coding
                            toolStripLabel2.Text = "Text Properties";

                            // The text box receives the label's full text, line breaks included.
                            textBox30.Text = tl.Text;
                            // Solid fill is tested before gradient. If both flags are true, both
                            // radio buttons are assigned and gradient is set last. radioButton21
                            // is checked only when neither flag is set.
                            radioButton20.Checked = tl.solidbr;

                            // The solid swatch is filled only when solidbr is true, so a text
                            // label with another fill leaves textBox16 showing the previous
                            // colour.
                            if (radioButton20.Checked)
                            {
                                textBox16.BackColor = tl.solidcolor;
                            }
                            radioButton19.Checked = tl.UseGradient;

                            if (radioButton19.Checked)
                            {
                                textBox18.BackColor = tl.CenterColor;
                                textBox17.BackColor = tl.SurroundColor;
                            }
                            else if (!radioButton19.Checked && !radioButton20.Checked)
                            {
                                // radioButton21 is reached only through this else-if. With
                                // UseGradient false and solidbr true, nothing here runs and
                                // radioButton20 keeps the selection.
                                radioButton21.Checked = true;
                            }

                            // Opacity on 0..255 becomes a percentage, truncated. For example, 204
                            // gives 80 and 200 gives 78.
                            trackBar7.Value = (int)(tl.Opacity / 2.55);

                            // checkBox9 is set from borderneed before the three border controls
                            // are enabled from it.
                            checkBox9.Checked = tl.borderneed;
                            // The chained assignment runs right to left: button6, then
                            // numericUpDown8, then comboBox1 all take checkBox9's value. A label
                            // without a border disables all three together.
                            comboBox1.Enabled = numericUpDown8.Enabled = button6.Enabled = checkBox9.Checked;
                            // A transparent border colour leaves textBox26 showing the previous
                            // swatch.
                            if (tl.BorderColor != Color.Transparent)
                            {
                                textBox26.BackColor = tl.BorderColor;
                            }

                            // Usetextgrad is tested both ways, so exactly one of radioButton1 and
                            // radioButton2 is always set here.
                            if (tl.Usetextgrad)
                            {
                                // The text gradient uses Centercolor1 and Surroundcolor1, which
                                // are separate from the fill gradient's CenterColor and
                                // SurroundColor loaded above.
                                radioButton1.Checked = true;
                                textBox28.BackColor = tl.Centercolor1;
                                textBox29.BackColor = tl.Surroundcolor1;
                            }
                            if (!tl.Usetextgrad)
                            {
                                radioButton2.Checked = true;
                                // ForeColor is shown only for a text label without a text
                                // gradient. Otherwise textBox15 keeps its previous colour.
                                textBox15.BackColor = tl.ForeColor;
                            }

                            // The combo text is the DashStyle member name, as in the image branch.
                            comboBox1.Text = tl.BorderStyle1.ToString();
                            // No cast is written, so BorderWidth has a type that converts
                            // implicitly to decimal. A value outside numericUpDown8's range throws
                            // ArgumentOutOfRangeException.
                            numericUpDown8.Value = tl.BorderWidth;

                            // comboBox12 lists Center, Far, Near in that order, which is not the
                            // numeric order of StringAlignment (Near 0, Center 1, Far 2). That is
                            // why each value is mapped by hand instead of cast to an index. The
                            // items in comboBox12 must stay in this order.
                            if (tl.alignment == StringAlignment.Center)
                            {
                                comboBox12.SelectedIndex = 0;
                            }
                            if (tl.alignment == StringAlignment.Near)
                            {
                                // For example, a label aligned Near (numeric 0) selects index 2,
                                // and Far (numeric 2) selects index 1.
                                comboBox12.SelectedIndex = 2;
                            }
                            if (tl.alignment == StringAlignment.Far)
                            {
                                comboBox12.SelectedIndex = 1;
                            }
                            // comboBox13 uses the same Center, Far, Near order as comboBox12.
                            if (tl.linealignment == StringAlignment.Center)
                            {
                                comboBox13.SelectedIndex = 0;
                            }
                            if (tl.linealignment == StringAlignment.Near)
                            {
                                comboBox13.SelectedIndex = 2;
                            }
                            if (tl.linealignment == StringAlignment.Far)
                            {
                                comboBox13.SelectedIndex = 1;
                            }
                            // allow is false only while the wrap and shrink check boxes are set
                            // from the element. Any handler that tests it sees false for these two
                            // assignments.
                            allow = false;
                            // Wraptext is copied while allow is false. Any handler that tests
                            // allow treats this write as a load from the element.
                            checkBox6.Checked = tl.Wraptext;
                            // For wrapped text the font dialog is limited to 8..72 pt and starts
                            // from the original font, provided one is stored.
                            if (tl.Wraptext)
                            {
                                if (tl.originalfont != null)
                                {
                                    // MaxSize is set before MinSize, and the dialog's Font is set
                                    // to originalfont after the limits, so the starting font is
                                    // checked against the 8..72 range.
                                    fontDialog1.MaxSize = 72;
                                    fontDialog1.MinSize = 8;
                                    fontDialog1.Font = tl.originalfont;

                                }
                            }
                            // Shrinktext is loaded inside the same allow window as Wraptext. The
                            // font dialog set-up that follows depends on the value written here.
                            checkBox7.Checked = tl.Shrinktext;
                            // allow returns to true before the font dialog is set up, so anything
                            // below runs with it true.
                            allow = true;

                            // Shrinking pins the font dialog to 12 pt, and the text box shows the
                            // name with ",12". For example, "Arial,12". This path reads
                            // originalfont.Name, so tl.originalfont has to be non-null whenever
                            // Shrinktext is set.
                            if (checkBox7.Checked)
                            {
                                // When both wrapping and shrinking are on, the wrap block above
                                // first sets 8..72, this block then pins 12..12, and the block
                                // below is skipped because Shrinktext is true. Shrinking therefore
                                // wins.
                                fontDialog1.MaxSize = 12;
                                fontDialog1.MinSize = 12;
                                // The dialog font takes its name and style from tl.Font, while
                                // textBox5 shows originalfont's name. The two names can differ if
                                // the label's current font is not its original one.
                                fontDialog1.Font = new Font(tl.Font.Name, 12, tl.Font.Style);
                                textBox5.Text = tl.originalfont.Name.ToString() + ",12";
                            }

                            // Without shrinking, the dialog range is 8..72 and the text box shows
                            // the name and whole size. For example, a 14.5 pt Arial shows as
                            // "Arial,14".
                            if (tl.originalfont != null)
                            {
                                // For a wrapped label that is not shrunk, this block repeats the
                                // same 8..72 range and font the wrap block set above, and also
                                // fills textBox5.
                                if (!tl.Shrinktext)
                                {
                                    fontDialog1.MaxSize = 72;
                                    fontDialog1.MinSize = 8;
                                    fontDialog1.Font = tl.originalfont;
                                    textBox5.Text = tl.originalfont.Name.ToString() + "," + ((int)tl.originalfont.Size).ToString();
                                }
                            }

                            // TrackBar.Value throws when the angle lies outside trackBar6's range.
                            // The cast truncates a fractional angle.
                            trackBar6.Value = (int)tl.RotationAngle;

                            if (panel12.Visible == false)
                            {
                                panel12.Visible = true;
                                centercontrol();
                            }
                            // Only tabControl6 is left visible, opening on tabPage32.
                            this.tabControl3.Visible = false;
                            this.tabControl1.Visible = false;
                            this.tabControl4.Visible = false;
                            this.tabControl9.Visible = false;
                            this.tabControl2.Visible = false;
                            this.tabControl6.Visible = true;
                            this.tabControl7.Visible = false;
                            this.tabControl2.Visible = false;
                            this.tabControl8.Visible = false;
                            tabControl6.Size = new System.Drawing.Size(260, 538);
                            tabControl6.Location = new System.Drawing.Point(0, 0);
                            // tabPage32 is selected on every call, so the text page always opens
                            // on the same tab.
                            this.tabControl6.SelectedTab = this.tabPage32;
                        }
                    }
                }

                // Independent of the branches above, as are the word art and drawing checks that
                // follow.
                if (selectedcontrol is linecontrol)
                {

                    // lc is the line element. It is only read in this branch, and none of its
                    // properties is assigned.
                    linecontrol lc = (linecontrol)selectedcontrol;
                    // Same locked handling as the other element types.
                    if (lc.Locked)
                    {
                        //locking
                         this.leftToolStripMenuItem1.Enabled = false;
                         this.rightToolStripMenuItem1.Enabled = false;
                         this.centerToolStripMenuItem1.Enabled = false;
                         this.topToolStripMenuItem1.Enabled = false;
                         this.bottomToolStripMenuItem1.Enabled = false;
                         this.bringToFrontToolStripMenuItem.Enabled = false;
                         this.sendToBackToolStripMenuItem.Enabled = false;
                         this.hideUnhideToolStripMenuItem.Enabled = false;
                         this.toolStripButton_PROP.Enabled = false;
                         this.cloneToolStripMenuItem.Enabled = false;
                         this.toolStripButton_FRONT.Enabled = false;
                         this.toolStripButton_BACK.Enabled = false;
                         this.toolStripButton_PROP.Enabled = false;

                        //pagepropteis
                         this.alignToolStripMenuItem.Enabled = false;
                         this.leftToolStripMenuItem1.Enabled = false;
                         this.rightToolStripMenuItem1.Enabled = false;
                         this.centerToolStripMenuItem1.Enabled = false;
                         this.topToolStripMenuItem1.Enabled = false;
                         this.bottomToolStripMenuItem1.Enabled = false;
                         this.deleteToolStripMenuItem1.Enabled = false;
                         this.bringToFrontToolStripMenuItem.Enabled = false;
                         this.sendToBackToolStripMenuItem.Enabled = false;

                        //toolsnsp
                         this.toolStripButton_LEFT.Enabled = false;
                         this.toolStripButton_RITE.Enabled = false;
                         this.toolStripButton_CENTER.Enabled = false;
                         this.toolStripButton_TOP.Enabled = false;
                         this.toolStripButton_BOTTOM.Enabled = false;
                         this.toolStripButton_CUT.Enabled = false;
                         this.toolStripButton_DEL.Enabled = false;
                        

                        // The fallback needs both panel12 open and mainpanel visible, as in the
                        // other locked branches. Otherwise the previous page stays while the
                        // commands are disabled.
                        if (panel12.Visible == true)
                        {
                            if (mainpanel.Visible)
                            {
                                if (mainpanel.UseGradient)
                                {
                                    radioButton29.Checked = true;
                                    textBox20.BackColor = mainpanel.CenterColor;
                                    textBox21.BackColor = mainpanel.SurroundColor;
                                }
                                if (mainpanel.styleyes)
                                {
                                    comboBox6.Text = mainpanel.string1;
                                    textBox22.BackColor = mainpanel.Forecolor;
                                    textBox23.BackColor = mainpanel.Backcolor;
                                    radioButton30.Checked = true;
                                }
                                if (mainpanel.bcimage)
                                {
                                    radioButton28.Checked = true;
                                }
                                if (mainpanel.solidbrush)
                                {
                                    radioButton27.Checked = true;
                                    textBox19.BackColor = mainpanel.solidcolor;
                                }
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

                                this.tabControl1.Visible = false;
                                this.tabControl4.Visible = true;
                                this.tabControl9.Visible = false;
                                this.tabControl6.Visible = false;
                                this.tabControl7.Visible = false;
                                this.tabControl2.Visible = false;
                                this.tabControl8.Visible = false;
                                this.tabControl3.Visible = false;
                                tabControl4.Size = new System.Drawing.Size(260, 538);
                                tabControl4.Location = new System.Drawing.Point(0, 0);
                                this.tabControl4.SelectedTab = this.tabPage33;
                                toolStripLabel2.Text = "Label Properties";
                            }
                        }

                        // After the dialog closes, the word art and drawing tests below are still
                        // evaluated.
                        MessageBox.Show("Please unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Called before the line settings are loaded.
                        pb.Remove();

                        // For lines the panel is shown and centred before the commands are
                        // re-enabled and the fields are filled. The other branches fill their
                        // fields first.
                        if (panel12.Visible == false)
                        {
                            panel12.Visible = true;
                            centercontrol();
                        }
                        //locking
                        this.leftToolStripMenuItem1.Enabled = true;
                        this.rightToolStripMenuItem1.Enabled = true;
                        this.centerToolStripMenuItem1.Enabled = true;
                        this.topToolStripMenuItem1.Enabled = true;
                        this.bottomToolStripMenuItem1.Enabled = true;
                        this.bringToFrontToolStripMenuItem.Enabled = true;
                        this.sendToBackToolStripMenuItem.Enabled = true;
                        this.hideUnhideToolStripMenuItem.Enabled = true;
                        this.toolStripButton_PROP.Enabled = true;
                        this.cloneToolStripMenuItem.Enabled = true;
                        this.toolStripButton_FRONT.Enabled = true;
                        this.toolStripButton_BACK.Enabled = true;
                        this.toolStripButton_PROP.Enabled = true;
                        //pagepropteis
                        this.alignToolStripMenuItem.Enabled = true;
                        this.leftToolStripMenuItem1.Enabled = true;
                        this.rightToolStripMenuItem1.Enabled = true;
                        this.centerToolStripMenuItem1.Enabled = true;
                        this.topToolStripMenuItem1.Enabled = true;
                        this.bottomToolStripMenuItem1.Enabled = true;
                        this.deleteToolStripMenuItem1.Enabled = true;
                        this.bringToFrontToolStripMenuItem.Enabled = true;
                        this.sendToBackToolStripMenuItem.Enabled = true;

                        //toolsnsp
                        this.toolStripButton_LEFT.Enabled = true;
                        this.toolStripButton_RITE.Enabled = true;
                        this.toolStripButton_CENTER.Enabled = true;
                        this.toolStripButton_TOP.Enabled = true;
                        this.toolStripButton_BOTTOM.Enabled = true;
                        this.toolStripButton_CUT.Enabled = true;
                        this.toolStripButton_DEL.Enabled = true;
                        // locking coding
                        toolStripLabel2.Text = "Line Properties";

                        // The line tab control is made visible before its fields are filled. No
                        // tab is selected explicitly, so it keeps whichever tab was last active.
                        this.tabControl3.Visible = false;
                        this.tabControl4.Visible = false;
                        this.tabControl9.Visible = false;
                        this.tabControl6.Visible = false;
                        this.tabControl7.Visible = false;
                        this.tabControl2.Visible = true;
                        this.tabControl2.Visible = true;
                        this.tabControl8.Visible = false;
                        this.tabControl2.Size = new System.Drawing.Size(260, 538);
                        this.tabControl1.Visible = false;
                        this.tabControl2.Location = new System.Drawing.Point(0, 0);

                        // The combo text is the DashStyle member name.
                        comboBox8.Text = lc.BorderStyle1.ToString();
                        // Each line type has its own radio button. A value outside these four
                        // leaves all four as they were.
                        if (lc.type1 == linetype.horrizontal)
                        {
                            // The four tests are separate ifs, but type1 holds one value, so at
                            // most one radio button is checked.
                            radioButton31.Checked = true;
                        }
                        if (lc.type1 == linetype.vertical)
                        {
                            radioButton32.Checked = true;
                        }
                        if (lc.type1 == linetype.diagonalup)
                        {
                            radioButton33.Checked = true;
                        }
                        if (lc.type1 == linetype.diagonaldown)
                        {
                            radioButton34.Checked = true;
                        }
                        // comboBox9 holds the cap names in the order Square, Round, Triangle,
                        // NoAnchor, SquareAnchor, RoundAnchor, DiamondAnchor, ArrowAnchor, Custom,
                        // AnchorMask, Flat. The LineCap numbers are not contiguous and Flat is 0,
                        // so the enum cannot be cast to an index. Each cap is mapped explicitly,
                        // and the list must match the combo items one for one.
                        if (lc.startcap == LineCap.Square)
                        {
                            // Square is LineCap value 1 but sits at index 0, which shows why a
                            // cast from the enum to an index would select the wrong item.
                            comboBox9.SelectedIndex = 0;
                        }
                        if (lc.startcap == LineCap.Round)
                        {
                            comboBox9.SelectedIndex = 1;
                        }
                        if (lc.startcap == LineCap.Triangle)
                        {
                            comboBox9.SelectedIndex = 2;
                        }
                        if (lc.startcap == LineCap.NoAnchor)
                        {
                            comboBox9.SelectedIndex = 3;
                        }
                        if (lc.startcap == LineCap.SquareAnchor)
                        {
                            comboBox9.SelectedIndex = 4;
                        }
                        if (lc.startcap == LineCap.RoundAnchor)
                        {
                            comboBox9.SelectedIndex = 5;
                        }
                        if (lc.startcap == LineCap.DiamondAnchor)
                        {
                            comboBox9.SelectedIndex = 6;
                        }
                        if (lc.startcap == LineCap.ArrowAnchor)
                        {
                            // ArrowAnchor is LineCap value 20, but sits at index 7 in comboBox9.
                            comboBox9.SelectedIndex = 7;
                        }
                        if (lc.startcap == LineCap.Custom)
                        {
                            comboBox9.SelectedIndex = 8;
                        }
                        if (lc.startcap == LineCap.AnchorMask)
                        {
                            comboBox9.SelectedIndex = 9;
                        }
                        if (lc.startcap == LineCap.Flat)
                        {
                            // Flat is LineCap value 0, yet it is the last item at index 10.
                            comboBox9.SelectedIndex = 10;
                        }
                        // comboBox10 uses the same index-to-cap order as comboBox9. Changing the
                        // item order in one combo without the other makes the start and end caps
                        // read differently.
                        if (lc.endcap == LineCap.Square)
                        {
                            // endcap is mapped independently of startcap. A line with a Round
                            // start and an ArrowAnchor end selects index 1 in comboBox9 and index
                            // 7 in comboBox10.
                            comboBox10.SelectedIndex = 0;
                        }
                        if (lc.endcap == LineCap.Round)
                        {
                            comboBox10.SelectedIndex = 1;
                        }
                        if (lc.endcap == LineCap.Triangle)
                        {
                            comboBox10.SelectedIndex = 2;
                        }
                        if (lc.endcap == LineCap.NoAnchor)
                        {
                            comboBox10.SelectedIndex = 3;
                        }
                        if (lc.endcap == LineCap.SquareAnchor)
                        {
                            comboBox10.SelectedIndex = 4;
                        }
                        if (lc.endcap == LineCap.RoundAnchor)
                        {
                            comboBox10.SelectedIndex = 5;
                        }
                        if (lc.endcap == LineCap.DiamondAnchor)
                        {
                            comboBox10.SelectedIndex = 6;
                        }
                        if (lc.endcap == LineCap.ArrowAnchor)
                        {
                            comboBox10.SelectedIndex = 7;
                        }
                        if (lc.endcap == LineCap.Custom)
                        {
                            comboBox10.SelectedIndex = 8;
                        }
                        if (lc.endcap == LineCap.AnchorMask)
                        {
                            comboBox10.SelectedIndex = 9;
                        }
                        if (lc.endcap == LineCap.Flat)
                        {
                            comboBox10.SelectedIndex = 10;
                        }
                        // linewidth and Opacity are assigned without a range check. A value
                        // outside the control's Minimum..Maximum range throws.
                        numericUpDown2.Value = lc.linewidth;
                        // No cast is written, so Opacity converts implicitly to int. A value
                        // outside trackBar5's range throws before the line colour is copied.
                        trackBar5.Value = lc.Opacity;
                        // The line colour is copied unconditionally, including when it is
                        // transparent, unlike the symbol and text branches, which skip a
                        // transparent colour.
                        textBox9.BackColor = lc.Color;

                    }
                }

                // Like the tests above, this one is evaluated even if an earlier branch has
                // already run for the same control.
                if (selectedcontrol is WordArt)
                {
                    // wl is the word art element. The unlocked path below writes its fill flags,
                    // so displaying the panel can change the element.
                    WordArt wl = (WordArt)selectedcontrol;

                    // Same locked handling as the other element types.
                    if (wl.Locked)
                    {
                        //locking
                        this.leftToolStripMenuItem1.Enabled = false;
                        this.rightToolStripMenuItem1.Enabled = false;
                        this.centerToolStripMenuItem1.Enabled = false;
                        this.topToolStripMenuItem1.Enabled = false;
                        this.bottomToolStripMenuItem1.Enabled = false;
                        this.bringToFrontToolStripMenuItem.Enabled = false;
                        this.sendToBackToolStripMenuItem.Enabled = false;
                        this.hideUnhideToolStripMenuItem.Enabled = false;
                        this.toolStripButton_PROP.Enabled = false;
                        this.cloneToolStripMenuItem.Enabled = false;
                        this.toolStripButton_FRONT.Enabled = false;
                        this.toolStripButton_BACK.Enabled = false;
                        this.toolStripButton_PROP.Enabled = false;

                        //pagepropteis
                        this.alignToolStripMenuItem.Enabled = false;
                        this.leftToolStripMenuItem1.Enabled = false;
                        this.rightToolStripMenuItem1.Enabled = false;
                        this.centerToolStripMenuItem1.Enabled = false;
                        this.topToolStripMenuItem1.Enabled = false;
                        this.bottomToolStripMenuItem1.Enabled = false;
                        this.deleteToolStripMenuItem1.Enabled = false;
                        this.bringToFrontToolStripMenuItem.Enabled = false;
                        this.sendToBackToolStripMenuItem.Enabled = false;

                        //toolsnsp
                        this.toolStripButton_LEFT.Enabled = false;
                        this.toolStripButton_RITE.Enabled = false;
                        this.toolStripButton_CENTER.Enabled = false;
                        this.toolStripButton_TOP.Enabled = false;
                        this.toolStripButton_BOTTOM.Enabled = false;
                        this.toolStripButton_CUT.Enabled = false;
                        this.toolStripButton_DEL.Enabled = false;


                        if (panel12.Visible == true)
                        {
                            // As in the other locked branches, the locked word art's own values
                            // are not loaded. Only mainpanel's fill flags and Type are read.
                            if (mainpanel.Visible)
                            {
                                if (mainpanel.UseGradient)
                                {
                                    radioButton29.Checked = true;
                                    textBox20.BackColor = mainpanel.CenterColor;
                                    textBox21.BackColor = mainpanel.SurroundColor;
                                }
                                if (mainpanel.styleyes)
                                {
                                    comboBox6.Text = mainpanel.string1;
                                    textBox22.BackColor = mainpanel.Forecolor;
                                    textBox23.BackColor = mainpanel.Backcolor;
                                    radioButton30.Checked = true;
                                }
                                if (mainpanel.bcimage)
                                {
                                    radioButton28.Checked = true;
                                }
                                if (mainpanel.solidbrush)
                                {
                                    radioButton27.Checked = true;
                                    textBox19.BackColor = mainpanel.solidcolor;
                                }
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

                                this.tabControl1.Visible = false;
                                this.tabControl4.Visible = true;
                                this.tabControl9.Visible = false;
                                this.tabControl6.Visible = false;
                                this.tabControl7.Visible = false;
                                this.tabControl2.Visible = false;
                                this.tabControl8.Visible = false;
                                this.tabControl3.Visible = false;
                                tabControl4.Size = new System.Drawing.Size(260, 538);
                                tabControl4.Location = new System.Drawing.Point(0, 0);
                                this.tabControl4.SelectedTab = this.tabPage33;
                                toolStripLabel2.Text = "Label Properties";
                            }
                        }

                        // After OK is pressed, the drawing test below is still evaluated for the
                        // same control.
                        MessageBox.Show("Please unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Called before the word art settings are loaded.
                        pb.Remove();
                        //locking
                        this.leftToolStripMenuItem1.Enabled = true;
                        this.rightToolStripMenuItem1.Enabled = true;
                        this.centerToolStripMenuItem1.Enabled = true;
                        this.topToolStripMenuItem1.Enabled = true;
                        this.bottomToolStripMenuItem1.Enabled = true;
                        this.bringToFrontToolStripMenuItem.Enabled = true;
                        this.sendToBackToolStripMenuItem.Enabled = true;
                        this.hideUnhideToolStripMenuItem.Enabled = true;
                        this.toolStripButton_PROP.Enabled = true;
                        this.cloneToolStripMenuItem.Enabled = true;
                        this.toolStripButton_FRONT.Enabled = true;
                        this.toolStripButton_BACK.Enabled = true;
                        this.toolStripButton_PROP.Enabled = true;
                        //pagepropteis
                        this.alignToolStripMenuItem.Enabled = true;
                        this.leftToolStripMenuItem1.Enabled = true;
                        this.rightToolStripMenuItem1.Enabled = true;
                        this.centerToolStripMenuItem1.Enabled = true;
                        this.topToolStripMenuItem1.Enabled = true;
                        this.bottomToolStripMenuItem1.Enabled = true;
                        this.deleteToolStripMenuItem1.Enabled = true;
                        this.bringToFrontToolStripMenuItem.Enabled = true;
                        this.sendToBackToolStripMenuItem.Enabled = true;

                        //toolsnsp
                        this.toolStripButton_LEFT.Enabled = true;
                        this.toolStripButton_RITE.Enabled = true;
                        this.toolStripButton_CENTER.Enabled = true;
                        this.toolStripButton_TOP.Enabled = true;
                        this.toolStripButton_BOTTOM.Enabled = true;
                        this.toolStripButton_CUT.Enabled = true;
                        this.toolStripButton_DEL.Enabled = true;
                    

                        // The text box receives the element's text unchanged.
                        textBox32.Text = wl.Text;

                        // fd and textBox36 are updated only when an original font is stored.
                        // Otherwise they keep the previous selection's font. The size is
                        // truncated, so 18.75 pt shows as ",18".
                        if (wl.originalfont != null)
                        {
                            // fd receives the element's original font, so its Font matches the
                            // name and size shown in textBox36.
                            fd.Font = wl.originalfont;
                            textBox36.Text = wl.originalfont.Name.ToString() + "," + ((int)(wl.originalfont.Size)).ToString();

                        }

                            
                                    
                        // The WordArt fill flags are made exclusive on the element in the order
                        // Usetextgrad, then styleyes, then solidbrush. Each earlier block clears
                        // the later flags, so only the first true flag keeps its radio button.
                        // Each of the three also clears bcimage. The image fill below is therefore
                        // shown only when none of the other three is set.
                        if (wl.Usetextgrad)
                        {
                            // Unlike the other gradient pickers, textBox43 receives the surround
                            // colour and textBox44 the centre colour.
                            textBox43.BackColor = wl.Surroundcolor1;
                            // textBox44 receives Centercolor1, completing the reversed pairing
                            // with textBox43 noted above.
                            textBox44.BackColor = wl.Centercolor1;
                            wl.styleyes = false;
                            wl.bcimage = false;
                            wl.solidbrush = false;
                            // radioButton41 marks the text gradient. Once this block has run, the
                            // three later fill blocks find their flags cleared and are skipped.
                            radioButton41.Checked = true;
                        }
                        if (wl.styleyes)
                        {
                            wl.Usetextgrad = false;
                            wl.bcimage = false;
                            wl.solidbrush = false;
                            textBox41.BackColor = wl.Forecolor;
                            // comboBox16 receives string1 as text between the two style colours,
                            // and this runs only when Usetextgrad was false.
                            comboBox16.Text = wl.string1;
                            textBox40.BackColor = wl.Backcolor;
                            radioButton40.Checked = true;

                        }
                        if (wl.solidbrush)
                        {
                            wl.styleyes = false;
                            wl.bcimage = false;
                            wl.Usetextgrad = false;
                            textBox39.BackColor = wl.solidcolor;
                            // radioButton38 marks the solid fill. It is reached only when neither
                            // the text gradient nor the style fill was set.
                            radioButton38.Checked = true;
                        }

                        // Reached with bcimage still true only when none of the three fills above
                        // was set, since each of them clears it.
                        if (wl.bcimage)
                        {
                            radioButton39.Checked = true;
                            // textBox42 receives the image path as text. It is updated only for an
                            // image fill, so other fills leave the previous path showing.
                            textBox42.Text = wl.imagepath;
                        }

                        // comboBox17 uses the same Center, Far, Near index order as the text
                        // label's alignment combo.
                        if (wl.alignment == StringAlignment.Center)
                        {
                            // Only one of the three alignment tests can match, so at most one
                            // index is written to comboBox17.
                            comboBox17.SelectedIndex = 0;
                        }
                        if (wl.alignment == StringAlignment.Near)
                        {
                            comboBox17.SelectedIndex = 2;
                        }
                        if (wl.alignment == StringAlignment.Far)
                        {
                            comboBox17.SelectedIndex = 1;
                        }
                        // allow is false only while checkBox13 is set from the element. comboBox17
                        // is explicitly enabled when wrapping is on. When wrapping is off, its
                        // enabled state is not touched here.
                        allow = false;
                        // Wraptext is loaded while allow is false, so any handler that tests allow
                        // treats these check box writes as a load from the element.
                        if (wl.Wraptext)
                        {
                            checkBox13.Checked = true;
                            comboBox17.Enabled = true;

                        }
                        else
                        {
                            // For word art without wrapping, comboBox17 keeps whatever enabled
                            // state it had from the previous selection.
                            checkBox13.Checked = false;
                        }
                        // allow returns to true before the rotation trackbar is set, so the
                        // rotation write runs with it true.
                        allow = true;

                        // TrackBar.Value throws for an angle outside trackBar24's range.
                        trackBar24.Value = (int)wl.RotationAngle;
                        // The caption and panel are set only after trackBar24 has been written. If
                        // that write throws for an out-of-range angle, neither the caption nor the
                        // panel changes.
                        toolStripLabel2.Text = "WordArt Properties";
                        if (panel12.Visible == false)
                        {
                            panel12.Visible = true;
                            centercontrol();
                        }

                        // The word art tab control is shown without selecting a tab, so it keeps
                        // whichever tab was last active.
                        this.tabControl3.Visible = false;
                        this.tabControl4.Visible = false;
                        this.tabControl9.Visible = false;
                        this.tabControl6.Visible = false;
                        this.tabControl7.Visible = false;
                        this.tabControl2.Visible = false;
                        // tabControl1 is the word art page and is the only tab control switched on
                        // in this group.
                        this.tabControl1.Visible = true;
                        this.tabControl8.Visible = false;

                        this.tabControl1.Size = new System.Drawing.Size(260, 538);
                        this.tabControl1.Location = new System.Drawing.Point(0, 0);
                    }
                }
                // This test is separate from the ones above. It is the last type checked, so for a
                // control matching several types its branch runs last and decides the visible tab
                // control.
                if (selectedcontrol is Signature)
                {


                    // sic is only read for its Locked flag. No other property of the drawing is
                    // loaded into the panel.
                    Signature sic = (Signature)selectedcontrol;


                    // In this branch pb.Remove() runs on the locked path. The unlocked path below
                    // does not call it.
                    if (sic.Locked)
                    {
                        pb.Remove();

                        //locking

                        this.leftToolStripMenuItem1.Enabled = false;
                        this.rightToolStripMenuItem1.Enabled = false;
                        this.centerToolStripMenuItem1.Enabled = false;
                        this.topToolStripMenuItem1.Enabled = false;
                        this.bottomToolStripMenuItem1.Enabled = false;
                        this.bringToFrontToolStripMenuItem.Enabled = false;
                        this.sendToBackToolStripMenuItem.Enabled = false;
                        this.hideUnhideToolStripMenuItem.Enabled = false;
                        this.toolStripButton_PROP.Enabled = false;
                        this.cloneToolStripMenuItem.Enabled = false;
                        this.toolStripButton_FRONT.Enabled = false;
                        this.toolStripButton_BACK.Enabled = false;
                        this.toolStripButton_PROP.Enabled = false;

                        //pagepropteis
                        this.alignToolStripMenuItem.Enabled = false;
                        this.leftToolStripMenuItem1.Enabled = false;
                        this.rightToolStripMenuItem1.Enabled = false;
                        this.centerToolStripMenuItem1.Enabled = false;
                        this.topToolStripMenuItem1.Enabled = false;
                        this.bottomToolStripMenuItem1.Enabled = false;
                        this.deleteToolStripMenuItem1.Enabled = false;
                        this.bringToFrontToolStripMenuItem.Enabled = false;
                        this.sendToBackToolStripMenuItem.Enabled = false;

                        //toolsnsp
                        this.toolStripButton_LEFT.Enabled = false;
                        this.toolStripButton_RITE.Enabled = false;
                        this.toolStripButton_CENTER.Enabled = false;
                        this.toolStripButton_TOP.Enabled = false;
                        this.toolStripButton_BOTTOM.Enabled = false;
                        this.toolStripButton_CUT.Enabled = false;
                        this.toolStripButton_DEL.Enabled = false;


                        // As in the other branches, a locked drawing falls back to the mainpanel
                        // page only when panel12 is already open.
                        if (panel12.Visible == true)
                        {
                            // Even for a drawing, the locked fallback shows mainpanel's settings
                            // and leaves the drawing's own tab control hidden.
                            if (mainpanel.Visible)
                            {
                                if (mainpanel.UseGradient)
                                {
                                    radioButton29.Checked = true;
                                    textBox20.BackColor = mainpanel.CenterColor;
                                    textBox21.BackColor = mainpanel.SurroundColor;
                                }
                                if (mainpanel.styleyes)
                                {
                                    comboBox6.Text = mainpanel.string1;
                                    textBox22.BackColor = mainpanel.Forecolor;
                                    textBox23.BackColor = mainpanel.Backcolor;
                                    radioButton30.Checked = true;
                                }
                                if (mainpanel.bcimage)
                                {
                                    radioButton28.Checked = true;
                                }
                                if (mainpanel.solidbrush)
                                {
                                    radioButton27.Checked = true;
                                    textBox19.BackColor = mainpanel.solidcolor;
                                }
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

                                this.tabControl1.Visible = false;
                                this.tabControl4.Visible = true;
                                this.tabControl9.Visible = false;
                                this.tabControl6.Visible = false;
                                this.tabControl7.Visible = false;
                                this.tabControl2.Visible = false;
                                this.tabControl8.Visible = false;
                                this.tabControl3.Visible = false;
                                tabControl4.Size = new System.Drawing.Size(260, 538);
                                tabControl4.Location = new System.Drawing.Point(0, 0);
                                this.tabControl4.SelectedTab = this.tabPage33;
                                toolStripLabel2.Text = "Label Properties";
                            }
                        }

                        // This is the last possible prompt in the method, and nothing runs after
                        // it.
                        MessageBox.Show("Please unlock the object", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    else
                    {
                        //locking
                        this.leftToolStripMenuItem1.Enabled = true;
                        // The unlocked drawing re-enables the same set of commands as every other
                        // unlocked branch before opening the panel.
                        this.rightToolStripMenuItem1.Enabled = true;
                        this.centerToolStripMenuItem1.Enabled = true;
                        this.topToolStripMenuItem1.Enabled = true;
                        this.bottomToolStripMenuItem1.Enabled = true;
                        this.bringToFrontToolStripMenuItem.Enabled = true;
                        this.sendToBackToolStripMenuItem.Enabled = true;
                        this.hideUnhideToolStripMenuItem.Enabled = true;
                        this.toolStripButton_PROP.Enabled = true;
                        this.cloneToolStripMenuItem.Enabled = true;
                        this.toolStripButton_FRONT.Enabled = true;
                        this.toolStripButton_BACK.Enabled = true;
                        this.toolStripButton_PROP.Enabled = true;
                        //pagepropteis
                        this.alignToolStripMenuItem.Enabled = true;
                        this.leftToolStripMenuItem1.Enabled = true;
                        this.rightToolStripMenuItem1.Enabled = true;
                        this.centerToolStripMenuItem1.Enabled = true;
                        this.topToolStripMenuItem1.Enabled = true;
                        this.bottomToolStripMenuItem1.Enabled = true;
                        this.deleteToolStripMenuItem1.Enabled = true;
                        this.bringToFrontToolStripMenuItem.Enabled = true;
                        this.sendToBackToolStripMenuItem.Enabled = true;

                        //toolsnsp
                        this.toolStripButton_LEFT.Enabled = true;
                        this.toolStripButton_RITE.Enabled = true;
                        this.toolStripButton_CENTER.Enabled = true;
                        this.toolStripButton_TOP.Enabled = true;
                        this.toolStripButton_BOTTOM.Enabled = true;
                        this.toolStripButton_CUT.Enabled = true;
                        this.toolStripButton_DEL.Enabled = true;
                       
                        // locking coding
                        toolStripLabel2.Text = "Drawing";
                        // A drawing has no element values to load here. The panel is only opened,
                        // and the drawing tab control is placed at (0, 0).
                        if (panel12.Visible == false)
                        {
                            // The panel is opened and centercontrol runs only if panel12 was
                            // hidden. A drawing selected while the panel is open keeps the panel
                            // where it is.
                            panel12.Visible = true;
                            centercontrol();
                        }

                        // Every other tab control is hidden before tabControl3 is shown, so the
                        // drawing page replaces whichever page was showing.
                        this.tabControl4.Visible = false;
                        this.tabControl9.Visible = false;
                        this.tabControl6.Visible = false;
                        this.tabControl7.Visible = false;
                        this.tabControl2.Visible = false;
                        this.tabControl1.Visible = false;
                        this.tabControl8.Visible = false;
                        // No tab is selected on tabControl3, so the page last shown there stays
                        // active.
                        this.tabControl3.Visible = true;
                        // tabControl3 is placed at (0, 0) and sized 260 x 538 after it is made
                        // visible, the reverse of the order used in the image branch. The final
                        // layout is the same.
                        this.tabControl3.Location = new System.Drawing.Point(0, 0);
                        this.tabControl3.Size = new System.Drawing.Size(260, 538);
                    }
                }




            }
        }
    }
}
