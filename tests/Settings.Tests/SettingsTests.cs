/*
 * Exercises the settings program by opening its pages the way a tree click does and saving them
 * through each page's button. It then checks the ini files that the test programs read and, in one
 * test, the para_log table in a local PostgreSQL database over ODBC. Message boxes are closed by a
 * timer that fires while the box's own modal loop pumps messages, so any call that shows a box
 * returns its text. The tests share the config files and static settingform fields, and they are
 * not run in parallel.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using carinfor;
using SYS_DAL;
using Xunit;
using 系统设置;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Settings.Tests
{
    /// <summary>The settings program as it runs: pages opened through its tree, saved through their 保存 button.</summary>
    public class SettingsTests
    {
        const string Connection = "Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=station;Uid=station;Pwd=station;";
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Given a Type it reads a static field; given any other object it reads an instance field;
        /// public and private fields alike.
        /// </summary>
        static object Get(object o, string name) => (o as Type ?? o.GetType()).GetField(name, Any).GetValue(o is Type ? null : o);

        static settingform Shell(string post)
        {
            var f = new settingform();
            f.Show();
            // post is a static field checked when a node is selected, as the change to post 7 in
            // MethodPagesNeedPost6Or7 shows, so setting it after Show still applies.
            settingform.post = post;
            return f;
        }

        /// <summary>Clicks node as the tree does and returns the page shown and the message box text, if any.</summary>
        static (Control page, string message) Open(settingform f, string node)
        {
            var tree = (TreeView)Get(f, "treeView1");
            // Find searches every level of the tree; Single throws if the name matches no node or
            // several nodes.
            var args = new TreeViewEventArgs(tree.Nodes.Find(node, true).Single());
            // The private AfterSelect handler is called directly with built event args, not by
            // changing the tree's selection.
            string message = Dismiss(() => typeof(settingform).GetMethod("treeView1_AfterSelect", Any).Invoke(f, new object[] { tree, args }));
            var panel = (Panel)Get(f, "panelMain");
            // The page is the first control in panelMain; null means nothing was shown, as happens
            // when access is refused.
            return (panel.Controls.Count == 0 ? null : panel.Controls[0], message);
        }

        /// <summary>Runs act and closes the message box it shows, returning the box's text.</summary>
        static string Dismiss(Action act)
        {
            string text = null;
            // A WinForms timer ticks on this thread, so it fires only while a message loop runs,
            // which here is the one MessageBox.Show runs. With no box, text stays null, and with
            // several boxes the last one's text is kept.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                {
                    text = (string)Get(box, "msgbox_text");
                    box.Close();
                }
            };
            timer.Start();
            act();
            timer.Stop();
            return text;
        }

        static string Save(Control page) => Dismiss(() => ((Button)Get(page, "button1")).PerformClick());

        static List<object[]> Query(string sql, params object[] args)
        {
            using (var conn = new OdbcConnection(Connection))
            {
                conn.Open();
                var cmd = new OdbcCommand(sql, conn);
                foreach (object a in args)
                    cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, a);
                var rows = new List<object[]>();
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        r.GetValues(row);
                        rows.Add(row);
                    }
                return rows;
            }
        }

        [Fact]
        public void EveryNodeOpensItsPage()
        {
            var f = Shell("6");
            var tree = (TreeView)Get(f, "treeView1");
            foreach (TreeNode group in tree.Nodes)
                foreach (TreeNode node in group.Nodes)
                {
                    var (page, message) = Open(f, node.Name);
                    Assert.Null(message);
                    Assert.True(page is Form && page.Visible, node.Name);
                }
        }

        [Fact]
        public void MethodPagesNeedPost6Or7()
        {
            // Post 5 is refused the method page and the check-parameter page but still opens
            // instrument pages; post 7 opens the method page too.
            var f = Shell("5");
            var (page, message) = Open(f, "方法瞬态工况");
            Assert.Equal("权限不够", message);
            Assert.Null(page);
            Assert.IsType<FqySet>(Open(f, "仪器废气分析仪").page);
            Assert.Equal("权限不够", Open(f, "检测参数").message);
            settingform.post = "7";
            Assert.IsType<VmasSet>(Open(f, "方法瞬态工况").page);
        }

        [Fact]
        public void SaveWritesTheFileAndLogsEachChangedProperty()
        {
            // A fresh 12-character station id makes the para_log query see only this test's row.
            string station = Guid.NewGuid().ToString("N").Substring(0, 12);
            typeof(settingform).GetField("dbcontrol", Any).SetValue(null, new dbControl(Connection));
            settingform.stationid = station;
            settingform.czy = "张三";
            var page = Open(Shell("1"), "仪器滤纸烟度计").page;
            string before = new configIni().getEquipConfigIni().Lzckpzz;
            ((ComboBox)Get(page, "comboBoxLZCKPZZ")).Text = before == "300,N,8,2" ? "4800,N,8,1" : "300,N,8,2";

            Assert.Equal("保存成功.", Save(page));
            string now = new configIni().getEquipConfigIni().Lzckpzz;
            Assert.NotEqual(before, now);
            Assert.Contains("Lzckpzz=" + now, File.ReadAllText("config/equipment.ini"));
            // A single row shows that only the changed property was logged, together with its old
            // value, new value and operator.
            var row = Assert.Single(Query("SELECT proname, paraname, prevalue, nowvalue, czy FROM para_log WHERE stationid = ?", station));
            Assert.Equal(new object[] { "检测配置参数", "Lzckpzz", before, now, "张三" }, row);
            // The static connection is cleared so that it does not carry into other tests.
            typeof(settingform).GetField("dbcontrol", Any).SetValue(null, null);
        }

        [Fact]
        public void DynamometerPageSaveIsReadBackByTheTestPrograms()
        {
            var f = Shell("6");
            var page = Open(f, "仪器测功机").page;
            ((ComboBox)Get(page, "comboBoxIgbtVersion")).Text = "v10.3";
            ((ComboBox)Get(page, "comboBoxCgjCk")).Text = "COM3";
            ((ComboBox)Get(page, "comboBoxDynYkStyle")).SelectedIndex = 1;
            ((TextBox)Get(page, "textBoxDynWjyktd")).Text = "3";

            Assert.Equal("保存成功.", Save(page));
            var equip = new configIni().getEquipConfigIni();
            var dyn = new configIni().getDynConfigIni();
            // Cgjifpz comes out true because a version other than 无 was chosen.
            Assert.Equal((true, "v10.3", "COM3", 1, 3), (equip.Cgjifpz, equip.igbtVersion, equip.Cgjck, dyn.DynYkStyle, dyn.DynWjyktd));
            var sb = new StringBuilder();
            ini.INIIO.GetPrivateProfileString("DIW", "DIW", "", sb, 2048, "config/dyn.ini");
            // dyn.ini is also read through the Win32 profile API, where the DIW key must read
            // 907.2.
            Assert.Equal("907.2", sb.ToString());

            page = Open(f, "仪器测功机").page;
            Assert.Equal("v10.3", ((ComboBox)Get(page, "comboBoxIgbtVersion")).Text);
            ((ComboBox)Get(page, "comboBoxIgbtVersion")).Text = "无";
            Save(page);
            // Choosing 无 only clears Cgjifpz; the stored version stays v10.3.
            Assert.Equal((false, "v10.3"), (new configIni().getEquipConfigIni().Cgjifpz, new configIni().getEquipConfigIni().igbtVersion));
        }

        [Fact]
        public void NOxCheckGasesAreSavedWhereTheNOxProgramsReadThem()
        {
            var page = Open(Shell("6"), "自检氮氧分析仪").page;
            ((TextBox[])Get(page, "textBoxNO"))[4].Text = "1234.5";
            ((TextBox[])Get(page, "textBoxNO2NO"))[5].Text = "B-77";
            ((DateTimePicker[])Get(page, "dateTimePickerNO"))[1].Value = DateTime.Today.AddDays(-1);

            Assert.Equal("保存成功.", Save(page));
            var nox = new fqyconfigIni().getNOfxyConfigIni();
            // A check-gas expiry date before today is expected to set Bq_yxq_low_dq.
            Assert.Equal((1234.5f, "B-77", true), (nox.No_high, nox.NO2NO_zhl, nox.Bq_yxq_low_dq));
        }

        [Fact]
        public void AnalyserCheckPageKeepsTheLowO2AndRefusesABlankBox()
        {
            var stored = new fqyconfigIni().getfqyConfigIni();
            stored.O2_low = 0.5f;
            new fqyconfigIni().writefqyconfigInfdata(stored);
            var page = Open(Shell("6"), "自检废气分析仪").page;

            // Saving the page unchanged must keep O2_low at 0.5 rather than overwrite it.
            Assert.Equal("保存成功.", Save(page));
            Assert.Equal(0.5f, new fqyconfigIni().getfqyConfigIni().O2_low);
            ((TextBox)Get(page, "textBoxPEF")).Text = "";
            // A blank number box makes the save fail with the input-error text.
            Assert.Equal("数据输入有误,请检查.", Save(page));
        }
    }
}
