/*
 * Runs a single-point check of a NOx analyzer from a Windows Forms window: it opens one of several
 * analyzer drivers chosen by configuration, loads the reference gas values for the zero, low, high
 * and conversion-rate steps, and starts each check step on its own worker thread. A polling thread
 * started at load reads the analyzer about every 20 ms and stores the latest CO2, NO, NO2 and
 * pressure values in fields, and timer1 copies those fields to the display labels on the UI
 * thread. Command-line flags decide which step buttons are enabled, and in one configured area so
 * do gas-expiry flags. The isBusy flag keeps a second step from starting while one runs.
 * buttonStop_Click aborts the workers, pauses polling, tells the analyzer to stop and restores the
 * buttons, and any approved close ends the whole process through Environment.Exit.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Exhaust;
using CSVcontrol;
using carinfor;
using ini;

namespace NOxSingleCheck
{
    public partial class NOxsinglecheck : System.Windows.Forms.Form
    {
        /// <summary>
        /// Config path from configPathIni, fetched once per form instance as a field initializer.
        /// </summary>
        private string startup = configPathIni.GetConfigPath();
        /// <summary>
        /// Compared with "武汉" in NOxsinglecheck_Load and initYdj, where it turns on the gas-expiry
        /// checks.
        /// </summary>
        private string config_area = configPathIni.area;

        /// <summary>
        /// Worker threads for the high, low, conversion-rate, combined and fq steps;
        /// buttonStop_Click aborts each one that is non-null and still alive.
        /// </summary>
        private System.Threading.Thread th_high;
        private System.Threading.Thread th_low;
        private System.Threading.Thread th_zhl;
        private System.Threading.Thread th_singlecheck;
        private System.Threading.Thread tl_fq;

        /// <summary>
        /// initEquipment replaces equipconfig with what configIni reads, so this default instance
        /// only lasts until the form loads; the closing handler and the step buttons read the
        /// loaded one.
        /// </summary>
        private configIni configini = new configIni();
        private equipmentConfigInfdata equipconfig = new equipmentConfigInfdata();

        /// <summary>
        /// initYdj replaces this with what fqyconfigini reads; it supplies the reference gas
        /// values, the IsCheckNO2 flag and the expiry flags.
        /// </summary>
        private fqyconfigInfdata NOfxyconfigdata = new fqyconfigInfdata();
        private fqyconfigIni fqyconfigini = new fqyconfigIni();

        /// <summary>
        /// Analyzer driver chosen in initEquipment. It stays null when the analyzer is not
        /// configured or fails to open; Load and buttonStop_Click test for null, and Yd_Detect is
        /// only started when it is set.
        /// </summary>
        NOxParent noxtest = null;
        /// <summary>
        /// Gate for the polling loop: Yd_Detect skips reads while it is false, and buttonStop_Click
        /// clears it around the stop command and sets it again afterwards.
        /// </summary>
        private bool yd_Status = true;

        noxMeterIni noxini = new noxMeterIni();
        /// <summary>
        /// Starts true and is cleared in NOxsinglecheck_Load when the driver reports a reformer or
        /// the config turns NO2 checking off.
        /// </summary>
        private bool needCheckNO2 = true;
        /// <summary>
        /// Step enable flags taken from the command line in the constructor; buttonStop_Click uses
        /// them again to restore the step buttons.
        /// </summary>
        private bool lowenable=true;
        private bool zeroenable=true;
        private bool highenable=true;
        /// <summary>
        /// Set by each step button before it starts a worker; buttonStop_Click clears it.
        /// </summary>
        private bool isBusy = false;

        /// <summary>
        /// Frame filled by getRealData, which Yd_Detect passes as an out argument, so each
        /// successful poll replaces it.
        /// </summary>
        public Exhaust.NOxrealdata nosmoke = new Exhaust.NOxrealdata();

        /// <summary>
        /// Latest readings, written by Yd_Detect on the polling thread and read by timer1_Tick on
        /// the UI thread with no lock. k, N, Ns, Zs and Yw only change when NOxIsContainYDJ is set.
        /// </summary>
        private double ydj_realdata_k = 0;
        private double ydj_realdata_N = 0;
        private double ydj_realdata_Ns = 0;
        private int ydj_realdata_Zs = 0;
        private double ydj_realdata_Yw = 0;
        private double ydj_realdata_CO2 = 0;
        private double ydj_realdata_pressure = 0;
        private double ydj_realdata_NO = 0;
        private double ydj_realdata_NO2= 0;

        /// <summary>
        /// Sample buffers for the H, L, Z and zhl groups, five lists per group: CO2, NO and NO2 as
        /// doubles plus time and status strings.
        /// </summary>
        private List<double> H_nox_CO2_list = new List<double>();
        private List<double> H_nox_NO_list = new List<double>();
        private List<double> H_nox_NO2_list = new List<double>();
        private List<string> H_nox_Time_list = new List<string>();
        private List<string> H_nox_Status_list = new List<string>();

        private List<double> L_nox_CO2_list = new List<double>();
        private List<double> L_nox_NO_list = new List<double>();
        private List<double> L_nox_NO2_list = new List<double>();
        private List<string> L_nox_Time_list = new List<string>();
        private List<string> L_nox_Status_list = new List<string>();

        private List<double> Z_nox_CO2_list = new List<double>();
        private List<double> Z_nox_NO_list = new List<double>();
        private List<double> Z_nox_NO2_list = new List<double>();
        private List<string> Z_nox_Time_list = new List<string>();
        private List<string> Z_nox_Status_list = new List<string>();

        private List<double> zhl_nox_CO2_list = new List<double>();
        private List<double> zhl_nox_NO_list = new List<double>();
        private List<double> zhl_nox_NO2_list = new List<double>();
        private List<string> zhl_nox_Time_list = new List<string>();
        private List<string> zhl_nox_Status_list = new List<string>();

        /// <summary>
        /// t5, t10, t90 and t95 values for CO2, NO and NO2, all starting at 0.
        /// </summary>
        private double co2t5=0;
        private double co2t10 = 0;
        private double co2t90 = 0;
        private double co2t95 = 0;

        private double not5 = 0;
        private double not10 = 0;
        private double not90 = 0;
        private double not95 = 0;

        private double no2t5 = 0;
        private double no2t10 = 0;
        private double no2t90 = 0;
        private double no2t95 = 0;

        /// <summary>
        /// Set true by buttonFxy_cali_Click and buttonFxy_check_Click.
        /// </summary>
        private bool isCali = false;

        private double ydj_realdata_wd = 0;
        private double ydj_realdata_sd = 0;
        private double ydj_realdata_dqy = 0;

        /// <summary>
        /// Saved flags and start and end times for the low, high and zero steps; the times start at
        /// form creation.
        /// </summary>
        bool hassaved_low = false;
        bool hassaved_high = false;
        bool hassaved_zero = false;

        CSVwriter csvwriter = new CSVwriter();

        DateTime lowstarttime = DateTime.Now;
        DateTime highstarttime = DateTime.Now;
        DateTime lowendtime = DateTime.Now;
        DateTime highendtime = DateTime.Now;

        DateTime zerostarttime = DateTime.Now;
        DateTime zeroendtime = DateTime.Now;

        bool lowcheckresult = false;

        /// <summary>
        /// Designer container for non-visual components such as timer1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox textBoxCaliNOpd;
        internal System.Windows.Forms.TextBox textBoxCaliCO2pd;
        internal System.Windows.Forms.TextBox textBoxCheckNOpd;
        internal System.Windows.Forms.TextBox textBoxCheckCO2pd;
        private System.Windows.Forms.Button buttonLow;
        private System.Windows.Forms.Button buttonHigh;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox textBoxFxy_caliNO_wc;
        internal System.Windows.Forms.TextBox textBoxFxy_caliCO2_wc;
        internal System.Windows.Forms.TextBox textBox17;
        internal System.Windows.Forms.TextBox textBox18;
        internal System.Windows.Forms.TextBox textBoxFxy_caliNO_clz;
        internal System.Windows.Forms.TextBox textBoxFxy_caliCO2_clz;
        private System.Windows.Forms.Button buttonFxy_check;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox textBox1;
        internal System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label labelLow;
        private System.Windows.Forms.Label labelHigh;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Panel panelFxy_NO;
        public System.Windows.Forms.Label labelFxy_NO;
        public System.Windows.Forms.Label label84;
        private System.Windows.Forms.Button buttonQuit;
        private System.Windows.Forms.Button buttonSavedata;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonStart;
        internal System.Windows.Forms.Label label61;
        internal System.Windows.Forms.TextBox textBoxFxy_wc_NO;
        private System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.TextBox textBoxFxy_wc_CO2;
        internal System.Windows.Forms.TextBox textBoxFxy_checklabelNO;
        internal System.Windows.Forms.TextBox textBox56;
        internal System.Windows.Forms.TextBox textBox26;
        internal System.Windows.Forms.TextBox textBoxFxy_caliNO;
        internal System.Windows.Forms.TextBox textBoxFxy_caliCO2;
        internal System.Windows.Forms.Label label99;
        internal System.Windows.Forms.Label label97;
        internal System.Windows.Forms.Label label94;
        internal System.Windows.Forms.TextBox textBox30;
        internal System.Windows.Forms.TextBox textBoxFxy_checkNO_clz;
        internal System.Windows.Forms.TextBox textBoxFxy_checkNO_bzz;
        internal System.Windows.Forms.TextBox textBoxFxy_checkCO2_clz;
        private System.Windows.Forms.Button buttonFxy_cali;
        internal System.Windows.Forms.TextBox textBoxFxy_checkCO2_bzz;
        private System.Windows.Forms.Panel panelLow;
        private System.Windows.Forms.Panel panelHigh;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelTs;
        private System.Windows.Forms.Label labelTs;
        private System.Windows.Forms.Panel panelItem;
        private System.Windows.Forms.Label labelItem;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Panel panelFxy_CO2;
        public System.Windows.Forms.Label labelFxy_CO2;
        public System.Windows.Forms.Label label92;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        internal System.Windows.Forms.TextBox textBoxCheckNO2pd;
        internal System.Windows.Forms.TextBox textBoxFxy_wc_NO2;
        internal System.Windows.Forms.TextBox textBox11;
        internal System.Windows.Forms.TextBox textBoxFxy_checkNO2_clz;
        internal System.Windows.Forms.TextBox textBox13;
        internal System.Windows.Forms.TextBox textBoxFxy_checkNO2_bzz;
        internal System.Windows.Forms.TextBox textBoxCaliNO2pd;
        internal System.Windows.Forms.TextBox textBoxFxy_caliNO2_wc;
        internal System.Windows.Forms.TextBox textBox5;
        internal System.Windows.Forms.TextBox textBoxFxy_caliNO2_clz;
        internal System.Windows.Forms.TextBox textBox7;
        internal System.Windows.Forms.TextBox textBoxFxy_caliNO2;
        public System.Windows.Forms.Panel panelFxy_NO2;
        public System.Windows.Forms.Label labelFxy_NO2;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonZHLCS;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox textBoxTNOPD;
        internal System.Windows.Forms.TextBox textBoxTCO2PD;
        internal System.Windows.Forms.TextBox textBoxT95NO;
        internal System.Windows.Forms.TextBox textBoxT95CO2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox textBoxT90NO;
        internal System.Windows.Forms.TextBox textBoxT90CO2;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox textBoxT10NO;
        internal System.Windows.Forms.TextBox textBoxT10CO2;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.TextBox textBoxT5NO;
        internal System.Windows.Forms.TextBox textBoxT5CO2;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Label label39;
        internal System.Windows.Forms.Label label40;
        internal System.Windows.Forms.Label label37;
        internal System.Windows.Forms.Label label38;
        internal System.Windows.Forms.Label label35;
        internal System.Windows.Forms.Label label36;
        internal System.Windows.Forms.Label label34;
        internal System.Windows.Forms.Label label33;
        internal System.Windows.Forms.Label label31;
        internal System.Windows.Forms.Label label32;
        internal System.Windows.Forms.Label label26;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.Label label22;
        internal System.Windows.Forms.Label label15;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Label labelXYSJ_TS;
        private System.Windows.Forms.Label labelDateTime;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox4;
        internal System.Windows.Forms.TextBox tbxNO2_0_pd;
        internal System.Windows.Forms.TextBox tbxNO2_0_wc;
        internal System.Windows.Forms.TextBox textBox4;
        internal System.Windows.Forms.TextBox textBox8;
        internal System.Windows.Forms.TextBox tbxNO2_0_scz;
        internal System.Windows.Forms.TextBox tbxNO2_0_bzz;
        internal System.Windows.Forms.TextBox tbxNO_0_pd;
        internal System.Windows.Forms.TextBox tbxCO2_0_pd;
        private System.Windows.Forms.Button buttonzerocali;
        internal System.Windows.Forms.TextBox tbxNO_0_wc;
        internal System.Windows.Forms.TextBox tbxCO2_0_wc;
        internal System.Windows.Forms.TextBox textBox10;
        internal System.Windows.Forms.TextBox textBox14;
        internal System.Windows.Forms.TextBox textBox15;
        internal System.Windows.Forms.TextBox textBox16;
        internal System.Windows.Forms.TextBox tbxNO_0_scz;
        internal System.Windows.Forms.TextBox tbxNO_0_bzz;
        internal System.Windows.Forms.TextBox tbxCO2_0_scz;
        internal System.Windows.Forms.TextBox tbxCO2_0_bzz;
        private System.Windows.Forms.Button buttonZero;
        private System.Windows.Forms.Panel panelZero;
        private System.Windows.Forms.Label labelZero;
        internal System.Windows.Forms.TextBox textBox35;
        internal System.Windows.Forms.TextBox textBox31;
        internal System.Windows.Forms.TextBox textBox34;
        internal System.Windows.Forms.TextBox textBox29;
        internal System.Windows.Forms.TextBox textBox33;
        internal System.Windows.Forms.TextBox textBox28;
        internal System.Windows.Forms.TextBox textBox32;
        internal System.Windows.Forms.TextBox textBox27;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO2_clzAverage;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO2_clz3;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO2_clz2;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO_clzAverage;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO_clz3;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO_clz2;
        internal System.Windows.Forms.TextBox textBox20;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO_pc;
        internal System.Windows.Forms.TextBox textBox25;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO2_C;
        internal System.Windows.Forms.TextBox textBox23;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO_clz1;
        private System.Windows.Forms.Button buttonZHL;
        internal System.Windows.Forms.TextBox textBox3;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO2_bzz;
        internal System.Windows.Forms.TextBox textBox19;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO_bzz;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO2_clz1;
        internal System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Button buttonZHL2;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO2_zhl;
        internal System.Windows.Forms.TextBox textBoxFxy_zhNO2_pdjg;
        private System.Windows.Forms.Button buttonFxy_highwd;
        private System.Windows.Forms.CheckBox checkBox1s;
        internal System.Windows.Forms.TextBox textBoxT5NO2;
        internal System.Windows.Forms.TextBox textBoxT10NO2;
        internal System.Windows.Forms.TextBox textBoxT90NO2;
        internal System.Windows.Forms.TextBox textBoxT95NO2;
        internal System.Windows.Forms.TextBox textBoxTNO2PD;
        internal System.Windows.Forms.Label label23;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.Label label18;


        /// <summary>
        /// 构造函数
        /// 获取启动参数
        /// </summary>
        public NOxsinglecheck()
        {
            // GetCommandLineArgs puts the executable path at index 0, so the three step flags sit
            // at indexes 1 to 3 and need at least four entries.
            string[] args = Environment.GetCommandLineArgs();

            // InitializeComponent creates the buttons, so it has to run before the enable states
            // below are set.
            InitializeComponent();

            // With fewer than four arguments all three steps stay enabled, since the fields start
            // true. Any value other than exactly "Y", including "y", disables its step; e.g.
            // arguments Y N Y enable low and high but not zero.
            if (args.Length >= 4)
            {
                lowenable = args[1] == "Y";
                zeroenable = args[2] == "Y";
                highenable = args[3] == "Y";
            }

            buttonZero.Enabled = zeroenable;
            buttonLow.Enabled = lowenable;
            buttonHigh.Enabled = highenable;

            // The combined check button is hidden from the start, though buttonStop_Click still
            // re-enables it.
            buttonStart.Visible = false;
        }

        private void NOxsinglecheck_Load(object sender, System.EventArgs e)
        {

            // initEquipment has to run first: it sets equipconfig and noxtest, which initYdj reads
            // through enableManual and the rest of this method tests.
            initEquipment();
            initYdj();

            radioButton1.Checked = true;

            // NO2 checking is turned off when the driver reports a reformer or, otherwise (no
            // driver, or no reformer), when IsCheckNO2 is false; both paths disable radioButton2
            // and clear needCheckNO2.
            if (noxtest != null && noxtest.IsReformer)
            {
                radioButton2.Enabled = false;
                needCheckNO2 = false;
                // In this area the conversion-rate button is disabled and the notice lists
                // whichever conversion-rate NO and NO2 gases are flagged as expired.
                if (config_area == "武汉")
                {
                    string notice = "";
                    if (NOfxyconfigdata.Bq_yxq_zhl_dq == true)
                    { 
                        notice = notice+ "转换率测试NO标气有效期已到期" + "\r\n";
                    }
                    if(NOfxyconfigdata.NO2_yxq_zhl_dq == true)
                    {
                        notice = notice + "转换率测试NO2标气有效期已到期" + "\r\n";
                    }
                    buttonZHLCS.Enabled = false;
                    MessageBox.Show(notice,"提示");
                }
            }
            else
            {
                if (NOfxyconfigdata.IsCheckNO2 == false)
                {
                    radioButton2.Enabled = false;
                    needCheckNO2 = false;
                    if (config_area == "武汉")
                    {
                        string notice = "";
                        if (NOfxyconfigdata.Bq_yxq_zhl_dq == true)
                        {
                            notice = notice + "转换率测试NO标气有效期已到期" + "\r\n";
                        }
                        if (NOfxyconfigdata.NO2_yxq_zhl_dq == true)
                        {
                            notice = notice + "转换率测试NO2标气有效期已到期" + "\r\n";
                        }
                        buttonZHLCS.Enabled = false;
                        MessageBox.Show(notice, "提示");
                    }
                }
            }
            if (noxtest != null)
            {
                Thread th_nox_value_detect;

                // This is a foreground thread with an endless loop. It keeps the process alive
                // until Environment.Exit in NOxsinglecheck_FormClosing.
                th_nox_value_detect = new Thread(Yd_Detect);
                th_nox_value_detect.Start();
            }

            // timer1 runs on the UI thread and refreshes the labels from the fields the polling
            // thread writes.
            timer1.Start();

        }
        /// <summary>
        /// Queues two UI-thread calls in order, first the new text and then the re-centering, so
        /// Msg_Position works on the label after its text changed. It only uses BeginInvoke, so
        /// worker threads can call it; IsDisplay is passed on to Msg_Show.
        /// </summary>
        public void Msg(Label Msgowner, Panel Msgfather, string Msgstr, bool IsDisplay)
        {
            this.BeginInvoke(new wtlsb(Msg_Show), Msgowner, Msgstr, IsDisplay);
            this.BeginInvoke(new wtlp(Msg_Position), Msgowner, Msgfather);
        }

        /// <summary>
        /// Queues Label_Show on the UI thread; unlike Msg, the label is not re-centered.
        /// </summary>
        public void Label_Msg(Label Msgowner, string Msgstr)
        {
            this.BeginInvoke(new wtlm(Label_Show), Msgowner, Msgstr);
        }

        public void Label_Show(Label Msgowner, string Msgstr)
        {
            Msgowner.Text = Msgstr;
        }

        public void Msg_Show(Label Msgowner, string Msgstr, bool Update_DB)
        {
            Msgowner.Text = Msgstr;
        }

        /// <summary>
        /// Centers the label horizontally in its panel and keeps its Y; e.g. a 200-wide panel and
        /// an 80-wide label give X = (200 - 80) / 2 = 60. A label as wide as the panel or wider is
        /// placed at X = 0 instead of going negative.
        /// </summary>
        public void Msg_Position(Label Msgowner, Panel Msgfather)
        {
            if (Msgowner.Width < Msgfather.Width)
                Msgowner.Location = new System.Drawing.Point((Msgfather.Width - Msgowner.Width) / 2, Msgowner.Location.Y);
            else
                Msgowner.Location = new System.Drawing.Point(0, Msgowner.Location.Y);
        }
        /// <summary>
        /// On the owning thread Text is set at once; from any other thread the change is queued
        /// with the control's BeginInvoke and applied after this returns.
        /// </summary>
        public void setControlText(Control control, string text)
        {

            if (control.InvokeRequired)
            {
                Action<string> actionDelegate = (x=>{ control.Text = x; });

                control.BeginInvoke(actionDelegate, (new object[] { (object)text }));
            }
            else
            {
                control.Text = text;
            }
        }

        /// <summary>
        /// Same pattern as setControlText, applied to Enabled; the step handlers and
        /// buttonStop_Click toggle buttons through it.
        /// </summary>
        public void setControlEnable(Control control, bool enable)
        {

            if (control.InvokeRequired)
            {
                Action<bool> actionDelegate = (x=>{ control.Enabled = x; });

                control.BeginInvoke(actionDelegate, (new object[] { (object)enable }));
            }
            else
            {
                control.Enabled = enable;
            }
        }

        /// <summary>
        /// Unlike the two helpers above, this checks and marshals through the form instead of the
        /// control; for controls on this form both lead to the same UI thread.
        /// </summary>
        public void setControlVisible(Control control, bool visible)
        {

            if (InvokeRequired)
            {
                Action<bool> actionDelegate = (x=>{ control.Visible = x; });

                BeginInvoke(actionDelegate, (new object[] { (object)visible }));
            }
            else
            {
                control.Visible = visible;
            }
        }

        /// <summary>
        /// 初始化检查设备
        /// </summary>
        public void initEquipment()
        {

            equipconfig = configini.getEquipConfigIni();

            // ManualSaveData also decides how NOxsinglecheck_FormClosing behaves.
            buttonSavedata.Visible = equipconfig.ManualSaveData;

            radioButton1.Checked = true;

            // initSuccess can only turn false when the analyzer is configured; errstr collects the
            // text of the single message shown at the end.
            bool initSuccess = true;
            String errstr = "";

            // With NOxifpz false, noxtest stays null and no error is shown. NOxsinglecheck_Load then
            // starts no polling, and the live readings stay at 0.
            if (equipconfig.NOxifpz)
            {
                try
                {
                    // The model string picks the driver class. An unmatched value leaves noxtest
                    // null, so the init_equipment call below throws and the catch reports it with
                    // the port-open message.
                    if (equipconfig.NOxXh == "mqw_5102")
                    {
                        noxtest = new NOxMq5102();
                    }
                    else if (equipconfig.NOxXh == "mqw_5102z")
                    {
                        noxtest = new NOxMq5102z();
                    }
                    else if (equipconfig.NOxXh == "fln_210")
                    {
                        noxtest = new NOxFln210();
                    }
                    else if (equipconfig.NOxXh == "nht_610")
                    {
                        noxtest = new NOxNHT610();
                    }
                    else if (equipconfig.NOxXh == "mka_503")
                    {
                        noxtest = new NOxMKA503();
                    }
                    else if (equipconfig.NOxXh == "mka_503v20")
                    {
                        noxtest = new NOxMKA503V20();
                    }
                    else if (equipconfig.NOxXh == "vgt_100")
                    {
                        noxtest = new NOxVGT100();
                    }
                    // init_equipment gets the port, the port settings and YdjL from equipconfig; a
                    // false return is handled like an exception: the driver is dropped and the
                    // same message is added.
                    if (!noxtest.init_equipment(equipconfig.NOxCk, equipconfig.NOxCkpz, equipconfig.YdjL))
                    {
                        noxtest = null;
                        initSuccess = false;
                        errstr += "NOx分析仪串口打开失败.\r\n";
                    }
                }
                catch
                {
                    noxtest = null;
                    initSuccess = false;
                    errstr += "NOx分析仪串口打开失败.\r\n";
                }

                if (noxtest != null)
                {
                    // Only for a driver that opened: setZeroGas(1) for the 拷贝标准零气 zero mode,
                    // setZeroGas(0) for every other mode.
                    if (equipconfig.NOxFxyZeroMode == Enum_ZeroMode.拷贝标准零气)
                        noxtest.setZeroGas(1);
                    else
                        noxtest.setZeroGas(0);
                }
            }
            // One message box, only when opening the configured analyzer failed.
            if (!initSuccess)
                MessageBox.Show(errstr);

        }
        private void initYdj()
        {

            // Reloads the gas configuration and shows each reference value with three decimals,
            // e.g. 12.5 as 12.500.
            NOfxyconfigdata = fqyconfigini.getNOfxyConfigIni();

            tbxCO2_0_bzz.Text = NOfxyconfigdata.Co2_zero.ToString("0.000");
            tbxNO_0_bzz.Text = NOfxyconfigdata.No_zero.ToString("0.000");
            tbxNO2_0_bzz.Text = NOfxyconfigdata.No2_zero.ToString("0.000");
            textBoxFxy_caliCO2.Text = NOfxyconfigdata.Co2_high.ToString("0.000");
            textBoxFxy_caliNO.Text = NOfxyconfigdata.No_high.ToString("0.000");
            textBoxFxy_caliNO2.Text = NOfxyconfigdata.No2_high.ToString("0.000");
            textBoxFxy_checkCO2_bzz.Text = NOfxyconfigdata.Co2_low.ToString("0.000");
            textBoxFxy_checkNO_bzz.Text = NOfxyconfigdata.No_low.ToString("0.000");
            textBoxFxy_checkNO2_bzz.Text = NOfxyconfigdata.No2_low.ToString("0.000");

            textBoxFxy_zhNO_bzz.Text = NOfxyconfigdata.No_zhl.ToString("0.000");
            textBoxFxy_zhNO2_bzz.Text = NOfxyconfigdata.No2_zhl.ToString("0.000");

            // The reference boxes take typed values only when enableManual is set in the equipment
            // config.
            tbxCO2_0_bzz.ReadOnly = !equipconfig.enableManual;
            tbxNO_0_bzz.ReadOnly = !equipconfig.enableManual;
            tbxNO2_0_bzz.ReadOnly = !equipconfig.enableManual;
            textBoxFxy_caliCO2.ReadOnly = !equipconfig.enableManual;
            textBoxFxy_caliNO.ReadOnly = !equipconfig.enableManual;
            textBoxFxy_caliNO2.ReadOnly = !equipconfig.enableManual;
            textBoxFxy_checkCO2_bzz.ReadOnly = !equipconfig.enableManual;
            textBoxFxy_checkNO_bzz.ReadOnly = !equipconfig.enableManual;
            textBoxFxy_checkNO2_bzz.ReadOnly = !equipconfig.enableManual;

            textBoxFxy_zhNO_bzz.ReadOnly = !equipconfig.enableManual;
            textBoxFxy_zhNO2_bzz.ReadOnly = !equipconfig.enableManual;

            // Each expired gas disables the step button that uses it and the combined start
            // button, and adds one line to a single notice; the box is shown only if at least one
            // line was added.
            if (config_area == "武汉")
            {
                string notice = "";
                if (NOfxyconfigdata.Bq_yxq_zero_dq == true)
                {
                    buttonZero.Enabled = false;
                    buttonStart.Enabled = false;
                    notice = notice + "氮氧分析仪零气有效期已到期" + "\r\n";
                }
                if (NOfxyconfigdata.Bq_yxq_low_dq == true)
                {
                    buttonLow.Enabled = false;
                    buttonStart.Enabled = false;
                    notice = notice + "氮氧分析仪低气有效期已到期" + "\r\n";
                }
                if (NOfxyconfigdata.Bq_yxq_high_dq == true)
                {
                    buttonHigh.Enabled = false;
                    buttonStart.Enabled = false;
                    notice = notice + "氮氧分析仪高气有效期已到期" + "\r\n";
                }
                // When reached from NOxsinglecheck_Load, this runs before NOxsinglecheck_Load updates
                // needCheckNO2, so the field still holds its initial true here.
                if (needCheckNO2 == true)
                {
                    if (NOfxyconfigdata.NO2_yxq_zero_dq == true)
                    {
                        buttonZero.Enabled = false;
                        buttonStart.Enabled = false;
                        notice = notice + "氮氧分析仪NO2零气有效期已到期" + "\r\n";
                    }
                    if (NOfxyconfigdata.NO2_yxq_low_dq == true)
                    {
                        buttonLow.Enabled = false;
                        buttonStart.Enabled = false;
                        notice = notice + "氮氧分析仪NO2低气有效期已到期" + "\r\n";
                    }
                    if (NOfxyconfigdata.NO2_yxq_high_dq == true)
                    {
                        buttonHigh.Enabled = false;
                        buttonStart.Enabled = false;
                        notice = notice + "氮氧分析仪NO2高气有效期已到期" + "\r\n";
                    }
                }
                if (notice != "")
                {
                    MessageBox.Show(notice, "提示");
                }
            }

        }


        /// <summary>
        /// CO2 is shown with two decimals and NO and NO2 as whole numbers, e.g. 12.345 becomes
        /// 12.35 and 87.6 becomes 88. Msg queues the updates, so they land after this tick returns.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {

            Msg(labelFxy_CO2, panelFxy_CO2, ydj_realdata_CO2.ToString("0.00"), false);
            Msg(labelFxy_NO, panelFxy_NO, ydj_realdata_NO.ToString("0"), false);
            Msg(labelFxy_NO2, panelFxy_NO2, ydj_realdata_NO2.ToString("0"), false);

            labelDateTime.Text = "当前时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }



        private void buttonStart_Click(object sender, System.EventArgs e)
        {
            // The check and the set both run on the UI thread, so two quick clicks cannot both
            // pass; the worker runs single_process.
            if(isBusy)
            {
                MessageBox.Show("不能开始测试，其他测试正在进行");
                return;
            }
            isBusy = true;

            // All four step buttons stay disabled until buttonStop_Click restores them.
            setControlEnable(buttonStart,false);
            setControlEnable(buttonZero, false);
            setControlEnable(buttonHigh, false);
            setControlEnable(buttonLow, false);

            th_singlecheck = new Thread(single_process);
            th_singlecheck.Start();
        }
        private void buttonHigh_Click(object sender, System.EventArgs e)
        {
            if (isBusy)
            {
                MessageBox.Show("不能开始测试，其他测试正在进行");
                return;
            }
            isBusy = true;

            setControlEnable(buttonStart, false);
            setControlEnable(buttonZero, false);
            setControlEnable(buttonHigh, false);
            setControlEnable(buttonLow, false);

            // high_process2 is used only when xysjStartFromPump is set and DATASECONDS_TYPE is not
            // 江苏; every other combination runs high_process.
            if (NOfxyconfigdata.xysjStartFromPump&&equipconfig.DATASECONDS_TYPE != "江苏")
                th_high = new Thread(high_process2);
            else
                th_high = new Thread(high_process);
            th_high.Start();
        }
        private void buttonLow_Click(object sender, System.EventArgs e)
        {
            if (isBusy)
            {
                MessageBox.Show("不能开始测试，其他测试正在进行");
                return;
            }
            isBusy = true;

            setControlEnable(buttonStart, false);
            setControlEnable(buttonZero, false);
            setControlEnable(buttonHigh, false);
            setControlEnable(buttonLow, false);

            th_low = new Thread(low_process);
            th_low.Start();
        }

        /// <summary>
        /// Only raises isCali; buttonFxy_check_Click does the same, and buttonStop_Click hides both
        /// buttons again.
        /// </summary>
        private void buttonFxy_cali_Click(object sender, System.EventArgs e)
        {
            isCali = true;
        }

        private void buttonFxy_check_Click(object sender, System.EventArgs e)
        {
            isCali = true;
        }

        /// <summary>
        /// Runs forever on the polling thread: while yd_Status is true it reads one frame from
        /// noxtest and copies it into the ydj_realdata fields, then sleeps 20 ms, roughly 50 passes
        /// a second plus read time. A false return keeps the previous values, and any exception is
        /// swallowed so the next pass just tries again.
        /// </summary>
        public void Yd_Detect()
        {
            while (true)
            {
                if (yd_Status == false)
                {

                }
                else
                {
                    try
                    {
                        // With NOxIsContainYDJ the read asks for the extra values too, and K, N,
                        // Ns, zs and yw are copied; the int cast drops any fraction of zs, e.g.
                        // 799.9 becomes 799.
                        if (equipconfig.NOxIsContainYDJ)
                        {
                            if (noxtest.getRealData(true, out nosmoke))
                            {
                                ydj_realdata_CO2 = nosmoke.CO2;
                                ydj_realdata_NO = nosmoke.NO;
                                ydj_realdata_NO2= nosmoke.NO2;
                                ydj_realdata_pressure = nosmoke.qlyl;

                                ydj_realdata_k = nosmoke.K;
                                ydj_realdata_N = nosmoke.N;
                                ydj_realdata_Ns = nosmoke.Ns;
                                ydj_realdata_Zs = (int)nosmoke.zs;
                                ydj_realdata_Yw = nosmoke.yw;
                            }
                        }
                        else
                        {
                            // Without it only the gas and pressure fields change; k, N, Ns, Zs and
                            // Yw keep their last values.
                            if (noxtest.getRealData(false, out nosmoke))
                            {
                                ydj_realdata_CO2 = nosmoke.CO2;
                                ydj_realdata_NO = nosmoke.NO;
                                ydj_realdata_NO2 = nosmoke.NO2;
                                ydj_realdata_pressure = nosmoke.qlyl;
                            }
                        }

                    }
                    catch
                    {
                    }
                }
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Aborts each worker still running, pauses polling, sends StopAction(0) to the analyzer,
        /// hides the in-step buttons, returns the step buttons to their command-line states and
        /// then resumes polling.
        /// </summary>
        private void buttonStop_Click(object sender, System.EventArgs e)
        {
            if(th_high!=null)
            {
                if(th_high.IsAlive)
                {
                    // Abort raises ThreadAbortException inside the worker. The gas and the
                    // force buttons it leaves behind are reset below.
                    th_high.Abort();
                }
            }

            if (th_low != null)
            {
                if (th_low.IsAlive)
                {
                    th_low.Abort();
                }
            }
            if (th_zhl != null)
            {
                if (th_zhl.IsAlive)
                {
                    th_zhl.Abort();
                }
            }
            if (th_singlecheck != null)
            {
                if (th_singlecheck.IsAlive)
                {
                    th_singlecheck.Abort();
                }
            }
            if (tl_fq != null)
            {
                if (tl_fq.IsAlive)
                {
                    tl_fq.Abort();
                }
            }
            // Polling pauses before the stop command so the loop, which tests yd_Status once per
            // pass, starts no new reads while StopAction is sent; the 300 ms sleep blocks the UI
            // thread and spans many 20 ms passes.
            yd_Status = false;
            Thread.Sleep(300);
            if (noxtest != null) noxtest.StopAction(0);
            setControlVisible(buttonzerocali, false);
            setControlVisible(buttonFxy_cali, false);
            setControlVisible(buttonFxy_check, false);
            setControlVisible(buttonFxy_highwd, false);
            setControlVisible(buttonZHL, false);
            setControlVisible(buttonZHL2, false);

            // buttonStart is re-enabled though the constructor hid it; the other three follow
            // zeroenable, highenable and lowenable.
            isBusy = false;
            setControlEnable(buttonStart, true);
            setControlEnable(buttonZero, zeroenable);
            setControlEnable(buttonHigh, highenable);
            setControlEnable(buttonLow, lowenable);
            yd_Status = true;
        }


        private void buttonQuit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Environment.Exit ends the process, including the foreground polling thread, so every
        /// approved path exits that way instead of only closing the form.
        /// </summary>
        private void NOxsinglecheck_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // With ManualSaveData the user only confirms; nothing is saved on this path.
            if (equipconfig.ManualSaveData == true)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("确认退出？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    Environment.Exit(0);
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // Otherwise saveData runs first. An empty result leads to a confirmation prompt,
                // and any other result calls INIIO.exeExit and exits without asking. Cancelling
                // sets e.Cancel so the form stays open, though saveData has already run.
                string errorInfo = saveData();
                if (errorInfo == "")
                {
                    DialogResult result = System.Windows.Forms.MessageBox.Show("未完成单点检查，确认退出？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.OK)
                    {
                        INIIO.exeExit();
                        Environment.Exit(0);
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    INIIO.exeExit();
                    Environment.Exit(0);
                }
            }
        }
        /// <summary>
        /// Starts fqtl on its own thread only when no step is busy, without setting isBusy, so the
        /// step buttons stay usable while it runs; buttonStop_Click aborts it through tl_fq.
        /// </summary>
        private void button6_Click(object sender, System.EventArgs e)
        {
            if (!isBusy)
            {
                tl_fq = new Thread(fqtl);
                tl_fq.Start();
            }
            else
            {
                MessageBox.Show("系统正忙");
            }
        }
    }

}
