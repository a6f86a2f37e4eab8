/*
 * Declares plain data containers with no behaviour: two structs of double values with a few flags,
 * an enum of work-mode codes nested in a static class, and two structs of integer, byte and bool
 * readings. Because these are structs, each assignment or method argument copies every field, so
 * changing a copy leaves the source unchanged. Every field starts at zero or false until something
 * sets it.
 */
namespace Dynamometer
{
    using BpqFl;

    /// <summary>
    /// Groups nine double fields with a bool and an int; a default instance has all doubles 0, auto
    /// false and autoXz 0.
    /// </summary>
    public struct DynCompentData
    {
        public double diwwc;
        public double jzhxwc_cy_10;
        public double jzhxwc_cy_20;
        public double jzhxwc_cy_30;
        public double jzhxwc_qy_4;
        public double jzhxwc_qy_11;
        public double jzhxwc_qy_18;
        public double jzhxwc;
        public double bzhwc;
        public bool auto;
        public int autoXz;
    }
    /// <summary>
    /// Holds fourteen names in three parallel blocks: the plain field, the matching _max field and
    /// the matching _min field, so each base name appears exactly three times and a new entry needs
    /// all three added to stay aligned.
    /// </summary>
    public struct DynVbrationData
    {
        public double vbration_gb3847_90;
        public double vbration_gb3847_80;
        public double vbration_gb3847_70;
        public double vbration_gb3847_60;
        public double vbration_gb3847_50;
        public double vbration_gb3847_40;
        public double vbration_gb3847_30;
        public double vbration_gb3847_20;
        public double vbration_gb18285_50;
        public double vbration_gb18285_48;
        public double vbration_gb18285_40;
        public double vbration_gb18285_32;
        public double vbration_gb18285_25;
        public double vbration_gb18285_16;

        public double vbration_gb3847_90_max;
        public double vbration_gb3847_80_max;
        public double vbration_gb3847_70_max;
        public double vbration_gb3847_60_max;
        public double vbration_gb3847_50_max;
        public double vbration_gb3847_40_max;
        public double vbration_gb3847_30_max;
        public double vbration_gb3847_20_max;
        public double vbration_gb18285_50_max;
        public double vbration_gb18285_48_max;
        public double vbration_gb18285_40_max;
        public double vbration_gb18285_32_max;
        public double vbration_gb18285_25_max;
        public double vbration_gb18285_16_max;

        public double vbration_gb3847_90_min;
        public double vbration_gb3847_80_min;
        public double vbration_gb3847_70_min;
        public double vbration_gb3847_60_min;
        public double vbration_gb3847_50_min;
        public double vbration_gb3847_40_min;
        public double vbration_gb3847_30_min;
        public double vbration_gb3847_20_min;
        public double vbration_gb18285_50_min;
        public double vbration_gb18285_48_min;
        public double vbration_gb18285_40_min;
        public double vbration_gb18285_32_min;
        public double vbration_gb18285_25_min;
        public double vbration_gb18285_16_min;
    }

    /// <summary>
    /// A static holder whose only member is the nested enum, reached as IGBTPARA.IGBTWORKMODE.
    /// </summary>
    public static class IGBTPARA
    {
        /// <summary>
        /// The codes fall into three separate ranges: 0 to 4, then 0x10 to 0x17, then 0x21; none
        /// exceeds 33, so each fits in a byte.
        /// </summary>
        public enum IGBTWORKMODE
        {
            WORKMODE_IDLE = 0,
            WORKMODE_SPEED = 1,
            WORKMODE_FORCE = 2,
            WORKMODE_POWER = 3,
            WORKMODE_DUTY = 4,
            WORKMODE_KZHX = 0x10,
            WORKMODE_GLHX = 0x11,
            WORKMODE_PLHP = 0x12,
            WORKMODE_HL = 0x13,
            /// <summary>
            /// Written in decimal, 20 equals 0x14, so this entry fills the gap between 0x13 and
            /// 0x15 in the hex run.
            /// </summary>
            WORKMODE_HGL = 20,
            WORKMODE_BZH = 0x15,
            WORKMODE_XYSJ = 0x16,
            WORKMODE_KSTJ = 0x17,
            WORKMODE_VMAS = 0x21
        }
    }

    /// <summary>
    /// Carries twelve AD integers, four COUNTER integers, five byte status fields, a bool flag and
    /// an id.
    /// </summary>
    public struct forceData
    {
        public int AD1;
        public int AD2;
        public int AD3;
        public int AD4;
        public int AD5;
        public int AD6;
        public int AD7;
        public int AD8;
        public int AD9;
        public int AD10;
        public int AD11;
        public int AD12;
        public int COUNTER1;
        public int COUNTER2;
        public int COUNTER3;
        public int COUNTER4;
        public byte photostatus1;
        public byte photostatus2;
        public byte key;
        public byte relay1;
        public byte relay2;
        public bool csright;
        public int id;
    }

    /// <summary>
    /// Mixes double, int, bool, byte and ushort fields; photostatus exists both as four bools and
    /// as one byte, and nothing in the struct keeps the two forms in step.
    /// </summary>
    public struct realData
    {
        public double speed;
        public int force1;
        public int force2;
        public int force3;
        public int force;
        public int axisdistance;
        public double thp;
        public double ihp;
        public double plhp;
        public double accelerate;
        public double distance;
        public int glidetime;
        public bool photostatus1;
        public bool photostatus2;
        public bool photostatus3;
        public bool photostatus4;
        public byte photostatus;
        public byte key;
        public byte relay1;
        public byte relay2;
        public byte workmode;
        public byte workstate;
        public byte equipstatus;
        public bool csright;
        public double pwmvalue;
        public double realangle;
        public double targetangle;
        public ushort trd_angle;

        /// <summary>
        /// The id and weight ints and the four axis and jog bools below also default to 0 and
        /// false.
        /// </summary>
        public int id;
        public int leftWeight;
        public int rightWeight;
        public bool isAxisSetting;
        public bool isAxisReseting;
        public bool isJogUp;
        public bool isJogDown;
    }
}
