/*
 * Record containers for a car under test and for check results: auto-properties with no logic,
 * whose strings start empty and whose dates start at the day of construction. zyjsBtgdata keeps
 * nearly all its values as strings, while noxMeter mixes text limits, numeric values and errors,
 * boolean verdicts and timing values per gas.
 */
using System;

namespace carinfor
{
    /// <summary>
    /// The records of the car under test and of the checks, written to INI files in the config
    /// folder (carIni, zyjsBtgdataControl, noxMeterIni, analysismeterIni).
    /// </summary>
    public class carInidata
    {
        public string CarID { get; set; } = "";
        public string CarPH { get; set; } = "";
        public string CPYS { get; set; } = "";
        /// <summary>
        /// CarEdzs and CarZzl are the only numbers here and start at 0; the other members are text,
        /// plus the OBD flag.
        /// </summary>
        public double CarEdzs { get; set; }
        public string CarBsxlx { get; set; } = "";
        public double CarZzl { get; set; }
        public bool OBD { get; set; }
    }

    /// <summary>
    /// Three-part values come as FirstData to ThirdData, Rev1 to Rev3 and prepareData1 to
    /// prepareData3. PrepareData is a separate fourth string, and yw and isReadYw are the only
    /// members that are not strings.
    /// </summary>
    public class zyjsBtgdata
    {
        public bool isReadYw { get; set; }
        public string StartTime { get; set; } = "";
        public string CarID { get; set; } = "";
        public string Wd { get; set; } = "";
        public string Sd { get; set; } = "";
        public string Dqy { get; set; } = "";
        public string FirstData { get; set; } = "";
        public string SecondData { get; set; } = "";
        public string ThirdData { get; set; } = "";
        public string SmokeAvg { get; set; } = "";
        public string Dszs { get; set; } = "";
        public string sczs { get; set; } = "";
        public double yw { get; set; }
        public string Rev1 { get; set; } = "";
        public string Rev2 { get; set; } = "";
        public string Rev3 { get; set; } = "";
        public string prepareData1 { get; set; } = "";
        public string prepareData2 { get; set; } = "";
        public string prepareData3 { get; set; } = "";
        public string PrepareData { get; set; } = "";
        public string StopReason { get; set; } = "";
    }

    /// <summary>
    /// For each of co2, no and no2 it holds bz and clz doubles, an abs/rel pair of xz strings, an
    /// abs/rel pair of wc doubles and a pd flag; bdjg is a further flag beside them.
    /// </summary>
    public class noxMeter
    {
        public string BqNo { get; set; } = "";
        public string NO2No { get; set; } = "";
        public double co2bz { get; set; }
        public double co2clz { get; set; }
        public double nobz { get; set; }
        public double noclz { get; set; }
        public double no2bz { get; set; }
        public double no2clz { get; set; }
        public string co2absxz { get; set; } = "";
        public string co2relxz { get; set; } = "";
        public string noabsxz { get; set; } = "";
        public string norelxz { get; set; } = "";
        public string no2absxz { get; set; } = "";
        public string no2relxz { get; set; } = "";
        public double co2relwc { get; set; }
        public double co2abswc { get; set; }
        public double norelwc { get; set; }
        public double noabswc { get; set; }
        public double no2relwc { get; set; }
        public double no2abswc { get; set; }
        public bool co2pd { get; set; }
        public bool nopd { get; set; }
        public bool no2pd { get; set; }
        public bool bdjg { get; set; }
        /// <summary>
        /// Both times default to DateTime.Today at construction, so on a fresh instance endtime
        /// minus starttime is TimeSpan.Zero until one of them is set.
        /// </summary>
        public DateTime starttime { get; set; } = DateTime.Today;
        public DateTime endtime { get; set; } = DateTime.Today;
        public bool IsReformer { get; set; }
        /// <summary>
        /// The T90, T95, T10 and T5 groups each hold one double per gas (NO, NO2, CO2), twelve
        /// values in all, each starting at 0.
        /// </summary>
        public double T90NO { get; set; }
        public double T90NO2 { get; set; }
        public double T90CO2 { get; set; }
        public double T95NO { get; set; }
        public double T95NO2 { get; set; }
        public double T95CO2 { get; set; }
        public double T10NO { get; set; }
        public double T10NO2 { get; set; }
        public double T10CO2 { get; set; }
        public double T5NO { get; set; }
        public double T5NO2 { get; set; }
        public double T5CO2 { get; set; }
        public string XYSJPD { get; set; } = "";
        public string XYSJALARM { get; set; } = "";
    }

    /// <summary>
    /// All three members, starttime included, are strings, unlike the DateTime times of noxMeter.
    /// </summary>
    public class fxyLeakCheckData
    {
        public string starttime { get; set; } = "";
        public string leakresult { get; set; } = "";
        public string checkresult { get; set; } = "";
    }

    /// <summary>
    /// The property names are Chinese identifiers, which C# allows, and reflection sees them by
    /// these exact names. The three NO and three NO2 readings are strings, while the standard,
    /// measured, deviation and rate values are doubles.
    /// </summary>
    public class NO2ZHL
    {
        public string NO测量值1 { get; set; } = "";
        public string NO测量值2 { get; set; } = "";
        public string NO测量值3 { get; set; } = "";
        public double NO测量值偏差 { get; set; }
        public string NO2测量值1 { get; set; } = "";
        public string NO2测量值2 { get; set; } = "";
        public string NO2测量值3 { get; set; } = "";
        public double NO标准值 { get; set; }
        public double NO测量值 { get; set; }
        public double NO2标准值 { get; set; }
        public double NO转化测量值 { get; set; }
        public double NO2转化率 { get; set; }
        public string 判定结果 { get; set; } = "";
        public string NO2No { get; set; } = "";
        public string NONo { get; set; } = "";
    }
}
