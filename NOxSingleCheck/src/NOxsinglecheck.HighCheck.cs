/*
 * Runs the high-gas check of the NOx analyser from one long blocking method that sleeps between
 * steps, so it has to run off the UI thread and touch controls only through setControlText,
 * setControlVisible, setControlEnable and Msg. Check gas flows while live readings are logged into
 * five parallel lists. The reading reached is compared with the entered standards, with an
 * optional calibration pass, and the rise response times are found from the logged curve. Air or
 * zero gas then flows to measure the fall times before pass/fail verdicts are written. The form
 * fields isCali, yd_Status, isBusy and the enable flags are shared with the rest of the form.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using carinfor;
using Exhaust;
using System.Text;
using System.Media;
using ini;

namespace NOxSingleCheck
{
    public partial class NOxsinglecheck : Form
    {
        #region "高气检查"
        private void high_process()
        {
            // The five lists stay index-aligned: every sample adds one entry to each list
            // together, and entry i of each belongs to the same moment. The search loops below
            // rely on this alignment.
            H_nox_CO2_list.Clear();
            H_nox_NO_list.Clear();
            H_nox_NO2_list.Clear();
            H_nox_Time_list.Clear();
            H_nox_Status_list.Clear();

            // These response-time fields are reset to zero, so a time that is not found in this
            // run stays 0 instead of keeping a value from an earlier check.
            co2t90 = co2t95 = not90 = not95 = 0;
            co2t5 = co2t10 = not5 = not10 = 0;

            highstarttime = DateTime.Now;
            // The analyser is sent commands with yd_Status held false and a 300 ms pause on either
            // side. The same pattern is used before each later gas switch.
            Msg(labelItem, panelItem, "高气检查", false);
            isCali = false;
            setControlVisible(buttonFxy_cali, false);
            setControlVisible(buttonFxy_highwd, false);
            yd_Status = false;
            Thread.Sleep(300);
            noxtest.Open_standardGas();
            Thread.Sleep(300);
            yd_Status = true;

            // Rise times are measured from this moment, taken after the gas command and its
            // pauses, minus the configured pump delay.
            DateTime Action_start_time = DateTime.Now;
            // The flags start false, so any response time that is never found counts as a fail.
            // ch1–4 are the CO2/NO rise times, ch5–6 the NO2 rise times, ch7–10 the CO2/NO fall
            // times and ch11–12 the NO2 fall times.
            bool t_ch1 = false, t_ch2 = false, t_ch3 = false, t_ch4 = false, t_ch5 = false, t_ch6 = false, t_ch7 = false, t_ch8 = false, t_ch9 = false, t_ch10 = false, t_ch11 = false, t_ch12 = false;
            // These limits are in seconds. The *_max values bound the rise times; the *_min values
            // bound the fall times at 10% and 5%.
            Double t90_co2_max = 4.5, t95_co2_max = 5.5, t90_co2_min = 4.7, t95_co2_min = 5.7;
            Double t90_no_max = 4.5, t95_no_max = 5.5, t90_no_min = 4.7, t95_no_min = 5.7;
            Double t90_no2_max = 4.5, t95_no2_max = 5.5, t90_no2_min = 4.7, t95_no2_min = 5.7;
            bool hj90_no_gt1 = false, lj90_no_gt1 = false;
            double cur_co2val = 0, cur_noval = 0, cur_no2val = 0;
            // If the standards fail validation, the method returns here after check gas has
            // already been opened. That skips the stop command, the button resets and isBusy =
            // false at the end.
            if (!standardsValid(textBoxFxy_caliCO2, textBoxFxy_caliNO, textBoxFxy_caliNO2)) return;
            double biaozhunCO2 = Convert.ToDouble(textBoxFxy_caliCO2.Text);
            double biaozhunNO = Convert.ToDouble(textBoxFxy_caliNO.Text);
            double biaozhunNO2 = Convert.ToDouble(textBoxFxy_caliNO2.Text);

            // These are threshold readings derived from the stable value kcval: 90% and 95% of it
            // for the rise, 10% and 5% of it for the fall.
            double t0_90_co2_zhishi, t0_90_no_zhishi, t0_90_no2_zhishi, t0_95_co2_zhishi, t0_95_no_zhishi, t0_95_no2_zhishi, t0_10_co2_zhishi, t0_10_no_zhishi, t0_10_no2_zhishi, t0_5_co2_zhishi, t0_5_no_zhishi, t0_5_no2_zhishi;
            double kcval_co2 = 0, kcval_no = 0, kcval_no2 = 0;
            bool kcval_ok = false;
            // Up to 601 passes with a 100 ms sleep each, so the wait lasts about 60 s unless it is
            // broken early.
            for (int i = 600; i >= 0; i--)
            {
                // From i = 200 onward, about 40 s in, the operator button is shown if
                // enableFQYSZWD is set. Pressing it sets isCali, and the next pass ends the wait.
                if (i <= 200 && equipconfig.enableFQYSZWD)
                {
                    setControlVisible(buttonFxy_highwd, true);
                }
                // isCali is only cleared in this method and never set, so it is polled as an
                // external request to stop waiting. Breaking here leaves kcval_ok false.
                if (isCali)
                {
                    isCali = false;
                    setControlVisible(buttonFxy_highwd, false);
                    break;
                }
                // The first sample is logged at i = 600 before any acceptance test, so index 0 is
                // the reading at the moment the gas starts.
                H_nox_CO2_list.Add(ydj_realdata_CO2);
                H_nox_NO_list.Add(ydj_realdata_NO);
                H_nox_NO2_list.Add(ydj_realdata_NO2);
                H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                H_nox_Status_list.Add("通检测气中");
                Msg(labelTs, panelTs, "开始通入检查气，等待数据稳定 " + (i * 0.1).ToString("0.0"), false);

                // Readings are accepted as stable only after i drops below 300, about 30 s of
                // flow. Before that, samples are only logged.
                if (i < 300)
                {
                    kcval_co2 = ydj_realdata_CO2;
                    kcval_no = ydj_realdata_NO;
                    kcval_no2 = ydj_realdata_NO2;

                    // The relative error is a percent of the standard, rounded to 0.1. Example:
                    // standard CO2 12.0 and reading 12.5 give cha 0.5 and wc 4.2, which is within
                    // 5.01, so CO2 passes.
                    double cha_co2 = kcval_co2 - biaozhunCO2, wc_co2 = Math.Round(cha_co2 * 100 / biaozhunCO2, 1);
                    double cha_no = kcval_no - biaozhunNO, wc_no = Math.Round(cha_no * 100 / biaozhunNO, 1);
                    double cha_no2 = kcval_no2 - biaozhunNO2, wc_no2 = Math.Round(cha_no2 * 100 / biaozhunNO2, 1);

                    bool wc_co2_b = Math.Abs(wc_co2) <= 5.01;
                    // NO passes on either an absolute or a relative bound. Example: standard 1000
                    // and reading 1030 give cha 30 (over 25) but wc 3.0 (within 4.01), so it
                    // passes. Standard 300 and reading 320 pass on cha 20 alone.
                    bool wc_no_b = Math.Abs(cha_no) <= 25.001 || Math.Abs(wc_no) <= 4.01;
                    bool wc_no2_b = Math.Abs(cha_no2) <= 25.001 || Math.Abs(wc_no2) <= 4.01;
                    // radioButton1 selects CO2+NO mode, where both gases must pass to stop
                    // waiting. The other mode judges NO2 only.
                    if (radioButton1.Checked)
                    {
                        if (wc_co2_b && wc_no_b)
                        {
                            kcval_ok = true;
                            break;
                        }
                    }
                    else
                    {
                        if (wc_no2_b)
                        {
                            kcval_ok = true;
                            break;
                        }
                    }
                }
                System.Threading.Thread.Sleep(100);
            }
            // One closing sample is logged as the flow phase ends, whether the loop was broken or
            // ran out.
            H_nox_CO2_list.Add(ydj_realdata_CO2);
            H_nox_NO_list.Add(ydj_realdata_NO);
            H_nox_NO2_list.Add(ydj_realdata_NO2);
            H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            H_nox_Status_list.Add("通气结束");
            // Without an accepted reading, the last live values become the reference used for the
            // thresholds and the verdicts below.
            if (!kcval_ok)
            {
                kcval_co2 = ydj_realdata_CO2;
                kcval_no = ydj_realdata_NO;
                kcval_no2 = ydj_realdata_NO2;
            }
            // Example: kcval_no 1000 gives thresholds of 900 (90%), 950 (95%), 100 (10%) and 50
            // (5%).
            t0_90_no_zhishi = kcval_no * 0.9;
            t0_95_no_zhishi = kcval_no * 0.95;
            t0_10_no_zhishi = kcval_no * 0.10;
            t0_5_no_zhishi = kcval_no * 0.05;
            t0_90_no2_zhishi = kcval_no2 * 0.9;
            t0_95_no2_zhishi = kcval_no2 * 0.95;
            t0_10_no2_zhishi = kcval_no2 * 0.10;
            t0_5_no2_zhishi = kcval_no2 * 0.05;
            t0_90_co2_zhishi = kcval_co2 * 0.9;
            t0_95_co2_zhishi = kcval_co2 * 0.95;
            t0_10_co2_zhishi = kcval_co2 * 0.10;
            t0_5_co2_zhishi = kcval_co2 * 0.05;


            if (radioButton1.Checked)
            {
                //取得90%、95%响应时间
                DateTime t90_co2 = DateTime.MinValue, t95_co2 = DateTime.MinValue;
                DateTime t90_no = DateTime.MinValue, t95_no = DateTime.MinValue;
                DateTime t5_co2 = DateTime.MinValue;
                DateTime t5_no = DateTime.MinValue;
                int rc = H_nox_Time_list.Count;
                // The search starts at index 1 because the 5% crossing takes the time of the
                // sample before it (i - 1). The scan covers the whole log so far, including the
                // flow phase.
                for (int i = 1; i < rc; i++)
                {
                    // Each of the time variables keeps only its first crossing. MinValue marks
                    // "not yet found", and the first sample at or above the threshold sets it.
                    if (H_nox_CO2_list[i] >= t0_5_co2_zhishi)
                    {
                        if (t5_co2 == DateTime.MinValue)
                            t5_co2 = DateTime.Parse(H_nox_Time_list[i - 1]);
                    }
                    if (H_nox_CO2_list[i] >= t0_90_co2_zhishi)
                    {
                        if (t90_co2 == DateTime.MinValue)
                            t90_co2 = DateTime.Parse(H_nox_Time_list[i]);
                    }
                    if (H_nox_CO2_list[i] >= t0_95_co2_zhishi)
                    {
                        if (t95_co2 == DateTime.MinValue)
                            t95_co2 = DateTime.Parse(H_nox_Time_list[i]);
                    }
                    if (H_nox_NO_list[i] >= t0_5_no_zhishi)
                    {
                        if (t5_no == DateTime.MinValue)
                            t5_no = DateTime.Parse(H_nox_Time_list[i - 1]);
                    }
                    if (H_nox_NO_list[i] >= t0_90_no_zhishi)
                    {
                        if (t90_no == DateTime.MinValue)
                            t90_no = DateTime.Parse(H_nox_Time_list[i]);
                    }
                    if (H_nox_NO_list[i] >= t0_95_no_zhishi)
                    {
                        if (t95_no == DateTime.MinValue)
                            t95_no = DateTime.Parse(H_nox_Time_list[i]);
                    }
                }
                // Times are computed only when all three crossings were found. Otherwise the
                // fields stay 0 and t_ch1/t_ch2 stay false.
                if (t90_co2 != DateTime.MinValue &&
                    t95_co2 != DateTime.MinValue &&
                    t5_co2 != DateTime.MinValue)
                {
                    // Example: 90% reached 6.3 s after Action_start_time with timeOfPump 2.0 gives
                    // co2t90 = 4.3 s, which is within 4.5, so t_ch1 is true.
                    co2t90 = (t90_co2 - Action_start_time).TotalMilliseconds * 0.001 - NOfxyconfigdata.timeOfPump;
                    co2t95 = (t95_co2 - Action_start_time).TotalMilliseconds * 0.001 - NOfxyconfigdata.timeOfPump;
                    // Results below 0.1 s, including negative ones when the pump delay exceeds the
                    // measured time, are clamped to 0.1.
                    if (co2t90 < 0.1) co2t90 = 0.1;
                    if (co2t95 < 0.1) co2t95 = 0.1;
                    setControlText(textBoxT90CO2, co2t90.ToString("0.00"));
                    t_ch1 = co2t90 <= t90_co2_max;
                    setControlText(textBoxT95CO2, co2t95.ToString("0.00"));
                    t_ch2 = co2t95 <= t95_co2_max;
                }
                if (t90_no != DateTime.MinValue &&
                   t95_no != DateTime.MinValue &&
                   t5_no != DateTime.MinValue)
                {
                    not90 = (t90_no - Action_start_time).TotalMilliseconds * 0.001 - NOfxyconfigdata.timeOfPump;
                    not95 = (t95_no - Action_start_time).TotalMilliseconds * 0.001 - NOfxyconfigdata.timeOfPump;
                    if (not90 < 0.1) not90 = 0.1;
                    if (not95 < 0.1) not95 = 0.1;
                    setControlText(textBoxT90NO, not90.ToString("0.00"));
                    // NO gets a 2 s allowance over the limit, so t_ch3 passes up to 6.5 s.
                    // hj90_no_gt1 is set from 5.5 s upward.
                    t_ch3 = not90 <= t90_no_max + 2;
                    //增加no响应时间测试是否稳定
                    hj90_no_gt1 = not90 >= t90_no_max + 1;
                    setControlText(textBoxT95NO, not95.ToString("0.00"));
                    t_ch4 = not95 <= t95_no_max + 2;
                }
            }
            else
            {
                //取得90%、95%响应时间
                DateTime t90_no2 = DateTime.MinValue, t95_no2 = DateTime.MinValue, t5_no2 = DateTime.MinValue;

                // Same first-crossing search as the CO2/NO branch, applied to the NO2 list only.
                int rc = H_nox_Time_list.Count;
                for (int i = 1; i < rc; i++)
                {
                    if (H_nox_NO2_list[i] >= t0_5_no2_zhishi)
                    {
                        if (t5_no2 == DateTime.MinValue)
                            t5_no2 = DateTime.Parse(H_nox_Time_list[i - 1]);
                    }
                    if (H_nox_NO2_list[i] >= t0_90_no2_zhishi)
                    {
                        if (t90_no2 == DateTime.MinValue)
                            t90_no2 = DateTime.Parse(H_nox_Time_list[i]);
                    }
                    if (H_nox_NO2_list[i] >= t0_95_no2_zhishi)
                    {
                        if (t95_no2 == DateTime.MinValue)
                            t95_no2 = DateTime.Parse(H_nox_Time_list[i]);
                    }
                }
                if (t90_no2 != DateTime.MinValue && t95_no2 != DateTime.MinValue && t5_no2 != DateTime.MinValue)
                {
                    // Example: 90% reached at 5.0 s with timeOfPump 1.5 gives no2t90 3.5 s, which
                    // passes t_ch5 (up to 6.5 s) and leaves lj90_no_gt1 false (it needs 5.5 s or
                    // more).
                    no2t90 = (t90_no2 - Action_start_time).TotalMilliseconds * 0.001 - NOfxyconfigdata.timeOfPump;
                    no2t95 = (t95_no2 - Action_start_time).TotalMilliseconds * 0.001 - NOfxyconfigdata.timeOfPump;
                    if (no2t90 < 0.1) no2t90 = 0.1;
                    if (no2t95 < 0.1) no2t95 = 0.1;
                    setControlText(textBoxT90NO2, no2t90.ToString("0.00"));
                    t_ch5 = no2t90 <= t90_no2_max + 2;
                    lj90_no_gt1 = no2t90 >= t90_no2_max + 1;
                    setControlText(textBoxT95NO2, no2t95.ToString("0.00"));
                    t_ch6 = no2t95 <= t95_no2_max + 2;
                }

            }
            #region "高气标定"
            //高气所需标准要看是否合规
            if (radioButton1.Checked)
            {
                // The reading is judged against the standards with the same bounds as the wait
                // loop, but now on kcval, which may be the fallback last reading. The error boxes
                // show the percent and the absolute difference.
                double cha_co2 = kcval_co2 - biaozhunCO2, wc_co2 = Math.Round(cha_co2 * 100 / biaozhunCO2, 1);
                double cha_no = kcval_no - biaozhunNO, wc_no = Math.Round(cha_no * 100 / biaozhunNO, 1);
                bool wc_co2_b = Math.Abs(wc_co2) <= 5.01;
                bool wc_no_b = Math.Abs(cha_no) <= 25.001 || Math.Abs(wc_no) <= 4.01;
                setControlText(textBoxFxy_caliCO2_clz, kcval_co2.ToString("0.00"));
                setControlText(textBoxFxy_caliNO_clz, kcval_no.ToString("0"));
                setControlText(textBoxFxy_caliCO2_wc, wc_co2.ToString("0.0") + "%," + cha_co2.ToString("0.00"));
                setControlText(textBoxFxy_caliNO_wc, wc_no.ToString("0.0") + "%," + cha_no.ToString("0"));
                if (wc_co2_b) setControlText(textBoxCaliCO2pd, "合格");
                else setControlText(textBoxCaliCO2pd, "不合格");
                if (wc_no_b) setControlText(textBoxCaliNOpd, "合格");
                else setControlText(textBoxCaliNOpd, "不合格");
                // The calibration offer opens if either gas fails.
                if (!(wc_co2_b & wc_no_b))
                {
                    // The operator has about 31 s, counting down once a second, to press the
                    // calibrate button that sets isCali.
                    for (int i = 30; i >= 0; i--)
                    {
                        setControlVisible(buttonFxy_cali, true);
                        Msg(labelTs, panelTs, "数值不在规定中差范围内，请进行调整 " + i.ToString(), false);
                        Thread.Sleep(1000);
                        if (isCali)
                        {
                            // For analyser models whose name starts with "nht", the standards for
                            // all three gases are sent at once. The confirm step runs after the
                            // countdown.
                            if (equipconfig.NOxXh.ToLower().StartsWith("nht"))
                            {
                                noxtest.caliGas(0, 0, biaozhunCO2, biaozhunNO2, biaozhunNO);
                            }
                            break;
                        }
                    }
                    setControlVisible(buttonFxy_cali, false);
                    // Without a press, the method continues with no calibration, and the verdicts
                    // above stand until the re-check below.
                    if (isCali)
                    {
                        yd_Status = false;
                        Thread.Sleep(500);
                        if (equipconfig.NOxXh.ToLower().StartsWith("nht"))
                        {
                            string res = "";
                            Msg(labelTs, panelTs, "标定中", true);
                            Thread.Sleep(1000);
                            int m = 0;
                            // caliGasSure is polled once a second, with samples logged, for as
                            // long as it returns "标定中". Its final return string is shown to the
                            // operator. This loop has no count limit.
                            while ((res = noxtest.caliGasSure(true, false)) == "标定中")
                            {
                                H_nox_CO2_list.Add(ydj_realdata_CO2);
                                H_nox_NO_list.Add(ydj_realdata_NO);
                                H_nox_NO2_list.Add(ydj_realdata_NO2);
                                H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                H_nox_Status_list.Add("通标定气中");
                                Msg(labelTs, panelTs, "标定中等待数据稳定 " + m++, false);
                                Thread.Sleep(1000);
                            }
                            Msg(labelTs, panelTs, res, true);
                            yd_Status = true;
                        }
                        else
                        {
                            // Other models send CO2 and NO only, with NO2 passed as 0. A fixed 31
                            // s of logging follows so readings can settle before the re-check.
                            if (noxtest.caliGas(0, 0, biaozhunCO2, 0, biaozhunNO)) Msg(labelTs, panelTs, "标定成功", true);
                            else Msg(labelTs, panelTs, "标定失败", true);

                            yd_Status = true;
                            Thread.Sleep(500);
                            for (int i = 30; i >= 0; i--)
                            {
                                H_nox_CO2_list.Add(ydj_realdata_CO2);
                                H_nox_NO_list.Add(ydj_realdata_NO);
                                H_nox_NO2_list.Add(ydj_realdata_NO2);
                                H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                H_nox_Status_list.Add("通标定气中");
                                Msg(labelTs, panelTs, "标定完成等待数据稳定 " + i.ToString(), false);
                                Thread.Sleep(1000);
                            }
                        }
                    }
                }
            }
            else
            {
                // NO2 mode uses the same error bounds as NO: within 25 absolute or 4% relative.
                double cha_no2 = kcval_no2 - biaozhunNO2, wc_no2 = Math.Round(cha_no2 * 100 / biaozhunNO2, 1);
                bool wc_no2_b = Math.Abs(cha_no2) <= 25.001 || Math.Abs(wc_no2) <= 4.01;
                setControlText(textBoxFxy_caliNO2_clz, kcval_no2.ToString("0"));
                setControlText(textBoxFxy_caliNO2_wc, wc_no2.ToString("0.0") + "%," + cha_no2.ToString("0"));
                if (wc_no2_b) setControlText(textBoxCaliNO2pd, "合格");
                else setControlText(textBoxCaliNO2pd, "不合格");
                if (!wc_no2_b)
                {
                    for (int i = 30; i >= 0; i--)
                    {
                        setControlVisible(buttonFxy_cali, true);
                        Msg(labelTs, panelTs, "数值不在规定中差范围内，请进行调整 " + i.ToString(), false);
                        Thread.Sleep(1000);
                        if (isCali)
                        {
                            if (equipconfig.NOxXh.ToLower().StartsWith("nht"))
                            {
                                noxtest.caliGas(0, 0, biaozhunCO2, biaozhunNO2, biaozhunNO);
                            }
                            break;
                        }
                    }
                    setControlVisible(buttonFxy_cali, false);
                    if (isCali)
                    {
                        yd_Status = false;
                        Thread.Sleep(500);
                        if (equipconfig.NOxXh.ToLower().StartsWith("nht"))
                        {
                            string res = "";
                            Msg(labelTs, panelTs, "标定NO2中", true);
                            Thread.Sleep(1000);
                            int seconds = 0;
                            // The second argument is true here, while the CO2/NO branch passes
                            // false. The result is polled the same way until it stops returning
                            // "标定中".
                            while ((res = noxtest.caliGasSure(true, true)) == "标定中")
                            {
                                H_nox_CO2_list.Add(ydj_realdata_CO2);
                                H_nox_NO_list.Add(ydj_realdata_NO);
                                H_nox_NO2_list.Add(ydj_realdata_NO2);
                                H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                H_nox_Status_list.Add("通标定气NO2中");
                                Msg(labelTs, panelTs, "标定NO2中等待数据稳定 " + seconds++, false);
                                Thread.Sleep(1000);
                            }
                            Msg(labelTs, panelTs, res, true);
                            yd_Status = true;
                        }
                        else
                        {
                            // Other models send only the NO2 standard, with the CO2 and NO slots
                            // set to 0.
                            if (noxtest.caliGas(0, 0, 0, biaozhunNO2, 0)) Msg(labelTs, panelTs, "标定成功", true);
                            else Msg(labelTs, panelTs, "标定失败", true);

                            yd_Status = true;
                            Thread.Sleep(500);
                            for (int i = 30; i >= 0; i--)
                            {
                                H_nox_CO2_list.Add(ydj_realdata_CO2);
                                H_nox_NO_list.Add(ydj_realdata_NO);
                                H_nox_NO2_list.Add(ydj_realdata_NO2);
                                H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                H_nox_Status_list.Add("通标定气中");
                                Msg(labelTs, panelTs, "标定完成等待数据稳定 " + i.ToString(), false);
                                Thread.Sleep(1000);
                            }
                        }
                    }
                }
            }
            // Current readings are taken after any calibration and re-judged, overwriting the
            // measured-value, error and verdict boxes written above. The thresholds still come
            // from kcval.
            cur_co2val = ydj_realdata_CO2;
            cur_noval = ydj_realdata_NO;
            cur_no2val = ydj_realdata_NO2;
            // The standards are re-validated because the text boxes are parsed again below.
            // Failure returns early, as at the first check.
            if (!standardsValid(textBoxFxy_caliCO2, textBoxFxy_caliNO, textBoxFxy_caliNO2)) return;
            if (radioButton1.Checked)
            {
                // The CO2/NO re-check uses the same bounds as before. Example: standard 12.0 and
                // current 11.3 give wc -5.8, which exceeds 5.01, so CO2 is not qualified ("不合格").
                double cha_co2 = cur_co2val - Convert.ToDouble(textBoxFxy_caliCO2.Text), wc_co2 = Math.Round(cha_co2 * 100 / Convert.ToDouble(textBoxFxy_caliCO2.Text), 1);
                double cha_no = cur_noval - Convert.ToDouble(textBoxFxy_caliNO.Text), wc_no = Math.Round(cha_no * 100 / Convert.ToDouble(textBoxFxy_caliNO.Text), 1);
                bool wc_co2_b = Math.Abs(wc_co2) <= 5.01;
                bool wc_no_b = Math.Abs(cha_no) <= 25.001 || Math.Abs(wc_no) <= 4.01;
                setControlText(textBoxFxy_caliCO2_clz, cur_co2val.ToString("0.00"));
                setControlText(textBoxFxy_caliNO_clz, cur_noval.ToString("0"));
                setControlText(textBoxFxy_caliCO2_wc, wc_co2.ToString("0.0") + "%," + cha_co2.ToString("0.00"));
                setControlText(textBoxFxy_caliNO_wc, wc_no.ToString("0.0") + "%," + cha_no.ToString("0"));
                if (wc_co2_b) setControlText(textBoxCaliCO2pd, "合格");
                else setControlText(textBoxCaliCO2pd, "不合格");
                if (wc_no_b) setControlText(textBoxCaliNOpd, "合格");
                else setControlText(textBoxCaliNOpd, "不合格");
            }
            else
            {
                double cha_no2 = cur_no2val - Convert.ToDouble(textBoxFxy_caliNO2.Text), wc_no2 = Math.Round(cha_no2 * 100 / Convert.ToDouble(textBoxFxy_caliNO2.Text), 1);
                bool wc_no2_b = Math.Abs(cha_no2) <= 25.001 || Math.Abs(wc_no2) <= 4.01;
                setControlText(textBoxFxy_caliNO2_clz, cur_no2val.ToString("0"));
                setControlText(textBoxFxy_caliNO2_wc, wc_no2.ToString("0.0") + "%," + cha_no2.ToString("0"));
                if (wc_no2_b) setControlText(textBoxCaliNO2pd, "合格");
                else setControlText(textBoxCaliNO2pd, "不合格");
            }

            yd_Status = false;
            Thread.Sleep(300);
            // StopAction(2) ends the check-gas flow before zero gas or pipe air is switched in for
            // the fall measurement.
            noxtest.StopAction(2);
            Thread.Sleep(500);

            // xysjUseZeroGas chooses zero gas instead of pumped pipe air as the purge for the fall
            // phase.
            if(NOfxyconfigdata.xysjUseZeroGas)
            {
                noxtest.Open_zeroGas();
            }
            else
            {
                noxtest.Pump_Pipeair();
            }
            Thread.Sleep(300);
            yd_Status = true;
            Msg(labelTs, panelTs, "开始抽空气检查下降响应时间", true);
            //取得下降响应时间
            DateTime Action2_start_time = DateTime.Now;
            isCali = false;
            // h_i_p records where the fall samples start, so the fall search below never scans
            // flow-phase samples.
            int h_i_p = H_nox_Time_list.Count;
            // About 30 s (301 passes of 100 ms), with the same early stop through isCali and the
            // same button rule as the flow wait.
            for (int i = 300; i >= 0; i--)
            {
                if (i <= 200 && equipconfig.enableFQYSZWD)
                {
                    setControlVisible(buttonFxy_highwd, true);
                }
                if (isCali)
                {
                    isCali = false;
                    setControlVisible(buttonFxy_highwd, false);
                    break;
                }
                H_nox_CO2_list.Add(ydj_realdata_CO2);
                H_nox_NO_list.Add(ydj_realdata_NO);
                H_nox_NO2_list.Add(ydj_realdata_NO2);
                H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                H_nox_Status_list.Add("通空气检测下降响应时间中");
                Msg(labelTs, panelTs, "抽空气中 " + (i * 0.1).ToString("0.0"), false);
                Thread.Sleep(100);
            }
            StringBuilder responseHint = new StringBuilder();
            if (radioButton1.Checked)
            {
                //取得下降90%、95%响应时间
                DateTime t90_co2 = DateTime.MinValue;
                DateTime t10_co2 = DateTime.MinValue, t5_co2 = DateTime.MinValue;
                DateTime t90_no = DateTime.MinValue;
                DateTime t10_no = DateTime.MinValue, t5_no = DateTime.MinValue;
                // The scan begins one past the first fall sample, because the 95% crossing reads
                // the time at i - 1.
                int rc2 = H_nox_Time_list.Count, rc21 = h_i_p + 1;
                for (int i = rc21; i < rc2; i++)
                {
                    if (H_nox_CO2_list[i] <= t0_95_co2_zhishi)
                    {
                        if (t90_co2 == DateTime.MinValue)
                            t90_co2 = DateTime.Parse(H_nox_Time_list[i - 1]);
                    }
                    // Fall crossings are the first samples at or below 10% and 5% of kcval.
                    // Example: kcval_co2 12.0 gives thresholds of 1.2 and 0.6.
                    if (H_nox_CO2_list[i] <= t0_10_co2_zhishi)
                    {
                        if (t10_co2 == DateTime.MinValue)
                            t10_co2 = DateTime.Parse(H_nox_Time_list[i]);
                    }
                    if (H_nox_CO2_list[i] <= t0_5_co2_zhishi)
                    {
                        if (t5_co2 == DateTime.MinValue)
                            t5_co2 = DateTime.Parse(H_nox_Time_list[i]);
                    }
                    if (H_nox_NO_list[i] <= t0_95_no_zhishi)
                    {
                        if (t90_no == DateTime.MinValue)
                            t90_no = DateTime.Parse(H_nox_Time_list[i - 1]);
                    }
                    if (H_nox_NO_list[i] <= t0_10_no_zhishi)
                    {
                        if (t10_no == DateTime.MinValue)
                            t10_no = DateTime.Parse(H_nox_Time_list[i]);
                    }
                    if (H_nox_NO_list[i] <= t0_5_no_zhishi)
                    {
                        if (t5_no == DateTime.MinValue)
                            t5_no = DateTime.Parse(H_nox_Time_list[i]);
                    }
                }
                // Fall times need both the 10% and 5% crossings. They count from
                // Action2_start_time, minus the pump delay, and are clamped to 0.1 s.
                if (t10_co2 != DateTime.MinValue && t5_co2 != DateTime.MinValue)
                {
                    co2t10 = (t10_co2 - Action2_start_time).TotalMilliseconds * 0.001 - NOfxyconfigdata.timeOfPump;
                    co2t5 = (t5_co2 - Action2_start_time).TotalMilliseconds * 0.001 - NOfxyconfigdata.timeOfPump;
                    if (co2t10 < 0.1) co2t10 = 0.1;
                    if (co2t5 < 0.1) co2t5 = 0.1;
                    setControlText(textBoxT10CO2, co2t10.ToString("0.00"));
                    // The 10% time is checked against the 4.7 s limit and the 5% time against the
                    // 5.7 s limit. CO2 gets no extra allowance.
                    t_ch7 = co2t10 <= t90_co2_min;
                    setControlText(textBoxT5CO2, co2t5.ToString("0.00"));
                    t_ch8 = co2t5 <= t95_co2_min;
                }
                if (t10_no != DateTime.MinValue && t5_no != DateTime.MinValue)
                {
                    not10 = (t10_no - Action2_start_time).TotalMilliseconds * 0.001 - NOfxyconfigdata.timeOfPump;
                    not5 = (t5_no - Action2_start_time).TotalMilliseconds * 0.001 - NOfxyconfigdata.timeOfPump;
                    if (not10 < 0.1) not10 = 0.1;
                    if (not5 < 0.1) not5 = 0.1;
                    setControlText(textBoxT10NO, not10.ToString("0.00"));
                    // NO fall times get the same 2 s allowance as the rise, so up to 6.7 s and 7.7
                    // s pass.
                    t_ch9 = not10 <= t90_no_min + 2;
                    //增加no响应时间测试是否稳定
                    hj90_no_gt1 = not10 >= t90_no_min + 1;
                    setControlText(textBoxT5NO, not5.ToString("0.00"));
                    t_ch10 = not5 <= t95_no_min + 2;
                }
            }
            else
            {
                //取得下降90%、95%响应时间
                DateTime t90_no2 = DateTime.MinValue, t10_no2 = DateTime.MinValue, t5_no2 = DateTime.MinValue;
                int rc2 = H_nox_Time_list.Count, rc21 = h_i_p + 1;
                for (int i = rc21; i < rc2; i++)
                {
                    if (H_nox_NO2_list[i] <= t0_95_no2_zhishi)
                    {
                        if (t90_no2 == DateTime.MinValue)
                            t90_no2 = DateTime.Parse(H_nox_Time_list[i - 1]);
                    }
                    if (H_nox_NO2_list[i] <= t0_10_no2_zhishi)
                    {
                        if (t10_no2 == DateTime.MinValue)
                            t10_no2 = DateTime.Parse(H_nox_Time_list[i]);
                    }
                    if (H_nox_NO2_list[i] <= t0_5_no2_zhishi)
                    {
                        if (t5_no2 == DateTime.MinValue)
                            t5_no2 = DateTime.Parse(H_nox_Time_list[i]);
                    }
                }
                // NO2 fall times follow the CO2/NO branch: the 10% and 5% crossings are required,
                // the limits get 2 s added, and lj90_no_gt1 is reassigned from the 10% fall time.
                if (t10_no2 != DateTime.MinValue && t5_no2 != DateTime.MinValue)
                {
                    no2t10 = (t10_no2 - Action2_start_time).TotalMilliseconds * 0.001 - NOfxyconfigdata.timeOfPump;
                    no2t5 = (t5_no2 - Action2_start_time).TotalMilliseconds * 0.001 - NOfxyconfigdata.timeOfPump;
                    if (no2t10 < 0.1) no2t10 = 0.1;
                    if (no2t5 < 0.1) no2t5 = 0.1;
                    setControlText(textBoxT10NO2, no2t10.ToString("0.00"));
                    t_ch11 = no2t10 <= t90_no2_min + 2;
                    //增加no响应时间测试是否稳定
                    lj90_no_gt1 = no2t10 >= t90_no2_min + 1;
                    setControlText(textBoxT5NO2, no2t5.ToString("0.00"));
                    t_ch12 = no2t5 <= t95_no2_min + 2;
                }
            }
            #endregion
            //显示比对
            if(radioButton1.Checked)
            {
                // The repair hint is added only when all four NO time checks pass and the flag set
                // last is also true.
                if (t_ch3 & t_ch4 & t_ch9 & t_ch10 & hj90_no_gt1)
                {
                    responseHint.Append("NO响应时间超出规定值1s，需维修\r\n");
                }
            }
            else
            {
                if (t_ch5 & t_ch6 & t_ch11 & t_ch12 & lj90_no_gt1)
                {
                    responseHint.Append("NO2响应时间超出规定值1s，需维修\r\n");
                }
            }
            if (radioButton1.Checked)
            {
                // Each gas gets one response-time verdict, which needs its rise and fall checks
                // all true. The unused mode's box is not written.
                setControlText(textBoxTCO2PD, t_ch1 & t_ch2 & t_ch7 & t_ch8 ? "合格" : "不合格");
                setControlText(textBoxTNOPD, t_ch3 & t_ch4 & t_ch9 & t_ch10 ? "合格" : "不合格");
            }
            else
            {
                setControlText(textBoxTNO2PD, t_ch5 & t_ch6 & t_ch11 & t_ch12 ? "合格" : "不合格");
            }
            // The hint label is always written, and an empty string clears any earlier hint.
            setControlText(labelXYSJ_TS, responseHint.ToString());
            yd_Status = false;
            Thread.Sleep(300);
            // StopAction(0) ends the purge flow, with the same yd_Status pause pattern around the
            // command.
            noxtest.StopAction(0);
            Thread.Sleep(300);
            yd_Status = true;
            Msg(labelTs, panelTs, "高气检查完毕", true);

            // lowenable requires none of the six listed verdict boxes to read "不合格". That
            // includes boxes of the mode not run, which this method does not write.
            if (!(textBoxTCO2PD.Text == "不合格" || textBoxTNOPD.Text == "不合格" || textBoxTNO2PD.Text == "不合格" || textBoxCaliCO2pd.Text == "不合格" || textBoxCaliNOpd.Text == "不合格" || textBoxCaliNO2pd.Text =="不合格"))
            {
                // lowenable is read right after to enable buttonLow. A "不合格" left in any box from
                // an earlier run also blocks it.
                lowenable = true;
            }
            else
            {
                lowenable = false;
            }

            // The start, zero and high buttons are re-enabled from their stored flags. This method
            // only recomputes lowenable.
            setControlEnable(buttonStart, true);
            setControlEnable(buttonZero, zeroenable);
            setControlEnable(buttonHigh, highenable);
            setControlEnable(buttonLow, lowenable);
            Msg(labelHigh, panelHigh, "高气检查：完毕", false);
            // hassaved_high is reset and highendtime stamped, so the new high-gas results count as
            // not yet saved.
            hassaved_high = false;
            highendtime = DateTime.Now;

            // isBusy is cleared only here at the normal end, so the early returns after validation
            // leave it as it was.
            isBusy = false;
        }
        #endregion

    }
}
