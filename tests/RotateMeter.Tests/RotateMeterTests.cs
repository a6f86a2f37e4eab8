/*
 * Drives the tachometer calibration form through its real UI from xUnit. Station starts the form
 * once for the test class, on an STA thread with its own message loop. Tests reach the form's
 * private controls by reflection and do every UI access through Invoke on that thread. A row is
 * made by writing the speed to instruments.ini, choosing the point, waiting for the meter to show
 * it and pressing add. A save is judged by the message box text that Station's timer captures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using carinfor;
using Xunit;
using 转速计校准;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RotateMeter.Tests
{
    /// <summary>
    /// The tachometer check as the program runs it (Application.Run on an STA thread), with the vibration
    /// tachometer enabled through carinfor and its stand-in reading instruments.ini; message boxes are
    /// read and closed as an operator would.
    /// </summary>
    public class Station
    {
        public rotateMeterCali form;
        /// <summary>
        /// Texts of every message box closed so far, in order; it is locked because the UI thread
        /// adds to it while test threads read it.
        /// </summary>
        public List<string> boxes = new List<string>();

        public Station()
        {
            // Default equipment settings and the rotate setting with ZsjIsEnable_ZD are written
            // before the form exists, so its load already sees them.
            new configIni().writeEquipmentConfig(new equipmentConfigInfdata());
            new configIni().writeRotateConfig(new RotateConfigData { ZsjIsEnable_ZD = true });
            var ready = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                form = new rotateMeterCali();
                var closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += delegate
                {
                    // The open forms are copied to a list first, because closing one while
                    // enumerating Application.OpenForms would change the collection.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                        {
                            lock (boxes) boxes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                        }
                };
                closer.Start();
                // ready is set from Load, so the constructor returns only once the form is
                // running; the 30 s wait fails the fixture otherwise.
                form.Load += delegate { ready.Set(); };
                Application.Run(form);
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Assert.True(ready.WaitOne(30000));
        }
    }

    public class RotateMeterTests : IClassFixture<Station>
    {
        private Station s;

        public RotateMeterTests(Station s)
        {
            this.s = s;
        }

        private T C<T>(string name)
        {
            return (T)typeof(rotateMeterCali).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(s.form);
        }

        /// <summary>
        /// Invoke runs f on the form's UI thread and blocks until it returns.
        /// </summary>
        private T On<T>(Func<T> f) { return (T)s.form.Invoke(f); }

        private void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!On(done))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(100);
            }
        }

        /// <summary>The engine holds zs at the chosen point; the row is added once the meter shows it.</summary>
        private string[] Add(int point, int zs)
        {
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instruments.ini"), "[rotate]\nzs=" + zs + "\n");
            On(() => C<ComboBox>("comboBoxZSJ").SelectedItem = "振动式");
            On(() => C<ComboBox>("comboBox1").SelectedIndex = point);
            // The meter shows the speed scaled by 0.001, so 1510 is awaited as 1.51; adding the
            // row earlier would record a stale reading.
            WaitFor(() => C<controller.mySpeedMeter>("mySpeedMeterZS").Metervalue == zs * 0.001);
            On(() => { C<Button>("buttonForce_add").PerformClick(); return 0; });
            return On(() => C<DataGridView>("dataGridViewForce").Rows[point].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray());
        }

        private string Save()
        {
            // The index of the next box is taken before the click, so the text returned is the one
            // this save produced.
            int n = s.boxes.Count;
            On(() => { C<Button>("button1").PerformClick(); return 0; });
            WaitFor(() => s.boxes.Count > n);
            return s.boxes[n];
        }

        [Fact]
        public void RowsFromTheLiveSpeedAreSavedOnceAllNineAreDone()
        {
            string csv = Path.GetFullPath("C:/jcdatatxt/rotatespeed.csv");
            File.Delete(csv);
            // Point 1 is 1500, so 1510 gives an error of 10, and 10/1500 = 0.67 % shows as 0.7,
            // inside the 1.0 limit.
            Assert.Equal(new[] { "2", "1500", "1510", "10", "0.7", "1.0", "合格" }, Add(1, 1510));
            Assert.Equal("项目1还未完成测试，不能保存结果", Save());
            Assert.False(File.Exists(csv));

            int[] points = { 700, 1500, 2000, 2500, 3000, 2500, 2000, 1500, 700 };
            for (int i = 0; i < 9; i++)
                Add(i, points[i] + 5);
            Assert.Equal("保存成功", Save());
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal("序号,标准值,实测值,绝对误差,相对误差,限值,结果", lines[0]);
            // Row 9 is point 700 read as 705: the error is 5 and 5/700 = 0.71 % shows as 0.7; a
            // header plus nine rows makes ten lines.
            Assert.Equal("9,700,705,5,0.7,1.0,合格", lines[9]);
            Assert.Equal(10, lines.Length);
        }

        [Fact]
        public void RelativeErrorPassesUpToOnePercentAfterRounding()
        {
            // Point 4 is 3000: 3031 is 1.03 %, rounded to 1, which passes; 2968 is -1.07 %,
            // rounded to -1.1, which fails.
            Assert.Equal(new[] { "31", "1", "1.0", "合格" }, Add(4, 3031).Skip(3));
            Assert.Equal(new[] { "-32", "-1.1", "1.0", "不合格" }, Add(4, 2968).Skip(3));
        }
    }
}
