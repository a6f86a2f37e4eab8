/*
 * Runs the single-instrument NOx analyser checks behind this form. Function keys turn the measured
 * and standard values in the text boxes into error strings and pass/fail verdicts, and saveData
 * turns those verdicts into check records written through noxini plus CSV logs of the recorded
 * sample lists. The hassaved_zero/high/low flags link the two halves: a key computation clears its
 * flag, and a save sets it, so each new result is written once. The save step reads the verdict
 * boxes and the "rel%,abs" error strings that the key handlers write, so a check must be computed
 * before it can be saved. The test buttons share the isBusy guard and start their work on
 * background threads.
 */
using Exhaust;
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using carinfor;
using CSVcontrol;
using ini;


namespace NOxSingleCheck
{
    public partial class NOxsinglecheck : Form
    {
        /// <summary>
        /// Zeroes the analyser. yd_Status is false while this runs and is set back to true at the
        /// end on both branches. The method sends Zeroing, waits a second, then polls getRealStatus
        /// until isZeroing clears or the poll cap is reached, showing the running count in labelTs.
        /// </summary>
        private void fqtl()
        {
            int num = 0;
            yd_Status = false;
            string messagestr = "调零中";
            Thread.Sleep(1000);
            if (noxtest != null)
            {
                noxtest.Zeroing();
                num = 0;
                // Gives the Zeroing command a second before the first status read, so the loop
                // tests the state that follows the command.
                Thread.Sleep(1000);
                NOxrealstatus nOxrealstatus;

                noxtest.getRealStatus(out nOxrealstatus);
                // Each pass refreshes the status, sleeps 900 ms and shows num as seconds. The
                // count therefore tracks passes, each roughly 0.9 s plus the read time. num
                // reaching 60 stops the wait even if the device still reports zeroing.
                while (nOxrealstatus.isZeroing)
                {
                    noxtest.getRealStatus(out nOxrealstatus);
                    Thread.Sleep(900);
                    Msg(labelTs, panelTs, "废气仪调零中..." + num.ToString() + "s", false);
                    num++;

                    if (num == 60)
                        break;
                }
                Msg(labelTs, panelTs, "调零成功", false);
            }
            else
            {
                // Without a noxtest instance no command is sent; only the failure hint is shown
                // before yd_Status is restored.
                Msg(labelTs, panelTs, "调零失败,检查仪器状态", false);
            }
            yd_Status = true;
        }

        /// <summary>
        /// Manual instrument buttons: each forwards exactly one command to noxtest. They do not
        /// check isBusy, so they can act while a test thread runs.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            noxtest.Blowback();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            noxtest.Pump_Pipeair();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            noxtest.Open_testGas();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            noxtest.Open_standardGas();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            noxtest.Open_zeroGas();
        }

        /// <summary>
        /// Issues StopAction for 0, 1 and 2 in turn, with a 500 ms pause between calls. The pauses
        /// block the UI thread for about one second in total.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            noxtest.StopAction(0);
            Thread.Sleep(500);
            noxtest.StopAction(1);
            Thread.Sleep(500);
            noxtest.StopAction(2);
        }

        /// <summary>
        /// saveData returns an empty string in two cases: when no section qualified, and when it
        /// stopped early after showing its own message box. In the second case this handler then
        /// also shows the "nothing to save" box.
        /// </summary>
        private void buttonSavedata_Click(object sender, EventArgs e)
        {
            try
            {
                string jgstr = "";
                if ((jgstr = saveData()) == "")
                    MessageBox.Show("没有可保存的结果，请先进行相关测试");
                else
                    MessageBox.Show(jgstr);
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存结果出错:" + ex.Message);
            }
        }

        /// <summary>
        /// Saves up to four check sections in the order zero, high, low, conversion rate. Each
        /// section is gated by a non-empty verdict box, and the first three also by their hassaved
        /// flag. A section writes a CSV of its sample lists when any exist, builds a record from
        /// the text boxes and writes it through noxini. The returned text joins one success line
        /// per section. Any exception shows its message and returns "". Sections already written
        /// before the failure keep their hassaved flags set.
        /// </summary>
        private string saveData()
        {
            try
            {
                //零点检查
                string jgstr = "";
                // tbxNO_0_pd is filled by the F5 handler, and F5 also clears hassaved_zero, so
                // only a freshly computed zero check is saved.
                if (tbxNO_0_pd.Text != "" && !hassaved_zero)
                {
                    jgstr += "保存零点检查结果成功.\r\n";
                    #region 保存日志
                    // Index i is used across all five Z_nox lists, so each of them must hold at
                    // least as many entries as Z_nox_Time_list or the indexer throws into the
                    // catch.
                    if (Z_nox_Time_list.Count > 0)
                    {
                        DataTable dt2 = new DataTable();
                        dt2.Columns.Add("Time");
                        dt2.Columns.Add("TimeCount");
                        dt2.Columns.Add("CO2");
                        dt2.Columns.Add("NO");
                        dt2.Columns.Add("NO2");
                        dt2.Columns.Add("Status");
                        DataRow dr = null;
                        for (int i = 0; i < Z_nox_Time_list.Count; i++)
                        {
                            dr = dt2.NewRow();
                            dr["Time"] = Z_nox_Time_list[i];
                            // TimeCount is the zero-based row index here and in the low and
                            // conversion logs. The high log uses a one-based counter of kept rows
                            // instead.
                            dr["TimeCount"] = i.ToString();
                            // CO2 keeps two decimals and NO/NO2 are rounded to integers as text.
                            // For example, 12.345 becomes "12.35" and 87.6 becomes "88".
                            dr["CO2"] = Z_nox_CO2_list[i].ToString("0.00");
                            dr["NO"] = Z_nox_NO_list[i].ToString("0");
                            dr["NO2"] = Z_nox_NO2_list[i].ToString("0");
                            dr["Status"] = Z_nox_Status_list[i];
                            dt2.Rows.Add(dr);
                        }
                        csvwriter.SaveCSV(dt2, @"C:/jcdatatxt/nofxyddjcdataZ.csv");
                    }
                    #endregion
                    #region 保存记录
                    noxMeter noxzeroMeter = new noxMeter();
                    // Gas identifiers for the zero check come from the configuration's zero
                    // entries. The high, low and conversion sections each use their own entries.
                    noxzeroMeter.BqNo = NOfxyconfigdata.BqNO_zero;
                    noxzeroMeter.NO2No = NOfxyconfigdata.NO2NO_zero;
                    noxzeroMeter.co2bz = Double.Parse(tbxCO2_0_bzz.Text.Trim());
                    noxzeroMeter.co2clz = Double.Parse(tbxCO2_0_scz.Text.Trim());
                    noxzeroMeter.nobz = Double.Parse(tbxNO_0_bzz.Text.Trim());
                    // Measured NO and NO2 are stored rounded to whole numbers (12.6 → 13), while
                    // standard values are stored exactly as parsed.
                    noxzeroMeter.noclz = Math.Round(Double.Parse(tbxNO_0_scz.Text.Trim()), 0);
                    noxzeroMeter.no2bz = Double.Parse(tbxNO2_0_bzz.Text.Trim());
                    // The limit strings are fixed: 5.0 relative for CO2, and 25 absolute or 4.0
                    // relative for NO and NO2. These are the same thresholds the F6/F7 handlers
                    // test.
                    noxzeroMeter.co2absxz = "";
                    noxzeroMeter.co2relxz = "5.0";
                    noxzeroMeter.noabsxz = "25";
                    noxzeroMeter.norelxz = "4.0";
                    noxzeroMeter.no2absxz = "25";
                    noxzeroMeter.no2relxz = "4.0";
                    noxzeroMeter.co2relwc = 0;
                    // F5 writes the zero error boxes as "%,abs" with no relative part, so only the
                    // text after the comma is parsed. For example, "%,-0.02" gives -0.02. The
                    // relative errors are stored as 0 for this check.
                    noxzeroMeter.co2abswc = Double.Parse(tbxCO2_0_wc.Text.Split(',')[1]);
                    // A verdict is true only for the exact pass text written by the key handlers;
                    // the fail text or anything else gives false.
                    noxzeroMeter.co2pd = (tbxCO2_0_pd.Text == "合格");
                    noxzeroMeter.norelwc = 0;
                    noxzeroMeter.noabswc = Double.Parse(tbxNO_0_wc.Text.Split(',')[1]);
                    noxzeroMeter.nopd = (tbxNO_0_pd.Text == "合格");
                    noxzeroMeter.no2clz = Math.Round(Double.Parse(tbxNO2_0_scz.Text.Trim()), 0);
                    noxzeroMeter.no2relwc = 0;
                    noxzeroMeter.no2abswc = Double.Parse(tbxNO2_0_wc.Text.Split(',')[1]);
                    noxzeroMeter.no2pd = (tbxNO2_0_pd.Text == "合格");
                    // The overall result bdjg is true only when all three gases passed.
                    if (noxzeroMeter.co2pd && noxzeroMeter.nopd && noxzeroMeter.no2pd)
                    {
                        noxzeroMeter.bdjg = true;
                    }
                    else
                    {
                        noxzeroMeter.bdjg = false;
                    }
                    // The start time was stamped when F5 computed the check; the end time is
                    // stored as the field currently holds it.
                    noxzeroMeter.starttime = zerostarttime;
                    noxzeroMeter.endtime = zeroendtime;
                    noxzeroMeter.IsReformer = noxtest.IsReformer;
                    // Each check type writes to its own ini name through writeCheckIni, with the
                    // record object carrying all values.
                    noxini.writeCheckIni(noxzeroMeter, "noxzero.ini");
                    // Set only after the write succeeds, so a failed write leaves the section
                    // eligible for the next save.
                    this.hassaved_zero = true;
                    #endregion
                }
                //高气体
                if (textBoxCaliNOpd.Text != "" && !hassaved_high)
                {
                    jgstr += "保存高气检查结果成功.\r\n";
                    #region 保存日志
                    if (H_nox_Time_list.Count > 0)
                    {
                        DataTable dt2 = new DataTable();
                        dt2.Columns.Add("Time");
                        dt2.Columns.Add("TimeCount");
                        dt2.Columns.Add("CO2");
                        dt2.Columns.Add("NO");
                        dt2.Columns.Add("NO2");
                        dt2.Columns.Add("Status");
                        DataRow dr = null;
                        DateTime oldtime = DateTime.Now;
                        DateTime nowtime = DateTime.Now;
                        int sethtimeCount = 0;
                        for (int i = 0; i < H_nox_Time_list.Count; i++)
                        {
                            // With checkBox1s ticked and DATASECONDS_TYPE not equal to that
                            // setting, rows are thinned against the last kept time. A row is kept
                            // only when the Seconds component of the time difference is at least
                            // 1. Example: at 10:00:00.2, 10:00:00.7 and 10:00:01.3, the second row
                            // (0.5 s later) is skipped and the third (1.1 s after the first) is
                            // kept and becomes the new reference. Convert.ToDateTime throws on an
                            // unparseable time string.
                            if (checkBox1s.Checked && equipconfig.DATASECONDS_TYPE != "江苏")
                            {
                                if (i == 0)
                                    oldtime = Convert.ToDateTime(H_nox_Time_list[i]);
                                else
                                {
                                    nowtime = Convert.ToDateTime(H_nox_Time_list[i]);
                                    if ((nowtime - oldtime).Seconds >= 1)
                                    {
                                        oldtime = nowtime;
                                    }
                                    else
                                        continue;
                                }
                            }
                            // Counts only kept rows, starting at 1, so TimeCount stays continuous
                            // after thinning.
                            sethtimeCount++;
                            dr = dt2.NewRow();
                            dr["Time"] = H_nox_Time_list[i];
                            dr["TimeCount"] = sethtimeCount.ToString();
                            dr["CO2"] = H_nox_CO2_list[i].ToString("0.00");
                            dr["NO"] = H_nox_NO_list[i].ToString("0");
                            dr["NO2"] = H_nox_NO2_list[i].ToString("0");
                            dr["Status"] = H_nox_Status_list[i];
                            dt2.Rows.Add(dr);
                        }
                        csvwriter.SaveCSV(dt2, @"C:/jcdatatxt/nofxyddjcdataH.csv");
                    }
                    #endregion
                    #region 保存记录
                    noxMeter noxhighMeter = new noxMeter();
                    noxhighMeter.BqNo = NOfxyconfigdata.BqNO_high;
                    noxhighMeter.NO2No = NOfxyconfigdata.NO2NO_high;
                    // Empty response-time boxes map to a fixed default instead of throwing;
                    // non-empty text must parse as a number.
                    noxhighMeter.T90NO = textBoxT90NO.Text == "" ? 10 : Convert.ToDouble(textBoxT90NO.Text);
                    noxhighMeter.T90NO2 = textBoxT90NO2.Text == "" ? 0 : Convert.ToDouble(textBoxT90NO2.Text);
                    noxhighMeter.T90CO2 = textBoxT90CO2.Text == "" ? 0 : Convert.ToDouble(textBoxT90CO2.Text);
                    noxhighMeter.T95NO = textBoxT95NO.Text == "" ? 0 : Convert.ToDouble(textBoxT95NO.Text);
                    noxhighMeter.T95NO2 = textBoxT95NO2.Text == "" ? 0 : Convert.ToDouble(textBoxT95NO2.Text);
                    noxhighMeter.T95CO2 = textBoxT95CO2.Text == "" ? 0 : Convert.ToDouble(textBoxT95CO2.Text);
                    noxhighMeter.T10NO = textBoxT10NO.Text == "" ? 0 : Convert.ToDouble(textBoxT10NO.Text);
                    noxhighMeter.T10NO2 = textBoxT10NO2.Text == "" ? 0 : Convert.ToDouble(textBoxT10NO2.Text);
                    noxhighMeter.T10CO2 = textBoxT10CO2.Text == "" ? 0 : Convert.ToDouble(textBoxT10CO2.Text);
                    noxhighMeter.T5NO = textBoxT5NO.Text == "" ? 0 : Convert.ToDouble(textBoxT5NO.Text);
                    noxhighMeter.T5NO2 = textBoxT5NO2.Text == "" ? 0 : Convert.ToDouble(textBoxT5NO2.Text);
                    noxhighMeter.T5CO2 = textBoxT5CO2.Text == "" ? 0 : Convert.ToDouble(textBoxT5CO2.Text);
                    // The response-time verdict fails if any of the three response verdict boxes
                    // shows the fail text. Empty boxes count as a pass.
                    noxhighMeter.XYSJPD = (textBoxTCO2PD.Text == "不合格" || textBoxTNOPD.Text == "不合格" || textBoxTNO2PD.Text == "不合格") ? "不合格" : "合格";
                    noxhighMeter.XYSJALARM = labelXYSJ_TS.Text;
                    noxhighMeter.co2bz = Double.Parse(textBoxFxy_caliCO2.Text.Trim());
                    noxhighMeter.co2clz = Double.Parse(textBoxFxy_caliCO2_clz.Text.Trim());
                    noxhighMeter.nobz = Double.Parse(textBoxFxy_caliNO.Text.Trim());
                    noxhighMeter.noclz = Math.Round(Double.Parse(textBoxFxy_caliNO_clz.Text.Trim()), 0);
                    noxhighMeter.no2bz = Double.Parse(textBoxFxy_caliNO2.Text.Trim());
                    noxhighMeter.co2absxz = "";
                    noxhighMeter.co2relxz = "5.0";
                    noxhighMeter.noabsxz = "25";
                    noxhighMeter.norelxz = "4.0";
                    noxhighMeter.no2absxz = "25";
                    noxhighMeter.no2relxz = "4.0";
                    // The F6 handler writes error boxes as "rel%,abs". For example, "-2.5%,-0.05"
                    // splits on '%' to "-2.5" (relative) and on ',' to "-0.05" (absolute).
                    noxhighMeter.co2relwc = Double.Parse(textBoxFxy_caliCO2_wc.Text.Split('%')[0]);
                    noxhighMeter.co2abswc = Double.Parse(textBoxFxy_caliCO2_wc.Text.Split(',')[1]);
                    noxhighMeter.co2pd = (textBoxCaliCO2pd.Text == "合格");
                    noxhighMeter.norelwc = Double.Parse(textBoxFxy_caliNO_wc.Text.Split('%')[0]);
                    noxhighMeter.noabswc = Double.Parse(textBoxFxy_caliNO_wc.Text.Split(',')[1]);
                    noxhighMeter.nopd = (textBoxCaliNOpd.Text == "合格");
                    // When NO2 is required, a missing NO2 verdict aborts the save with a prompt
                    // and returns "". By this point the zero section may already be written with
                    // hassaved_zero set. The high record is not written and hassaved_high stays
                    // false.
                    if (needCheckNO2)
                    {
                        if (textBoxCaliNO2pd.Text == "")
                        {
                            MessageBox.Show("请先完成高气NO2检查");
                            return "";
                        }
                        noxhighMeter.no2clz = Math.Round(Double.Parse(textBoxFxy_caliNO2_clz.Text.Trim()), 0);
                        noxhighMeter.no2relwc = Double.Parse(textBoxFxy_caliNO2_wc.Text.Split('%')[0]);
                        noxhighMeter.no2abswc = Double.Parse(textBoxFxy_caliNO2_wc.Text.Split(',')[1]);
                        noxhighMeter.no2pd = (textBoxCaliNO2pd.Text == "合格");
                    }
                    else
                    {
                        // Without an NO2 requirement, NO2 values are zeroed and marked as passed,
                        // so they cannot pull the overall result down.
                        noxhighMeter.no2clz = 0;
                        noxhighMeter.no2relwc = 0;
                        noxhighMeter.no2abswc = 0;
                        noxhighMeter.no2pd = true;
                    }
                    // Unlike the zero and low checks, the high check's overall result also
                    // requires the response-time verdict.
                    if (noxhighMeter.co2pd && noxhighMeter.nopd && noxhighMeter.no2pd && noxhighMeter.XYSJPD == "合格")
                    {
                        noxhighMeter.bdjg = true;
                    }
                    else
                    {
                        noxhighMeter.bdjg = false;
                    }
                    noxhighMeter.starttime = highstarttime;
                    noxhighMeter.endtime = highendtime;
                    noxhighMeter.IsReformer = noxtest.IsReformer;
                    noxini.writeCheckIni(noxhighMeter, "noxhigh.ini");
                    this.hassaved_high = true;
                    #endregion
                }
                //低气体
                if (textBoxCheckNOpd.Text != "" && !hassaved_low)
                {
                    jgstr += "保存低气检查结果成功.\r\n";
                    #region 保存日志
                    if (L_nox_Time_list.Count > 0)
                    {
                        DataTable dt2 = new DataTable();
                        dt2.Columns.Add("Time");
                        dt2.Columns.Add("TimeCount");
                        dt2.Columns.Add("CO2");
                        dt2.Columns.Add("NO");
                        dt2.Columns.Add("NO2");
                        dt2.Columns.Add("Status");
                        DataRow dr = null;
                        // Same layout as the zero log. All L_nox lists must be at least as long as
                        // the time list.
                        for (int i = 0; i < L_nox_Time_list.Count; i++)
                        {
                            dr = dt2.NewRow();
                            dr["Time"] = L_nox_Time_list[i];
                            dr["TimeCount"] = i.ToString();
                            dr["CO2"] = L_nox_CO2_list[i].ToString("0.00");
                            dr["NO"] = L_nox_NO_list[i].ToString("0");
                            dr["NO2"] = L_nox_NO2_list[i].ToString("0");
                            dr["Status"] = L_nox_Status_list[i];
                            dt2.Rows.Add(dr);
                        }
                        csvwriter.SaveCSV(dt2, @"C:/jcdatatxt/nofxyddjcdataL.csv");
                    }
                    #endregion
                    #region 保存记录
                    // Built like the high record but without response times. The error strings
                    // come from the F7 boxes in the same "rel%,abs" format.
                    noxMeter noxlowMeter = new noxMeter();
                    noxlowMeter.BqNo = NOfxyconfigdata.BqNO_low;
                    noxlowMeter.NO2No = NOfxyconfigdata.NO2NO_low;
                    noxlowMeter.co2bz = Double.Parse(textBoxFxy_checkCO2_bzz.Text.Trim());
                    noxlowMeter.co2clz = Double.Parse(textBoxFxy_checkCO2_clz.Text.Trim());
                    noxlowMeter.nobz = Double.Parse(textBoxFxy_checkNO_bzz.Text.Trim());
                    noxlowMeter.noclz = Math.Round(Double.Parse(textBoxFxy_checkNO_clz.Text.Trim()), 0);
                    noxlowMeter.no2bz = Double.Parse(textBoxFxy_checkNO2_bzz.Text.Trim());
                    noxlowMeter.co2absxz = "";
                    noxlowMeter.co2relxz = "5.0";
                    noxlowMeter.noabsxz = "25";
                    noxlowMeter.norelxz = "4.0";
                    noxlowMeter.no2absxz = "25";
                    noxlowMeter.no2relxz = "4.0";
                    noxlowMeter.co2relwc = Double.Parse(textBoxFxy_wc_CO2.Text.Split('%')[0]);
                    noxlowMeter.co2abswc = Double.Parse(textBoxFxy_wc_CO2.Text.Split(',')[1]);
                    noxlowMeter.co2pd = (textBoxCheckCO2pd.Text == "合格");
                    noxlowMeter.norelwc = Double.Parse(textBoxFxy_wc_NO.Text.Split('%')[0]);
                    noxlowMeter.noabswc = Double.Parse(textBoxFxy_wc_NO.Text.Split(',')[1]);
                    noxlowMeter.nopd = (textBoxCheckNOpd.Text == "合格");
                    if (needCheckNO2)
                    {
                        // An early return here leaves the zero and high sections as already saved
                        // by this call, while the low record and its flag stay untouched.
                        if (textBoxCheckNO2pd.Text == "")
                        {
                            MessageBox.Show("请先完成低气NO2检查");
                            return "";
                        }
                        noxlowMeter.no2clz = Math.Round(Double.Parse(textBoxFxy_checkNO2_clz.Text.Trim()), 0);
                        noxlowMeter.no2relwc = Double.Parse(textBoxFxy_wc_NO2.Text.Split('%')[0]);
                        noxlowMeter.no2abswc = Double.Parse(textBoxFxy_wc_NO2.Text.Split(',')[1]);
                        noxlowMeter.no2pd = (textBoxCheckNO2pd.Text == "合格");
                    }
                    else
                    {
                        noxlowMeter.no2clz = 0;
                        noxlowMeter.no2relwc = 0;
                        noxlowMeter.no2abswc = 0;
                        noxlowMeter.no2pd = true;
                    }
                    // Overall low result: all of CO2, NO and NO2 must have passed.
                    if (noxlowMeter.co2pd && noxlowMeter.nopd && noxlowMeter.no2pd)
                    {
                        noxlowMeter.bdjg = true;
                    }
                    else
                    {
                        noxlowMeter.bdjg = false;
                    }
                    noxlowMeter.starttime = lowstarttime;
                    noxlowMeter.endtime = lowendtime;
                    noxlowMeter.IsReformer = noxtest.IsReformer;
                    noxini.writeCheckIni(noxlowMeter, "noxlow.ini");
                    this.hassaved_low = true;
                    #endregion
                }
                //转换率
                if (textBoxFxy_zhNO2_pdjg.Text != "")
                {
                    jgstr += "保存NO2转化率测试结果成功.\r\n";
                    #region 保存日志
                    if (zhl_nox_Time_list.Count > 0)
                    {
                        DataTable dt2 = new DataTable();
                        dt2.Columns.Add("Time");
                        dt2.Columns.Add("TimeCount");
                        dt2.Columns.Add("CO2");
                        dt2.Columns.Add("NO");
                        dt2.Columns.Add("NO2");
                        dt2.Columns.Add("Status");
                        DataRow dr = null;
                        // The zhl_nox lists are indexed in parallel with zhl_nox_Time_list, just
                        // like the other logs.
                        for (int i = 0; i < zhl_nox_Time_list.Count; i++)
                        {
                            dr = dt2.NewRow();
                            dr["Time"] = zhl_nox_Time_list[i];
                            dr["TimeCount"] = i.ToString();
                            dr["CO2"] = zhl_nox_CO2_list[i].ToString("0.00");
                            dr["NO"] = zhl_nox_NO_list[i].ToString("0");
                            dr["NO2"] = zhl_nox_NO2_list[i].ToString("0");
                            dr["Status"] = zhl_nox_Status_list[i];
                            dt2.Rows.Add(dr);
                        }
                        csvwriter.SaveCSV(dt2, @"C:/jcdatatxt/nofxyddjcdataZhl.csv");
                    }
                    #endregion
                    #region 保存记录
                    NO2ZHL nO2ZHL = new NO2ZHL();
                    // The three raw readings for each gas are stored as the box text, while the
                    // averages, deviation, standards and rate must parse as numbers.
                    nO2ZHL.NO测量值1 = textBoxFxy_zhNO_clz1.Text;
                    nO2ZHL.NO测量值2 = textBoxFxy_zhNO_clz2.Text;
                    nO2ZHL.NO测量值3 = textBoxFxy_zhNO_clz3.Text;
                    nO2ZHL.NO测量值偏差 = Double.Parse(textBoxFxy_zhNO_pc.Text);
                    nO2ZHL.NO2测量值1 = textBoxFxy_zhNO2_clz1.Text;
                    nO2ZHL.NO2测量值2 = textBoxFxy_zhNO2_clz2.Text;
                    nO2ZHL.NO2测量值3 = textBoxFxy_zhNO2_clz3.Text;
                    nO2ZHL.NO标准值 = Double.Parse(textBoxFxy_zhNO_bzz.Text);
                    nO2ZHL.NO测量值 = Double.Parse(textBoxFxy_zhNO_clzAverage.Text);
                    nO2ZHL.NO2标准值 = Double.Parse(textBoxFxy_zhNO2_bzz.Text);
                    nO2ZHL.NO转化测量值 = Double.Parse(textBoxFxy_zhNO2_clzAverage.Text);
                    nO2ZHL.NO2转化率 = Double.Parse(textBoxFxy_zhNO2_zhl.Text);
                    // The verdict is stored as "1" for pass and "0" for anything else.
                    nO2ZHL.判定结果 = textBoxFxy_zhNO2_pdjg.Text == "合格" ? "1" : "0";
                    nO2ZHL.NO2No = NOfxyconfigdata.NO2NO_zhl;
                    nO2ZHL.NONo = NOfxyconfigdata.BqNO_zhl;
                    // The conversion result uses its own writer, not writeCheckIni.
                    noxini.writeZhlCheck(nO2ZHL);
                    #endregion
                }
                return jgstr;
            }
            catch (Exception ex)
            { MessageBox.Show("保存结果出错:" + ex.Message); return ""; }
        }

        /// <summary>
        /// Starts the conversion-rate test only when no other test holds isBusy. It takes the flag,
        /// disables the start, zero, high and low buttons, and runs zhl_process on a new thread
        /// held in th_zhl. This handler does not reset isBusy or re-enable the buttons.
        /// </summary>
        private void buttonZHLCS_Click(object sender, EventArgs e)
        {
            if (isBusy)
            {
                MessageBox.Show("不能开始测试，其他测试正在进行");
                return;
            }
            isBusy = true;
            setControlEnable(buttonStart, false);
            setControlEnable(buttonZero, false);
            setControlEnable(buttonHigh, false);
            setControlEnable(buttonLow, false);
            th_zhl = new Thread(zhl_process);
            th_zhl.Start();
        }

        /// <summary>
        /// Function keys compute the checks: F5 zero, F6 high, F7 low, F8 conversion rate, and F12
        /// unlocks the measured-value boxes. KeyData must equal the bare key, so a modified press
        /// such as Shift+F5 matches nothing. Any parse failure is swallowed by the outer catch and
        /// leaves the boxes written before the failure as they are.
        /// </summary>
        private void NOxsinglecheck_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.F5) //零点检查计算
                {
                    #region 零点
                    // The start time is stamped at computation time and later saved with the zero
                    // record.
                    this.zerostarttime = DateTime.Now;
                    double _co2sc = Double.Parse(tbxCO2_0_scz.Text);
                    double _nosc = Double.Parse(tbxNO_0_scz.Text);
                    double _no2sc = Double.Parse(tbxNO2_0_scz.Text);
                    double _co2bz = Double.Parse(tbxCO2_0_bzz.Text);
                    double _nobz = Double.Parse(tbxNO_0_bzz.Text);
                    double _no2bz = Double.Parse(tbxNO2_0_bzz.Text);
                    // Zero errors are absolute only (measured minus standard); the relative
                    // variables stay 0.
                    double _co2abs = _co2sc - _co2bz;
                    double _co2rel = 0;
                    double _noabs = _nosc - _nobz;
                    double _norel = 0;
                    double _no2abs = _no2sc - _no2bz;
                    double _no2re = 0;
                    // The empty relative part before the comma keeps the "rel%,abs" shape that
                    // saveData splits on ','. For example, measured NO 12 with standard 0 gives
                    // "%,12".
                    setControlText(tbxCO2_0_wc, "%," + _co2abs.ToString("0.00"));
                    setControlText(tbxNO_0_wc, "%," + _noabs.ToString("0"));
                    setControlText(tbxNO2_0_wc, "%," + _no2abs.ToString("0"));
                    // NO and NO2 pass when the absolute error is at most 25. For example, an NO
                    // error of 30 fails and -25 passes.
                    bool _co2pd = true, _nopd = Math.Abs(_noabs) <= 25, _no2pd = Math.Abs(_no2abs) <= 25;
                    if (_co2pd) setControlText(tbxCO2_0_pd, "合格");
                    else setControlText(tbxCO2_0_pd, "不合格");
                    if (_nopd) setControlText(tbxNO_0_pd, "合格");
                    else setControlText(tbxNO_0_pd, "不合格");
                    if (_no2pd) setControlText(tbxNO2_0_pd, "合格");
                    else setControlText(tbxNO2_0_pd, "不合格");
                    // Clearing the flag lets the next save write this new zero result.
                    this.hassaved_zero = false;
                    #endregion
                }
                else if (e.KeyData == Keys.F8) //C端转换率计算
                {
                    #region C端转换率
                    double bz_NO = Double.Parse(textBoxFxy_zhNO_bzz.Text);
                    double sc_NO1 = Double.Parse(textBoxFxy_zhNO_clz1.Text);
                    double sc_NO2 = Double.Parse(textBoxFxy_zhNO_clz2.Text);
                    double sc_NO3 = Double.Parse(textBoxFxy_zhNO_clz3.Text);
                    // Averages the three NO readings and rounds to an integer. For example, 100,
                    // 101 and 103 give 101.33, which becomes 101. Math.Round rounds halves to even
                    // by default, so 100.5 becomes 100.
                    double ave_NO = Math.Round((sc_NO1 + sc_NO2 + sc_NO3) / 3, 0);
                    setControlText(textBoxFxy_zhNO_clzAverage, ave_NO.ToString("0"));
                    // The deviation shown is the average minus the NO standard, kept signed.
                    double abs_NO = ave_NO - bz_NO;
                    setControlText(textBoxFxy_zhNO_pc, abs_NO.ToString("0"));
                    double bz_NO2 = Double.Parse(textBoxFxy_zhNO2_bzz.Text);
                    double sc_NO21 = Double.Parse(textBoxFxy_zhNO2_clz1.Text);
                    double sc_NO22 = Double.Parse(textBoxFxy_zhNO2_clz2.Text);
                    double sc_NO23 = Double.Parse(textBoxFxy_zhNO2_clz3.Text);
                    double ave_NO2 = Math.Round((sc_NO21 + sc_NO22 + sc_NO23) / 3, 0);
                    setControlText(textBoxFxy_zhNO2_clzAverage, ave_NO2.ToString("0"));
                    double abs_NO2 = ave_NO2 - abs_NO;
                    setControlText(textBoxFxy_zhNO2_C, abs_NO2.ToString("0"));
                    // The rate is a percentage of the NO2 standard, rounded to one decimal and
                    // clamped to 0..100. It passes at 90 or above. For example, 270 against a
                    // standard of 300 gives 90.0, which passes.
                    double zhl = Math.Round(abs_NO2 * 100 / bz_NO2, 1);
                    if (zhl > 100) zhl = 100;
                    else if (zhl < 0) zhl = 0;
                    bool _no2pd = zhl >= 90;
                    setControlText(textBoxFxy_zhNO2_zhl, zhl.ToString("0.0"));
                    if (_no2pd) setControlText(textBoxFxy_zhNO2_pdjg, "合格");
                    else
                        setControlText(textBoxFxy_zhNO2_pdjg, "不合格");
                    #endregion
                }

                // This starts a second if-chain, but KeyData holds a single key, so at most one
                // branch across both chains runs per press.
                if (e.KeyData == Keys.F7) //低气体检查计算
                {
                    #region 低气体
                    lowstarttime = DateTime.Now;
                    double _co2sc = Double.Parse(textBoxFxy_checkCO2_clz.Text);
                    double _nosc = Double.Parse(textBoxFxy_checkNO_clz.Text);
                    double _no2sc = Double.Parse(textBoxFxy_checkNO2_clz.Text);
                    double _co2bz = Double.Parse(textBoxFxy_checkCO2_bzz.Text);
                    double _nobz = Double.Parse(textBoxFxy_checkNO_bzz.Text);
                    double _no2bz = Double.Parse(textBoxFxy_checkNO2_bzz.Text);
                    double _co2abs = _co2sc - _co2bz;
                    // The relative error is abs×100/standard, rounded to one decimal. For example,
                    // CO2 standard 12.0 and measured 12.5 give abs 0.5 and rel 4.2%.
                    double _co2rel = Math.Round(_co2abs * 100 / _co2bz, 1);
                    double _noabs = _nosc - _nobz;
                    double _norel = Math.Round(_noabs * 100 / _nobz, 1);
                    double _no2abs = _no2sc - _no2bz;
                    double _no2re = Math.Round(_no2abs * 100 / _no2bz, 1);
                    // The box text has the form "rel%,abs", e.g. "4.2%,0.50". saveData parses both
                    // halves back, so the format must not change.
                    setControlText(textBoxFxy_wc_CO2, _co2rel.ToString("0.0") + "%," + _co2abs.ToString("0.00"));
                    setControlText(textBoxFxy_wc_NO, _norel.ToString("0.0") + "%," + _noabs.ToString("0"));
                    setControlText(textBoxFxy_wc_NO2, _no2re.ToString("0.0") + "%," + _no2abs.ToString("0"));
                    // CO2 passes only on relative error within 5%. NO and NO2 pass when either the
                    // absolute error is within 25 or the relative error is within 4%. For example,
                    // NO standard 1000 and measured 1035 give abs 35 (over 25) but rel 3.5%, so NO
                    // passes.
                    bool _co2pd = (Math.Abs(_co2rel) <= 5), _nopd = ((Math.Abs(_noabs) <= 25) || (Math.Abs(_norel) <= 4)), _no2pd = ((Math.Abs(_no2abs) <= 25) || (Math.Abs(_no2re) <= 4));
                    if (_co2pd) setControlText(textBoxCheckCO2pd, "合格");
                    else setControlText(textBoxCheckCO2pd, "不合格");
                    if (_nopd) setControlText(textBoxCheckNOpd, "合格");
                    else setControlText(textBoxCheckNOpd, "不合格");
                    if (_no2pd) setControlText(textBoxCheckNO2pd, "合格");
                    else setControlText(textBoxCheckNO2pd, "不合格");
                    // Start and end times are both stamped during this one key press.
                    this.lowendtime = DateTime.Now;
                    // Clearing the flag lets the next save write this new low result.
                    this.hassaved_low = false;
                    #endregion
                }
                else if (e.KeyData == Keys.F6)//标气气体检查计算
                {
                    #region 标气
                    // Same calculation and limits as the low check, applied to the high-gas boxes.
                    // The result also feeds saveData's high record.
                    highstarttime = DateTime.Now;
                    double _co2sc = Double.Parse(textBoxFxy_caliCO2_clz.Text);
                    double _nosc = Double.Parse(textBoxFxy_caliNO_clz.Text);
                    double _no2sc = Double.Parse(textBoxFxy_caliNO2_clz.Text);
                    double _co2bz = Double.Parse(textBoxFxy_caliCO2.Text);
                    double _nobz = Double.Parse(textBoxFxy_caliNO.Text);
                    double _no2bz = Double.Parse(textBoxFxy_caliNO2.Text);
                    double _co2abs = _co2sc - _co2bz;
                    double _co2rel = Math.Round(_co2abs * 100 / _co2bz, 1);
                    double _noabs = _nosc - _nobz;
                    double _norel = Math.Round(_noabs * 100 / _nobz, 1);
                    double _no2abs = _no2sc - _no2bz;
                    double _no2re = Math.Round(_no2abs * 100 / _no2bz, 1);
                    // These strings use the same "rel%,abs" format that the high section of
                    // saveData splits on '%' and ','.
                    setControlText(textBoxFxy_caliCO2_wc, _co2rel.ToString("0.0") + "%," + _co2abs.ToString("0.00"));
                    setControlText(textBoxFxy_caliNO_wc, _norel.ToString("0.0") + "%," + _noabs.ToString("0"));
                    setControlText(textBoxFxy_caliNO2_wc, _no2re.ToString("0.0") + "%," + _no2abs.ToString("0"));
                    bool _co2pd = (Math.Abs(_co2rel) <= 5), _nopd = ((Math.Abs(_noabs) <= 25) || (Math.Abs(_norel) <= 4)), _no2pd = ((Math.Abs(_no2abs) <= 25) || (Math.Abs(_no2re) <= 4));
                    if (_co2pd) setControlText(textBoxCaliCO2pd, "合格");
                    else setControlText(textBoxCaliCO2pd, "不合格");
                    if (_nopd) setControlText(textBoxCaliNOpd, "合格");
                    else setControlText(textBoxCaliNOpd, "不合格");
                    if (_no2pd) setControlText(textBoxCaliNO2pd, "合格");
                    else setControlText(textBoxCaliNO2pd, "不合格");

                    this.highendtime = DateTime.Now;
                    // Clearing the flag lets the next save write this new high result.
                    this.hassaved_high = false;
                    #endregion
                }
                else if (e.KeyData == Keys.F12)
                {
                    // Makes all measured-value boxes editable so values can be typed in before
                    // pressing the compute keys. Nothing in these handlers makes them read-only
                    // again.
                    try
                    {
                        tbxCO2_0_scz.ReadOnly = false;
                        tbxNO_0_scz.ReadOnly = false;
                        tbxNO2_0_scz.ReadOnly = false;
                        textBoxFxy_caliCO2_clz.ReadOnly = false;
                        textBoxFxy_caliNO_clz.ReadOnly = false;
                        textBoxFxy_caliNO2_clz.ReadOnly = false;
                        textBoxFxy_checkCO2_clz.ReadOnly = false;
                        textBoxFxy_checkNO_clz.ReadOnly = false;
                        textBoxFxy_checkNO2_clz.ReadOnly = false;
                        textBoxFxy_zhNO_clz1.ReadOnly = false;
                        textBoxFxy_zhNO_clz2.ReadOnly = false;
                        textBoxFxy_zhNO_clz3.ReadOnly = false;
                        textBoxFxy_zhNO2_clz1.ReadOnly = false;
                        textBoxFxy_zhNO2_clz2.ReadOnly = false;
                        textBoxFxy_zhNO2_clz3.ReadOnly = false;
                    }
                    catch
                    {
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Starts the zero test under the same isBusy guard as the conversion test. The same four
        /// buttons are disabled, and zero_process runs on a new thread stored in th_high.
        /// </summary>
        private void buttonZero_Click(object sender, EventArgs e)
        {
            if (isBusy)
            {
                MessageBox.Show("不能开始测试，其他测试正在进行");
                return;
            }
            isBusy = true;
            setControlEnable(buttonStart, false);
            setControlEnable(buttonZero, false);
            setControlEnable(buttonHigh, false);
            setControlEnable(buttonLow, false);
            th_high = new Thread(zero_process);
            th_high.Start();
        }

        /// <summary>
        /// This handler and the four below it only set isCali to true. None of them clears it or
        /// checks isBusy.
        /// </summary>
        private void buttonzerocali_Click(object sender, EventArgs e)
        {
            this.isCali = true;
        }

        private void buttonZHL2_Click(object sender, EventArgs e)
        {
            this.isCali = true;
        }

        private void buttonFxy_highwd_Click(object sender, EventArgs e)
        {
            this.isCali = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.isCali = true;
        }

        private void buttonZHL_Click(object sender, EventArgs e)
        {
            this.isCali = true;
        }
    }
}
