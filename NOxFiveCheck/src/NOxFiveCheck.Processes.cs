/*
 * Runs the analyser's single-step checks: a leak check, zero, low, mid-low, mid-high and high gas
 * checks, and a handler that stops them. Each gas check clears its own five sample lists and opens
 * the test gas through noxtest. It then samples the shared ydj_realdata readings about once a
 * second for up to 61 passes, ending early when isCali turns true. It records one closing sample,
 * compares the final readings with the standard-value boxes, writes result, error and verdict
 * text, and stops the gas. It then re-enables the start buttons and clears its hassaved flag and
 * isBusy. The stop handler aborts any live check thread and does that cleanup itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Exhaust;
using carinfor;
using CSVcontrol;
using System.IO.Ports;
namespace NOxFiveCheck
{
    public partial class NOxFiveCheck : Form
    {

        #region 检漏
        /// <summary>
        /// Runs a leak check on the analyser and shows its verdict. It records the start time,
        /// marks both busy flags and sends Leak_check. It then polls getRealStatus about once a
        /// second while the status reports isLeakTesting, showing a running count in the result box
        /// and the message bar. After the loop it reads the status once more and maps isNoLeak to
        /// the pass or fail texts.
        /// </summary>
        private void leakcheck_process()
        {
            leakstarttime = DateTime.Now;
            isBusy = true;
            yd_Status = false;          //系统忙碌

            Msg(labelTs, panelTs, "开始检漏", false);

            noxtest.Leak_check();                           //开始检漏
            // Leaves 100 ms between the command and the first status read. If that first read
            // already shows testing over, the loop body never runs and the verdict is read at
            // once.
            Thread.Sleep(100);                                //休眠100ms
            // i counts polling passes and is shown as seconds. Each pass sleeps 900 ms plus the
            // time of one status read and two screen updates, so the figure only approximates
            // elapsed time. For example, the third pass shows "检漏中...2s".
            int i = 0;                                          //声明计时起始点
            NOxrealstatus realstat;
            realstat = new NOxrealstatus();
            noxtest.getRealStatus(out realstat);                 //获取动态链接库状态
            // The status is refreshed at the top of each pass, so the pass that first sees testing
            // finished still updates the display and sleeps before the condition ends the loop.
            // The wait ends only when the status reports the test is no longer running.
            while (realstat.isLeakTesting)                    //判断动态链接库是否在检漏
            {
                noxtest.getRealStatus(out realstat);         //获取动态链接库状态
                setControlText(textBoxFxy_jljg, "检漏中..." + i.ToString() + "s");
                Msg(labelTs, panelTs, "检漏中..." + i.ToString() + "s", false);
                i++;
                Thread.Sleep(900);
            }
            // The status is read again rather than reusing the last polled value, so the verdict
            // comes from the newest status.
            noxtest.getRealStatus(out realstat);                 //获取动态链接库状态
            // isNoLeak alone picks the verdict: true writes 无泄漏 and 合格, and false writes 泄漏超标 and
            // 不合格. Both branches show the same finished message.
            if (realstat.isNoLeak)                            //判断泄漏结果
            {
                setControlText(textBoxFxy_jljg, "无泄漏");
                setControlText(LabelFQYJL, "合格");

                Msg(labelTs, panelTs, "检漏完毕", false);

            }
            else
            {
                setControlText(textBoxFxy_jljg, "泄漏超标");
                setControlText(LabelFQYJL, "不合格");

                Msg(labelTs, panelTs, "检漏完毕", false);
            }
            // Marks this new leak result as not yet saved before the busy flags are released.
            hassaved_leak = false;
            isBusy = false;              //界面系统不忙碌
            yd_Status = true;          //系统不忙碌
        }
        #endregion

        #region 停止单步检查
        /// <summary>
        /// Stops whatever single-step check is running and returns the screen to its idle state.
        /// Each thread field is aborted only when it is non-null and still alive, so a click with
        /// nothing running skips every abort and still resets the screen. An aborted check never
        /// reaches its own closing steps, so this handler repeats them. It writes no verdict, end
        /// time or saved flag.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            //停止零气检查
            if (th_zero != null && th_zero.IsAlive)
                th_zero.Abort();
            //停止低气检查
            if (th_low != null && th_low.IsAlive)
                th_low.Abort();
            //停止中低气检查
            if (th_midlow != null && th_midlow.IsAlive)
                th_midlow.Abort();
            //停止中高气检查
            if (th_midhigh != null && th_midhigh.IsAlive)
                th_midhigh.Abort();
            //停止高气检查
            if (th_high != null && th_high.IsAlive)
                th_high.Abort();
            //停止方桥确定
            if (tl_fq != null && tl_fq.IsAlive)
                tl_fq.Abort();
            //停止检漏
            if (th_leak != null && th_leak.IsAlive)
                th_leak.Abort();
            // th_singlecheck gets the same null and liveness guard as the per-step threads above.
            if (th_singlecheck != null && th_singlecheck.IsAlive)
                th_singlecheck.Abort();
            // StopAction is sent whenever noxtest exists, even if no thread was alive, so the
            // device is told to stop whatever it was doing.
            if (noxtest != null) noxtest.StopAction();
            // All five force-end buttons are hidden, because an aborted check stops before the
            // line that would hide its own button.
            setControlVisible(buttonzerocali, false);
            setControlVisible(buttonlowcali, false);
            setControlVisible(buttonmidlowcali, false);
            setControlVisible(buttonmidhighcali, false);
            setControlVisible(buttonhighcali, false);
            // Re-enables the same seven start buttons that each check enables when it finishes
            // normally.
            setControlEnable(buttonTest, true);
            setControlEnable(buttonLeakCheck, true);
            setControlEnable(buttonZero, true);
            setControlEnable(buttonHigh, true);
            setControlEnable(buttonLow, true);
            setControlEnable(buttonMidHigh, true);
            setControlEnable(buttonMidLow, true);

            // Both flags are cleared here, as leakcheck_process does at its end.
            isBusy = false;              //界面系统不忙碌
            yd_Status = true;          //系统不忙碌
        }

        /// <summary>
        /// Tells whether every given standard box holds a number. If one does not, the running
        /// check ends here: the gas is stopped, the buttons are enabled again and no verdict is
        /// written.
        /// </summary>
        private bool standardsValid(params TextBox[] boxes)
        {
            // value only receives the parse output and is not returned. Callers parse the text
            // again with Double.Parse, which uses the same current-culture number rules as
            // Double.TryParse, so a box accepted here does not throw there.
            double value;
            // Boxes are checked in the order given, and the first one that fails ends the check.
            // Empty text fails TryParse. With no boxes passed, the method returns true.
            foreach (TextBox box in boxes)
            {
                if (!Double.TryParse(box.Text, out value))
                {
                    // Stops the gas here because callers reach this test after their gas flow,
                    // while the device is still running their action.
                    noxtest.StopAction();
                    Msg(labelTs, panelTs, "标准值无效", true);
                    setControlEnable(buttonTest, true);
                    setControlEnable(buttonLeakCheck, true);
                    setControlEnable(buttonZero, true);
                    setControlEnable(buttonMidLow, true);
                    setControlEnable(buttonMidHigh, true);
                    setControlEnable(buttonHigh, true);
                    setControlEnable(buttonLow, true);
                    // Only isBusy is cleared here. yd_Status is left as it was, and no end time,
                    // finished message or saved flag is written.
                    isBusy = false;
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 零气检查
        /// <summary>
        /// Runs the zero-gas check: it samples while zero gas flows, then judges the final readings
        /// against the zero standard values by absolute error alone.
        /// </summary>
        private void zero_process()
        {
            #region  初始化数据列表
            // Clears the five zero-gas lists so they hold only this run. They stay index-aligned,
            // because every sample adds one entry to each list.
            Z_nox_CO2_list.Clear();
            Z_nox_NO_list.Clear();
            Z_nox_NO2_list.Clear();
            Z_nox_Time_list.Clear();
            Z_nox_Status_list.Clear();
            #endregion

            // The start time is taken before the gas opens; zeroendtime is set only if the check
            // reaches its end.
            zerostarttime = DateTime.Now;
            Msg(labelItem, panelItem, "零气检查", false);

            //向检查线程传递控制状态变量
            isCali = false;                  //正在检查



            //与设备进行通讯
            setControlVisible(buttonzerocali, false);                //关闭强制结束按钮
            // Opens the test gas before sampling. The device stays in this action until StopAction
            // at the end, or until standardsValid stops it when a standard value fails to parse.
            noxtest.Open_testGas();

            // Counts down from 60 to 0, which is 61 passes about a second apart, so a full wait
            // lasts roughly 61 s. Each pass records a sample, shows the countdown, then tests
            // isCali. isCali was cleared just before, so only a change made during the loop ends
            // it early, and that break skips the pass's sleep.
            for (int i = 60; i >= 0; i--)          //通气60秒以后，进行数据检查
            {
                #region 数据存储
                Z_nox_CO2_list.Add(ydj_realdata_CO2);
                Z_nox_NO_list.Add(ydj_realdata_NO);
                Z_nox_NO2_list.Add(ydj_realdata_NO2);
                Z_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                Z_nox_Status_list.Add("通零气中");
                #endregion

                //在40s的时候显供强制检查按钮
                if (i < 40) setControlVisible(buttonzerocali, true);

                // The force-end button above becomes visible once i drops below 40, that is from
                // the 22nd pass, about 21 s in. It stays visible until after the loop.
                Msg(labelTs, panelTs, "开始通入检查气，等待数据稳定 " + i.ToString(), false);
                //强制数据稳定
                if (isCali)
                {
                    // Leaves the loop without the one-second sleep. The closing sample below is
                    // still recorded.
                    break;
                }
                Thread.Sleep(1000);
            }

            #region 数据存储
            // One more sample is recorded with the closing status. A full run leaves 62 entries
            // per list, and a break on pass n leaves n + 1.
            Z_nox_CO2_list.Add(ydj_realdata_CO2);
            Z_nox_NO_list.Add(ydj_realdata_NO);
            Z_nox_NO2_list.Add(ydj_realdata_NO2);
            Z_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            Z_nox_Status_list.Add("通气结束");
            #endregion
            setControlVisible(buttonzerocali, false);                //关闭强制结束按钮

            // Reads the shared readings once into locals, so the displayed value and its error
            // come from the same sample even if the fields change meanwhile. These can differ from
            // the closing sample stored just above.
            double realdata_CO2 = ydj_realdata_CO2;           //声明CO2测量值
            double realdata_NO = ydj_realdata_NO;             //声明NO测量值
            double realdata_NO2 = ydj_realdata_NO2;             //声明NO2测量值

            // The readings are shown before the standards are checked, so they stay on screen even
            // if validation ends the check.
            setControlText(tbxCO2_0_scz, realdata_CO2.ToString("0.00"));           //显示CO2
            setControlText(tbxNO_0_scz, realdata_NO.ToString("0"));                //显示NO
            setControlText(tbxNO2_0_scz, realdata_NO2.ToString("0"));                //显示NO2
            // The standard-value boxes must hold a number. If any holds empty or non-numeric
            // text, the gas is stopped, the buttons are re-enabled and no verdict is written.
            if (!standardsValid(tbxCO2_0_bzz, tbxNO_0_bzz, tbxNO2_0_bzz)) return;
            // Parse cannot throw here, because standardsValid has just accepted the same text.
            double bzz_CO2 = Double.Parse(tbxCO2_0_bzz.Text);                 //获取 CO2标准值
            double bzz_NO = Double.Parse(tbxNO_0_bzz.Text);                   //获取 NO标准值
            double bzz_NO2 = Double.Parse(tbxNO2_0_bzz.Text);                   //获取 NO2标准值
            // Zero gas is judged by absolute error only, taken as reading minus standard, so a
            // reading below the standard gives a negative error.
            double wz_CO2 = realdata_CO2 - bzz_CO2;                          //CO2绝对误差
            double wz_CO2_percent = 0;         //0在这里没有意义                           //CO2相对误差
            double wz_NO = realdata_NO - bzz_NO;                              //NO绝对误差
            double wz_NO_percent = 0;                                          //NO百分比误差
            double wz_NO2 = realdata_NO2 - bzz_NO2;                              //NO2绝对误差
            double wz_NO2_percent = 0;                                          //NO2百分比误差
            // Each error box gets "%," with an empty percent part, followed by the absolute error.
            // For example, CO2 0.05 against a standard of 0 shows "%,0.05".
            setControlText(tbxCO2_0_wc, "%," + wz_CO2.ToString("0.00"));          //显示CO2误差
            setControlText(tbxNO_0_wc, "%," + wz_NO.ToString("0"));               //显示NO误差
            setControlText(tbxNO2_0_wc, "%," + wz_NO2.ToString("0"));               //显示NO2误差
            // CO2 always passes at zero gas. NO and NO2 pass when the absolute error is at most
            // 25.001: NO 20 against 0 gives 20 and passes, while 26 fails.
            bool CO2_pd = true;                                             //CO2判断 零气判断定位相对误差
            bool NO_pd = Math.Abs(wz_NO) <= 25.001;                      //NO判断
            bool NO2_pd = Math.Abs(wz_NO2) <= 25.001;                      //NO2判断
            if (CO2_pd) setControlText(tbxCO2_0_pd, "合格");
            else setControlText(tbxCO2_0_pd, "不合格");
            if (NO_pd) setControlText(tbxNO_0_pd, "合格");
            else setControlText(tbxNO_0_pd, "不合格");
            if (NO2_pd) setControlText(tbxNO2_0_pd, "合格");
            else setControlText(tbxNO2_0_pd, "不合格");

            // Stops the gas only after every verdict is written, then re-enables the start
            // buttons.
            noxtest.StopAction();
            //与设备进行通讯
            Msg(labelTs, panelTs, "零气查完毕", true);            //显示结束
            setControlEnable(buttonTest, true);
            setControlEnable(buttonLeakCheck, true);
            setControlEnable(buttonZero, true);
            setControlEnable(buttonMidLow, true);
            setControlEnable(buttonMidHigh, true);
            setControlEnable(buttonHigh, true);
            setControlEnable(buttonLow, true);

            Msg(labelZero, panelZero, "零气检查：完毕", false);
            zeroendtime = DateTime.Now;

            // Clears the saved flag, so this zero result counts as not yet saved.
            hassaved_zero = false;
            // isBusy is cleared last. This method does not touch yd_Status.
            isBusy = false;                  //声明不忙碌
        }
        #endregion

        #region 低气检查
        /// <summary>
        /// Runs the low-gas check. It uses the same sampling pattern as the zero check into the L
        /// lists and the buttonlowcali force button. It then judges by percent error, with NO and
        /// NO2 also allowed to pass on absolute error. radioButton1 decides whether the CO2 and NO
        /// results or the NO2 result is shown.
        /// </summary>
        private void low_process()
        {
            #region  初始化数据列表
            // Clears the five low-gas lists so they hold only this run's index-aligned samples.
            L_nox_CO2_list.Clear();
            L_nox_NO_list.Clear();
            L_nox_NO2_list.Clear();
            L_nox_Time_list.Clear();
            L_nox_Status_list.Clear();
            #endregion

            lowstarttime = DateTime.Now;
            Msg(labelItem, panelItem, "低气检查", false);

            //向检查线程传递控制状态变量
            isCali = false;                          //正在检查

            //与设备进行通讯
            setControlVisible(buttonlowcali, false);                //关闭强制结束按钮
            // Opens the test gas; it flows until StopAction below, or until standardsValid stops
            // it.
            noxtest.Open_testGas();

            // The same 61-pass countdown as the zero check, about 61 s when not ended early.
            // Samples in the loop are tagged "通检测气中".
            for (int i = 60; i >= 0; i--)          //通气60秒以后，进行数据检查
            {
                #region 数据存储
                L_nox_CO2_list.Add(ydj_realdata_CO2);
                L_nox_NO_list.Add(ydj_realdata_NO);
                L_nox_NO2_list.Add(ydj_realdata_NO2);
                L_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                L_nox_Status_list.Add("通检测气中");
                #endregion

                //在40s的时候显供强制检查按钮
                if (i < 40) setControlVisible(buttonlowcali, true);

                Msg(labelTs, panelTs, "开始通入检查气，等待数据稳定 " + i.ToString(), false);
                //强制数据稳定
                if (isCali)
                {
                    break;
                }
                Thread.Sleep(1000);
            }

            #region 数据存储
            // The closing sample is tagged "通气结束", so the status list marks where the gas flow
            // ended.
            L_nox_CO2_list.Add(ydj_realdata_CO2);
            L_nox_NO_list.Add(ydj_realdata_NO);
            L_nox_NO2_list.Add(ydj_realdata_NO2);
            L_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            L_nox_Status_list.Add("通气结束");
            #endregion
            setControlVisible(buttonlowcali, false);                //关闭强制结束按钮

            // Snapshots the shared readings so the display and every error use one consistent
            // sample.
            double realdata_CO2 = ydj_realdata_CO2;            //声明CO2测量值
            double realdata_NO = ydj_realdata_NO;              //声明NO测量值
            double realdata_NO2 = ydj_realdata_NO2;              //声明NO2测量值
            // Here the readings are displayed only after this check, so a failed standard leaves
            // the low-gas result boxes as they were.
            if (!standardsValid(tbxCO2_l_bzz, tbxNO_l_bzz, tbxNO2_l_bzz)) return;
            double bzz_CO2 = Double.Parse(tbxCO2_l_bzz.Text);                   //获取 CO2标准值
            double bzz_NO = Double.Parse(tbxNO_l_bzz.Text);                   //获取 NO标准值
            double bzz_NO2 = Double.Parse(tbxNO2_l_bzz.Text);                   //获取 NO2标准值
            double wz_CO2 = realdata_CO2 - bzz_CO2;                          //CO2绝对误差
            // Percent error is error × 100 ÷ standard, rounded to one decimal. CO2 12.3 against
            // 12.0 gives 0.3 and 2.5. A standard of 0 gives an infinite or NaN percent, which
            // fails every ≤ test below.
            double wz_CO2_percent = Math.Round((wz_CO2 * 100) / bzz_CO2, 1);         //CO2相对误差
            double wz_NO = realdata_NO - bzz_NO;                              //NO绝对误差
            double wz_NO_percent = Math.Round((wz_NO * 100) / bzz_NO, 1);                                           //NO百分比误差
            double wz_NO2 = realdata_NO2 - bzz_NO2;                              //NO2绝对误差
            double wz_NO2_percent = Math.Round((wz_NO2 * 100) / bzz_NO2, 1);

            // CO2 passes when the rounded percent is at most 5.01, so 5.0 passes and 5.1 fails.
            bool CO2_pd = Math.Abs(wz_CO2_percent) <= 5.01;                  //CO2判断 低气检查判据 百分比误差
            // NO passes on either test. 1030 against 1000 gives 30, which is over 25.001, but 3.0
            // % passes. 100 against 70 gives 30 and 42.9 %, which fails both.
            bool NO_pd = Math.Abs(wz_NO) <= 25.001 || Math.Abs(wz_NO_percent) <= 4.01;           //NO判断
            bool NO2_pd = Math.Abs(wz_NO2) <= 25.001 || Math.Abs(wz_NO2_percent) <= 4.01;           //NO2判断
            // All three verdicts are computed, but radioButton1 chooses what is shown. Checked
            // shows CO2 and NO; unchecked shows NO2 only. The boxes of the gases not shown keep
            // their earlier text.
            if (radioButton1.Checked)
            {
                setControlText(tbxCO2_l_scz, realdata_CO2.ToString("0.00"));           //显示CO2
                setControlText(tbxNO_l_scz, realdata_NO.ToString("0"));                //显示NO
                // The error text joins percent and absolute error: the 12.3 against 12.0 case
                // shows "2.5%,0.30".
                setControlText(tbxCO2_l_wc, wz_CO2_percent.ToString("0.0") + "%," + wz_CO2.ToString("0.00"));          //显示CO2误差
                setControlText(tbxNO_l_wc, wz_NO_percent.ToString("0.0") + "%," + wz_NO.ToString("0"));               //显示NO百分比误差
                if (CO2_pd) setControlText(tbxCO2_l_pd, "合格");
                else setControlText(tbxCO2_l_pd, "不合格");
                if (NO_pd) setControlText(tbxNO_l_pd, "合格");
                else setControlText(tbxNO_l_pd, "不合格");
            }
            else
            {
                setControlText(tbxNO2_l_scz, realdata_NO2.ToString("0"));                //显示NO2
                setControlText(tbxNO2_l_wc, wz_NO2_percent.ToString("0.0") + "%," + wz_NO2.ToString("0"));               //显示NO2百分比误差
                if (NO2_pd) setControlText(tbxNO2_l_pd, "合格");
                else setControlText(tbxNO2_l_pd, "不合格");
            }


            // Stops the gas after the verdicts are written and before the buttons come back.
            noxtest.StopAction();
            Msg(labelTs, panelTs, "低气查完毕", true);
            //与设备进行通讯
            setControlEnable(buttonTest, true);
            setControlEnable(buttonLeakCheck, true);
            setControlEnable(buttonZero, true);
            setControlEnable(buttonMidLow, true);
            setControlEnable(buttonMidHigh, true);
            setControlEnable(buttonHigh, true);
            setControlEnable(buttonLow, true);

            Msg(labelLow, panelLow, "低气检查：完毕", false);
            lowendtime = DateTime.Now;

            // Marks this low-gas result as not yet saved.
            hassaved_low = false;
            isBusy = false;                  //声明不忙碌
        }
        #endregion

        #region 中低气检查
        /// <summary>
        /// Runs the mid-low gas check. It uses the same steps and criteria as low_process, but
        /// fills the ML lists, uses buttonmidlowcali, and writes the _ml_ boxes and labelMidLow.
        /// </summary>
        private void midlow_process()
        {
            #region  初始化数据列表
            // Clears the five mid-low lists so they hold only this run's samples.
            ML_nox_CO2_list.Clear();
            ML_nox_NO_list.Clear();
            ML_nox_NO2_list.Clear();
            ML_nox_Time_list.Clear();
            ML_nox_Status_list.Clear();
            #endregion

            midlowstarttime = DateTime.Now;
            Msg(labelItem, panelItem, "中低气检查", false);

            //向检查线程传递控制状态变量
            isCali = false;                          //正在检查

            //与设备进行通讯
            setControlVisible(buttonmidlowcali, false);                //关闭强制结束按钮
            // Opens the test gas for the mid-low run; it flows until StopAction, or until
            // standardsValid stops it.
            noxtest.Open_testGas();
            // Up to 61 passes about a second apart, ending early when isCali turns true during the
            // loop.
            for (int i = 60; i >= 0; i--)          //通气60秒以后，进行数据检查
            {
                #region 数据存储
                ML_nox_CO2_list.Add(ydj_realdata_CO2);
                ML_nox_NO_list.Add(ydj_realdata_NO);
                ML_nox_NO2_list.Add(ydj_realdata_NO2);
                ML_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                ML_nox_Status_list.Add("通检测气中");
                #endregion

                //在40s的时候显供强制检查按钮
                if (i < 40) setControlVisible(buttonmidlowcali, true);

                Msg(labelTs, panelTs, "开始通入检查气，等待数据稳定 " + i.ToString(), false);
                //强制数据稳定
                if (isCali)
                {
                    break;
                }
                Thread.Sleep(1000);
            }

            #region 数据存储
            // The closing sample adds one entry to each list after the loop, giving 62 per list on
            // a full run.
            ML_nox_CO2_list.Add(ydj_realdata_CO2);
            ML_nox_NO_list.Add(ydj_realdata_NO);
            ML_nox_NO2_list.Add(ydj_realdata_NO2);
            ML_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            ML_nox_Status_list.Add("通气结束");
            #endregion
            setControlVisible(buttonmidlowcali, false);                //关闭强制结束按钮

            // Snapshots the shared readings into locals for display and error calculation.
            double realdata_CO2 = ydj_realdata_CO2;            //声明CO2测量值
            double realdata_NO = ydj_realdata_NO;              //声明NO测量值
            double realdata_NO2 = ydj_realdata_NO2;              //声明NO2测量值

            // An invalid standard ends the run here, before any mid-low result box is written.
            if (!standardsValid(tbxCO2_ml_bzz, tbxNO_ml_bzz, tbxNO2_ml_bzz)) return;
            double bzz_CO2 = Double.Parse(tbxCO2_ml_bzz.Text);                   //获取 CO2标准值
            double bzz_NO = Double.Parse(tbxNO_ml_bzz.Text);                   //获取 NO标准值
            double bzz_NO2 = Double.Parse(tbxNO2_ml_bzz.Text);                   //获取 NO2标准值
            double wz_CO2 = realdata_CO2 - bzz_CO2;                          //CO2绝对误差
            // CO2 6.33 against 6.00 gives 0.33 and 5.5 %, which is over 5.01, so CO2 fails.
            double wz_CO2_percent = Math.Round((wz_CO2 * 100) / bzz_CO2, 1);         //CO2相对误差
            double wz_NO = realdata_NO - bzz_NO;                              //NO绝对误差
            double wz_NO_percent =  Math.Round((wz_NO * 100) / bzz_NO,1);                                           //NO百分比误差
            double wz_NO2 = realdata_NO2 - bzz_NO2;                              //NO2绝对误差
            double wz_NO2_percent = Math.Round((wz_NO2 * 100) / bzz_NO2,1);                                           //NO2百分比误差
            bool CO2_pd = Math.Abs(wz_CO2_percent) <= 5.01;                  //CO2判断 检测气体检查判据 百分比误差
            // NO 495 against 500 gives −5, which passes on the absolute test whatever the percent
            // is.
            bool NO_pd = Math.Abs(wz_NO) <= 25.001 || Math.Abs(wz_NO_percent) <= 4.01;           //NO判断
            bool NO2_pd = Math.Abs(wz_NO2) <= 25.001 || Math.Abs(wz_NO2_percent) <= 4.01;           //NO2判断
            // Checked shows CO2 and NO; otherwise only NO2 is shown. All three verdicts are
            // computed either way.
            if (radioButton1.Checked)
            {
                setControlText(tbxCO2_ml_scz, realdata_CO2.ToString("0.00"));           //显示CO2
                setControlText(tbxNO_ml_scz, realdata_NO.ToString("0"));                //显示NO
                setControlText(tbxCO2_ml_wc, wz_CO2_percent.ToString("0.0") + "%," + wz_CO2.ToString("0.00"));          //显示CO2误差
                setControlText(tbxNO_ml_wc, wz_NO_percent.ToString("0.0") + "%," + wz_NO.ToString("0"));               //显示NO百分比误差
                if (CO2_pd) setControlText(tbxCO2_ml_pd, "合格");
                else setControlText(tbxCO2_ml_pd, "不合格");
                if (NO_pd) setControlText(tbxNO_ml_pd, "合格");
                else setControlText(tbxNO_ml_pd, "不合格");
            }
            else
            {
                setControlText(tbxNO2_ml_scz, realdata_NO2.ToString("0"));                //显示NO2
                setControlText(tbxNO2_ml_wc, wz_NO2_percent.ToString("0.0") + "%," + wz_NO2.ToString("0"));               //显示NO2百分比误差
                if (NO2_pd) setControlText(tbxNO2_ml_pd, "合格");
                else setControlText(tbxNO2_ml_pd, "不合格");
            }
            // Gas stops after the verdicts, then the start buttons are re-enabled.
            noxtest.StopAction();
            Msg(labelTs, panelTs, "中低气查完毕", true);           //显示结束

            setControlEnable(buttonTest, true);
            setControlEnable(buttonLeakCheck, true);
            setControlEnable(buttonZero, true);
            setControlEnable(buttonMidLow, true);
            setControlEnable(buttonMidHigh, true);
            setControlEnable(buttonHigh, true);
            setControlEnable(buttonLow, true);

            // The finished text goes to labelMidLow on panel5, and the end time follows it.
            Msg(labelMidLow, panel5, "中低气检查：完毕", false);
            midlowendtime = DateTime.Now;

            // Marks this mid-low result as not yet saved.
            hassaved_midlow = false;
            isBusy = false;                  //声明不忙碌
        }
        #endregion

        #region 高气检查
        /// <summary>
        /// Runs the high-gas check. It uses the same steps and criteria as low_process, but fills
        /// the H lists, uses buttonhighcali, and writes the _h_ boxes and labelHigh.
        /// </summary>
        private void high_process()
        {
            #region  初始化数据列表
            // Clears the five high-gas lists so they hold only this run's samples.
            H_nox_CO2_list.Clear();
            H_nox_NO_list.Clear();
            H_nox_NO2_list.Clear();
            H_nox_Time_list.Clear();
            H_nox_Status_list.Clear();
            #endregion
            highstarttime = DateTime.Now;
            Msg(labelItem, panelItem, "高气检查", false);

            //向检查线程传递控制状态变量
            isCali = false;                          //正在检查
            //与设备进行通讯
            setControlVisible(buttonhighcali, false);                //关闭强制结束按钮
            // Opens the test gas for the high run; it flows until StopAction, or until
            // standardsValid stops it.
            noxtest.Open_testGas();
            // Up to 61 passes about a second apart; isCali can end the wait from the first pass,
            // though its button shows only from the 22nd.
            for (int i = 60; i >= 0; i--)          //通气60秒以后，进行数据检查
            {
                #region 数据存储
                H_nox_CO2_list.Add(ydj_realdata_CO2);
                H_nox_NO_list.Add(ydj_realdata_NO);
                H_nox_NO2_list.Add(ydj_realdata_NO2);
                H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                H_nox_Status_list.Add("通检测气中");
                #endregion

                //在40s的时候显供强制检查按钮
                if (i < 40) setControlVisible(buttonhighcali, true);

                Msg(labelTs, panelTs, "开始通入检查气，等待数据稳定 " + i.ToString(), false);
                //强制数据稳定
                if (isCali)
                {
                    break;
                }
                Thread.Sleep(1000);
            }

            #region 数据存储
            // The closing sample is recorded after the loop, whether the wait ran out or was ended
            // early.
            H_nox_CO2_list.Add(ydj_realdata_CO2);
            H_nox_NO_list.Add(ydj_realdata_NO);
            H_nox_NO2_list.Add(ydj_realdata_NO2);
            H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            H_nox_Status_list.Add("通气结束");
            #endregion
            setControlVisible(buttonhighcali, false);                //关闭强制结束按钮

            // Snapshots the shared readings into locals for display and errors.
            double realdata_CO2 = ydj_realdata_CO2;            //声明CO2测量值
            double realdata_NO = ydj_realdata_NO;              //声明NO测量值
            double realdata_NO2 = ydj_realdata_NO2;              //声明NO2测量值

            // An invalid standard ends the run here, before any high-gas result box is written.
            if (!standardsValid(tbxCO2_h_bzz, tbxNO_h_bzz, tbxNO2_h_bzz)) return;
            double bzz_CO2 = Double.Parse(tbxCO2_h_bzz.Text);                   //获取 CO2标准值
            double bzz_NO = Double.Parse(tbxNO_h_bzz.Text);                   //获取 NO标准值
            double bzz_NO2 = Double.Parse(tbxNO2_h_bzz.Text);                   //获取 NO2标准值
            double wz_CO2 = realdata_CO2 - bzz_CO2;                          //CO2绝对误差
            // CO2 15.2 against 16.0 gives −0.8 and −5.0 % after rounding. Its absolute value, 5.0,
            // is within 5.01, so CO2 passes.
            double wz_CO2_percent = Math.Round((wz_CO2 * 100) / bzz_CO2, 1);         //CO2相对误差
            double wz_NO = realdata_NO - bzz_NO;                              //NO绝对误差
            double wz_NO_percent = Math.Round((wz_NO * 100) / bzz_NO, 1);                                           //NO百分比误差
            double wz_NO2 = realdata_NO2 - bzz_NO2;                              //NO2绝对误差
            double wz_NO2_percent = Math.Round((wz_NO2 * 100) / bzz_NO2, 1);                                           //NO2百分比误差
            bool CO2_pd = Math.Abs(wz_CO2_percent) <= 5.01;                  //CO2判断 检测气体检查判据 百分比误差
            // NO 2900 against 3000 gives −100, which fails the absolute test, and −3.3 %, which
            // passes the percent test, so NO passes.
            bool NO_pd = Math.Abs(wz_NO) <= 25.001 || Math.Abs(wz_NO_percent) <= 4.01;           //NO判断
            bool NO2_pd = Math.Abs(wz_NO2) <= 25.001 || Math.Abs(wz_NO2_percent) <= 4.01;           //NO2判断
            // Checked shows CO2 and NO; otherwise only NO2 is shown.
            if (radioButton1.Checked)
            {
                setControlText(tbxCO2_h_scz, realdata_CO2.ToString("0.00"));           //显示CO2
                setControlText(tbxNO_h_scz, realdata_NO.ToString("0"));                //显示NO
                setControlText(tbxCO2_h_wc, wz_CO2_percent.ToString("0.0") + "%," + wz_CO2.ToString("0.00"));          //显示CO2误差
                setControlText(tbxNO_h_wc, wz_NO_percent.ToString("0.0") + "%," + wz_NO.ToString("0"));               //显示NO百分比误差
                if (CO2_pd) setControlText(tbxCO2_h_pd, "合格");
                else setControlText(tbxCO2_h_pd, "不合格");
                if (NO_pd) setControlText(tbxNO_h_pd, "合格");
                else setControlText(tbxNO_h_pd, "不合格");
            }
            else
            {
                setControlText(tbxNO2_h_scz, realdata_NO2.ToString("0"));                //显示NO2
                setControlText(tbxNO2_h_wc, wz_NO2_percent.ToString("0.0") + "%," + wz_NO2.ToString("0"));               //显示NO2百分比误差
                if (NO2_pd) setControlText(tbxNO2_h_pd, "合格");
                else setControlText(tbxNO2_h_pd, "不合格");
            }
            // Gas stops after the verdicts, then the start buttons are re-enabled.
            noxtest.StopAction();
            Msg(labelTs, panelTs, "高气查完毕", true);           //显示结束
            //与设备进行通讯
            setControlEnable(buttonTest, true);
            setControlEnable(buttonLeakCheck, true);
            setControlEnable(buttonZero, true);
            setControlEnable(buttonMidLow, true);
            setControlEnable(buttonMidHigh, true);
            setControlEnable(buttonHigh, true);
            setControlEnable(buttonLow, true);

            Msg(labelHigh, panelHigh, "高气检查：完毕", false);
            highendtime = DateTime.Now;

            // Marks this high-gas result as not yet saved.
            hassaved_high = false;
            isBusy = false;                  //声明不忙碌
        }
        #endregion

        #region 中高气检查
        /// <summary>
        /// Runs the mid-high gas check. It uses the same steps and criteria as low_process, but
        /// fills the MH lists, uses buttonmidhighcali, and writes the _mh_ boxes and labelMidHigh.
        /// </summary>
        private void midhigh_process()
        {
            #region  初始化数据列表
            // Clears the five mid-high lists so they hold only this run's samples.
            MH_nox_CO2_list.Clear();
            MH_nox_NO_list.Clear();
            MH_nox_NO2_list.Clear();
            MH_nox_Time_list.Clear();
            MH_nox_Status_list.Clear();
            #endregion
            midhighstarttime = DateTime.Now;
            Msg(labelItem, panelItem, "中高气检查", false);

            //向检查线程传递控制状态变量
            isCali = false;                          //正在检查

            //与设备进行通讯
            setControlVisible(buttonmidhighcali, false);                //关闭强制结束按钮
            // Opens the test gas for the mid-high run; it flows until StopAction, or until
            // standardsValid stops it.
            noxtest.Open_testGas();
            // Up to 61 passes about a second apart, ending early when isCali turns true during the
            // loop.
            for (int i = 60; i >= 0; i--)          //通气60秒以后，进行数据检查
            {
                #region 数据存储
                MH_nox_CO2_list.Add(ydj_realdata_CO2);
                MH_nox_NO_list.Add(ydj_realdata_NO);
                MH_nox_NO2_list.Add(ydj_realdata_NO2);
                MH_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                MH_nox_Status_list.Add("通检测气中");
                #endregion

                //在40s的时候显供强制检查按钮
                if (i < 40) setControlVisible(buttonmidhighcali, true);

                Msg(labelTs, panelTs, "开始通入检查气，等待数据稳定 " + i.ToString(), false);
                //强制数据稳定
                if (isCali)
                {
                    break;
                }
                Thread.Sleep(1000);
            }

            #region 数据存储
            // The closing sample is tagged "通气结束" after the loop.
            MH_nox_CO2_list.Add(ydj_realdata_CO2);
            MH_nox_NO_list.Add(ydj_realdata_NO);
            MH_nox_NO2_list.Add(ydj_realdata_NO2);
            MH_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            MH_nox_Status_list.Add("通气结束");
            #endregion
            setControlVisible(buttonmidhighcali, false);                //关闭强制结束按钮

            // Snapshots the shared readings into locals for display and errors.
            double realdata_CO2 = ydj_realdata_CO2;            //声明CO2测量值
            double realdata_NO = ydj_realdata_NO;              //声明NO测量值
            double realdata_NO2 = ydj_realdata_NO2;              //声明NO2测量值

            // An invalid standard ends the run here, before any mid-high result box is written.
            if (!standardsValid(tbxCO2_mh_bzz, tbxNO_mh_bzz, tbxNO2_mh_bzz)) return;
            double bzz_CO2 = Double.Parse(tbxCO2_mh_bzz.Text);                   //获取 CO2标准值
            double bzz_NO = Double.Parse(tbxNO_mh_bzz.Text);                   //获取 NO标准值
            double bzz_NO2 = Double.Parse(tbxNO2_mh_bzz.Text);                   //获取 NO2标准值
            double wz_CO2 = realdata_CO2 - bzz_CO2;                          //CO2绝对误差
            double wz_CO2_percent = Math.Round((wz_CO2 * 100) / bzz_CO2, 1);         //CO2相对误差
            double wz_NO = realdata_NO - bzz_NO;                              //NO绝对误差
            // NO 1545 against 1500 gives 45, over the absolute limit, and 45 × 100 ÷ 1500 = 3.0 %,
            // which passes.
            double wz_NO_percent = Math.Round((wz_NO * 100) / bzz_NO, 1);                                           //NO百分比误差
            double wz_NO2 = realdata_NO2 - bzz_NO2;                              //NO2绝对误差
            double wz_NO2_percent = Math.Round((wz_NO2 * 100) / bzz_NO2, 1);                                           //NO2百分比误差
            bool CO2_pd = Math.Abs(wz_CO2_percent) <= 5.01;                  //CO2判断 检测气体检查判据 百分比误差
            bool NO_pd = Math.Abs(wz_NO) <= 25.001 || Math.Abs(wz_NO_percent) <= 4.01;           //NO判断
            // NO2 520 against 500 gives 20, which passes on the absolute test alone.
            bool NO2_pd = Math.Abs(wz_NO2) <= 25.001 || Math.Abs(wz_NO2_percent) <= 4.01;           //NO2判断
            // Checked shows CO2 and NO; otherwise only NO2 is shown.
            if (radioButton1.Checked)
            {
                setControlText(tbxCO2_mh_scz, realdata_CO2.ToString("0.00"));           //显示CO2
                setControlText(tbxNO_mh_scz, realdata_NO.ToString("0"));                //显示NO
                setControlText(tbxCO2_mh_wc, wz_CO2_percent.ToString("0.0") + "%," + wz_CO2.ToString("0.00"));          //显示CO2误差
                setControlText(tbxNO_mh_wc, wz_NO_percent.ToString("0.0") +"%," + wz_NO.ToString("0"));               //显示NO百分比误差
                if (CO2_pd) setControlText(tbxCO2_mh_pd, "合格");
                else setControlText(tbxCO2_mh_pd, "不合格");
                if (NO_pd) setControlText(tbxNO_mh_pd, "合格");
                else setControlText(tbxNO_mh_pd, "不合格");
            }
            else
            {
                setControlText(tbxNO2_mh_scz, realdata_NO2.ToString("0"));                //显示NO2
                setControlText(tbxNO2_mh_wc, wz_NO2_percent.ToString("0.0") + "%," + wz_NO2.ToString("0"));               //显示NO2百分比误差
                if (NO2_pd) setControlText(tbxNO2_mh_pd, "合格");
                else setControlText(tbxNO2_mh_pd, "不合格");
            }

            // Gas stops after the verdicts, then the start buttons are re-enabled.
            noxtest.StopAction();
            Msg(labelTs, panelTs, "中高气查完毕", true);           //显示结束
            setControlEnable(buttonTest, true);
            setControlEnable(buttonLeakCheck, true);
            setControlEnable(buttonZero, true);
            setControlEnable(buttonMidLow, true);
            setControlEnable(buttonMidHigh, true);
            setControlEnable(buttonHigh, true);
            setControlEnable(buttonLow, true);

            // The finished text goes to labelMidHigh on panel6, and the end time follows it.
            Msg(labelMidHigh, panel6, "中高气检查：完毕", false);
            midhighendtime = DateTime.Now;

            // Marks this mid-high result as not yet saved.
            hassaved_midhigh = false;
            isBusy = false;                  //声明不忙碌
        }
        #endregion

        #region 声明页面属性方法

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Form components are disposed only on an explicit dispose with a non-null container.
            // The base form is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
