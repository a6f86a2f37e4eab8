/*
 * Runs the smoke test form Lz_Btg the way the program does. Station writes the equipment, rotation
 * and test settings, then starts one form on an STA thread. Each test rewrites instruments.ini
 * with three readings, an engine speed and the ambient values, then starts a run with the
 * start/stop button and waits on private fields read by reflection. Results are checked in
 * config/zyjs.ini, the CSV under C:/jcdatatxt, the driver display form and led.txt. Dispose aborts
 * the run's worker threads after each test so the next test finds an idle form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using carinfor;
using ini;
using lzTest;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LzTest.Tests
{
    /// <summary>One form for all tests: forms painting meters on two UI threads at once crash libgdiplus.</summary>
    public class Station
    {
        public Lz_Btg form;

        public Station()
        {
            var ci = new configIni();
            // Enables every instrument the run reads: the one chosen by Lzydjxh, the gas analyser,
            // the ambient instrument and the LED.
            ci.writeEquipmentConfig(new equipmentConfigInfdata { Lzydjifpz = true, Lzydjxh = "yd_1", Fqyifpz = true, Fqyxh = "fla_502", TempInstrument = "XCE_100", DisplayMethod = "扩展", Ledifpz = true });
            // Selects the gas analyser as the speed source, so Rev1 and Dszs later read the
            // zs=2000 written to its section.
            ci.writeRotateConfig(new RotateConfigData { CyZsjDefault = "废气仪" });
            ci.writeBtgConfigIni(new BtgConfigInfdata { Btgcfcs = 0, RotateSpeedMonitor = true });
            var ready = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                form = new Lz_Btg();
                // Load, not Shown, releases the constructor.
                form.Load += delegate { ready.Set(); };
                Application.Run(form);
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Assert.True(ready.WaitOne(30000));
        }
    }

    /// <summary>
    /// The smoke test form as the program runs it (one form, Application.Run on an STA thread), with the
    /// settings written through carinfor and the stand-in instruments reading instruments.ini. Each test
    /// starts a run with the form's start/stop button; its worker threads are aborted after the test,
    /// before the form would close itself (and end the process).
    /// </summary>
    public class LzTests : IClassFixture<Station>, IDisposable
    {
        private Lz_Btg form;

        public LzTests(Station s)
        {
            form = s.form;
        }

        private static string P(string file) { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file); }

        private void Start(string ambient)
        {
            // Three readings (1.2, 1.5, 1.9), a speed and the caller's ambient lines, with
            // newline-only line ends.
            File.WriteAllText(P("instruments.ini"), "[YD_1]\nbusy=0\nrun1=1.2\nrun2=1.5\nrun3=1.9\n[Fla502]\nzs=2000\n[XCE_100]\n" + ambient);
            // Deleting the record lets tests treat its existence as "a record was saved".
            File.Delete(P("config/zyjs.ini"));
            // If a run is still marked in progress, the first click stops it so the second click
            // starts a fresh one.
            if (F<bool>("JC_Status")) Click();
            Click();
        }

        private void Click() { Do(() => F<Button>("button_ss").PerformClick()); }

        public void Dispose()
        {
            // A thread not yet created is null and skipped. Thread.Abort is only supported on .NET
            // Framework.
            foreach (string th in new[] { "TH_ST", "Th_get_FqandLl" })
                if (F<Thread>(th) != null) F<Thread>(th).Abort();
        }

        private T F<T>(string name)
        {
            // Reads the field on the calling thread without Invoke. A wrong name throws, and so
            // does a T that does not match the field's value.
            return (T)typeof(Lz_Btg).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        private void Do(Action a) { form.Invoke(a); }
        /// <summary>
        /// Invoke returns the delegate's result, so the text comes back from the UI thread.
        /// </summary>
        private string Text(Control c) { return (string)form.Invoke(new Func<string>(() => c.Text)); }

        private void WaitFor(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(200);
            }
        }

        private static string Zyjs(string key)
        {
            var sb = new StringBuilder(256);
            // A missing file or key yields "".
            INIIO.GetPrivateProfileString("zyjs", key, "", sb, 256, P("config/zyjs.ini"));
            return sb.ToString();
        }

        [Fact]
        public void FullRunSavesTheAveragedRecordAndTheCsv()
        {
            // The CSV is named after the car ID, the same TEST0001 asserted as CarID below.
            string csv = Path.GetFullPath("C:/jcdatatxt/TEST0001.csv");
            File.Delete(csv);
            Start("wd=20\nsd=50\ndqy=101.3\n");
            WaitFor(() => F<bool>("zyjsIsFinished"), 200);

            // 1.2, 1.5 and 1.9 average to 1.53; the speed is the gas analyser's, the source set.
            Assert.Equal(new[] { "TEST0001", "1.20", "1.50", "1.90", "1.53", "20.0", "50.0", "101.3", "2000", "2000" },
                new[] { "CarID", "FirstData", "SecondData", "ThirdData", "SmokeAvg", "Wd", "Sd", "Dqy", "Rev1", "Dszs" }.Select(Zyjs));
            string[] lines = File.ReadAllLines(csv);
            Assert.StartsWith("全程时序,时序类别,采样时序,Rb,发动机转速", lines[0]);
            // A row whose second column is 3 carries the third reading, 1.90, and the speed, 2000.
            Assert.Contains(lines, l => l.Split(',')[1] == "3" && l.Split(',')[3] == "1.90" && l.Split(',')[4] == "2000");

            var show = F<Calibration.DriverShow>("showform");
            // The driver display shows the average once the run ends, and shows the plate in
            // labelHP.
            WaitFor(() => Text(show.labeldata4) == "1.53", 5);
            Assert.True((bool)form.Invoke(new Func<bool>(() => show.Visible)));
            Assert.Equal("京A00001", Text(show.labelHP));
            Assert.Contains("测试完成", File.ReadAllText(P("led.txt")));
        }

        [Fact]
        public void StopButtonEndsTheRunWithoutARecord()
        {
            Start("wd=20\nsd=50\ndqy=101.3\n");
            // Gives the run time to get going before the stop click.
            Thread.Sleep(1500);
            Click();
            WaitFor(() => !F<Thread>("TH_ST").IsAlive, 5);
            Assert.Equal("重新检测", Text(F<Button>("button_ss")));
            Assert.EndsWith("检测已停止", Text(F<Label>("label_message")));
            // A stopped run leaves no record.
            Assert.False(File.Exists(P("config/zyjs.ini")));
        }

        [Fact]
        public void AmbientOutOfRangeOrUnreadAbortsTheRun()
        {
            // 45 is over the form's temperature limit, and the message shows it formatted as 45.0.
            Start("wd=45\nsd=50\ndqy=101.3\n");
            WaitFor(() => !F<Thread>("TH_ST").IsAlive, 20);
            Assert.Equal("环境温度过高:45.0℃ ,不能进行检测", Text(F<Label>("label_message")));
            Assert.False(File.Exists(P("config/zyjs.ini")));

            // An ambient instrument whose port did not open (left null at load) stops the run too.
            FieldInfo xce = typeof(Lz_Btg).GetField("xce_100", BindingFlags.NonPublic | BindingFlags.Instance);
            object opened = xce.GetValue(form);
            // The finally puts the opened instrument back so later tests can read the ambient
            // values again.
            xce.SetValue(form, null);
            try
            {
                Start("wd=20\nsd=50\ndqy=101.3\n");
                WaitFor(() => !F<Thread>("TH_ST").IsAlive, 20);
                Assert.Equal("读取环境参数失败,不能进行检测", Text(F<Label>("label_message")));
                Assert.False(File.Exists(P("config/zyjs.ini")));
            }
            finally
            {
                xce.SetValue(form, opened);
            }
        }

        [Fact]
        public void ModelThatWaitsForConfirmationRunsWithoutADynamometer()
        {
            // Changes Lzydjxh on the object the form holds in equipconfig; the finally sets back
            // the fixture's model.
            var equipconfig = F<equipmentConfigInfdata>("equipconfig");
            equipconfig.Lzydjxh = "wyd180";
            try
            {
                Start("wd=20\nsd=50\ndqy=101.3\n");
                // Each of the three measurements waits for the operator's [确定] on screen.
                WaitFor(() =>
                {
                    // Clicks button1 whenever it shows. The loop ends once the record exists or
                    // the run thread has ended.
                    if ((bool)form.Invoke(new Func<bool>(() => F<Button>("button1").Visible)))
                        Do(() => F<Button>("button1").PerformClick());
                    return File.Exists(P("config/zyjs.ini")) || !F<Thread>("TH_ST").IsAlive;
                }, 200);
                WaitFor(() => F<bool>("zyjsIsFinished"), 10);
                // The same three readings still average to 1.53 without a dynamometer.
                Assert.Equal("1.53", Zyjs("SmokeAvg"));
            }
            finally
            {
                equipconfig.Lzydjxh = "yd_1";
            }
        }
    }
}
