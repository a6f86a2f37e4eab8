/*
 * Runs two timed gas checks on an exhaust analyser and writes the judgements into the form's text
 * boxes. high_process2 feeds span gas and times the rise of the CO2/NO or NO2 readings. It then
 * checks accuracy against the span boxes, offers a calibration, and times the fall back on air.
 * zhl_process averages several NO rounds and several NO2 rounds and derives a conversion
 * percentage from them. Both methods drive the valves through noxtest and sample ydj_realdata_* on
 * fixed Thread.Sleep ticks. They poll the shared isCali flag to cut waits short, and finish by
 * clearing isBusy and restoring the buttons from zeroenable, highenable and lowenable.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace NOxSingleCheck
{
    /// <summary>
    /// Provides application logic for the NOxSingleCheck form.
    /// </summary>
    public partial class NOxsinglecheck : Form
    {
        /// <summary>
        /// Blocks its thread for roughly a minute of rise timing, an optional adjustment and
        /// calibration stage, and about thirty seconds of fall timing. radioButton1 picks the
        /// channels: when checked, CO2 and NO are timed and judged. Otherwise only NO2 is. Its last
        /// act sets lowenable, which gates buttonLow.
        /// </summary>
        private void high_process2()
        {
            // Every logging step below appends one entry to each of these five lists together, so
            // they stay the same length and index i in one matches index i in the others.
            H_nox_CO2_list.Clear();
            H_nox_NO_list.Clear();
            H_nox_NO2_list.Clear();
            H_nox_Time_list.Clear();
            H_nox_Status_list.Clear();
            // The twelve timing fields are zeroed so that a threshold never crossed in this run
            // shows 0 rather than a value left over from an earlier run.
            co2t90 = 0.0;
            co2t95 = 0.0;
            not90 = 0.0;
            not95 = 0.0;
            no2t90 = 0.0;
            no2t95 = 0.0;
            co2t5 = 0.0;
            co2t10 = 0.0;
            not5 = 0.0;
            not10 = 0.0;
            no2t5 = 0.0;
            no2t10 = 0.0;
            // highstarttime and highendtime, set just before isBusy is cleared, bracket the run.
            highstarttime = DateTime.Now;
            Msg(this.labelItem, this.panelItem, "高气检查", false);
            // isCali is only cleared and read in this method; whenever it is true at a check
            // point, the current wait ends early.
            isCali = false;
            setControlVisible(buttonFxy_cali, false);
            setControlVisible(buttonFxy_highwd, false);
            // Each noxtest command in this method sits between yd_Status = false and yd_Status =
            // true with short pauses around it. New device commands here should keep the same
            // bracket.
            yd_Status = false;
            Thread.Sleep(300);
            noxtest.Open_standardGas();
            Thread.Sleep(300);
            yd_Status = true;

            // Reference instant for all rise times, taken after the valve command and its pauses.
            // Times are measured from here, not from the moment gateOpen becomes true.
            DateTime t0 = DateTime.Now;

            // Each flag_ value makes its threshold record only the first crossing. Later ticks
            // above the threshold are ignored, so each time is written at most once per phase.
            bool gateOpen = false;
            bool flag_T90CO2 = false;
            bool flag_T95CO2 = false;
            bool flag_T90NO = false;
            bool flag_T95NO = false;
            bool flag_T90NO2 = false;
            bool flag_T95NO2 = false;

            // A pass flag stays false when its threshold is never crossed before the loop ends, so
            // a missing time counts as a fail in the final judgement.
            bool T90CO2_pass = false;
            bool T95CO2_pass = false;
            bool T90NO_pass = false;
            bool T95NO_pass = false;
            bool T90NO2_pass = false;
            bool T95NO2_pass = false;

            bool T10CO2_pass = false;
            bool T5CO2_pass = false;
            bool T10NO_pass = false;
            bool T5NO_pass = false;
            bool T10NO2_pass = false;
            bool T5NO2_pass = false;

            // Limits in seconds. CO2 times are compared with these values directly, while NO and
            // NO2 times are compared with the limit plus 2.0 s.
            double T90CO2_upper_limit = 4.5;
            double T95CO2_upper_limit = 5.5;
            double T10CO2_upper_limit = 4.7;
            double T5CO2_upper_limit = 5.7;
            double T90NO_upper_limit = 4.5;
            double T95NO_upper_limit = 5.5;
            double T10NO_upper_limit = 4.7;
            double T5NO_upper_limit = 5.7;
            double T90NO2_upper_limit = 4.5;
            double T95NO2_upper_limit = 5.5;
            double T10NO2_upper_limit = 4.7;
            double T5NO2_upper_limit = 5.7;

            // Set when an NO or NO2 time is at least 1.0 s over its limit. Since the pass test
            // allows 2.0 s, a time between limit+1 and limit+2 both passes and raises this flag.
            bool NO_err = false;
            bool NO2_err = false;

            // A span box that does not hold a number in the current culture's format ends the
            // check in standardsValid.
            if (!standardsValid(textBoxFxy_caliCO2, textBoxFxy_caliNO, textBoxFxy_caliNO2)) return;
            // Parsed with the current culture, matching the check done by standardsValid just
            // above.
            double bzCO2 = double.Parse(this.textBoxFxy_caliCO2.Text);
            double bzNO = double.Parse(this.textBoxFxy_caliNO.Text);
            double bzNO2 = double.Parse(this.textBoxFxy_caliNO2.Text);

            // Rise targets are 85.5% and 90.25% of span and fall targets 15% and 10%. For bzCO2 =
            // 10 this gives 8.55, 9.025, 1.5 and 1.0.
            double t90CO2_wzqc_8 = bzCO2 * 0.95 * 0.9;
            double t95CO2_wzqc_8 = bzCO2 * 0.95 * 0.95;
            double t10CO2_wzqc_8 = bzCO2 * 0.15;
            double t5CO2_wzqc_8 = bzCO2 * 0.1;

            double t90NO_wzqc_8;
            double t95NO_wzqc_8;
            double t5NO_wzqc_8;
            double t10NO_wzqc_8;
            // The branch switches where 4% of span equals 25, that is at bzNO = 625. For bzNO =
            // 1000 it takes the first branch: 864, 912, 140 and 90. For bzNO = 300 it takes the
            // second: (300−25)·0.9 = 247.5, 261.25, 55 and 40.
            if (bzNO * 0.04 > 25.0)
            {
                t90NO_wzqc_8 = bzNO * 0.96 * 0.9;
                t95NO_wzqc_8 = bzNO * 0.96 * 0.95;
                t10NO_wzqc_8 = bzNO * 0.14;
                t5NO_wzqc_8 = bzNO * 0.09;
            }
            else
            {
                t90NO_wzqc_8 = (bzNO - 25.0) * 0.9;
                t95NO_wzqc_8 = (bzNO - 25.0) * 0.95;
                t10NO_wzqc_8 = bzNO * 0.1 + 25.0;
                t5NO_wzqc_8 = bzNO * 0.05 + 25.0;
            }

            double t90NO2_wzqc_8;
            double t95NO2_wzqc_8;
            double t5NO2_wzqc_8;
            double t10NO2_wzqc_8;
            // Same split as for NO, applied to the NO2 span: the switch is at bzNO2 = 625.
            if (bzNO2 * 0.04 > 25.0)
            {
                t90NO2_wzqc_8 = bzNO2 * 0.96 * 0.9;
                t95NO2_wzqc_8 = bzNO2 * 0.96 * 0.95;
                t10NO2_wzqc_8 = bzNO2 * 0.14;
                t5NO2_wzqc_8 = bzNO2 * 0.09;
            }
            else
            {
                t90NO2_wzqc_8 = (bzNO2 - 25.0) * 0.9;
                t95NO2_wzqc_8 = (bzNO2 - 25.0) * 0.95;
                t10NO2_wzqc_8 = bzNO2 * 0.1 + 25.0;
                t5NO2_wzqc_8 = bzNO2 * 0.05 + 25.0;
            }

            // p_CO2, p_NO and p_NO2 hold the readings that the first accuracy judgement uses. They
            // are set either on the passing tick or after the loop.
            bool ispass = false;
            double p_CO2 = 0.0;
            double p_NO = 0.0;
            double p_NO2 = 0.0;
            string result;
            // Counts 600 down to 0, so at most 601 ticks of about 100 ms plus the work in each.
            // The countdown shown to the user is i·0.1 seconds.
            for (int i = 600; i >= 0; i--)
            {
                // The button only becomes visible after the first 400 ticks, and only when
                // equipconfig.enableFQYSZWD is set. It is hidden again once the loop ends through
                // isCali.
                if (i <= 200 && equipconfig.enableFQYSZWD)
                {
                    setControlVisible(buttonFxy_highwd, true);
                }
                // Ending here skips the accuracy test, so ispass stays false and p_* are taken
                // from the readings after the loop.
                if (isCali)
                {
                    isCali = false;
                    setControlVisible(buttonFxy_highwd, false);
                    break;
                }
                // One sample per tick is logged before any test, so the log also covers the ticks
                // before gateOpen.
                H_nox_CO2_list.Add(ydj_realdata_CO2);
                H_nox_NO_list.Add(ydj_realdata_NO);
                H_nox_NO2_list.Add(ydj_realdata_NO2);
                H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                H_nox_Status_list.Add("通检测气中");
                // Timing tests start only once a reading reaches 10% of its span. In CO2/NO mode
                // either gas is enough to open the gate, and it stays open for the rest of the
                // phase.
                if (!gateOpen)
                {
                    if (this.radioButton1.Checked)
                    {
                        if (ydj_realdata_CO2 >= 0.1 * bzCO2 || ydj_realdata_NO >= 0.1 * bzNO)
                        {
                            gateOpen = true;
                        }
                    }
                    else if (ydj_realdata_NO2 >= 0.1 * bzNO2)
                    {
                        gateOpen = true;
                    }
                }
                else
                {
                    if (this.radioButton1.Checked)
                    {
                        // Elapsed seconds are used as they stand for T90. For example, a crossing
                        // 4.2 s after t0 stores 4.20, which passes against 4.5.
                        if (!flag_T90CO2 && ydj_realdata_CO2 >= t90CO2_wzqc_8)
                        {
                            DateTime tNow = DateTime.Now;
                            flag_T90CO2 = true;
                            co2t90 = (tNow - t0).TotalMilliseconds * 0.001;
                            setControlText(this.textBoxT90CO2, co2t90.ToString("0.00"));
                            T90CO2_pass = co2t90 <= T90CO2_upper_limit;
                        }
                        if (!flag_T95CO2 && ydj_realdata_CO2 >= t95CO2_wzqc_8)
                        {
                            DateTime tNow = DateTime.Now;
                            flag_T95CO2 = true;
                            // T95 for CO2 is the elapsed time multiplied by 1.04: 5.0 s becomes
                            // 5.20, which passes against 5.5, while 5.3 s becomes 5.51 and fails.
                            co2t95 = (tNow - t0).TotalMilliseconds * 0.001 * 1.04;
                            setControlText(this.textBoxT95CO2, co2t95.ToString("0.00"));
                            T95CO2_pass = co2t95 <= T95CO2_upper_limit;
                        }
                        // For example, not90 = 5.8 passes because 5.8 ≤ 6.5, and it also sets
                        // NO_err because 5.8 ≥ 5.5.
                        if (!flag_T90NO && ydj_realdata_NO >= t90NO_wzqc_8)
                        {
                            DateTime tNow = DateTime.Now;
                            flag_T90NO = true;
                            not90 = (tNow - t0).TotalMilliseconds * 0.001;
                            setControlText(this.textBoxT90NO, not90.ToString("0.00"));
                            T90NO_pass = not90 <= T90NO_upper_limit + 2.0;
                            NO_err = not90 >= T90NO_upper_limit + 1.0;
                        }
                        if (!flag_T95NO && ydj_realdata_NO >= t95NO_wzqc_8)
                        {
                            DateTime tNow = DateTime.Now;
                            flag_T95NO = true;
                            // NO and NO2 T95 values are multiplied by 1.05 before display and
                            // comparison with 5.5 + 2.0.
                            not95 = (tNow - t0).TotalMilliseconds * 0.001 * 1.05;
                            setControlText(this.textBoxT95NO, not95.ToString("0.00"));
                            T95NO_pass = not95 <= T95NO_upper_limit + 2.0;
                        }
                    }
                    else
                    {
                        // NO2 mode uses the same rules as NO, with its own thresholds and NO2_err.
                        if (!flag_T90NO2 && ydj_realdata_NO2 >= t90NO2_wzqc_8)
                        {
                            DateTime tNow = DateTime.Now;
                            flag_T90NO2 = true;
                            no2t90 = (tNow - t0).TotalMilliseconds * 0.001;
                            setControlText(this.textBoxT90NO2, no2t90.ToString("0.00"));
                            T90NO2_pass = no2t90 <= T90NO2_upper_limit + 2.0;
                            NO2_err = no2t90 >= T90NO2_upper_limit + 1.0;
                        }
                        if (!flag_T95NO2 && ydj_realdata_NO2 >= t95NO2_wzqc_8)
                        {
                            DateTime tNow = DateTime.Now;
                            flag_T95NO2 = true;
                            no2t95 = (tNow - t0).TotalMilliseconds * 0.001 * 1.05;
                            setControlText(this.textBoxT95NO2, no2t95.ToString("0.00"));
                            T95NO2_pass = no2t95 <= T95NO2_upper_limit + 2.0;
                        }
                    }
                }
                // Passing false appears to refresh the status text without the special handling
                // that true triggers at the end of each stage.
                Msg(this.labelTs, this.panelTs, "开始通入检查气，等待数据稳定 " + (i * 0.1).ToString("0.0"), false);
                // The accuracy test only runs during the last 300 ticks, after about 30 s of gas
                // flow. The first tick that passes ends the loop and keeps that tick's readings in
                // p_*.
                if (i < 300)
                {
                    p_CO2 = ydj_realdata_CO2;
                    p_NO = ydj_realdata_NO;
                    p_NO2 = ydj_realdata_NO2;
                    double rCO2 = p_CO2 - bzCO2;
                    // The error is a percentage of span, rounded to 0.1. For bzCO2 = 10 and a
                    // reading of 9.6, the error is −4.0%, which passes against 5.01. A reading of
                    // 9.4 gives −6.0%, which fails.
                    double co2_wc = Math.Round(rCO2 * 100.0 / bzCO2, 1);
                    double rNO = p_NO - bzNO;
                    double no_wc = Math.Round(rNO * 100.0 / bzNO, 1);
                    double rNO2 = p_NO2 - bzNO2;
                    double wc_NO2 = Math.Round(rNO2 * 100.0 / bzNO2, 1);
                    bool judge_CO2 = Math.Abs(co2_wc) <= 5.01;
                    // NO passes on an absolute gap of up to 25 or a relative gap of up to 4%. With
                    // bzNO = 300, a reading of 320 is 6.7% off but only 20 absolute, so it passes.
                    bool judge_NO = Math.Abs(rNO) <= 25.001 || Math.Abs(no_wc) <= 4.01;
                    bool judge_NO2 = Math.Abs(rNO2) <= 25.001 || Math.Abs(wc_NO2) <= 4.01;
                    // In CO2/NO mode both gases must pass together. The NO2 result is computed but
                    // only used in NO2 mode, and the reverse holds for CO2 and NO.
                    if (this.radioButton1.Checked)
                    {
                        if (judge_CO2 & judge_NO)
                        {
                            ispass = true;
                            break;
                        }
                    }
                    else if (judge_NO2)
                    {
                        ispass = true;
                        break;
                    }
                }
                // The pause is placed after the accuracy test, so a passing tick ends the loop
                // without a final sleep.
                Thread.Sleep(100);
            }
            // One more sample is logged when gas flow ends, whatever made the loop stop.
            H_nox_CO2_list.Add(ydj_realdata_CO2);
            H_nox_NO_list.Add(ydj_realdata_NO);
            H_nox_NO2_list.Add(ydj_realdata_NO2);
            H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            H_nox_Status_list.Add("通气结束");
            // When no tick passed, including an exit through isCali, the readings at this moment
            // are judged instead.
            if (!ispass)
            {
                p_CO2 = ydj_realdata_CO2;
                p_NO = ydj_realdata_NO;
                p_NO2 = ydj_realdata_NO2;
            }
            // First judgement: it writes the measured value, the error as "percent,absolute" and
            // "合格" or "不合格" to each box. The boxes are overwritten again after the adjustment
            // stage.
            if (this.radioButton1.Checked)
            {
                double rCO2 = p_CO2 - bzCO2;
                double co_wc = Math.Round(rCO2 * 100.0 / bzCO2, 1);
                double rNO = p_NO - bzNO;
                double no_wc = Math.Round(rNO * 100.0 / bzNO, 1);
                bool co_ok = Math.Abs(co_wc) <= 5.01;
                bool no_ok = Math.Abs(rNO) <= 25.001 || Math.Abs(no_wc) <= 4.01;

                setControlText(this.textBoxFxy_caliCO2_clz, p_CO2.ToString("0.00"));
                setControlText(this.textBoxFxy_caliNO_clz, p_NO.ToString("0"));
                setControlText(this.textBoxFxy_caliCO2_wc, co_wc.ToString("0.0") + "%," + rCO2.ToString("0.00"));
                setControlText(this.textBoxFxy_caliNO_wc, no_wc.ToString("0.0") + "%," + rNO.ToString("0"));

                if (co_ok) setControlText(this.textBoxCaliCO2pd, "合格"); else setControlText(this.textBoxCaliCO2pd, "不合格");
                if (no_ok) setControlText(this.textBoxCaliNOpd, "合格"); else setControlText(this.textBoxCaliNOpd, "不合格");

                // On a failed judgement the operator gets a window of 31 one-second ticks with
                // buttonFxy_cali shown. An isCali set during it ends the window early.
                if (!(co_ok & no_ok))
                {
                    int j = 30;
                    for (; j >= 0; j--)
                    {
                        setControlVisible(buttonFxy_cali, true);
                        Msg(this.labelTs, this.panelTs, "数值不在规定中差范围内，请进行调整 " + j.ToString(), false);
                        Thread.Sleep(1000);
                        if (isCali)
                        {
                            // For models whose NOxXh starts with "nht" (case ignored), the span
                            // values are sent at once. The order is CO2 third, NO2 fourth and NO
                            // fifth, with zeros in the first two places.
                            if (equipconfig.NOxXh.ToLower().StartsWith("nht"))
                            {
                                noxtest.caliGas(0.0, 0.0, bzCO2, bzNO2, bzNO);
                            }
                            break;
                        }
                    }
                    setControlVisible(buttonFxy_cali, false);
                    // The calibration runs only if the window ended through isCali; otherwise the
                    // method goes straight to the final judgement.
                    if (isCali)
                    {
                        yd_Status = false;
                        Thread.Sleep(500);
                        if (equipconfig.NOxXh.ToLower().StartsWith("nht"))
                        {
                            string r = "";
                            Msg(this.labelTs, this.panelTs, "标定中", true);
                            Thread.Sleep(1000);
                            int s = 0;
                            // Polls once a second and logs a sample on every tick. The loop stops
                            // only when caliGasSure returns text other than "标定中", and that text
                            // is then shown.
                            while ((r = noxtest.caliGasSure(true, false)) == "标定中")
                            {
                                H_nox_CO2_list.Add(ydj_realdata_CO2);
                                H_nox_NO_list.Add(ydj_realdata_NO);
                                H_nox_NO2_list.Add(ydj_realdata_NO2);
                                H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                H_nox_Status_list.Add("通标定气中");
                                Msg(this.labelTs, this.panelTs, "标定中等待数据稳定 " + s.ToString(), false);
                                Thread.Sleep(1000);
                                s++;
                            }
                            Msg(this.labelTs, this.panelTs, r, true);
                            yd_Status = true;
                        }
                        else
                        {
                            // Other models send the CO2 and NO spans in a single caliGas call,
                            // which reports success as a bool. A 31-tick logged wait for the
                            // readings to settle follows it.
                            if (noxtest.caliGas(0.0, 0.0, bzCO2, 0.0, bzNO))
                            {
                                Msg(this.labelTs, this.panelTs, "标定成功", true);
                            }
                            else
                            {
                                Msg(this.labelTs, this.panelTs, "标定失败", true);
                            }
                            yd_Status = true;
                            Thread.Sleep(500);
                            for (int i2 = 30; i2 >= 0; i2--)
                            {
                                H_nox_CO2_list.Add(ydj_realdata_CO2);
                                H_nox_NO_list.Add(ydj_realdata_NO);
                                H_nox_NO2_list.Add(ydj_realdata_NO2);
                                H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                H_nox_Status_list.Add("通标定气中");
                                Msg(this.labelTs, this.panelTs, "标定完成等待数据稳定 " + i2.ToString(), false);
                                Thread.Sleep(1000);
                            }
                        }
                    }
                }
            }
            else
            {
                // NO2 mode follows the same judge, adjust and calibrate sequence. caliGasSure
                // receives true as its second argument, and the non-"nht" caliGas call carries
                // only bzNO2.
                double rNO2 = p_NO2 - bzNO2;
                double wc_NO2 = Math.Round(rNO2 * 100.0 / bzNO2, 1);
                bool judge_NO2 = Math.Abs(rNO2) <= 25.001 || Math.Abs(wc_NO2) <= 4.01;
                setControlText(this.textBoxFxy_caliNO2_clz, p_NO2.ToString("0"));
                setControlText(this.textBoxFxy_caliNO2_wc, wc_NO2.ToString("0.0") + "%," + rNO2.ToString("0"));
                if (judge_NO2) setControlText(this.textBoxCaliNO2pd, "合格"); else setControlText(this.textBoxCaliNO2pd, "不合格");

                // k is used only as the countdown for the adjustment window.
                int k;
                if (!judge_NO2)
                {
                    k = 30;
                    for (; k >= 0; k--)
                    {
                        setControlVisible(buttonFxy_cali, true);
                        Msg(this.labelTs, this.panelTs, "数值不在规定中差范围内，请进行调整 " + k.ToString(), false);
                        Thread.Sleep(1000);
                        if (isCali)
                        {
                            if (equipconfig.NOxXh.ToLower().StartsWith("nht"))
                            {
                                noxtest.caliGas(0.0, 0.0, bzCO2, bzNO2, bzNO);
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
                            string r2 = "";
                            Msg(this.labelTs, this.panelTs, "标定NO2中", true);
                            Thread.Sleep(1000);
                            int i3 = 0;
                            while ((r2 = noxtest.caliGasSure(true, true)) == "标定中")
                            {
                                H_nox_CO2_list.Add(ydj_realdata_CO2);
                                H_nox_NO_list.Add(ydj_realdata_NO);
                                H_nox_NO2_list.Add(ydj_realdata_NO2);
                                H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                H_nox_Status_list.Add("通标定气NO2中");
                                Msg(this.labelTs, this.panelTs, "标定NO2中等待数据稳定 " + i3.ToString(), false);
                                Thread.Sleep(1000);
                                i3++;
                            }
                            Msg(this.labelTs, this.panelTs, r2, true);
                            yd_Status = true;
                        }
                        else
                        {
                            if (noxtest.caliGas(0.0, 0.0, 0.0, bzNO2, 0.0))
                            {
                                Msg(this.labelTs, this.panelTs, "标定成功", true);
                            }
                            else
                            {
                                Msg(this.labelTs, this.panelTs, "标定失败", true);
                            }
                            yd_Status = true;
                            Thread.Sleep(500);
                            for (int i4 = 30; i4 >= 0; i4--)
                            {
                                H_nox_CO2_list.Add(ydj_realdata_CO2);
                                H_nox_NO_list.Add(ydj_realdata_NO);
                                H_nox_NO2_list.Add(ydj_realdata_NO2);
                                H_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                H_nox_Status_list.Add("通标定气中");
                                Msg(this.labelTs, this.panelTs, "标定完成等待数据稳定 " + i4.ToString(), false);
                                Thread.Sleep(1000);
                            }
                        }
                    }
                }
            }
            // The final judgement uses the readings at this moment, whether or not an adjustment
            // or calibration took place.
            p_CO2 = ydj_realdata_CO2;
            p_NO = ydj_realdata_NO;
            p_NO2 = ydj_realdata_NO2;
            // The span boxes are checked and parsed again, so the final figures use whatever text
            // they hold now. The fall thresholds computed earlier still come from the first parse.
            if (!standardsValid(textBoxFxy_caliCO2, textBoxFxy_caliNO, textBoxFxy_caliNO2)) return;
            bzCO2 = double.Parse(this.textBoxFxy_caliCO2.Text);
            bzNO = double.Parse(this.textBoxFxy_caliNO.Text);
            bzNO2 = double.Parse(this.textBoxFxy_caliNO2.Text);
            // This pass overwrites the measured-value, error and "合格"/"不合格" boxes that the first
            // judgement wrote.
            if (this.radioButton1.Checked)
            {
                double rCO2 = p_CO2 - bzCO2;
                double co2_wc = Math.Round(rCO2 * 100.0 / bzCO2, 1);
                double rNO = p_NO - bzNO;
                double no_wc = Math.Round(rNO * 100.0 / bzNO, 1);
                bool judge_CO2 = Math.Abs(co2_wc) <= 5.01;
                bool judge_NO = Math.Abs(rNO) <= 25.001 || Math.Abs(no_wc) <= 4.01;
                setControlText(this.textBoxFxy_caliCO2_clz, p_CO2.ToString("0.00"));
                setControlText(this.textBoxFxy_caliNO_clz, p_NO.ToString("0"));
                setControlText(this.textBoxFxy_caliCO2_wc, co2_wc.ToString("0.0") + "%," + rCO2.ToString("0.00"));
                setControlText(this.textBoxFxy_caliNO_wc, no_wc.ToString("0.0") + "%," + rNO.ToString("0"));
                if (judge_CO2) setControlText(this.textBoxCaliCO2pd, "合格"); else setControlText(this.textBoxCaliCO2pd, "不合格");
                if (judge_NO) setControlText(this.textBoxCaliNOpd, "合格"); else setControlText(this.textBoxCaliNOpd, "不合格");
            }
            else
            {
                double rNO2 = p_NO2 - bzNO2;
                double wc_NO2 = Math.Round(rNO2 * 100.0 / bzNO2, 1);
                bool judge_NO2 = Math.Abs(rNO2) <= 25.001 || Math.Abs(wc_NO2) <= 4.01;
                setControlText(this.textBoxFxy_caliNO2_clz, p_NO2.ToString("0"));
                setControlText(this.textBoxFxy_caliNO2_wc, wc_NO2.ToString("0.0") + "%," + rNO2.ToString("0"));
                if (judge_NO2) setControlText(this.textBoxCaliNO2pd, "合格"); else setControlText(this.textBoxCaliNO2pd, "不合格");
            }

            // StopAction(2) ends the span-gas flow. Then either zero gas or pipe air is fed,
            // depending on NOfxyconfigdata.xysjUseZeroGas.
            yd_Status = false;
            Thread.Sleep(300);
            noxtest.StopAction(2);
            Thread.Sleep(500);
            if (NOfxyconfigdata.xysjUseZeroGas)
            {
                noxtest.Open_zeroGas();
            }
            else
            {
                noxtest.Pump_Pipeair();
            }
            Thread.Sleep(300);
            yd_Status = true;
            Msg(this.labelTs, this.panelTs, "开始抽空气检查下降响应时间", true);
            // t0, the first-crossing flags, gateOpen and isCali are reset for the fall phase. The
            // flags are reused, so flag_T90CO2 now marks the T10 crossing and flag_T95CO2 the T5
            // crossing, and likewise for NO and NO2.
            t0 = DateTime.Now;
            flag_T90CO2 = false;
            flag_T95CO2 = false;
            flag_T90NO = false;
            flag_T95NO = false;
            flag_T90NO2 = false;
            flag_T95NO2 = false;
            gateOpen = false;
            isCali = false;
            // At most 301 ticks of about 100 ms. Unlike the rise phase, there is no accuracy test
            // and no early exit other than isCali.
            for (int i5 = 300; i5 >= 0; i5--)
            {
                if (i5 <= 200 && equipconfig.enableFQYSZWD)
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
                if (!gateOpen)
                {
                    if (this.radioButton1.Checked)
                    {
                        // The fall gate opens when a reading drops to 90% of the re-parsed span.
                        // In CO2/NO mode either gas is enough.
                        if (ydj_realdata_CO2 <= 0.9 * bzCO2 || ydj_realdata_NO <= 0.9 * bzNO)
                        {
                            gateOpen = true;
                        }
                    }
                    else if (ydj_realdata_NO2 <= 0.9 * bzNO2)
                    {
                        gateOpen = true;
                    }
                }
                else
                {
                    if (this.radioButton1.Checked)
                    {
                        if (!flag_T90CO2 && ydj_realdata_CO2 <= t10CO2_wzqc_8)
                        {
                            DateTime tNow = DateTime.Now;
                            flag_T90CO2 = true;
                            // T10 is the elapsed time as it stands. For example, a CO2 drop to 1.5
                            // at 4.0 s with bzCO2 = 10 passes against 4.7.
                            co2t10 = (tNow - t0).TotalMilliseconds * 0.001;
                            setControlText(this.textBoxT10CO2, co2t10.ToString("0.00"));
                            T10CO2_pass = co2t10 <= T10CO2_upper_limit;
                        }
                        if (!flag_T95CO2 && ydj_realdata_CO2 <= t5CO2_wzqc_8)
                        {
                            DateTime tNow = DateTime.Now;
                            flag_T95CO2 = true;
                            // CO2 T5 is multiplied by 1.06: 5.5 s becomes 5.83, which fails
                            // against 5.7.
                            co2t5 = (tNow - t0).TotalMilliseconds * 0.001 * 1.06;
                            setControlText(this.textBoxT5CO2, co2t5.ToString("0.00"));
                            T5CO2_pass = co2t5 <= T5CO2_upper_limit;
                        }
                        if (!flag_T90NO && ydj_realdata_NO <= t10NO_wzqc_8)
                        {
                            DateTime tNow = DateTime.Now;
                            flag_T90NO = true;
                            not10 = (tNow - t0).TotalMilliseconds * 0.001;
                            setControlText(this.textBoxT10NO, not10.ToString("0.00"));
                            T10NO_pass = not10 <= T10NO_upper_limit + 2.0;
                            // This replaces the NO_err value from the rise phase whenever the NO
                            // T10 crossing happens, so the flag reflects whichever assignment ran
                            // last.
                            NO_err = not10 >= T10NO_upper_limit + 1.0;
                        }
                        if (!flag_T95NO && ydj_realdata_NO <= t5NO_wzqc_8)
                        {
                            DateTime tNow = DateTime.Now;
                            flag_T95NO = true;
                            // NO and NO2 T5 values are multiplied by 1.08 and compared with 5.7 +
                            // 2.0. For example, 7.0 s becomes 7.56, which passes.
                            not5 = (tNow - t0).TotalMilliseconds * 0.001 * 1.08;
                            setControlText(this.textBoxT5NO, not5.ToString("0.00"));
                            T5NO_pass = not5 <= T5NO_upper_limit + 2.0;
                        }
                    }
                    else
                    {
                        if (!flag_T90NO2 && ydj_realdata_NO2 <= t10NO2_wzqc_8)
                        {
                            DateTime tNow = DateTime.Now;
                            flag_T90NO2 = true;
                            no2t10 = (tNow - t0).TotalMilliseconds * 0.001;
                            setControlText(this.textBoxT10NO2, no2t10.ToString("0.00"));
                            T10NO2_pass = no2t10 <= T10NO2_upper_limit + 2.0;
                            NO2_err = no2t10 >= T10NO2_upper_limit + 1.0;
                        }
                        if (!flag_T95NO2 && ydj_realdata_NO2 <= t5NO2_wzqc_8)
                        {
                            DateTime tNow = DateTime.Now;
                            flag_T95NO2 = true;
                            no2t5 = (tNow - t0).TotalMilliseconds * 0.001 * 1.08;
                            setControlText(this.textBoxT5NO2, no2t5.ToString("0.00"));
                            T5NO2_pass = no2t5 <= T5NO2_upper_limit + 2.0;
                        }
                    }
                }
                Msg(this.labelTs, this.panelTs, "抽空气中 " + (i5 * 0.1).ToString("0.0"), false);
                Thread.Sleep(100);
            }
            result = "";
            if (this.radioButton1.Checked)
            {
                // The repair note is added only when all four NO times pass and NO_err is set,
                // meaning a time landed between limit+1 and limit+2.
                if (T90NO_pass & T95NO_pass & T10NO_pass & T5NO_pass & NO_err)
                {
                    result += "NO响应时间超出规定值1s，需维修\r\n";
                }
                // A gas is judged "合格" only when all four of its times were recorded within their
                // limits. A threshold never crossed fails the gas.
                if (T90CO2_pass & T95CO2_pass & T10CO2_pass & T5CO2_pass)
                {
                    setControlText(this.textBoxTCO2PD, "合格");
                }
                else
                {
                    setControlText(this.textBoxTCO2PD, "不合格");
                }
                if (T90NO_pass & T95NO_pass & T10NO_pass & T5NO_pass)
                {
                    setControlText(this.textBoxTNOPD, "合格");
                }
                else
                {
                    setControlText(this.textBoxTNOPD, "不合格");
                }
            }
            else
            {
                if (T90NO2_pass & T95NO2_pass & T10NO2_pass & T5NO2_pass & NO2_err)
                {
                    result += "NO2响应时间超出规定值1s，需维修\r\n";
                }
                if (T90NO2_pass & T95NO2_pass & T10NO2_pass & T5NO2_pass)
                {
                    setControlText(this.textBoxTNO2PD, "合格");
                }
                else
                {
                    setControlText(this.textBoxTNO2PD, "不合格");
                }
            }
            // StopAction(0) ends the fall-phase flow before the buttons are restored.
            yd_Status = false;
            Thread.Sleep(300);
            noxtest.StopAction(0);
            Thread.Sleep(300);
            yd_Status = true;
            Msg(this.labelTs, this.panelTs, "高气检查完毕", true);
            // Only these six result boxes decide whether the next step is enabled. Any box
            // reading "不合格" disables it.
            if (textBoxTCO2PD.Text != "不合格" && textBoxTNOPD.Text != "不合格" &&
                textBoxTNO2PD.Text != "不合格" &&
                textBoxCaliCO2pd.Text != "不合格" && textBoxCaliNOpd.Text != "不合格" &&
                textBoxCaliNO2pd.Text != "不合格")
            {
                lowenable = true;
            }
            else
            {
                lowenable = false;
            }
            // The start, zero and high buttons take their saved enable states, and buttonLow takes
            // the lowenable value just computed.
            setControlEnable(this.buttonStart, true);
            setControlEnable(this.buttonZero, zeroenable);
            setControlEnable(this.buttonHigh, highenable);
            setControlEnable(this.buttonLow, lowenable);
            Msg(this.labelHigh, this.panelHigh, "高气检查：完毕", false);
            // hassaved_high is cleared so that the results of this run count as not yet saved.
            hassaved_high = false;
            highendtime = DateTime.Now;
            isBusy = false;
        }

        /// <summary>
        /// Runs NOfxyconfigdata.zhlcs rounds of NO gas, checks the NO average against
        /// textBoxFxy_zhNO_bzz, and then runs the same number of NO2 rounds. The conversion
        /// percentage is computed from the NO readings taken during the NO2 rounds, corrected by
        /// the NO bias. Each round waits on a modal MessageBox, so the thread blocks until the
        /// operator confirms.
        /// </summary>
        private void zhl_process()
        {
            Msg(this.labelItem, this.panelItem, "转化率测试", false);
            zhl_nox_CO2_list.Clear();
            zhl_nox_NO_list.Clear();
            zhl_nox_NO2_list.Clear();
            zhl_nox_Time_list.Clear();
            zhl_nox_Status_list.Clear();
            setControlVisible(buttonZHL, false);
            setControlVisible(buttonZHL2, false);
            double ydj_NO1 = 0.0;
            double ydj_NO2 = 0.0;
            double ydj_NO3 = 0.0;
            double ydj_NO_pj1 = 0.0;
            // Rounds count from 1, so the first three map onto the three display boxes. With zhlcs
            // = 0 no round runs and the average becomes 0.0/0, which is NaN in double arithmetic.
            for (int i = 1; i <= NOfxyconfigdata.zhlcs; i++)
            {
                isCali = false;
                MessageBox.Show("第" + i.ToString() + "次通入NO标准气，打开气阀后点击确定");
                yd_Status = false;
                Thread.Sleep(300);
                // Each NO round opens the test gas and then logs 31 samples about one second
                // apart.
                noxtest.Open_testGas();
                Thread.Sleep(300);
                yd_Status = true;
                // The reading is taken after this wait ends, either on time or early through
                // isCali. buttonZHL2 is shown from j < 20 when equipconfig.enableFQYSZWD is set.
                for (int j = 30; j >= 0; j--)
                {
                    zhl_nox_CO2_list.Add(ydj_realdata_CO2);
                    zhl_nox_NO_list.Add(ydj_realdata_NO);
                    zhl_nox_NO2_list.Add(ydj_realdata_NO2);
                    zhl_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                    zhl_nox_Status_list.Add("第" + i.ToString() + "次通入NO标准气");
                    if (j < 20 && equipconfig.enableFQYSZWD) setControlVisible(buttonZHL2, true);
                    Msg(this.labelTs, this.panelTs, "开始通入NO标准气，等待数据稳定 " + j.ToString(), false);
                    if (isCali)
                    {
                        break;
                    }
                    Thread.Sleep(1000);
                }
                setControlVisible(buttonZHL2, false);
                // Rounds 1–3 store and display their NO reading. Later rounds only add to the sum,
                // so the average always covers all rounds.
                if (i == 1)
                {
                    ydj_NO1 = ydj_realdata_NO;
                    ydj_NO_pj1 = ydj_NO_pj1 + ydj_NO1;
                    setControlText(this.textBoxFxy_zhNO_clz1, ydj_NO1.ToString("0"));
                }
                else if (i == 2)
                {
                    ydj_NO2 = ydj_realdata_NO;
                    ydj_NO_pj1 = ydj_NO_pj1 + ydj_NO2;
                    setControlText(this.textBoxFxy_zhNO_clz2, ydj_NO2.ToString("0"));
                }
                else if (i == 3)
                {
                    ydj_NO3 = ydj_realdata_NO;
                    ydj_NO_pj1 = ydj_NO_pj1 + ydj_NO3;
                    setControlText(this.textBoxFxy_zhNO_clz3, ydj_NO3.ToString("0"));
                }
                else
                {
                    ydj_NO_pj1 = ydj_NO_pj1 + ydj_realdata_NO;
                }
                // StopAction(1) ends the NO flow. After a pause, Pump_air flushes the line for up
                // to 31 seconds. This recovery wait is not logged, so the zhl lists only hold the
                // gas-flow samples.
                yd_Status = false;
                Thread.Sleep(300);
                noxtest.StopAction(1);
                Thread.Sleep(300);
                yd_Status = true;
                Thread.Sleep(1000);
                isCali = false;
                yd_Status = false;
                Thread.Sleep(300);
                noxtest.Pump_air();
                Thread.Sleep(300);
                yd_Status = true;
                for (int k = 30; k >= 0; k--)
                {
                    if (k < 20 && equipconfig.enableFQYSZWD) setControlVisible(buttonZHL2, true);
                    Msg(this.labelTs, this.panelTs, "通入清洁空气中，等待恢复零位 " + k.ToString(), false);
                    if (isCali)
                    {
                        break;
                    }
                    Thread.Sleep(1000);
                }
                setControlVisible(buttonZHL2, false);
                // StopAction(0) closes the flush before the next round's prompt.
                yd_Status = false;
                Thread.Sleep(300);
                noxtest.StopAction(0);
                Thread.Sleep(300);
                yd_Status = true;
                Thread.Sleep(1000);
            }
            // The average is rounded to whole units. For example, readings of 505, 510 and 515 sum
            // to 1530 and average to 510.
            double ydj_NO_pj = Math.Round(ydj_NO_pj1 / NOfxyconfigdata.zhlcs, 0);
            setControlText(this.textBoxFxy_zhNO_clzAverage, ydj_NO_pj.ToString("0"));
            // An invalid standard value returns here, before the NO2 rounds start.
            if (!standardsValid(this.textBoxFxy_zhNO_bzz)) return;
            double bzz = double.Parse(this.textBoxFxy_zhNO_bzz.Text);
            // delt_zh is the signed NO bias (average minus standard), for example 510 − 500 = 10.
            // It is carried into the conversion calculation below.
            double delt_zh = ydj_NO_pj - bzz;
            setControlText(this.textBoxFxy_zhNO_pc, delt_zh.ToString("0"));
            double wc_zh = Math.Round(delt_zh * 100.0 / bzz, 1);
            // Same NO rule as the high-gas check: within 25 absolute or 4% relative. With a
            // standard of 500, a bias of 10 (2.0%) passes.
            bool judge_NO = Math.Abs(delt_zh) <= 25.001 || Math.Abs(wc_zh) <= 4.01;
            // A failed NO check asks whether to continue. Cancel restores the buttons and clears
            // isBusy, skipping the NO2 rounds. OK carries on with the bias as measured.
            if (!judge_NO)
            {
                if (MessageBox.Show("NO实测误差超标准要求，可能会影响转化率结果测试，是否继续进行转化率检查？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    Msg(this.labelTs, this.panelTs, "转化率测试已中止 ", false);
                    setControlEnable(this.buttonStart, true);
                    setControlEnable(this.buttonZero, zeroenable);
                    setControlEnable(this.buttonHigh, highenable);
                    setControlEnable(this.buttonLow, lowenable);
                    isBusy = false;
                    return;
                }
            }
            double ydj_NO21 = 0.0;
            double ydj_NO22 = 0.0;
            double ydj_NO23 = 0.0;
            double ydj_NO2_pj1 = 0.0;
            // NO2 rounds repeat the pattern with the gas fed through Pump_Pipeair. buttonZHL is
            // shown from m < 20 when equipconfig.enableFQYSZWD is set.
            for (int l = 1; l <= NOfxyconfigdata.zhlcs; l++)
            {
                MessageBox.Show("第" + l.ToString() + "次通入NO2标准气，打开气阀后点击确定");
                yd_Status = false;
                Thread.Sleep(300);
                noxtest.Pump_Pipeair();
                Thread.Sleep(300);
                yd_Status = true;
                isCali = false;
                for (int m = 30; m >= 0; m--)
                {
                    zhl_nox_CO2_list.Add(ydj_realdata_CO2);
                    zhl_nox_NO_list.Add(ydj_realdata_NO);
                    zhl_nox_NO2_list.Add(ydj_realdata_NO2);
                    zhl_nox_Time_list.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                    zhl_nox_Status_list.Add("第" + l.ToString() + "次通入NO2标准气");
                    if (m < 20 && equipconfig.enableFQYSZWD) setControlVisible(buttonZHL, true);
                    Msg(this.labelTs, this.panelTs, "开始通入NO2标准气，等待数据稳定 " + m.ToString(), false);
                    if (isCali)
                    {
                        break;
                    }
                    Thread.Sleep(1000);
                }
                setControlVisible(buttonZHL, false);
                // The value recorded in each NO2 round is the NO channel reading, ydj_realdata_NO.
                // The NO2 reading is only logged.
                if (l == 1)
                {
                    ydj_NO21 = ydj_realdata_NO;
                    ydj_NO2_pj1 = ydj_NO2_pj1 + ydj_NO21;
                    setControlText(this.textBoxFxy_zhNO2_clz1, ydj_NO21.ToString("0"));
                }
                else if (l == 2)
                {
                    ydj_NO22 = ydj_realdata_NO;
                    ydj_NO2_pj1 = ydj_NO2_pj1 + ydj_NO22;
                    setControlText(this.textBoxFxy_zhNO2_clz2, ydj_NO22.ToString("0"));
                }
                else if (l == 3)
                {
                    ydj_NO23 = ydj_realdata_NO;
                    ydj_NO2_pj1 = ydj_NO2_pj1 + ydj_NO23;
                    setControlText(this.textBoxFxy_zhNO2_clz3, ydj_NO23.ToString("0"));
                }
                else
                {
                    ydj_NO2_pj1 = ydj_NO2_pj1 + ydj_realdata_NO;
                }
                yd_Status = false;
                Thread.Sleep(300);
                // This round closes with StopAction(0), whereas the NO rounds used StopAction(1).
                noxtest.StopAction(0);
                Thread.Sleep(300);
                yd_Status = true;
                Thread.Sleep(1000);
                isCali = false;
                // The air flush here is not bracketed by yd_Status changes, unlike the other
                // noxtest calls in this method.
                noxtest.Pump_air();
                for (int n = 30; n >= 0; n--)
                {
                    if (n < 20 && equipconfig.enableFQYSZWD) setControlVisible(buttonZHL, true);
                    Msg(this.labelTs, this.panelTs, "通入清洁空气中，等待恢复零位 " + n.ToString(), false);
                    if (isCali)
                    {
                        break;
                    }
                    Thread.Sleep(1000);
                }
                setControlVisible(buttonZHL, false);
                yd_Status = false;
                Thread.Sleep(300);
                noxtest.StopAction(0);
                Thread.Sleep(300);
                yd_Status = true;
                Thread.Sleep(1000);
            }
            // Averaged and rounded to whole units in the same way as the NO rounds.
            double ydj_NO2_pj = Math.Round(ydj_NO2_pj1 / NOfxyconfigdata.zhlcs, 0);
            setControlText(this.textBoxFxy_zhNO2_clzAverage, ydj_NO2_pj.ToString("0"));
            if (!standardsValid(this.textBoxFxy_zhNO2_bzz)) return;
            double bzz2 = double.Parse(this.textBoxFxy_zhNO2_bzz.Text);
            // The NO bias is removed before dividing. For example, an average of 470 minus a bias
            // of 10 gives 460; with a standard of 500 this is 92.0%, which passes against 90.
            double no_zh = ydj_NO2_pj - delt_zh;
            setControlText(this.textBoxFxy_zhNO2_C, no_zh.ToString("0"));
            double zh_l = Math.Round(no_zh * 100.0 / bzz2, 1);
            // The percentage is clamped to 0.0–99.9 before display and judgement, so a bias larger
            // than the average shows 0.0 and a value over 99.9 shows 99.9.
            if (zh_l > 99.9) zh_l = 99.9; else if (zh_l < 0.0) zh_l = 0.0;
            bool ispass = zh_l >= 90.0;
            setControlText(this.textBoxFxy_zhNO2_zhl, zh_l.ToString("0.0"));
            if (ispass) setControlText(this.textBoxFxy_zhNO2_pdjg, "合格"); else setControlText(this.textBoxFxy_zhNO2_pdjg, "不合格");
            // Stops the gas flow and restores the buttons. lowenable is not recomputed here, so
            // buttonLow keeps the state left by the high-gas check.
            yd_Status = false;
            Thread.Sleep(300);
            noxtest.StopAction(0);
            Thread.Sleep(300);
            yd_Status = true;
            Msg(this.labelTs, this.panelTs, "转换率测试完毕", true);
            setControlEnable(this.buttonStart, true);
            setControlEnable(this.buttonZero, zeroenable);
            setControlEnable(this.buttonHigh, highenable);
            setControlEnable(this.buttonLow, lowenable);
            Msg(this.labelLow, this.panelLow, "转换率测试：完毕", false);
            isBusy = false;
        }
    }
}
