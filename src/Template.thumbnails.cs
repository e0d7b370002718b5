/*
 * Fills the Template form's picker with clickable thumbnails for the category chosen in listBox1.
 * For a stock category it reads the image files in a named folder under the executable's directory
 * and sorts them. It wraps each image in a PictureBox wired to Template_MouseClick, then sizes and
 * places the box according to use_default, create_own and whether panel1 is visible. For saved
 * custom templates it loads each file into userpanel through openuserdefine and draws a preview
 * with shapecurve. The form fields files, bt and fl, and button8's visibility, keep their state
 * after the call. The mode flags and panel visibility are only read here, so they must be set
 * before the method runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Reflection;
using ClassLibrary;


namespace Logodesignfinal
{
    public partial class Template : Form
    {
        /// <summary>
        /// Rebuilds the template picker for the category selected in listBox1. Index 0 to 11 show
        /// stock images from a folder under the executable's directory. Index 12 renders the user's
        /// saved custom templates. Which container gets filled depends on use_default, create_own
        /// and whether panel1 is visible. Any exception is caught at the bottom and shown in a
        /// message box, so a failure can leave the containers partly filled.
        /// </summary>
        private void openimagesinpanel()
        {
            // i is the column index and y the row offset for the absolute layout in
            // panel_Def_templates. Both start at zero on every call, so each refresh lays out from
            // the top-left corner.
            int i = 0, y = 0;
            // Sets button8 from the visible panel first. Most category branches below then hide it
            // again, and only the custom branch turns it back on.
            if (panel_Def_templates.Visible || panel3.Visible)
            {
                // If panel1 is also visible, this first test still wins, so button8 is hidden
                // whenever panel_Def_templates or panel3 shows, whatever panel1 does.
                button8.Visible = false;
                
            }
            else if (panel1.Visible)
            {
                // When none of the three panels is visible, neither branch runs, and button8 keeps
                // whatever state an earlier call or event left it in.
                button8.Visible = true;
            }

            // Both buttons are enabled before any folder is read, so they stay enabled even when a
            // branch throws and the catch shows the error.
            button6.Enabled = true;
            button7.Enabled = true;
            // The category checks are separate if statements, not else-if, but SelectedIndex has
            // one value at a time, so at most one branch builds tiles. An index outside 0 to 12,
            // such as -1 when nothing is selected, runs no branch and leaves all containers as
            // they were.
            try
            {                                                                              
                // Each category branch clears all three containers before adding to one of them.
                // Otherwise thumbnails from the previous category or mode would stay beside the
                // new ones.
                if(listBox1.SelectedIndex==0)//for Abstact
                {
                    // Assembly.Location is the path of the running assembly file, so the images
                    // are found beside the program whatever the current working directory is.
                    string executableLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // Each stock category reads its own subfolder of Images; for index 0 it is
                    // Abstract.
                    string pathdir = Path.Combine(executableLocation, "Images", "Abstract");
                   
                    // Unlike the other categories, this loop runs over every file found, but the
                    // array holds only six slots. A folder with more than six files throws here,
                    // and the catch below reports it.
                    PictureBox[] p = new PictureBox[6];
                    // Directory.GetFiles gives no guaranteed order, so the names are sorted
                    // (case-insensitive): the k-th file is the thumbnail of template k+1.
                    files = Directory.GetFiles(pathdir);  
                    // Ordinal comparison goes character by character, so 10.png sorts before
                    // 2.png. File names must be padded to the same width, such as 01 to 06, for
                    // the order to follow the numbers.
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                       
                    // The containers are cleared only after the file list has been read. A missing
                    // folder therefore throws before anything is removed, and the old thumbnails
                    // stay on screen.
                    flowLayoutPanel1.Controls.Clear();
                    flowLayoutPanel_Temp_IMG.Controls.Clear();
                    panel_Def_templates.Controls.Clear();
                    // For stock categories this overrides the panel1 test at the top of the
                    // method, so once the clears have run, button8 ends hidden in every mode.
                    button8.Visible = false;
               
                               
                       // Each thumbnail gets Template_MouseClick, so picking works the same
                       // whatever container it lands in.
                       for (int k = 0; k < files.Length; k++)
                       {
                           // Fresh boxes are made on every call; boxes from earlier calls are only
                           // taken out of their containers, never reused.
                           p[k] = new PictureBox();
                           // With the files sorted, picbox_0 is the first name in order, picbox_1
                           // the second, and so on, so the suffix gives the file's position in
                           // files.
                           p[k].Name = "picbox_" + k.ToString();
                           p[k].BackColor = Color.White;
                           p[k].Visible = true;
                           // Image.FromFile throws OutOfMemoryException for a file that is not a
                           // readable image, so every file in the folder must be an image. Tiles
                           // added before a bad file stay in their container.
                           p[k].Image = Image.FromFile(files[k]);
                           // CenterImage draws the image at its own pixel size, centered and
                           // clipped to the box. The large-tile mode makes no scaled copy, so an
                           // image bigger than 240x245 shows only its middle part.
                           p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                           p[k].BorderStyle = BorderStyle.FixedSingle;
                           // All tiles share one handler, so it can tell them apart only through
                           // the sender argument, whose Name was set above.
                           p[k].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Template_MouseClick);

                           // use_default with panel1 visible uses 120x120 tiles in the flow panel.
                           // use_default otherwise uses the large 240x245 tiles placed by hand.
                           // create_own uses 105x100 tiles. If neither flag is set, the box is
                           // built but never added.
                           if (use_default)
                           {
                               // panel1.Visible is read again for every tile, but nothing in the
                               // loop changes it, so all tiles of one call go to the same
                               // container.
                               if (panel1.Visible)
                               {                                   
                                   // The image is scaled to 110x110 inside a 120x120 box, which
                                   // leaves a 5 px white margin on each side under CenterImage.
                                   bt = new Bitmap(p[k].Image, 110, 110);
                                   // bt is a form field that each tile overwrites, so after the
                                   // loop it holds the bitmap of the last tile scaled in this
                                   // call.
                                   p[k].Image = bt;
                                   p[k].SizeMode = PictureBoxSizeMode.CenterImage;

                                   // With the default 3 px Control margin on each side, a tile
                                   // takes 126 px of row width in the flow panel. A 400 px wide
                                   // flow panel therefore shows three tiles per row, and six tiles
                                   // fill two rows.
                                   p[k].Size = new Size(120, 120);
                                   // The flow panel positions its children itself, so Location is
                                   // never assigned in this mode.
                                   flowLayoutPanel1.Controls.Add(p[k]);
                               }
                               else
                               {                                   
                                   // The box is sized before its position is worked out, because
                                   // the row test below reads p[k].Width and the wrap step reads
                                   // p[k].Height.
                                   p[k].Size = new Size(240, 245);

                                   // A tile goes in the current row while its left edge, Width *
                                   // i, is under the panel width minus 2. Example: with a 722 px
                                   // panel, i = 0, 1 and 2 give x = 0, 240 and 480. At i = 3, 720
                                   // < 720 fails, so that tile starts a new row at x = 0, y = 245.
                                   if (p[k].Width * i < panel_Def_templates.Width - 2)
                                   {
                                       // x grows by one tile width per column while y keeps its
                                       // current row value. With a 962 px panel, four columns fit
                                       // at x = 0, 240, 480 and 720, because the row test first
                                       // fails at i = 4 (960 < 960 is false).
                                       p[k].Location = new Point(i * p[k].Width, y);
                                       i++;
                                   }
                                   else if (!(p[k].Width * i < panel_Def_templates.Width - 2))
                                   {
                                       // When wrapping, y is set to one tile height rather than
                                       // added to the current y. Every wrapped tile lands in the
                                       // row at y = 245.
                                       i = 0;
                                       y = p[k].Height;
                                       // i has just been reset to 0, so a wrapped tile always
                                       // lands at x = 0, y = 245.
                                       p[k].Location = new Point(i * p[k].Width, y);   
                                       // i becomes 1 so the next tile continues this row. Traced
                                       // for six tiles in a 722 px panel: tiles 0 to 2 sit at x =
                                       // 0, 240 and 480 on y = 0, and tiles 3 to 5 sit at (0,
                                       // 245), (240, 245) and (480, 245).
                                       i++;
                                   }
                                   // Location is set before Add, so the tile first appears at its
                                   // final place in the panel.
                                   panel_Def_templates.Controls.Add(p[k]);
                               }
                               
                           }
                           else if (create_own)
                           {                               
                               // The image is scaled to 95x90 inside a 105x100 box, a 5 px margin
                               // on each side.
                               bt = new Bitmap(p[k].Image, 95, 90);
                               // The scaled bitmap replaces the loaded image as the one shown. As
                               // in the small use_default mode, bt ends up holding the last tile's
                               // copy.
                               p[k].Image = bt;
                               p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                               p[k].Size = new Size(105, 100);
                               // In create_own mode panel1's visibility is never checked; every
                               // tile goes into flowLayoutPanel_Temp_IMG.
                               flowLayoutPanel_Temp_IMG.Controls.Add(p[k]);

                           }

                       }
                }
                // From this category on, the loop is fixed at six tiles and reads files[0] to
                // files[5]. Each folder must hold at least six files; fewer throws
                // IndexOutOfRange, which the catch below reports. Any extra files are ignored.
                if (listBox1.SelectedIndex == 1)//for Books
                {
                    // Six slots match the fixed loop count below. The array only holds the boxes
                    // while they are set up; after that, the containers keep the references.
                    PictureBox[] p = new PictureBox[6];
                    string executableLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // Index 1 reads the Books subfolder.
                    string pathdir = Path.Combine(executableLocation, "Images", "Books");
                    // files is a form field, overwritten here, so after this branch runs it holds
                    // this category's sorted paths, including any files past the sixth.
                    files = Directory.GetFiles(pathdir);
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                
                    flowLayoutPanel1.Controls.Clear();
                    flowLayoutPanel_Temp_IMG.Controls.Clear();
                    panel_Def_templates.Controls.Clear();
                    button8.Visible = false;
                
                        // Unlike the flow-layout modes, the absolute layout depends on i and y
                        // carrying over from one iteration to the next.
                        for (int k = 0; k < 6; k++)
                        {
                            // Each pass builds one tile from files[k]. The first six sorted names
                            // become bpicbox_0 to bpicbox_5.
                            p[k] = new PictureBox();
                            // The name prefix differs per category, so controls from different
                            // categories never share a name.
                            p[k].Name = "bpicbox_" + k.ToString();
                            p[k].BackColor = Color.White;
                            p[k].BorderStyle = BorderStyle.FixedSingle;
                            p[k].Visible = true;
                            // Image.FromFile keeps the file open while the image is alive. Where
                            // the image is replaced by a scaled Bitmap below, the original is not
                            // assigned anywhere else.
                            p[k].Image = Image.FromFile(files[k]);
                            p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                            p[k].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Template_MouseClick);
                            // use_default is tested first, so when both use_default and create_own
                            // are true, only the use_default layout is used and create_own is
                            // ignored.
                            if (use_default)
                            {                             
                                if (panel1.Visible)
                                {
                                    bt = new Bitmap(p[k].Image, 110, 110);
                                    p[k].Image = bt;
                                    p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                    p[k].Size = new Size(120, 120);
                                    flowLayoutPanel1.Controls.Add(p[k]);
                                }
                                else
                                {
                                    p[k].Size = new Size(240, 245);
                                    // The row test reads the panel's width at the time of the
                                    // call, so resizing the panel later does not move tiles that
                                    // are already placed.
                                    if (p[k].Width * i < panel_Def_templates.Width - 2)
                                    {
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    else if (!(p[k].Width * i < panel_Def_templates.Width - 2))
                                    {
                                        i = 0;
                                        y = p[k].Height;
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    // The tile is added to panel_Def_templates itself, not to a
                                    // child panel, so its Location is relative to that panel's
                                    // top-left corner.
                                    panel_Def_templates.Controls.Add(p[k]);
                                }
                               

                            }
                            else if (create_own)
                            {                            
                                // The scaled copy is made from the freshly loaded image, and bt is
                                // overwritten on every pass.
                                bt = new Bitmap(p[k].Image, 95, 90);
                                p[k].Image = bt;
                                p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                p[k].Size = new Size(105, 100);
                                flowLayoutPanel_Temp_IMG.Controls.Add(p[k]);

                            }

                        }
                }
                if (listBox1.SelectedIndex == 2)//for Children
                {
                    PictureBox[] p = new PictureBox[6];
                    string executableLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // Index 2 reads the Children subfolder.
                    string pathdir = Path.Combine(executableLocation, "Images", "Children");

                                       
                    files = Directory.GetFiles(pathdir);
                    // The sort uses the same case-insensitive ordinal rule as every stock
                    // category, so the tiles appear in file-name order.
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    flowLayoutPanel1.Controls.Clear();
                    flowLayoutPanel_Temp_IMG.Controls.Clear();
                    panel_Def_templates.Controls.Clear();
                    button8.Visible = false;
                   
                        // If the folder holds fewer than six images, the loop stops at the first
                        // missing index, and the tiles from earlier passes stay in their
                        // container.
                        for (int k = 0; k < 6; k++)
                        {
                            p[k] = new PictureBox();
                            // Tiles are named cpicbox_0 to cpicbox_5.
                            p[k].Name = "cpicbox_" + k.ToString();
                            p[k].BackColor = Color.White;
                            p[k].BorderStyle = BorderStyle.FixedSingle;
                            p[k].Visible = true;
                            p[k].Image = Image.FromFile(files[k]);
                            p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                            p[k].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Template_MouseClick);
                            if (use_default)
                            {
                                if (panel1.Visible)
                                {
                                    // The Bitmap(Image, width, height) constructor stretches the
                                    // image to exactly 110x110 without keeping its aspect ratio.
                                    // For example, a 200x100 image is squeezed to 0.55 of its
                                    // width and stretched to 1.1 times its height.
                                    bt = new Bitmap(p[k].Image, 110, 110);
                                    p[k].Image = bt;
                                    p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                    p[k].Size = new Size(120, 120);
                                    flowLayoutPanel1.Controls.Add(p[k]);
                                }
                                else
                                {
                                    p[k].Size = new Size(240, 245);
                                    if (p[k].Width * i < panel_Def_templates.Width - 2)
                                    {
                                        // x is the column index times 240; y is 0 until the first
                                        // wrap and 245 after it.
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    else if (!(p[k].Width * i < panel_Def_templates.Width - 2))
                                    {
                                        i = 0;
                                        y = p[k].Height;
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    panel_Def_templates.Controls.Add(p[k]);
                                }
                                

                            }
                            else if (create_own)
                            {                               
                                // The 95x90 copy is stretched the same way, so a square 300x300
                                // image ends up slightly wider than tall.
                                bt = new Bitmap(p[k].Image, 95, 90);
                                p[k].Image = bt;
                                p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                p[k].Size = new Size(105, 100);
                                flowLayoutPanel_Temp_IMG.Controls.Add(p[k]);

                            }

                        }
                }
                if (listBox1.SelectedIndex == 3)//for Construction
                {
                    PictureBox[] p = new PictureBox[6];
                    string executableLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // Index 3 reads the Construction subfolder.
                    string pathdir = Path.Combine(executableLocation, "Images", "Construction");

                    
                    files = Directory.GetFiles(pathdir);
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    flowLayoutPanel1.Controls.Clear();
                    flowLayoutPanel_Temp_IMG.Controls.Clear();
                    panel_Def_templates.Controls.Clear();
                    button8.Visible = false;
                   
                        // Only files[0] to files[5] are read, so files past the sixth in sorted
                        // order never get a tile.
                        for (int k = 0; k < 6; k++)
                        {
                            p[k] = new PictureBox();
                            // The prefix cnpicbox_ keeps these names apart from the Children
                            // tiles, which use cpicbox_.
                            p[k].Name = "cnpicbox_" + k.ToString();
                            p[k].BackColor = Color.White;
                            p[k].BorderStyle = BorderStyle.FixedSingle;
                            p[k].Visible = true;
                            p[k].Image = Image.FromFile(files[k]);
                            p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                            p[k].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Template_MouseClick);
                            if (use_default)
                            {
                                if (panel1.Visible)
                                {            
                                    // The scaled copy is what the box shows; the image loaded from
                                    // the file is no longer assigned to the box after this.
                                    bt = new Bitmap(p[k].Image, 110, 110);
                                    p[k].Image = bt;
                                    p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                    p[k].Size = new Size(120, 120);
                                    flowLayoutPanel1.Controls.Add(p[k]);
                                }
                                else
                                {
                                    p[k].Size = new Size(240, 245);
                                    if (p[k].Width * i < panel_Def_templates.Width - 2)
                                    {
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    else if (!(p[k].Width * i < panel_Def_templates.Width - 2))
                                    {
                                        i = 0;
                                        y = p[k].Height;
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    // Tiles of this category go into panel_Def_templates only when
                                    // use_default is set and panel1 is hidden.
                                    panel_Def_templates.Controls.Add(p[k]);
                                }                                

                            }
                            else if (create_own)
                            {                               
                                bt = new Bitmap(p[k].Image, 95, 90);
                                p[k].Image = bt;
                                p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                p[k].Size = new Size(105, 100);
                                flowLayoutPanel_Temp_IMG.Controls.Add(p[k]);

                            }

                        }
                }

              
                if (listBox1.SelectedIndex == 4)//for Finance
                {
                    PictureBox[] p = new PictureBox[6];
                    string executableLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // Index 4 reads a folder named Financial.
                    string pathdir = Path.Combine(executableLocation, "Images", "Financial");
                    files = Directory.GetFiles(pathdir);
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    // This branch clears the containers in a different order from the others. The
                    // order does not matter, because nothing is added until the loop runs.
                    flowLayoutPanel_Temp_IMG.Controls.Clear();
                    flowLayoutPanel1.Controls.Clear();
                    button8.Visible = false;
                    panel_Def_templates.Controls.Clear();
                   
                        // The loop is the same as in the other stock categories; only the folder
                        // and the name prefix differ.
                        for (int k = 0; k < 6; k++)
                        {
                            p[k] = new PictureBox();
                            // Tiles are named fpicbox_0 to fpicbox_5.
                            p[k].Name = "fpicbox_" + k.ToString();
                            p[k].BackColor = Color.White;
                            p[k].BorderStyle = BorderStyle.FixedSingle;
                            p[k].Visible = true;
                            p[k].Image = Image.FromFile(files[k]);
                            p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                            p[k].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Template_MouseClick);
                            if (use_default)
                            {
                                if (panel1.Visible)
                                {
                                    bt = new Bitmap(p[k].Image, 110, 110);
                                    p[k].Image = bt;
                                    p[k].SizeMode = PictureBoxSizeMode.CenterImage;

                                    p[k].Size = new Size(120, 120);
                                    // In this mode the tiles go into flowLayoutPanel1, which was
                                    // cleared just before the loop.
                                    flowLayoutPanel1.Controls.Add(p[k]);
                                }
                                else
                                {
                                    p[k].Size = new Size(240, 245);
                                    if (p[k].Width * i < panel_Def_templates.Width-2)
                                    {
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    else if (!(p[k].Width * i < panel_Def_templates.Width-2))
                                    {
                                       i = 0;
                                       y = p[k].Height;
                                       p[k].Location = new Point(i * p[k].Width, y);
                                       i++;
                                    }
                                    panel_Def_templates.Controls.Add(p[k]);
                                }
                                

                            }
                            else if (create_own)
                            {                                
                                // The scaled copy is made only in create_own mode; bt is
                                // overwritten on each pass.
                                bt = new Bitmap(p[k].Image, 95, 90);
                                p[k].Image = bt;
                                p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                p[k].Size = new Size(105, 100);
                                flowLayoutPanel_Temp_IMG.Controls.Add(p[k]);

                            }

                        }
                }
                if (listBox1.SelectedIndex == 5)//for Gifts and Celebrations
                {
                    PictureBox[] p = new PictureBox[6];
                    string executableLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // Index 5 reads the folder 'Gifts and Celebration'; Path.Combine keeps the
                    // spaces as part of that single folder name.
                    string pathdir = Path.Combine(executableLocation, "Images", "Gifts and Celebration");
                    files = Directory.GetFiles(pathdir);
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    flowLayoutPanel1.Controls.Clear();
                    flowLayoutPanel_Temp_IMG.Controls.Clear();
                    // button8 is hidden here, between the clears; like the other stock branches,
                    // it ends hidden.
                    button8.Visible = false;
                    panel_Def_templates.Controls.Clear();
                   
                        for (int k = 0; k < 6; k++)
                        {
                            p[k] = new PictureBox();
                            // Tiles are named Gpicbox_0 to Gpicbox_5.
                            p[k].Name = "Gpicbox_" + k.ToString();
                            p[k].BackColor = Color.White;
                            p[k].BorderStyle = BorderStyle.FixedSingle;
                            p[k].Visible = true;
                            p[k].Image = Image.FromFile(files[k]);
                            p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                            p[k].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Template_MouseClick);
                           // The three layouts here give the same sizes and containers as the
                           // other stock categories.
                           if (use_default)
                            {
                                if (panel1.Visible)
                                {
                                    bt = new Bitmap(p[k].Image, 110, 110);
                                    p[k].Image = bt;
                                    p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                    
                                    p[k].Size = new Size(120, 120);
                                    flowLayoutPanel1.Controls.Add(p[k]);
                                }
                                else
                                {
                                    p[k].Size = new Size(240, 245);
                                    if (p[k].Width * i < panel_Def_templates.Width - 2)
                                    {
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    else if (!(p[k].Width * i < panel_Def_templates.Width - 2))
                                    {
                                        i = 0;
                                        y = p[k].Height;
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    // Added after its Location is set, the tile appears in its
                                    // computed place within panel_Def_templates.
                                    panel_Def_templates.Controls.Add(p[k]);
                                }
                                

                            }
                            else if (create_own)
                            {                                
                                bt = new Bitmap(p[k].Image, 95, 90);
                                p[k].Image = bt;
                                p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                p[k].Size = new Size(105, 100);
                                flowLayoutPanel_Temp_IMG.Controls.Add(p[k]);

                            }

                        }
                }
                if (listBox1.SelectedIndex == 6)//for Letters
                {
                    PictureBox[] p = new PictureBox[6];
                    string executableLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // Index 6 reads the folder 'Letter Based'.
                    string pathdir = Path.Combine(executableLocation, "Images", "Letter Based");
                    files = Directory.GetFiles(pathdir);
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    flowLayoutPanel1.Controls.Clear();
                    flowLayoutPanel_Temp_IMG.Controls.Clear();
                    button8.Visible = false;
                    panel_Def_templates.Controls.Clear();

                        for (int k = 0; k < 6; k++)
                        {
                            p[k] = new PictureBox();
                            // Tiles are named lpicbox_0 to lpicbox_5.
                            p[k].Name = "lpicbox_" + k.ToString();
                            p[k].BackColor = Color.White;
                            p[k].BorderStyle = BorderStyle.FixedSingle;
                            p[k].Visible = true;
                            p[k].Image = Image.FromFile(files[k]);
                            p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                            
                            


                            // The handler is attached before the box is put in any container, so
                            // it is in place when the tile first shows.
                            p[k].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Template_MouseClick);
                            if (use_default)
                            {                               
                                if (panel1.Visible)
                                {
                                    bt = new Bitmap(p[k].Image, 110, 110);
                                    p[k].Image = bt;
                                    p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                    p[k].Size = new Size(120, 120);
                                    flowLayoutPanel1.Controls.Add(p[k]);
                                }
                                else
                                {
                                    p[k].Size = new Size(240, 245);
                                    if (p[k].Width * i < panel_Def_templates.Width - 2)
                                    {
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    else if (!(p[k].Width * i < panel_Def_templates.Width - 2))
                                    {
                                        i = 0;
                                        y = p[k].Height;
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    // Placement follows the same column and wrap rule as every
                                    // stock category in the large-tile mode.
                                    panel_Def_templates.Controls.Add(p[k]);
                                }
                                

                            }
                            else if (create_own)
                            {                               
                                bt = new Bitmap(p[k].Image, 95, 90);
                                p[k].Image = bt;
                                p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                p[k].Size = new Size(105, 100);
                                flowLayoutPanel_Temp_IMG.Controls.Add(p[k]);

                            }


                        }
                }
                if (listBox1.SelectedIndex == 7)//for Marketing
                {
                    PictureBox[] p = new PictureBox[6];
                    string executableLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // Index 7 reads the Marketing subfolder.
                    string pathdir = Path.Combine(executableLocation, "Images", "Marketing");
                   
                    files = Directory.GetFiles(pathdir);
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    flowLayoutPanel1.Controls.Clear();
                    flowLayoutPanel_Temp_IMG.Controls.Clear();
                    button8.Visible = false;
                    panel_Def_templates.Controls.Clear();
                   
                        for (int k = 0; k < 6; k++)
                        {
                            p[k] = new PictureBox();
                            // The prefix mapicbox_ differs from Music's ampicbox_ only in the
                            // order of its first two letters.
                            p[k].Name = "mapicbox_" + k.ToString();
                            p[k].BackColor = Color.White;
                            p[k].BorderStyle = BorderStyle.FixedSingle;
                            p[k].Visible = true;
                            p[k].Image = Image.FromFile(files[k]);
                            p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                            p[k].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Template_MouseClick);
                            if (use_default)
                            {
                                if (panel1.Visible)
                                {
                                    bt = new Bitmap(p[k].Image, 110, 110);
                                    p[k].Image = bt;
                                    p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                    p[k].Size = new Size(120, 120);
                                    // Small tiles are added in loop order, so the flow panel shows
                                    // them in sorted file order.
                                    flowLayoutPanel1.Controls.Add(p[k]);
                                }
                                else
                                {
                                    p[k].Size = new Size(240, 245);
                                    if (p[k].Width * i < panel_Def_templates.Width - 2)
                                    {
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    else if (!(p[k].Width * i < panel_Def_templates.Width - 2))
                                    {
                                        i = 0;
                                        y = p[k].Height;
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    panel_Def_templates.Controls.Add(p[k]);
                                }
                               

                            }
                            else if (create_own)
                            {                              
                                bt = new Bitmap(p[k].Image, 95, 90);
                                p[k].Image = bt;
                                p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                p[k].Size = new Size(105, 100);
                                flowLayoutPanel_Temp_IMG.Controls.Add(p[k]);

                            }

                        }
                }
                // This branch does not hide button8 before the loop. It is hidden inside the loop
                // instead, so it ends up hidden only after at least one tile has been built.
                if (listBox1.SelectedIndex == 8)//for Music
                {
                    PictureBox[] p = new PictureBox[6];
                    string executableLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // Index 8 reads the Music subfolder.
                    string pathdir = Path.Combine(executableLocation, "Images", "Music");  
                   
                    files = Directory.GetFiles(pathdir); 
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    flowLayoutPanel1.Controls.Clear();
                    flowLayoutPanel_Temp_IMG.Controls.Clear();
                    panel_Def_templates.Controls.Clear();

                        for (int k = 0; k < 6; k++)
                        {
                            p[k] = new PictureBox();
                            // Tiles are named ampicbox_0 to ampicbox_5.
                            p[k].Name = "ampicbox_" + k.ToString();
                            p[k].BackColor = Color.White;
                            p[k].BorderStyle = BorderStyle.FixedSingle;
                            p[k].Visible = true;
                            p[k].Image = Image.FromFile(files[k]);
                            p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                            p[k].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Template_MouseClick);
                            if (use_default)
                            {
                                if (panel1.Visible)
                                {
                                    bt = new Bitmap(p[k].Image, 110, 110);
                                    p[k].Image = bt;
                                    p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                    p[k].Size = new Size(120, 120);
                                    // The flow panel places each tile after the one added before
                                    // it, following the sorted order of files.
                                    flowLayoutPanel1.Controls.Add(p[k]);
                                }
                                else
                                {
                                    p[k].Size = new Size(240, 245);
                                    if (p[k].Width * i < panel_Def_templates.Width - 2)
                                    {
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    else if (!(p[k].Width * i < panel_Def_templates.Width - 2))
                                    {
                                        i = 0;
                                        y = p[k].Height;
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    panel_Def_templates.Controls.Add(p[k]);
                                }
                                

                            }
                            else if (create_own)
                            {                                
                                bt = new Bitmap(p[k].Image, 95, 90);
                                p[k].Image = bt;
                                p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                p[k].Size = new Size(105, 100);
                                flowLayoutPanel_Temp_IMG.Controls.Add(p[k]);

                            }
                           

                            // This runs once per tile. The result after the loop is the same as a
                            // single assignment.
                            button8.Visible = false;

                        }
                }
                if (listBox1.SelectedIndex == 9)//for Nature and Animals
                {
                    PictureBox[] p = new PictureBox[6];
                    string executableLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // Index 9 reads the folder 'Nature And Animal'.
                    string pathdir = Path.Combine(executableLocation, "Images", "Nature And Animal");
                    files = Directory.GetFiles(pathdir);
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    flowLayoutPanel1.Controls.Clear();
                    flowLayoutPanel_Temp_IMG.Controls.Clear();
                    // As in Music, button8 is not hidden before the loop. The assignment at the
                    // end of each pass hides it once the first tile is built.
                    panel_Def_templates.Controls.Clear();
                   
                        for (int k = 0; k < 6; k++)
                        {
                            p[k] = new PictureBox();
                            // Tiles are named npicbox_0 to npicbox_5.
                            p[k].Name = "npicbox_" + k.ToString();
                            p[k].BackColor = Color.White;
                            p[k].BorderStyle = BorderStyle.FixedSingle;
                            p[k].Visible = true;
                            p[k].Image = Image.FromFile(files[k]);
                            p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                            p[k].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Template_MouseClick);
                            if (use_default)
                            {
                                if (panel1.Visible)
                                {
                                    bt = new Bitmap(p[k].Image, 110, 110);
                                    p[k].Image = bt;
                                    p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                    p[k].Size = new Size(120, 120);
                                    flowLayoutPanel1.Controls.Add(p[k]);
                                }
                                else
                                {
                                    p[k].Size = new Size(240, 245);
                                    if (p[k].Width * i < panel_Def_templates.Width - 2)
                                    {
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    else if (!(p[k].Width * i < panel_Def_templates.Width - 2))
                                    {
                                        i = 0;
                                        y = p[k].Height;
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    panel_Def_templates.Controls.Add(p[k]);
                                }
                                

                            }
                            else if (create_own)
                            {                              
                                bt = new Bitmap(p[k].Image, 95, 90);
                                p[k].Image = bt;
                                p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                p[k].Size = new Size(105, 100);
                                flowLayoutPanel_Temp_IMG.Controls.Add(p[k]);

                            }
                          

                            // This runs after the mode checks, so it also runs when neither flag
                            // is set and the box is never added.
                            button8.Visible = false;

                        }


                }
                if (listBox1.SelectedIndex == 10)//for Sports
                {
                    PictureBox[] p = new PictureBox[6];
                    string executableLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // Index 10 reads the Sports subfolder.
                    string pathdir = Path.Combine(executableLocation, "Images", "Sports");

                    files = Directory.GetFiles(pathdir);
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    flowLayoutPanel1.Controls.Clear();
                    flowLayoutPanel_Temp_IMG.Controls.Clear();
                    panel_Def_templates.Controls.Clear();
                    button8.Visible = false;
                    
                        for (int k = 0; k < 6; k++)
                        {
                            p[k] = new PictureBox();
                            // Tiles are named spicbox_0 to spicbox_5.
                            p[k].Name = "spicbox_" + k.ToString();
                            p[k].BackColor = Color.White;
                            p[k].BorderStyle = BorderStyle.FixedSingle;
                            p[k].Visible = true;
                            p[k].Image = Image.FromFile(files[k]);
                            p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                            p[k].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Template_MouseClick);
                            if (use_default)
                            {
                                if (panel1.Visible)
                                {
                                    bt = new Bitmap(p[k].Image, 110, 110);
                                    p[k].Image = bt;
                                    p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                    p[k].Size = new Size(120, 120);
                                    flowLayoutPanel1.Controls.Add(p[k]);
                                }
                                else
                                {
                                    p[k].Size = new Size(240, 245);
                                    // Because i and y were reset at the top of the method, this
                                    // branch starts its layout at (0, 0) whatever category was
                                    // shown before.
                                    if (p[k].Width * i < panel_Def_templates.Width - 2)
                                    {
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    else if (!(p[k].Width * i < panel_Def_templates.Width - 2))
                                    {
                                        i = 0;
                                        y = p[k].Height;
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    panel_Def_templates.Controls.Add(p[k]);
                                }
                                

                                

                            }
                            else if (create_own)
                            {
                              
                                // The create_own copy is sized 95x90 like every other category, so
                                // tiles from all categories line up the same way in
                                // flowLayoutPanel_Temp_IMG.
                                bt = new Bitmap(p[k].Image, 95, 90);
                                p[k].Image = bt;
                                p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                p[k].Size = new Size(105, 100);
                                flowLayoutPanel_Temp_IMG.Controls.Add(p[k]);

                            }

                        }
                }

                
                if (listBox1.SelectedIndex == 11)//for Wedding
                {
                    PictureBox[] p = new PictureBox[6];
                    string executableLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                    // Index 11 reads the Wedding subfolder.
                    string pathdir = Path.Combine(executableLocation, "Images", "Wedding");
                    files = Directory.GetFiles(pathdir);
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    flowLayoutPanel1.Controls.Clear();
                    panel_Def_templates.Controls.Clear();
                    button8.Visible = false;
                    // Here flowLayoutPanel_Temp_IMG is cleared last. The order makes no
                    // difference, because the loop has not added anything yet.
                    flowLayoutPanel_Temp_IMG.Controls.Clear();

                        for (int k = 0; k < 6; k++)
                        {
                            p[k] = new PictureBox();
                            // Tiles are named wpicbox_0 to wpicbox_5.
                            p[k].Name = "wpicbox_" + k.ToString();
                            p[k].BackColor = Color.White;
                            p[k].BorderStyle = BorderStyle.FixedSingle;
                            p[k].Visible = true;
                            // BackColor is set twice here. Both set it to white.
                            p[k].Image = Image.FromFile(files[k]);
                            p[k].BackColor = Color.White;
                            p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                            p[k].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Template_MouseClick);
                            if (use_default)
                            {
                                if (panel1.Visible)
                                {
                                    bt = new Bitmap(p[k].Image, 110, 110);
                                    p[k].Image = bt;
                                    p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                    p[k].Size = new Size(120, 120);
                                    // Each small Wedding tile goes into flowLayoutPanel1 in sorted
                                    // file order.
                                    flowLayoutPanel1.Controls.Add(p[k]);
                                }
                                else
                                {
                                    p[k].Size = new Size(240, 245);
                                    if (p[k].Width * i < panel_Def_templates.Width - 2)
                                    {
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    else if (!(p[k].Width * i < panel_Def_templates.Width - 2))
                                    {
                                        i = 0;
                                        y = p[k].Height;
                                        p[k].Location = new Point(i * p[k].Width, y);
                                        i++;
                                    }
                                    panel_Def_templates.Controls.Add(p[k]);
                                }
                                

                            }
                            else if (create_own)
                            {                                
                                bt = new Bitmap(p[k].Image, 95, 90);
                                p[k].Image = bt;
                                p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                p[k].Size = new Size(105, 100);
                                flowLayoutPanel_Temp_IMG.Controls.Add(p[k]);

                            }


                        }
                }
                // Custom templates are rendered from saved files rather than loaded as images.
                // Each file is opened into userpanel and then drawn to a bitmap.
                if (listBox1.SelectedIndex == 12)
                {
                    // c is reset before the files are opened one by one.
                    if (c != null)
                    {
                        // The null check only guards the assignment; either way, c is null when
                        // the templates are opened below.
                        c = null;
                        
                    }


                    string executableLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    // projectLocation is the same string as executableLocation, so the custom
                    // templates are read from beside the executable.
                    string projectLocation = executableLocation;
                    // Both the emptiness check and the later read use the Templates\Custom folder
                    // under the executable's directory.
                    string path = Path.Combine(projectLocation, "Templates", "Custom");

                    // An empty folder goes to the else branch, which shows a message and returns
                    // to the first category. A missing folder throws, and the catch below reports
                    // it.
                    string[] tempdir = Directory.GetFiles(path);

                    // Length counts every file in the folder, not only saved templates, and each
                    // file found is passed to openuserdefine below.
                    if (tempdir.Length > 0)
                    {

                        // pathdir1 is built from the same parts as path, so it names the same
                        // folder.
                        string pathdir1 = Path.Combine(projectLocation, "Templates", "Custom");

                        // The folder is read again with the same path, so files holds the list the
                        // loop runs over. The PictureBox array is sized to match, so there is no
                        // fixed count here.
                        files = Directory.GetFiles(pathdir1);
                        // Here the array length equals the file count, so any number of templates
                        // fits, unlike the fixed six of the stock categories.
                        PictureBox[] p = new PictureBox[files.Length];
                        // The containers are cleared only when templates exist. With an empty
                        // folder, this branch leaves the previous thumbnails in place.
                        flowLayoutPanel1.Controls.Clear();
                        flowLayoutPanel_Temp_IMG.Controls.Clear();
                        panel_Def_templates.Controls.Clear();

                        // fl is a 700x490 scrollable panel placed inside panel_Def_templates. It
                        // scrolls when the 225x235 previews overflow, instead of relying on
                        // hand-placed coordinates.
                        fl.Size = new Size(700, 490);
                        // fl is a field and is reused across calls, so its old previews are
                        // removed before it is filled again.
                        fl.Controls.Clear();
                        fl.AutoScroll = true;
                        // fl is added to panel_Def_templates in every mode. In the small
                        // use_default mode and in create_own mode, the previews go elsewhere and
                        // fl stays empty.
                        panel_Def_templates.Controls.Add(fl);

                        // Each file is loaded, rendered and turned into one box before the next
                        // file is opened, so userpanel holds only one template at a time.
                        for (int k = 0; k < files.Length; k++)
                        {
                            // userpanel is cleared before each file is opened, so shapecurve
                            // renders only that template's content and not what earlier files left
                            // behind.
                            userpanel.Controls.Clear();
                            // files is not sorted in this branch, so the previews follow whatever
                            // order Directory.GetFiles returned, unlike the sorted stock
                            // categories.
                            this.openuserdefine(files[k]);

                            // shapecurve is called right after openuserdefine. The preview
                            // therefore depends on that order: load the file, then render.
                            Bitmap mb = shapecurve();

                            // This local bt hides the field of the same name inside this loop, so
                            // the field is not changed by the custom branch.
                            Bitmap bt = null;

                            // Preview sizes follow the tile sizes in each mode: 110x110 in
                            // 120x120, 215x225 in 225x235, and 95x90 in 105x100. If neither flag
                            // is set, bt stays null and the box shows no image.
                            if (use_default)
                            {
                                if (panel1.Visible)
                                {
                                    // mb is the full-size render. Each mode takes a scaled copy of
                                    // it, and mb itself is never placed in a control.
                                    bt = new Bitmap(mb, 110, 110);
                                }
                                else
                                {
                                    // A 215x225 preview inside a 225x235 box leaves 5 px on each
                                    // side, the same margin as the other modes.
                                    bt = new Bitmap(mb, 215, 225);
                                }                                
                            }
                            else if (create_own)
                            {                                
                                bt = new Bitmap(mb, 95, 90);
                            }

                            // The box is created only after the preview, so if openuserdefine or
                            // shapecurve throws, the loop ends before this file gets a box; boxes
                            // already added stay.
                            p[k] = new PictureBox();
                            // The control name is the file name without its extension, so the name
                            // alone identifies which custom template was picked.
                            string filename = (Path.GetFileNameWithoutExtension(files[k].ToString()));
                            // Two files whose names differ only in extension produce two boxes
                            // with the same Name.
                            p[k].Name = filename;
                            p[k].BackColor = Color.White;
                            p[k].BorderStyle = BorderStyle.FixedSingle;
                            p[k].Visible = true;
                            // When neither flag is set, bt is null, so the box would show only its
                            // white background and border; it is also never added to a container
                            // below.
                            p[k].Image = bt;
                            p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                            // Custom previews use the same click handler as the stock tiles, but
                            // here the box Name is the template's file name instead of a prefix
                            // and an index.
                            p[k].MouseClick += new System.Windows.Forms.MouseEventHandler(this.Template_MouseClick);
                            // furl is the bare file name, the same string as the Name just
                            // assigned.
                            string furl = p[k].Name; 
                            // This rebuilds the path assuming the .dlc extension. It matches the
                            // real file only if the saved template uses that extension.
                            string furl1 = Path.Combine(path, furl + (".dlc"));
                           

                           

                            if (use_default)
                            {
                                if (panel1.Visible)
                                {
                                    // SizeMode was already set to CenterImage above, so this
                                    // assignment leaves the value unchanged.
                                    p[k].SizeMode = PictureBoxSizeMode.CenterImage;

                                    // Small custom tiles go straight into flowLayoutPanel1 rather
                                    // than into fl.
                                    p[k].Size = new Size(120, 120);
                                    flowLayoutPanel1.Controls.Add(p[k]);
                                    // button8 is hidden in the small-tile layout and shown in the
                                    // other two custom layouts. It is set on each iteration, so
                                    // the last tile's mode decides.
                                    button8.Visible = false;
                                }
                                else
                                {
                                    // No Location is set for these previews, so where they appear
                                    // depends on fl.
                                    p[k].Size = new Size(225, 235);
                                    p[k].SizeMode = PictureBoxSizeMode.CenterImage;
                                    fl.Controls.Add(p[k]);

                                    // In this mode button8 is shown, while the stock large-tile
                                    // layout hides it.
                                    button8.Visible = true;
                                }                              

                            }
                            else if (create_own)
                            {
                                // create_own previews go to flowLayoutPanel_Temp_IMG whatever
                                // panel1's state, like the stock tiles in that mode.
                                p[k].SizeMode = PictureBoxSizeMode.CenterImage;

                                p[k].Size = new Size(105, 100);
                                flowLayoutPanel_Temp_IMG.Controls.Add(p[k]);
                                // Unlike every stock category, create_own mode leaves button8
                                // visible when custom templates are shown.
                                button8.Visible = true;
                            }


                        }

                    }
                    else
                    {

                        // Array.Clear keeps the length of files but sets every entry to null. Code
                        // that reads files later sees nulls, not the previous category's paths.
                        Array.Clear(files, 0, files.Length);
                        // If files was never assigned, the Array.Clear above throws
                        // ArgumentNullException, and the catch shows that exception instead of
                        // this message. The message appears while index 12 is still selected,
                        // before the selection moves back to 0.
                        System.Windows.Forms.MessageBox.Show("No user defined template is to be displayed", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        // Going back to index 0 leaves the user on a category that has content
                        // instead of an empty picker.
                        listBox1.SelectedIndex = 0;
                    }

                }
            }
            catch (Exception ex)
            {
                // Every failure above, such as a missing folder, too few files, or an unreadable
                // image or template, ends up here with the full exception text.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
    }
}
