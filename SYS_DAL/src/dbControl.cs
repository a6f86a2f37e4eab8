/*
 * Reads and writes the station database over ODBC, opening a new connection for each call and
 * disposing it afterwards. Every statement goes through command, which binds the arguments to the
 * ? placeholders by position, so the argument order must match the placeholder order. getEVCarList
 * maps result columns onto CarbjModel properties by case-insensitive name. The save methods pass
 * through insertRecord, which builds its column list from the record's public properties by
 * reflection. Reads and inserts log failures through ini.INIIO and return null or false, while
 * saveParaLog lets exceptions reach its caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using System.Reflection;
using EV_MODEL;

namespace SYS_DAL
{
    /// <summary>
    /// The station's database over ODBC; the connection string names the driver and the server
    /// (tables in db/schema.sql). Values always go in as parameters.
    /// </summary>
    public class dbControl
    {
        private readonly string connectionString;

        public dbControl(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>Logs one changed setting of a settings page. Throws when the database fails.</summary>
        public void saveParaLog(string proname, string stationid, string lineid, string czy, string paraname, string prevalue, string nowvalue, string remark)
        {
            execute("INSERT INTO para_log (proname, stationid, lineid, czy, paraname, prevalue, nowvalue, remark) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                proname, stationid, lineid, czy, paraname, prevalue, nowvalue, remark);
        }

        /// <summary>
        /// The cars registered between from and to, oldest first; with onlyWaiting, only those with no
        /// saved result yet. Null when the database cannot be read.
        /// </summary>
        public List<CarbjModel> getEVCarList(DateTime from, DateTime to, bool onlyWaiting)
        {
            // BETWEEN includes both bounds; from and to bind to the first two placeholders.
            string sql = "SELECT * FROM ev_car c WHERE c.djsj BETWEEN ? AND ?";
            // A car counts as waiting only when none of the three result tables has a row with its
            // jylsh and jycs.
            if (onlyWaiting)
                sql += " AND NOT EXISTS (SELECT 1 FROM ev_result_es r WHERE r.jylsh = c.jylsh AND r.jycs = c.jycs)"
                     + " AND NOT EXISTS (SELECT 1 FROM ev_result_charge r WHERE r.jylsh = c.jylsh AND r.jycs = c.jycs)"
                     + " AND NOT EXISTS (SELECT 1 FROM ev_result_dyna r WHERE r.jylsh = c.jylsh AND r.jycs = c.jycs)";
            // Appended last so that ORDER BY closes the statement after the optional filter.
            sql += " ORDER BY c.djsj";
            try
            {
                using (OdbcConnection conn = open())
                using (OdbcCommand cmd = command(conn, sql, from, to))
                using (OdbcDataReader reader = cmd.ExecuteReader())
                {
                    List<CarbjModel> cars = new List<CarbjModel>();
                    PropertyInfo[] props = typeof(CarbjModel).GetProperties();
                    while (reader.Read())
                    {
                        CarbjModel car = new CarbjModel();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // Columns with no property of the same name are skipped.
                            PropertyInfo p = props.FirstOrDefault(x => string.Equals(x.Name, reader.GetName(i), StringComparison.OrdinalIgnoreCase));
                            // NULL columns leave the property at its default. A value that
                            // Convert.ChangeType cannot convert throws into the catch, and the
                            // whole list is lost.
                            if (p != null && !reader.IsDBNull(i))
                                p.SetValue(car, Convert.ChangeType(reader.GetValue(i), p.PropertyType), null);
                        }
                        cars.Add(car);
                    }
                    return cars;
                }
            }
            catch (Exception e)
            {
                // Any failure, whether connection, query or conversion, gives null rather than an
                // empty list, so callers must tell the two apart.
                ini.INIIO.saveLogInf("getEVCarList: " + e.Message);
                return null;
            }
        }

        public bool saveEV_E1(Result_ES result) { return insertRecord("ev_result_es", result); }

        public bool saveEV_E2(Result_Charge result) { return insertRecord("ev_result_charge", result); }

        public bool saveEV_E2_Process(Process_Charge process) { return insertRecord("ev_process_charge", process); }

        public bool saveEV_E3(Result_Dyna result) { return insertRecord("ev_result_dyna", result); }

        public bool saveEV_E3_Process(Process_Dyna process) { return insertRecord("ev_process_dyna", process); }

        /// <summary>
        /// Inserts a record, a column per property of the same name. A record whose properties
        /// are lists (one value a second) becomes one row a second, numbered by xh.
        /// </summary>
        private bool insertRecord(string table, EVTestRecord record)
        {
            try
            {
                PropertyInfo[] props = record.GetType().GetProperties();
                // Properties whose type implements IList are per-second series. The remaining
                // properties are repeated on every row.
                PropertyInfo[] lists = props.Where(p => typeof(IList).IsAssignableFrom(p.PropertyType)).ToArray();
                PropertyInfo[] values = props.Except(lists).ToArray();
                // The row count is the longest list: lists of 3 and 5 items give 5 rows, and the
                // shorter list is padded with null.
                int rows = lists.Length == 0 ? 1 : lists.Max(p => ((IList)p.GetValue(record, null)).Count);
                // Columns are ordered as scalars, then lists, then xh. The args below are built in
                // the same order to line up with the placeholders.
                List<string> columns = values.Select(p => p.Name).Concat(lists.Select(p => p.Name)).ToList();
                if (lists.Length > 0)
                    columns.Add("xh");
                string sql = "INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", columns.Select(c => "?")) + ")";
                // All rows share one connection and are inserted one at a time with no
                // transaction. A failure partway leaves the earlier rows stored and still returns
                // false.
                using (OdbcConnection conn = open())
                {
                    for (int i = 0; i < rows; i++)
                    {
                        List<object> args = values.Select(p => p.GetValue(record, null)).ToList();
                        foreach (PropertyInfo p in lists)
                        {
                            IList list = (IList)p.GetValue(record, null);
                            args.Add(i < list.Count ? list[i] : null);
                        }
                        if (lists.Length > 0)
                            args.Add(i + 1);
                        using (OdbcCommand cmd = command(conn, sql, args.ToArray()))
                            cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                // The log line is prefixed with the table name to show which save failed.
                ini.INIIO.saveLogInf(table + ": " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// The caller owns the opened connection and must dispose it. Open throws when the server
        /// cannot be reached.
        /// </summary>
        private OdbcConnection open()
        {
            OdbcConnection conn = new OdbcConnection(connectionString);
            conn.Open();
            return conn;
        }

        private static OdbcCommand command(OdbcConnection conn, string sql, params object[] args)
        {
            OdbcCommand cmd = new OdbcCommand(sql, conn);
            foreach (object arg in args)
                cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, arg ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// Unlike the reads and inserts, this lets exceptions propagate without logging them.
        /// </summary>
        private void execute(string sql, params object[] args)
        {
            using (OdbcConnection conn = open())
            using (OdbcCommand cmd = command(conn, sql, args))
                cmd.ExecuteNonQuery();
        }
    }
}
