/*
 * Loads the equipment test configuration through configIni on Load, copies each value into a
 * control, and on Save writes the controls back into a copy of the loaded object, which is passed
 * with the old object to settingform.saveLog and then to writeEquipmentConfig. equipconfig is
 * shared by both handlers: Load replaces it, and Save uses it as the base of the copy and as the
 * old state for the log. Several combo boxes are read and written by index, so their item order in
 * InitializeComponent fixes what each stored number means. The second button only presets a few
 * controls and saves nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using carinfor;


namespace 系统设置
{
    public class TestParaSet : System.Windows.Forms.Form
    {
        /// <summary>
        /// Replaced in Load and never reassigned after a save, so a second save in the same session
        /// logs against the values first loaded.
        /// </summary>
        carinfor.equipmentConfigInfdata equipconfig = new carinfor.equipmentConfigInfdata();
        /// <summary>
        /// Used for both the read in Load and the write in button1_Click.
        /// </summary>
        carinfor.configIni configini = new carinfor.configIni();
        private Button button1;
        private Panel panel1;
        private Panel panel2;
        private CheckBox checkBoxHideDriverData;
        private CheckBox checkBoxZeroAfterTest;
        private CheckBox checkBoxJNDL_DISP;
        private CheckBox checkBoxUploadRealTime;
        private CheckBox checkBoxManualSave;
        private TextBox textBoxCarryTantouTime;
        private Label label285;
        private CheckBox checkBoxOBD监控;
        private CheckBox checkBoxCheckLock;
        private CheckBox checkBoxJH_SCREEN;
        private Label label186;
        private ComboBox comboBoxDataSecondsType;
        private TextBox textBoxJHLAMBDAMAX;
        private Label label184;
        private TextBox textBoxJHLAMBDAMIN;
        private Label label183;
        private TextBox textBoxJHLBGLYJZ;
        private Label label182;
        private CheckBox checkBoxJHJK;
        private TextBox textBoxCanliHCTime;
        private Label label203;
        private TextBox textBoxBackGroundTime;
        private Label label202;
        private CheckBox checkBoxDisplayJudge;
        private ComboBox comboBoxDriverScreen;
        private Label label71;
        private Label label1;
        private Label label70;
        private ComboBox comboBoxDisplayMethod;
        private Label label116;
        private TextBox textBoxLugdownWdsj;
        private ComboBox comboBoxDriveFbl;
        private Label label75;
        private ComboBox comboBoxWorkMode;
        private Label label79;
        private CheckBox checkBoxYW5MIN;
        private CheckBox checkBoxWriteResultAtEnd;
        private CheckBox checkBoxManualUploadZJData;
        private CheckBox checkBoxCheckStart;
        private CheckBox checkBoxEnableManual;
        private Label label2;
        private ComboBox comboBoxBlackSmoke;
        private Label label3;
        private ComboBox comboBoxHHXMode;
        private CheckBox checkBoxEnableSZWD;
        private CheckBox checkBoxdeleteCarWhenStop;
        private Label label4;
        private ComboBox comboBoxYWXZ;
        private Button button2;
        private TextBox textBoxOBDTimeLimit;
        private Label label5;
        private CheckBox checkBoxDDJC1;
        private Label label6;
        private ComboBox comboBoxYW5min;
        private CheckBox checkBoxDisplayPFData;
        private Label label7;
        private ComboBox comboBoxBlackSmokeJudge;
        private CheckBox checkBoxAbortWhenZsIsZero;
        private CheckBox checkBoxSkipPrepare;
        private GroupBox groupBoxBlackSmoke;
        private System.ComponentModel.IContainer components = null;
        public TestParaSet()
        {
            // Must run first: the Load handler it wires up reads every control field, and they are
            // null until this creates them.
            InitializeComponent();
        }

        private void TestParaSet_Load(object sender, EventArgs e)
        {
            equipconfig = configini.getEquipConfigIni();
            // Assigning a SelectedIndex beyond the item list makes ComboBox throw
            // ArgumentOutOfRangeException; for example, a stored 2 here fails because the list has
            // only "0" and "1". A value of -1 is accepted and clears the selection.
            comboBoxDriverScreen.SelectedIndex = equipconfig.DriverDisplay;
            // Matched by text, not index, and saved back from Text, so the stored string must
            // equal an item to round-trip.
            comboBoxDisplayMethod.Text = equipconfig.DisplayMethod;
            comboBoxDriveFbl.SelectedIndex = equipconfig.DriverFbl;
            textBoxLugdownWdsj.Text = equipconfig.LugdownWdsj.ToString();
            // True maps to index 0, the first item; button1_Click reverses this with SelectedIndex
            // == 0.
            comboBoxWorkMode.SelectedIndex = equipconfig.WorkAutomaticMode ? 0 : 1;
            checkBoxDisplayJudge.Checked = equipconfig.displayJudge;
            textBoxBackGroundTime.Text = equipconfig.BackGroundTestTime.ToString();
            textBoxCanliHCTime.Text = equipconfig.CanliHCTestTime.ToString();
            checkBoxJHJK.Checked = equipconfig.useJHJK;
            checkBoxJH_SCREEN.Checked = equipconfig.useJHSCREEN;
            checkBoxHideDriverData.Checked = equipconfig.HideDriverData;
            // The "0" format rounds to a whole number, so a stored 12.6 shows as "13" and saving
            // without editing writes 13. The "0.00" format below turns 1.034 into "1.03" the same
            // way.
            textBoxJHLBGLYJZ.Text = equipconfig.JHLBGLB.ToString("0");
            textBoxJHLAMBDAMIN.Text = equipconfig.JHLAMBDAMIN.ToString("0.00");
            textBoxJHLAMBDAMAX.Text = equipconfig.JHLAMBDAMAX.ToString("0.00");
            comboBoxDataSecondsType.Text = equipconfig.DATASECONDS_TYPE;
            checkBoxCheckLock.Checked = equipconfig.checkLock;
            checkBoxOBD监控.Checked = equipconfig.OBDJK;
            textBoxCarryTantouTime.Text = equipconfig.CarryTantouTime.ToString();
            checkBoxManualSave.Checked = equipconfig.ManualSaveData;
            checkBoxUploadRealTime.Checked = equipconfig.UploadRealTimeData;
            checkBoxJNDL_DISP.Checked = equipconfig.isJNDLDisplay;
            checkBoxZeroAfterTest.Checked = equipconfig.isZeroAfterTest;
            checkBoxYW5MIN.Checked = equipconfig.isRequireYW5min;
            checkBoxWriteResultAtEnd.Checked = equipconfig.writeResultAtEnd;
            checkBoxManualUploadZJData.Checked = equipconfig.manualUploadZjData;
            // Stored as a raw index into three items, so only 0 to 2 (or -1) load without
            // throwing.
            comboBoxBlackSmoke.SelectedIndex = equipconfig.blackSmokeButton;
            comboBoxBlackSmokeJudge.SelectedIndex = equipconfig.blackSmokeJudge;
            checkBoxCheckStart.Checked = equipconfig.checkstarttest;
            checkBoxEnableManual.Checked = equipconfig.enableManual;
            comboBoxHHXMode.SelectedIndex = equipconfig.enableHHXTSJC ? 0 : 1;
            checkBoxEnableSZWD.Checked = equipconfig.enableFQYSZWD;
            checkBoxdeleteCarWhenStop.Checked = equipconfig.deleteCarWhenStop;
            // Any limit above 82 selects item 1 ("85"), anything else item 0 ("80"); a stored 90
            // therefore shows as 85 and is saved back as 85.
            comboBoxYWXZ.SelectedIndex = equipconfig.YWXZ > 82 ? 1 : 0;
            comboBoxYW5min.SelectedIndex = equipconfig.YW5minType;
            textBoxOBDTimeLimit.Text = equipconfig.OBDTimeLimit.ToString();
            checkBoxDDJC1.Checked = equipconfig.mustGBQwhenDBQfial;
            checkBoxDisplayPFData.Checked = equipconfig.IfDisplayPFData;
            checkBoxAbortWhenZsIsZero.Checked = equipconfig.AbortTestWhenZsIsZero;
            checkBoxSkipPrepare.Checked = equipconfig.enableSkipPrepareWhenRestart;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Edits go to the object CopyFrom returns, so equipconfig stays unchanged as the
            // before state handed to saveLog.
            equipmentConfigInfdata tempequipconfig = new equipmentConfigInfdata().CopyFrom(equipconfig);
            tempequipconfig.DisplayMethod = comboBoxDisplayMethod.Text;
            tempequipconfig.DriverDisplay = comboBoxDriverScreen.SelectedIndex;
            tempequipconfig.IfDisplayPFData = checkBoxDisplayPFData.Checked;
            tempequipconfig.displayJudge = checkBoxDisplayJudge.Checked;
            tempequipconfig.DriverFbl = comboBoxDriveFbl.SelectedIndex;
            // An empty selection (-1) counts as not automatic.
            tempequipconfig.WorkAutomaticMode = comboBoxWorkMode.SelectedIndex == 0;
            // int.Parse and double.Parse throw on empty or non-numeric text. That exception is caught
            // before saveLog and the write run, so nothing is logged or saved, and the input-error
            // message is shown.
            try
            {
            tempequipconfig.LugdownWdsj = int.Parse(textBoxLugdownWdsj.Text);
            tempequipconfig.useJHJK = checkBoxJHJK.Checked;
            tempequipconfig.useJHSCREEN = checkBoxJH_SCREEN.Checked;
            tempequipconfig.HideDriverData = checkBoxHideDriverData.Checked;
            // double.Parse follows the current culture, so the decimal separator typed must match
            // it.
            tempequipconfig.JHLBGLB = double.Parse(textBoxJHLBGLYJZ.Text);
            tempequipconfig.JHLAMBDAMIN = double.Parse(textBoxJHLAMBDAMIN.Text);
            tempequipconfig.JHLAMBDAMAX = double.Parse(textBoxJHLAMBDAMAX.Text);
            tempequipconfig.DATASECONDS_TYPE = comboBoxDataSecondsType.Text;
            tempequipconfig.BackGroundTestTime = int.Parse(textBoxBackGroundTime.Text);
            tempequipconfig.CanliHCTestTime = int.Parse(textBoxCanliHCTime.Text);
            tempequipconfig.checkLock = checkBoxCheckLock.Checked;
            tempequipconfig.OBDJK = checkBoxOBD监控.Checked;
            tempequipconfig.CarryTantouTime = int.Parse(textBoxCarryTantouTime.Text);
            tempequipconfig.ManualSaveData = checkBoxManualSave.Checked;
            tempequipconfig.UploadRealTimeData = checkBoxUploadRealTime.Checked;
            tempequipconfig.isJNDLDisplay = checkBoxJNDL_DISP.Checked;
            tempequipconfig.isZeroAfterTest = checkBoxZeroAfterTest.Checked;
            tempequipconfig.isRequireYW5min = checkBoxYW5MIN.Checked;
            tempequipconfig.writeResultAtEnd = checkBoxWriteResultAtEnd.Checked;
            tempequipconfig.manualUploadZjData = checkBoxManualUploadZJData.Checked;
            tempequipconfig.blackSmokeButton = comboBoxBlackSmoke.SelectedIndex;
            tempequipconfig.blackSmokeJudge = comboBoxBlackSmokeJudge.SelectedIndex;
            tempequipconfig.checkstarttest = checkBoxCheckStart.Checked;
            tempequipconfig.enableManual = checkBoxEnableManual.Checked;
            tempequipconfig.enableHHXTSJC = comboBoxHHXMode.SelectedIndex == 0;
            tempequipconfig.enableFQYSZWD = checkBoxEnableSZWD.Checked;
            tempequipconfig.deleteCarWhenStop = checkBoxdeleteCarWhenStop.Checked;
            tempequipconfig.OBDTimeLimit = int.Parse(textBoxOBDTimeLimit.Text);
            }
            catch (FormatException)
            {
                // Returns before saveLog and the write, so neither the log nor the file changes.
                MessageBox.Show("数据输入有误,请检查.", "未成功保存");
                return;
            }
            catch (OverflowException)
            {
                // Raised by int.Parse for numbers outside int range, e.g. "3000000000".
                MessageBox.Show("数据输入有误,请检查.", "未成功保存");
                return;
            }
            // Index 0 gives 80 and every other index, including -1, gives 85.
            tempequipconfig.YWXZ = comboBoxYWXZ.SelectedIndex == 0 ? 80 : 85;
            // These indexes are stored as they are, so -1 is saved when nothing is selected.
            tempequipconfig.YW5minType = comboBoxYW5min.SelectedIndex;
            tempequipconfig.mustGBQwhenDBQfial = checkBoxDDJC1.Checked;
            tempequipconfig.AbortTestWhenZsIsZero = checkBoxAbortWhenZsIsZero.Checked;
            tempequipconfig.enableSkipPrepareWhenRestart = checkBoxSkipPrepare.Checked;
            // Runs before the write and whatever its result, so a failed write is still logged.
            settingform.saveLog("检测配置参数", equipconfig, tempequipconfig);
            // A false return shows the same message as a parse error.
            if (configini.writeEquipmentConfig(tempequipconfig))
                MessageBox.Show("保存成功.", "系统提示");
            else
                MessageBox.Show("数据输入有误,请检查.", "未成功保存");
        }

        /// <summary>
        /// Only presets seven controls; nothing is stored until the Save button is pressed. "江苏"
        /// matches an item in comboBoxDataSecondsType, and checkBoxOBD监控 is set and later saved
        /// even though it is hidden.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            comboBoxDataSecondsType.Text = "江苏";
            checkBoxOBD监控.Checked = true;
            checkBoxManualUploadZJData.Checked = false;
            checkBoxEnableSZWD.Checked = false;
            checkBoxdeleteCarWhenStop.Checked = true;
            checkBoxManualSave.Checked = false;
            checkBoxDDJC1.Checked = true;
        }
        #region {初始化方法}
        //资源释放
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the controls, fills the combo lists whose order defines the stored indexes, and
        /// wires both Click handlers and Load. panel2 scrolls because controls reach y = 1406 + 111
        /// = 1517, beyond its 777-pixel height.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBoxBlackSmoke = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxBlackSmoke = new System.Windows.Forms.ComboBox();
            this.comboBoxBlackSmokeJudge = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxSkipPrepare = new System.Windows.Forms.CheckBox();
            this.checkBoxAbortWhenZsIsZero = new System.Windows.Forms.CheckBox();
            this.checkBoxDisplayPFData = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxYW5min = new System.Windows.Forms.ComboBox();
            this.checkBoxDDJC1 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxYWXZ = new System.Windows.Forms.ComboBox();
            this.checkBoxdeleteCarWhenStop = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableSZWD = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxHHXMode = new System.Windows.Forms.ComboBox();
            this.checkBoxEnableManual = new System.Windows.Forms.CheckBox();
            this.checkBoxCheckStart = new System.Windows.Forms.CheckBox();
            this.checkBoxManualUploadZJData = new System.Windows.Forms.CheckBox();
            this.checkBoxWriteResultAtEnd = new System.Windows.Forms.CheckBox();
            this.checkBoxYW5MIN = new System.Windows.Forms.CheckBox();
            this.textBoxCanliHCTime = new System.Windows.Forms.TextBox();
            this.label203 = new System.Windows.Forms.Label();
            this.textBoxBackGroundTime = new System.Windows.Forms.TextBox();
            this.label202 = new System.Windows.Forms.Label();
            this.checkBoxDisplayJudge = new System.Windows.Forms.CheckBox();
            this.comboBoxDriverScreen = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.comboBoxDisplayMethod = new System.Windows.Forms.ComboBox();
            this.label116 = new System.Windows.Forms.Label();
            this.textBoxLugdownWdsj = new System.Windows.Forms.TextBox();
            this.comboBoxDriveFbl = new System.Windows.Forms.ComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.comboBoxWorkMode = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.checkBoxHideDriverData = new System.Windows.Forms.CheckBox();
            this.checkBoxZeroAfterTest = new System.Windows.Forms.CheckBox();
            this.checkBoxJNDL_DISP = new System.Windows.Forms.CheckBox();
            this.checkBoxUploadRealTime = new System.Windows.Forms.CheckBox();
            this.checkBoxManualSave = new System.Windows.Forms.CheckBox();
            this.textBoxOBDTimeLimit = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxCarryTantouTime = new System.Windows.Forms.TextBox();
            this.label285 = new System.Windows.Forms.Label();
            this.checkBoxOBD监控 = new System.Windows.Forms.CheckBox();
            this.checkBoxCheckLock = new System.Windows.Forms.CheckBox();
            this.checkBoxJH_SCREEN = new System.Windows.Forms.CheckBox();
            this.label186 = new System.Windows.Forms.Label();
            this.comboBoxDataSecondsType = new System.Windows.Forms.ComboBox();
            this.textBoxJHLAMBDAMAX = new System.Windows.Forms.TextBox();
            this.label184 = new System.Windows.Forms.Label();
            this.textBoxJHLAMBDAMIN = new System.Windows.Forms.TextBox();
            this.label183 = new System.Windows.Forms.Label();
            this.textBoxJHLBGLYJZ = new System.Windows.Forms.TextBox();
            this.label182 = new System.Windows.Forms.Label();
            this.checkBoxJHJK = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxBlackSmoke.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(562, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 32);
            this.button1.TabIndex = 305;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 777);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 45);
            this.panel1.TabIndex = 318;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Location = new System.Drawing.Point(17, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(117, 32);
            this.button2.TabIndex = 307;
            this.button2.Text = "江苏必选";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.groupBoxBlackSmoke);
            this.panel2.Controls.Add(this.checkBoxSkipPrepare);
            this.panel2.Controls.Add(this.checkBoxAbortWhenZsIsZero);
            this.panel2.Controls.Add(this.checkBoxDisplayPFData);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.comboBoxYW5min);
            this.panel2.Controls.Add(this.checkBoxDDJC1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.comboBoxYWXZ);
            this.panel2.Controls.Add(this.checkBoxdeleteCarWhenStop);
            this.panel2.Controls.Add(this.checkBoxEnableSZWD);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.comboBoxHHXMode);
            this.panel2.Controls.Add(this.checkBoxEnableManual);
            this.panel2.Controls.Add(this.checkBoxCheckStart);
            this.panel2.Controls.Add(this.checkBoxManualUploadZJData);
            this.panel2.Controls.Add(this.checkBoxWriteResultAtEnd);
            this.panel2.Controls.Add(this.checkBoxYW5MIN);
            this.panel2.Controls.Add(this.textBoxCanliHCTime);
            this.panel2.Controls.Add(this.label203);
            this.panel2.Controls.Add(this.textBoxBackGroundTime);
            this.panel2.Controls.Add(this.label202);
            this.panel2.Controls.Add(this.checkBoxDisplayJudge);
            this.panel2.Controls.Add(this.comboBoxDriverScreen);
            this.panel2.Controls.Add(this.label71);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label70);
            this.panel2.Controls.Add(this.comboBoxDisplayMethod);
            this.panel2.Controls.Add(this.label116);
            this.panel2.Controls.Add(this.textBoxLugdownWdsj);
            this.panel2.Controls.Add(this.comboBoxDriveFbl);
            this.panel2.Controls.Add(this.label75);
            this.panel2.Controls.Add(this.comboBoxWorkMode);
            this.panel2.Controls.Add(this.label79);
            this.panel2.Controls.Add(this.checkBoxHideDriverData);
            this.panel2.Controls.Add(this.checkBoxZeroAfterTest);
            this.panel2.Controls.Add(this.checkBoxJNDL_DISP);
            this.panel2.Controls.Add(this.checkBoxUploadRealTime);
            this.panel2.Controls.Add(this.checkBoxManualSave);
            this.panel2.Controls.Add(this.textBoxOBDTimeLimit);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.textBoxCarryTantouTime);
            this.panel2.Controls.Add(this.label285);
            this.panel2.Controls.Add(this.checkBoxOBD监控);
            this.panel2.Controls.Add(this.checkBoxCheckLock);
            this.panel2.Controls.Add(this.checkBoxJH_SCREEN);
            this.panel2.Controls.Add(this.label186);
            this.panel2.Controls.Add(this.comboBoxDataSecondsType);
            this.panel2.Controls.Add(this.textBoxJHLAMBDAMAX);
            this.panel2.Controls.Add(this.label184);
            this.panel2.Controls.Add(this.textBoxJHLAMBDAMIN);
            this.panel2.Controls.Add(this.label183);
            this.panel2.Controls.Add(this.textBoxJHLBGLYJZ);
            this.panel2.Controls.Add(this.label182);
            this.panel2.Controls.Add(this.checkBoxJHJK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(684, 777);
            this.panel2.TabIndex = 320;
            // 
            // groupBoxBlackSmoke
            // 
            this.groupBoxBlackSmoke.Controls.Add(this.label2);
            this.groupBoxBlackSmoke.Controls.Add(this.comboBoxBlackSmoke);
            this.groupBoxBlackSmoke.Controls.Add(this.comboBoxBlackSmokeJudge);
            this.groupBoxBlackSmoke.Controls.Add(this.label7);
            this.groupBoxBlackSmoke.Location = new System.Drawing.Point(20, 1406);
            this.groupBoxBlackSmoke.Name = "groupBoxBlackSmoke";
            this.groupBoxBlackSmoke.Size = new System.Drawing.Size(607, 111);
            this.groupBoxBlackSmoke.TabIndex = 352;
            this.groupBoxBlackSmoke.TabStop = false;
            this.groupBoxBlackSmoke.Text = "黑烟确认方式";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(188, 18);
            this.label2.TabIndex = 339;
            this.label2.Text = "检测过程黑烟确认方式";
            // 
            // comboBoxBlackSmoke
            // 
            this.comboBoxBlackSmoke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBlackSmoke.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxBlackSmoke.ForeColor = System.Drawing.Color.Black;
            this.comboBoxBlackSmoke.FormattingEnabled = true;
            this.comboBoxBlackSmoke.Items.AddRange(new object[] {
            "检测界面显示黑烟中止按钮，选中后中止检测",
            "检测结束弹出弹窗确认，确认后中止检测，不上传排放数据",
            "检测界面显示烟烟选项，选中后检测正常进行，排放结论不合格，完成后上黑烟标记"});
            this.comboBoxBlackSmoke.Location = new System.Drawing.Point(265, 33);
            this.comboBoxBlackSmoke.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxBlackSmoke.Name = "comboBoxBlackSmoke";
            this.comboBoxBlackSmoke.Size = new System.Drawing.Size(329, 26);
            this.comboBoxBlackSmoke.TabIndex = 338;
            // 
            // comboBoxBlackSmokeJudge
            // 
            this.comboBoxBlackSmokeJudge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBlackSmokeJudge.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxBlackSmokeJudge.ForeColor = System.Drawing.Color.Black;
            this.comboBoxBlackSmokeJudge.FormattingEnabled = true;
            this.comboBoxBlackSmokeJudge.Items.AddRange(new object[] {
            "更新外检不合格，排放不合格",
            "更新外检不合格，排放正常判定"});
            this.comboBoxBlackSmokeJudge.Location = new System.Drawing.Point(266, 69);
            this.comboBoxBlackSmokeJudge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxBlackSmokeJudge.Name = "comboBoxBlackSmokeJudge";
            this.comboBoxBlackSmokeJudge.Size = new System.Drawing.Size(329, 26);
            this.comboBoxBlackSmokeJudge.TabIndex = 348;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(13, 71);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(206, 18);
            this.label7.TabIndex = 349;
            this.label7.Text = "检测过程有黑烟评价方式";
            // 
            // checkBoxSkipPrepare
            // 
            this.checkBoxSkipPrepare.AutoSize = true;
            this.checkBoxSkipPrepare.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSkipPrepare.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxSkipPrepare.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSkipPrepare.Location = new System.Drawing.Point(17, 1372);
            this.checkBoxSkipPrepare.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSkipPrepare.Name = "checkBoxSkipPrepare";
            this.checkBoxSkipPrepare.Size = new System.Drawing.Size(250, 22);
            this.checkBoxSkipPrepare.TabIndex = 351;
            this.checkBoxSkipPrepare.Text = "重新开始时跳过初检等步骤";
            this.checkBoxSkipPrepare.UseVisualStyleBackColor = false;
            // 
            // checkBoxAbortWhenZsIsZero
            // 
            this.checkBoxAbortWhenZsIsZero.AutoSize = true;
            this.checkBoxAbortWhenZsIsZero.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAbortWhenZsIsZero.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxAbortWhenZsIsZero.ForeColor = System.Drawing.Color.Black;
            this.checkBoxAbortWhenZsIsZero.Location = new System.Drawing.Point(17, 1339);
            this.checkBoxAbortWhenZsIsZero.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxAbortWhenZsIsZero.Name = "checkBoxAbortWhenZsIsZero";
            this.checkBoxAbortWhenZsIsZero.Size = new System.Drawing.Size(187, 22);
            this.checkBoxAbortWhenZsIsZero.TabIndex = 350;
            this.checkBoxAbortWhenZsIsZero.Text = "转速为0时终止检测";
            this.checkBoxAbortWhenZsIsZero.UseVisualStyleBackColor = false;
            // 
            // checkBoxDisplayPFData
            // 
            this.checkBoxDisplayPFData.AutoSize = true;
            this.checkBoxDisplayPFData.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDisplayPFData.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDisplayPFData.ForeColor = System.Drawing.Color.Black;
            this.checkBoxDisplayPFData.Location = new System.Drawing.Point(17, 1311);
            this.checkBoxDisplayPFData.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDisplayPFData.Name = "checkBoxDisplayPFData";
            this.checkBoxDisplayPFData.Size = new System.Drawing.Size(106, 22);
            this.checkBoxDisplayPFData.TabIndex = 347;
            this.checkBoxDisplayPFData.Text = "常规显示";
            this.checkBoxDisplayPFData.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(16, 604);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(161, 18);
            this.label6.TabIndex = 346;
            this.label6.Text = "油温5分钟预热方式";
            // 
            // comboBoxYW5min
            // 
            this.comboBoxYW5min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYW5min.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxYW5min.ForeColor = System.Drawing.Color.Black;
            this.comboBoxYW5min.FormattingEnabled = true;
            this.comboBoxYW5min.Items.AddRange(new object[] {
            "仅提示5分钟预热",
            "强制5分钟预热提示"});
            this.comboBoxYW5min.Location = new System.Drawing.Point(398, 602);
            this.comboBoxYW5min.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxYW5min.Name = "comboBoxYW5min";
            this.comboBoxYW5min.Size = new System.Drawing.Size(200, 26);
            this.comboBoxYW5min.TabIndex = 345;
            // 
            // checkBoxDDJC1
            // 
            this.checkBoxDDJC1.AutoSize = true;
            this.checkBoxDDJC1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDDJC1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDDJC1.ForeColor = System.Drawing.Color.Black;
            this.checkBoxDDJC1.Location = new System.Drawing.Point(17, 1276);
            this.checkBoxDDJC1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDDJC1.Name = "checkBoxDDJC1";
            this.checkBoxDDJC1.Size = new System.Drawing.Size(358, 22);
            this.checkBoxDDJC1.TabIndex = 344;
            this.checkBoxDDJC1.Text = "单点检测低气未通过时必须进行高气检查";
            this.checkBoxDDJC1.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(15, 565);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 18);
            this.label4.TabIndex = 343;
            this.label4.Text = "油温限值";
            // 
            // comboBoxYWXZ
            // 
            this.comboBoxYWXZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYWXZ.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxYWXZ.ForeColor = System.Drawing.Color.Black;
            this.comboBoxYWXZ.FormattingEnabled = true;
            this.comboBoxYWXZ.Items.AddRange(new object[] {
            "80",
            "85"});
            this.comboBoxYWXZ.Location = new System.Drawing.Point(397, 563);
            this.comboBoxYWXZ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxYWXZ.Name = "comboBoxYWXZ";
            this.comboBoxYWXZ.Size = new System.Drawing.Size(200, 26);
            this.comboBoxYWXZ.TabIndex = 342;
            // 
            // checkBoxdeleteCarWhenStop
            // 
            this.checkBoxdeleteCarWhenStop.AutoSize = true;
            this.checkBoxdeleteCarWhenStop.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxdeleteCarWhenStop.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxdeleteCarWhenStop.ForeColor = System.Drawing.Color.Black;
            this.checkBoxdeleteCarWhenStop.Location = new System.Drawing.Point(17, 1241);
            this.checkBoxdeleteCarWhenStop.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxdeleteCarWhenStop.Name = "checkBoxdeleteCarWhenStop";
            this.checkBoxdeleteCarWhenStop.Size = new System.Drawing.Size(376, 22);
            this.checkBoxdeleteCarWhenStop.TabIndex = 341;
            this.checkBoxdeleteCarWhenStop.Text = "检测终止车辆保存中止记录并从列表中删除";
            this.checkBoxdeleteCarWhenStop.UseVisualStyleBackColor = false;
            // 
            // checkBoxEnableSZWD
            // 
            this.checkBoxEnableSZWD.AutoSize = true;
            this.checkBoxEnableSZWD.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxEnableSZWD.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxEnableSZWD.ForeColor = System.Drawing.Color.Black;
            this.checkBoxEnableSZWD.Location = new System.Drawing.Point(17, 1207);
            this.checkBoxEnableSZWD.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxEnableSZWD.Name = "checkBoxEnableSZWD";
            this.checkBoxEnableSZWD.Size = new System.Drawing.Size(304, 22);
            this.checkBoxEnableSZWD.TabIndex = 340;
            this.checkBoxEnableSZWD.Text = "仪器自检过程中允许数值稳定按键";
            this.checkBoxEnableSZWD.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(15, 529);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(206, 18);
            this.label3.TabIndex = 339;
            this.label3.Text = "汽柴混和检测线运行方式";
            // 
            // comboBoxHHXMode
            // 
            this.comboBoxHHXMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHHXMode.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxHHXMode.ForeColor = System.Drawing.Color.Black;
            this.comboBoxHHXMode.FormattingEnabled = true;
            this.comboBoxHHXMode.Items.AddRange(new object[] {
            "允许同时段运行",
            "分时段检测汽车和柴油"});
            this.comboBoxHHXMode.Location = new System.Drawing.Point(397, 527);
            this.comboBoxHHXMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxHHXMode.Name = "comboBoxHHXMode";
            this.comboBoxHHXMode.Size = new System.Drawing.Size(200, 26);
            this.comboBoxHHXMode.TabIndex = 338;
            // 
            // checkBoxEnableManual
            // 
            this.checkBoxEnableManual.AutoSize = true;
            this.checkBoxEnableManual.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxEnableManual.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxEnableManual.ForeColor = System.Drawing.Color.Black;
            this.checkBoxEnableManual.Location = new System.Drawing.Point(17, 1137);
            this.checkBoxEnableManual.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxEnableManual.Name = "checkBoxEnableManual";
            this.checkBoxEnableManual.Size = new System.Drawing.Size(250, 22);
            this.checkBoxEnableManual.TabIndex = 337;
            this.checkBoxEnableManual.Text = "允许人工确认自检操作步骤";
            this.checkBoxEnableManual.UseVisualStyleBackColor = false;
            // 
            // checkBoxCheckStart
            // 
            this.checkBoxCheckStart.AutoSize = true;
            this.checkBoxCheckStart.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCheckStart.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxCheckStart.ForeColor = System.Drawing.Color.Black;
            this.checkBoxCheckStart.Location = new System.Drawing.Point(17, 1101);
            this.checkBoxCheckStart.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxCheckStart.Name = "checkBoxCheckStart";
            this.checkBoxCheckStart.Size = new System.Drawing.Size(286, 22);
            this.checkBoxCheckStart.TabIndex = 336;
            this.checkBoxCheckStart.Text = "检测开始信号需要上层系统确认";
            this.checkBoxCheckStart.UseVisualStyleBackColor = false;
            // 
            // checkBoxManualUploadZJData
            // 
            this.checkBoxManualUploadZJData.AutoSize = true;
            this.checkBoxManualUploadZJData.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxManualUploadZJData.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxManualUploadZJData.ForeColor = System.Drawing.Color.Black;
            this.checkBoxManualUploadZJData.Location = new System.Drawing.Point(17, 1061);
            this.checkBoxManualUploadZJData.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxManualUploadZJData.Name = "checkBoxManualUploadZJData";
            this.checkBoxManualUploadZJData.Size = new System.Drawing.Size(214, 22);
            this.checkBoxManualUploadZJData.TabIndex = 334;
            this.checkBoxManualUploadZJData.Text = "手动确认自检结果上传";
            this.checkBoxManualUploadZJData.UseVisualStyleBackColor = false;
            // 
            // checkBoxWriteResultAtEnd
            // 
            this.checkBoxWriteResultAtEnd.AutoSize = true;
            this.checkBoxWriteResultAtEnd.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxWriteResultAtEnd.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxWriteResultAtEnd.ForeColor = System.Drawing.Color.Black;
            this.checkBoxWriteResultAtEnd.Location = new System.Drawing.Point(17, 1020);
            this.checkBoxWriteResultAtEnd.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxWriteResultAtEnd.Name = "checkBoxWriteResultAtEnd";
            this.checkBoxWriteResultAtEnd.Size = new System.Drawing.Size(268, 22);
            this.checkBoxWriteResultAtEnd.TabIndex = 333;
            this.checkBoxWriteResultAtEnd.Text = "检测全部完成后上传检测结果";
            this.checkBoxWriteResultAtEnd.UseVisualStyleBackColor = false;
            // 
            // checkBoxYW5MIN
            // 
            this.checkBoxYW5MIN.AutoSize = true;
            this.checkBoxYW5MIN.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxYW5MIN.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxYW5MIN.ForeColor = System.Drawing.Color.Black;
            this.checkBoxYW5MIN.Location = new System.Drawing.Point(17, 980);
            this.checkBoxYW5MIN.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxYW5MIN.Name = "checkBoxYW5MIN";
            this.checkBoxYW5MIN.Size = new System.Drawing.Size(322, 22);
            this.checkBoxYW5MIN.TabIndex = 332;
            this.checkBoxYW5MIN.Text = "是否提示油温未达到要求时预热5min";
            this.checkBoxYW5MIN.UseVisualStyleBackColor = false;
            // 
            // textBoxCanliHCTime
            // 
            this.textBoxCanliHCTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCanliHCTime.Font = new System.Drawing.Font("SimSun", 9F);
            this.textBoxCanliHCTime.ForeColor = System.Drawing.Color.Black;
            this.textBoxCanliHCTime.Location = new System.Drawing.Point(397, 303);
            this.textBoxCanliHCTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBoxCanliHCTime.Name = "textBoxCanliHCTime";
            this.textBoxCanliHCTime.Size = new System.Drawing.Size(200, 28);
            this.textBoxCanliHCTime.TabIndex = 330;
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.BackColor = System.Drawing.Color.Transparent;
            this.label203.Font = new System.Drawing.Font("SimSun", 9F);
            this.label203.ForeColor = System.Drawing.Color.Black;
            this.label203.Location = new System.Drawing.Point(14, 305);
            this.label203.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(116, 18);
            this.label203.TabIndex = 331;
            this.label203.Text = "残留测定时间";
            // 
            // textBoxBackGroundTime
            // 
            this.textBoxBackGroundTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBackGroundTime.Font = new System.Drawing.Font("SimSun", 9F);
            this.textBoxBackGroundTime.ForeColor = System.Drawing.Color.Black;
            this.textBoxBackGroundTime.Location = new System.Drawing.Point(397, 267);
            this.textBoxBackGroundTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBoxBackGroundTime.Name = "textBoxBackGroundTime";
            this.textBoxBackGroundTime.Size = new System.Drawing.Size(200, 28);
            this.textBoxBackGroundTime.TabIndex = 328;
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.BackColor = System.Drawing.Color.Transparent;
            this.label202.Font = new System.Drawing.Font("SimSun", 9F);
            this.label202.ForeColor = System.Drawing.Color.Black;
            this.label202.Location = new System.Drawing.Point(14, 269);
            this.label202.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(116, 18);
            this.label202.TabIndex = 329;
            this.label202.Text = "背景测定时间";
            // 
            // checkBoxDisplayJudge
            // 
            this.checkBoxDisplayJudge.AutoSize = true;
            this.checkBoxDisplayJudge.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDisplayJudge.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxDisplayJudge.ForeColor = System.Drawing.Color.Black;
            this.checkBoxDisplayJudge.Location = new System.Drawing.Point(17, 338);
            this.checkBoxDisplayJudge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxDisplayJudge.Name = "checkBoxDisplayJudge";
            this.checkBoxDisplayJudge.Size = new System.Drawing.Size(214, 22);
            this.checkBoxDisplayJudge.TabIndex = 327;
            this.checkBoxDisplayJudge.Text = "检测完毕显示评判结果";
            this.checkBoxDisplayJudge.UseVisualStyleBackColor = false;
            // 
            // comboBoxDriverScreen
            // 
            this.comboBoxDriverScreen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDriverScreen.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxDriverScreen.ForeColor = System.Drawing.Color.Black;
            this.comboBoxDriverScreen.FormattingEnabled = true;
            this.comboBoxDriverScreen.Items.AddRange(new object[] {
            "0",
            "1"});
            this.comboBoxDriverScreen.Location = new System.Drawing.Point(397, 122);
            this.comboBoxDriverScreen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxDriverScreen.Name = "comboBoxDriverScreen";
            this.comboBoxDriverScreen.Size = new System.Drawing.Size(200, 26);
            this.comboBoxDriverScreen.TabIndex = 319;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Font = new System.Drawing.Font("SimSun", 9F);
            this.label71.ForeColor = System.Drawing.Color.Black;
            this.label71.Location = new System.Drawing.Point(50, 128);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(44, 18);
            this.label71.TabIndex = 320;
            this.label71.Text = "屏号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("SimSun", 9F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(15, 56);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 18);
            this.label1.TabIndex = 318;
            this.label1.Text = "司机助设置";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.BackColor = System.Drawing.Color.Transparent;
            this.label70.Font = new System.Drawing.Font("SimSun", 9F);
            this.label70.ForeColor = System.Drawing.Color.Black;
            this.label70.Location = new System.Drawing.Point(50, 93);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(80, 18);
            this.label70.TabIndex = 318;
            this.label70.Text = "显示方式";
            // 
            // comboBoxDisplayMethod
            // 
            this.comboBoxDisplayMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDisplayMethod.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxDisplayMethod.ForeColor = System.Drawing.Color.Black;
            this.comboBoxDisplayMethod.FormattingEnabled = true;
            this.comboBoxDisplayMethod.Items.AddRange(new object[] {
            "复制",
            "扩展"});
            this.comboBoxDisplayMethod.Location = new System.Drawing.Point(397, 86);
            this.comboBoxDisplayMethod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxDisplayMethod.Name = "comboBoxDisplayMethod";
            this.comboBoxDisplayMethod.Size = new System.Drawing.Size(200, 26);
            this.comboBoxDisplayMethod.TabIndex = 317;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.BackColor = System.Drawing.Color.Transparent;
            this.label116.Font = new System.Drawing.Font("SimSun", 9F);
            this.label116.ForeColor = System.Drawing.Color.Black;
            this.label116.Location = new System.Drawing.Point(50, 162);
            this.label116.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(62, 18);
            this.label116.TabIndex = 326;
            this.label116.Text = "分辨率";
            // 
            // textBoxLugdownWdsj
            // 
            this.textBoxLugdownWdsj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLugdownWdsj.Font = new System.Drawing.Font("SimSun", 9F);
            this.textBoxLugdownWdsj.ForeColor = System.Drawing.Color.Black;
            this.textBoxLugdownWdsj.Location = new System.Drawing.Point(397, 229);
            this.textBoxLugdownWdsj.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBoxLugdownWdsj.Name = "textBoxLugdownWdsj";
            this.textBoxLugdownWdsj.Size = new System.Drawing.Size(200, 28);
            this.textBoxLugdownWdsj.TabIndex = 321;
            // 
            // comboBoxDriveFbl
            // 
            this.comboBoxDriveFbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDriveFbl.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxDriveFbl.ForeColor = System.Drawing.Color.Black;
            this.comboBoxDriveFbl.FormattingEnabled = true;
            this.comboBoxDriveFbl.Items.AddRange(new object[] {
            "1440*960",
            "1366*768"});
            this.comboBoxDriveFbl.Location = new System.Drawing.Point(397, 158);
            this.comboBoxDriveFbl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxDriveFbl.Name = "comboBoxDriveFbl";
            this.comboBoxDriveFbl.Size = new System.Drawing.Size(200, 26);
            this.comboBoxDriveFbl.TabIndex = 325;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.BackColor = System.Drawing.Color.Transparent;
            this.label75.Font = new System.Drawing.Font("SimSun", 9F);
            this.label75.ForeColor = System.Drawing.Color.Black;
            this.label75.Location = new System.Drawing.Point(14, 233);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(143, 18);
            this.label75.TabIndex = 322;
            this.label75.Text = "lugdown稳定时间";
            // 
            // comboBoxWorkMode
            // 
            this.comboBoxWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWorkMode.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxWorkMode.ForeColor = System.Drawing.Color.Black;
            this.comboBoxWorkMode.FormattingEnabled = true;
            this.comboBoxWorkMode.Items.AddRange(new object[] {
            "全自动",
            "半自动"});
            this.comboBoxWorkMode.Location = new System.Drawing.Point(397, 192);
            this.comboBoxWorkMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxWorkMode.Name = "comboBoxWorkMode";
            this.comboBoxWorkMode.Size = new System.Drawing.Size(200, 26);
            this.comboBoxWorkMode.TabIndex = 323;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.BackColor = System.Drawing.Color.Transparent;
            this.label79.Font = new System.Drawing.Font("SimSun", 9F);
            this.label79.ForeColor = System.Drawing.Color.Black;
            this.label79.Location = new System.Drawing.Point(14, 199);
            this.label79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(80, 18);
            this.label79.TabIndex = 324;
            this.label79.Text = "检测模式";
            // 
            // checkBoxHideDriverData
            // 
            this.checkBoxHideDriverData.AutoSize = true;
            this.checkBoxHideDriverData.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxHideDriverData.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxHideDriverData.ForeColor = System.Drawing.Color.Black;
            this.checkBoxHideDriverData.Location = new System.Drawing.Point(17, 680);
            this.checkBoxHideDriverData.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxHideDriverData.Name = "checkBoxHideDriverData";
            this.checkBoxHideDriverData.Size = new System.Drawing.Size(214, 22);
            this.checkBoxHideDriverData.TabIndex = 316;
            this.checkBoxHideDriverData.Text = "司机助不显示实时数据";
            this.checkBoxHideDriverData.UseVisualStyleBackColor = false;
            // 
            // checkBoxZeroAfterTest
            // 
            this.checkBoxZeroAfterTest.AutoSize = true;
            this.checkBoxZeroAfterTest.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxZeroAfterTest.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxZeroAfterTest.ForeColor = System.Drawing.Color.Black;
            this.checkBoxZeroAfterTest.Location = new System.Drawing.Point(17, 1172);
            this.checkBoxZeroAfterTest.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxZeroAfterTest.Name = "checkBoxZeroAfterTest";
            this.checkBoxZeroAfterTest.Size = new System.Drawing.Size(286, 22);
            this.checkBoxZeroAfterTest.TabIndex = 315;
            this.checkBoxZeroAfterTest.Text = "是否在检测完成后发送调零命令";
            this.checkBoxZeroAfterTest.UseVisualStyleBackColor = false;
            // 
            // checkBoxJNDL_DISP
            // 
            this.checkBoxJNDL_DISP.AutoSize = true;
            this.checkBoxJNDL_DISP.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxJNDL_DISP.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxJNDL_DISP.ForeColor = System.Drawing.Color.Black;
            this.checkBoxJNDL_DISP.Location = new System.Drawing.Point(17, 906);
            this.checkBoxJNDL_DISP.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxJNDL_DISP.Name = "checkBoxJNDL_DISP";
            this.checkBoxJNDL_DISP.Size = new System.Drawing.Size(178, 22);
            this.checkBoxJNDL_DISP.TabIndex = 314;
            this.checkBoxJNDL_DISP.Text = "济南大雷显示效果";
            this.checkBoxJNDL_DISP.UseVisualStyleBackColor = false;
            // 
            // checkBoxUploadRealTime
            // 
            this.checkBoxUploadRealTime.AutoSize = true;
            this.checkBoxUploadRealTime.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUploadRealTime.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxUploadRealTime.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUploadRealTime.Location = new System.Drawing.Point(17, 718);
            this.checkBoxUploadRealTime.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxUploadRealTime.Name = "checkBoxUploadRealTime";
            this.checkBoxUploadRealTime.Size = new System.Drawing.Size(178, 22);
            this.checkBoxUploadRealTime.TabIndex = 313;
            this.checkBoxUploadRealTime.Text = "实时上传过程数据";
            this.checkBoxUploadRealTime.UseVisualStyleBackColor = false;
            // 
            // checkBoxManualSave
            // 
            this.checkBoxManualSave.AutoSize = true;
            this.checkBoxManualSave.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxManualSave.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxManualSave.ForeColor = System.Drawing.Color.Black;
            this.checkBoxManualSave.Location = new System.Drawing.Point(17, 940);
            this.checkBoxManualSave.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxManualSave.Name = "checkBoxManualSave";
            this.checkBoxManualSave.Size = new System.Drawing.Size(232, 22);
            this.checkBoxManualSave.TabIndex = 312;
            this.checkBoxManualSave.Text = "手动保存检查及标定结果";
            this.checkBoxManualSave.UseVisualStyleBackColor = false;
            // 
            // textBoxOBDTimeLimit
            // 
            this.textBoxOBDTimeLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOBDTimeLimit.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxOBDTimeLimit.ForeColor = System.Drawing.Color.Black;
            this.textBoxOBDTimeLimit.Location = new System.Drawing.Point(397, 637);
            this.textBoxOBDTimeLimit.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxOBDTimeLimit.Name = "textBoxOBDTimeLimit";
            this.textBoxOBDTimeLimit.Size = new System.Drawing.Size(200, 28);
            this.textBoxOBDTimeLimit.TabIndex = 310;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(16, 643);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 18);
            this.label5.TabIndex = 309;
            this.label5.Text = "OBD断开提示时间(s)";
            // 
            // textBoxCarryTantouTime
            // 
            this.textBoxCarryTantouTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCarryTantouTime.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxCarryTantouTime.ForeColor = System.Drawing.Color.Black;
            this.textBoxCarryTantouTime.Location = new System.Drawing.Point(398, 490);
            this.textBoxCarryTantouTime.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCarryTantouTime.Name = "textBoxCarryTantouTime";
            this.textBoxCarryTantouTime.Size = new System.Drawing.Size(200, 28);
            this.textBoxCarryTantouTime.TabIndex = 310;
            // 
            // label285
            // 
            this.label285.AutoSize = true;
            this.label285.BackColor = System.Drawing.Color.Transparent;
            this.label285.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label285.ForeColor = System.Drawing.Color.Black;
            this.label285.Location = new System.Drawing.Point(17, 496);
            this.label285.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(161, 18);
            this.label285.TabIndex = 309;
            this.label285.Text = "取采样探头时间(s)";
            // 
            // checkBoxOBD监控
            // 
            this.checkBoxOBD监控.AutoSize = true;
            this.checkBoxOBD监控.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxOBD监控.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxOBD监控.ForeColor = System.Drawing.Color.Black;
            this.checkBoxOBD监控.Location = new System.Drawing.Point(17, 870);
            this.checkBoxOBD监控.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxOBD监控.Name = "checkBoxOBD监控";
            this.checkBoxOBD监控.Size = new System.Drawing.Size(241, 22);
            this.checkBoxOBD监控.TabIndex = 308;
            this.checkBoxOBD监控.Text = "检测过程监控OBD是否断开";
            this.checkBoxOBD监控.UseVisualStyleBackColor = false;
            this.checkBoxOBD监控.Visible = false;
            // 
            // checkBoxCheckLock
            // 
            this.checkBoxCheckLock.AutoSize = true;
            this.checkBoxCheckLock.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCheckLock.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxCheckLock.ForeColor = System.Drawing.Color.Black;
            this.checkBoxCheckLock.Location = new System.Drawing.Point(17, 832);
            this.checkBoxCheckLock.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxCheckLock.Name = "checkBoxCheckLock";
            this.checkBoxCheckLock.Size = new System.Drawing.Size(232, 22);
            this.checkBoxCheckLock.TabIndex = 307;
            this.checkBoxCheckLock.Text = "开始前检查仪器是否锁止";
            this.checkBoxCheckLock.UseVisualStyleBackColor = false;
            // 
            // checkBoxJH_SCREEN
            // 
            this.checkBoxJH_SCREEN.AutoSize = true;
            this.checkBoxJH_SCREEN.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxJH_SCREEN.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxJH_SCREEN.ForeColor = System.Drawing.Color.Black;
            this.checkBoxJH_SCREEN.Location = new System.Drawing.Point(17, 794);
            this.checkBoxJH_SCREEN.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxJH_SCREEN.Name = "checkBoxJH_SCREEN";
            this.checkBoxJH_SCREEN.Size = new System.Drawing.Size(268, 22);
            this.checkBoxJH_SCREEN.TabIndex = 306;
            this.checkBoxJH_SCREEN.Text = "屏蔽检测界面数据及提示显示";
            this.checkBoxJH_SCREEN.UseVisualStyleBackColor = false;
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.BackColor = System.Drawing.Color.Transparent;
            this.label186.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label186.ForeColor = System.Drawing.Color.Black;
            this.label186.Location = new System.Drawing.Point(15, 23);
            this.label186.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(80, 18);
            this.label186.TabIndex = 304;
            this.label186.Text = "过程数据";
            // 
            // comboBoxDataSecondsType
            // 
            this.comboBoxDataSecondsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDataSecondsType.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxDataSecondsType.ForeColor = System.Drawing.Color.Black;
            this.comboBoxDataSecondsType.FormattingEnabled = true;
            this.comboBoxDataSecondsType.Items.AddRange(new object[] {
            "常规",
            "安徽",
            "安车通用联网",
            "江西",
            "东软甘肃",
            "云南保山",
            "云景",
            "桂林",
            "武汉",
            "玉林",
            "真远",
            "江苏",
            "智云4.4"});
            this.comboBoxDataSecondsType.Location = new System.Drawing.Point(397, 21);
            this.comboBoxDataSecondsType.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxDataSecondsType.Name = "comboBoxDataSecondsType";
            this.comboBoxDataSecondsType.Size = new System.Drawing.Size(201, 26);
            this.comboBoxDataSecondsType.TabIndex = 305;
            // 
            // textBoxJHLAMBDAMAX
            // 
            this.textBoxJHLAMBDAMAX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxJHLAMBDAMAX.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxJHLAMBDAMAX.ForeColor = System.Drawing.Color.Black;
            this.textBoxJHLAMBDAMAX.Location = new System.Drawing.Point(398, 449);
            this.textBoxJHLAMBDAMAX.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxJHLAMBDAMAX.Name = "textBoxJHLAMBDAMAX";
            this.textBoxJHLAMBDAMAX.Size = new System.Drawing.Size(200, 28);
            this.textBoxJHLAMBDAMAX.TabIndex = 303;
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.BackColor = System.Drawing.Color.Transparent;
            this.label184.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label184.ForeColor = System.Drawing.Color.Black;
            this.label184.Location = new System.Drawing.Point(14, 456);
            this.label184.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(170, 18);
            this.label184.TabIndex = 302;
            this.label184.Text = "λ值高于该值时预警";
            // 
            // textBoxJHLAMBDAMIN
            // 
            this.textBoxJHLAMBDAMIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxJHLAMBDAMIN.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxJHLAMBDAMIN.ForeColor = System.Drawing.Color.Black;
            this.textBoxJHLAMBDAMIN.Location = new System.Drawing.Point(398, 408);
            this.textBoxJHLAMBDAMIN.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxJHLAMBDAMIN.Name = "textBoxJHLAMBDAMIN";
            this.textBoxJHLAMBDAMIN.Size = new System.Drawing.Size(200, 28);
            this.textBoxJHLAMBDAMIN.TabIndex = 301;
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.BackColor = System.Drawing.Color.Transparent;
            this.label183.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label183.ForeColor = System.Drawing.Color.Black;
            this.label183.Location = new System.Drawing.Point(14, 414);
            this.label183.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(170, 18);
            this.label183.TabIndex = 300;
            this.label183.Text = "λ值低于该值时预警";
            // 
            // textBoxJHLBGLYJZ
            // 
            this.textBoxJHLBGLYJZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxJHLBGLYJZ.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxJHLBGLYJZ.ForeColor = System.Drawing.Color.Black;
            this.textBoxJHLBGLYJZ.Location = new System.Drawing.Point(398, 371);
            this.textBoxJHLBGLYJZ.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxJHLBGLYJZ.Name = "textBoxJHLBGLYJZ";
            this.textBoxJHLBGLYJZ.Size = new System.Drawing.Size(200, 28);
            this.textBoxJHLBGLYJZ.TabIndex = 299;
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.BackColor = System.Drawing.Color.Transparent;
            this.label182.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label182.ForeColor = System.Drawing.Color.Black;
            this.label182.Location = new System.Drawing.Point(14, 377);
            this.label182.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(377, 18);
            this.label182.TabIndex = 298;
            this.label182.Text = "最大轮边功率相比额定功率高于该值时预警(%)";
            // 
            // checkBoxJHJK
            // 
            this.checkBoxJHJK.AutoSize = true;
            this.checkBoxJHJK.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxJHJK.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxJHJK.ForeColor = System.Drawing.Color.Black;
            this.checkBoxJHJK.Location = new System.Drawing.Point(17, 756);
            this.checkBoxJHJK.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxJHJK.Name = "checkBoxJHJK";
            this.checkBoxJHJK.Size = new System.Drawing.Size(196, 22);
            this.checkBoxJHJK.TabIndex = 297;
            this.checkBoxJHJK.Text = "采用金华市监控选项";
            this.checkBoxJHJK.UseVisualStyleBackColor = false;
            // 
            // TestParaSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 822);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "TestParaSet";
            this.Text = "TestParaSet";
            this.Load += new System.EventHandler(this.TestParaSet_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxBlackSmoke.ResumeLayout(false);
            this.groupBoxBlackSmoke.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
