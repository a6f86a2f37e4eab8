/*
 * Runs a five-point gas check of a NOx analyser: zero, low, mid-low, mid-high and high. On load,
 * configured reference values go into text boxes and a device driver is picked from the configured
 * model. When a driver exists, a polling thread copies live CO2, NO and NO2 readings into shared
 * fields every 50 ms, and a UI timer shows them. Each check point runs on its own worker thread,
 * guarded by the isBusy flag and the disabling of the start buttons. Zeroing pauses the polling
 * loop through yd_Status so the two do not talk to the device at the same time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using CSVcontrol;
using carinfor;
using Exhaust;

namespace NOxFiveCheck
{
    public partial class NOxFiveCheck : Form
    {
        #region 控件定义
        /// <summary>
        /// Buttons 6 to 12 start analyser zeroing and send single purge, pump, valve and stop
        /// commands to the driver. Their click handlers follow below.
        /// </summary>
        private Button button12;
        private Button button11;
        private Button button10;
        private Button button9;
        private Button button8;
        private Button button7;
        private Button button6;
        /// <summary>
        /// Text boxes are named tbx&lt;gas&gt;_&lt;point&gt;_&lt;suffix&gt;, with points 0, l, ml,
        /// mh and h for zero, low, mid-low, mid-high and high; initYdj fills every _bzz box from
        /// the analyser configuration.
        /// </summary>
        internal TextBox tbxNO_h_pd;
        internal TextBox tbxCO2_h_pd;
        private Button buttonhighcali;
        private Label label4;
        internal TextBox tbxNO_h_wc;
        internal TextBox tbxCO2_h_wc;
        internal TextBox textBox73;
        private Button buttonMidLow;
        private Panel panelHigh;
        private Label labelHigh;
        private Label labelMidHigh;
        private Panel panel6;
        private Label labelMidLow;
        private Panel panel5;
        private Button buttonMidHigh;
        internal TextBox textBox74;
        internal TextBox textBox77;
        internal TextBox textBox78;
        internal TextBox tbxNO_h_scz;
        internal TextBox tbxNO_h_bzz;
        internal TextBox tbxCO2_h_scz;
        internal TextBox tbxCO2_h_bzz;
        private Panel panelLow;
        private Label labelLow;
        public Panel panelFxy_CO2;
        public Label labelFxy_CO2;
        public Label label92;
        internal TextBox tbxNO_mh_pd;
        internal TextBox tbxCO2_mh_pd;
        private Button buttonmidhighcali;
        private Label label3;
        internal TextBox tbxNO_mh_wc;
        internal TextBox tbxCO2_mh_wc;
        public Label label84;
        private Panel panel1;
        private Panel panelTs;
        private Label labelTs;
        private Panel panelItem;
        private Label labelItem;
        private Button buttonStop;
        internal TextBox textBox44;
        private Panel panelZero;
        private Label labelZero;
        internal TextBox textBox45;
        internal TextBox textBox48;
        internal TextBox textBox49;
        internal TextBox tbxNO_mh_scz;
        internal TextBox tbxNO_mh_bzz;
        internal TextBox tbxCO2_mh_scz;
        internal TextBox tbxCO2_mh_bzz;
        public Panel panelFxy_NO;
        public Label labelFxy_NO;
        private Panel panel2;
        private GroupBox groupBox5;
        private Button buttonLow;
        private Button buttonHigh;
        private Button buttonZero;
        internal TextBox tbxNO_ml_pd;
        /// <summary>
        /// WinForms timer, so timer1_Tick runs on the UI thread; it is started at the end of
        /// NOxFiveCheck_Load.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        internal TextBox tbxCO2_ml_pd;
        private Label label2;
        internal TextBox tbxNO_ml_wc;
        internal TextBox tbxCO2_ml_wc;
        internal TextBox textBox13;
        internal TextBox textBox14;
        internal TextBox textBox18;
        internal TextBox textBox19;
        internal TextBox tbxNO_ml_scz;
        internal TextBox tbxNO_ml_bzz;
        internal TextBox tbxCO2_ml_scz;
        internal TextBox tbxCO2_ml_bzz;
        private GroupBox groupBox4;
        private Panel panel7;
        private Button buttonSavedata;
        private Button buttonQuit;
        private GroupBox groupBox3;
        internal Label label6;
        internal TextBox tbxNO_l_pd;
        internal TextBox tbxCO2_l_pd;
        private Label label5;
        internal Label label10;
        private Button buttonlowcali;
        internal Label label61;
        internal TextBox tbxNO_l_wc;
        internal TextBox tbxCO2_l_wc;
        private Panel panel3;
        private Label label49;
        internal TextBox textBoxFxy_checklabelNO;
        internal TextBox textBox56;
        internal TextBox textBox26;
        internal Label label99;
        internal Label label97;
        internal Label label94;
        internal TextBox textBox30;
        internal TextBox tbxNO_l_scz;
        internal TextBox tbxNO_l_bzz;
        internal TextBox tbxCO2_l_scz;
        internal TextBox tbxCO2_l_bzz;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button buttonmidlowcali;
        private GroupBox groupBox7;
        internal TextBox tbxNO_0_pd;
        internal TextBox tbxCO2_0_pd;
        private Button buttonzerocali;
        internal TextBox tbxNO_0_wc;
        internal TextBox tbxCO2_0_wc;
        internal TextBox textBox5;
        internal TextBox textBox7;
        internal TextBox textBox8;
        internal TextBox tbxNO_0_scz;
        internal TextBox tbxNO_0_bzz;
        internal TextBox tbxCO2_0_scz;
        internal TextBox textBox6;
        internal TextBox tbxCO2_0_bzz;
        private Button buttonLeakCheck;
        internal TextBox textBoxFxy_jljg;
        internal TextBox LabelFQYJL;
        private Label label8;
        internal TextBox tbxNO2_ml_pd;
        internal TextBox tbxNO2_ml_wc;
        internal TextBox textBox11;
        internal TextBox textBox12;
        internal TextBox tbxNO2_ml_scz;
        internal TextBox tbxNO2_ml_bzz;
        internal TextBox tbxNO2_l_pd;
        internal TextBox tbxNO2_l_wc;
        internal TextBox textBox9;
        internal TextBox textBox10;
        internal TextBox tbxNO2_l_scz;
        internal TextBox tbxNO2_l_bzz;
        internal TextBox tbxNO2_0_pd;
        internal TextBox tbxNO2_0_wc;
        internal TextBox textBox3;
        internal TextBox textBox4;
        internal TextBox tbxNO2_0_scz;
        internal TextBox tbxNO2_0_bzz;
        internal TextBox tbxNO2_mh_pd;
        internal TextBox tbxNO2_mh_wc;
        internal TextBox textBox15;
        internal TextBox textBox16;
        internal TextBox tbxNO2_mh_scz;
        internal TextBox tbxNO2_mh_bzz;
        internal TextBox tbxNO2_h_pd;
        internal TextBox tbxNO2_h_wc;
        internal TextBox textBox17;
        internal TextBox textBox20;
        internal TextBox tbxNO2_h_scz;
        internal TextBox tbxNO2_h_bzz;
        public Panel panelFxy_NO2;
        public Label labelFxy_NO2;
        public Label label1;
        private Panel panel4;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label7;
        private Button buttonTest;
        private Label labelDateTime;
        private System.ComponentModel.IContainer components = null;
        #endregion 控件定义

        #region 变量定义
        /// <summary>
        /// initEquipment replaces equipconfig with the result of configini.getEquipConfigIni(), so
        /// the default instance created here only holds until the form loads.
        /// </summary>
        configIni configini = new configIni();
        equipmentConfigInfdata equipconfig = new equipmentConfigInfdata();
        /// <summary>
        /// initYdj replaces this with the file-backed analyser configuration. NOxFiveCheck_Load
        /// reads its IsCheckNO2 afterwards, so initYdj must run first.
        /// </summary>
        fqyconfigInfdata NOfxyconfigdata = new fqyconfigInfdata();
        fqyconfigIni fqyconfigini = new fqyconfigIni();
        /// <summary>
        /// Driver for the configured model. It stays null when the analyser is not enabled, when
        /// the model string matches none of the listed ones, or when opening the port fails.
        /// Polling only starts when it is non-null.
        /// </summary>
        NOxParent noxtest = null;

        /// <summary>
        /// Each start button builds a new Thread and stores it here, so a field holds only the most
        /// recent run of that check.
        /// </summary>
        private Thread th_high;
        private Thread th_low;
        private Thread th_zero;
        private Thread th_midlow;
        private Thread th_midhigh;
        private Thread tl_fq;
        private Thread th_leak;
        private Thread th_singlecheck;

        /// <summary>
        /// Gate for the Yd_Detect loop. fqtl sets it false for the whole zeroing sequence and true
        /// again at the end, so the loop issues no getRealData calls while the zeroing status is
        /// being polled.
        /// </summary>
        private bool yd_Status = true;
        noxMeterIni noxini = new noxMeterIni();
        /// <summary>
        /// Cleared in NOxFiveCheck_Load for the excluded analyser models, or when the configuration
        /// turns the NO2 check off.
        /// </summary>
        bool needCheckNO2 = true;
        /// <summary>
        /// Set to true by every five-point start button before its worker thread starts. A second
        /// press while it is true is rejected with a message box, and the zeroing button also
        /// refuses to start.
        /// </summary>
        private bool isBusy = false;
        /// <summary>
        /// Set to true by each of the five point buttons named ...cali.
        /// </summary>
        private bool isCali = false;
        /// <summary>
        /// Last record filled by getRealData on the polling thread. Its fields are copied into the
        /// ydj_realdata_* values below.
        /// </summary>
        public NOxrealdata nosmoke = default(NOxrealdata);
        //烟度计
        double ydj_realdata_k = 0;
        /// <summary>
        /// These smoke-meter values, together with ydj_realdata_k above, are written only when
        /// equipconfig.NOxIsContainYDJ is true; otherwise they keep their last value, which starts
        /// at 0.
        /// </summary>
        double ydj_realdata_N = 0;
        double ydj_realdata_Ns = 0;
        int ydj_realdata_Zs = 0;
        double ydj_realdata_Yw = 0;

        /// <summary>
        /// Written by Yd_Detect after each successful read and read by timer1_Tick on the UI
        /// thread, with no lock between them.
        /// </summary>
        double ydj_realdata_CO2 = 0;
        double ydj_realdata_pressure = 0;
        double ydj_realdata_NO = 0;
        double ydj_realdata_NO2 = 0;

        double ydj_realdata_wd = 0;
        double ydj_realdata_sd = 0;
        double ydj_realdata_dqy = 0;

        /// <summary>
        /// Start times for each check point; they hold the form's construction time until something
        /// assigns them.
        /// </summary>
        DateTime lowstarttime = DateTime.Now;
        DateTime highstarttime = DateTime.Now;
        DateTime midlowstarttime = DateTime.Now;
        DateTime midhighstarttime = DateTime.Now;
        DateTime zerostarttime = DateTime.Now;
        analysismeterIni analysismeterini = new analysismeterIni();

        /// <summary>
        /// One "already saved" flag per step: leak, zero, low, mid-low, mid-high and high.
        /// </summary>
        private bool hassaved_leak = false;
        private bool hassaved_zero = false;//标零点是否保存过
        private bool hassaved_low = false;//标低点是否保存过
        private bool hassaved_midlow = false;//标中低点是否保存过
        private bool hassaved_midhigh = false;//标中高点是否保存过
        private bool hassaved_high = false;//标高点是否保存过

        //高气检查数据保存于此
        List<double> H_nox_CO2_list = new List<double>();
        /// <summary>
        /// Each check point has five lists of samples: CO2, NO, NO2, a time string and a status
        /// string. The H_, L_, MH_, ML_ and Z_ prefixes match the high, low, mid-high, mid-low and
        /// zero points.
        /// </summary>
        List<double> H_nox_NO_list = new List<double>();
        List<double> H_nox_NO2_list = new List<double>();
        List<string> H_nox_Time_list = new List<string>();
        List<string> H_nox_Status_list = new List<string>();

        //低气检查数据保存于此
        List<double> L_nox_CO2_list = new List<double>();
        List<double> L_nox_NO_list = new List<double>();
        List<double> L_nox_NO2_list = new List<double>();
        List<string> L_nox_Time_list = new List<string>();
        List<string> L_nox_Status_list = new List<string>();

        //中高气检查数据保存于此
        List<double> MH_nox_CO2_list = new List<double>();
        List<double> MH_nox_NO_list = new List<double>();
        List<double> MH_nox_NO2_list = new List<double>();
        List<string> MH_nox_Time_list = new List<string>();
        List<string> MH_nox_Status_list = new List<string>();

        //中低气检查数据保存于此
        List<double> ML_nox_CO2_list = new List<double>();
        List<double> ML_nox_NO_list = new List<double>();
        List<double> ML_nox_NO2_list = new List<double>();
        List<string> ML_nox_Time_list = new List<string>();
        List<string> ML_nox_Status_list = new List<string>();

        //零标点检查数据保存于此
        List<double> Z_nox_CO2_list = new List<double>();
        List<double> Z_nox_NO_list = new List<double>();
        List<double> Z_nox_NO2_list = new List<double>();
        List<string> Z_nox_Time_list = new List<string>();
        List<string> Z_nox_Status_list = new List<string>();

        /// <summary>
        /// Writer used to store check results as CSV.
        /// </summary>
        CSVwriter csvwriter = new CSVwriter();

        DateTime leakstarttime = DateTime.Now;

        /// <summary>
        /// End times for each check point, set in the same way as the start times above.
        /// </summary>
        DateTime lowendtime = DateTime.Now;
        DateTime highendtime = DateTime.Now;
        DateTime midlowendtime = DateTime.Now;
        DateTime midhighendtime = DateTime.Now;
        DateTime zeroendtime = DateTime.Now;
        #endregion 变量定义

        /// <summary>
        /// Only builds the controls. Configuration, the driver and the polling thread are set up in
        /// NOxFiveCheck_Load.
        /// </summary>
        public NOxFiveCheck()
        {
            InitializeComponent();
        }

        #region UI刷新
        /// <summary>
        /// Queues two delegates with BeginInvoke, so worker threads such as fqtl can call it. Both
        /// run on the UI thread in the order queued, so the label's text is set before Msg_Position
        /// centres it. BeginInvoke needs the form's handle to exist.
        /// </summary>
        public void Msg(Label Msgowner, Panel Msgfather, string Msgstr, bool IsDisplay)
        {
            BeginInvoke(new wtlsb(Msg_Show), Msgowner, Msgstr, IsDisplay);//第一次信息显示
            BeginInvoke(new wtlp(Msg_Position), Msgowner, Msgfather);//第一次位置显示
        }
        /// <summary>
        /// Sets the label text through BeginInvoke only, without the re-centring that Msg does.
        /// </summary>
        public void Label_Msg(Label Msgowner, string Msgstr)
        {
            //第一次信息显示
            BeginInvoke(new wtlm(Label_Show), Msgowner, Msgstr);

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
        /// Centres the label horizontally and keeps its Y. Example: panel 200 px wide and label 80
        /// px wide gives x = (200 - 80) / 2 = 60. A label 250 px wide is wider than the panel, so
        /// it is pinned at x = 0 and overflows to the right.
        /// </summary>
        public void Msg_Position(Label Msgowner, Panel Msgfather)
        {
            if (Msgowner.Width < Msgfather.Width)
            {
                Msgowner.Location = new Point((Msgfather.Width - Msgowner.Width) / 2, Msgowner.Location.Y);
            }
            else
            {
                Msgowner.Location = new Point(0, Msgowner.Location.Y);
            }

        }

        /// <summary>
        /// Marshals through BeginInvoke only when called off the UI thread. The set is queued and
        /// not waited for, so the new text may not be visible when this method returns.
        /// </summary>
        public void setControlText(Control control, string text)
        {
            if (control.InvokeRequired)
            {
                Action<string> actionDelegate = (x) => 
                {
                    control.Text = x;
                };
                control.BeginInvoke(actionDelegate, text);
            }
            else
            {
                control.Text = text;
            }
        }
        /// <summary>
        /// Same pattern as setControlText, for Enabled. The start handlers call it from the UI
        /// thread, where it sets the value directly.
        /// </summary>
        public void setControlEnable(Control control, bool enable )
        {
            if (control.InvokeRequired)
            {
                Action<bool> actionDelegate = (x) => 
                {
                    control.Enabled = x;
                };
                control.BeginInvoke(actionDelegate, enable);
            }
            else
            {
                control.Enabled = enable;
            }
        }
        /// <summary>
        /// Same pattern as setControlText, for Visible.
        /// </summary>
        public void setControlVisible(Control control,bool visible)
        {
            if (control.InvokeRequired)
            {
                Action<bool> actionDelegate = (x) =>
                {
                    control.Visible = x;
                };
                control.BeginInvoke(actionDelegate, visible);
            }
            else
            {
                control.Visible = visible;
            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// Reads the equipment configuration and shows the manual-save buttons only when
        /// ManualSaveData is true. If the analyser is enabled, it picks a driver by exact match on
        /// NOxXh and opens its port with NOxCk and NOxCkpz. All errors are collected into error_str
        /// and shown in one message box at the end.
        /// </summary>
        public void initEquipment()
        {
            equipconfig = configini.getEquipConfigIni();

            buttonSavedata.Visible = equipconfig.ManualSaveData;
            buttonZero.Visible = equipconfig.ManualSaveData;
            buttonHigh.Visible = equipconfig.ManualSaveData;
            buttonLow.Visible = equipconfig.ManualSaveData;
            buttonMidHigh.Visible = equipconfig.ManualSaveData;
            buttonMidLow.Visible = equipconfig.ManualSaveData;

            // Selects radioButton1 by default; radioButton2 may be disabled later in
            // NOxFiveCheck_Load.
            radioButton1.Checked = true;

            bool EquipmentStatus = true;
            string error_str = "";

            // 废气仪初始化
            if (equipconfig.NOxifpz)
            {
                try
                {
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
                    else if (equipconfig.NOxXh == "vgt_100")
                    {
                        noxtest = new NOxVGT100();
                    }
                    // For a model string not in the list above, noxtest is still null here and
                    // this call throws; the catch below then handles it like a failed port open.
                    if (noxtest.init_equipment(equipconfig.NOxCk, equipconfig.NOxCkpz) == false)
                    {
                        noxtest = null;
                        EquipmentStatus = false;
                        error_str += "NOx分析仪串口打开失败.\r\n";
                    }
                }
                catch
                {
                    // Dropping the driver keeps the polling thread from starting in
                    // NOxFiveCheck_Load.
                    noxtest = null;
                    EquipmentStatus = false;
                    error_str += "NOx分析仪串口打开失败.\r\n";
                }
            }
            if (!EquipmentStatus) MessageBox.Show(error_str);
        }

        /// <summary>
        /// Copies the fifteen configured reference concentrations (CO2, NO and NO2 at five points)
        /// into the _bzz boxes with two decimals. For example, 12.5 is shown as "12.50" and 0 as
        /// "0.00".
        /// </summary>
        private void initYdj()
        {
            NOfxyconfigdata = fqyconfigini.getNOfxyConfigIni();

            tbxCO2_0_bzz.Text = NOfxyconfigdata.Co2_zero.ToString("0.00");
            tbxNO_0_bzz.Text = NOfxyconfigdata.No_zero.ToString("0.00");
            tbxNO2_0_bzz.Text = NOfxyconfigdata.No2_zero.ToString("0.00");

            tbxCO2_ml_bzz.Text = NOfxyconfigdata.Co2_midlow.ToString("0.00");
            tbxNO_ml_bzz.Text = NOfxyconfigdata.No_midlow.ToString("0.00");
            tbxNO2_ml_bzz.Text = NOfxyconfigdata.No2_midlow.ToString("0.00");

            tbxCO2_mh_bzz.Text = NOfxyconfigdata.Co2_midhigh.ToString("0.00");
            tbxNO_mh_bzz.Text = NOfxyconfigdata.No_midhigh.ToString("0.00");
            tbxNO2_mh_bzz.Text = NOfxyconfigdata.No2_midhigh.ToString("0.00");

            tbxCO2_l_bzz.Text = NOfxyconfigdata.Co2_low.ToString("0.00");
            tbxNO_l_bzz.Text = NOfxyconfigdata.No_low.ToString("0.00");
            tbxNO2_l_bzz.Text = NOfxyconfigdata.No2_low.ToString("0.00");

            tbxCO2_h_bzz.Text = NOfxyconfigdata.Co2_high.ToString("0.00");
            tbxNO_h_bzz.Text = NOfxyconfigdata.No_high.ToString("0.00");
            tbxNO2_h_bzz.Text = NOfxyconfigdata.No2_high.ToString("0.00");
        }
        #endregion
        #region 界面显示刷新
        /// <summary>
        /// CO2 is shown with two decimals, and NO and NO2 are rounded to whole numbers: CO2 10.456
        /// shows as "10.46" and NO 123.6 as "124". The values are whatever Yd_Detect stored last,
        /// so they stay frozen while polling is paused or reads fail.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //废气仪数据显示刷新//
            Msg(labelFxy_CO2, panelFxy_CO2, ydj_realdata_CO2.ToString("0.00"), false);
            Msg(labelFxy_NO, panelFxy_NO, ydj_realdata_NO.ToString("0"), false);
            Msg(labelFxy_NO2, panelFxy_NO2, ydj_realdata_NO2.ToString("0"), false);

            labelDateTime.Text = "当前时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        }
        #endregion

        #region 退出保存数据询问
        /// <summary>
        /// In manual-save mode it only asks for confirmation. Environment.Exit ends the whole
        /// process, which also stops the endless polling thread. Cancelling keeps the form open.
        /// </summary>
        private void NOxFiveCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (equipconfig.ManualSaveData)
            {
                if (MessageBox.Show("确认退出？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    Environment.Exit(0);
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // In automatic mode an empty result from saveData is taken to mean the five-point
                // check is not finished, and the user is asked. With any other result the
                // process ends without a prompt.
                if (saveData() == "")
                {
                    if (MessageBox.Show("未完成五点检查，确认退出？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        Environment.Exit(0);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    Environment.Exit(0);
                }
            }

        }

        /// <summary>
        /// Goes through NOxFiveCheck_FormClosing, so the same confirmation and exit rules apply.
        /// </summary>
        private void buttonQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 设备监测线程
        /// <summary>
        /// Endless loop that polls the driver every 50 ms while yd_Status is true. Exceptions are
        /// swallowed, so a failed read simply leaves the previous values in place. The thread is
        /// not marked as background and never returns, so it ends only when the process exits.
        /// </summary>
        public void Yd_Detect()
        {
            while (true)
            {                
                #region 废气仪
                if (yd_Status)
                {
                    try
                    {
                        // The first argument tells the driver whether a smoke head is fitted. On
                        // false, none of the shared values change.
                        if (noxtest.getRealData(equipconfig.NOxIsContainYDJ, out nosmoke))
                        {
                            ydj_realdata_CO2 = nosmoke.CO2;
                            ydj_realdata_NO = nosmoke.NO;
                            ydj_realdata_NO2 = nosmoke.NO2;
                            ydj_realdata_pressure = nosmoke.qlyl;
                            //当包含烟度头时，读取烟度计数据。
                            if (equipconfig.NOxIsContainYDJ)
                            {
                                ydj_realdata_k = nosmoke.K;
                                ydj_realdata_N = nosmoke.N;
                                ydj_realdata_Ns = nosmoke.Ns;
                                // The cast drops the fraction, so a zs of 3.9 becomes 3.
                                ydj_realdata_Zs = (int)nosmoke.zs;
                                ydj_realdata_Yw = nosmoke.yw;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                #endregion
                Thread.Sleep(50);
            }
        }
        #endregion
        #region 窗口加载

        private void NOxFiveCheck_Load(object sender, EventArgs e)
        {
            // initYdj must run before the NO2 decision below, which reads
            // NOfxyconfigdata.IsCheckNO2. initEquipment must run before it, because it sets
            // equipconfig.NOxXh.
            initYdj();
            initEquipment();

            // NO2 checking is turned off for models whose lower-cased name starts with "mqw" or
            // "mka", except the exact string "mqw_5102z". For example, "mqw_5102" is excluded,
            // while "mqw_5102z" falls through to the configuration test. The exception is compared
            // case-sensitively, so "MQW_5102Z" is also excluded.
            if ((equipconfig.NOxXh.ToLower().StartsWith("mqw") && equipconfig.NOxXh != "mqw_5102z") || equipconfig.NOxXh.ToLower().StartsWith("mka"))
            {
                radioButton2.Enabled = false;
                needCheckNO2 = false;
            }
            else if (!NOfxyconfigdata.IsCheckNO2)
            {
                radioButton2.Enabled = false;
                needCheckNO2 = false;
            }

            // Polling starts only when a driver was created, so in the shown code Yd_Detect is not
            // run with a null driver.
            if ((noxtest != null))
            {
                Thread tl = new Thread(Yd_Detect);
                tl.Start();
            }
            timer1.Start();

        }
        #endregion
        #region 废气检查
        /// <summary>
        /// Runs zeroing on a new thread when isBusy is false, so the UI stays responsive during the
        /// wait of up to about a minute.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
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

        /// <summary>
        /// Pauses polling, then waits one second so that a getRealData call already under way in
        /// Yd_Detect can return before the zeroing command is sent. After that it polls isZeroing
        /// until it clears or 60 polls have passed, showing elapsed seconds. Polling resumes at the
        /// end on every path.
        /// </summary>
        private void fqtl()
        {
            int ts = 0;
            yd_Status = false;
            string tl_tj = "调零中";
            Thread.Sleep(1000);

            if ((noxtest != null))
            {
                noxtest.Zeroing();
                ts = 0;
                // Gives the analyser a second to enter zeroing before its status is read for the
                // first time.
                Thread.Sleep(1000);
                NOxrealstatus noxst = new NOxrealstatus();

                noxtest.getRealStatus(out noxst);
                while (noxst.isZeroing)
                {
                    noxtest.getRealStatus(out noxst);
                    // Each poll sleeps 900 ms, and the counter shown is the poll count, not
                    // measured time.
                    Thread.Sleep(900);
                    Msg(labelTs, panelTs, "废气仪调零中..." + ts.ToString() + "s", false);
                    ts++;
                    // The 60th poll stops the wait, roughly 54 s of sleeping plus the time the
                    // status calls take.
                    if (ts == 60)
                    {
                        break;
                    }
                }
                Msg(labelTs, panelTs, "调零成功", false);
            }
            else
            {
                Msg(labelTs, panelTs, "调零失败,检查仪器状态", false);
            }
            yd_Status = true;
        }
        #endregion
        #region 五点检查
        #region 废气零气检查
        /// <summary>
        /// Each of the five ...cali buttons only sets isCali to true.
        /// </summary>
        private void buttonzerocali_Click(object sender, EventArgs e)
        {
            isCali = true;
        }
        #endregion
        #region 废气低气检查
        private void buttonlowcali_Click(object sender, EventArgs e)
        {
            isCali = true;
        }
        #endregion
        #region 废气中低气检查

        private void buttonmidlowcali_Click(object sender, EventArgs e)
        {
            isCali = true;
        }
        #endregion
        #region 废气中高气检查

        private void buttonmidhighcali_Click(object sender, EventArgs e)
        {
            isCali = true;
        }

        #endregion
        #region 废气高气检查

        private void buttonhighcali_Click(object sender, EventArgs e)
        {
            isCali = true;
        }
        #endregion
        #region 废气仪泵控开关
        /// <summary>
        /// 废气仪吹扫开关
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            noxtest.Blowback();
        }
        /// <summary>
        /// 废气仪泵开关
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            noxtest.Pump_Pipeair();
        }
        /// <summary>
        /// 废气仪测试气阀
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            noxtest.Open_testGas();
        }
        /// <summary>
        /// 废气仪标气阀
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            noxtest.Open_standardGas();
        }
        /// <summary>
        /// 废气仪零气阀
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            noxtest.Open_zeroGas();
        }
        /// <summary>
        /// 废气仪关闭
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            // Sends the driver's stop command. Like the other valve and pump buttons, it calls
            // noxtest directly.
            noxtest.StopAction();
        }
        #endregion
        #region 标零点按键

        /// <summary>
        /// The five point buttons and the test button share one pattern: refuse while isBusy, set
        /// isBusy on the UI thread before any thread starts so a quick second press is rejected,
        /// disable every start button, then run the step on a new thread.
        /// </summary>
        private void buttonZero_Click(object sender, EventArgs e)
        {
            if (isBusy)
            {
                MessageBox.Show("不能开始测试，其他测试正在进行");
                return;
            }
            isBusy = true;
            setControlEnable(buttonTest, false);
            setControlEnable(buttonLeakCheck, false);

            setControlEnable(buttonZero, false);
            setControlEnable(buttonHigh, false);
            setControlEnable(buttonLow, false);
            setControlEnable(buttonMidHigh, false);
            setControlEnable(buttonMidLow, false);

            th_zero = new Thread(zero_process);
            th_zero.Start();

        }
        #endregion
        #region 标低点按键

        private void buttonLow_Click(object sender, EventArgs e)
        {
            if (isBusy)
            {
                MessageBox.Show("不能开始测试，其他测试正在进行");
                return;
            }
            isBusy = true;
            setControlEnable(buttonTest, false);
            setControlEnable(buttonLeakCheck, false);

            setControlEnable(buttonZero, false);
            setControlEnable(buttonHigh, false);
            setControlEnable(buttonLow, false);
            setControlEnable(buttonMidHigh, false);
            setControlEnable(buttonMidLow, false);

            // Runs the low-gas step on its own thread.
            th_low = new Thread(low_process);
            th_low.Start();
        }
        #endregion
        #region 标中低点按键

        private void buttonMidLow_Click(object sender, EventArgs e)
        {
            if (isBusy)
            {
                MessageBox.Show("不能开始测试，其他测试正在进行");
                return;
            }
            isBusy = true;
            setControlEnable(buttonTest, false);
            setControlEnable(buttonLeakCheck, false);

            setControlEnable(buttonZero, false);
            setControlEnable(buttonHigh, false);
            setControlEnable(buttonLow, false);
            setControlEnable(buttonMidHigh, false);
            setControlEnable(buttonMidLow, false);

            // Runs the mid-low step on its own thread.
            th_midlow = new Thread(midlow_process);
            th_midlow.Start();
        }
        #endregion
        #region 标中高点按键

        private void buttonMidHigh_Click(object sender, EventArgs e)
        {
            if (isBusy)
            {
                MessageBox.Show("不能开始测试，其他测试正在进行");
                return;
            }
            isBusy = true;
            setControlEnable(buttonTest, false);
            setControlEnable(buttonLeakCheck, false);

            setControlEnable(buttonZero, false);
            setControlEnable(buttonHigh, false);
            setControlEnable(buttonLow, false);
            setControlEnable(buttonMidHigh, false);
            setControlEnable(buttonMidLow, false);

            // Runs the mid-high step on its own thread.
            th_midhigh = new Thread(midhigh_process);
            th_midhigh.Start();
        }
        #endregion
        #region 标高点按键
        private void buttonHigh_Click(object sender, EventArgs e)
        {
            if (isBusy)
            {
                MessageBox.Show("不能开始测试，其他测试正在进行");
                return;
            }
            isBusy = true;
            setControlEnable(buttonTest, false);
            setControlEnable(buttonLeakCheck, false);

            setControlEnable(buttonZero, false);
            setControlEnable(buttonHigh, false);
            setControlEnable(buttonLow, false);
            setControlEnable(buttonMidHigh, false);
            setControlEnable(buttonMidLow, false);

            // Runs the high-gas step on its own thread.
            th_high = new Thread(high_process);
            th_high.Start();

        }
        #endregion
        #region 单线程检查按键
        private void buttonTest_Click(object sender, EventArgs e)
        {
            if (isBusy)
            {
                MessageBox.Show("不能开始测试，其他测试正在进行");
                return;
            }
            isBusy = true;
            setControlEnable(buttonTest, false);
            setControlEnable(buttonLeakCheck, false);

            setControlEnable(buttonZero, false);
            setControlEnable(buttonHigh, false);
            setControlEnable(buttonLow, false);
            setControlEnable(buttonMidHigh, false);
            setControlEnable(buttonMidLow, false);

            // Runs all five steps one after another on a single worker thread, instead of one
            // thread per step.
            th_singlecheck = new Thread(single_process);
            th_singlecheck.Start();
        }

        /// <summary>
        /// Runs zero, low, mid-low, mid-high and high in that order on the calling worker thread.
        /// Each MessageBox.Show blocks that thread until the operator closes it, so each step
        /// starts only after confirmation and after the previous step has returned.
        /// </summary>
        private void single_process()
        {
            MessageBox.Show("即将开始零气检查");
            zero_process();
            MessageBox.Show("即将开始低气检查");
            low_process();
            MessageBox.Show("即将开始中低气检查");
            midlow_process();
            MessageBox.Show("即将开始中高气检查");
            midhigh_process();
            MessageBox.Show("即将开始高气检查");
            high_process();
        }

        #endregion
        #endregion
    }
}
