/*
 * Tests the settings, record and CSV writers: each test writes values into files under the config
 * folder, reads them back through the same classes or raw INIIO calls, and asserts what comes
 * back. Because these are the real config files, keeping snapshots every named file first and
 * restores it afterwards, so the list of names must cover every file a test body writes. The
 * settings round trips are driven by reflection: filled gives each public property a distinct
 * non-default value, and assertSame compares property by property. The CSV test works in a fresh
 * temporary folder and deletes it at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using carinfor;
using CSVcontrol;
using ini;
using Xunit;

namespace Carinfor.Tests
{
    public class CarinforTests
    {
        /// <summary>
        /// Builds paths from configPathIni.GetConfigPath(), so the tests touch the same files the
        /// program reads.
        /// </summary>
        private static string cfg(string name) { return configPathIni.GetConfigPath() + "/" + name; }

        // Runs body and puts the named config files back as they were.
        private static void keeping(Action body, params string[] names)
        {
            var saved = new Dictionary<string, byte[]>();
            foreach (string n in names)
                saved[n] = File.Exists(cfg(n)) ? File.ReadAllBytes(cfg(n)) : null;
            // The finally block also runs when an assertion throws, so a failing test still
            // restores the files.
            try { body(); }
            finally
            {
                foreach (var kv in saved)
                    if (kv.Value == null) File.Delete(cfg(kv.Key)); else File.WriteAllBytes(cfg(kv.Key), kv.Value);
            }
        }

        // Sets every property to a value unlike its default.
        private static T filled<T>() where T : new()
        {
            T x = new T();
            // i numbers the properties in the order GetProperties returns them, so the values also
            // differ from each other: the third property gets 103 if int, 3.1f if float, 3.2 if
            // double, "值3" if string; i % 60 keeps the DateTime seconds valid past 59 properties,
            // enums get the member with value 1 and any other type gets null.
            int i = 1;
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                Type t = p.PropertyType;
                object v = t == typeof(bool) ? true : t == typeof(int) ? 100 + i : t == typeof(float) ? i + 0.1f : t == typeof(double) ? i + 0.2
                    : t == typeof(string) ? "值" + i : t == typeof(DateTime) ? new DateTime(2031, 1, 2, 3, 4, i % 60) : t.IsEnum ? Enum.ToObject(t, 1) : (object)null;
                p.SetValue(x, v, null);
                i++;
            }
            return x;
        }

        private static void assertSame<T>(T expected, T actual)
        {
            foreach (PropertyInfo p in typeof(T).GetProperties())
                if (!p.Name.EndsWith("_dq"))
                    Assert.True(Equals(p.GetValue(expected, null), p.GetValue(actual, null)), typeof(T).Name + "." + p.Name);
        }

        private static void roundTrip<T>(Func<T, bool> write, Func<T> get) where T : new()
        {
            T x = filled<T>();
            // The writer has to report success before the reading is compared.
            Assert.True(write(x));
            assertSame(x, get());
        }

        [Fact]
        public void EverySettingsFileReadsBackWhatWasWritten()
        {
            var c = new configIni();
            var f = new fqyconfigIni();
            keeping(() =>
            {
                roundTrip<equipmentConfigInfdata>(c.writeEquipmentConfig, c.getEquipConfigIni);
                roundTrip<AsmConfigInfdata>(c.writeAsmConfigIni, c.getAsmConfigIni);
                roundTrip<LugdownConfigInfdata>(c.writeLugdownConfigIni, c.getLugdownConfigIni);
                roundTrip<RotateConfigData>(c.writeRotateConfig, c.getRotateConfigIni);
                roundTrip<BtgConfigInfdata>(c.writeBtgConfigIni, c.getBtgConfigIni);
                roundTrip<DynConfigInfdata>(c.writeDynConfigIni, c.getDynConfigIni);
                // The same fqyconfigInfdata type goes through two writer pairs, one per analyser
                // file.
                roundTrip<fqyconfigInfdata>(f.writefqyconfigInfdata, f.getfqyConfigIni);
                roundTrip<fqyconfigInfdata>(f.writeNOfxyConfigIni, f.getNOfxyConfigIni);
                roundTrip<ydjconfigInfdata>(f.writeYDJconfigInfdata, f.getYDJConfigIni);
                // The two analysers keep their own cylinders.
                Assert.True(f.writefqyconfigInfdata(new fqyconfigInfdata { Co2_high = 12.5f }));
                Assert.NotEqual(12.5f, f.getNOfxyConfigIni().Co2_high);
                // dyn.ini keeps the dynamometer's own sections.
                Assert.Contains("[DIW]", File.ReadAllText(cfg("dyn.ini")));
            }, "equipment.ini", "asm.ini", "lugdown.ini", "rotate.ini", "btg.ini", "dyn.ini", "fqy.ini", "noxfxy.ini", "ydj.ini");
        }

        [Fact]
        public void ReadingKeepsDefaultsForWhatIsAbsentOrInvalidAndMarksExpiredCylinders()
        {
            keeping(() =>
            {
                // Deleting the file leaves only the two keys written next; every other property
                // has to come from its default.
                File.Delete(cfg("equipment.ini"));
                // The test expects 7 to read back as 零气调零 and the unparsable "abc" for YdjL to
                // read back as 0, rather than the reader failing.
                INIIO.WritePrivateProfileString("equipment", "NOxFxyZeroMode", "7", cfg("equipment.ini"));
                INIIO.WritePrivateProfileString("equipment", "YdjL", "abc", cfg("equipment.ini"));
                equipmentConfigInfdata e = new configIni().getEquipConfigIni();
                Assert.Equal(Enum_ZeroMode.零气调零, e.NOxFxyZeroMode);
                Assert.Equal(0, e.YdjL);
                Assert.Equal("复制", e.DisplayMethod);
                Assert.Equal("", e.Fqyxh);

                var f = new fqyconfigIni();
                // Cylinder dates of yesterday and 30 days ago have to come back marked expired,
                // while the _dq flag written as true for the untouched low cylinder has to come
                // back false.
                f.writeNOfxyConfigIni(new fqyconfigInfdata { Bq_yxq_zero = DateTime.Today.AddDays(-1), NO2_yxq_zhl = DateTime.Today.AddDays(-30), Bq_yxq_low_dq = true });
                fqyconfigInfdata g = f.getNOfxyConfigIni();
                Assert.True(g.Bq_yxq_zero_dq);
                Assert.True(g.NO2_yxq_zhl_dq);
                Assert.False(g.Bq_yxq_low_dq);
            }, "equipment.ini", "noxfxy.ini");
        }

        [Fact]
        public void CopyFromCopiesEveryPropertyIntoTheNewObject()
        {
            fqyconfigInfdata x = filled<fqyconfigInfdata>();
            fqyconfigInfdata y = new fqyconfigInfdata().CopyFrom(x);
            // CopyFrom has to return an object distinct from x, and the _dq check below covers the
            // flags that assertSame skips.
            Assert.NotSame(x, y);
            assertSame(x, y);
            Assert.True(y.NO2_yxq_zhl_dq);
        }

        [Fact]
        public void CheckRecordsAreWrittenForOtherProgramsToRead()
        {
            var sb = new StringBuilder();
            // One StringBuilder serves every read, and the empty default makes a missing key read
            // as "".
            Func<string, string, string, string> read = (file, section, key) =>
            {
                INIIO.GetPrivateProfileString(section, key, "", sb, 2048, cfg(file));
                return sb.ToString();
            };
            keeping(() =>
            {
                // The asserts fix the text format other programs rely on: numbers as plain digits,
                // bool as "True" and DateTime as yyyy-MM-dd HH:mm:ss.
                new noxMeterIni().writeCheckIni(new noxMeter { BqNo = "NO-1", nobz = 300, co2pd = true, starttime = new DateTime(2024, 5, 6, 7, 8, 9) }, "noxzero.ini");
                Assert.Equal("NO-1", read("noxzero.ini", "data", "BqNo"));
                Assert.Equal("300", read("noxzero.ini", "data", "nobz"));
                Assert.Equal("True", read("noxzero.ini", "data", "co2pd"));
                Assert.Equal("2024-05-06 07:08:09", read("noxzero.ini", "data", "starttime"));
                new noxMeterIni().writeZhlCheck(new NO2ZHL { NO2转化率 = 96.5, 判定结果 = "1" });
                Assert.Equal("96.5", read("noxzhl.ini", "data", "NO2转化率"));
                new analysismeterIni().writeFxyLeakCheckIni(new fxyLeakCheckData { checkresult = "合格" }, "noxleakcheck.ini");
                Assert.Equal("合格", read("noxleakcheck.ini", "data", "checkresult"));
                new zyjsBtgdataControl().writeJzjsData(new zyjsBtgdata { CarID = "C1", SmokeAvg = "0.52" });
                Assert.Equal("0.52", read("zyjs.ini", "zyjs", "SmokeAvg"));

                var status = new statusconfigIni();
                string msg = "";
                Assert.True(status.StartTest("C1", "t0", true, false, ref msg));
                status.writeNeuStatusData("firstTest", "t1");
                // The status code is stored by its enum name, not its number.
                status.writeGlStatusData(statusconfigIni.ENUM_GL_STATUS.CODE_TESTRUNNING, "");
                Assert.Equal("C1", read("status.ini", "test", "CarID"));
                Assert.Equal("t1", read("status.ini", "NeuStatus", "firstTest"));
                Assert.Equal("CODE_TESTRUNNING", read("status.ini", "GlStatus", "code"));

                var car = new carIni();
                string jg = "";
                // This assumes car.ini has no [result] entry for C1 yet; after the key is written,
                // the lookup succeeds and returns its text through jg.
                Assert.False(car.getResultInf("C1", ref jg));
                INIIO.WritePrivateProfileString("result", "C1", "合格", cfg("car.ini"));
                Assert.True(car.getResultInf("C1", ref jg));
                Assert.Equal("合格", jg);
                // getCarIni has to give CarID TEST0001 and CarZzl below 3500 with only the
                // [result] key added by this test.
                carInidata c = car.getCarIni();
                Assert.Equal("TEST0001", c.CarID);
                Assert.True(c.CarZzl < 3500);
            }, "noxzero.ini", "noxzhl.ini", "noxleakcheck.ini", "zyjs.ini", "status.ini", "car.ini");
        }

        [Fact]
        public void SaveCsvWritesHeaderAndRowsIntoANewFolder()
        {
            // The unique csv_ folder and jc below it do not exist yet, so SaveCSV has to create
            // both.
            string path = Path.Combine(Path.GetTempPath(), "csv_" + Guid.NewGuid().ToString("N"), "jc", "a.csv");
            var dt = new DataTable();
            dt.Columns.Add("Time");
            dt.Columns.Add("NO");
            dt.Rows.Add("10:00:01", "300");
            dt.Rows.Add("10:00:02", "301");
            var w = new CSVwriter();
            w.SaveCSV(dt, path);
            // Saving twice still leaves one header and two rows, so a second save replaces the
            // file instead of appending to it.
            w.SaveCSV(dt, path);
            Assert.Equal(new[] { "Time,NO", "10:00:01,300", "10:00:02,301" }, File.ReadAllLines(path, Encoding.UTF8));
            // Two GetDirectoryName calls step up from a.csv past jc to the csv_ folder, which is
            // removed with everything in it.
            Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(path)), true);
        }
    }
}
