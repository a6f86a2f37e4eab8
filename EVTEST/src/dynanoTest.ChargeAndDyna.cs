/*
 * Runs the charging test and the dynamometer discharge test for the dynanoTest form, and sets up
 * the devices and background threads those tests depend on. process_Charge and process_Dyna are
 * long blocking sequences: they wait for operator confirmation flags set by the label click
 * handlers, drive the charger, dynamometer, servo and diagnostic devices, and collect per-second
 * samples into result objects. initEquipment builds each device from equipconfig, which
 * initConfigInfo loads, and starts the polling threads for devices that open. thread_dyna
 * refreshes the live dynamometer readouts, thread_evobd copies diagnostic data into rtdata_obd,
 * and Axis_process tracks the servo position. These threads and the tests share state through
 * fields such as rtdata_obd, isReadEVOBDRT, Axis_idle, isAxisSetting and axisposition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using EV_MODEL;

namespace EVTEST
{
    public partial class dynanoTest : Form
    {
        /// <summary>
        /// Returns false after a start or polling failure, aborting the charger test first except
        /// when fetching the final result fails, and true once 180 charging seconds have been
        /// counted. result_charge and its four lists are allocated before any return, so a caller
        /// always gets a non-null result, possibly partly filled.
        /// </summary>
        private bool process_Charge(out Data_chargeResult result_charge)
        {
            string showerr;
            string result_str;
            int chargetimecount;
            Data_charge chargedata;

            // Rows 3 to 6 of the LED panel form a small table: row 3 is the status line, row 4 the
            // headings, and rows 5 and 6 start as dashes. The polling loop later overwrites row 5
            // with live values.
            showLed("请连接好直流充电插头", 3, 1);
            showLed(formatLedString(32, "最高温度(℃)", "最高电压(V)", "电压极差(V)"), 4, 1);
            showLed(formatLedString(32, "    ——    ", "    ——    ", "    ——     "), 5, 1);
            showLed(formatLedString(32, "    ——    ", "    ——    ", "    ——     "), 6, 1);
            showerr = "";
            result_str = "";
            bool isSuccess = true;
            result_charge = new Data_chargeResult();
            result_charge.BatteryMaxTemp = new List<double>();
            result_charge.BatteryCellMaxVolt = new List<double>();
            result_charge.BatteryCellMinVolt = new List<double>();
            result_charge.BatteryCellDivVolt = new List<double>();
            chargedata = new Data_charge();
            showTitleMsg("准备开始进行充电测试");
            Thread.Sleep(1000);
            // The flag is cleared before the label turns yellow, so an earlier click cannot skip
            // this wait. labelChargeSure_Click sets it, and the wait has no timeout. The method
            // must run off the UI thread, otherwise the click could never be handled while this
            // loop sleeps.
            Charge_Sure = false;
            setLabelBackColor(labelChargeSure, Color.Yellow);
            showTitleMsg("请连接设备直流充电插头和车辆直流充电插座给车辆充电");
            while (!Charge_Sure)
            {
                Thread.Sleep(200);
            }
            setLabelBackColor(labelChargeSure, Color.Lime);
            showTitleMsg("充电插头连接完毕，准备开始充电");
            showLed("充电插头连接完毕，准备开始充电", 3, 1);
            // If the charger refuses to start, the error goes to both displays and abortTest is
            // still sent before returning false.
            if (!evcharge.startChargeTest(out result_str, out showerr))
            {
                showLed(showerr, 3, 1);
                showTitleMsg(showerr);
                evcharge.abortTest(out result_str, out showerr);
                return false;
            }
            // The loop wakes every 200 ms but polls the charger only when at least a second has
            // passed since the last poll. Because of the 200 ms step, the real interval is usually
            // a little over one second.
            DateTime starttime = DateTime.Now;
            chargetimecount = 0;
            bool isnormal = false;
            bool isdataget = false;
            while (true)
            {
                Thread.Sleep(200);
                DateTime currtime = DateTime.Now;
                if ((currtime - starttime).TotalSeconds >= 1)
                {
                    starttime = currtime;
                    // A successful call with isdataget false means no new sample arrived. Nothing
                    // is recorded, and the completion check below still runs on the old count.
                    if (evcharge.getChargeTestData(out chargedata, out isdataget, out result_str, out showerr))
                    {
                        if (isdataget)
                        {
                            // Stored values use -99 as GetDouble's second argument, while the
                            // meter and chart below use 0. A failed parse can therefore give
                            // different numbers in the result lists and on the chart.
                            result_charge.BatteryMaxTemp.Add(EVOBDParent.GetDouble(chargedata.BatteryMaxTemp, -99));
                            result_charge.BatteryCellMaxVolt.Add(EVOBDParent.GetDouble(chargedata.BatteryCellMaxVolt, -99));
                            // The minimum cell voltage list gets 0 for every sample instead of a
                            // reading. Its label is written with the reading and then overwritten
                            // with "-" on the next line, so the form shows "-".
                            result_charge.BatteryCellMinVolt.Add(0);
                            result_charge.BatteryCellDivVolt.Add(EVOBDParent.GetDouble(chargedata.BatteryCellVoltRange, -99));
                            showLabelMsg(labelCharge_BatMaxTemp, chargedata.BatteryMaxTemp);
                            showLabelMsg(labelCharge_BatSingleMaxVolt, chargedata.BatteryCellMaxVolt);
                            showLabelMsg(labelCharge_BatSingleMinVolt, chargedata.BatteryCellMinVolt);
                            showLabelMsg(labelCharge_BatSingleMinVolt, "-");
                            showLabelMsg(labelCharge_BatSingleDivVolt, chargedata.BatteryCellVoltRange);
                            showLabelMsg(labelCharge_Voltage, chargedata.OutputVoltage);
                            showLabelMsg(labelCharge_Current, chargedata.OutputCurrent);
                            showLabelMsg(labelCharge_SOC, chargedata.SOC);
                            // Invoke runs the chart and meter updates on the UI thread. The X
                            // value is chargetimecount, which only moves forward while ChargeState
                            // is "1", so samples taken while still connecting ("0") all plot at
                            // the same X.
                            this.Invoke(new Action(delegate
                            {
                                myProgressSOC.MeterValue = EVOBDParent.GetDouble(chargedata.SOC, 0);
                                chart1.Series["BatMaxTemp"].Points.AddXY(chargetimecount, EVOBDParent.GetDouble(chargedata.BatteryMaxTemp, 0));
                                chart1.Series["BatSingleMaxVolt"].Points.AddXY(chargetimecount, EVOBDParent.GetDouble(chargedata.BatteryCellMaxVolt, 0));
                                chart1.Series["BatSingleMinVolt"].Points.AddXY(chargetimecount, EVOBDParent.GetDouble(chargedata.BatteryCellMinVolt, 0));
                                chart1.Series["BatSingleDivVolt"].Points.AddXY(chargetimecount, EVOBDParent.GetDouble(chargedata.BatteryCellVoltRange, 0));

                            }
                            ));
                            showLed(formatLedString(32, chargedata.BatteryMaxTemp, chargedata.BatteryCellMaxVolt, chargedata.BatteryCellVoltRange), 5, 1);
                        }
                        if (isdataget)
                        {
                            // Only state "1" counts as a charging second, and state "0" shows a
                            // connecting message. Any other value changes neither the count nor
                            // the message.
                            if (chargedata.ChargeState == "1")
                            {
                                chargetimecount++;
                                showTitleMsg("充电测试中：" + chargetimecount.ToString() + "s");
                                showLed("充电测试中：" + chargetimecount.ToString() + "s", 3, 1);
                            }
                            else if (chargedata.ChargeState == "0")
                            {
                                showTitleMsg("充电测试车机连接中");
                                showLed("充电测试车机连接中", 3, 1);
                            }
                        }
                        // The limit counts charging samples, not wall time. With one-second polls
                        // and a state of "1" throughout, it is reached after about three minutes;
                        // time spent connecting adds to that. After abortTest, the TC charger gets
                        // three seconds and then its final result overwrites chargedata. Other
                        // charger models keep the last polled sample.
                        if (chargetimecount >= 180)
                        {
                            isnormal = true;
                            evcharge.abortTest(out result_str, out showerr);
                           
                            if (equipconfig.EVChargeXH == "TC")
                            {
                                Thread.Sleep(3000);
                                if (!evcharge.getChargeResultData(out chargedata, out result_str, out showerr))
                                {
                                    showTitleMsg("充电测试获取结果失败");
                                    showLed("充电测试获取结果失败", 3, 1);
                                    return false;
                                }
                            }
                        }
                        // isnormal is only set in the block above, so the loop ends on the same
                        // iteration that reaches 180. The Process_ fields come from chargedata,
                        // which is the final result data for the TC charger or the last live
                        // sample otherwise.
                        if (isnormal)
                        {
                            showTitleMsg("充电测试完成");
                            showLed("充电测试完成", 3, 1);
                            result_charge.Process_BatteryMaxTemp = EVOBDParent.GetDouble(chargedata.BatteryMaxTemp, -99);
                            result_charge.Process_BatteryDivVolt = EVOBDParent.GetDouble(chargedata.BatteryCellVoltRange, -99);
                            result_charge.Process_BatteryCellMaxVolt = EVOBDParent.GetDouble(chargedata.BatteryCellMaxVolt, -99);
                            break;
                        }
                    }
                    else
                    {
                        // A failed poll aborts the test and returns false. Samples already added
                        // to result_charge remain in it for the caller.
                        showLed(showerr, 3, 1);
                        showTitleMsg(showerr);
                        evcharge.abortTest(out result_str, out showerr);
                        return false;
                    }
                }
            }
            // isSuccess is never changed after it is set to true, so reaching this line means the
            // test completed.
            return isSuccess;
        }
        /// <summary>
        /// TryParse returns false for null, empty, non-numeric or out-of-range text, so this
        /// returns 0 in all those cases. Callers therefore treat 0 as a missing value.
        /// </summary>
        private int getIntFromStr(string str)
        {
            Int32 value = 0;
            if (Int32.TryParse(str, out value))
            {
                return value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Picks the axle load used for the dynamometer from the zz fields according to the drive
        /// form in qdxs. It then sets ev_zh and dyna_lx and derives ev_targetF, which process_Dyna
        /// uses as its force setpoint. The drive forms are tested in a fixed order and the first
        /// Contains match wins. It returns false with a message when the drive form is not handled
        /// or a needed axle load is 0.
        /// </summary>
        private bool caculateDyna_force(ref CarbjModel model,out string msg)
        {
            msg = "";
            // dyna_lx is reset here and set to 1 only in the 6×2, 6×4, 8×2 and 8×4 branches, so an
            // early return leaves it at 0.
            model.dyna_lx = 0;//0为前轮驱动，1为后轮驱动
            try
            {
                // A zz value that passes the non-zero check came from a successful TryParse, so
                // the later Int32.Parse calls on the same strings succeed. The catch below handles
                // other exceptions; for example, a null qdxs makes Contains throw.
                int zz1 = getIntFromStr(model.zz1);
                int zz2 = getIntFromStr(model.zz2);
                int zz3 = getIntFromStr(model.zz3);
                int zz4 = getIntFromStr(model.zz4);
                if (model.qdxs.Contains("4×2"))
                {
                    if (model.qdxs.Contains("前驱"))
                    {
                        if (zz1 == 0)
                        {
                            msg = "缺少zz1数据";
                            return false;
                        }
                        model.ev_zh = zz1;
                    }
                    else
                    {
                        if (zz2 == 0)
                        {
                            msg = "缺少zz2数据";
                            return false;
                        }
                        model.ev_zh = Int32.Parse(model.zz2);
                    }
                }
                else if (model.qdxs.Contains("4×4"))
                {
                    if (zz1 == 0 || zz2 == 0)
                    {
                        msg = "缺少zz1或zz2数据";
                        return false;
                    }
                    // For 4×4 the smaller of the two axle loads is used. For example, zz1 = 800
                    // and zz2 = 950 give ev_zh = 800.
                    model.ev_zh = zz1 < zz2 ? zz1 : zz2;

                }
                else if (model.qdxs.Contains("6×2"))
                {
                    if (zz3 == 0)
                    {
                        msg = "缺少zz3数据";
                        return false;
                    }
                    model.ev_zh = Int32.Parse(model.zz3);
                    model.dyna_lx = 1;
                }
                else if (model.qdxs.Contains("6×4"))
                {
                    if (zz2 == 0 || zz3 == 0)
                    {
                        msg = "缺少zz2或zz3数据";
                        return false;
                    }
                    // For 6×4 the two rear axle loads are added. For example, zz2 = 2000 and zz3 =
                    // 2100 give ev_zh = 4100.
                    model.ev_zh = Int32.Parse(model.zz2) + Int32.Parse(model.zz3);
                    model.dyna_lx = 1;
                }
                else if (model.qdxs.Contains("8×2"))
                {
                    if (zz4 == 0)
                    {
                        msg = "缺少zz1或zz2数据";
                        return false;
                    }
                    model.ev_zh = Int32.Parse(model.zz4);
                    model.dyna_lx = 1;
                }
                else if (model.qdxs.Contains("8×4"))
                {
                    if (zz3 == 0 || zz4 == 0)
                    {
                        msg = "缺少zz3或zz4数据";
                        return false;
                    }
                    model.ev_zh = Int32.Parse(model.zz3) + Int32.Parse(model.zz4);
                    model.dyna_lx = 1;
                }
                else
                {
                    msg = "不支持该驱动形式车辆检测";
                    return false;
                }
                // The whole expression is computed as a double and then truncated by the cast.
                // Example: ev_zh = 1000 and ev_R = 330 give 0.3*1000*9.8*438 = 1287720, divided by
                // 439 is 2933.3, so ev_targetF = 2933.
                model.ev_targetF = (int)(0.3 * model.ev_zh * 9.8 * 438 / (model.ev_R + 109));

                return true;
            }
            catch (Exception)
            {
                msg = "轴重数据缺失";
                return false;
            }
        }

        /// <summary>
        /// Optionally adjusts the wheelbase and waits for the operator to confirm the vehicle is on
        /// the rollers. It then connects the diagnostic terminal and runs a closed loop that
        /// schedules the load force from speed. It counts seconds held at 40±2 km/h within 50 N of
        /// ev_targetF and collects battery and motor temperatures once a five-second warm-up has
        /// passed. Too many out-of-tolerance seconds restart the measurement. It returns false on
        /// cancellation, servo failure or a diagnostic alarm. igbt must have been created by
        /// initEquipment, since its realdata is read here without a check.
        /// </summary>
        private bool process_Dyna(out Data_dynaResult result_dyna)
        {
            showLed("准备开始进行放电测试", 3, 1);
            showLed(formatLedString(32, "速度(km/h):", igbt.igbt.realdata.speed.ToString("0.0")), 4, 1);
            showLed(formatLedString(32, "扭力(N)", "连续超差(s)", "累计超差(s)"), 5, 1);
            showLed(formatLedString(32, igbt.igbt.realdata.force.ToString("0"), "0.0", "0.0"), 6, 1);
            string showerr = "";
            string result_str = "";
            bool isSuccess = true;
            result_dyna = new Data_dynaResult();
            result_dyna.BatteryMaxTemp = new List<double>();
            result_dyna.BatteryCellMinVolt = new List<double>();
            result_dyna.MotorTemp = new List<double>();
            result_dyna.MCSTemp = new List<double>();
            result_dyna.DCDCTemp = new List<double>();
            result_dyna.Speed = new List<double>();
            result_dyna.Force = new List<double>();
            showTitleMsg("准备开始进行放电测试");
            Thread.Sleep(1000);
            // The wheelbase step runs only when a servo controller exists. A wheelbase outside the
            // configured range only asks whether to continue, with no adjustment. A wheelbase
            // inside the range asks whether to adjust.
            if (axiscontrol != null)
            {
                //是否轴距校正,放过程
                if (carbj.zj < equipconfig.servoStartDistance || carbj.zj > equipconfig.servoEndDistance)
                {
                    if (MessageBox.Show("该车轴距[" + carbj.zj + "]超过了该车检测范围,是否继续进行检测?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        showLed("轴距超出测功机检测范围", 3, 1);
                        showTitleMsg("轴距超出测功机检测范围");
                        return false;
                    }
                }
                else
                {
                    if (MessageBox.Show("是否进行轴距调整？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Order matters: the lift is lowered and the dynamometer unlocked first,
                        // and each wait lasts as long as the relay time passed to the call. Only
                        // then is the servo relay switched on so the axis can move.
                        showLed("举升下降中...", 3, 1);
                        showTitleMsg("举升下降中...");
                        igbt.igbt.liftdown((UInt16)equipconfig.evRelayTime);
                        Thread.Sleep(500);
                        igbt.igbt.unlockCGJ((UInt16)equipconfig.evRelayTime);
                        Thread.Sleep((int)(UInt16)equipconfig.evRelayTime);
                        Thread.Sleep(500);
                        showLed("轴距调整中...", 3, 1);
                        showTitleMsg("轴距调整中...");
                        igbt.igbt.turnOnRelay((byte)equipconfig.servoRelay);
                        Thread.Sleep(800);
                        // While Axis_idle is false, Axis_process skips its servo reads, so they do
                        // not overlap the commands setDistance sends.
                        this.Axis_idle = false;
                        Thread.Sleep(1000);
                        if (axiscontrol.setDistance(carbj.zj))
                        {
                            this.Axis_idle = true;
                            Thread.Sleep(500);
                            // Setting isAxisSetting makes Axis_process read the position every
                            // second and poll the PR status. When the status lands in 20000 to
                            // 20100, Axis_process clears this flag and turns off the servo relay.
                            // This wait has no timeout; it ends only when that happens.
                            isAxisSetting = true;
                            while (isAxisSetting)
                            {

                                showLed(formatLedString(32, "轴距调整中...", axisposition.ToString() + "mm"), 3, 1);
                                showTitleMsg("轴距调整中..." + axisposition.ToString() + "mm");
                                Thread.Sleep(500);
                            }
                            // After the axis settles, the lift is raised and the dynamometer
                            // locked again, the reverse of the steps before adjustment.
                            showLed("举升升起", 3, 1);
                            showTitleMsg("举升升起");
                            igbt.igbt.liftup((UInt16)equipconfig.evRelayTime);
                            Thread.Sleep(500);
                            igbt.igbt.lockCGJ((UInt16)equipconfig.evRelayTime);
                            Thread.Sleep((int)(UInt16)equipconfig.evRelayTime);
                            showTitleMsg("轴距调整完毕");
                            showLed("轴距调整完毕", 3, 1);
                        }
                        else
                        {
                            this.Axis_idle = true;
                            showTitleMsg("轴距调整失败");
                            showLed("轴距调整失败", 3, 1);
                            return false;
                        }
                        Thread.Sleep(1000);

                    }
                }



            }
            // The same confirmation pattern as the charge test: the flag is cleared first,
            // labelDynaSure_Click sets it, and the loop waits with no timeout.
            Dyna_Sure = false;
            setLabelBackColor(labelDynaSure, Color.Yellow);
            showTitleMsg("请将车辆停放在底盘测功机滚筒上并连接好诊断终端");
            showLed("请驶入测功机并连接好诊断终端", 3, 1);
            while (!Dyna_Sure)
            {
                Thread.Sleep(200);
            }
            setLabelBackColor(labelDynaSure, Color.Lime);
            showTitleMsg("车辆已就位，举升下降");
            showLed("车辆已就位，举升下降", 3, 1);
            igbt.igbt.liftdown((UInt16)equipconfig.evRelayTime);
            Thread.Sleep((int)(UInt16)equipconfig.evRelayTime);
            // Connecting the diagnostic terminal takes two steps, a VCI state check and then
            // StartTest. On either failure the operator may continue without live diagnostic data;
            // isReadEVOBDRT then stays false and thread_evobd stops refreshing rtdata_obd. The
            // alarm checks below still read rtdata_obd whenever evobd exists.
            if (evobd != null)
            {
                showTitleMsg("初始化诊断终端");
                showLed("初始化诊断终端...", 3, 1);
                if (!evobd.getVCIState(out result_str, out showerr))
                {
                    if (MessageBox.Show("获取VCI连接状态失败,是否继续检测？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        showLed("获取VCI连接状态失败，继续检测", 3, 1);
                        showTitleMsg("获取VCI连接状态失败，继续检测");
                        isReadEVOBDRT = false;
                        Thread.Sleep(2000);
                    }
                    else
                    {
                        showLed("获取VCI连接状态失败", 3, 1);
                        showTitleMsg("获取VCI连接状态失败:" + showerr);
                        return false;
                    }
                }
                else
                {
                    showLed("诊断终端建立连接中...", 3, 1);
                    showTitleMsg("诊断终端建立连接中...");
                    if (!evobd.StartTest(carbj, out result_str, out showerr))
                    {
                        if (MessageBox.Show("建立连接失败,是否继续检测？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            showLed("诊断终端连接失败，继续检测", 3, 1);
                            showTitleMsg("诊断终端连接失败，继续检测");
                            isReadEVOBDRT = false;
                            Thread.Sleep(2000);
                        }
                        else
                        {
                            showLed("诊断终端建立连接失败", 3, 1);
                            showTitleMsg("建立连接失败:" + showerr);
                            return false;
                        }
                    }
                    else
                    {
                        showLed("诊断终端连接成功", 3, 1);
                        showTitleMsg("诊断终端连接成功");
                        isReadEVOBDRT = true;
                        Thread.Sleep(2000);
                    }
                }
            }

            showLed("请加速到40±2km/h行驶", 3, 1);
            showTitleMsg("请加速到40±2km/h行驶");
            DateTime starttime = DateTime.Now;
            // timecount counts one-second ticks of the run, conti_count counts consecutive
            // out-of-tolerance seconds, and total_count counts all out-of-tolerance seconds since
            // the last restart.
            int timecount = 0;
            bool isnormal = false;
            bool isdataget = false;
            double speed = 0;
            double force = 0;
            int conti_count = 0;
            int total_count = 0;
            // Force control starts with a setpoint of 0. The test then waits until the roller
            // speed reaches 15 km/h. With DEBUG on, this wait is skipped and the loop below uses
            // fixed values: speed 40 and force equal to the target.
            igbt.igbt.startForceControl(0);
            while (igbt.igbt.realdata.speed < 15 && !DEBUG)
            {
                showLed(formatLedString(32, "速度(km/h):", igbt.igbt.realdata.speed.ToString("0.0")), 4, 1);
                showLed(formatLedString(32, igbt.igbt.realdata.force.ToString("0"), "0.0", "0.0"), 6, 1);
                Thread.Sleep(500);
            }
            bool isCCFinish = true;
            while (true)
            {
                Thread.Sleep(300);
                DateTime currtime = DateTime.Now;
                TimeSpan span = currtime - starttime;
                if (DEBUG)
                {
                    speed = 40;
                    force = carbj.ev_targetF;
                }
                else
                {
                    speed = igbt.igbt.realdata.speed;
                    force = igbt.igbt.realdata.force;
                }
                showLed(formatLedString(32, "速度(km/h):", speed.ToString("0.0")), 4, 1);
                showLed(formatLedString(32, force.ToString("0"), conti_count.ToString("0.0"), total_count.ToString("0.0")), 6, 1);
                showMeterValue(myProgressLjTime, total_count);
                showMeterValue(myProgressLxTime, conti_count);
                showMeterValue(showform.myProgressLxTime, conti_count);
                showMeterValue(showform.myProgressLjTime, total_count);
                // The force setpoint follows the speed. Below 15 km/h it is 0. From 15 to 35 km/h
                // it ramps linearly to the full target; for example, a target of 2933 at 25 km/h
                // gives 2933*10*0.05 = 1466.5, sent as 1466. At 35 km/h and above the full target
                // is sent. isCCFinish makes sure it is sent only once per entry into that band,
                // and dropping below 35 km/h sets it up to be sent again.
                if (speed < 15)
                {
                    igbt.igbt.setForceControlValue(0);
                    isCCFinish = true;
                }
                else
                {
                    if (speed < 35)
                    {
                        UInt16 PZvalue = (UInt16)((double)carbj.ev_targetF * (speed - 15) * 0.05);
                        igbt.igbt.setForceControlValue(PZvalue);
                        isCCFinish = true;
                    }
                    else
                    {
                        if (isCCFinish)
                        {
                            igbt.igbt.setForceControlValue((UInt16)carbj.ev_targetF);
                            isCCFinish = false;
                        }

                    }
                }
                
                // The prompt counts down twice. Ticks 1 to 5 show 5 down to 1 for the warm-up, and
                // ticks 6 to 305 show 300 down to 1 for the measurement. Tick 0 shows only the
                // instruction.
                if (timecount == 0)
                {
                    showLed("保持40±2km/h范围内行驶", 3, 1);
                    showTitleMsg("保持40±2km/h范围内行驶");
                }
                else if (timecount >= 1 && timecount <= 5)
                {
                    showLed("保持40±2km/h范围内行驶，维持" + (6 - timecount).ToString() + "s", 3, 1);
                    showTitleMsg("保持40±2km/h范围内行驶，维持" + (6 - timecount).ToString() + "s");
                }
                else if (timecount >= 6 && timecount <= 305)
                {
                    showLed("保持40±2km/h范围内行驶：" + (306 - timecount).ToString() + "s", 3, 1);
                    showTitleMsg("保持40±2km/h范围内行驶：" + (306 - timecount).ToString() + "s");
                }
                // A tick counts only once per second and only until the run finishes. A second is
                // out of tolerance if the speed differs from 40 by more than 2 km/h or the force
                // differs from ev_targetF by more than 50.
                if (span.TotalSeconds >= 1 && !isnormal)
                {
                    starttime = currtime;
                    timecount++;
                    if (Math.Abs(speed - 40) > 2 || Math.Abs(force - carbj.ev_targetF) > 50)
                    {
                        // Before sampling starts (isdataget false), any out-of-tolerance second
                        // sends timecount back to 0, so the warm-up needs five in-tolerance
                        // seconds in a row. After that, such seconds increase both counters, and
                        // an in-tolerance second resets only conti_count.
                        if (isdataget)
                        {
                            conti_count++;
                            total_count++;
                        }
                        else
                        {
                            timecount = 0;
                        }
                    }
                    else
                        conti_count = 0;
                    // Any alarm flag equal to "1" in the latest diagnostic data ends the test at
                    // once. Load control is released with exitControl and the method returns
                    // false.
                    if (evobd != null)
                    {
                        if (rtdata_obd.BatteryAlarmInfo == "1")
                        {
                            showLed("检验停止，电池报警", 3, 1);
                            showTitleMsg("检验停止，电池出现报警");
                            igbt.igbt.exitControl();
                            return false;
                        }
                        if (rtdata_obd.MotorAlarmInfo == "1")
                        {
                            showLed("检验停止，电机报警", 3, 1);
                            showTitleMsg("检验停止，电机报警");
                            igbt.igbt.exitControl();
                            return false;
                        }
                        if (rtdata_obd.ElectronicControlAlarminfo == "1")
                        {
                            showLed("检验停止，电控报警", 3, 1);
                            showTitleMsg("检验停止，电控报警");
                            igbt.igbt.exitControl();
                            return false;
                        }
                    }
                    // From tick 5 on, each tick adds one sample to every list and one chart point.
                    // The X value is timecount - 5, so plotting starts at 0.
                    if (timecount >= 5)
                    {
                        isdataget = true;
                        result_dyna.BatteryMaxTemp.Add(rtdata_obd.MaxTofSingleBattery);
                        result_dyna.BatteryCellMinVolt.Add(rtdata_obd.MinVofSingleBattery);
                        result_dyna.MotorTemp.Add(rtdata_obd.MaxTofMotor);
                        result_dyna.MCSTemp.Add(rtdata_obd.MaxTofMCS);
                        result_dyna.DCDCTemp.Add(rtdata_obd.DCDCT);
                        result_dyna.Speed.Add(speed);
                        result_dyna.Force.Add(force);
                        this.Invoke(new Action(delegate
                       {
                           chart2.Series["BatMaxTemp"].Points.AddXY(timecount - 5, rtdata_obd.MaxTofSingleBattery);
                           chart2.Series["BatSingleMinVolt"].Points.AddXY(timecount - 5, rtdata_obd.MinVofSingleBattery);
                           chart2.Series["MotorTemp"].Points.AddXY(timecount - 5, rtdata_obd.MaxTofMotor);
                           chart2.Series["MCSTemp"].Points.AddXY(timecount - 5, rtdata_obd.MaxTofMCS);
                           chart2.Series["DCDCTemp"].Points.AddXY(timecount - 5, rtdata_obd.DCDCT);
                       }));
                    }
                    // Eight consecutive or twenty total out-of-tolerance seconds restart the
                    // measurement. The counters, sample lists and chart are all cleared, including
                    // the sample just added, and the five-second warm-up must be passed again.
                    if (conti_count >= 8 || total_count >= 20)
                    {
                        isdataget = false;
                        timecount = 0;
                        conti_count = 0;
                        total_count = 0;
                        result_dyna.BatteryMaxTemp.Clear();
                        result_dyna.BatteryCellMinVolt.Clear();
                        result_dyna.MotorTemp.Clear();
                        result_dyna.MCSTemp.Clear();
                        result_dyna.DCDCTemp.Clear();
                        result_dyna.Speed.Clear();
                        result_dyna.Force.Clear();
                        this.Invoke(new Action(delegate
                       {
                           chart2.Series["BatMaxTemp"].Points.Clear();
                           chart2.Series["BatSingleMinVolt"].Points.Clear();
                           chart2.Series["MotorTemp"].Points.Clear();
                           chart2.Series["MCSTemp"].Points.Clear();
                           chart2.Series["DCDCTemp"].Points.Clear();


                       }));
                    }
                    // Samples cover timecount 5 through 305, i.e. 301 one-second samples. The
                    // lists are never empty at the Max/Min calls: the tick that reaches 305 has just
                    // added one, and a reset on that tick would have zeroed timecount instead.
                    if (timecount >= 305)
                    {
                        isnormal = true;
                    }
                    // On completion, load control is released first. The process results are then
                    // taken from the collected samples: the maximum of each temperature and the
                    // minimum cell voltage. The diagnostic test is stopped if a terminal exists.
                    if (isnormal)
                    {
                        igbt.igbt.exitControl();
                        result_dyna.Process_BatteryMaxTemp = result_dyna.BatteryMaxTemp.Max();
                        result_dyna.Process_BatteryCellMinVolt = result_dyna.BatteryCellMinVolt.Min();
                        result_dyna.Process_MotorTemp = result_dyna.MotorTemp.Max();
                        result_dyna.Process_MCSTemp = result_dyna.MCSTemp.Max();
                        result_dyna.Process_DCDCTemp = result_dyna.DCDCTemp.Max();
                        if (evobd != null)
                            evobd.StopTest(out result_str, out showerr);
                        break;
                    }
                }
            }
            showLed("测试完成，请减速", 3, 1);
            showTitleMsg("测试完成，请减速");
            Thread.Sleep(2000);
            // Clearing isReadEVOBDRT stops thread_evobd from polling after the test, whether or
            // not the terminal had been connected.
            this.isReadEVOBDRT = false;
            return isSuccess;
        }

        /// <summary>
        /// Loads equipconfig, which initEquipment and both test procedures read. It must run before
        /// them.
        /// </summary>
        private void initConfigInfo()
        {
            equipconfig = configini.getEquipConfigIni();
        }

        /// <summary>
        /// Runs forever on its own thread, started by initEquipment only after the dynamometer port
        /// opens. Every 200 ms it copies the live dynamometer values and the servo position to this
        /// form and to showform, but only while isDynaPanel is true.
        /// </summary>
        private void thread_dyna()
        {
            while (true)
            {
                Thread.Sleep(200);
                if (isDynaPanel)
                {
                    showLabelMsg(labelForce, igbt.igbt.realdata.force.ToString("0"));
                    showLabelMsg(labelSpeed, igbt.igbt.realdata.speed.ToString("0.0"));
                    showLabelMsg(labelIGBT, igbt.igbt.realdata.pwmvalue.ToString("0.0"));
                    showLabelMsg(labelWheelbase, axisposition.ToString("0"));
                    showLabelMsg(showform.labelTHP, igbt.igbt.realdata.thp.ToString("0"));
                    showLabelMsg(showform.labelIHP, igbt.igbt.realdata.ihp.ToString("0"));
                    showLabelMsg(showform.labelPLHP, igbt.igbt.realdata.plhp.ToString("0"));
                    showLabelMsg(showform.labelForce, igbt.igbt.realdata.force.ToString("0"));
                    showLabelMsg(showform.labelSpeed, igbt.igbt.realdata.speed.ToString("0.0"));
                    showLabelMsg(showform.labelIGBT, igbt.igbt.realdata.pwmvalue.ToString("0.0"));
                    showLabelMsg(showform.labelWheelbase, axisposition.ToString("0"));
                    // The speedometer controls are set inside Invoke so the update runs on the UI
                    // thread. showLabelMsg is used for the labels.
                    this.Invoke(new Action(delegate
                    {
                        mySpeedMeter1.Metervalue = igbt.igbt.realdata.speed;
                        showform.mySpeedMeter1.Metervalue = igbt.igbt.realdata.speed;
            }));
                }
            }
        }
        /// <summary>
        /// -99 is shown as "不支持" and any other value as plain text. The match is exact, so a value
        /// like -99.0001 is printed as a number.
        /// </summary>
        private string formatOBDData(double value)
        {
            return value == -99?  "不支持":value.ToString() ;
        }

        /// <summary>
        /// Polls the diagnostic terminal every 500 ms while isReadEVOBDRT is true. On success it
        /// replaces rtdata_obd, which process_Dyna reads for its samples and alarm checks, and
        /// refreshes the labels and alarm LEDs on the UI thread.
        /// </summary>
        private void thread_evobd()
        {
            string showerr = "";
            string result_str = "";
            EVOBDRealData realdata;
            realdata = new EVOBDRealData();
            while (true)
            {
                Thread.Sleep(500);
                if (isReadEVOBDRT)
                {
                    try
                    {
                        // Exceptions from the read or the UI update are swallowed so the polling
                        // loop keeps running. rtdata_obd then keeps its previous value.
                        if (evobd.GetRTData(out realdata, out result_str, out showerr))
                        {
                            rtdata_obd = realdata;
                            this.Invoke(new Action(delegate
                            {
                                labelDyn_MaxTemp.Text = formatOBDData(rtdata_obd.MaxTofSingleBattery);
                                labelDyn_MinVolt.Text = formatOBDData(rtdata_obd.MinVofSingleBattery);
                                labelDyn_MotorTemp.Text = formatOBDData(rtdata_obd.MaxTofMotor);
                                labelDyn_MCSTemp.Text = formatOBDData(rtdata_obd.MaxTofMCS);
                                labelDyn_DCDCTemp.Text = formatOBDData(rtdata_obd.DCDCT);
                                myLED_AlarmBattery.IsLightLed = rtdata_obd.BatteryAlarmInfo == "1" ? true : false;
                                myLED_AlarmMotor.IsLightLed = rtdata_obd.MotorAlarmInfo == "1" ? true : false;
                                myLED_AlarmMCU.IsLightLed = rtdata_obd.ElectronicControlAlarminfo == "1" ? true : false;
                            }));
                        }
                    }
                    catch
                    {
                    }
                }
            }

        }

        /// <summary>
        /// Sets up the devices in a fixed order: dynamometer, wheelbase servo, charger, diagnostic
        /// terminal, LED panel. Each device that fails to open is recorded in init_message and
        /// clears isSuccess, and setup moves on to the next device. A device that is not
        /// configured, or that fails, is left null, except the dynamometer, whose object stays
        /// assigned when only its port fails. Polling threads start only for devices that opened.
        /// </summary>
        private bool initEquipment(out string init_message)
        {
            bool isSuccess = true;
            init_message = "";
            try
            {
                try
                {
                    //初始化测功机配置
                    if (equipconfig.Cgjifpz)
                    {
                        // The dynamometer display thread starts only when its serial port opens.
                        // Without it the live readouts are never refreshed.
                        igbt = new Dynamometer.igbtControl(equipconfig.igbtVersion, 0, false);
                        if (!igbt.igbt.Init_Comm(equipconfig.Cgjck, equipconfig.cgjckpzz))
                        {
                            isSuccess = false;
                            init_message = init_message + "测功机串口打开失败.\r\n";
                        }
                        else
                        {
                            Thread thread_Dyna = new Thread(this.thread_dyna);
                            thread_Dyna.Start();
                        }
                    }
                    else
                    {
                        igbt = null;
                    }
                    //初始化轴距伺服配置
                    if (equipconfig.servocontrolmode == 0)
                    {
                        // A servo controller is created only when the control mode is 0 and the
                        // model is "ASD-B3". Axis_process starts only after init succeeds, and it
                        // uses axiscontrol without a null check.
                        if (equipconfig.servoXH == "ASD-B3")
                        {
                            axiscontrol = new Dynamometer.axis_ASD_B3();
                            if (axiscontrol.init(equipconfig.servocom, equipconfig.servocompz))
                            {
                                axiscontrol.setDistance(equipconfig.servoStartDistance, equipconfig.servoEndDistance);
                                Thread thread_Axis = new Thread(this.Axis_process);
                                thread_Axis.Start();
                            }
                            else
                            {
                                isSuccess = false;
                                init_message = init_message + "伺服驱动器打开失败.\r\n";
                            }
                        }
                        else
                        {
                            axiscontrol = null;
                        }
                    }
                    else
                    {
                        axiscontrol = null;
                    }
                    //初始化新能源充电设备配置
                    if (equipconfig.EVChargeXH == "TC")
                    {
                        evcharge = new EVCharge_tc(equipconfig.EVChargeIP, equipconfig.EVChargePort);
                        string showerr = "";
                        // The charger that fails startService is set to null and its error text is
                        // added to init_message. A successful start needs no further action here.
                        if (evcharge.startService(out showerr))
                        {
                        }
                        else
                        {
                            evcharge = null;
                            isSuccess = false;
                            init_message = init_message + "电气安全检查及充电装备打开失败+" + showerr + ".\r\n";
                        }
                    }
                    else
                    {
                        evcharge = null;
                    }
                    //初始化新能源诊断仪配置
                    if (equipconfig.EVOBDXH == "TC")
                    {
                        evobd = new EVOBD_tc(equipconfig.EVOBDIP, equipconfig.EVOBDPort);
                        string showerr = "";
                        // Only a started diagnostic terminal lights the connection LED and starts
                        // thread_evobd. That thread reads evobd without a null check.
                        if (evobd.startService(out showerr))
                        {
                            myLED_OBDConnect.IsLightLed = true;
                            Thread readRTthread = new Thread(this.thread_evobd);
                            readRTthread.Start();
                        }
                        else
                        {
                            evobd = null;
                            isSuccess = false;
                            init_message = init_message + "新能源诊断仪打开失败+" + showerr + ".\r\n";
                        }
                    }
                    else
                    {
                        evobd = null;
                    }
                    //初始化LED屏配置
                    if (equipconfig.Ledifpz)
                    {
                        try 
                        {
                            // The row values are set before Init_Comm is called. An exception here
                            // is shown in a message box instead of being added to init_message,
                            // but isSuccess is still cleared.
                            ledcontrol = new LedControl.BX5k1();
                            ledcontrol.row1 = (byte)equipconfig.ledrow1;
                            ledcontrol.row2 = (byte)equipconfig.ledrow2;
                            if (!ledcontrol.Init_Comm(equipconfig.Ledck, equipconfig.LedComstring, (byte)equipconfig.LEDTJPH))
                            {
                                ledcontrol = null;
                                isSuccess = false;
                                init_message = init_message + "LED屏串口打开失败.";
                            }
                        }
                        catch(Exception ex)
                        {
                            ledcontrol = null;
                            isSuccess = false;
                            MessageBox.Show("LED屏串口" + equipconfig.Ledck + "打开失败:"+ex.ToString(), "出错啦");
                        }


                    }
                }
                catch (Exception ex)
                {
                    // An exception anywhere in the inner block skips the remaining device setup.
                    // The method then returns whatever isSuccess held at that point.
                    MessageBox.Show("初始化发生异常:" + ex.Message);
                }
                return isSuccess;
            }
            catch (Exception ex)
            {
                // This outer handler sets igbt to null and returns true.
                MessageBox.Show("打开测功机串口失败：" + ex.Message);
                igbt = null;
                return true;
            }
        }

        /// <summary>
        /// Runs forever once a second and reads the servo only while Axis_idle is true. When no
        /// jog, reset or setting is active, it reads the distance only once
        /// readServoDistanceTimerCount reaches 5. This method only increases that counter, so after
        /// the fifth idle cycle it reads every cycle. During jog, reset or setting it reads every
        /// cycle.
        /// </summary>
        private void Axis_process()
        {
            while (true)
            {
                Thread.Sleep(1000);
                if (Axis_idle == true)
                {
                    int distance = -1;
                    if (isJogUp == false && isJogDown == false && isAxisReseting == false && !isAxisSetting)
                    {
                        readServoDistanceTimerCount++;
                        if (readServoDistanceTimerCount >= 5)
                        {
                            distance = axiscontrol.getDistance();
                        }
                    }
                    else
                    {
                        distance = axiscontrol.getDistance();
                    }
                    // getDistance returning -1 leaves axisposition unchanged, and no read at all
                    // also leaves distance at -1. The displays and process_Dyna's progress
                    // messages show this shared value.
                    if (distance != -1)
                    {
                        axisposition = distance;
                    }
                    // A PR status from 20000 to 20100 inclusive ends both setting and resetting
                    // and switches off the servo relay. This is the signal process_Dyna's
                    // adjustment loop waits for, and igbt must exist for the relay call.
                    if (isAxisSetting || isAxisReseting)
                    {
                        PRStatus = axiscontrol.getPRStatus();
                        if (PRStatus >= 20000 && PRStatus <= 20100)
                        {
                            isAxisSetting = false;
                            isAxisReseting = false;
                            igbt.igbt.turnOffRelay((byte)equipconfig.servoRelay);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// The four buttons only switch the visible panel through selectPanel.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            selectPanel(Enum_TestProject.TestProject_Main);
        }

        private void buttonElectricSafe_Click(object sender, System.EventArgs e)
        {
            selectPanel(Enum_TestProject.TestProject_ElectricSafe);
        }

        private void buttonCharge_Click(object sender, System.EventArgs e)
        {
            selectPanel(Enum_TestProject.TestProject_Charge);
        }

        private void buttonDynano_Click(object sender, System.EventArgs e)
        {
            selectPanel(Enum_TestProject.TestProject_Dyna);
        }

        /// <summary>
        /// These label handlers only set a confirmation flag and do nothing else. process_Charge
        /// and process_Dyna clear their own flag before waiting, so a click counts only while the
        /// matching step is waiting.
        /// </summary>
        private void labelInsulation_Step2Sure_Click(object sender, EventArgs e)
        {
            InsulationDC_Sure = true;
        }

        /// <summary>
        /// Ends the wait in process_Charge for the charging plug to be connected.
        /// </summary>
        private void labelChargeSure_Click(object sender, EventArgs e)
        {
            Charge_Sure = true;
        }

        private void labelInsulation_Step4Sure_Click(object sender, EventArgs e)
        {
            InsulationAC_Sure = true;
        }

        private void labelR_Step2Sure_Click(object sender, EventArgs e)
        {
            R_Sure = true;
        }

        /// <summary>
        /// Ends the wait in process_Dyna for the vehicle to be in place on the dynamometer.
        /// </summary>
        private void labelDynaSure_Click(object sender, EventArgs e)
        {
            Dyna_Sure = true;
        }
    }
}
