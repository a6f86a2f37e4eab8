/*
 * Runs the NOx analyser's zero-gas check, low-gas check and a chained single-point check on a
 * worker thread, writing readings, errors and pass/fail verdicts into the form. Each check opens
 * the test gas through noxtest and logs the live CO2, NO and NO2 values once a second into the Z_
 * or L_ lists with timestamps and status text. It then compares a final reading with the reference
 * values typed into the form. The verdict boxes decide whether the low-check button is enabled,
 * and single_process chains checks based on lowcheckresult.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using ini;
using Exhaust;
using carinfor;

using CSVcontrol;

namespace NOxSingleCheck
{
    public partial class NOxsinglecheck : Form
    {
        /// <summary>
        /// Tells whether every given reference box holds a number. If one does not, the running
        /// check ends here: the gas is stopped, the buttons are enabled again and no verdict is
        /// written.
        /// </summary>
        private bool standardsValid(params TextBox[] boxes)
        {
            // value is only a parse target and is discarded; callers parse the text again
            // themselves.
            double value;
            foreach (TextBox box in boxes)
            {
                // TryParse applies the same current-culture rules as the Double.Parse calls that
                // callers make after a true result.
                if (!Double.TryParse(box.Text, out value))
                {
                    // The stop command gets the same bracket as every gas command in this file:
                    // yd_Status cleared, 300 ms pause, command, 300 ms pause, yd_Status set again.
                    yd_Status = false;
                    Thread.Sleep(300);
                    // StopAction(0) is sent here even when the failing boxes belong to the low
                    // check, which otherwise stops with StopAction(1).
                    noxtest.StopAction(0);
                    Thread.Sleep(300);
                    yd_Status = true;
                    Msg(labelTs, panelTs, "标准值无效", true);
                    setControlEnable(buttonStart, true);
                    setControlEnable(buttonZero, zeroenable);
                    setControlEnable(buttonHigh, highenable);
                    setControlEnable(buttonLow, lowenable);
                    // isBusy is cleared only after the buttons are restored; every caller returns
                    // at once on false, so no verdict is written.
                    isBusy = false;
                    return false;
                }
            }
            return true;
        }

        #region NOx零气检查线程过程

        ///////////////////////////////////////////////////////////////////////////////
        // 名称：zero_process()
        // 功能：零气检查工作过程
        // 参数： 无
        // 返回值：无
        ///////////////////////////////////////////////////////////////////////////////
        private void zero_process()
        {
            // All five lists are cleared together and then grow in step, one entry each per
            // sample, so index n in every list describes the same moment.
            Z_nox_CO2_list.Clear();
            Z_nox_NO_list.Clear();
            Z_nox_NO2_list.Clear();
            Z_nox_Time_list.Clear();
            Z_nox_Status_list.Clear();
            zerostarttime = DateTime.Now;
            Msg(labelItem, panelItem, "零气检查", false);
            // isCali is reset before the wait; this file only reads it afterwards, and a true
            // value ends the wait early.
            isCali = false;
            setControlVisible(buttonzerocali, false);
            yd_Status = false;
            Thread.Sleep(300);
            noxtest.Open_testGas();
            Thread.Sleep(300);
            yd_Status = true;
            // Counts 30 down to 0, so up to 31 one-second samples; the number in the prompt is the
            // seconds left.
            for (int i = 30; i >= 0; i--)
            {
                Z_nox_CO2_list.Add(ydj_realdata_CO2);
                Z_nox_NO_list.Add(ydj_realdata_NO);
                Z_nox_NO2_list.Add(ydj_realdata_NO2);
                Z_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                Z_nox_Status_list.Add("通零气中");
                // The calibration button appears only in the last 20 iterations (i = 19 down to
                // 0), and only when enableFQYSZWD is set.
                if (i < 20)
                {
                    if( equipconfig.enableFQYSZWD )
                        setControlVisible(buttonzerocali, true);                    
                }
                Msg(labelTs, panelTs, "开始通入检查气，等待数据稳定 " + i, false);
                // isCali is tested after the sample is logged, so the sample of the iteration that
                // breaks is still kept.
                if (isCali)
                {
                    break;
                }
                Thread.Sleep(1000);
            }

            //数据稳定后，再记录一组数据
            Z_nox_CO2_list.Add(ydj_realdata_CO2);
            Z_nox_NO_list.Add(ydj_realdata_NO);
            Z_nox_NO2_list.Add(ydj_realdata_NO2);
            Z_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            Z_nox_Status_list.Add("通气结束");
            setControlVisible(buttonzerocali, false);

            // 读取零气查实测值
            double co20_sc, no0_sc, no20_sc;
            // The verdict uses this single reading taken after the wait, not the logged list.
            co20_sc = ydj_realdata_CO2;
            no0_sc = ydj_realdata_NO;
            no20_sc = ydj_realdata_NO2;

            // 零气查示值
            setControlText(tbxCO2_0_scz, co20_sc.ToString("0.00"));
            setControlText(tbxNO_0_scz, no0_sc.ToString("0"));
            setControlText(tbxNO2_0_scz, no20_sc.ToString("0"));

            // 零气查标值
            double co20_bz, no0_bz, no20_bz;
            // If a reference box is not a number in the current culture, standardsValid stops the
            // gas and the check ends without a verdict.
            if (!standardsValid(tbxCO2_0_bzz, tbxNO_0_bzz, tbxNO2_0_bzz)) return;
            co20_bz = Double.Parse(tbxCO2_0_bzz.Text);
            no0_bz = Double.Parse(tbxNO_0_bzz.Text);
            no20_bz = Double.Parse(tbxNO2_0_bzz.Text);

            // 零气查误差值
            double co20_wc, no0_wc, no20_wc;
            // The zero-check error is the plain difference, measured minus reference, with no
            // percentage; the box shows "%," followed by that difference.
            co20_wc = co20_sc - co20_bz;
            no0_wc = no0_sc - no0_bz;
            no20_wc = no20_sc - no20_bz;
            setControlText(tbxCO2_0_wc, "%," + co20_wc.ToString("0.00"));
            setControlText(tbxNO_0_wc, "%," + no0_wc.ToString("0"));
            setControlText(tbxNO2_0_wc, "%," + no20_wc.ToString("0"));

            // 零气查判定
            Boolean co20_result, no0_result, no20_result;
            // CO2 always passes the zero check. NO and NO2 pass when the difference is within 25
            // either way, so a difference of exactly 25 passes. For example, a reading of 24
            // against a reference of 0 passes, while 26 fails.
            co20_result = true;
            no0_result = Math.Abs(no0_wc) <= 25.001;
            no20_result = Math.Abs(no20_wc) <= 25.001;

            if (co20_result) setControlText(tbxCO2_0_pd, "合格"); else setControlText(tbxCO2_0_pd, "不合格");
            if (no0_result) setControlText(tbxNO_0_pd, "合格"); else setControlText(tbxNO_0_pd, "不合格");
            if (no20_result) setControlText(tbxNO2_0_pd, "合格"); else setControlText(tbxNO2_0_pd, "不合格");

            yd_Status = false;
            Thread.Sleep(300);

            // StopAction(0) ends the zero-gas flow; the low check uses StopAction(1).
            noxtest.StopAction(0);
            Thread.Sleep(300);
            yd_Status = true;

            Msg(labelTs, panelTs, "零气查完毕", true);

            // 根据零气检查结果，决定低气启用状态
            if (tbxCO2_0_pd.Text == "不合格" || tbxNO_0_pd.Text == "不合格" || tbxNO2_0_pd.Text == "不合格")
            {
                lowenable = false;
            }
            else
            {
                lowenable = true;
            }
            setControlEnable(buttonZero, zeroenable);
            setControlEnable(buttonHigh, highenable);
            setControlEnable(buttonLow, lowenable);
            Msg(labelZero, panelZero, "零气检查：完毕", false);
            zeroendtime = DateTime.Now;
            // hassaved_zero is cleared so this result counts as not yet saved.
            hassaved_zero = false;
            isBusy = false;
        }
        #endregion NOx零气检查线程过程

        #region NOx低气检查线程过程


        ///////////////////////////////////////////////////////////////////////////////
        // 名称：low_process()
        // 功能：低气检查工作过程
        // 参数：无
        // 返回值：无
        ///////////////////////////////////////////////////////////////////////////////
        private void low_process()
        {
            // lowcheckresult starts true and is only overwritten once a verdict is computed, so a
            // return through standardsValid leaves it true.
            lowcheckresult = true;
            L_nox_CO2_list.Clear();
            L_nox_NO_list.Clear();
            L_nox_NO2_list.Clear();
            L_nox_Time_list.Clear();
            L_nox_Status_list.Clear();
            lowstarttime = DateTime.Now;
            Msg(labelItem, panelItem, "低气检查", false);
            isCali = false;
            setControlVisible(buttonFxy_check, false);//分析仪手动标定按钮

            yd_Status = false;
            Thread.Sleep(300);
            noxtest.Open_testGas();
            Thread.Sleep(300);
            yd_Status = true;
            // breakflag records that the wait ended because a sample already passed; the *_clz
            // variables then still hold that sample.
            bool breakflag = false;
            double CO2_clz = 0;
            double NO_clz = 0;
            double NO2_clz = 0;
            // Counts 60 down to 0, so up to 61 one-second samples.
            for (int i = 60; i >= 0; i--)
            {
                L_nox_CO2_list.Add(ydj_realdata_CO2);
                L_nox_NO_list.Add(ydj_realdata_NO);
                L_nox_NO2_list.Add(ydj_realdata_NO2);
                L_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                L_nox_Status_list.Add("通检测气中");
                if (i < 20)
                {
                    if (equipconfig.enableFQYSZWD )
                         setControlVisible(buttonFxy_check, true);
                }
                Msg(labelTs, panelTs, "开始通入检查气，等待数据稳定 " + i, false);
                if (isCali)
                {
                    break;
                }

                // From i = 29 on (the 32nd iteration), each sample is judged, and the first
                // passing one ends the wait early.
                if (i < 30)
                {

                    // radioButton1 selects the CO2-and-NO check; otherwise only NO2 is checked.
                    if (radioButton1.Checked == true)
                    {
                        CO2_clz = ydj_realdata_CO2;
                        NO_clz = ydj_realdata_NO;
                        //判定计算
                        double CO2_bzz, NO_bzz, CO2_wc, NO_wc, CO2_error, NO_error;
                        bool co_pass;
                        bool no_pass; 
                        //使用分析仪采集数据计算误差、判定
                        if (!standardsValid(textBoxFxy_checkCO2_bzz, textBoxFxy_checkNO_bzz)) return;
                        CO2_bzz = Double.Parse(textBoxFxy_checkCO2_bzz.Text);
                        NO_bzz = Double.Parse(textBoxFxy_checkNO_bzz.Text);
                        CO2_error = CO2_clz - CO2_bzz;
                        // Relative error is in percent, rounded to one decimal. For example,
                        // reference 12.0 and reading 12.5 give 0.5 × 100 / 12 = 4.1666, which
                        // rounds to 4.2 and passes the 5.01 limit. A reference of 0 yields
                        // infinity or NaN, and the test then fails.
                        CO2_wc = Math.Round((CO2_error * 100) / CO2_bzz, 1);
                        NO_error = NO_clz - NO_bzz;
                        NO_wc = Math.Round((NO_error * 100) / NO_bzz, 1);
                        co_pass = Math.Abs(CO2_wc) <= 5.01; 
                        // NO passes on either limit: an absolute difference within 25 or a
                        // relative error within 4 percent. For example, reference 1000 and reading
                        // 1035 miss the first limit (35) but pass at 3.5 percent.
                        no_pass = Math.Abs(NO_error) <= 25.001 || Math.Abs(NO_wc) <= 4.01;
                        if (co_pass && no_pass)
                        {
                            breakflag = true;
                            break;
                        }
                    }
                    else
                    {
                        NO2_clz = ydj_realdata_NO2;
                        //判定计算
                        double NO2_bzz, NO2_wc, NO2_error;
                        bool no2_pass;

                        //使用分析仪采集数据计算误差、判定
                        if (!standardsValid(textBoxFxy_checkNO2_bzz)) return;
                        NO2_bzz = Double.Parse(textBoxFxy_checkNO2_bzz.Text);
                        NO2_error = NO2_clz - NO2_bzz;
                        NO2_wc = Math.Round((NO2_error * 100) / NO2_bzz, 1);
                        // NO2 uses the same two-way limit as NO.
                        no2_pass = Math.Abs(NO2_error) <= 25.001 || Math.Abs(NO2_wc) <= 4.01;
                        if (no2_pass)
                        {
                            breakflag = true;
                            break;
                        }
                    }
                }
                Thread.Sleep(1000);
            }

            //数据稳定后，再记录一组数据
            L_nox_CO2_list.Add(ydj_realdata_CO2);
            L_nox_NO_list.Add(ydj_realdata_NO);
            L_nox_NO2_list.Add(ydj_realdata_NO2);
            L_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            L_nox_Status_list.Add("通气结束");
            setControlVisible(buttonFxy_check, false);
            if (radioButton1.Checked == true)
            {
                // 读取低气查实测值
                if (!breakflag)
                {
                    CO2_clz = ydj_realdata_CO2;
                    NO_clz = ydj_realdata_NO;
                }


                //判定计算
                double CO2_bzz, NO_bzz, CO2_wc, NO_wc, CO2_error, NO_error;
                bool co_pass ;
                bool no_pass; 

                //使用分析仪采集数据计算误差、判定
                if (!standardsValid(textBoxFxy_checkCO2_bzz, textBoxFxy_checkNO_bzz)) return;
                CO2_bzz = Double.Parse(textBoxFxy_checkCO2_bzz.Text);
                NO_bzz = Double.Parse(textBoxFxy_checkNO_bzz.Text);
                CO2_error = CO2_clz - CO2_bzz;
                CO2_wc = Math.Round((CO2_error * 100) / CO2_bzz, 1);
                NO_error = NO_clz - NO_bzz;
                NO_wc = Math.Round((NO_error * 100) / NO_bzz, 1);
                co_pass = Math.Abs(CO2_wc) <= 5.01;
                no_pass = Math.Abs(NO_error) <= 25.001 || Math.Abs(NO_wc) <= 4.01;

                //分析仪结果显示
                setControlText(textBoxFxy_checkCO2_clz, CO2_clz.ToString("0.00"));
                setControlText(textBoxFxy_checkNO_clz, NO_clz.ToString("0"));
                // The error boxes show relative percent and absolute difference, e.g. "4.2%,0.50".
                setControlText(textBoxFxy_wc_CO2, CO2_wc.ToString("0.0") + "%," + CO2_error.ToString("0.00"));
                setControlText(textBoxFxy_wc_NO, NO_wc.ToString("0.0") + "%," + NO_error.ToString("0"));
                if (co_pass) setControlText(textBoxCheckCO2pd, "合格"); else setControlText(textBoxCheckCO2pd, "不合格");
                if (no_pass) setControlText(textBoxCheckNOpd, "合格"); else setControlText(textBoxCheckNOpd, "不合格");
                // & on two bools gives the same result as && here, since both verdicts are already
                // computed.
                lowcheckresult=co_pass&no_pass;
            }
            else
            {
                // 读取低气查实测值
                if (!breakflag)
                {
                    NO2_clz = ydj_realdata_NO2;
                }


                //判定计算
                double NO2_bzz, NO2_wc, NO2_error;
               bool no2_pass;

                //使用分析仪采集数据计算误差、判定
                if (!standardsValid(textBoxFxy_checkNO2_bzz)) return;
                NO2_bzz = Double.Parse(textBoxFxy_checkNO2_bzz.Text);
                NO2_error = NO2_clz - NO2_bzz;
                NO2_wc = Math.Round((NO2_error * 100) / NO2_bzz, 1);
                no2_pass = Math.Abs(NO2_error) <= 25.001 || Math.Abs(NO2_wc) <= 4.01;

                //分析仪结果显示
                setControlText(textBoxFxy_checkNO2_clz, NO2_clz.ToString("0"));
                setControlText(textBoxFxy_wc_NO2, NO2_wc.ToString("0.0") + "%," + NO2_error.ToString("0"));
                if (no2_pass) setControlText(textBoxCheckNO2pd, "合格"); else setControlText(textBoxCheckNO2pd, "不合格");
                // In NO2 mode only the NO2 verdict box is written; the CO2 and NO boxes keep their
                // earlier text.
                lowcheckresult = no2_pass;

            }

            yd_Status = false;
            Thread.Sleep(300);

            noxtest.StopAction(1);
            Thread.Sleep(300);
            yd_Status = true;

            Msg(labelTs, panelTs, "低气查完毕", true);

            // 根据低气检查结果，决定低气启用状态
            if (textBoxCheckCO2pd.Text == "不合格" || textBoxCheckNOpd.Text == "不合格" || textBoxCheckNO2pd.Text == "不合格")
            {
                lowenable = false;
            }
            else
            {
                lowenable = true;
            }
            // Unlike zero_process, the low check re-enables Start itself.
            setControlEnable(buttonStart, true);
            setControlEnable(buttonZero, zeroenable);
            setControlEnable(buttonHigh, highenable);
            setControlEnable(buttonLow, lowenable);
            Msg(labelLow, panelLow, "低气检查：完毕", false);
            hassaved_low = false;
            lowendtime = DateTime.Now;
            isBusy = false;
        }

        #endregion NOx低气检查线程过程

        #region 单点检查线程过程


        ///////////////////////////////////////////////////////////////////////////////
        // 名称：single_process()
        // 功能：单点检查工作过程
        // 参数：无
        // 返回值：无
        ///////////////////////////////////////////////////////////////////////////////
        private void single_process()
        {
            // Each message box blocks this thread until the operator closes it, pausing the
            // sequence between steps.
            MessageBox.Show("即将开始低气检查");
            low_process();
            // A failed low check triggers one high-gas routine and one repeat of the low check;
            // the repeat's result is not tested again. xysjStartFromPump chooses between
            // high_process2 and high_process.
            if (!lowcheckresult)
            {
                MessageBox.Show("低气检查未通过，即将开始高气标定");
                if( NOfxyconfigdata.xysjStartFromPump)
                    high_process2();
                else high_process();
                MessageBox.Show("高气标定完毕，即将开始低气检查");
                low_process();
            }
            // low_process already restores the buttons; this repeats that with the flags left by
            // the last run.
            setControlEnable(buttonStart, true);
            setControlEnable(buttonZero, zeroenable);
            setControlEnable(buttonHigh, highenable);
            setControlEnable(buttonLow, lowenable);
        }
        #endregion 单点检查线程过程

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it exists; the base form's
            // Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
