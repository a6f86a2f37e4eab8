/*
 * Handles the keyboard judging and result saving for a NOx analyser check made of a leak test and
 * five gas points: zero, low, mid-low, mid-high and high. Keys F6 to F10 read a row's standard and
 * measured boxes, compute absolute and relative errors, write them back as text and fill pass/fail
 * boxes, and F5 marks the leak test passed. saveData later reads those same boxes, splits the
 * error text apart again, and writes each finished section once to an INI file and its samples to
 * a CSV. The hassaved flags tie the two together: a key press clears a section's flag, and a save
 * sets it.
 */
namespace NOxFiveCheck
{
    using carinfor;
    using CSVcontrol;
    using Exhaust;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;

    public partial class NOxFiveCheck : Form
    {
        /// <summary>
        /// Goes through the sections in order (leak, zero, low, mid-low, mid-high, high) and saves
        /// each one that has a judgement and has not been saved since its last key press. Saving
        /// means writing the CSV and the INI and appending a success line. Returns the collected
        /// lines, or an empty string when a required NO2 judgement is missing or any step throws.
        /// Every INI value is parsed back from the text boxes, so the boxes must still hold exactly
        /// the text the key handler wrote.
        /// </summary>
        private string saveData()
        {
            // A single try covers all sections, so an exception in a later section stops the ones
            // after it, while earlier sections stay written and flagged as saved.
            try
            {
                string str = "";
                // The leak section is ready as soon as LabelFQYJL holds any text (F5 fills it),
                // and the flag keeps repeated saves from rewriting the leak INI.
                if ((this.LabelFQYJL.Text != "") && !this.hassaved_leak)
                {
                    str = str + "保存泄漏检查结果成功.\r\n";
                    // leakresult is "1" only when the label reads exactly 合格 (pass); any other
                    // text, including 不合格, gives "0". checkresult keeps the label text unchanged.
                    fxyLeakCheckData data = new fxyLeakCheckData {
                        starttime = this.leakstarttime.ToString("yyyy-MM-dd HH:mm:ss"),
                        leakresult = (this.LabelFQYJL.Text == "合格") ? "1" : "0",
                        checkresult = this.LabelFQYJL.Text
                    };
                    // The leak result goes through analysismeterini, while all gas sections go
                    // through noxini.
                    this.analysismeterini.writeFxyLeakCheckIni(data, "noxleakcheck.ini");
                    this.hassaved_leak = true;
                }
                // A gas section counts as ready once its NO judge box is non-empty; the CO2 and
                // NO2 boxes are not tested, because the same key press fills all three.
                if ((this.tbxNO_0_pd.Text != "") && !this.hassaved_zero)
                {
                    str = str + "保存零点检查结果成功.\r\n";
                    // The CSV is skipped when no samples were collected, but the INI below is
                    // still written.
                    if (this.Z_nox_Time_list.Count > 0)
                    {
                        DataTable table = new DataTable();
                        table.Columns.Add("Time");
                        table.Columns.Add("TimeCount");
                        table.Columns.Add("CO2");
                        table.Columns.Add("NO");
                        table.Columns.Add("NO2");
                        table.Columns.Add("Status");
                        // Rows follow the Time list's count, so the CO2, NO, NO2 and Status lists
                        // must be at least as long; a shorter list throws inside the loop and the
                        // catch reports it.
                        for (int i = 0; i < this.Z_nox_Time_list.Count; i++)
                        {
                            DataRow row = table.NewRow();
                            row["Time"] = this.Z_nox_Time_list[i];
                            // TimeCount is the zero-based sample index, not a time: the first row
                            // gets "0", the second "1".
                            row["TimeCount"] = i.ToString();
                            // CO2 keeps two decimals while NO and NO2 are rounded to whole
                            // numbers, e.g. 12.347 is written as "12.35" and 301.6 as "302".
                            row["CO2"] = this.Z_nox_CO2_list[i].ToString("0.00");
                            row["NO"] = this.Z_nox_NO_list[i].ToString("0");
                            row["NO2"] = this.Z_nox_NO2_list[i].ToString("0");
                            row["Status"] = this.Z_nox_Status_list[i];
                            table.Rows.Add(row);
                        }
                        // Each gas section has its own fixed CSV name under C:/jcdatatxt, ending
                        // in Z, L, ML, MH or H.
                        csvwriter.SaveCSV(table, "C:/jcdatatxt/nofxywdjcdataZ.csv");
                    }
                    // CO2 values keep full precision, while NO and NO2 standards and readings are
                    // rounded to integers. The zero error boxes hold "%," followed by the absolute
                    // error, so only the part after the comma is parsed (e.g. "%,12" gives 12),
                    // and the relative errors are fixed at 0.0. The limit strings repeat the
                    // thresholds used in NOxFiveCheck_KeyDown and must be changed together with
                    // them. The zero section always takes NO2 from its own boxes, whatever
                    // needCheckNO2 says.
                    noxMeter meter = new noxMeter {
                        BqNo = NOfxyconfigdata.BqNO_zero,
                        co2bz = double.Parse(this.tbxCO2_0_bzz.Text.Trim()),
                        co2clz = double.Parse(this.tbxCO2_0_scz.Text.Trim()),
                        nobz = Math.Round(double.Parse(this.tbxNO_0_bzz.Text.Trim()), 0),
                        noclz = Math.Round(double.Parse(this.tbxNO_0_scz.Text.Trim()), 0),
                        no2bz = Math.Round(double.Parse(this.tbxNO2_0_bzz.Text.Trim()), 0),
                        co2absxz = "",
                        co2relxz = "5.0",
                        noabsxz = "25",
                        norelxz = "4.0",
                        no2absxz = "25",
                        no2relxz = "4.0",
                        co2relwc = 0.0,
                        co2abswc = double.Parse(this.tbxCO2_0_wc.Text.Split(new char[] { ',' })[1]),
                        co2pd = this.tbxCO2_0_pd.Text == "合格",
                        norelwc = 0.0,
                        noabswc = double.Parse(this.tbxNO_0_wc.Text.Split(new char[] { ',' })[1]),
                        nopd = this.tbxNO_0_pd.Text == "合格",
                        no2clz = Math.Round(double.Parse(this.tbxNO2_0_scz.Text.Trim()), 0),
                        no2relwc = 0.0,
                        no2abswc = double.Parse(this.tbxNO2_0_wc.Text.Split(new char[] { ',' })[1]),
                        no2pd = this.tbxNO2_0_pd.Text == "合格"
                    };
                    // bdjg, the overall judgement, is true only when the CO2, NO and NO2
                    // judgements are all passes.
                    if ((meter.co2pd && meter.nopd) && meter.no2pd)
                    {
                        meter.bdjg = true;
                    }
                    else
                    {
                        meter.bdjg = false;
                    }
                    meter.starttime = this.zerostarttime;
                    meter.endtime = this.zeroendtime;
                    // Read as (lowered name starts with "mqw" and name is not exactly "mqw_5102z")
                    // ? true : lowered name starts with "mka". Any name beginning with mqw or MQW
                    // gives true except the exact lowercase "mqw_5102z", which falls through to
                    // the "mka" test and gives false. Because that exclusion compares the
                    // unlowered name, "MQW_5102Z" still gives true.
                    meter.IsReformer = this.equipconfig.NOxXh.ToLower().StartsWith("mqw") && (this.equipconfig.NOxXh != "mqw_5102z") ? true : this.equipconfig.NOxXh.ToLower().StartsWith("mka");
                    // The write comes after bdjg, the times and IsReformer have been set, so all
                    // of them are part of what noxini receives.
                    this.noxini.writeCheckIni(meter, "noxfivezero.ini");
                    // The flag is set only after the write returns; if writeCheckIni throws, it
                    // stays false and the next save retries this section.
                    this.hassaved_zero = true;
                }
                if ((this.tbxNO_l_pd.Text != "") && !this.hassaved_low)
                {
                    str = str + "保存低气检查结果成功.\r\n";
                    if (this.L_nox_Time_list.Count > 0)
                    {
                        DataTable table2 = new DataTable();
                        table2.Columns.Add("Time");
                        table2.Columns.Add("TimeCount");
                        table2.Columns.Add("CO2");
                        table2.Columns.Add("NO");
                        table2.Columns.Add("NO2");
                        table2.Columns.Add("Status");
                        for (int j = 0; j < this.L_nox_Time_list.Count; j++)
                        {
                            DataRow row2 = table2.NewRow();
                            row2["Time"] = this.L_nox_Time_list[j];
                            row2["TimeCount"] = j.ToString();
                            row2["CO2"] = this.L_nox_CO2_list[j].ToString("0.00");
                            row2["NO"] = this.L_nox_NO_list[j].ToString("0");
                            row2["NO2"] = this.L_nox_NO2_list[j].ToString("0");
                            row2["Status"] = this.L_nox_Status_list[j];
                            table2.Rows.Add(row2);
                        }
                        csvwriter.SaveCSV(table2, "C:/jcdatatxt/nofxywdjcdataL.csv");
                    }
                    // The low to high error boxes hold "rel%,abs", e.g. "4.2%,0.50". Splitting on
                    // '%' and taking [0] gives 4.2 as the relative error, and splitting on ',' and
                    // taking [1] gives 0.50 as the absolute error. A box without a comma makes [1]
                    // out of range, and the catch reports it.
                    noxMeter meter2 = new noxMeter {
                        BqNo = NOfxyconfigdata.BqNO_low,
                        co2bz = double.Parse(this.tbxCO2_l_bzz.Text.Trim()),
                        co2clz = double.Parse(this.tbxCO2_l_scz.Text.Trim()),
                        nobz = Math.Round(double.Parse(this.tbxNO_l_bzz.Text.Trim()), 0),
                        noclz = Math.Round(double.Parse(this.tbxNO_l_scz.Text.Trim()), 0),
                        no2bz = Math.Round(double.Parse(this.tbxNO2_l_bzz.Text.Trim()), 0),
                        co2absxz = "",
                        co2relxz = "5.0",
                        noabsxz = "25",
                        norelxz = "4.0",
                        no2absxz = "25",
                        no2relxz = "4.0",
                        co2relwc = double.Parse(this.tbxCO2_l_wc.Text.Split(new char[] { '%' })[0]),
                        co2abswc = double.Parse(this.tbxCO2_l_wc.Text.Split(new char[] { ',' })[1]),
                        co2pd = this.tbxCO2_l_pd.Text == "合格",
                        norelwc = double.Parse(this.tbxNO_l_wc.Text.Split(new char[] { '%' })[0]),
                        noabswc = double.Parse(this.tbxNO_l_wc.Text.Split(new char[] { ',' })[1]),
                        nopd = this.tbxNO_l_pd.Text == "合格"
                    };
                    // When NO2 must be checked, its judge box has to be filled, and its reading
                    // and errors come from the NO2 boxes in the same "rel%,abs" form.
                    if (this.needCheckNO2)
                    {
                        if (this.tbxNO2_l_pd.Text == "")
                        {
                            MessageBox.Show("请先完成低气NO2检测");
                            // This returns an empty string even though the leak and zero sections
                            // may already have been written and flagged during this call, so their
                            // success lines are not returned.
                            return "";
                        }
                        meter2.no2clz = Math.Round(double.Parse(this.tbxNO2_l_scz.Text.Trim()), 0);
                        meter2.no2relwc = double.Parse(this.tbxNO2_l_wc.Text.Split(new char[] { '%' })[0]);
                        meter2.no2abswc = double.Parse(this.tbxNO2_l_wc.Text.Split(new char[] { ',' })[1]);
                        meter2.no2pd = this.tbxNO2_l_pd.Text == "合格";
                    }
                    else
                    {
                        // Without an NO2 check, the reading is set equal to the standard, both
                        // errors are set to zero and the judgement to pass, so NO2 can never fail
                        // the overall result.
                        meter2.no2clz = Math.Round(double.Parse(this.tbxNO2_l_bzz.Text.Trim()), 0);
                        meter2.no2relwc = 0.0;
                        meter2.no2abswc = 0.0;
                        meter2.no2pd = true;
                    }
                    if ((meter2.co2pd && meter2.nopd) && meter2.no2pd)
                    {
                        meter2.bdjg = true;
                    }
                    else
                    {
                        meter2.bdjg = false;
                    }
                    meter2.starttime = this.lowstarttime;
                    meter2.endtime = this.lowendtime;
                    meter2.IsReformer = this.equipconfig.NOxXh.ToLower().StartsWith("mqw") && (this.equipconfig.NOxXh != "mqw_5102z") ? true : this.equipconfig.NOxXh.ToLower().StartsWith("mka");
                    this.noxini.writeCheckIni(meter2, "noxfivelow.ini");
                    this.hassaved_low = true;
                }
                // Mid-low, mid-high and high repeat the low section step for step. They differ
                // only in box suffix (ml, mh, h), sample lists, times, CSV and INI names and the
                // missing-NO2 message.
                if ((this.tbxNO_ml_pd.Text != "") && !this.hassaved_midlow)
                {
                    str = str + "保存中低气检查结果成功.\r\n";
                    if (this.ML_nox_Time_list.Count > 0)
                    {
                        DataTable table3 = new DataTable();
                        table3.Columns.Add("Time");
                        table3.Columns.Add("TimeCount");
                        table3.Columns.Add("CO2");
                        table3.Columns.Add("NO");
                        table3.Columns.Add("NO2");
                        table3.Columns.Add("Status");
                        for (int k = 0; k < this.ML_nox_Time_list.Count; k++)
                        {
                            DataRow row3 = table3.NewRow();
                            row3["Time"] = this.ML_nox_Time_list[k];
                            row3["TimeCount"] = k.ToString();
                            row3["CO2"] = this.ML_nox_CO2_list[k].ToString("0.00");
                            row3["NO"] = this.ML_nox_NO_list[k].ToString("0");
                            row3["NO2"] = this.ML_nox_NO2_list[k].ToString("0");
                            row3["Status"] = this.ML_nox_Status_list[k];
                            table3.Rows.Add(row3);
                        }
                        csvwriter.SaveCSV(table3, "C:/jcdatatxt/nofxywdjcdataML.csv");
                    }
                    noxMeter meter3 = new noxMeter {
                        BqNo = NOfxyconfigdata.BqNO_midlow,
                        co2bz = double.Parse(this.tbxCO2_ml_bzz.Text.Trim()),
                        co2clz = double.Parse(this.tbxCO2_ml_scz.Text.Trim()),
                        nobz = Math.Round(double.Parse(this.tbxNO_ml_bzz.Text.Trim()), 0),
                        noclz = Math.Round(double.Parse(this.tbxNO_ml_scz.Text.Trim()), 0),
                        no2bz = Math.Round(double.Parse(this.tbxNO2_ml_bzz.Text.Trim()), 0),
                        co2absxz = "",
                        co2relxz = "5.0",
                        noabsxz = "25",
                        norelxz = "4.0",
                        no2absxz = "25",
                        no2relxz = "4.0",
                        co2relwc = double.Parse(this.tbxCO2_ml_wc.Text.Split(new char[] { '%' })[0]),
                        co2abswc = double.Parse(this.tbxCO2_ml_wc.Text.Split(new char[] { ',' })[1]),
                        co2pd = this.tbxCO2_ml_pd.Text == "合格",
                        norelwc = double.Parse(this.tbxNO_ml_wc.Text.Split(new char[] { '%' })[0]),
                        noabswc = double.Parse(this.tbxNO_ml_wc.Text.Split(new char[] { ',' })[1]),
                        nopd = this.tbxNO_ml_pd.Text == "合格"
                    };
                    if (this.needCheckNO2)
                    {
                        if (this.tbxNO2_ml_pd.Text == "")
                        {
                            MessageBox.Show("请先完成中低气NO2检测");
                            // Like the low section, stopping here leaves any sections saved
                            // earlier in this call flagged, and they will not be written again
                            // until their key is pressed.
                            return "";
                        }
                        meter3.no2clz = Math.Round(double.Parse(this.tbxNO2_ml_scz.Text.Trim()), 0);
                        meter3.no2relwc = double.Parse(this.tbxNO2_ml_wc.Text.Split(new char[] { '%' })[0]);
                        meter3.no2abswc = double.Parse(this.tbxNO2_ml_wc.Text.Split(new char[] { ',' })[1]);
                        meter3.no2pd = this.tbxNO2_ml_pd.Text == "合格";
                    }
                    else
                    {
                        meter3.no2clz = Math.Round(double.Parse(this.tbxNO2_ml_bzz.Text.Trim()), 0);
                        meter3.no2relwc = 0.0;
                        meter3.no2abswc = 0.0;
                        meter3.no2pd = true;
                    }
                    if ((meter3.co2pd && meter3.nopd) && meter3.no2pd)
                    {
                        meter3.bdjg = true;
                    }
                    else
                    {
                        meter3.bdjg = false;
                    }
                    meter3.starttime = this.midlowstarttime;
                    meter3.endtime = this.midlowendtime;
                    meter3.IsReformer = this.equipconfig.NOxXh.ToLower().StartsWith("mqw") && (this.equipconfig.NOxXh != "mqw_5102z") ? true : this.equipconfig.NOxXh.ToLower().StartsWith("mka");
                    this.noxini.writeCheckIni(meter3, "noxfivemidlow.ini");
                    this.hassaved_midlow = true;
                }
                if ((this.tbxNO_mh_pd.Text != "") && !this.hassaved_midhigh)
                {
                    str = str + "保存中高气检查结果成功.\r\n";
                    if (this.MH_nox_Time_list.Count > 0)
                    {
                        DataTable table4 = new DataTable();
                        table4.Columns.Add("Time");
                        table4.Columns.Add("TimeCount");
                        table4.Columns.Add("CO2");
                        table4.Columns.Add("NO");
                        table4.Columns.Add("NO2");
                        table4.Columns.Add("Status");
                        for (int m = 0; m < this.MH_nox_Time_list.Count; m++)
                        {
                            DataRow row4 = table4.NewRow();
                            row4["Time"] = this.MH_nox_Time_list[m];
                            row4["TimeCount"] = m.ToString();
                            row4["CO2"] = this.MH_nox_CO2_list[m].ToString("0.00");
                            row4["NO"] = this.MH_nox_NO_list[m].ToString("0");
                            row4["NO2"] = this.MH_nox_NO2_list[m].ToString("0");
                            row4["Status"] = this.MH_nox_Status_list[m];
                            table4.Rows.Add(row4);
                        }
                        csvwriter.SaveCSV(table4, "C:/jcdatatxt/nofxywdjcdataMH.csv");
                    }
                    noxMeter meter4 = new noxMeter {
                        BqNo = NOfxyconfigdata.BqNO_midhigh,
                        co2bz = double.Parse(this.tbxCO2_mh_bzz.Text.Trim()),
                        co2clz = double.Parse(this.tbxCO2_mh_scz.Text.Trim()),
                        nobz = Math.Round(double.Parse(this.tbxNO_mh_bzz.Text.Trim()), 0),
                        noclz = Math.Round(double.Parse(this.tbxNO_mh_scz.Text.Trim()), 0),
                        no2bz = Math.Round(double.Parse(this.tbxNO2_mh_bzz.Text.Trim()), 0),
                        co2absxz = "",
                        co2relxz = "5.0",
                        noabsxz = "25",
                        norelxz = "4.0",
                        no2absxz = "25",
                        no2relxz = "4.0",
                        co2relwc = double.Parse(this.tbxCO2_mh_wc.Text.Split(new char[] { '%' })[0]),
                        co2abswc = double.Parse(this.tbxCO2_mh_wc.Text.Split(new char[] { ',' })[1]),
                        co2pd = this.tbxCO2_mh_pd.Text == "合格",
                        norelwc = double.Parse(this.tbxNO_mh_wc.Text.Split(new char[] { '%' })[0]),
                        noabswc = double.Parse(this.tbxNO_mh_wc.Text.Split(new char[] { ',' })[1]),
                        nopd = this.tbxNO_mh_pd.Text == "合格"
                    };
                    if (this.needCheckNO2)
                    {
                        if (this.tbxNO2_mh_pd.Text == "")
                        {
                            MessageBox.Show("请先完成中高气NO2检测");
                            return "";
                        }
                        meter4.no2clz = Math.Round(double.Parse(this.tbxNO2_mh_scz.Text.Trim()), 0);
                        meter4.no2relwc = double.Parse(this.tbxNO2_mh_wc.Text.Split(new char[] { '%' })[0]);
                        meter4.no2abswc = double.Parse(this.tbxNO2_mh_wc.Text.Split(new char[] { ',' })[1]);
                        meter4.no2pd = this.tbxNO2_mh_pd.Text == "合格";
                    }
                    else
                    {
                        // With NO2 unchecked, even an NO2 reading box that is empty or changed is
                        // ignored, because only the standard box is parsed.
                        meter4.no2clz = Math.Round(double.Parse(this.tbxNO2_mh_bzz.Text.Trim()), 0);
                        meter4.no2relwc = 0.0;
                        meter4.no2abswc = 0.0;
                        meter4.no2pd = true;
                    }
                    if ((meter4.co2pd && meter4.nopd) && meter4.no2pd)
                    {
                        meter4.bdjg = true;
                    }
                    else
                    {
                        meter4.bdjg = false;
                    }
                    meter4.starttime = this.midhighstarttime;
                    meter4.endtime = this.midhighendtime;
                    meter4.IsReformer = this.equipconfig.NOxXh.ToLower().StartsWith("mqw") && (this.equipconfig.NOxXh != "mqw_5102z") ? true : this.equipconfig.NOxXh.ToLower().StartsWith("mka");
                    this.noxini.writeCheckIni(meter4, "noxfivemidhigh.ini");
                    this.hassaved_midhigh = true;
                }
                // The high section is tested last, so its success line, when present, ends the
                // returned text.
                if ((this.tbxNO_h_pd.Text != "") && !this.hassaved_high)
                {
                    str = str + "保存高气检查结果成功.\r\n";
                    if (this.H_nox_Time_list.Count > 0)
                    {
                        DataTable table5 = new DataTable();
                        table5.Columns.Add("Time");
                        table5.Columns.Add("TimeCount");
                        table5.Columns.Add("CO2");
                        table5.Columns.Add("NO");
                        table5.Columns.Add("NO2");
                        table5.Columns.Add("Status");
                        for (int n = 0; n < this.H_nox_Time_list.Count; n++)
                        {
                            DataRow row5 = table5.NewRow();
                            row5["Time"] = this.H_nox_Time_list[n];
                            row5["TimeCount"] = n.ToString();
                            row5["CO2"] = this.H_nox_CO2_list[n].ToString("0.00");
                            row5["NO"] = this.H_nox_NO_list[n].ToString("0");
                            row5["NO2"] = this.H_nox_NO2_list[n].ToString("0");
                            row5["Status"] = this.H_nox_Status_list[n];
                            table5.Rows.Add(row5);
                        }
                        csvwriter.SaveCSV(table5, "C:/jcdatatxt/nofxywdjcdataH.csv");
                    }
                    noxMeter meter5 = new noxMeter {
                        BqNo = NOfxyconfigdata.BqNO_high,
                        co2bz = double.Parse(this.tbxCO2_h_bzz.Text.Trim()),
                        co2clz = double.Parse(this.tbxCO2_h_scz.Text.Trim()),
                        nobz = Math.Round(double.Parse(this.tbxNO_h_bzz.Text.Trim()), 0),
                        noclz = Math.Round(double.Parse(this.tbxNO_h_scz.Text.Trim()), 0),
                        no2bz = Math.Round(double.Parse(this.tbxNO2_h_bzz.Text.Trim()), 0),
                        co2absxz = "",
                        co2relxz = "5.0",
                        noabsxz = "25",
                        norelxz = "4.0",
                        no2absxz = "25",
                        no2relxz = "4.0",
                        co2relwc = double.Parse(this.tbxCO2_h_wc.Text.Split(new char[] { '%' })[0]),
                        co2abswc = double.Parse(this.tbxCO2_h_wc.Text.Split(new char[] { ',' })[1]),
                        co2pd = this.tbxCO2_h_pd.Text == "合格",
                        norelwc = double.Parse(this.tbxNO_h_wc.Text.Split(new char[] { '%' })[0]),
                        noabswc = double.Parse(this.tbxNO_h_wc.Text.Split(new char[] { ',' })[1]),
                        nopd = this.tbxNO_h_pd.Text == "合格"
                    };
                    if (this.needCheckNO2)
                    {
                        if (this.tbxNO2_h_pd.Text == "")
                        {
                            MessageBox.Show("请先完成高气NO2检测");
                            return "";
                        }
                        meter5.no2clz = Math.Round(double.Parse(this.tbxNO2_h_scz.Text.Trim()), 0);
                        meter5.no2relwc = double.Parse(this.tbxNO2_h_wc.Text.Split(new char[] { '%' })[0]);
                        meter5.no2abswc = double.Parse(this.tbxNO2_h_wc.Text.Split(new char[] { ',' })[1]);
                        meter5.no2pd = this.tbxNO2_h_pd.Text == "合格";
                    }
                    else
                    {
                        meter5.no2clz = Math.Round(double.Parse(this.tbxNO2_h_bzz.Text.Trim()), 0);
                        meter5.no2relwc = 0.0;
                        meter5.no2abswc = 0.0;
                        meter5.no2pd = true;
                    }
                    if ((meter5.co2pd && meter5.nopd) && meter5.no2pd)
                    {
                        meter5.bdjg = true;
                    }
                    else
                    {
                        meter5.bdjg = false;
                    }
                    meter5.starttime = this.highstarttime;
                    meter5.endtime = this.highendtime;
                    meter5.IsReformer = this.equipconfig.NOxXh.ToLower().StartsWith("mqw") && (this.equipconfig.NOxXh != "mqw_5102z") ? true : this.equipconfig.NOxXh.ToLower().StartsWith("mka");
                    this.noxini.writeCheckIni(meter5, "noxfivehigh.ini");
                    this.hassaved_high = true;
                }
                // An empty result means either that no section was ready or that all were already
                // saved, and it is the same value the error paths return.
                return str;
            }
            catch (Exception exception)
            {
                // The error is shown in a message box and not rethrown; failed parses of box text
                // and out-of-range splits or list indexes all end here.
                MessageBox.Show("保存结果出错:" + exception.Message);
                return "";
            }
        }

        /// <summary>
        /// F5 to F10 each judge one section from its standard (bzz) and measured (scz) boxes, and
        /// F12 unlocks the measured boxes. Results are written back into the error (wc) and judge
        /// (pd) boxes that saveData parses later. The matching hassaved flag is then cleared so
        /// that the next save writes the section again. Keys are compared through KeyData, so a
        /// function key pressed together with a modifier matches no branch.
        /// </summary>
        private void NOxFiveCheck_KeyDown(object sender, KeyEventArgs e)
        {
            // The empty catch discards every exception, such as non-numeric text in a measured
            // box. Steps that already ran, like setting the start time, stay in place, and the
            // error and judge boxes keep their old text.
            try
            {
                if (e.KeyData == Keys.F5)
                {
                    // F5 records the leak start time and marks the leak test passed without
                    // reading any measurement.
                    this.leakstarttime = DateTime.Now;
                    this.setControlText(this.textBoxFxy_jljg, "无泄漏");
                    this.setControlText(this.LabelFQYJL, "合格");
                    // Clearing the flag lets the next saveData write the leak INI again.
                    this.hassaved_leak = false;
                }
                else if (e.KeyData == Keys.F6)
                {
                    // The start time is set before any parsing, so it changes even when a parse
                    // below fails.
                    this.zerostarttime = DateTime.Now;
                    double realdata_CO2 = double.Parse(this.tbxCO2_0_scz.Text);
                    double realdata_NO = double.Parse(this.tbxNO_0_scz.Text);
                    double realdata_NO2 = double.Parse(this.tbxNO2_0_scz.Text);
                    double bzz_CO2 = double.Parse(this.tbxCO2_0_bzz.Text);
                    double bzz_NO = double.Parse(this.tbxNO_0_bzz.Text);
                    double bzz_NO2 = double.Parse(this.tbxNO2_0_bzz.Text);
                    // Errors are the measured value minus the standard, e.g. an NO standard of 0
                    // and a reading of 12 give an error of 12.
                    double wz_CO2 = realdata_CO2 - bzz_CO2;
                    double wz_CO2_percent = 0.0;
                    double wz_NO = realdata_NO - bzz_NO;
                    double wz_NO_percent = 0.0;
                    double wz_NO2 = realdata_NO2 - bzz_NO2;
                    double wz_NO2_percent = 0.0;
                    // The zero error text has nothing before the percent sign, e.g. "%,12", which
                    // is why saveData reads only the part after the comma for zero.
                    this.setControlText(this.tbxCO2_0_wc, "%," + wz_CO2.ToString("0.00"));
                    this.setControlText(this.tbxNO_0_wc, "%," + wz_NO.ToString("0"));
                    this.setControlText(this.tbxNO2_0_wc, "%," + wz_NO2.ToString("0"));
                    // At zero, CO2 always passes; NO and NO2 pass only when their absolute error
                    // is within 25, so a reading 12 above a standard of 0 passes and one 30 above
                    // fails.
                    bool CO2_pd = true;
                    bool NO_pd = Math.Abs(wz_NO) <= 25.0;
                    bool NO2_pd = Math.Abs(wz_NO2) <= 25.0;
                    if (CO2_pd)
                    {
                        this.setControlText(this.tbxCO2_0_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxCO2_0_pd, "不合格");
                    }
                    if (NO_pd)
                    {
                        this.setControlText(this.tbxNO_0_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxNO_0_pd, "不合格");
                    }
                    if (NO2_pd)
                    {
                        this.setControlText(this.tbxNO2_0_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxNO2_0_pd, "不合格");
                    }
                    // Clearing hassaved_zero makes the next saveData write this new zero
                    // judgement, replacing the one saved before.
                    this.hassaved_zero = false;
                }
                else if (e.KeyData == Keys.F7)
                {
                    // F7 to F10 share one procedure and differ only in box suffix (l, ml, mh, h)
                    // and in the times and flag they set.
                    this.lowstarttime = DateTime.Now;
                    double realdata_CO2 = double.Parse(this.tbxCO2_l_scz.Text);
                    double realdata_NO = double.Parse(this.tbxNO_l_scz.Text);
                    double realdata_NO2 = double.Parse(this.tbxNO2_l_scz.Text);
                    double bzz_CO2 = double.Parse(this.tbxCO2_l_bzz.Text);
                    double bzz_NO = double.Parse(this.tbxNO_l_bzz.Text);
                    double bzz_NO2 = double.Parse(this.tbxNO2_l_bzz.Text);
                    double wz_CO2 = realdata_CO2 - bzz_CO2;
                    // The relative error is rounded to one decimal before it is judged. A CO2
                    // standard of 12.0 with a reading of 12.59 gives 0.59 and 4.916…, which rounds
                    // to 4.9 and passes; a reading of 12.61 gives 5.083…, which rounds to 5.1 and
                    // fails.
                    double wz_CO2_percent = Math.Round((wz_CO2 * 100.0) / bzz_CO2, 1);
                    double wz_NO = realdata_NO - bzz_NO;
                    double wz_NO_percent = Math.Round((wz_NO * 100.0) / bzz_NO, 1);
                    double wz_NO2 = realdata_NO2 - bzz_NO2;
                    double wz_NO2_percent = Math.Round((wz_NO2 * 100.0) / bzz_NO2, 1);
                    // Written as "rel%,abs", e.g. "4.9%,0.59", with NO and NO2 absolute errors
                    // shown as integers; saveData splits this text apart again.
                    this.setControlText(this.tbxCO2_l_wc, wz_CO2_percent.ToString("0.0") + "%," + wz_CO2.ToString("0.00"));
                    this.setControlText(this.tbxNO_l_wc, wz_NO_percent.ToString("0.0") + "%," + wz_NO.ToString("0"));
                    this.setControlText(this.tbxNO2_l_wc, wz_NO2_percent.ToString("0.0") + "%," + wz_NO2.ToString("0"));
                    // CO2 is judged only on the relative limit of 5.0%.
                    bool CO2_pd = Math.Abs(wz_CO2_percent) <= 5.0;
                    // NO and NO2 pass if either the absolute error is within 25 or the relative
                    // error is within 4.0%. A standard of 1000 with a reading of 1035 gives 35 and
                    // 3.5%, a pass by the relative test; a standard of 300 with a reading of 335
                    // gives 35 and 11.7%, a fail.
                    bool NO_pd = (Math.Abs(wz_NO) <= 25.0) || (Math.Abs(wz_NO_percent) <= 4.0);
                    bool NO2_pd = (Math.Abs(wz_NO2) <= 25.0) || (Math.Abs(wz_NO2_percent) <= 4.0);
                    if (CO2_pd)
                    {
                        this.setControlText(this.tbxCO2_l_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxCO2_l_pd, "不合格");
                    }
                    if (NO_pd)
                    {
                        this.setControlText(this.tbxNO_l_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxNO_l_pd, "不合格");
                    }
                    if (NO2_pd)
                    {
                        this.setControlText(this.tbxNO2_l_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxNO2_l_pd, "不合格");
                    }
                    // The start and end times are both taken during this single key press, so they
                    // are only moments apart.
                    this.lowendtime = DateTime.Now;
                    this.hassaved_low = false;
                }
                else if (e.KeyData == Keys.F8)
                {
                    this.midlowstarttime = DateTime.Now;
                    double realdata_CO2 = double.Parse(this.tbxCO2_ml_scz.Text);
                    double realdata_NO = double.Parse(this.tbxNO_ml_scz.Text);
                    double realdata_NO2 = double.Parse(this.tbxNO2_ml_scz.Text);
                    double bzz_CO2 = double.Parse(this.tbxCO2_ml_bzz.Text);
                    double bzz_NO = double.Parse(this.tbxNO_ml_bzz.Text);
                    double bzz_NO2 = double.Parse(this.tbxNO2_ml_bzz.Text);
                    double wz_CO2 = realdata_CO2 - bzz_CO2;
                    double wz_CO2_percent = Math.Round((wz_CO2 * 100.0) / bzz_CO2, 1);
                    double wz_NO = realdata_NO - bzz_NO;
                    double wz_NO_percent = Math.Round((wz_NO * 100.0) / bzz_NO, 1);
                    double wz_NO2 = realdata_NO2 - bzz_NO2;
                    double wz_NO2_percent = Math.Round((wz_NO2 * 100.0) / bzz_NO2, 1);
                    this.setControlText(this.tbxCO2_ml_wc, wz_CO2_percent.ToString("0.0") + "%," + wz_CO2.ToString("0.00"));
                    this.setControlText(this.tbxNO_ml_wc, wz_NO_percent.ToString("0.0") + "%," + wz_NO.ToString("0"));
                    this.setControlText(this.tbxNO2_ml_wc, wz_NO2_percent.ToString("0.0") + "%," + wz_NO2.ToString("0"));
                    bool CO2_pd = Math.Abs(wz_CO2_percent) <= 5.0;
                    bool NO_pd = (Math.Abs(wz_NO) <= 25.0) || (Math.Abs(wz_NO_percent) <= 4.0);
                    bool NO2_pd = (Math.Abs(wz_NO2) <= 25.0) || (Math.Abs(wz_NO2_percent) <= 4.0);
                    if (CO2_pd)
                    {
                        this.setControlText(this.tbxCO2_ml_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxCO2_ml_pd, "不合格");
                    }
                    if (NO_pd)
                    {
                        this.setControlText(this.tbxNO_ml_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxNO_ml_pd, "不合格");
                    }
                    if (NO2_pd)
                    {
                        this.setControlText(this.tbxNO2_ml_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxNO2_ml_pd, "不合格");
                    }
                    // The mid-low end time and cleared flag feed the mid-low section of saveData.
                    this.midlowendtime = DateTime.Now;
                    this.hassaved_midlow = false;
                }
                else if (e.KeyData == Keys.F9)
                {
                    this.midhighstarttime = DateTime.Now;
                    double realdata_CO2 = double.Parse(this.tbxCO2_mh_scz.Text);
                    double realdata_NO = double.Parse(this.tbxNO_mh_scz.Text);
                    double realdata_NO2 = double.Parse(this.tbxNO2_mh_scz.Text);
                    double bzz_CO2 = double.Parse(this.tbxCO2_mh_bzz.Text);
                    double bzz_NO = double.Parse(this.tbxNO_mh_bzz.Text);
                    double bzz_NO2 = double.Parse(this.tbxNO2_mh_bzz.Text);
                    double wz_CO2 = realdata_CO2 - bzz_CO2;
                    double wz_CO2_percent = Math.Round((wz_CO2 * 100.0) / bzz_CO2, 1);
                    double wz_NO = realdata_NO - bzz_NO;
                    double wz_NO_percent = Math.Round((wz_NO * 100.0) / bzz_NO, 1);
                    double wz_NO2 = realdata_NO2 - bzz_NO2;
                    double wz_NO2_percent = Math.Round((wz_NO2 * 100.0) / bzz_NO2, 1);
                    this.setControlText(this.tbxCO2_mh_wc, wz_CO2_percent.ToString("0.0") + "%," + wz_CO2.ToString("0.00"));
                    this.setControlText(this.tbxNO_mh_wc, wz_NO_percent.ToString("0.0") + "%," + wz_NO.ToString("0"));
                    this.setControlText(this.tbxNO2_mh_wc, wz_NO2_percent.ToString("0.0") + "%," + wz_NO2.ToString("0"));
                    bool CO2_pd = Math.Abs(wz_CO2_percent) <= 5.0;
                    bool NO_pd = (Math.Abs(wz_NO) <= 25.0) || (Math.Abs(wz_NO_percent) <= 4.0);
                    bool NO2_pd = (Math.Abs(wz_NO2) <= 25.0) || (Math.Abs(wz_NO2_percent) <= 4.0);
                    if (CO2_pd)
                    {
                        this.setControlText(this.tbxCO2_mh_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxCO2_mh_pd, "不合格");
                    }
                    if (NO_pd)
                    {
                        this.setControlText(this.tbxNO_mh_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxNO_mh_pd, "不合格");
                    }
                    if (NO2_pd)
                    {
                        this.setControlText(this.tbxNO2_mh_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxNO2_mh_pd, "不合格");
                    }
                    // The mid-high end time and cleared flag feed the mid-high section of
                    // saveData.
                    this.midhighendtime = DateTime.Now;
                    this.hassaved_midhigh = false;
                }
                else if (e.KeyData == Keys.F10)
                {
                    this.highstarttime = DateTime.Now;
                    double realdata_CO2 = double.Parse(this.tbxCO2_h_scz.Text);
                    double realdata_NO = double.Parse(this.tbxNO_h_scz.Text);
                    double realdata_NO2 = double.Parse(this.tbxNO2_h_scz.Text);
                    double bzz_CO2 = double.Parse(this.tbxCO2_h_bzz.Text);
                    double bzz_NO = double.Parse(this.tbxNO_h_bzz.Text);
                    double bzz_NO2 = double.Parse(this.tbxNO2_h_bzz.Text);
                    double wz_CO2 = realdata_CO2 - bzz_CO2;
                    double wz_CO2_percent = Math.Round((wz_CO2 * 100.0) / bzz_CO2, 1);
                    double wz_NO = realdata_NO - bzz_NO;
                    double wz_NO_percent = Math.Round((wz_NO * 100.0) / bzz_NO, 1);
                    double wz_NO2 = realdata_NO2 - bzz_NO2;
                    double wz_NO2_percent = Math.Round((wz_NO2 * 100.0) / bzz_NO2, 1);
                    this.setControlText(this.tbxCO2_h_wc, wz_CO2_percent.ToString("0.0") + "%," + wz_CO2.ToString("0.00"));
                    this.setControlText(this.tbxNO_h_wc, wz_NO_percent.ToString("0.0") + "%," + wz_NO.ToString("0"));
                    this.setControlText(this.tbxNO2_h_wc, wz_NO2_percent.ToString("0.0") + "%," + wz_NO2.ToString("0"));
                    bool CO2_pd = Math.Abs(wz_CO2_percent) <= 5.0;
                    bool NO_pd = (Math.Abs(wz_NO) <= 25.0) || (Math.Abs(wz_NO_percent) <= 4.0);
                    bool NO2_pd = (Math.Abs(wz_NO2) <= 25.0) || (Math.Abs(wz_NO2_percent) <= 4.0);
                    if (CO2_pd)
                    {
                        this.setControlText(this.tbxCO2_h_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxCO2_h_pd, "不合格");
                    }
                    if (NO_pd)
                    {
                        this.setControlText(this.tbxNO_h_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxNO_h_pd, "不合格");
                    }
                    if (NO2_pd)
                    {
                        this.setControlText(this.tbxNO2_h_pd, "合格");
                    }
                    else
                    {
                        this.setControlText(this.tbxNO2_h_pd, "不合格");
                    }
                    // The high end time and cleared flag feed the high section, the last one
                    // saveData checks.
                    this.highendtime = DateTime.Now;
                    this.hassaved_high = false;
                }
                else if (e.KeyData == Keys.F12)
                {
                    // F12 lets the operator type measured values into the low to high rows; the
                    // zero row's measured boxes are left unchanged, and nothing in this handler
                    // locks the boxes again.
                    this.tbxCO2_l_scz.ReadOnly = false;
                    this.tbxNO_l_scz.ReadOnly = false;
                    this.tbxNO2_l_scz.ReadOnly = false;
                    this.tbxCO2_ml_scz.ReadOnly = false;
                    this.tbxNO_ml_scz.ReadOnly = false;
                    this.tbxNO2_ml_scz.ReadOnly = false;
                    this.tbxCO2_mh_scz.ReadOnly = false;
                    this.tbxNO_mh_scz.ReadOnly = false;
                    this.tbxNO2_mh_scz.ReadOnly = false;
                    this.tbxCO2_h_scz.ReadOnly = false;
                    this.tbxNO_h_scz.ReadOnly = false;
                    this.tbxNO2_h_scz.ReadOnly = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts leakcheck_process on a new thread unless isBusy is set. This handler does not set
        /// isBusy itself, and every start replaces the reference held in th_leak.
        /// </summary>
        private void buttonLeakCheak_Click(object sender, EventArgs e)
        {
            if (!this.isBusy)
            {
                this.th_leak = new Thread(new ThreadStart(this.leakcheck_process));
                this.th_leak.Start();
            }
            else
            {
                MessageBox.Show("系统正忙");
            }
        }
    }
}
