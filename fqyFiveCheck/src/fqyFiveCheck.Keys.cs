/*
 * Handles the function keys that mark phases of a gas check, and starts a single-check worker
 * thread. F5 through F10 each record a start time for one phase. They then either mark the leak
 * result, or parse measured and standard values from text boxes, compute signed absolute and
 * percentage errors, and write those errors and a pass/fail text back through setControlText. Each
 * phase ends by resetting its own hassaved_* flag. F12 only makes measured-value boxes editable.
 * buttonTest_Click guards on isBusy, disables the test buttons and runs single_process on a new
 * thread.
 */
using System;
using System.Windows.Forms;
using CSVcontrol;
using System.Threading;
using Exhaust;

namespace fqyFiveCheck
{
    public partial class fqyFiveCheck : Form
    {
        /// <summary>
        /// Each branch matches e.KeyData exactly, so a function key pressed with Shift, Ctrl or Alt
        /// matches none of them and nothing happens.
        /// </summary>
        private void fqyFiveCheck_KeyDown(object sender, KeyEventArgs e)
        {
            // Every branch runs inside one try with an empty catch. A double.Parse failure on
            // empty or non-numeric text ends the branch silently: controls already written keep
            // their new text, and the later ones and the hassaved flag stay unchanged.
            try
            {
                // F5 parses nothing and cannot fail. It sets the leak result to "无泄漏" and "合格" on
                // every press.
                if (e.KeyData == Keys.F5)
                {
                    // The start time is taken before anything else, so it is recorded even if a
                    // later step throws.
                    leakstarttime = DateTime.Now;

                    setControlText(textBoxFxy_jljg, "无泄漏");
                    setControlText(LabelFQYJL, "合格");
                    // Reset only after both leak controls are written.
                    hassaved_leak = false;
                }
                else if (e.KeyData == Keys.F6)
                {
                    // F6 checks the O2 reading against its standard.
                    zerostarttime = DateTime.Now;

                    double do2, do2_bzz, do2_wc;
                    // double.Parse uses the current culture, so text whose decimal separator does
                    // not match the culture throws and lands in the empty catch.
                    do2 = double.Parse(textBoxO2_clz.Text);
                    do2_bzz = double.Parse(textBoxO2_bzz.Text);
                    do2_wc = do2 - do2_bzz;

                    // Error is measured minus standard, as a percentage of the standard rounded to
                    // one decimal. Example: measured 20.5 and standard 20.9 give an error of -0.4
                    // and -0.4*100/20.9 = -1.913, rounded to -1.9, shown as "-1.9%,-0.40".
                    double o2_wcbfb = Math.Round(do2_wc * 100 / do2_bzz, 1);
                    setControlText(textBoxO2_wc, o2_wcbfb.ToString("0.0") + "%," + do2_wc.ToString("0.00"));

                    // The initial true is always overwritten by one of the two branches below.
                    bool pd = true;
                    // The percentage limit depends on the exact string in
                    // equipconfig.TestStandard. Any other value, including null, takes the 1.51%
                    // limit.
                    if (equipconfig.TestStandard == "稳态工况")
                    {
                        // Passes if either the percentage or the absolute error is within its
                        // limit. In the example above, -1.9% passes here because 1.9 is at most
                        // 5.01.
                        pd = Math.Abs(o2_wcbfb) <= 5.01 || Math.Abs(do2_wc) <= 0.101;
                    }
                    else
                    {
                        // With the same example, 1.9% exceeds 1.51 and the absolute error 0.4
                        // exceeds 0.101, so the result is "不合格".
                        pd = Math.Abs(o2_wcbfb) <= 1.51 || Math.Abs(do2_wc) <= 0.101;
                    }
                    if (pd)
                    {
                        setControlText(textBoxO2pd, "合格");
                    }
                    else
                    {
                        setControlText(textBoxO2pd, "不合格");
                    }

                    // Reached only if both parses succeeded and both result boxes were written.
                    hassaved_zero = false;
                }
                else if (e.KeyData == Keys.F7)
                {
                    // F7 evaluates the low-level group. F8, F9 and F10 repeat the same steps with
                    // the ml, mh and h boxes.
                    lowstarttime = DateTime.Now;

                    double dhc, dhc_bzz, dhc_wc;
                    dhc = double.Parse(tbxHC_l_scz.Text);
                    dhc_bzz = double.Parse(tbxC3H8_l_bzz.Text);
                    // The HC standard is the C3H8 standard times the factor in tbxpef_l_bzz,
                    // rounded to a whole number before the error is taken. Example: 3200 * 0.5 =
                    // 1600, so a reading of 1640 gives an error of 40.
                    dhc_bzz = Math.Round(dhc_bzz * double.Parse(tbxpef_l_bzz.Text), 0);

                    // All five errors are measured minus standard, so positive means the reading
                    // is above the standard.
                    dhc_wc = dhc - dhc_bzz;

                    double dco, dco_bzz, dco_wc;
                    dco = double.Parse(tbxCO_l_scz.Text);
                    dco_bzz = double.Parse(tbxCO_l_bzz.Text);
                    dco_wc = dco - dco_bzz;

                    double dco2, dco2_bzz, dco2_wc;
                    dco2 = double.Parse(tbxCO2_l_scz.Text);
                    dco2_bzz = double.Parse(tbxCO2_l_bzz.Text);
                    dco2_wc = dco2 - dco2_bzz;

                    double dno, dno_bzz, dno_wc;
                    dno = double.Parse(tbxNO_l_scz.Text);
                    dno_bzz = double.Parse(tbxNO_l_bzz.Text);
                    dno_wc = dno - dno_bzz;

                    double dno2, dno2_bzz, dno2_wc;
                    dno2 = double.Parse(tbxNO2_l_scz.Text);
                    dno2_bzz = double.Parse(tbxNO2_l_bzz.Text);
                    dno2_wc = dno2 - dno2_bzz;

                    // These are percentages of each standard, rounded to one decimal. Continuing
                    // the HC example, 40*100/1600 = 2.5. A zero standard yields Infinity or NaN
                    // here rather than an exception, because the values are doubles.
                    double hc_wcbfb = Math.Round(dhc_wc * 100 / dhc_bzz,1);
                    double co_wcbfb = Math.Round(dco_wc * 100 / dco_bzz, 1);
                    double co2_wcbfb = Math.Round(dco2_wc * 100 / dco2_bzz, 1);
                    double no_wcbfb = Math.Round(dno_wc * 100 / dno_bzz, 1);
                    double no2_wcbfb = Math.Round(dno2_wc * 100 / dno2_bzz, 1);
                    // Only NO2 gets this zero-standard guard: both its errors are forced to 0, so
                    // it shows "0.0%,0" and passes. A zero HC, CO, CO2 or NO standard leaves an
                    // Infinity or NaN percentage, which fails its comparison, so only the absolute
                    // test can pass.
                    if (dno2_bzz == 0)
                    {
                        dno2_wc = 0;
                        no2_wcbfb = 0;
                    }

                    // Each result box shows "percent%,absolute". HC, NO and NO2 absolute errors
                    // are shown as whole numbers, while CO and CO2 use two decimals.
                    setControlText(tbxHC_l_wc, hc_wcbfb.ToString("0.0") + "%," + dhc_wc.ToString("0"));
                    setControlText(tbxCO_l_wc, co_wcbfb.ToString("0.0") + "%," + dco_wc.ToString("0.00"));
                    setControlText(tbxCO2_l_wc, co2_wcbfb.ToString("0.0") + "%," + dco2_wc.ToString("0.00"));
                    setControlText(tbxNO_l_wc, no_wcbfb.ToString("0.0") + "%," + dno_wc.ToString("0"));
                    setControlText(tbxNO2_l_wc, no2_wcbfb.ToString("0.0") + "%," + dno2_wc.ToString("0"));


                    // Each gas passes if either its absolute or its percentage error is within
                    // limit. HC error 40 fails the absolute limit of 4, but 2.5% passes the 3%
                    // limit, so HC passes.
                    bool HCPD = Math.Abs(dhc_wc) <= 4 || Math.Abs(hc_wcbfb) <= 3;
                    // This compares raw doubles without rounding. A CO reading of 0.513 against
                    // 0.50 gives 0.013 and passes on the absolute test.
                    bool COPD = Math.Abs(dco_wc) <= 0.02 || Math.Abs(co_wcbfb) <= 3;
                    bool CO2PD = Math.Abs(dco2_wc) <= 0.3 || Math.Abs(co2_wcbfb) <= 3;
                    // For NO, a standard of 1000 and a reading of 1035 give an error of 35, which
                    // is over 25, but 3.5% is within 4%, so it passes.
                    bool NOXPD = Math.Abs(dno_wc) <= 25 || Math.Abs(no_wcbfb) <= 4;
                    bool NO2PD = Math.Abs(dno2_wc) <= 25 || Math.Abs(no2_wcbfb) <= 4;
                    // The five verdicts are written independently. No combined result is computed
                    // here.
                    if (HCPD)
                    {
                        setControlText(tbxHC_l_pd, "合格");
                    }
                    else
                    {
                        setControlText(tbxHC_l_pd, "不合格");
                    }
                    if (COPD)
                    {
                        setControlText(tbxCO_l_pd, "合格");
                    }
                    else
                    {
                        setControlText(tbxCO_l_pd, "不合格");
                    }
                    if (CO2PD)
                    {
                        setControlText(tbxCO2_l_pd, "合格");
                    }
                    else
                    {
                        setControlText(tbxCO2_l_pd, "不合格");
                    }
                    if (NOXPD)
                    {
                        setControlText(tbxNO_l_pd, "合格");
                    }
                    else
                    {
                        setControlText(tbxNO_l_pd, "不合格");
                    }
                    if (NO2PD)
                    {
                        setControlText(tbxNO2_l_pd, "合格");
                    }
                    else
                    {
                        setControlText(tbxNO2_l_pd, "不合格");
                    }
                    // Reset only after all ten result boxes are written.
                    hassaved_low = false;
                }

                else if (e.KeyData == Keys.F8)
            {
                // Same computation as F7, reading every value from the ml boxes and writing to the
                // ml result boxes.
                midlowstarttime = DateTime.Now;
                double dhc, dhc_bzz, dhc_wc;
                dhc = double.Parse(tbxHC_ml_scz.Text);
                dhc_bzz = double.Parse(tbxC3H8_ml_bzz.Text);
                // The HC standard again uses the C3H8 value times this level's own factor box,
                // tbxpef_ml_bzz.
                dhc_bzz = Math.Round(dhc_bzz * double.Parse(tbxpef_ml_bzz.Text), 0);

                dhc_wc = dhc - dhc_bzz;

                double dco, dco_bzz, dco_wc;
                dco = double.Parse(tbxCO_ml_scz.Text);
                dco_bzz = double.Parse(tbxCO_ml_bzz.Text);
                dco_wc = dco - dco_bzz;

                double dco2, dco2_bzz, dco2_wc;
                dco2 = double.Parse(tbxCO2_ml_scz.Text);
                dco2_bzz = double.Parse(tbxCO2_ml_bzz.Text);
                dco2_wc = dco2 - dco2_bzz;

                double dno, dno_bzz, dno_wc;
                dno = double.Parse(tbxNO_ml_scz.Text);
                dno_bzz = double.Parse(tbxNO_ml_bzz.Text);
                dno_wc = dno - dno_bzz;

                double dno2, dno2_bzz, dno2_wc;
                dno2 = double.Parse(tbxNO2_ml_scz.Text);
                dno2_bzz = double.Parse(tbxNO2_ml_bzz.Text);
                dno2_wc = dno2 - dno2_bzz;

                double hc_wcbfb = Math.Round(dhc_wc * 100 / dhc_bzz, 1);
                double co_wcbfb = Math.Round(dco_wc * 100 / dco_bzz, 1);
                double co2_wcbfb = Math.Round(dco2_wc * 100 / dco2_bzz, 1);
                double no_wcbfb = Math.Round(dno_wc * 100 / dno_bzz, 1);
                double no2_wcbfb = Math.Round(dno2_wc * 100 / dno2_bzz, 1);
                // The same NO2 zero-standard guard, applied to this level's NO2 standard.
                if (dno2_bzz == 0)
                {
                    dno2_wc = 0;
                    no2_wcbfb = 0;
                }


                setControlText(tbxHC_ml_wc, hc_wcbfb.ToString("0.0") + "%," + dhc_wc.ToString("0"));
                setControlText(tbxCO_ml_wc, co_wcbfb.ToString("0.0") + "%," + dco_wc.ToString("0.00"));
                setControlText(tbxCO2_ml_wc, co2_wcbfb.ToString("0.0") + "%," + dco2_wc.ToString("0.00"));
                setControlText(tbxNO_ml_wc, no_wcbfb.ToString("0.0") + "%," + dno_wc.ToString("0"));
                setControlText(tbxNO2_ml_wc, no2_wcbfb.ToString("0.0") + "%," + dno2_wc.ToString("0"));


                // The limits are identical for all four levels.
                bool HCPD = Math.Abs(dhc_wc) <= 4 || Math.Abs(hc_wcbfb) <= 3;
                bool COPD = Math.Abs(dco_wc) <= 0.02 || Math.Abs(co_wcbfb) <= 3;
                bool CO2PD = Math.Abs(dco2_wc) <= 0.3 || Math.Abs(co2_wcbfb) <= 3;
                bool NOXPD = Math.Abs(dno_wc) <= 25 || Math.Abs(no_wcbfb) <= 4;
                bool NO2PD = Math.Abs(dno2_wc) <= 25 || Math.Abs(no2_wcbfb) <= 4;
                if (HCPD)
                {
                    setControlText(tbxHC_ml_pd, "合格");
                }
                else
                {
                    setControlText(tbxHC_ml_pd, "不合格");
                }
                if (COPD)
                {
                    setControlText(tbxCO_ml_pd, "合格");
                }
                else
                {
                    setControlText(tbxCO_ml_pd, "不合格");
                }
                if (CO2PD)
                {
                    setControlText(tbxCO2_ml_pd, "合格");
                }
                else
                {
                    setControlText(tbxCO2_ml_pd, "不合格");
                }
                if (NOXPD)
                {
                    setControlText(tbxNO_ml_pd, "合格");
                }
                else
                {
                    setControlText(tbxNO_ml_pd, "不合格");
                }
                if (NO2PD)
                {
                    setControlText(tbxNO2_ml_pd, "合格");
                }
                else
                {
                    setControlText(tbxNO2_ml_pd, "不合格");
                }
                // Only this level's flag is reset. The other levels keep theirs.
                hassaved_midlow = false;
            }
            else if (e.KeyData == Keys.F9)
            {
                // F9 sets both midhighstarttime and highstarttime to the current time, while F10
                // later sets only highstarttime.
                midhighstarttime = DateTime.Now;
                highstarttime = DateTime.Now;
                double dhc, dhc_bzz, dhc_wc;
                dhc = double.Parse(tbxHC_mh_scz.Text);
                dhc_bzz = double.Parse(tbxC3H8_mh_bzz.Text);
                // The factor comes from tbxpef_mh_bzz for this level.
                dhc_bzz = Math.Round(dhc_bzz * double.Parse(tbxpef_mh_bzz.Text), 0);

                dhc_wc = dhc - dhc_bzz;

                double dco, dco_bzz, dco_wc;
                dco = double.Parse(tbxCO_mh_scz.Text);
                dco_bzz = double.Parse(tbxCO_mh_bzz.Text);
                dco_wc = dco - dco_bzz;

                double dco2, dco2_bzz, dco2_wc;
                dco2 = double.Parse(tbxCO2_mh_scz.Text);
                dco2_bzz = double.Parse(tbxCO2_mh_bzz.Text);
                dco2_wc = dco2 - dco2_bzz;

                double dno, dno_bzz, dno_wc;
                dno = double.Parse(tbxNO_mh_scz.Text);
                dno_bzz = double.Parse(tbxNO_mh_bzz.Text);
                dno_wc = dno - dno_bzz;

                double dno2, dno2_bzz, dno2_wc;
                dno2 = double.Parse(tbxNO2_mh_scz.Text);
                dno2_bzz = double.Parse(tbxNO2_mh_bzz.Text);
                dno2_wc = dno2 - dno2_bzz;

                double hc_wcbfb = Math.Round(dhc_wc * 100 / dhc_bzz, 1);
                double co_wcbfb = Math.Round(dco_wc * 100 / dco_bzz, 1);
                double co2_wcbfb = Math.Round(dco2_wc * 100 / dco2_bzz, 1);
                double no_wcbfb = Math.Round(dno_wc * 100 / dno_bzz, 1);
                double no2_wcbfb = Math.Round(dno2_wc * 100 / dno2_bzz, 1);
                if (dno2_bzz == 0)
                {
                    dno2_wc = 0;
                    no2_wcbfb = 0;
                }


                setControlText(tbxHC_mh_wc, hc_wcbfb.ToString("0.0") + "%," + dhc_wc.ToString("0"));
                setControlText(tbxCO_mh_wc, co_wcbfb.ToString("0.0") + "%," + dco_wc.ToString("0.00"));
                setControlText(tbxCO2_mh_wc, co2_wcbfb.ToString("0.0") + "%," + dco2_wc.ToString("0.00"));
                setControlText(tbxNO_mh_wc, no_wcbfb.ToString("0.0") + "%," + dno_wc.ToString("0"));
                setControlText(tbxNO2_mh_wc, no2_wcbfb.ToString("0.0") + "%," + dno2_wc.ToString("0"));


                bool HCPD = Math.Abs(dhc_wc) <= 4 || Math.Abs(hc_wcbfb) <= 3;
                bool COPD = Math.Abs(dco_wc) <= 0.02 || Math.Abs(co_wcbfb) <= 3;
                bool CO2PD = Math.Abs(dco2_wc) <= 0.3 || Math.Abs(co2_wcbfb) <= 3;
                bool NOXPD = Math.Abs(dno_wc) <= 25 || Math.Abs(no_wcbfb) <= 4;
                bool NO2PD = Math.Abs(dno2_wc) <= 25 || Math.Abs(no2_wcbfb) <= 4;
                if (HCPD)
                {
                    setControlText(tbxHC_mh_pd, "合格");
                }
                else
                {
                    setControlText(tbxHC_mh_pd, "不合格");
                }
                if (COPD)
                {
                    setControlText(tbxCO_mh_pd, "合格");
                }
                else
                {
                    setControlText(tbxCO_mh_pd, "不合格");
                }
                if (CO2PD)
                {
                    setControlText(tbxCO2_mh_pd, "合格");
                }
                else
                {
                    setControlText(tbxCO2_mh_pd, "不合格");
                }
                if (NOXPD)
                {
                    setControlText(tbxNO_mh_pd, "合格");
                }
                else
                {
                    setControlText(tbxNO_mh_pd, "不合格");
                }
                if (NO2PD)
                {
                    setControlText(tbxNO2_mh_pd, "合格");
                }
                else
                {
                    setControlText(tbxNO2_mh_pd, "不合格");
                }
                // Reset only after all ten mh result boxes are written.
                hassaved_midhigh = false;
            }
            else if (e.KeyData == Keys.F10)
            {
                // F10 applies the same computation to the h boxes.
                highstarttime = DateTime.Now;
                double dhc, dhc_bzz, dhc_wc;
                dhc = double.Parse(tbxHC_h_scz.Text);
                dhc_bzz = double.Parse(tbxC3H8_h_bzz.Text);
                // The factor comes from tbxpef_h_bzz, rounded to a whole number as at the other
                // levels.
                dhc_bzz = Math.Round(dhc_bzz * double.Parse(tbxpef_h_bzz.Text), 0);

                dhc_wc = dhc - dhc_bzz;

                double dco, dco_bzz, dco_wc;
                dco = double.Parse(tbxCO_h_scz.Text);
                dco_bzz = double.Parse(tbxCO_h_bzz.Text);
                dco_wc = dco - dco_bzz;

                double dco2, dco2_bzz, dco2_wc;
                dco2 = double.Parse(tbxCO2_h_scz.Text);
                dco2_bzz = double.Parse(tbxCO2_h_bzz.Text);
                dco2_wc = dco2 - dco2_bzz;

                double dno, dno_bzz, dno_wc;
                dno = double.Parse(tbxNO_h_scz.Text);
                dno_bzz = double.Parse(tbxNO_h_bzz.Text);
                dno_wc = dno - dno_bzz;

                double dno2, dno2_bzz, dno2_wc;
                dno2 = double.Parse(tbxNO2_h_scz.Text);
                dno2_bzz = double.Parse(tbxNO2_h_bzz.Text);
                dno2_wc = dno2 - dno2_bzz;
                double hc_wcbfb = Math.Round(dhc_wc * 100 / dhc_bzz, 1);
                double co_wcbfb = Math.Round(dco_wc * 100 / dco_bzz, 1);
                double co2_wcbfb = Math.Round(dco2_wc * 100 / dco2_bzz, 1);
                double no_wcbfb = Math.Round(dno_wc * 100 / dno_bzz, 1);
                double no2_wcbfb = Math.Round(dno2_wc * 100 / dno2_bzz, 1);
                // The NO2 zero-standard guard, as at the other levels.
                if (dno2_bzz == 0)
                {
                    dno2_wc = 0;
                    no2_wcbfb = 0;
                }


                setControlText(tbxHC_h_wc, hc_wcbfb.ToString("0.0") + "%," + dhc_wc.ToString("0"));
                setControlText(tbxCO_h_wc, co_wcbfb.ToString("0.0") + "%," + dco_wc.ToString("0.00"));
                setControlText(tbxCO2_h_wc, co2_wcbfb.ToString("0.0") + "%," + dco2_wc.ToString("0.00"));
                setControlText(tbxNO_h_wc, no_wcbfb.ToString("0.0") + "%," + dno_wc.ToString("0"));
                setControlText(tbxNO2_h_wc, no2_wcbfb.ToString("0.0") + "%," + dno2_wc.ToString("0"));


                bool HCPD = Math.Abs(dhc_wc) <= 4 || Math.Abs(hc_wcbfb) <= 3;
                bool COPD = Math.Abs(dco_wc) <= 0.02 || Math.Abs(co_wcbfb) <= 3;
                bool CO2PD = Math.Abs(dco2_wc) <= 0.3 || Math.Abs(co2_wcbfb) <= 3;
                bool NOXPD = Math.Abs(dno_wc) <= 25 || Math.Abs(no_wcbfb) <= 4;
                bool NO2PD = Math.Abs(dno2_wc) <= 25 || Math.Abs(no2_wcbfb) <= 4;
                if (HCPD)
                {
                    setControlText(tbxHC_h_pd, "合格");
                }
                else
                {
                    setControlText(tbxHC_h_pd, "不合格");
                }
                if (COPD)
                {
                    setControlText(tbxCO_h_pd, "合格");
                }
                else
                {
                    setControlText(tbxCO_h_pd, "不合格");
                }
                if (CO2PD)
                {
                    setControlText(tbxCO2_h_pd, "合格");
                }
                else
                {
                    setControlText(tbxCO2_h_pd, "不合格");
                }
                if (NOXPD)
                {
                    setControlText(tbxNO_h_pd, "合格");
                }
                else
                {
                    setControlText(tbxNO_h_pd, "不合格");
                }
                if (NO2PD)
                {
                    setControlText(tbxNO2_h_pd, "合格");
                }
                else
                {
                    setControlText(tbxNO2_h_pd, "不合格");
                }
                // Reached only when every h value parsed and all results were written.
                hassaved_high = false;
            }
                else if (e.KeyData == Keys.F12)
                {
                    // For O2, only the measured box is unlocked.
                    this.textBoxO2_clz.ReadOnly = false;
                    this.tbxCO_l_scz.ReadOnly = false;
                    this.tbxCO2_l_scz.ReadOnly = false;
                    this.tbxNO_l_scz.ReadOnly = false;
                    this.tbxNO2_l_scz.ReadOnly = false;
                    this.tbxHC_l_scz.ReadOnly = false;
                    // At each level, the five measured boxes and the pef factor box become
                    // editable. The C3H8 and other standard boxes keep their current ReadOnly
                    // state.
                    this.tbxpef_l_bzz.ReadOnly = false;

                    this.tbxCO_ml_scz.ReadOnly = false;
                    this.tbxCO2_ml_scz.ReadOnly = false;
                    this.tbxNO_ml_scz.ReadOnly = false;
                    this.tbxNO2_ml_scz.ReadOnly = false;
                    this.tbxHC_ml_scz.ReadOnly = false;
                    this.tbxpef_ml_bzz.ReadOnly = false;

                    this.tbxCO_mh_scz.ReadOnly = false;
                    this.tbxCO2_mh_scz.ReadOnly = false;
                    this.tbxNO_mh_scz.ReadOnly = false;
                    this.tbxNO2_mh_scz.ReadOnly = false;
                    this.tbxHC_mh_scz.ReadOnly = false;
                    this.tbxpef_mh_bzz.ReadOnly = false;

                    this.tbxCO_h_scz.ReadOnly = false;
                    this.tbxCO2_h_scz.ReadOnly = false;
                    this.tbxNO_h_scz.ReadOnly = false;
                    this.tbxNO2_h_scz.ReadOnly = false;
                    this.tbxHC_h_scz.ReadOnly = false;
                    this.tbxpef_h_bzz.ReadOnly = false;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts a single check unless another test holds isBusy.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            // If a test is running, the click only shows a message and changes nothing.
            if (isBusy)
            {
                MessageBox.Show("不能开始测试，其他测试正在进行");
            }
            else
            {
                // isBusy is set before the buttons are disabled and the thread starts. Nothing in
                // this method sets it back to false or re-enables the buttons.
                isBusy = true;
              
                // All seven test buttons are disabled so no other test can be started from them
                // while this one runs.
                setControlEnable(buttonTest, false);
                setControlEnable(buttonStart, false);
                setControlEnable(buttonZero, false);
                setControlEnable(buttonHigh, false);
                setControlEnable(buttonLow, false);
                setControlEnable(buttonMidHigh, false);
                setControlEnable(buttonMidLow, false);

                // single_process runs on a new foreground Thread, so the click handler returns at
                // once. The Thread object is kept in th_singlecheck, replacing any earlier
                // reference.
                th_singlecheck = new Thread(single_process);
                th_singlecheck.Start();
            }
        }
    }


}
