/*
 * Runs test sequences on a motor-and-load bench through an abstract hardware layer and a state
 * machine that advances one tick per call. Subclasses supply the link, control and calibration
 * commands. The start methods load speeds, loads and a work mode, and each doIGBT call then reads
 * realdata, advances workState, sends motor, load and brake commands as speed thresholds are
 * crossed, and adds timeSpan to band totals. The motor path depends on regmachinemotormode: mode 2
 * goes through a BpqFl.bpxcontrol built by Init_Bpq, and other modes go through the board methods.
 * Inertia, loss coefficients, compensation and vibration settings are read from and written to
 * dyn.ini under startUpPath.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Dynamometer
{
    /// <summary>
    /// Base for the bench drivers. It holds the register mirror fields, test parameters and timers
    /// that doIGBT and the start methods share, and leaves the link and command methods abstract
    /// for a subclass to implement.
    /// </summary>
    public abstract class igbtParent
    {
         #region "定义"


        //内容编号
        public const Byte VERSION_CONTENT = 0;
        /// <summary>
        /// The group numbers 0–5 are meant for the contentNo argument of setReg and readReg. The
        /// name constants below are meant for nameNo and only have meaning together with their
        /// group, so 1 is FORCE_CH1 under FORCE_CONTENT but SPEED_CH1 under SPEED_CONTENT.
        /// </summary>
        public const Byte FORCE_CONTENT = 1;
        public const Byte SPEED_CONTENT = 2;
        public const Byte RELAY_CONTENT = 3;
        public const Byte CONTROL_CONTENT = 4;
        public const Byte MACHINE_CONTENT = 5;

        //名称编号  VERSION_CONTENT
        public const Byte VERSION_NAME = 1;

        //名称编号  FORCE_CONTENT
        public const Byte FORCE_CH1 = 1;
        public const Byte FORCE_CH2 = 2;
        public const Byte FORCE_CH3 = 3;
        public const Byte FORCE_CH4 = 4;
        public const Byte FORCE_CH5 = 5;
        public const Byte FORCE_CH6 = 6;
        public const Byte FORCE_CH7 = 7;
        public const Byte FORCE_CH8 = 8;
        /// <summary>
        /// The XS names sit 16 above the matching channel names (CH1 is 1, XS1 is 17), and the ZERO
        /// and AXIS blocks continue in steps of 16, starting at 33 and 49.
        /// </summary>
        public const Byte FORCE_XS1 = 17;
        public const Byte FORCE_XS2 = 18;
        public const Byte FORCE_XS3 = 19;
        public const Byte FORCE_XS4 = 20;
        public const Byte FORCE_XS5 = 21;
        public const Byte FORCE_XS6 = 22;
        public const Byte FORCE_XS7 = 23;
        public const Byte FORCE_XS8 = 24;
        public const Byte FORCE_ZERO1 = 33;
        public const Byte FORCE_ZERO2 = 34;
        public const Byte FORCE_ZERO3 = 35;
        public const Byte FORCE_ZERO4 = 36;
        public const Byte FORCE_ZERO5 = 37;
        public const Byte FORCE_ZERO6 = 38;
        public const Byte FORCE_ZERO7 = 39;
        public const Byte FORCE_ZERO8 = 40;
        public const Byte FORCE_AXISY = 49;
        public const Byte FORCE_AXISX = 50;
       

        //名称编号  SPEED_CONTENT
        public const Byte SPEED_CH1 = 1;
        public const Byte SPEED_CH2 = 2;
        public const Byte SPEED_CH3 = 3;
        public const Byte SPEED_CH4 = 4;
        /// <summary>
        /// The speed names run from 1 to 17, four per kind: CH 1–4, PULSE 5–8, DIAMETER 9–12 and
        /// SAMPLETIME 13–16, then a single XS at 17.
        /// </summary>
        public const Byte SPEED_PULSE1 = 5;
        public const Byte SPEED_PULSE2 = 6;
        public const Byte SPEED_PULSE3 = 7;
        public const Byte SPEED_PULSE4 = 8;
        public const Byte SPEED_DIAMETER1 = 9;
        public const Byte SPEED_DIAMETER2 = 10;
        public const Byte SPEED_DIAMETER3 = 11;
        public const Byte SPEED_DIAMETER4 = 12;
        public const Byte SPEED_SAMPLETIME1 = 13;
        public const Byte SPEED_SAMPLETIME2 = 14;
        public const Byte SPEED_SAMPLETIME3 = 15;
        public const Byte SPEED_SAMPLETIME4 = 16;
        public const Byte SPEED_XS = 17;

        //名称编号  RELAY_CONTENT
        public const Byte RELAY_LIFTUP = 1;
        public const Byte RELAY_LIFTDOWN = 2;
        public const Byte RELAY_LOCK = 3;
        public const Byte RELAY_UNLOCK = 4;
        public const Byte RELAY_SERVOSON = 5;//伺服上使能
        public const Byte RELAY_SERVOJOGUP = 6;//伺服点动伺服上调
        public const Byte RELAY_SERVOJOGDOWN = 7;//伺服点动伺服下调
        public const Byte RELAY_MOTORSTART = 8;//启动主电机
        /// <summary>
        /// The PE names start at 17, which leaves a gap after the relay names 1–8.
        /// </summary>
        public const Byte PE_1 = 17;
        public const Byte PE_2 = 18;
        public const Byte PE_3 = 19;
        public const Byte PE_4 = 20;

        //名称编号  CONTROL_CONTENT
        public const Byte CONTROL_BAUDRATE = 1;
        public const Byte CONTROL_COMUNITYPE = 2;
        public const Byte CONTROL_FREQUENCY = 3;
        public const Byte CONTROL_EQUIPTYPE = 4;
        public const Byte CONTROL_EQUIPADDR = 5;
        public const Byte CONTROL_IP = 6;
        public const Byte CONTROL_PORT = 7;
        public const Byte CONTROL_NETMASK = 8;
        public const Byte CONTROL_GATEWAY = 9;
        public const byte CONTROL_FILTERXS = 10;
        public const byte CONTROL_VALAYTYPE = 11;
        public const byte CONTROL_VALAYTIME = 12;
        public const byte CONTROL_ADOS = 13;
        public const byte CONTROL_MAC = 14;
        public const byte CONTROL_FILTERPOINTS = 15;//滤波点数

        //名称编号  MACHINE_CONTENT
        public const Byte MACHINE_INERTNESS = 1;
        public const Byte MACHINE_LOSS_A = 2;
        public const Byte MACHINE_LOSS_B = 3;
        public const Byte MACHINE_LOSS_C = 4;
        public const Byte MACHINE_MOTORMODE = 5;
        public const Byte MACHINE_MOTORXH = 6;
        public const Byte MACHINE_MOTORBAUDRATE = 7;
        public const Byte MACHINE_PID_SPEED_KP = 8;
        public const Byte MACHINE_PID_SPEED_KI = 9;
        public const Byte MACHINE_PID_SPEED_KD = 10;
        public const Byte MACHINE_PID_FORCE_KP = 11;
        public const Byte MACHINE_PID_FORCE_KI = 12;
        public const Byte MACHINE_PID_FORCE_KD = 13;
        public const Byte MACHINE_EDDYCOUNT = 14;
        public const Byte MACHINE_BPQSDXS = 15;
        public const Byte MACHINE_SERVOZERO = 16;
        public const Byte MACHINE_SERVOM = 17;
        public const Byte MACHINE_SERVORATIO = 18;
        public const Byte MACHINE_SERVOPITCH = 19;
        public const Byte MACHINE_SERVOSTYPE = 20;

         #endregion

        //实时数据
      
        public realData realdata;
        public forceData forcedata;
       
        //寄存器数据
        public UInt16 regverion_board;
        public UInt16 regverion_year;
        public UInt16 regverion_no;

        /// <summary>
        /// Register mirror fields, roughly one per name constant above. Of these, the base class
        /// itself uses only regmachinemotormode, regmachineInertness and regmachineLossA to C.
        /// </summary>
        public Byte regforcech1;
        public Byte regforcech2;
        public Byte regforcech3;
        public Byte regforcech4;
        public Byte regforcech5;
        public Byte regforcech6;
        public Byte regforcech7;
        public Byte regforcech8;
        public float regforcexs1;
        public float regforcexs2;
        public float regforcexs3;
        public float regforcexs4;
        public float regforcexs5;
        public float regforcexs6;
        public float regforcexs7;
        public float regforcexs8;
        public Int16 regforcezero1;
        public Int16 regforcezero2;
        public Int16 regforcezero3;
        public Int16 regforcezero4;
        public Int16 regforcezero5;
        public Int16 regforcezero6;
        public Int16 regforcezero7;
        public Int16 regforcezero8;

        public Int16 regaxislowY;
        public Int16 regaxislowX;
        public float regspeedxs;
        public Byte regspeedch1;
        public Byte regspeedch2;
        public Byte regspeedch3;
        public Byte regspeedch4;
        public UInt16 regspeeddiameter1;
        public UInt16 regspeeddiameter2;
        public UInt16 regspeeddiameter3;
        public UInt16 regspeeddiameter4;
        public UInt16 regspeedpulsecount1;
        public UInt16 regspeedpulsecount2;
        public UInt16 regspeedpulsecount3;
        public UInt16 regspeedpulsecount4;
        public UInt16 regspeedsampletime1;
        public UInt16 regspeedsampletime2;
        public UInt16 regspeedsampletime3;
        public UInt16 regspeedsampletime4;

        public Byte regrelaylock;
        public Byte regrelayunlock;
        public Byte regrelayliftup;
        public Byte regrelayliftdown;
        public Byte regrelaymotorstart;
        public Byte regrelaymotorpower;
        public Byte regrelayservoson;
        public Byte regrelayservojogup;
        public Byte regrelayservojogdown;
        public Byte regpe1;
        public Byte regpe2;
        public Byte regpe3;
        public Byte regpe4;

        public Byte regcontrolbaudrate;
        public Byte regcontrolcomunitype;
        public Byte regcontrolfrequency;
        public Byte regcontrolequiptype;
        public Byte regcontrolequipaddr;
        /// <summary>
        /// IP, netmask, gateway and MAC are held as dotted or formatted strings. Uint32ToIP and
        /// IPToUint32 below convert between the dotted form and a 32-bit value.
        /// </summary>
        public string regcontrolIP;
        public UInt16 regcontrolPort;
        public string regcontrolNetmask;
        public string regcontrolGateway;
        public float regcontrolFilterxs;
        public Byte regcontrolValaytype;
        public UInt16 regcontrolValaytime;
        public Byte regcontrolADOS;
        public string regcontrolMAC;
        public UInt16 regcontrolFilterPoints;//滤波点数

        /// <summary>
        /// Inertia value that startVmas subtracts from the vehicle mass. getDIW loads it from
        /// dyn.ini and writeDIW stores it there.
        /// </summary>
        public float regmachineInertness;
        public float regmachineLossA;
        public float regmachineLossB;
        public float regmachineLossC;
        /// <summary>
        /// Motor mode: 2 routes turnOnMotor, setMotorSpeed and turnOffMotor through bpq, and any
        /// other value routes them to the board methods. Init_Bpq sets it.
        /// </summary>
        public Byte regmachinemotormode;
        public Byte regmachinemotorxh;
        public Byte regmachinemotorbaudrate;
        public float regmachinespeedkp;
        public float regmachinespeedki;
        public float regmachinespeedkd;
        public float regmachineforcekp;
        public float regmachineforceki;
        public float regmachineforcekd;
        public Byte regmachineEddyCount;
        public float regmachineBpqXs;
        public UInt16 regmachineServoZero;
        public UInt16 regmachineServoM;
        public float regmachineServoRatio;
        public UInt16 regmachineServoPitch;

        #region "新加"
        /// <summary>
        /// Band time totals for mode 18. Each one grows by timeSpan per tick while speed is inside
        /// its band. t9 and t10 are used only by PLHP_HJT_HZ, and t11 only by PLHP_JJF.
        /// </summary>
        public double plhp_t1;
        public double plhp_t2;
        public double plhp_t3;
        public double plhp_t4;
        public double plhp_t5;
        public double plhp_t6;
        public double plhp_t7;
        public double plhp_t8;
        public double plhp_t9;
        public double plhp_t10;
        public double plhp_t11;
        /// <summary>
        /// Start and end stamps for the mode 18 bands. DateTime.MinValue marks a stamp that is not
        /// yet recorded, and startJsglhx sets every stamp back to it.
        /// </summary>
        public DateTime plhp_starttime1;
        public DateTime plhp_starttime2;
        public DateTime plhp_starttime3;
        public DateTime plhp_starttime4;
        public DateTime plhp_starttime5;
        public DateTime plhp_starttime6;
        public DateTime plhp_starttime7;
        public DateTime plhp_starttime8;
        public DateTime plhp_endtime1;
        public DateTime plhp_endtime2;
        public DateTime plhp_endtime3;
        public DateTime plhp_endtime4;
        public DateTime plhp_endtime5;
        public DateTime plhp_endtime6;
        public DateTime plhp_endtime7;
        public DateTime plhp_endtime8;

        /// <summary>
        /// Totals over the four fixed speed windows of mode 21 state 3. startBzhhx zeroes them.
        /// </summary>
        public double bzh_t1;
        public double bzh_t2;
        public double bzh_t3;
        public double bzh_t4;

        /// <summary>
        /// Band totals for mode 20. startHglhx zeroes them, together with the four jzhx stamps
        /// below, before each run.
        /// </summary>
        public double jzhx_t1;
        public double jzhx_t2;
        public double jzhx_t3;
        public double jzhx_t4;
        public double jzhx_t5;
        public double jzhx_t6;
        public double jzhx_t7;
        public double jzhx_t8;
        public DateTime jzhx_starttime1;
        public DateTime jzhx_starttime2;
        public DateTime jzhx_endtime1;
        public DateTime jzhx_endtime2;
        #endregion
       
        /// <summary>
        /// Base folder for dyn.ini, read once when the object is built. Each INI method appends
        /// "/dyn.ini" to it.
        /// </summary>
        public string startUpPath = carinfor.configPathIni.GetConfigPath();

        public bool isInitSuucess = false;
        public int frequencyCount = 0;//10ms触发次数累计
        public int frequency = 0;//频率

        public DateTime starttime;
        public DateTime nowtime;
        /// <summary>
        /// Amount added to every band and slot total on each doIGBT tick, so the totals match
        /// elapsed time only if ticks come once per this interval.
        /// </summary>
        public double timeSpan = 0.01;

        /// <summary>
        /// Chooses the band table in mode 18's state 3. PLHP_CUSTOMIZE, the default, has no branch
        /// there, so it records no band time.
        /// </summary>
        public enum PLHP_STYLE
     {
        PLHP_GB3847=0,//GB3847
        PLHP_HJT_HZ,//总局发布
        PLHP_GB18285_ASM,//ASM
        PLHP_GB18285_VMAS,//VMAS
        PLHP_JJF,//JJF51
        PLHP_CUSTOMIZE
     };
    public PLHP_STYLE plhpStyle = PLHP_STYLE.PLHP_CUSTOMIZE;

        /// <summary>
        /// Chooses only the speeds that startBzhhx sets. Mode 21 itself runs the same slot table
        /// for every style.
        /// </summary>
        public enum BZH_STYLE
        {
        BZH_GB18285=0,//GB18285
        BZH_JJF_CY,//JJF51-2004滑行柴油
        BZH_JJF_QY,//JJF51-2004滑行汽油
       BZH_CUSTOMIZE
    };
    public BZH_STYLE bzhStyle=BZH_STYLE.BZH_CUSTOMIZE;

       /// <summary>
       /// Chooses mode 20's band table in state 3. For JZHX_GB18285 it also makes startHglhx use
       /// fixed speeds.
       /// </summary>
       public enum JZHX_STYLE
{
    JZHX_GB3847 = 0,//GB3847
    JZHX_GB18285,//GB18285
    JZHX_CUSTOMIZE
    };
    public JZHX_STYLE jzhxStyle = JZHX_STYLE.JZHX_CUSTOMIZE;

    /// <summary>
    /// Per-tick samples of speed, force and thp taken during mode 21's state 3. They are cleared
    /// when that mode's state 14 finishes.
    /// </summary>
    private List<Double> speed_list_record = new List<double>();
    private List<Int16> force_list_record = new List<Int16>();
    private List<Double> power_list_record = new List<double>();
    /// <summary>
    /// Per-slot "setpoint sent" flags and per-slot times for mode 21. Both have 46 entries and are
    /// cleared in that mode's state 0.
    /// </summary>
    public bool[] hasSendCmd_bzhhx = new bool[46];
    public double[] bzhhx_timerecord = new double[46];
    /// <summary>
    /// Multiplies every slot power in mode 21. startBzhhx sets it; the default is 1.
    /// </summary>
    public float bzh_force_xs=1f;


   /// <summary>
   /// Stays null until Init_Bpq opens it in motor mode 2, and goes back to null if opening fails.
   /// </summary>
   public BpqFl.bpxcontrol bpq=null;
   public string bpq_COM;
   public string bpq_Baudrate;
   /// <summary>
   /// Factor from requested speed to bpq frequency: a speed of 50 × 0.82 gives 41.
   /// </summary>
   public float bpqxs=0.82f;
    /// <summary>
    /// 下载团参数
    /// </summary>

    public bool hasSendCmd = false;
    /// <summary>
    /// Selects the doIGBT branch. Values 16 to 23 are set in order by startGlKzhx, startGlJzhx,
    /// startJsglhx, startHlhx, startHglhx, startBzhhx, startXysj and startBrake; 33 is set by
    /// startVmas. The value 0, set by exitCalibration and exitVmas, matches no branch.
    /// </summary>
    public byte workMode = 0;
    /// <summary>
    /// Step within the current mode. Modes 16–21 go 0, 1, 2, 3, 14, 15; mode 22 goes 0–4 and then
    /// 14, 15; mode 23 goes 0, 14, 15; mode 33 ignores it.
    /// </summary>
    public byte workState = 0;
    public int slidetime = 0;
    /// <summary>
    /// True only between crossing startTimerSpeed and dropping below endTimerSpeed, that is while
    /// modes 16–21 sit in state 3. doIGBT sets it but does not read it.
    /// </summary>
    public bool caculateSlideTimeFlag = false;
    /// <summary>
    /// State 0 asks for startHxSpeed + 10, state 1 releases the motor at startHxSpeed, and state 2
    /// applies load once speed is 0.5 below it. Mode 22 overwrites this field with its own switch
    /// speed.
    /// </summary>
    public float startHxSpeed = 0;
    /// <summary>
    /// State 3 is entered at or below startTimerSpeed and left strictly below endTimerSpeed. If
    /// startTimerSpeed is not above endTimerSpeed, state 3 ends on the next tick.
    /// </summary>
    public float startTimerSpeed = 0;
    public float endTimerSpeed = 0;
    /// <summary>
    /// Load for mode 19. It is stored as a float taken from a UInt16 and cast back with (ushort)
    /// when sent.
    /// </summary>
    public float hlhxForceValue = 0;
    /// <summary>
    /// Power for mode 20. hglhxModeFlag 0 sends it through setTHPControlValue; any other flag value
    /// sends it through setPowerControlValue.
    /// </summary>
    public float hglhxPowerValue = 0;
    public byte hglhxModeFlag = 0;
    /// <summary>
    /// Item for mode 22. Items 1–10 pick their own speed and forces; any other value gets item 9's
    /// values.
    /// </summary>
    public byte xysjProjectNumber = 5;
    /// <summary>
    /// Forces for mode 22, set in its state 0. The first is applied at 56.3 and below, the second
    /// from the switch speed down.
    /// </summary>
    public float xysjFirstForce = 0;
    public float xysjSecondForce = 0;
    public bool isBrakeFlag=false;
    /// <summary>
    /// Chooses what state 14 sends: startDutyControl(brakeDuty) when true, exitControl when false.
    /// Mode 23 brakes whatever this holds.
    /// </summary>
    public bool isBrakeAfterHx = false;
    /// <summary>
    /// Duty passed to startDutyControl in state 14 and in mode 23. The start methods overwrite it.
    /// </summary>
    public UInt16 brakeDuty = 10; 

    /// <summary>
    /// Vehicle mass minus regmachineInertness, floored at 0. Mode 33 multiplies acceleration by it
    /// to get a force.
    /// </summary>
    public float _vmasRmBc = 0;
  /// <summary>
  /// _vmasPowerAt50特殊
  /// </summary>
        public static double[] _vmasPowerAt50={1.3,1.4,1.5,1.7,1.8,2,2.1,2.3,2.4,2.6,2.7};
     /// <summary>
     /// Counts mode 33 ticks so that a setpoint goes out on every 20th one. startVmas does not
     /// reset it.
     /// </summary>
     public int vmas_sendCmdCount=0;

     /// <summary>
     /// Mass passed to startVmas, widened from UInt16 to float.
     /// </summary>
     public float vehicleRM = 0;

     /// <summary>
     /// Power that mode 33 holds between 46 and 55, taken from _vmasPowerAt50 by mass class and
     /// scaled by 1.3 above 1700.
     /// </summary>
     public double _vmaspowerset = 0;

        /// <summary>
        /// Not called by the base class. Init_Bpq opens the separate bpq link used in motor mode 2.
        /// </summary>
        public abstract bool Init_Comm(string PortName, string LinkString);

        public abstract bool closeIgbt();

        #region "显示/控制"

        /// <summary>
        /// doIGBT does not use the speed-control pair.
        /// </summary>
        public abstract bool startSpeedControl(float speed);

        public abstract bool setSpeedControlValue(float speed);

        /// <summary>
        /// doIGBT starts a constant load with startForceControl (modes 17, 19 and 22, and startVmas
        /// with 0) and changes it later with setForceControlValue (mode 22 state 3 and mode 33).
        /// </summary>
        public abstract bool startForceControl(UInt16 force);

        public abstract bool setForceControlValue(float force);

        /// <summary>
        /// Mode 20 with flag 0 sends setTHPControlValue, and so does every slot of mode 21, with a
        /// power and a speed. Both modes then call the parameterless startPowerControl in state 2.
        /// </summary>
        public abstract bool setTHPControlValue(float power, float speedMy);
        public abstract bool setPowerControlValue(float power);
        public abstract bool startPowerControl();
        public abstract bool startPowerControl(float power);

        /// <summary>
        /// Used as the brake: once in state 14 when isBrakeAfterHx is set, and in mode 23.
        /// </summary>
        public abstract bool startDutyControl(UInt16 duty);

        /// <summary>
        /// Releases the load. It is sent once in state 14 without braking, every tick in state 15
        /// while pwmvalue is nonzero, at 5 in mode 22, and by exitCalibration and exitVmas.
        /// </summary>
        public abstract bool exitControl();

        #endregion

        #region "标定"
        public abstract bool demarcateForce(Byte demarcatechanel, Int16 demarcateforcevalue, out string demarcateresult);

        /// <summary>
        /// turnOnMotor and setMotorSpeed both call this when regmachinemotormode is not 2.
        /// </summary>
        public abstract bool turnOnMotorByBoard(float speedvalue);
        public abstract bool demarcateSpeed(float speedvalue, out string demarcateresult);

        /// <summary>
        /// turnOffMotor calls this, inside its lock, when regmachinemotormode is not 2.
        /// </summary>
        public abstract bool turnOffMotorByBoard();

        /// <summary>
        /// When time is omitted, each of these four defaults it to 1000.
        /// </summary>
        public abstract bool liftup(UInt16 time = 1000);
        public abstract bool liftdown(UInt16 time = 1000);
        public abstract bool lockCGJ(UInt16 time = 1000);
        public abstract bool unlockCGJ(UInt16 time = 1000);
          
        
        public abstract bool turnOnFan();
        public abstract bool turnOffFan();
        public abstract bool turnOnRelay(Byte relay);
        public abstract bool turnOffRelay(Byte relay);

        /// <summary>
        /// IGBT命令
        /// </summary>
        public abstract bool startCacDistance();
        public abstract bool stopCacDistance();
        public abstract bool clearDistance();
        /// <summary>
        /// 清除力值过载
        /// </summary>
        /// <returns></returns>
        public abstract bool clearKey();
        public abstract bool clearForce();

        public abstract bool getDiameter();

        public abstract bool getPulseCount();

        public abstract bool getForceChanel();

        public abstract bool writeSpeedPara(float diameter, int pulsecount);
        public abstract bool writeForceChanel(Byte forcecount,Byte ch1,Byte ch2,Byte ch3);
        public abstract bool writeForceXs(Byte chanel, float xs);

        /// <summary>
        /// 获取pid参数
        /// </summary>
        /// <returns></returns>
        public abstract bool getForcePID();

        public abstract bool getSpeedPID();

        public abstract bool writeForcePID(float kp,float ki,float kd);

        public abstract bool writeSpeedPID(float kp,float ki,float kd);

        #endregion

        #region 实时


        #region static IP

        public static string Uint32ToIP(UInt32 value)
        {
            try
            {
                string str11 = ((Byte)(value >> 24)).ToString();
                string str22 = ((Byte)(value >> 16)).ToString();
                string str33 = ((Byte)(value >> 8)).ToString();
                string str44 = ((Byte)(value)).ToString();
                return (str11 + "." + str22 + "." + str33 + "." + str44);
            }
            catch (Exception)
            {
                return "0.0.0.0";
            }

        }

        public static UInt32 IPToUint32(string value)
        {
            try
            {
                string[] strArray = value.Split(new Char[] { '.' });
                // Each part is parsed as Int16 and then cast to byte, so in an unchecked context
                // "256" becomes 0 and "-1" becomes 255.
                byte num = (byte)Int16.Parse(strArray[0]);
                byte num2 = (byte)Int16.Parse(strArray[1]);
                byte num3 = (byte)Int16.Parse(strArray[2]);
                byte num4 = (byte)Int16.Parse(strArray[3]);

                return (UInt32)num << 24 | (UInt32)num2 << 16 | (UInt32)num3 << 8 | (UInt32)num4;
            }
            catch
            {
                // A null string, fewer than four parts, or a part that is not an Int16 number
                // throws inside the try and ends here as 0.
                return 0;
            }
        }
        #endregion

      /// <summary>
      /// Stores the motor mode and the bpq link settings. Only mode 2 creates a BpqFl.bpxcontrol
      /// for model xh and opens it on com at baudrate. Other modes return true without creating or
      /// clearing bpq, so an instance from an earlier mode-2 call stays in place.
      /// </summary>
      public bool Init_Bpq(byte mode,string xh,string com, string baudrate,double xs)
      {
          regmachinemotormode = mode;
          bpq_COM = com;
          bpq_Baudrate = baudrate;
          // xs arrives as a double and is narrowed to float. turnOnMotor and setMotorSpeed later
          // multiply the requested speed by it.
          bpqxs = (float)xs;
          if (regmachinemotormode == 2)
          {
              bpq = new BpqFl.bpxcontrol(xh);
              if (bpq.Init_Comm(bpq_COM, bpq_Baudrate))
                  return true;
              else
              {
                  // A failed open leaves bpq null, so in mode 2 the motor methods return false
                  // until a later Init_Bpq call succeeds.
                  bpq = null;
                  return false;
              }
          }
          else
              return true;

         
      }

        /// <summary>
        /// Real-data hooks that a subclass can override. Here they report true, except
        /// readForceData, which reports false.
        /// </summary>
        public virtual bool getOnceRealData(){return true;}
        public virtual bool getContinousRealData(){ return true;}
        public virtual bool stopContinousRealData() { return true; }
        public virtual bool getForceRealData() { return true; }
        public virtual bool readForceData() { return false; }

      
       /// <summary>
       /// In mode 2 it sets the frequency to speedvalue × bpqxs (50 × 0.82 = 41) twice and then
       /// sends turnOnMotor twice, pausing 20 ms after each of the first three calls, so the caller
       /// blocks about 60 ms. In mode 2 the result shows only whether bpq exists; the bpq calls'
       /// own results do not enter it.
       /// </summary>
       public bool turnOnMotor(float speedvalue){
           if (regmachinemotormode == 2)
           {
               if (bpq != null)
               {
                   bpq.setMotorFre((double)(speedvalue*bpqxs));
                   System.Threading.Thread.Sleep(20);
                    bpq.setMotorFre((double)(speedvalue*bpqxs));
                          System.Threading.Thread.Sleep(20);
                          bpq.turnOnMotor();
                          System.Threading.Thread.Sleep(20);
                          bpq.turnOnMotor();

                          return true;
               }
               else return false;
           }
           else { 
               // Outside mode 2 the board receives the raw speed value, with no bpqxs scaling.
               return turnOnMotorByBoard(speedvalue);
           }

       }

       /// <summary>
       /// Changes the bpq frequency with one call and no pause. Outside mode 2 it makes the same
       /// board call as turnOnMotor.
       /// </summary>
       public bool setMotorSpeed(float speedvalue)
       {
           if (regmachinemotormode == 2)
           {
               if (bpq != null)
               {
                         bpq.setMotorFre((double)(speedvalue * bpqxs));
                         return true;
               }
               else return false;
           }
           else
           {
               return turnOnMotorByBoard(speedvalue);
           }

       }

       /// <summary>
       /// Private lock taken only by turnOffMotor, so concurrent off requests on one instance run
       /// one at a time. turnOnMotor and setMotorSpeed do not take it.
       /// </summary>
       object locker_turnoffmotor = new object();

        /// <summary>
        /// In mode 2 it sends turnOffMotor twice with a 20 ms pause, all while holding the lock,
        /// and returns false if bpq is null. Other modes return turnOffMotorByBoard's result.
        /// </summary>
        public bool turnOffMotor()
       {
           lock (locker_turnoffmotor)
           {
               if (regmachinemotormode == 2)
               {
                   if (bpq != null)
                   {
                       bpq.turnOffMotor();
                       System.Threading.Thread.Sleep(20);
                       bpq.turnOffMotor();
                       return true;
                   }
                   else
                       return false;
               }
               else
               {
                   return turnOffMotorByBoard();
               }
           }
       }

      

       /// <summary>
       /// Advances the active run by one tick. Each call reads realdata (speed and pwmvalue, plus
       /// plhp, accelerate, force and thp in some modes), may send commands, and may change
       /// workState. Nothing loops inside, so the caller must keep calling it. workMode values
       /// without a case, 0 included, do nothing. Transitions here change workState only;
       /// realdata.workstate keeps the value the start method wrote.
       /// </summary>
       public void doIGBT()
       {
        switch (workMode)
         {
            // Mode 16 (startGlKzhx): spin up, release, then coast down with no load command. The
            // timing window and the stop steps match the other coast modes.
            case 16:
                switch (workState)
                {
                    // Resets the per-run flags and asks for 10 above startHxSpeed (56 + 10 = 66
                    // with startGlKzhx's values), so that state 1's test can be met. If
                    // turnOnMotor returns false the state stays 0 and the request is repeated on
                    // the next tick.
                    case 0:
                        //加热开始  
                        hasSendCmd = false;
                        slidetime = 0;
                        caculateSlideTimeFlag = false;
                        if (turnOnMotor(startHxSpeed + 10.0f))
                        {
                            workState = 1;
                        }
                        break;
                    // Releases the motor once speed reaches startHxSpeed. State 2 is entered only
                    // if turnOffMotor reports success; otherwise the off request repeats every
                    // tick.
                    case 1:
                        if (realdata.speed >= startHxSpeed)
                        {
                            if (turnOffMotor())
                            {
                              
                                workState = 2;
                            }
                        }
                        break;
                    // While speed stays more than 0.5 above startHxSpeed, the off request is sent
                    // again on every tick. On the bpq path each repeat pauses 20 ms inside the
                    // lock.
                    case 2:
                        if (realdata.speed > startHxSpeed + 0.5)
                        {
                            turnOffMotor();
                        }

                        if (realdata.speed <= startHxSpeed - 0.5)
                        {
                            if (!hasSendCmd)
                            {
                                hasSendCmd = true;
                            }
                        }
                        
                        // Crossing startTimerSpeed opens the timed window: state 3 with
                        // caculateSlideTimeFlag set. hasSendCmd is cleared so that state 14 can
                        // use it for its own single command.
                        if (realdata.speed <= startTimerSpeed)
                        {
                            //加热结束
                            workState = 3;
                            caculateSlideTimeFlag = true;
                            hasSendCmd = false;
                        }
                        break;
                    case 3:
                      
                        // Waits until speed is strictly below endTimerSpeed (below 16 with
                        // startGlKzhx's values), then closes the window and moves to the stop
                        // step.
                        if (realdata.speed < endTimerSpeed)
                        {
                            caculateSlideTimeFlag = false;
                            workState = 14;
                        }
                        break;

                    case 14:
                      
                        // With isBrakeAfterHx, startDutyControl(brakeDuty) is sent once, and only
                        // while speed is still at least 0.5; if speed is already under 0.5, no
                        // brake is sent. Without it, exitControl is sent once. hasSendCmd carries
                        // the "already sent" mark across ticks.
                        if(isBrakeAfterHx)
                        {
                            if(realdata.speed>=0.5)
                            {
                                if(!hasSendCmd)
                                {
                                    startDutyControl(brakeDuty);
                                    hasSendCmd=true;
                                }
                            }
                        }
                        else
                        {
                            if (!hasSendCmd)
                            {
                                exitControl();
                                hasSendCmd=true;
                            }
                        }
                        // At 0.4 or below the stop step ends and the mark is cleared.
                        if (realdata.speed <= 0.4)
                        {
                            hasSendCmd = false;
                            workState = 15;
                        }
                        break;
                    case 15:

                        // Final state: exitControl is repeated every tick while pwmvalue is
                        // nonzero. No step leaves state 15; only a start method resets workState
                        // and workMode.
                        if (realdata.pwmvalue != 0)
                        {
                            exitControl();
                        }
                        break;
                }
                break;
            // Mode 17 (startGlJzhx) follows the same steps as mode 16, except that state 2 applies
            // a fixed load of 1170 once on the way down.
            case 17:
                switch (workState)
                {
                    case 0:
                        //加热开始  
                        hasSendCmd = false;
                        slidetime = 0;
                        caculateSlideTimeFlag = false;
                        if (turnOnMotor(startHxSpeed + 10.0f))
                        {
                            workState = 1;
                        }
                        break;
                    case 1:
                        if (realdata.speed >= startHxSpeed)
                        {
                            if (turnOffMotor())
                            {
                                
                                workState = 2;
                            }
                        }
                        break;
                    case 2:


                        if (realdata.speed > startHxSpeed + 0.5)
                        {
                            turnOffMotor();
                        }


                        // The load goes on once speed is 0.5 below startHxSpeed, at 55.5 or less
                        // when startHxSpeed is 56. hasSendCmd limits it to one command and is
                        // cleared again when state 3 starts.
                        if (realdata.speed <= startHxSpeed - 0.5)
                        {
                            if (!hasSendCmd)
                            {
                                startForceControl(1170);
                                hasSendCmd = true;
                            }
                        }
                        
                        if (realdata.speed <= startTimerSpeed)
                        {
                            //加热结束
                            workState = 3;
                            caculateSlideTimeFlag = true;
                            hasSendCmd = false;
                        }
                        break;
                    case 3:
                       
                        if (realdata.speed < endTimerSpeed)
                        {
                            caculateSlideTimeFlag = false;
                            workState = 14;
                        }
                        break;
                    case 14:
                      
                        if (isBrakeAfterHx)
                        {
                            if (realdata.speed >= 0.5)
                            {
                                if (!hasSendCmd)
                                {
                                    startDutyControl(brakeDuty);
                                    hasSendCmd = true;
                                }
                            }
                        }
                        else
                        {
                            if (!hasSendCmd)
                            {
                                exitControl();
                                hasSendCmd = true;
                            }
                        }
                        if (realdata.speed <= 0.4)
                        {
                            hasSendCmd = false;
                            workState = 15;
                        }
                        break;
                    case 15:

                       if(realdata.pwmvalue!=0)
                        {
                            exitControl();
                        }
                        break;
                }
                break;
            // Mode 18 (startJsglhx) applies no load on the way down. In state 3 it adds time to
            // speed bands chosen by plhpStyle.
            case 18:
                switch (workState)
                {
                    case 0:
                        //加热开始  
                        hasSendCmd = false;
                        slidetime = 0;
                        caculateSlideTimeFlag = false;
                        if (turnOnMotor(startHxSpeed + 10.0f))
                        {
                            workState = 1;
                        }
                        break;
                    case 1:
                        if (realdata.speed >= startHxSpeed)
                        {
                            if (turnOffMotor())
                            {
                                
                                workState = 2;
                            }
                        }
                        break;
                    case 2:

                        
                         if (realdata.speed > startHxSpeed + 0.5)
                        {
                            turnOffMotor();
                        }

                      // hasSendCmd is not cleared here. It is still false from state 0, because
                      // this mode sends nothing in state 2, so state 14 can still send its
                      // command.
                      if (realdata.speed <= startTimerSpeed)
                        {
                            //加热结束
                            workState = 3;
                            caculateSlideTimeFlag = true;
                        }
                        break;
                    case 3:
                        // The GB3847 bands are 20 wide and overlap by 10 (80–100, 70–90 … 10–30),
                        // so one speed feeds two bands: at 75, plhp_t2 and plhp_t3 both gain
                        // timeSpan. A band's start stamp is taken on its first tick inside the
                        // band and its end stamp on the first tick below its lower edge;
                        // DateTime.MinValue means unset.
                        if (plhpStyle == PLHP_STYLE.PLHP_GB3847)
                        {
                            if (realdata.speed >= 80 && realdata.speed <= 100)
                            {
                                if (plhp_starttime1 == DateTime.MinValue)
                                    plhp_starttime1 = DateTime.Now;
                                plhp_t1 += timeSpan;
                            }

                            if (realdata.speed < 80)
                            {
                                if (plhp_endtime1 == DateTime.MinValue)
                                    plhp_endtime1 = DateTime.Now;
                            }

                            if (realdata.speed >= 70 && realdata.speed <= 90)
                            {
                                if (plhp_starttime2 == DateTime.MinValue)
                                    plhp_starttime2 = DateTime.Now;
                                plhp_t2 += timeSpan;
                            }

                            if (realdata.speed < 70)
                            {
                                if (plhp_endtime2 == DateTime.MinValue)
                                    plhp_endtime2 = DateTime.Now;
                            }


                            if (realdata.speed >= 60 && realdata.speed <= 80)
                            {
                                if (plhp_starttime3 == DateTime.MinValue)
                                    plhp_starttime3 = DateTime.Now;
                                plhp_t3 += timeSpan;
                            }


                            if (realdata.speed < 60)
                            {
                                if (plhp_endtime3 == DateTime.MinValue)
                                    plhp_endtime3 = DateTime.Now;
                            }
                            if (realdata.speed >= 50 && realdata.speed <= 70)
                            {
                                if (plhp_starttime4 == DateTime.MinValue)
                                    plhp_starttime4 = DateTime.Now;

                                plhp_t4 += timeSpan;
                            }

                            if (realdata.speed < 50)
                            {
                                if (plhp_endtime4 == DateTime.MinValue)
                                    plhp_endtime4 = DateTime.Now;
                            }

                            if (realdata.speed >= 40 && realdata.speed <= 60)
                            {
                                if (plhp_starttime5 == DateTime.MinValue)
                                    plhp_starttime5 = DateTime.Now;
                                plhp_t5 += timeSpan;
                            }

                            if (realdata.speed < 40)
                            {
                                if (plhp_endtime5 == DateTime.MinValue)
                                    plhp_endtime5 = DateTime.Now;
                            }
                            if (realdata.speed >= 30 && realdata.speed <= 50)
                            {
                                if (plhp_starttime6 == DateTime.MinValue)
                                    plhp_starttime6 = DateTime.Now;
                                plhp_t6 += timeSpan;
                            }

                            if (realdata.speed < 30)
                            {
                                if (plhp_endtime6 == DateTime.MinValue)
                                    plhp_endtime6 = DateTime.Now;
                            }
                            if (realdata.speed >= 20 && realdata.speed <= 40)
                            {
                                if (plhp_starttime7 == DateTime.MinValue)
                                    plhp_starttime7 = DateTime.Now;
                                plhp_t7 += timeSpan;
                            }

                            if (realdata.speed < 20)
                            {
                                if (plhp_endtime7 == DateTime.MinValue)
                                    plhp_endtime7 = DateTime.Now;
                            }
                            // The last band writes its end stamp on every tick inside 10–30, not
                            // on leaving it, so plhp_endtime8 holds the time of the last tick
                            // spent in the band.
                            if (realdata.speed >= 10 && realdata.speed <= 30)
                            {
                                plhp_endtime8 = DateTime.Now;
                                if (plhp_starttime8 == DateTime.MinValue)
                                    plhp_starttime8 = DateTime.Now;
                                plhp_t8 += timeSpan;
                            }




                           
                        }
                        else if(plhpStyle==PLHP_STYLE.PLHP_HJT_HZ)
                        {
                            // HJT_HZ uses ten adjacent 8-wide bands from 92 down to 12, with no
                            // stamps. Both edges are inclusive, so a speed of exactly 84 adds to
                            // both plhp_t1 and plhp_t2.
                            if (realdata.speed >= 84 && realdata.speed <= 92)
                            {
                                plhp_t1 += timeSpan;
                            }

                            if (realdata.speed >= 76 && realdata.speed <= 84)
                            {
                                plhp_t2 += timeSpan;
                            }

                            if (realdata.speed >= 68 && realdata.speed <= 76)
                            {
                                plhp_t3 += timeSpan;
                            }

                            if (realdata.speed >= 60 && realdata.speed <= 68)
                            {
                                plhp_t4 += timeSpan;
                            }
                            if (realdata.speed >= 52 && realdata.speed <= 60)
                            {
                                plhp_t5 += timeSpan;
                            }

                            if (realdata.speed >= 44 && realdata.speed <= 52)
                            {
                                plhp_t6 += timeSpan;
                            }

                            if (realdata.speed >= 36 && realdata.speed <= 44)
                            {
                                plhp_t7 += timeSpan;
                            }

                            if (realdata.speed >= 28 && realdata.speed <= 36)
                            {
                                plhp_t8 += timeSpan;
                            }
                          
                            if (realdata.speed >= 20 && realdata.speed <= 28)
                            {
                                plhp_t9 += timeSpan;
                            }

                            if (realdata.speed >= 12 && realdata.speed <= 20)
                            {
                                plhp_t10 += timeSpan;
                            }
                        }
                        else if (plhpStyle == PLHP_STYLE.PLHP_GB18285_ASM)
                        {
                            // The ASM bands are 40–60, 38–58, 30–50, 22–42 and 15–35, then 8–24
                            // for the sixth. Like GB3847's last band, the sixth refreshes its end
                            // stamp on every tick inside it.
                            if (realdata.speed >= 40 && realdata.speed <= 60)
                            {
                                if (plhp_starttime1 == DateTime.MinValue)
                                    plhp_starttime1 = DateTime.Now;
                                plhp_t1 += timeSpan;
                            }

                            if (realdata.speed < 40)
                            {
                                if (plhp_endtime1 == DateTime.MinValue)
                                    plhp_endtime1 = DateTime.Now;
                            }

                            if (realdata.speed >= 38 && realdata.speed <= 58)
                            {
                                if (plhp_starttime2 == DateTime.MinValue)
                                    plhp_starttime2 = DateTime.Now;
                                plhp_t2 += timeSpan;
                            }

                            if (realdata.speed < 38)
                            {
                                if (plhp_endtime2 == DateTime.MinValue)
                                    plhp_endtime2 = DateTime.Now;
                            }


                            if (realdata.speed >= 30 && realdata.speed <= 50)
                            {
                                if (plhp_starttime3 == DateTime.MinValue)
                                    plhp_starttime3 = DateTime.Now;
                                plhp_t3 += timeSpan;
                            }


                            if (realdata.speed < 30)
                            {
                                if (plhp_endtime3 == DateTime.MinValue)
                                    plhp_endtime3 = DateTime.Now;
                            }
                            if (realdata.speed >= 22 && realdata.speed <= 42)
                            {
                                if (plhp_starttime4 == DateTime.MinValue)
                                    plhp_starttime4 = DateTime.Now;

                                plhp_t4 += timeSpan;
                            }

                            if (realdata.speed < 22)
                            {
                                if (plhp_endtime4 == DateTime.MinValue)
                                    plhp_endtime4 = DateTime.Now;
                            }

                            if (realdata.speed >= 15 && realdata.speed <= 35)
                            {
                                if (plhp_starttime5 == DateTime.MinValue)
                                    plhp_starttime5 = DateTime.Now;
                                plhp_t5 += timeSpan;
                            }

                            if (realdata.speed < 15)
                            {
                                if (plhp_endtime5 == DateTime.MinValue)
                                    plhp_endtime5 = DateTime.Now;
                            }
                            if (realdata.speed >= 8 && realdata.speed <= 24)
                            {
                                plhp_endtime6 = DateTime.Now;
                                if (plhp_starttime6 == DateTime.MinValue)
                                    plhp_starttime6 = DateTime.Now;
                                plhp_t6 += timeSpan;
                            }
                        }
                        else if (plhpStyle == PLHP_STYLE.PLHP_GB18285_VMAS)
                        {
                            // The VMAS style repeats the ASM bands for the first five. Its sixth
                            // band is 10–22 instead of 8–24.
                            if (realdata.speed >= 40 && realdata.speed <= 60)
                            {
                                if (plhp_starttime1 == DateTime.MinValue)
                                    plhp_starttime1 = DateTime.Now;
                                plhp_t1 += timeSpan;
                            }

                            if (realdata.speed < 40)
                            {
                                if (plhp_endtime1 == DateTime.MinValue)
                                    plhp_endtime1 = DateTime.Now;
                            }

                            if (realdata.speed >= 38 && realdata.speed <= 58)
                            {
                                if (plhp_starttime2 == DateTime.MinValue)
                                    plhp_starttime2 = DateTime.Now;
                                plhp_t2 += timeSpan;
                            }

                            if (realdata.speed < 38)
                            {
                                if (plhp_endtime2 == DateTime.MinValue)
                                    plhp_endtime2 = DateTime.Now;
                            }


                            if (realdata.speed >= 30 && realdata.speed <= 50)
                            {
                                if (plhp_starttime3 == DateTime.MinValue)
                                    plhp_starttime3 = DateTime.Now;
                                plhp_t3 += timeSpan;
                            }


                            if (realdata.speed < 30)
                            {
                                if (plhp_endtime3 == DateTime.MinValue)
                                    plhp_endtime3 = DateTime.Now;
                            }
                            if (realdata.speed >= 22 && realdata.speed <= 42)
                            {
                                if (plhp_starttime4 == DateTime.MinValue)
                                    plhp_starttime4 = DateTime.Now;

                                plhp_t4 += timeSpan;
                            }

                            if (realdata.speed < 22)
                            {
                                if (plhp_endtime4 == DateTime.MinValue)
                                    plhp_endtime4 = DateTime.Now;
                            }

                            if (realdata.speed >= 15 && realdata.speed <= 35)
                            {
                                if (plhp_starttime5 == DateTime.MinValue)
                                    plhp_starttime5 = DateTime.Now;
                                plhp_t5 += timeSpan;
                            }

                            if (realdata.speed < 15)
                            {
                                if (plhp_endtime5 == DateTime.MinValue)
                                    plhp_endtime5 = DateTime.Now;
                            }
                            if (realdata.speed >= 10 && realdata.speed <= 22)
                            {
                                if (plhp_starttime6 == DateTime.MinValue)
                                    plhp_starttime6 = DateTime.Now;
                                plhp_endtime6 = DateTime.Now;
                                plhp_t6 += timeSpan;
                            }

                        }
                        else if (plhpStyle == PLHP_STYLE.PLHP_JJF)
                        {
                            // JJF keeps a single total, plhp_t11, covering every tick spent in
                            // state 3.
                            plhp_t11 += timeSpan;
                        }
              
                        // The band checks run before this exit test, so the tick that drops below
                        // endTimerSpeed is still counted in any band it falls into.
                        if (realdata.speed < endTimerSpeed)
                        {
                            caculateSlideTimeFlag = false;
                            workState = 14;
                        }
                        break;
                    case 14:
                       
                        if (isBrakeAfterHx)
                        {
                            if (realdata.speed >= 0.5)
                            {
                                if (!hasSendCmd)
                                {
                                    startDutyControl(brakeDuty);
                                    hasSendCmd = true;
                                }
                            }
                        }
                        else
                        {
                            if (!hasSendCmd)
                            {
                                exitControl();
                                hasSendCmd = true;
                            }
                        }
                        if (realdata.speed <= 0.4)
                        {
                            hasSendCmd = false;
                            workState = 15;
                        }
                        break;
                    case 15:

                        if (realdata.pwmvalue != 0)
                        {
                            exitControl();
                        }
                        break;
                }
                break;
            // Mode 19 (startHlhx) matches mode 17, but the load is hlhxForceValue, cast back to
            // ushort.
            case 19:
                switch (workState)
                {
                    case 0:
                        //加热开始  
                        hasSendCmd = false;
                        slidetime = 0;
                        caculateSlideTimeFlag = false;
                        if (turnOnMotor(startHxSpeed + 10.0f))
                        {
                            workState = 1;
                        }
                        break;
                    case 1:
                        if (realdata.speed >= startHxSpeed)
                        {
                            if (turnOffMotor())
                            {
                                
                                workState = 2;
                            }
                        }
                        break;
                    case 2:
                       if (realdata.speed > startHxSpeed + 0.5)
                        {
                            turnOffMotor();
                        }

                        if (realdata.speed <= startHxSpeed - 0.5)
                        {
                            if(!hasSendCmd)
                            {
                                startForceControl((ushort)hlhxForceValue);
                                hasSendCmd=true;
                            }
                        }

                     
                        if (realdata.speed <= startTimerSpeed)
                        {
                            //加热结束
                            workState = 3;
                            caculateSlideTimeFlag = true;
                            hasSendCmd = false;
                        }
                        break;
                    case 3:
                       
                        if (realdata.speed < endTimerSpeed)
                        {
                            caculateSlideTimeFlag = false;
                            workState = 14;
                        }
                        break;

                    case 14:
                        if (isBrakeAfterHx)
                        {
                            if (realdata.speed >= 0.5)
                            {
                                if (!hasSendCmd)
                                {
                                    startDutyControl(brakeDuty);
                                    hasSendCmd = true;
                                }
                            }
                        }
                        else
                        {
                            if (!hasSendCmd)
                            {
                                exitControl();
                                hasSendCmd = true;
                            }
                        }
                        if (realdata.speed <= 0.4)
                        {
                            hasSendCmd = false;
                            workState = 15;
                        }
                        break;
                    case 15:

                        if (realdata.pwmvalue != 0)
                        {
                            exitControl();
                        }
                        break;
                }
                break;
            // Mode 20 (startHglhx) starts power control on the way down. In state 3 it adds time
            // to jzhx bands chosen by jzhxStyle.
            case 20:
                switch(workState)
                {
                    case 0:
                        //加热开始  
                        hasSendCmd = false;
                        slidetime = 0;
                        caculateSlideTimeFlag = false;
                        if (turnOnMotor(startHxSpeed + 10.0f))
                        {
                            workState = 1;
                        }
                        break;
                    case 1:
                        if (realdata.speed >= startHxSpeed)
                        {
                            if (turnOffMotor())
                            {
                                
                                workState = 2;
                            }
                        }
                        break;
                    case 2:
                          if (realdata.speed > startHxSpeed + 0.5)
                        {
                            turnOffMotor();
                        }

                        if (realdata.speed <= startHxSpeed - 0.5)
                        {

                            if (!hasSendCmd)
                            {
                                // hasSendCmd is set before the calls, so a failing call is not
                                // retried. Flag 0 sends setTHPControlValue with the middle of the
                                // timing window as the speed ((50 + 15) / 2 = 32.5 for
                                // JZHX_GB18285); any other flag sends setPowerControlValue. In
                                // both cases startPowerControl follows.
                                hasSendCmd = true;
                                if (hglhxModeFlag == 0)
                                {
                                    setTHPControlValue(hglhxPowerValue, (startTimerSpeed + endTimerSpeed) / 2.0f);
                                }
                                else setPowerControlValue(hglhxPowerValue);
                                startPowerControl();
                            }
                        }
                       
                        if (realdata.speed <= startTimerSpeed)
                        {
                            //加热结束
                            
                            workState = 3;
                            caculateSlideTimeFlag = true;
                            hasSendCmd = false;
                        }
                        break;
                    case 3:
                        // The GB3847 style uses eight overlapping 20-wide bands, as in mode 18.
                        // Only the 60–80 band records a start stamp and an end stamp
                        // (jzhx_starttime1 and jzhx_endtime1), and the 40–60 band records a start
                        // stamp in jzhx_starttime2.
                        if (jzhxStyle == JZHX_STYLE.JZHX_GB3847)
                        {
                            if (realdata.speed >= 80 && realdata.speed <= 100)
                            {
                                jzhx_t1 += timeSpan;
                            }
                            if (realdata.speed >= 70 && realdata.speed <= 90)
                            {
                                jzhx_t2 += timeSpan;
                            }
                            if (realdata.speed >= 60 && realdata.speed <= 80)
                            {
                                if (jzhx_starttime1 == DateTime.MinValue)
                                    jzhx_starttime1 = DateTime.Now;
                                jzhx_t3 += timeSpan;
                            }
                            if (realdata.speed < 60)
                            {
                                if (jzhx_endtime1 == DateTime.MinValue)
                                    jzhx_endtime1 = DateTime.Now;
                            }
                            if (realdata.speed >= 50 && realdata.speed <= 70)
                            {
                                jzhx_t4 += timeSpan;
                            }
                            if (realdata.speed >= 40 && realdata.speed <= 60)
                            {
                                if (jzhx_starttime2 == DateTime.MinValue)
                                    jzhx_starttime2 = DateTime.Now;
                                jzhx_t5 += timeSpan;
                            }
                            if (realdata.speed >= 30 && realdata.speed <= 50)
                            {
                                jzhx_t6 += timeSpan;
                            }
                            if (realdata.speed >= 20 && realdata.speed <= 40)
                            {
                                jzhx_t7 += timeSpan;
                            }
                            if (realdata.speed >= 10 && realdata.speed <= 30)
                            {
                                jzhx_t8 += timeSpan;
                                
                            }
                        }
                        else if (jzhxStyle == JZHX_STYLE.JZHX_GB18285)
                        {
                            // The GB18285 style has two overlapping bands: 30–50, with start and
                            // end stamps, and 15–35, with a start stamp only. A speed of 32 adds
                            // to both.
                            if (realdata.speed >= 30 && realdata.speed <= 50)
                            {
                                if (jzhx_starttime1 == DateTime.MinValue)
                                    jzhx_starttime1 = DateTime.Now;
                                jzhx_t1 += timeSpan;
                            }


                            if (realdata.speed < 30)
                            {
                                if (jzhx_endtime1 == DateTime.MinValue)
                                    jzhx_endtime1 = DateTime.Now;
                            }

                            if (realdata.speed >= 15 && realdata.speed <= 35)
                            {
                                if (jzhx_starttime2 == DateTime.MinValue)
                                    jzhx_starttime2 = DateTime.Now;
                                jzhx_t2 += timeSpan;
                            }
                        }
                        // jzhx_endtime2 is written on the exit tick for every style,
                        // JZHX_CUSTOMIZE included, even though that style has no band branch.
                        if (realdata.speed < endTimerSpeed)
                        {
                            jzhx_endtime2 = DateTime.Now;
                            caculateSlideTimeFlag = false;
                            workState = 14;
                        }
                        break;
                    case 14:
                      
                        if (isBrakeAfterHx)
                        {
                            if (realdata.speed >= 0.5)
                            {
                                if (!hasSendCmd)
                                {
                                    startDutyControl(brakeDuty);
                                    hasSendCmd = true;
                                }
                            }
                        }
                        else
                        {
                            if (!hasSendCmd)
                            {
                                exitControl();
                                hasSendCmd = true;
                            }
                        }
                        if (realdata.speed <= 0.4)
                        {
                            hasSendCmd = false;
                            workState = 15;
                        }
                        break;
                    case 15:

                        if (realdata.pwmvalue != 0)
                        {
                            exitControl();
                        }
                        break;
                }
                break;
            // Mode 21 (startBzhhx): as speed falls through 45 slots, the power setpoint follows a
            // step table, and each slot's setpoint is sent once per run.
            case 21:
                switch(workState)
                {
                    case 0:
                        // Clears all 46 slot flags and slot times so that a new run can send every
                        // slot's setpoint again; startBzhhx does not clear them.
                        for (int i = 0; i < 46; i++)
                        {
                            hasSendCmd_bzhhx[i] = false;
                            bzhhx_timerecord[i] = 0;
                        }
                        hasSendCmd = false;
                        slidetime = 0;
                        caculateSlideTimeFlag = false;
                        if (turnOnMotor(startHxSpeed + 10.0f))
                        {
                            workState = 1;
                        }
                        break;
                    case 1:
                        if (realdata.speed >= startHxSpeed)
                        {
                            if (turnOffMotor())
                            {
                               
                                workState = 2;
                            }
                        }
                        break;
                    case 2:
                          if (realdata.speed > startHxSpeed + 0.5)
                        {
                            turnOffMotor();
                        }

                        // Unlike the other modes, the move to state 3 is nested inside this test,
                        // so it also needs speed 0.5 below startHxSpeed. Power control first
                        // starts with a setpoint of 0, and the slot table takes over in state 3.
                        if (realdata.speed <= startHxSpeed - 0.5)
                        {
                            //变载荷
                            if (!hasSendCmd)
                            {

                                setPowerControlValue(0);
                                startPowerControl();
                                hasSendCmd = true;
                            }

                            if (realdata.speed <= startTimerSpeed)
                            {
                                //加热结束
                                workState = 3;
                                caculateSlideTimeFlag = true;
                                hasSendCmd = false;
                            }
                        }
                        break;
                    case 3:
                        // Four running totals over fixed windows: 8–80.5, 16.1–72.4, 43.4–61.1 and
                        // 16.1–48.3. The first two match the timing ranges that startBzhhx sets
                        // for BZH_GB18285 (80.5 down to 8) and BZH_JJF_CY (72.4 down to 16.1).
                        if (realdata.speed >= 8 && realdata.speed <= 80.500)
                        {
                            bzh_t1 += timeSpan;
                        }

                        if (realdata.speed >= 16.100 && realdata.speed <= 72.400)
                        {
                            bzh_t2 += timeSpan;
                        }
                        if (realdata.speed >= 43.400 && realdata.speed <= 61.100)
                        {
                            bzh_t3 += timeSpan;
                        }
                        if (realdata.speed >= 16.100 && realdata.speed <= 48.300)
                        {
                            bzh_t4 += timeSpan;
                        }
                        // The first threshold that speed meets picks the slot, from 0 at 78.8 and
                        // above down to 44 for 8.0 up to 9.7, in steps of about 1.6. Speeds below
                        // 8 add to no slot. At 60.0 the 61.1 test fails and the 59.5 test holds,
                        // so bzhhx_timerecord[12] gains timeSpan.
                        if (realdata.speed >= 78.800)
                        {
                            bzhhx_timerecord[0] += timeSpan;
                        }
                        else if (realdata.speed >= 77.200)
                        {
                            bzhhx_timerecord[1] += timeSpan;
                        }
                        else if (realdata.speed >= 75.600)
                        {
                            bzhhx_timerecord[2] += timeSpan;
                        }
                        else if (realdata.speed >= 74.000)
                        {
                            bzhhx_timerecord[3] += timeSpan;
                        }
                        else if (realdata.speed >= 72.400)
                        {
                            bzhhx_timerecord[4] += timeSpan;
                        }
                        else if (realdata.speed >= 70.800)
                        {
                            bzhhx_timerecord[5] += timeSpan;
                        }
                        else if (realdata.speed >= 69.200)
                        {
                            bzhhx_timerecord[6] += timeSpan;
                        }
                        else if (realdata.speed >= 67.600)
                        {
                            bzhhx_timerecord[7] += timeSpan;
                        }
                        else if (realdata.speed >= 66.000)
                        {
                            bzhhx_timerecord[8] += timeSpan;
                        }
                        else if (realdata.speed >= 64.400)
                        {
                            bzhhx_timerecord[9] += timeSpan;
                        }
                        else if (realdata.speed >= 62.800)
                        {
                            bzhhx_timerecord[10] += timeSpan;
                        }
                        else if (realdata.speed >= 61.100)
                        {
                            bzhhx_timerecord[11] += timeSpan;
                        }
                        else if (realdata.speed >= 59.500)
                        {
                            bzhhx_timerecord[12] += timeSpan;
                        }
                        else if (realdata.speed >= 57.900)
                        {
                            bzhhx_timerecord[13] += timeSpan;
                        }
                        else if (realdata.speed >= 56.300)
                        {
                            bzhhx_timerecord[14] += timeSpan;
                        }
                        else if (realdata.speed >= 54.700)
                        {
                            bzhhx_timerecord[15] += timeSpan;
                        }
                        else if (realdata.speed >= 53.100)
                        {
                            bzhhx_timerecord[16] += timeSpan;
                        }
                        else if (realdata.speed >= 51.500)
                        {
                            bzhhx_timerecord[17] += timeSpan;
                        }
                        else if (realdata.speed >= 49.900)
                        {
                            bzhhx_timerecord[18] += timeSpan;
                        }
                        else if (realdata.speed >= 48.300)
                        {
                            bzhhx_timerecord[19] += timeSpan;
                        }
                        else if (realdata.speed >= 46.700)
                        {
                            bzhhx_timerecord[20] += timeSpan;
                        }
                        else if (realdata.speed >= 45.100)
                        {
                            bzhhx_timerecord[21] += timeSpan;
                        }
                        else if (realdata.speed >= 43.400)
                        {
                            bzhhx_timerecord[22] += timeSpan;
                        }
                        else if (realdata.speed >= 41.800)
                        {
                            bzhhx_timerecord[23] += timeSpan;
                        }
                        else if (realdata.speed >= 40.200)
                        {
                            bzhhx_timerecord[24] += timeSpan;
                        }
                        else if (realdata.speed >= 38.600)
                        {
                            bzhhx_timerecord[25] += timeSpan;
                        }
                        else if (realdata.speed >= 37.000)
                        {
                            bzhhx_timerecord[26] += timeSpan;
                        }
                        else if (realdata.speed >= 35.400)
                        {
                            bzhhx_timerecord[27] += timeSpan;
                        }
                        else if (realdata.speed >= 33.800)
                        {
                            bzhhx_timerecord[28] += timeSpan;
                        }
                        else if (realdata.speed >= 32.200)
                        {
                            bzhhx_timerecord[29] += timeSpan;
                        }
                        else if (realdata.speed >= 30.600)
                        {
                            bzhhx_timerecord[30] += timeSpan;
                        }
                        else if (realdata.speed >= 29.000)
                        {
                            bzhhx_timerecord[31] += timeSpan;
                        }
                        else if (realdata.speed >= 27.400)
                        {
                            bzhhx_timerecord[32] += timeSpan;
                        }
                        else if (realdata.speed >= 25.700)
                        {
                            bzhhx_timerecord[33] += timeSpan;
                        }
                        else if (realdata.speed >= 24.100)
                        {
                            bzhhx_timerecord[34] += timeSpan;
                        }
                        else if (realdata.speed >= 22.500)
                        {
                            bzhhx_timerecord[35] += timeSpan;
                        }
                        else if (realdata.speed >= 20.900)
                        {
                            bzhhx_timerecord[36] += timeSpan;
                        }
                        else if (realdata.speed >= 19.300)
                        {
                            bzhhx_timerecord[37] += timeSpan;
                        }
                        else if (realdata.speed >= 17.700)
                        {
                            bzhhx_timerecord[38] += timeSpan;
                        }
                        else if (realdata.speed >= 16.100)
                        {
                            bzhhx_timerecord[39] += timeSpan;
                        }
                        else if (realdata.speed >= 14.500)
                        {
                            bzhhx_timerecord[40] += timeSpan;
                        }
                        else if (realdata.speed >= 12.900)
                        {
                            bzhhx_timerecord[41] += timeSpan;
                        }
                        else if (realdata.speed >= 11.300)
                        {
                            bzhhx_timerecord[42] += timeSpan;
                        }
                        else if (realdata.speed >= 9.700)
                        {
                            bzhhx_timerecord[43] += timeSpan;
                        }
                        else if (realdata.speed >= 8.000)
                        {
                            bzhhx_timerecord[44] += timeSpan;
                        }

                        // Each state-3 tick appends one sample to each list. Force is cast to
                        // Int16, which drops its fraction.
                        speed_list_record.Add(realdata.speed);
                        force_list_record.Add((Int16)realdata.force);
                        power_list_record.Add(realdata.thp);
                        // The end test comes before the setpoint ladder, so the tick that falls
                        // below endTimerSpeed sends no further setpoint. With BZH_GB18285 (end 8),
                        // slot 44 is the last one reached.
                        if (realdata.speed < endTimerSpeed)
                        {
                            caculateSlideTimeFlag = false;
                            workState = 14;
                            hasSendCmd = false;
                        }
                        else if (realdata.speed >= 78.800)
                        {
                            // Each slot sends setTHPControlValue once, guarded by its own flag.
                            // The power is the slot's table value × bzh_force_xs, and the speed is
                            // about the slot's midpoint: at 60.0 the slot is 59.5–61.1, giving
                            // 14.7 × bzh_force_xs at 60.3. If speed rises back into an earlier
                            // slot, that slot's flag is already set, so nothing is resent.
                            if (!hasSendCmd_bzhhx[0])
                            {

                                setTHPControlValue(3.7f*bzh_force_xs, 79.700f);
                                hasSendCmd_bzhhx[0] = true;
                            }
                        }
                        else if (realdata.speed >= 77.200)
                        {
                            if (!hasSendCmd_bzhhx[1])
                            {

                                setTHPControlValue(4.4f * bzh_force_xs, 78.000f);
                                hasSendCmd_bzhhx[1] = true;
                            }
               
                        }
                        else if (realdata.speed >= 75.600)
                        {
                            if (!hasSendCmd_bzhhx[2])
                            {

                                setTHPControlValue(5.1f * bzh_force_xs, 76.400f);
                                hasSendCmd_bzhhx[2] = true;
                            }

                        }
                        else if (realdata.speed >= 74.000)
                        {
                            if (!hasSendCmd_bzhhx[3])
                            {

                                setTHPControlValue(5.9f * bzh_force_xs, 74.800f);
                                hasSendCmd_bzhhx[3] = true;
                            }
                        }
                        else if (realdata.speed >= 72.400)
                        {
                            if (!hasSendCmd_bzhhx[4])
                            {

                                setTHPControlValue(6.6f * bzh_force_xs, 73.200f);
                                hasSendCmd_bzhhx[4] = true;
                            }


                        }
                        else if (realdata.speed >= 70.800)
                        {
                            if (!hasSendCmd_bzhhx[5])
                            {

                                setTHPControlValue(7.4f * bzh_force_xs, 71.600f);
                                hasSendCmd_bzhhx[5] = true;
                            }

                        }
                        else if (realdata.speed >= 69.200)
                        {
                            if (!hasSendCmd_bzhhx[6])
                            {

                                setTHPControlValue(5.9f * bzh_force_xs, 70.000f);
                                hasSendCmd_bzhhx[6] = true;
                            }


                        }
                        else if (realdata.speed >= 67.600)
                        {
                            if (!hasSendCmd_bzhhx[7])
                            {

                                setTHPControlValue(7.4f * bzh_force_xs, 68.400f);
                                hasSendCmd_bzhhx[7] = true;
                            }

                        }
                        else if (realdata.speed >= 66.000)
                        {
                            if (!hasSendCmd_bzhhx[8])
                            {

                                setTHPControlValue(8.8f * bzh_force_xs, 66.800f);
                                hasSendCmd_bzhhx[8] = true;
                            }
                        }
                        else if (realdata.speed >= 64.400)
                        {
                            if (!hasSendCmd_bzhhx[9])
                            {

                                setTHPControlValue(10.3f * bzh_force_xs, 65.200f);
                                hasSendCmd_bzhhx[9] = true;
                            }

                        }
                        else if (realdata.speed >= 62.800)
                        {
                            if (!hasSendCmd_bzhhx[10])
                            {

                                setTHPControlValue(11.8f * bzh_force_xs, 63.600f);
                                hasSendCmd_bzhhx[10] = true;
                            }

                        }
                        else if (realdata.speed >= 61.100)
                        {
                            if (!hasSendCmd_bzhhx[11])
                            {

                                setTHPControlValue(13.2f * bzh_force_xs, 62.000f);
                                hasSendCmd_bzhhx[11] = true;
                            }


                        }
                        else if (realdata.speed >= 59.500)
                        {
                            if (!hasSendCmd_bzhhx[12])
                            {

                                setTHPControlValue(14.7f * bzh_force_xs, 60.300f);
                                hasSendCmd_bzhhx[12] = true;
                            }

                        }
                        else if (realdata.speed >= 57.900)
                        {
                            if (!hasSendCmd_bzhhx[13])
                            {

                                setTHPControlValue(15.4f * bzh_force_xs, 58.700f);
                                hasSendCmd_bzhhx[13] = true;
                            }

                        }
                        else if (realdata.speed >= 56.300)
                        {
                            if (!hasSendCmd_bzhhx[14])
                            {

                                setTHPControlValue(16.2f * bzh_force_xs, 57.100f);
                                hasSendCmd_bzhhx[14] = true;
                            }


                        }
                        else if (realdata.speed >= 54.700)
                        {
                            if (!hasSendCmd_bzhhx[15])
                            {

                                setTHPControlValue(16.9f * bzh_force_xs, 55.500f);
                                hasSendCmd_bzhhx[15] = true;
                            }

                        }
                        else if (realdata.speed >= 53.100)
                        {
                            if (!hasSendCmd_bzhhx[16])
                            {

                                setTHPControlValue(17.6f * bzh_force_xs, 53.900f);
                                hasSendCmd_bzhhx[16] = true;
                            }

                        }
                        else if (realdata.speed >= 51.500)
                        {
                            if (!hasSendCmd_bzhhx[17])
                            {

                                setTHPControlValue(18.4f * bzh_force_xs, 52.300f);
                                hasSendCmd_bzhhx[17] = true;
                            }


                        }
                        else if (realdata.speed >= 49.900)
                        {
                            if (!hasSendCmd_bzhhx[18])
                            {

                                setTHPControlValue(17.6f * bzh_force_xs, 50.700f);
                                hasSendCmd_bzhhx[18] = true;
                            }

                        }
                        else if (realdata.speed >= 48.300)
                        {
                            if (!hasSendCmd_bzhhx[19])
                            {

                                setTHPControlValue(16.9f * bzh_force_xs, 49.100f);
                                hasSendCmd_bzhhx[19] = true;
                            }

                        }
                        else if (realdata.speed >= 46.700)
                        {
                            if (!hasSendCmd_bzhhx[20])
                            {

                                setTHPControlValue(16.2f * bzh_force_xs, 47.500f);
                                hasSendCmd_bzhhx[20] = true;
                            }

                        }
                        else if (realdata.speed >= 45.100)
                        {
                            if (!hasSendCmd_bzhhx[21])
                            {

                                setTHPControlValue(15.4f * bzh_force_xs, 45.900f);
                                hasSendCmd_bzhhx[21] = true;
                            }

                        }
                        else if (realdata.speed >= 43.400)
                        {
                            if (!hasSendCmd_bzhhx[22])
                            {

                                setTHPControlValue(14.7f * bzh_force_xs, 44.300f);
                                hasSendCmd_bzhhx[22] = true;
                            }


                        }
                        else if (realdata.speed >= 41.800)
                        {
                            if (!hasSendCmd_bzhhx[23])
                            {

                                setTHPControlValue(13.2f * bzh_force_xs, 42.600f);
                                hasSendCmd_bzhhx[23] = true;
                            }

                        }
                        else if (realdata.speed >= 40.200)
                        {
                            if (!hasSendCmd_bzhhx[24])
                            {

                                setTHPControlValue(11.8f * bzh_force_xs, 41.000f);
                                hasSendCmd_bzhhx[24] = true;
                            }

                        }
                        else if (realdata.speed >= 38.600)
                        {
                            if (!hasSendCmd_bzhhx[25])
                            {

                                setTHPControlValue(10.3f * bzh_force_xs, 39.400f);
                                hasSendCmd_bzhhx[25] = true;
                            }

                        }
                        else if (realdata.speed >= 37.000)
                        {
                            if (!hasSendCmd_bzhhx[26])
                            {

                                setTHPControlValue(11.0f * bzh_force_xs, 37.800f);
                                hasSendCmd_bzhhx[26] = true;
                            }


                        }
                        else if (realdata.speed >= 35.400)
                        {
                            if (!hasSendCmd_bzhhx[27])
                            {

                                setTHPControlValue(11.8f * bzh_force_xs, 36.200f);
                                hasSendCmd_bzhhx[27] = true;
                            }

                        }
                        else if (realdata.speed >= 33.800)
                        {
                            if (!hasSendCmd_bzhhx[28])
                            {

                                setTHPControlValue(12.5f * bzh_force_xs, 34.600f);
                                hasSendCmd_bzhhx[28] = true;
                            }

                        }
                        else if (realdata.speed >= 32.200)
                        {
                            if (!hasSendCmd_bzhhx[29])
                            {

                                setTHPControlValue(13.2f * bzh_force_xs, 33.000f);
                                hasSendCmd_bzhhx[29] = true;
                            }


                        }
                        else if (realdata.speed >= 30.600)
                        {
                            if (!hasSendCmd_bzhhx[30])
                            {

                                setTHPControlValue(12.5f * bzh_force_xs, 31.400f);
                                hasSendCmd_bzhhx[30] = true;
                            }


                        }
                        else if (realdata.speed >= 29.000)
                        {
                            if (!hasSendCmd_bzhhx[31])
                            {

                                setTHPControlValue(11.8f*bzh_force_xs , 29.800f);
                                hasSendCmd_bzhhx[31] = true;
                            }

                        }
                        else if (realdata.speed >= 27.400)
                        {
                            if (!hasSendCmd_bzhhx[32])
                            {

                                setTHPControlValue(11.0f * bzh_force_xs, 28.200f);
                                hasSendCmd_bzhhx[32] = true;
                            }


                        }
                        else if (realdata.speed >= 25.700)
                        {
                            if (!hasSendCmd_bzhhx[33])
                            {

                                setTHPControlValue(10.3f * bzh_force_xs, 26.600f);
                                hasSendCmd_bzhhx[33] = true;
                            }


                        }
                        else if (realdata.speed >= 24.100)
                        {
                            if (!hasSendCmd_bzhhx[34])
                            {

                                setTHPControlValue(8.8f * bzh_force_xs, 24.900f);
                                hasSendCmd_bzhhx[34] = true;
                            }

                        }
                        else if (realdata.speed >= 22.500)
                        {
                            if (!hasSendCmd_bzhhx[35])
                            {

                                setTHPControlValue(7.4f * bzh_force_xs, 23.300f);
                                hasSendCmd_bzhhx[35] = true;
                            }

                        }
                        else if (realdata.speed >= 20.900)
                        {
                            if (!hasSendCmd_bzhhx[36])
                            {

                                setTHPControlValue(8.1f * bzh_force_xs, 21.700f);
                                hasSendCmd_bzhhx[36] = true;
                            }

                        }
                        else if (realdata.speed >= 19.300)
                        {
                            if (!hasSendCmd_bzhhx[37])
                            {

                                setTHPControlValue(8.8f * bzh_force_xs, 20.100f);
                                hasSendCmd_bzhhx[37] = true;
                            }

                        }
                        else if (realdata.speed >= 17.700)
                        {
                            if (!hasSendCmd_bzhhx[38])
                            {

                                setTHPControlValue(8.1f * bzh_force_xs, 18.500f);
                                hasSendCmd_bzhhx[38] = true;
                            }

                        }
                        else if (realdata.speed >= 16.100)
                        {
                            if (!hasSendCmd_bzhhx[39])
                            {

                                setTHPControlValue(7.4f * bzh_force_xs, 16.900f);
                                hasSendCmd_bzhhx[39] = true;
                            }


                        }
                        else if (realdata.speed >= 14.500)
                        {
                            if (!hasSendCmd_bzhhx[40])
                            {

                                setTHPControlValue(6.6f * bzh_force_xs, 15.300f);
                                hasSendCmd_bzhhx[40] = true;
                            }

                        }
                        else if (realdata.speed >= 12.900)
                        {
                            if (!hasSendCmd_bzhhx[41])
                            {

                                setTHPControlValue(5.9f * bzh_force_xs, 13.700f);
                                hasSendCmd_bzhhx[41] = true;
                            }

                        }
                        else if (realdata.speed >= 11.300)
                        {
                            if (!hasSendCmd_bzhhx[42])
                            {

                                setTHPControlValue(5.1f * bzh_force_xs, 12.100f);
                                hasSendCmd_bzhhx[42] = true;
                            }

                        }
                        else if (realdata.speed >= 9.700)
                        {
                            if (!hasSendCmd_bzhhx[43])
                            {

                                setTHPControlValue(4.4f * bzh_force_xs, 10.500f);
                                hasSendCmd_bzhhx[43] = true;
                            }

                        }
                        else if (realdata.speed >= 8.000)
                        {
                            if (!hasSendCmd_bzhhx[44])
                            {

                                setTHPControlValue(3.7f * bzh_force_xs, 8.900f);
                                hasSendCmd_bzhhx[44] = true;
                            }

                        }
                        
                        

                       
                        break;
                    case 14:
                       
                        if (isBrakeAfterHx)
                        {
                            if (realdata.speed >= 0.5)
                            {
                                if (!hasSendCmd)
                                {
                                    startDutyControl(brakeDuty);
                                    hasSendCmd = true;
                                }
                            }
                        }
                        else
                        {
                            if (!hasSendCmd)
                            {
                                exitControl();
                                hasSendCmd = true;
                            }
                        }
                        // Clears the three sample lists once the roller is at 0.4 or below, so
                        // they never hold more than one run's samples.
                        if (realdata.speed <= 0.4)
                        {
                            speed_list_record.Clear();
                            force_list_record.Clear();
                            power_list_record.Clear();
                            hasSendCmd = false;
                            workState = 15;
                        }
                        break;
                    case 15:

                        if (realdata.pwmvalue != 0)
                        {
                            exitControl();
                        }
                        break;
                }
                break;
            // Mode 22 (startXysj): spin to a fixed speed, release, apply a first force, switch to
            // a second force at the item's speed, and release at 5.
            case 22:
                switch(workState)
                {
                    case 0:
                        hasSendCmd = false;
                        slidetime = 0;
                        caculateSlideTimeFlag = false;


                        // Items come in mirrored pairs. Odd items go from the lower force to the
                        // higher (item 3: 1800 until 24, then 2400), and even items go the other
                        // way. The switch speed is written into startHxSpeed, which state 3 then
                        // reads.
                        switch(xysjProjectNumber)
                        {
                            case 1:
                                startHxSpeed = 16.0f;
                                xysjFirstForce = 900;
                                xysjSecondForce = 1575;
                                break;
                            case 2:
                                startHxSpeed = 16.0f;
                                xysjFirstForce = 1575;
                                xysjSecondForce = 900;
                                break;
                            case 3:
                                startHxSpeed = 24.0f;
                                xysjFirstForce = 1800;
                                xysjSecondForce = 2400;
                                break;
                            case 4:
                                startHxSpeed = 24.0f;
                                xysjFirstForce = 2400;
                                xysjSecondForce = 1800;
                                break;
                            case 5:
                                startHxSpeed = 40.0f;
                                xysjFirstForce = 1350;
                                xysjSecondForce = 1710;
                                break;
                            case 6:
                                startHxSpeed = 40.0f;
                                xysjFirstForce = 1710;
                                xysjSecondForce = 1350;
                                break;
                            case 7:
                                startHxSpeed = 48.0f;
                                xysjFirstForce = 300;
                                xysjSecondForce = 900;
                                break;
                            case 8:
                                startHxSpeed = 48.0f;
                                xysjFirstForce = 900;
                                xysjSecondForce = 300;
                                break;
                            case 9:
                                startHxSpeed = 40.0f;
                                xysjFirstForce = 1323;
                                xysjSecondForce = 1719;
                                break;
                            case 10:
                                startHxSpeed = 40.0f;
                                xysjFirstForce = 1719;
                                xysjSecondForce = 1323;
                                break;
                            default:
                                startHxSpeed = 40.0f;
                                xysjFirstForce = 1323;
                                xysjSecondForce = 1719;
                                break;
                        }
                        // Asks for 74.4 whatever the item. The fixed thresholds 64.4, 65 and 56.3
                        // below take the place of the startHxSpeed-based tests used in the other
                        // modes.
                        if (turnOnMotor(74.4f))
                        {
                            workState = 1;
                        }
                       
                        break;
                    case 1:
                        // Releases the motor at 64.4. As in the other modes, state 2 is entered
                        // only if turnOffMotor reports success.
                        if (realdata.speed >= 64.4)
                        {
                            if (turnOffMotor())
                            {
                               
                                workState = 2;
                            }
                        }
                        break;
                    case 2:
                        if (realdata.speed >= 65)
                        {
                            turnOffMotor();
                        }

                        // At 56.3 or below the first force starts, and state 3 waits for the
                        // switch speed in the same tick sequence.
                        if(realdata.speed<=56.3)
                        {
                            startForceControl((ushort)xysjFirstForce);
                            workState = 3;
                        }
                        break;
                    case 3:
                        // At or below the item's switch speed, setForceControlValue replaces the
                        // first force with the second.
                        if(realdata.speed<=startHxSpeed)
                        {
                            setForceControlValue((ushort)xysjSecondForce);
                            workState = 4;
                        }
                        break;
                    case 4:
                        // At 5 or below, exitControl releases the load before state 14. If
                        // isBrakeAfterHx is false, state 14 sends exitControl once more, because
                        // hasSendCmd is still false from state 0.
                        if(realdata.speed<=5)
                        {
                            exitControl();
                            workState = 14;
                        }
                        break;
                    case 14:
                     
                        if (isBrakeAfterHx)
                        {
                            if (realdata.speed >= 0.5)
                            {
                                if (!hasSendCmd)
                                {
                                    startDutyControl(brakeDuty);
                                    hasSendCmd = true;
                                }
                            }
                        }
                        else
                        {
                            if (!hasSendCmd)
                            {
                                exitControl();
                                hasSendCmd = true;
                            }
                        }
                        if (realdata.speed <= 0.4)
                        {
                            hasSendCmd = false;
                            workState = 15;
                        }
                        break;
                    case 15:

                        if (realdata.pwmvalue != 0)
                        {
                            exitControl();
                        }
                        break;
                }
                break;
            // Mode 23 (startBrake) goes straight to the stop step and brakes with brakeDuty
            // regardless of isBrakeAfterHx, then ends in state 15 like the other modes.
            case 23:
                switch(workState)
                {
                    case 0:
                        workState = 14;
                        hasSendCmd = false;
                        break;
                    case 14:

                        if (realdata.speed >= 0.5)
                        {
                            if (!hasSendCmd)
                            {
                                startDutyControl(brakeDuty);
                                hasSendCmd = true;
                            }
                        }
                        if (realdata.speed <= 0.4)
                        {
                            hasSendCmd = false;
                            workState = 15;
                            
                        }
                        break;
                    case 15:

                        if (realdata.pwmvalue != 0)
                        {
                            exitControl();
                        }
                        break;
                }
                break;
            // Mode 33 (startVmas) has no workState steps; instead, every 20th call recomputes the
            // force setpoint.
            case 33:

                vmas_sendCmdCount++;

                // The counter is incremented before the test, so setpoints go out on calls 20, 40,
                // 60 and so on.
                if (vmas_sendCmdCount % 20 == 0)
                {

                    // From 46 to 55 inclusive the force holds power: (_vmaspowerset − plhp) × 3600
                    // / speed, so (2.0 − 0.5) × 3600 / 50 = 108. This band also keeps speed
                    // nonzero for the division.
                    if (realdata.speed >= 46.000 && realdata.speed <= 55.000)
                    {

                        setForceControlValue((float)((_vmaspowerset - realdata.plhp) * 3600 / realdata.speed));
                    }
                    else if (realdata.accelerate > 0)
                    {
                        if (_vmasRmBc > 0)
                        {
                            // Acceleration is scaled by 0.277778 and capped at 1.1, then
                            // multiplied by _vmasRmBc. Accelerate 3 gives 0.833, and with
                            // _vmasRmBc 500 that is a force of about 416.7. Accelerate 5 would
                            // give 1.389, capped to 1.1.
                            double sjlc= realdata.accelerate * 0.277778;
                            if (sjlc > 1.1)
                                sjlc = 1.1;

                            double force=sjlc*_vmasRmBc;

                            // Below 5 the force is scaled by 0.2 × speed, which runs from 1 at
                            // speed 5 down to 0 at standstill. At speed 3 a force of 416.7 becomes
                            // 250.0, sent as 250 after the UInt16 cast.
                            if (realdata.speed < 5)
                            {
                                force = force * 0.2 * realdata.speed;
                            }

                            setForceControlValue((UInt16)(force));
                        }
                        else
                        {
                            // Outside the 46–55 band, a zero _vmasRmBc or an acceleration that is
                            // not positive gives a setpoint of 0.
                            setForceControlValue(0);

                        }
                    }
                    else
                        setForceControlValue(0);
                }
                break;
        }
        }


    //寄存器
        public virtual bool servoOn()
        {
            return false;
        }
        /// <summary>
        /// The servo hooks return false unless a subclass overrides them.
        /// </summary>
        public virtual bool servoOff()
        {
            return false;
        }
        public virtual bool servoSet(Int16 wheelaxis)
        {
            return false;
        }

        //暂时用不到
        public virtual bool servoReset()
        {
            return false;
        }

        public virtual bool servoStop()
        {
            return false;
        }
        public virtual bool servoJogUp(Byte action)
        {
            return false;
        }

        public virtual bool servoJogDown(Byte action)
        {
            return false;
        }

        #region 
        /// <summary>
        /// 参数设定功能
        /// </summary>
        public virtual bool setReg(Byte contentNo, Byte nameNo, Byte value)
        { return false; }
        /// <summary>
        /// The overloads differ only in the type of the value. contentNo and nameNo take the group
        /// and name constants at the top of the class. Here every overload returns false.
        /// </summary>
        public virtual bool setReg(Byte contentNo, Byte nameNo, Int16 value)
        { return false; }
        public virtual bool setReg(Byte contentNo, Byte nameNo, UInt32 value)
        { return false; }
        public virtual bool setReg(Byte contentNo, Byte nameNo, UInt16 value)
        { return false; }
        public virtual bool setReg(Byte contentNo, Byte nameNo, float value)
    {
        return false;

    }
        public virtual bool setReg(Byte contentNo, Byte nameNo, string value)
        { return false; }

        /// <summary>
        /// Returns false here; a subclass can override it to read one register by group and name.
        /// </summary>
        public virtual bool readReg(Byte contentNo, Byte nameNo)
        { return false; }

        #endregion

        /// <summary>
        /// 软件额外参数写入
        /// </summary>
        /// <returns></returns>
        public bool writeDIW(float diw,bool is10cbzx = false)
        {
            // regmachineInertness is updated first, so startVmas sees the new value without a
            // reload. It is written with one decimal (1452.37 as "1452.4") under key DCG10CB_DIW
            // when is10cbzx is set, or DIW otherwise, in section DIW. The method returns true
            // whenever it finishes.
            regmachineInertness = diw;
            if (is10cbzx)
            {
                ini.INIIO.WritePrivateProfileString("DIW", "DCG10CB_DIW", regmachineInertness.ToString("0.0"), startUpPath+"/dyn.ini");
            }
            else
            {
                ini.INIIO.WritePrivateProfileString("DIW", "DIW", regmachineInertness.ToString("0.0"), startUpPath+"/dyn.ini");
            }
            
            return true;

        }

        /// <summary>
        /// Reads back the key that writeDIW writes, with "1452" passed as the default argument,
        /// into regmachineInertness. float.Parse throws if the text is not a number, and the
        /// exception leaves this method.
        /// </summary>
        public bool getDIW(bool is10cbzx = false)
        {
            StringBuilder sb = new StringBuilder();
            // The builder is given 2048 characters of room, matching the size argument passed to
            // each GetPrivateProfileString call.
            sb.Length = 2048;

            if (is10cbzx)
            {
                ini.INIIO.GetPrivateProfileString("DIW", "DCG10CB_DIW", "1452", sb, 2048, startUpPath+"/dyn.ini");
                regmachineInertness = float.Parse(sb.ToString());
            }
            else
            {
                ini.INIIO.GetPrivateProfileString("DIW", "DIW", "1452", sb, 2048, startUpPath + "/dyn.ini");
                regmachineInertness = float.Parse(sb.ToString());
            }

            
            return true;
          
        }

        /// <summary>
        /// Loads regmachineLossA, B and C from three keys, using the DCG10CB_ prefix when is10cbzx
        /// is set and "0" as the default argument. One builder is reused for all three reads, and
        /// float.Parse throws on text that is not a number.
        /// </summary>
        public bool getPLHPxs(bool is10cbzx = false)
        {
            StringBuilder sb = new StringBuilder();
            sb.Length = 2048;

            if (is10cbzx)
            {
                ini.INIIO.GetPrivateProfileString("DIW", "DCG10CB_plhp_a", "0", sb, 2048, startUpPath + "/dyn.ini");
                regmachineLossA = float.Parse(sb.ToString());
                ini.INIIO.GetPrivateProfileString("DIW", "DCG10CB_plhp_b", "0", sb, 2048, startUpPath + "/dyn.ini");
                regmachineLossB = float.Parse(sb.ToString());
                ini.INIIO.GetPrivateProfileString("DIW", "DCG10CB_plhp_c", "0", sb, 2048, startUpPath + "/dyn.ini");
                regmachineLossC = float.Parse(sb.ToString());
            }
            else
            {
                ini.INIIO.GetPrivateProfileString("DIW", "plhp_a", "0", sb, 2048, startUpPath + "/dyn.ini");
                regmachineLossA = float.Parse(sb.ToString());
                ini.INIIO.GetPrivateProfileString("DIW", "plhp_b", "0", sb, 2048, startUpPath + "/dyn.ini");
                regmachineLossB = float.Parse(sb.ToString());
                ini.INIIO.GetPrivateProfileString("DIW", "plhp_c", "0", sb, 2048, startUpPath + "/dyn.ini");
                regmachineLossC = float.Parse(sb.ToString());
            }


            return true;

        }

        /// <summary>
        /// Updates the three fields, then writes each with five decimals (0.0123456 as "0.01235")
        /// to the keys getPLHPxs reads. ToString here and float.Parse there both use the current
        /// culture.
        /// </summary>
        public bool writePLHPxs(float a, float b, float c, bool is10cbzx = false)
        {
            regmachineLossA = a;
            regmachineLossB = b;
            regmachineLossC = c;


            if (is10cbzx)
            {
                ini.INIIO.WritePrivateProfileString("DIW", "DCG10CB_plhp_a", regmachineLossA.ToString("0.00000"), startUpPath+"/dyn.ini");
                ini.INIIO.WritePrivateProfileString("DIW", "DCG10CB_plhp_b", regmachineLossB.ToString("0.00000"), startUpPath + "/dyn.ini");
                ini.INIIO.WritePrivateProfileString("DIW", "DCG10CB_plhp_c", regmachineLossC.ToString("0.00000"), startUpPath + "/dyn.ini");
            }
            else
            {
                ini.INIIO.WritePrivateProfileString("DIW", "plhp_a", regmachineLossA.ToString("0.00000"), startUpPath + "/dyn.ini");
                ini.INIIO.WritePrivateProfileString("DIW", "plhp_b", regmachineLossB.ToString("0.00000"), startUpPath + "/dyn.ini");
                ini.INIIO.WritePrivateProfileString("DIW", "plhp_c", regmachineLossC.ToString("0.00000"), startUpPath + "/dyn.ini");
            }
        
            return true;

        }

        /// <summary>
        /// Defaults for a subclass with nothing to store or reset: both report true.
        /// </summary>
        public virtual bool saveRegToEEPROM()
        { return true; }

        public virtual bool resetDefault(Byte lx)
        { return true; }
       
        #endregion

        #region "档位切换"
        

        /// <summary>
        /// Prepares mode 16 with fixed speeds: spin past 56, time from 48 down to 16, then brake at
        /// duty 10. workState 0 makes the next doIGBT call begin with spin-up, and realdata
        /// receives a copy of the mode and the state.
        /// </summary>
        public bool startGlKzhx()
        {
            startHxSpeed = 56;
            startTimerSpeed = 48;
            endTimerSpeed = 16;
            workState = 0;
            workMode = 16;
            realdata.workmode = workMode;
            realdata.workstate = workState;

            isBrakeAfterHx = true;
            brakeDuty = 10; 
            return true;
        }

        /// <summary>
        /// Uses the same fixed speeds and braking as startGlKzhx, but for mode 17.
        /// </summary>
        public bool startGlJzhx()
        {
            startHxSpeed = 56;
            startTimerSpeed = 48;
            endTimerSpeed = 16;
            workState = 0;
            workMode = 17;
            realdata.workmode = workMode;
            realdata.workstate = workState;

            isBrakeAfterHx = true;
            brakeDuty = 10; 
            return true;
        }


        public  bool startJsglhx(PLHP_STYLE style,float starthxspeed, float starttimerspeed,float endspeed,bool isbrake,UInt16 brakeduty)
        {
            // Zeroes every plhp total and resets every plhp stamp to DateTime.MinValue, which mode
            // 18 treats as not yet recorded. Without this, a second run would keep the first run's
            // stamps and add to its totals.
            plhpStyle = style;
            plhp_t1 = 0;
            plhp_t2 = 0;
            plhp_t3 = 0;
            plhp_t4 = 0;
            plhp_t5 = 0;
            plhp_t6 = 0;
            plhp_t7 = 0;
            plhp_t8 = 0;
            plhp_t9 = 0;
            plhp_t10 = 0;
            plhp_t11 = 0;
            plhp_starttime1 = DateTime.MinValue;
            plhp_starttime2 = DateTime.MinValue;
            plhp_starttime3 = DateTime.MinValue;
            plhp_starttime4 = DateTime.MinValue;
            plhp_starttime5 = DateTime.MinValue;
            plhp_starttime6 = DateTime.MinValue;
            plhp_starttime7 = DateTime.MinValue;
            plhp_starttime8 = DateTime.MinValue;
            plhp_endtime1 = DateTime.MinValue;
            plhp_endtime2 = DateTime.MinValue;
            plhp_endtime3 = DateTime.MinValue;
            plhp_endtime4 = DateTime.MinValue;
            plhp_endtime5 = DateTime.MinValue;
            plhp_endtime6 = DateTime.MinValue;
            plhp_endtime7 = DateTime.MinValue;
            plhp_endtime8 = DateTime.MinValue;
            
            // The caller supplies all three speeds and the braking choice; for mode 18 no style
            // fixes them.
            startHxSpeed = starthxspeed;
            startTimerSpeed = starttimerspeed;
            endTimerSpeed = endspeed;
            isBrakeAfterHx = isbrake;
            brakeDuty = brakeduty;
            workState = 0;
            workMode = 18;
            realdata.workmode = workMode;
            realdata.workstate = workState;

            return true;
        }

        /// <summary>
        /// 恒力滑行参数
        /// </summary>
        /// <param name="starthxspeed"></param>
        /// <param name="starttimerspeed"></param>
        /// <param name="forcevalue"></param>
        /// <returns></returns>
        public bool startHlhx(float starthxspeed, float starttimerspeed,float endtimerspeed, UInt16 forcevalue,bool isbrake,UInt16 brakeduty)
        {
            // The caller supplies all speeds, the force and the braking choice. The UInt16 force
            // is stored as a float and cast back when mode 19 sends it.
            startHxSpeed = starthxspeed;
            startTimerSpeed = starttimerspeed;
            endTimerSpeed = endtimerspeed;
            hlhxForceValue = forcevalue;
            isBrakeAfterHx = isbrake;
            brakeDuty = brakeduty;
            workState = 0;
            workMode = 19;
            realdata.workmode = workMode;
            realdata.workstate = workState;
            return true;
        }
        
        /// <summary>
        /// 恒功率参数
        /// </summary>
        /// <param name="starthxspeed"></param>
        /// <param name="starttimerspeed"></param>
        /// <param name="powervalue"></param>
        /// <returns></returns>
        public bool startHglhx(JZHX_STYLE style, float starthxspeed, float starttimerspeed, float endtimerspeed, byte powermode,float powervalue, bool isbrake, UInt16 brakeduty)
        {
            // Clears the jzhx totals and stamps before choosing speeds, so each mode 20 run starts
            // from zero.
            jzhxStyle = style;
            jzhx_t1 = 0;
            jzhx_t2 = 0;
            jzhx_t3 = 0;
            jzhx_t4 = 0;
            jzhx_t5 = 0;
            jzhx_t6 = 0;
            jzhx_t7 = 0;
            jzhx_t8 = 0;
            jzhx_starttime1 = DateTime.MinValue;
            jzhx_starttime2 = DateTime.MinValue;
            jzhx_endtime1 = DateTime.MinValue;
            jzhx_endtime2 = DateTime.MinValue;
            hglhxPowerValue = powervalue;

            // JZHX_GB18285 ignores the three speed arguments and uses 60, 50 and 15. A value
            // outside the three styles returns false with workMode unchanged, after the totals,
            // stamps, jzhxStyle and hglhxPowerValue have already changed.
            if(jzhxStyle==JZHX_STYLE.JZHX_GB3847)
            {
                startHxSpeed = starthxspeed;
                startTimerSpeed = starttimerspeed;
                endTimerSpeed = endtimerspeed;

            }
            else if (jzhxStyle == JZHX_STYLE.JZHX_GB18285)
            {
                startHxSpeed = 60;
                startTimerSpeed = 50;
                endTimerSpeed = 15;
            }
            else if (jzhxStyle == JZHX_STYLE.JZHX_CUSTOMIZE)
            {
                startHxSpeed = starthxspeed;
                startTimerSpeed = starttimerspeed;
                endTimerSpeed = endtimerspeed;
            }
            else return false;

            hglhxModeFlag = powermode;
            isBrakeAfterHx = isbrake;
            brakeDuty = brakeduty;
            workState = 0;
            workMode = 20;
            realdata.workmode = workMode;
            realdata.workstate = workState;
            return true;
        }

        /// <summary>
        /// 变载荷滑行参数
        /// </summary>
        /// <param name="starthxspeed"></param>
        /// <param name="starttimerspeed"></param>
        /// <returns></returns>
        public bool startBzhhx(BZH_STYLE style,float starthxspeed, float starttimerspeed, float endtimerspeed,bool isbrake,UInt16 brakeduty,float xs)
        {
            // Clears the four bzh totals and sets the factor and the brake flag before looking at
            // the style. For an unknown style it returns false with workMode unchanged, after
            // these fields have been set.
            bzhStyle = style;
            bzh_t1 = 0;
            bzh_t2 = 0;
            bzh_t3 = 0;
            bzh_t4 = 0;
            bzh_force_xs = xs;
            isBrakeAfterHx = isbrake;
            // Speeds by style: GB18285 uses 84/80.5/8, JJF_CY 80.5/72.4/16.1, JJF_QY 56/48.3/16.1,
            // and CUSTOMIZE takes the arguments. The slot flags and slot times are reset by
            // doIGBT's state 0, not here.
            if (style == BZH_STYLE.BZH_GB18285)
            {
                startHxSpeed = 84;
                startTimerSpeed = 80.5f;
                endTimerSpeed = 8;
                brakeDuty = brakeduty;
                workState = 0;
                workMode = 21;
                realdata.workmode = workMode;
                realdata.workstate = workState;

            }
            else if (style == BZH_STYLE.BZH_JJF_CY)
            {
                startHxSpeed = 80.5f;
                startTimerSpeed = 72.4f;
                endTimerSpeed = 16.1f;
                brakeDuty = brakeduty;
                workState = 0;
                workMode = 21;
                realdata.workmode = workMode;
                realdata.workstate = workState;
            }
            else if (style == BZH_STYLE.BZH_JJF_QY)
            {
                startHxSpeed =56;
                startTimerSpeed = 48.3f;
                endTimerSpeed = 16.1f;
                brakeDuty = brakeduty;
                workState = 0;
                workMode = 21;
                realdata.workmode = workMode;
                realdata.workstate = workState;
            }
            else if (style == BZH_STYLE.BZH_CUSTOMIZE)
            {
                startHxSpeed = starthxspeed;
                startTimerSpeed = starttimerspeed;
                endTimerSpeed = endtimerspeed;
                brakeDuty = brakeduty;
                workState = 0;
                workMode = 21;
                realdata.workmode = workMode;
                realdata.workstate = workState;
            }
            else return false;
            return true;
        }


        /// <summary>
        /// 响应时间
        /// </summary>
        /// <returns></returns>
        public bool startXysj(Byte itemnumber, bool isbrake, UInt16 brakeduty)
        {
            // Only the item, brake flag and duty are stored. The speeds and forces are chosen in
            // mode 22, state 0.
            xysjProjectNumber = itemnumber;
            isBrakeAfterHx = isbrake;
            brakeDuty = brakeduty;
            workState = 0;
            workMode = 22;
            realdata.workmode = workMode;
            realdata.workstate = workState;
            return true;
        }


        /// <summary>
        /// Mode 23 needs only the duty; isBrakeAfterHx is not read there.
        /// </summary>
        public bool startBrake(UInt16 brakeduty)
        {
            brakeDuty = brakeduty;
            workState = 0;
            workMode = 23;
            realdata.workmode = workMode;
            realdata.workstate = workState;
            return true;
        }

        public bool exitCalibration()
        {
            // workMode 0 is set first, so doIGBT stops sending commands before the release.
            workState = 0;
            workMode = 0;
            realdata.workmode = workMode;
            realdata.workstate = workState;
            // exitControl and turnOffMotor are each sent twice with 50 ms pauses, about 150 ms in
            // all. Their results do not affect the return value.
            exitControl();
            System.Threading.Thread.Sleep(50);
            exitControl();
            System.Threading.Thread.Sleep(50);
            turnOffMotor();
            System.Threading.Thread.Sleep(50);
            turnOffMotor();
            return true;
        }

        #endregion

         #region "VMAS"
        public bool startVmas(UInt16 jzzl)
        {
            // jzzl minus regmachineInertness, floored at 0, becomes _vmasRmBc, so the inertia
            // should be loaded through getDIW or writeDIW first. With inertia 1452, jzzl 1800
            // gives 348 and jzzl 1200 gives 0.
            vehicleRM = jzzl;

            if (vehicleRM < regmachineInertness)
                _vmasRmBc = 0;
            else _vmasRmBc = vehicleRM - regmachineInertness;

            // Picks the power from _vmasPowerAt50 by mass class: up to 750 is index 0, each
            // further threshold moves to the next index, and above 2610 is index 10, giving eleven
            // classes for eleven entries. A mass of 1600 is at most 1700, so it gets index 5 and a
            // power of 2.
            if (vehicleRM <= 750)
                _vmaspowerset = _vmasPowerAt50[0];
            else if (vehicleRM <= 850)
                _vmaspowerset = _vmasPowerAt50[1];
            else if (vehicleRM <= 1020)
                _vmaspowerset = _vmasPowerAt50[2];
            else if (vehicleRM <= 1250)
                _vmaspowerset = _vmasPowerAt50[3];
            else if (vehicleRM <= 1470)
                _vmaspowerset = _vmasPowerAt50[4];
            else if (vehicleRM <= 1700)
                _vmaspowerset = _vmasPowerAt50[5];
            else if (vehicleRM <= 1930)
                _vmaspowerset = _vmasPowerAt50[6];
            else if (vehicleRM <= 2150)
                _vmaspowerset = _vmasPowerAt50[7];
            else if (vehicleRM <= 2380)
                _vmaspowerset = _vmasPowerAt50[8];
            else if (vehicleRM <= 2610)
                _vmaspowerset = _vmasPowerAt50[9];
            else
                _vmaspowerset = _vmasPowerAt50[10];

            // Above 1700 the chosen power is scaled by 1.3: a mass of 2000 falls in the 2150
            // class, so 2.3 × 1.3 = 2.99.
            if (vehicleRM > 1700)
            {
                _vmaspowerset *= 1.3;
            }

            workState = 0;
            workMode = 33;
            realdata.workmode = workMode;
            realdata.workstate = workState;

            // Force control starts at 0, and mode 33 then sets the force on every 20th doIGBT
            // call. vmas_sendCmdCount keeps its old count, so the first update comes at the next
            // multiple of 20.
            startForceControl(0);

            return true;
        }

        /// <summary>
        /// Sets workMode 0 before a single exitControl, so a later doIGBT call sends no further
        /// mode 33 setpoint.
        /// </summary>
        public bool exitVmas()
        {
            workState = 0;
            workMode = 0;
            realdata.workmode = workMode;
            realdata.workstate = workState;

            exitControl();

            return true;
        }

        #endregion

        #region "版本时间"

        
        public DynCompentData getDynCompentData()
        {
            // Reads nine numeric compensation values from section 参数 with "0" as the default
            // argument, each parsed by double.Parse, which throws on text that is not a number.
            DynCompentData data = new DynCompentData();
            StringBuilder sb = new StringBuilder();
            sb.Length = 2048;


            ini.INIIO.GetPrivateProfileString("参数", "惯量误差", "0", sb, 2048, startUpPath + "/dyn.ini");
            data.diwwc = double.Parse(sb.ToString());

            ini.INIIO.GetPrivateProfileString("参数", "加载滑行误差", "0", sb, 2048, startUpPath + "/dyn.ini");
            data.jzhxwc = double.Parse(sb.ToString());

            ini.INIIO.GetPrivateProfileString("参数", "加载滑行柴油10", "0", sb, 2048, startUpPath + "/dyn.ini");
            data.jzhxwc_cy_10 = double.Parse(sb.ToString());

            ini.INIIO.GetPrivateProfileString("参数", "加载滑行柴油20", "0", sb, 2048, startUpPath + "/dyn.ini");
            data.jzhxwc_cy_20 = double.Parse(sb.ToString());

            ini.INIIO.GetPrivateProfileString("参数", "加载滑行柴油30", "0", sb, 2048, startUpPath + "/dyn.ini");
            data.jzhxwc_cy_30 = double.Parse(sb.ToString());

            ini.INIIO.GetPrivateProfileString("参数", "加载滑行汽油4", "0", sb, 2048, startUpPath + "/dyn.ini");
            data.jzhxwc_qy_4 = double.Parse(sb.ToString());

            ini.INIIO.GetPrivateProfileString("参数", "加载滑行汽油11", "0", sb, 2048, startUpPath + "/dyn.ini");
            data.jzhxwc_qy_11 = double.Parse(sb.ToString());

            ini.INIIO.GetPrivateProfileString("参数", "加载滑行汽油18", "0", sb, 2048, startUpPath + "/dyn.ini");
            data.jzhxwc_qy_18 = double.Parse(sb.ToString());

            ini.INIIO.GetPrivateProfileString("参数", "变载荷滑行误差", "0", sb, 2048, startUpPath + "/dyn.ini");
            data.bzhwc = double.Parse(sb.ToString());

            // auto is true only for the exact text "Y"; "y" or any other text gives false.
            ini.INIIO.GetPrivateProfileString("参数", "auto", "N", sb, 2048, startUpPath + "/dyn.ini");
            data.auto = sb.ToString() == "Y";

            ini.INIIO.GetPrivateProfileString("参数", "autoxz", "10", sb, 2048, startUpPath + "/dyn.ini");

            // autoxz is clamped to the range 10–80: 95 becomes 80, 5 becomes 10, and 40 stays 40.
            // int.Parse throws on text that is not an integer.
            int tautoxz = int.Parse(sb.ToString());
            if (tautoxz > 80)
                data.autoXz = 80;
            else if (tautoxz < 10)
                data.autoXz = 10;
            else
                data.autoXz = tautoxz;

            return data;
        }

        /// <summary>
        /// Writes auto as "Y" or "N", and writes autoxz without clamping; the 10–80 limit applies
        /// only when getDynCompentData reads it back.
        /// </summary>
        public bool saveDynCompentAutoData(bool auto,int autoxz)
        {
            ini.INIIO.WritePrivateProfileString("参数", "auto", auto ? "Y" : "N", startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("参数", "autoxz", autoxz.ToString(), startUpPath + "/dyn.ini");

            return true;
        }
        #endregion

        #region "振动"

        /// <summary>
        /// Reads 42 values from section 振动参数, all with default "0": fourteen speed keys (GB3847 90
        /// down to 20 in steps of 10, and GB18285 50, 48, 40, 32, 25, 16), each as a plain key, a
        /// _max key and a _min key. Any entry that is not a number makes double.Parse throw, and no
        /// data is returned.
        /// </summary>
        public DynVbrationData getDynVbrationData()
        {
            DynVbrationData vdata=new DynVbrationData();
            StringBuilder sb = new StringBuilder();
            sb.Length = 2048;
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_90", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_90 = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_80", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_80 = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_70", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_70 = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_60", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_60 = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_50", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_50 = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_40", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_40 = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_30", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_30 = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_20", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_20 = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_50", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_50 = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_48", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_48 = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_40", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_40 = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_32", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_32 = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_25", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_25 = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_16", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_16 = double.Parse(sb.ToString());

            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_90_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_90_max = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_80_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_80_max = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_70_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_70_max = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_60_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_60_max = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_50_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_50_max = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_40_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_40_max = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_30_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_30_max = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_20_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_20_max = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_50_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_50_max = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_48_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_48_max = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_40_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_40_max = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_32_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_32_max = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_25_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_25_max = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_16_max", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_16_max = double.Parse(sb.ToString());

            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_90_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_90_min = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_80_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_80_min = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_70_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_70_min = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_60_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_60_min = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_50_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_50_min = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_40_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_40_min = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_30_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_30_min = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB3847_20_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb3847_20_min = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_50_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_50_min = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_48_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_48_min = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_40_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_40_min = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_32_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_32_min = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_25_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_25_min = double.Parse(sb.ToString());
            ini.INIIO.GetPrivateProfileString("振动参数", "GB18285_16_min", "0", sb, 2048, startUpPath + "/dyn.ini");
            vdata.vbration_gb18285_16_min = double.Parse(sb.ToString());
            return vdata;
        }

        /// <summary>
        /// Writes the same 42 keys that getDynVbrationData reads, each rounded to a whole number by
        /// the "0" format. So 12.6 is stored as "13" and loads back as 13; fractions do not survive
        /// a save and load.
        /// </summary>
        public bool saveDynVbrationData(DynVbrationData data)
        {
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_90", data.vbration_gb3847_90.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_80", data.vbration_gb3847_80.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_70", data.vbration_gb3847_70.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_60", data.vbration_gb3847_60.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_50", data.vbration_gb3847_50.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_40", data.vbration_gb3847_40.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_30", data.vbration_gb3847_30.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_20", data.vbration_gb3847_20.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_50", data.vbration_gb18285_50.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_48", data.vbration_gb18285_48.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_40", data.vbration_gb18285_40.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_32", data.vbration_gb18285_32.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_25", data.vbration_gb18285_25.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_16", data.vbration_gb18285_16.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_90_max", data.vbration_gb3847_90_max.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_80_max", data.vbration_gb3847_80_max.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_70_max", data.vbration_gb3847_70_max.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_60_max", data.vbration_gb3847_60_max.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_50_max", data.vbration_gb3847_50_max.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_40_max", data.vbration_gb3847_40_max.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_30_max", data.vbration_gb3847_30_max.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_20_max", data.vbration_gb3847_20_max.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_50_max", data.vbration_gb18285_50_max.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_48_max", data.vbration_gb18285_48_max.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_40_max", data.vbration_gb18285_40_max.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_32_max", data.vbration_gb18285_32_max.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_25_max", data.vbration_gb18285_25_max.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_16_max", data.vbration_gb18285_16_max.ToString("0"), startUpPath + "/dyn.ini");

            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_90_min", data.vbration_gb3847_90_min.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_80_min", data.vbration_gb3847_80_min.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_70_min", data.vbration_gb3847_70_min.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_60_min", data.vbration_gb3847_60_min.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_50_min", data.vbration_gb3847_50_min.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_40_min", data.vbration_gb3847_40_min.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_30_min", data.vbration_gb3847_30_min.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB3847_20_min", data.vbration_gb3847_20_min.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_50_min", data.vbration_gb18285_50_min.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_48_min", data.vbration_gb18285_48_min.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_40_min", data.vbration_gb18285_40_min.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_32_min", data.vbration_gb18285_32_min.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_25_min", data.vbration_gb18285_25_min.ToString("0"), startUpPath + "/dyn.ini");
            ini.INIIO.WritePrivateProfileString("振动参数", "GB18285_16_min", data.vbration_gb18285_16_min.ToString("0"), startUpPath + "/dyn.ini");
            return true;
        }


        #endregion

    }
}
