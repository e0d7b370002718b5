using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Logodesignfinal
{
    /// <summary>
    /// Template window: the layout, the fields and the loading helpers that the other Template
    /// files use. The opener sets use_default (use or customise a template) or create_own (build
    /// an own design from template items) before ShowDialog.
    /// </summary>
    public partial class Template : Form
    {
        /// <summary>
        /// The open Template window, for Color_Picker in template mode; null once it is closed.
        /// </summary>
        public static Template tvar;

        public bool use_default;
        public bool create_own;

        /// <summary>
        /// The item of the own design (mypanel4) last clicked or dragged; Color_Picker colours it.
        /// </summary>
        public Control movecon;

        private const int BORDER_SIZE = 4;
        // last clicked tile, and the tile whose template button2 opens
        private Control c;
        private Control lost_fty;
        private string[] files = new string[0];
        private Bitmap bt;
        private int index;
        // scrolling host of the user-defined tiles in the gallery
        private FlowLayoutPanel fl = new FlowLayoutPanel();
        private mypanel copypanel = new mypanel();
        // off-screen canvas the user-defined thumbnails are drawn from
        private mypanel userpanel = new mypanel();

        // Page record of the last loaded template, taken before the preview is scaled down, so
        // button2 can save the design at its real size.
        private int mainwidth;
        private int mainheight;
        private Point loc;
        private Font waterfont;

        // page border of the own design
        private int borderwidth;
        private Color bordercolor = Color.Black;

        // template shown in mypanel2, and the grab point of an item being dragged in mypanel4
        private string ownfile;
        private Point dragstart;

        // areas the previews are fitted into (panel1: mypanel1, panel3: mypanel2)
        private static readonly Rectangle previewbox1 = new Rectangle(280, 0, 442, 330);
        private static readonly Rectangle previewbox2 = new Rectangle(243, 18, 225, 225);

        public Template()
        {
            InitializeComponent();
            tvar = this;
            this.FormClosed += new FormClosedEventHandler(this.Template_FormClosed);
        }

        private void Template_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (tvar == this)
            {
                tvar = null;
            }
        }

        /// <summary>
        /// The panel is chosen here, not in the constructor or Load: openimagesinpanel and
        /// button2_Click test the panels' Visible, which is true only once the form is on screen.
        /// use_default wins when both flags are set, as everywhere in this class.
        /// </summary>
        private void Template_Shown(object sender, EventArgs e)
        {
            bool own = create_own && !use_default;
            panel3.Visible = own;
            panel_Def_templates.Visible = !own;
            button6.Visible = !own;
            button7.Visible = !own;

            // The background swatches go to the panel whose canvas they change (shapes_mouseclick).
            Control host = own ? (Control)panel3 : panel1;
            label_bg.Location = own ? new Point(243, 250) : new Point(280, 338);
            flowLayoutPanel_bg.Bounds = own ? new Rectangle(243, 268, 225, 232) : new Rectangle(280, 356, 442, 144);
            host.Controls.Add(label_bg);
            host.Controls.Add(flowLayoutPanel_bg);
            buildswatches();

            listBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills flowLayoutPanel_bg with the swatches ItemNum_0..48. The i-th name in sorted order
        /// (bg1, bg11..bg19, bg2, bg21..bg58) is the file shapes_mouseclick loads for ItemNum_i,
        /// so each swatch shows the image it applies.
        /// </summary>
        private void buildswatches()
        {
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "bg");
            string[] bgfiles = Directory.GetFiles(path);
            Array.Sort(bgfiles, StringComparer.Ordinal);
            flowLayoutPanel_bg.Controls.Clear();
            for (int i = 0; i < bgfiles.Length && i < 49; i++)
            {
                Panel swatch = new Panel();
                swatch.Name = "ItemNum_" + i.ToString();
                swatch.Size = new Size(40, 40);
                swatch.BackColor = Color.Black;
                swatch.BackgroundImageLayout = ImageLayout.Tile;
                swatch.BackgroundImage = Image.FromFile(bgfiles[i]);
                swatch.MouseClick += new MouseEventHandler(this.shapes_mouseclick);
                flowLayoutPanel_bg.Controls.Add(swatch);
            }
        }

        /// <summary>
        /// The template paths are written with Windows separators; this gives the running
        /// system's.
        /// </summary>
        private static string fixpath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Reads a user-defined template into userpanel at its saved size (for its thumbnail).
        /// </summary>
        public void openuserdefine(string path)
        {
            Template_overload.openuserdefine(fixpath(path), userpanel);
        }

        /// <summary>
        /// userpanel drawn to a bitmap and clipped to its outline.
        /// </summary>
        private Bitmap shapecurve()
        {
            return Template_overload.shapecurve(userpanel);
        }

        /// <summary>
        /// Loads a template into the preview canvas mypanel1 (customise mode), scaled to fit.
        /// </summary>
        private void opentemp(string filename)
        {
            loadpreview(filename, mypanel1, previewbox1);
        }

        /// <summary>
        /// Loads a template into mypanel2 (create-own mode), scaled to fit. A click on one of its
        /// items adds that item to the own design.
        /// </summary>
        private void opentempown(string filename)
        {
            ownfile = fixpath(filename);
            loadpreview(filename, mypanel2, previewbox2);
            foreach (Control item in mypanel2.Controls)
            {
                item.MouseClick += new MouseEventHandler(this.ownsource_MouseClick);
            }
        }

        /// <summary>
        /// Reads a template into target, keeps its page size, place and watermark font, then
        /// scales the canvas and its items to fit box (never enlarging) and centres it there.
        /// </summary>
        private void loadpreview(string filename, mypanel target, Rectangle box)
        {
            Template_overload.openuserdefine(fixpath(filename), target);
            mainwidth = target.Width;
            mainheight = target.Height;
            loc = target.Location;
            waterfont = target.waterfont;

            double sizes = 1;
            if (target.Width > 0 && target.Height > 0)
            {
                sizes = Math.Min(1.0, Math.Min((double)box.Width / target.Width, (double)box.Height / target.Height));
            }
            target.Size = new Size(Convert.ToInt32(target.Width * sizes), Convert.ToInt32(target.Height * sizes));
            target.Location = new Point(box.X + (box.Width - target.Width) / 2, box.Y + (box.Height - target.Height) / 2);
            mainform.bringnewsize_items(target, sizes);
            target.Invalidate();
        }

        /// <summary>
        /// Copies the preview canvas mypanel1 (items and page settings) into copypanel.
        /// </summary>
        private void make_copy()
        {
            mainform.Make_Copy_Panel(mypanel1, copypanel);
            copypanel.Originalwidth = mypanel1.Originalwidth;
            copypanel.Originalheight = mypanel1.Originalheight;
        }

        /// <summary>
        /// Scales a copy of the preview and its items back to the template's saved size
        /// (mainwidth x mainheight).
        /// </summary>
        private void resizepanelagain(mypanel panel)
        {
            if (panel.Width > 0)
            {
                mainform.bringnewsize_items(panel, (double)mainwidth / panel.Width);
            }
            panel.Size = new Size(mainwidth, mainheight);
            // bringnewsize_items gives a text label the size of its unscaled originalfont times
            // the factor; at the saved size that is originalfont itself.
            foreach (Control item in panel.Controls)
            {
                OrientedTextLabel label = item as OrientedTextLabel;
                if (label != null && label.originalfont != null && !label.Shrinktext)
                {
                    label.Font = new Font(label.Font.FontFamily, label.originalfont.Size, label.Font.Style);
                }
            }
        }

        /// <summary>
        /// Create-own mode: the clicked item of the template preview is added, at its saved size,
        /// to the own design, in front as the main window's inserts are. The first item also gives
        /// the empty design the template's page size and shape.
        /// </summary>
        private void ownsource_MouseClick(object sender, MouseEventArgs e)
        {
            int i = mypanel2.Controls.GetChildIndex((Control)sender);
            // The file is read again so the copy has the saved size, not the preview's.
            mypanel full = new mypanel();
            Template_overload.openuserdefine(ownfile, full);
            if (i < full.Controls.Count)
            {
                Control item = full.Controls[i];
                if (mypanel4.Controls.Count == 0)
                {
                    mypanel4.Type = full.Type;
                    mypanel4.Size = full.Size;
                    mypanel4.Originalwidth = full.Originalwidth;
                    mypanel4.Originalheight = full.Originalheight;
                }
                item.MouseDown += new MouseEventHandler(this.ownitem_MouseDown);
                item.MouseMove += new MouseEventHandler(this.ownitem_MouseMove);
                mypanel4.Controls.Add(item);
                item.BringToFront();
                movecon = item;
                mypanel4.Invalidate();
            }
            full.Dispose();
        }

        private void ownitem_MouseDown(object sender, MouseEventArgs e)
        {
            movecon = (Control)sender;
            dragstart = e.Location;
        }

        private void ownitem_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && sender == movecon)
            {
                movecon.Location = new Point(movecon.Left + e.X - dragstart.X, movecon.Top + e.Y - dragstart.Y);
                mypanel4.Invalidate();
            }
        }

        /// <summary>
        /// Colour of the selected own-design item, through Color_Picker in template mode.
        /// </summary>
        private void button_colour_Click(object sender, EventArgs e)
        {
            if (movecon == null)
            {
                return;
            }
            Color current = movecon.ForeColor;
            if (movecon is Shape)
            {
                current = ((Shape)movecon).solidcolor;
            }
            if (movecon is WordArt)
            {
                current = ((WordArt)movecon).solidcolor;
            }
            if (movecon is linecontrol)
            {
                current = ((linecontrol)movecon).Color;
            }
            Color_Picker picker = new Color_Picker();
            picker.mainformc = false;
            picker.templatec = true;
            picker.colorc = false;
            picker.defaultclor = current;
            picker.ShowDialog(this);
        }

        private void button_remove_Click(object sender, EventArgs e)
        {
            if (movecon != null)
            {
                mypanel4.Controls.Remove(movecon);
                movecon.Dispose();
                movecon = null;
                mypanel4.Invalidate();
            }
        }

        private void numericUpDown_border_ValueChanged(object sender, EventArgs e)
        {
            borderwidth = (int)numericUpDown_border.Value;
            mypanel4.BorderWidth = borderwidth;
            mypanel4.Invalidate();
        }

        private void button_bordercolor_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.Color = bordercolor;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                bordercolor = dialog.Color;
                mypanel4.BorderColor = bordercolor;
                mypanel4.Invalidate();
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Customise: the picked template (already loaded into mypanel1 by Template_MouseClick)
        /// is shown in panel1, where a background can be chosen before it is used.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (panel1.Visible)
            {
                return;
            }
            if (mainwidth == 0)
            {
                // nothing picked yet: the same default as button2 in the gallery
                string exebase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                mypanel1.Controls.Clear();
                opentemp(Path.Combine(exebase, "Templates", "Abstract", "Abstract1.dlc"));
            }
            panel_Def_templates.Visible = false;
            panel1.Visible = true;
            openimagesinpanel();
        }

        /// <summary>
        /// Back to the gallery of big tiles.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (!panel1.Visible)
            {
                return;
            }
            panel1.Visible = false;
            panel_Def_templates.Visible = true;
            openimagesinpanel();
        }

        /// <summary>
        /// Manage (delete) user-defined templates, then show the category again.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            Template_overload manage = new Template_overload();
            manage.ShowDialog(this);
            manage.Dispose();
            openimagesinpanel();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.listBox1 = new ListBox();
            this.panel_Def_templates = new Panel();
            this.panel1 = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.mypanel1 = new mypanel();
            this.panel3 = new Panel();
            this.flowLayoutPanel_Temp_IMG = new FlowLayoutPanel();
            this.label_template = new Label();
            this.mypanel2 = new mypanel();
            this.label_own = new Label();
            this.panel_own = new Panel();
            this.mypanel4 = new mypanel();
            this.button_colour = new Button();
            this.button_remove = new Button();
            this.label_border = new Label();
            this.numericUpDown_border = new NumericUpDown();
            this.button_bordercolor = new Button();
            this.label_bg = new Label();
            this.flowLayoutPanel_bg = new FlowLayoutPanel();
            this.button6 = new Button();
            this.button7 = new Button();
            this.button8 = new Button();
            this.button2 = new Button();
            this.button_cancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_border)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.IntegralHeight = false;
            this.listBox1.Items.AddRange(new object[] {
                "Abstract",
                "Books",
                "Children",
                "Construction",
                "Finance",
                "Gifts and Celebrations",
                "Letters",
                "Marketing",
                "Music",
                "Nature and Animals",
                "Sports",
                "Wedding",
                "User Defined"});
            this.listBox1.Location = new Point(10, 10);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(180, 500);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // panel_Def_templates (big tiles, placed by openimagesinpanel)
            // 
            this.panel_Def_templates.Location = new Point(200, 10);
            this.panel_Def_templates.Name = "panel_Def_templates";
            this.panel_Def_templates.Size = new Size(722, 500);
            this.panel_Def_templates.Visible = false;
            // 
            // panel1 (customise: tiles, preview, background swatches)
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(270, 500);
            this.mypanel1.BackColor = Color.White;
            this.mypanel1.Location = new Point(previewbox1.X, previewbox1.Y);
            this.mypanel1.Name = "mypanel1";
            this.mypanel1.Size = new Size(previewbox1.Height, previewbox1.Height);
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.mypanel1);
            this.panel1.Location = new Point(200, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(722, 500);
            this.panel1.Visible = false;
            // 
            // panel3 (create own: tiles, template preview, own design and its tools)
            // 
            this.flowLayoutPanel_Temp_IMG.AutoScroll = true;
            this.flowLayoutPanel_Temp_IMG.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanel_Temp_IMG.Location = new Point(0, 0);
            this.flowLayoutPanel_Temp_IMG.Name = "flowLayoutPanel_Temp_IMG";
            this.flowLayoutPanel_Temp_IMG.Size = new Size(235, 500);
            this.label_template.AutoSize = true;
            this.label_template.Location = new Point(243, 0);
            this.label_template.Text = "Template: click an item to add it";
            this.mypanel2.BackColor = Color.White;
            this.mypanel2.Location = new Point(previewbox2.X, previewbox2.Y);
            this.mypanel2.Name = "mypanel2";
            this.mypanel2.Size = new Size(previewbox2.Width, previewbox2.Height);
            this.label_own.AutoSize = true;
            this.label_own.Location = new Point(478, 0);
            this.label_own.Text = "Your design: drag items to move them";
            this.panel_own.AutoScroll = true;
            this.panel_own.BorderStyle = BorderStyle.FixedSingle;
            this.panel_own.Controls.Add(this.mypanel4);
            this.panel_own.Location = new Point(478, 18);
            this.panel_own.Name = "panel_own";
            this.panel_own.Size = new Size(244, 350);
            // a blank 60 x 90 mm page until the first item brings the template's page
            this.mypanel4.BackColor = Color.White;
            this.mypanel4.BorderColor = this.bordercolor;
            this.mypanel4.Location = new Point(0, 0);
            this.mypanel4.Name = "mypanel4";
            this.mypanel4.Originalheight = 90;
            this.mypanel4.Originalwidth = 60;
            this.mypanel4.Size = new Size(227, 340);
            this.button_colour.Location = new Point(478, 376);
            this.button_colour.Size = new Size(118, 25);
            this.button_colour.Text = "Item colour...";
            this.button_colour.Click += new EventHandler(this.button_colour_Click);
            this.button_remove.Location = new Point(604, 376);
            this.button_remove.Size = new Size(118, 25);
            this.button_remove.Text = "Remove item";
            this.button_remove.Click += new EventHandler(this.button_remove_Click);
            this.label_border.AutoSize = true;
            this.label_border.Location = new Point(478, 414);
            this.label_border.Text = "Border:";
            this.numericUpDown_border.Location = new Point(530, 411);
            this.numericUpDown_border.Maximum = 5;
            this.numericUpDown_border.Minimum = 0;
            this.numericUpDown_border.Size = new Size(50, 20);
            this.numericUpDown_border.ValueChanged += new EventHandler(this.numericUpDown_border_ValueChanged);
            this.button_bordercolor.Location = new Point(590, 409);
            this.button_bordercolor.Size = new Size(132, 25);
            this.button_bordercolor.Text = "Border colour...";
            this.button_bordercolor.Click += new EventHandler(this.button_bordercolor_Click);
            this.panel3.Controls.Add(this.flowLayoutPanel_Temp_IMG);
            this.panel3.Controls.Add(this.label_template);
            this.panel3.Controls.Add(this.mypanel2);
            this.panel3.Controls.Add(this.label_own);
            this.panel3.Controls.Add(this.panel_own);
            this.panel3.Controls.Add(this.button_colour);
            this.panel3.Controls.Add(this.button_remove);
            this.panel3.Controls.Add(this.label_border);
            this.panel3.Controls.Add(this.numericUpDown_border);
            this.panel3.Controls.Add(this.button_bordercolor);
            this.panel3.Location = new Point(200, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(722, 500);
            this.panel3.Visible = false;
            // 
            // background swatches (put into panel1 or panel3 in Template_Shown)
            // 
            this.label_bg.AutoSize = true;
            this.label_bg.Text = "Background:";
            this.flowLayoutPanel_bg.AutoScroll = true;
            this.flowLayoutPanel_bg.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanel_bg.Name = "flowLayoutPanel_bg";
            // 
            // buttons
            // 
            this.button6.Enabled = false;
            this.button6.Location = new Point(200, 520);
            this.button6.Name = "button6";
            this.button6.Size = new Size(110, 28);
            this.button6.Text = "Customise...";
            this.button6.Click += new EventHandler(this.button6_Click);
            this.button7.Enabled = false;
            this.button7.Location = new Point(316, 520);
            this.button7.Name = "button7";
            this.button7.Size = new Size(110, 28);
            this.button7.Text = "Back to gallery";
            this.button7.Click += new EventHandler(this.button7_Click);
            this.button8.Location = new Point(432, 520);
            this.button8.Name = "button8";
            this.button8.Size = new Size(170, 28);
            this.button8.Text = "Manage user templates...";
            this.button8.Visible = false;
            this.button8.Click += new EventHandler(this.button8_Click);
            this.button2.Location = new Point(742, 520);
            this.button2.Name = "button2";
            this.button2.Size = new Size(85, 28);
            this.button2.Text = "Use template";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button_cancel.Location = new Point(837, 520);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(85, 28);
            this.button_cancel.Text = "Cancel";
            this.button_cancel.Click += new EventHandler(this.button_cancel_Click);
            // 
            // Template
            // 
            this.CancelButton = this.button_cancel;
            this.ClientSize = new Size(932, 558);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel_Def_templates);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Template";
            this.ShowInTaskbar = false;
            // centred on the screen: the New dialog that opens it has no owner and may sit at a corner
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Templates";
            this.Shown += new EventHandler(this.Template_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_border)).EndInit();
            this.ResumeLayout(false);
        }

        private ListBox listBox1;
        private Panel panel_Def_templates;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private mypanel mypanel1;
        private Panel panel3;
        private FlowLayoutPanel flowLayoutPanel_Temp_IMG;
        private Label label_template;
        private mypanel mypanel2;
        private Label label_own;
        private Panel panel_own;
        public mypanel mypanel4;
        private Button button_colour;
        private Button button_remove;
        private Label label_border;
        private NumericUpDown numericUpDown_border;
        private Button button_bordercolor;
        private Label label_bg;
        private FlowLayoutPanel flowLayoutPanel_bg;
        private Button button6;
        private Button button7;
        private Button button8;
        private Button button2;
        private Button button_cancel;
    }
}
