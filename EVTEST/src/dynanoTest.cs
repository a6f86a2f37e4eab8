/*
 * A Windows Forms screen that runs an electric-vehicle test sequence for the vehicle held in
 * carbj. On start it reads which items are wanted from the background colours of their labels and
 * stores them in the status fields. It marks the matching progress labels and, when the dyna item
 * is wanted, computes a target force through caculateDyna_force before launching process_test on
 * the worker thread th_test. Stopping calls exitControl on igbt when it is set, clears
 * isReadEVOBDRT, aborts that thread and shows an abort notice. The private helpers wrap their UI
 * changes in Invoke so the worker thread can call them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using SYS_DAL;
using carinfor;
using EV_MODEL;

namespace EVTEST
{
    public partial class dynanoTest : Form
    {
        public dbControl dbcontrol;

        private const string jyxm_ElecticSafe = "E1";
        private const string jyxm_Charge = "E2";
        private const string jyxm_Dyna = "E3";

        /// <summary>
        /// The vehicle chosen for testing. buttonStart_Click will not start while it is null, and
        /// it is passed by ref to caculateDyna_force, whose result is then read back from
        /// carbj.ev_targetF.
        /// </summary>
        private CarbjModel carbj = null;
        /// <summary>
        /// Filled by the constructor from the first command-line argument, with every "$$$" turned
        /// into a space. It stays empty when no argument is given.
        /// </summary>
        private string sqlstring = "";

        /// <summary>
        /// Indexed by Enum_TestStatus cast to int, so the entry order must match the enum's integer
        /// values used in those casts. A label's background colour is the only record of whether
        /// its item is skipped, not wanted, or wanted.
        /// </summary>
        private Color[] testStatus_backcolor = new Color[]{
            Color.Gray,             //不检
            Color.White,            //检测但不用做
            Color.LightGreen        //检测且用做
        };

        /// <summary>
        /// Maps a label's colour back to a status by comparing it with each entry of
        /// testStatus_backcolor in turn. Any colour outside the three, for example one set
        /// elsewhere, falls through to TestStatus_notest, so the item is treated as not tested.
        /// Example: a LightGreen label gives TestStatus_selected.
        /// </summary>
        private Enum_TestStatus getItemstatus(Label label)
        {
            if (label.BackColor == testStatus_backcolor[(int)Enum_TestStatus.TestStatus_notest]) return Enum_TestStatus.TestStatus_notest;
            else if (label.BackColor == testStatus_backcolor[(int)Enum_TestStatus.TestStatus_unselected]) return Enum_TestStatus.TestStatus_unselected;
            else if (label.BackColor == testStatus_backcolor[(int)Enum_TestStatus.TestStatus_selected]) return Enum_TestStatus.TestStatus_selected;
            else return Enum_TestStatus.TestStatus_notest;
        }

        /// <summary>
        /// Colours for the three progress states, in the same index scheme as testStatus_backcolor.
        /// Per their notes they stand for not tested, testing and finished.
        /// </summary>
        private Color[] testProcess_backcolor = new Color[]{
            Color.Gray,             //未检测
            Color.White,        //检测中
            Color.LightGreen        //检测完成
        };

        /// <summary>
        /// Snapshot of each item's status, taken from the label colours every time a run starts.
        /// Until the first start each one holds TestStatus_notest.
        /// </summary>
        public Enum_TestStatus Insulation_DC_status = Enum_TestStatus.TestStatus_notest;
        public Enum_TestStatus Insulation_AC_status = Enum_TestStatus.TestStatus_notest;
        public Enum_TestStatus RBetweenPEandShell_status = Enum_TestStatus.TestStatus_notest;
        public Enum_TestStatus RBetweenPEandPE_status = Enum_TestStatus.TestStatus_notest;
        public Enum_TestStatus Charge_status = Enum_TestStatus.TestStatus_notest;
        public Enum_TestStatus Dynano_status = Enum_TestStatus.TestStatus_notest;

        bool InsulationDC_Sure = false;
        bool InsulationAC_Sure = false;
        bool R_Sure = false;
        bool Charge_Sure = false;

        #region 控件
        private Panel panelTop;
        private Panel panelBottom;
        private Panel panelRight;
        private Label label3;
        private Label label2;
        private Label label4;
        private Label label5;
        private Label label1;
        private DataGridView dataGridViewReulst_ES;
        private Panel panelMain;
        private Panel panel2;
        private Panel panel1;
        private Label labelElectricSafeTitle;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private Label labelResult;
        private Label labelChargeTitle;
        private Label labelMsg;
        private Panel panelDynano;
        private Panel panelCharge;
        private Panel panelElectricSafe;
        private Label labelRBetweenPEandPE;
        private Label labelDynano;
        private Label labelInsulationAC;
        private Label labelRBetweenPEandSheel;
        private Label labelCharge;
        private Label labelInsulationDC;
        private Button buttonStart;
        private Label labelProcess_InsulationDC;
        private Label labelProcess_InsulationAC;
        private Label labelProcess_RBetweenPEandShell;
        private Label labelProcess_RBetweenPEandPE;
        private Label labelProcess_Charge;
        private Label labelProcess_Dynano;
        private Panel panelSOC;
        private Label labelInsulation_Step4Sure;
        private Label labelInsulation_Step2Sure;
        private Label labelCharge_BatSingleDivVolt;
        private Label labelCharge_BatSingleMaxVolt;
        private Label labelCharge_SOC;
        private Label labelCharge_Current;
        private Label labelCharge_Voltage;
        private Label label33;
        private Label labelCharge_BatMaxTemp;
        private Label label30;
        private Label label24;
        private Label label27;
        private Label label21;
        private Label label32;
        private Label label19;
        private Label label29;
        private Label label23;
        private Label label26;
        private Label label18;
        private Label label20;
        public Label labelIGBT;
        public Label label14;
        public Label labelWheelbase;
        public Label label16;
        public Label labelSpeed;
        private Label label39;
        public Label labelForce;
        public Label labelSlideTime;
        public Label label40;
        public Label label41;
        public Label label42;
        public Label labelTargetForce;
        private Label label9;
        private Label label10;
        public controller.myProgress myProgressLjTime;
        public controller.myProgress myProgressLxTime;
        public controller.myLED myLEDSET;
        public controller.myLED myLEDRESET;
        public controller.myLED myLEDSON;
        public Label label53;
        public Label label52;
        public Label label51;
        private Panel panel3;
        private Button buttonEV_SERVOSTOP;
        private Button buttonEV_SERVORESET;
        private Button buttonEV_LIFTUP;
        private Button buttonEV_LIFTDOWN;
        private Button buttonEV_SERVOSET;
        public controller.myLED myLEDData_Dyna;
        public Label label38;
        private Panel panel7;
        public controller.myLED myLEDData_OBD;
        public Label labelDyn_MinVolt;
        public controller.myLED myLED_AlarmMCU;
        public Label labelDyn_MotorTemp;
        public controller.myLED myLED_AlarmMotor;
        public Label labelDyn_MCSTemp;
        public Label labelDyn_DCDCTemp;
        private Label label48;
        private Label label15;
        private Label label35;
        public Label label44;
        public Label label6;
        private Label label37;
        public Label label12;
        public Label labelDyn_MaxTemp;
        private Label label45;
        public controller.myLED myLED_AlarmBattery;
        public Label label11;
        private Button buttonUnLock;
        private Button buttonLock;
        private Label labelInsulation_Step4;
        private Label labelInsulation_Step2;
        private Label labelR_Step2;
        private Label labelES_Step1;
        public Label label54;
        public Label label47;
        private Label labelR_Step2Sure;
        private Label labelR_Step4;
        private Label labelR_Step3;
        private Label labelInsulation_Step5;
        private Label labelInsulation_Step3;
        private Label labelChargeSure;
        public controller.myProgress myProgressSOC;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private Label labelCharge_BatSingleMinVolt;
        private Label label50;
        private Label label49;
        private Label labelCharge_Step1;
        private Button button4;
        private PictureBox pictureBoxESStep;
        private DataGridView dataGridViewResult_ECS;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private DataGridView dataGridViewResult_Motor;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private DataGridView dataGridViewResult_Dyna;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridView dataGridViewResult_Charge;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private Label labelDynaSure;
        private TextBox textBoxEV_WHEELBASE;
        private Label label145;
        private DataGridView dataGridViewCarWait;
        private TextBox textBoxhphm_search;
        private Label label22;
        private Button buttonSearch;
        private Label labelDynaTitle;
        private Button buttonSend;
        private Button buttonRefresh;
        private Label labeltime;
        private System.Windows.Forms.Timer timer1;
        private DataGridViewTextBoxColumn jylsh;
        private DataGridViewTextBoxColumn jycs;
        private DataGridViewTextBoxColumn hphm;
        private DataGridViewTextBoxColumn hpzl;
        private DataGridViewTextBoxColumn clsbdm;
        private DataGridViewTextBoxColumn jyxm;
        private DataGridViewTextBoxColumn qdxs;
        private DataGridViewTextBoxColumn zj;
        private DataGridViewTextBoxColumn zzl;
        private DataGridViewTextBoxColumn dclx;
        private DataGridViewTextBoxColumn ltbj;
        private DataGridViewTextBoxColumn zz1;
        private DataGridViewTextBoxColumn zz2;
        private DataGridViewTextBoxColumn zz3;
        private DataGridViewTextBoxColumn zz4;
        private DataGridViewTextBoxColumn clpp;
        private controller.mySpeedMeter mySpeedMeter1;
        private Button button2;
        private Button button1;
        private Button button3;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private RadioButton radioButtonBMS_24V;
        private RadioButton BMS供电12V;
        public controller.myLED myLED_OBDConnect;
        private CheckBox checkBoxDebug;
        #endregion

        /// <summary>
        /// Shows the panel for one project and hides the other two. The work runs inside Invoke, so
        /// a worker thread can call this and waits until the UI thread has finished it. The other
        /// panels are undocked and hidden before the chosen one is brought to the front and docked
        /// to Fill, so only one panel takes up the area.
        /// </summary>
        private void selectPanel(Enum_TestProject project)
        {
            this.Invoke(new Action(() => {
                if (project == Enum_TestProject.TestProject_ElectricSafe)
                {
                    panelCharge.Dock = DockStyle.None;
                    panelCharge.Visible = false;
                    panelDynano.Dock = DockStyle.None;
                    panelDynano.Visible = false;
                    panelElectricSafe.BringToFront();
                    panelElectricSafe.Dock = DockStyle.Fill;
                    panelElectricSafe.Visible = true;
                    isDynaPanel = false;
                }
                else if (project == Enum_TestProject.TestProject_Charge)
                {
                    panelElectricSafe.Dock = DockStyle.None;
                    panelElectricSafe.Visible = false;
                    panelDynano.Dock = DockStyle.None;
                    panelDynano.Visible = false;
                    panelCharge.BringToFront();
                    panelCharge.Dock = DockStyle.Fill;
                    panelCharge.Visible = true;
                    isDynaPanel = false;
                }
                else if (project == Enum_TestProject.TestProject_Dyna)
                {
                    panelCharge.Dock = DockStyle.None;
                    panelCharge.Visible = false;
                    panelElectricSafe.Dock = DockStyle.None;
                    panelElectricSafe.Visible = false;
                    panelDynano.BringToFront();
                    panelDynano.Dock = DockStyle.Fill;
                    panelDynano.Visible = true;
                    // isDynaPanel becomes true only in this branch; every other branch clears it.
                    isDynaPanel = true;
                }
                else
                {
                    // Any other project value hides and undocks all three panels, leaving none
                    // shown.
                    panelElectricSafe.Visible = false;
                    panelCharge.Visible = false;
                    panelDynano.Visible = false;
                    panelElectricSafe.Dock = DockStyle.None;
                    panelCharge.Dock = DockStyle.None;
                    panelDynano.Dock = DockStyle.None;
                    isDynaPanel = false;
                }
            }));
        }

        /// <summary>
        /// The button's text doubles as the run state. "开始检测" means idle and a click starts a run;
        /// any other text means running and a click stops it.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            if (buttonStart.Text == "开始检测")
            {
                // A run needs a selected vehicle. Without one the user is told to choose a vehicle
                // and nothing else changes.
                if (carbj == null)
                {
                    MessageBox.Show("请先选择检测车辆");
                    return;
                }
                // Refuses a second start while the previous worker thread is still alive.
                if (th_test != null && th_test.IsAlive)
                {
                    MessageBox.Show("检测正在进行中");
                    return;
                }

                //各项目的测试状态
                Insulation_DC_status = getItemstatus(labelInsulationDC);
                Insulation_AC_status = getItemstatus(labelInsulationAC);
                RBetweenPEandShell_status = getItemstatus(labelRBetweenPEandSheel);
                RBetweenPEandPE_status = getItemstatus(labelRBetweenPEandPE);
                Charge_status = getItemstatus(labelCharge);
                Dynano_status = getItemstatus(labelDynano);

                //各项目检测标签状态
                setLablebyItemProcess(labelProcess_InsulationDC, Insulation_DC_status == Enum_TestStatus.TestStatus_selected ? Enum_TestProcess.TestProcess_testing : Enum_TestProcess.TestProcess_notest);
                // Each progress label shows "testing" only for items whose status is selected.
                // Items that are not wanted and items that are not tested both show as not tested.
                setLablebyItemProcess(labelProcess_InsulationAC, Insulation_AC_status == Enum_TestStatus.TestStatus_selected ? Enum_TestProcess.TestProcess_testing : Enum_TestProcess.TestProcess_notest);
                setLablebyItemProcess(labelProcess_RBetweenPEandShell, RBetweenPEandShell_status == Enum_TestStatus.TestStatus_selected ? Enum_TestProcess.TestProcess_testing : Enum_TestProcess.TestProcess_notest);
                setLablebyItemProcess(labelProcess_RBetweenPEandPE, RBetweenPEandPE_status == Enum_TestStatus.TestStatus_selected ? Enum_TestProcess.TestProcess_testing : Enum_TestProcess.TestProcess_notest);
                setLablebyItemProcess(labelProcess_Charge, Charge_status == Enum_TestStatus.TestStatus_selected ? Enum_TestProcess.TestProcess_testing : Enum_TestProcess.TestProcess_notest);
                setLablebyItemProcess(labelProcess_Dynano, Dynano_status == Enum_TestStatus.TestStatus_selected ? Enum_TestProcess.TestProcess_testing : Enum_TestProcess.TestProcess_notest);

                // The target force is worked out on the UI thread before the worker starts. On
                // failure the label shows "错误" and the reason is shown in a message box. The
                // method then returns without creating a thread, so the button text stays at
                // "开始检测".
                if (Dynano_status == Enum_TestStatus.TestStatus_selected)
                {
                    string message;
                    if (caculateDyna_force(ref carbj, out message))
                    {
                        showLabelMsg(labelTargetForce, carbj.ev_targetF.ToString());
                    }
                    else
                    {
                        showLabelMsg(labelTargetForce, "错误");
                        MessageBox.Show("计算放电测试加载力错误:" + message);
                        return;
                    }
                }
                else
                {
                    // "——" marks that no force target applies when the dyna item is not selected.
                    showLabelMsg(labelTargetForce, "——");
                }

                // A new thread is created for every run. Keeping it in th_test lets the next click
                // detect a live run and lets the stop branch abort it.
                th_test = new Thread(process_test);
                th_test.Start();

                // The text changes only after the thread has started, which switches the next
                // click to the stop branch.
                buttonStart.Text = "停止检测";
            }
            else
            {
                // Stop branch. exitControl is called on igbt.igbt only when igbt is set.
                if (igbt != null)
                    igbt.igbt.exitControl();

                // Clears the flag that says whether OBD real-time data is read.
                isReadEVOBDRT = false;
                if (th_test != null && th_test.IsAlive)
                {
                    try
                    {
                        // Thread.Abort raises a ThreadAbortException inside the worker. Any
                        // exception thrown by the call itself, such as
                        // PlatformNotSupportedException on runtimes without abort support, is
                        // swallowed here. Either way the code below still runs.
                        th_test.Abort();
                    }
                    catch
                    { }
                }

                // Shows the plate number and the abort notice through showLed and the title bar,
                // then returns the button to its idle text.
                showLed(carbj.hphm, 1, 1);
                showLed("检测中止", 2, 1);
                showTitleMsg("检测中止");
                buttonStart.Text = "开始检测";
            }

        }

        /// <summary>
        /// 配置文件路径
        /// </summary>
        public string startUpPath = "D:/环检配置文件";


        /// <summary>
        /// 配置文件
        /// </summary>
        configIni configini = new configIni();

        /// <summary>
        /// 测功机控制类
        /// </summary>
        public Dynamometer.AxisControl axiscontrol = null;

        /// <summary>
        /// 充电控制类
        /// </summary>
        EVChargeParent evcharge = null;


        /// <summary>
        /// OBD诊断类
        /// </summary>
        EVOBDParent evobd = null;

        /// <summary>
        /// bx5k1 LED屏控制类
        /// </summary>
        LedControl.BX5k1 ledcontrol = null;

        /// <summary>
        /// 线程：测试总控
        /// </summary>
        Thread th_test = null;

        /// <summary>
        /// 是否显示放电测试面板
        /// </summary>
        bool isDynaPanel = false;

        /// <summary>
        /// 检验员
        /// </summary>
        string jyy = "";

        /// <summary>
        /// obd实时数据
        /// </summary>
        EVOBDRealData rtdata_obd = new EVOBDRealData();

        /// <summary>
        /// 读取伺服电机走动距离的计数器
        /// </summary>
        int readServoDistanceTimerCount = 0;

        /// <summary>
        /// 是否读取OBD实时数据
        /// </summary>
        bool isReadEVOBDRT = false;

        /// <summary>
        /// 是否调试程序
        /// </summary>
        bool DEBUG = false;

        /// <summary>
        /// 伺服轴的位置
        /// </summary>
        int axisposition = 0;

        /// <summary>
        /// 设置伺服轴归零
        /// </summary>
        bool isAxisSetting = false;

        
        /// <summary>
        /// 伺服轴复位
        /// </summary>
        bool isAxisReseting = false;

        /// <summary>
        /// 伺服轴上升
        /// </summary>
        bool isJogUp = false;

        /// <summary>
        /// 伺服轴下降
        /// </summary>
        bool isJogDown = false;

        /// <summary>
        /// 伺服准备状态
        /// </summary>
        int PRStatus = 0;

        bool Axis_idle = true;

        /// <summary>
        /// 碰到划定的误差线停止加载
        /// </summary>
        bool Dyna_Sure = false;

        Calibration.DriverShow showform = new Calibration.DriverShow();
        
        List<CarbjModel> listswait = new List<CarbjModel>();
        DataTable dt_wait = new DataTable();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Environment.GetCommandLineArgs puts the program path at index 0, so s[1] is the first
        /// real argument. For example, an argument "a$$$b" is stored as "a b". The replacement runs
        /// before InitializeComponent builds the controls.
        /// </summary>
        public dynanoTest()
        {
            string[] s = System.Environment.GetCommandLineArgs();
            if (s.Length >= 2)
                sqlstring = s[1].Replace("$$$", " ");
            InitializeComponent();
        }

        /// <summary>
        /// Moves pictureBoxESStep to the row of one step label, keeping its X and taking that
        /// label's Y. Valid steps run from 0 to 7: 0 is labelES_Step1, 1–4 are the insulation steps
        /// 2–5, and 5–7 are the resistance steps 2–4. For example, step 5 lines the marker up with
        /// labelR_Step2. Because the array is indexed inside the Invoke delegate, an out-of-range
        /// step throws IndexOutOfRangeException, which Invoke passes back to the caller.
        /// </summary>
        private void selectES_Step(int step)
        {
            Label[] steps = new Label[] {
                labelES_Step1,
                labelInsulation_Step2,
                labelInsulation_Step3,
                labelInsulation_Step4,
                labelInsulation_Step5,

                labelR_Step2,
                labelR_Step3,
                labelR_Step4
            };
            this.Invoke(new Action(() =>
            {
                int newx = pictureBoxESStep.Location.X;
                pictureBoxESStep.Location = new System.Drawing.Point(newx, steps[step].Location.Y);
            }));
        }
     
        /// <summary>
        /// 将启动按钮恢复为开始检测
        /// </summary>
        private void ResetStart() {
            // Lets the worker thread return the button to its idle text through Invoke, so the
            // next click starts a new run instead of stopping one.
            this.Invoke(new Action(() => {
                buttonStart.Text = "开始检测";
            }));
        }


        #region 结果栏修改单个单元格内容
        /// <summary>
        /// 修改结果栏显示内容
        /// </summary>
        /// <param name="dg">数据列表</param>
        /// <param name="rowindex">更改行(位置从0开始)</param>
        /// <param name="cellindex">更改单元格(位置从0开始)</param>
        /// <param name="value">字符</param>
        private void setDgvCellValue(DataGridView dg, int rowindex, int cellindex, string value)
        {
            // The cell is written on the UI thread through Invoke, so a worker can fill results. A
            // row or column index outside the grid throws ArgumentOutOfRangeException, which
            // Invoke passes back to the caller.
            this.Invoke(new Action(() =>
            {
                dg.Rows[rowindex].Cells[cellindex].Value = value;
            }));
        }
        #endregion

        #region 结果栏修改每个单元格文字颜色
        /// <summary>
        /// 修改结果栏单元格文字颜色
        /// </summary>
        /// <param name="dg">数据列表</param>
        /// <param name="rowindex">更改行(位置从0开始)</param>
        /// <param name="value">文字颜色</param>
        private void setDgvCellColor(DataGridView dg, int rowindex, Color value)
        {
            // Colours a whole row by setting ForeColor on every cell, looping over the grid's
            // column count. rowindex must be an existing row; otherwise the exception is passed
            // back to the caller through Invoke.
            this.Invoke(new Action(() =>
            {
                for (int i = 0; i < dg.Columns.Count; i++)
                {
                    dg.Rows[rowindex].Cells[i].Style.ForeColor = value;
                }
            }));

        }
        #endregion
    }
}
