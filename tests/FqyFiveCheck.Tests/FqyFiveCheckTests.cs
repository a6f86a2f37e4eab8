/*
 * Drives the five-gas analyser check form end to end from xUnit. A fixture writes the equipment
 * and standard-gas settings, seeds instruments.ini and starts one form on its own STA thread with
 * Application.Run, and every test shares that form. Tests write analyser readings into
 * instruments.ini and reach private controls by reflection. Reads and writes go through Invoke,
 * while clicks are queued with BeginInvoke; each test then polls labels until the form reports a
 * step done. Parallel runs are off because the form, the ini file and the CSV folder are shared.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using carinfor;
using ini;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FqyFiveCheckTests
{
    /// <summary>
    /// The form as the program runs it (own UI thread, Application.Run) against the Exhaust
    /// stand-in: settings written through carinfor into the output's config folder, the analyser's
    /// readings in the output's instruments.ini. The form is never closed (closing exits).
    /// </summary>
    public class FormFixture
    {
        /// <summary>
        /// Static so the static Gas helper can write readings to the same file the form reads.
        /// </summary>
        public static readonly string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instruments.ini");
        public fqyFiveCheck.fqyFiveCheck form;

        public FormFixture()
        {
            // Seeds the analyser section. pef=0.5 is the factor the HC standard comes from: for
            // the low point, Hc_low 200 × 0.5 = 100. It shows as "0.500" in the low-point and CSV
            // asserts.
            File.WriteAllText(ini, "[Fla502]\r\nbusy=1\r\nleak=0\r\npef=0.5\r\nzero_O2=20.9\r\n");
            // ManualSaveData is set, and the full-check test saves with buttonSavedata.
            new configIni().writeEquipmentConfig(new equipmentConfigInfdata { Fqyifpz = true, Fqyxh = "fla_502", Fqyck = "COM1", ManualSaveData = true });
            // These standards are what every point is judged against; for example, the high
            // point's CO standard is 8. O2_zero 20.9 is the target for the zero point's O2
            // reading.
            new fqyconfigIni().writefqyconfigInfdata(new fqyconfigInfdata
            {
                O2_zero = 20.9f, IsCheckNO2 = true,
                Hc_low = 200, Co_low = 0.5f, Co2_low = 6, No_low = 1000, No2_low = 1000,
                Hc_midlow = 800, Co_midlow = 2, Co2_midlow = 8, No_midlow = 900, No2_midlow = 300,
                Hc_midhigh = 2000, Co_midhigh = 5, Co2_midhigh = 12, No_midhigh = 2000, No2_midhigh = 600,
                Hc_high = 3200, Co_high = 8, Co2_high = 12, No_high = 3000, No2_high = 1000
            });
            // Set from Shown, so the constructor returns only once the form is on screen and its
            // controls exist.
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                form = new fqyFiveCheck.fqyFiveCheck();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            // WinForms needs an STA thread. It is made a background thread so the never-closed
            // form does not keep the test process alive.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(shown.WaitOne(30000));
        }
    }

    public class FqyFiveCheckTests : IClassFixture<FormFixture>
    {
        private readonly fqyFiveCheck.fqyFiveCheck form;

        public FqyFiveCheckTests(FormFixture f)
        {
            form = f.form;
        }

        /// <summary>
        /// Reads the control field by name, public or private. A wrong name makes GetField return
        /// null and the call throw. Only the field is read here; the control's properties must
        /// still be touched on the UI thread.
        /// </summary>
        private Control C(string name)
        {
            return (Control)typeof(fqyFiveCheck.fqyFiveCheck).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Invoke blocks until the UI thread has run the lambda, so s is filled before it is
        /// returned.
        /// </summary>
        private string Text(string name)
        {
            string s = null;
            form.Invoke((Action)(() => s = C(name).Text));
            return s;
        }

        private string[] Texts(params string[] names)
        {
            // Results keep the order of names, which is what the array asserts compare against.
            return Array.ConvertAll(names, Text);
        }

        private void SetText(string name, string text)
        {
            form.Invoke((Action)(() => C(name).Text = text));
        }

        /// <summary>An operator's click; queued, so a message box it opens does not block the test.</summary>
        private void Click(string name)
        {
            form.BeginInvoke((Action)(() => ((Button)C(name)).PerformClick()));
        }

        /// <summary>What the analyser draws from each port (key = air_/gas_/zero_ + gas).</summary>
        private static void Gas(params string[] keyValues)
        {
            // Takes key/value pairs. An odd count throws at keyValues[i + 1] after the earlier
            // pairs are written.
            for (int i = 0; i < keyValues.Length; i += 2)
                INIIO.WritePrivateProfileString("Fla502", keyValues[i], keyValues[i + 1], FormFixture.ini);
        }

        private static void Wait(Func<bool> done, int seconds)
        {
            // The condition is checked before the deadline, so one already true returns at once.
            // Otherwise it is polled every 200 ms and the test fails with "timed out".
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(200);
            }
        }

        /// <summary>Waits for a message box (any other open form) and closes it like the operator.</summary>
        private void CloseMessageBox(int seconds)
        {
            Form box = null;
            Wait(() =>
            {
                // Any visible form other than the main one counts as the box; if several are open,
                // the last one in OpenForms is taken.
                form.Invoke((Action)(() => { foreach (Form f in Application.OpenForms) if (f != form && f.Visible) box = f; }));
                return box != null;
            }, seconds);
            // The close is queued on the box's own thread, and the test then waits until it is
            // hidden so the next step starts with no box open.
            box.BeginInvoke((Action)box.Close);
            Wait(() => !box.Visible, 10);
        }

        /// <summary>The operator's "data stable" click as soon as the point's button shows.</summary>
        private void Stable(string cali, int seconds)
        {
            // Visible is read on the UI thread each poll, and the click is queued as soon as the
            // button shows.
            Wait(() => { bool v = false; form.Invoke((Action)(() => v = C(cali).Visible)); return v; }, seconds);
            Click(cali);
        }

        [Fact]
        public void ZeroingTakesTheGasNowReadAsZero()
        {
            // The first zeroing happens with NO at 10. Clearing labelTs first means the wait
            // matches only this run's success text.
            Gas("air_NO", "10");
            Wait(() => Text("labelFxy_NO") == "10", 10);
            SetText("labelTs", "");
            Click("button6");
            Wait(() => Text("labelTs") == "调零成功", 15);
            // A reading of 0 after zeroing at 10 shows the 10 was taken as the offset.
            Wait(() => Text("labelFxy_NO") == "0", 5);

            // A second zeroing, with the port now at 0, must also succeed.
            Gas("air_NO", "0");
            SetText("labelTs", "");
            Click("button6");
            Wait(() => Text("labelTs") == "调零成功", 15);
        }

        [Fact]
        public void LeakCheckJudgesTheAnalysersResult()
        {
            // Runs once with a leak reported and once without, ending with leak=0 as the fixture
            // seeded it.
            foreach (string leak in new[] { "1", "0" })
            {
                Gas("leak", leak);
                SetText("labelTs", "");
                Click("buttonStart");
                Wait(() => Text("labelTs") == "检漏完毕", 15);
                // Each case checks the result box and the verdict label together.
                Assert.Equal(leak == "1" ? new[] { "泄漏超标", "不合格" } : new[] { "无泄漏", "合格" }, Texts("textBoxFxy_jljg", "LabelFQYJL"));
            }
        }

        /// <summary>
        /// A gas is within limits when its absolute or its relative error is: HC 4 (HC standard =
        /// C3H8 × PEF = 100), CO 0.02 on the limit pass; CO2 0.31 (5.2%) and NO2 41 (4.1%) fail;
        /// NO 40 passes on 4.0%.
        /// </summary>
        [Fact]
        public void LowPointJudgesEachGasAtItsLimits()
        {
            // Error boxes read "relative%,absolute". For CO2 that is (6.31 − 6) / 6 = 5.2% and
            // 0.31; for NO it is 40 / 1000 = 4.0% and 40.
            Gas("gas_HC", "104", "gas_CO", "0.52", "gas_CO2", "6.31", "gas_NO", "1040", "gas_NO2", "1041");
            SetText("labelLow", "");
            Click("buttonLow");
            // Allows up to 40 s for the point to sample before its data-stable button appears.
            Stable("buttonlowcali", 40);
            Wait(() => Text("labelLow") == "低气：完毕", 15);

            Assert.Equal(new[] { "104", "100", "0.500", "4.0%,4", "0.52", "4.0%,0.02", "5.2%,0.31", "4.0%,40", "4.1%,41" },
                Texts("tbxHC_l_scz", "tbxHC_l_bzz", "tbxpef_l_bzz", "tbxHC_l_wc", "tbxCO_l_scz", "tbxCO_l_wc", "tbxCO2_l_wc", "tbxNO_l_wc", "tbxNO2_l_wc"));
            Assert.Equal(new[] { "合格", "合格", "不合格", "合格", "不合格" }, Texts("tbxHC_l_pd", "tbxCO_l_pd", "tbxCO2_l_pd", "tbxNO_l_pd", "tbxNO2_l_pd"));
            // The test's last check is that buttonTest is enabled once the low point is finished.
            Assert.True(C("buttonTest").Enabled);
        }

        /// <summary>
        /// The whole check: zero gas with O2 off by 0.4 (1.9%) fails, the operator calibrates O2,
        /// the zero point is judged again on fresh readings; then the four gas points, and save.
        /// </summary>
        [Fact]
        public void FiveCheckCalibratesO2JudgesEveryPointAndSaves()
        {
            string[] csv = { "Z", "L", "ML", "MH", "H" };
            // Clears the CSVs and the leak record so the assertions can only see this run's
            // output.
            foreach (string s in csv) File.Delete("C:/jcdatatxt/fqywdjcdata" + s + ".csv");
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config/fqyleakcheck.ini"));
            // 20.5 against O2_zero 20.9 is the zero-point O2 failure that the first message box
            // reports.
            Gas("zero_O2", "20.5");
            // HC, CO, CO2, NO, NO2 on the test-gas port for each point; the high point's CO is off.
            string[,] gas = { { "100", "0.5", "6", "1000", "1000" }, { "400", "2", "8", "900", "300" },
                              { "1000", "5", "12", "2000", "600" }, { "1600", "7", "12", "3000", "1000" } };
            // Against standards of HC × PEF, every HC value matches: 100 = 200 × 0.5, 400 = 800 ×
            // 0.5, and so on. The high point's CO reads 7 against 8, an error of 1 or 12.5%.
            string[] cali = { "buttonlowcali", "buttonmidlowcali", "buttonmidhighcali", "buttonhighcali" };
            string[] label = { "labelLow", "labelMidLow", "labelMidHigh", "labelHigh" };
            string[] done = { "低气：完毕", "中低气：完毕", "中高气：完毕", "高气：完毕" };
            foreach (string l in label) SetText(l, "");

            // Starts the sequence. The first box follows the failed zero O2; the O2 calibrate
            // button is clicked as soon as it shows, and the zero point is then judged again.
            Click("buttonTest");
            CloseMessageBox(10);
            Stable("buttonO2_cali", 80);
            for (int i = 0; i < 4; i++)
            {
                // Readings are written before the point's message box is closed, so the point
                // samples these values.
                Gas("gas_HC", gas[i, 0], "gas_CO", gas[i, 1], "gas_CO2", gas[i, 2], "gas_NO", gas[i, 3], "gas_NO2", gas[i, 4]);
                CloseMessageBox(50);
                Stable(cali[i], 40);
                // Wait runs synchronously before i changes, so the lambda sees this point's index.
                Wait(() => Text(label[i]) == done[i], 15);
            }
            // After calibration, O2 reads 20.9 and the zero point passes.
            Assert.Equal(new[] { "20.9", "合格", "零气：完毕" }, Texts("textBoxO2_clz", "textBoxO2pd", "labelZero"));
            Assert.Equal(new[] { "合格", "合格", "合格", "合格", "不合格" }, Texts("tbxHC_l_pd", "tbxNO2_ml_pd", "tbxCO2_mh_pd", "tbxHC_h_pd", "tbxCO_h_pd"));

            // Raises KeyDown on the form through the protected OnKeyDown, as an F5 press would,
            // before saving.
            form.Invoke((Action)(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(Keys.F5) })));
            Click("buttonSavedata");
            CloseMessageBox(10);
            string[] status = { "通零气完毕", "通低标气完毕", "通中低标气完毕", "通中高标气完毕", "通高标气完毕" };
            for (int i = 0; i < 5; i++)
            {
                // The last row is the final sample. On gas points, O2 is 0.00 and CO/CO2 have two
                // decimals, so "0.5" appears as "0.50"; HC, NO and NO2 appear as written.
                string[] lines = File.ReadAllLines("C:/jcdatatxt/fqywdjcdata" + csv[i] + ".csv");
                Assert.Equal("Time,TimeCount,HC,CO,CO2,O2,NO,NO2,PEF,Status", lines[0]);
                Assert.EndsWith(i == 0 ? ",0,0.00,0.00,20.50,0,0,0.500," + status[0] : "," + gas[i - 1, 0] + "," + double.Parse(gas[i - 1, 1]).ToString("0.00") + "," + double.Parse(gas[i - 1, 2]).ToString("0.00") + ",0.00," + gas[i - 1, 3] + "," + gas[i - 1, 4] + ",0.500," + status[i], lines[lines.Length - 1]);
            }
            StringBuilder sb = new StringBuilder();
            // With leak=0 in instruments.ini, the save records leakresult 1.
            INIIO.GetPrivateProfileString("data", "leakresult", "", sb, 64, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config/fqyleakcheck.ini"));
            Assert.Equal("1", sb.ToString());
        }
    }
}
