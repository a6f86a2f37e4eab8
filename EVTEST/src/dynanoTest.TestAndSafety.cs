using carinfor;
using controller;
using Dynamometer;
using EV_MODEL;
using SYS_DAL;
using System;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace EVTEST
{
    public partial class dynanoTest : Form
    {
        /// <summary>
        /// Stages run in a fixed order: electrical safety, then charge, then discharge. A failed
        /// stage calls ResetStart and returns at once. Later stages, the save of the failed stage's
        /// record and the final resetLed then do not run.
        /// </summary>
        private void process_test()
        {
            // Collects the out results of each stage; its fields are passed directly as out
            // arguments to the process methods.
            CarTestResult carTestResult = new CarTestResult();
            //电安
            if (Insulation_DC_status == Enum_TestStatus.TestStatus_selected || Insulation_AC_status == Enum_TestStatus.TestStatus_selected || RBetweenPEandShell_status == Enum_TestStatus.TestStatus_selected || RBetweenPEandPE_status == Enum_TestStatus.TestStatus_selected)
            {
                showLed(carbj.hphm,1,1);
                showLed("准备电气安全测试", 2, 1);
                // Called with null and index 0 before any measurement exists.
                showDataGridViewES(null, 0);

                System.Threading.Thread.Sleep(1000);
                // One Result_ES record gathers every electrical-safety sub-test and is saved once,
                // after all selected sub-tests finish.
                Result_ES result_electricSafe = new Result_ES(jyxm_ElecticSafe);
                result_electricSafe.init(this.carbj, this.jyy);
                // kssj is set once here. jssj below is overwritten after each sub-test, so the
                // saved end time is that of the last sub-test that ran.
                result_electricSafe.kssj = DateTime.Now;
             
                if (Insulation_DC_status == Enum_TestStatus.TestStatus_selected)
                {
                    // Each sub-test reselects the electrical-safety panel because any of them may
                    // be the first one selected.
                    selectPanel(Enum_TestProject.TestProject_ElectricSafe);
                    //绝缘直流
                    if (processES_InsulationDC(out carTestResult.result_insulationDC)==false)
                    {
                        ResetStart();
                        return;
                    }

                    result_electricSafe.jssj = DateTime.Now; 
                    result_electricSafe.Insulation_DC = carTestResult.result_insulationDC.IRDCChargeSocket;
                    result_electricSafe.Insulation_PositiveAndPE = carTestResult.result_insulationDC.IRDCPositiveAndPE;
                    result_electricSafe.Insulation_NegativeAndPE = carTestResult.result_insulationDC.IRDCNegativeAndPE;
                    // Limits are stored as strings and parsed back; ToString and double.Parse both
                    // use the current culture, so the round trip matches. Higher insulation
                    // passes: 150 against 100 gives Judge "1", 80 gives "0". double.Parse throws
                    // if a device string is not a number in that culture.
                    result_electricSafe.Insulation_DC_Limit = 100.ToString();//100 MΩ
                    if (double.Parse(result_electricSafe.Insulation_DC) >= double.Parse(result_electricSafe.Insulation_DC_Limit))
                    {
                        result_electricSafe.Insulation_DC_Judge = "1";
                    }
                    else
                    {
                        result_electricSafe.Insulation_DC_Judge = "0";
                    }
                    // MessageBox.Show is modal, so the sequence stops here until the operator
                    // closes the box.
                    MessageBox.Show("IRDCChargeSocket:" + result_electricSafe.Insulation_DC + "\r\nIRDCPositiveAndPE:" + result_electricSafe.Insulation_PositiveAndPE + "\r\nIRDCNegativeAndPE:" + result_electricSafe.Insulation_NegativeAndPE);
                    showDataGridViewES(result_electricSafe, 0);
                
                    // Setting the item unselected and its process label to finished marks this
                    // sub-test as done on the form.
                    setLablebyItemStatus(labelInsulationDC, Enum_TestStatus.TestStatus_unselected);
                    setLablebyItemProcess(labelProcess_InsulationDC, Enum_TestProcess.TestProcess_finish);

                    showLed(formatLedString(32," ","测试完成"), 4, 1);
                    showLed(formatLedString(32, "结果(Ω/Ｖ):", result_electricSafe.Insulation_DC), 5, 1);
                    showLed(formatLedString(32, "判定:", result_electricSafe.Insulation_DC_Judge == "1" ? "√" : "×"), 6, 1);
                    Thread.Sleep(2000);

                }

                if (Insulation_AC_status == Enum_TestStatus.TestStatus_selected)
                {
                    selectPanel(Enum_TestProject.TestProject_ElectricSafe);
                    //绝缘交流
                    if (processES_InsulationAC(out carTestResult.result_insulationAC) == false)
                    {
                        ResetStart();
                        return;
                    }
                    result_electricSafe.jssj = DateTime.Now;
                    result_electricSafe.Insulation_AC = carTestResult.result_insulationAC.IRACChargeSocket;
                    result_electricSafe.Insulation_IRL1 = carTestResult.result_insulationAC.IRL1;
                    result_electricSafe.Insulation_IRL2 = carTestResult.result_insulationAC.IRL2;
                    result_electricSafe.Insulation_IRL3 = carTestResult.result_insulationAC.IRL3;
                    // AC sockets use a limit of 1 against 100 for DC; a reading equal to the limit
                    // passes, for example 1 >= 1 gives "1".
                    result_electricSafe.Insulation_AC_Limit = 1.ToString();//1 MΩ
                    if (double.Parse(result_electricSafe.Insulation_AC) >= double.Parse(result_electricSafe.Insulation_AC_Limit))
                    {
                        result_electricSafe.Insulation_AC_Judge = "1";
                    }
                    else
                    {
                        result_electricSafe.Insulation_AC_Judge = "0";
                    }
                    MessageBox.Show("IRACChargeSocket:" + result_electricSafe.Insulation_AC + "\r\nIRL1:" + result_electricSafe.Insulation_IRL1 + "\r\nIRL2:" + result_electricSafe.Insulation_IRL2 + "\r\nIRL3:" + result_electricSafe.Insulation_IRL3);

                    // Index 1 is used for the AC result, against 0 for DC and 2 and 3 for the two
                    // resistance checks below.
                    showDataGridViewES(result_electricSafe, 1);

                    setLablebyItemStatus(labelInsulationAC, Enum_TestStatus.TestStatus_unselected);
                    setLablebyItemProcess(labelProcess_InsulationAC, Enum_TestProcess.TestProcess_finish);

                    showLed(formatLedString(32, " ", "测试完成"), 4, 1);
                    showLed(formatLedString(32, "结果(MΩ):", result_electricSafe.Insulation_AC), 5, 1);
                    showLed(formatLedString(32, "判定:", result_electricSafe.Insulation_AC_Judge == "1" ? "√" : "×"), 6, 1);
                    Thread.Sleep(2000);

                }
                
                // Both potential-equalization checks share one operator confirmation inside
                // processES_R, so they start with a single call and are judged separately
                // afterwards.
                if (RBetweenPEandShell_status == Enum_TestStatus.TestStatus_selected||RBetweenPEandPE_status==Enum_TestStatus.TestStatus_selected)
                {
                    selectPanel(Enum_TestProject.TestProject_ElectricSafe);

                    // The two bools tell processES_R which checks to run; an unselected check
                    // leaves its out object as a fresh default, and its value is not read below.
                    if (processES_R(RBetweenPEandShell_status == Enum_TestStatus.TestStatus_selected, RBetweenPEandPE_status == Enum_TestStatus.TestStatus_selected, out carTestResult.result_PEAndShellPE, out carTestResult.result_DCPEAndACPE) == false)
                    {
                        ResetStart();
                        return;
                    }                 
                    if (RBetweenPEandShell_status == Enum_TestStatus.TestStatus_selected)
                    {
                        result_electricSafe.jssj = DateTime.Now;
                        result_electricSafe.R_PEandShell = carTestResult.result_PEAndShellPE.value;
                        // Resistance is judged the other way round, so lower passes: 0.08 <= 0.1
                        // gives "1", 0.12 gives "0".
                        result_electricSafe.R_PEandShell_Limit = 0.1.ToString(); //0.1 Ω

                        if (double.Parse(result_electricSafe.R_PEandShell) <= double.Parse(result_electricSafe.R_PEandShell_Limit))
                        {
                            result_electricSafe.R_PEandShell_Judge = "1";
                        }
                        else
                        {
                            result_electricSafe.R_PEandShell_Judge = "0";
                        }

                        showDataGridViewES(result_electricSafe, 2);

                        showLed(formatLedString(32, "可导电部件与电平台(Ω):" + result_electricSafe.R_PEandShell, result_electricSafe.R_PEandShell_Judge == "1" ? "√" : "×"), 5, 1);

                        setLablebyItemStatus(labelRBetweenPEandSheel, Enum_TestStatus.TestStatus_unselected);
                        setLablebyItemProcess(labelProcess_RBetweenPEandShell, Enum_TestProcess.TestProcess_finish);
                        Thread.Sleep(2000);

                    }
                    
                    if (RBetweenPEandPE_status == Enum_TestStatus.TestStatus_selected)
                    {
                        result_electricSafe.jssj = DateTime.Now;
                        result_electricSafe.R_PEandPE = carTestResult.result_DCPEAndACPE.value;
                        // The limit between conductive parts is 0.2, twice the 0.1 used against
                        // the platform; a reading of 0.15 passes here but would fail there.
                        result_electricSafe.R_PEandPE_Limit = 0.2.ToString(); //0.2 Ω

                        if (double.Parse(result_electricSafe.R_PEandPE) <= double.Parse(result_electricSafe.R_PEandPE_Limit))
                        {
                            result_electricSafe.R_PEandPE_Judge = "1";
                        }
                        else
                        {
                            result_electricSafe.R_PEandPE_Judge = "0";
                        }

                        showDataGridViewES(result_electricSafe, 3);

                        showLed(formatLedString(32, "可导电部件间(Ω):" + result_electricSafe.R_PEandPE, result_electricSafe.R_PEandPE_Judge == "1" ? "√" : "×"), 6, 1);

                        setLablebyItemStatus(labelRBetweenPEandPE, Enum_TestStatus.TestStatus_unselected);
                        setLablebyItemProcess(labelProcess_RBetweenPEandPE, Enum_TestProcess.TestProcess_finish);
                        Thread.Sleep(2000);

                    }

                }
 
                // Reached only when every selected sub-test succeeded; an early return above
                // leaves this record unsaved.
                dbcontrol.saveEV_E1(result_electricSafe);
            
            }
          
            //充电
            if (Charge_status == Enum_TestStatus.TestStatus_selected)
            {
                showLed(carbj.hphm, 1, 1);
                showLed("    准备充电测试", 2, 1);
                initChartCharge();
                showDataGridViewCharge(null);

                // One-second pause after the stage title and cleared chart and grid, before the
                // records are created.
                System.Threading.Thread.Sleep(1000);
                //首先把结果对象创建起来
                Result_Charge result_Chargetest = new Result_Charge(jyxm_Charge);
                //再初始化部分基础字段，方法已在父类当中创建，如果没有初始化在数据库中入库会报错
                result_Chargetest.init(this.carbj, this.jyy); 
                //开始时间
                result_Chargetest.kssj = DateTime.Now;
                //在赋值完以后把过程对象创建起来
                Process_Charge processRcord_charge = new Process_Charge(jyxm_Charge);
                // The process record copies kssj from the result record, so both rows carry the
                // same start time; jssj is copied the same way after the test.
                processRcord_charge.init(this.carbj, this.jyy);
                //开始时间
                processRcord_charge.kssj = result_Chargetest.kssj;

                selectPanel(Enum_TestProject.TestProject_Charge);
                // process_Charge fills carTestResult.result_charge; on false the stage ends
                // without saving either record.
                if (process_Charge(out carTestResult.result_charge) == false)
                {
                    ResetStart();
                    return;
                }
                result_Chargetest.jssj = DateTime.Now;
                // The Process_-prefixed fields are turned into strings for the result record,
                // while the process record below takes the fields without that prefix.
                result_Chargetest.BatteryMaxTemp = carTestResult.result_charge.Process_BatteryMaxTemp.ToString();
                result_Chargetest.BatteryMaxVolt = carTestResult.result_charge.Process_BatteryCellMaxVolt.ToString();
                result_Chargetest.BatteryDivVolt = carTestResult.result_charge.Process_BatteryDivVolt.ToString();

                // batteryType "0" gets a 60 °C and 4.5 V limit, and any other value gets 65 °C and
                // 3.85 V. The voltage-spread limit is 0.3 for every type.
                if (this.carbj.batteryType == "0")
                {
                    result_Chargetest.BatteryMaxTemp_Limit = 60.ToString();
                    result_Chargetest.BatteryMaxVolt_Limit = 4.5.ToString();
                }
                else
                {
                    result_Chargetest.BatteryMaxTemp_Limit = 65.ToString();
                    result_Chargetest.BatteryMaxVolt_Limit = 3.85.ToString();
                }
                result_Chargetest.BatteryDivVolt_Limit = 0.3.ToString();

                // All three charge checks pass at or below their limit; with batteryType "0", a
                // max cell voltage of 4.5 passes and 4.51 fails.
                if (double.Parse(result_Chargetest.BatteryMaxTemp) <= double.Parse(result_Chargetest.BatteryMaxTemp_Limit))
                {
                    result_Chargetest.BatteryMaxTemp_Judge = "1";
                }
                else
                {
                    result_Chargetest.BatteryMaxTemp_Judge = "0";
                }
                if (double.Parse(result_Chargetest.BatteryMaxVolt) <= double.Parse(result_Chargetest.BatteryMaxVolt_Limit))
                {
                    result_Chargetest.BatteryMaxVolt_Judge = "1";
                }
                else
                {
                    result_Chargetest.BatteryMaxVolt_Judge = "0";
                }
                if (double.Parse(result_Chargetest.BatteryDivVolt) <= double.Parse(result_Chargetest.BatteryDivVolt_Limit))
                {
                    result_Chargetest.BatteryDivVolt_Judge = "1";
                }
                else
                {
                    result_Chargetest.BatteryDivVolt_Judge = "0";
                }

                // Copied from the result record so both saved rows share one end time.
                processRcord_charge.jssj = result_Chargetest.jssj;

                showDataGridViewCharge(result_Chargetest);
                setLablebyItemStatus(labelCharge, Enum_TestStatus.TestStatus_unselected);
                setLablebyItemProcess(labelProcess_Charge, Enum_TestProcess.TestProcess_finish);
                //数据库存结果表
                dbcontrol.saveEV_E2(result_Chargetest);
                //数据库存过程表
                processRcord_charge.BatteryMaxTemp = carTestResult.result_charge.BatteryMaxTemp;
                // The four process fields are copied after the result record is saved but before
                // saveEV_E2_Process, which must come after them to store these values.
                processRcord_charge.BatteryCellMaxVolt = carTestResult.result_charge.BatteryCellMaxVolt;
                processRcord_charge.BatteryCellMinVolt = carTestResult.result_charge.BatteryCellMinVolt;
                processRcord_charge.BatteryCellDivVolt = carTestResult.result_charge.BatteryCellDivVolt;

                dbcontrol.saveEV_E2_Process(processRcord_charge);

                showLed(formatLedString(32, "最高温度(℃)", "最高电压(V)","电压极差(V)"), 4, 1);
                showLed(formatLedString(32, result_Chargetest.BatteryMaxTemp, result_Chargetest.BatteryMaxVolt, result_Chargetest.BatteryDivVolt), 5, 1);
                showLed(formatLedString(32, result_Chargetest.BatteryMaxTemp_Judge == "1" ? "√" : "×", result_Chargetest.BatteryMaxVolt_Judge == "1" ? "√" : "×", result_Chargetest.BatteryDivVolt_Judge == "1" ? "√" : "×"), 6, 1);
                Thread.Sleep(2000);

            }
           
            //放电
            if (Dynano_status == Enum_TestStatus.TestStatus_selected)
            {
                showLed(carbj.hphm, 1, 1);
                showLed("    准备放电测试", 2, 1);
                initChartDyna();
                showDataGridViewDyna(null);

                System.Threading.Thread.Sleep(1000);

                // Same pattern as the charge stage: result and process records created and
                // initialised with carbj and jyy, sharing one kssj.
                Result_Dyna result_Dynatest = new Result_Dyna(jyxm_Dyna);
                result_Dynatest.init(this.carbj, this.jyy);
                result_Dynatest.kssj = DateTime.Now;

                Process_Dyna processRcord_Dyna = new Process_Dyna(jyxm_Dyna);
                processRcord_Dyna.init(this.carbj, this.jyy);
                processRcord_Dyna.kssj = result_Dynatest.kssj;

                selectPanel(Enum_TestProject.TestProject_Dyna);
                if (process_Dyna(out carTestResult.result_dyna) == false)
                {
                    showLed("测试失败", 3, 1);
                    ResetStart();
                    return;
                }

                // The end time is set only after process_Dyna succeeds.
                result_Dynatest.jssj = DateTime.Now;
                result_Dynatest.BatteryMaxTemp = carTestResult.result_dyna.Process_BatteryMaxTemp.ToString();
                result_Dynatest.BatteryCellMinVolt = carTestResult.result_dyna.Process_BatteryCellMinVolt.ToString(); 
                result_Dynatest.MotorTemp = carTestResult.result_dyna.Process_MotorTemp.ToString();
                result_Dynatest.MCSTemp = carTestResult.result_dyna.Process_MCSTemp.ToString();
                result_Dynatest.DCDCTemp = carTestResult.result_dyna.Process_DCDCTemp.ToString();

                // The battery temperature limit is 65 for every battery type here; only the
                // minimum cell voltage limit depends on batteryType.
                result_Dynatest.BatteryMaxTemp_Limit = 65.ToString();
                if (this.carbj.batteryType == "0")
                {
                    result_Dynatest.BatteryCellMinVolt_Limit = 1.8.ToString();
                }
                else
                {
                    result_Dynatest.BatteryCellMinVolt_Limit = 1.5.ToString();
                }

                result_Dynatest.MotorTemp_Limit = 175.ToString();
                result_Dynatest.MCSTemp_Limit = 95.ToString();
                result_Dynatest.DCDCTemp_Limit = 95.ToString();

                if (double.Parse(result_Dynatest.BatteryMaxTemp) <= double.Parse(result_Dynatest.BatteryMaxTemp_Limit))
                {
                    result_Dynatest.BatteryMaxTemp_Judge = "1";
                }
                else
                {
                    result_Dynatest.BatteryMaxTemp_Judge = "0";
                }
                // Minimum cell voltage uses a strict greater-than, so a value equal to the limit
                // fails: with batteryType "0", 1.8 gives "0" and 1.81 gives "1". The other four
                // checks pass at or below their limits.
                if (double.Parse(result_Dynatest.BatteryCellMinVolt) > double.Parse(result_Dynatest.BatteryCellMinVolt_Limit))
                {
                    result_Dynatest.BatteryCellMinVolt_Judge = "1";
                }
                else
                {
                    result_Dynatest.BatteryCellMinVolt_Judge = "0";
                }
                if (double.Parse(result_Dynatest.MotorTemp) <= double.Parse(result_Dynatest.MotorTemp_Limit))
                {
                    result_Dynatest.MotorTemp_Judge = "1";
                }
                else
                {
                    result_Dynatest.MotorTemp_Judge = "0";
                }
                if (double.Parse(result_Dynatest.MCSTemp) <= double.Parse(result_Dynatest.MCSTemp_Limit))
                {
                    result_Dynatest.MCSTemp_Judge = "1";
                }
                else
                {
                    result_Dynatest.MCSTemp_Judge = "0";
                }
                if (double.Parse(result_Dynatest.DCDCTemp) <= double.Parse(result_Dynatest.DCDCTemp_Limit))
                {
                    result_Dynatest.DCDCTemp_Judge = "1";
                }
                else
                {
                    result_Dynatest.DCDCTemp_Judge = "0";
                }

                showDataGridViewDyna(result_Dynatest);
                
                setLablebyItemStatus(labelDynano, Enum_TestStatus.TestStatus_unselected);
                setLablebyItemProcess(labelProcess_Dynano, Enum_TestProcess.TestProcess_finish);

                // The result record is saved first; the process record gets its seven fields
                // copied below and is saved after them.
                dbcontrol.saveEV_E3(result_Dynatest);

                processRcord_Dyna.BatteryMaxTemp = carTestResult.result_dyna.BatteryMaxTemp;
                processRcord_Dyna.BatteryCellMinVolt = carTestResult.result_dyna.BatteryCellMinVolt;
                processRcord_Dyna.MotorTemp = carTestResult.result_dyna.MotorTemp;
                processRcord_Dyna.MCSTemp = carTestResult.result_dyna.MCSTemp;
                processRcord_Dyna.DCDCTemp = carTestResult.result_dyna.DCDCTemp;
                processRcord_Dyna.Speed = carTestResult.result_dyna.Speed;
                processRcord_Dyna.Force = carTestResult.result_dyna.Force;

                dbcontrol.saveEV_E3_Process(processRcord_Dyna);

                showLed("动力电池安全（放电）", 3, 1);
                showLed(formatLedString(32, "最高温度(℃)", "最低电压(V)"), 4, 1);
                showLed(formatLedString(32, result_Dynatest.BatteryMaxTemp, result_Dynatest.BatteryCellMinVolt), 5, 1);
                showLed(formatLedString(32, result_Dynatest.BatteryMaxTemp_Judge == "1" ? "√" : "×", result_Dynatest.BatteryCellMinVolt_Judge == "1" ? "√" : "×"), 6, 1);
                Thread.Sleep(2000);

                showLed("驱动电机安全", 3, 1);
                showLed(formatLedString(32, "驱动电机温度(℃)", "电机控制器温度(℃)"), 4, 1);
                showLed(formatLedString(32, result_Dynatest.MotorTemp, result_Dynatest.MCSTemp), 5, 1);
                showLed(formatLedString(32, result_Dynatest.MotorTemp_Judge == "1" ? "√" : "×", result_Dynatest.MCSTemp_Judge == "1" ? "√" : "×"), 6, 1);
                Thread.Sleep(2000);

                showLed("电控系统安全", 3, 1);
                showLed(formatLedString(32, " ", "DC/DC变换器温度(℃)"), 4, 1);
                showLed(formatLedString(32, " ", result_Dynatest.DCDCTemp), 5, 1);
                showLed(formatLedString(32, " ", result_Dynatest.DCDCTemp_Judge == "1" ? "√" : "×"), 6, 1);
                Thread.Sleep(2000);

                // Polls realdata.speed every 500 ms and continues only once it is 0.1 or less;
                // there is no timeout, so the thread stays here while the speed remains above
                // that.
                while (igbt.igbt.realdata.speed > 0.1)
                {
                    Thread.Sleep(500);
                }
                showTitleMsg("测试完毕，举升升起");
                showLed("测试完毕，举升升起", 3, 1);
                // evRelayTime is cast to ushort for both liftup and the sleep, so the prompt to
                // leave appears after that many milliseconds.
                igbt.igbt.liftup((ushort)equipconfig.evRelayTime);
                Thread.Sleep((ushort)equipconfig.evRelayTime);
                showTitleMsg("测试完毕，请出车");
                showLed("测试完毕，请出车", 3, 1);
            }

            // Reached only when no stage failed; the failure paths call ResetStart themselves, so
            // resetLed runs only on this path.
            ResetStart();
            resetLed();
        }


        #region 提示文字
        //提示文字
        private void showTitleMsg(string msg)
        {
            // Invoke runs the update on the form's UI thread and waits for it, so this can be
            // called from the test thread; the same text also goes to labelts2 on showform.
            this.Invoke(new Action(() =>
            {
                labelMsg.Text = msg;
                showform.labelts2.Text = msg;
            }));
        }
        #endregion

        #region LED
        /// <summary>
        /// Right-aligns str2 after str1 in a line of length columns. Width is counted in bytes of
        /// Encoding.Default, so under a double-byte code page each Chinese character takes two
        /// columns. Example: length 32, str1 "A:" (2 bytes) and str2 "12.5" (4 bytes) give 26
        /// spaces and a 32-byte line.
        /// </summary>
        private string formatLedString(int length, string str1, string str2)
        {
            string showmsg = str1;
            int str1length = System.Text.Encoding.Default.GetByteCount(str1);
            int str2length = System.Text.Encoding.Default.GetByteCount(str2);
            // When str1 and str2 together exceed length, i is negative, the loop adds no spaces
            // and the result is longer than length.
            for(int i = length - str1length - str2length,j=0; j < i; j++)
            {
                showmsg += " ";
            }
            showmsg += str2;

            return showmsg;
        }
        /// <summary>
        /// Places str1 left, str3 right and str2 between them, splitting the spare columns so any
        /// odd column goes after str2. Example: length 32 with byte widths 4, 5 and 4 gives space
        /// 19, space1 9 and space2 10.
        /// </summary>
        private string formatLedString(int length, string str1, string str2, string str3)
        {
            string showmsg = str1;
            int str1length = System.Text.Encoding.Default.GetByteCount(str1);
            int str2length = System.Text.Encoding.Default.GetByteCount(str2);
            int str3length = System.Text.Encoding.Default.GetByteCount(str3);
            int space = length - str1length - str2length - str3length;
            // If the texts overflow, space is negative; integer division truncates toward zero (-3
            // / 2 = -1, leaving space2 = -2), and both loops add nothing.
            int space1 = space / 2;
            int space2 = space - space1;

            for (int i = 0; i < space1; i++)
            {
                showmsg += " ";
            }

            showmsg += str2;

            for (int i = 0; i < space2; i++)
            {
                showmsg += " ";
            }

            showmsg += str3;

            return showmsg;
        }
        /// <summary>
        /// 显示LED字符数据
        /// 字符1 position: 第1行静态
        /// 字符2 position: 第2行静态
        /// 字符3 position: 第3行静态
        /// 字符4 position: 第4行滚动
        /// type: 0-即时（立刻显示，不影响其他窗口）1-缓存（到一定数量或时间才更新显示）
        /// </summary>
        /// <param name="msg"></param>
        private void showLed(string msg, byte position, byte type)
        {
            // With no LED controller every LED call here is skipped without error, so the test
            // sequence still runs.
            if (ledcontrol != null)
            {
                ledcontrol.xcledShowText(msg, position,type);
            }

        }
        /// <summary>
        /// 显示LED图片
        /// type:0-静态 1-滚动
        /// </summary>
        /// <param name="jpg"></param>
        private void showLedJPG(System.Drawing.Bitmap jpg,byte type)
        {
            if (ledcontrol != null)
            {
                // Same null guard as showLed.
                ledcontrol.xcledShowJPG(jpg,type);
            }

        }
        /// <summary>
        /// 清屏
        /// </summary>
        private void clearLed()
        {
            if (ledcontrol != null)
            {
                // Same null guard as showLed.
                ledcontrol.xcledClear();
            }

        }
        /// <summary>
        /// 清除缓存，将头尾屏内容重置为背景
        /// </summary>
        private void resetLed()
        {
            if (ledcontrol != null)
            {
                // Called at the end of a completed run in process_test.
                ledcontrol.xcledRecoverStartup();
            }
        }
        #endregion

        #region 窗口控件操作
        //设置文字
        private void showLabelMsg(Label label, string msg)
        {
            // Marshals the label update to the UI thread and waits for it, like showTitleMsg.
            this.Invoke(new Action(() =>
            {
                label.Text = msg;
            }));
        }
        
        private void showMeterValue(controller.myProgress meter, double value)
        {
            this.Invoke(new Action(() =>
            {
                // Assigns MeterValue on the UI thread for the given progress control.
                meter.MeterValue = value;
            }));
        }
        #endregion

        #region 测试
        private bool processES_InsulationDC(out Data_JYDZ_DC result_InsulationDC)
        {
            
            showLed("充电插座绝缘电阻(直流)", 3, 1);
            showLed(formatLedString(32, " ", "请连接好直流充电检测探头"), 4, 1);
            showLed(formatLedString(32, "结果(Ω/Ｖ):", "——"), 5, 1);
            showLed(formatLedString(32, "判定:", "——"), 6, 1);

            string testResult = "";
            string errorMsg = "";
            
            // Assigned up front because an out parameter must be set before any return, including
            // the early one when the start command fails.
            result_InsulationDC = new Data_JYDZ_DC();
            showTitleMsg("准备开始进行直流充电插座绝缘电阻测试");

            System.Threading.Thread.Sleep(1000);
            // The flag is cleared before the prompt so a confirmation left from an earlier run
            // cannot skip the wait; the loop below ends only when other code sets it true.
            InsulationDC_Sure = false;

            // Yellow marks the step awaiting confirmation; it turns Lime once the flag is set.
            setLabelBackColor(labelInsulation_Step2Sure, System.Drawing.Color.Yellow);
            showTitleMsg("请连接好直流充电检测探头至直流充电插座");
            selectES_Step(1);

            while (InsulationDC_Sure == false)
            {             
                System.Threading.Thread.Sleep(200);
            }
            setLabelBackColor(labelInsulation_Step2Sure, System.Drawing.Color.Lime);
            showTitleMsg("开始自动测量直流充电插座绝缘电阻");
            showLed(formatLedString(32, " ", "已连接好，开始测试"), 4, 1);
            selectES_Step(2);

            // A false return from the start command ends the test without polling.
            if (evcharge.testJYDZ_DC(out testResult, out errorMsg) == false)
            {
                showLed(errorMsg, 4, 1);
                showTitleMsg(errorMsg);
                return false;
            }
            else
            {
                // Polls once a second with no timeout: "-2" keeps polling, "0" succeeds, and "-1",
                // "1" and "3" fail. Any other code matches no branch, so the loop polls again.
                while (true)
                { 
                    System.Threading.Thread.Sleep(1000);
                    // Each poll overwrites result_InsulationDC, so the value handed back is the
                    // one from the successful poll.
                    if(this.evcharge.getJYDZ_DCData(out result_InsulationDC, out testResult, out errorMsg)==true)
                    {
                        if (testResult == "-2")  //返回正在检测
                        {
                          continue;
                        }
                        else if (testResult == "-1")//串口
                        {
                            showLed(errorMsg, 4, 1);
                            showTitleMsg(errorMsg);
                            return false;
                        }
                        else if(testResult=="0")    //正确
                        {
                         return true;
                        }
                        else if( testResult=="1")
                        {
                            showLed(errorMsg, 4, 1);
                            showTitleMsg(errorMsg);
                            return false;
                        }
                        else if (testResult == "3")   //发送命令错误
                        {
                            showLed(errorMsg, 4, 1);
                            showTitleMsg(errorMsg);
                            return false;
                        }

                    }
                    else
                    {
                        showLed(errorMsg, 4, 1);
                        showTitleMsg(errorMsg);
                        return false;//返回错误
                    }
                }
   
            }
            
           
        }

        /// <summary>
        /// Same flow as processES_InsulationDC for the AC socket, using InsulationAC_Sure,
        /// labelInsulation_Step4Sure and ES steps 3 and 4.
        /// </summary>
        private bool processES_InsulationAC(out Data_JYDZ_AC result_InsulationAC)
        {
           
          showLed("充电插座绝缘电阻(交流)", 3, 1);
          showLed(formatLedString(32," ", "请连接好交流充电检测探头"), 4, 1);
          showLed(formatLedString(32, "结果(MΩ):", "——"), 5, 1);
          showLed(formatLedString(32, "判定:", "——"), 6, 1);

            string testResult = "";
            string errorMsg = "";

            result_InsulationAC = new Data_JYDZ_AC();
            showTitleMsg("准备开始进行交流充电插座绝缘电阻测试");

            System.Threading.Thread.Sleep(1000);
            // Cleared before waiting, for the same reason as InsulationDC_Sure.
            InsulationAC_Sure = false;

            setLabelBackColor(labelInsulation_Step4Sure, System.Drawing.Color.Yellow);
            showTitleMsg("请连接好交流充电检测探头至交流充电插座");
            selectES_Step(3);
            
            while (InsulationAC_Sure == false)
            {
                System.Threading.Thread.Sleep(200);
            }
            setLabelBackColor(labelInsulation_Step4Sure, System.Drawing.Color.Lime);
            showTitleMsg("开始自动测量交流充电插座绝缘电阻");
            showLed(formatLedString(32, " ", "已连接好，开始测试"), 4, 1);
            selectES_Step(4);
          
            if (evcharge.testJYDZ_AC(out testResult, out errorMsg) == false)
            {
                showLed(errorMsg, 4, 1);
                showTitleMsg(errorMsg); 
                return false;
            }
            else
            {
                // Same result codes as the DC loop; an unlisted code also keeps it polling.
                while (true)
                {
                    System.Threading.Thread.Sleep(1000);
                    if (this.evcharge.getJYDZ_ACData(out result_InsulationAC, out testResult, out errorMsg) == true)
                    {
                        if (testResult == "-2")   //返回正在检测
                        {
                            continue;
                        }
                        else if (testResult == "-1")  //串口
                        {
                            showLed(errorMsg, 4, 1);
                            showTitleMsg(errorMsg);
                            return false;
                        }
                        else if (testResult == "0")      //通讯成功
                        {
                            return true;
                        }
                        else if (testResult == "1")      //返回的其他错误
                        {
                            showLed(errorMsg, 4, 1);
                            showTitleMsg(errorMsg);
                            return false;
                        }
                        else if (testResult == "3")    //其他错误
                        {
                            showLed(errorMsg, 4, 1);
                            showTitleMsg(errorMsg);
                            return false;
                        }
                    }
                    else
                    {
                        showLed(errorMsg, 4, 1);
                        showTitleMsg(errorMsg);
                        return false;//返回错误
                    }
                }

            }
        
        }

        /// <summary>
        /// Runs the potential-equalization checks after one confirmation through R_Sure and ES step
        /// 5. The PE-to-shell check runs first on step 6 and the PE-to-PE check second on step 7;
        /// each is skipped when its flag is false.
        /// </summary>
        private bool processES_R(bool testPEAndShellPE, bool testDCPEAndACPE, out Data_DWDS_PEAndShellPE result_PEAndShellPE, out Data_DWDS_DCPEAndACPE result_DCPEAndACPE)
        {
            showLed("电位均衡测试", 3, 1);
            showLed(formatLedString(32, " ", "请连接好检测探头及电平台探头"), 4, 1);
            showLed(formatLedString(32, "可导电部件与电平台(Ω):——", "——"), 5, 1);
            showLed(formatLedString(32, "可导电部件间(Ω):——", "——"), 6, 1);

            string testResult = "";
            string errorMsg = "";
            // testState is never changed, so the method returns true whenever every requested
            // check reached code "0", and also when both flags are false.
            bool testState = true;
            // Both out objects are created up front so an unrequested check still hands back a
            // default object.
            result_DCPEAndACPE = new Data_DWDS_DCPEAndACPE();
            result_PEAndShellPE = new Data_DWDS_PEAndShellPE();
            showTitleMsg("准备开始进行电位均衡测试");

            System.Threading.Thread.Sleep(1000);
           // Cleared before the prompt so only a confirmation given after it ends the wait below.
           R_Sure = false;

            setLabelBackColor(labelR_Step2Sure, System.Drawing.Color.Yellow);
            showTitleMsg("请分别连接好将直流充电检测探头、交流充电检测探头、电平台探头");
            selectES_Step(5);
            
            while (R_Sure == false)
            {
                System.Threading.Thread.Sleep(200);
            }

            showLed(formatLedString(32, " ", "已连接好，开始测试"), 4, 1);
            setLabelBackColor(labelR_Step2Sure, System.Drawing.Color.Lime);

            if (testPEAndShellPE == true) //检测可导电部件与电平台
            {
                showTitleMsg("开始测试电位均衡[电平台与可导电外壳间]");
                selectES_Step(6);

                if (evcharge.testDWDS_PEAndShellPE(out testResult, out errorMsg) == false)
                {
                    showLed(errorMsg, 4, 1);
                    showTitleMsg(errorMsg);
                    return false;
                }
                else
                {
                    // Same polling codes as the insulation loops, except that "0" breaks out
                    // instead of returning.
                    while (true)
                    {
                       System.Threading.Thread.Sleep(1000);
                       if (this.evcharge.getDWDS_PEAndShellPEData(out result_PEAndShellPE, out testResult, out errorMsg) == true)
                        {
                            if (testResult == "-2")   //返回正在检测
                            {
                                continue;
                            }
                            else if (testResult == "-1")  //串口
                            {
                                showLed(errorMsg, 4, 1);
                                showTitleMsg(errorMsg);
                                return false;
                            }
                            else if (testResult == "0")      //通讯成功
                            {
                                // break leaves only the polling loop, so a success here goes on to
                                // the PE-to-PE check when that one is requested.
                                break;
                            }
                            else if (testResult == "1")      //返回的其他错误
                            {
                                showLed(errorMsg, 4, 1);
                                showTitleMsg(errorMsg);
                                return false;
                            }
                            else if (testResult == "3")    //其他错误
                            {
                                showLed(errorMsg, 4, 1);
                                showTitleMsg(errorMsg);
                                return false;
                            }
                        }
                        else
                        {
                            showLed(errorMsg, 4, 1);
                            showTitleMsg(errorMsg);
                            return false;//返回错误
                        }
                    }
                }

            }
            if (testDCPEAndACPE == true)//检测可导电部件间
            {
                showTitleMsg("开始测试电位均衡[可导电外壳与可导电外壳间]");
                selectES_Step(7);
               
                if (evcharge.testDWDS_DCPEAndACPE(out testResult, out errorMsg) == false)
                {
                    showLed(errorMsg, 4, 1);
                    showTitleMsg(errorMsg);
                    return false;
                }
                else
                {
                    while (true)
                    {
                        System.Threading.Thread.Sleep(1000);
                        // Overwrites result_DCPEAndACPE on each poll; the last successful poll's
                        // value is what the caller reads.
                        if (this.evcharge.getDWDS_DCPEAndACPEData(out result_DCPEAndACPE, out testResult, out errorMsg) == true)
                        {
                            if (testResult == "-2")   //返回正在检测
                            {
                                continue;
                            }
                            else if (testResult == "-1")  //串口
                            {
                                showLed(errorMsg, 4, 1);
                                showTitleMsg(errorMsg);
                                return false;
                            }
                            else if (testResult == "0")      //通讯成功
                            {
                                // Leaves the loop and falls through to return testState.
                                break;
                            }
                            else if (testResult == "1")      //返回的其他错误
                            {
                                showLed(errorMsg, 4, 1);
                                showTitleMsg(errorMsg);
                                return false;
                            }
                            else if (testResult == "3")    //其他错误
                            {
                                showLed(errorMsg, 4, 1);
                                showTitleMsg(errorMsg);
                                return false;
                            }
                        }
                        else
                        {
                            showLed(errorMsg, 4, 1);
                            showTitleMsg(errorMsg);
                            return false;//返回错误
                        }
                    }
                }
            }

            return testState;
           
        }
        #endregion
    }
}
