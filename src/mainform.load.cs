/*
 * Builds and prepares the main editor window. The constructor wires the pick box's events. The
 * Load handler sizes the window to the primary screen, fills the background swatch panel from a
 * "bg" folder next to the program, and sets up the hatch-style lists and two centimetre rulers. It
 * then switches off the editing commands with Disable_button and hides the design panel. Last, it
 * either opens the file named in Program.filename or shows the welcome dialog. enablebuttons turns
 * the document-level commands back on, but only once mainpanel is visible; the rest are status-bar
 * and hover handlers, two tab-order helpers and the form's shared fields, including the undo and
 * redo stacks.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.IO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace Logodesignfinal
{
	public partial class mainform : Form
	{
		/// <summary>
		/// Reads and writes the field z directly, with no checks and no change notification.
		/// </summary>
		public Color TransparentColor
		{
			get { return this.z; }
			set { this.z = value; }
		}

		public mainform()
		{
			this.InitializeComponent();
			// A resize with the handles ends on a handle, not on the object.
			this.pb.HandleReleased += new MouseEventHandler(this.control_mouseup);
			// pb is created once by its field initializer, so both subscriptions stay in place for
			// the life of the form.
			this.pb.Changing += new EventHandler(this.control_changing);
		}

		/// <summary>
		/// Puts the UI into its no-design state by switching off the document and object commands
		/// in the toolbars and menus, including the selection-dependent cut, copy, paste, delete,
		/// undo and redo buttons. It only ever sets Enabled to false, so calling it again gives the
		/// same result. Load calls it after the panels and combo boxes are set up and before any
		/// design is opened.
		/// </summary>
		private void Disable_button()
		{
			this.toolStripButton_Close.Enabled = false;
			this.toolStripButton_Save.Enabled = false;
			this.toolStripButton_Save_As.Enabled = false;
			this.toPdfToolStripMenuItem.Enabled = false;
			this.toImageToolStripMenuItem.Enabled = false;
			this.toolStripButton_UNDO.Enabled = false;
			this.toolStripButton_REDO.Enabled = false;
			this.toolStripButton_FIT_TO_WND.Enabled = false;
			this.toolStripButton_CUT.Enabled = false;
			this.toolStripButton_COPY.Enabled = false;
			this.toolStripButton_PASTE.Enabled = false;
			this.toolStripButton_DEL.Enabled = false;
			this.toolStripButton_TOP.Enabled = false;
			this.toolStripButton_BOTTOM.Enabled = false;
			this.toolStripButton_Print.Enabled = false;
			this.toolStripButton12.Enabled = false;
			// The Symbols and Backgrounds tabs wait for a design; enablebuttons enables them again.
			this.tabControl5.Enabled = false;
			this.toolStripButton11.Enabled = false;
			this.toolStripButton_GRID.Enabled = false;
			this.toolStripButton_LEFT.Enabled = false;
			this.toolStripButton_RITE.Enabled = false;
			this.toolStripButton_CENTER.Enabled = false;
			this.saveImageToolStripMenuItem.Enabled = false;
			this.saveDesignLogToolStripMenuItem.Enabled = false;
			this.saveImageToolStripMenuItem.Enabled = false;
			this.exportToPdfToolStripMenuItem1.Enabled = false;
			this.expoToolStripMenuItem.Enabled = false;
			this.panel8.Enabled = false;
			this.panel8.Enabled = false;
			this.printToolStripMenuItem1.Enabled = false;
			this.toolStripSplitButton_EXPORT.Enabled = false;
			this.toolStripButton_IMG.Enabled = false;
			this.toolStripButton_PDF.Enabled = false;
			this.toolStripButton_TEMPL.Enabled = false;
			this.cloneToolStripMenuItem.Enabled = false;
			this.closeToolStripMenuItem1.Enabled = false;
			this.saveDesignLogAsToolStripMenuItem.Enabled = false;
			this.undoToolStripMenuItem.Enabled = false;
			this.redoToolStripMenuItem.Enabled = false;
			this.cutToolStripMenuItem.Enabled = false;
			this.copyToolStripMenuItem.Enabled = false;
			this.zoomToolStripMenuItem.Enabled = false;
			this.showHideDrawingToolStripMenuItem.Enabled = false;
			this.showHideTabsToolStripMenuItem.Enabled = false;
			this.toolStripButton_PROP.Enabled = false;
			this.deleteToolStripMenuItem1.Enabled = false;
			this.zoomToolStripMenuItem.Enabled = false;
			this.showHideDrawingToolStripMenuItem.Enabled = false;
			this.showHideTabsToolStripMenuItem.Enabled = false;
			this.toolStripButton_PROP.Enabled = false;
			this.deleteToolStripMenuItem1.Enabled = false;
			this.addTextToolStripMenuItem.Enabled = false;
			this.insertImageToolStripMenuItem.Enabled = false;
			this.wordArtToolStripMenuItem.Enabled = false;
			this.insertShapesToolStripMenuItem.Enabled = false;
			this.insertShapesToolStripMenuItem1.Enabled = false;
			this.toolStripMenuItem24.Enabled = false;
			this.toolStripMenuItem25.Enabled = false;
			this.ellipseToolStripMenuItem.Enabled = false;
			this.hideUnhideToolStripMenuItem.Enabled = false;
			this.leftToolStripMenuItem1.Enabled = false;
			this.rightToolStripMenuItem1.Enabled = false;
			this.centerToolStripMenuItem1.Enabled = false;
			this.topToolStripMenuItem1.Enabled = false;
			this.bottomToolStripMenuItem1.Enabled = false;
			this.bringToFrontToolStripMenuItem.Enabled = false;
			this.sendToBackToolStripMenuItem.Enabled = false;
			this.insertBackgroundsToolStripMenuItem.Enabled = false;
			this.pasteToolStripMenuItem1.Enabled = false;
			this.alignToolStripMenuItem.Enabled = false;
			this.toolStripButton_FRONT.Enabled = false;
			this.toolStripButton_BACK.Enabled = false;
			this.toolStripButton25.Enabled = false;
			this.toolStripButton_LOCK.Enabled = false;
			this.toolStripButton_UN_LOCK.Enabled = false;
			this.toolStripButton51.Enabled = false;
			this.toolStripButton52.Enabled = false;
			this.toolStripMenuItem22.Enabled = false;
			this.toolStripMenuItem23.Enabled = false;
			this.toolStripMenuItem2.Enabled = false;
			this.showHideGToolStripMenuItem.Enabled = false;
			this.showHideRularToolStripMenuItem.Enabled = false;
			this.toolStripMenuItem6.Enabled = false;
			this.toolStripMenuItem7.Enabled = false;
			this.toolStripMenuItem8.Enabled = false;
			this.pasteToolStripMenuItem.Enabled = false;
			this.copyObjectToolStripMenuItem.Enabled = false;
			this.pasteObjectToolStripMenuItem.Enabled = false;
			this.sendBackToolStripMenuItem.Enabled = false;
			this.bringFrontToolStripMenuItem.Enabled = false;
			this.toolStripButton_ACTUAL.Enabled = false;
			this.toolStripButton7.Enabled = false;
			this.toolStripButton_ZOOM_OUT.Enabled = false;
			this.toolStripButton_ZOOM_IN.Enabled = false;
			this.toolStripButton17.Enabled = false;
			this.toolStripButton21.Enabled = false;
			this.toolStripButton22.Enabled = false;
			this.toolStripButton23.Enabled = false;
			this.toolStripButton39.Enabled = false;
			this.toolStripButton43.Enabled = false;
			this.toolStripButton44.Enabled = false;
			this.toolStripButton45.Enabled = false;
			this.toolStripButton46.Enabled = false;
			this.toolStripButton47.Enabled = false;
			this.toolStripButton48.Enabled = false;
			this.toolStripButton49.Enabled = false;
			this.toolStripButton54.Enabled = false;
			this.toolStripButton55.Enabled = false;
			this.toolStripButton56.Enabled = false;
			this.toolStripButton57.Enabled = false;
			this.toolStripComboBox_ZOOM.Enabled = false;
			this.labelPropertiesToolStripMenuItem.Enabled = false;
			this.gridPropertiesToolStripMenuItem.Enabled = false;
		}

		/// <summary>
		/// Turns the document-level commands back on, but only while mainpanel is visible. While
		/// the panel is hidden, as it is right after Load, the call changes nothing. Nothing in
		/// this method ever disables a control.
		/// </summary>
		public void enablebuttons()
		{
			bool visible = this.mainpanel.Visible;
			if (visible)
			{
				this.toolStripComboBox_ZOOM.Enabled = true;
				this.toolStripButton_Close.Enabled = true;
				this.toolStripButton_Save.Enabled = true;
				this.toolStripButton_Save_As.Enabled = true;
				this.toolStripButton_Print.Enabled = true;
				this.toPdfToolStripMenuItem.Enabled = true;
				this.toImageToolStripMenuItem.Enabled = true;
				this.toolStripButton_GRID.Enabled = true;
				this.toolStripButton12.Enabled = true;
				this.toolStripButton17.Enabled = true;
				this.toolStripButton11.Enabled = true;
				this.toolStripButton7.Enabled = true;
				this.toolStripButton_ACTUAL.Enabled = true;
				this.toolStripButton25.Enabled = true;
				this.toolStripSplitButton_EXPORT.Enabled = true;
				this.toolStripButton_IMG.Enabled = true;
				this.toolStripButton_PDF.Enabled = true;
				this.toolStripButton_TEMPL.Enabled = true;
				this.toolStripButton51.Enabled = true;
				this.toolStripButton52.Enabled = true;
				this.tabControl5.Enabled = true;
				this.showHideGToolStripMenuItem.Enabled = true;
				this.showHideRularToolStripMenuItem.Enabled = true;
				this.toolStripMenuItem6.Enabled = true;
				this.toolStripMenuItem7.Enabled = true;
				this.toolStripMenuItem8.Enabled = true;
				this.toolStripMenuItem22.Enabled = true;
				this.insertBackgroundsToolStripMenuItem.Enabled = true;
				this.toolStripButton_ZOOM_OUT.Enabled = true;
				this.toolStripButton_ZOOM_IN.Enabled = true;
				this.toolStripMenuItem23.Enabled = true;
				this.toolStripMenuItem2.Enabled = true;
				this.toolStripMenuItem25.Enabled = true;
				this.toolStripButton_FIT_TO_WND.Enabled = true;
				this.toolStripButton_PROP.Enabled = true;
				this.toolStripMenuItem24.Enabled = true;
				this.zoomToolStripMenuItem.Enabled = true;
				this.showHideDrawingToolStripMenuItem.Enabled = true;
				this.showHideTabsToolStripMenuItem.Enabled = true;
				this.panel8.Enabled = true;
				this.toolStripButton21.Enabled = true;
				this.toolStripButton22.Enabled = true;
				this.toolStripButton23.Enabled = true;
				this.toolStripButton39.Enabled = true;
				this.toolStripButton43.Enabled = true;
				this.toolStripButton44.Enabled = true;
				this.toolStripButton45.Enabled = true;
				this.toolStripButton46.Enabled = true;
				this.toolStripButton47.Enabled = true;
				this.toolStripButton48.Enabled = true;
				this.toolStripButton49.Enabled = true;
				this.toolStripButton54.Enabled = true;
				this.toolStripButton55.Enabled = true;
				this.toolStripButton56.Enabled = true;
				this.toolStripButton57.Enabled = true;
				this.labelPropertiesToolStripMenuItem.Enabled = true;
				this.saveImageToolStripMenuItem.Enabled = true;
				this.saveDesignLogToolStripMenuItem.Enabled = true;
				this.saveImageToolStripMenuItem.Enabled = true;
				this.exportToPdfToolStripMenuItem1.Enabled = true;
				this.expoToolStripMenuItem.Enabled = true;
				this.eToolStripMenuItem.Enabled = true;
				this.printToolStripMenuItem1.Enabled = true;
				this.toolStripSplitButton_EXPORT.Enabled = true;
				this.toolStripButton_IMG.Enabled = true;
				this.toolStripButton_PDF.Enabled = true;
				this.toolStripButton_TEMPL.Enabled = true;
				// The align, cut, copy, paste, undo and redo menu items follow their toolbar
				// buttons: each is switched on only if its button is already enabled, and is
				// otherwise left as it was. The buttons themselves, and object commands such as
				// delete, lock and ordering, are not touched here.
				bool enabled = this.toolStripButton_DEL.Enabled;
				if (enabled)
				{
					this.alignToolStripMenuItem.Enabled = true;
				}
				bool enabled2 = this.toolStripButton_CUT.Enabled;
				if (enabled2)
				{
					this.cutToolStripMenuItem.Enabled = true;
				}
				bool enabled3 = this.toolStripButton_COPY.Enabled;
				if (enabled3)
				{
					this.copyToolStripMenuItem.Enabled = true;
				}
				bool enabled4 = this.toolStripButton_PASTE.Enabled;
				if (enabled4)
				{
					this.pasteToolStripMenuItem1.Enabled = true;
				}
				bool enabled5 = this.toolStripButton_UNDO.Enabled;
				if (enabled5)
				{
					this.undoToolStripMenuItem.Enabled = true;
				}
				bool enabled6 = this.toolStripButton_REDO.Enabled;
				if (enabled6)
				{
					this.redoToolStripMenuItem.Enabled = true;
				}
				this.gridPropertiesToolStripMenuItem.Enabled = true;
				this.closeToolStripMenuItem1.Enabled = true;
				this.saveDesignLogAsToolStripMenuItem.Enabled = true;
				// The undo and redo menu items are also switched on when their stack holds at
				// least one entry, even if the matching toolbar button is off. An empty stack
				// leaves the item as it was.
				if (Undolist.Count > 0)
				{
					this.undoToolStripMenuItem.Enabled = true;
				}
				if (Redolist.Count > 0)
				{
					this.redoToolStripMenuItem.Enabled = true;
				}
				this.addTextToolStripMenuItem.Enabled = true;
				this.insertImageToolStripMenuItem.Enabled = true;
				this.wordArtToolStripMenuItem.Enabled = true;
				this.insertShapesToolStripMenuItem.Enabled = true;
				this.insertShapesToolStripMenuItem1.Enabled = true;
				this.zoomToolStripMenuItem.Enabled = true;
				this.showHideDrawingToolStripMenuItem.Enabled = true;
				this.showHideTabsToolStripMenuItem.Enabled = true;
				this.ellipseToolStripMenuItem.Enabled = true;
			}
		}

		private void mainform_Load(object sender, EventArgs e)
		{
			// Publishes this instance through the static staticvar before anything else in Load
			// runs, so later steps such as openlog and the welcome dialog already find it set.
			mainform.staticvar = this;
			this.Text = Program.SOFTWARE_NAME;
			bool it_Is_DEMO_OK = Program.It_Is_DEMO_OK;
			// In demo mode the buy menu item and toolbar button are shown; otherwise they keep the
			// visibility set by the designer.
			if (it_Is_DEMO_OK)
			{
				this.buyNowToolStripMenuItem.Visible = true;
				this.toolStripButton_Buy_NOW.Visible = true;
			}
			// Covers the primary screen's working area, which is the screen minus the taskbar,
			// from its top-left corner, and is 5 pixels shorter than that area.
			this.Size = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height - 5);
			this.Location = new System.Drawing.Point(0, 0);
			this.comboBox14.SelectedIndex = 3;
			// The design surface is a field created in code, so it is placed into panel7 here
			// rather than by the designer.
			this.panel7.Controls.Add(this.mainpanel);
			// The folder is looked up beside the executing assembly, not in the current directory.
			// It must exist, because Directory.GetFiles throws when it does not.
			string directoryName = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			string path = Path.Combine(directoryName, "bg");
			string[] files = Directory.GetFiles(path);
			Panel[] array = new Panel[48];
			// Up to 48 readable images in "bg" become swatches; other files are skipped, and
			// images past the 48th are ignored. Image.FromFile keeps each file open while its
			// image is in use.
			int i = 0;
			for (int f = 0; f < files.Length && i < 48; f++)
			{
				System.Drawing.Image image;
				try
				{
					// Image.FromFile raises OutOfMemoryException for a file that is not a valid
					// image format, and that is how such files get skipped.
					image = System.Drawing.Image.FromFile(files[f]);
				}
				catch (OutOfMemoryException)
				{
					continue;
				}
				array[i] = new Panel();
				// The name index counts only images that loaded, so skipped files leave no gaps:
				// files a.png, notes.txt and b.png give the panels ItemNum_0 and ItemNum_1.
				array[i].Name = "ItemNum_" + i.ToString();
				array[i].Size = new System.Drawing.Size(80, 80);
				array[i].BackColor = Color.Black;
				array[i].BackgroundImageLayout = ImageLayout.Tile;
				array[i].Visible = true;
				array[i].BackgroundImage = image;
				// Every swatch shares shapes_mouseclick, which gets the clicked Panel as its
				// sender.
				array[i].MouseClick += this.shapes_mouseclick;
				this.flowLayoutPanel3.Controls.Add(array[i]);
				i++;
			}
			// Clicks on the design surface go to panel_MouseClick, while move and leave keep the
			// status-bar coordinate readout current.
			this.mainpanel.MouseClick += this.panel_MouseClick;
			this.mainpanel.MouseMove += this.mainpanel_MouseMove;
			this.mainpanel.MouseLeave += this.mainpanel_MouseLeave;
			this.FillHatchStyles(this.comboBox4);
			this.FillHatchStyles(this.comboBox6);
			this.FillHatchStyles(this.comboBox16);
			// The default style is chosen once the lists are filled.
			this.comboBox4.Text = "BackwardDiagonal";
			this.comboBox6.Text = "BackwardDiagonal";
			// These run after the swatch and combo setup, so the window starts with the properties
			// panel hidden and every command listed in Disable_button switched off.
			this.Hide_RHS_Prop_Panel();
			this.comboBox11.SelectedIndex = 0;
			this.Disable_button();
			// r1 is the horizontal ruler, scaled in centimetres with MajorInterval 1 and 10
			// Divisions, starting at 0 with zoom 1.0. It is built hidden and placed in panel15.
			this.r1.BackColor = Color.White;
			this.r1.DivisionMarkFactor = 5;
			this.r1.Divisions = 10;
			this.r1.ForeColor = SystemColors.ControlText;
			this.r1.MajorInterval = 1;
			this.r1.MiddleMarkFactor = 3;
			this.r1.Orientation = Lyquidity.UtilityLibrary.Controls.enumOrientation.orHorizontal;
			this.r1.RulerAlignment = Lyquidity.UtilityLibrary.Controls.enumRulerAlignment.raBottomOrRight;
			this.r1.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.smCentimetres;
			this.r1.Size = new System.Drawing.Size(488, 32);
			this.r1.StartValue = 0.0;
			this.r1.TabIndex = 0;
			this.r1.VerticalNumbers = false;
			this.r1.ZoomFactor = 1.0;
			this.r1.MouseTrackingOn = false;
			this.r1.Visible = false;
			this.panel15.Controls.Add(this.r1);
			// r2 is the vertical counterpart of r1, aligned top-or-left and placed in panel14.
			// Both rulers stay hidden until other code shows them.
			this.r2.BackColor = Color.White;
			this.r2.DivisionMarkFactor = 5;
			this.r2.Divisions = 10;
			this.r2.ForeColor = SystemColors.ControlText;
			this.r2.Location = new System.Drawing.Point(8, 24);
			this.r2.MajorInterval = 1;
			this.r2.MiddleMarkFactor = 3;
			this.r2.MouseTrackingOn = false;
			this.r2.Name = "rulerControl2";
			this.r2.Orientation = Lyquidity.UtilityLibrary.Controls.enumOrientation.orVertical;
			this.r2.RulerAlignment = Lyquidity.UtilityLibrary.Controls.enumRulerAlignment.raTopOrLeft;
			this.r2.ScaleMode = Lyquidity.UtilityLibrary.Controls.enumScaleMode.smCentimetres;
			this.r2.Size = new System.Drawing.Size(80, 280);
			this.r2.StartValue = 0.0;
			this.r2.TabIndex = 1;
			this.r2.VerticalNumbers = false;
			this.r2.ZoomFactor = 1.0;
			this.r2.Visible = false;
			this.panel14.Controls.Add(this.r2);
			// The design panel starts hidden, which also means any call to enablebuttons does
			// nothing until the panel is shown.
			this.mainpanel.Visible = false;
			// The form is shown before the branch below, so the welcome dialog opens over a
			// visible owner and an opened design appears in a window that is already shown.
			this.Visible = true;
			// A non-null Program.filename opens that design at once: openlog loads it, path
			// records it, the zoom combo moves to entry 3, the view is centred and pb.Remove is
			// called.
			if (Program.filename != null)
			{
				this.openlog(Program.filename);
				this.path = Program.filename;
				this.toolStripComboBox_ZOOM.SelectedIndex = 3;
				this.centercontrol();
				this.pb.Remove();
			}
			else
			{
				// Otherwise the welcome dialog is shown modally, and ShowDialog blocks here until
				// it closes.
				WelcomeForm welcomeForm = new WelcomeForm();
				welcomeForm.ShowDialog(this);
			}
			// This runs last on both paths, after any file has been opened or after the welcome
			// dialog has closed.
			this.Create_Control_Menu_List();
		}

		private void mainpanel_MouseLeave(object sender, EventArgs e)
		{
			// Leaving the panel resets the readout to X:0  Y:0 instead of keeping the last
			// position.
			this.toolStripStatusLabel1.Text = "X:" + 0.ToString() + "  Y:" + 0.ToString();
		}

		private void mainpanel_MouseMove(object sender, MouseEventArgs e)
		{
			// The handler is attached only to mainpanel, so the coordinates are pixels relative to
			// its client area: a point 120 px right and 45 px down shows X:120  Y:45.
			this.toolStripStatusLabel1.Text = "X:" + e.Location.X.ToString() + "  Y:" + e.Location.Y.ToString();
		}

		private void b3_MouseHover(object sender, EventArgs e)
		{
			// The hovered control is kept in clr so that the matching leave handler can restore
			// its colours.
			this.clr = (Control)sender;
			this.clr.BackColor = Color.Gold;
		}

		private void b3_MouseLeave(object sender, EventArgs e)
		{
			// clr holds the last hovered control, which may not be the sender. The null check
			// covers a leave that had no earlier hover. The leave handler also sets ForeColor,
			// although hover changed only BackColor.
			if (this.clr != null)
			{
				this.clr.ForeColor = SystemColors.HotTrack;
				this.clr.BackColor = Color.White;
			}
		}

		/// <summary>
		/// Returns one more than the highest TabIndex among ctrl's children, using 1 as the floor.
		/// Children with 0, 3 and 2 give 4, and no children give 2.
		/// </summary>
		public static int bringfronttabindex(Control ctrl)
		{
			int i = 1;
			foreach (Control control in ctrl.Controls)
			{
				if (i < control.TabIndex)
				{
					i = control.TabIndex;
				}
			}
			i++;
			return i;
		}

		/// <summary>
		/// Starts at 1, lowers i to any smaller child TabIndex, and subtracts 1 for every child, so
		/// the result depends on the child count too. Children with 0, 3 and 2 give -3, a single
		/// child with 5 gives 0, and no children give 1.
		/// </summary>
		public static int sendbacktabindex(Control ctrl)
		{
			int i = 1;
			foreach (Control control in ctrl.Controls)
			{
				if (i > control.TabIndex)
				{
					i = control.TabIndex;
				}
				i--;
			}
			return i;
		}

		private IContainer components = null;

		/// <summary>
		/// The pick box whose HandleReleased and Changing events the constructor routes to this
		/// form.
		/// </summary>
		private pickbox pb = new pickbox();

		/// <summary>
		/// The design surface. Load adds it to panel7 and hides it, and enablebuttons checks its
		/// Visible flag.
		/// </summary>
		public mypanel mainpanel = new mypanel();

		/// <summary>
		/// This and the following Bitmap fields all start null.
		/// </summary>
		private Bitmap brightimage = null;

		private Bitmap contrastimage = null;

		private Bitmap hueimage = null;

		private Bitmap saturatedimage = null;

		private Bitmap grayimage = null;

		private Bitmap invertimage = null;

		private Bitmap sephiaimage = null;

		private Bitmap transparentimage = null;

		private PictureBox textp = new PictureBox();

		/// <summary>
		/// The loop counter in mainform_Load is a local that hides this field, so building the
		/// swatches leaves it at 1.
		/// </summary>
		private int i = 1;

		public picturebox1 ctrl = new picturebox1();

		public picturebox1 ctrlscreen = new picturebox1();

		private Button b1 = new Button();

		/// <summary>
		/// The horizontal and vertical rulers. mainform_Load configures them and adds them to
		/// panel15 and panel14.
		/// </summary>
		public Lyquidity.UtilityLibrary.Controls.RulerControl r1 = new Lyquidity.UtilityLibrary.Controls.RulerControl();

		public Lyquidity.UtilityLibrary.Controls.RulerControl r2 = new Lyquidity.UtilityLibrary.Controls.RulerControl();

		public bool allow = true;

		private int x1 = 0;

		private int y1 = 0;

		/// <summary>
		/// The undo and redo history; each stack entry is a list of serialization objects.
		/// enablebuttons only checks whether each stack is empty.
		/// </summary>
		public Stack<List<serialization>> Undolist = new Stack<List<serialization>>();

		public Stack<List<serialization>> Redolist = new Stack<List<serialization>>();

		public mypanel copypanel = new mypanel();

		private List<Control> ctr = new List<Control>();

		private FontDialog fd = new FontDialog();

		private GraphicsPath path1 = new GraphicsPath();

		public List<Control> Menu_ctrl_List = new List<Control>();
	}
}
