/*
 * A settings form for steady-state (ASM) emission test parameters that moves one configuration
 * object between the INI store and its controls. On Load it reads the stored values through
 * configIni into asmconfig and copies each field into a control. Save starts from a copy of
 * asmconfig, overwrites the fields the controls edit, logs old against new, and writes the result
 * back. Because asmconfig stays as loaded, it serves both as the base for fields the form does not
 * show and as the "before" side of the log.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using carinfor;

namespace 系统设置
{
    /// <summary>
    /// 稳态法排放检测参数配置窗体
    /// </summary>
    public class ASMSet : Form
    {
        private Panel panel1;
        private Button button1;
        private Panel panel2;
        private CheckBox checkBoxASM_saveAllDataSeconds;
        private CheckBox checkBoxASMFastOnce;
        private CheckBox checkBoxKsgk;
        private Label label194;
        private ComboBox comboBoxYWJ_ASM;
        private CheckBox checkBoxAsmZsJk;
        private GroupBox groupBox4;
        private RadioButton radioButtonASMPD_smallandequal;
        private RadioButton radioButtonASMPD_small;
        private GroupBox groupBox3;
        private RadioButton radioButtonAsmAfterCjTl;
        private RadioButton radioButtonAsmBeforeCjTl;
        private CheckBox checkBoxAsm_nozero;
        private CheckBox checkBoxAsmFlowback;
        private CheckBox checkBoxAsmZero;
        private CheckBox checkBoxAsmSuretemp;
        private CheckBox checkBoxAsmDispData;
        private Label label278;
        private ComboBox comboBoxASMdigits;
        private Label label112;
        private TextBox textBox3;
        private Label label30;
        private TextBox textBoxAsmFlowtime;
        private Label label34;
        private CheckBox checkBoxASMXYCAC;
        private configIni configini = new configIni();
        /// <summary>
        /// Starts as a default instance and is replaced in ASMSet_Load, so Save should only run
        /// after Load.
        /// </summary>
        private AsmConfigInfdata asmconfig = new AsmConfigInfdata();
        Button button2;
        CheckBox checkBoxWJCprocess;
        Label label3;
        TextBox textBoxSDSX;
        Label label2;
        TextBox textBoxWDSX;
        CheckBox checkBoxUploadPreData;
        CheckBox checkBoxZSJCheck;
        CheckBox checkBoxCheckProcessEffect;
        CheckBox checkBoxRetimerWhenExcced1kmh;
        CheckBox checkBoxStopLJJSWhenRestart;
        Label label1;
        ComboBox comboBox5025PDZZ;
        Label label4;
        ComboBox comboBoxGKCacType;
        CheckBox checkBoxGKSDJK;
        CheckBox checkBoxYW;
        CheckBox checkBoxRemained; 
        /// <summary>
        /// Never assigned in the shown code, so Dispose skips it.
        /// </summary>
        private IContainer components = null;
        public ASMSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化系统参数
        /// </summary>
        private void ASMSet_Load(object sender, EventArgs e)
        {
            asmconfig = configini.getAsmConfigIni();

            // Formatted with no decimals so that the save handler's int.Parse can read the text
            // back unchanged.
            textBoxAsmFlowtime.Text = asmconfig.FlowTime.ToString("0");
            checkBoxRemained.Checked = asmconfig.RemainedMonitor;
            checkBoxAsmFlowback.Checked = asmconfig.Flowback;
            checkBoxAsmZero.Checked = asmconfig.IfFqyTl;
            checkBoxASM_saveAllDataSeconds.Checked = asmconfig.saveAllDataSeconds;
            checkBoxAsmDispData.Checked = asmconfig.IfDisplayData;
            checkBoxAsmSuretemp.Checked = asmconfig.IfSureTemp;
            checkBoxYW.Checked = asmconfig.IsTestYw;
            checkBoxKsgk.Checked = asmconfig.IsKsgkUsed;
            // On a DropDownList, setting Text selects the item with matching text, so the stored
            // value must be one of the three listed sources.
            comboBoxYWJ_ASM.Text=asmconfig.Ywj;
            checkBoxAsm_nozero.Checked = asmconfig.asmNoReZero;
            // The two radio buttons are set as complements so exactly one in the group is checked;
            // Save reads only the "before" button.
            radioButtonAsmBeforeCjTl.Checked = asmconfig.CjBeforeTl;
            radioButtonAsmAfterCjTl.Checked = !asmconfig.CjBeforeTl;
            // Only "1", "2" or "3" match an item; any other value leaves the box empty, and
            // int.Parse on save then throws FormatException.
            comboBoxASMdigits.Text=asmconfig.digits.ToString();
            checkBoxASMFastOnce.Checked=asmconfig.oneTimeFast;
            radioButtonASMPD_small.Checked=asmconfig.isSmallThanXz;
            radioButtonASMPD_smallandequal.Checked=!asmconfig.isSmallThanXz;
            checkBoxAsmZsJk.Checked=asmconfig.asmZsJk;
            checkBoxASMXYCAC.Checked=asmconfig.asmXYCAC;
            checkBoxWJCprocess.Checked = asmconfig.wjccheck;
            // One decimal place, e.g. 40 shows as "40.0". The box is read-only, so Save writes
            // back this rounded text.
            textBoxWDSX.Text = asmconfig.wdsx.ToString("0.0");
            textBoxSDSX.Text = asmconfig.sdsx.ToString("0.0");
            checkBoxUploadPreData.Checked = asmconfig.uploadPreData;
            checkBoxZSJCheck.Checked = asmconfig.checkZSJ;
            checkBoxCheckProcessEffect.Checked = asmconfig.checkProcessEffective;
            checkBoxRetimerWhenExcced1kmh.Checked = asmconfig.retimerIfExceed1kmh;
            checkBoxStopLJJSWhenRestart.Checked = asmconfig.stopTotalTimerWhenRestart;
            // SelectedIndex must be within the items: 0–1 here and 0–4 for the next combo, or the
            // setter throws.
            comboBox5025PDZZ.SelectedIndex = asmconfig.judge5025PassZz;
            comboBoxGKCacType.SelectedIndex = asmconfig.gkCacType;
            checkBoxGKSDJK.Checked = asmconfig.gkSdjk;
        }

        /// <summary>
        /// 保存系统参数
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Working on a copy keeps the loaded values intact for the change log and carries over
            // fields that have no control here.
            AsmConfigInfdata asmconfignew=new AsmConfigInfdata().CopyFrom(asmconfig);
            // int.Parse and double.Parse throw FormatException on empty or non-numeric text. Input
            // is parsed with the current culture.
            try
            {
            asmconfignew.FlowTime=int.Parse(textBoxAsmFlowtime.Text);
            asmconfignew.RemainedMonitor = checkBoxRemained.Checked;
            asmconfignew.Flowback=checkBoxAsmFlowback.Checked;
            asmconfignew.IfFqyTl=checkBoxAsmZero.Checked;
            asmconfignew.saveAllDataSeconds=checkBoxASM_saveAllDataSeconds.Checked;
            asmconfignew.IfDisplayData=checkBoxAsmDispData.Checked;
            asmconfignew.IfSureTemp=checkBoxAsmSuretemp.Checked;
            asmconfignew.IsTestYw = checkBoxYW.Checked;
            asmconfignew.IsKsgkUsed = checkBoxKsgk.Checked;
            asmconfignew.Ywj=comboBoxYWJ_ASM.Text;
            asmconfignew.asmNoReZero=checkBoxAsm_nozero.Checked;
            asmconfignew.CjBeforeTl=radioButtonAsmBeforeCjTl.Checked;
            asmconfignew.digits=int.Parse(comboBoxASMdigits.Text);
            asmconfignew.oneTimeFast=checkBoxASMFastOnce.Checked;
            asmconfignew.isSmallThanXz=radioButtonASMPD_small.Checked;
            asmconfignew.asmZsJk=checkBoxAsmZsJk.Checked;
            asmconfignew.asmXYCAC=checkBoxASMXYCAC.Checked;
            asmconfignew.wjccheck = checkBoxWJCprocess.Checked;
            asmconfignew.wdsx = double.Parse(textBoxWDSX.Text);
            asmconfignew.sdsx = double.Parse(textBoxSDSX.Text);
            asmconfignew.uploadPreData = checkBoxUploadPreData.Checked;
            asmconfignew.checkZSJ = checkBoxZSJCheck.Checked;
            asmconfignew.checkProcessEffective = checkBoxCheckProcessEffect.Checked;
            asmconfignew.retimerIfExceed1kmh = checkBoxRetimerWhenExcced1kmh.Checked;
            asmconfignew.stopTotalTimerWhenRestart = checkBoxStopLJJSWhenRestart.Checked;
            asmconfignew.judge5025PassZz = comboBox5025PDZZ.SelectedIndex;
            asmconfignew.gkCacType = comboBoxGKCacType.SelectedIndex;
            // Glcs has no control on this form and is passed through from the loaded
            // configuration.
            asmconfignew.Glcs = asmconfig.Glcs;
            asmconfignew.gkSdjk = checkBoxGKSDJK.Checked;
            }
            catch (FormatException)
            {
                MessageBox.Show("数据输入有误,请检查.","未成功保存");
                // Returning here skips both the log entry and the write, so a parse error leaves
                // the stored settings untouched.
                return;
            }
            // The log is written before the save, so it records the change even when
            // writeAsmConfigIni returns false.
            settingform.saveLog("稳态工况法配置参数", asmconfig, asmconfignew);
            // A false result shows the same message as a parse error.
            if(configini.writeAsmConfigIni(asmconfignew))
                MessageBox.Show("保存成功.","系统提示");
            else
                MessageBox.Show("数据输入有误,请检查.","未成功保存");
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the child controls do. Its body is
        /// empty.
        /// </summary>
        private void ASMSet_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// This preset only ticks two boxes on screen. Nothing is stored until Save is clicked.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            checkBoxASMFastOnce.Checked = true;
            checkBoxKsgk.Checked = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1 docks at the bottom with the two buttons. panel2 fills the rest and scrolls, and
        /// the Load and KeyDown handlers are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            button2 = new Button();
            button1 = new Button();
            panel2 = new Panel();
            checkBoxYW = new CheckBox();
            label4 = new Label();
            label1 = new Label();
            comboBoxGKCacType = new ComboBox();
            comboBox5025PDZZ = new ComboBox();
            checkBoxCheckProcessEffect = new CheckBox();
            checkBoxGKSDJK = new CheckBox();
            checkBoxStopLJJSWhenRestart = new CheckBox();
            checkBoxRetimerWhenExcced1kmh = new CheckBox();
            checkBoxZSJCheck = new CheckBox();
            checkBoxUploadPreData = new CheckBox();
            label3 = new Label();
            textBoxSDSX = new TextBox();
            label2 = new Label();
            textBoxWDSX = new TextBox();
            checkBoxWJCprocess = new CheckBox();
            checkBoxASMXYCAC = new CheckBox();
            checkBoxASM_saveAllDataSeconds = new CheckBox();
            checkBoxASMFastOnce = new CheckBox();
            checkBoxKsgk = new CheckBox();
            label194 = new Label();
            comboBoxYWJ_ASM = new ComboBox();
            checkBoxAsmZsJk = new CheckBox();
            groupBox4 = new GroupBox();
            radioButtonASMPD_smallandequal = new RadioButton();
            radioButtonASMPD_small = new RadioButton();
            groupBox3 = new GroupBox();
            radioButtonAsmAfterCjTl = new RadioButton();
            radioButtonAsmBeforeCjTl = new RadioButton();
            checkBoxAsm_nozero = new CheckBox();
            checkBoxAsmFlowback = new CheckBox();
            checkBoxAsmZero = new CheckBox();
            checkBoxAsmSuretemp = new CheckBox();
            checkBoxAsmDispData = new CheckBox();
            label278 = new Label();
            comboBoxASMdigits = new ComboBox();
            label112 = new Label();
            textBox3 = new TextBox();
            label30 = new Label();
            textBoxAsmFlowtime = new TextBox();
            label34 = new Label();
            checkBoxRemained = new CheckBox();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(button2);
            panel1.Controls.Add(button1);
            panel1.Dock = DockStyle.Bottom;
            panel1.ForeColor = Color.Black;
            panel1.Location = new Point(0, 971);
            panel1.Name = "panel1";
            panel1.Size = new Size(824, 45);
            panel1.TabIndex = 320;
            // 
            // button2
            // 
            button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button2.ForeColor = Color.Black;
            button2.Location = new Point(3, 6);
            button2.Name = "button2";
            button2.Size = new Size(117, 32);
            button2.TabIndex = 308;
            button2.Text = "江苏必选";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button1.ForeColor = Color.Black;
            button1.Location = new Point(702, 8);
            button1.Name = "button1";
            button1.Size = new Size(117, 32);
            button1.TabIndex = 305;
            button1.Text = "保存";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // panel2
            // 
            panel2.AutoScroll = true;
            panel2.Controls.Add(checkBoxRemained);
            panel2.Controls.Add(checkBoxYW);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(comboBoxGKCacType);
            panel2.Controls.Add(comboBox5025PDZZ);
            panel2.Controls.Add(checkBoxCheckProcessEffect);
            panel2.Controls.Add(checkBoxGKSDJK);
            panel2.Controls.Add(checkBoxStopLJJSWhenRestart);
            panel2.Controls.Add(checkBoxRetimerWhenExcced1kmh);
            panel2.Controls.Add(checkBoxZSJCheck);
            panel2.Controls.Add(checkBoxUploadPreData);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(textBoxSDSX);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(textBoxWDSX);
            panel2.Controls.Add(checkBoxWJCprocess);
            panel2.Controls.Add(checkBoxASMXYCAC);
            panel2.Controls.Add(checkBoxASM_saveAllDataSeconds);
            panel2.Controls.Add(checkBoxASMFastOnce);
            panel2.Controls.Add(checkBoxKsgk);
            panel2.Controls.Add(label194);
            panel2.Controls.Add(comboBoxYWJ_ASM);
            panel2.Controls.Add(checkBoxAsmZsJk);
            panel2.Controls.Add(groupBox4);
            panel2.Controls.Add(groupBox3);
            panel2.Controls.Add(checkBoxAsm_nozero);
            panel2.Controls.Add(checkBoxAsmFlowback);
            panel2.Controls.Add(checkBoxAsmZero);
            panel2.Controls.Add(checkBoxAsmSuretemp);
            panel2.Controls.Add(checkBoxAsmDispData);
            panel2.Controls.Add(label278);
            panel2.Controls.Add(comboBoxASMdigits);
            panel2.Controls.Add(label112);
            panel2.Controls.Add(textBox3);
            panel2.Controls.Add(label30);
            panel2.Controls.Add(textBoxAsmFlowtime);
            panel2.Controls.Add(label34);
            panel2.Dock = DockStyle.Fill;
            panel2.ForeColor = Color.Black;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(824, 971);
            panel2.TabIndex = 321;
            // 
            // checkBoxYW
            // 
            checkBoxYW.AutoSize = true;
            checkBoxYW.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxYW.ForeColor = Color.Black;
            checkBoxYW.Location = new Point(34, 928);
            checkBoxYW.Margin = new Padding(4);
            checkBoxYW.Name = "checkBoxYW";
            checkBoxYW.Size = new Size(214, 22);
            checkBoxYW.TabIndex = 231;
            checkBoxYW.Text = "是否检测油温达到80度";
            checkBoxYW.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label4.ForeColor = Color.Black;
            label4.Location = new Point(32, 832);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new Size(152, 18);
            label4.TabIndex = 219;
            label4.Text = "90秒工况计算方式";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label1.ForeColor = Color.Black;
            label1.Location = new Point(32, 866);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(116, 18);
            label1.TabIndex = 219;
            label1.Text = "5025判定准则";
            // 
            // comboBoxGKCacType
            // 
            comboBoxGKCacType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxGKCacType.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            comboBoxGKCacType.ForeColor = Color.Black;
            comboBoxGKCacType.FormattingEnabled = true;
            comboBoxGKCacType.Items.AddRange(new object[] {
            "从21(快速工况完成后第一秒)~30作为第一组连续10秒数据开始计算",
            "从12(快速工况第二秒)~21作为第一组连续10秒数据开始计算",
            "从11(快速工况第一秒)~20作为第一组连续10秒数据开始计算",
            "从1(90秒工况第一秒)~10作为第一组连续10秒数据开始计算",
            "从第1秒开始任意10秒都需要满足相对第1秒速度在±1km/h以内"});
            comboBoxGKCacType.Location = new Point(205, 830);
            comboBoxGKCacType.Margin = new Padding(4);
            comboBoxGKCacType.Name = "comboBoxGKCacType";
            comboBoxGKCacType.Size = new Size(455, 26);
            comboBoxGKCacType.TabIndex = 218;
            // 
            // comboBox5025PDZZ
            // 
            comboBox5025PDZZ.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox5025PDZZ.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            comboBox5025PDZZ.ForeColor = Color.Black;
            comboBox5025PDZZ.FormattingEnabled = true;
            comboBox5025PDZZ.Items.AddRange(new object[] {
            "5025工况内所有检测物均不大于限值判定合格",
            "5025工况以最后10秒数据作为结果输出进行判定"});
            comboBox5025PDZZ.Location = new Point(205, 864);
            comboBox5025PDZZ.Margin = new Padding(4);
            comboBox5025PDZZ.Name = "comboBox5025PDZZ";
            comboBox5025PDZZ.Size = new Size(455, 26);
            comboBox5025PDZZ.TabIndex = 218;
            // 
            // checkBoxCheckProcessEffect
            // 
            checkBoxCheckProcessEffect.AutoSize = true;
            checkBoxCheckProcessEffect.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxCheckProcessEffect.ForeColor = Color.Black;
            checkBoxCheckProcessEffect.Location = new Point(34, 701);
            checkBoxCheckProcessEffect.Margin = new Padding(4);
            checkBoxCheckProcessEffect.Name = "checkBoxCheckProcessEffect";
            checkBoxCheckProcessEffect.Size = new Size(268, 22);
            checkBoxCheckProcessEffect.TabIndex = 217;
            checkBoxCheckProcessEffect.Text = "检查全过程是否速度数据有效";
            checkBoxCheckProcessEffect.UseVisualStyleBackColor = true;
            // 
            // checkBoxGKSDJK
            // 
            checkBoxGKSDJK.AutoSize = true;
            checkBoxGKSDJK.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxGKSDJK.ForeColor = Color.Black;
            checkBoxGKSDJK.Location = new Point(205, 898);
            checkBoxGKSDJK.Margin = new Padding(4);
            checkBoxGKSDJK.Name = "checkBoxGKSDJK";
            checkBoxGKSDJK.Size = new Size(412, 22);
            checkBoxGKSDJK.TabIndex = 216;
            checkBoxGKSDJK.Text = "5025工况或2540工况最后10秒数据必须速度有效";
            checkBoxGKSDJK.UseVisualStyleBackColor = true;
            // 
            // checkBoxStopLJJSWhenRestart
            // 
            checkBoxStopLJJSWhenRestart.AutoSize = true;
            checkBoxStopLJJSWhenRestart.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxStopLJJSWhenRestart.ForeColor = Color.Black;
            checkBoxStopLJJSWhenRestart.Location = new Point(34, 792);
            checkBoxStopLJJSWhenRestart.Margin = new Padding(4);
            checkBoxStopLJJSWhenRestart.Name = "checkBoxStopLJJSWhenRestart";
            checkBoxStopLJJSWhenRestart.Size = new Size(304, 22);
            checkBoxStopLJJSWhenRestart.TabIndex = 216;
            checkBoxStopLJJSWhenRestart.Text = "加速及稳定阶段不计入总工况时间";
            checkBoxStopLJJSWhenRestart.UseVisualStyleBackColor = true;
            // 
            // checkBoxRetimerWhenExcced1kmh
            // 
            checkBoxRetimerWhenExcced1kmh.AutoSize = true;
            checkBoxRetimerWhenExcced1kmh.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxRetimerWhenExcced1kmh.ForeColor = Color.Black;
            checkBoxRetimerWhenExcced1kmh.Location = new Point(34, 761);
            checkBoxRetimerWhenExcced1kmh.Margin = new Padding(4);
            checkBoxRetimerWhenExcced1kmh.Name = "checkBoxRetimerWhenExcced1kmh";
            checkBoxRetimerWhenExcced1kmh.Size = new Size(277, 22);
            checkBoxRetimerWhenExcced1kmh.TabIndex = 216;
            checkBoxRetimerWhenExcced1kmh.Text = "速度每10秒超1km/h时重新计时";
            checkBoxRetimerWhenExcced1kmh.UseVisualStyleBackColor = true;
            // 
            // checkBoxZSJCheck
            // 
            checkBoxZSJCheck.AutoSize = true;
            checkBoxZSJCheck.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxZSJCheck.ForeColor = Color.Black;
            checkBoxZSJCheck.Location = new Point(34, 731);
            checkBoxZSJCheck.Margin = new Padding(4);
            checkBoxZSJCheck.Name = "checkBoxZSJCheck";
            checkBoxZSJCheck.Size = new Size(214, 22);
            checkBoxZSJCheck.TabIndex = 216;
            checkBoxZSJCheck.Text = "检查是否安装好转速计";
            checkBoxZSJCheck.UseVisualStyleBackColor = true;
            // 
            // checkBoxUploadPreData
            // 
            checkBoxUploadPreData.AutoSize = true;
            checkBoxUploadPreData.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxUploadPreData.ForeColor = Color.Black;
            checkBoxUploadPreData.Location = new Point(34, 671);
            checkBoxUploadPreData.Margin = new Padding(4);
            checkBoxUploadPreData.Name = "checkBoxUploadPreData";
            checkBoxUploadPreData.Size = new Size(232, 22);
            checkBoxUploadPreData.TabIndex = 215;
            checkBoxUploadPreData.Text = "是否上传插管前过程数据";
            checkBoxUploadPreData.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label3.ForeColor = Color.Black;
            label3.Location = new Point(290, 963);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(80, 18);
            label3.TabIndex = 214;
            label3.Text = "湿度上限";
            // 
            // textBoxSDSX
            // 
            textBoxSDSX.BorderStyle = BorderStyle.FixedSingle;
            textBoxSDSX.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            textBoxSDSX.ForeColor = Color.Black;
            textBoxSDSX.Location = new Point(392, 958);
            textBoxSDSX.Margin = new Padding(4);
            textBoxSDSX.Name = "textBoxSDSX";
            textBoxSDSX.Size = new Size(100, 28);
            textBoxSDSX.TabIndex = 213;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label2.ForeColor = Color.Black;
            label2.Location = new Point(27, 964);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(80, 18);
            label2.TabIndex = 212;
            label2.Text = "温度上限";
            // 
            // textBoxWDSX
            // 
            textBoxWDSX.BorderStyle = BorderStyle.FixedSingle;
            textBoxWDSX.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            textBoxWDSX.ForeColor = Color.Black;
            textBoxWDSX.Location = new Point(130, 958);
            textBoxWDSX.Margin = new Padding(4);
            textBoxWDSX.Name = "textBoxWDSX";
            textBoxWDSX.ReadOnly = true;
            textBoxWDSX.Size = new Size(100, 28);
            textBoxWDSX.TabIndex = 211;
            // 
            // checkBoxWJCprocess
            // 
            checkBoxWJCprocess.AutoSize = true;
            checkBoxWJCprocess.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxWJCprocess.ForeColor = Color.Black;
            checkBoxWJCprocess.Location = new Point(34, 639);
            checkBoxWJCprocess.Margin = new Padding(4);
            checkBoxWJCprocess.Name = "checkBoxWJCprocess";
            checkBoxWJCprocess.Size = new Size(106, 22);
            checkBoxWJCprocess.TabIndex = 210;
            checkBoxWJCprocess.Text = "数据校验";
            checkBoxWJCprocess.UseVisualStyleBackColor = true;
            // 
            // checkBoxASMXYCAC
            // 
            checkBoxASMXYCAC.AutoSize = true;
            checkBoxASMXYCAC.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxASMXYCAC.ForeColor = Color.Black;
            checkBoxASMXYCAC.Location = new Point(34, 609);
            checkBoxASMXYCAC.Margin = new Padding(4);
            checkBoxASMXYCAC.Name = "checkBoxASMXYCAC";
            checkBoxASMXYCAC.Size = new Size(214, 22);
            checkBoxASMXYCAC.TabIndex = 182;
            checkBoxASMXYCAC.Text = "计算过程是否进行修约";
            checkBoxASMXYCAC.UseVisualStyleBackColor = true;
            // 
            // checkBoxASM_saveAllDataSeconds
            // 
            checkBoxASM_saveAllDataSeconds.AutoSize = true;
            checkBoxASM_saveAllDataSeconds.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxASM_saveAllDataSeconds.ForeColor = Color.Black;
            checkBoxASM_saveAllDataSeconds.Location = new Point(34, 579);
            checkBoxASM_saveAllDataSeconds.Margin = new Padding(4);
            checkBoxASM_saveAllDataSeconds.Name = "checkBoxASM_saveAllDataSeconds";
            checkBoxASM_saveAllDataSeconds.Size = new Size(160, 22);
            checkBoxASM_saveAllDataSeconds.TabIndex = 180;
            checkBoxASM_saveAllDataSeconds.Text = "记录全过程数据";
            checkBoxASM_saveAllDataSeconds.UseVisualStyleBackColor = true;
            // 
            // checkBoxASMFastOnce
            // 
            checkBoxASMFastOnce.AutoSize = true;
            checkBoxASMFastOnce.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxASMFastOnce.ForeColor = Color.Black;
            checkBoxASMFastOnce.Location = new Point(34, 511);
            checkBoxASMFastOnce.Margin = new Padding(4);
            checkBoxASMFastOnce.Name = "checkBoxASMFastOnce";
            checkBoxASMFastOnce.Size = new Size(196, 22);
            checkBoxASMFastOnce.TabIndex = 179;
            checkBoxASMFastOnce.Text = "快速工况仅进行一次";
            checkBoxASMFastOnce.UseVisualStyleBackColor = true;
            // 
            // checkBoxKsgk
            // 
            checkBoxKsgk.AutoSize = true;
            checkBoxKsgk.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxKsgk.ForeColor = Color.Black;
            checkBoxKsgk.Location = new Point(34, 545);
            checkBoxKsgk.Margin = new Padding(4);
            checkBoxKsgk.Name = "checkBoxKsgk";
            checkBoxKsgk.Size = new Size(142, 22);
            checkBoxKsgk.TabIndex = 176;
            checkBoxKsgk.Text = "快速工况结束";
            checkBoxKsgk.UseVisualStyleBackColor = true;
            // 
            // label194
            // 
            label194.AutoSize = true;
            label194.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label194.ForeColor = Color.Black;
            label194.Location = new Point(32, 132);
            label194.Margin = new Padding(4, 0, 4, 0);
            label194.Name = "label194";
            label194.Size = new Size(62, 18);
            label194.TabIndex = 175;
            label194.Text = "油温计";
            // 
            // comboBoxYWJ_ASM
            // 
            comboBoxYWJ_ASM.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxYWJ_ASM.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            comboBoxYWJ_ASM.ForeColor = Color.Black;
            comboBoxYWJ_ASM.FormattingEnabled = true;
            comboBoxYWJ_ASM.Items.AddRange(new object[] {
            "废气仪",
            "南华附件",
            "气象站"});
            comboBoxYWJ_ASM.Location = new Point(242, 130);
            comboBoxYWJ_ASM.Margin = new Padding(4);
            comboBoxYWJ_ASM.Name = "comboBoxYWJ_ASM";
            comboBoxYWJ_ASM.Size = new Size(200, 26);
            comboBoxYWJ_ASM.TabIndex = 174;
            // 
            // checkBoxAsmZsJk
            // 
            checkBoxAsmZsJk.AutoSize = true;
            checkBoxAsmZsJk.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxAsmZsJk.ForeColor = Color.Black;
            checkBoxAsmZsJk.Location = new Point(34, 342);
            checkBoxAsmZsJk.Margin = new Padding(4);
            checkBoxAsmZsJk.Name = "checkBoxAsmZsJk";
            checkBoxAsmZsJk.Size = new Size(250, 22);
            checkBoxAsmZsJk.TabIndex = 173;
            checkBoxAsmZsJk.Text = "发动机转速不正常中止检测";
            checkBoxAsmZsJk.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(radioButtonASMPD_smallandequal);
            groupBox4.Controls.Add(radioButtonASMPD_small);
            groupBox4.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            groupBox4.ForeColor = Color.Black;
            groupBox4.Location = new Point(242, 376);
            groupBox4.Margin = new Padding(4);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new Padding(4);
            groupBox4.Size = new Size(274, 116);
            groupBox4.TabIndex = 172;
            groupBox4.TabStop = false;
            groupBox4.Text = "判定方式";
            // 
            // radioButtonASMPD_smallandequal
            // 
            radioButtonASMPD_smallandequal.AutoSize = true;
            radioButtonASMPD_smallandequal.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            radioButtonASMPD_smallandequal.ForeColor = Color.Black;
            radioButtonASMPD_smallandequal.Location = new Point(30, 70);
            radioButtonASMPD_smallandequal.Margin = new Padding(4);
            radioButtonASMPD_smallandequal.Name = "radioButtonASMPD_smallandequal";
            radioButtonASMPD_smallandequal.Size = new Size(177, 22);
            radioButtonASMPD_smallandequal.TabIndex = 64;
            radioButtonASMPD_smallandequal.TabStop = true;
            radioButtonASMPD_smallandequal.Text = "小于等于限值合格";
            radioButtonASMPD_smallandequal.UseVisualStyleBackColor = true;
            // 
            // radioButtonASMPD_small
            // 
            radioButtonASMPD_small.AutoSize = true;
            radioButtonASMPD_small.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            radioButtonASMPD_small.ForeColor = Color.Black;
            radioButtonASMPD_small.Location = new Point(30, 38);
            radioButtonASMPD_small.Margin = new Padding(4);
            radioButtonASMPD_small.Name = "radioButtonASMPD_small";
            radioButtonASMPD_small.Size = new Size(141, 22);
            radioButtonASMPD_small.TabIndex = 63;
            radioButtonASMPD_small.TabStop = true;
            radioButtonASMPD_small.Text = "小于限值合格";
            radioButtonASMPD_small.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(radioButtonAsmAfterCjTl);
            groupBox3.Controls.Add(radioButtonAsmBeforeCjTl);
            groupBox3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            groupBox3.ForeColor = Color.Black;
            groupBox3.Location = new Point(34, 376);
            groupBox3.Margin = new Padding(4);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new Padding(4);
            groupBox3.Size = new Size(182, 116);
            groupBox3.TabIndex = 171;
            groupBox3.TabStop = false;
            groupBox3.Text = "初检模式";
            // 
            // radioButtonAsmAfterCjTl
            // 
            radioButtonAsmAfterCjTl.AutoSize = true;
            radioButtonAsmAfterCjTl.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            radioButtonAsmAfterCjTl.ForeColor = Color.Black;
            radioButtonAsmAfterCjTl.Location = new Point(30, 70);
            radioButtonAsmAfterCjTl.Margin = new Padding(4);
            radioButtonAsmAfterCjTl.Name = "radioButtonAsmAfterCjTl";
            radioButtonAsmAfterCjTl.Size = new Size(123, 22);
            radioButtonAsmAfterCjTl.TabIndex = 64;
            radioButtonAsmAfterCjTl.TabStop = true;
            radioButtonAsmAfterCjTl.Text = "调零后初检";
            radioButtonAsmAfterCjTl.UseVisualStyleBackColor = true;
            // 
            // radioButtonAsmBeforeCjTl
            // 
            radioButtonAsmBeforeCjTl.AutoSize = true;
            radioButtonAsmBeforeCjTl.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            radioButtonAsmBeforeCjTl.ForeColor = Color.Black;
            radioButtonAsmBeforeCjTl.Location = new Point(30, 38);
            radioButtonAsmBeforeCjTl.Margin = new Padding(4);
            radioButtonAsmBeforeCjTl.Name = "radioButtonAsmBeforeCjTl";
            radioButtonAsmBeforeCjTl.Size = new Size(123, 22);
            radioButtonAsmBeforeCjTl.TabIndex = 63;
            radioButtonAsmBeforeCjTl.TabStop = true;
            radioButtonAsmBeforeCjTl.Text = "调零前初检";
            radioButtonAsmBeforeCjTl.UseVisualStyleBackColor = true;
            // 
            // checkBoxAsm_nozero
            // 
            checkBoxAsm_nozero.AutoSize = true;
            checkBoxAsm_nozero.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxAsm_nozero.ForeColor = Color.Black;
            checkBoxAsm_nozero.Location = new Point(34, 308);
            checkBoxAsm_nozero.Margin = new Padding(4);
            checkBoxAsm_nozero.Name = "checkBoxAsm_nozero";
            checkBoxAsm_nozero.Size = new Size(124, 22);
            checkBoxAsm_nozero.TabIndex = 170;
            checkBoxAsm_nozero.Text = "重检不调零";
            checkBoxAsm_nozero.UseVisualStyleBackColor = true;
            // 
            // checkBoxAsmFlowback
            // 
            checkBoxAsmFlowback.AutoSize = true;
            checkBoxAsmFlowback.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxAsmFlowback.ForeColor = Color.Black;
            checkBoxAsmFlowback.Location = new Point(34, 278);
            checkBoxAsmFlowback.Margin = new Padding(4);
            checkBoxAsmFlowback.Name = "checkBoxAsmFlowback";
            checkBoxAsmFlowback.Size = new Size(106, 22);
            checkBoxAsmFlowback.TabIndex = 167;
            checkBoxAsmFlowback.Text = "是否反吹";
            checkBoxAsmFlowback.UseVisualStyleBackColor = true;
            // 
            // checkBoxAsmZero
            // 
            checkBoxAsmZero.AutoSize = true;
            checkBoxAsmZero.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxAsmZero.ForeColor = Color.Black;
            checkBoxAsmZero.Location = new Point(34, 182);
            checkBoxAsmZero.Margin = new Padding(4);
            checkBoxAsmZero.Name = "checkBoxAsmZero";
            checkBoxAsmZero.Size = new Size(106, 22);
            checkBoxAsmZero.TabIndex = 168;
            checkBoxAsmZero.Text = "是否调零";
            checkBoxAsmZero.UseVisualStyleBackColor = true;
            // 
            // checkBoxAsmSuretemp
            // 
            checkBoxAsmSuretemp.AutoSize = true;
            checkBoxAsmSuretemp.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxAsmSuretemp.ForeColor = Color.Black;
            checkBoxAsmSuretemp.Location = new Point(34, 213);
            checkBoxAsmSuretemp.Margin = new Padding(4);
            checkBoxAsmSuretemp.Name = "checkBoxAsmSuretemp";
            checkBoxAsmSuretemp.Size = new Size(142, 22);
            checkBoxAsmSuretemp.TabIndex = 166;
            checkBoxAsmSuretemp.Text = "是否手动确认";
            checkBoxAsmSuretemp.UseVisualStyleBackColor = true;
            // 
            // checkBoxAsmDispData
            // 
            checkBoxAsmDispData.AutoSize = true;
            checkBoxAsmDispData.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxAsmDispData.ForeColor = Color.Black;
            checkBoxAsmDispData.Location = new Point(34, 244);
            checkBoxAsmDispData.Margin = new Padding(4);
            checkBoxAsmDispData.Name = "checkBoxAsmDispData";
            checkBoxAsmDispData.Size = new Size(142, 22);
            checkBoxAsmDispData.TabIndex = 165;
            checkBoxAsmDispData.Text = "显示过程数据";
            checkBoxAsmDispData.UseVisualStyleBackColor = true;
            // 
            // label278
            // 
            label278.AutoSize = true;
            label278.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label278.ForeColor = Color.Black;
            label278.Location = new Point(32, 57);
            label278.Margin = new Padding(4, 0, 4, 0);
            label278.Name = "label278";
            label278.Size = new Size(98, 18);
            label278.TabIndex = 164;
            label278.Text = "结果有效位";
            // 
            // comboBoxASMdigits
            // 
            comboBoxASMdigits.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxASMdigits.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            comboBoxASMdigits.ForeColor = Color.Black;
            comboBoxASMdigits.FormattingEnabled = true;
            comboBoxASMdigits.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            comboBoxASMdigits.Location = new Point(242, 56);
            comboBoxASMdigits.Margin = new Padding(4);
            comboBoxASMdigits.Name = "comboBoxASMdigits";
            comboBoxASMdigits.Size = new Size(200, 26);
            comboBoxASMdigits.TabIndex = 163;
            // 
            // label112
            // 
            label112.AutoSize = true;
            label112.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label112.ForeColor = Color.Black;
            label112.Location = new Point(32, 96);
            label112.Margin = new Padding(4, 0, 4, 0);
            label112.Name = "label112";
            label112.Size = new Size(188, 18);
            label112.TabIndex = 162;
            label112.Text = "通讯失败允许重发次数";
            // 
            // textBox3
            // 
            textBox3.BorderStyle = BorderStyle.FixedSingle;
            textBox3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            textBox3.ForeColor = Color.Black;
            textBox3.Location = new Point(242, 92);
            textBox3.Margin = new Padding(4);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(200, 28);
            textBox3.TabIndex = 161;
            textBox3.Text = "3";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label30.ForeColor = Color.Black;
            label30.Location = new Point(450, 22);
            label30.Margin = new Padding(4, 0, 4, 0);
            label30.Name = "label30";
            label30.Size = new Size(17, 18);
            label30.TabIndex = 160;
            label30.Text = "s";
            // 
            // textBoxAsmFlowtime
            // 
            textBoxAsmFlowtime.BorderStyle = BorderStyle.FixedSingle;
            textBoxAsmFlowtime.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            textBoxAsmFlowtime.ForeColor = Color.Black;
            textBoxAsmFlowtime.Location = new Point(242, 18);
            textBoxAsmFlowtime.Margin = new Padding(4);
            textBoxAsmFlowtime.Name = "textBoxAsmFlowtime";
            textBoxAsmFlowtime.Size = new Size(200, 28);
            textBoxAsmFlowtime.TabIndex = 158;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label34.ForeColor = Color.Black;
            label34.Location = new Point(32, 20);
            label34.Margin = new Padding(4, 0, 4, 0);
            label34.Name = "label34";
            label34.Size = new Size(80, 18);
            label34.TabIndex = 159;
            label34.Text = "反吹时间";
            // 
            // checkBoxRemained
            // 
            checkBoxRemained.AutoSize = true;
            checkBoxRemained.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            checkBoxRemained.ForeColor = Color.Black;
            checkBoxRemained.Location = new Point(392, 928);
            checkBoxRemained.Margin = new Padding(4);
            checkBoxRemained.Name = "checkBoxRemained";
            checkBoxRemained.Size = new Size(70, 22);
            checkBoxRemained.TabIndex = 232;
            checkBoxRemained.Text = "残留";
            checkBoxRemained.UseVisualStyleBackColor = true;
            // 
            // ASMSet
            // 
            AutoScaleDimensions = new SizeF(9F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(824, 1016);
            Controls.Add(panel2);
            Controls.Add(panel1);
            KeyPreview = true;
            Name = "ASMSet";
            Text = "ASMSet";
            Load += new EventHandler(ASMSet_Load);
            KeyDown += new KeyEventHandler(ASMSet_KeyDown);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
        }

    }
}
