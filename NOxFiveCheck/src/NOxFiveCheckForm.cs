/*
 * Saves the results of a leak check and five gas stages (zero, low, mid-low, mid-high, high),
 * reading each stage's values back from text boxes the form has already filled in. One click
 * handler walks the stages in that fixed order and saves a stage only when its NO result box is
 * non-empty and its hassaved_* flag is still false; it then sets the flag so later clicks skip
 * that stage. For each gas stage it writes the buffered per-sample lists to a CSV under
 * C:/jcdatatxt, builds a noxMeter record from parsed box text and the stage's start and end times,
 * and passes it to noxini.writeCheckIni with a stage-specific ini name. Success lines build up in
 * one message that is shown at the end, and any exception is reported in a single error box
 * instead.
 */
using System;
using System.Windows.Forms;
using System.Data;
using carinfor;
using Exhaust;
using CSVcontrol;

namespace NOxFiveCheck
{
    public partial class NOxFiveCheck : Form
    {
        /// <summary>
        /// Click handler for the save button. Each stage block is independent, so a click saves
        /// whichever stages have finished and have not been saved yet, and leaves the others for a
        /// later click.
        /// </summary>
        private void buttonSavedata_Click(object sender, EventArgs e)
        {
            // One try covers every stage, so a parse error in one stage stops the stages after it,
            // while stages already written keep their hassaved flags set.
            try
            {
                // Collects one success line per saved stage; an empty string at the end means
                // nothing was saved on this click.
                string msg = "";
                // The leak result label doubles as the "leak check finished" signal: it stays
                // empty until a result is shown.
                if (LabelFQYJL.Text!="" && !hassaved_leak)
                {
                    msg += "保存泄漏检查结果成功.\r\n";
                    fxyLeakCheckData data = new fxyLeakCheckData();
                    data.starttime = leakstarttime.ToString("yyyy-MM-dd HH:mm:ss");
                    // Stored as "1" only when the label reads exactly 合格; any other non-empty text
                    // stores "0". The raw label text is kept separately in checkresult.
                    data.leakresult = LabelFQYJL.Text == "合格" ? "1" : "0";
                    data.checkresult = LabelFQYJL.Text;
                    analysismeterini.writeFxyLeakCheckIni(data, "noxleakcheck.ini");
                    hassaved_leak = true;
                }
                // Zero stage. It is keyed on the NO result box only, but the CO2 and NO2 boxes
                // below are parsed too, so they must also be filled.
                if (tbxNO_0_pd.Text != "" && !hassaved_zero)
                {
                    msg += "保存零点检查结果成功.\r\n";
                    // The CO2, NO, NO2 and Status lists are indexed with the Time list's index, so
                    // they must hold at least as many entries as it. A shorter list throws
                    // ArgumentOutOfRangeException and reaches the catch below.
                    if (Z_nox_Time_list.Count>0)
                    {                                        
                        DataTable dtl = new DataTable();
                        dtl.Columns.Add("Time");
                        dtl.Columns.Add("TimeCount");
                        dtl.Columns.Add("CO2");
                        dtl.Columns.Add("NO");
                        dtl.Columns.Add("NO2");
                        dtl.Columns.Add("Status");
                        DataRow dr = null;
                        for (int i = 0; i < Z_nox_Time_list.Count; i++)
                        {
                            dr = dtl.NewRow();
                            dr["Time"] = Z_nox_Time_list[i];
                            // TimeCount is the zero-based sample index, not a time: the third
                            // sample gets "2".
                            dr["TimeCount"] = i.ToString();
                            // CO2 keeps two decimals and NO and NO2 keep none, in the current
                            // culture's number format; for example 12.456 becomes "12.46" and 87.6
                            // becomes "88".
                            dr["CO2"] = Z_nox_CO2_list[i].ToString("0.00");
                            dr["NO"] = Z_nox_NO_list[i].ToString("0");
                            dr["NO2"] = Z_nox_NO2_list[i].ToString("0");
                            dr["Status"] = Z_nox_Status_list[i];
                            dtl.Rows.Add(dr);
                        }
                        // The CSV is written before any text box is parsed. If parsing then
                        // throws, the file stays written but hassaved_zero stays false, so the
                        // next click writes it again.
                        csvwriter.SaveCSV(dtl, @"C:/jcdatatxt/nofxywdjcdataZ.csv");
                    }
                    // BqNo comes from the stage-specific field of NOfxyconfigdata; each stage uses
                    // its own BqNO_* member.
                    noxMeter data = new noxMeter();
                    data.BqNo = NOfxyconfigdata.BqNO_zero;
                    // double.Parse uses the current culture and throws FormatException on empty or
                    // non-numeric text, which the catch reports.
                    data.co2bz = double.Parse(tbxCO2_0_bzz.Text.Trim());
                    data.co2clz = double.Parse(tbxCO2_0_scz.Text.Trim());
                    // Math.Round(x, 0) uses banker's rounding by default: 2.5 becomes 2 and 3.5
                    // becomes 4.
                    data.nobz = Math.Round(double.Parse(tbxNO_0_bzz.Text.Trim()), 0);
                    data.noclz = Math.Round(double.Parse(tbxNO_0_scz.Text.Trim()), 0);
                    data.no2bz = Math.Round(double.Parse(tbxNO2_0_bzz.Text.Trim()), 0);
                    // These string fields get the same fixed literals in every stage; only
                    // co2absxz is empty.
                    data.co2absxz = "";
                    data.co2relxz = "5.0";
                    data.noabsxz = "25";
                    data.norelxz = "4.0";
                    data.no2absxz = "25";
                    data.no2relxz = "4.0";
                    // In the zero stage the relative errors are written as 0 and only the absolute
                    // error is parsed.
                    data.co2relwc = 0;
                    // Takes the text after the first comma, so an error box such as "x,0.3" gives
                    // 0.3. A box without a comma makes index 1 throw IndexOutOfRangeException.
                    data.co2abswc = double.Parse(tbxCO2_0_wc.Text.Split(',')[1]);
                    // Each pass flag is true only when its result box reads exactly 合格.
                    data.co2pd = tbxCO2_0_pd.Text=="合格";
                    data.norelwc = 0.0;
                    data.noabswc = double.Parse(tbxNO_0_wc.Text.Split(',')[1]);
                    data.nopd = tbxNO_0_pd.Text =="合格";
                    // The zero stage always reads the NO2 measured box and does not consult
                    // needCheckNO2, unlike the other four stages.
                    data.no2clz = Math.Round(double.Parse(tbxNO2_0_scz.Text.Trim()), 0);
                    data.no2relwc = 0.0;
                    data.no2abswc = double.Parse(tbxNO2_0_wc.Text.Split(',')[1]);
                    data.no2pd = tbxNO2_0_pd.Text =="合格";
                    // bdjg is true only when all three pass flags are true.
                    if (data.co2pd && data.nopd && data.no2pd)
                    {
                        data.bdjg = true;
                    }
                    else
                    {
                        data.bdjg = false;
                    }
                    // The start and end times are copied from the form fields as they are; this
                    // method does not check that they were ever set.
                    data.starttime = this.zerostarttime;
                    data.endtime = this.zeroendtime;
                    // && binds tighter than ||, so this is (lowercased model starts with "mqw" and
                    // the raw model is not exactly "mqw_5102z") or (lowercased model starts with
                    // "mka"). For example "mqw_5102z" gives false, while "MKA1" gives true. The !=
                    // comparison uses the unlowered text.
                    data.IsReformer = this.equipconfig.NOxXh.ToLower().StartsWith("mqw") && equipconfig.NOxXh != "mqw_5102z" || equipconfig.NOxXh.ToLower().StartsWith("mka") ? true : false;
                    // The flag is set only after writeCheckIni returns. If the write throws, the
                    // stage is retried on the next click.
                    noxini.writeCheckIni(data, "noxfivezero.ini");
                    hassaved_zero = true;
                }

                // Low stage. Unlike the zero stage, both relative and absolute errors are parsed
                // from each error box.
                if (tbxNO_l_pd.Text != "" && !hassaved_low)
                {
                    msg += "保存低气检查结果成功.\r\n";
                    // The same CSV layout as the zero stage, written to the L file, with the same
                    // requirement that the parallel lists match the Time list's length.
                    if (L_nox_Time_list.Count>0)
                    {
                        DataTable dtl = new DataTable();
                        dtl.Columns.Add("Time");
                        dtl.Columns.Add("TimeCount");
                        dtl.Columns.Add("CO2");
                        dtl.Columns.Add("NO");
                        dtl.Columns.Add("NO2");
                        dtl.Columns.Add("Status");
                        DataRow dr = null;
                        for (int i = 0; i < L_nox_Time_list.Count; i++)
                        {
                            dr = dtl.NewRow();
                            dr["Time"] = L_nox_Time_list[i];
                            dr["TimeCount"] = i.ToString();
                            dr["CO2"] = L_nox_CO2_list[i].ToString("0.00");
                            dr["NO"] = L_nox_NO_list[i].ToString("0");
                            dr["NO2"] = L_nox_NO2_list[i].ToString("0");
                            dr["Status"] = L_nox_Status_list[i];
                            dtl.Rows.Add(dr);
                        }
                        csvwriter.SaveCSV(dtl, @"C:/jcdatatxt/nofxywdjcdataL.csv");
                    }
                    noxMeter data = new noxMeter();
                    data.BqNo = NOfxyconfigdata.BqNO_low;
                    data.co2bz = double.Parse(tbxCO2_l_bzz.Text.Trim());
                    data.co2clz = double.Parse(tbxCO2_l_scz.Text.Trim());
                    data.nobz = Math.Round(double.Parse(tbxNO_l_bzz.Text.Trim()), 0);
                    data.noclz = Math.Round(double.Parse(tbxNO_l_scz.Text.Trim()), 0);
                    data.no2bz = Math.Round(double.Parse(tbxNO2_l_bzz.Text.Trim()), 0);
                    data.co2absxz = "";
                    data.co2relxz = "5.0";
                    data.noabsxz = "25";
                    data.norelxz = "4.0";
                    data.no2absxz = "25";
                    data.no2relxz = "4.0";
                    // The relative error is the text before the first '%' and the absolute error
                    // is the text after the first ','. For "2.5%,0.10", Split('%')[0] gives "2.5"
                    // and Split(',')[1] gives "0.10".
                    data.co2relwc = double.Parse(tbxCO2_l_wc.Text.Split('%')[0]);
                    data.co2abswc = double.Parse(tbxCO2_l_wc.Text.Split(',')[1]);
                    data.co2pd = tbxCO2_l_pd.Text =="合格";
                    data.norelwc = double.Parse(tbxNO_l_wc.Text.Split('%')[0]);
                    data.noabswc = double.Parse(tbxNO_l_wc.Text.Split(',')[1]);
                    data.nopd = tbxNO_l_pd.Text =="合格";                    
                    // When NO2 must be checked, the NO2 result is required. Otherwise NO2 is
                    // recorded with zero errors and a forced pass.
                    if (needCheckNO2)
                    {
                        // An empty NO2 result box means the low NO2 test has not finished.
                        if (tbxNO2_l_pd.Text == "")
                        {
                            MessageBox.Show("请先完成低气NO2检测");
                            // This return leaves the whole handler: the later stages are not tried
                            // and the collected msg is never shown. Stages already saved on this
                            // click keep their hassaved flags set.
                            return;
                        }
                        data.no2clz = Math.Round(double.Parse(tbxNO2_l_scz.Text.Trim()), 0);
                        data.no2relwc = double.Parse(tbxNO2_l_wc.Text.Split('%')[0]);
                        data.no2abswc = double.Parse(tbxNO2_l_wc.Text.Split(',')[1]);
                        data.no2pd = tbxNO2_l_pd.Text =="合格";                        
                    }
                    else
                    {
                        // Without an NO2 check, the rounded standard value is written as the
                        // measured value, so the two match.
                        data.no2clz = Math.Round(double.Parse(tbxNO2_l_bzz.Text.Trim()), 0);
                        data.no2relwc = 0.0;
                        data.no2abswc = 0.0;
                        data.no2pd = true;
                    }                    
                    // In the branch without NO2, no2pd is forced true, so bdjg then depends only
                    // on the CO2 and NO pass flags.
                    if (data.co2pd && data.nopd && data.no2pd)
                    {
                        data.bdjg = true;
                    }
                    else
                    {
                        data.bdjg = false;
                    }
                    // Low-stage timing fields. Each stage reads its own start and end pair.
                    data.starttime = lowstarttime;
                    data.endtime = lowendtime;
                    // The same model test as the zero stage, evaluated again for each stage.
                    data.IsReformer = this.equipconfig.NOxXh.ToLower().StartsWith("mqw") && equipconfig.NOxXh != "mqw_5102z" || equipconfig.NOxXh.ToLower().StartsWith("mka") ? true : false;
                    noxini.writeCheckIni(data, "noxfivelow.ini");
                    hassaved_low = true;
                }
                // Mid-low stage. It follows the low stage step for step, using the ml boxes, ML
                // lists, BqNO_midlow, the midlow times and the noxfivemidlow.ini name.
                if (tbxNO_ml_pd.Text != "" && !hassaved_midlow)
                {
                    msg += "保存中低气检查结果成功.\r\n";
                    if (ML_nox_Time_list.Count>0)
                    {
                        DataTable dtl = new DataTable();
                        dtl.Columns.Add("Time");
                        dtl.Columns.Add("TimeCount");
                        dtl.Columns.Add("CO2");
                        dtl.Columns.Add("NO");
                        dtl.Columns.Add("NO2");
                        dtl.Columns.Add("Status");
                        DataRow dr = null;
                        for (int i = 0; i < ML_nox_Time_list.Count; i++)
                        {
                            dr = dtl.NewRow();
                            dr["Time"] = ML_nox_Time_list[i];
                            dr["TimeCount"] = i.ToString();
                            dr["CO2"] = ML_nox_CO2_list[i].ToString("0.00");
                            dr["NO"] = ML_nox_NO_list[i].ToString("0");
                            dr["NO2"] = ML_nox_NO2_list[i].ToString("0");
                            dr["Status"] = ML_nox_Status_list[i];
                            dtl.Rows.Add(dr);
                        }
                        // Written before the mid-low boxes are parsed, so a later parse failure
                        // leaves this CSV written while hassaved_midlow stays false.
                        csvwriter.SaveCSV(dtl, @"C:/jcdatatxt/nofxywdjcdataML.csv");
                    }
                    noxMeter data = new noxMeter();
                    data.BqNo = NOfxyconfigdata.BqNO_midlow;
                    data.co2bz = double.Parse(tbxCO2_ml_bzz.Text.Trim());
                    data.co2clz = double.Parse(tbxCO2_ml_scz.Text.Trim());
                    data.nobz = Math.Round(double.Parse(tbxNO_ml_bzz.Text.Trim()), 0);
                    data.noclz = Math.Round(double.Parse(tbxNO_ml_scz.Text.Trim()), 0);
                    data.no2bz = Math.Round(double.Parse(tbxNO2_ml_bzz.Text.Trim()), 0);
                    data.co2absxz = "";
                    data.co2relxz = "5.0";
                    data.noabsxz = "25";
                    data.norelxz = "4.0";
                    data.no2absxz = "25";
                    data.no2relxz = "4.0";
                    data.co2relwc = double.Parse(tbxCO2_ml_wc.Text.Split('%')[0]);
                    data.co2abswc = double.Parse(tbxCO2_ml_wc.Text.Split(',')[1]);
                    data.co2pd = tbxCO2_ml_pd.Text =="合格";
                    data.norelwc = double.Parse(tbxNO_ml_wc.Text.Split('%')[0]);
                    data.noabswc = double.Parse(tbxNO_ml_wc.Text.Split(',')[1]);
                    data.nopd = tbxNO_ml_pd.Text =="合格";
                    // The same required-NO2 rule as the low stage. A missing mid-low NO2 result
                    // aborts the handler here.
                    if (needCheckNO2)
                    {
                        if (tbxNO2_ml_pd.Text == "")
                        {
                            MessageBox.Show("请先完成中低气NO2检测");
                            return;
                        }
                        data.no2clz = Math.Round(double.Parse(tbxNO2_ml_scz.Text.Trim()), 0);
                        data.no2relwc = double.Parse(tbxNO2_ml_wc.Text.Split('%')[0]);
                        data.no2abswc = double.Parse(tbxNO2_ml_wc.Text.Split(',')[1]);
                        data.no2pd = tbxNO2_ml_pd.Text =="合格";
                    }
                    else
                    {
                        data.no2clz = Math.Round(double.Parse(tbxNO2_ml_bzz.Text.Trim()), 0);
                        data.no2relwc = 0.0;
                        data.no2abswc = 0.0;
                        data.no2pd = true;
                    }
                    if (data.co2pd && data.nopd && data.no2pd)
                    {
                        data.bdjg = true;
                    }
                    else
                    {
                        data.bdjg = false;
                    }
                    data.starttime = midlowstarttime;
                    data.endtime = midlowendtime;
                    data.IsReformer = this.equipconfig.NOxXh.ToLower().StartsWith("mqw") && equipconfig.NOxXh != "mqw_5102z" || equipconfig.NOxXh.ToLower().StartsWith("mka") ? true : false;
                    noxini.writeCheckIni(data, "noxfivemidlow.ini");
                    hassaved_midlow = true;
                }

                // Mid-high stage. It has the same structure, with the mh boxes, MH lists,
                // BqNO_midhigh and the noxfivemidhigh.ini name.
                if (tbxNO_mh_pd.Text != "" && !hassaved_midhigh)
                {
                    msg += "保存中高气检查结果成功.\r\n";
                    if (MH_nox_Time_list.Count>0)
                    {
                        DataTable dtl = new DataTable();
                        dtl.Columns.Add("Time");
                        dtl.Columns.Add("TimeCount");
                        dtl.Columns.Add("CO2");
                        dtl.Columns.Add("NO");
                        dtl.Columns.Add("NO2");
                        dtl.Columns.Add("Status");
                        DataRow dr = null;
                        for (int i = 0; i < MH_nox_Time_list.Count; i++)
                        {
                            dr = dtl.NewRow();
                            dr["Time"] = MH_nox_Time_list[i];
                            dr["TimeCount"] = i.ToString();
                            dr["CO2"] = MH_nox_CO2_list[i].ToString("0.00");
                            dr["NO"] = MH_nox_NO_list[i].ToString("0");
                            dr["NO2"] = MH_nox_NO2_list[i].ToString("0");
                            dr["Status"] = MH_nox_Status_list[i];
                            dtl.Rows.Add(dr);
                        }
                        // The CSV for this stage goes to the MH file. Each stage has its own file
                        // name, so stages never overwrite one another's sample data.
                        csvwriter.SaveCSV(dtl, @"C:/jcdatatxt/nofxywdjcdataMH.csv");
                    }
                    noxMeter data = new noxMeter();
                    data.BqNo = NOfxyconfigdata.BqNO_midhigh;
                    data.co2bz = double.Parse(tbxCO2_mh_bzz.Text.Trim());
                    data.co2clz = double.Parse(tbxCO2_mh_scz.Text.Trim());
                    data.nobz = Math.Round(double.Parse(tbxNO_mh_bzz.Text.Trim()), 0);
                    data.noclz = Math.Round(double.Parse(tbxNO_mh_scz.Text.Trim()), 0);
                    data.no2bz = Math.Round(double.Parse(tbxNO2_mh_bzz.Text.Trim()), 0);
                    data.co2absxz = "";
                    data.co2relxz = "5.0";
                    data.noabsxz = "25";
                    data.norelxz = "4.0";
                    data.no2absxz = "25";
                    data.no2relxz = "4.0";
                    data.co2relwc = double.Parse(tbxCO2_mh_wc.Text.Split('%')[0]);
                    data.co2abswc = double.Parse(tbxCO2_mh_wc.Text.Split(',')[1]);
                    data.co2pd = tbxCO2_mh_pd.Text =="合格";
                    data.norelwc = double.Parse(tbxNO_mh_wc.Text.Split('%')[0]);
                    data.noabswc = double.Parse(tbxNO_mh_wc.Text.Split(',')[1]);
                    data.nopd = tbxNO_mh_pd.Text =="合格";
                    // If the NO2 check is needed and the mid-high NO2 result is missing, the
                    // handler returns before the high stage is considered.
                    if (needCheckNO2)
                    {
                        if (tbxNO2_mh_pd.Text == "")
                        {
                            MessageBox.Show("请先完成中高气NO2检测");
                            return;
                        }
                        data.no2clz = Math.Round(double.Parse(tbxNO2_mh_scz.Text.Trim()), 0);
                        data.no2relwc = double.Parse(tbxNO2_mh_wc.Text.Split('%')[0]);
                        data.no2abswc = double.Parse(tbxNO2_mh_wc.Text.Split(',')[1]);
                        data.no2pd = tbxNO2_mh_pd.Text =="合格";
                    }
                    else
                    {
                        data.no2clz = Math.Round(double.Parse(tbxNO2_mh_bzz.Text.Trim()), 0);
                        data.no2relwc = 0.0;
                        data.no2abswc = 0.0;
                        data.no2pd = true;
                    }
                    if (data.co2pd && data.nopd && data.no2pd)
                    {
                        data.bdjg = true;
                    }
                    else
                    {
                        data.bdjg = false;
                    }
                    data.starttime = midhighstarttime;
                    data.endtime = midhighendtime;
                    data.IsReformer = this.equipconfig.NOxXh.ToLower().StartsWith("mqw") && equipconfig.NOxXh != "mqw_5102z" || equipconfig.NOxXh.ToLower().StartsWith("mka") ? true : false;
                    noxini.writeCheckIni(data, "noxfivemidhigh.ini");
                    hassaved_midhigh = true;
                }
                // High stage, the last block. It has the same structure with the h boxes, H lists,
                // BqNO_high, the high times and noxfivehigh.ini.
                if (tbxNO_h_pd.Text != "" && !hassaved_high)
                {
                    msg += "保存高气检查结果成功.\r\n";
                    if (H_nox_Time_list.Count>0)
                    {                        
                        DataTable dtl = new DataTable();
                        dtl.Columns.Add("Time");
                        dtl.Columns.Add("TimeCount");
                        dtl.Columns.Add("CO2");
                        dtl.Columns.Add("NO");
                        dtl.Columns.Add("NO2");
                        dtl.Columns.Add("Status");
                        DataRow dr = null;
                        for (int i = 0; i < H_nox_Time_list.Count; i++)
                        {
                            dr = dtl.NewRow();
                            dr["Time"] = H_nox_Time_list[i];
                            dr["TimeCount"] = i.ToString();
                            dr["CO2"] = H_nox_CO2_list[i].ToString("0.00");
                            dr["NO"] = H_nox_NO_list[i].ToString("0");
                            dr["NO2"] = H_nox_NO2_list[i].ToString("0");
                            dr["Status"] = H_nox_Status_list[i];
                            dtl.Rows.Add(dr);
                        }
                        // The high-stage samples go to the H CSV file.
                        csvwriter.SaveCSV(dtl, @"C:/jcdatatxt/nofxywdjcdataH.csv");
                    }
                    noxMeter data = new noxMeter();
                    data.BqNo = NOfxyconfigdata.BqNO_high;
                    data.co2bz = double.Parse(tbxCO2_h_bzz.Text.Trim());
                    data.co2clz = double.Parse(tbxCO2_h_scz.Text.Trim());
                    data.nobz = Math.Round(double.Parse(tbxNO_h_bzz.Text.Trim()), 0);
                    data.noclz = Math.Round(double.Parse(tbxNO_h_scz.Text.Trim()), 0);
                    data.no2bz = Math.Round(double.Parse(tbxNO2_h_bzz.Text.Trim()), 0);
                    data.co2absxz = "";
                    data.co2relxz = "5.0";
                    data.noabsxz = "25";
                    data.norelxz = "4.0";
                    data.no2absxz = "25";
                    data.no2relxz = "4.0";
                    data.co2relwc = double.Parse(tbxCO2_h_wc.Text.Split('%')[0]);
                    data.co2abswc = double.Parse(tbxCO2_h_wc.Text.Split(',')[1]);
                    data.co2pd = tbxCO2_h_pd.Text =="合格";
                    data.norelwc = double.Parse(tbxNO_h_wc.Text.Split('%')[0]);
                    data.noabswc = double.Parse(tbxNO_h_wc.Text.Split(',')[1]);
                    data.nopd = tbxNO_h_pd.Text =="合格";
                    // When needCheckNO2 is false, this stage's NO2 measured and error boxes are
                    // never read, so they may be empty.
                    if (needCheckNO2)
                    {
                        if (tbxNO2_h_pd.Text == "")
                        {
                            MessageBox.Show("请先完成高气NO2检测");
                            return;
                        }                        
                        data.no2clz = Math.Round(double.Parse(tbxNO2_h_scz.Text.Trim()), 0);
                        data.no2relwc = double.Parse(tbxNO2_h_wc.Text.Split('%')[0]);
                        data.no2abswc = double.Parse(tbxNO2_h_wc.Text.Split(',')[1]);
                        data.no2pd = tbxNO2_h_pd.Text =="合格";
                    }
                    else
                    {
                        data.no2clz = Math.Round(double.Parse(tbxNO2_h_bzz.Text.Trim()), 0);
                        data.no2relwc = 0.0;
                        data.no2abswc = 0.0;
                        data.no2pd = true;
                    } 
                    if (data.co2pd && data.nopd && data.no2pd)
                    {
                        data.bdjg = true;
                    }
                    else
                    {
                        data.bdjg = false;
                    }
                    data.starttime = highstarttime;
                    data.endtime = highendtime;
                    // The same model expression once more. Its result depends only on
                    // equipconfig.NOxXh, so it is identical across the stages.
                    data.IsReformer = this.equipconfig.NOxXh.ToLower().StartsWith("mqw") && equipconfig.NOxXh != "mqw_5102z" || equipconfig.NOxXh.ToLower().StartsWith("mka") ? true : false;
                    noxini.writeCheckIni(data, "noxfivehigh.ini");
                    hassaved_high = true;
                }
                // msg is empty when no stage qualified on this click, either because the stages
                // have not run or because all of them were already saved.
                if (msg=="")
                    MessageBox.Show("没有可保存的结果，请先进行相关测试");
                else                
                    MessageBox.Show(msg);
            }
            catch (Exception ex)
            {
                // Parse failures, a missing comma in an error box, mismatched list lengths and
                // write errors all end up here. Only the exception text is shown, and the partial
                // msg is dropped.
                MessageBox.Show("保存结果出错:"+ex.Message);
            }
        }
    }
}
