namespace EVTEST
{
    partial class dynanoTest
    {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewReulst_ES = new System.Windows.Forms.DataGridView();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelElectricSafeTitle = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelResult = new System.Windows.Forms.Label();
            this.labelChargeTitle = new System.Windows.Forms.Label();
            this.labelMsg = new System.Windows.Forms.Label();
            this.panelDynano = new System.Windows.Forms.Panel();
            this.panelCharge = new System.Windows.Forms.Panel();
            this.panelElectricSafe = new System.Windows.Forms.Panel();
            this.labelRBetweenPEandPE = new System.Windows.Forms.Label();
            this.labelDynano = new System.Windows.Forms.Label();
            this.labelInsulationAC = new System.Windows.Forms.Label();
            this.labelRBetweenPEandSheel = new System.Windows.Forms.Label();
            this.labelCharge = new System.Windows.Forms.Label();
            this.labelInsulationDC = new System.Windows.Forms.Label();
            this.buttonStart = new System.Windows.Forms.Button();
            this.labelProcess_InsulationDC = new System.Windows.Forms.Label();
            this.labelProcess_InsulationAC = new System.Windows.Forms.Label();
            this.labelProcess_RBetweenPEandShell = new System.Windows.Forms.Label();
            this.labelProcess_RBetweenPEandPE = new System.Windows.Forms.Label();
            this.labelProcess_Charge = new System.Windows.Forms.Label();
            this.labelProcess_Dynano = new System.Windows.Forms.Label();
            this.panelSOC = new System.Windows.Forms.Panel();
            this.labelInsulation_Step4Sure = new System.Windows.Forms.Label();
            this.labelInsulation_Step2Sure = new System.Windows.Forms.Label();
            this.labelCharge_BatSingleDivVolt = new System.Windows.Forms.Label();
            this.labelCharge_BatSingleMaxVolt = new System.Windows.Forms.Label();
            this.labelCharge_SOC = new System.Windows.Forms.Label();
            this.labelCharge_Current = new System.Windows.Forms.Label();
            this.labelCharge_Voltage = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.labelCharge_BatMaxTemp = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelIGBT = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelWheelbase = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.labelForce = new System.Windows.Forms.Label();
            this.labelSlideTime = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.labelTargetForce = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.myProgressLjTime = new controller.myProgress();
            this.myProgressLxTime = new controller.myProgress();
            this.myLEDSET = new controller.myLED();
            this.myLEDRESET = new controller.myLED();
            this.myLEDSON = new controller.myLED();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonEV_SERVOSTOP = new System.Windows.Forms.Button();
            this.buttonEV_SERVORESET = new System.Windows.Forms.Button();
            this.buttonEV_LIFTUP = new System.Windows.Forms.Button();
            this.buttonEV_LIFTDOWN = new System.Windows.Forms.Button();
            this.buttonEV_SERVOSET = new System.Windows.Forms.Button();
            this.myLEDData_Dyna = new controller.myLED();
            this.label38 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.myLEDData_OBD = new controller.myLED();
            this.labelDyn_MinVolt = new System.Windows.Forms.Label();
            this.myLED_AlarmMCU = new controller.myLED();
            this.labelDyn_MotorTemp = new System.Windows.Forms.Label();
            this.myLED_AlarmMotor = new controller.myLED();
            this.labelDyn_MCSTemp = new System.Windows.Forms.Label();
            this.labelDyn_DCDCTemp = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelDyn_MaxTemp = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.myLED_AlarmBattery = new controller.myLED();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonUnLock = new System.Windows.Forms.Button();
            this.buttonLock = new System.Windows.Forms.Button();
            this.labelInsulation_Step4 = new System.Windows.Forms.Label();
            this.labelInsulation_Step2 = new System.Windows.Forms.Label();
            this.labelR_Step2 = new System.Windows.Forms.Label();
            this.labelES_Step1 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.labelR_Step2Sure = new System.Windows.Forms.Label();
            this.labelR_Step4 = new System.Windows.Forms.Label();
            this.labelR_Step3 = new System.Windows.Forms.Label();
            this.labelInsulation_Step5 = new System.Windows.Forms.Label();
            this.labelInsulation_Step3 = new System.Windows.Forms.Label();
            this.labelChargeSure = new System.Windows.Forms.Label();
            this.myProgressSOC = new controller.myProgress();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelCharge_BatSingleMinVolt = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.labelCharge_Step1 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.pictureBoxESStep = new System.Windows.Forms.PictureBox();
            this.dataGridViewResult_ECS = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewResult_Motor = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewResult_Dyna = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewResult_Charge = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelDynaSure = new System.Windows.Forms.Label();
            this.textBoxEV_WHEELBASE = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.dataGridViewCarWait = new System.Windows.Forms.DataGridView();
            this.textBoxhphm_search = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.labelDynaTitle = new System.Windows.Forms.Label();
            this.buttonSend = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.labeltime = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.jylsh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jycs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hphm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hpzl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsbdm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jyxm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qdxs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zzl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dclx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ltbj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zz1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zz2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zz3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zz4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mySpeedMeter1 = new controller.mySpeedMeter();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.radioButtonBMS_24V = new System.Windows.Forms.RadioButton();
            this.BMS供电12V = new System.Windows.Forms.RadioButton();
            this.myLED_OBDConnect = new controller.myLED();
            this.checkBoxDebug = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Button buttonElectricSafe = new System.Windows.Forms.Button();
            System.Windows.Forms.Button buttonCharge = new System.Windows.Forms.Button();
            System.Windows.Forms.Button buttonDynano = new System.Windows.Forms.Button();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chart1Area = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend chart1Legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chart2Area = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend chart2Legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReulst_ES)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResult_ECS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResult_Motor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResult_Dyna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResult_Charge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCarWait)).BeginInit();
            this.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelDynano.SuspendLayout();
            this.panelCharge.SuspendLayout();
            this.panelElectricSafe.SuspendLayout();
            this.panelSOC.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            // panelTop
            this.panelTop.Controls.Add(this.labeltime);
            this.panelTop.Controls.Add(this.labelMsg);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.BackColor = System.Drawing.Color.SteelBlue;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1280, 50);
            // panelBottom
            this.panelBottom.Controls.Add(this.checkBoxDebug);
            this.panelBottom.Controls.Add(buttonDynano);
            this.panelBottom.Controls.Add(buttonCharge);
            this.panelBottom.Controls.Add(buttonElectricSafe);
            this.panelBottom.Controls.Add(this.button1);
            this.panelBottom.Controls.Add(this.button2);
            this.panelBottom.Controls.Add(this.buttonStart);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 710);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1280, 50);
            // panelRight
            this.panelRight.Controls.Add(this.labelResult);
            this.panelRight.Controls.Add(this.labelProcess_Dynano);
            this.panelRight.Controls.Add(this.labelDynano);
            this.panelRight.Controls.Add(this.label3);
            this.panelRight.Controls.Add(this.labelProcess_Charge);
            this.panelRight.Controls.Add(this.labelCharge);
            this.panelRight.Controls.Add(this.label2);
            this.panelRight.Controls.Add(this.labelProcess_RBetweenPEandPE);
            this.panelRight.Controls.Add(this.labelRBetweenPEandPE);
            this.panelRight.Controls.Add(this.labelProcess_RBetweenPEandShell);
            this.panelRight.Controls.Add(this.labelRBetweenPEandSheel);
            this.panelRight.Controls.Add(this.labelProcess_InsulationAC);
            this.panelRight.Controls.Add(this.labelInsulationAC);
            this.panelRight.Controls.Add(this.labelProcess_InsulationDC);
            this.panelRight.Controls.Add(this.labelInsulationDC);
            this.panelRight.Controls.Add(this.label1);
            this.panelRight.Controls.Add(this.label5);
            this.panelRight.Controls.Add(this.label4);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRight.Location = new System.Drawing.Point(980, 50);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(300, 660);
            // panelMain
            this.panelMain.Controls.Add(this.panelDynano);
            this.panelMain.Controls.Add(this.panelCharge);
            this.panelMain.Controls.Add(this.panelElectricSafe);
            this.panelMain.Controls.Add(this.dataGridViewCarWait);
            this.panelMain.Controls.Add(this.panel1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 50);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(980, 660);
            // labelMsg
            this.labelMsg.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelMsg.ForeColor = System.Drawing.Color.White;
            this.labelMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMsg.Location = new System.Drawing.Point(10, 5);
            this.labelMsg.Name = "labelMsg";
            this.labelMsg.Size = new System.Drawing.Size(880, 40);
            this.labelMsg.Text = "请选择检测车辆";
            // labeltime
            this.labeltime.Font = new System.Drawing.Font("宋体", 12F);
            this.labeltime.ForeColor = System.Drawing.Color.White;
            this.labeltime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labeltime.Location = new System.Drawing.Point(1060, 5);
            this.labeltime.Name = "labeltime";
            this.labeltime.Size = new System.Drawing.Size(210, 40);
            this.labeltime.Text = "";
            // buttonStart
            this.buttonStart.Font = new System.Drawing.Font("宋体", 12F);
            this.buttonStart.Location = new System.Drawing.Point(10, 8);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(120, 34);
            this.buttonStart.Text = "开始检测";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // button2
            this.button2.Font = new System.Drawing.Font("宋体", 12F);
            this.button2.Location = new System.Drawing.Point(140, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 34);
            this.button2.Text = "中断检测";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // button1
            this.button1.Location = new System.Drawing.Point(290, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 34);
            this.button1.Text = "主界面";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // buttonElectricSafe
            buttonElectricSafe.Location = new System.Drawing.Point(410, 8);
            buttonElectricSafe.Name = "buttonElectricSafe";
            buttonElectricSafe.Size = new System.Drawing.Size(110, 34);
            buttonElectricSafe.Text = "电气安全";
            buttonElectricSafe.Click += new System.EventHandler(this.buttonElectricSafe_Click);
            // buttonCharge
            buttonCharge.Location = new System.Drawing.Point(530, 8);
            buttonCharge.Name = "buttonCharge";
            buttonCharge.Size = new System.Drawing.Size(110, 34);
            buttonCharge.Text = "充电安全";
            buttonCharge.Click += new System.EventHandler(this.buttonCharge_Click);
            // buttonDynano
            buttonDynano.Location = new System.Drawing.Point(650, 8);
            buttonDynano.Name = "buttonDynano";
            buttonDynano.Size = new System.Drawing.Size(110, 34);
            buttonDynano.Text = "放电安全";
            buttonDynano.Click += new System.EventHandler(this.buttonDynano_Click);
            // checkBoxDebug
            this.checkBoxDebug.Location = new System.Drawing.Point(790, 14);
            this.checkBoxDebug.Name = "checkBoxDebug";
            this.checkBoxDebug.Size = new System.Drawing.Size(100, 24);
            this.checkBoxDebug.Text = "调试模式";
            this.checkBoxDebug.CheckedChanged += new System.EventHandler(this.checkBoxDebug_CheckedChanged);
            // label4
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(10, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 28);
            this.label4.Text = "检测项目";
            // label5
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(200, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 28);
            this.label5.Text = "进度";
            // label1
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(10, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(270, 26);
            this.label1.Text = "电气安全(E1)";
            // labelInsulationDC
            this.labelInsulationDC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInsulationDC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInsulationDC.Location = new System.Drawing.Point(10, 70);
            this.labelInsulationDC.Name = "labelInsulationDC";
            this.labelInsulationDC.Size = new System.Drawing.Size(180, 32);
            this.labelInsulationDC.Text = "充电插座绝缘电阻(直流)";
            this.labelInsulationDC.Click += new System.EventHandler(this.LabelItem_Click);
            // labelProcess_InsulationDC
            this.labelProcess_InsulationDC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelProcess_InsulationDC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelProcess_InsulationDC.Location = new System.Drawing.Point(200, 70);
            this.labelProcess_InsulationDC.Name = "labelProcess_InsulationDC";
            this.labelProcess_InsulationDC.Size = new System.Drawing.Size(80, 32);
            this.labelProcess_InsulationDC.Text = "";
            // labelInsulationAC
            this.labelInsulationAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInsulationAC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInsulationAC.Location = new System.Drawing.Point(10, 108);
            this.labelInsulationAC.Name = "labelInsulationAC";
            this.labelInsulationAC.Size = new System.Drawing.Size(180, 32);
            this.labelInsulationAC.Text = "充电插座绝缘电阻(交流)";
            this.labelInsulationAC.Click += new System.EventHandler(this.LabelItem_Click);
            // labelProcess_InsulationAC
            this.labelProcess_InsulationAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelProcess_InsulationAC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelProcess_InsulationAC.Location = new System.Drawing.Point(200, 108);
            this.labelProcess_InsulationAC.Name = "labelProcess_InsulationAC";
            this.labelProcess_InsulationAC.Size = new System.Drawing.Size(80, 32);
            this.labelProcess_InsulationAC.Text = "";
            // labelRBetweenPEandSheel
            this.labelRBetweenPEandSheel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRBetweenPEandSheel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelRBetweenPEandSheel.Location = new System.Drawing.Point(10, 146);
            this.labelRBetweenPEandSheel.Name = "labelRBetweenPEandSheel";
            this.labelRBetweenPEandSheel.Size = new System.Drawing.Size(180, 32);
            this.labelRBetweenPEandSheel.Text = "电位均衡(部件与电平台)";
            this.labelRBetweenPEandSheel.Click += new System.EventHandler(this.LabelItem_Click);
            // labelProcess_RBetweenPEandShell
            this.labelProcess_RBetweenPEandShell.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelProcess_RBetweenPEandShell.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelProcess_RBetweenPEandShell.Location = new System.Drawing.Point(200, 146);
            this.labelProcess_RBetweenPEandShell.Name = "labelProcess_RBetweenPEandShell";
            this.labelProcess_RBetweenPEandShell.Size = new System.Drawing.Size(80, 32);
            this.labelProcess_RBetweenPEandShell.Text = "";
            // labelRBetweenPEandPE
            this.labelRBetweenPEandPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRBetweenPEandPE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelRBetweenPEandPE.Location = new System.Drawing.Point(10, 184);
            this.labelRBetweenPEandPE.Name = "labelRBetweenPEandPE";
            this.labelRBetweenPEandPE.Size = new System.Drawing.Size(180, 32);
            this.labelRBetweenPEandPE.Text = "电位均衡(可导电部件间)";
            this.labelRBetweenPEandPE.Click += new System.EventHandler(this.LabelItem_Click);
            // labelProcess_RBetweenPEandPE
            this.labelProcess_RBetweenPEandPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelProcess_RBetweenPEandPE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelProcess_RBetweenPEandPE.Location = new System.Drawing.Point(200, 184);
            this.labelProcess_RBetweenPEandPE.Name = "labelProcess_RBetweenPEandPE";
            this.labelProcess_RBetweenPEandPE.Size = new System.Drawing.Size(80, 32);
            this.labelProcess_RBetweenPEandPE.Text = "";
            // label2
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(10, 225);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(270, 26);
            this.label2.Text = "充电安全(E2)";
            // labelCharge
            this.labelCharge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCharge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCharge.Location = new System.Drawing.Point(10, 255);
            this.labelCharge.Name = "labelCharge";
            this.labelCharge.Size = new System.Drawing.Size(180, 32);
            this.labelCharge.Text = "动力蓄电池安全(充电)";
            this.labelCharge.Click += new System.EventHandler(this.LabelItem_Click);
            // labelProcess_Charge
            this.labelProcess_Charge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelProcess_Charge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelProcess_Charge.Location = new System.Drawing.Point(200, 255);
            this.labelProcess_Charge.Name = "labelProcess_Charge";
            this.labelProcess_Charge.Size = new System.Drawing.Size(80, 32);
            this.labelProcess_Charge.Text = "";
            // label3
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(10, 300);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(270, 26);
            this.label3.Text = "放电安全(E3)";
            // labelDynano
            this.labelDynano.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDynano.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDynano.Location = new System.Drawing.Point(10, 330);
            this.labelDynano.Name = "labelDynano";
            this.labelDynano.Size = new System.Drawing.Size(180, 32);
            this.labelDynano.Text = "动力性及放电安全";
            this.labelDynano.Click += new System.EventHandler(this.LabelItem_Click);
            // labelProcess_Dynano
            this.labelProcess_Dynano.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelProcess_Dynano.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelProcess_Dynano.Location = new System.Drawing.Point(200, 330);
            this.labelProcess_Dynano.Name = "labelProcess_Dynano";
            this.labelProcess_Dynano.Size = new System.Drawing.Size(80, 32);
            this.labelProcess_Dynano.Text = "";
            // labelResult
            this.labelResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelResult.Location = new System.Drawing.Point(10, 380);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(270, 60);
            this.labelResult.Text = "点击项目可选择或取消检测";
            // panel1
            this.panel1.Controls.Add(this.buttonSend);
            this.panel1.Controls.Add(this.buttonRefresh);
            this.panel1.Controls.Add(this.buttonSearch);
            this.panel1.Controls.Add(this.textBoxhphm_search);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(980, 44);
            // label22
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Location = new System.Drawing.Point(10, 10);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 24);
            this.label22.Text = "号牌号码";
            // textBoxhphm_search
            this.textBoxhphm_search.Location = new System.Drawing.Point(85, 10);
            this.textBoxhphm_search.Name = "textBoxhphm_search";
            this.textBoxhphm_search.Size = new System.Drawing.Size(150, 24);
            // buttonSearch
            this.buttonSearch.Location = new System.Drawing.Point(245, 6);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(90, 32);
            this.buttonSearch.Text = "查询";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // buttonRefresh
            this.buttonRefresh.Location = new System.Drawing.Point(345, 6);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(90, 32);
            this.buttonRefresh.Text = "刷新";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // buttonSend
            this.buttonSend.Location = new System.Drawing.Point(445, 6);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(120, 32);
            this.buttonSend.Text = "选择检测车辆";
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // dataGridViewCarWait
            this.dataGridViewCarWait.AllowUserToAddRows = false;
            this.dataGridViewCarWait.AllowUserToDeleteRows = false;
            this.dataGridViewCarWait.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewCarWait.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jylsh,
            this.jycs,
            this.hphm,
            this.hpzl,
            this.clsbdm,
            this.jyxm,
            this.qdxs,
            this.zj,
            this.zzl,
            this.dclx,
            this.ltbj,
            this.zz1,
            this.zz2,
            this.zz3,
            this.zz4,
            this.clpp});
            this.dataGridViewCarWait.MultiSelect = false;
            this.dataGridViewCarWait.ReadOnly = true;
            this.dataGridViewCarWait.RowHeadersVisible = false;
            this.dataGridViewCarWait.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCarWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCarWait.Location = new System.Drawing.Point(0, 44);
            this.dataGridViewCarWait.Name = "dataGridViewCarWait";
            this.dataGridViewCarWait.Size = new System.Drawing.Size(980, 616);
            // panelElectricSafe
            this.panelElectricSafe.Controls.Add(this.dataGridViewReulst_ES);
            this.panelElectricSafe.Controls.Add(this.panel2);
            this.panelElectricSafe.Controls.Add(this.labelElectricSafeTitle);
            this.panelElectricSafe.Visible = false;
            this.panelElectricSafe.Location = new System.Drawing.Point(0, 0);
            this.panelElectricSafe.Name = "panelElectricSafe";
            this.panelElectricSafe.Size = new System.Drawing.Size(980, 660);
            // panelCharge
            this.panelCharge.Controls.Add(this.dataGridViewResult_Charge);
            this.panelCharge.Controls.Add(this.chart1);
            this.panelCharge.Controls.Add(this.panelSOC);
            this.panelCharge.Controls.Add(this.label50);
            this.panelCharge.Controls.Add(this.labelCharge_SOC);
            this.panelCharge.Controls.Add(this.label49);
            this.panelCharge.Controls.Add(this.label33);
            this.panelCharge.Controls.Add(this.labelCharge_Current);
            this.panelCharge.Controls.Add(this.label32);
            this.panelCharge.Controls.Add(this.label30);
            this.panelCharge.Controls.Add(this.labelCharge_Voltage);
            this.panelCharge.Controls.Add(this.label29);
            this.panelCharge.Controls.Add(this.label27);
            this.panelCharge.Controls.Add(this.labelCharge_BatSingleDivVolt);
            this.panelCharge.Controls.Add(this.label26);
            this.panelCharge.Controls.Add(this.label24);
            this.panelCharge.Controls.Add(this.labelCharge_BatSingleMinVolt);
            this.panelCharge.Controls.Add(this.label23);
            this.panelCharge.Controls.Add(this.label21);
            this.panelCharge.Controls.Add(this.labelCharge_BatSingleMaxVolt);
            this.panelCharge.Controls.Add(this.label20);
            this.panelCharge.Controls.Add(this.label19);
            this.panelCharge.Controls.Add(this.labelCharge_BatMaxTemp);
            this.panelCharge.Controls.Add(this.label18);
            this.panelCharge.Controls.Add(this.radioButtonBMS_24V);
            this.panelCharge.Controls.Add(this.BMS供电12V);
            this.panelCharge.Controls.Add(this.labelChargeSure);
            this.panelCharge.Controls.Add(this.labelCharge_Step1);
            this.panelCharge.Controls.Add(this.labelChargeTitle);
            this.panelCharge.Visible = false;
            this.panelCharge.Location = new System.Drawing.Point(0, 0);
            this.panelCharge.Name = "panelCharge";
            this.panelCharge.Size = new System.Drawing.Size(980, 660);
            // panelDynano
            this.panelDynano.Controls.Add(this.dataGridViewResult_ECS);
            this.panelDynano.Controls.Add(this.dataGridViewResult_Motor);
            this.panelDynano.Controls.Add(this.dataGridViewResult_Dyna);
            this.panelDynano.Controls.Add(this.chart2);
            this.panelDynano.Controls.Add(this.panel7);
            this.panelDynano.Controls.Add(this.panel3);
            this.panelDynano.Controls.Add(this.myProgressLxTime);
            this.panelDynano.Controls.Add(this.label10);
            this.panelDynano.Controls.Add(this.myProgressLjTime);
            this.panelDynano.Controls.Add(this.label9);
            this.panelDynano.Controls.Add(this.labelWheelbase);
            this.panelDynano.Controls.Add(this.label16);
            this.panelDynano.Controls.Add(this.labelIGBT);
            this.panelDynano.Controls.Add(this.label14);
            this.panelDynano.Controls.Add(this.labelForce);
            this.panelDynano.Controls.Add(this.label40);
            this.panelDynano.Controls.Add(this.labelSpeed);
            this.panelDynano.Controls.Add(this.label39);
            this.panelDynano.Controls.Add(this.mySpeedMeter1);
            this.panelDynano.Controls.Add(this.labelSlideTime);
            this.panelDynano.Controls.Add(this.label41);
            this.panelDynano.Controls.Add(this.labelTargetForce);
            this.panelDynano.Controls.Add(this.label42);
            this.panelDynano.Controls.Add(this.labelDynaSure);
            this.panelDynano.Controls.Add(this.labelDynaTitle);
            this.panelDynano.Visible = false;
            this.panelDynano.Location = new System.Drawing.Point(0, 0);
            this.panelDynano.Name = "panelDynano";
            this.panelDynano.Size = new System.Drawing.Size(980, 660);
            // labelElectricSafeTitle
            this.labelElectricSafeTitle.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelElectricSafeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelElectricSafeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelElectricSafeTitle.Location = new System.Drawing.Point(0, 0);
            this.labelElectricSafeTitle.Name = "labelElectricSafeTitle";
            this.labelElectricSafeTitle.Size = new System.Drawing.Size(980, 40);
            this.labelElectricSafeTitle.Text = "电气安全检查";
            // panel2
            this.panel2.Controls.Add(this.labelR_Step4);
            this.panel2.Controls.Add(this.labelR_Step3);
            this.panel2.Controls.Add(this.labelR_Step2Sure);
            this.panel2.Controls.Add(this.labelR_Step2);
            this.panel2.Controls.Add(this.labelInsulation_Step5);
            this.panel2.Controls.Add(this.labelInsulation_Step4Sure);
            this.panel2.Controls.Add(this.labelInsulation_Step4);
            this.panel2.Controls.Add(this.labelInsulation_Step3);
            this.panel2.Controls.Add(this.labelInsulation_Step2Sure);
            this.panel2.Controls.Add(this.labelInsulation_Step2);
            this.panel2.Controls.Add(this.labelES_Step1);
            this.panel2.Controls.Add(this.pictureBoxESStep);
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(980, 300);
            // pictureBoxESStep
            this.pictureBoxESStep.BackColor = System.Drawing.Color.Red;
            this.pictureBoxESStep.Location = new System.Drawing.Point(10, 10);
            this.pictureBoxESStep.Name = "pictureBoxESStep";
            this.pictureBoxESStep.Size = new System.Drawing.Size(24, 28);
            // labelES_Step1
            this.labelES_Step1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelES_Step1.Location = new System.Drawing.Point(40, 10);
            this.labelES_Step1.Name = "labelES_Step1";
            this.labelES_Step1.Size = new System.Drawing.Size(420, 28);
            this.labelES_Step1.Text = "1.车辆停稳，断开低压电源";
            // labelInsulation_Step2
            this.labelInsulation_Step2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInsulation_Step2.Location = new System.Drawing.Point(40, 45);
            this.labelInsulation_Step2.Name = "labelInsulation_Step2";
            this.labelInsulation_Step2.Size = new System.Drawing.Size(420, 28);
            this.labelInsulation_Step2.Text = "2.连接直流充电检测探头至直流充电插座";
            // labelInsulation_Step2Sure
            this.labelInsulation_Step2Sure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInsulation_Step2Sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInsulation_Step2Sure.Location = new System.Drawing.Point(470, 45);
            this.labelInsulation_Step2Sure.Name = "labelInsulation_Step2Sure";
            this.labelInsulation_Step2Sure.Size = new System.Drawing.Size(90, 28);
            this.labelInsulation_Step2Sure.Text = "确认";
            this.labelInsulation_Step2Sure.Click += new System.EventHandler(this.labelInsulation_Step2Sure_Click);
            // labelInsulation_Step3
            this.labelInsulation_Step3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInsulation_Step3.Location = new System.Drawing.Point(40, 80);
            this.labelInsulation_Step3.Name = "labelInsulation_Step3";
            this.labelInsulation_Step3.Size = new System.Drawing.Size(420, 28);
            this.labelInsulation_Step3.Text = "3.自动测量直流充电插座绝缘电阻";
            // labelInsulation_Step4
            this.labelInsulation_Step4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInsulation_Step4.Location = new System.Drawing.Point(40, 115);
            this.labelInsulation_Step4.Name = "labelInsulation_Step4";
            this.labelInsulation_Step4.Size = new System.Drawing.Size(420, 28);
            this.labelInsulation_Step4.Text = "4.连接交流充电检测探头至交流充电插座";
            // labelInsulation_Step4Sure
            this.labelInsulation_Step4Sure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInsulation_Step4Sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInsulation_Step4Sure.Location = new System.Drawing.Point(470, 115);
            this.labelInsulation_Step4Sure.Name = "labelInsulation_Step4Sure";
            this.labelInsulation_Step4Sure.Size = new System.Drawing.Size(90, 28);
            this.labelInsulation_Step4Sure.Text = "确认";
            this.labelInsulation_Step4Sure.Click += new System.EventHandler(this.labelInsulation_Step4Sure_Click);
            // labelInsulation_Step5
            this.labelInsulation_Step5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInsulation_Step5.Location = new System.Drawing.Point(40, 150);
            this.labelInsulation_Step5.Name = "labelInsulation_Step5";
            this.labelInsulation_Step5.Size = new System.Drawing.Size(420, 28);
            this.labelInsulation_Step5.Text = "5.自动测量交流充电插座绝缘电阻";
            // labelR_Step2
            this.labelR_Step2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelR_Step2.Location = new System.Drawing.Point(40, 185);
            this.labelR_Step2.Name = "labelR_Step2";
            this.labelR_Step2.Size = new System.Drawing.Size(420, 28);
            this.labelR_Step2.Text = "2.连接直流、交流充电检测探头及电平台探头";
            // labelR_Step2Sure
            this.labelR_Step2Sure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelR_Step2Sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelR_Step2Sure.Location = new System.Drawing.Point(470, 185);
            this.labelR_Step2Sure.Name = "labelR_Step2Sure";
            this.labelR_Step2Sure.Size = new System.Drawing.Size(90, 28);
            this.labelR_Step2Sure.Text = "确认";
            this.labelR_Step2Sure.Click += new System.EventHandler(this.labelR_Step2Sure_Click);
            // labelR_Step3
            this.labelR_Step3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelR_Step3.Location = new System.Drawing.Point(40, 220);
            this.labelR_Step3.Name = "labelR_Step3";
            this.labelR_Step3.Size = new System.Drawing.Size(420, 28);
            this.labelR_Step3.Text = "3.测量可导电部件与电平台间电阻";
            // labelR_Step4
            this.labelR_Step4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelR_Step4.Location = new System.Drawing.Point(40, 255);
            this.labelR_Step4.Name = "labelR_Step4";
            this.labelR_Step4.Size = new System.Drawing.Size(420, 28);
            this.labelR_Step4.Text = "4.测量可导电部件间电阻";
            // dataGridViewReulst_ES
            this.dataGridViewReulst_ES.AllowUserToAddRows = false;
            this.dataGridViewReulst_ES.AllowUserToDeleteRows = false;
            this.dataGridViewReulst_ES.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewReulst_ES.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewReulst_ES.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dataGridViewReulst_ES.MultiSelect = false;
            this.dataGridViewReulst_ES.ReadOnly = true;
            this.dataGridViewReulst_ES.RowHeadersVisible = false;
            this.dataGridViewReulst_ES.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewReulst_ES.Location = new System.Drawing.Point(10, 350);
            this.dataGridViewReulst_ES.Name = "dataGridViewReulst_ES";
            this.dataGridViewReulst_ES.Size = new System.Drawing.Size(960, 250);
            // labelChargeTitle
            this.labelChargeTitle.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelChargeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelChargeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelChargeTitle.Location = new System.Drawing.Point(0, 0);
            this.labelChargeTitle.Name = "labelChargeTitle";
            this.labelChargeTitle.Size = new System.Drawing.Size(980, 40);
            this.labelChargeTitle.Text = "充电安全检查";
            // labelCharge_Step1
            this.labelCharge_Step1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCharge_Step1.Location = new System.Drawing.Point(10, 50);
            this.labelCharge_Step1.Name = "labelCharge_Step1";
            this.labelCharge_Step1.Size = new System.Drawing.Size(420, 30);
            this.labelCharge_Step1.Text = "连接直流充电插头至车辆直流充电插座后点击确认";
            // labelChargeSure
            this.labelChargeSure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelChargeSure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelChargeSure.Location = new System.Drawing.Point(440, 50);
            this.labelChargeSure.Name = "labelChargeSure";
            this.labelChargeSure.Size = new System.Drawing.Size(90, 30);
            this.labelChargeSure.Text = "确认";
            this.labelChargeSure.Click += new System.EventHandler(this.labelChargeSure_Click);
            // BMS供电12V
            this.BMS供电12V.Checked = true;
            this.BMS供电12V.Location = new System.Drawing.Point(560, 53);
            this.BMS供电12V.Name = "BMS供电12V";
            this.BMS供电12V.Size = new System.Drawing.Size(140, 24);
            this.BMS供电12V.Text = "BMS辅助电源12V";
            // radioButtonBMS_24V
            this.radioButtonBMS_24V.Location = new System.Drawing.Point(710, 53);
            this.radioButtonBMS_24V.Name = "radioButtonBMS_24V";
            this.radioButtonBMS_24V.Size = new System.Drawing.Size(140, 24);
            this.radioButtonBMS_24V.Text = "BMS辅助电源24V";
            // label18
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Location = new System.Drawing.Point(10, 95);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 28);
            this.label18.Text = "电池最高温度";
            // labelCharge_BatMaxTemp
            this.labelCharge_BatMaxTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCharge_BatMaxTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCharge_BatMaxTemp.Location = new System.Drawing.Point(120, 95);
            this.labelCharge_BatMaxTemp.Name = "labelCharge_BatMaxTemp";
            this.labelCharge_BatMaxTemp.Size = new System.Drawing.Size(90, 28);
            this.labelCharge_BatMaxTemp.Text = "-";
            // label19
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Location = new System.Drawing.Point(215, 95);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 28);
            this.label19.Text = "℃";
            // label20
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Location = new System.Drawing.Point(10, 131);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 28);
            this.label20.Text = "单体最高电压";
            // labelCharge_BatSingleMaxVolt
            this.labelCharge_BatSingleMaxVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCharge_BatSingleMaxVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCharge_BatSingleMaxVolt.Location = new System.Drawing.Point(120, 131);
            this.labelCharge_BatSingleMaxVolt.Name = "labelCharge_BatSingleMaxVolt";
            this.labelCharge_BatSingleMaxVolt.Size = new System.Drawing.Size(90, 28);
            this.labelCharge_BatSingleMaxVolt.Text = "-";
            // label21
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Location = new System.Drawing.Point(215, 131);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 28);
            this.label21.Text = "V";
            // label23
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Location = new System.Drawing.Point(10, 167);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 28);
            this.label23.Text = "单体最低电压";
            // labelCharge_BatSingleMinVolt
            this.labelCharge_BatSingleMinVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCharge_BatSingleMinVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCharge_BatSingleMinVolt.Location = new System.Drawing.Point(120, 167);
            this.labelCharge_BatSingleMinVolt.Name = "labelCharge_BatSingleMinVolt";
            this.labelCharge_BatSingleMinVolt.Size = new System.Drawing.Size(90, 28);
            this.labelCharge_BatSingleMinVolt.Text = "-";
            // label24
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.Location = new System.Drawing.Point(215, 167);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 28);
            this.label24.Text = "V";
            // label26
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.Location = new System.Drawing.Point(10, 203);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 28);
            this.label26.Text = "单体电压极差";
            // labelCharge_BatSingleDivVolt
            this.labelCharge_BatSingleDivVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCharge_BatSingleDivVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCharge_BatSingleDivVolt.Location = new System.Drawing.Point(120, 203);
            this.labelCharge_BatSingleDivVolt.Name = "labelCharge_BatSingleDivVolt";
            this.labelCharge_BatSingleDivVolt.Size = new System.Drawing.Size(90, 28);
            this.labelCharge_BatSingleDivVolt.Text = "-";
            // label27
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.Location = new System.Drawing.Point(215, 203);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 28);
            this.label27.Text = "V";
            // label29
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label29.Location = new System.Drawing.Point(280, 95);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 28);
            this.label29.Text = "充电电压";
            // labelCharge_Voltage
            this.labelCharge_Voltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCharge_Voltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCharge_Voltage.Location = new System.Drawing.Point(390, 95);
            this.labelCharge_Voltage.Name = "labelCharge_Voltage";
            this.labelCharge_Voltage.Size = new System.Drawing.Size(90, 28);
            this.labelCharge_Voltage.Text = "-";
            // label30
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.Location = new System.Drawing.Point(485, 95);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(40, 28);
            this.label30.Text = "V";
            // label32
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label32.Location = new System.Drawing.Point(280, 131);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(110, 28);
            this.label32.Text = "充电电流";
            // labelCharge_Current
            this.labelCharge_Current.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCharge_Current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCharge_Current.Location = new System.Drawing.Point(390, 131);
            this.labelCharge_Current.Name = "labelCharge_Current";
            this.labelCharge_Current.Size = new System.Drawing.Size(90, 28);
            this.labelCharge_Current.Text = "-";
            // label33
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label33.Location = new System.Drawing.Point(485, 131);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 28);
            this.label33.Text = "A";
            // label49
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label49.Location = new System.Drawing.Point(280, 167);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(110, 28);
            this.label49.Text = "SOC";
            // labelCharge_SOC
            this.labelCharge_SOC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCharge_SOC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCharge_SOC.Location = new System.Drawing.Point(390, 167);
            this.labelCharge_SOC.Name = "labelCharge_SOC";
            this.labelCharge_SOC.Size = new System.Drawing.Size(90, 28);
            this.labelCharge_SOC.Text = "-";
            // label50
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label50.Location = new System.Drawing.Point(485, 167);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(40, 28);
            this.label50.Text = "%";
            // panelSOC
            this.panelSOC.Controls.Add(this.myProgressSOC);
            this.panelSOC.Location = new System.Drawing.Point(280, 203);
            this.panelSOC.Name = "panelSOC";
            this.panelSOC.Size = new System.Drawing.Size(250, 28);
            // myProgressSOC
            this.myProgressSOC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myProgressSOC.MaxValue = 100D;
            this.myProgressSOC.Location = new System.Drawing.Point(0, 0);
            this.myProgressSOC.Name = "myProgressSOC";
            this.myProgressSOC.Size = new System.Drawing.Size(250, 28);
            // chart1
            chart1Area.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chart1Area);
            chart1Legend.Name = "Legend1";
            this.chart1.Legends.Add(chart1Legend);
            this.chart1.Location = new System.Drawing.Point(560, 90);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(410, 250);
            // dataGridViewResult_Charge
            this.dataGridViewResult_Charge.AllowUserToAddRows = false;
            this.dataGridViewResult_Charge.AllowUserToDeleteRows = false;
            this.dataGridViewResult_Charge.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewResult_Charge.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewResult_Charge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            this.dataGridViewResult_Charge.MultiSelect = false;
            this.dataGridViewResult_Charge.ReadOnly = true;
            this.dataGridViewResult_Charge.RowHeadersVisible = false;
            this.dataGridViewResult_Charge.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewResult_Charge.Location = new System.Drawing.Point(10, 350);
            this.dataGridViewResult_Charge.Name = "dataGridViewResult_Charge";
            this.dataGridViewResult_Charge.Size = new System.Drawing.Size(960, 250);
            // labelDynaTitle
            this.labelDynaTitle.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.labelDynaTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDynaTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDynaTitle.Location = new System.Drawing.Point(0, 0);
            this.labelDynaTitle.Name = "labelDynaTitle";
            this.labelDynaTitle.Size = new System.Drawing.Size(980, 40);
            this.labelDynaTitle.Text = "放电安全检查";
            // labelDynaSure
            this.labelDynaSure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDynaSure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDynaSure.Location = new System.Drawing.Point(10, 48);
            this.labelDynaSure.Name = "labelDynaSure";
            this.labelDynaSure.Size = new System.Drawing.Size(150, 30);
            this.labelDynaSure.Text = "车辆就位确认";
            this.labelDynaSure.Click += new System.EventHandler(this.labelDynaSure_Click);
            // label42
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label42.Location = new System.Drawing.Point(180, 48);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(110, 30);
            this.label42.Text = "目标加载力(N)";
            // labelTargetForce
            this.labelTargetForce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTargetForce.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTargetForce.Location = new System.Drawing.Point(290, 48);
            this.labelTargetForce.Name = "labelTargetForce";
            this.labelTargetForce.Size = new System.Drawing.Size(80, 30);
            this.labelTargetForce.Text = "——";
            // label41
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label41.Location = new System.Drawing.Point(390, 48);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(90, 30);
            this.label41.Text = "滑行时间(s)";
            // labelSlideTime
            this.labelSlideTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSlideTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSlideTime.Location = new System.Drawing.Point(480, 48);
            this.labelSlideTime.Name = "labelSlideTime";
            this.labelSlideTime.Size = new System.Drawing.Size(80, 30);
            this.labelSlideTime.Text = "-";
            // mySpeedMeter1
            this.mySpeedMeter1.MaxValue = 100D;
            this.mySpeedMeter1.Location = new System.Drawing.Point(10, 85);
            this.mySpeedMeter1.Name = "mySpeedMeter1";
            this.mySpeedMeter1.Size = new System.Drawing.Size(180, 180);
            // label39
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.Location = new System.Drawing.Point(200, 85);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(100, 26);
            this.label39.Text = "速度(km/h)";
            // labelSpeed
            this.labelSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSpeed.Location = new System.Drawing.Point(300, 85);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(80, 26);
            this.labelSpeed.Text = "0";
            // label40
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label40.Location = new System.Drawing.Point(200, 115);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(100, 26);
            this.label40.Text = "扭力(N)";
            // labelForce
            this.labelForce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelForce.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelForce.Location = new System.Drawing.Point(300, 115);
            this.labelForce.Name = "labelForce";
            this.labelForce.Size = new System.Drawing.Size(80, 26);
            this.labelForce.Text = "0";
            // label14
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Location = new System.Drawing.Point(200, 145);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 26);
            this.label14.Text = "IGBT(%)";
            // labelIGBT
            this.labelIGBT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIGBT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelIGBT.Location = new System.Drawing.Point(300, 145);
            this.labelIGBT.Name = "labelIGBT";
            this.labelIGBT.Size = new System.Drawing.Size(80, 26);
            this.labelIGBT.Text = "0";
            // label16
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Location = new System.Drawing.Point(200, 175);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 26);
            this.label16.Text = "轴距(mm)";
            // labelWheelbase
            this.labelWheelbase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelWheelbase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelWheelbase.Location = new System.Drawing.Point(300, 175);
            this.labelWheelbase.Name = "labelWheelbase";
            this.labelWheelbase.Size = new System.Drawing.Size(80, 26);
            this.labelWheelbase.Text = "0";
            // label9
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(200, 207);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 26);
            this.label9.Text = "累计超差(s)";
            // myProgressLjTime
            this.myProgressLjTime.MaxValue = 20D;
            this.myProgressLjTime.Location = new System.Drawing.Point(300, 207);
            this.myProgressLjTime.Name = "myProgressLjTime";
            this.myProgressLjTime.Size = new System.Drawing.Size(150, 26);
            // label10
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(200, 237);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 26);
            this.label10.Text = "连续超差(s)";
            // myProgressLxTime
            this.myProgressLxTime.MaxValue = 8D;
            this.myProgressLxTime.Location = new System.Drawing.Point(300, 237);
            this.myProgressLxTime.Name = "myProgressLxTime";
            this.myProgressLxTime.Size = new System.Drawing.Size(150, 26);
            // panel3
            this.panel3.Controls.Add(this.label53);
            this.panel3.Controls.Add(this.myLEDRESET);
            this.panel3.Controls.Add(this.label52);
            this.panel3.Controls.Add(this.myLEDSET);
            this.panel3.Controls.Add(this.label51);
            this.panel3.Controls.Add(this.myLEDSON);
            this.panel3.Controls.Add(this.buttonEV_SERVOSTOP);
            this.panel3.Controls.Add(this.buttonEV_SERVORESET);
            this.panel3.Controls.Add(this.buttonEV_SERVOSET);
            this.panel3.Controls.Add(this.textBoxEV_WHEELBASE);
            this.panel3.Controls.Add(this.label145);
            this.panel3.Controls.Add(this.buttonEV_LIFTDOWN);
            this.panel3.Controls.Add(this.buttonEV_LIFTUP);
            this.panel3.Controls.Add(this.buttonUnLock);
            this.panel3.Controls.Add(this.buttonLock);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(10, 270);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(445, 130);
            // buttonLock
            this.buttonLock.Location = new System.Drawing.Point(5, 5);
            this.buttonLock.Name = "buttonLock";
            this.buttonLock.Size = new System.Drawing.Size(100, 32);
            this.buttonLock.Text = "锁定";
            this.buttonLock.Click += new System.EventHandler(this.buttonLock_Click);
            // buttonUnLock
            this.buttonUnLock.Location = new System.Drawing.Point(113, 5);
            this.buttonUnLock.Name = "buttonUnLock";
            this.buttonUnLock.Size = new System.Drawing.Size(100, 32);
            this.buttonUnLock.Text = "解锁";
            this.buttonUnLock.Click += new System.EventHandler(this.buttonUnLock_Click);
            // buttonEV_LIFTUP
            this.buttonEV_LIFTUP.Location = new System.Drawing.Point(221, 5);
            this.buttonEV_LIFTUP.Name = "buttonEV_LIFTUP";
            this.buttonEV_LIFTUP.Size = new System.Drawing.Size(100, 32);
            this.buttonEV_LIFTUP.Text = "举升升起";
            this.buttonEV_LIFTUP.Click += new System.EventHandler(this.buttonEV_LIFTUP_Click);
            // buttonEV_LIFTDOWN
            this.buttonEV_LIFTDOWN.Location = new System.Drawing.Point(329, 5);
            this.buttonEV_LIFTDOWN.Name = "buttonEV_LIFTDOWN";
            this.buttonEV_LIFTDOWN.Size = new System.Drawing.Size(100, 32);
            this.buttonEV_LIFTDOWN.Text = "举升下降";
            this.buttonEV_LIFTDOWN.Click += new System.EventHandler(this.buttonEV_LIFTDOWN_Click);
            // label145
            this.label145.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label145.Location = new System.Drawing.Point(5, 47);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(70, 26);
            this.label145.Text = "轴距(mm)";
            // textBoxEV_WHEELBASE
            this.textBoxEV_WHEELBASE.Location = new System.Drawing.Point(78, 47);
            this.textBoxEV_WHEELBASE.Name = "textBoxEV_WHEELBASE";
            this.textBoxEV_WHEELBASE.Size = new System.Drawing.Size(70, 26);
            // buttonEV_SERVOSET
            this.buttonEV_SERVOSET.Location = new System.Drawing.Point(155, 44);
            this.buttonEV_SERVOSET.Name = "buttonEV_SERVOSET";
            this.buttonEV_SERVOSET.Size = new System.Drawing.Size(88, 32);
            this.buttonEV_SERVOSET.Text = "设置轴距";
            this.buttonEV_SERVOSET.Click += new System.EventHandler(this.buttonEV_SERVOSET_Click);
            // buttonEV_SERVORESET
            this.buttonEV_SERVORESET.Location = new System.Drawing.Point(250, 44);
            this.buttonEV_SERVORESET.Name = "buttonEV_SERVORESET";
            this.buttonEV_SERVORESET.Size = new System.Drawing.Size(88, 32);
            this.buttonEV_SERVORESET.Text = "轴距复位";
            this.buttonEV_SERVORESET.Click += new System.EventHandler(this.buttonEV_SERVORESET_Click);
            // buttonEV_SERVOSTOP
            this.buttonEV_SERVOSTOP.Location = new System.Drawing.Point(345, 44);
            this.buttonEV_SERVOSTOP.Name = "buttonEV_SERVOSTOP";
            this.buttonEV_SERVOSTOP.Size = new System.Drawing.Size(88, 32);
            this.buttonEV_SERVOSTOP.Text = "伺服停止";
            this.buttonEV_SERVOSTOP.Click += new System.EventHandler(this.buttonEV_SERVOSTOP_Click);
            // myLEDSON
            this.myLEDSON.Location = new System.Drawing.Point(5, 90);
            this.myLEDSON.Name = "myLEDSON";
            this.myLEDSON.Size = new System.Drawing.Size(24, 24);
            // label51
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label51.Location = new System.Drawing.Point(33, 90);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(100, 24);
            this.label51.Text = "伺服使能";
            // myLEDSET
            this.myLEDSET.Location = new System.Drawing.Point(150, 90);
            this.myLEDSET.Name = "myLEDSET";
            this.myLEDSET.Size = new System.Drawing.Size(24, 24);
            // label52
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label52.Location = new System.Drawing.Point(178, 90);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(100, 24);
            this.label52.Text = "轴距设置";
            // myLEDRESET
            this.myLEDRESET.Location = new System.Drawing.Point(295, 90);
            this.myLEDRESET.Name = "myLEDRESET";
            this.myLEDRESET.Size = new System.Drawing.Size(24, 24);
            // label53
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label53.Location = new System.Drawing.Point(323, 90);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(100, 24);
            this.label53.Text = "轴距复位";
            // panel7
            this.panel7.Controls.Add(this.label54);
            this.panel7.Controls.Add(this.myLEDData_Dyna);
            this.panel7.Controls.Add(this.label48);
            this.panel7.Controls.Add(this.myLEDData_OBD);
            this.panel7.Controls.Add(this.label47);
            this.panel7.Controls.Add(this.myLED_OBDConnect);
            this.panel7.Controls.Add(this.label45);
            this.panel7.Controls.Add(this.myLED_AlarmMCU);
            this.panel7.Controls.Add(this.label44);
            this.panel7.Controls.Add(this.myLED_AlarmMotor);
            this.panel7.Controls.Add(this.label37);
            this.panel7.Controls.Add(this.myLED_AlarmBattery);
            this.panel7.Controls.Add(this.labelDyn_DCDCTemp);
            this.panel7.Controls.Add(this.label35);
            this.panel7.Controls.Add(this.labelDyn_MCSTemp);
            this.panel7.Controls.Add(this.label15);
            this.panel7.Controls.Add(this.labelDyn_MotorTemp);
            this.panel7.Controls.Add(this.label12);
            this.panel7.Controls.Add(this.labelDyn_MinVolt);
            this.panel7.Controls.Add(this.label11);
            this.panel7.Controls.Add(this.labelDyn_MaxTemp);
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.label38);
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(460, 85);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(225, 315);
            // label38
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label38.Location = new System.Drawing.Point(5, 2);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(210, 24);
            this.label38.Text = "诊断仪实时数据";
            // label6
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(5, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 26);
            this.label6.Text = "电池最高温度(℃)";
            // labelDyn_MaxTemp
            this.labelDyn_MaxTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDyn_MaxTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDyn_MaxTemp.Location = new System.Drawing.Point(140, 28);
            this.labelDyn_MaxTemp.Name = "labelDyn_MaxTemp";
            this.labelDyn_MaxTemp.Size = new System.Drawing.Size(75, 26);
            this.labelDyn_MaxTemp.Text = "-";
            // label11
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Location = new System.Drawing.Point(5, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(135, 26);
            this.label11.Text = "单体最低电压(V)";
            // labelDyn_MinVolt
            this.labelDyn_MinVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDyn_MinVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDyn_MinVolt.Location = new System.Drawing.Point(140, 57);
            this.labelDyn_MinVolt.Name = "labelDyn_MinVolt";
            this.labelDyn_MinVolt.Size = new System.Drawing.Size(75, 26);
            this.labelDyn_MinVolt.Text = "-";
            // label12
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Location = new System.Drawing.Point(5, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 26);
            this.label12.Text = "驱动电机温度(℃)";
            // labelDyn_MotorTemp
            this.labelDyn_MotorTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDyn_MotorTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDyn_MotorTemp.Location = new System.Drawing.Point(140, 86);
            this.labelDyn_MotorTemp.Name = "labelDyn_MotorTemp";
            this.labelDyn_MotorTemp.Size = new System.Drawing.Size(75, 26);
            this.labelDyn_MotorTemp.Text = "-";
            // label15
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Location = new System.Drawing.Point(5, 115);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(135, 26);
            this.label15.Text = "电机控制器温度(℃)";
            // labelDyn_MCSTemp
            this.labelDyn_MCSTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDyn_MCSTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDyn_MCSTemp.Location = new System.Drawing.Point(140, 115);
            this.labelDyn_MCSTemp.Name = "labelDyn_MCSTemp";
            this.labelDyn_MCSTemp.Size = new System.Drawing.Size(75, 26);
            this.labelDyn_MCSTemp.Text = "-";
            // label35
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.Location = new System.Drawing.Point(5, 144);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(135, 26);
            this.label35.Text = "DC/DC温度(℃)";
            // labelDyn_DCDCTemp
            this.labelDyn_DCDCTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDyn_DCDCTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDyn_DCDCTemp.Location = new System.Drawing.Point(140, 144);
            this.labelDyn_DCDCTemp.Name = "labelDyn_DCDCTemp";
            this.labelDyn_DCDCTemp.Size = new System.Drawing.Size(75, 26);
            this.labelDyn_DCDCTemp.Text = "-";
            // myLED_AlarmBattery
            this.myLED_AlarmBattery.Location = new System.Drawing.Point(5, 174);
            this.myLED_AlarmBattery.Name = "myLED_AlarmBattery";
            this.myLED_AlarmBattery.Size = new System.Drawing.Size(24, 24);
            // label37
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label37.Location = new System.Drawing.Point(35, 173);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(150, 26);
            this.label37.Text = "电池报警";
            // myLED_AlarmMotor
            this.myLED_AlarmMotor.Location = new System.Drawing.Point(5, 203);
            this.myLED_AlarmMotor.Name = "myLED_AlarmMotor";
            this.myLED_AlarmMotor.Size = new System.Drawing.Size(24, 24);
            // label44
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label44.Location = new System.Drawing.Point(35, 202);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(150, 26);
            this.label44.Text = "电机报警";
            // myLED_AlarmMCU
            this.myLED_AlarmMCU.Location = new System.Drawing.Point(5, 232);
            this.myLED_AlarmMCU.Name = "myLED_AlarmMCU";
            this.myLED_AlarmMCU.Size = new System.Drawing.Size(24, 24);
            // label45
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label45.Location = new System.Drawing.Point(35, 231);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(150, 26);
            this.label45.Text = "电控报警";
            // myLED_OBDConnect
            this.myLED_OBDConnect.Location = new System.Drawing.Point(5, 261);
            this.myLED_OBDConnect.Name = "myLED_OBDConnect";
            this.myLED_OBDConnect.Size = new System.Drawing.Size(24, 24);
            // label47
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label47.Location = new System.Drawing.Point(35, 260);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(150, 26);
            this.label47.Text = "诊断仪连接";
            // myLEDData_OBD
            this.myLEDData_OBD.Location = new System.Drawing.Point(5, 290);
            this.myLEDData_OBD.Name = "myLEDData_OBD";
            this.myLEDData_OBD.Size = new System.Drawing.Size(24, 24);
            // label48
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label48.Location = new System.Drawing.Point(35, 289);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(150, 26);
            this.label48.Text = "诊断数据";
            // myLEDData_Dyna
            this.myLEDData_Dyna.Location = new System.Drawing.Point(5, 319);
            this.myLEDData_Dyna.Name = "myLEDData_Dyna";
            this.myLEDData_Dyna.Size = new System.Drawing.Size(24, 24);
            this.myLEDData_Dyna.Load += new System.EventHandler(this.myLEDData_Dyna_Load);
            // label54
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label54.Location = new System.Drawing.Point(35, 318);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(150, 26);
            this.label54.Text = "测功机数据";
            // chart2
            chart2Area.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chart2Area);
            chart2Legend.Name = "Legend1";
            this.chart2.Legends.Add(chart2Legend);
            this.chart2.Location = new System.Drawing.Point(690, 85);
            this.chart2.Name = "chart2";
            this.chart2.Size = new System.Drawing.Size(280, 315);
            // dataGridViewResult_Dyna
            this.dataGridViewResult_Dyna.AllowUserToAddRows = false;
            this.dataGridViewResult_Dyna.AllowUserToDeleteRows = false;
            this.dataGridViewResult_Dyna.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewResult_Dyna.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewResult_Dyna.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20});
            this.dataGridViewResult_Dyna.MultiSelect = false;
            this.dataGridViewResult_Dyna.ReadOnly = true;
            this.dataGridViewResult_Dyna.RowHeadersVisible = false;
            this.dataGridViewResult_Dyna.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewResult_Dyna.Location = new System.Drawing.Point(10, 405);
            this.dataGridViewResult_Dyna.Name = "dataGridViewResult_Dyna";
            this.dataGridViewResult_Dyna.Size = new System.Drawing.Size(320, 205);
            // dataGridViewResult_Motor
            this.dataGridViewResult_Motor.AllowUserToAddRows = false;
            this.dataGridViewResult_Motor.AllowUserToDeleteRows = false;
            this.dataGridViewResult_Motor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewResult_Motor.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewResult_Motor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28});
            this.dataGridViewResult_Motor.MultiSelect = false;
            this.dataGridViewResult_Motor.ReadOnly = true;
            this.dataGridViewResult_Motor.RowHeadersVisible = false;
            this.dataGridViewResult_Motor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewResult_Motor.Location = new System.Drawing.Point(335, 405);
            this.dataGridViewResult_Motor.Name = "dataGridViewResult_Motor";
            this.dataGridViewResult_Motor.Size = new System.Drawing.Size(320, 205);
            // dataGridViewResult_ECS
            this.dataGridViewResult_ECS.AllowUserToAddRows = false;
            this.dataGridViewResult_ECS.AllowUserToDeleteRows = false;
            this.dataGridViewResult_ECS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewResult_ECS.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewResult_ECS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32});
            this.dataGridViewResult_ECS.MultiSelect = false;
            this.dataGridViewResult_ECS.ReadOnly = true;
            this.dataGridViewResult_ECS.RowHeadersVisible = false;
            this.dataGridViewResult_ECS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewResult_ECS.Location = new System.Drawing.Point(660, 405);
            this.dataGridViewResult_ECS.Name = "dataGridViewResult_ECS";
            this.dataGridViewResult_ECS.Size = new System.Drawing.Size(310, 205);
            this.jylsh.HeaderText = "检验流水号";
            this.jycs.HeaderText = "检验次数";
            this.hphm.HeaderText = "号牌号码";
            this.hpzl.HeaderText = "号牌种类";
            this.clsbdm.HeaderText = "车辆识别代号";
            this.jyxm.HeaderText = "检验项目";
            this.qdxs.HeaderText = "驱动形式";
            this.zj.HeaderText = "轴距";
            this.zzl.HeaderText = "总质量";
            this.dclx.HeaderText = "电池类型";
            this.ltbj.HeaderText = "轮胎半径";
            this.zz1.HeaderText = "一轴轴重";
            this.zz2.HeaderText = "二轴轴重";
            this.zz3.HeaderText = "三轴轴重";
            this.zz4.HeaderText = "四轴轴重";
            this.clpp.HeaderText = "车辆品牌";
            this.dataGridViewTextBoxColumn1.HeaderText = "检测项目";
            this.dataGridViewTextBoxColumn2.HeaderText = "检测值";
            this.dataGridViewTextBoxColumn3.HeaderText = "标准限值";
            this.dataGridViewTextBoxColumn4.HeaderText = "判定";
            this.dataGridViewTextBoxColumn13.HeaderText = "检测项目";
            this.dataGridViewTextBoxColumn14.HeaderText = "检测值";
            this.dataGridViewTextBoxColumn15.HeaderText = "标准限值";
            this.dataGridViewTextBoxColumn16.HeaderText = "判定";
            this.dataGridViewTextBoxColumn17.HeaderText = "检测项目";
            this.dataGridViewTextBoxColumn18.HeaderText = "检测值";
            this.dataGridViewTextBoxColumn19.HeaderText = "标准限值";
            this.dataGridViewTextBoxColumn20.HeaderText = "判定";
            this.dataGridViewTextBoxColumn25.HeaderText = "检测项目";
            this.dataGridViewTextBoxColumn26.HeaderText = "检测值";
            this.dataGridViewTextBoxColumn27.HeaderText = "标准限值";
            this.dataGridViewTextBoxColumn28.HeaderText = "判定";
            this.dataGridViewTextBoxColumn29.HeaderText = "检测项目";
            this.dataGridViewTextBoxColumn30.HeaderText = "检测值";
            this.dataGridViewTextBoxColumn31.HeaderText = "标准限值";
            this.dataGridViewTextBoxColumn32.HeaderText = "判定";
            System.Windows.Forms.DataVisualization.Charting.Series chart1BatMaxTemp = new System.Windows.Forms.DataVisualization.Charting.Series();
            chart1BatMaxTemp.ChartArea = "ChartArea1";
            chart1BatMaxTemp.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart1BatMaxTemp.Legend = "Legend1";
            chart1BatMaxTemp.Name = "BatMaxTemp";
            this.chart1.Series.Add(chart1BatMaxTemp);
            System.Windows.Forms.DataVisualization.Charting.Series chart1BatSingleMaxVolt = new System.Windows.Forms.DataVisualization.Charting.Series();
            chart1BatSingleMaxVolt.ChartArea = "ChartArea1";
            chart1BatSingleMaxVolt.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart1BatSingleMaxVolt.Legend = "Legend1";
            chart1BatSingleMaxVolt.Name = "BatSingleMaxVolt";
            this.chart1.Series.Add(chart1BatSingleMaxVolt);
            System.Windows.Forms.DataVisualization.Charting.Series chart1BatSingleMinVolt = new System.Windows.Forms.DataVisualization.Charting.Series();
            chart1BatSingleMinVolt.ChartArea = "ChartArea1";
            chart1BatSingleMinVolt.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart1BatSingleMinVolt.Legend = "Legend1";
            chart1BatSingleMinVolt.Name = "BatSingleMinVolt";
            this.chart1.Series.Add(chart1BatSingleMinVolt);
            System.Windows.Forms.DataVisualization.Charting.Series chart1BatSingleDivVolt = new System.Windows.Forms.DataVisualization.Charting.Series();
            chart1BatSingleDivVolt.ChartArea = "ChartArea1";
            chart1BatSingleDivVolt.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart1BatSingleDivVolt.Legend = "Legend1";
            chart1BatSingleDivVolt.Name = "BatSingleDivVolt";
            this.chart1.Series.Add(chart1BatSingleDivVolt);
            System.Windows.Forms.DataVisualization.Charting.Series chart2BatMaxTemp = new System.Windows.Forms.DataVisualization.Charting.Series();
            chart2BatMaxTemp.ChartArea = "ChartArea1";
            chart2BatMaxTemp.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart2BatMaxTemp.Legend = "Legend1";
            chart2BatMaxTemp.Name = "BatMaxTemp";
            this.chart2.Series.Add(chart2BatMaxTemp);
            System.Windows.Forms.DataVisualization.Charting.Series chart2BatSingleMinVolt = new System.Windows.Forms.DataVisualization.Charting.Series();
            chart2BatSingleMinVolt.ChartArea = "ChartArea1";
            chart2BatSingleMinVolt.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart2BatSingleMinVolt.Legend = "Legend1";
            chart2BatSingleMinVolt.Name = "BatSingleMinVolt";
            this.chart2.Series.Add(chart2BatSingleMinVolt);
            System.Windows.Forms.DataVisualization.Charting.Series chart2MotorTemp = new System.Windows.Forms.DataVisualization.Charting.Series();
            chart2MotorTemp.ChartArea = "ChartArea1";
            chart2MotorTemp.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart2MotorTemp.Legend = "Legend1";
            chart2MotorTemp.Name = "MotorTemp";
            this.chart2.Series.Add(chart2MotorTemp);
            System.Windows.Forms.DataVisualization.Charting.Series chart2MCSTemp = new System.Windows.Forms.DataVisualization.Charting.Series();
            chart2MCSTemp.ChartArea = "ChartArea1";
            chart2MCSTemp.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart2MCSTemp.Legend = "Legend1";
            chart2MCSTemp.Name = "MCSTemp";
            this.chart2.Series.Add(chart2MCSTemp);
            System.Windows.Forms.DataVisualization.Charting.Series chart2DCDCTemp = new System.Windows.Forms.DataVisualization.Charting.Series();
            chart2DCDCTemp.ChartArea = "ChartArea1";
            chart2DCDCTemp.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            chart2DCDCTemp.Legend = "Legend1";
            chart2DCDCTemp.Name = "DCDCTemp";
            this.chart2.Series.Add(chart2DCDCTemp);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dynanoTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "dynanoTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新能源汽车安全检测";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dynanoTest_FormClosing);
            this.Load += new System.EventHandler(this.dynanoTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReulst_ES)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResult_ECS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResult_Motor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResult_Dyna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResult_Charge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCarWait)).EndInit();
            this.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelDynano.ResumeLayout(false);
            this.panelCharge.ResumeLayout(false);
            this.panelElectricSafe.ResumeLayout(false);
            this.panelSOC.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
        }
    }
}
