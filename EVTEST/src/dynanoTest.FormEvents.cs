/*
 * Event handlers and display helpers for the vehicle test form. On load it reads configuration,
 * opens the database, starts the equipment, clears every test item, builds the result grids and
 * charts, fills the list of vehicles waiting for test and can move a form to a second screen.
 * Choosing a vehicle and pressing send turns its test items into label and status states through
 * initItem and starts its process through initProcess. Other buttons switch relay outputs for
 * locking, the support rollers and the wheelbase servo, and the interrupt button stops the running
 * test thread and the charge test. The waiting list and the grid rows share one index, so the
 * selected row picks the vehicle from listswait.
 */
using Calibration;
using carinfor;
using controller;
using Dynamometer;
using EV_MODEL;
using SYS_DAL;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace EVTEST
{
    public partial class dynanoTest : Form
    {
        /// <summary>
        /// The LEDs are reset before the prompt appears, so they are reset even when the user
        /// cancels. OK ends the whole process with Environment.Exit. Cancel sets e.Cancel, which
        /// keeps the form open.
        /// </summary>
        private void dynanoTest_FormClosing(object sender, FormClosingEventArgs e) {
            resetLed();
            if (MessageBox.Show("确认退出？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                Environment.Exit(0);
            } else { e.Cancel = true; }
        }
        
        /// <summary>
        /// 锁车
        /// </summary>
        private void buttonLock_Click(object sender, EventArgs e) {
            // The configured relay time is cast to ushort, so only its low 16 bits are sent. It
            // has to fit in 0 to 65535. The unlock and support roller buttons use the same cast.
            igbt.igbt.lockCGJ((ushort)equipconfig.evRelayTime);
        }
        /// <summary>
        /// 解锁
        /// </summary>
        private void buttonUnLock_Click(object sender, EventArgs e) {
            igbt.igbt.unlockCGJ((ushort)equipconfig.evRelayTime);
        }
        /// <summary>
        /// 支撑滚筒降下
        /// </summary>
        private void buttonEV_LIFTDOWN_Click(object sender, EventArgs e) {
            igbt.igbt.liftdown((ushort)equipconfig.evRelayTime);
        }
        /// <summary>
        /// 支撑滚筒升起
        /// </summary>
        private void buttonEV_LIFTUP_Click(object sender, EventArgs e) { igbt.igbt.liftup((ushort)equipconfig.evRelayTime); }
        /// <summary>
        /// Moves a form to the screen at the given index and maximizes it there. It does nothing
        /// when only one screen exists or the index is past the last screen. For example, with two
        /// screens, index 1 moves the form and index 2 returns at once.
        /// </summary>
        public void FormStartScreen(int screen, Form form) {
            if (Screen.AllScreens.Length <= 1)
                return;
            if (Screen.AllScreens.Length <= screen)
                return;
            // Manual start position is needed here, otherwise Windows ignores the Location set
            // next and places the form itself.
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(Screen.AllScreens[screen].Bounds.X,
                    Screen.AllScreens[screen].Bounds.Y);
            // Maximizing after the move fills the chosen screen, because the form already sits at
            // that screen's top-left corner.
            form.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Uses index 1, the second entry in Screen.AllScreens.
        /// </summary>
        public void FormStartScreen(Form form) {
            FormStartScreen(1, form);
        }

        //窗体载入
        private void dynanoTest_Load(object sender, EventArgs e) {
            // Runs first because everything after it reads equipconfig or sqlstring.
            initConfigInfo();
            dbcontrol = new dbControl(sqlstring);
            string errMsg;
            // A failed equipment start only shows the error, and loading goes on. The form can
            // still be used with the equipment that did start.
            if (!initEquipment(out errMsg)) {
                MessageBox.Show("初始化设备发生异常:\r\n" + errMsg);
            }

            // A null model marks every test item unselected, so no item looks active before a
            // vehicle is sent.
            initItem(null);//初始化
            selectPanel(Enum_TestProject.TestProject_Main);//初始主界面
            initDatagridView();//初始化表格
            initChartCharge();
            initChartDyna();
            refreshCarList("");//刷新待检车辆列表
            initProcess(null);
            // In extended display mode the second form is shown on the screen set by
            // DriverDisplay. If that screen does not exist, FormStartScreen leaves the form where
            // it is.
            if (equipconfig.DisplayMethod == "扩展")
            {
                FormStartScreen(equipconfig.DriverDisplay, showform);
                showform.Show();
            }
        }
        /// <summary>
        /// 初始化测试项目，车辆开始检测前调用
        /// </summary>
        /// <param name="model"></param>
        private void initItem(CarbjModel model) {
            // The six status fields and their labels are set together, so the stored state and the
            // display match. Items that depend on the DC interface need hasDCInterface equal to
            // "1". Take a vehicle with the electric safety item and hasDCInterface "0": AC
            // insulation and PE-to-shell are selected, while DC insulation and PE-to-PE are
            // unselected.
            if (model != null) {
                //没有直流接口的车不进行检测
                Insulation_DC_status = model.jyxm.Contains(jyxm_ElecticSafe) && model.hasDCInterface == "1"
                    ? Enum_TestStatus.TestStatus_selected
                    : Enum_TestStatus.TestStatus_unselected;
                Insulation_AC_status = model.jyxm.Contains(jyxm_ElecticSafe)? Enum_TestStatus.TestStatus_selected:Enum_TestStatus.TestStatus_unselected;
                RBetweenPEandShell_status = model.jyxm.Contains(jyxm_ElecticSafe) ? Enum_TestStatus.TestStatus_selected : Enum_TestStatus.TestStatus_unselected;
                RBetweenPEandPE_status = model.jyxm.Contains(jyxm_ElecticSafe) && model.hasDCInterface == "1" ? Enum_TestStatus.TestStatus_selected : Enum_TestStatus.TestStatus_unselected;
                // Charging also needs the DC interface. A vehicle without it is never selected for
                // charging, even when jyxm lists the charge item.
                Charge_status = model.jyxm.Contains(jyxm_Charge) && model.hasDCInterface == "1" ? Enum_TestStatus.TestStatus_selected : Enum_TestStatus.TestStatus_unselected;
                Dynano_status = model.jyxm.Contains(jyxm_Dyna) ? Enum_TestStatus.TestStatus_selected : Enum_TestStatus.TestStatus_unselected;

            }
            else {
                Insulation_DC_status = Enum_TestStatus.TestStatus_unselected;
                Insulation_AC_status = Enum_TestStatus.TestStatus_unselected;
                RBetweenPEandShell_status = Enum_TestStatus.TestStatus_unselected;
                RBetweenPEandPE_status = Enum_TestStatus.TestStatus_unselected;
                Charge_status = Enum_TestStatus.TestStatus_unselected;
                Dynano_status = Enum_TestStatus.TestStatus_unselected;
            }
            setLablebyItemStatus(labelInsulationDC, Insulation_DC_status);
            setLablebyItemStatus(labelInsulationAC, Insulation_AC_status);
            setLablebyItemStatus(labelRBetweenPEandSheel, RBetweenPEandShell_status);
            setLablebyItemStatus(labelRBetweenPEandPE, RBetweenPEandPE_status);

            setLablebyItemStatus(labelCharge, Charge_status);
            setLablebyItemStatus(labelDynano, Dynano_status);
        }
        /// <summary>
        /// 显示漏电结果至表格
        /// </summary>
        private void showDataGridViewES(Result_ES model, int item) {
            // item picks one row: 0 is DC insulation, 1 is AC insulation, 2 is PE-to-shell and 3
            // is PE-to-PE. Any other value changes nothing. Only a judge value of exactly "1"
            // shows pass in black. Any other value, null included, shows fail and turns the row
            // red.
            if (model != null) {
                if (item == 0) {
                    setDgvCellValue(dataGridViewReulst_ES, 0, 1, model.Insulation_DC);
                    // The limit text is built as "≥" plus the limit plus the unit. A DC limit of
                    // 100 shows as ≥100Ω/Ｖ, the same text as the default in the reset branch.
                    setDgvCellValue(dataGridViewReulst_ES, 0, 2, "≥" + model.Insulation_DC_Limit + "Ω/Ｖ");
                    setDgvCellValue(dataGridViewReulst_ES, 0, 3, model.Insulation_DC_Judge == "1" ? "合格" : "不合格");
                    setDgvCellColor(dataGridViewReulst_ES, 0, model.Insulation_DC_Judge == "1" ? Color.Black : Color.Red);

                }
                else if (item == 1) {
                    setDgvCellValue(dataGridViewReulst_ES, 1, 1, model.Insulation_AC);
                    setDgvCellValue(dataGridViewReulst_ES, 1, 2, "≥" + model.Insulation_AC_Limit + "MΩ");
                    setDgvCellValue(dataGridViewReulst_ES, 1, 3, model.Insulation_AC_Judge == "1" ? "合格" : "不合格");
                    setDgvCellColor(dataGridViewReulst_ES, 1, model.Insulation_AC_Judge == "1" ? Color.Black : Color.Red);
                }
                else if (item == 2) {
                    setDgvCellValue(dataGridViewReulst_ES, 2, 1, model.R_PEandShell);
                    setDgvCellValue(dataGridViewReulst_ES, 2, 2, "≤" + model.R_PEandShell_Limit + "Ω");
                    setDgvCellValue(dataGridViewReulst_ES, 2, 3, model.R_PEandShell_Judge == "1" ? "合格" : "不合格");
                    setDgvCellColor(dataGridViewReulst_ES, 2, model.R_PEandShell_Judge == "1" ? Color.Black : Color.Red);
                }
                else if (item == 3) {
                    setDgvCellValue(dataGridViewReulst_ES, 3, 1, model.R_PEandPE);
                    setDgvCellValue(dataGridViewReulst_ES, 3, 2, "≤" + model.R_PEandPE_Limit + "Ω");
                    setDgvCellValue(dataGridViewReulst_ES, 3, 3, model.R_PEandPE_Judge == "1" ? "合格" : "不合格");
                    setDgvCellColor(dataGridViewReulst_ES, 3, model.R_PEandPE_Judge == "1" ? Color.Black : Color.Red);
                }
            }
            else {
                // A null model resets all four rows to their item names, "-" placeholders, the
                // default limit texts and black text. initDatagridView relies on this to fill the
                // rows it has just added.
                dataGridViewReulst_ES.Rows[0].Cells[0].Value = "充电插座绝缘电阻（直流）*";
                dataGridViewReulst_ES.Rows[1].Cells[0].Value = "充电插座绝缘电阻（交流）*";
                dataGridViewReulst_ES.Rows[2].Cells[0].Value = "电位均衡（可导电部件与电平台）*";
                dataGridViewReulst_ES.Rows[3].Cells[0].Value = "电位均衡（可导电部件间）*";
                dataGridViewReulst_ES.Rows[0].Cells[1].Value = "-";
                dataGridViewReulst_ES.Rows[1].Cells[1].Value = "-";
                dataGridViewReulst_ES.Rows[2].Cells[1].Value = "-";
                dataGridViewReulst_ES.Rows[3].Cells[1].Value = "-";

                dataGridViewReulst_ES.Rows[0].Cells[2].Value = "≥100Ω/Ｖ";
                dataGridViewReulst_ES.Rows[1].Cells[2].Value = "≥1MΩ";
                dataGridViewReulst_ES.Rows[2].Cells[2].Value = "≤0.1Ω";
                dataGridViewReulst_ES.Rows[3].Cells[2].Value = "≤0.2Ω";
                dataGridViewReulst_ES.Rows[0].Cells[3].Value = "-";
                dataGridViewReulst_ES.Rows[1].Cells[3].Value = "-";
                dataGridViewReulst_ES.Rows[2].Cells[3].Value = "-";
                dataGridViewReulst_ES.Rows[3].Cells[3].Value = "-";

                setDgvCellColor(dataGridViewReulst_ES, 0, Color.Black);
                setDgvCellColor(dataGridViewReulst_ES, 1, Color.Black);
                setDgvCellColor(dataGridViewReulst_ES, 2, Color.Black);
                setDgvCellColor(dataGridViewReulst_ES, 3, Color.Black);
            }
        }
        /// <summary>
        /// 充电 图表数据初始化
        /// </summary>
        void initChartCharge() {
            // Invoke runs the clearing on the UI thread, so this method can be called from a
            // worker thread. When it is already called on the UI thread, as during load, it runs
            // straight away.
            this.Invoke((Action)(() => {
                myProgressSOC.MeterValue = 0;
                chart1.Series["BatMaxTemp"].Points.Clear();
                chart1.Series["BatSingleMaxVolt"].Points.Clear();
                chart1.Series["BatSingleMinVolt"].Points.Clear();
                chart1.Series["BatSingleDivVolt"].Points.Clear();
            }));
        }
        /// <summary>
        /// 充电 结果判定数据显示至表格
        /// </summary>
        private void showDataGridViewCharge(Result_Charge model) {
            // Fills all three charge rows at once: maximum battery temperature, maximum cell
            // voltage and cell voltage spread. The pass rule is the same as for the electric
            // safety grid: only judge "1" passes.
            if (model != null) {
                setDgvCellValue(dataGridViewResult_Charge, 0, 1, model.BatteryMaxTemp);
                setDgvCellValue(dataGridViewResult_Charge, 0, 2, "≤" + model.BatteryMaxTemp_Limit + "℃");
                setDgvCellValue(dataGridViewResult_Charge, 0, 3, model.BatteryMaxTemp_Judge == "1" ? "合格" : "不合格");
                setDgvCellColor(dataGridViewResult_Charge, 0, model.BatteryMaxTemp_Judge == "1" ? Color.Black : Color.Red);

                setDgvCellValue(dataGridViewResult_Charge, 1, 1, model.BatteryMaxVolt);
                setDgvCellValue(dataGridViewResult_Charge, 1, 2, "≤" + model.BatteryMaxVolt_Limit + "V");
                setDgvCellValue(dataGridViewResult_Charge, 1, 3, model.BatteryMaxVolt_Judge == "1" ? "合格" : "不合格");
                setDgvCellColor(dataGridViewResult_Charge, 1, model.BatteryMaxVolt_Judge == "1" ? Color.Black : Color.Red);

                setDgvCellValue(dataGridViewResult_Charge, 2, 1, model.BatteryDivVolt);
                setDgvCellValue(dataGridViewResult_Charge, 2, 2, "≤" + model.BatteryDivVolt_Limit + "V");
                setDgvCellValue(dataGridViewResult_Charge, 2, 3, model.BatteryDivVolt_Judge == "1" ? "合格" : "不合格");
                setDgvCellColor(dataGridViewResult_Charge, 2, model.BatteryDivVolt_Judge == "1" ? Color.Black : Color.Red);
            }
            else {
                // Reset text for the charge grid. The first two rows show separate limits for the
                // two battery chemistries, on two lines.
                dataGridViewResult_Charge.Rows[0].Cells[0].Value = "动力蓄电池最高温度";
                dataGridViewResult_Charge.Rows[1].Cells[0].Value = "单体蓄电池最高电压";
                dataGridViewResult_Charge.Rows[2].Cells[0].Value = "单体蓄电池电压极差";
                dataGridViewResult_Charge.Rows[0].Cells[1].Value = "-";
                dataGridViewResult_Charge.Rows[1].Cells[1].Value = "-";
                dataGridViewResult_Charge.Rows[2].Cells[1].Value = "-";
                dataGridViewResult_Charge.Rows[0].Cells[2].Value = "三元锂电池≤60℃\r\n磷酸铁锂电池≤65℃";
                dataGridViewResult_Charge.Rows[1].Cells[2].Value = "三元锂电池≤4.5V\r\n磷酸铁锂电池≤3.85V";
                dataGridViewResult_Charge.Rows[2].Cells[2].Value = "≤0.3V（同类型电池）";
                dataGridViewResult_Charge.Rows[0].Cells[3].Value = "-";
                dataGridViewResult_Charge.Rows[1].Cells[3].Value = "-";
                dataGridViewResult_Charge.Rows[2].Cells[3].Value = "-";
                setDgvCellColor(dataGridViewResult_Charge, 0, Color.Black);
                setDgvCellColor(dataGridViewResult_Charge, 1, Color.Black);
                setDgvCellColor(dataGridViewResult_Charge, 2, Color.Black);
            }
        }
        //检测下一辆车前，初始化图表控件
        void initChartDyna() {
            // Clears the progress meters on this form and on showform, along with the five chart
            // series. showform has to exist before this runs.
            this.Invoke((Action)(() => {
                myProgressLjTime.MeterValue = 0;
                myProgressLxTime.MeterValue = 0;
                showform.myProgressLxTime.MeterValue = 0;
                showform.myProgressLjTime.MeterValue = 0;
                chart2.Series["BatMaxTemp"].Points.Clear();
                chart2.Series["BatSingleMinVolt"].Points.Clear();
                chart2.Series["MotorTemp"].Points.Clear();
                chart2.Series["MCSTemp"].Points.Clear();
                chart2.Series["DCDCTemp"].Points.Clear();
            }));
        }
        /// <summary>
        /// 动力性 结果判定数据显示至表格
        /// </summary>
        private void showDataGridViewDyna(Result_Dyna model) {
            // One result model fills three grids. The battery rows go to the dynamometer grid,
            // motor and motor controller temperatures go to the motor grid, and the DC/DC
            // temperature goes to the single-row ECS grid.
            if (model != null) {
                setDgvCellValue(dataGridViewResult_Dyna,0, 1, model.BatteryMaxTemp);
                setDgvCellValue(dataGridViewResult_Dyna,0, 2,"≤"+ model.BatteryMaxTemp_Limit + "℃");
                setDgvCellValue(dataGridViewResult_Dyna,0, 3,model.BatteryMaxTemp_Judge == "1" ? "合格" : "不合格");
                setDgvCellColor(dataGridViewResult_Dyna,0, model.BatteryMaxTemp_Judge == "1" ? Color.Black : Color.Red);
               
                setDgvCellValue(dataGridViewResult_Dyna,1,1, model.BatteryCellMinVolt);
                // The minimum cell voltage limit uses ">" because this value must stay above its
                // limit. The other rows are upper bounds and use "≤".
                setDgvCellValue(dataGridViewResult_Dyna,1,2, ">" + model.BatteryCellMinVolt_Limit + "V");
                setDgvCellValue(dataGridViewResult_Dyna,1,3, model.BatteryCellMinVolt_Judge == "1" ? "合格" : "不合格");
                setDgvCellColor(dataGridViewResult_Dyna,1, model.BatteryCellMinVolt_Judge == "1" ? Color.Black : Color.Red);
                
                setDgvCellValue(dataGridViewResult_Motor,0, 1, model.MotorTemp);
                setDgvCellValue(dataGridViewResult_Motor,0, 2, "≤" + model.MotorTemp_Limit + "℃");
                setDgvCellValue(dataGridViewResult_Motor,0, 3, model.MotorTemp_Judge == "1" ? "合格" : "不合格");
                setDgvCellColor(dataGridViewResult_Motor,0, model.MotorTemp_Judge == "1" ? Color.Black : Color.Red);
                setDgvCellValue(dataGridViewResult_Motor,1, 1, model.MCSTemp);
                setDgvCellValue(dataGridViewResult_Motor,1, 2, "≤" + model.MCSTemp_Limit + "℃");
                setDgvCellValue(dataGridViewResult_Motor,1, 3, model.MCSTemp_Judge == "1" ? "合格" : "不合格");
                setDgvCellColor(dataGridViewResult_Motor,1, model.MCSTemp_Judge == "1" ? Color.Black : Color.Red);

                setDgvCellValue(dataGridViewResult_ECS,0, 1, model.DCDCTemp);
                setDgvCellValue(dataGridViewResult_ECS,0, 2, "≤" + model.DCDCTemp_Limit + "℃");
                setDgvCellValue(dataGridViewResult_ECS,0, 3, model.DCDCTemp_Judge == "1" ? "合格" : "不合格");
                setDgvCellColor(dataGridViewResult_ECS,0, model.DCDCTemp_Judge == "1" ? Color.Black : Color.Red);
            }
            else {
                // Reset text for all three dynamometer-related grids, including default limits and
                // black rows.
                dataGridViewResult_Dyna.Rows[0].Cells[0].Value = "动力蓄电池最高温度";
                dataGridViewResult_Dyna.Rows[1].Cells[0].Value = "单体蓄电池最低电压";
                dataGridViewResult_Dyna.Rows[0].Cells[1].Value = "-";
                dataGridViewResult_Dyna.Rows[1].Cells[1].Value = "-";
                dataGridViewResult_Dyna.Rows[0].Cells[2].Value = "≤65℃";
                dataGridViewResult_Dyna.Rows[1].Cells[2].Value = "三元锂电池＞1.8V\r\n磷酸铁锂电池＞1.5V";
                dataGridViewResult_Dyna.Rows[0].Cells[3].Value = "-";
                dataGridViewResult_Dyna.Rows[1].Cells[3].Value = "-";

                dataGridViewResult_Motor.Rows[0].Cells[0].Value = "驱动电机温度";
                dataGridViewResult_Motor.Rows[1].Cells[0].Value = "电机控制器温度";
                dataGridViewResult_Motor.Rows[0].Cells[1].Value = "-";
                dataGridViewResult_Motor.Rows[1].Cells[1].Value = "-";
                dataGridViewResult_Motor.Rows[0].Cells[2].Value = "≤175℃";
                dataGridViewResult_Motor.Rows[1].Cells[2].Value = "≤95℃";
                dataGridViewResult_Motor.Rows[0].Cells[3].Value = "-";
                dataGridViewResult_Motor.Rows[1].Cells[3].Value = "-";
                
                dataGridViewResult_ECS.Rows[0].Cells[0].Value = "DC/DC变换器温度";
                dataGridViewResult_ECS.Rows[0].Cells[1].Value = "-";
                dataGridViewResult_ECS.Rows[0].Cells[2].Value = "≤95℃";
                dataGridViewResult_ECS.Rows[0].Cells[3].Value = "-";
                setDgvCellColor(dataGridViewResult_Dyna, 0, Color.Black);
                setDgvCellColor(dataGridViewResult_Dyna, 1, Color.Black);
                setDgvCellColor(dataGridViewResult_Motor, 0, Color.Black);
                setDgvCellColor(dataGridViewResult_Motor, 1, Color.Black);
                setDgvCellColor(dataGridViewResult_ECS, 0, Color.Black);
            }

        }
        //初始化车辆结果显示用表格
        private void initDatagridView() {
            //漏电表格设置
            dataGridViewReulst_ES.Rows.Add(4);
            // The rows must be added before this call, because showDataGridViewES(null) writes
            // into rows 0 to 3 by index.
            showDataGridViewES(null, 0);
            for (int i = 0; i < 4; i++) {
                // Splits the space below the header evenly across the rows, using integer
                // division. For example, a height of 200 with a 40-pixel header gives four rows of
                // 40, and any remainder is left unused.
                dataGridViewReulst_ES.Rows[i].Height = (dataGridViewReulst_ES.Height - dataGridViewReulst_ES.ColumnHeadersHeight) / 4;
            }
            for (int i = 0; i < 4; i++) {
                // These loops assume each result grid has at least four columns.
                dataGridViewReulst_ES.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            //充电
            dataGridViewResult_Charge.Rows.Add(3);
            // Same order as above: add three rows, fill them with placeholders, then size them.
            showDataGridViewCharge(null);
            for (int i = 0; i < 3; i++) {
                dataGridViewResult_Charge.Rows[i].Height = (dataGridViewResult_Charge.Height - dataGridViewResult_Charge.ColumnHeadersHeight) / 3;
            }
            for (int i = 0; i < 4; i++) {
                dataGridViewResult_Charge.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            //动力性
            dataGridViewResult_Dyna.Rows.Add(2);
            dataGridViewResult_Motor.Rows.Add(2);
            dataGridViewResult_ECS.Rows.Add(1);
            // One null call fills the dynamometer, motor and ECS grids, so all three must already
            // have their rows.
            showDataGridViewDyna(null);
            for (int i = 0; i < 2; i++) {
                dataGridViewResult_Dyna.Rows[i].Height = (dataGridViewResult_Dyna.Height - dataGridViewResult_Dyna.ColumnHeadersHeight) / 2;
            }
            for (int i = 0; i < 4; i++) {
                dataGridViewResult_Dyna.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            for (int i = 0; i < 2; i++) {
                dataGridViewResult_Motor.Rows[i].Height = (dataGridViewResult_Motor.Height - dataGridViewResult_Motor.ColumnHeadersHeight) / 2;
            }
            for (int i = 0; i < 4; i++) {
                dataGridViewResult_Motor.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            for (int i = 0; i < 1; i++) {
                dataGridViewResult_ECS.Rows[i].Height = (dataGridViewResult_ECS.Height - dataGridViewResult_ECS.ColumnHeadersHeight) / 1;
            }
            for (int i = 0; i < 4; i++) {
                dataGridViewResult_ECS.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Sorting is turned off on the waiting list because buttonSend_Click uses the selected
            // row index directly as an index into listswait. A sorted grid would pick the wrong
            // vehicle.
            for (int i = 0; i < dataGridViewCarWait.Columns.Count; i++) {
                dataGridViewCarWait.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// 初始化待检车辆的所有检验项目
        /// </summary>
        /// <param name="model"></param>
        private void initCarbjItem(CarbjModel model = null) {
            // Unlike initItem, this only changes labels and leaves the status fields alone. Items
            // the vehicle cannot run because it has no DC interface show as not tested rather than
            // unselected. A null model changes nothing. If the electric safety item is absent, its
            // four labels also stay as they were.
            if (model != null) {
                if (model.jyxm.Contains(jyxm_ElecticSafe)) {
                    setLablebyItemStatus(labelInsulationDC, model.hasDCInterface == "1" ? Enum_TestStatus.TestStatus_selected : Enum_TestStatus.TestStatus_notest);
                    setLablebyItemStatus(labelInsulationAC, Enum_TestStatus.TestStatus_selected);
                    setLablebyItemStatus(labelRBetweenPEandSheel, Enum_TestStatus.TestStatus_selected);
                    setLablebyItemStatus(labelRBetweenPEandPE, model.hasDCInterface == "1" ? Enum_TestStatus.TestStatus_selected : Enum_TestStatus.TestStatus_notest);
                }
                if (model.jyxm.Contains(jyxm_Charge)) {
                    setLablebyItemStatus(labelCharge, Enum_TestStatus.TestStatus_selected);
                }
                else {
                    setLablebyItemStatus(labelCharge, Enum_TestStatus.TestStatus_unselected);
                }
                if (model.jyxm.Contains(jyxm_Dyna)) {
                    setLablebyItemStatus(labelDynano, Enum_TestStatus.TestStatus_selected);
                }
                else {
                    // If the dynamometer item is not requested, the label shows unselected when
                    // the vehicle has a DC interface and not tested when it does not.
                    if (model.hasDCInterface == "1") setLablebyItemStatus(labelDynano, Enum_TestStatus.TestStatus_unselected);
                    else setLablebyItemStatus(labelDynano, Enum_TestStatus.TestStatus_notest);
                }
            }
        }
        // 轴距复位(启动伺服驱动器回到起始位置)
        private void buttonEV_SERVORESET_Click(object sender, EventArgs e) {
            // Only control mode 0 drives the servo from here; any other mode ignores the button.
            // The relay is switched on and given 800 ms before the reset command is sent. If
            // axiscontrol is null, the relay stays on and no message appears.
            if(equipconfig.servocontrolmode==0) {
                igbt.igbt.turnOnRelay((byte)equipconfig.servoRelay);
                Thread.Sleep(800);
                if (axiscontrol != null) {
                    if (axiscontrol.resetDistance()) {
                        Thread.Sleep(500);
                        // This flag is set only after the reset command has been sent
                        // successfully.
                        isAxisReseting = true;
                    }
                    else MessageBox.Show("发送失败");
                }
            }
        }
        /// <summary>
        /// 设置轴距
        /// </summary>
        private void buttonEV_SERVOSET_Click(object sender, EventArgs e) {
            // The text must parse as a short, so input above 32767 fails the same way as
            // non-numeric text and shows the range message. With a start of 1000 and an end of
            // 3000, "2500" is sent and "3500" shows the range message. The range check includes
            // both limits.
            short target = 0;
            if (short.TryParse(textBoxEV_WHEELBASE.Text, out target)) {
                if (equipconfig.servocontrolmode == 0) {
                    if (target >= equipconfig.servoStartDistance && target <= equipconfig.servoEndDistance) {
                        igbt.igbt.turnOnRelay((byte)equipconfig.servoRelay);//继电器吸合
                        Thread.Sleep(800);
                        if (axiscontrol != null) {
                            // Axis_idle is false while the set command is sent and becomes true
                            // again whether the command succeeds or fails.
                            Axis_idle = false;
                            Thread.Sleep(1000);
                            if (axiscontrol.setDistance(target)) {
                                Axis_idle = true;
                                Thread.Sleep(500);
                                isAxisSetting = true;
                            }
                            else {
                                Axis_idle = true;
                                MessageBox.Show("发送失败");
                            }
                        }
                    }
                    else MessageBox.Show("输入目标值，范围：" + equipconfig.servoStartDistance + "-" + equipconfig.servoEndDistance);
                }
            } else MessageBox.Show("输入目标值，范围：" + equipconfig.servoStartDistance + "-" + equipconfig.servoEndDistance);
        }
        //伺服停止设置
        private void buttonEV_SERVOSTOP_Click(object sender, EventArgs e) {
            // Stops the axis before switching off its relay, with 500 ms between the two steps.
            // The relay is switched off and both motion flags are cleared even when axiscontrol is
            // null. Any mode other than 0 is ignored.
            if(equipconfig.servocontrolmode==0) {
                if (axiscontrol != null) {
                    Axis_idle = false;
                    Thread.Sleep(500);
                    axiscontrol.stop();
                    Axis_idle = true;
                }
                Thread.Sleep(500);
                igbt.igbt.turnOffRelay((byte)equipconfig.servoRelay);
                isAxisSetting = false;
                isAxisReseting = false;
            }
        }

        void initDataTableCarWait() {
        }

        private void refreshCarList(string search_hp) {
            dataGridViewCarWait.Rows.Clear();
            // Always loads the vehicles from the last 24 hours up to now. A non-empty search keeps
            // only those whose plate contains the search text, and an empty string keeps all of
            // them.
            if (search_hp != "") {
                listswait = dbcontrol.getEVCarList(DateTime.Now.AddDays(-1), DateTime.Now, true).Where(s => s.hphm.Contains(search_hp)).ToList();
            }
            else listswait = dbcontrol.getEVCarList(DateTime.Now.AddDays(-1), DateTime.Now, true);
            // listswait is replaced even when the query returns nothing. After that, the grid is
            // empty and the old list is gone.
            if (listswait != null && listswait.Count > 0) {
                int row = 0;
                foreach (var item in listswait) {
                    dataGridViewCarWait.Rows.Add(1);
                    // row equals the new row's index because the grid was cleared first and rows
                    // are added one at a time.
                    dataGridViewCarWait.Rows[row].Cells[0].Value = item.jylsh;
                    // The grid's column order is fixed by these indexes, so the grid needs at
                    // least sixteen columns.
                    dataGridViewCarWait.Rows[row].Cells[1].Value = item.jycs;
                    dataGridViewCarWait.Rows[row].Cells[2].Value = item.hphm;
                    dataGridViewCarWait.Rows[row].Cells[3].Value = item.hpzl;
                    dataGridViewCarWait.Rows[row].Cells[4].Value = item.clsbdh;
                    dataGridViewCarWait.Rows[row].Cells[5].Value = item.jyxm;
                    dataGridViewCarWait.Rows[row].Cells[6].Value = item.qdxs;
                    dataGridViewCarWait.Rows[row].Cells[7].Value = item.zj;
                    dataGridViewCarWait.Rows[row].Cells[8].Value = item.zz1;
                    dataGridViewCarWait.Rows[row].Cells[9].Value = item.batteryType;
                    dataGridViewCarWait.Rows[row].Cells[10].Value = item.ev_R;
                    dataGridViewCarWait.Rows[row].Cells[11].Value = item.zz1;
                    dataGridViewCarWait.Rows[row].Cells[12].Value = item.zz2;
                    dataGridViewCarWait.Rows[row].Cells[13].Value = item.zz3;
                    dataGridViewCarWait.Rows[row].Cells[14].Value = item.zz4;
                    dataGridViewCarWait.Rows[row].Cells[15].Value = item.clpp1;
                    row++;
                }
            }
        }
        //刷新车辆列表
        private void buttonRefresh_Click(object sender, EventArgs e) {
            refreshCarList("");
        }
        //查询刷新车辆
        private void buttonSearch_Click(object sender, EventArgs e) {
            refreshCarList(textBoxhphm_search.Text);
        }
        /// <summary>
        /// 发送选中的车辆至测试设备开始检测
        /// </summary>
        private void buttonSend_Click(object sender, EventArgs e) {
            // The selected row index maps straight to listswait, because refreshCarList adds rows
            // in list order. carbj is set before initItem and initProcess, which both receive it.
            if (dataGridViewCarWait.Rows.Count > 0 && dataGridViewCarWait.SelectedRows.Count > 0) {
                int index = dataGridViewCarWait.SelectedRows[0].Index;
                carbj = listswait[index];
                initItem(carbj);
                initProcess(carbj);
            }
        }
        //实时刷新时间
        private void timer1_Tick(object sender, EventArgs e) {
            // Shows the local time to the second, for example 2024-01-31 08:05:09.
            labeltime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        //中断测试
        private void button2_Click(object sender, EventArgs e) {
            // Aborts the test thread only while it is running. Any exception from the abort is
            // ignored, so the rest of the stop sequence still runs.
            if (th_test!=null) {
                if (th_test.IsAlive) {
                    try {
                        th_test.Abort();
                    }
                    catch (Exception) {

                    }
                }
            }
            if (evcharge != null)
            {
                string datData, debug;
                // The charge test is aborted separately from the thread. Both outputs from
                // abortTest are ignored here.
                evcharge.abortTest(out datData, out debug);
            }

            // The title and the start button label are reset whether or not anything was running.
            showTitleMsg( "检测中止");
            buttonStart.Text = "开始检测";
        }
        
        private void myLEDData_Dyna_Load(object sender, EventArgs e) {

        }
        //调试模式
        private void checkBoxDebug_CheckedChanged(object sender, EventArgs e) {
            // The debug flag follows the checkbox, and the LED display lights only while debug is
            // on.
            DEBUG = checkBoxDebug.Checked;
            myLEDData_Dyna.IsLightLed = DEBUG;
        }
    }
}
