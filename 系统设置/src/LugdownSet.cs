/*
 * Edits the lugdown test settings: Load reads them once through configIni into lugdownconfig and
 * copies each value into a control, and the save button builds a new settings object from the
 * controls and writes it back through the same configIni. Save parses every text field, clamps the
 * scan deceleration, checks two ranges, logs the old and new objects, then writes. The preset
 * button only ticks controls; nothing is stored until save is pressed.
 */
using System;
using System.Windows.Forms;
using carinfor;

namespace 系统设置
{
    public partial class LugdownSet : Form
    {
        /// <summary>
        /// Used both to read the settings in Load and to write them in button1_Click.
        /// </summary>
        configIni configini = new configIni();
        /// <summary>
        /// Replaced in Load by the values read from the ini. Save then uses it as the base for the
        /// new object and as the "before" side of the log. It is not updated after a successful
        /// save, so a second save in the same session still logs against the values first loaded.
        /// </summary>
        LugdownConfigInfdata lugdownconfig= new LugdownConfigInfdata();
        public LugdownSet()
        {
            InitializeComponent();
        }


        private void LugdownSet_Load(object sender, EventArgs e)
        {
            lugdownconfig = configini.getLugdownConfigIni();
            // The "0" format shows a whole number, "0.0" one decimal and "0.00" two decimals.
            textBoxLugDownMinSpeed.Text = lugdownconfig.MinSpeed.ToString("0");
            textBoxLugDownMaxSpeed.Text = lugdownconfig.MaxSpeed.ToString("0");
            checkBoxLugdownSureTemp.Checked = lugdownconfig.IfSureTemp;
            checkBoxLugdownZsPd.Checked = lugdownconfig.isFdjzsJudge;
            checkBoxLugdownJudgeSpeed.Checked = lugdownconfig.judgeSpeed;
            comboBoxYWJ_LUGDOWN.Text = lugdownconfig.Ywj;
            // 0 selects the max-speed point and 1 the neutral max-rpm point; any other stored
            // value leaves both radio buttons unchecked.
            radioButtonLugdown_MaxRPM_SD.Checked = lugdownconfig.maxRPMStyle == 0;
            radioButtonLugdown_MaxRPM_KD.Checked = lugdownconfig.maxRPMStyle == 1;
            // Only the exact string "恒功率" selects constant power; every other value, null
            // included, selects constant speed. On save, the constant-speed choice is written as
            // "恒速度".
            if (lugdownconfig.Glsmms == "恒功率") { radioButtonLugdownHgl.Checked = true; radioButtonLugdownhs.Checked = false; }
            else { radioButtonLugdownHgl.Checked = false; radioButtonLugdownhs.Checked = true; }
            textBoxLugdownSmpl.Text = lugdownconfig.Smpl.ToString("0");
            textBoxLugdownSmjxfd.Text = lugdownconfig.glsm_sdxjfd.ToString("0.0");
            checkBoxLugdown_sureDW.Checked = lugdownconfig.isSureDW;
            checkBoxLugdownJcNox.Checked = lugdownconfig.testNOx;
            checkBoxLudown_prepare.Checked = lugdownconfig.IsLugdownPrepare;
            checkBoxJzjsDisplayData.Checked = lugdownconfig.IsDisplayData;
            textBoxJzjsMinutes.Text = lugdownconfig.maxJzjsMinutes.ToString();
            checkBoxLugdown_60sds.Checked = lugdownconfig.is60sds;
            checkBoxLugdownRecord60s.Checked = lugdownconfig.record60sdsdata;
            checkBoxLugdown_ydjcheck.Checked = lugdownconfig.isCheckYdj;
            comboBoxLudowndigits.Text = lugdownconfig.digits.ToString();
            checkBoxLugdown_ReTimer.Checked = lugdownconfig.reTimer;
            checkBoxSYCO2TS.Checked = lugdownconfig.SYCO2TS;
            checkBoxLugdownZsjk.Checked = lugdownconfig.ZsJk;
            checkBoxLudown_Ywjk.Checked = lugdownconfig.YwJk;
            checkBoxGlsmjk.Checked = lugdownconfig.Glsmjk;
            textBoxLugdown_gljkkz.Text = lugdownconfig.ydjk_glsm_value.ToString("0.00");
            textBoxLugdown_cskz.Text = lugdownconfig.ydjk_cl_value.ToString("0.00");
            checkBoxLugdownHFJDCO2JK.Checked = lugdownconfig.isYdjk_cl;
            checkBoxZYTC.Checked = lugdownconfig.Zytc;
            checkBoxEFJK.Checked = lugdownconfig.EFJK;
            checkBoxHPJK.Checked = lugdownconfig.HPJK;
            checkBoxGLTSSMJD.Checked = lugdownconfig.GLSMTSJD;
            textBoxWDSX.Text = lugdownconfig.wdsx.ToString("0.0");
            textBoxSDSX.Text = lugdownconfig.sdsx.ToString("0.0");
            checkBoxFinishIfGLSMBHG.Checked = lugdownconfig.gsMaxPPD;
            checkBoxADDSXNB6.Checked = lugdownconfig.recordsxnb6;

            checkBoxUploadPreData.Checked = lugdownconfig.uploadPreData;
            checkBoxAutoDigits.Checked = lugdownconfig.autodigits;
            textBoxglsmjsqj.Text = lugdownconfig.glsmjsqj.ToString("0.00");
            checkBoxMaxVandMaxP.Checked = lugdownconfig.maxVandPJK;
            checkBoxZSJCheck.Checked = lugdownconfig.checkZSJ;
            checkBoxJudgeRpmToSpeed.Checked = lugdownconfig.judgeRpmToSpeed;
            textBoxRpmToSpeed.Text = lugdownconfig.RpmToSpeedLimit.ToString("0.0");
            checkBoxSkipZSVisible.Checked = lugdownconfig.skipZsVisible;
            // The list has two entries, so valid values are 0, 1, or -1 for no selection; any
            // other value throws, and Load has no catch.
            comboBoxTestSeq.SelectedIndex = lugdownconfig.LugdownTestSeq;

            checkBoxKMonitor.Checked = lugdownconfig.monitorK;
            textBoxKMonitorValue.Text = lugdownconfig.monitorK_value.ToString("0.00");
            checkBoxForceExceedLimit.Checked=lugdownconfig.ReTimerWhenForceExccedLimit;
            textBoxForceExceedLimit.Text = lugdownconfig.ForceExccedLimit.ToString("0.0");
        }

        /// <summary>
        /// Any text that fails to parse jumps to the catch and shows the same message as a failed
        /// write, so nothing is logged or saved.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts from the loaded settings through CopyFrom, then each field that has a
                // control on this form is overwritten below. Fields without a control, such as
                // Lugdown_Gljk_value, keep their loaded values.
                LugdownConfigInfdata lugdownconfignew = new LugdownConfigInfdata().CopyFrom(lugdownconfig);
                // int.Parse rejects decimals, so "30.5" here or in the scan-rate or minutes fields
                // fails the whole save.
                lugdownconfignew.MinSpeed = int.Parse(textBoxLugDownMinSpeed.Text);
                lugdownconfignew.MaxSpeed = float.Parse(textBoxLugDownMaxSpeed.Text);
                lugdownconfignew.Smpl = int.Parse(textBoxLugdownSmpl.Text);
                lugdownconfignew.glsm_sdxjfd = float.Parse(textBoxLugdownSmjxfd.Text);
                // Above 2.5 becomes 2.0, and below 0.5 becomes 0.5. For example, 3.0 is saved as
                // 2.0, 2.3 is kept as typed, and 0.2 is saved as 0.5.
                if (lugdownconfignew.glsm_sdxjfd > 2.5) lugdownconfignew.glsm_sdxjfd = 2.0f;
                else if (lugdownconfignew.glsm_sdxjfd < 0.5) lugdownconfignew.glsm_sdxjfd = 0.5f;
                lugdownconfignew.IfSureTemp = checkBoxLugdownSureTemp.Checked;
                lugdownconfignew.isFdjzsJudge = checkBoxLugdownZsPd.Checked;
                lugdownconfignew.judgeSpeed = checkBoxLugdownJudgeSpeed.Checked;
                lugdownconfignew.isSureDW = checkBoxLugdown_sureDW.Checked;
                lugdownconfignew.IsDisplayData = checkBoxJzjsDisplayData.Checked;
                lugdownconfignew.Glsmms = radioButtonLugdownHgl.Checked ? "恒功率" : "恒速度";
                lugdownconfignew.maxRPMStyle = radioButtonLugdown_MaxRPM_SD.Checked ? 0 : 1;
                lugdownconfignew.testNOx = checkBoxLugdownJcNox.Checked;
                lugdownconfignew.Ywj = comboBoxYWJ_LUGDOWN.Text;

                lugdownconfignew.ydjk_glsm_value = 0;
                lugdownconfignew.isYdjk_cl = checkBoxLugdownHFJDCO2JK.Checked;
                lugdownconfignew.ydjk_cl_value = 0;
                lugdownconfignew.IsLugdownPrepare = checkBoxLudown_prepare.Checked;
                lugdownconfignew.maxJzjsMinutes = int.Parse(textBoxJzjsMinutes.Text);
                lugdownconfignew.isCheckYdj = checkBoxLugdown_ydjcheck.Checked;
                lugdownconfignew.is60sds = checkBoxLugdown_60sds.Checked;
                lugdownconfignew.record60sdsdata = checkBoxLugdownRecord60s.Checked;
                // The drop-down offers only "1" and "2"; if nothing is selected the text is empty
                // and the parse throws.
                lugdownconfignew.digits = int.Parse(comboBoxLudowndigits.Text);
                lugdownconfignew.reTimer = checkBoxLugdown_ReTimer.Checked;
                lugdownconfignew.SYCO2TS = checkBoxSYCO2TS.Checked;
                lugdownconfignew.ZsJk = checkBoxLugdownZsjk.Checked;
                lugdownconfignew.YwJk = checkBoxLudown_Ywjk.Checked;
                lugdownconfignew.Glsmjk = checkBoxGlsmjk.Checked;
                lugdownconfignew.ydjk_glsm_value = double.Parse(textBoxLugdown_gljkkz.Text);
                lugdownconfignew.ydjk_cl_value = double.Parse(textBoxLugdown_cskz.Text);
                lugdownconfignew.Zytc = checkBoxZYTC.Checked;
                lugdownconfignew.EFJK = checkBoxEFJK.Checked;
                lugdownconfignew.HPJK = checkBoxHPJK.Checked;
                lugdownconfignew.GLSMTSJD = checkBoxGLTSSMJD.Checked;
                // textBoxWDSX is read-only, so this parses back the one-decimal text Load
                // displayed, not the unrounded stored value.
                lugdownconfignew.wdsx = double.Parse(textBoxWDSX.Text);
                lugdownconfignew.sdsx = double.Parse(textBoxSDSX.Text);
                lugdownconfignew.gsMaxPPD = checkBoxFinishIfGLSMBHG.Checked;
                lugdownconfignew.recordsxnb6 = checkBoxADDSXNB6.Checked;

                lugdownconfignew.uploadPreData = checkBoxUploadPreData.Checked;
                lugdownconfignew.autodigits = checkBoxAutoDigits.Checked;
                lugdownconfignew.glsmjsqj = double.Parse(textBoxglsmjsqj.Text);
                lugdownconfignew.maxVandPJK = checkBoxMaxVandMaxP.Checked;
                lugdownconfignew.checkZSJ = checkBoxZSJCheck.Checked;
                lugdownconfignew.judgeRpmToSpeed = checkBoxJudgeRpmToSpeed.Checked;
                // Also a read-only box, so the value checked at the next step is the loaded limit
                // rounded to one decimal.
                lugdownconfignew.RpmToSpeedLimit = double.Parse(textBoxRpmToSpeed.Text);
                lugdownconfignew.skipZsVisible = checkBoxSkipZSVisible.Checked;
                // Is -1 when no sequence is selected.
                lugdownconfignew.LugdownTestSeq = comboBoxTestSeq.SelectedIndex;

                lugdownconfignew.monitorK= checkBoxKMonitor.Checked;
                lugdownconfignew.monitorK_value=double.Parse(textBoxKMonitorValue.Text);
                lugdownconfignew.ReTimerWhenForceExccedLimit=checkBoxForceExceedLimit.Checked;
                lugdownconfignew.ForceExccedLimit=double.Parse(textBoxForceExceedLimit.Text);
               
                // Runs only after every field has parsed. The bounds 5 and 20 are accepted; 4.9 or
                // 20.1 shows the message and returns without logging or writing.
                if (lugdownconfignew.RpmToSpeedLimit > 20 || lugdownconfignew.RpmToSpeedLimit < 5)
                {
                    MessageBox.Show("转速速度比限值范围为5~20", "数值输入超出范围");
                    return;
                }
                // This value has no control here and comes from the loaded settings, so if it is
                // stored outside 20..80, saving from this form is refused every time.
                if (lugdownconfignew.Lugdown_Gljk_value > 80 || lugdownconfignew.Lugdown_Gljk_value < 20)
                {
                    MessageBox.Show("加载功率规定值范围为20~80", "数值输入超出范围");
                    return;
                }
                // Logged before the write, so the log entry exists even if the write then returns
                // false.
                settingform.saveLog<LugdownConfigInfdata>("加载减速法配置参数", lugdownconfig, lugdownconfignew);
                // A false return shows the same text as a parse error, so the two failures look
                // the same to the user.
                if (configini.writeLugdownConfigIni(lugdownconfignew)) MessageBox.Show("保存成功.", "系统提示");
                else MessageBox.Show("数据输入有误,请检查.", "未成功保存");
            }
            catch { MessageBox.Show("数据输入有误,请检查.", "未成功保存"); }
        }

        /// <summary>
        /// Ticks a fixed set of options and leaves all other controls as they are; the settings
        /// change only if save is pressed afterwards.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            checkBoxLugdownJudgeSpeed.Checked = true;
            // Each radio button shares a group box with one other button, so setting it unchecks
            // that partner.
            radioButtonLugdown_MaxRPM_KD.Checked = true;
            checkBoxLugdown_ydjcheck.Checked = true;
            checkBoxLugdown_60sds.Checked = true;
            checkBoxLugdownRecord60s.Checked = true;
            checkBoxEFJK.Checked = true;
            checkBoxFinishIfGLSMBHG.Checked = true;
            checkBoxMaxVandMaxP.Checked = true;
            radioButtonLugdownhs.Checked = true;
        }
    }
}
