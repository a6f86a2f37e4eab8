/*
 * Drives the electric-vehicle test form from Start to the database, against two simulator
 * processes. Sims, shared by the class's tests, writes their ini files and the form's device
 * settings, then starts DynSim and EVSim. Each test registers a car, opens the form, presses its
 * buttons, confirms each yellow step and answers prompts until the test thread ends. Car and
 * Readings rewrite the simulators' ini files during a run, which is how a test sets the speed or
 * raises an alarm. Dispose puts both back to standstill and no alarm.
 */
using System;
using System.Data.Odbc;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using carinfor;
using controller;
using Xunit;

namespace EVTEST.Tests
{
    /// <summary>
    /// The charger and OBD stand-in (EVSim) and the dynamometer stand-in (DynSim, whose pseudo-terminal
    /// needs the runner started with LD_PRELOAD=bin/ptyshim.so), on free loopback ports and a folder of their own.
    /// </summary>
    public class Sims : IDisposable
    {
        public static readonly string dir = AppDomain.CurrentDomain.BaseDirectory;
        public readonly string folder = Path.Combine(Path.GetTempPath(), "evsim" + Guid.NewGuid().ToString("N"));
        public readonly int charger = FreePort(), obd = FreePort();
        readonly Process[] sims;

        /// <summary>
        /// Binding to port 0 lets the system choose a free port; the listener is stopped at once,
        /// so the port is only reported, not held.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static Process Start(string exe, string folder)
        {
            // Each simulator runs under mono from the given working folder, where its ini file is
            // written. Its output is read asynchronously so a full pipe cannot stall it.
            var p = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, exe) + "\"") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true });
            p.BeginOutputReadLine();
            return p;
        }

        public void Settings(equipmentConfigInfdata c)
        {
            // The dynamometer device path lies inside the private folder, and the constructor
            // waits for it to appear before any form opens it.
            c.Cgjifpz = true; c.Cgjck = Path.Combine(folder, "dev", "dyn"); c.evRelayTime = 100;
            c.EVChargeXH = c.EVOBDXH = "TC"; c.EVChargeIP = c.EVOBDIP = "127.0.0.1";
            c.EVChargePort = charger.ToString(); c.EVOBDPort = obd.ToString();
        }

        /// <summary>
        /// Rewriting carspeed is how a test makes the simulated car drive or stop.
        /// </summary>
        public void Car(int speed) { File.WriteAllText(Path.Combine(folder, "dynsim.ini"), "[dyn]\nversion=v8.1\nrate=20\ncarspeed=" + speed + "\n"); }

        public static void Readings(string alarm)
        {
            // Writes evsim.ini next to the test binaries, which is EVSim's working folder. The
            // alarm argument becomes BatteryAlarmInfo, and every key of the space-separated list
            // reads 1.
            File.WriteAllText(Path.Combine(dir, "evsim.ini"), "[GetDCInsulationTest]\nIRDCChargeSocket=550\nIRDCPositiveAndPE=560\nIRDCNegativeAndPE=545\n[GetACInsulationTest]\nIRACChargeSocket=20\nIRL1=21\nIRL2=22\nIRL3=23\n"
                + "[GetCathodeAndShellGrounds]\nbusy=1\nCathodeAndShellGrounds=0.05\n[GetDCCathodeAndACCathode]\nDCCathodeAndACCathode=0.25\n[GetChargeDetection]\nconnect=3\nSOC=45\nSOCRate=6\nBatteryMaxTemp=31.5\nBatteryCellMaxVolt=3.62\nBatteryCellMinVolt=3.55\n"
                + string.Concat("BatteryMaxTempNum BatteryCellMaxVoltNum BatteryMinTemp BatteryMinTempNum ChargingVoltageMeter ChargingCurrentMeter OutputVoltage OutputCurrent DemandVoltage DemandCurrent ChargingMode MaxAllowChargingVoltage MaxAllowChargingCurrent TotalEnergy MaxAllowTotalVoltage MaxAllowChargingTemp VehicleSOC BatteryVoltage BatteryType BatteryPackNum".Split(' ').Select(k => k + "=1\n"))
                + "[GetRTData]\nMaxTofSingleBattery=33\nMinVofSingleBattery=3.41\nMaxTofMotor=68\nMaxTofMCS=52\nDCDCT=47\nBatteryAlarmInfo=" + alarm + "\nMotorAlarmInfo=0\nElectronicControlAlarminfo=0\n");
        }

        public Sims()
        {
            // The order matters: the ini files and form settings exist before the simulators
            // start. The wait then gives DynSim up to 100 × 100 ms = 10 s to create the device,
            // plus one more second.
            Directory.CreateDirectory(folder);
            Car(0);
            Readings("0");
            var config = new equipmentConfigInfdata();
            Settings(config);
            new configIni().writeEquipmentConfig(config);
            sims = new[] { Start("DynSim.exe", folder), Start("EVSim.exe", dir) };
            for (int t = 0; t < 100 && !File.Exists(config.Cgjck); t++)
                Thread.Sleep(100);
            Thread.Sleep(1000);
        }

        public void Dispose()
        {
            // Each process is killed and awaited before the folder it works in is deleted.
            foreach (var p in sims)
            {
                p.Kill();
                p.WaitForExit();
            }
            Directory.Delete(folder, true);
        }
    }

    /// <summary>E1, E2 and E3 from the Start button to the rows in the database, against the stand-ins.</summary>
    public class EndToEndTests : IClassFixture<Sims>, IDisposable
    {
        const string Connection = "Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=station;Uid=station;Pwd=station;";
        /// <summary>
        /// Lets reflection reach the form's private fields and methods by name.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        readonly string id = Guid.NewGuid().ToString("N").Substring(0, 10);
        readonly Sims sims;
        readonly System.Threading.Timer boxes;
        dynanoTest form;

        /// <summary>
        /// Reads a private field of the open form by name and casts it; a wrong name gives a null
        /// FieldInfo, and GetValue then throws.
        /// </summary>
        T Ctl<T>(string name) { return (T)typeof(dynanoTest).GetField(name, Any).GetValue(form); }

        /// <summary>
        /// Returns the first row as comma-joined column texts, or an empty string when no row
        /// matches, which is how a missing result is asserted.
        /// </summary>
        static string Query(string sql, string jylsh)
        {
            using (var conn = new OdbcConnection(Connection))
            {
                conn.Open();
                var cmd = new OdbcCommand(sql, conn);
                cmd.Parameters.AddWithValue("@p0", jylsh);
                using (var r = cmd.ExecuteReader())
                    return r.Read() ? string.Join(",", Enumerable.Range(0, r.FieldCount).Select(i => r.GetValue(i).ToString())) : "";
            }
        }

        public EndToEndTests(Sims sims)
        {
            this.sims = sims;
            // The form's message boxes (E1 readings) are answered OK, as the operator does.
            boxes = new System.Threading.Timer(_ =>
            {
                // The timer fires on a pool thread, so the close is posted to the box's own thread
                // with BeginInvoke. The forms are copied first because closing one changes
                // OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated && f.Visible)
                        f.BeginInvoke(new Action(() => { f.DialogResult = DialogResult.OK; f.Close(); }));
            }, null, 300, 300);
        }

        /// <summary>Registers the car, shows the form, takes the car into the test and presses Start; then
        /// confirms each step and drives as the prompts ask, until the test thread ends.</summary>
        void Run(string jyxm, Action<string> prompt)
        {
            using (var conn = new OdbcConnection(Connection))
            {
                conn.Open();
                // The car data is fixed; only jylsh, the plate and the item string vary.
                var cmd = new OdbcCommand("INSERT INTO ev_car (jylsh, hphm, hpzl, clsbdh, jyxm, qdxs, zj, zz1, zz2, batterytype, hasdcinterface, ev_r) VALUES (?, ?, '02', 'LVIN1', ?, '4×2前驱', 2700, '1000', '900', '1', '1', 329)", conn);
                foreach (var v in new[] { id, "苏H" + id, jyxm })
                    cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, v);
                cmd.ExecuteNonQuery();
            }
            var config = new equipmentConfigInfdata();
            sims.Settings(config);
            // The settings are written again before each form is built, so every form starts from
            // the simulators' addresses.
            new configIni().writeEquipmentConfig(config);
            form = new dynanoTest();
            // The connection string is set before Show, so the queue loads from the test database.
            typeof(dynanoTest).GetField("sqlstring", Any).SetValue(form, Connection);
            form.Show();
            // Pumping lets the form finish loading before its controls are used.
            Pump(500);
            Ctl<TextBox>("textBoxhphm_search").Text = "苏H" + id;
            Ctl<Button>("buttonSearch").PerformClick();
            Ctl<DataGridView>("dataGridViewCarWait").Rows[0].Selected = true;
            Ctl<Button>("buttonSend").PerformClick();
            Ctl<Button>("buttonStart").PerformClick();
            // These labels turn yellow when a step waits for the operator. Labels have no
            // PerformClick, so OnClick is invoked through reflection.
            var sure = new[] { "labelInsulation_Step2Sure", "labelInsulation_Step4Sure", "labelR_Step2Sure", "labelChargeSure", "labelDynaSure" }.Select(Ctl<Label>).ToArray();
            string last = "";
            // The test thread runs the whole sequence. This loop pumps the form's messages every
            // 200 ms, fails after 15 minutes, and passes each new labelMsg text to prompt once.
            for (DateTime end = DateTime.Now.AddMinutes(15); Ctl<Thread>("th_test").IsAlive; Pump(200))
            {
                Assert.True(DateTime.Now < end);
                foreach (var l in sure.Where(l => l.BackColor == Color.Yellow))
                    typeof(Control).GetMethod("OnClick", Any).Invoke(l, new object[] { EventArgs.Empty });
                string msg = Ctl<Label>("labelMsg").Text;
                if (msg != last)
                    prompt(last = msg);
            }
        }

        /// <summary>The driver holds 40 km/h from the prompt to accelerate until the one to slow down.</summary>
        void Drive(string msg)
        {
            // Only these two prompts matter: the first sets the car to 40 and the second to 0;
            // every other message is ignored.
            if (msg == "请加速到40±2km/h行驶" || msg == "测试完成，请减速")
                sims.Car(msg.Contains("加速") ? 40 : 0);
        }

        /// <summary>
        /// The test thread is the form's thread, so its messages are handled here with DoEvents
        /// while it waits.
        /// </summary>
        static void Pump(int ms)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        /// <summary>Runs the program's 180 s of charging and 300 s of discharge once.</summary>
        [Fact]
        public void E1E2E3FromStartToTheDatabase()
        {
            Run("E1E2E3", Drive);
            Assert.Equal("测试完毕，请出车", Ctl<Label>("labelMsg").Text);
            // 550, 560 and 545, and 20 and 23, come straight from evsim.ini. The 0.05 shell bond
            // passes, while the 0.25 between PE and PE is judged 0.
            Assert.Equal("550,560,545,1,20,23,1,0.05,1,0.25,0", Query("SELECT insulation_dc, insulation_positiveandpe, insulation_negativeandpe, insulation_dc_judge, insulation_ac, insulation_irl3, insulation_ac_judge, r_peandshell, r_peandshell_judge, r_peandpe, r_peandpe_judge FROM ev_result_es WHERE jylsh = ?", id));
            // The spread is the stand-in's max - min cell voltage; the SOC rose 6 % a minute for 180 s and more.
            Assert.Equal("31.5,3.62,0.07,1,1,1", Query("SELECT batterymaxtemp, batterymaxvolt, batterydivvolt, batterymaxtemp_judge, batterymaxvolt_judge, batterydivvolt_judge FROM ev_result_charge WHERE jylsh = ?", id));
            // 3.62 − 3.55 = 0.07 on every recorded second.
            Assert.True(int.Parse(Query("SELECT count(*) FROM ev_process_charge WHERE jylsh = ? AND batterycelldivvolt = 0.07", id)) >= 180);
            // 45 + 6 × 3 = 63.
            Assert.True(double.Parse(Ctl<Label>("labelCharge_SOC").Text) >= 63);
            Assert.Equal("33,3.41,68,52,47,1,1,1,1,1", Query("SELECT batterymaxtemp, batterycellminvolt, motortemp, mcstemp, dcdctemp, batterymaxtemp_judge, batterycellminvolt_judge, motortemp_judge, mcstemp_judge, dcdctemp_judge FROM ev_result_dyna WHERE jylsh = ?", id));
            // There are 301 per-second rows, the speed never falls below 40, and the force peaks
            // at 2940.
            Assert.Equal("301,40,2940", Query("SELECT count(*), min(speed), max(force) FROM ev_process_dyna WHERE jylsh = ?", id));
            Assert.Equal("合格", Ctl<DataGridView>("dataGridViewResult_Dyna").Rows[0].Cells[3].Value);
        }

        [Fact]
        public void E3AbortedByAnOBDAlarm()
        {
            // Switching BatteryAlarmInfo to 1 once the hold prompt shows makes the following OBD
            // readings report the alarm.
            Run("E3", msg =>
            {
                // The battery alarms while the discharge is recorded.
                if (msg.StartsWith("保持40±2km/h范围内行驶："))
                    Sims.Readings("1");
                Drive(msg);
            });
            // The alarm stops the test, lights the battery LED, resets the Start button and leaves
            // no dyna result row.
            Assert.Equal("检验停止，电池出现报警", Ctl<Label>("labelMsg").Text);
            Assert.True(Ctl<myLED>("myLED_AlarmBattery").IsLightLed);
            Assert.Equal("开始检测", Ctl<Button>("buttonStart").Text);
            Assert.Equal("", Query("SELECT jylsh FROM ev_result_dyna WHERE jylsh = ?", id));
        }

        /// <summary>Lets go of the stand-ins, so the next form opens them afresh; the form stays open.</summary>
        public void Dispose()
        {
            // The simulators are put back to standstill with no alarm, so the next test starts
            // calm.
            boxes.Dispose();
            sims.Car(0);
            Sims.Readings("0");
            if (form == null)
                return;
            // Its readers stay off the devices, and off the static igbt that a later form may clear.
            foreach (var name in new[] { "isReadEVOBDRT", "isDynaPanel" })
                typeof(dynanoTest).GetField(name, Any).SetValue(form, false);
            string msg;
            // The null-conditional calls skip devices the form never created.
            Ctl<EVChargeParent>("evcharge")?.stopService(out msg);
            Ctl<EVOBDParent>("evobd")?.stopService(out msg);
            Ctl<Dynamometer.igbtControl>("igbt")?.igbt.closeIgbt();
        }
    }
}
