namespace Logodesignfinal
{
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class Template : Form
    {
        private void Template_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                c = (Control)sender;
                // button2 opens the template of the last clicked tile.
                lost_fty = c;
                c.BackColor = SystemColors.HotTrack;
                Control control2;
                string filename;
                string configFilePath;
                string str3;
                string str4;
                if (this.panel_Def_templates.Visible)
                {
                    if (this.listBox1.SelectedIndex != 12)
                    {
                        foreach (Control control in this.panel_Def_templates.Controls)
                        {
                            control2 = (Control)control;
                            if (c.Name != control2.Name)
                            {
                                control2.BackColor = Color.White;
                            }
                        }
                    }
                    else
                    {
                        foreach (Control control3 in this.fl.Controls)
                        {
                            control2 = (Control)control3;
                            if (c.Name != control2.Name)
                            {
                                control2.BackColor = Color.White;
                            }
                        }
                    }
                }
                else if (this.panel1.Visible)
                {
                    foreach (Control control4 in this.flowLayoutPanel1.Controls)
                    {
                        control2 = (Control)control4;
                        if (c.Name != control2.Name)
                        {
                            control2.BackColor = Color.White;
                        }
                    }
                }
                else if (this.panel3.Visible)
                {
                    foreach (Control control5 in this.flowLayoutPanel_Temp_IMG.Controls)
                    {
                        control2 = (Control)control5;
                        if (c.Name != control2.Name)
                        {
                            control2.BackColor = Color.White;
                        }
                    }
                }
                if (c.Name == "picbox_0")
                {
                    filename = Application.StartupPath + @"\Templates\Abstract\Abstract1.dlc";
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "picbox_1")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Abstract\Abstract2.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "picbox_2")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Abstract\Abstract3.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "picbox_3")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Abstract\Abstract4.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "picbox_4")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Abstract\Abstract5.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "picbox_5")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Abstract\Abstract6.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "Gpicbox_0")
                {
                    this.mypanel1.Controls.Clear();
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Gifts and Celebration\Gift1.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "Gpicbox_1")
                {
                    this.mypanel1.Controls.Clear();
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Gifts and Celebration\Gift2.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "Gpicbox_2")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Gifts and Celebration\Gift3.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "Gpicbox_3")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Gifts and Celebration\Gift4.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "Gpicbox_4")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Gifts and Celebration\Gift5.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "Gpicbox_5")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Gifts and Celebration\Gift6.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "cpicbox_0")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Children\Children1.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "cpicbox_1")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Children\Children2.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "cpicbox_2")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Children\Children3.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "cpicbox_3")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Children\Children4.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "cpicbox_4")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Children\Children5.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "cpicbox_5")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Children\Children6.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "spicbox_0")
                {
                    this.mypanel1.Controls.Clear();
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Sports\Sports1.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "spicbox_1")
                {
                    this.mypanel1.Controls.Clear();
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Sports\Sports2.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "spicbox_2")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Sports\Sports3.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "spicbox_3")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Sports\Sports4.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "spicbox_4")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Sports\Sports5.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "spicbox_5")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Sports\Sports6.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "fpicbox_0")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Financial\Finance1.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "fpicbox_1")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Financial\Finance2.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "fpicbox_2")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Financial\Finance3.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "fpicbox_3")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Financial\Finance4.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "fpicbox_4")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Financial\Finance5.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "fpicbox_5")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Financial\Finance6.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "cnpicbox_0")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Construction\Constr1.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "cnpicbox_1")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Construction\Constr2.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "cnpicbox_2")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Construction\Constr3.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "cnpicbox_3")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Construction\Constr4.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "cnpicbox_4")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Construction\Constr5.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "cnpicbox_5")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Construction\Constr6.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "bpicbox_0")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Books\Book1.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "bpicbox_1")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Books\Book2.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "bpicbox_2")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Books\Book3.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "bpicbox_3")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Books\Book4.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "bpicbox_4")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Books\Book5.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "bpicbox_5")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Books\Book6.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "npicbox_0")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Nature And Animal\Nature1.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "npicbox_1")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Nature And Animal\Nature2.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "npicbox_2")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Nature And Animal\Nature3.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "npicbox_3")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Nature And Animal\Nature4.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "npicbox_4")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Nature And Animal\Nature5.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "npicbox_5")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Nature And Animal\Nature6.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "ampicbox_0")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Music\art1.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "ampicbox_1")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Music\art2.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "ampicbox_2")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Music\art3.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "ampicbox_3")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Music\art4.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "ampicbox_4")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Music\Music1.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "ampicbox_5")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Music\Music2.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "wpicbox_0")
                {
                    filename = Application.StartupPath + @"\Templates\Wedding\wedding1.dlc";
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "wpicbox_1")
                {
                    filename = Application.StartupPath + @"\Templates\Wedding\wedding2.dlc";
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "wpicbox_2")
                {
                    filename = Application.StartupPath + @"\Templates\Wedding\wedding3.dlc";
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "wpicbox_3")
                {
                    filename = Application.StartupPath + @"\Templates\Wedding\wedding4.dlc";
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "wpicbox_4")
                {
                    filename = Application.StartupPath + @"\Templates\Wedding\wedding5.dlc";
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "wpicbox_5")
                {
                    filename = Application.StartupPath + @"\Templates\Wedding\wedding6.dlc";
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "mapicbox_0")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Marketing\market1.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "mapicbox_1")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Marketing\market2.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "mapicbox_2")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Marketing\market3.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "mapicbox_3")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Marketing\market4.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "mapicbox_4")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Marketing\market5.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "mapicbox_5")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Marketing\market6.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "lpicbox_0")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Letter Based\letter1.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "lpicbox_1")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Letter Based\letter2.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "lpicbox_2")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Letter Based\letter3.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "lpicbox_3")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Letter Based\letter4.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "lpicbox_4")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Letter Based\letter5.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (c.Name == "lpicbox_5")
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    filename = Path.Combine(str3, @"Templates\Letter Based\letter6.dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(filename);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(filename);
                    }
                }
                else if (this.listBox1.SelectedIndex == 12)
                {
                    str3 = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    str4 = Path.Combine(str3, @"Templates\Custom");
                    configFilePath = Path.Combine(str4, c.Name + ".dlc");
                    if (this.use_default)
                    {
                        this.mypanel1.Controls.Clear();
                        this.opentemp(configFilePath);
                    }
                    if (this.create_own)
                    {
                        this.mypanel2.Controls.Clear();
                        this.opentempown(configFilePath);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
