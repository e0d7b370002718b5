using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Reflection;
using System.Resources;
using System.ComponentModel;
using System.Text;

namespace Logodesignfinal
{
    public partial class mainform : Form
    {
        #region initialization
        #region fields
        private ToolStripButton toolStripButton5;
        private ContextMenuStrip contextMenuStrip_Controls;
        private ToolStripMenuItem cutObjectToolStripMenuItem;
        private ToolStripMenuItem copyObjectToolStripMenuItem;
        private ToolStripMenuItem pasteObjectToolStripMenuItem;
        private ToolStripMenuItem deleteObjectToolStripMenuItem;
        private ToolStripMenuItem sendBackToolStripMenuItem;
        private ToolStripMenuItem bringFrontToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip_Canvas;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStrip toolStrip_STD;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem1;
        private ToolStripMenuItem openToolStripMenuItem1;
        private ToolStripMenuItem closeToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem saveDesignLogToolStripMenuItem;
        private ToolStripMenuItem saveDesignLogAsToolStripMenuItem;
        private ToolStripMenuItem saveImageToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem exportToPdfToolStripMenuItem1;
        private ToolStripMenuItem printToolStripMenuItem1;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem insertToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem eToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem alignToolStripMenuItem;
        private ToolStripMenuItem addTextToolStripMenuItem;
        private ToolStripMenuItem insertImageToolStripMenuItem;
        private ToolStripMenuItem insertShapesToolStripMenuItem;
        private ToolStripMenuItem aboutUsToolStripMenuItem;
        private ToolStripButton toolStripButton_New;
        private ToolStripButton toolStripButton_Open;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripButton toolStripButton_CUT;
        private ToolStripButton toolStripButton_COPY;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripButton toolStripButton_DEL;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripButton toolStripButton_LEFT;
        private ToolStripButton toolStripButton_RITE;
        private ToolStripButton toolStripButton_CENTER;
        private ToolStripMenuItem insertShapesToolStripMenuItem1;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        private ToolStripMenuItem ellipseToolStripMenuItem;
        private ToolStripMenuItem arrangreToolStripMenuItem;
        private ToolStripMenuItem hideUnhideToolStripMenuItem;
        private ToolStripMenuItem cloneToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem1;
        private ToolStripMenuItem leftToolStripMenuItem1;
        private ToolStripMenuItem rightToolStripMenuItem1;
        private ToolStripMenuItem centerToolStripMenuItem1;
        private ToolStripMenuItem topToolStripMenuItem1;
        private ToolStripMenuItem bottomToolStripMenuItem1;
        private ToolStripMenuItem bringToFrontToolStripMenuItem;
        private ToolStripMenuItem sendToBackToolStripMenuItem;
        private ToolStripButton toolStripButton_TOP;
        public ToolStripButton toolStripButton_Close;
        public ToolStripButton toolStripButton_Save;
        public ToolStripButton toolStripButton_Save_As;
        public ToolStripComboBox toolStripComboBox_ZOOM;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton_BOTTOM;
        public ToolStripButton toolStripButton_Print;
        private ToolStripSeparator toolStripSeparator5;
        private Panel panel27;
        private ComboBox comboBox2;
        private NumericUpDown numericUpDown11;
        private Label label24;
        private Label label23;
        private Label label22;
        private Panel panel29;
        private Label label25;
        private RadioButton radioButton15;
        private RadioButton radioButton14;
        private RadioButton radioButton13;
        private TextBox textBox1;
        private Label label18;
        private Panel panel23;
        private CheckBox checkBox8;
        private Button button5;
        private Label label9;
        private Panel panel24;
        private Label label8;
        private RadioButton radioButton10;
        private RadioButton radioButton11;
        private RadioButton radioButton12;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private FlowLayoutPanel flowLayoutPanel1;
        public Panel panel12;
        public TabControl tabControl5;
        public TabPage tabPage28;
        public ToolStripButton toolStripButton_FIT_TO_WND;
        public ToolStripMenuItem showHideGToolStripMenuItem;
        public ToolStripMenuItem showHideRularToolStripMenuItem;
        public ToolStripMenuItem toolStripMenuItem6;
        public ToolStripMenuItem toolStripMenuItem7;
        public ToolStripMenuItem toolStripMenuItem8;
        public ToolStripMenuItem toolStripMenuItem22;
        public ToolStripMenuItem toolStripMenuItem23;
        private FlowLayoutPanel flowLayoutPanel3;
        public ToolStripButton toolStripButton_ACTUAL;
        public ToolStripMenuItem insertBackgroundsToolStripMenuItem;
        public ToolStripButton toolStripButton_ZOOM_IN;
        public ToolStripButton toolStripButton_ZOOM_OUT;
        private TabPage tabPage16;
        private ToolStripMenuItem exportToPdfToolStripMenuItem;
        private ToolStripMenuItem exportToImageToolStripMenuItem;
        private ToolStripMenuItem selectBackgroundToolStripMenuItem;
        public ToolStripButton toolStripButton_FRONT;
        public ToolStripButton toolStripButton_BACK;
        public ToolStripButton toolStripButton_UN_LOCK;
        public ToolStripButton toolStripButton_LOCK;
        public ToolStripButton toolStripButton51;
        public ToolStripButton toolStripButton25;
        public ToolStripButton toolStripButton52;
        public ToolStripButton toolStripButton12;
        public ToolStripButton toolStripButton11;
        public ToolStripButton toolStripButton7;
        public ToolStrip toolStrip_Controls;
        private ToolStripMenuItem standardToolStripMenuItem;
        private ToolStripMenuItem drawingToolStripMenuItem;
        public ToolStripButton toolStripButton17;
        public ToolStripMenuItem toolStripMenuItem24;
        public ToolStripMenuItem toolStripMenuItem25;
        private ToolStripContainer toolStripContainer1;
        public ToolStripMenuItem undoToolStripMenuItem;
        public ToolStripMenuItem redoToolStripMenuItem;
        public ToolStripButton toolStripButton_UNDO;
        public ToolStripButton toolStripButton_REDO;
        private Panel panel14;
        private Panel panel15;
        public ToolStripButton toolStripButton_PROP;
        public ToolStripMenuItem zoomToolStripMenuItem;
        public ToolStripMenuItem showHideTabsToolStripMenuItem;
        public ToolStripMenuItem showHideDrawingToolStripMenuItem;
        public Panel panel8;
        private ComboBox comboBox11;
        public ToolStripMenuItem toolStripMenuItem2;
        public ToolStripSplitButton toolStripSplitButton_EXPORT;
        public ToolStripMenuItem toPdfToolStripMenuItem;
        public ToolStripMenuItem toImageToolStripMenuItem;
        public ToolStripButton toolStripButton21;
        public ToolStripButton toolStripButton22;
        public ToolStripButton toolStripButton23;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStrip toolStrip_effects;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton24;
        private Panel panel13;
        private ToolStrip toolStrip_prop;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton27;
        private Panel panel9;
        private ToolStripSeparator toolStripSeparator16;
        private TabControl tabControl1;
        private TabPage tabPage3;
        private Panel panel46;
        private Button button48;
        private Label label118;
        private RadioButton radioButton38;
        private Label label119;
        private ComboBox comboBox16;
        private RadioButton radioButton39;
#if OTHER_UI // another window's version; this window builds its own copy (see README)
        private TextBox textBox42;
#endif
        private Label label120;
        private Button button49;
        private Label label121;
        private Button button50;
        private RadioButton radioButton40;
        private RadioButton radioButton41;
        private Button button51;
        private Button button52;
        private Button button53;
        private TextBox textBox32;
        private Button button41;
        private TabControl tabControl4;
        private TabPage tabPage33;
        private Panel panel38;
        private Label label104;
        public TextBox textBox31;
        private Label label105;
        private Label label106;
        private Button button38;
        private NumericUpDown numericUpDown9;
        private ComboBox comboBox14;
        private Button button35;
        public NumericUpDown numericUpDown3;
        public NumericUpDown numericUpDown4;
        private Label label53;
        private Label label52;
        private RadioButton radioButton35;
        private RadioButton radioButton25;
        private RadioButton radioButton26;
        private Label label48;
        public TextBox textBox6;
        private TabPage tabPage34;
        private Panel panel39;
        public TextBox textBox20;
        public TextBox textBox19;
        public TextBox textBox8;
        private Button button2;
        private Button button32;
        private RadioButton radioButton27;
        private Button button4;
        private RadioButton radioButton28;
        private Label label58;
        private Button button29;
        private Label label59;
        private Button button30;
        private Label label60;
        private Label label61;
        private Button button31;
        public RadioButton radioButton29;
        public RadioButton radioButton30;
        public ComboBox comboBox6;
        private TabPage tabPage35;
        private Label label90;
        private Label label88;
        private Label label71;
        private Label label50;
        private TrackBar trackBar19;
        private TrackBar trackBar18;
        private TrackBar trackBar17;
        private TrackBar trackBar8;
        private TabControl tabControl3;
        private TabPage tabPage4;
        private Panel panel62;
        private Label label113;
        private TabControl tabControl2;
        private TabPage tabPage1;
        private Panel panel28;
        private TrackBar trackBar5;
        private Label label76;
        private ComboBox comboBox10;
        private Label label75;
        private Label label65;
        private ComboBox comboBox9;
        private Label label64;
        private Label label56;
        private ComboBox comboBox8;
        private Button button33;
        private Label label62;
        private Label label57;
        private NumericUpDown numericUpDown2;
        private RadioButton radioButton31;
        private RadioButton radioButton34;
        private RadioButton radioButton32;
        private RadioButton radioButton33;
        private TabControl tabControl7;
        private TabPage tabPage37;
        private Panel panel1;
        private ComboBox comboBox7;
        private Label label54;
        private Label label21;
        private Label label20;
        private CheckBox checkBox1;
        private NumericUpDown numericUpDown1;
        private Label label32;
        private Button button18;
        private Label label33;
        private Button button19;
        private Button button17;
        private RadioButton radioButton18;
        private RadioButton radioButton3;
        private Label label2;
        private Label label5;
        private Label label4;
        private TabPage tabPage38;
        private Panel panel16;
        private Label label111;
        private Label label110;
        private Label label109;
        private Button button40;
        private CheckBox checkBox12;
        private NumericUpDown numericUpDown13;
        private NumericUpDown numericUpDown14;
        private NumericUpDown numericUpDown6;
        private NumericUpDown numericUpDown7;
        private Label label6;
        private CheckBox checkBox10;
        private Label label19;
        private Label label7;
        private Label label108;
        private Button button39;
        private Label label107;
        private Label label74;
        private CheckBox checkBox11;
        private NumericUpDown numericUpDown5;
        private NumericUpDown numericUpDown12;
        private TabControl tabControl8;
        private TabPage tabPage39;
        private Panel panel30;
        private Label label92;
        private Label label93;
        private TrackBar trackBar20;
        private Label label89;
        private Label label37;
        private Label label38;
        public TextBox textBox24;
        private Label label39;
        private Label label40;
        private Button button28;
        private NumericUpDown numericUpDown16;
        private ComboBox comboBox5;
        private TrackBar trackBar2;
        private TabPage tabPage40;
        private Panel panel26;
        private RadioButton radioButton24;
        private Button button26;
        private Label label28;
        private RadioButton radioButton23;
        private Label label27;
        private ComboBox comboBox4;
        private Label label67;
        private Label label66;
        private Button button15;
        private RadioButton radioButton17;
        private RadioButton radioButton22;
        private Button button16;
        private Button button25;
        private Button button27;
        private TextBox textBox36;
        public ToolStripButton toolStripButton_PASTE;
        public TrackBar trackBar22;
        public TrackBar trackBar21;
        public ToolStripButton toolStripButton39;
        public ToolStripButton toolStripButton43;
        public ToolStripButton toolStripButton44;
        private ToolStripSeparator toolStripSeparator17;
        public ToolStripButton toolStripButton45;
        public ToolStripButton toolStripButton46;
        public ToolStripButton toolStripButton47;
        public ToolStripButton toolStripButton48;
        public ToolStripButton toolStripButton49;
        public ToolStripButton toolStripButton54;
        public ToolStripButton toolStripButton56;
        public ToolStripButton toolStripButton55;
        public ToolStripButton toolStripButton57;
        private ToolStripMenuItem circleToolStripMenuItem;
        private ToolStripMenuItem rectangleToolStripMenuItem;
        private ToolStripMenuItem roundedRectangleToolStripMenuItem;
        private ToolStripMenuItem diamondToolStripMenuItem;
        private ToolStripMenuItem triangleToolStripMenuItem;
        private ToolStripMenuItem upTriangleToolStripMenuItem;
        private ToolStripMenuItem downTriangleToolStripMenuItem;
        private ToolStripMenuItem leftTriangleToolStripMenuItem;
        private ToolStripMenuItem rightTriangleToolStripMenuItem;
        private ToolStripMenuItem arcToolStripMenuItem;
        private ToolStripMenuItem starToolStripMenuItem;
        private ToolStripMenuItem type1ToolStripMenuItem;
        private ToolStripMenuItem type2ToolStripMenuItem;
        private Label label94;
        private TabPage tabPage5;
        private Label label96;
        private TrackBar trackBar24;
        private Button button3;
        private Button button8;
        private Label label115;
        private Label label114;
        private Panel panel5;
        private ComboBox comboBox15;
        public ToolStripMenuItem labelPropertiesToolStripMenuItem;
        public ToolStripButton toolStripButton_GRID;
        private ToolStripMenuItem gridPropertiesToolStripMenuItem;
        private Label label116;
        private ToolStripMenuItem helpToolStripMenuItem1;
        public TrackBar trackBar23;
        public TrackBar trackBar25;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private Label label26;
        private Label label55;
        private Label label95;
        private TabControl tabControl6;
        private TabPage tabPage32;
        private Panel panel32;
        private GroupBox groupBox4;
        private TextBox textBox30;
        private Label label102;
        private Label label101;
        private ComboBox comboBox13;
        private ComboBox comboBox12;
        private TextBox textBox5;
        private Button button24;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private TabPage tabPage36;
        private Panel panel49;
        private RadioButton radioButton2;
        private Label label99;
        private Label label100;
        private RadioButton radioButton1;
        private Button button36;
        private Button button37;
        private Button button23;
        private TabPage tabPage2;
        private Panel panel19;
        private Label label70;
        public TextBox textBox26;
        private Label label17;
        private Label label16;
        private Label label15;
        private CheckBox checkBox9;
        private Button button6;
        private NumericUpDown numericUpDown8;
        private ComboBox comboBox1;
        private Label label91;
        private GroupBox groupBox7;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private GroupBox groupBox8;
        private Label label35;
        private GroupBox groupBox9;
        private Label label36;
        private Label label34;
        private Label label11;
        private RadioButton radioButton21;
        private RadioButton radioButton20;
        private Button button20;
        private Button button22;
        private RadioButton radioButton19;
        private Button button21;
        private GroupBox groupBox11;
        private GroupBox groupBox10;
        private TrackBar trackBar6;
        private TrackBar trackBar7;
        private GroupBox groupBox13;
        private GroupBox groupBox12;
        private TrackBar trackBar3;
        public TrackBar trackBar1;
        private GroupBox groupBox14;
        private TrackBar trackBar4;
        private Label label14;
        private GroupBox groupBox16;
        private GroupBox groupBox17;
        private GroupBox groupBox15;
        private GroupBox groupBox19;
        private GroupBox groupBox18;
        private Label label10;
        private Label label31;
        private Label label41;
        private Label label68;
        private GroupBox groupBox22;
        private GroupBox groupBox21;
        private GroupBox groupBox20;
        private GroupBox groupBox23;
        private TabControl tabControl9;
        private TabPage tabPage41;
        private Panel panel36;
        private GroupBox groupBox25;
        private Label label84;
        private Label label85;
        public TrackBar trackBar_img_sat;
        private Label label83;
        public TrackBar trackBar_Img_Cont;
        public TrackBar trackBar_Img_Brt;
        private Label label82;
        public TrackBar trackBar_img_Hue;
        private GroupBox groupBox24;
        public TrackBar trackBar_img_alpha;
        private TrackBar trackBar_img_rot;
        private Label label73;
        public TrackBar trackBar_img_Height;
        private Label label42;
        private Label label43;
        private Label label44;
        public TrackBar trackBar_img_width;
        private TabPage tabPage42;
        private Panel panel17;
        private GroupBox groupBox27;
        private CheckBox checkBox_Img_Border;
        private NumericUpDown numericUpDown10;
        private ComboBox comboBox3;
        private Label label12;
        private Label label45;
        private Button button7;
        private Label label46;
        private GroupBox groupBox26;
        public CheckBox checkBox_Img_Gray;
        public CheckBox checkBox_Img_Invert_Clr;
        public CheckBox checkBox_Img_Sepia;
        private GroupBox groupBox30;
        private GroupBox groupBox29;
        private GroupBox groupBox28;
        public Panel panel7;
        private Panel panel63;
        private Panel panel6;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private Button button14;
        private Button button34;
        private Bgimagedisp bgimagedisp4;
        private Bgimagedisp bgimagedisp3;
        private Bgimagedisp bgimagedisp2;
        private Bgimagedisp bgimagedisp1;
        private Bgimagedisp bgimagedisp5;
        private TextBox textBox7;
        public TextBox textBox15;
        public TextBox textBox28;
        public TextBox textBox29;
        public TextBox textBox16;
        public TextBox textBox17;
        public TextBox textBox18;
        public TextBox textBox2;
        public TextBox textBox3;
        public TextBox textBox4;
        public TextBox textBox27;
        public TextBox textBox33;
        public TextBox textBox34;
        public TextBox textBox35;
        public TextBox textBox9;
        public TextBox textBox10;
        public TextBox textBox11;
        public TextBox textBox12;
        public TextBox textBox13;
        public TextBox textBox14;
        public TextBox textBox39;
        public TextBox textBox44;
        public TextBox textBox43;
        public TextBox textBox41;
        public TextBox textBox40;
        public TextBox textBox21;
        public TextBox textBox23;
        public TextBox textBox22;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private FontDialog fontDialog1;
        private ToolStripMenuItem toTemplateToolStripMenuItem;
        private Button button1;
        private Button button10;
        private PageSetupDialog pageSetupDialog1;
        private ToolStripMenuItem expoToolStripMenuItem;
        private ToolStripMenuItem wordArtToolStripMenuItem;
        private ToolStripMenuItem exporTToolStripMenuItem;
        private CheckBox checkBox13;
        private ComboBox comboBox17;
        public TextBox textBox25;
        private ToolStripButton toolStripButton1;
        public ToolStripButton toolStripButton_Buy_NOW;
        private ToolStripMenuItem buyNowToolStripMenuItem;
        private Button button_img_reset;
        public ToolStripButton toolStripButton_IMG;
        public ToolStripButton toolStripButton_PDF;
        public ToolStripButton toolStripButton_TEMPL;

        public bool addedcontrol = false; //false is for control and true is for picturebox
        /// <summary>
        /// The constructor sets this to the 189 x 210 bitmap shown by display_frame1 to
        /// display_frame5.
        /// </summary>
        Bitmap img = null;                //to store image

#if OTHER_UI // another window's version; this window builds its own copy (see README)
        public Control selectedcontrol;   //selected Control
#endif

       

        public string str;                //for saving control content

        public bool center = false;       //center value for forecolor
        public bool surround = false;     //surround value for forecolor

        public bool centerbg = false;     //center value for backcolor
        public bool surroundbg = false;   //surround value for backcolor

        public bool forecl = false;       //forecolor
        public bool forclbg = false;      //back color

        public bool borderc = false;      //bordercolor

        public bool backgimage = false;   //background image

        public bool shadowc = false;      //shadowcolor
        public bool glowc = false;        //glow color
        public bool outc = false;         //outline color

        public bool styleforecl = false;  //forecolor for style
        public bool stylebackcl = false;  //backcolor for style

        public string temp_name_main = "";   //template name

        public bool originalimage = false; 

        bool allowimage = true;
        Control clr;

        private double x;
        public bool saved;
        public Bitmap bt;
        public bool savedonce;
        private string path;
        private Bitmap img1;
        private bool hidden;
        private Control hcon;
        private int w1;
        private int h1;
        /// <summary>
        /// pdfpath holds the target file for both the PDF and the image export.
        /// </summary>
        private string pdfpath;
        /// <summary>
        /// For a PDF this is a third of the canvas width; for an image it is the canvas width plus
        /// one.
        /// </summary>
        private int pdfwidth;
        private int pdfheight;
        private bool show;
        public float panelw;
        public float panelh;
        public double printheight;
        public double printwidth;
        private bool tabv;
        private bool standard;
        private bool drawing;
        /// <summary>
        /// ww and wh are set when a project is started: canvas size divided by 96 with integer
        /// division.
        /// </summary>
        public double ww;
        public double wh;
        /// <summary>
        /// w2 and w3 are set to half the canvas width and height, using integer halves.
        /// </summary>
        private double w2;
        private double w3;
        private Color z;

        #endregion
        #region mainform
#if OTHER_UI // another window's version; this window builds its own copy (see README)
        /// <summary>
        /// Wiring is done after InitializeComponent, because the controls exist only from then on.
        /// </summary>
        public mainform()
        {
            InitializeComponent();

            // These text boxes share one txt_keydown handler, so a change to it affects all of
            // them.
            textBox1.KeyDown += new KeyEventHandler(txt_keydown);
            textBox19.KeyDown += new KeyEventHandler(txt_keydown);
            textBox20.KeyDown += new KeyEventHandler(txt_keydown);
            textBox31.KeyDown += new KeyEventHandler(txt_keydown);
            textBox8.KeyDown += new KeyEventHandler(txt_keydown);
            textBox30.KeyDown += new KeyEventHandler(txt_keydown);
            textBox24.KeyDown += new KeyEventHandler(txt_keydown);
            textBox26.KeyDown += new KeyEventHandler(txt_keydown);
            textBox36.KeyDown += new KeyEventHandler(txt_keydown);
            textBox25.KeyDown += new KeyEventHandler(txt_keydown);

            fill_datafonts();//load installed fonts
            this.addtexttogether.KeyDown += new KeyEventHandler(addtextboost_keydown);

            //important when editing control event occurs than selected control properites automatically applied to control
            richTextBox_Multi_Line_Text.TextChanged += new EventHandler(textChanged);
            panel_UC.MouseWheel += new MouseEventHandler(mousewheel);
            // Set in code after InitializeComponent, so it overrides the designer value for these
            // tree views.
            mail_preview_vchecktreeview3.CheckBoxes = false;
            mail_preview_vchecktreeview5.CheckBoxes = false;
            mail_preview_vchecktreeview10.CheckBoxes = false;
            mail_preview_vchecktreeview6.CheckBoxes = false;
            mail_preview_vchecktreeview8.CheckBoxes = false;

            //dock panels
            this.panel27.Parent = panel_UC;
            // Each panel is moved into panel_UC before docking, so Fill applies inside panel_UC.
            // They all fill the same area and overlap.
            this.panel2.Parent = panel_UC;
            this.panel24.Parent = panel_UC;
            this.panel24.Parent = panel_UC;
            this.panel34.Parent = panel_UC;
            this.panel38.Parent = panel_UC;
            this.panel40.Parent = panel_UC;
            this.panel42.Parent = panel_UC;
            this.panel44.Parent = panel_UC;
            this.panel46.Parent = panel_UC;
            this.panel49.Parent = panel_UC;
            this.panel60.Parent = panel_UC;
            this.panel30.Parent = panel_UC;
            this.panel36.Parent = panel_UC;
            this.panel26.Parent = panel_UC;
            this.panel28.Parent = panel_UC;
            this.panel32.Parent = panel_UC;
            // With several Fill-docked children in one parent, each takes the whole remaining
            // area. Which panel is seen depends on visibility and z-order.
            panel27.Dock = DockStyle.Fill;
            panel2.Dock = DockStyle.Fill;
            panel24.Dock = DockStyle.Fill;
            panel24.Dock = DockStyle.Fill;
            panel34.Dock = DockStyle.Fill;
            panel38.Dock = DockStyle.Fill;
            panel40.Dock = DockStyle.Fill;
            panel42.Dock = DockStyle.Fill;
            panel44.Dock = DockStyle.Fill;
            panel46.Dock = DockStyle.Fill;
            panel49.Dock = DockStyle.Fill;
            panel60.Dock = DockStyle.Fill;
            panel30.Dock = DockStyle.Fill;
            panel36.Dock = DockStyle.Fill;
            panel26.Dock = DockStyle.Fill;
            panel28.Dock = DockStyle.Fill;
            panel32.Dock = DockStyle.Fill;



          
            Drawing.BorderRenderer.selectionboxSize = 4;
             
	    
             // One 189 x 210 bitmap instance is shared by all five frames. Drawing into img
             // changes all five, and disposing it affects all five.
             img=new Bitmap(189,210);
				display_frame1.Image=img;//frame of size 189*210
			    display_frame2.Image=img;
			    display_frame3.Image=img;
			    display_frame4.Image=img;
				display_frame5.Image=img;
            
              
        }
#endif
        #endregion
        
        #endregion

        #region menu 1.1 **************************************************** file
        #region new
#if OTHER_UI // another window's version; this window builds its own copy (see README)
        /// <summary>
        /// d and filetab are reset before the shared new-project routine runs.
        /// </summary>
        private void newToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            d = 0;
            filetab = false;

            file_new_all_selections();
        }

        
        /// <summary>
        /// Starts a fresh project: asks to save pending changes, clears the canvas, adds the
        /// buttons back, and resets the size labels, scale values and tab state.
        /// </summary>
        public void file_new_all_selections()
        {
		    // The change check and save prompt must come before panel7.Controls.Clear below. After
		    // the clear, the unsaved controls are no longer on the canvas.
		    if(file_differentcheck() == true)//checking any changes has been occured before
		    {
			    def(); //when changes has been made ask for save first
                
		    }
		   
		    save_enable_or_not();
		   
		    // Clear removes the controls from panel7 but does not dispose them.
		    panel7.Controls.Clear(); //clearing workspace
		    addbtns();
		    panel7.Cursor = Cursors.Arrow;

           
		    // All three labels show panel12's current size, so panel12 must already have its final
		    // size here.
		    label_canvas.Text = panel12.Width +" x "+panel12.Height+" px";
		    label_size_under.Text = panel12.Width + " x " +panel12.Height+" px";
            label_cursor_size.Text = "Width = " + panel12.Width + "px , Height = " + panel12.Height + "px ";

		    label_drawing.Text="LOGO - (1:1 Ratio)";
		    contextMenuStrip_Canvas.Enabled=false;
		    panel12.Enabled = true;
		    panel12.Show();
		    // Width and Height are int, so the division truncates before the value is stored in a
		    // double: a width of 500 gives 5, not 5.2, and any width under 96 gives 0.
		    ww = panel12.Width / 96;
            wh = panel12.Height / 96;

		    // These halves are integer divisions too: a width of 501 gives 250.
		    w2 = panel12.Width/2;
		    w3 = panel12.Height/2;
		    g = 0;
            gb = 0;



		    add_labels();
		   
		    
		    tabControl9.Enabled = true;
		    tabControl1.Enabled = true;
		    tabControl4.Enabled = true;
            {
                tabControl3.SelectedIndex = 0;
                
            }
            filetab = false;

            comboBox_Text_Font.Text = "Alfa Slab One";
            // The title shows Untitled until a project is opened, which puts the file name in its
            // place.
            this.Text = "ELTETIX LOGO Designer - Untitled";
                      
        }
#endif
         #endregion
        #region open
#if OTHER_UI // another window's version; this window builds its own copy (see README)
        /// <summary>
        /// Prompts to save when the project content differs and saved is false. The prompt comes
        /// before the file dialog, so cancelling the dialog still keeps the current project.
        /// </summary>
        private void openToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (savedonce == true || saved == false)
            {
                if (file_differentcheck() == true)
                {
                    if (saved == false)
                    {
                        def();
                    }
                    savedonce = false;
                }
            }
		    OpenFileDialog ofd=new OpenFileDialog();
		    ofd.Filter="ELTETIX LOGO Project (*.dlg)|*.dlg";
		    if(ofd.ShowDialog()==DialogResult.OK)
		    {
               
                Open_file_by_file_path(ofd.FileName);
                
              
                
                // path and the title change only after Open_file_by_file_path returns; if it
                // throws, both keep their previous values. FileInfo.Name of "C:\x\a.dlg" is
                // "a.dlg".
                path=ofd.FileName;
                FileInfo fi = new FileInfo(path);
                
                this.Text = "ELTETIX LOGO Designer - " + fi.Name + "";
                
                // Both flags end up false after an open.
                saved = false;
                savedonce = false;
		    
		    }
		}
#endif
        #endregion
        #region close
#if OTHER_UI // another window's version; this window builds its own copy (see README)
        private void closeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Modal. This handler waits until Form2 closes and does nothing to the canvas itself.
            Form2 f2 = new Form2();
            f2.ShowDialog();
        }
#endif

        #endregion
        #region save project
#if OTHER_UI // another window's version; this window builds its own copy (see README)
        private void saveDesignLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            save();
        }
#endif

        /// <summary>
        /// An empty string gives null. Image.FromFile keeps the file open until the returned Image
        /// is disposed, and the caller owns that Image.
        /// </summary>
        public Image getImage(string imageUrl)
        {
            Image temp_img;
            if (imageUrl != "")
            {
                temp_img = Image.FromFile(imageUrl);


                return temp_img;
            }
            else
                return null;
        }
        #endregion
        #region save as project
        private void saveDesignLogAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveas();
        }
        #endregion
        #region save image
#if OTHER_UI // another window's version; this window builds its own copy (see README)
        private void saveImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selection is cleared and label properties unchecked before the canvas is
            // rendered.
            selectedcontrol = null;

            if (labelPropertiesToolStripMenuItem != null)
            {
                if (labelPropertiesToolStripMenuItem.Checked == true)
                {
                    labelPropertiesToolStripMenuItem.Checked = false;
                }
            }
            // Both are hidden before the export and are not made visible again by this method.
            NewBox1.Visible = false;
            IWBorderRenderer1.Visible = false;
                    SaveFileDialog sfd=new SaveFileDialog();
                    sfd.Filter = "BMP Image(*.bmp)|*.bmp|emf(*.emf)|*.emf|Gif(*.gif)|*.gif|JPeg(*.jpg)|*.jpg|PNG(*.png)|*.png|TIFF(*.tif)|*.tif";
		    if(sfd.ShowDialog()==DialogResult.OK)
		    {
			    // SaveFileDialog has already asked about overwriting (OverwritePrompt is true by
			    // default), so the old file is removed before the export writes a new one.
			    if(System.IO.File.Exists(sfd.FileName))
			    {
				    System.IO.File.Delete(sfd.FileName);
			    }
                // The status strip is hidden during the export; ctab_ records that it was visible
                // so it is shown again afterwards.
                if (statusStrip1.Visible == true)
                {
                    statusStrip1.Visible = false;
                    ctab_ = true;

                }
                // logo_ records that label2logo was visible so it can be made visible again after
                // export_to_image.
                if (label2logo.Visible == true)
                {
                    logo_ = true;
                }
                export_to_image(sfd.FileName);
		    
                if (logo_==true)
                {
                    label2logo.Visible = true;
                }
                if (ctab_ == true)
                {
                    statusStrip1.Visible = true;

                }
		    }

        }
#endif
        #endregion
        #region export project to pdf
#if OTHER_UI // another window's version; this window builds its own copy (see README)
        private void exportToPdfToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
                 selectedcontrol = null;

            if (labelPropertiesToolStripMenuItem != null)
            {
                if (labelPropertiesToolStripMenuItem.Checked == true)
                {
                    labelPropertiesToolStripMenuItem.Checked = false;
                }
            }
                    // Hidden before the export and not shown again by this method.
                    NewBox1.Visible = false;
                    IWBorderRenderer1.Visible = false;
                    // false selects PDF mode. The flag is false again on every way out of this
                    // method.
                    this.image_pdf_or_png = false;
                    try
                    {
                        image_pdf_or_png = false;
                        string w = "";
                        string h = "";

                        image_pdf_or_png = false; //false for PDF
                        w = Convert.ToString(panel12.Width);
                        h = Convert.ToString(panel12.Height);
                       
                        {
                            // Both dimensions must lie within 16 to 3000 px inclusive: 3200 x 500
                            // fails and 16 x 3000 passes. When the size is out of range,
                            // resize_form opens in "pdf" mode and the export ends; the user has to
                            // export again after resizing.
                            if (!(Convert.ToInt32(w) <= 3000 && Convert.ToInt32(w) >= 16 && Convert.ToInt32(h) <= 3000 && Convert.ToInt32(h) >= 16))
                            {
                                MessageBox.Show("The minimum image size is 16 pixels in any dimension and the maximum image size is 3000 pixels in any dimension.");
                                resize_form nf = new resize_form("pdf");
                                nf.setValues(this);
                                nf.ShowDialog();
                                return;
                            }
                        }

                        {
                            // Created before the save dialog and shown after the export attempt.
                            working_area_colors wa = new working_area_colors();

                            //selecting saving path and file name

                            {

                                SaveFileDialog sfd = new SaveFileDialog();
                                sfd.Filter = "PDF file(*.pdf)|*.pdf";
                                if (sfd.ShowDialog() == DialogResult.OK)
                                {
                                    try
                                    {
                                        // The overwrite question was already asked by the dialog,
                                        // so the old file is deleted before the new one is
                                        // written.
                                        if (File.Exists(sfd.FileName)) //delete the file having similar name
                                        {
                                            File.Delete(sfd.FileName);
                                        }
                                     this.pdfpath = sfd.FileName;
                                     // Integer division by 3: a 900 x 600 canvas gives 300 x 200,
                                     // and a width of 1000 gives 333. Both values are set just
                                     // before export_to_pdf, so it sees the values for this
                                     // export.
                                     this.pdfwidth = panel12.Width / 3;
                                     this.pdfheight = panel12.Height / 3;
                                        export_to_pdf(this.pdfpath);
                                    }
                                    catch (Exception ec)
                                    {
                                    }
                                }
                            }

                            // Modal. It runs after the save dialog whether the PDF was written,
                            // failed or the dialog was cancelled.
                            wa.ShowDialog();
                            image_pdf_or_png = false;

                        }
                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show("An Error ouccured " + ex.Message);
                    }
                   

        }
#endif
        #endregion
        #region export project to image
        private void exportToImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
#if OTHER_UI // another window's export; this window exports through exporttoimage()
            
            {
                 selectedcontrol = null;

            if (labelPropertiesToolStripMenuItem != null)
            {
                if (labelPropertiesToolStripMenuItem.Checked == true)
                {
                    labelPropertiesToolStripMenuItem.Checked = false;
                }
            }
                {
                    // Hidden before the export and not shown again by this method.
                    NewBox1.Visible = false;
                            IWBorderRenderer1.Visible = false;
                }
                image_pdf_or_png = false;
                try
                {
                    image_pdf_or_png = false;
                    string w = "";
                    string h = "";

                    // true selects image mode for this export only; it is set back to false at the
                    // end of the try block.
                    image_pdf_or_png = true; //true for PNG
                    w = Convert.ToString(panel12.Width);
                    h = Convert.ToString(panel12.Height);
                       
                   
                    {
                        // The same 16 to 3000 px rule as the PDF export. resize_form opens in
                        // "image" mode while image_pdf_or_png is true, and the flag stays true
                        // after this return.
                        if (!(Convert.ToInt32(w) <= 3000 && Convert.ToInt32(w) >= 16 && Convert.ToInt32(h) <= 3000 && Convert.ToInt32(h) >= 16))
                        {
                            MessageBox.Show("The minimum image size is 16 pixels in any dimension and the maximum image size is 3000 pixels in any dimension.");
                            resize_form nf = new resize_form("image");
                            nf.setValues(this);
                            nf.ShowDialog();
                            return;
                        }
                    }

                    working_area_colors wa = new working_area_colors();

                    //selecting saving path and file name

                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "BMP Image(*.bmp)|*.bmp|emf(*.emf)|*.emf|GIF(*.Gif)|*.gif|JPeg(*.jpg)|*.jpg|PNG(*.png)|*.png|TIFF(*.tif)|*.tif";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            if (File.Exists(sfd.FileName)) //delete the file having similar name
                            {
                                File.Delete(sfd.FileName);
                            }
                            this.pdfpath = sfd.FileName;
                            // One pixel is added to each side: an 800 x 600 canvas gives 801 x
                            // 601.
                            this.pdfwidth = panel12.Width + 1; //for error
                            this.pdfheight = panel12.Height + 1;
                            export_to_png(this.pdfpath);
                        }
                        catch (Exception ec)
                        {
                            // Any failure while deleting or exporting ends here with this fixed
                            // message; the exception text is not shown.
                            MessageBox.Show("IMAGE has not exported");
                        }
                    }

                    // Modal. Like the PDF path, it runs even when the save dialog was cancelled.
                    wa.ShowDialog();
                    image_pdf_or_png = false;
                }
                catch (Exception ex)
                {

                    MessageBox.Show("An Error ouccured " + ex.Message);
                }
            }
#else
            exporttoimage();
#endif
        }
        #endregion
        #region print project to printer
        private void printToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The print menu item and print() share the same printing path.
            print();
        }
        #endregion

        
        #endregion
        #region menu 1.2 **************************** edit menu functions
        private void addTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                // currentcol() is evaluated first and passed to the insert method.
                Insert_Text_Label_Method(currentcol());
            }
        }

#if OTHER_UI // another window's version; this window builds its own copy (see README)
        private void insertImageToolStripMenuItem_Click(object sender, EventArgs e)
        {

            #region diffimage

            // The photo-label setup runs before the file dialog, so it happens even when the user
            // cancels.
            open_setup_of_photo_label();


            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "JPEG(*.jpg,*.jpeg)|*.jpg;*.jpeg|GIF(*.gif)|*.gif|PNG(*.png)|*.png";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // GetExtension keeps the leading dot: "logo.png" gives ".png", length 4.
                String extension = Path.GetExtension(ofd.FileName);
                int totalstringlength = extension.Length;
                // Every one of the n slots receives every letter, so each slot, including
                // convert[0], ends up holding the whole extension: ".png" gives four copies of
                // ".png". This needs a non-empty extension; an empty one gives an empty array and
                // convert[0] throws.
                string[] convert = new string[totalstringlength];
                foreach (Char letter in extension)
                {
                    for (int i1 = 0; i1 < totalstringlength; i1++)
                    {
                        convert[i1] += letter;
                    }
                }
                String jpegfilename = (ofd.FileName);
                // The extension is cut off and ".jpg" is appended: "C:\art\logo.png" becomes
                // "C:\art\logo.jpg". A .jpg file of that name is loaded when present; otherwise the
                // picked file is used.
                jpegfilename = jpegfilename.Substring(0, jpegfilename.Length - convert[0].Length);
                jpegfilename = jpegfilename + ".jpg";
                if (!File.Exists(jpegfilename))
                {
                    jpegfilename = ofd.FileName;
                }
                if (File.Exists(jpegfilename))
                {


                    // This local img shadows the img field, so the shared frame bitmap is not
                    // touched here.
                    Bitmap img;
                    int _w = 0;
                    int _h = 0;
                    bool issizechanged = false;


                    img = new Bitmap(jpegfilename);


                    _w = img.Width;
                    _h = img.Height;

                    // issizechanged is never set to true, so this block always runs. _w and _h
                    // come from the loaded image, so the copy keeps its size: 640 x 480 stays 640
                    // x 480.
                    if (issizechanged == false)
                    {
                        // Using Bitmap class to resize an image
                        Bitmap oBitmap = new Bitmap(img);
                        img = new Bitmap(oBitmap, new Size(_w, _h));
                        Graphics oGraphic = Graphics.FromImage(img);

                        oGraphic.DrawImage(oBitmap, 0, 0, _w, _h);
                        oBitmap.Dispose();
                        oGraphic.Dispose();
                    }
                    string loadedext = Path.GetExtension(jpegfilename);
                    if (!loadedext.Equals(".jpg", StringComparison.OrdinalIgnoreCase) && !loadedext.Equals(".jpeg", StringComparison.OrdinalIgnoreCase))
                    {
                        jpegfilename = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(jpegfilename) + ".jpg");
                        img.Save(jpegfilename, ImageFormat.Jpeg);
                    }
                    Uploader up = new Uploader();

                    up.url = "http://upload.example/UploadFile.aspx";
                    MessageBox.Show("here");
                    up.file_path = jpegfilename;
                    up.UploadFile(jpegfilename);
                    // The preview gets the upload result from url_Result, not the local file path.
                    this.imguploadpath = up.url_Result;


                    previewform f = new previewform(this, "logo", this.imguploadpath);
                    f.ShowDialog();
                }
            }

            // Runs whether or not an image was picked or inserted.
            select_palette(input_palette);

            #endregion

        }
#endif

        //snapshot
        private void insertShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The screenshot handler is called with null sender and args, so it must not rely on
            // either.
            toolStripButton22_Click_1(null, null);
        }

        /// <summary>
        /// Rotates about the centre by angle degrees, clockwise for positive values in GDI+. The
        /// output keeps the input size, so anything rotated outside it is cut off: 200 x 100 turned
        /// 90 degrees stays 200 x 100, loses 50 px at the top and bottom of the picture and leaves
        /// 50 px empty strips left and right. The caller owns the returned bitmap; bmp is not
        /// disposed.
        /// </summary>
        public Bitmap RotateImage(Bitmap bmp, float angle)
        {
            {
                // The size is taken from bmp, so the centre used below is computed with integer
                // halves: a width of 201 puts the centre at 100.
                Bitmap rotatedImage = new Bitmap(bmp.Width, bmp.Height);
                // Copying the resolution makes DrawImage with a Point draw the source pixel for
                // pixel. With a different DPI, the source would be scaled.
                rotatedImage.SetResolution(bmp.HorizontalResolution, bmp.VerticalResolution);

                using (Graphics gfx = Graphics.FromImage(rotatedImage))
                {
                    // Set the rotation point to the center in the matrix
                    gfx.TranslateTransform(bmp.Width / 2, bmp.Height / 2);
                    // Rotate
                    gfx.RotateTransform(angle);
                    // Restore rotation point in the matrix
                    gfx.TranslateTransform(-bmp.Width / 2, -bmp.Height / 2);
                    // Draw the image on the bitmap
                    gfx.DrawImage(bmp, new System.Drawing.Point(0, 0));
                }

                return rotatedImage;
            }
        }

#if OTHER_UI // another window's version; this window builds its own copy (see README)
        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The resource base name is built from Form2.selc and Form2.lang. If no such resource
            // set exists, GetString throws MissingManifestResourceException.
            ResourceManager rm = new ResourceManager("Logodesignfinal.LANGUAGE" + Form2.selc + "" + Form2.lang + "", this.GetType().Assembly);
            MessageBoxButtons mb = MessageBoxButtons.OK;

            // "m20" is the message body and "d1" the caption. A missing key returns null.
            string s = rm.GetString("m20");
            string s2 = rm.GetString("d1");
            DialogResult dr = MessageBox.Show(s, s2, mb);


        }
#endif

        
        #endregion
        #region menu 1.4 ******************************** help
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }
        #endregion


        private void buyNowToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Open_Link opens this web address in the default browser; a failure is only logged.
            Open_Link("http://www.shop.example/buy.php");
        }
    }







}
