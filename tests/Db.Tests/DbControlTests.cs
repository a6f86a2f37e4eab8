/*
 * Runs dbControl against a live PostgreSQL database over ODBC and checks the rows it writes with
 * plain SQL through Query. Each test instance tags its keys and plates with a random id, so rows
 * left by other runs are filtered out by that suffix. RegisterCar writes ev_car rows directly, and
 * each result record is filled through init before it is saved.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using EV_MODEL;
using SYS_DAL;
using Xunit;

namespace Db.Tests
{
    /// <summary>Against the PostgreSQL database that db/setup.sh creates.</summary>
    public class DbControlTests
    {
        public const string Connection = "Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=5432;Database=station;Uid=station;Pwd=station;";
        private readonly dbControl db = new dbControl(Connection);
        /// <summary>
        /// Twelve hex characters of a fresh Guid, appended to keys and plates so each test finds
        /// only its own rows.
        /// </summary>
        private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// Opens its own connection per call and returns every row as an object array in column
        /// order; when there are no rows the list is empty.
        /// </summary>
        public static List<object[]> Query(string sql, params object[] args)
        {
            using (var conn = new OdbcConnection(Connection))
            {
                conn.Open();
                var cmd = new OdbcCommand(sql, conn);
                // ODBC binds "?" markers by position, so the generated names do not matter and the
                // arguments must follow the markers' order.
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

        /// <summary>
        /// The RETURNING clause gives Query's reader a row, which is discarded. Every car gets the
        /// same wheelbase of 2700, resistance of 329 and a DC interface.
        /// </summary>
        public static void RegisterCar(string jylsh, string hphm, string jyxm, DateTime djsj)
        {
            Query("INSERT INTO ev_car (jylsh, hphm, hpzl, jyxm, qdxs, zj, zz1, zz2, batterytype, hasdcinterface, ev_r, djsj) VALUES (?, ?, '02', ?, '4×2前驱', 2700, '1000', '900', '1', '1', 329, ?) RETURNING jylsh",
                jylsh, hphm, jyxm, djsj);
        }

        [Fact]
        public void ParameterChangeIsLogged()
        {
            // The second argument lands in stationid, the fourth in czy, and the fifth to seventh
            // in paraname, prevalue and nowvalue, as the query below reads them.
            db.saveParaLog("测功机", "S" + id, "1", "张三", "Cgjck", "/dev/ttyS0", "/dev/ttyS1", "");
            var rows = Query("SELECT paraname, prevalue, nowvalue, czy FROM para_log WHERE stationid = ?", "S" + id);
            Assert.Equal(new object[] { "Cgjck", "/dev/ttyS0", "/dev/ttyS1", "张三" }, Assert.Single(rows));
        }

        [Fact]
        public void BrokenConnectionThrowsFromSaveParaLogAndGivesNoCarList()
        {
            var broken = new dbControl("");
            // An empty connection string fails in three ways: the log save throws, the car list
            // comes back null, and the E1 save returns false.
            Assert.ThrowsAny<Exception>(() => broken.saveParaLog("a", "b", "c", "d", "e", "f", "g", ""));
            Assert.Null(broken.getEVCarList(DateTime.Now.AddDays(-1), DateTime.Now, true));
            Assert.False(broken.saveEV_E1(new Result_ES("E1")));
        }

        [Fact]
        public void CarListKeepsTheTimeWindowAndDropsTestedCars()
        {
            // There are three cars. One is two hours old. One is three days old and so outside the
            // one-day window. One is an hour old and gets an E1 result below.
            RegisterCar("in" + id, "苏A" + id, "E1E2E3", DateTime.Now.AddHours(-2));
            RegisterCar("out" + id, "苏B" + id, "E1", DateTime.Now.AddDays(-3));
            RegisterCar("done" + id, "苏C" + id, "E1", DateTime.Now.AddHours(-1));
            var done = new Result_ES("E1");
            done.init(new CarbjModel { jylsh = "done" + id, jycs = "1" }, "李四");
            Assert.True(db.saveEV_E1(done));

            // With the flag true, only the untested car in the window stays. With false, both cars
            // in the window are listed, which gives the 2 below.
            var waiting = db.getEVCarList(DateTime.Now.AddDays(-1), DateTime.Now, true).Where(c => c.jylsh.EndsWith(id)).ToList();
            var car = Assert.Single(waiting);
            Assert.Equal("苏A" + id, car.hphm);
            Assert.Equal(2700, car.zj);
            Assert.Equal(329.0, car.ev_R);
            Assert.Equal("1", car.hasDCInterface);
            Assert.Equal(2, db.getEVCarList(DateTime.Now.AddDays(-1), DateTime.Now, false).Count(c => c.jylsh.EndsWith(id)));
        }

        [Fact]
        public void ResultsAndPerSecondRecordsAreSaved()
        {
            var car = new CarbjModel { jylsh = "r" + id, jycs = "1", hphm = "苏D" + id };
            var es = new Result_ES("E1") { Insulation_DC = "550", Insulation_DC_Judge = "合格", R_PEandPE = "0.05" };
            var charge = new Result_Charge("E2") { BatteryDivVolt = "0.12", BatteryDivVolt_Limit = "0.3" };
            var chargeProcess = new Process_Charge("E2") { BatteryMaxTemp = { 30.5, 31 }, BatteryCellMaxVolt = { 3.6, 3.61 } };
            var dyna = new Result_Dyna("E3") { MotorTemp = "65", MotorTemp_Judge = "合格" };
            // Speed has three samples and Force has two, so the third per-second row has no force
            // and reads back as DBNull.
            var dynaProcess = new Process_Dyna("E3") { Speed = { 39.5, 40.1, 40.2 }, Force = { 2900, 2940 } };
            // init gives each record the car and the operator; the operator reads back in the jyy
            // column.
            foreach (EVTestRecord r in new EVTestRecord[] { es, charge, chargeProcess, dyna, dynaProcess })
                r.init(car, "王五");

            Assert.True(db.saveEV_E1(es));
            Assert.True(db.saveEV_E2(charge));
            Assert.True(db.saveEV_E2_Process(chargeProcess));
            Assert.True(db.saveEV_E3(dyna));
            Assert.True(db.saveEV_E3_Process(dynaProcess));

            Assert.Equal(new object[] { "550", "合格", "0.05", "王五" }, Assert.Single(Query("SELECT insulation_dc, insulation_dc_judge, r_peandpe, jyy FROM ev_result_es WHERE jylsh = ?", "r" + id)));
            Assert.Equal(new object[] { "0.12", "0.3" }, Assert.Single(Query("SELECT batterydivvolt, batterydivvolt_limit FROM ev_result_charge WHERE jylsh = ?", "r" + id)));
            Assert.Equal(new object[] { "65", "合格" }, Assert.Single(Query("SELECT motortemp, motortemp_judge FROM ev_result_dyna WHERE jylsh = ?", "r" + id)));
            var seconds = Query("SELECT xh, batterymaxtemp, batterycellmaxvolt FROM ev_process_charge WHERE jylsh = ? ORDER BY xh", "r" + id);
            // Rows are ordered by xh, so index 1 is the second sample: 31 and 3.61.
            Assert.Equal(new[] { 31.0, 3.61 }, new[] { (double)seconds[1][1], (double)seconds[1][2] });
            var dynaSeconds = Query("SELECT xh, speed, force FROM ev_process_dyna WHERE jylsh = ? ORDER BY xh", "r" + id);
            Assert.Equal(3, dynaSeconds.Count);
            Assert.Equal(DBNull.Value, dynaSeconds[2][2]);
        }
    }
}
