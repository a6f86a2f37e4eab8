using System.Drawing;
using System.Windows.Forms;

namespace NOxSingleCheck
{
    partial class NOxsinglecheck
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new Label();
            this.textBoxCaliNOpd = new TextBox();
            this.textBoxCaliCO2pd = new TextBox();
            this.textBoxCheckNOpd = new TextBox();
            this.textBoxCheckCO2pd = new TextBox();
            this.buttonLow = new Button();
            this.buttonHigh = new Button();
            this.label10 = new Label();
            this.textBoxFxy_caliNO_wc = new TextBox();
            this.textBoxFxy_caliCO2_wc = new TextBox();
            this.textBox17 = new TextBox();
            this.textBox18 = new TextBox();
            this.textBoxFxy_caliNO_clz = new TextBox();
            this.textBoxFxy_caliCO2_clz = new TextBox();
            this.buttonFxy_check = new Button();
            this.groupBox2 = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.label4 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.labelLow = new Label();
            this.labelHigh = new Label();
            this.timer1 = new Timer(this.components);
            this.label5 = new Label();
            this.panelFxy_NO = new Panel();
            this.labelFxy_NO = new Label();
            this.label84 = new Label();
            this.buttonQuit = new Button();
            this.buttonSavedata = new Button();
            this.buttonStop = new Button();
            this.buttonStart = new Button();
            this.label61 = new Label();
            this.textBoxFxy_wc_NO = new TextBox();
            this.panel3 = new Panel();
            this.textBoxFxy_wc_CO2 = new TextBox();
            this.textBoxFxy_checklabelNO = new TextBox();
            this.textBox56 = new TextBox();
            this.textBox26 = new TextBox();
            this.textBoxFxy_caliNO = new TextBox();
            this.textBoxFxy_caliCO2 = new TextBox();
            this.label99 = new Label();
            this.label97 = new Label();
            this.label94 = new Label();
            this.textBox30 = new TextBox();
            this.textBoxFxy_checkNO_clz = new TextBox();
            this.textBoxFxy_checkNO_bzz = new TextBox();
            this.textBoxFxy_checkCO2_clz = new TextBox();
            this.buttonFxy_cali = new Button();
            this.textBoxFxy_checkCO2_bzz = new TextBox();
            this.panelLow = new Panel();
            this.panelHigh = new Panel();
            this.panel1 = new Panel();
            this.panelTs = new Panel();
            this.labelTs = new Label();
            this.panelItem = new Panel();
            this.labelItem = new Label();
            this.panel2 = new Panel();
            this.panelFxy_CO2 = new Panel();
            this.labelFxy_CO2 = new Label();
            this.label92 = new Label();
            this.button12 = new Button();
            this.button11 = new Button();
            this.button10 = new Button();
            this.button9 = new Button();
            this.button8 = new Button();
            this.button6 = new Button();
            this.button7 = new Button();
            this.textBoxCheckNO2pd = new TextBox();
            this.textBoxFxy_wc_NO2 = new TextBox();
            this.textBox11 = new TextBox();
            this.textBoxFxy_checkNO2_clz = new TextBox();
            this.textBox13 = new TextBox();
            this.textBoxFxy_checkNO2_bzz = new TextBox();
            this.textBoxCaliNO2pd = new TextBox();
            this.textBoxFxy_caliNO2_wc = new TextBox();
            this.textBox5 = new TextBox();
            this.textBoxFxy_caliNO2_clz = new TextBox();
            this.textBox7 = new TextBox();
            this.textBoxFxy_caliNO2 = new TextBox();
            this.panelFxy_NO2 = new Panel();
            this.labelFxy_NO2 = new Label();
            this.label2 = new Label();
            this.label8 = new Label();
            this.groupBox3 = new GroupBox();
            this.label1 = new Label();
            this.panel4 = new Panel();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.label7 = new Label();
            this.buttonZHLCS = new Button();
            this.label14 = new Label();
            this.label9 = new Label();
            this.textBoxTNOPD = new TextBox();
            this.textBoxTCO2PD = new TextBox();
            this.textBoxT95NO = new TextBox();
            this.textBoxT95CO2 = new TextBox();
            this.label3 = new Label();
            this.textBoxT90NO = new TextBox();
            this.textBoxT90CO2 = new TextBox();
            this.label11 = new Label();
            this.textBoxT10NO = new TextBox();
            this.textBoxT10CO2 = new TextBox();
            this.label12 = new Label();
            this.textBoxT5NO = new TextBox();
            this.textBoxT5CO2 = new TextBox();
            this.label13 = new Label();
            this.label39 = new Label();
            this.label40 = new Label();
            this.label37 = new Label();
            this.label38 = new Label();
            this.label35 = new Label();
            this.label36 = new Label();
            this.label34 = new Label();
            this.label33 = new Label();
            this.label31 = new Label();
            this.label32 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label21 = new Label();
            this.label22 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.labelXYSJ_TS = new Label();
            this.labelDateTime = new Label();
            this.label17 = new Label();
            this.groupBox4 = new GroupBox();
            this.tbxNO2_0_pd = new TextBox();
            this.tbxNO2_0_wc = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox8 = new TextBox();
            this.tbxNO2_0_scz = new TextBox();
            this.tbxNO2_0_bzz = new TextBox();
            this.tbxNO_0_pd = new TextBox();
            this.tbxCO2_0_pd = new TextBox();
            this.buttonzerocali = new Button();
            this.tbxNO_0_wc = new TextBox();
            this.tbxCO2_0_wc = new TextBox();
            this.textBox10 = new TextBox();
            this.textBox14 = new TextBox();
            this.textBox15 = new TextBox();
            this.textBox16 = new TextBox();
            this.tbxNO_0_scz = new TextBox();
            this.tbxNO_0_bzz = new TextBox();
            this.tbxCO2_0_scz = new TextBox();
            this.tbxCO2_0_bzz = new TextBox();
            this.buttonZero = new Button();
            this.panelZero = new Panel();
            this.labelZero = new Label();
            this.textBox35 = new TextBox();
            this.textBox31 = new TextBox();
            this.textBox34 = new TextBox();
            this.textBox29 = new TextBox();
            this.textBox33 = new TextBox();
            this.textBox28 = new TextBox();
            this.textBox32 = new TextBox();
            this.textBox27 = new TextBox();
            this.textBoxFxy_zhNO2_clzAverage = new TextBox();
            this.textBoxFxy_zhNO2_clz3 = new TextBox();
            this.textBoxFxy_zhNO2_clz2 = new TextBox();
            this.textBoxFxy_zhNO_clzAverage = new TextBox();
            this.textBoxFxy_zhNO_clz3 = new TextBox();
            this.textBoxFxy_zhNO_clz2 = new TextBox();
            this.textBox20 = new TextBox();
            this.textBoxFxy_zhNO_pc = new TextBox();
            this.textBox25 = new TextBox();
            this.textBoxFxy_zhNO2_C = new TextBox();
            this.textBox23 = new TextBox();
            this.textBoxFxy_zhNO_clz1 = new TextBox();
            this.buttonZHL = new Button();
            this.textBox3 = new TextBox();
            this.textBoxFxy_zhNO2_bzz = new TextBox();
            this.textBox19 = new TextBox();
            this.textBoxFxy_zhNO_bzz = new TextBox();
            this.textBoxFxy_zhNO2_clz1 = new TextBox();
            this.textBox6 = new TextBox();
            this.buttonZHL2 = new Button();
            this.textBoxFxy_zhNO2_zhl = new TextBox();
            this.textBoxFxy_zhNO2_pdjg = new TextBox();
            this.buttonFxy_highwd = new Button();
            this.checkBox1s = new CheckBox();
            this.textBoxT5NO2 = new TextBox();
            this.textBoxT10NO2 = new TextBox();
            this.textBoxT90NO2 = new TextBox();
            this.textBoxT95NO2 = new TextBox();
            this.textBoxTNO2PD = new TextBox();
            this.label23 = new Label();
            this.label20 = new Label();
            this.label19 = new Label();
            this.label18 = new Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelFxy_NO.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelLow.SuspendLayout();
            this.panelHigh.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelTs.SuspendLayout();
            this.panelItem.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelFxy_CO2.SuspendLayout();
            this.panelFxy_NO2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panelZero.SuspendLayout();
            this.SuspendLayout();
            // label6
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.Location = new Point(104, 22);
            this.label6.Size = new Size(94, 26);
            this.label6.Text = "标准值";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // textBoxCaliNOpd
            this.textBoxCaliNOpd.Location = new Point(496, 78);
            this.textBoxCaliNOpd.ReadOnly = true;
            this.textBoxCaliNOpd.Size = new Size(94, 26);
            // textBoxCaliCO2pd
            this.textBoxCaliCO2pd.Location = new Point(496, 50);
            this.textBoxCaliCO2pd.ReadOnly = true;
            this.textBoxCaliCO2pd.Size = new Size(94, 26);
            // textBoxCheckNOpd
            this.textBoxCheckNOpd.Location = new Point(496, 78);
            this.textBoxCheckNOpd.ReadOnly = true;
            this.textBoxCheckNOpd.Size = new Size(94, 26);
            // textBoxCheckCO2pd
            this.textBoxCheckCO2pd.Location = new Point(496, 50);
            this.textBoxCheckCO2pd.ReadOnly = true;
            this.textBoxCheckCO2pd.Size = new Size(94, 26);
            // buttonLow
            this.buttonLow.Location = new Point(128, 42);
            this.buttonLow.Size = new Size(112, 36);
            this.buttonLow.Text = "低气检查";
            this.buttonLow.Click += new System.EventHandler(this.buttonLow_Click);
            // buttonHigh
            this.buttonHigh.Location = new Point(248, 42);
            this.buttonHigh.Size = new Size(112, 36);
            this.buttonHigh.Text = "高气检查";
            this.buttonHigh.Click += new System.EventHandler(this.buttonHigh_Click);
            // label10
            this.label10.BorderStyle = BorderStyle.FixedSingle;
            this.label10.Location = new Point(202, 22);
            this.label10.Size = new Size(94, 26);
            this.label10.Text = "实测值";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            // textBoxFxy_caliNO_wc
            this.textBoxFxy_caliNO_wc.Location = new Point(300, 78);
            this.textBoxFxy_caliNO_wc.ReadOnly = true;
            this.textBoxFxy_caliNO_wc.Size = new Size(94, 26);
            // textBoxFxy_caliCO2_wc
            this.textBoxFxy_caliCO2_wc.Location = new Point(300, 50);
            this.textBoxFxy_caliCO2_wc.ReadOnly = true;
            this.textBoxFxy_caliCO2_wc.Size = new Size(94, 26);
            // textBox17
            this.textBox17.Location = new Point(10, 50);
            this.textBox17.ReadOnly = true;
            this.textBox17.Size = new Size(90, 26);
            this.textBox17.Text = "CO2(%)";
            // textBox18
            this.textBox18.Location = new Point(10, 78);
            this.textBox18.ReadOnly = true;
            this.textBox18.Size = new Size(90, 26);
            this.textBox18.Text = "NO(10-6)";
            // textBoxFxy_caliNO_clz
            this.textBoxFxy_caliNO_clz.Location = new Point(202, 78);
            this.textBoxFxy_caliNO_clz.ReadOnly = true;
            this.textBoxFxy_caliNO_clz.Size = new Size(94, 26);
            // textBoxFxy_caliCO2_clz
            this.textBoxFxy_caliCO2_clz.Location = new Point(202, 50);
            this.textBoxFxy_caliCO2_clz.ReadOnly = true;
            this.textBoxFxy_caliCO2_clz.Size = new Size(94, 26);
            // buttonFxy_check
            this.buttonFxy_check.Location = new Point(10, 136);
            this.buttonFxy_check.Size = new Size(120, 32);
            this.buttonFxy_check.Text = "数据已稳定";
            this.buttonFxy_check.Visible = false;
            this.buttonFxy_check.Click += new System.EventHandler(this.buttonFxy_check_Click);
            // groupBox2
            this.groupBox2.Controls.Add(this.textBoxCheckNOpd);
            this.groupBox2.Controls.Add(this.textBoxCheckCO2pd);
            this.groupBox2.Controls.Add(this.buttonFxy_check);
            this.groupBox2.Controls.Add(this.textBoxFxy_wc_NO);
            this.groupBox2.Controls.Add(this.textBoxFxy_wc_CO2);
            this.groupBox2.Controls.Add(this.textBoxFxy_checklabelNO);
            this.groupBox2.Controls.Add(this.textBox56);
            this.groupBox2.Controls.Add(this.textBox26);
            this.groupBox2.Controls.Add(this.textBox30);
            this.groupBox2.Controls.Add(this.textBoxFxy_checkNO_clz);
            this.groupBox2.Controls.Add(this.textBoxFxy_checkNO_bzz);
            this.groupBox2.Controls.Add(this.textBoxFxy_checkCO2_clz);
            this.groupBox2.Controls.Add(this.textBoxFxy_checkCO2_bzz);
            this.groupBox2.Controls.Add(this.textBoxCheckNO2pd);
            this.groupBox2.Controls.Add(this.textBoxFxy_wc_NO2);
            this.groupBox2.Controls.Add(this.textBox11);
            this.groupBox2.Controls.Add(this.textBoxFxy_checkNO2_clz);
            this.groupBox2.Controls.Add(this.textBox13);
            this.groupBox2.Controls.Add(this.textBoxFxy_checkNO2_bzz);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Location = new Point(635, 160);
            this.groupBox2.Size = new Size(615, 175);
            this.groupBox2.Text = "低气检查";
            // groupBox1
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label61);
            this.groupBox1.Controls.Add(this.tbxNO2_0_pd);
            this.groupBox1.Controls.Add(this.tbxNO2_0_wc);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.textBox8);
            this.groupBox1.Controls.Add(this.tbxNO2_0_scz);
            this.groupBox1.Controls.Add(this.tbxNO2_0_bzz);
            this.groupBox1.Controls.Add(this.tbxNO_0_pd);
            this.groupBox1.Controls.Add(this.tbxCO2_0_pd);
            this.groupBox1.Controls.Add(this.buttonzerocali);
            this.groupBox1.Controls.Add(this.tbxNO_0_wc);
            this.groupBox1.Controls.Add(this.tbxCO2_0_wc);
            this.groupBox1.Controls.Add(this.textBox10);
            this.groupBox1.Controls.Add(this.textBox14);
            this.groupBox1.Controls.Add(this.textBox15);
            this.groupBox1.Controls.Add(this.textBox16);
            this.groupBox1.Controls.Add(this.tbxNO_0_scz);
            this.groupBox1.Controls.Add(this.tbxNO_0_bzz);
            this.groupBox1.Controls.Add(this.tbxCO2_0_scz);
            this.groupBox1.Controls.Add(this.tbxCO2_0_bzz);
            this.groupBox1.Location = new Point(10, 160);
            this.groupBox1.Size = new Size(615, 175);
            this.groupBox1.Text = "零气检查";
            // label4
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Location = new Point(300, 22);
            this.label4.Size = new Size(94, 26);
            this.label4.Text = "误差";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // textBox1
            this.textBox1.Location = new Point(398, 50);
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(94, 26);
            this.textBox1.Text = "±5%";
            // textBox2
            this.textBox2.Location = new Point(398, 78);
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new Size(94, 26);
            this.textBox2.Text = "±25或±4%";
            // labelLow
            this.labelLow.AutoSize = true;
            this.labelLow.Location = new Point(60, 10);
            this.labelLow.Size = new Size(120, 20);
            this.labelLow.Text = "低气检查：未检";
            // labelHigh
            this.labelHigh.AutoSize = true;
            this.labelHigh.Location = new Point(60, 10);
            this.labelHigh.Size = new Size(120, 20);
            this.labelHigh.Text = "高气检查：未检";
            // timer1
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // label5
            this.label5.BorderStyle = BorderStyle.FixedSingle;
            this.label5.Location = new Point(398, 22);
            this.label5.Size = new Size(94, 26);
            this.label5.Text = "限值";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // panelFxy_NO
            this.panelFxy_NO.BorderStyle = BorderStyle.Fixed3D;
            this.panelFxy_NO.Controls.Add(this.labelFxy_NO);
            this.panelFxy_NO.Controls.Add(this.label84);
            this.panelFxy_NO.Location = new Point(138, 4);
            this.panelFxy_NO.Size = new Size(130, 86);
            // labelFxy_NO
            this.labelFxy_NO.AutoSize = true;
            this.labelFxy_NO.Font = new Font("SimSun", 20F, FontStyle.Bold);
            this.labelFxy_NO.Location = new Point(50, 38);
            this.labelFxy_NO.Size = new Size(30, 31);
            this.labelFxy_NO.Text = "0";
            // label84
            this.label84.Dock = DockStyle.Top;
            this.label84.Location = new Point(0, 0);
            this.label84.Size = new Size(126, 26);
            this.label84.Text = "NO(10-6)";
            this.label84.TextAlign = ContentAlignment.MiddleCenter;
            // buttonQuit
            this.buttonQuit.Location = new Point(248, 198);
            this.buttonQuit.Size = new Size(112, 36);
            this.buttonQuit.Text = "退出";
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);
            // buttonSavedata
            this.buttonSavedata.Location = new Point(128, 198);
            this.buttonSavedata.Size = new Size(112, 36);
            this.buttonSavedata.Text = "保存数据";
            this.buttonSavedata.Click += new System.EventHandler(this.buttonSavedata_Click);
            // buttonStop
            this.buttonStop.Location = new Point(8, 198);
            this.buttonStop.Size = new Size(112, 36);
            this.buttonStop.Text = "停止";
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // buttonStart
            this.buttonStart.Location = new Point(488, 42);
            this.buttonStart.Size = new Size(112, 36);
            this.buttonStart.Text = "单点检查";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // label61
            this.label61.BorderStyle = BorderStyle.FixedSingle;
            this.label61.Location = new Point(496, 22);
            this.label61.Size = new Size(94, 26);
            this.label61.Text = "判定";
            this.label61.TextAlign = ContentAlignment.MiddleCenter;
            // textBoxFxy_wc_NO
            this.textBoxFxy_wc_NO.Location = new Point(300, 78);
            this.textBoxFxy_wc_NO.ReadOnly = true;
            this.textBoxFxy_wc_NO.Size = new Size(94, 26);
            // panel3
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panelFxy_NO);
            this.panel3.Controls.Add(this.panelFxy_CO2);
            this.panel3.Controls.Add(this.panelFxy_NO2);
            this.panel3.Location = new Point(840, 58);
            this.panel3.Size = new Size(410, 96);
            // textBoxFxy_wc_CO2
            this.textBoxFxy_wc_CO2.Location = new Point(300, 50);
            this.textBoxFxy_wc_CO2.ReadOnly = true;
            this.textBoxFxy_wc_CO2.Size = new Size(94, 26);
            // textBoxFxy_checklabelNO
            this.textBoxFxy_checklabelNO.Location = new Point(10, 78);
            this.textBoxFxy_checklabelNO.ReadOnly = true;
            this.textBoxFxy_checklabelNO.Size = new Size(90, 26);
            this.textBoxFxy_checklabelNO.Text = "NO(10-6)";
            // textBox56
            this.textBox56.Location = new Point(10, 50);
            this.textBox56.ReadOnly = true;
            this.textBox56.Size = new Size(90, 26);
            this.textBox56.Text = "CO2(%)";
            // textBox26
            this.textBox26.Location = new Point(398, 50);
            this.textBox26.ReadOnly = true;
            this.textBox26.Size = new Size(94, 26);
            this.textBox26.Text = "±5%";
            // textBoxFxy_caliNO
            this.textBoxFxy_caliNO.Location = new Point(104, 78);
            this.textBoxFxy_caliNO.Size = new Size(94, 26);
            // textBoxFxy_caliCO2
            this.textBoxFxy_caliCO2.Location = new Point(104, 50);
            this.textBoxFxy_caliCO2.Size = new Size(94, 26);
            // label99
            this.label99.BorderStyle = BorderStyle.FixedSingle;
            this.label99.Location = new Point(476, 22);
            this.label99.Size = new Size(64, 26);
            this.label99.Text = "转化率%";
            this.label99.TextAlign = ContentAlignment.MiddleCenter;
            // label97
            this.label97.BorderStyle = BorderStyle.FixedSingle;
            this.label97.Location = new Point(544, 22);
            this.label97.Size = new Size(64, 26);
            this.label97.Text = "判定";
            this.label97.TextAlign = ContentAlignment.MiddleCenter;
            // label94
            this.label94.BorderStyle = BorderStyle.FixedSingle;
            this.label94.Location = new Point(8, 50);
            this.label94.Size = new Size(56, 26);
            this.label94.Text = "NO";
            this.label94.TextAlign = ContentAlignment.MiddleCenter;
            // textBox30
            this.textBox30.Location = new Point(10, 106);
            this.textBox30.ReadOnly = true;
            this.textBox30.Size = new Size(90, 26);
            this.textBox30.Text = "NO2(10-6)";
            // textBoxFxy_checkNO_clz
            this.textBoxFxy_checkNO_clz.Location = new Point(202, 78);
            this.textBoxFxy_checkNO_clz.ReadOnly = true;
            this.textBoxFxy_checkNO_clz.Size = new Size(94, 26);
            // textBoxFxy_checkNO_bzz
            this.textBoxFxy_checkNO_bzz.Location = new Point(104, 78);
            this.textBoxFxy_checkNO_bzz.Size = new Size(94, 26);
            // textBoxFxy_checkCO2_clz
            this.textBoxFxy_checkCO2_clz.Location = new Point(202, 50);
            this.textBoxFxy_checkCO2_clz.ReadOnly = true;
            this.textBoxFxy_checkCO2_clz.Size = new Size(94, 26);
            // buttonFxy_cali
            this.buttonFxy_cali.Location = new Point(10, 136);
            this.buttonFxy_cali.Size = new Size(120, 32);
            this.buttonFxy_cali.Text = "标定";
            this.buttonFxy_cali.Visible = false;
            this.buttonFxy_cali.Click += new System.EventHandler(this.buttonFxy_cali_Click);
            // textBoxFxy_checkCO2_bzz
            this.textBoxFxy_checkCO2_bzz.Location = new Point(104, 50);
            this.textBoxFxy_checkCO2_bzz.Size = new Size(94, 26);
            // panelLow
            this.panelLow.BorderStyle = BorderStyle.Fixed3D;
            this.panelLow.Controls.Add(this.labelLow);
            this.panelLow.Location = new Point(276, 50);
            this.panelLow.Size = new Size(264, 40);
            // panelHigh
            this.panelHigh.BorderStyle = BorderStyle.Fixed3D;
            this.panelHigh.Controls.Add(this.labelHigh);
            this.panelHigh.Location = new Point(546, 50);
            this.panelHigh.Size = new Size(264, 40);
            // panel1
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelLow);
            this.panel1.Controls.Add(this.panelHigh);
            this.panel1.Controls.Add(this.panelTs);
            this.panel1.Controls.Add(this.panelItem);
            this.panel1.Controls.Add(this.panelZero);
            this.panel1.Location = new Point(10, 58);
            this.panel1.Size = new Size(820, 96);
            // panelTs
            this.panelTs.BorderStyle = BorderStyle.Fixed3D;
            this.panelTs.Controls.Add(this.labelTs);
            this.panelTs.Location = new Point(262, 6);
            this.panelTs.Size = new Size(550, 40);
            // labelTs
            this.labelTs.AutoSize = true;
            this.labelTs.Font = new Font("SimSun", 14F, FontStyle.Bold);
            this.labelTs.Location = new Point(200, 8);
            this.labelTs.Size = new Size(150, 24);
            this.labelTs.Text = "请选择检查项目";
            // panelItem
            this.panelItem.BorderStyle = BorderStyle.Fixed3D;
            this.panelItem.Controls.Add(this.labelItem);
            this.panelItem.Location = new Point(6, 6);
            this.panelItem.Size = new Size(250, 40);
            // labelItem
            this.labelItem.AutoSize = true;
            this.labelItem.Font = new Font("SimSun", 14F, FontStyle.Bold);
            this.labelItem.Location = new Point(80, 8);
            this.labelItem.Size = new Size(90, 24);
            this.labelItem.Text = "单点检查";
            // panel2
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.buttonLow);
            this.panel2.Controls.Add(this.buttonHigh);
            this.panel2.Controls.Add(this.buttonQuit);
            this.panel2.Controls.Add(this.buttonSavedata);
            this.panel2.Controls.Add(this.buttonStop);
            this.panel2.Controls.Add(this.buttonStart);
            this.panel2.Controls.Add(this.button12);
            this.panel2.Controls.Add(this.button11);
            this.panel2.Controls.Add(this.button10);
            this.panel2.Controls.Add(this.button9);
            this.panel2.Controls.Add(this.button8);
            this.panel2.Controls.Add(this.button6);
            this.panel2.Controls.Add(this.button7);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.buttonZHLCS);
            this.panel2.Controls.Add(this.buttonZero);
            this.panel2.Location = new Point(635, 496);
            this.panel2.Size = new Size(615, 244);
            // panelFxy_CO2
            this.panelFxy_CO2.BorderStyle = BorderStyle.Fixed3D;
            this.panelFxy_CO2.Controls.Add(this.labelFxy_CO2);
            this.panelFxy_CO2.Controls.Add(this.label92);
            this.panelFxy_CO2.Location = new Point(4, 4);
            this.panelFxy_CO2.Size = new Size(130, 86);
            // labelFxy_CO2
            this.labelFxy_CO2.AutoSize = true;
            this.labelFxy_CO2.Font = new Font("SimSun", 20F, FontStyle.Bold);
            this.labelFxy_CO2.Location = new Point(50, 38);
            this.labelFxy_CO2.Size = new Size(30, 31);
            this.labelFxy_CO2.Text = "0";
            // label92
            this.label92.Dock = DockStyle.Top;
            this.label92.Location = new Point(0, 0);
            this.label92.Size = new Size(126, 26);
            this.label92.Text = "CO2(%)";
            this.label92.TextAlign = ContentAlignment.MiddleCenter;
            // button12
            this.button12.Location = new Point(248, 152);
            this.button12.Size = new Size(112, 36);
            this.button12.Text = "停止动作";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // button11
            this.button11.Location = new Point(128, 152);
            this.button11.Size = new Size(112, 36);
            this.button11.Text = "通零气";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // button10
            this.button10.Location = new Point(8, 152);
            this.button10.Size = new Size(112, 36);
            this.button10.Text = "通标准气";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // button9
            this.button9.Location = new Point(368, 112);
            this.button9.Size = new Size(112, 36);
            this.button9.Text = "通检查气";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // button8
            this.button8.Location = new Point(248, 112);
            this.button8.Size = new Size(112, 36);
            this.button8.Text = "抽管路气";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // button6
            this.button6.Location = new Point(8, 112);
            this.button6.Size = new Size(112, 36);
            this.button6.Text = "调零";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // button7
            this.button7.Location = new Point(128, 112);
            this.button7.Size = new Size(112, 36);
            this.button7.Text = "反吹";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // textBoxCheckNO2pd
            this.textBoxCheckNO2pd.Location = new Point(496, 106);
            this.textBoxCheckNO2pd.ReadOnly = true;
            this.textBoxCheckNO2pd.Size = new Size(94, 26);
            // textBoxFxy_wc_NO2
            this.textBoxFxy_wc_NO2.Location = new Point(300, 106);
            this.textBoxFxy_wc_NO2.ReadOnly = true;
            this.textBoxFxy_wc_NO2.Size = new Size(94, 26);
            // textBox11
            this.textBox11.Location = new Point(398, 78);
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new Size(94, 26);
            this.textBox11.Text = "±25或±4%";
            // textBoxFxy_checkNO2_clz
            this.textBoxFxy_checkNO2_clz.Location = new Point(202, 106);
            this.textBoxFxy_checkNO2_clz.ReadOnly = true;
            this.textBoxFxy_checkNO2_clz.Size = new Size(94, 26);
            // textBox13
            this.textBox13.Location = new Point(398, 106);
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new Size(94, 26);
            this.textBox13.Text = "±25或±4%";
            // textBoxFxy_checkNO2_bzz
            this.textBoxFxy_checkNO2_bzz.Location = new Point(104, 106);
            this.textBoxFxy_checkNO2_bzz.Size = new Size(94, 26);
            // textBoxCaliNO2pd
            this.textBoxCaliNO2pd.Location = new Point(496, 106);
            this.textBoxCaliNO2pd.ReadOnly = true;
            this.textBoxCaliNO2pd.Size = new Size(94, 26);
            // textBoxFxy_caliNO2_wc
            this.textBoxFxy_caliNO2_wc.Location = new Point(300, 106);
            this.textBoxFxy_caliNO2_wc.ReadOnly = true;
            this.textBoxFxy_caliNO2_wc.Size = new Size(94, 26);
            // textBox5
            this.textBox5.Location = new Point(10, 106);
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new Size(90, 26);
            this.textBox5.Text = "NO2(10-6)";
            // textBoxFxy_caliNO2_clz
            this.textBoxFxy_caliNO2_clz.Location = new Point(202, 106);
            this.textBoxFxy_caliNO2_clz.ReadOnly = true;
            this.textBoxFxy_caliNO2_clz.Size = new Size(94, 26);
            // textBox7
            this.textBox7.Location = new Point(398, 106);
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new Size(94, 26);
            this.textBox7.Text = "±25或±4%";
            // textBoxFxy_caliNO2
            this.textBoxFxy_caliNO2.Location = new Point(104, 106);
            this.textBoxFxy_caliNO2.Size = new Size(94, 26);
            // panelFxy_NO2
            this.panelFxy_NO2.BorderStyle = BorderStyle.Fixed3D;
            this.panelFxy_NO2.Controls.Add(this.labelFxy_NO2);
            this.panelFxy_NO2.Controls.Add(this.label2);
            this.panelFxy_NO2.Location = new Point(272, 4);
            this.panelFxy_NO2.Size = new Size(130, 86);
            // labelFxy_NO2
            this.labelFxy_NO2.AutoSize = true;
            this.labelFxy_NO2.Font = new Font("SimSun", 20F, FontStyle.Bold);
            this.labelFxy_NO2.Location = new Point(50, 38);
            this.labelFxy_NO2.Size = new Size(30, 31);
            this.labelFxy_NO2.Text = "0";
            // label2
            this.label2.Dock = DockStyle.Top;
            this.label2.Location = new Point(0, 0);
            this.label2.Size = new Size(126, 26);
            this.label2.Text = "NO2(10-6)";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new Point(8, 90);
            this.label8.Size = new Size(90, 20);
            this.label8.Text = "仪器操作：";
            // groupBox3
            this.groupBox3.Controls.Add(this.textBoxCaliNOpd);
            this.groupBox3.Controls.Add(this.textBoxCaliCO2pd);
            this.groupBox3.Controls.Add(this.textBoxFxy_caliNO_wc);
            this.groupBox3.Controls.Add(this.textBoxFxy_caliCO2_wc);
            this.groupBox3.Controls.Add(this.textBox17);
            this.groupBox3.Controls.Add(this.textBox18);
            this.groupBox3.Controls.Add(this.textBoxFxy_caliNO_clz);
            this.groupBox3.Controls.Add(this.textBoxFxy_caliCO2_clz);
            this.groupBox3.Controls.Add(this.textBox1);
            this.groupBox3.Controls.Add(this.textBox2);
            this.groupBox3.Controls.Add(this.textBoxFxy_caliNO);
            this.groupBox3.Controls.Add(this.textBoxFxy_caliCO2);
            this.groupBox3.Controls.Add(this.buttonFxy_cali);
            this.groupBox3.Controls.Add(this.textBoxCaliNO2pd);
            this.groupBox3.Controls.Add(this.textBoxFxy_caliNO2_wc);
            this.groupBox3.Controls.Add(this.textBox5);
            this.groupBox3.Controls.Add(this.textBoxFxy_caliNO2_clz);
            this.groupBox3.Controls.Add(this.textBox7);
            this.groupBox3.Controls.Add(this.textBoxFxy_caliNO2);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBoxTNOPD);
            this.groupBox3.Controls.Add(this.textBoxTCO2PD);
            this.groupBox3.Controls.Add(this.textBoxT95NO);
            this.groupBox3.Controls.Add(this.textBoxT95CO2);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textBoxT90NO);
            this.groupBox3.Controls.Add(this.textBoxT90CO2);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.textBoxT10NO);
            this.groupBox3.Controls.Add(this.textBoxT10CO2);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBoxT5NO);
            this.groupBox3.Controls.Add(this.textBoxT5CO2);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.labelXYSJ_TS);
            this.groupBox3.Controls.Add(this.textBox35);
            this.groupBox3.Controls.Add(this.textBox31);
            this.groupBox3.Controls.Add(this.textBox34);
            this.groupBox3.Controls.Add(this.textBox29);
            this.groupBox3.Controls.Add(this.textBox33);
            this.groupBox3.Controls.Add(this.textBox28);
            this.groupBox3.Controls.Add(this.textBox32);
            this.groupBox3.Controls.Add(this.textBox27);
            this.groupBox3.Controls.Add(this.buttonFxy_highwd);
            this.groupBox3.Controls.Add(this.checkBox1s);
            this.groupBox3.Controls.Add(this.textBoxT5NO2);
            this.groupBox3.Controls.Add(this.textBoxT10NO2);
            this.groupBox3.Controls.Add(this.textBoxT90NO2);
            this.groupBox3.Controls.Add(this.textBoxT95NO2);
            this.groupBox3.Controls.Add(this.textBoxTNO2PD);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Location = new Point(10, 340);
            this.groupBox3.Size = new Size(615, 400);
            this.groupBox3.Text = "高气检查";
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("SimSun", 18F, FontStyle.Bold);
            this.label1.Location = new Point(12, 10);
            this.label1.Size = new Size(300, 30);
            this.label1.Text = "氮氧分析仪单点检查";
            // panel4
            this.panel4.BackColor = Color.FromArgb(185, 211, 238);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.labelDateTime);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Size = new Size(1260, 50);
            // radioButton2
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(204, 10);
            this.radioButton2.Size = new Size(90, 24);
            this.radioButton2.Text = "NO2";
            // radioButton1
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new Point(104, 10);
            this.radioButton1.Size = new Size(90, 24);
            this.radioButton1.Text = "CO2/NO";
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new Point(8, 12);
            this.label7.Size = new Size(90, 20);
            this.label7.Text = "检测气体：";
            // buttonZHLCS
            this.buttonZHLCS.Location = new Point(368, 42);
            this.buttonZHLCS.Size = new Size(112, 36);
            this.buttonZHLCS.Text = "转化率测试";
            this.buttonZHLCS.Click += new System.EventHandler(this.buttonZHLCS_Click);
            // label14
            this.label14.BorderStyle = BorderStyle.FixedSingle;
            this.label14.Location = new Point(10, 178);
            this.label14.Size = new Size(90, 26);
            this.label14.Text = "响应时间(s)";
            this.label14.TextAlign = ContentAlignment.MiddleCenter;
            // label9
            this.label9.BorderStyle = BorderStyle.FixedSingle;
            this.label9.Location = new Point(496, 178);
            this.label9.Size = new Size(94, 26);
            this.label9.Text = "判定";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // textBoxTNOPD
            this.textBoxTNOPD.Location = new Point(496, 262);
            this.textBoxTNOPD.ReadOnly = true;
            this.textBoxTNOPD.Size = new Size(94, 26);
            // textBoxTCO2PD
            this.textBoxTCO2PD.Location = new Point(496, 206);
            this.textBoxTCO2PD.ReadOnly = true;
            this.textBoxTCO2PD.Size = new Size(94, 26);
            // textBoxT95NO
            this.textBoxT95NO.Location = new Point(202, 262);
            this.textBoxT95NO.ReadOnly = true;
            this.textBoxT95NO.Size = new Size(94, 26);
            // textBoxT95CO2
            this.textBoxT95CO2.Location = new Point(202, 206);
            this.textBoxT95CO2.ReadOnly = true;
            this.textBoxT95CO2.Size = new Size(94, 26);
            // label3
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Location = new Point(202, 178);
            this.label3.Size = new Size(94, 26);
            this.label3.Text = "T95";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // textBoxT90NO
            this.textBoxT90NO.Location = new Point(104, 262);
            this.textBoxT90NO.ReadOnly = true;
            this.textBoxT90NO.Size = new Size(94, 26);
            // textBoxT90CO2
            this.textBoxT90CO2.Location = new Point(104, 206);
            this.textBoxT90CO2.ReadOnly = true;
            this.textBoxT90CO2.Size = new Size(94, 26);
            // label11
            this.label11.BorderStyle = BorderStyle.FixedSingle;
            this.label11.Location = new Point(104, 178);
            this.label11.Size = new Size(94, 26);
            this.label11.Text = "T90";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            // textBoxT10NO
            this.textBoxT10NO.Location = new Point(300, 262);
            this.textBoxT10NO.ReadOnly = true;
            this.textBoxT10NO.Size = new Size(94, 26);
            // textBoxT10CO2
            this.textBoxT10CO2.Location = new Point(300, 206);
            this.textBoxT10CO2.ReadOnly = true;
            this.textBoxT10CO2.Size = new Size(94, 26);
            // label12
            this.label12.BorderStyle = BorderStyle.FixedSingle;
            this.label12.Location = new Point(300, 178);
            this.label12.Size = new Size(94, 26);
            this.label12.Text = "T10";
            this.label12.TextAlign = ContentAlignment.MiddleCenter;
            // textBoxT5NO
            this.textBoxT5NO.Location = new Point(398, 262);
            this.textBoxT5NO.ReadOnly = true;
            this.textBoxT5NO.Size = new Size(94, 26);
            // textBoxT5CO2
            this.textBoxT5CO2.Location = new Point(398, 206);
            this.textBoxT5CO2.ReadOnly = true;
            this.textBoxT5CO2.Size = new Size(94, 26);
            // label13
            this.label13.BorderStyle = BorderStyle.FixedSingle;
            this.label13.Location = new Point(398, 178);
            this.label13.Size = new Size(94, 26);
            this.label13.Text = "T5";
            this.label13.TextAlign = ContentAlignment.MiddleCenter;
            // label39
            this.label39.BorderStyle = BorderStyle.FixedSingle;
            this.label39.Location = new Point(104, 22);
            this.label39.Size = new Size(94, 26);
            this.label39.Text = "标准值";
            this.label39.TextAlign = ContentAlignment.MiddleCenter;
            // label40
            this.label40.BorderStyle = BorderStyle.FixedSingle;
            this.label40.Location = new Point(202, 22);
            this.label40.Size = new Size(94, 26);
            this.label40.Text = "实测值";
            this.label40.TextAlign = ContentAlignment.MiddleCenter;
            // label37
            this.label37.BorderStyle = BorderStyle.FixedSingle;
            this.label37.Location = new Point(300, 22);
            this.label37.Size = new Size(94, 26);
            this.label37.Text = "误差";
            this.label37.TextAlign = ContentAlignment.MiddleCenter;
            // label38
            this.label38.BorderStyle = BorderStyle.FixedSingle;
            this.label38.Location = new Point(398, 22);
            this.label38.Size = new Size(94, 26);
            this.label38.Text = "限值";
            this.label38.TextAlign = ContentAlignment.MiddleCenter;
            // label35
            this.label35.BorderStyle = BorderStyle.FixedSingle;
            this.label35.Location = new Point(496, 22);
            this.label35.Size = new Size(94, 26);
            this.label35.Text = "判定";
            this.label35.TextAlign = ContentAlignment.MiddleCenter;
            // label36
            this.label36.BorderStyle = BorderStyle.FixedSingle;
            this.label36.Location = new Point(104, 22);
            this.label36.Size = new Size(94, 26);
            this.label36.Text = "标准值";
            this.label36.TextAlign = ContentAlignment.MiddleCenter;
            // label34
            this.label34.BorderStyle = BorderStyle.FixedSingle;
            this.label34.Location = new Point(202, 22);
            this.label34.Size = new Size(94, 26);
            this.label34.Text = "实测值";
            this.label34.TextAlign = ContentAlignment.MiddleCenter;
            // label33
            this.label33.BorderStyle = BorderStyle.FixedSingle;
            this.label33.Location = new Point(300, 22);
            this.label33.Size = new Size(94, 26);
            this.label33.Text = "误差";
            this.label33.TextAlign = ContentAlignment.MiddleCenter;
            // label31
            this.label31.BorderStyle = BorderStyle.FixedSingle;
            this.label31.Location = new Point(398, 22);
            this.label31.Size = new Size(94, 26);
            this.label31.Text = "限值";
            this.label31.TextAlign = ContentAlignment.MiddleCenter;
            // label32
            this.label32.BorderStyle = BorderStyle.FixedSingle;
            this.label32.Location = new Point(496, 22);
            this.label32.Size = new Size(94, 26);
            this.label32.Text = "判定";
            this.label32.TextAlign = ContentAlignment.MiddleCenter;
            // label26
            this.label26.BorderStyle = BorderStyle.FixedSingle;
            this.label26.Location = new Point(10, 206);
            this.label26.Size = new Size(90, 26);
            this.label26.Text = "CO2";
            this.label26.TextAlign = ContentAlignment.MiddleCenter;
            // label27
            this.label27.BorderStyle = BorderStyle.FixedSingle;
            this.label27.Location = new Point(10, 234);
            this.label27.Size = new Size(90, 26);
            this.label27.Text = "CO2限值";
            this.label27.TextAlign = ContentAlignment.MiddleCenter;
            // label21
            this.label21.BorderStyle = BorderStyle.FixedSingle;
            this.label21.Location = new Point(10, 262);
            this.label21.Size = new Size(90, 26);
            this.label21.Text = "NO";
            this.label21.TextAlign = ContentAlignment.MiddleCenter;
            // label22
            this.label22.BorderStyle = BorderStyle.FixedSingle;
            this.label22.Location = new Point(10, 290);
            this.label22.Size = new Size(90, 26);
            this.label22.Text = "NO限值";
            this.label22.TextAlign = ContentAlignment.MiddleCenter;
            // label15
            this.label15.BorderStyle = BorderStyle.FixedSingle;
            this.label15.Location = new Point(10, 318);
            this.label15.Size = new Size(90, 26);
            this.label15.Text = "NO2";
            this.label15.TextAlign = ContentAlignment.MiddleCenter;
            // label16
            this.label16.BorderStyle = BorderStyle.FixedSingle;
            this.label16.Location = new Point(10, 346);
            this.label16.Size = new Size(90, 26);
            this.label16.Text = "NO2限值";
            this.label16.TextAlign = ContentAlignment.MiddleCenter;
            // labelXYSJ_TS
            this.labelXYSJ_TS.ForeColor = Color.Red;
            this.labelXYSJ_TS.Location = new Point(10, 372);
            this.labelXYSJ_TS.Size = new Size(590, 20);
            this.labelXYSJ_TS.Text = "";
            // labelDateTime
            this.labelDateTime.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelDateTime.Location = new Point(880, 15);
            this.labelDateTime.Size = new Size(370, 24);
            this.labelDateTime.Text = "当前时间：";
            // label17
            this.label17.BorderStyle = BorderStyle.FixedSingle;
            this.label17.Location = new Point(8, 78);
            this.label17.Size = new Size(56, 26);
            this.label17.Text = "NO2";
            this.label17.TextAlign = ContentAlignment.MiddleCenter;
            // groupBox4
            this.groupBox4.Controls.Add(this.label99);
            this.groupBox4.Controls.Add(this.label97);
            this.groupBox4.Controls.Add(this.label94);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO2_clzAverage);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO2_clz3);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO2_clz2);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO_clzAverage);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO_clz3);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO_clz2);
            this.groupBox4.Controls.Add(this.textBox20);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO_pc);
            this.groupBox4.Controls.Add(this.textBox25);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO2_C);
            this.groupBox4.Controls.Add(this.textBox23);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO_clz1);
            this.groupBox4.Controls.Add(this.buttonZHL);
            this.groupBox4.Controls.Add(this.textBox3);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO2_bzz);
            this.groupBox4.Controls.Add(this.textBox19);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO_bzz);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO2_clz1);
            this.groupBox4.Controls.Add(this.textBox6);
            this.groupBox4.Controls.Add(this.buttonZHL2);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO2_zhl);
            this.groupBox4.Controls.Add(this.textBoxFxy_zhNO2_pdjg);
            this.groupBox4.Location = new Point(635, 340);
            this.groupBox4.Size = new Size(615, 150);
            this.groupBox4.Text = "NO2转化率测试";
            // tbxNO2_0_pd
            this.tbxNO2_0_pd.Location = new Point(496, 106);
            this.tbxNO2_0_pd.ReadOnly = true;
            this.tbxNO2_0_pd.Size = new Size(94, 26);
            // tbxNO2_0_wc
            this.tbxNO2_0_wc.Location = new Point(300, 106);
            this.tbxNO2_0_wc.ReadOnly = true;
            this.tbxNO2_0_wc.Size = new Size(94, 26);
            // textBox4
            this.textBox4.Location = new Point(398, 78);
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new Size(94, 26);
            this.textBox4.Text = "±25";
            // textBox8
            this.textBox8.Location = new Point(398, 106);
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new Size(94, 26);
            this.textBox8.Text = "±25";
            // tbxNO2_0_scz
            this.tbxNO2_0_scz.Location = new Point(202, 106);
            this.tbxNO2_0_scz.ReadOnly = true;
            this.tbxNO2_0_scz.Size = new Size(94, 26);
            // tbxNO2_0_bzz
            this.tbxNO2_0_bzz.Location = new Point(104, 106);
            this.tbxNO2_0_bzz.Size = new Size(94, 26);
            // tbxNO_0_pd
            this.tbxNO_0_pd.Location = new Point(496, 78);
            this.tbxNO_0_pd.ReadOnly = true;
            this.tbxNO_0_pd.Size = new Size(94, 26);
            // tbxCO2_0_pd
            this.tbxCO2_0_pd.Location = new Point(496, 50);
            this.tbxCO2_0_pd.ReadOnly = true;
            this.tbxCO2_0_pd.Size = new Size(94, 26);
            // buttonzerocali
            this.buttonzerocali.Location = new Point(10, 136);
            this.buttonzerocali.Size = new Size(120, 32);
            this.buttonzerocali.Text = "数据已稳定";
            this.buttonzerocali.Visible = false;
            this.buttonzerocali.Click += new System.EventHandler(this.buttonzerocali_Click);
            // tbxNO_0_wc
            this.tbxNO_0_wc.Location = new Point(300, 78);
            this.tbxNO_0_wc.ReadOnly = true;
            this.tbxNO_0_wc.Size = new Size(94, 26);
            // tbxCO2_0_wc
            this.tbxCO2_0_wc.Location = new Point(300, 50);
            this.tbxCO2_0_wc.ReadOnly = true;
            this.tbxCO2_0_wc.Size = new Size(94, 26);
            // textBox10
            this.textBox10.Location = new Point(10, 50);
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new Size(90, 26);
            this.textBox10.Text = "CO2(%)";
            // textBox14
            this.textBox14.Location = new Point(10, 78);
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new Size(90, 26);
            this.textBox14.Text = "NO(10-6)";
            // textBox15
            this.textBox15.Location = new Point(10, 106);
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new Size(90, 26);
            this.textBox15.Text = "NO2(10-6)";
            // textBox16
            this.textBox16.Location = new Point(398, 50);
            this.textBox16.ReadOnly = true;
            this.textBox16.Size = new Size(94, 26);
            this.textBox16.Text = "—";
            // tbxNO_0_scz
            this.tbxNO_0_scz.Location = new Point(202, 78);
            this.tbxNO_0_scz.ReadOnly = true;
            this.tbxNO_0_scz.Size = new Size(94, 26);
            // tbxNO_0_bzz
            this.tbxNO_0_bzz.Location = new Point(104, 78);
            this.tbxNO_0_bzz.Size = new Size(94, 26);
            // tbxCO2_0_scz
            this.tbxCO2_0_scz.Location = new Point(202, 50);
            this.tbxCO2_0_scz.ReadOnly = true;
            this.tbxCO2_0_scz.Size = new Size(94, 26);
            // tbxCO2_0_bzz
            this.tbxCO2_0_bzz.Location = new Point(104, 50);
            this.tbxCO2_0_bzz.Size = new Size(94, 26);
            // buttonZero
            this.buttonZero.Location = new Point(8, 42);
            this.buttonZero.Size = new Size(112, 36);
            this.buttonZero.Text = "零气检查";
            this.buttonZero.Click += new System.EventHandler(this.buttonZero_Click);
            // panelZero
            this.panelZero.BorderStyle = BorderStyle.Fixed3D;
            this.panelZero.Controls.Add(this.labelZero);
            this.panelZero.Location = new Point(6, 50);
            this.panelZero.Size = new Size(264, 40);
            // labelZero
            this.labelZero.AutoSize = true;
            this.labelZero.Location = new Point(60, 10);
            this.labelZero.Size = new Size(120, 20);
            this.labelZero.Text = "零气检查：未检";
            // textBox35
            this.textBox35.Location = new Point(104, 234);
            this.textBox35.ReadOnly = true;
            this.textBox35.Size = new Size(94, 26);
            this.textBox35.Text = "≤4.5";
            // textBox31
            this.textBox31.Location = new Point(202, 234);
            this.textBox31.ReadOnly = true;
            this.textBox31.Size = new Size(94, 26);
            this.textBox31.Text = "≤5.5";
            // textBox34
            this.textBox34.Location = new Point(300, 234);
            this.textBox34.ReadOnly = true;
            this.textBox34.Size = new Size(94, 26);
            this.textBox34.Text = "≤4.7";
            // textBox29
            this.textBox29.Location = new Point(398, 234);
            this.textBox29.ReadOnly = true;
            this.textBox29.Size = new Size(94, 26);
            this.textBox29.Text = "≤5.7";
            // textBox33
            this.textBox33.Location = new Point(104, 290);
            this.textBox33.ReadOnly = true;
            this.textBox33.Size = new Size(94, 26);
            this.textBox33.Text = "≤6.5";
            // textBox28
            this.textBox28.Location = new Point(202, 290);
            this.textBox28.ReadOnly = true;
            this.textBox28.Size = new Size(94, 26);
            this.textBox28.Text = "≤7.5";
            // textBox32
            this.textBox32.Location = new Point(300, 290);
            this.textBox32.ReadOnly = true;
            this.textBox32.Size = new Size(94, 26);
            this.textBox32.Text = "≤6.7";
            // textBox27
            this.textBox27.Location = new Point(398, 290);
            this.textBox27.ReadOnly = true;
            this.textBox27.Size = new Size(94, 26);
            this.textBox27.Text = "≤7.7";
            // textBoxFxy_zhNO2_clzAverage
            this.textBoxFxy_zhNO2_clzAverage.Location = new Point(340, 78);
            this.textBoxFxy_zhNO2_clzAverage.ReadOnly = true;
            this.textBoxFxy_zhNO2_clzAverage.Size = new Size(64, 26);
            // textBoxFxy_zhNO2_clz3
            this.textBoxFxy_zhNO2_clz3.Location = new Point(272, 78);
            this.textBoxFxy_zhNO2_clz3.ReadOnly = true;
            this.textBoxFxy_zhNO2_clz3.Size = new Size(64, 26);
            // textBoxFxy_zhNO2_clz2
            this.textBoxFxy_zhNO2_clz2.Location = new Point(204, 78);
            this.textBoxFxy_zhNO2_clz2.ReadOnly = true;
            this.textBoxFxy_zhNO2_clz2.Size = new Size(64, 26);
            // textBoxFxy_zhNO_clzAverage
            this.textBoxFxy_zhNO_clzAverage.Location = new Point(340, 50);
            this.textBoxFxy_zhNO_clzAverage.ReadOnly = true;
            this.textBoxFxy_zhNO_clzAverage.Size = new Size(64, 26);
            // textBoxFxy_zhNO_clz3
            this.textBoxFxy_zhNO_clz3.Location = new Point(272, 50);
            this.textBoxFxy_zhNO_clz3.ReadOnly = true;
            this.textBoxFxy_zhNO_clz3.Size = new Size(64, 26);
            // textBoxFxy_zhNO_clz2
            this.textBoxFxy_zhNO_clz2.Location = new Point(204, 50);
            this.textBoxFxy_zhNO_clz2.ReadOnly = true;
            this.textBoxFxy_zhNO_clz2.Size = new Size(64, 26);
            // textBox20
            this.textBox20.Location = new Point(68, 22);
            this.textBox20.ReadOnly = true;
            this.textBox20.Size = new Size(64, 26);
            this.textBox20.Text = "标准值";
            // textBoxFxy_zhNO_pc
            this.textBoxFxy_zhNO_pc.Location = new Point(408, 50);
            this.textBoxFxy_zhNO_pc.ReadOnly = true;
            this.textBoxFxy_zhNO_pc.Size = new Size(64, 26);
            // textBox25
            this.textBox25.Location = new Point(136, 22);
            this.textBox25.ReadOnly = true;
            this.textBox25.Size = new Size(64, 26);
            this.textBox25.Text = "测量值1";
            // textBoxFxy_zhNO2_C
            this.textBoxFxy_zhNO2_C.Location = new Point(408, 78);
            this.textBoxFxy_zhNO2_C.ReadOnly = true;
            this.textBoxFxy_zhNO2_C.Size = new Size(64, 26);
            // textBox23
            this.textBox23.Location = new Point(204, 22);
            this.textBox23.ReadOnly = true;
            this.textBox23.Size = new Size(64, 26);
            this.textBox23.Text = "测量值2";
            // textBoxFxy_zhNO_clz1
            this.textBoxFxy_zhNO_clz1.Location = new Point(136, 50);
            this.textBoxFxy_zhNO_clz1.ReadOnly = true;
            this.textBoxFxy_zhNO_clz1.Size = new Size(64, 26);
            // buttonZHL
            this.buttonZHL.Location = new Point(138, 110);
            this.buttonZHL.Size = new Size(120, 32);
            this.buttonZHL.Text = "NO2已稳定";
            this.buttonZHL.Visible = false;
            this.buttonZHL.Click += new System.EventHandler(this.buttonZHL_Click);
            // textBox3
            this.textBox3.Location = new Point(272, 22);
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new Size(64, 26);
            this.textBox3.Text = "测量值3";
            // textBoxFxy_zhNO2_bzz
            this.textBoxFxy_zhNO2_bzz.Location = new Point(68, 78);
            this.textBoxFxy_zhNO2_bzz.Size = new Size(64, 26);
            // textBox19
            this.textBox19.Location = new Point(340, 22);
            this.textBox19.ReadOnly = true;
            this.textBox19.Size = new Size(64, 26);
            this.textBox19.Text = "平均值";
            // textBoxFxy_zhNO_bzz
            this.textBoxFxy_zhNO_bzz.Location = new Point(68, 50);
            this.textBoxFxy_zhNO_bzz.Size = new Size(64, 26);
            // textBoxFxy_zhNO2_clz1
            this.textBoxFxy_zhNO2_clz1.Location = new Point(136, 78);
            this.textBoxFxy_zhNO2_clz1.ReadOnly = true;
            this.textBoxFxy_zhNO2_clz1.Size = new Size(64, 26);
            // textBox6
            this.textBox6.Location = new Point(408, 22);
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new Size(64, 26);
            this.textBox6.Text = "偏差";
            // buttonZHL2
            this.buttonZHL2.Location = new Point(8, 110);
            this.buttonZHL2.Size = new Size(120, 32);
            this.buttonZHL2.Text = "NO已稳定";
            this.buttonZHL2.Visible = false;
            this.buttonZHL2.Click += new System.EventHandler(this.buttonZHL2_Click);
            // textBoxFxy_zhNO2_zhl
            this.textBoxFxy_zhNO2_zhl.Location = new Point(476, 78);
            this.textBoxFxy_zhNO2_zhl.ReadOnly = true;
            this.textBoxFxy_zhNO2_zhl.Size = new Size(64, 26);
            // textBoxFxy_zhNO2_pdjg
            this.textBoxFxy_zhNO2_pdjg.Location = new Point(544, 78);
            this.textBoxFxy_zhNO2_pdjg.ReadOnly = true;
            this.textBoxFxy_zhNO2_pdjg.Size = new Size(64, 26);
            // buttonFxy_highwd
            this.buttonFxy_highwd.Location = new Point(140, 136);
            this.buttonFxy_highwd.Size = new Size(120, 32);
            this.buttonFxy_highwd.Text = "数据已稳定";
            this.buttonFxy_highwd.Visible = false;
            this.buttonFxy_highwd.Click += new System.EventHandler(this.buttonFxy_highwd_Click);
            // checkBox1s
            this.checkBox1s.AutoSize = true;
            this.checkBox1s.Location = new Point(300, 142);
            this.checkBox1s.Size = new Size(200, 20);
            this.checkBox1s.Text = "高气数据按秒保存";
            // textBoxT5NO2
            this.textBoxT5NO2.Location = new Point(398, 318);
            this.textBoxT5NO2.ReadOnly = true;
            this.textBoxT5NO2.Size = new Size(94, 26);
            // textBoxT10NO2
            this.textBoxT10NO2.Location = new Point(300, 318);
            this.textBoxT10NO2.ReadOnly = true;
            this.textBoxT10NO2.Size = new Size(94, 26);
            // textBoxT90NO2
            this.textBoxT90NO2.Location = new Point(104, 318);
            this.textBoxT90NO2.ReadOnly = true;
            this.textBoxT90NO2.Size = new Size(94, 26);
            // textBoxT95NO2
            this.textBoxT95NO2.Location = new Point(202, 318);
            this.textBoxT95NO2.ReadOnly = true;
            this.textBoxT95NO2.Size = new Size(94, 26);
            // textBoxTNO2PD
            this.textBoxTNO2PD.Location = new Point(496, 318);
            this.textBoxTNO2PD.ReadOnly = true;
            this.textBoxTNO2PD.Size = new Size(94, 26);
            // label23
            this.label23.BorderStyle = BorderStyle.FixedSingle;
            this.label23.Location = new Point(104, 346);
            this.label23.Size = new Size(94, 26);
            this.label23.Text = "≤6.5";
            this.label23.TextAlign = ContentAlignment.MiddleCenter;
            // label20
            this.label20.BorderStyle = BorderStyle.FixedSingle;
            this.label20.Location = new Point(202, 346);
            this.label20.Size = new Size(94, 26);
            this.label20.Text = "≤7.5";
            this.label20.TextAlign = ContentAlignment.MiddleCenter;
            // label19
            this.label19.BorderStyle = BorderStyle.FixedSingle;
            this.label19.Location = new Point(300, 346);
            this.label19.Size = new Size(94, 26);
            this.label19.Text = "≤6.7";
            this.label19.TextAlign = ContentAlignment.MiddleCenter;
            // label18
            this.label18.BorderStyle = BorderStyle.FixedSingle;
            this.label18.Location = new Point(398, 346);
            this.label18.Size = new Size(94, 26);
            this.label18.Text = "≤7.7";
            this.label18.TextAlign = ContentAlignment.MiddleCenter;
            this.ClientSize = new Size(1260, 750);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.groupBox4);
            this.Font = new Font("SimSun", 10.5F);
            this.KeyPreview = true;
            this.Name = "NOxsinglecheck";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "氮氧分析仪单点检查";
            this.FormClosing += new FormClosingEventHandler(this.NOxsinglecheck_FormClosing);
            this.Load += new System.EventHandler(this.NOxsinglecheck_Load);
            this.KeyDown += new KeyEventHandler(this.NOxsinglecheck_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelFxy_NO.ResumeLayout(false);
            this.panelFxy_NO.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panelLow.ResumeLayout(false);
            this.panelLow.PerformLayout();
            this.panelHigh.ResumeLayout(false);
            this.panelHigh.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelTs.ResumeLayout(false);
            this.panelTs.PerformLayout();
            this.panelItem.ResumeLayout(false);
            this.panelItem.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelFxy_CO2.ResumeLayout(false);
            this.panelFxy_CO2.PerformLayout();
            this.panelFxy_NO2.ResumeLayout(false);
            this.panelFxy_NO2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.panelZero.ResumeLayout(false);
            this.panelZero.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
