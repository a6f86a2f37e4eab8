/*
 * Runs the gas-analyser checks at the middle-low, middle-high and high points, and saves their
 * results. A button handler claims the shared isBusy flag, disables the check buttons and starts
 * the point's routine on a worker thread. point_process samples the live readings about once a
 * second until its countdown ends or isCali is set, compares the final readings with the standard
 * boxes, and fills the error and verdict boxes. Every UI change from the worker goes through
 * BeginInvoke on the form. saveData later writes each finished point once, guarded by the hassaved
 * flags that point_process clears.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using carinfor;
using Exhaust;

namespace fqyFiveCheck
{
    public partial class fqyFiveCheck : Form
    {
        /// <summary>
        /// Both delegates match Msg_Show and Msg_Position, so those methods can be queued through
        /// BeginInvoke with their arguments.
        /// </summary>
        public delegate void wtlsb(Label Msgowner, string Msgstr, bool Update_DB);
        public delegate void wtlp(Label Msgowner, Panel Msgfather);

        #region UI刷新
        /// <summary>
        /// Both calls are queued on the UI thread in this order, so Msg_Position measures the label
        /// after its new text is set. The caller waits for neither.
        /// </summary>
        public void Msg(Label Msgowner, Panel Msgfather, string Msgstr, bool IsDisplay)
        {
            BeginInvoke(new wtlsb(Msg_Show), Msgowner, Msgstr, IsDisplay);//第一次信息显示
            BeginInvoke(new wtlp(Msg_Position), Msgowner, Msgfather);//第一次位置显示
        }
        public void Msg_Show(Label Msgowner, string Msgstr, bool Update_DB)
        {
            Msgowner.Text = Msgstr;
        }
        public void Msg_Position(Label Msgowner, Panel Msgfather)
        {
            // This centres the label horizontally and keeps its Y. For example, a 200-wide label
            // in a 600-wide panel goes to x = (600 - 200) / 2 = 200. A label as wide as the panel
            // or wider is pinned at x = 0.
            if (Msgowner.Width < Msgfather.Width)
            {
                Msgowner.Location = new Point((Msgfather.Width - Msgowner.Width) / 2, Msgowner.Location.Y);
            }
            else
            {
                Msgowner.Location = new Point(0, Msgowner.Location.Y);
            }
        }
        /// <summary>
        /// Marshalled through the form, not the control: under Mono a control whose handle is not
        /// created yet (one still hidden) would else be shown from the worker thread and be bound to it.
        /// </summary>
        public void setControlText(Control control, string text)
        {
            // InvokeRequired is asked of the form. From a worker thread the change is queued and
            // this returns before the text changes; on the UI thread the text is set at once.
            if (InvokeRequired)
            {
                Action<string> actionDelegate = (x) =>
                {
                    control.Text = x;
                };
                // Because the call is asynchronous, the worker can still read the old control.Text
                // right after this call.
                BeginInvoke(actionDelegate, text);
            }
            else
            {
                control.Text = text;
            }
        }
        public void setControlEnable(Control control, bool enable)
        {
            // This follows the same pattern as setControlText, for Enabled.
            if (InvokeRequired)
            {
                Action<bool> actionDelegate = (x) =>
                {
                    control.Enabled = x;
                };
                BeginInvoke(actionDelegate, enable);
            }
            else
            {
                control.Enabled = enable;
            }
        }
        public void setControlVisible(Control control, bool visible)
        {
            // This follows the same pattern, for Visible. point_process uses it to show and hide a
            // calibration button while it waits.
            if (InvokeRequired)
            {
                Action<bool> actionDelegate = (x) =>
                {
                    control.Visible = x;
                };
                BeginInvoke(actionDelegate, visible);
            }
            else
            {
                control.Visible = visible;
            }
        }
        #endregion

        #region 单点检查按键
        private void buttonZero_Click(object sender, EventArgs e)
        {
            // Each point has its own thread field and routine. The five handlers differ only in
            // these two arguments.
            startCheck(ref th_zero, zero_process);
        }
        private void buttonLow_Click(object sender, EventArgs e)
        {
            startCheck(ref th_low, low_process);
        }
        private void buttonMidLow_Click(object sender, EventArgs e)
        {
            startCheck(ref th_midlow, midlow_process);
        }
        private void buttonMidHigh_Click(object sender, EventArgs e)
        {
            startCheck(ref th_midhigh, midhigh_process);
        }
        private void buttonHigh_Click(object sender, EventArgs e)
        {
            startCheck(ref th_high, high_process);
        }
        /// <summary>
        /// Like buttonTest_Click, for one point: starts it on the thread field that buttonStop aborts.
        /// </summary>
        private void startCheck(ref Thread th, ThreadStart process)
        {
            // isBusy is the one guard shared by all checks. point_process clears it as its last
            // step, so a second check is refused until the first has finished.
            if (isBusy)
            {
                MessageBox.Show("不能开始测试，其他测试正在进行");
                return;
            }
            // The flag is set and the buttons are disabled before the thread starts, so a quick
            // second click already sees the check as running.
            isBusy = true;
            setControlEnable(buttonTest, false);
            setControlEnable(buttonStart, false);
            setControlEnable(buttonZero, false);
            setControlEnable(buttonHigh, false);
            setControlEnable(buttonLow, false);
            setControlEnable(buttonMidHigh, false);
            setControlEnable(buttonMidLow, false);
            // Because th is passed by ref, the new Thread is stored in the caller's field itself,
            // not in a local copy.
            th = new Thread(process);
            th.Start();
        }
        private void buttonO2_cali_Click(object sender, EventArgs e)
        {
            // All five calibration buttons set the same flag. The wait loop of whichever point is
            // running reads it and ends its wait after the current pass.
            isCali = true;
        }
        private void buttonlowcali_Click(object sender, EventArgs e)
        {
            isCali = true;
        }
        private void buttonmidlowcali_Click(object sender, EventArgs e)
        {
            isCali = true;
        }
        private void buttonmidhighcali_Click(object sender, EventArgs e)
        {
            isCali = true;
        }
        private void buttonhighcali_Click(object sender, EventArgs e)
        {
            isCali = true;
        }
        #endregion

        #region 保存数据
        private void buttonSavedata_Click(object sender, EventArgs e)
        {
            // saveData also returns "" after an exception, once it has shown its own error box, so
            // that case is followed by the no-result message too.
            string msg = saveData();
            if (msg == "")
                MessageBox.Show("没有可保存的结果，请先进行相关测试");
            else
                MessageBox.Show(msg);
        }

        /// <summary>
        /// Saves whichever checks have a verdict and are not yet saved: the leak result through
        /// analysismeterIni, each point's samples to C:/jcdatatxt/fqywdjcdata{Z,L,ML,MH,H}.csv.
        /// Returns "" when nothing was saved.
        /// </summary>
        private string saveData()
        {
            try
            {
                string str = "";
                // A check is saved when its verdict box has text and it is not yet saved.
                // point_process clears the flag after each finished run, so each run's results are
                // written once.
                if (LabelFQYJL.Text != "" && !hassaved_leak)
                {
                    str += "保存泄漏检查结果成功.\r\n";
                    // leakresult is "1" only when the verdict text is exactly 合格. Any other text
                    // gives "0".
                    fxyLeakCheckData data = new fxyLeakCheckData
                    {
                        starttime = leakstarttime.ToString("yyyy-MM-dd HH:mm:ss"),
                        leakresult = LabelFQYJL.Text == "合格" ? "1" : "0",
                        checkresult = LabelFQYJL.Text
                    };
                    analysismeterini.writeFxyLeakCheckIni(data, "fqyleakcheck.ini");
                    hassaved_leak = true;
                }
                if (textBoxO2pd.Text != "" && !hassaved_zero)
                {
                    str += "保存零点检查结果成功.\r\n";
                    // The list arguments follow saveCSV's parameter order: time, HC, CO, CO2, O2,
                    // NO, NO2, PEF, status.
                    saveCSV("Z", Z_fqy_Time_list, Z_fqy_HC_list, Z_fqy_CO_list, Z_fqy_CO2_list, Z_fqy_O2_list, Z_fqy_NO_list, Z_fqy_NO2_list, Z_fqy_pef_list, Z_fqy_Status_list);
                    hassaved_zero = true;
                }
                if (tbxHC_l_pd.Text != "" && !hassaved_low)
                {
                    str += "保存低气检查结果成功.\r\n";
                    saveCSV("L", L_fqy_Time_list, L_fqy_HC_list, L_fqy_CO_list, L_fqy_CO2_list, L_fqy_O2_list, L_fqy_NO_list, L_fqy_NO2_list, L_fqy_pef_list, L_fqy_Status_list);
                    hassaved_low = true;
                }
                if (tbxHC_ml_pd.Text != "" && !hassaved_midlow)
                {
                    str += "保存中低气检查结果成功.\r\n";
                    saveCSV("ML", ML_fqy_Time_list, ML_fqy_HC_list, ML_fqy_CO_list, ML_fqy_CO2_list, ML_fqy_O2_list, ML_fqy_NO_list, ML_fqy_NO2_list, ML_fqy_pef_list, ML_fqy_Status_list);
                    hassaved_midlow = true;
                }
                if (tbxHC_mh_pd.Text != "" && !hassaved_midhigh)
                {
                    str += "保存中高气检查结果成功.\r\n";
                    saveCSV("MH", MH_fqy_Time_list, MH_fqy_HC_list, MH_fqy_CO_list, MH_fqy_CO2_list, MH_fqy_O2_list, MH_fqy_NO_list, MH_fqy_NO2_list, MH_fqy_pef_list, MH_fqy_Status_list);
                    hassaved_midhigh = true;
                }
                if (tbxHC_h_pd.Text != "" && !hassaved_high)
                {
                    str += "保存高气检查结果成功.\r\n";
                    saveCSV("H", H_fqy_Time_list, H_fqy_HC_list, H_fqy_CO_list, H_fqy_CO2_list, H_fqy_O2_list, H_fqy_NO_list, H_fqy_NO2_list, H_fqy_pef_list, H_fqy_Status_list);
                    hassaved_high = true;
                }
                // str holds one line per item saved, in the order leak, zero, low, middle-low,
                // middle-high, high.
                return str;
            }
            catch (Exception exception)
            {
                MessageBox.Show("保存结果出错:" + exception.Message);
                return "";
            }
        }

        /// <summary>
        /// Writes one point's samples; with no samples (a point judged only by the F keys) no CSV
        /// is written.
        /// </summary>
        private void saveCSV(string point, List<string> time, List<double> hc, List<double> co, List<double> co2, List<double> o2, List<double> no, List<double> no2, List<double> pef, List<string> status)
        {
            // The time list sets the row count. The other lists are read at the same index, and
            // addSample grows all of them together, so their lengths match.
            if (time.Count == 0) return;
            DataTable table = new DataTable();
            table.Columns.Add("Time");
            table.Columns.Add("TimeCount");
            table.Columns.Add("HC");
            table.Columns.Add("CO");
            table.Columns.Add("CO2");
            table.Columns.Add("O2");
            table.Columns.Add("NO");
            table.Columns.Add("NO2");
            table.Columns.Add("PEF");
            table.Columns.Add("Status");
            for (int i = 0; i < time.Count; i++)
            {
                DataRow row = table.NewRow();
                row["Time"] = time[i];
                // TimeCount is the zero-based sample index, not an elapsed time. Samples are about
                // one second apart only because the wait loop sleeps 1000 ms.
                row["TimeCount"] = i.ToString();
                // HC, NO and NO2 are written as whole numbers, CO, CO2 and O2 with two decimals,
                // and PEF with three. For example, an HC reading of 1649.6 is written as 1650.
                row["HC"] = hc[i].ToString("0");
                row["CO"] = co[i].ToString("0.00");
                row["CO2"] = co2[i].ToString("0.00");
                row["O2"] = o2[i].ToString("0.00");
                row["NO"] = no[i].ToString("0");
                row["NO2"] = no2[i].ToString("0");
                row["PEF"] = pef[i].ToString("0.000");
                row["Status"] = status[i];
                table.Rows.Add(row);
            }
            // The point tag completes the file name. For example, "ML" writes
            // C:/jcdatatxt/fqywdjcdataML.csv.
            csvwriter.SaveCSV(table, "C:/jcdatatxt/fqywdjcdata" + point + ".csv");
        }
        #endregion

        #region 中低、中高、高气检查
        private void midlow_process()
        {
            // point_process reads these arrays by index, so each must keep the order given in its
            // summary. The sample lists run from HC to PEF, the measured boxes end with PEF, and
            // the standards start with C3H8.
            point_process("中低", ref midlowstarttime, buttonmidlowcali,
                new[] { ML_fqy_HC_list, ML_fqy_CO_list, ML_fqy_CO2_list, ML_fqy_O2_list, ML_fqy_NO_list, ML_fqy_NO2_list, ML_fqy_pef_list }, ML_fqy_Time_list, ML_fqy_Status_list,
                new[] { tbxHC_ml_scz, tbxCO_ml_scz, tbxCO2_ml_scz, tbxNO_ml_scz, tbxNO2_ml_scz, tbxpef_ml_bzz },
                new[] { tbxC3H8_ml_bzz, tbxHC_ml_bzz, tbxCO_ml_bzz, tbxCO2_ml_bzz, tbxNO_ml_bzz, tbxNO2_ml_bzz },
                new[] { tbxHC_ml_wc, tbxCO_ml_wc, tbxCO2_ml_wc, tbxNO_ml_wc, tbxNO2_ml_wc },
                new[] { tbxHC_ml_pd, tbxCO_ml_pd, tbxCO2_ml_pd, tbxNO_ml_pd, tbxNO2_ml_pd },
                labelMidLow, panelMidLow, ref hassaved_midlow);
        }

        private void midhigh_process()
        {
            point_process("中高", ref midhighstarttime, buttonmidhighcali,
                new[] { MH_fqy_HC_list, MH_fqy_CO_list, MH_fqy_CO2_list, MH_fqy_O2_list, MH_fqy_NO_list, MH_fqy_NO2_list, MH_fqy_pef_list }, MH_fqy_Time_list, MH_fqy_Status_list,
                new[] { tbxHC_mh_scz, tbxCO_mh_scz, tbxCO2_mh_scz, tbxNO_mh_scz, tbxNO2_mh_scz, tbxpef_mh_bzz },
                new[] { tbxC3H8_mh_bzz, tbxHC_mh_bzz, tbxCO_mh_bzz, tbxCO2_mh_bzz, tbxNO_mh_bzz, tbxNO2_mh_bzz },
                new[] { tbxHC_mh_wc, tbxCO_mh_wc, tbxCO2_mh_wc, tbxNO_mh_wc, tbxNO2_mh_wc },
                new[] { tbxHC_mh_pd, tbxCO_mh_pd, tbxCO2_mh_pd, tbxNO_mh_pd, tbxNO2_mh_pd },
                labelMidHigh, panelMidHigh, ref hassaved_midhigh);
        }

        private void high_process()
        {
            point_process("高", ref highstarttime, buttonhighcali,
                new[] { H_fqy_HC_list, H_fqy_CO_list, H_fqy_CO2_list, H_fqy_O2_list, H_fqy_NO_list, H_fqy_NO2_list, H_fqy_pef_list }, H_fqy_Time_list, H_fqy_Status_list,
                new[] { tbxHC_h_scz, tbxCO_h_scz, tbxCO2_h_scz, tbxNO_h_scz, tbxNO2_h_scz, tbxpef_h_bzz },
                new[] { tbxC3H8_h_bzz, tbxHC_h_bzz, tbxCO_h_bzz, tbxCO2_h_bzz, tbxNO_h_bzz, tbxNO2_h_bzz },
                new[] { tbxHC_h_wc, tbxCO_h_wc, tbxCO2_h_wc, tbxNO_h_wc, tbxNO2_h_wc },
                new[] { tbxHC_h_pd, tbxCO_h_pd, tbxCO2_h_pd, tbxNO_h_pd, tbxNO2_h_pd },
                labelHigh, panelHigh, ref hassaved_high);
        }

        /// <summary>
        /// One gas point run as low_process runs the low point, for the point named (中低, 中高, 高).
        /// values: the HC, CO, CO2, O2, NO, NO2 and PEF sample lists; scz: the measured HC, CO, CO2,
        /// NO, NO2 and PEF boxes; bzz: the C3H8, HC, CO, CO2, NO and NO2 standard boxes; wc and pd:
        /// the HC, CO, CO2, NO and NO2 error and verdict boxes.
        /// </summary>
        private void point_process(string name, ref DateTime starttime, Button cali, List<double>[] values, List<string> time, List<string> status,
            TextBox[] scz, TextBox[] bzz, TextBox[] wc, TextBox[] pd, Label label, Panel panel, ref bool hassaved)
        {
            // The lists are cleared first, so the CSV for this point holds only the samples of the
            // latest run.
            foreach (List<double> list in values) list.Clear();
            time.Clear();
            status.Clear();
            // starttime is a ref, so the caller's start-time field is the one updated.
            starttime = System.DateTime.Now;
            Msg(labelItem, panelItem, name + "气检查", false);
            // isCali is cleared before the calibration button can appear, so a click left over
            // from an earlier run cannot end this wait.
            isCali = false;
            setControlVisible(cali, false);
            // UseFqy selects which analyser object opens the gas path. Any value other than
            // "fla_501" uses fla_502.
            if (UseFqy == "fla_501")
            {
                fla_501.openbang();
            }
            else
            {
                fla_502.Open_testGas();
            }
            // The countdown runs 61 passes, from 60 down to 0. Each pass takes one sample and then
            // sleeps 1 s, so the wait lasts about 61 s. From i = 39, after 21 passes, the
            // calibration button is shown. A click sets isCali, and the loop breaks after that
            // pass's sample and message, before the sleep.
            for (int i = 60; i >= 0; i--)
            {
                addSample(values, time, status, "通" + name + "标气中");
                if (i < 40) setControlVisible(cali, true);
                Msg(labelTs, panelTs, "开始通入检查气，等待数据稳定 " + i.ToString(), false);
                if (isCali)
                {
                    break;
                }
                Thread.Sleep(1000);
            }
            // After the loop, one more sample is added with the finished state. A full run
            // therefore has 62 samples, and an early break has fewer.
            setControlVisible(cali, false);
            addSample(values, time, status, "通" + name + "标气完毕");

            // The verdict uses the live readings as they are at this moment: a single snapshot,
            // not an average of the samples.
            double hc_scz = fxy_realdata_HC;
            double co_scz = fxy_realdata_CO;
            double co2_scz = fxy_realdata_CO2;
            double nox_scz = fxy_realdata_NO;
            double no2_scz = fxy_realdata_NO2;
            double PEFS = fxy_realdata_pef;
            setControlText(scz[0], hc_scz.ToString("0"));
            setControlText(scz[1], co_scz.ToString("0.00"));
            setControlText(scz[2], co2_scz.ToString("0.00"));
            setControlText(scz[3], nox_scz.ToString("0"));
            setControlText(scz[4], no2_scz.ToString("0"));
            setControlText(scz[5], PEFS.ToString("0.000"));

            // standardsValid receives the C3H8, CO, CO2, NO and NO2 boxes, not bzz[1], which is
            // filled below from the result. When it returns false, the method returns at once and
            // the standard, error and verdict boxes keep their previous contents.
            if (!standardsValid(bzz[0], bzz[2], bzz[3], bzz[4], bzz[5])) return;
            double hc_bzz = double.Parse(bzz[0].Text);
            // The HC standard is the C3H8 standard times the PEF reading, rounded to a whole
            // number. For example, 3000 × 0.540 = 1620.
            double HC_BZZS = Math.Round(hc_bzz * PEFS, 0);
            setControlText(bzz[1], HC_BZZS.ToString("0"));

            double co_bzz = double.Parse(bzz[2].Text);
            double co2_bzz = double.Parse(bzz[3].Text);
            double nox_bzz = double.Parse(bzz[4].Text);
            double no2_bzz = double.Parse(bzz[5].Text);

            // Each error is measured minus standard, and its percentage is that error over the
            // standard, rounded to one decimal. For example, HC measured at 1650 against 1620
            // gives 30, and 30 × 100 / 1620 = 1.85, shown as 1.9. A standard of 0 makes the double
            // division give an infinite or NaN percentage instead of throwing.
            double hc_wc = hc_scz - HC_BZZS;
            double hc_wcbfb = Math.Round(hc_wc * 100 / HC_BZZS, 1);
            double co_wc = co_scz - co_bzz;
            double co_wcbfb = Math.Round(co_wc * 100 / co_bzz, 1);
            double co2_wc = co2_scz - co2_bzz;
            double co2_wcbfb = Math.Round(co2_wc * 100 / co2_bzz, 1);
            double nox_wc = nox_scz - nox_bzz;
            double nox_wcbfb = Math.Round(nox_wc * 100 / nox_bzz, 1);
            double no2_wc = no2_scz - no2_bzz;
            double no2_wcbfb = Math.Round(no2_wc * 100 / no2_bzz, 1);

            // With an NO2 standard of 0, both the error and its percentage are forced to 0, so NO2
            // passes.
            if (no2_bzz == 0)
            {
                no2_wc = 0;
                no2_wcbfb = 0;
            }

            // Each error box shows the percentage, a comma and the absolute error, for example
            // "1.9%,30".
            setControlText(wc[0], hc_wcbfb.ToString("0.0") + "%," + hc_wc.ToString("0"));
            setControlText(wc[1], co_wcbfb.ToString("0.0") + "%," + co_wc.ToString("0.00"));
            setControlText(wc[2], co2_wcbfb.ToString("0.0") + "%," + co2_wc.ToString("0.00"));
            setControlText(wc[3], nox_wcbfb.ToString("0.0") + "%," + nox_wc.ToString("0"));
            setControlText(wc[4], no2_wcbfb.ToString("0.0") + "%," + no2_wc.ToString("0"));

            // A gas passes when either its absolute error or its percentage is within the limit.
            // The limits are 4.001 or 3.01 % for HC, 0.021 or 3.01 % for CO, 0.301 or 3.01 % for
            // CO2, and 25.001 or 4.01 % for NO and NO2. For example, CO measured at 3.05 against
            // 3.00 has an error of 0.05, over 0.021, but 1.7 % is within 3.01 %, so it passes. A
            // NaN percentage fails its comparison, which leaves only the absolute test.
            bool[] passed =
            {
                Math.Abs(hc_wc) <= 4.001 || Math.Abs(hc_wcbfb) <= 3.01,
                Math.Abs(co_wc) <= 0.021 || Math.Abs(co_wcbfb) <= 3.01,
                Math.Abs(co2_wc) <= 0.301 || Math.Abs(co2_wcbfb) <= 3.01,
                Math.Abs(nox_wc) <= 25.001 || Math.Abs(nox_wcbfb) <= 4.01,
                Math.Abs(no2_wc) <= 25.001 || Math.Abs(no2_wcbfb) <= 4.01
            };
            // The verdict boxes are filled in the same order as the errors: HC, CO, CO2, NO, NO2.
            // O2 gets no verdict at a gas point.
            for (int k = 0; k < passed.Length; k++)
                setControlText(pd[k], passed[k] ? "合格" : "不合格");

            fla_502.StopBlowback();
            Msg(labelTs, panelTs, name + "气检查完毕", true);
            setControlEnable(buttonTest, true);
            setControlEnable(buttonStart, true);
            setControlEnable(buttonZero, true);
            setControlEnable(buttonHigh, true);
            setControlEnable(buttonLow, true);
            setControlEnable(buttonMidHigh, true);
            setControlEnable(buttonMidLow, true);
            Msg(label, panel, name + "气：完毕", false);
            // Clearing hassaved marks this run's results as not yet saved, so the next saveData
            // writes them.
            hassaved = false;
            // isBusy is cleared last, after the buttons are re-enabled, so a new check can start
            // only once this run has done its work.
            isBusy = false;
        }

        /// <summary>Adds the current readings to a point's sample lists (values in point_process's order).</summary>
        private void addSample(List<double>[] values, List<string> time, List<string> status, string state)
        {
            // This order must match the values array that the callers build: HC, CO, CO2, O2, NO,
            // NO2, PEF. Each call adds one entry to every list, plus a timestamp and the state
            // text.
            double[] now = { fxy_realdata_HC, fxy_realdata_CO, fxy_realdata_CO2, fxy_realdata_O2, fxy_realdata_NO, fxy_realdata_NO2, fxy_realdata_pef };
            for (int k = 0; k < now.Length; k++)
                values[k].Add(now[k]);
            time.Add(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            status.Add(state);
        }
        #endregion
    }
}
