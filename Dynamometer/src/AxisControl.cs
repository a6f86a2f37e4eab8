/*
 * Defines the shared contract for a coordinate-axis drive that also runs a motor through an
 * inverter. Subclasses open a serial link, move and read the axis, and send inverter commands
 * chosen by a model string. The class also holds the default travel range, station address and
 * pulse-conversion values that subclasses read and change, plus the CRC routine they append to
 * every Modbus RTU frame.
 */
using System;

namespace Dynamometer
{
    public abstract class AxisControl
    {
        /// <summary>
        /// setAddr writes the address to this file, and init passes it to INIIO.createDirByFile
        /// before opening the port.
        /// </summary>
        public string configfile = "D:/Server/axis.ini";//配置文件绝对路径
        //固定初始化数据
        public int startdistance = 1900;
        //滚筒电机初始化数据
        public int enddistance = 3400; //坐标轴初始行程
        /// <summary>
        /// Changed through setAddr, which also saves it to configfile; the frames built in the
        /// subclass use a literal 0x01 station byte.
        /// </summary>
        public byte addr = 1;//坐标轴站地址
        /// <summary>
        /// Pitch, ratio and M convert axis units to drive pulses in the subclass as units / Pitch *
        /// ratio * M, so with these defaults one unit is 10000 pulses.
        /// </summary>
        public double Pitch = 20;//PR定义
        public int M = 20000;//每转脉冲数            
        public double ratio = 10;//减速比           

        byte cmdRun = 0x02;//运行
        byte cmdStop = 0x01;//停止
        byte cmdDirect = 0x10;//正转
        byte cmdReverse = 0x20;//反转
        byte cmdDirectRun = 0x12;//正转正启动
        byte cmdReverseRun = 0x22;//反转再启动

        string[] bpq_array = { "BML", "SY6800", "AMB", "SB60", "X11", "AMB100" };
        public abstract bool init(string PortName, string LinkString);
        public abstract bool close();
        public abstract bool setDistance(int min, int max);
        public abstract bool setAddr(byte value);
        public abstract bool resetDistance();
        public abstract bool move(int value);
        public abstract bool setDistance(int value);
        public  abstract bool stop();
        public abstract int getDistance();
        public abstract int getStatus();
        public abstract int getPRStatus();
        /// <summary>
        /// 写变频器控制
        /// </summary>
        /// <param name="bpqXh"></param>
        /// <param name="add"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public abstract Int32 writebianpin_fre(string bpqXh, UInt16 add, UInt16 data);
        /// <summary>
        /// 启动电机
        /// </summary>
        /// <param name="bpqXh"></param>
        /// <returns></returns>
        public abstract bool turnOnMotor(string bpqXh);
        /// <summary>
        /// 关闭电机
        /// </summary>
        /// <param name="bpqXh"></param>
        /// <returns></returns>
        public abstract bool turnOffMotor(string bpqXh);
        /// <summary>
        /// 模拟速度的设定
        /// </summary>
        /// <param name="bpqXh"></param>
        /// <param name="frequency"></param>
        /// <returns></returns>
        public abstract bool setMotorFre(string bpqXh, double frequency);
        /// <summary>
        /// 故障复位
        /// </summary>
        /// <param name="bpqXh"></param>
        /// <returns></returns>
        public abstract bool resetMotor(string bpqXh);
        /// <summary>
        /// Computes the Modbus RTU CRC-16 (start value 0xFFFF, reflected polynomial 0xA001) over
        /// the first data_length bytes of data_value; callers store the low byte first, then the
        /// high byte, right after those bytes. data_length is a byte, so at most 255 bytes are
        /// covered, and with 0 the loop does not run and 0xFFFF is returned.
        /// </summary>
        public UInt16 crc_cal_val(byte[] data_value, byte data_length)
        {
            Byte nIndex;
            Byte nIndex2 = (Byte)(data_length - 1);
            UInt16 nTemp = 0xffff;
            while (data_length-- > 0)
            {
                // After the decrement, nIndex2 - data_length counts 0, 1, 2, ...; for length 6
                // this covers indices 0 through 5 in order.
                nTemp = Convert.ToUInt16(nTemp ^ data_value[nIndex2 - data_length]);
                for (nIndex = 0; nIndex < 8; nIndex++)
                {
                    if ((nTemp & 0x01) > 0)
                        nTemp = Convert.ToUInt16((nTemp >> 1) ^ 0xA001);
                    else
                        nTemp = Convert.ToUInt16(nTemp >> 1);
                }
            }
            return nTemp;
        }
    }
}
