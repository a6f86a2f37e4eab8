/*
 * Plain settings containers. Each class is a set of auto-properties with no logic, grouped by
 * device or test type, and every value keeps its initializer until outside code assigns another.
 * Strings start empty or at a fixed text rather than null. Numbers start at zero unless an
 * initializer says otherwise, and dates start at the day the object is built. Serial links follow
 * one pattern: a port string next to a settings string in baud, parity, data bits, stop bits form.
 * Enum_ZeroMode at the end types one field of the equipment record.
 */
using System;

namespace carinfor
{
    /// <summary>
    /// The settings records of the station, one INI file each (see configIni / fqyconfigIni).
    /// Every member is a property with get and set, so settingform.saveLog and CopyFrom see it.
    /// </summary>
    public class equipmentConfigInfdata
    {
        public bool AbortTestWhenZsIsZero { get; set; }
        public int BackGroundTestTime { get; set; }
        public int blackSmokeButton { get; set; }
        public int blackSmokeJudge { get; set; }
        public int CanliHCTestTime { get; set; }
        public int CarryTantouTime { get; set; }
        /// <summary>
        /// Port strings start empty, so a fresh instance names no port until one is assigned; the
        /// same holds for Fqyck, Ledck, Lzydjck, NOxCk, Ydjck, YhyCk, servocom, NhSjz_Com and
        /// Xce100ck.
        /// </summary>
        public string Cgjck { get; set; } = "";
        /// <summary>
        /// Settings strings of this form read as baud rate, parity letter, data bits and stop bits.
        /// So 9600,N,8,1 is 9600 baud, no parity, eight data bits and one stop bit, and every
        /// serial settings string in these classes starts from this same value.
        /// </summary>
        public string cgjckpzz { get; set; } = "9600,N,8,1";
        public bool Cgjifpz { get; set; }
        public bool checkLock { get; set; }
        public bool checkstarttest { get; set; }
        /// <summary>
        /// This member and DisplayMethod keep their choice as literal text rather than as an index,
        /// and a fresh instance carries the text shown.
        /// </summary>
        public string DATASECONDS_TYPE { get; set; } = "常规";
        public bool deleteCarWhenStop { get; set; }
        public bool displayJudge { get; set; }
        public string DisplayMethod { get; set; } = "复制";
        public int DriverDisplay { get; set; }
        public int DriverFbl { get; set; }
        public bool enableFQYSZWD { get; set; }
        public bool enableHHXTSJC { get; set; }
        public bool enableManual { get; set; }
        public bool enableSkipPrepareWhenRestart { get; set; }
        public string EVChargeIP { get; set; } = "";
        public string EVChargePort { get; set; } = "";
        public string EVChargeXH { get; set; } = "";
        public string EVOBDIP { get; set; } = "";
        public string EVOBDPort { get; set; } = "";
        public string EVOBDXH { get; set; } = "";
        public int evRelayTime { get; set; }
        public string Fqyck { get; set; } = "";
        public string Fqyckpzz { get; set; } = "9600,N,8,1";
        public bool Fqyifpz { get; set; }
        public string Fqyxh { get; set; } = "";
        public bool HideDriverData { get; set; }
        public bool IfDisplayPFData { get; set; }
        public string igbtVersion { get; set; } = "v8.1";
        public bool isFqyNhSelfUse { get; set; }
        public bool isJNDLDisplay { get; set; }
        public bool isRequireYW5min { get; set; }
        public bool isTpTempInstrument { get; set; }
        public bool IsUseNhSjz { get; set; }
        public bool isYdjNhSelfUse { get; set; }
        public bool isYhyPz { get; set; }
        public bool isZeroAfterTest { get; set; }
        public double JHLAMBDAMAX { get; set; }
        public double JHLAMBDAMIN { get; set; }
        public double JHLBGLB { get; set; }
        /// <summary>
        /// Unlike the other doubles of this class, which start at 0, this one starts at 1.
        /// </summary>
        public double lambdaXs { get; set; } = 1;
        public string Ledck { get; set; } = "";
        public string LedComstring { get; set; } = "9600,N,8,1";
        public bool Ledifpz { get; set; }
        public int ledrow1 { get; set; }
        public int ledrow2 { get; set; }
        public int LEDTJPH { get; set; }
        public string Ledxh { get; set; } = "";
        public int LugdownWdsj { get; set; }
        public string Lzckpzz { get; set; } = "9600,N,8,1";
        public string lzydjadd { get; set; } = "1";
        public string Lzydjck { get; set; } = "";
        public bool Lzydjifpz { get; set; }
        public string Lzydjxh { get; set; } = "";
        public bool ManualSaveData { get; set; }
        public bool manualUploadZjData { get; set; }
        public bool mustGBQwhenDBQfial { get; set; }
        public string NhSjz_Com { get; set; } = "";
        public string NhSjz_ComString { get; set; } = "9600,N,8,1";
        public string NOxCk { get; set; } = "";
        public string NOxCkpz { get; set; } = "9600,N,8,1";
        /// <summary>
        /// With no initializer this takes default(Enum_ZeroMode), which is 0, the 零气调零 member,
        /// until something assigns another mode.
        /// </summary>
        public Enum_ZeroMode NOxFxyZeroMode { get; set; }
        public bool NOxifpz { get; set; }
        public bool NOxIsContainYDJ { get; set; }
        public string NOxXh { get; set; } = "";
        public bool OBDJK { get; set; }
        public int OBDTimeLimit { get; set; }
        public string servocom { get; set; } = "";
        public string servocompz { get; set; } = "9600,N,8,1";
        public int servocontrolmode { get; set; }
        public int servoEndDistance { get; set; }
        public int servoRelay { get; set; }
        public int servoStartDistance { get; set; }
        public string servoXH { get; set; } = "";
        public string TempInstrument { get; set; } = "";
        public string TestStandard { get; set; } = "";
        public bool UploadRealTimeData { get; set; }
        public bool useJHJK { get; set; }
        public bool useJHSCREEN { get; set; }
        public bool WorkAutomaticMode { get; set; }
        public bool writeResultAtEnd { get; set; }
        public string Xce100ck { get; set; } = "";
        public string Xce100Comstring { get; set; } = "9600,N,8,1";
        public string Ydjck { get; set; } = "";
        public string Ydjckpzz { get; set; } = "9600,N,8,1";
        public bool Ydjifpz { get; set; }
        public double YdjL { get; set; }
        public string Ydjxh { get; set; } = "";
        public string YhjCkpz { get; set; } = "9600,N,8,1";
        public string YhyCk { get; set; } = "";
        public string YhyXh { get; set; } = "";
        public int YW5minType { get; set; }
        public double ywBaseValue { get; set; }
        /// <summary>
        /// This is the only int of the class with a non-zero initializer; every other int here
        /// starts at 0.
        /// </summary>
        public int YWXZ { get; set; } = 80;
    }

    /// <summary>
    /// Holds five levels (zero, low, midlow, midhigh, high) of Co, Co2, Hc, No and No2 as floats,
    /// three levels of O2 and a zhl value for No and No2. The Bq and NO2 groups then each repeat
    /// the five levels plus zhl as six strings and six dates, and add four flags.
    /// </summary>
    public class fqyconfigInfdata
    {
        /// <summary>
        /// Floats carry about seven significant digits, so a decimal is stored as the nearest
        /// float: 0.1 becomes 0.1f, which reads back in double precision as 0.100000001490116
        /// rather than 0.1.
        /// </summary>
        public float Co_zero { get; set; }
        public float Co2_zero { get; set; }
        public float Hc_zero { get; set; }
        public float No_zero { get; set; }
        public float No2_zero { get; set; }
        public float Co_low { get; set; }
        public float Co2_low { get; set; }
        public float Hc_low { get; set; }
        public float No_low { get; set; }
        public float No2_low { get; set; }
        public float Co_midlow { get; set; }
        public float Co2_midlow { get; set; }
        public float Hc_midlow { get; set; }
        public float No_midlow { get; set; }
        public float No2_midlow { get; set; }
        public float Co_midhigh { get; set; }
        public float Co2_midhigh { get; set; }
        public float Hc_midhigh { get; set; }
        public float No_midhigh { get; set; }
        public float No2_midhigh { get; set; }
        public float Co_high { get; set; }
        public float Co2_high { get; set; }
        public float Hc_high { get; set; }
        public float No_high { get; set; }
        public float No2_high { get; set; }
        public float O2_zero { get; set; }
        public float O2_low { get; set; }
        public float O2_high { get; set; }
        public float No_zhl { get; set; }
        public float No2_zhl { get; set; }
        public bool IsCheckNO2 { get; set; }
        public string BqNO_zero { get; set; } = "";
        public string BqNO_low { get; set; } = "";
        public string BqNO_midlow { get; set; } = "";
        public string BqNO_midhigh { get; set; } = "";
        public string BqNO_high { get; set; } = "";
        public string BqNO_zhl { get; set; } = "";
        public string NO2NO_zero { get; set; } = "";
        public string NO2NO_low { get; set; } = "";
        public string NO2NO_midlow { get; set; } = "";
        public string NO2NO_midhigh { get; set; } = "";
        public string NO2NO_high { get; set; } = "";
        public string NO2NO_zhl { get; set; } = "";
        /// <summary>
        /// The f suffix is needed because a plain 0.5 is a double literal and does not convert
        /// implicitly to float.
        /// </summary>
        public float PEF { get; set; } = 0.5f;
        public int zhlcs { get; set; } = 3;
        public bool xysjStartFromPump { get; set; }
        public bool xysjUseZeroGas { get; set; }
        public double timeOfPump { get; set; }
        /// <summary>
        /// DateTime.Today is read each time an instance is built. These twelve dates therefore hold
        /// local midnight of that day, and two instances made on either side of midnight differ by
        /// one day.
        /// </summary>
        public DateTime Bq_yxq_zero { get; set; } = DateTime.Today;
        public DateTime Bq_yxq_low { get; set; } = DateTime.Today;
        public DateTime Bq_yxq_midlow { get; set; } = DateTime.Today;
        public DateTime Bq_yxq_midhigh { get; set; } = DateTime.Today;
        public DateTime Bq_yxq_high { get; set; } = DateTime.Today;
        public DateTime Bq_yxq_zhl { get; set; } = DateTime.Today;
        public DateTime NO2_yxq_zero { get; set; } = DateTime.Today;
        public DateTime NO2_yxq_low { get; set; } = DateTime.Today;
        public DateTime NO2_yxq_midlow { get; set; } = DateTime.Today;
        public DateTime NO2_yxq_midhigh { get; set; } = DateTime.Today;
        public DateTime NO2_yxq_high { get; set; } = DateTime.Today;
        public DateTime NO2_yxq_zhl { get; set; } = DateTime.Today;
        /// <summary>
        /// These flags start false and are independent of the dates above. Nothing in this class
        /// ties a flag to its date, so setting one leaves the other unchanged.
        /// </summary>
        public bool Bq_yxq_zero_dq { get; set; }
        public bool Bq_yxq_low_dq { get; set; }
        public bool Bq_yxq_high_dq { get; set; }
        public bool Bq_yxq_zhl_dq { get; set; }
        public bool NO2_yxq_zero_dq { get; set; }
        public bool NO2_yxq_low_dq { get; set; }
        public bool NO2_yxq_high_dq { get; set; }
        public bool NO2_yxq_zhl_dq { get; set; }
    }

    /// <summary>
    /// FlowTime, Ywj and digits are the only members here with a non-default start.
    /// </summary>
    public class AsmConfigInfdata
    {
        public int FlowTime { get; set; } = 30;
        public bool RemainedMonitor { get; set; }
        public bool Flowback { get; set; }
        public bool IfFqyTl { get; set; }
        public bool saveAllDataSeconds { get; set; }
        public bool IfDisplayData { get; set; }
        public bool IfSureTemp { get; set; }
        public bool IsTestYw { get; set; }
        public bool IsKsgkUsed { get; set; }
        /// <summary>
        /// The same text default appears as Ywj in LugdownConfigInfdata and BtgConfigInfdata, and
        /// as QyZsjDefault in RotateConfigData.
        /// </summary>
        public string Ywj { get; set; } = "废气仪";
        public bool asmNoReZero { get; set; }
        public bool CjBeforeTl { get; set; }
        public int digits { get; set; } = 1;
        public bool oneTimeFast { get; set; }
        public bool isSmallThanXz { get; set; }
        public bool asmZsJk { get; set; }
        public bool asmXYCAC { get; set; }
        public bool wjccheck { get; set; }
        /// <summary>
        /// This member and sdsx start at 0. LugdownConfigInfdata declares members with the same
        /// names, and the two classes keep separate copies.
        /// </summary>
        public double wdsx { get; set; }
        public double sdsx { get; set; }
        public bool uploadPreData { get; set; }
        public bool checkZSJ { get; set; }
        public bool checkProcessEffective { get; set; }
        public bool retimerIfExceed1kmh { get; set; }
        public bool stopTotalTimerWhenRestart { get; set; }
        public int judge5025PassZz { get; set; }
        public int gkCacType { get; set; }
        public bool gkSdjk { get; set; }
        public int Glcs { get; set; }
    }

    /// <summary>
    /// MinSpeed is an int but MaxSpeed is a float, so only MaxSpeed can hold a value such as 72.5.
    /// Putting a fractional number into MinSpeed needs an explicit cast, which drops the fraction,
    /// so 72.5 becomes 72.
    /// </summary>
    public class LugdownConfigInfdata
    {
        public int MinSpeed { get; set; }
        public float MaxSpeed { get; set; }
        public bool IfSureTemp { get; set; }
        public bool isFdjzsJudge { get; set; }
        public bool judgeSpeed { get; set; }
        public string Ywj { get; set; } = "废气仪";
        public int maxRPMStyle { get; set; }
        public string Glsmms { get; set; } = "恒功率";
        public int Smpl { get; set; }
        public float glsm_sdxjfd { get; set; } = 1;
        public bool isSureDW { get; set; }
        public bool testNOx { get; set; }
        public bool IsLugdownPrepare { get; set; }
        public bool IsDisplayData { get; set; }
        public int maxJzjsMinutes { get; set; }
        public bool is60sds { get; set; }
        public bool record60sdsdata { get; set; }
        public bool isCheckYdj { get; set; }
        public int digits { get; set; } = 1;
        public bool reTimer { get; set; }
        public bool SYCO2TS { get; set; }
        public bool ZsJk { get; set; }
        public bool YwJk { get; set; }
        public bool Glsmjk { get; set; }
        public double ydjk_glsm_value { get; set; }
        public double ydjk_cl_value { get; set; }
        public bool isYdjk_cl { get; set; }
        public bool Zytc { get; set; }
        public bool EFJK { get; set; }
        public bool HPJK { get; set; }
        public bool GLSMTSJD { get; set; }
        public double wdsx { get; set; }
        public double sdsx { get; set; }
        public bool gsMaxPPD { get; set; }
        public bool recordsxnb6 { get; set; }
        public bool uploadPreData { get; set; }
        public bool autodigits { get; set; }
        public double glsmjsqj { get; set; }
        public bool maxVandPJK { get; set; }
        public bool checkZSJ { get; set; }
        public bool judgeRpmToSpeed { get; set; }
        /// <summary>
        /// Of the doubles in this class, only this one (10) and Lugdown_Gljk_value (50) start
        /// non-zero; ydjk_glsm_value, monitorK_value and ForceExccedLimit start at 0.
        /// </summary>
        public double RpmToSpeedLimit { get; set; } = 10;
        public bool skipZsVisible { get; set; }
        public int LugdownTestSeq { get; set; }
        public bool monitorK { get; set; }
        public double monitorK_value { get; set; }
        public bool ReTimerWhenForceExccedLimit { get; set; }
        public double ForceExccedLimit { get; set; }
        public double Lugdown_Gljk_value { get; set; } = 50;
    }

    /// <summary>
    /// Pairs a bz_ double with a Ydj_No_ string at 30, 50, 70, 90 and 100. Ydj_No_0 has no bz_
    /// partner, so the class holds five numbers and six strings.
    /// </summary>
    public class ydjconfigInfdata
    {
        public double bz_30 { get; set; }
        public double bz_50 { get; set; }
        public double bz_70 { get; set; }
        public double bz_90 { get; set; }
        public double bz_100 { get; set; }
        public string Ydj_No_0 { get; set; } = "";
        public string Ydj_No_30 { get; set; } = "";
        public string Ydj_No_50 { get; set; } = "";
        public string Ydj_No_70 { get; set; } = "";
        public string Ydj_No_90 { get; set; } = "";
        public string Ydj_No_100 { get; set; } = "";
    }

    /// <summary>
    /// Keeps three parallel sets of enable flag, port, settings string and model text, one per
    /// suffix _ZD, _DY and _OBD, and all three sets start identical. CyZsjDefault and QyZsjDefault
    /// are single values outside those sets.
    /// </summary>
    public class RotateConfigData
    {
        public bool ZsjIsEnable_ZD { get; set; }
        public bool ZsjIsEnable_DY { get; set; }
        public bool ZsjIsEnable_OBD { get; set; }
        public string ZsjCom_ZD { get; set; } = "";
        public string ZsjCom_DY { get; set; } = "";
        public string ZsjCom_OBD { get; set; } = "";
        public string ZsjPz_ZD { get; set; } = "9600,N,8,1";
        public string ZsjPz_DY { get; set; } = "9600,N,8,1";
        public string ZsjPz_OBD { get; set; } = "9600,N,8,1";
        public string ZsjXh_ZD { get; set; } = "鸣泉转速计";
        public string ZsjXh_DY { get; set; } = "鸣泉转速计";
        public string ZsjXh_OBD { get; set; } = "鸣泉转速计";
        public string CyZsjDefault { get; set; } = "烟度计";
        public string QyZsjDefault { get; set; } = "废气仪";
    }

    public class BtgConfigInfdata
    {
        public bool RotateSpeedMonitor { get; set; }
        public bool IfDisplayData { get; set; }
        public int Btgcfcs { get; set; } = 3;
        public int btgDszsValue { get; set; }
        public string Ywj { get; set; } = "废气仪";
    }

    public class DynConfigInfdata
    {
        public int DynYkStyle { get; set; }
        public int DynWjyktd { get; set; }
    }

    /// <summary>
    /// All three values start at 1, the same start as lambdaXs in equipmentConfigInfdata.
    /// </summary>
    public class thaxs
    {
        public double Tempxs { get; set; } = 1;
        public double Humixs { get; set; } = 1;
        public double Airpxs { get; set; } = 1;
    }

    /// <summary>Settings kept for the VMAS, two-speed idle and self-check pages; no member is read yet.</summary>
    public class VmasConfigInfdata
    {
    }

    public class SdsConfigInfdata
    {
    }

    public class selfcheckInfdata
    {
    }

    /// <summary>How the NOx analyser zeroes: the settings combo lists 0 零气调零 and 1 空气调零.</summary>
    public enum Enum_ZeroMode
    {
        /// <summary>
        /// The values are given explicitly, so each member keeps its number even if the members are
        /// reordered; a stored 2 maps to 拷贝标准零气.
        /// </summary>
        零气调零 = 0,
        空气调零 = 1,
        /// <summary>
        /// A cast from int does not check the range, so casting 3 yields an unnamed Enum_ZeroMode
        /// value instead of failing.
        /// </summary>
        拷贝标准零气 = 2
    }
}
