/*
 * Shows a settings window with a tree of instruments, test methods, self-check items and other
 * options on the left, and one embedded settings form per selected node on the right. The command
 * line supplies a connection string, a station, a line, an operator and a role code. These are
 * kept in static fields so that the static saveLog can compare two config objects property by
 * property and write each changed value through dbControl. InitializeComponent must build the tree
 * before the constructor trims nodes for one area. Role codes other than "6" and "7" are refused
 * the method, dynamometer self-check and test-parameter pages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using carinfor;
using SYS_DAL;
namespace 系统设置
{
    public class updateInf
    {
        public string latestversion;
        public string downloadurl;
        public string changelog;
        public string mandatory;
    }
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new settingform());
        }
    }

    public class settingform : Form
    {
        /// <summary>
        /// Static initialisers run once before the first settingform is built, so config_area is
        /// fixed for the rest of the process.
        /// </summary>
        public static string startup = configPathIni.GetConfigPath();
        public static string config_area = configPathIni.area;
        private configIni configini = new configIni();
        private selfCheckIni selfcheckini = new selfCheckIni();
        private fqyconfigIni fqyconfigini = new fqyconfigIni();
        /// <summary>
        /// Stays null unless at least four user arguments were passed. checkParaChanged sets it
        /// back to null after a failed write, and every later change is then compared but not
        /// logged.
        /// </summary>
        private static dbControl dbcontrol = null;
        private static string sqlstring = "";

        /// <summary>
        /// These are static so that the static saveLog and checkParaChanged can stamp each log row
        /// with them. The constructor fills them.
        /// </summary>
        public static string stationid;
        public static string lineid;
        public static string czy;
        public static string post;

        private string version = "";

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label labelVersion;
        private System.ComponentModel.IContainer components = null;

        public settingform()
        {
            // Index 0 of GetCommandLineArgs is the program path, so a length of 5 means four user
            // arguments.
            string[] s = System.Environment.GetCommandLineArgs();
            InitializeComponent();

            if (s.Length >= 5)
            {
                // Every "$$$" becomes a space, so a connection string containing spaces can travel
                // as one argument; "a$$$b" becomes "a b".
                sqlstring = s[1].Replace("$$$", " ");
                stationid = s[2];
                lineid = s[3];
                czy = s[4];
                dbcontrol = new dbControl(sqlstring);
            }

            // Without a sixth argument the role is "6", one of the two codes treeView1_AfterSelect
            // accepts, so such a launch gets every page.
            if (s.Length >= 6)
            {
                post = s[5];
            }
            else
                post = "6";

            // The order matters. The top level is 仪器设备, 检测方法, 自检标定, 其他选项 (indices 0–3), and
            // removing 3 before 1 drops 其他选项 and 检测方法. If index 1 were removed first, 其他选项 would
            // shift to index 2 and RemoveAt(3) would throw.
            if (config_area == "武汉")
            {
                treeView1.Nodes.RemoveAt(3);
                treeView1.Nodes.RemoveAt(1);
            }
        }


        /// <summary>
        /// Only public instance properties are compared, never fields. Both config objects must be
        /// non-null, and each property's value is passed on to checkParaChanged.
        /// </summary>
        public static void saveLog<T>(string proname, T preconfig, T nowconfig)
        {
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (PropertyInfo p in props)
            {
                string parName = p.Name;
                object preValue = p.GetValue(preconfig, null);
                object nowValue = p.GetValue(nowconfig, null);
                checkParaChanged(proname, parName, preValue, nowValue);
            }

        }

        private static void checkParaChanged(string proname, string paraname, object prevalue, object nowvalue)
        {
            // Values are compared by their string form, so a double 1.50 and 1.5 both give "1.5"
            // and are not logged. A null value on either side raises here, before the try is
            // reached.
            if (prevalue.ToString() != nowvalue.ToString())
            {
                try
                {
                    if (dbcontrol != null)
                    {
                        dbcontrol.saveParaLog(proname, stationid, lineid, czy, paraname, prevalue.ToString(), nowvalue.ToString(), "");
                    }
                }
                catch (Exception e)
                {
                    // The error is shown once, and the connection is then dropped for the rest of
                    // the session.
                    MessageBox.Show(e.Message);
                    dbcontrol = null;
                }

            }
        }
        private void GetVersion()
        {
            // Load writes this value over the designer's "V7.1" label text.
            version = "7.1.1237.1";
        }


        private void showControl(Form obj)
        {
            // A form must have TopLevel false before it can be added to another control's Controls
            // collection.
            obj.TopLevel = false;
            obj.FormBorderStyle = FormBorderStyle.None;  //去除窗体边框
            // Clearing first keeps exactly one page in panelMain at a time.
            panelMain.Controls.Clear();
            panelMain.Controls.Add(obj);  //添加载入进来的窗体到panelMain
            obj.Dock = DockStyle.Fill;  //设定窗体填充panelMain
            obj.Show();
        }

        #region 初始化配置文件
        //初始化所有控件参数
        private void initConfigInfo()
        {

            //设备
            equipmentConfigInfdata eq = configini.getEquipConfigIni();
            VmasConfigInfdata vmas = configini.getVmasConfigIni();
            SdsConfigInfdata sds = configini.getSdsConfigIni();
            BtgConfigInfdata btg = configini.getBtgConfigIni();
            DynConfigInfdata dyn = configini.getDynConfigIni();
            LugdownConfigInfdata lug1 = configini.getLugdownConfigIni();
            RotateConfigData rotate = configini.getRotateConfigIni();

            //自检
            selfcheckInfdata sci = fqyconfigini.getSelfcheckConfigIni();
            //分析仪
            fqyconfigInfdata fqy = fqyconfigini.getfqyConfigIni();
            fqyconfigInfdata fnoy = fqyconfigini.getNOfxyConfigIni();
            ydjconfigInfdata ydj = fqyconfigini.getYDJConfigIni();



        }

        #endregion


        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

            // The switch uses the node Name rather than Text because the same Text, such as 测功机,
            // appears under two parents. The parent nodes (节点0 and so on) match no case, so
            // selecting them leaves the current page shown.
            switch (e.Node.Name.ToString())
            {
                case "仪器测功机":
                    DynSet dyn = new DynSet();
                    showControl(dyn);
                    break;
                case "仪器EV":
                    EVSet ev = new EVSet();
                    showControl(ev);
                    break;
                case "仪器废气分析仪":
                    FqySet fqy = new FqySet();
                    showControl(fqy);
                    break;
                case "仪器流量计":
                    LljSet llj = new LljSet();
                    showControl(llj);
                    break;
                case "仪器烟度计":
                    YdjSet ydj = new YdjSet();
                    showControl(ydj);
                    break;
                case "仪器氮氧分析仪":
                    NofxySet nofxy = new NofxySet();
                    showControl(nofxy);
                    break;
                case "仪器滤纸烟度计":
                    LzSet lz = new LzSet();
                    showControl(lz);
                    break;
                case "仪器转速计":
                    ZsjSet zsj = new ZsjSet();
                    showControl(zsj);
                    break;
                case "仪器油温计":
                    YwjSet ywj = new YwjSet();
                    showControl(ywj);
                    break;
                case "仪器其他设备":
                    LedSet led = new LedSet();
                    showControl(led);
                    break;

                case "方法稳态工况":
                    // The break inside the if leaves the switch after the message, so the
                    // previously shown page stays in place.
                    if (post != "6" && post != "7")
                    {
                        MessageBox.Show("权限不够", "提示");
                        break;
                    }
                    ASMSet stable = new ASMSet();
                    showControl(stable);
                    break;
                case "方法瞬态工况":
                    if (post != "6" && post != "7")
                    {
                        MessageBox.Show("权限不够", "提示");
                        break;
                    }
                    VmasSet vmas = new VmasSet();
                    showControl(vmas);
                    break;
                case "方法加载减速":
                    if (post != "6" && post != "7")
                    {
                        MessageBox.Show("权限不够", "提示");
                        break;
                    }
                    LugdownSet lugdown = new LugdownSet();
                    showControl(lugdown);
                    break;

                case "方法双怠速":
                    if (post != "6" && post != "7")
                    {
                        MessageBox.Show("权限不够", "提示");
                        break;
                    }
                    SdsSet sds = new SdsSet();
                    showControl(sds);
                    break;

                case "方法不透光":
                    if (post != "6" && post != "7")
                    {
                        MessageBox.Show("权限不够", "提示");
                        break;
                    }
                    ZyjsSet zyjs = new ZyjsSet();
                    showControl(zyjs);
                    break;
                case "自检测功机":
                    if (post != "6" && post != "7")
                    {
                        MessageBox.Show("权限不够", "提示");
                        break;
                    }
                    CgjZjSet cgj = new CgjZjSet();
                    showControl(cgj);
                    break;
                // The remaining self-check pages have no role check and open for any role code.
                case "自检废气分析仪":
                    FqyZjSet fqyzjset = new FqyZjSet();
                    showControl(fqyzjset);
                    break;
                case "自检流量计":
                    LljZjSet lljzj = new LljZjSet();
                    showControl(lljzj);
                    break;
                case "自检烟度计":
                    YdjZjSet ydjZjSet = new YdjZjSet();
                    showControl(ydjZjSet);
                    break;
                case "自检氮氧分析仪":
                    NOxfxyZjSet nofxyzj = new NOxfxyZjSet();
                    showControl(nofxyzj);
                    break;
                case "检测参数":
                    if (post != "6" && post != "7")
                    {
                        MessageBox.Show("权限不够", "提示");
                        break;
                    }
                    TestParaSet testpara = new TestParaSet();
                    showControl(testpara);
                    break;
            }
        }

        private void settingform_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so the arguments and the tree trimming are already
            // in effect.
            initConfigInfo();
            GetVersion();
            labelVersion.Text = version;
        }

        private void settingform_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set to true, which lets the form see Ctrl+Shift+M even when a child
            // control has focus.
            if (e.Shift && e.Control && e.KeyCode == Keys.M)
            {
                foreach (Control ctrl in panelMain.Controls)
                {
                    // The loop casts every direct child of the embedded page to Panel, so a page
                    // whose children are not all Panels throws here. Hidden panels on the page are
                    // made visible.
                    foreach (Panel ctrl1 in ctrl.Controls)
                    {
                        ctrl1.Visible = true;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and the call comes from Dispose
            // rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each node Name set here must match a case in treeView1_AfterSelect exactly. The order of
        /// the four top-level nodes fixes the indices the constructor removes.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("测功机");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("新能源装备");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("废气分析仪");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("流量计");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("烟度计");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("氮氧分析仪");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("滤纸烟度计");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("转速计");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("油温计");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("其他设备");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("仪器设备", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("稳态工况");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("瞬态工况");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("双怠速");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("加载减速");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("自由加速不透光");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("检测方法", new System.Windows.Forms.TreeNode[] {
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16});
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("测功机");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("废气分析仪");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("烟度计");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("氮氧分析仪");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("流量计");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("自检标定", new System.Windows.Forms.TreeNode[] {
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22});
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("检测参数");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("其他选项", new System.Windows.Forms.TreeNode[] {
            treeNode24});
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelVersion = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelVersion);
            this.panel2.Controls.Add(this.treeView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(7, 7, 7, 27);
            this.panel2.Size = new System.Drawing.Size(186, 427);
            this.panel2.TabIndex = 1;
            // 
            // labelVersion
            // 
            this.labelVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelVersion.AutoSize = true;
            this.labelVersion.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelVersion.Location = new System.Drawing.Point(9, 409);
            this.labelVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(29, 12);
            this.labelVersion.TabIndex = 0;
            this.labelVersion.Text = "V7.1";
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.SystemColors.Control;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Indent = 19;
            this.treeView1.ItemHeight = 20;
            this.treeView1.Location = new System.Drawing.Point(7, 7);
            this.treeView1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 27);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "仪器测功机";
            treeNode1.Text = "测功机";
            treeNode2.Name = "仪器EV";
            treeNode2.Text = "新能源装备";
            treeNode3.Name = "仪器废气分析仪";
            treeNode3.Text = "废气分析仪";
            treeNode4.Name = "仪器流量计";
            treeNode4.Text = "流量计";
            treeNode5.Name = "仪器烟度计";
            treeNode5.Text = "烟度计";
            treeNode6.Name = "仪器氮氧分析仪";
            treeNode6.Text = "氮氧分析仪";
            treeNode7.Name = "仪器滤纸烟度计";
            treeNode7.Text = "滤纸烟度计";
            treeNode8.Name = "仪器转速计";
            treeNode8.Text = "转速计";
            treeNode9.Name = "仪器油温计";
            treeNode9.Text = "油温计";
            treeNode10.Name = "仪器其他设备";
            treeNode10.Text = "其他设备";
            treeNode11.Name = "节点0";
            treeNode11.Text = "仪器设备";
            treeNode12.Name = "方法稳态工况";
            treeNode12.Text = "稳态工况";
            treeNode13.Name = "方法瞬态工况";
            treeNode13.Text = "瞬态工况";
            treeNode14.Name = "方法双怠速";
            treeNode14.Text = "双怠速";
            treeNode15.Name = "方法加载减速";
            treeNode15.Text = "加载减速";
            treeNode16.Name = "方法不透光";
            treeNode16.Text = "自由加速不透光";
            treeNode17.Name = "节点1";
            treeNode17.Text = "检测方法";
            treeNode18.Name = "自检测功机";
            treeNode18.Text = "测功机";
            treeNode19.Name = "自检废气分析仪";
            treeNode19.Text = "废气分析仪";
            treeNode20.Name = "自检烟度计";
            treeNode20.Text = "烟度计";
            treeNode21.Name = "自检氮氧分析仪";
            treeNode21.Text = "氮氧分析仪";
            treeNode22.Name = "自检流量计";
            treeNode22.Text = "流量计";
            treeNode23.Name = "节点16";
            treeNode23.Text = "自检标定";
            treeNode24.Name = "检测参数";
            treeNode24.Text = "检测参数";
            treeNode25.Name = "节点15";
            treeNode25.Text = "其他选项";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode17,
            treeNode23,
            treeNode25});
            this.treeView1.Size = new System.Drawing.Size(172, 393);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.ForeColor = System.Drawing.Color.Black;
            this.panelMain.Location = new System.Drawing.Point(186, 0);
            this.panelMain.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.panelMain.Size = new System.Drawing.Size(519, 427);
            this.panelMain.TabIndex = 2;
            // 
            // settingform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(705, 427);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.SystemColors.Control;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "settingform";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选项";
            this.Load += new System.EventHandler(this.settingform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.settingform_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }


    }
}
