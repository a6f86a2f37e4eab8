/*
 * Loads a set of instrument check settings from fqyconfigIni, shows them in text boxes, and writes
 * the edited set back when the save button is clicked. Five numeric standard values and six ID
 * strings are edited, one group per check point. On save, the edits go into a separate record, are
 * logged against the loaded record through settingform.saveLog, and are then written out.
 */
using carinfor;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 系统设置
{
    public class YdjZjSet : Form
    {
        private Panel panel1;
        private Button button1;
        private Panel panel2;
        internal Label label316;
        internal TextBox textBoxYDJ_N0_NO;
        internal Label label314;
        internal TextBox textBoxYDJ_N100_NO;
        internal Label label315;
        internal TextBox textBoxYDJ_N90_NO;
        internal Label label311;
        internal TextBox textBoxYDJ_N70_NO;
        internal Label label312;
        internal TextBox textBoxYDJ_N50_NO;
        internal Label label313;
        internal TextBox textBoxYDJ_N30_NO;
        internal Label label309;
        internal Label label310;
        internal TextBox textBoxSet_ydj_check90bz;
        internal TextBox textBoxSet_ydj_check100bz;
        internal Label label308;
        internal TextBox textBoxSet_ydj_check70bz;
        internal Label label242;
        internal Label label243;
        internal TextBox textBoxSet_ydj_check30bz;
        internal TextBox textBoxSet_ydj_check50bz;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        /// <summary>
        /// Reads the settings on Load and writes them on save.
        /// </summary>
        private fqyconfigIni fqyconfigini = new fqyconfigIni();
        /// <summary>
        /// Holds the record as loaded. It is the "before" side of the log and the source for each
        /// save's copy. It is not replaced after a save, so a second save in the same session logs
        /// against the load-time values again.
        /// </summary>
        private ydjconfigInfdata ydjconfigdata = new ydjconfigInfdata();
        private IContainer components = null;

        public YdjZjSet()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The edits go into a new instance filled via CopyFrom, so fields this form does not
            // show come from the loaded record and the loaded record is not edited here.
            ydjconfigInfdata 烟度计配置信息data = new ydjconfigInfdata().CopyFrom(ydjconfigdata);
            // Empty or non-numeric text is reported here, before anything is logged or written. Parsing
            // as float first rounds to single precision, so 30.1 is stored as 30.100000381...
            try
            {
                烟度计配置信息data.bz_30 = (double) float.Parse(this.textBoxSet_ydj_check30bz.Text);
                烟度计配置信息data.bz_50 = (double) float.Parse(this.textBoxSet_ydj_check50bz.Text);
                烟度计配置信息data.bz_70 = (double) float.Parse(this.textBoxSet_ydj_check70bz.Text);
                烟度计配置信息data.bz_90 = (double) float.Parse(this.textBoxSet_ydj_check90bz.Text);
                烟度计配置信息data.bz_100 = (double) float.Parse(this.textBoxSet_ydj_check100bz.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("数据输入有误,请检查.", "未成功保存");
                return;
            }
            // ID strings are stored as typed, with no check, so an empty box saves an empty
            // string.
            烟度计配置信息data.Ydj_No_0 = this.textBoxYDJ_N0_NO.Text;
            烟度计配置信息data.Ydj_No_30 = this.textBoxYDJ_N30_NO.Text;
            烟度计配置信息data.Ydj_No_50 = this.textBoxYDJ_N50_NO.Text;
            烟度计配置信息data.Ydj_No_70 = this.textBoxYDJ_N70_NO.Text;
            烟度计配置信息data.Ydj_No_90 = this.textBoxYDJ_N90_NO.Text;
            烟度计配置信息data.Ydj_No_100 = this.textBoxYDJ_N100_NO.Text;
            // Logging happens before the write, so a change is logged even when the write then
            // returns false.
            settingform.saveLog<ydjconfigInfdata>("烟度计自检参数", this.ydjconfigdata, 烟度计配置信息data);
            // A false return shows the same message as a parse failure, so the two cases look
            // alike to the user.
            if(fqyconfigini.writeYDJconfigInfdata(烟度计配置信息data))
                MessageBox.Show("保存成功.", "系统提示");
            else
                MessageBox.Show("数据输入有误,请检查.", "未成功保存");
        }

        private void YdjZjSet_Load(object sender, EventArgs e)
        {
            // The loaded record must be in place before the boxes are filled, and button1_Click
            // later copies from it.
            this.ydjconfigdata = this.fqyconfigini.getYDJConfigIni();
            this.textBoxSet_ydj_check30bz.Text = this.ydjconfigdata.bz_30.ToString("0.000");
            this.textBoxSet_ydj_check50bz.Text = this.ydjconfigdata.bz_50.ToString("0.000");
            this.textBoxSet_ydj_check70bz.Text = this.ydjconfigdata.bz_70.ToString("0.000");
            this.textBoxSet_ydj_check90bz.Text = this.ydjconfigdata.bz_90.ToString("0.000");
            // Full scale is shown with two decimals, the others with three. For example, 12.3456
            // shows as "12.35", and saving without editing stores that rounded value.
            this.textBoxSet_ydj_check100bz.Text = this.ydjconfigdata.bz_100.ToString("0.00");
            this.textBoxYDJ_N0_NO.Text = this.ydjconfigdata.Ydj_No_0;
            this.textBoxYDJ_N30_NO.Text = this.ydjconfigdata.Ydj_No_30;
            this.textBoxYDJ_N50_NO.Text = this.ydjconfigdata.Ydj_No_50;
            this.textBoxYDJ_N70_NO.Text = this.ydjconfigdata.Ydj_No_70;
            this.textBoxYDJ_N90_NO.Text = this.ydjconfigdata.Ydj_No_90;
            this.textBoxYDJ_N100_NO.Text = this.ydjconfigdata.Ydj_No_100;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panel1 is docked at the bottom and holds the save button. Panel2 fills the rest with
        /// scrolling and holds six group boxes. The zero-point group has only an ID box, so it has
        /// no standard value.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.panel2 = new Panel();
            this.groupBox6 = new GroupBox();
            this.textBoxSet_ydj_check100bz = new TextBox();
            this.label310 = new Label();
            this.textBoxYDJ_N100_NO = new TextBox();
            this.label314 = new Label();
            this.groupBox5 = new GroupBox();
            this.textBoxSet_ydj_check90bz = new TextBox();
            this.label309 = new Label();
            this.textBoxYDJ_N90_NO = new TextBox();
            this.label315 = new Label();
            this.groupBox4 = new GroupBox();
            this.textBoxSet_ydj_check70bz = new TextBox();
            this.label308 = new Label();
            this.textBoxYDJ_N70_NO = new TextBox();
            this.label311 = new Label();
            this.groupBox3 = new GroupBox();
            this.textBoxSet_ydj_check50bz = new TextBox();
            this.label243 = new Label();
            this.textBoxYDJ_N50_NO = new TextBox();
            this.label312 = new Label();
            this.groupBox2 = new GroupBox();
            this.textBoxYDJ_N30_NO = new TextBox();
            this.textBoxSet_ydj_check30bz = new TextBox();
            this.label242 = new Label();
            this.label313 = new Label();
            this.groupBox1 = new GroupBox();
            this.textBoxYDJ_N0_NO = new TextBox();
            this.label316 = new Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.ForeColor = Color.Black;
            this.panel1.Location = new Point(0, 0x24b);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x22c, 0x2d);
            this.panel1.TabIndex = 0x14c;
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.ForeColor = Color.Black;
            this.button1.Location = new Point(0x1b2, 8);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x75, 0x20);
            this.button1.TabIndex = 0x131;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.groupBox6);
            this.panel2.Controls.Add(this.groupBox5);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.ForeColor = Color.Black;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x22c, 0x24b);
            this.panel2.TabIndex = 0x14e;
            this.groupBox6.Controls.Add(this.textBoxSet_ydj_check100bz);
            this.groupBox6.Controls.Add(this.label310);
            this.groupBox6.Controls.Add(this.textBoxYDJ_N100_NO);
            this.groupBox6.Controls.Add(this.label314);
            this.groupBox6.ForeColor = Color.Black;
            this.groupBox6.Location = new Point(20, 0x1ce);
            this.groupBox6.Margin = new Padding(4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new Padding(4);
            this.groupBox6.Size = new Size(0x201, 0x55);
            this.groupBox6.TabIndex = 0x1d9;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "满量程";
            this.textBoxSet_ydj_check100bz.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.textBoxSet_ydj_check100bz.ForeColor = Color.Black;
            this.textBoxSet_ydj_check100bz.Location = new Point(0x183, 30);
            this.textBoxSet_ydj_check100bz.Margin = new Padding(4);
            this.textBoxSet_ydj_check100bz.Name = "textBoxSet_ydj_check100bz";
            this.textBoxSet_ydj_check100bz.Size = new Size(0x68, 0x1c);
            this.textBoxSet_ydj_check100bz.TabIndex = 0x1c9;
            this.label310.AutoSize = true;
            this.label310.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label310.ForeColor = Color.Black;
            this.label310.Location = new Point(0x146, 0x24);
            this.label310.Margin = new Padding(4, 0, 4, 0);
            this.label310.Name = "label310";
            this.label310.Size = new Size(0x35, 0x12);
            this.label310.TabIndex = 0x1ca;
            this.label310.Text = "N(%):";
            this.textBoxYDJ_N100_NO.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.textBoxYDJ_N100_NO.ForeColor = Color.Black;
            this.textBoxYDJ_N100_NO.Location = new Point(0x74, 30);
            this.textBoxYDJ_N100_NO.Margin = new Padding(4);
            this.textBoxYDJ_N100_NO.Name = "textBoxYDJ_N100_NO";
            this.textBoxYDJ_N100_NO.Size = new Size(0xb0, 0x1c);
            this.textBoxYDJ_N100_NO.TabIndex = 0x1d4;
            this.label314.AutoSize = true;
            this.label314.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label314.ForeColor = Color.Black;
            this.label314.Location = new Point(0x1a, 0x24);
            this.label314.Margin = new Padding(4, 0, 4, 0);
            this.label314.Name = "label314";
            this.label314.Size = new Size(0x3e, 0x12);
            this.label314.TabIndex = 0x1d5;
            this.label314.Text = "编号：";
            this.groupBox5.Controls.Add(this.textBoxSet_ydj_check90bz);
            this.groupBox5.Controls.Add(this.label309);
            this.groupBox5.Controls.Add(this.textBoxYDJ_N90_NO);
            this.groupBox5.Controls.Add(this.label315);
            this.groupBox5.ForeColor = Color.Black;
            this.groupBox5.Location = new Point(20, 0x176);
            this.groupBox5.Margin = new Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new Padding(4);
            this.groupBox5.Size = new Size(0x201, 80);
            this.groupBox5.TabIndex = 0x1d9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "90%";
            this.textBoxSet_ydj_check90bz.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.textBoxSet_ydj_check90bz.ForeColor = Color.Black;
            this.textBoxSet_ydj_check90bz.Location = new Point(0x183, 30);
            this.textBoxSet_ydj_check90bz.Margin = new Padding(4);
            this.textBoxSet_ydj_check90bz.Name = "textBoxSet_ydj_check90bz";
            this.textBoxSet_ydj_check90bz.Size = new Size(0x68, 0x1c);
            this.textBoxSet_ydj_check90bz.TabIndex = 0x1c8;
            this.label309.AutoSize = true;
            this.label309.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label309.ForeColor = Color.Black;
            this.label309.Location = new Point(0x147, 0x24);
            this.label309.Margin = new Padding(4, 0, 4, 0);
            this.label309.Name = "label309";
            this.label309.Size = new Size(0x35, 0x12);
            this.label309.TabIndex = 0x1cb;
            this.label309.Text = "N(%):";
            this.textBoxYDJ_N90_NO.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.textBoxYDJ_N90_NO.ForeColor = Color.Black;
            this.textBoxYDJ_N90_NO.Location = new Point(0x74, 30);
            this.textBoxYDJ_N90_NO.Margin = new Padding(4);
            this.textBoxYDJ_N90_NO.Name = "textBoxYDJ_N90_NO";
            this.textBoxYDJ_N90_NO.Size = new Size(0xb0, 0x1c);
            this.textBoxYDJ_N90_NO.TabIndex = 0x1d2;
            this.label315.AutoSize = true;
            this.label315.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label315.ForeColor = Color.Black;
            this.label315.Location = new Point(0x1a, 0x24);
            this.label315.Margin = new Padding(4, 0, 4, 0);
            this.label315.Name = "label315";
            this.label315.Size = new Size(0x3e, 0x12);
            this.label315.TabIndex = 0x1d3;
            this.label315.Text = "编号：";
            this.groupBox4.Controls.Add(this.textBoxSet_ydj_check70bz);
            this.groupBox4.Controls.Add(this.label308);
            this.groupBox4.Controls.Add(this.textBoxYDJ_N70_NO);
            this.groupBox4.Controls.Add(this.label311);
            this.groupBox4.ForeColor = Color.Black;
            this.groupBox4.Location = new Point(20, 0x11d);
            this.groupBox4.Margin = new Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(4);
            this.groupBox4.Size = new Size(0x201, 80);
            this.groupBox4.TabIndex = 0x1d9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "70%";
            this.textBoxSet_ydj_check70bz.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.textBoxSet_ydj_check70bz.ForeColor = Color.Black;
            this.textBoxSet_ydj_check70bz.Location = new Point(0x183, 30);
            this.textBoxSet_ydj_check70bz.Margin = new Padding(4);
            this.textBoxSet_ydj_check70bz.Name = "textBoxSet_ydj_check70bz";
            this.textBoxSet_ydj_check70bz.Size = new Size(0x68, 0x1c);
            this.textBoxSet_ydj_check70bz.TabIndex = 0x1c6;
            this.label308.AutoSize = true;
            this.label308.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label308.ForeColor = Color.Black;
            this.label308.Location = new Point(0x147, 0x24);
            this.label308.Margin = new Padding(4, 0, 4, 0);
            this.label308.Name = "label308";
            this.label308.Size = new Size(0x35, 0x12);
            this.label308.TabIndex = 0x1c7;
            this.label308.Text = "N(%):";
            this.textBoxYDJ_N70_NO.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.textBoxYDJ_N70_NO.ForeColor = Color.Black;
            this.textBoxYDJ_N70_NO.Location = new Point(0x74, 0x1b);
            this.textBoxYDJ_N70_NO.Margin = new Padding(4);
            this.textBoxYDJ_N70_NO.Name = "textBoxYDJ_N70_NO";
            this.textBoxYDJ_N70_NO.Size = new Size(0xb0, 0x1c);
            this.textBoxYDJ_N70_NO.TabIndex = 0x1d0;
            this.label311.AutoSize = true;
            this.label311.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label311.ForeColor = Color.Black;
            this.label311.Location = new Point(0x1a, 0x21);
            this.label311.Margin = new Padding(4, 0, 4, 0);
            this.label311.Name = "label311";
            this.label311.Size = new Size(0x3e, 0x12);
            this.label311.TabIndex = 0x1d1;
            this.label311.Text = "编号：";
            this.groupBox3.Controls.Add(this.textBoxSet_ydj_check50bz);
            this.groupBox3.Controls.Add(this.label243);
            this.groupBox3.Controls.Add(this.textBoxYDJ_N50_NO);
            this.groupBox3.Controls.Add(this.label312);
            this.groupBox3.ForeColor = Color.Black;
            this.groupBox3.Location = new Point(20, 0xc4);
            this.groupBox3.Margin = new Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(4);
            this.groupBox3.Size = new Size(0x201, 80);
            this.groupBox3.TabIndex = 0x1d9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "50%";
            this.textBoxSet_ydj_check50bz.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.textBoxSet_ydj_check50bz.ForeColor = Color.Black;
            this.textBoxSet_ydj_check50bz.Location = new Point(0x183, 30);
            this.textBoxSet_ydj_check50bz.Margin = new Padding(4);
            this.textBoxSet_ydj_check50bz.Name = "textBoxSet_ydj_check50bz";
            this.textBoxSet_ydj_check50bz.Size = new Size(0x68, 0x1c);
            this.textBoxSet_ydj_check50bz.TabIndex = 0x1c3;
            this.label243.AutoSize = true;
            this.label243.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label243.ForeColor = Color.Black;
            this.label243.Location = new Point(0x146, 0x24);
            this.label243.Margin = new Padding(4, 0, 4, 0);
            this.label243.Name = "label243";
            this.label243.Size = new Size(0x35, 0x12);
            this.label243.TabIndex = 0x1c4;
            this.label243.Text = "N(%):";
            this.textBoxYDJ_N50_NO.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.textBoxYDJ_N50_NO.ForeColor = Color.Black;
            this.textBoxYDJ_N50_NO.Location = new Point(0x74, 30);
            this.textBoxYDJ_N50_NO.Margin = new Padding(4);
            this.textBoxYDJ_N50_NO.Name = "textBoxYDJ_N50_NO";
            this.textBoxYDJ_N50_NO.Size = new Size(0xb0, 0x1c);
            this.textBoxYDJ_N50_NO.TabIndex = 0x1ce;
            this.label312.AutoSize = true;
            this.label312.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label312.ForeColor = Color.Black;
            this.label312.Location = new Point(0x1a, 0x24);
            this.label312.Margin = new Padding(4, 0, 4, 0);
            this.label312.Name = "label312";
            this.label312.Size = new Size(0x3e, 0x12);
            this.label312.TabIndex = 0x1cf;
            this.label312.Text = "编号：";
            this.groupBox2.Controls.Add(this.textBoxYDJ_N30_NO);
            this.groupBox2.Controls.Add(this.textBoxSet_ydj_check30bz);
            this.groupBox2.Controls.Add(this.label242);
            this.groupBox2.Controls.Add(this.label313);
            this.groupBox2.ForeColor = Color.Black;
            this.groupBox2.Location = new Point(20, 0x6c);
            this.groupBox2.Margin = new Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(4);
            this.groupBox2.Size = new Size(0x201, 80);
            this.groupBox2.TabIndex = 0x1d9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "30%";
            this.textBoxYDJ_N30_NO.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.textBoxYDJ_N30_NO.ForeColor = Color.Black;
            this.textBoxYDJ_N30_NO.Location = new Point(0x74, 30);
            this.textBoxYDJ_N30_NO.Margin = new Padding(4);
            this.textBoxYDJ_N30_NO.Name = "textBoxYDJ_N30_NO";
            this.textBoxYDJ_N30_NO.Size = new Size(0xb0, 0x1c);
            this.textBoxYDJ_N30_NO.TabIndex = 460;
            this.textBoxSet_ydj_check30bz.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.textBoxSet_ydj_check30bz.ForeColor = Color.Black;
            this.textBoxSet_ydj_check30bz.Location = new Point(0x183, 30);
            this.textBoxSet_ydj_check30bz.Margin = new Padding(4);
            this.textBoxSet_ydj_check30bz.Name = "textBoxSet_ydj_check30bz";
            this.textBoxSet_ydj_check30bz.Size = new Size(0x68, 0x1c);
            this.textBoxSet_ydj_check30bz.TabIndex = 0x1c2;
            this.label242.AutoSize = true;
            this.label242.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label242.ForeColor = Color.Black;
            this.label242.Location = new Point(0x144, 0x24);
            this.label242.Margin = new Padding(4, 0, 4, 0);
            this.label242.Name = "label242";
            this.label242.Size = new Size(0x35, 0x12);
            this.label242.TabIndex = 0x1c5;
            this.label242.Text = "N(%):";
            this.label313.AutoSize = true;
            this.label313.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label313.ForeColor = Color.Black;
            this.label313.Location = new Point(0x1a, 0x24);
            this.label313.Margin = new Padding(4, 0, 4, 0);
            this.label313.Name = "label313";
            this.label313.Size = new Size(0x3e, 0x12);
            this.label313.TabIndex = 0x1cd;
            this.label313.Text = "编号：";
            this.groupBox1.Controls.Add(this.textBoxYDJ_N0_NO);
            this.groupBox1.Controls.Add(this.label316);
            this.groupBox1.ForeColor = Color.Black;
            this.groupBox1.Location = new Point(20, 20);
            this.groupBox1.Margin = new Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4);
            this.groupBox1.Size = new Size(0x201, 80);
            this.groupBox1.TabIndex = 0x1d9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "零点";
            this.textBoxYDJ_N0_NO.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.textBoxYDJ_N0_NO.ForeColor = Color.Black;
            this.textBoxYDJ_N0_NO.Location = new Point(0x74, 30);
            this.textBoxYDJ_N0_NO.Margin = new Padding(4);
            this.textBoxYDJ_N0_NO.Name = "textBoxYDJ_N0_NO";
            this.textBoxYDJ_N0_NO.Size = new Size(0xb0, 0x1c);
            this.textBoxYDJ_N0_NO.TabIndex = 0x1d7;
            this.label316.AutoSize = true;
            this.label316.Font = new Font("SimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label316.ForeColor = Color.Black;
            this.label316.Location = new Point(0x1a, 0x24);
            this.label316.Margin = new Padding(4, 0, 4, 0);
            this.label316.Name = "label316";
            this.label316.Size = new Size(0x3e, 0x12);
            this.label316.TabIndex = 0x1d8;
            this.label316.Text = "编号：";
            base.AutoScaleDimensions = new SizeF(9f, 18f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x22c, 0x278);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            this.Margin = new Padding(4);
            base.Name = "YdjZjSet";
            this.Text = "YdjZjSet";
            base.Load += new EventHandler(this.YdjZjSet_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
