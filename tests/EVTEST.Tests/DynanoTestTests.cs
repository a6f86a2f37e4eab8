/*
 * Tests the electric-vehicle test form in-process against the shared PostgreSQL database, with no
 * devices. It covers the queue and the manual dynamometer buttons with no serial port, which items
 * a car's jyxm and DC interface select, and the E1 and E2 judgements, fed by a Charger subclass
 * that answers at once. Private members are reached by reflection, and a static timer closes every
 * message box as OK and records its text. Parallel runs are off for the assembly, because the
 * tests share that list, the static igbt, the written settings and the database.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using carinfor;
using Dynamometer;
using EV_MODEL;
using EVTEST;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVTEST.Tests
{
    /// <summary>The electric-vehicle test form as the program runs it, against the database of db/setup.sh.</summary>
    public class DynanoTestTests
    {
        const string Connection = "Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=station;Uid=station;Pwd=station;";
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Ten hex characters of a Guid, appended to jylsh and plates so a search finds only this
        /// test's car.
        /// </summary>
        readonly string id = Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>Texts of the message boxes the form showed; each is closed as OK.</summary>
        static readonly List<string> messages = new List<string>();
        /// <summary>
        /// Runs every 300 ms for the life of the test process, on a pool thread. It reads each
        /// box's text from a private field, keeps it once, and posts the close to the box's own
        /// thread.
        /// </summary>
        static readonly System.Threading.Timer closer = new System.Threading.Timer(_ =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                if (f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated && f.Visible)
                {
                    string text = (string)Get(f, "msgbox_text");
                    lock (messages)
                        if (!messages.Contains(text)) messages.Add(text);
                    f.BeginInvoke(new Action(() => { f.DialogResult = DialogResult.OK; f.Close(); }));
                }
        }, null, 300, 300);
        dynanoTest form;

        static object Get(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
        T Ctl<T>(string name) { return (T)Get(form, name); }
        /// <summary>
        /// Invokes a private method of the form; args must match its parameters in number and type.
        /// </summary>
        object Call(string name, params object[] args) { return typeof(dynanoTest).GetMethod(name, Any).Invoke(form, args); }
        /// <summary>
        /// Labels have no PerformClick, so the protected OnClick is invoked, raising Click as a
        /// mouse click would.
        /// </summary>
        static void Click(Control c) { typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty }); }

        static void Register(string jylsh, string hphm, string jyxm, string hasdc)
        {
            using (var conn = new OdbcConnection(Connection))
            {
                conn.Open();
                // clsbdh is derived from jylsh, and hasdcinterface is chosen by each test.
                var cmd = new OdbcCommand("INSERT INTO ev_car (jylsh, hphm, hpzl, clsbdh, jyxm, qdxs, zj, zz1, zz2, batterytype, hasdcinterface, ev_r) VALUES (?, ?, '02', ?, ?, '4×2前驱', 2700, '1000', '900', '1', ?, 329)", conn);
                foreach (var v in new[] { jylsh, hphm, "LVIN" + jylsh, jyxm, hasdc })
                    cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, v);
                cmd.ExecuteNonQuery();
            }
        }

        static string Judges(string table, string columns, string jylsh)
        {
            using (var conn = new OdbcConnection(Connection))
            {
                conn.Open();
                // The table and column names are the tests' own constants, concatenated in; only
                // jylsh is a parameter. A missing row fails the assert instead of returning empty.
                var cmd = new OdbcCommand("SELECT " + columns + " FROM " + table + " WHERE jylsh = ?", conn);
                cmd.Parameters.AddWithValue("@p0", jylsh);
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    return string.Join(",", Enumerable.Range(0, r.FieldCount).Select(i => r.GetValue(i).ToString()));
                }
            }
        }

        /// <summary>Writes the settings, then shows the form with the connection string the program takes from its first argument.</summary>
        void Open(Action<equipmentConfigInfdata> settings)
        {
            var config = new equipmentConfigInfdata();
            settings(config);
            // The settings file is written before the form is built, so the form reads these
            // values.
            new configIni().writeEquipmentConfig(config);
            lock (messages)
                messages.Clear();
            form = new dynanoTest();
            typeof(dynanoTest).GetField("sqlstring", Any).SetValue(form, Connection);
            form.Show();
            Pump(500);
        }

        static void Pump(int ms)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        /// <summary>Selects the plate in the queue and sends it to the test, as the operator does.</summary>
        void TakeIntoTest(string hphm)
        {
            Ctl<TextBox>("textBoxhphm_search").Text = hphm;
            Ctl<Button>("buttonSearch").PerformClick();
            var grid = Ctl<DataGridView>("dataGridViewCarWait");
            // Exactly one grid row must match the plate, with the plate in its third cell.
            Assert.Equal(hphm, Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[2].Value);
            grid.Rows[0].Selected = true;
            Ctl<Button>("buttonSend").PerformClick();
        }

        /// <summary>
        /// dynanoTest.igbt is static and shared by every form in the process; its last frame is
        /// read as ASCII.
        /// </summary>
        string Sent() { return Encoding.ASCII.GetString(((igbt_v7)dynanoTest.igbt.igbt).Send_Buffer); }

        [Fact]
        public void QueueSearchTakeIntoTestAndManualButtons()
        {
            Register("q" + id, "苏E" + id, "E1E2E3", "1");
            // The missing device makes the port fail to open, so frames stay unsent. The relay
            // time is chosen so that its two bytes are readable in the frame.
            Open(c => { c.Cgjifpz = true; c.Cgjck = "/dev/nonexistent" + id; c.evRelayTime = 0x5843; c.servoRelay = 2; c.servoStartDistance = 2000; c.servoEndDistance = 3500; });
            Assert.Contains(messages, m => m.Contains("测功机串口打开失败"));
            Assert.Contains(Ctl<DataGridView>("dataGridViewCarWait").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == "q" + id);

            TakeIntoTest("苏E" + id);
            Assert.Equal("苏E" + id + "请准备上线检测", Ctl<Label>("labelMsg").Text);
            foreach (var item in new[] { "labelInsulationDC", "labelInsulationAC", "labelRBetweenPEandSheel", "labelRBetweenPEandPE", "labelCharge", "labelDynano" })
                Assert.Equal(Color.LightGreen, Ctl<Label>(item).BackColor);
            Assert.Equal("2700", Ctl<TextBox>("textBoxEV_WHEELBASE").Text);
            Assert.Equal("2940", Ctl<Label>("labelTargetForce").Text);

            ((Button)Ctl<Panel>("panelBottom").Controls["buttonDynano"]).PerformClick();
            Assert.True(Ctl<Panel>("panelDynano").Visible);
            // No port is open, so each frame stays in Send_Buffer: command, relay time (0x58 0x43 = "XC"), 0, 0, checksum, 'C'.
            foreach (var b in new[] { Tuple.Create("buttonLock", "XJL"), Tuple.Create("buttonUnLock", "XJl"), Tuple.Create("buttonEV_LIFTUP", "XJU"), Tuple.Create("buttonEV_LIFTDOWN", "XJD") })
            {
                Ctl<Button>(b.Item1).PerformClick();
                Assert.StartsWith(b.Item2 + "XC\0\0", Sent());
            }
            Ctl<TextBox>("textBoxEV_WHEELBASE").Text = "2800";
            Ctl<Button>("buttonEV_SERVOSET").PerformClick();
            Assert.StartsWith("XEY\0\0\0\u0002", Sent());
        }

        [Fact]
        public void ItemSelectionRules()
        {
            Open(c => { });
            var labels = new[] { "labelInsulationDC", "labelInsulationAC", "labelRBetweenPEandSheel", "labelRBetweenPEandPE", "labelCharge", "labelDynano" };
            // Encodes each item's label colour: S for LightGreen (selected), u for White, and g
            // for anything else, which is the gray an operator can toggle to.
            Func<string> states = () => string.Concat(labels.Select(l => Ctl<Label>(l).BackColor == Color.LightGreen ? "S" : Ctl<Label>(l).BackColor == Color.White ? "u" : "g"));
            Assert.Equal("uuuuuu", states());
            // Without a DC interface, the DC insulation, PE-to-PE and charge items drop out. E2E3
            // keeps only charge and dynamometer, and E1 keeps the four safety items.
            foreach (var c in new[] { Tuple.Create("E1E2E3", "1", "SSSSSS"), Tuple.Create("E1E2E3", "0", "uSSuuS"), Tuple.Create("E2E3", "1", "uuuuSS"), Tuple.Create("E1", "1", "SSSSuu") })
            {
                Call("initItem", new CarbjModel { jyxm = c.Item1, hasDCInterface = c.Item2 });
                Assert.Equal(c.Item3, states());
            }
            // The operator toggles an unselected item between white and gray; a selected one stays.
            Click(Ctl<Label>("labelCharge"));
            // Charge goes from white to gray, the selected DC insulation stays green, and a second
            // click on charge brings it back to white.
            Click(Ctl<Label>("labelInsulationDC"));
            Assert.Equal("SSSSgu", states());
            Click(Ctl<Label>("labelCharge"));
            Assert.Equal("SSSSuu", states());
        }

        /// <summary>The charger and safety tester: every item answers at once with the readings set here.</summary>
        class Charger : EVChargeParent
        {
            /// <summary>
            /// The readings the matching get calls hand back; fields left empty come back empty.
            /// </summary>
            public string dc = "", ac = "", shell = "", pe = "";
            public Data_charge charge;
            public override bool startService(out string msg) { msg = ""; return true; }
            public override bool stopService(out string msg) { msg = ""; return true; }
            public override bool startChargeTest(out string code, out string msg) { code = "0"; msg = ""; return true; }
            /// <summary>
            /// Reports charging as started with code 2 and returns the same charge data on every
            /// poll.
            /// </summary>
            public override bool getChargeTestData(out Data_charge data, out bool isStartCharge, out string code, out string msg) { data = charge; isStartCharge = true; code = "2"; msg = ""; return true; }
            public override bool getChargeResultData(out Data_charge data, out string code, out string msg) { data = charge; code = "0"; msg = ""; return true; }
            public override bool abortTest(out string code, out string msg) { code = "0"; msg = ""; return true; }
            public override bool testDWDS_DCPEAndACPE(out string code, out string msg) { code = "0"; msg = ""; return true; }
            public override bool testDWDS_PEAndShellPE(out string code, out string msg) { code = "0"; msg = ""; return true; }
            public override bool testJYDZ_DC(out string code, out string msg) { code = "0"; msg = ""; return true; }
            public override bool testJYDZ_AC(out string code, out string msg) { code = "0"; msg = ""; return true; }
            public override bool getDWDS_DCPEAndACPEData(out Data_DWDS_DCPEAndACPE data, out string code, out string msg) { data = new Data_DWDS_DCPEAndACPE { value = pe }; code = "0"; msg = ""; return true; }
            public override bool getDWDS_PEAndShellPEData(out Data_DWDS_PEAndShellPE data, out string code, out string msg) { data = new Data_DWDS_PEAndShellPE { value = shell }; code = "0"; msg = ""; return true; }
            public override bool getJYDZ_DCData(out Data_JYDZ_DC data, out string code, out string msg) { data = new Data_JYDZ_DC { IRDCChargeSocket = dc }; code = "0"; msg = ""; return true; }
            public override bool getJYDZ_ACData(out Data_JYDZ_AC data, out string code, out string msg) { data = new Data_JYDZ_AC { IRACChargeSocket = ac }; code = "0"; msg = ""; return true; }
        }

        /// <summary>Starts the test and confirms each step the form asks for, until the test thread ends.</summary>
        void RunTest(string hphm, Charger charger)
        {
            TakeIntoTest(hphm);
            // The stub replaces the form's charger after the car is taken in and before Start, so
            // the test thread talks only to it.
            typeof(dynanoTest).GetField("evcharge", Any).SetValue(form, charger);
            Ctl<Button>("buttonStart").PerformClick();
            var sure = new[] { "labelInsulation_Step2Sure", "labelInsulation_Step4Sure", "labelR_Step2Sure", "labelChargeSure" }.Select(Ctl<Label>).ToArray();
            // Loops while th_test is alive, confirming any yellow step and failing after five
            // minutes.
            for (DateTime end = DateTime.Now.AddMinutes(5); ((Thread)Get(form, "th_test")).IsAlive; Pump(200))
            {
                Assert.True(DateTime.Now < end);
                foreach (var l in sure.Where(l => l.BackColor == Color.Yellow))
                    Click(l);
            }
            // Start's caption returning shows the form has finished the run.
            Assert.Equal("开始检测", Ctl<Button>("buttonStart").Text);
        }

        [Fact]
        public void E1JudgementsAndTheBondingLabels()
        {
            Register("a" + id, "苏F" + id, "E1", "0");
            Open(c => { });
            RunTest("苏F" + id, new Charger { ac = "1", shell = "0.11" });
            // The car has no DC interface, so the DC insulation and PE-to-PE judges are empty. AC
            // 1 passes and the 0.11 shell bond fails.
            Assert.Equal(",,1,0", Judges("ev_result_es", "insulation_dc_judge, r_peandpe_judge, insulation_ac_judge, r_peandshell_judge", "a" + id));
            Assert.Equal(Color.LightGreen, Ctl<Label>("labelProcess_RBetweenPEandShell").BackColor);
            Assert.Equal(Color.Gray, Ctl<Label>("labelProcess_RBetweenPEandPE").BackColor);
            Assert.Equal("不合格", Ctl<DataGridView>("dataGridViewReulst_ES").Rows[2].Cells[3].Value);
        }

        /// <summary>Runs the program's 180 s of charging once.</summary>
        [Fact]
        public void E1AndE2JudgementsAtTheirLimits()
        {
            Register("b" + id, "苏G" + id, "E1E2", "1");
            Open(c => { });
            var charge = new Data_charge { BatteryMaxTemp = "65.1", BatteryCellMaxVolt = "3.85", BatteryCellVoltRange = "0.31", ChargeState = "1" };
            // DC 100 and shell 0.1 pass, while AC 0.99 and PE 0.21 fail. With AC 1 passing and
            // shell 0.11 failing in the previous test, the AC limit lies between 0.99 and 1, and
            // the shell limit between 0.1 and 0.11.
            RunTest("苏G" + id, new Charger { dc = "100", ac = "0.99", shell = "0.1", pe = "0.21", charge = charge });
            Assert.Equal("1,0,1,0", Judges("ev_result_es", "insulation_dc_judge, insulation_ac_judge, r_peandshell_judge, r_peandpe_judge", "b" + id));
            // A maximum temperature of 65.1 and a spread of 0.31 fail, a cell voltage of 3.85
            // passes, and the spread limit is stored as 0.3.
            Assert.Equal("0,1,0,0.3", Judges("ev_result_charge", "batterymaxtemp_judge, batterymaxvolt_judge, batterydivvolt_judge, batterydivvolt_limit", "b" + id));
        }
    }
}
