/*
 * Adds new items to the design panel `mainpanel` and edits the selected WordArt item's fill,
 * colours, background image, text and font. The items are a desktop capture shown in a
 * `picturebox1`, a WordArt text item and a `Shape`. Each insert follows the same steps: build the
 * control and scale it with `changedsize` for the zoom combo's index. Then centre it in
 * `mainpanel`, add it, rebuild the control menu, give it the top tab index and bring it to front.
 * Last, wire it to `pb` and the shared mouse/resize handlers, with `undo()` called before and
 * after. The WordArt fill radios keep exactly one of `Usetextgrad`, `solidbrush`, `styleyes` and
 * `bcimage` true and enable only the buttons for that mode. Colour buttons set one of the form's
 * target flags, clear the others and open a modal `Color_Picker` seeded with the current colour.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {
        /// <summary>
        /// Shows the selected WordArt's background image path; every fill-mode radio except the
        /// image one blanks it.
        /// </summary>
        private System.Windows.Forms.TextBox textBox42;
        /// <summary>
        /// Inserts a picture of the desktop as a new item. The form is hidden first and only made
        /// visible again after both captures, so the form's own window is out of the way while the
        /// screen is read.
        /// </summary>
        private void toolStripButton22_Click_1(System.Object sender, System.EventArgs e)
        {
            this.Visible = false;
            // Lets the hide reach the screen; under Mono the pause alone does not.
            Application.DoEvents();
            // Gives the hidden window time to disappear before `CaptureScreen.GetDesktopImage`
            // runs further down.
            System.Threading.Thread.Sleep(350);
            
                // `undo()` brackets the insertion. It is called once here before anything changes
                // and again after the new control is added and the form is shown.
                this.undo();
                this.ctrl = new picturebox1();
                this.ctrl.BackgroundImageLayout = ImageLayout.Stretch;
                this.ctrl.Size = new System.Drawing.Size(100, 100);
                // Placeholder only; the index is replaced by `bringfronttabindex` once the control
                // is inside `mainpanel`.
                this.ctrl.TabIndex = (i + 2);
                this.ctrl.BackColor = Color.Transparent;
                this.ctrl.Visible = true;
                this.addedcontrol = true;
                this.saved = false;
                // Maps the zoom combo index to a scale factor and to `x`: indexes 0–7 give factors
                // 0.25, 0.5, 0.75, 1, 1.5, 2, 3, 4 and `x` values -4, -2, -3, 1, 1.5, 2, 3, 4. For
                // example, index 1 halves the 100×100 control to 50×50 and sets `x` to -2. An
                // index outside 0–7, such as -1 with nothing selected, leaves the size at 100×100
                // and `x` unchanged.
                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 0))
                {
                    this.changedsize(this.ctrl, 0.25);
                    this.x = -4;
                }
                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 1))
                {
                    this.changedsize(this.ctrl, 0.5);
                    this.x = -2;
                }
                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 2))
                {
                    this.changedsize(this.ctrl, 0.75);
                    this.x = -3;
                }
                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 3))
                {
                    this.changedsize(this.ctrl, 1);
                    this.x = 1;
                }
                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 4))
                {
                    this.changedsize(this.ctrl, 1.5);
                    this.x = 1.5;
                }
                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 5))
                {
                    this.changedsize(this.ctrl, 2);
                    this.x = 2;
                }
                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 6))
                {
                    this.changedsize(this.ctrl, 3);
                    this.x = 3;
                }
                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 7))
                {
                    this.changedsize(this.ctrl, 4);
                    this.x = 4;
                }
 
                // Centres the scaled control using integer division. For example, a 800×600 panel
                // and a 50×50 control give location (375, 275). This must follow the zoom step
                // because it uses the scaled size.
                this.ctrl.Location = new System.Drawing.Point((this.mainpanel.Width - this.ctrl.Width) / 2, (this.mainpanel.Height - this.ctrl.Height) / 2);
                // `Image` and `backgroundImage` are each filled by their own `GetDesktopImage`
                // call, both made while the form is still hidden.
                this.ctrl.Image = CaptureScreen.GetDesktopImage();
                    this.ctrl.backgroundImage = CaptureScreen.GetDesktopImage();
                this.mainpanel.Controls.Add(this.ctrl);
                this.Create_Control_Menu_List();
                // The tab index is taken only after the control is in `mainpanel`, so the panel's
                // current children are counted.
                this.ctrl.TabIndex = bringfronttabindex(this.mainpanel);
                this.ctrl.BringToFront();
                // The form returns only now, after both captures are done.
                this.Visible = true;
                this.undo();
 
                this.mainpanel.Cursor = System.Windows.Forms.Cursors.Default;
                // Hooks the control into `pb` and the form's shared click, double-click, mouse-up,
                // resize and move handlers, the same set every insert method attaches.
                pb.WireControl(ctrl);
                this.ctrl.MouseClick += new MouseEventHandler(this.control_MouseClick);
                this.ctrl.DoubleClick += new System.EventHandler(this.control_Doubleclick);
                this.ctrl.MouseUp += new MouseEventHandler(this.control_mouseup);
                this.ctrl.Resize += new System.EventHandler(this.control_resize);
                this.ctrl.MouseMove += new MouseEventHandler(this.control_MouseMove);

        }

        /// <summary>
        /// Creates a WordArt item showing "ABCD" in 14 pt Microsoft Sans Serif. It is sized to the
        /// measured text plus 15 px each way, scaled for zoom and centred in `mainpanel`. `Font`
        /// and `originalfont` get separate `Font` instances with the same face and size.
        /// </summary>
        private void insert_wordart()
        {
            WordArt a = new WordArt();
            this.undo();
            a.Text = "ABCD";
            a.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(14));
            a.originalfont = new System.Drawing.Font("Microsoft Sans Serif", (float)(14));
            System.Drawing.Graphics grap = this.CreateGraphics();
            // Measures with the form's own `Graphics`. For example, text measuring 40×22 gives a
            // 55×37 control before zoom scaling.
            System.Drawing.SizeF sz = grap.MeasureString(a.Text, a.Font);
            a.Size = new System.Drawing.Size(((int)(sz.Width)) + 15, (int)sz.Height + 15);
            this.addedcontrol = true;
            this.saved = false;

            // Same zoom table as the picture insert, applied to the measured size. At index 7
            // (factor 4), a 55×37 item is passed to `changedsize` with 4.
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 0))
            {
                this.changedsize(a, 0.25);
                this.x = -4;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 1))
            {
                this.changedsize(a, 0.5);
                this.x = -2;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 2))
            {
                this.changedsize(a, 0.75);
                this.x = -3;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 3))
            {
                this.changedsize(a, 1);
                this.x = 1;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 4))
            {
                this.changedsize(a, 1.5);
                this.x = 1.5;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 5))
            {
                this.changedsize(a, 2);
                this.x = 2;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 6))
            {
                this.changedsize(a, 3);
                this.x = 3;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 7))
            {
                this.changedsize(a, 4);
                this.x = 4;
            }
            // Centring uses the size after zoom scaling, so the item lands in the middle of the
            // panel at any zoom.
            a.Location = new System.Drawing.Point((this.mainpanel.Width - a.Width) / 2, (this.mainpanel.Height - a.Height) / 2);
            this.mainpanel.Controls.Add(a);
            this.Create_Control_Menu_List();
            a.TabIndex = bringfronttabindex(this.mainpanel);
            a.BringToFront();
            // Forces the panel to repaint with the new item on top.
            this.mainpanel.Invalidate();
            this.undo();
            pb.WireControl(a);
            a.MouseClick += new MouseEventHandler(this.control_MouseClick);
            a.MouseUp += new MouseEventHandler(this.control_mouseup);
            a.DoubleClick += new System.EventHandler(this.control_Doubleclick);
            a.MouseMove += new MouseEventHandler(this.control_MouseMove);
            a.Resize += new System.EventHandler(this.control_resize);

        }
        /// <summary>
        /// Toolbar entry point for inserting a WordArt item.
        /// </summary>
        private void toolStripButton23_Click_1(System.Object sender, System.EventArgs e)
        {
            this.insert_wordart();
        }

        /// <summary>
        /// Switches the selected WordArt to a solid fill. Only `solidbrush` is left true,
        /// `textBox39` shows `solidcolor`, and only `button48` (solid colour) stays enabled. The
        /// gradient and style swatches are painted white and the image path is blanked.
        /// `comboBox16`'s enabled state is left as it was.
        /// </summary>
        private void radioButton38_CheckedChanged(System.Object sender, System.EventArgs e)
        {


            if (((this.selectedcontrol != null)
                        && (this.selectedcontrol is WordArt)))
            {
                WordArt wrd = ((WordArt)(this.selectedcontrol));
                wrd.Usetextgrad = false;
                wrd.solidbrush = true;
                wrd.styleyes = false;
                wrd.bcimage = false;
                this.textBox39.BackColor = wrd.solidcolor;

                button48.Enabled = true;
                button53.Enabled = false;
                button52.Enabled = false;
                button50.Enabled = false;
                button51.Enabled = false;
                button49.Enabled = false;
                this.textBox44.BackColor = Color.White;
                this.textBox41.BackColor = Color.White;
                this.textBox40.BackColor = Color.White;
                this.textBox43.BackColor = Color.White;
                this.textBox42.Text = "";
                this.mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// Opens the colour picker for the solid fill colour. `forecl` becomes the only true target
        /// flag and the picker starts at `solidcolor`. `ShowDialog` is modal, so `undo()` and the
        /// repaint run only after the picker closes. `borderc` is not touched here.
        /// </summary>
        private void button48_Click(object sender, System.EventArgs e)
        {
            if (((this.selectedcontrol != null)
                        && (this.selectedcontrol is WordArt)))
            {
                WordArt wrd = ((WordArt)(this.selectedcontrol));
                Color_Picker pic = new Color_Picker();
                pic.mainformc = true;
                pic.templatec = false;
                pic.colorc = false;
                this.forecl = true;
                this.center = false;
                this.surround = false;
                this.styleforecl = false;
                this.stylebackcl = false;
                pic.defaultclor = wrd.solidcolor;
                pic.ShowDialog();
                this.undo();
                this.mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// Switches the selected WordArt to the gradient fill. It shows the surround colour in
        /// `textBox43` and the centre colour in `textBox44`, and enables only `button53` (centre)
        /// and `button52` (surround). The style combo is disabled.
        /// </summary>
        private void radioButton41_CheckedChanged(object sender, EventArgs e)
        {
            if (((this.selectedcontrol != null) && (this.selectedcontrol is WordArt)))
            {
                WordArt WAT = ((WordArt)(this.selectedcontrol));
                WAT.Usetextgrad = true;
                WAT.solidbrush = false;
                WAT.styleyes = false;
                WAT.bcimage = false;
                comboBox16.Enabled = false;
                button48.Enabled = false;
                button53.Enabled = true;
                button52.Enabled = true;
                button50.Enabled = false;
                button51.Enabled = false;
                button49.Enabled = false;
                this.textBox43.BackColor = WAT.Surroundcolor1;
                this.textBox44.BackColor = WAT.Centercolor1;
                this.textBox39.BackColor = Color.White;
                this.textBox41.BackColor = Color.White;
                this.textBox40.BackColor = Color.White;
                this.textBox42.Text = "";
                this.mainpanel.Invalidate();
            }
        }
        /// <summary>
        /// Picks the gradient's centre colour. `center` is set as the only true target flag and the
        /// picker starts at `Centercolor1`. `Usetextgrad` is forced true, but the other three fill
        /// flags are not cleared here.
        /// </summary>
        private void button53_Click(object sender, EventArgs e)
        {
            if (((this.selectedcontrol != null) && (this.selectedcontrol is WordArt)))
            {
                Color_Picker pic = new Color_Picker();
                pic.mainformc = true;
                pic.templatec = false;
                pic.colorc = false;
                WordArt WAT = ((WordArt)(this.selectedcontrol));
                this.forecl = false;
                this.center = true;
                this.surround = false;
                this.styleforecl = false;
                this.stylebackcl = false;
                WAT.Usetextgrad = true;
                pic.defaultclor = WAT.Centercolor1;
                pic.ShowDialog();
                this.undo();
                this.mainpanel.Invalidate();
            }
        }
        /// <summary>
        /// Picks the gradient's surround colour. This mirrors the centre-colour button but sets
        /// `surround` and starts the picker at `Surroundcolor1`.
        /// </summary>
        private void button52_Click(object sender, EventArgs e)
        {
            if (((this.selectedcontrol != null) && (this.selectedcontrol is WordArt)))
            {
                WordArt WAT = ((WordArt)(this.selectedcontrol));
                Color_Picker pic = new Color_Picker();
                pic.mainformc = true;
                pic.templatec = false;
                pic.colorc = false;
                this.forecl = false;
                this.center = false;
                this.surround = true;
                this.styleforecl = false;
                this.stylebackcl = false;
                WAT.Usetextgrad = true;
                pic.defaultclor = WAT.Surroundcolor1;
                pic.ShowDialog();
                this.undo();
                this.mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// Stores the style combo's text in the WordArt's `string1` and repaints. No `undo()` call
        /// is made for this change.
        /// </summary>
        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((this.selectedcontrol != null) && (this.selectedcontrol is WordArt)))
            {
                WordArt WAT = ((WordArt)(this.selectedcontrol));
                WAT.string1 = comboBox16.Text;
                this.mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// Picks the style's foreground colour. It needs a style chosen in `comboBox16`, otherwise
        /// only a message is shown. `undo()` and the repaint still run either way. It switches the
        /// item to style mode (`styleyes` only) and also clears `borderc`.
        /// </summary>
        private void button50_Click(object sender, EventArgs e)
        {
            if (((this.selectedcontrol != null) && (this.selectedcontrol is WordArt)))
            {
                WordArt WAT = ((WordArt)(this.selectedcontrol));
                if ((this.comboBox16.SelectedIndex == -1))
                {
                    MessageBox.Show("Please Select Style", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Color_Picker pic = new Color_Picker();
                    pic.mainformc = true;
                    pic.templatec = false;
                    pic.colorc = false;
                    this.borderc = false;
                    this.forecl = false;
                    this.center = false;
                    this.surround = false;
                    this.styleforecl = true;
                    this.stylebackcl = false;
                    WAT.bcimage = false;
                    WAT.Usetextgrad = false;
                    WAT.styleyes = true;
                    WAT.solidbrush = false;
                    pic.defaultclor = WAT.Forecolor;
                    pic.ShowDialog();
                }

                this.undo();
                this.mainpanel.Invalidate();
            }
        }



        /// <summary>
        /// Picks the style's back colour, with the same checks as the foreground button but with
        /// `stylebackcl` as the target and `Backcolor` as the picker's start colour.
        /// </summary>
        private void button51_Click(object sender, EventArgs e)
        {
            if (((this.selectedcontrol != null) && (this.selectedcontrol is WordArt)))
            {
                WordArt WAT = ((WordArt)(this.selectedcontrol));
                if ((this.comboBox16.SelectedIndex == -1))
                {
                    MessageBox.Show("Please Select Style", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Color_Picker pic = new Color_Picker();
                    pic.mainformc = true;
                    pic.templatec = false;
                    pic.colorc = false;
                    this.forecl = false;
                    this.center = false;
                    this.surround = false;
                    this.styleforecl = false;
                    this.stylebackcl = true;
                    WAT.bcimage = false;
                    WAT.Usetextgrad = false;
                    WAT.styleyes = true;
                    WAT.solidbrush = false;
                    pic.defaultclor = WAT.Backcolor;
                    pic.ShowDialog();
                }
                this.undo();
                this.mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// Switches the selected WordArt to the style fill. It enables the style combo and the two
        /// style colour buttons (`button50`, `button51`) and shows `Forecolor` and `Backcolor` in
        /// `textBox41` and `textBox40`.
        /// </summary>
        private void radioButton40_CheckedChanged(object sender, EventArgs e)
        {
            if (((this.selectedcontrol != null) && (this.selectedcontrol is WordArt)))
            {
                WordArt WAT = ((WordArt)(this.selectedcontrol));
                WAT.Usetextgrad = false;
                WAT.solidbrush = false;
                WAT.styleyes = true;
                WAT.bcimage = false;
                comboBox16.Enabled = true;
                button48.Enabled = false;
                button53.Enabled = false;
                button52.Enabled = false;
                button50.Enabled = true;
                button51.Enabled = true;
                button49.Enabled = false;
                this.textBox41.BackColor = WAT.Forecolor;
                this.textBox40.BackColor = WAT.Backcolor;
                this.textBox39.BackColor = Color.White;
                this.textBox44.BackColor = Color.White;
                this.textBox43.BackColor = Color.White;
                this.textBox42.Text = "";
                this.mainpanel.Invalidate();
            }
        }
        /// <summary>
        /// Switches the selected WordArt to the image fill and enables only the browse button
        /// `button49`. The stored path is shown when there is one. When `imagepath` is null,
        /// `textBox42` keeps whatever text it already held.
        /// </summary>
        private void radioButton39_CheckedChanged(object sender, EventArgs e)
        {
            if (((this.selectedcontrol != null) && (this.selectedcontrol is WordArt)))
            {
                WordArt WAT = ((WordArt)(this.selectedcontrol));
                WAT.Usetextgrad = false;
                WAT.solidbrush = false;
                WAT.styleyes = false;
                WAT.bcimage = true;
                if ((WAT.imagepath != null))
                {
                    textBox42.Text = WAT.imagepath;
                }
                comboBox16.Enabled = false;
                button48.Enabled = false;
                button53.Enabled = false;
                button52.Enabled = false;
                button50.Enabled = false;
                button51.Enabled = false;
                button49.Enabled = true;
                this.textBox39.BackColor = Color.White;
                this.textBox44.BackColor = Color.White;
                this.textBox41.BackColor = Color.White;
                this.textBox40.BackColor = Color.White;
                this.textBox43.BackColor = Color.White;
                this.mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// Lets the user choose a background image for the selected WordArt. Any exception in the
        /// block, from the dialog, file access or image decoding, ends in the single "Image is not
        /// valid" message.
        /// </summary>
        private void button49_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog file1 = new OpenFileDialog();
                file1.Filter = "All Supported Formats (*jpeg;*jpg;*png;*gif;*bmp;*tiff;*tif)|*.jpeg;*.jpg;*.png;*.gif;*.bmp;*.tiff;*.tif|JPEG Files (*.jpeg;*.jpg)|*.jpeg;*.jpg|PNG Files (*.png)|*.png|GIF Files (*.gif)|*.gif|Bitmap Files(*.bmp)|*.bmp|TIFF Files(*tiff;*tif)|*.tiff;*tif";
                if ((file1.ShowDialog() == DialogResult.OK))
                {
                    FileInfo inffile = new FileInfo(file1.FileName);
                    // Although named `fileInKb`, this holds the length in units of 1,048,576
                    // bytes. For example, a 7,340,032-byte file gives 7.0, which exceeds 6 and is
                    // rejected.
                    float fileInKb = (float)(((float)(inffile.Length) / (1024 * 1024)));
                    if ((fileInKb > 6))
                    {
                        MessageBox.Show("Image size is too large,maximum image size can be 6 mb", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {

                        // The chosen path is shown even when no WordArt is selected. In that case
                        // nothing else changes.
                        textBox42.Text = file1.FileName;


                        if (((this.selectedcontrol != null) && (this.selectedcontrol is WordArt)))
                        {
                            WordArt WAT = ((WordArt)(this.selectedcontrol));
                            // The fill flags and `imagepath` are set before the file is decoded.
                            // If `Image.FromFile` throws, the item keeps image mode and the new
                            // path but its previous `backgroundimage`.
                            WAT.styleyes = false;
                            WAT.Usetextgrad = false;
                            WAT.bcimage = true;
                            WAT.solidbrush = false;
                            WAT.imagepath = this.textBox42.Text;

                            Image tempimg = Image.FromFile(file1.FileName);
                            // The image is stretched to exactly 1024×768 whatever its proportions.
                            // For example, an 800×800 image becomes 1024×768.
                            WAT.backgroundimage = new System.Drawing.Bitmap(tempimg, 1024, 768);
                            this.mainpanel.Invalidate();
                            this.undo();
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Image is not valid", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies the text box into the selected WordArt as the user types. The label shows 75
        /// minus the current length, so "Hello" gives "Characters: 70". The label is only updated
        /// when the box is not empty, so clearing the box leaves the last count showing.
        /// `pb.Remove()` runs before the text changes.
        /// </summary>
        private void textBox32_TextChanged(object sender, EventArgs e)
        {
            if (((this.selectedcontrol != null) && (this.selectedcontrol is WordArt)))
            {
                if ((this.textBox32.Text.Length > 0))
                {
                    this.label94.Text = ("Characters: " + (75 - this.textBox32.Text.Length));
                }
                this.pb.Remove();
                WordArt WAT = ((WordArt)(this.selectedcontrol));
                WAT.Text = this.textBox32.Text;
            }
        }

        /// <summary>
        /// Applies a font chosen in `fd` to the selected WordArt, only when the dialog returns OK
        /// and a WordArt is selected. `textBox36` shows "Name,Size". The item is then resized for
        /// wrapped or single-line layout and scaled for the current zoom.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            if ((this.fd.ShowDialog() == DialogResult.OK))
            {
                if (((this.selectedcontrol != null) && (this.selectedcontrol is WordArt)))
                {
                    this.pb.Remove();
                    WordArt WAT = ((WordArt)(this.selectedcontrol));
                    this.textBox36.Text = (this.fd.Font.Name.ToString() + ("," + this.fd.Font.Size.ToString()));
                    WAT.Font = this.fd.Font;
                    WAT.originalfont = this.fd.Font;
                    // `checkBox13` decides the layout. When checked, wrapping is turned on and
                    // `comboBox17` is enabled. When unchecked, both are turned off.
                    if (this.checkBox13.Checked)
                    {
                        this.comboBox17.Enabled = true;
                        WAT.Wraptext = true;
                        if (WAT.Wraptext)
                        {
                            Graphics grap = this.CreateGraphics();
                            if (WAT.originalfont != null)
                            {
                                // The wrapped size is chosen from the text's single-line width in
                                // `originalfont`. For example, a width of 600 falls in the 500–800
                                // band, giving a width of 250 and three line heights. Widths of
                                // exactly 250, 500, 800, 1000, 1500, 2000 or 5000, or 10000 and
                                // above, match no band and leave the size as it was.
                                SizeF sz = grap.MeasureString(WAT.Text, WAT.originalfont);
                                if ((sz.Width < 250))
                                {
                                    // In the narrowest band the `Size` on the next line replaces
                                    // this width with the measured width plus 5, keeping a single
                                    // line height.
                                    WAT.Width = 250;
                                    WAT.Size = new System.Drawing.Size(((int)(sz.Width)) + 5, (int)sz.Height);
                                }
                                if (((sz.Width > 250)
                                            && (sz.Width < 500)))
                                {
                                    WAT.Width = 250;
                                    WAT.Size = new System.Drawing.Size(WAT.Width, ((int)(sz.Height)) * 2);
                                }
                                if (((sz.Width > 500)
                                            && (sz.Width < 800)))
                                {
                                    WAT.Width = 250;
                                    WAT.Size = new System.Drawing.Size(WAT.Width, ((int)(sz.Height)) * 3);
                                }
                                if (((sz.Width > 800)
                                            && (sz.Width < 1000)))
                                {
                                    WAT.Width = 250;
                                    WAT.Size = new System.Drawing.Size(WAT.Width, ((int)(sz.Height)) * 4);
                                }
                                if (((sz.Width > 1000)
                                            && (sz.Width < 1500)))
                                {
                                    WAT.Width = 300;
                                    WAT.Size = new System.Drawing.Size(WAT.Width, ((int)(sz.Height)) * 5);
                                }
                                if (((sz.Width > 1500)
                                            && (sz.Width < 2000)))
                                {
                                    WAT.Width = 300;
                                    WAT.Size = new System.Drawing.Size(WAT.Width, ((int)(sz.Height)) * 6);
                                }
                                if (((sz.Width > 2000)
                                            && (sz.Width < 5000)))
                                {
                                    WAT.Width = 350;
                                    WAT.Size = new System.Drawing.Size(WAT.Width, ((int)(sz.Height)) * 8);
                                }
                                if (((sz.Width > 5000)
                                            && (sz.Width < 10000)))
                                {
                                    WAT.Width = 400;
                                    WAT.Size = new System.Drawing.Size(WAT.Width, ((int)(sz.Height)) * 10);
                                }
                                // Zoom scaling is applied with `changedsize2` to the size just
                                // computed, using the same index-to-factor and `x` table as the
                                // inserts.
                                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 0))
                                {
                                    this.changedsize2(WAT, 0.25);
                                    this.x = -4;
                                }
                                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 1))
                                {
                                    this.changedsize2(WAT, 0.5);
                                    this.x = -2;
                                }
                                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 2))
                                {
                                    this.changedsize2(WAT, 0.75);
                                    this.x = -3;
                                }
                                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 3))
                                {
                                    this.changedsize2(WAT, 1);
                                    this.x = 1;
                                }
                                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 4))
                                {
                                    this.changedsize2(WAT, 1.5);
                                    this.x = 1.5;
                                }
                                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 5))
                                {
                                    this.changedsize2(WAT, 2);
                                    this.x = 2;
                                }
                                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 6))
                                {
                                    this.changedsize2(WAT, 3);
                                    this.x = 3;
                                }
                                if ((this.toolStripComboBox_ZOOM.SelectedIndex == 7))
                                {
                                    this.changedsize2(WAT, 4);
                                    this.x = 4;
                                }
                            }
                        }
                        this.mainpanel.Invalidate();
                    }
                    else
                    {
                        WAT.Wraptext = false;
                        this.comboBox17.Enabled = false;
                        Graphics grap = this.CreateGraphics();
                        SizeF sz = grap.MeasureString(WAT.Text, WAT.Font);
                        // Empty text keeps the current size rather than shrinking to an empty
                        // measurement. Otherwise the item becomes the measured size plus 10 px
                        // each way, e.g. 120×25 gives 130×35, before zoom scaling.
                        if (WAT.Text != String.Empty)
                        {
                            WAT.Size = new System.Drawing.Size(((int)(sz.Width)) + 10, ((int)(sz.Height)) + 10);
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 0))
                        {
                            this.changedsize2(WAT, 0.25);
                            this.x = -4;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 1))
                        {
                            this.changedsize2(WAT, 0.5);
                            this.x = -2;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 2))
                        {
                            this.changedsize2(WAT, 0.75);
                            this.x = -3;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 3))
                        {
                            this.changedsize2(WAT, 1);
                            this.x = 1;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 4))
                        {
                            this.changedsize2(WAT, 1.5);
                            this.x = 1.5;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 5))
                        {
                            this.changedsize2(WAT, 2);
                            this.x = 2;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 6))
                        {
                            this.changedsize2(WAT, 3);
                            this.x = 3;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 7))
                        {
                            this.changedsize2(WAT, 4);
                            this.x = 4;
                        }
                        this.mainpanel.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Re-fits the selected WordArt after each key release in the text box. `pb.Remove()` runs
        /// before resizing.
        /// </summary>
        private void textBox32_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (((this.selectedcontrol != null) && (this.selectedcontrol is WordArt)))
            {
                this.pb.Remove();
                WordArt WAT = ((WordArt)(this.selectedcontrol));
                if (WAT.Wraptext)
                {
                    Graphics grap = this.CreateGraphics();
                    if (WAT.originalfont != null)
                    {
                        // The bands here differ from the font handler. The 1000–1500 and 1500–2000
                        // bands use widths 310 and 330 instead of 300. There is no 5000–10000
                        // band, so widths of 5000 and above, like the exact boundary widths, leave
                        // the size unchanged.
                        SizeF sz = grap.MeasureString(WAT.Text, WAT.originalfont);

                        if ((sz.Width < 250))
                        {
                            WAT.Width = 250;
                            WAT.Size = new System.Drawing.Size(((int)(sz.Width)) + 5, (int)sz.Height);
                        }
                        if (((sz.Width > 250)
                                    && (sz.Width < 500)))
                        {
                            WAT.Width = 250;
                            WAT.Size = new System.Drawing.Size(WAT.Width, ((int)(sz.Height)) * 2);
                        }
                        if (((sz.Width > 500)
                                    && (sz.Width < 800)))
                        {
                            WAT.Width = 250;
                            WAT.Size = new System.Drawing.Size(WAT.Width, ((int)(sz.Height)) * 3);
                        }
                        if (((sz.Width > 800)
                                    && (sz.Width < 1000)))
                        {
                            WAT.Width = 250;
                            WAT.Size = new System.Drawing.Size(WAT.Width, ((int)(sz.Height)) * 4);
                        }
                        if (((sz.Width > 1000)
                                    && (sz.Width < 1500)))
                        {
                            WAT.Width = 310;
                            WAT.Size = new System.Drawing.Size(WAT.Width, ((int)(sz.Height)) * 5);
                        }
                        if (((sz.Width > 1500)
                                    && (sz.Width < 2000)))
                        {
                            WAT.Width = 330;
                            WAT.Size = new System.Drawing.Size(WAT.Width, ((int)(sz.Height)) * 6);
                        }
                        if (((sz.Width > 2000)
                                    && (sz.Width < 5000)))
                        {
                            WAT.Width = 350;
                            WAT.Size = new System.Drawing.Size(WAT.Width, ((int)(sz.Height)) * 8);
                        }
                        // In wrap mode the band size is then scaled for zoom with `changedsize2`.
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 0))
                        {
                            this.changedsize2(WAT, 0.25);
                            this.x = -4;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 1))
                        {
                            this.changedsize2(WAT, 0.5);
                            this.x = -2;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 2))
                        {
                            this.changedsize2(WAT, 0.75);
                            this.x = -3;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 3))
                        {
                            this.changedsize2(WAT, 1);
                            this.x = 1;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 4))
                        {
                            this.changedsize2(WAT, 1.5);
                            this.x = 1.5;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 5))
                        {
                            this.changedsize2(WAT, 2);
                            this.x = 2;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 6))
                        {
                            this.changedsize2(WAT, 3);
                            this.x = 3;
                        }
                        if ((this.toolStripComboBox_ZOOM.SelectedIndex == 7))
                        {
                            this.changedsize2(WAT, 4);
                            this.x = 4;
                        }
                    }
                    this.mainpanel.Invalidate();
                }
                else
                {
                    // Without wrapping, the size is the measured text in `Font` plus 5 px each
                    // way, e.g. 120×25 gives 125×30. No zoom scaling is applied on this path.
                    Graphics grap = this.CreateGraphics();
                    SizeF sz = grap.MeasureString(WAT.Text, WAT.Font);
                    WAT.Size = new System.Drawing.Size(((int)(sz.Width)) + 5, ((int)(sz.Height)) + 5);
                }
                this.mainpanel.Invalidate();
            }
        }

        /// <summary>
        /// Hides `panel8`, sets `tabv` and recentres the design area.
        /// </summary>
        private void toolStripButton24_Click(object sender, EventArgs e)
        {
            this.panel8.Visible = false;
            this.tabv = true;
            this.centercontrol();
        }
        /// <summary>
        /// Hides the right-hand property panel, then recentres the design area for the space it
        /// leaves.
        /// </summary>
        private void toolStripButton27_Click(object sender, EventArgs e)
        {
            this.Hide_RHS_Prop_Panel();
            this.centercontrol();
        }

        /// <summary>
        /// While keys go to `textBox32`, it turns on the box's own shortcuts and disables the
        /// form's align, cut, copy, undo, redo and paste menu items. Ctrl+A is handled by hand with
        /// `SelectAll`.
        /// </summary>
        private void textBox32_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.textBox32.ShortcutsEnabled = true;
            this.alignToolStripMenuItem.Enabled = false;
            this.cutToolStripMenuItem.Enabled = false;
            this.copyToolStripMenuItem.Enabled = false;
            this.undoToolStripMenuItem.Enabled = false;
            this.redoToolStripMenuItem.Enabled = false;
            this.pasteToolStripMenuItem1.Enabled = false;
            if (((e.Control
                        && (e.KeyCode == Keys.A))))
                this.textBox32.SelectAll();
        }

        /// <summary>
        /// Same key handling as for `textBox32`, applied to `textBox30`. Here the Ctrl+A check runs
        /// before the menu items are disabled.
        /// </summary>
        private void textBox30_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (((e.Control
                        && (e.KeyCode == Keys.A))))
                this.textBox30.SelectAll();
            this.textBox30.ShortcutsEnabled = true;
            this.alignToolStripMenuItem.Enabled = false;
            this.cutToolStripMenuItem.Enabled = false;
            this.copyToolStripMenuItem.Enabled = false;
            this.undoToolStripMenuItem.Enabled = false;
            this.redoToolStripMenuItem.Enabled = false;
            this.pasteToolStripMenuItem1.Enabled = false;
        }

        /// <summary>
        /// Shows the design panel's width, then its height, in two separate message boxes.
        /// </summary>
        private void toolStripButton32_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show(mainpanel.Width.ToString());
            System.Windows.Forms.MessageBox.Show(mainpanel.Height.ToString());
        }

        /// <summary>
        /// On leaving `textBox30`, it turns its shortcuts off and re-enables each menu item whose
        /// matching toolbar button is enabled. Align follows `toolStripButton_DEL`. Items whose
        /// button is disabled stay disabled from the key-down handler.
        /// </summary>
        private void textBox30_Leave(object sender, System.EventArgs e)
        {
            textBox30.ShortcutsEnabled = false;
            if (this.toolStripButton_DEL.Enabled == true)
            {
                this.alignToolStripMenuItem.Enabled = true;
            }
            if (this.toolStripButton_CUT.Enabled == true)
            {
                this.cutToolStripMenuItem.Enabled = true;
            }
            if (this.toolStripButton_COPY.Enabled == true)
            {
                this.copyToolStripMenuItem.Enabled = true;
            }
            if (this.toolStripButton_PASTE.Enabled == true)
            {
                this.pasteToolStripMenuItem1.Enabled = true;
            }
            if (this.toolStripButton_UNDO.Enabled == true)
            {
                this.undoToolStripMenuItem.Enabled = true;
            }
            if (this.toolStripButton_REDO.Enabled == true)
            {
                this.redoToolStripMenuItem.Enabled = true;
            }
        }
        /// <summary>
        /// Adds a `Shape` whose kind comes from the clicked toolbar button's text. `sender` must be
        /// a `ToolStripButton`, or the cast throws.
        /// </summary>
        private void addshape(System.Object sender)
        {

            System.Windows.Forms.ToolStripButton button = (System.Windows.Forms.ToolStripButton)sender;
            Shape shape = new Shape();
            this.undo();
            shape.Size = new System.Drawing.Size(100, 100);
            // The original size is recorded as 100×100 before zoom scaling, so it keeps the
            // unscaled size at any zoom.
            shape.Originalheight = shape.Height;
            shape.Originalwidth = shape.Width;
            this.mainpanel.Cursor = System.Windows.Forms.Cursors.Default;
            // Same zoom table as the other inserts. At index 0 the shape becomes 25×25 and `x` is
            // -4.
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 0))
            {
                this.changedsize(shape, 0.25);
                this.x = -4;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 1))
            {
                this.changedsize(shape, 0.5);
                this.x = -2;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 2))
            {
                this.changedsize(shape, 0.75);
                this.x = -3;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 3))
            {
                this.changedsize(shape, 1);
                this.x = 1;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 4))
            {
                this.changedsize(shape, 1.5);
                this.x = 1.5;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 5))
            {
                this.changedsize(shape, 2);
                this.x = 2;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 6))
            {
                this.changedsize(shape, 3);
                this.x = 3;
            }
            if ((this.toolStripComboBox_ZOOM.SelectedIndex == 7))
            {
                this.changedsize(shape, 4);
                this.x = 4;
            }
            shape.Location = new System.Drawing.Point((this.mainpanel.Width - shape.Width) / 2, (this.mainpanel.Height - shape.Height) / 2);
            // The button text must match one of these labels exactly. For example, "Circle" gives
            // `ShapeType.Ellipse`. Text matching none leaves `Type` at whatever `Shape` starts
            // with.
            if ((button.Text == "Rectangle"))
            {
                shape.Type = ShapeType.Rectangle;
            }
            if ((button.Text == "Circle"))
            {
                shape.Type = ShapeType.Ellipse;
            }
            if ((button.Text == "Rounded Rectangle"))
            {
                shape.Type = ShapeType.RoundedRectangle;
            }
            if ((button.Text == "Diamond"))
            {
                shape.Type = ShapeType.Diamond;
            }
            if ((button.Text == "Pie"))
            {
                shape.Type = ShapeType.CustomPie;
            }
            if ((button.Text == "Polygon"))
            {
                shape.Type = ShapeType.CustomPolygon;
            }
            if ((button.Text == "Up Triangle"))
            {
                shape.Type = ShapeType.TriangleUp;
            }
            if ((button.Text == "Down Triangle"))
            {
                shape.Type = ShapeType.TriangleDown;
            }
            if ((button.Text == "Right Triangle"))
            {
                shape.Type = ShapeType.TriangleRight;
            }
            if ((button.Text == "Left Triangle"))
            {
                shape.Type = ShapeType.TriangleLeft;
            }
            if ((button.Text == "Arc"))
            {
                shape.Type = ShapeType.Arc;
            }
            if ((button.Text == "Star"))
            {
                shape.Type = ShapeType.Star;
            }
            // Unlike the other inserts, the shape is wired to `pb` before it is added to
            // `mainpanel`. `addedcontrol` and `saved` are updated only after the shape is in
            // place.
            this.pb.WireControl(shape);
            this.mainpanel.Controls.Add(shape);
            this.Create_Control_Menu_List();
            shape.TabIndex = bringfronttabindex(this.mainpanel);
            shape.BringToFront();
            this.mainpanel.Invalidate();
            this.addedcontrol = true;
            this.saved = false;
            shape.MouseClick += new MouseEventHandler(this.control_MouseClick);
            shape.DoubleClick += new System.EventHandler(this.control_Doubleclick);
            shape.MouseUp += new MouseEventHandler(this.control_mouseup);
            shape.MouseMove += new MouseEventHandler(this.control_MouseMove);
            shape.Resize += new System.EventHandler(this.control_resize);
            this.undo();
        }
    }
}
