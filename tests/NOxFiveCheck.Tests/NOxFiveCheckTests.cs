/*
 * Drives the NOx analyser check form as a tester at the station would. The fixture writes the
 * analyser and standard-gas settings, seeds the analyser's section of instruments.ini and runs one
 * form on its own STA thread for all tests. Tests change readings in that file, read and set
 * private controls by reflection through Invoke, and queue clicks with BeginInvoke so message
 * boxes do not block. They then poll until labels change or the form's isBusy flag clears. The
 * checks cover zeroing, leak checking, single points, the full five-point run with its CSV and ini
 * records, and the F6/F7 re-judging keys.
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

namespace NOxFiveCheckTests
{
    /// <summary>
    /// The form as the program runs it (its own UI thread, Application.Run), against the Exhaust
    /// stand-in: settings through carinfor into the output's config folder, the analyser's readings
    /// in the output's instruments.ini. The form is never closed (closing exits the process).
    /// </summary>
    public class FormFixture
    {
        public static readonly string dir = AppDomain.CurrentDomain.BaseDirectory;
        public NOxFiveCheck.NOxFiveCheck form;

        public FormFixture()
        {
            // No gas readings are seeded; each test writes the values its points need.
            File.WriteAllText(Path.Combine(dir, "instruments.ini"), "[NOx]\r\nbusy=1\r\nleak=0\r\n");
            new configIni().writeEquipmentConfig(new equipmentConfigInfdata { NOxifpz = true, NOxXh = "nht_610", ManualSaveData = true });
            // Per-point CO2, NO and NO2 standards. BqNO_low is what the low record's BqNo must
            // hold after saving.
            new fqyconfigIni().writeNOfxyConfigIni(new fqyconfigInfdata
            {
                Co2_low = 3, No_low = 300, No2_low = 100, Co2_midlow = 6, No_midlow = 900, No2_midlow = 300,
                Co2_midhigh = 12, No_midhigh = 1800, No2_midhigh = 600, Co2_high = 15, No_high = 3000, No2_high = 1000,
                BqNO_low = "L-01", IsCheckNO2 = false
            });
            // Set from Shown, so tests start only after the form is displayed.
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                form = new NOxFiveCheck.NOxFiveCheck();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            // WinForms needs STA. A background thread keeps the never-closed form from holding the
            // process open.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(shown.WaitOne(30000));
        }
    }

    public class NOxFiveCheckTests : IClassFixture<FormFixture>
    {
        private readonly NOxFiveCheck.NOxFiveCheck form;

        public NOxFiveCheckTests(FormFixture f)
        {
            form = f.form;
        }

        private Control C(string name)
        {
            // Returns the control stored in the named field, public or private; a wrong name
            // throws.
            return (Control)typeof(NOxFiveCheck.NOxFiveCheck).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private void Ui(Action a)
        {
            // Blocks until the UI thread has run the action.
            form.Invoke(a);
        }

        private string Text(string name)
        {
            string s = null;
            Ui(() => s = C(name).Text);
            return s;
        }

        private void SetText(string name, string text)
        {
            Ui(() => C(name).Text = text);
        }

        /// <summary>An operator's click; queued, so a message box it opens does not block the test.</summary>
        private void Click(string name)
        {
            form.BeginInvoke((Action)(() => ((Button)C(name)).PerformClick()));
        }

        private void Key(Keys k)
        {
            // Calling OnKeyDown raises the form's KeyDown event, so handlers attached there run as
            // they would for a real key press.
            Ui(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(k) }));
        }

        private static void Gas(string key, string value)
        {
            // Writes a single reading into the NOx section; the form's next sample picks it up.
            INIIO.WritePrivateProfileString("NOx", key, value, Path.Combine(FormFixture.dir, "instruments.ini"));
        }

        /// <summary>Waits until the running check has ended (it clears isBusy last).</summary>
        private void Idle()
        {
            // Waits up to 15 s for the form to report it is no longer busy.
            Wait(() => !(bool)typeof(NOxFiveCheck.NOxFiveCheck).GetField("isBusy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form), 15);
        }

        private static void Wait(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(200);
            }
        }

        /// <summary>Waits for a message box (any other open form) and closes it like the operator.</summary>
        private void CloseMessageBox(Action first = null)
        {
            Form box = null;
            Wait(() =>
            {
                Ui(() => { foreach (Form f in Application.OpenForms) if (f != form && f.Visible) box = f; });
                return box != null;
            }, 20);
            // Runs before the box closes, so readings set here are in place when the form moves
            // past the box and starts sampling.
            if (first != null) first();
            box.BeginInvoke((Action)box.Close);
            Wait(() => !box.Visible, 10);
        }

        /// <summary>Forces the point's verdict as soon as its force button, hidden when the point starts, shows again (after 21 samples).</summary>
        private void ForceVerdict(string cali)
        {
            // Visibility is read on the UI thread each poll.
            Func<bool> shown = () => { bool v = false; Ui(() => v = C(cali).Visible); return v; };
            // Waiting for the button to hide first keeps one still showing from the previous point
            // from being clicked before this point samples.
            Wait(() => !shown(), 10);
            Wait(shown, 40);
            Click(cali);
        }

        [Fact]
        public void ZeroingTakesTheGasNowReadAsZero()
        {
            // With NO at 10, zeroing must bring the display to 0; zeroing again with the port at 0
            // must also succeed.
            Gas("air_NO", "10");
            Wait(() => Text("labelFxy_NO") == "10", 10);
            SetText("labelTs", "");
            Click("button6");
            Wait(() => Text("labelTs") == "调零成功", 15);
            Wait(() => Text("labelFxy_NO") == "0", 5);

            Gas("air_NO", "0");
            SetText("labelTs", "");
            Click("button6");
            Wait(() => Text("labelTs") == "调零成功", 15);
        }

        [Fact]
        public void LeakCheckJudgesTheAnalysersResult()
        {
            foreach (string leak in new[] { "1", "0" })
            {
                Gas("leak", leak);
                // Clearing the verdict label means a non-empty value can only come from this run.
                SetText("LabelFQYJL", "");
                Click("buttonLeakCheck");
                Wait(() => Text("LabelFQYJL") != "", 15);
                // labelTs is asserted only after isBusy clears, since the check ends by clearing
                // it.
                Idle();
                Assert.Equal(leak == "1" ? "泄漏超标" : "无泄漏", Text("textBoxFxy_jljg"));
                Assert.Equal(leak == "1" ? "不合格" : "合格", Text("LabelFQYJL"));
                Assert.Equal("检漏完毕", Text("labelTs"));
            }
        }

        [Fact]
        public void LowPointShowsReadingErrorsAndVerdicts()
        {
            // CO2 3.15 against 3 is an error of 0.15, or 5.0%, so it passes. NO 270 against 300 is
            // −30, or −10.0%.
            Gas("gas_CO2", "3.15");
            Gas("gas_NO", "270");
            SetText("labelLow", "");
            Click("buttonLow");
            ForceVerdict("buttonlowcali");
            Idle();
            Assert.Equal("低气检查：完毕", Text("labelLow"));

            Assert.Equal("3.15", Text("tbxCO2_l_scz"));
            Assert.Equal("5.0%,0.15", Text("tbxCO2_l_wc"));
            Assert.Equal("合格", Text("tbxCO2_l_pd"));
            // 30 below the standard: over both limits, so it fails.
            Assert.Equal("-10.0%,-30", Text("tbxNO_l_wc"));
            Assert.Equal("不合格", Text("tbxNO_l_pd"));
            Assert.True(C("buttonTest").Enabled);
        }

        /// <summary>A standard box left blank ends the point without a verdict, and the program goes on.</summary>
        [Fact]
        public void BlankStandardEndsThePointWithoutAVerdict()
        {
            // The blank NO standard is restored at the end. Clearing the verdict first shows that
            // none is written.
            string kept = Text("tbxNO_l_bzz");
            SetText("tbxNO_l_bzz", "");
            SetText("tbxNO_l_pd", "");
            Click("buttonLow");
            ForceVerdict("buttonlowcali");
            Idle();
            Assert.Equal(new[] { "标准值无效", "" }, new[] { Text("labelTs"), Text("tbxNO_l_pd") });
            // The point's button is enabled again, so the program can go on.
            Assert.True(C("buttonLow").Enabled);
            SetText("tbxNO_l_bzz", kept);
        }

        [Fact]
        public void FiveCheckRunsEveryPointAndSaveWritesCsvAndRecords()
        {
            string[] csv = { "Z", "L", "ML", "MH", "H" };
            string[] ini = { "zero", "low", "midlow", "midhigh", "high" };
            foreach (string s in csv) File.Delete("C:/jcdatatxt/nofxywdjcdata" + s + ".csv");
            // Removes earlier records so each asserted value comes from this run's save.
            foreach (string s in ini) File.Delete(Path.Combine(FormFixture.dir, "config/noxfive" + s + ".ini"));
            File.Delete(Path.Combine(FormFixture.dir, "config/noxleakcheck.ini"));

            // CO2 and NO the tester puts on the test-gas port before each point.
            string[,] gas = { { "0.02", "5" }, { "3.1", "310" }, { "6", "950" }, { "12", "1800" }, { "16", "3100" } };
            string[] cali = { "buttonzerocali", "buttonlowcali", "buttonmidlowcali", "buttonmidhighcali", "buttonhighcali" };
            Click("buttonTest");
            for (int i = 0; i < 5; i++)
            {
                // Each point's readings are written while its message box is still open, so that
                // point samples them.
                CloseMessageBox(() => { Gas("gas_CO2", gas[i, 0]); Gas("gas_NO", gas[i, 1]); });
                ForceVerdict(cali[i]);
            }
            Wait(() => Text("labelHigh") == "高气检查：完毕", 15);
            Assert.Equal("零气检查：完毕", Text("labelZero"));
            Assert.Equal("中低气检查：完毕", Text("labelMidLow"));
            Assert.Equal("中高气检查：完毕", Text("labelMidHigh"));
            Assert.Equal(new[] { "合格", "合格", "合格", "合格", "不合格" }, new[] { Text("tbxNO_0_pd"), Text("tbxCO2_l_pd"), Text("tbxCO2_ml_pd"), Text("tbxCO2_mh_pd"), Text("tbxCO2_h_pd") });
            Assert.Equal(new[] { "合格", "不合格", "合格" }, new[] { Text("tbxNO_l_pd"), Text("tbxNO_ml_pd"), Text("tbxNO_h_pd") });

            // Raises F5 on the form before the save.
            Key(Keys.F5);
            Click("buttonSavedata");
            CloseMessageBox();

            for (int i = 0; i < 5; i++)
            {
                string[] lines = File.ReadAllLines("C:/jcdatatxt/nofxywdjcdata" + csv[i] + ".csv");
                Assert.Equal("Time,TimeCount,CO2,NO,NO2,Status", lines[0]);
                // CO2 gets two decimals, NO appears as written and NO2 as 0, followed by the
                // closing status text.
                Assert.EndsWith("," + double.Parse(gas[i, 0]).ToString("0.00") + "," + gas[i, 1] + ",0,通气结束", lines[lines.Length - 1]);
            }
            Assert.Equal("310", Record("noxfivelow.ini", "noclz"));
            Assert.Equal("L-01", Record("noxfivelow.ini", "BqNo"));
            // The low point passed overall, so bdjg is True; the high point failed on CO2, so its
            // bdjg is False.
            Assert.Equal("True", Record("noxfivelow.ini", "bdjg"));
            Assert.Equal("False", Record("noxfivemidlow.ini", "nopd"));
            Assert.Equal("False", Record("noxfivehigh.ini", "bdjg"));
            // leak=0 in instruments.ini is saved as leakresult 1.
            Assert.Equal("1", Record("noxleakcheck.ini", "leakresult"));
        }

        [Fact]
        public void RepeatedZeroPointIsSavedAgain()
        {
            // Zeroes and saves twice. The second save must replace noclz 5 with 12.
            foreach (string no in new[] { "5", "12" })
            {
                Gas("gas_CO2", "0");
                Gas("gas_NO", no);
                Click("buttonZero");
                ForceVerdict("buttonzerocali");
                Idle();
                Click("buttonSavedata");
                CloseMessageBox();
                Assert.Equal(no, Record("noxfivezero.ini", "noclz"));
            }
        }

        private static string Record(string file, string key)
        {
            StringBuilder sb = new StringBuilder();
            // Reads a key from the [data] section of a record in the config folder; a missing key
            // yields "".
            INIIO.GetPrivateProfileString("data", key, "", sb, 2048, Path.Combine(FormFixture.dir, "config/" + file));
            return sb.ToString();
        }

        /// <summary>
        /// The keyboard re-judging (F6 zero, F7 low) at the limits: CO2 within 5%, NO/NO2 within 25
        /// or 4%, zero NO/NO2 within 25, each on either side of the standard.
        /// </summary>
        [Fact]
        public void KeyboardVerdictsHoldTheLimitsOnBothSides()
        {
            string[] boxes = { "tbxCO2_l_bzz", "tbxNO_l_bzz", "tbxNO2_l_bzz", "tbxCO2_0_scz" };
            // Keeps the standards and the zero CO2 reading so they can be restored at the end.
            string[] kept = Array.ConvertAll(boxes, Text);
            SetText("tbxCO2_l_bzz", "10");
            SetText("tbxNO_l_bzz", "1000");
            SetText("tbxNO2_l_bzz", "1000");
            // Against 10 and 1000: 10.5 (+5%) and 1040 (+40, 4.0%) pass, as do 9.5 and 960.
            // Readings of 10.6 (+6%) and 1041 (+41, 4.1%) fail, as do 9.4 and 959.
            foreach (var c in new[] { Tuple.Create("10.5", "1040", "合格", "合格"), Tuple.Create("9.5", "960", "合格", "合格"),
                                      Tuple.Create("10.6", "1041", "不合格", "不合格"), Tuple.Create("9.4", "959", "不合格", "不合格") })
            {
                SetText("tbxCO2_l_scz", c.Item1);
                SetText("tbxNO_l_scz", c.Item2);
                SetText("tbxNO2_l_scz", c.Item2);
                Key(Keys.F7);
                Assert.Equal(new[] { c.Item3, c.Item4, c.Item4 }, new[] { Text("tbxCO2_l_pd"), Text("tbxNO_l_pd"), Text("tbxNO2_l_pd") });
            }

            // Holds zero CO2 at 0 so only NO and NO2 vary in the zero cases.
            SetText("tbxCO2_0_scz", "0");
            // Readings of 25 and −25 are at the limit and pass; 26 and −26 are over it and fail.
            foreach (var c in new[] { Tuple.Create("25", "合格"), Tuple.Create("-25", "合格"), Tuple.Create("26", "不合格"), Tuple.Create("-26", "不合格") })
            {
                SetText("tbxNO_0_scz", c.Item1);
                SetText("tbxNO2_0_scz", c.Item1);
                Key(Keys.F6);
                Assert.Equal(new[] { c.Item2, c.Item2 }, new[] { Text("tbxNO_0_pd"), Text("tbxNO2_0_pd") });
            }
            // Puts the kept values back for the tests that follow.
            for (int i = 0; i < boxes.Length; i++) SetText(boxes[i], kept[i]);
        }
    }
}
