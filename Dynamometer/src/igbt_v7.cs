/*
 * Drives an IGBT dynamometer over a serial port: public methods build short ASCII command frames
 * and write them, while a reader thread started by Init_Comm drains the port, cuts the byte stream
 * into reply frames and turns them into live speed, force, power and status values on the
 * inherited realdata. Many command methods clear an acknowledgement flag, send, sleep for a fixed
 * time and return the flag, which only the reader thread sets once the matching reply is decoded,
 * so Init_Comm must have succeeded before any of them can return true. The firmware version chosen
 * in the constructor fixes the reply frame length, the sample period timeSpan and where status
 * bytes sit in a frame. Speed coefficient, inertia and loss-curve constants come from dyn.ini at
 * construction, and setReg and readReg move a few values between dyn.ini and memory. Sensor
 * coefficients, PID gains and speed parameters are sent to the device and then followed by a
 * separate solidify command.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using System.Linq;

namespace Dynamometer
{
    /// <summary>
    /// IGBT测功机类
    /// </summary>
    public class igbt_v7 : igbtParent
    {
        /// <summary>
        /// IGBT测功机状态
        /// </summary>
        public enum IGBT_STATUS
        {
            /// <summary>
            /// 测功机状态-空闲状态
            /// </summary>
            IDLE,
            /// <summary>
            /// 测功机状态-扭力控制;
            /// </summary>
            FORCE,
            /// <summary>
            /// 测功机状态-功率控制;
            /// </summary>
            POWER,
            /// <summary>
            /// 测功机状态-速度控制;
            /// </summary>
            SPEED,
            /// <summary>
            /// 测功机状态-速度电流控制;
            /// </summary>
            CURRENT,
        }

        #region//变量
        /// <summary>
        /// IGBT测功机串口对象
        /// </summary>
        public SerialPort ComPort_2;
        /// <summary>
        /// 当前测功机状态
        /// </summary>
        public IGBT_STATUS igbt_status_now = IGBT_STATUS.IDLE;
        /// <summary>
        /// IGBT接收队列写入RAM数据
        /// </summary>
        public List<byte> All_Content_byte = new List<byte>();
        /// <summary>
        /// 发送数据存储
        /// </summary>
        public byte[] Send_Buffer;
        /// <summary>
        /// 接收数据存储
        /// </summary>
        public byte[] Read_Buffer;
        /// <summary>
        /// 通讯是否成功[true 成功]
        /// </summary>
        public bool isComSuccess = true;
        /// <summary>
        /// 无数据的计数器
        /// </summary>
        public int noDataTimeCount = 0;
        /// <summary>
        /// 接收字符存储
        /// </summary>
        public string Msg_received = "";
        /// <summary>
        /// 速度列表
        /// </summary>
        public List<float> speed_list = new List<float>();
        /// <summary>
        /// 力量列表
        /// </summary>
        public List<float> force_list = new List<float>();
        /// <summary>
        /// 临时速度存储
        /// </summary>
        private float speed_temp = 0;
        /// <summary>
        /// 临时扭力存储
        /// </summary>
        private float force_temp = 0;
        /// <summary>
        /// 占空比
        /// </summary>
        private int duty_temp = 0;
        /// <summary>
        /// 是否是固件返回的错误信息
        /// </summary>
        public bool msg_back = false;
        /// <summary>
        /// 如果是扭矩测功机,是否要强制获取标定系数
        /// </summary>
        public bool isGetForceXs = false;
        #endregion

        /// <summary>
        /// 判断循环是否继续[通讯相关]
        /// </summary>
        bool _continue = false;
        /// <summary>
        /// 数据处理线程
        /// </summary>
        public Thread readThread = null;

        #region BNTD命令
        /// <summary>
        /// Each command is three ASCII letters sent as their Encoding.Default bytes; every sender
        /// appends exactly four payload bytes (a float from BitConverter or four raw bytes), and
        /// SendData then adds a checksum byte and the 0x43 ('C') end byte, so every outgoing frame
        /// is nine bytes long.
        /// </summary>
        private string PELNEVEL_Cmd_Set_Speed = "XSS";
        private string PELNEVEL_Cmd_Set_Carjzzl = "XSM";
        private string PELNEVEL_Cmd_Set_CgjInertness = "XSN";
        private string PELNEVEL_Cmd_Set_ClearKey = "XSK";
        private string PELNEVEL_Cmd_Set_Force = "XSF";
        private string PELNEVEL_Cmd_Cali_Force = "XSB";
        private string PELNEVEL_Cmd_Set_Power = "XSP";
        private string PELNEVEL_Cmd_Set_Duty = "XSI";
        private string PELNEVEL_Cmd_Set_Force_Aisle = "XSC";
        private string PELNEVEL_Cmd_Set_Clear_Force = "XSZ";
        private string PELNEVEL_Cmd_Set_Diameter = "XCG";
        private string PELNEVEL_Cmd_Set_Pulse = "XCP";
        private string PELNEVEL_Cmd_Set_Force_b0 = "XCA";
        private string PELNEVEL_Cmd_Set_Force_c0 = "XCB";
        private string PELNEVEL_Cmd_Set_Force_b1 = "XCC";
        private string PELNEVEL_Cmd_Set_Force_c1 = "XCD";
        private string PELNEVEL_Cmd_Set_Force_b2 = "XCE";
        private string PELNEVEL_Cmd_Set_Force_c2 = "XCF";
        private string PELNEVEL_Cmd_Set_Duty_kp = "XCH";
        private string PELNEVEL_Cmd_Set_Duty_ki = "XCI";
        private string PELNEVEL_Cmd_Set_Duty_kd = "XCJ";
        private string PELNEVEL_Cmd_Set_Duty_kp_force = "XCK";
        private string PELNEVEL_Cmd_Set_Duty_ki_force = "XCL";
        private string PELNEVEL_Cmd_Set_Duty_kd_force = "XCM";

        /// <summary>
        /// Start and stop commands carry no value; their senders pad the frame with a float 0.0 so
        /// the length stays nine bytes. Resolve confirms the modes through the reply codes BS, BF,
        /// BP, BI and II.
        /// </summary>
        private string PELNEVEL_Cmd_Control_Start_Speed = "XBS";
        private string PELNEVEL_Cmd_Control_Start_Force = "XBF";
        private string PELNEVEL_Cmd_Control_Start_Power = "XBP";
        private string PELNEVEL_Cmd_Control_Start_Duty = "XBI";
        private string PELNEVEL_Cmd_Control_Start_InertnessPower = "XBM";
        private string PELNEVEL_Cmd_Control_Stop_Quit = "XBQ";

        private string PELNEVEL_Cmd_Control_Motor_Start = "XEB";
        private string PELNEVEL_Cmd_Control_Motor_Stop = "XES";

        /// <summary>
        /// Lift and wheel-lock commands take a 16-bit time, high byte first, followed by two zero
        /// bytes. The lock and unlock codes differ only in the case of their last letter, so these
        /// strings must keep their exact case.
        /// </summary>
        private string PELNEVEL_Cmd_Lifting_Up = "XJU";
        private string PELNEVEL_Cmd_Lifting_Down = "XJD";
        private string PELNEVEL_Cmd_Lock = "XJL";
        private string PELNEVEL_Cmd_UnLock = "XJl";

        private string PELNEVEL_Cmd_Demarcate = "XDF";
        private string PELNEVEL_Cmd_Demarcate_Exit = "XDS";

        private string PELNEVEL_Cmd_Read_Inertness = "XRI";
        private string PELNEVEL_Cmd_Read_Environment = "XRT";

        /// <summary>
        /// For most requests handled in Resolve the reply code is the request without its leading X
        /// (XRs gives Rs, XRS gives RS, XRC gives RC, XSB gives SB); the exit command XBQ is
        /// confirmed by II instead.
        /// </summary>
        private string PELNEVEL_Cmd_Read_Force_Modulus = "XRF";
        private string PELNEVEL_Cmd_Read_Speed_PID = "XRs";
        private string PELNEVEL_Cmd_Read_Force_PID = "XRf";
        private string PELNEVEL_Cmd_Read_Speed_Modulus = "XRS";
        private string PELNEVEL_Cmd_Read_Force_Chanel = "XRC";

        /// <summary>
        /// Solidify commands carry a zero float; the write methods below send one after the XC or
        /// XS commands that set the values.
        /// </summary>
        private string PELNEVEL_Cmd_Solidify_Force_Modulus = "XMF";
        private string PELNEVEL_Cmd_Solidify_Speed_Duty_Modulus = "XMs";
        private string PELNEVEL_Cmd_Solidify_Force_Duty_Modulus = "XMf";
        private string PELNEVEL_Cmd_Solidify_Speed_Modulus = "XMS";
        private string PELNEVEL_Cmd_Solidify_Inertness = "XMI";
        private string PELNEVEL_Cmd_Solidify_Force_Chanel = "XMC";

        private string PELNEVEL_Cmd_Control_Relay_TurnOn = "XEY";
        private string PELNEVEL_Cmd_Control_Relay_TurnOff = "XEN";
        private string PELNEVEL_Cmd_Control_Start_Distance = "XBD";
        private string PELNEVEL_Cmd_Control_Stop_Distance = "XBd";
        private string PELNEVEL_Cmd_Set_Clear_Distance = "XSD";
        /// <summary>
        /// readForceData sends the A read only when version is 4.
        /// </summary>
        private string PELNEVEL_Cmd_Read_ForceA_ModulusV91 = "XRA";
        private string PELNEVEL_Cmd_Read_ForceB_ModulusV91 = "XRB";
        #endregion

        #region 命令反馈状态

        /// <summary>
        /// Acknowledgement flags: a sending method clears its flag, and Resolve, on the reader
        /// thread, sets it when the matching reply frame is decoded. A method whose sleep ends
        /// before the device answers returns false even though the command may still take effect.
        /// </summary>
        private bool is_CmdGetOnceData_Ack = false;
        private bool is_CmdGetContinueData_Ack = false;
        private bool is_CmdStopContinueData_Ack = false;
        private bool is_CmdStartSpeedControl_Ack = false;
        private bool is_CmdStartForceControl_Ack = false;
        private bool is_CmdStartPowerControl_Ack = false;
        private bool is_CmdStartDutyControl_Ack = false;
        private bool is_CmdExitControl_Ack = false;
        private bool is_CmdReadForceData_Ack = false;
        private bool is_CmdDemarcateForce_Ack = false;
        /// <summary>
        /// Coefficient and zero carried by an SB reply after a force calibration command.
        /// </summary>
        private float demarcate_xs_ack = 1.0f;
        private float demarcate_zero_ack = 0.0f;
        /// <summary>
        /// Calibration text set from byte 15 of an SB reply; demarcateForce reaches it as
        /// this.forceDemarcateResult because its out parameter of the same name hides this field.
        /// </summary>
        private string forceDemarcateResult = "";
        private bool is_CmdStartMotor_Ack = false;
        private bool is_CmdDemarcateSpeed_Ack = false;
        private string speedDemarcateResult = "";
        private bool is_CmdStopMotor_Ack = false;
        private bool is_CmdStartGlkzhx_Ack = false;
        private bool is_CmdStartGljzhx_Ack = false;
        private bool is_CmdStartJsglhx_Ack = false;
        private bool is_CmdStartHlhx_Ack = false;
        private bool is_CmdStartHglhx_Ack = false;
        private bool is_CmdStartBzhhx_Ack = false;
        private bool is_CMdStartXysjHx_Ack = false;
        private bool is_CmdBrake_Ack = false;
        private bool is_CmdExitDemarcate_Ack = false;
        private bool is_CmdStartVmas_Ack = false;
        private bool is_CmdExitVmas_Ack = false;
        private bool is_CmdStartLugdownAccelerate_Ack = false;
        private bool is_CmdStartLugdownGlsm_Ack = false;
        private bool is_CmdStartLugdownWriteResult_Ack = false;
        private bool is_CmdStartLugdownHK_Ack = false;
        private bool is_CmdStartLugdownNK_Ack = false;
        private bool is_CmdStartLugdownEK_Ack = false;
        private bool is_CmdExitLugdown_Ack = false;
        private bool is_CmdStartDynjz_Ack = false;
        private bool is_CmdExitDynjz_Ack = false;
        private bool is_CmdStartFuelTest_Ack = false;
        private bool is_CmdExitFuelTest_Ack = false;
        private bool is_CmdLiftUp_Ack = false;
        private bool is_CmdLiftDown_Ack = false;
        private bool is_CmdTurnOnFan_Ack = false;
        private bool is_CmdTurnOffFan_Ack = false;
        private bool is_CmdTurnOnRelay_Ack = false;
        private bool is_CmdTurnOffRelay_Ack = false;
        private bool is_CmdSetReg_Ack = false;
        private bool is_CmdReadReg_Ack = false;
        private bool is_CmdReadForcePID_Ack = false;
        private bool is_CmdReadSpeedPID_Ack = false;
        private bool is_CmdReadForcePara_Ack = false;
        private bool is_CmdReadSpeedPara_Ack = false;
        private bool is_CmdReadForceChanel_Ack = false;
        #endregion

        /// <summary>
        /// 固件状态
        /// </summary>
        private int version = 0;
        /// <summary>
        /// 是否开启过滤功能
        /// </summary>
        private bool enableFilter = false;
        /// <summary>
        /// 数据帧长度
        /// </summary>
        private int framelength = 16;
        /// <summary>
        /// 数据序号
        /// </summary>
        private ushort id = 0;
        /// <summary>
        /// 历史数据记录
        /// </summary>
        public List<string> HisInf = new List<string>();

        /// <summary>
        /// IGBT测功机命令
        /// </summary>
        public igbt_v7()
        {
            // The parameterless constructor fixes version 0, so the switch below always takes its
            // first case: 16-byte reply frames and a 0.01 s sample period.
            version = 0;
            init_Para();
            switch (version)
            {
                case 0: framelength = 16; timeSpan = 0.01; break;
                case 1: framelength = 17; timeSpan = 0.01; break;
                case 2: framelength = 26; timeSpan = 0.02; break;
                case 3: framelength = 18; timeSpan = 0.01; break;
                case 4: framelength = 21; timeSpan = 0.01; break;
                default: framelength = 16; break;
            }
        }
        /// <summary>
        /// IGBT测功机命令
        /// </summary>
        /// <param name="ver">固件版本</param>
        /// <param name="position">放置测功机的位置，用于辅助区分测功机</param>
        /// <param name="enabelfilter">是否开启过滤功能</param>
        public igbt_v7(int ver, int position = 0, bool enabelfilter = false)
        {
            // version must be set before init_Para and the switch run; enableFilter makes Resolve
            // average over 40 samples instead of 20.
            version = ver;
            enableFilter = enabelfilter;
            init_Para();
            // Version selects the reply frame length in bytes, the 'A' start and 'C' end included,
            // and the period per frame used for acceleration and slide time. Version 2 frames are
            // ten bytes longer, carrying a distance float and a status byte, and come every 0.02
            // s; an unknown version gets 16 bytes and leaves timeSpan as inherited.
            switch (version)
            {
                case 0: framelength = 16; timeSpan = 0.01; break;
                case 1: framelength = 17; timeSpan = 0.01; break;
                case 2: framelength = 26; timeSpan = 0.02; break;
                case 3: framelength = 18; timeSpan = 0.01; break;
                case 4: framelength = 21; timeSpan = 0.01; break;
                default: framelength = 16; break;
            }
        }
        /// <summary>
        /// 从ini文件中初始化参数
        /// </summary>
        private void init_Para()
        {
            // One 2048-character buffer is reused for every key; each read fills it with the
            // stored value or with the default given in the call.
            StringBuilder ret = new StringBuilder(); ret.Length = 2048;
            ini.INIIO.GetPrivateProfileString("DIW", "DIW", "1452", ret, 2048, startUpPath + "/dyn.ini");
            // float.Parse throws on text it cannot read, so a malformed dyn.ini entry makes the
            // constructor throw. The defaults are inertia 1452, speed coefficient 1.0 and loss
            // coefficients 0, which gives zero parasitic loss at every speed.
            regmachineInertness = float.Parse(ret.ToString());
            ini.INIIO.GetPrivateProfileString("SPEED", "XS", "1.0", ret, 2048, startUpPath + "/dyn.ini");
            regspeedxs = float.Parse(ret.ToString());
            // plhp_a, plhp_b and plhp_c are the quadratic loss coefficients used by
            // setTHPControlValue and Resolve: loss = a·v² + b·v + c.
            ini.INIIO.GetPrivateProfileString("DIW", "plhp_a", "0", ret, 2048, startUpPath + "/dyn.ini");
            regmachineLossA = float.Parse(ret.ToString());
            ini.INIIO.GetPrivateProfileString("DIW", "plhp_b", "0", ret, 2048, startUpPath + "/dyn.ini");
            regmachineLossB = float.Parse(ret.ToString());
            ini.INIIO.GetPrivateProfileString("DIW", "plhp_c", "0", ret, 2048, startUpPath + "/dyn.ini");
            regmachineLossC = float.Parse(ret.ToString());
        }

        #region Init_Comm 测功机控制初始化函数


        /// <summary>
        /// 初始化测功机串口
        /// </summary>
        public override bool Init_Comm(string PortName, string LinkString)
        {
            // LinkString is comma-separated as baud,parity,databits,stopbits, for example
            // "9600,N,8,1"; a missing field or a non-numeric baud or data-bits value throws and
            // lands in the catch, which returns false.
            try
            {
                // Create a new SerialPort object with default settings.
                if (readThread != null && readThread.IsAlive)
                {
                    // A reader left from an earlier call is stopped first so that two threads
                    // never drain the same port and buffer.
                    try
                    {
                        readThread.Abort();
                    }
                    catch
                    {
                    }
                    readThread = null;
                }
                // The SerialPort object is reused across calls; an open port is closed first
                // because its name and settings cannot change while open.
                if (ComPort_2 == null)
                {
                    ComPort_2 = new SerialPort();
                }
                if (ComPort_2.IsOpen) ComPort_2.Close();
                ComPort_2.PortName = PortName;               //设置串口名
                ComPort_2.BaudRate = int.Parse(LinkString.Split(',').GetValue(0).ToString());    //设置波特率 

                #region//20150812
                // Parity letters are matched case-insensitively; any other letter falls back to no
                // parity.
                switch (LinkString.Split(',').GetValue(1).ToString().ToUpper())
                {
                    case "N":
                        ComPort_2.Parity = Parity.None;   //设置奇偶校验
                        break;
                    case "O":
                        ComPort_2.Parity = Parity.Odd;   //设置奇偶校验
                        break;
                    case "E":
                        ComPort_2.Parity = Parity.Even;   //设置奇偶校验
                        break;
                    case "M":
                        ComPort_2.Parity = Parity.Mark;   //设置奇偶校验
                        break;
                    case "S":
                        ComPort_2.Parity = Parity.Space;   //设置奇偶校验
                        break;
                    default:
                        ComPort_2.Parity = Parity.None;   //设置奇偶校验
                        break;
                }
                #endregion
                ComPort_2.DataBits = int.Parse(LinkString.Split(',').GetValue(2).ToString());      //设置数据多少

                #region//20150812
                // Only "1" and "2" are recognised; anything else, including "1.5", gives one stop
                // bit.
                switch (LinkString.Split(',').GetValue(3).ToString())
                {
                    case "1":
                        ComPort_2.StopBits = StopBits.One;
                        break;
                    case "2":
                        ComPort_2.StopBits = StopBits.Two;
                        break;
                    default:
                        ComPort_2.StopBits = StopBits.One;
                        break;
                }
                #endregion
                // The thread is created before Open but started only after it, so if Open throws
                // the catch returns false and the thread never runs.
                readThread = new Thread(Resolve);
                ComPort_2.Open();
                // _continue belongs to this instance, so closing it stops only its own reader. It
                // must be true before Start, or the loop ends at once.
                _continue = true;
                readThread.Start();
                // isInitSuucess gates every write in SendData and every read in ReadData, so it is
                // set only once the port reports open.
                if (ComPort_2.IsOpen)
                {
                    isInitSuucess = true;
                    return true;
                }
                return false;

            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 关闭测功机
        /// </summary>
        public override bool closeIgbt()
        {
            // The exit command goes out first, while the port is still open, so the device is told
            // to leave any control mode before the link drops; its acknowledgement result is
            // ignored.
            exitControl();
            // Clearing _continue lets the reader loop end by itself; the 5 ms sleep gives it a
            // chance to finish its current pass before the abort below.
            _continue = false;
            Thread.Sleep(5);
            if (bpq != null) bpq.Close_Com();
            if (readThread != null && readThread.IsAlive)
            {
                try
                {
                    readThread.Abort();
                }
                catch
                {
                }
            }

            // Returns true whatever state the port or thread was in.
            if (ComPort_2 != null && ComPort_2.IsOpen) ComPort_2.Close();
            return true;
        }
        #endregion

        #region 收发数据用的功能函数
        /// <summary>
        /// 发送组成好的协议数据
        /// </summary>
        /// <param name="Content">待发送的协议数据</param>
        public void SendData(byte[] Content)
        {

            try
            {
                // The checksum is the byte sum of the content modulo 256. For exitControl, "XBQ"
                // sums to 88 + 66 + 81 = 235 and the zero float adds nothing, so the frame is 58
                // 42 51 00 00 00 00 EB 43.
                int checksum = 0;
                foreach (byte b in Content) checksum = checksum + b;
                checksum = checksum % 256;

                // The frame is the content, the checksum and a closing 0x43 ('C'); it has no start
                // byte of its own, the 'X' of the command comes first.
                byte[] frame = new byte[Content.Length + 2];
                for (int i = 0; i < Content.Length; i++) frame[i] = Content[i];
                frame[Content.Length] = Convert.ToByte(checksum);
                frame[Content.Length + 1] = (byte)0x43;

                // Send_Buffer keeps the last frame built even when the port is not initialised and
                // nothing is written.
                Send_Buffer = frame;
                // Nothing is written until Init_Comm has opened the port; write errors go to the
                // empty catch, so callers only see a failed send as a missing acknowledgement.
                if (isInitSuucess)
                {
                    ComPort_2.Write(Send_Buffer, 0, Send_Buffer.Length);
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// 读取接收到的数据
        /// </summary>
        /// <returns>是否接收到数据</returns>
        public bool ReadData()
        {
            // Called on each pass of Resolve: takes every byte the port holds right now and
            // appends it to All_Content_byte, where Resolve searches for frames. Returns false
            // when no byte was waiting, the port is not initialised, or the read throws.
            try
            {
                if (isInitSuucess)
                {
                    if (ComPort_2.BytesToRead > 0)
                    {
                        int BytesToRead = ComPort_2.BytesToRead;
                        Read_Buffer = new byte[BytesToRead];
                        ComPort_2.Read(Read_Buffer, 0, BytesToRead);
                        All_Content_byte.AddRange(Read_Buffer.ToList());
                        return true;
                    }

                    return false;
                }
                return false;
            }
            catch (Exception ex) { return false; }
        }
        #endregion

        #region 交换的功能函数
        /// <summary>
        /// 实时采样数据
        /// </summary>
        public override bool getContinousRealData()
        {
            // Sends XDS with a zero float, waits 50 ms and returns the value
            // is_CmdGetContinueData_Ack holds at that moment.
            is_CmdGetContinueData_Ack = false;
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Demarcate_Exit))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(50);
            return is_CmdGetContinueData_Ack;
        }
        public override bool getForceRealData()
        {
            return false;
        }

        /// <summary>
        /// 对测功机速度控制,速度练习缓冲模式
        /// 速度数据：浮点型
        /// </summary>
        /// <param name="Speed">速度</param>
        public void Set_Speed(float Speed)
        {
            // Only changes the speed target: startSpeedControl pairs it with Start_Control_Speed,
            // and setSpeedControlValue sends it alone. Set_Speed(40) sends XSS followed by the
            // four bytes of 40f in the machine's byte order.
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Speed))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes(Speed));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
        }
        /// <summary>
        /// 对测功机速度控制，启动了
        /// </summary>
        public void Start_Control_Speed()
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Control_Start_Speed))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
        }
        /// <summary>
        /// The target goes out first, 300 ms ahead of the start command; the result is true only if
        /// a BS reply was decoded during the 400 ms of both waits.
        /// </summary>
        public override bool startSpeedControl(float speed)
        {
            is_CmdStartSpeedControl_Ack = false;
            Set_Speed(speed);
            Thread.Sleep(300);
            Start_Control_Speed();
            Thread.Sleep(100);
            return is_CmdStartSpeedControl_Ack;
        }
        /// <summary>
        /// Changes the target only and returns true without waiting for any reply.
        /// </summary>
        public override bool setSpeedControlValue(float speed)
        {
            Set_Speed(speed);
            return true;
        }
        public override bool setForceControlValue(float force)
        {
            Set_Control_Force(force);
            return true;
        }
        public override bool setPowerControlValue(float power)
        {
            Set_Control_Power(power);
            return true;
        }
        /// <summary>
        /// 总功率控制，扣除寄生功率后设置功率
        /// </summary>
        /// <param name="power">总功率</param>
        /// <param name="speedMy">速度</param>
        public override bool setTHPControlValue(float power, float speedMy)
        {
            // Subtracts the parasitic loss at the given speed before sending the power target.
            // With a = 0.0001, b = 0.01, c = 0.5 at speed 50 the loss is 0.25 + 0.5 + 0.5 = 1.25,
            // so a total of 10 sends 8.75.
            double plhp_temp = regmachineLossA * speedMy * speedMy + regmachineLossB * speedMy + regmachineLossC;
            // Only the power target is sent, yet the result is the power-control acknowledgement,
            // true only when a BP reply is decoded within the 10 ms wait.
            is_CmdStartPowerControl_Ack = false;
            Set_Control_Power((float)(power - plhp_temp));
            Thread.Sleep(10);
            return is_CmdStartPowerControl_Ack;
        }

        /// <summary>
        /// 扭力控制,扭力应也是按速度缓冲模式
        /// </summary>
        /// <param name="Force">扭力值</param>
        public void Set_Control_Force(float Force)
        {
            // Sends the force target as a float; startForceControl and setForceControlValue both
            // go through here.
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Force))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes(Force));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
        }

        /// <summary>
        /// 启动扭力控制
        /// </summary>
        public void Start_Control_Force()
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Control_Start_Force))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
        }


        /// <summary>
        /// The ushort force becomes a float target, sent 100 ms ahead of XBF; the result reflects a
        /// BF reply decoded during those waits.
        /// </summary>
        public override bool startForceControl(ushort force)
        {
            is_CmdStartForceControl_Ack = false;
            Set_Control_Force((float)force);
            Thread.Sleep(100);
            Start_Control_Force();
            Thread.Sleep(10);
            return is_CmdStartForceControl_Ack;
        }

        /// <summary>
        /// 功率控制
        /// </summary>
        public void Set_Control_Power(float Power)
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Power))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes(Power));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
        }

        /// <summary>
        /// 启动功率控制
        /// </summary>
        public void Start_Control_Power()
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Control_Start_Power))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
        }

        /// <summary>
        /// Starts power control with whatever power target the device already holds; the overload
        /// below sends a target first.
        /// </summary>
        public override bool startPowerControl()
        {
            is_CmdStartPowerControl_Ack = false;
            Start_Control_Power();
            Thread.Sleep(10);
            return is_CmdStartPowerControl_Ack;
        }
        /// <summary>
        /// Same sequence as startForceControl: target, 100 ms, start, 10 ms, then the BP
        /// acknowledgement.
        /// </summary>
        public override bool startPowerControl(float power)
        {
            is_CmdStartPowerControl_Ack = false;
            Set_Control_Power(power);
            Thread.Sleep(100);
            Start_Control_Power();
            Thread.Sleep(10);
            return is_CmdStartPowerControl_Ack;
        }


        /// <summary>
        /// 设置占空比
        /// </summary>
        public void Set_Duty(float duty)
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Duty))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes(duty));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
        }
        /// <summary>
        /// 电流控制[速度电流调节]
        /// </summary>
        public void Start_Control_Duty()
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Control_Start_Duty))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
        }
        /// <summary>
        /// duty arrives in hundredths and is scaled by 0.01, so 2500 sends 25.0; here the start
        /// command follows the target with no pause between them.
        /// </summary>
        public override bool startDutyControl(ushort duty)
        {
            is_CmdStartDutyControl_Ack = false;
            Set_Duty((float)duty * 0.01f);
            Start_Control_Duty();
            Thread.Sleep(10);
            return is_CmdStartDutyControl_Ack;
        }
        private object locker_exitcontrol = new object();
        /// <summary>
        /// 退出控制
        /// </summary>
        public override bool exitControl()
        {
            // The lock serialises exit requests, so one caller clearing is_CmdExitControl_Ack
            // cannot fall between another caller's send and read. The result is true only if an II
            // reply, which also resets igbt_status_now to IDLE, is decoded within 10 ms.
            lock (locker_exitcontrol)
            {
                is_CmdExitControl_Ack = false;
                byte[] sendContent = null;
                List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Control_Stop_Quit))).ToList();
                cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
                sendContent = cmdConetnt.ToArray();
                SendData(sendContent);
                Thread.Sleep(10);
                return is_CmdExitControl_Ack;
            }
        }
        /// <summary>
        /// 读力量信息
        /// </summary>
        public override bool readForceData()
        {
            // Version 4 sends the XRA request and all others XRF; the flag is set by an RA reply
            // for versions 3 and 4, or by any RB reply, within the 1 s wait.
            is_CmdReadForcePara_Ack = false;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(version == 4 ? PELNEVEL_Cmd_Read_ForceA_ModulusV91 : PELNEVEL_Cmd_Read_Force_Modulus))).ToList();//新测功机的固化命令和老的不一样
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            byte[] sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(1000);
            return is_CmdReadForcePara_Ack;
        }


        /// <summary>
        /// 标定力矩
        /// </summary>
        public override bool demarcateForce(byte demarcatechanel, short demarcateforcevalue, out string forceDemarcateResult)
        {

            // Scales one force channel so the measured force matches a known reference. The
            // reference must be at least 100 and the current realdata.force at least 10, otherwise
            // the ratio is refused before anything is sent.
            forceDemarcateResult = "";
            try
            {

                double inputForce = demarcateforcevalue;
                if (inputForce < 100)
                {
                    forceDemarcateResult = "标定值太小，请重新选择标定点";
                    return false;
                }
                double currentForce = (double)realdata.force;
                if (currentForce < 10)
                {
                    forceDemarcateResult = "实测值太小，请重新选择标定点或者原始系数是否正常";
                    return false;
                }


                // Versions 3 and 4 let the device compute the coefficient: the host sends XSB with
                // channel, a zero byte and the reference as a big-endian 16-bit value, waits 500
                // ms, then sends XMF. Channel 1 with value 500 gives payload 01 00 01 F4. Success
                // comes from an SB reply decoded during the 1.5 s of waits.
                if (version == 4 || version == 3)
                {


                    List<byte> cmdConetnt = null;
                    byte[] sendContent = null;
                    if (demarcatechanel < 0 || demarcatechanel > 8)
                    {
                        forceDemarcateResult = "通道不正常";
                        return false;
                    }

                    is_CmdDemarcateForce_Ack = false;
                    cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Cali_Force))).ToList();
                    cmdConetnt.Add(demarcatechanel);
                    cmdConetnt.Add((byte)0);
                    cmdConetnt.Add((byte)(demarcateforcevalue >> 8));
                    cmdConetnt.Add((byte)demarcateforcevalue);
                    sendContent = cmdConetnt.ToArray();//标定为0
                    SendData(sendContent);
                    Thread.Sleep(500);


                    cmdConetnt = null;
                    cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Solidify_Force_Modulus))).ToList();
                    cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
                    sendContent = cmdConetnt.ToArray();
                    SendData(sendContent);
                    Thread.Sleep(1000);

                    if (is_CmdDemarcateForce_Ack)
                    {
                        // The out parameter hides the field of the same name, so this. is needed
                        // to reach the text Resolve stored from the SB reply.
                        forceDemarcateResult = this.forceDemarcateResult;
                    }
                    return is_CmdDemarcateForce_Ack;

                }


                //原始系数
                float regforcexxss = 0;
                // Other versions compute the coefficient here: new = old × reference / measured.
                // Old 1000, reference 500 and reading 400 give 1250, inside the accepted 100 to
                // 20000, so it is stored and sent with Solidify_Force_Modulus. A channel other
                // than 1 to 3 matches no case and reaches the success return with nothing changed.
                switch (demarcatechanel)
                {
                    case 1:
                        regforcexxss = (float)(regforcexs1 * inputForce / currentForce);
                        if (regforcexxss < 100 || regforcexxss > 20000)
                        {
                            // A coefficient outside 100 to 20000 is refused and the stored one is
                            // left as it was.
                            forceDemarcateResult = "系数不正常:" + regforcexs1.ToString("0.000") + "，请检查标定点或者原始系数是否正常";
                            return false;
                        }
                        regforcexs1 = regforcexxss;
                        Solidify_Force_Modulus(1, regforcexs1);
                        break;
                    case 2:
                        regforcexxss = (float)(regforcexs2 * inputForce / currentForce);
                        if (regforcexxss < 100 || regforcexxss > 20000)
                        {
                            forceDemarcateResult = "系数不正常:" + regforcexs2.ToString("0.000") + "，请检查标定点或者原始系数是否正常";
                            return false;
                        }
                        regforcexs2 = regforcexxss;
                        Solidify_Force_Modulus(2, regforcexs2);
                        break;
                    case 3:
                        regforcexxss = (float)(regforcexs3 * inputForce / currentForce);
                        if (regforcexxss < 100 || regforcexxss > 20000)
                        {
                            forceDemarcateResult = "系数不正常:" + regforcexs3.ToString("0.000") + "，请检查标定点或者原始系数是否正常";
                            return false;
                        }
                        regforcexs3 = regforcexxss;
                        Solidify_Force_Modulus(3, regforcexs3);
                        break;
                }

            }
            catch (Exception)
            {
                // Any exception raised in the steps above is reported as a bad calibration point
                // and returns false.
                forceDemarcateResult = "标定点可能有误，请重新选择标定点";
                return false;
            }
            forceDemarcateResult = "标定成功";
            return true;
        }
        /// <summary>
        /// 标定速度
        /// </summary>
        /// <param name="speedvalue"></param>
        public override bool demarcateSpeed(float speedvalue, out string demarcateresult)
        {
            demarcateresult = "";
            // Ratio of reference to measured speed, accepted only from 0.1 to 10 inclusive.
            // Reference 40 with realdata.speed 39.6 gives 1.0101, so a coefficient of 1.0 becomes
            // 1.0101. A zero reading with a nonzero reference gives infinity and is refused.
            double regspeedxxss = speedvalue / realdata.speed;
            if (regspeedxxss > 10 || regspeedxxss < 0.1)
            {
                demarcateresult = "系数不正常";
                return false;
            }
            // Only the in-memory coefficient changes; setReg(2, 17, value) writes it to dyn.ini.
            // Because Resolve already multiplies the published speed by regspeedxs, the ratio is
            // applied on top of the old coefficient.
            regspeedxs = (float)(regspeedxs * regspeedxxss);
            Thread.Sleep(50);
            return true;
        }

        /// <summary>
        /// 平台电机启动
        /// </summary>
        public override bool turnOnMotorByBoard(float speedvalue)
        {
            // The speed value is the payload of XEB; the call returns true without checking for
            // any reply.
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Control_Motor_Start))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes(speedvalue));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            return true;
        }
        /// <summary>
        /// 平台电机关闭
        /// </summary>
        public override bool turnOffMotorByBoard()
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Control_Motor_Stop))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            return true;
        }

        /// <summary>
        /// 举升装置上升
        /// </summary>
        public override bool liftup(ushort time = 1000)
        {
            // The time fills the first two payload bytes high byte first; 1000 gives 03 E8 00 00.
            // No reply is awaited.
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Lifting_Up))).ToList();

            cmdConetnt.Add((byte)(time >> 8));
            cmdConetnt.Add((byte)(time));
            cmdConetnt.Add((byte)(0));
            cmdConetnt.Add((byte)(0));


            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            return true;
        }
        /// <summary>
        /// 举升装置下降
        /// </summary>
        public override bool liftdown(ushort time = 1000)
        {
            // Same payload layout as liftup, with the XJD code.
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Lifting_Down))).ToList();

            cmdConetnt.Add((byte)(time >> 8));
            cmdConetnt.Add((byte)(time));
            cmdConetnt.Add((byte)(0));
            cmdConetnt.Add((byte)(0));

            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            return true;
        }
        /// <summary>
        /// 锁车轮
        /// </summary>
        public override bool lockCGJ(ushort time = 1000)
        {
            // Same payload layout as liftup, with the XJL code.
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Lock))).ToList();

            cmdConetnt.Add((byte)(time >> 8));
            cmdConetnt.Add((byte)(time));
            cmdConetnt.Add((byte)(0));
            cmdConetnt.Add((byte)(0));

            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            return true;
        }
        /// <summary>
        /// 解除锁车轮
        /// </summary>
        public override bool unlockCGJ(ushort time = 1000)
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_UnLock))).ToList();

            cmdConetnt.Add((byte)(time >> 8));
            cmdConetnt.Add((byte)(time));
            cmdConetnt.Add((byte)(0));
            cmdConetnt.Add((byte)(0));

            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            return true;
        }
        /// <summary>
        /// 开风扇
        /// </summary>
        public override bool turnOnFan()
        {
            return false;
        }
        /// <summary>
        /// 关风扇
        /// </summary>
        public override bool turnOffFan()
        {
            return false;
        }
        /// <summary>
        /// 开继电器
        /// </summary>
        public override bool turnOnRelay(byte relay)
        {
            // The relay number goes in the last of four payload bytes, the first three being zero,
            // so relay 2 gives 00 00 00 02. Numbers above 3 return false before anything is sent.
            try
            {
                List<byte> cmdConetnt = null;
                byte[] data = { 0x00, 0x00, 0x00, relay };
                byte[] sendContent = null;
                if (relay < 0 || relay > 3) return false;
                cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Control_Relay_TurnOn))).ToList();
                cmdConetnt.AddRange(data.ToList());
                sendContent = cmdConetnt.ToArray();
                SendData(sendContent);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 关继电器
        /// </summary>
        public override bool turnOffRelay(byte relay)
        {
            // Same payload layout as turnOnRelay, with the XEN code.
            try
            {
                List<byte> cmdConetnt = null;
                byte[] data = { 0x00, 0x00, 0x00, relay };
                byte[] sendContent = null;
                if (relay < 0 || relay > 3) return false;
                cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Control_Relay_TurnOff))).ToList();
                cmdConetnt.AddRange(data.ToList());
                sendContent = cmdConetnt.ToArray();
                SendData(sendContent);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 设置测功固化寄存器
        /// </summary>
        public override bool setReg(byte contentNo, byte nameNo, byte value)
        {
            // Only content 1, name 1 is handled: the value is written as text to FORCE/CH1 in
            // dyn.ini, where readReg(1, 1) finds it; nothing is sent to the device. Every other
            // pair returns false.
            switch (contentNo)
            {
                case 1: switch (nameNo)
                    {
                        case 1: ini.INIIO.WritePrivateProfileString("FORCE", "CH1", value.ToString(), startUpPath + "/dyn.ini"); return true;
                        default: return false;
                    }
                case 0x03: switch (nameNo)
                    {
                        default: return false;
                    }
                default: return false;
            }

        }


        public override bool setReg(byte contentNo, byte nameNo, short value)
        {

            return false;
        }
        public override bool setReg(byte contentNo, byte nameNo, ushort value)
        {
            return false;
        }
        /// <summary>
        /// Only content 2, name 17 is handled, and writing it leaves regspeedxs in memory
        /// unchanged.
        /// </summary>
        public override bool setReg(byte contentNo, byte nameNo, float value)
        {
            switch (contentNo)
            {

                case 2: switch (nameNo)
                    {
                        // The speed coefficient: readReg(2, 17) and init_Para read it back.
                        case 17: ini.INIIO.WritePrivateProfileString("SPEED", "XS", value.ToString(), startUpPath + "/dyn.ini"); return true;
                        default: return false;
                    }
                default: return false;
            }
        }
        public override bool setReg(byte contentNo, byte nameNo, string value)
        {
            return false;
        }

        /// <summary>
        /// 读取测功机的固化寄存器
        /// </summary>
        /// <param name="contentNo">内容编号</param>
        /// <param name="nameNo">寄存器名称编号</param>
        public override bool readReg(byte contentNo, byte nameNo)
        {
            // Reads persisted values from dyn.ini into memory: (1, 1) into regforcech1 with
            // default 1, (2, 17) into regspeedxs with default 1. Content 3 and every other pair
            // return false. A stored value that byte.Parse or float.Parse cannot read throws out
            // of this method, since nothing here catches it.
            StringBuilder ret = new StringBuilder(); ret.Length = 2048;
            switch (contentNo)
            {
                case 1: switch (nameNo)
                    {
                        case 1:
                            {
                                ini.INIIO.GetPrivateProfileString("FORCE", "CH1", "1", ret, 2048, startUpPath + "/dyn.ini");
                                regforcech1 = byte.Parse(ret.ToString());
                                return true;
                            }
                        default: return false;
                    }
                case 3: return false;
                case 2: switch (nameNo)
                    {
                        case 17:
                            {
                                ini.INIIO.GetPrivateProfileString("SPEED", "XS", "1", ret, 2048, startUpPath + "/dyn.ini");
                                regspeedxs = float.Parse(ret.ToString());
                                return true;
                            }
                        default: return false;
                    }

                default: return false;
            }
        }

        /// <summary>
        /// 启动距离累计
        /// </summary>
        public override bool startCacDistance()
        {
            // The distance commands only send; realdata.distance is filled from reply frames in
            // version 2, and the other versions set it to 0.
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Control_Start_Distance))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            return true;
        }
        /// <summary>
        /// 关闭距离累计
        /// </summary>
        public override bool stopCacDistance()
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Control_Stop_Distance))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            return true;
        }
        /// <summary>
        /// 清零距离累计
        /// </summary>
        public override bool clearDistance()
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Clear_Distance))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            return true;
        }
        /// <summary>
        /// 清除按键缓存
        /// </summary>
        public override bool clearKey()
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_ClearKey))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            return true;
        }
        /// <summary>
        /// 清除扭力
        /// </summary>
        public override bool clearForce()
        {
            // Sends XSZ with a zero float and returns true without awaiting a reply.
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Clear_Force))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            return true;
        }
        /// <summary>
        /// Reports success without sending anything; values reach the device through the write
        /// methods, each of which sends its own solidify command.
        /// </summary>
        public override bool saveRegToEEPROM()
        {
            return true;
        }
        public override bool resetDefault(byte lx)
        {
            return true;
        }

        #region 固化系数
        #region 固化扭力系数
        /// <summary>
        /// 固化扭力系数
        /// </summary>
        /// <param name="Aisle">通道</param>
        /// <param name="Modulus">系数</param>
        public void Solidify_Force_Modulus(byte Aisle, float Modulus)
        {
            // Channel 1 sends XCA, 2 sends XCC and 3 sends XCE, each with the coefficient as a
            // float; XMF follows 500 ms later. Exceptions are caught and dropped, so the caller
            // gets no sign of failure.
            try
            {
                List<byte> cmdConetnt = null;
                byte[] sendContent = null;
                if (Aisle < 0 || Aisle > 3) return;
                switch (Aisle)
                {
                    case 1: cmdConetnt = (Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Force_b0)).ToList(); break;
                    case 2: cmdConetnt = (Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Force_b1)).ToList(); break;
                    case 3: cmdConetnt = (Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Force_b2)).ToList(); break;
                }

                cmdConetnt.AddRange(BitConverter.GetBytes(Modulus));

                sendContent = cmdConetnt.ToArray();
                SendData(sendContent);
                Thread.Sleep(500);

                cmdConetnt = null;
                cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Solidify_Force_Modulus))).ToList();
                cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
                sendContent = cmdConetnt.ToArray();
                SendData(sendContent);
                Thread.Sleep(10);
            }
            catch (Exception exp) { }
        }
        /// <summary>
        /// 固化扭力通道
        /// </summary>
        public void Solidify_Force_Chanel()
        {
            try
            {
                List<byte> cmdConetnt = null;
                byte[] sendContent = null;

                cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Solidify_Force_Chanel))).ToList();
                cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
                sendContent = cmdConetnt.ToArray();
                SendData(sendContent);
                Thread.Sleep(10);

            }
            catch (Exception exp) { }
        }

        /// <summary>
        /// 固化速度控制PID参数
        /// </summary>
        public void Solidify_SpeedPid()
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Solidify_Speed_Duty_Modulus))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(10);
        }

        /// <summary>
        /// 固化扭力控制PID参数
        /// </summary>
        public void Solidify_ForcePid()
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Solidify_Force_Duty_Modulus))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(10);
        }

        /// <summary>
        /// 固化速度参数
        /// </summary>
        public void Solidify_SpeedPara()
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Solidify_Speed_Modulus))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
        }

        /// <summary>
        /// 固化扭力参数
        /// </summary>
        public void Solidify_ForcePara()
        {
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Solidify_Force_Modulus))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
        }


        /// <summary>
        /// 读取直径
        /// </summary>
        public override bool getDiameter()
        {
            // getDiameter and getPulseCount send the same XRS request; one RS reply fills both
            // regspeeddiameter1 and regspeedpulsecount1 and sets the shared flag, checked after
            // 200 ms.
            is_CmdReadSpeedPara_Ack = false;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Read_Speed_Modulus))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            byte[] sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(200);
            return is_CmdReadSpeedPara_Ack;
        }
        /// <summary>
        /// 读取速度光幕数
        /// </summary>
        public override bool getPulseCount()
        {
            is_CmdReadSpeedPara_Ack = false;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Read_Speed_Modulus))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            byte[] sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(200);
            return is_CmdReadSpeedPara_Ack;
        }
        /// <summary>
        /// 读取当前扭力安装的通道
        /// </summary>
        public override bool getForceChanel()
        {
            // An RC reply fills regmachineEddyCount and the three channel numbers; the result is
            // true only if it arrives within 50 ms.
            is_CmdReadForceChanel_Ack = false;
            List<byte> cmdConetnt = null;
            byte[] sendContent = null;

            cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Read_Force_Chanel))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(50);
            return is_CmdReadForceChanel_Ack;
        }
        /// <summary>
        /// 2015-03-19固件新增强制写直径与光幕数
        /// </summary>
        /// <param name="diameter">直径（0.1mm）</param>
        /// <param name="pulsecount">光幕数</param>
        public override bool writeSpeedPara(float diameter, int pulsecount)
        {
            // diameter is in 0.1 mm and is multiplied by 0.1 before sending, so 2185 goes out as
            // 218.5, and Resolve multiplies the RS reply by 10 to get 2185 back. The pulse count
            // follows as a float and XMS comes last, with 100 ms between the steps.
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Diameter))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes(diameter * 0.1f));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(100);
            cmdConetnt = null;
            cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Pulse))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)pulsecount));
            sendContent = cmdConetnt.ToArray();


            SendData(sendContent);
            Thread.Sleep(100);

            cmdConetnt = null;
            cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Solidify_Speed_Modulus))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            return true;

        }

        /// <summary>
        /// The payload is forcecount, ch3, ch2, ch1 in that order, the order the RC reply carries
        /// them at offsets 11 to 14; XMC follows 100 ms later.
        /// </summary>
        public override bool writeForceChanel(byte forcecount, byte ch3, byte ch2, byte ch1)
        {
            List<byte> cmdConetnt = null;
            byte[] data = { forcecount, ch3, ch2, ch1 };
            byte[] sendContent = null;

            cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Force_Aisle))).ToList();
            cmdConetnt.AddRange(data.ToList());
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(100);

            cmdConetnt = null;

            cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Solidify_Force_Chanel))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            return true;
        }
        /// <summary>
        /// 2015-03-19固件新增强制写系数、
        /// </summary>
        /// <param name="chanel">通道</param>
        /// <param name="xs">系数</param>
        public override bool writeForceXs(byte chanel, float xs)
        {
            // Delegates to Solidify_Force_Modulus, which acts on channels 1 to 3; the result is
            // true whatever happened.
            Solidify_Force_Modulus(chanel, xs);
            return true;
        }
        public override bool getForcePID()
        {
            // An Rf reply within 50 ms fills regmachineforcekp, regmachineforceki and
            // regmachineforcekd.
            is_CmdReadForcePID_Ack = false;
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Read_Force_PID))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(50);
            return is_CmdReadForcePID_Ack;
        }
        public override bool getSpeedPID()
        {
            // An Rs reply within 50 ms fills regmachinespeedkp, regmachinespeedki and
            // regmachinespeedkd.
            is_CmdReadSpeedPID_Ack = false;
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Read_Speed_PID))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes((float)0.0));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(50);
            return is_CmdReadSpeedPID_Ack;
        }
        /// <summary>
        /// 2015-03-19固件新增强制写扭力PID
        /// </summary>
        public override bool writeForcePID(float kp, float ki, float kd)
        {
            // Sends the force-control kp, ki and kd 10 ms apart with XCK, XCL and XCM, then XMf
            // through Solidify_ForcePid.
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Duty_kp_force))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes(kp));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(10);


            cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Duty_ki_force))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes(ki));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(10);


            cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Duty_kd_force))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes(kd));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(10);

            Solidify_ForcePid();
            return true;
        }
        public override bool writeSpeedPID(float kp, float ki, float kd)
        {
            // Sends the speed-control kp, ki and kd 10 ms apart with XCH, XCI and XCJ, then XMs
            // through Solidify_SpeedPid.
            byte[] sendContent = null;
            List<byte> cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Duty_kp))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes(kp));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(10);


            cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Duty_ki))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes(ki));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(10);


            cmdConetnt = ((Encoding.Default.GetBytes(PELNEVEL_Cmd_Set_Duty_kd))).ToList();
            cmdConetnt.AddRange(BitConverter.GetBytes(kd));
            sendContent = cmdConetnt.ToArray();
            SendData(sendContent);
            Thread.Sleep(10);

            Solidify_SpeedPid();
            return true;


        }
        #endregion
        #endregion
        #endregion
        #region 25V桥路的测功机客户端数据采集处理

        /// <summary>
        /// 数据捕获与处理
        /// </summary>
        private void Resolve()
        {
            // Reader loop: each pass reads the port into All_Content_byte, takes one reply frame
            // off its front, decodes it into realdata and the register fields, then updates
            // filtered speed, force, acceleration and power. No pass sleeps, so passes repeat as
            // fast as the thread runs, and the loop ends only when _continue turns false.
            while (_continue)
            {
                 nowtime = DateTime.Now;
                    // frequency becomes the number of frames decoded in the last window of at
                    // least one second.
                    if ((nowtime - starttime).TotalSeconds >= 1)
                    {
                        frequency = frequencyCount;
                        frequencyCount = 0;
                        starttime = nowtime;
                    }
                    // Decoding waits until more than framelength bytes are buffered, at least 17
                    // for version 0.
                    ReadData();
                    //当以数据的头，尾和数据正常的情况下，读取数据，要是数据不完整，或者校验不过去，将该些数据给去掉
                    if (All_Content_byte.Count > framelength)
                    {
                        // Reaching this point counts as live communication, whether or not a valid
                        // frame follows.
                        noDataTimeCount = 0;
                        isComSuccess = true;
                        int msg_star_index = 0;
                        int msg_end_index = 0;
                        msg_back = false;
                        try
                        {
                            #region//20150815
                            if (All_Content_byte == null)
                            {
                                continue;
                            }
                            #endregion
                            if (All_Content_byte.Count > 0)// 
                            {
                                int msg_start_index = 0;//找A的位置
                                int msg_end_index_error = 0;//找D的位置
                                // Version 4 frames: the first 0x41 ('A') starts a frame and the
                                // byte framelength − 1 later must be 0x43 ('C'). With no 'A' the
                                // buffer is dropped; with too few bytes after it the pass waits
                                // for more; a wrong end byte drops everything through that 'A' so
                                // the next search starts after it.
                                if (version == 4)
                                {
                                    //2015 08 10 测功机固件修改
                                    msg_start_index = All_Content_byte.IndexOf(0x41);//如果没有
                                    if (msg_start_index == -1)//没找到A
                                    {
                                        All_Content_byte.Clear();
                                        continue;
                                    }
                                    else
                                    {
                                        msg_star_index = msg_start_index;//找到A了
                                        //看是否够数据长度，够就找正常协议尾的位置
                                        if (All_Content_byte.Count >= msg_star_index + framelength)
                                        {
                                            msg_end_index = msg_star_index + framelength - 1;//找C的位置
                                        }
                                        else continue;//跳出
                                    }
                                    if (All_Content_byte[msg_end_index] != 0x43)
                                    {
                                        All_Content_byte.RemoveRange(0, msg_star_index + 1);
                                        continue;
                                    }


                                }
                                else
                                {
                                    // Other versions also look for 0x44 ('D'), which marks a text
                                    // message from the firmware. A 'D' ahead of the first 'A'
                                    // makes the frame run from that 'D' to the first 'C' in the
                                    // buffer, of any length; otherwise a fixed-length frame starts
                                    // at the 'A'.
                                    msg_start_index = All_Content_byte.IndexOf(0x41);
                                    msg_end_index_error = All_Content_byte.IndexOf(0x44);
                                    if (msg_end_index_error < msg_start_index && msg_end_index_error != -1)
                                    {
                                        msg_star_index = msg_end_index_error;
                                        msg_back = true;
                                        msg_end_index = All_Content_byte.IndexOf(0x43);
                                    }
                                    else if (msg_start_index != -1)
                                    {
                                        msg_star_index = msg_start_index;
                                        if (All_Content_byte.Count >= msg_star_index + framelength)
                                        {
                                            msg_end_index = msg_star_index + framelength - 1;
                                        }
                                        else continue;
                                    }


                                    if (msg_star_index == -1)
                                    {
                                        All_Content_byte.Clear();
                                        continue;
                                    }

                                    if (msg_end_index == -1)
                                    {
                                        continue;
                                    }
                                    // An end at or before the start, such as a 'C' sitting ahead
                                    // of the 'D', drops the bytes before the start so the next
                                    // pass searches again.
                                    if (msg_end_index <= msg_star_index)
                                    {
                                        All_Content_byte.RemoveRange(0, msg_star_index);
                                        continue;
                                    }
                                    if (msg_back)
                                    {
                                        try
                                        {
                                            // The firmware message is the text strictly between
                                            // 'D' and 'C': for 'D', x, y, z, 'C' it is the three
                                            // bytes xyz. Everything through the 'C' is removed and
                                            // the pass ends without touching realdata.
                                            Msg_received = Encoding.Default.GetString(All_Content_byte.ToArray(), msg_star_index + 1, msg_end_index - msg_star_index - 1);
                                            All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                            continue;
                                        }
                                        catch (Exception ex)
                                        {
                                        }

                                    }
                                }
                                // Version 3 adds a one-byte checksum: the byte sum of the 16 bytes
                                // from 'A', wrapping at 256, must equal byte 16, just before the
                                // 'C' at 17. A mismatch drops the frame; other versions are marked
                                // correct without a check.
                                if (version == 3)
                                {
                                    byte checksum = 0;
                                    for (int i = 0; i < 16; i++)
                                    {
                                        checksum += All_Content_byte[msg_star_index + i];
                                    }
                                    byte checksumrecv = All_Content_byte[msg_star_index + 16];
                                    realdata.csright = (checksumrecv == checksum);
                                    if (!realdata.csright)
                                    {
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        continue;
                                    }

                                }
                                else
                                {
                                    realdata.csright = true;
                                }
                                // frequencyCount counts frames that got past framing and checksum,
                                // including those with unknown codes.
                                frequencyCount++;
                                string cmdname = Encoding.Default.GetString(All_Content_byte.ToArray(), msg_star_index + 1, 2);
                                byte status = 0xff;
                                // The status byte sits at offset 15 in version 3 and at 19 in
                                // versions 2 and 4, keeping only its low four bits; versions 0 and
                                // 1 leave status at 0xFF, and version 1 stores byte 15 whole as
                                // photostatus. Version 2 also carries a distance float at 15 to
                                // 18, version 4 two big-endian 16-bit weights there.
                                if (version == 1)
                                {

                                    realdata.photostatus = All_Content_byte[msg_star_index + 15];
                                    realdata.distance = 0;//2015082425v
                                }
                                else if (version == 2)
                                {
                                    status = (byte)(All_Content_byte[msg_star_index + 19] & 0x0F);
                                    realdata.distance = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 15);
                                }
                                else if (version == 3)
                                {
                                    status = (byte)(All_Content_byte[msg_star_index + 15] & 0x0F);
                                    realdata.distance = 0;//2015082425v
                                }
                                else if (version == 4)
                                {

                                    status = (byte)(All_Content_byte[msg_star_index + 19] & 0x0F);
                                    realdata.distance = 0;//2015082425v
                                    realdata.leftWeight = (short)(All_Content_byte[msg_star_index + 15] << 8 | All_Content_byte[msg_star_index + 16]);
                                    realdata.rightWeight = (short)(All_Content_byte[msg_star_index + 17] << 8 | All_Content_byte[msg_star_index + 18]);

                                }
                                else
                                {
                                    realdata.key = 0;//2015082425v
                                    realdata.distance = 0;//2015082425v
                                }

                                // Each flag is true only when no status bit other than its own is
                                // set: photostatus1 for status 0 or 1, photostatus2 for 0 or 2,
                                // photostatus3 for 0 or 4, photostatus4 for 0 or 8. With status
                                // 0xFF all four are false.
                                realdata.photostatus1 = ((status & 0xFE) == 0x00) ? true : false;
                                realdata.photostatus2 = ((status & 0xFD) == 0x00) ? true : false;
                                realdata.photostatus3 = ((status & 0xFB) == 0x00) ? true : false;
                                realdata.photostatus4 = ((status & 0xF7) == 0x00) ? true : false;
                                if (version != 1) realdata.photostatus = status;
                                // key takes the high four bits of status; after the 0x0F mask in
                                // versions 2 to 4 those bits are 0.
                                realdata.key = (byte)((status >> 4) & 0x0F);

                                // Payload floats sit at offsets 3, 7 and 11 from the start byte;
                                // every case removes the frame through msg_end_index, so any bytes
                                // left over start the next search.
                                switch (Encoding.Default.GetString(All_Content_byte.ToArray(), msg_star_index + 1, 2))
                                {

                                    case "DF":
                                        // Readings come as floats multiplied by 3276.8 and
                                        // truncated to short; 1.0 gives 3276.
                                        forcedata.AD1 = (short)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3) * 3276.8);
                                        forcedata.AD2 = (short)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7) * 3276.8);
                                        forcedata.AD3 = (short)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 11) * 3276.8);
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        is_CmdReadForceData_Ack = true;
                                        break;
                                    case "Df":
                                        realdata.force1 = (short)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3) * 3276.8);
                                        realdata.force2 = (short)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7) * 3276.8);
                                        realdata.force3 = (short)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 11) * 3276.8);

                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        is_CmdReadForceData_Ack = true;
                                        break;
                                    case "BS":
                                        // BS, BP, BF and BI set the mode and carry the latest
                                        // speed, force and duty; force is truncated to a whole
                                        // number and duty multiplied by 16384, so 0.5 becomes
                                        // 8192. Each also sets the acknowledgement its start
                                        // method waits for.
                                        igbt_status_now = IGBT_STATUS.SPEED;
                                        speed_temp = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3);
                                        force_temp = (int)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7));
                                        duty_temp = (int)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 11) * 16384);
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        is_CmdStartSpeedControl_Ack = true;
                                        break;
                                    case "BP":
                                        igbt_status_now = IGBT_STATUS.POWER;
                                        speed_temp = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3);
                                        force_temp = (int)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7));
                                        duty_temp = (int)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 11) * 16384);
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        is_CmdStartPowerControl_Ack = true;
                                        break;
                                    case "BF":
                                        igbt_status_now = IGBT_STATUS.FORCE;
                                        speed_temp = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3);
                                        force_temp = (int)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7));
                                        duty_temp = (int)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 11) * 16384);
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        is_CmdStartForceControl_Ack = true;
                                        break;
                                    case "BI":
                                        igbt_status_now = IGBT_STATUS.CURRENT;
                                        speed_temp = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3);
                                        force_temp = (int)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7));
                                        duty_temp = (int)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 11) * 16384);
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        is_CmdStartDutyControl_Ack = true;
                                        break;
                                    case "II":
                                        // II confirms an exit: the mode returns to IDLE and
                                        // exitControl's flag is set.
                                        igbt_status_now = IGBT_STATUS.IDLE;
                                        speed_temp = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3);
                                        force_temp = (int)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7));
                                        duty_temp = (int)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 11) * 16384);
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        is_CmdExitControl_Ack = true;
                                        break;
                                    case "Rs":
                                        regmachinespeedkp = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3);
                                        regmachinespeedki = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7);
                                        regmachinespeedkd = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 11);
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        is_CmdReadSpeedPID_Ack = true;
                                        break;
                                    case "Rf":
                                        regmachineforcekp = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3);
                                        regmachineforceki = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7);
                                        regmachineforcekd = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 11);
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        is_CmdReadForcePID_Ack = true;
                                        break;
                                    case "RS":
                                        // Diameter arrives in the unit writeSpeedPara sends and is
                                        // multiplied by 10 back to 0.1 mm, then truncated to
                                        // ushort; the pulse count float is truncated to ushort as
                                        // well.
                                        float tempdiameter = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3);
                                        tempdiameter = tempdiameter * 10;
                                        regspeeddiameter1 = (ushort)tempdiameter;
                                        regspeedpulsecount1 = (ushort)BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7);
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        is_CmdReadSpeedPara_Ack = true;
                                        break;
                                    case "RA":
                                        // Versions 3 and 4 get all three coefficients in one RA
                                        // reply and acknowledge there. Other versions split them
                                        // over RA and RB: RA holds coefficient 1, zero 1 and
                                        // coefficient 2 at offsets 3, 7 and 11, and the
                                        // acknowledgement comes with RB.
                                        if (version == 4)
                                        {
                                            regforcexs1 = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3);
                                            regforcexs2 = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7);
                                            regforcexs3 = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 11);

                                            is_CmdReadForcePara_Ack = true;
                                        }
                                        else if (version == 3)
                                        {
                                            regforcexs1 = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3);
                                            regforcexs2 = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7);
                                            regforcexs3 = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 11);
                                            is_CmdReadForcePara_Ack = true;
                                        }
                                        else
                                        {
                                            regforcexs1 = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3);
                                            regforcexs2 = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 11);
                                            regforcezero1 = (short)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7) * 3276.8);
                                        }
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        break;
                                    case "RB":
                                        if (version == 4)//2015-08-17固件修改
                                        {

                                        }
                                        else
                                        {
                                            // RB for versions other than 4: zero 2 at offset 3,
                                            // coefficient 3 at 7, zero 3 at 11, with the zeros
                                            // scaled by 3276.8 like the force readings. A version
                                            // 4 RB changes no value but still sets the
                                            // acknowledgement.
                                            regforcexs3 = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7);
                                            regforcezero2 = (short)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3) * 3276.8);
                                            regforcezero3 = (short)(BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 11) * 3276.8);
                                        }
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        is_CmdReadForcePara_Ack = true;
                                        break;



                                    case "RC":
                                        // Channel map bytes at offsets 11 to 14, in the order
                                        // writeForceChanel sends them.
                                        regmachineEddyCount = All_Content_byte.ToArray().ElementAt(msg_star_index + 11);
                                        regforcech3 = All_Content_byte.ToArray().ElementAt(msg_star_index + 12);
                                        regforcech2 = All_Content_byte.ToArray().ElementAt(msg_star_index + 13);
                                        regforcech1 = All_Content_byte.ToArray().ElementAt(msg_star_index + 14);
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        is_CmdReadForceChanel_Ack = true;
                                        break;
                                    case "SB":
                                        // Calibration result: coefficient at offset 3, zero at 7,
                                        // and byte 15 equal to 1 for success; demarcateForce reads
                                        // the text and the flag after its wait.
                                        demarcate_xs_ack = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 3);
                                        demarcate_zero_ack = BitConverter.ToSingle(All_Content_byte.ToArray(), msg_star_index + 7);
                                        forceDemarcateResult = All_Content_byte.ToArray().ElementAt(msg_star_index + 15) == 1 ? "标定成功" : "标定失败";
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        is_CmdDemarcateForce_Ack = true;
                                        break;
                                    // Unknown codes are dropped, but the pass still goes on to
                                    // record a sample below.
                                    default:
                                        All_Content_byte.RemoveRange(0, msg_end_index + 1);
                                        break;
                                }
                            }
                            realdata.csright = true;
                            // Every decoded frame, whatever its code, records the latest
                            // speed_temp and force_temp pair, so replies that carry no speed
                            // repeat the previous values in history and in the averages.
                            HisInf.Add(speed_temp.ToString("0.00") + "|" + force_temp.ToString("0.0"));
                            // History is flushed to the log every 500 samples as CRLF-separated
                            // speed|force lines, then emptied.
                            if (HisInf.Count >= 500)
                            {
                                ini.INIIO.saveDynLogInf(string.Join("\r\n", HisInf));
                                HisInf.Clear();
                            }
                            //开始计算，过滤不好的数据
                            if (0 <= speed_temp && speed_temp <= 200.0f && -32768.0f <= force_temp && force_temp <= 32768.0f)
                            {
                                // Only samples with speed from 0 to 200 and force within ±32768
                                // enter the windows; the others are logged and skipped.
                                speed_list.Add(speed_temp);
                                force_list.Add(force_temp);
                                // With filtering the window holds 40 samples, otherwise 20;
                                // nothing is published until the window is full, so after start-up
                                // realdata keeps its old values for that many frames.
                                if (enableFilter)
                                {
                                    if (speed_list.Count > 40) speed_list.RemoveAt(0);
                                    if (force_list.Count > 40) force_list.RemoveAt(0);

                                    if (force_list.Count >= 40)
                                    {
                                        double speed_front = 0, speed_back = 0;
                                        for (int i = 0; i < 20; i++)
                                        {
                                            speed_front += speed_list[i];
                                        }
                                        for (int i = 20; i < 40; i++)
                                        {
                                            speed_back += speed_list[i];
                                        }
                                        // Acceleration compares the sums of the older and newer
                                        // halves: their means differ by (back − front) / 20 and
                                        // lie 20 samples, or 20·timeSpan seconds, apart, hence the
                                        // division by 20·20·timeSpan. It uses raw speeds, without
                                        // regspeedxs.
                                        realdata.accelerate = (speed_back - speed_front) / (20.0 * 20.0 * timeSpan);
                                        // Speed is the window mean times the calibration
                                        // coefficient, rounded to two decimals; force is the
                                        // window mean truncated to an integer.
                                        realdata.speed = Math.Round((double)(regspeedxs * speed_list.Average()), 2);
                                        int minf = (int)force_list.Min();
                                        int maxf = (int)force_list.Max();
                                        realdata.force = (int)force_list.Average();
                                    }
                                }
                                else
                                {
                                    if (speed_list.Count > 20) speed_list.RemoveAt(0);
                                    if (force_list.Count > 20) force_list.RemoveAt(0);

                                    if (force_list.Count >= 20)
                                    {
                                        double speed_front = 0, speed_back = 0;
                                        for (int i = 0; i < 10; i++)
                                        {
                                            speed_front += speed_list[i];
                                        }
                                        for (int i = 10; i < 20; i++)
                                        {
                                            speed_back += speed_list[i];
                                        }
                                        // Same with halves of 10: speeds rising 0.1 per sample at
                                        // timeSpan 0.01 give back − front = 10, and 10 /
                                        // (10·10·0.01) = 10 speed units per second, matching 0.1
                                        // per 0.01 s.
                                        realdata.accelerate = (speed_back - speed_front) / (10.0 * 10.0 * timeSpan);
                                        realdata.speed = Math.Round((double)(regspeedxs * speed_list.Average()), 2);
                                        int minf = (int)force_list.Min();
                                        int maxf = (int)force_list.Max();
                                        realdata.force = (int)force_list.Average();
                                    }
                                }
                            }
                            else
                            {
                                ini.INIIO.saveDynLogInf(string.Format("测功机异常数据[速度={0},扭力={1}]", speed_temp, force_temp));
                            }

                            // Slide time grows by one sample period in milliseconds per frame
                            // while caculateSlideTimeFlag is set, 10 ms for a 0.01 s period.
                            if (caculateSlideTimeFlag) slidetime += (int)(timeSpan * 1000);
                            realdata.glidetime = slidetime;
                            // pwmvalue undoes the 16384 scaling and multiplies by 100: duty_temp
                            // 8192 gives 50.0.
                            realdata.pwmvalue = duty_temp * 1.0 / 163.84;
                            // Parasitic loss comes from the quadratic in the published speed,
                            // rounded to three decimals and floored at zero.
                            double plhp_temp = Math.Round(regmachineLossA * realdata.speed * realdata.speed + regmachineLossB * realdata.speed + regmachineLossC, 3);
                            if (plhp_temp > 0)
                                realdata.plhp = plhp_temp;
                            else
                                realdata.plhp = 0;
                            // Indicated power is speed / 3.6 × force × 0.001, so speed 36 with
                            // force 1000 gives 10.0; total power adds the parasitic loss.
                            realdata.ihp = Math.Round(realdata.speed / 3.6f * realdata.force * 0.001f, 3);
                            realdata.thp = realdata.ihp + realdata.plhp;
                            realdata.relay1 = 0;
                            realdata.relay2 = 0;
                            realdata.equipstatus = 0;
                            // doIGBT runs after the sample fields are filled, and workMode and
                            // workState are copied only after it returns.
                            doIGBT();
                            realdata.workmode = workMode;
                            realdata.workstate = workState;
                            realdata.id = id;
                            // id numbers published samples and wraps from 65535 to 0 in the
                            // default unchecked context.
                            id++;
                        }
                        catch (Exception ex)
                        {
                            // On a decoding error the current frame is dropped; if even that
                            // throws, for instance when the end index lies past the buffer, the
                            // whole buffer is cleared.
                            try { All_Content_byte.RemoveRange(0, msg_end_index + 1); }
                            catch (Exception exp) { All_Content_byte.Clear(); }

                        }
                    }
                    else
                    {
                        #region//20150815
                         // Counts passes without enough bytes, not time; after framelength × 100
                         // of them in a row, 1600 for version 0, isComSuccess goes false and
                         // counting restarts.
                         noDataTimeCount++;
                        if (noDataTimeCount >= framelength * 100)
                        {
                            isComSuccess = false;
                            noDataTimeCount = 0;
                        }
                        #endregion
                    }
            }
        }
        #endregion
    }
}
