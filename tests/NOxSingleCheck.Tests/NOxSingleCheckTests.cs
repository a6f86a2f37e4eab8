using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using carinfor;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NOxSingleCheck.Tests
{
    /// <summary>Runs a class's tests in the order of their names: the jobs build on each other.</summary>
    public class ByName : ITestCaseOrderer
    {
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> cases) where T : ITestCase
        {
            return cases.OrderBy(c => c.TestMethod.Method.Name);
        }
    }

    /// <summary>
    /// The form as the program runs it (Application.Run on an STA thread), with the settings written
    /// through carinfor and the analyser stand-in reading instruments.ini; message boxes are read and
    /// closed as an operator would.
    /// </summary>
    public class Station
    {
        public NOxsinglecheck form;
        public List<string> boxes = new List<string>();

        public Station()
        {
            new configIni().writeEquipmentConfig(new equipmentConfigInfdata { NOxifpz = true, NOxXh = "fln_210", enableFQYSZWD = true, ManualSaveData = true });
            new fqyconfigIni().writeNOfxyConfigIni(new fqyconfigInfdata { Co2_low = 3.6f, No_low = 300, No2_low = 100, Co2_high = 12, No_high = 1000, No2_high = 300, No_zhl = 500, No2_zhl = 500, zhlcs = 1, timeOfPump = -6, BqNO_high = "H1" });
            Gas(0.02, 5, 0, 10);
            var ready = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                form = new NOxsinglecheck();
                var seen = new List<Form>();
                var closer = new System.Windows.Forms.Timer { Interval = 300 };
                closer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name == "MessageBoxForm" && !seen.Contains(f))
                        {
                            seen.Add(f);
                            lock (boxes) boxes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.BeginInvoke(new MethodInvoker(f.Close));
                        }
                };
                closer.Start();
                form.Load += delegate { ready.Set(); };
                Application.Run(form);
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Assert.True(ready.WaitOne(30000));
        }

        /// <summary>What the analyser reads: the bottle on the gas ports and the air the probe draws.</summary>
        public static void Gas(double co2, double no, double no2, double airNo)
        {
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instruments.ini"), string.Format(CultureInfo.InvariantCulture,
                "[NOx]\nair_CO2=0.05\nair_NO={3}\ngas_CO2={0}\ngas_NO={1}\ngas_NO2={2}\nbusy=1\n", co2, no, no2, airNo));
        }

        public static T C<T>(object form, string name)
        {
            return (T)typeof(NOxsinglecheck).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public T C<T>(string name) { return C<T>(form, name); }
        public T On<T>(Func<T> f) { return (T)form.Invoke(f); }
        public void Do(Action a) { form.Invoke(a); }
        public string Text(string control) { return On(() => C<Control>(control).Text); }
        public void Click(string button) { Do(() => C<Button>(button).PerformClick()); }

        public void WaitFor(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!On(done))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(200);
            }
        }

        /// <summary>Clicks a button a check shows while it waits, once it is shown.</summary>
        public void Press(string button, int seconds)
        {
            WaitFor(() => C<Button>(button).Visible, seconds);
            Click(button);
            WaitFor(() => !C<Button>(button).Visible, 10);
        }
    }

    [TestCaseOrderer("NOxSingleCheck.Tests.ByName", "NOxSingleCheck.Tests")]
    public class NOxSingleCheckTests : IClassFixture<Station>
    {
        private Station s;

        public NOxSingleCheckTests(Station s)
        {
            this.s = s;
        }

        private string[] Texts(params string[] controls)
        {
            return controls.Select(s.Text).ToArray();
        }

        [Fact]
        public void A_ZeroCheckJudgesTheZeroGasReading()
        {
            Station.Gas(0.02, 5, 0, 10);
            s.Click("buttonZero");
            s.Press("buttonzerocali", 30);
            s.WaitFor(() => s.C<Label>("labelZero").Text == "零气检查：完毕", 10);
            Assert.Equal(new[] { "0.02", "5", "%,5", "合格", "合格" }, Texts("tbxCO2_0_scz", "tbxNO_0_scz", "tbxNO_0_wc", "tbxNO_0_pd", "tbxNO2_0_pd"));
        }

        [Fact]
        public void B_LowCheckEndsOnceTheReadingIsWithinTolerance()
        {
            Station.Gas(3.6, 310, 100, 10);
            s.Click("buttonLow");
            s.WaitFor(() => s.C<Label>("labelLow").Text == "低气检查：完毕", 50);
            Assert.Equal(new[] { "3.60", "310", "3.3%,10", "合格", "合格" }, Texts("textBoxFxy_checkCO2_clz", "textBoxFxy_checkNO_clz", "textBoxFxy_wc_NO", "textBoxCheckCO2pd", "textBoxCheckNOpd"));
        }

        [Fact]
        public void C_HighCheckCalibratesAfterAFailAndTimesTheResponses()
        {
            // CO2 reads 13 against 12 (8.3 %, over 5 %): the calibrate button is offered.
            Station.Gas(13, 1000, 300, 10);
            s.Click("buttonHigh");
            s.Press("buttonFxy_highwd", 70);
            Assert.Equal("不合格", s.Text("textBoxCaliCO2pd"));
            s.Press("buttonFxy_cali", 10);
            s.Press("buttonFxy_highwd", 70);
            s.WaitFor(() => s.C<Label>("labelHigh").Text == "高气检查：完毕", 10);
            Assert.Equal(new[] { "12.00", "合格", "1000", "合格" }, Texts("textBoxFxy_caliCO2_clz", "textBoxCaliCO2pd", "textBoxFxy_caliNO_clz", "textBoxCaliNOpd"));
            // The readings follow the valves within a sample; timeOfPump -6 puts every time near 6.1 s:
            // over the CO2 limits (4.5 rise, 4.7 fall), within NO's (4.5 + 2, 4.7 + 2) but 1 s over them.
            Assert.InRange(double.Parse(s.Text("textBoxT90CO2")), 4.51, 6.5);
            Assert.InRange(double.Parse(s.Text("textBoxT90NO")), 5.5, 6.5);
            Assert.InRange(double.Parse(s.Text("textBoxT10NO")), 5.7, 6.7);
            Assert.Equal(new[] { "不合格", "合格", "NO响应时间超出规定值1s，需维修\r\n" }, Texts("textBoxTCO2PD", "textBoxTNOPD", "labelXYSJ_TS"));
            // A fall that ends under 10 % of NO but never under 5 % (the air reads 70 against 1000) fails;
            // CO2 13 reads 12 after the calibration, so the check needs no operator.
            Station.Gas(13, 1000, 300, 70);
            s.Click("buttonHigh");
            s.WaitFor(() => !s.C<bool>("isBusy"), 200);
            Assert.Equal("不合格", s.Text("textBoxTNOPD"));
        }

        [Fact]
        public void D_ConversionRateComesFromTheNoAndNo2Readings()
        {
            // NO standard gas on the test-gas port, NO2 standard gas through the probe (reads as NO).
            Station.Gas(0, 500, 0, 460);
            s.Click("buttonZHLCS");
            foreach (string b in new[] { "buttonZHL2", "buttonZHL2", "buttonZHL", "buttonZHL" })
                s.Press(b, 40);
            s.WaitFor(() => s.C<TextBox>("textBoxFxy_zhNO2_pdjg").Text != "", 20);
            Assert.Equal(new[] { "500", "0", "460", "460", "92.0", "合格" }, Texts("textBoxFxy_zhNO_clzAverage", "textBoxFxy_zhNO_pc", "textBoxFxy_zhNO2_clzAverage", "textBoxFxy_zhNO2_C", "textBoxFxy_zhNO2_zhl", "textBoxFxy_zhNO2_pdjg"));
            Assert.Contains(s.boxes, m => m.StartsWith("第1次通入NO2标准气"));
        }

        [Fact]
        public void E_SaveWritesTheSampleCsvsAndTheRecords()
        {
            string cfg = configPathIni.GetConfigPath() + "/";
            string[] files = { "C:/jcdatatxt/nofxyddjcdataZ.csv", "C:/jcdatatxt/nofxyddjcdataL.csv", "C:/jcdatatxt/nofxyddjcdataH.csv", "C:/jcdatatxt/nofxyddjcdataZhl.csv", cfg + "noxzero.ini", cfg + "noxlow.ini", cfg + "noxhigh.ini", cfg + "noxzhl.ini" };
            foreach (string f in files.Where(File.Exists))
                File.Delete(f);
            s.Click("buttonSavedata");
            Assert.Equal("保存零点检查结果成功.\r\n保存高气检查结果成功.\r\n保存低气检查结果成功.\r\n保存NO2转化率测试结果成功.\r\n", s.boxes.Last());
            Assert.All(files, f => Assert.True(File.Exists(f), f));
            Assert.Equal("Time,TimeCount,CO2,NO,NO2,Status", File.ReadLines(files[1]).First());
            Assert.Contains(",3.60,310,100,通气结束", File.ReadLines(files[1]).Last());
            string high = File.ReadAllText(files[6]);
            foreach (string kv in new[] { "BqNo=H1", "co2clz=12", "co2pd=True", "XYSJPD=不合格", "bdjg=False" })
                Assert.Contains(kv, high);
            Assert.Contains("NO2转化率=92", File.ReadAllText(files[7]));
        }

        [Fact]
        public void F_KeysRejudgeAtTheEdgesOfThePassRules()
        {
            Func<Keys, string[], string[], string[]> judge = (key, set, get) => s.On(() =>
            {
                for (int i = 0; i < set.Length; i += 2)
                    s.C<Control>(set[i]).Text = set[i + 1];
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s.form, new object[] { new KeyEventArgs(key) });
                return get.Select(n => s.C<Control>(n).Text).ToArray();
            });
            // Zero (standards 0): NO and NO2 within ±25.
            string[] zero = { "tbxNO_0_pd", "tbxNO2_0_pd" };
            Assert.Equal(new[] { "合格", "不合格" }, judge(Keys.F5, new[] { "tbxNO_0_scz", "25", "tbxNO2_0_scz", "-26" }, zero));
            // Low (3.6 %, 300, 100): CO2 within 5.0 % after rounding to 0.1; NO, NO2 within 25 or 4 %.
            string[] low = { "textBoxCheckCO2pd", "textBoxCheckNOpd", "textBoxCheckNO2pd" };
            Assert.Equal(new[] { "合格", "合格", "不合格" }, judge(Keys.F7, new[] { "textBoxFxy_checkCO2_clz", "3.78", "textBoxFxy_checkNO_clz", "325", "textBoxFxy_checkNO2_clz", "126" }, low));
            Assert.Equal(new[] { "不合格", "不合格", "合格" }, judge(Keys.F7, new[] { "textBoxFxy_checkCO2_clz", "3.782", "textBoxFxy_checkNO_clz", "274", "textBoxFxy_checkNO2_clz", "75" }, low));
            // High (12 %, 1000): NO passes 40 off on the 4 % rule, not 41. The NO response verdict
            // that C measured stays: the key measures no response time.
            string[] high = { "textBoxCaliCO2pd", "textBoxCaliNOpd", "textBoxTNOPD" };
            Assert.Equal(new[] { "合格", "合格", "不合格" }, judge(Keys.F6, new[] { "textBoxFxy_caliCO2_clz", "12.6", "textBoxFxy_caliNO_clz", "1040", "textBoxFxy_caliNO2_clz", "300" }, high));
            Assert.Equal(new[] { "不合格", "不合格", "不合格" }, judge(Keys.F6, new[] { "textBoxFxy_caliCO2_clz", "11.39", "textBoxFxy_caliNO_clz", "959" }, high));
            // Conversion (500, 500): 450 converted is 90.0 % and passes, 449 fails.
            string[] nos = { "textBoxFxy_zhNO_clz1", "500", "textBoxFxy_zhNO_clz2", "500", "textBoxFxy_zhNO_clz3", "500" };
            string[] zhl = { "textBoxFxy_zhNO2_zhl", "textBoxFxy_zhNO2_pdjg" };
            Assert.Equal(new[] { "90.0", "合格" }, judge(Keys.F8, nos.Concat(new[] { "textBoxFxy_zhNO2_clz1", "450", "textBoxFxy_zhNO2_clz2", "451", "textBoxFxy_zhNO2_clz3", "449" }).ToArray(), zhl));
            Assert.Equal(new[] { "89.8", "不合格" }, judge(Keys.F8, new[] { "textBoxFxy_zhNO2_clz1", "449", "textBoxFxy_zhNO2_clz2", "449" }, zhl));
        }

        [Fact]
        public void G_ValveAndZeroButtonsDriveTheAnalyser()
        {
            Station.Gas(3.6, 310, 100, 10);
            // Each button, then the NO reading shown: zero gas, standard gas, zeroing on it, pipe air,
            // test gas, stop, standard gas, blowback.
            foreach (string step in new[] { "button11 0", "button10 310", "button6 0", "button8 -300", "button9 0", "button12 -300", "button10 0", "button7 -300" })
            {
                string[] p = step.Split(' ');
                s.Click(p[0]);
                s.WaitFor(() => s.C<Label>("labelFxy_NO").Text == p[1], 10);
            }
        }

        [Fact]
        public void H_CommandLineFlagsEnableTheChecks()
        {
            // Arguments 1 to 3 enable low, zero and high when "Y"; with fewer, all are enabled. Here the
            // arguments are the test runner's own.
            string[] a = Environment.GetCommandLineArgs();
            var form = new NOxsinglecheck();
            Assert.Equal(Enumerable.Range(1, 3).Select(i => a.Length < 4 || a[i] == "Y"), new[] { "buttonLow", "buttonZero", "buttonHigh" }.Select(n => Station.C<Button>(form, n).Enabled));
        }
    }
}
