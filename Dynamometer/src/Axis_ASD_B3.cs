/*
 * Drives an ASDA-B3 servo axis and several inverter models over one serial port with Modbus RTU
 * frames, each sent through writeCom. init opens the port from a comma-separated link string, then
 * defines PR 1 and PR 2. move and setDistance load a target into one of those PRs and trigger it,
 * while stop and resetDistance trigger PR numbers directly. Position, status and PR state are read
 * back through readServer, which sends a two-register read and polls the port until the whole
 * reply is there. The inverter methods map a model string to register writes and never wait for a
 * reply.
 */
using System;
using System.IO.Ports;
using ini;
using System.Threading;

namespace Dynamometer
{
    /// <summary>
    /// ASDA-B3 坐标轴
    /// </summary>
    public class axis_ASD_B3 : AxisControl
    {
        /// <summary>
        /// Created by init, and every other method uses it without a null check, so init must
        /// succeed before any axis or inverter call.
        /// </summary>
        public SerialPort ComPort_2;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="PortName">串口名称</param>
        /// <param name="LinkString">连接字符串</param>
        /// <returns></returns>
        public override bool init(string PortName, string LinkString)
        {
            try
            {
                //将配置固定下来
                INIIO.createDirByFile(configfile);
                ComPort_2 = new SerialPort();
                if (ComPort_2.IsOpen)
                    ComPort_2.Close();
                ComPort_2.PortName = PortName;
                // LinkString is "baud,parity,databits,stopbits", for example "9600,N,8,1"; a
                // missing or non-numeric field throws, and the catch makes init return false.
                ComPort_2.BaudRate = int.Parse(LinkString.Split(',').GetValue(0).ToString());
                // The parity letter is case-insensitive, and an unknown letter falls back to None;
                // likewise any stop-bits field other than "2" gives One.
                switch (LinkString.Split(',').GetValue(1).ToString().ToUpper())
                {
                    case "N":
                        ComPort_2.Parity = Parity.None;
                        break;
                    case "O":
                        ComPort_2.Parity = Parity.Odd;
                        break;
                    case "E":
                        ComPort_2.Parity = Parity.Even;
                        break;
                    case "M":
                        ComPort_2.Parity = Parity.Mark;
                        break;
                    case "S":
                        ComPort_2.Parity = Parity.Space;
                        break;
                    default:
                        ComPort_2.Parity = Parity.None;
                        break;
                }
                ComPort_2.DataBits = int.Parse(LinkString.Split(',').GetValue(2).ToString());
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
                ComPort_2.Open();
                if (ComPort_2.IsOpen)
                {
                    // The two PR definitions are written only after the port is open, and their
                    // results are ignored, so init returns true even if the drive does not answer.
                    setPRDefine(1, 0x60002);
                    setPRDefine(2, 0x60042);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 关闭设备
        /// </summary>
        /// <returns></returns>
        public override bool close()
        {
            if (ComPort_2 != null && ComPort_2.IsOpen)
                ComPort_2.Close();

            return true;
        }

        /// <summary>
        /// 设置行程
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public override bool setDistance(int min, int max)
        {
            // Changes only the in-memory range that setDistance checks and that getDistance adds
            // back; nothing is written to configfile.
            startdistance = min;
            enddistance = max;
            return true;
        }

        /// <summary>
        /// 设置坐标轴站地址，这只是数字，一般是1
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool setAddr(byte value)
        {
            addr = value;
            INIIO.WritePrivateProfileString("para", "addr", value.ToString("0"), configfile);
            return true;
        }


        /// <summary>
        /// 坐标复位
        /// </summary>
        /// <returns></returns>
        public override bool resetDistance()
        {
            // Triggers PR 0 through the same register write that move and setDistance use.
            return startPR(0x00);
        }

        /// <summary>
        /// Logs the outgoing frame as hex and writes it; it returns false only if the write throws
        /// and never waits for or checks a reply.
        /// </summary>
        bool writeCom(byte[] buf)
        {
            try
            {

                string str = "";
                foreach (byte b in buf)
                {
                    str += " " + b.ToString("X2");
                }
                INIIO.saveServerLogInf("WRITE TO SERVER: " + str);
                ComPort_2.Write(buf, 0, buf.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }
        int readCom(byte[] buf)
        {
            try
            {
                // Reads whatever is buffered at this moment, not a fixed frame length, so callers
                // first poll BytesToRead until enough has arrived; if more bytes are waiting than
                // buf holds, Read throws and 0 is returned.
                int n = ComPort_2.Read(buf, 0, ComPort_2.BytesToRead);

                string str = "";
                // The log covers all of buf, including bytes past n that this read did not fill.
                foreach (byte b in buf)
                {
                    str += " " + b.ToString("X2");
                }
                INIIO.saveServerLogInf("READ FROM SERVER: " + str);

                return n;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Sends a read of wordscount registers starting at regadd and copies the reply into buf,
        /// returning its byte count. It returns 0 if 5 + 2 * wordscount bytes do not arrive within
        /// about 100 polls of 10 ms; for two words that is 9 bytes: station, function, byte count,
        /// four data bytes and two CRC bytes.
        /// </summary>
        int readServer(byte[] buf, UInt16 regadd, byte wordscount)
        {
            Thread.Sleep(10);
            byte[] buf2 = new byte[100];
            // Drops stale input first so that an old reply is not taken as the answer to this
            // request.
            // Under Mono a Read of 0 bytes waits for input, so it runs only when some is there.
            if (ComPort_2.BytesToRead > 0) ComPort_2.Read(buf2, 0, ComPort_2.BytesToRead);
            // Function 0x03 request, with register address and count high byte first; the CRC
            // covers the first six bytes and fills bytes 6 and 7.
            byte[] data ={ 0x01, 0x03, (byte)((regadd >> 8)), (byte)(regadd), 0x00, wordscount, 0, 0 };
            UInt16 crc_val = 0;
            crc_val = crc_cal_val(data, 6);
            data[6] = Convert.ToByte(crc_val & 0xFF);
            data[7] = Convert.ToByte(crc_val >> 8);
            writeCom(data);

            Thread.Sleep(10);
            int cnt = 0;
            // A timeout here makes readServer return 0, which getDistance, getStatus and readPR
            // turn into -1.
            while (ComPort_2.BytesToRead < 5 + wordscount * 2)
            {
                cnt++;
                Thread.Sleep(10);
                if (cnt == 100)
                {
                    return 0;
                }
            }

            int n = readCom(buf2);
            // buf must hold at least n bytes; every caller passes a 100-byte buffer.
            for (int i = 0; i < n; i++)
            {
                buf[i] = buf2[i];
            }
            return n;
        }

        /// <summary>
        /// 设置PR定义
        /// </summary>
        /// <param name="prNo"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool setPRDefine(byte prNo, int value)
        {
            // Writes two registers at 0x0600 + 4 * prNo with the raw 32-bit value, so prNo 2
            // targets 0x0608. The low 16 bits go in the first register and the high 16 bits in the
            // second, each high byte first. Success needs at least 7 reply bytes and a first byte
            // of 0x01.
            Thread.Sleep(10);
            byte[] buf = new byte[100];
            if (ComPort_2.BytesToRead > 0) ComPort_2.Read(buf, 0, ComPort_2.BytesToRead);
            byte[] data ={ 0x01, 0x10, 0x06, 0x04, 0x00, 0x02, 0x04, 0x00, 0x02, 0x00, 0x06, 0x00, 0x00 };
            //开始地址
            UInt16 addr = (UInt16)(0x0600 + 0x0004 * prNo);
            //偏移地址置
            data[2] = (byte)(addr >> 8);
            data[3] = (byte)addr;

            //修改地址值
            data[7] = (byte)(value >> 8);
            data[8] = (byte)value;
            // The value 0x60042 is sent as 00 42 00 06: low word 0x0042, then high word 0x0006.
            data[9] = (byte)(value >> 24);
            data[10] = (byte)(value >> 16);

            UInt16 crc_val = 0;
            crc_val = crc_cal_val(data, 11);
            data[11] = Convert.ToByte(crc_val & 0xFF);
            data[12] = Convert.ToByte(crc_val >> 8);
            writeCom(data);

            Thread.Sleep(10);

            int cnt = 0;
            while (ComPort_2.BytesToRead < 7)
            {
                cnt++;
                Thread.Sleep(10);
                if (cnt == 100)
                {
                    return false;
                }
            }

            readCom(buf);

            // Only the station byte of the reply is checked; the function code and CRC are not.
            if (buf[0] == 0x01)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Works like setPRDefine, but writes at 0x0602 + 4 * prNo, converts value from axis units
        /// to pulses first, and waits for 8 reply bytes.
        /// </summary>
        private bool setPRProfile(byte prNo, int value)
        {
            Thread.Sleep(10);
            byte[] buf = new byte[100];
            if (ComPort_2.BytesToRead > 0) ComPort_2.Read(buf, 0, ComPort_2.BytesToRead);
            byte[] data ={ 0x01, 0x10, 0x06, 0x06, 0x00, 0x02, 0x04, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            //开始地址
            UInt16 addr = (UInt16)(0x0602 + 0x0004 * prNo);
            //偏移地址置
            data[2] = (byte)(addr >> 8);
            data[3] = (byte)addr;

            //修改地址值 计算:参数/丝杆螺距*减速比*每转脉冲数
            int nvalue = (int)(value / Pitch * ratio * M);
            // Pitch is a double, so value / Pitch is not truncated: with the defaults, value 500
            // gives 500 / 20 * 10 * 20000 = 5,000,000 pulses, split low word first as in
            // setPRDefine.
            data[7] = (byte)(nvalue >> 8);
            data[8] = (byte)nvalue;
            data[9] = (byte)(nvalue >> 24);
            data[10] = (byte)(nvalue >> 16);

            UInt16 crc_val = 0;
            crc_val = crc_cal_val(data, 11);
            data[11] = Convert.ToByte(crc_val & 0xFF);
            data[12] = Convert.ToByte(crc_val >> 8);
            writeCom(data);

            Thread.Sleep(10);

            int cnt = 0;
            while (ComPort_2.BytesToRead < 8)
            {
                cnt++;
                Thread.Sleep(10);
                if (cnt == 100)
                {
                    return false;
                }
            }

            readCom(buf);

            if (buf[0] == 0x01)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Triggers a PR by writing its number into the two registers at 0x050E. Numbers below 100,
        /// and 1000 (used by stop), go in the first register; any other number leaves both
        /// registers at 0, which is the same frame as PR 0. Unlike the other writers, it does not
        /// drain stale input first.
        /// </summary>
        private bool startPR(short prNo)
        {
            Thread.Sleep(10);
            byte[] buf = new byte[100];
            byte[] data ={ 0x01, 0x10, 0x05, 0x0E, 0x00, 0x02, 0x04, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            if (prNo < 100 || prNo == 1000)
            {
                data[7] = (byte)(prNo >> 8);
                data[8] = (byte)(prNo);
                data[9] = 0x00;
                data[10] = 0x00;
            }
            UInt16 crc_val = 0;
            crc_val = crc_cal_val(data, 11);
            data[11] = Convert.ToByte(crc_val & 0xFF);
            data[12] = Convert.ToByte(crc_val >> 8);
            writeCom(data);

            Thread.Sleep(10);

            int cnt = 0;
            while (ComPort_2.BytesToRead < 8)
            {
                cnt++;
                Thread.Sleep(10);
                if (cnt == 100)
                {
                    return false;
                }
            }

            readCom(buf);
            if (buf[0] == 0x01)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads back the two registers at 0x050E that startPR writes. It returns -1 for a short or
        /// missing reply, the value itself when it lies in 0-99, 10000-10099 or 20000-20099, and -2
        /// for anything else.
        /// </summary>
        private int readPR()
        {
            byte[] buf = new byte[100];
            int num = readServer(buf, 0x050E, 0x02);
            if (num < 9)
            {
                return -1;
            }
            else
            {
                // Reply bytes 3-4 hold the first register (low word) and bytes 5-6 the second
                // (high word), so data 00 05 00 00 gives 5.
                int val = 0;
                //字节顺序要反过来
                val = (buf[5] << 24) | (buf[6] << 16) | (buf[3] << 8) | buf[4];
                if (val >= 0 && val < 100)
                {
                    return val;
                }
                else if (val >= 10000 && val < 10100)
                {
                    return val;
                }
                else if (val >= 20000 && val < 20100)
                {
                    return val;
                }

                //这是异常
                return -2;
            }
        }

        /// <summary>
        /// Loads value, in axis units, into PR 2 and triggers it; the value is not checked against
        /// startdistance and enddistance.
        /// </summary>
        public override bool move(int value)
        {
            if (setPRProfile(2, value))
            {
                return startPR(2);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts only startdistance &lt;= value &lt;= enddistance and sends the offset from
        /// startdistance to PR 1; with the defaults, 2400 becomes 500 units, which is 5,000,000
        /// pulses.
        /// </summary>
        public override bool setDistance(int value)
        {
            if (value >= startdistance && value <= enddistance)
            {
                int distance0 = value - startdistance;
                if (setPRProfile(1, distance0))
                {
                    return startPR(1);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public override bool stop()
        {
            // startPR writes 1000 unchanged into the trigger register, as it does with PR numbers
            // below 100.
            return startPR(1000);
        }

        /// <summary>
        /// Reads the 32-bit pulse count at register 0x0012 and reverses the PR 1 conversion:
        /// 5,000,000 / (10 * 20000) * 20 = 500, plus startdistance 1900 gives 2400; the cast
        /// truncates toward zero.
        /// </summary>
        public override int getDistance()
        {
            byte[] buf = new byte[100];
            int num = readServer(buf, 0x0012, 0x02);
            if (num < 9)
            {
                return -1;
            }
            else
            {
                int val = 0;
                //字节顺序要反过来
                val = (buf[5] << 24) | (buf[6] << 16) | (buf[3] << 8) | buf[4];
                val = (int)(val * 1.0 / (ratio * M * 1.0) * Pitch) + startdistance;//脉冲转为实际位置信息
                return val;
            }
        }

        public override int getStatus()
        {
            byte[] buf = new byte[100];
            // Returns the raw 32-bit value of registers 0x0002 and 0x0003, assembled low word
            // first, or -1 on a short reply.
            int num = readServer(buf, 0x0002, 0x02);
            if (num < 9)
            {
                return -1;
            }
            else
            {
                //返回参数字节顺序要反过来
                return (buf[5] << 24) | (buf[6] << 16) | (buf[3] << 8) | buf[4];
            }
        }

        public override int getPRStatus()
        {
            return readPR();
        }

        /// <summary>
        /// 写变频器控制
        /// </summary>
        /// <param name="bpqXh"></param>
        /// <param name="add"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public override Int32 writebianpin_fre(string bpqXh, UInt16 add, UInt16 data)
        {
            // BML, AMB and AMB100 send the same single-register write (function 0x06) of data to
            // add. SB60 and X11 send a two-register write (0x10) to a fixed address, with a fixed
            // first word and data as the second, so add is ignored. Any other model string sends
            // nothing, no reply is read, and 1 is returned in every case.
            switch (bpqXh)
            {
                case "BML":
                    Thread.Sleep(10);
                    // add and data are split high byte first, and dividing by 256 keeps each part
                    // within one byte.
                    byte[] bml_w_buf_pm ={ 0x01, 0x06, Convert.ToByte(add / 256), Convert.ToByte(add % 256),
                                                Convert.ToByte(data / 256), Convert.ToByte(data %256),00, 00};
                    UInt16 bml_crc_val = 0;
                    bml_crc_val = crc_cal_val(bml_w_buf_pm, 6);
                    bml_w_buf_pm[6] = Convert.ToByte(bml_crc_val & 0xFF);
                    bml_w_buf_pm[7] = Convert.ToByte(bml_crc_val >> 8);
                    Thread.Sleep(20);
                    writeCom(bml_w_buf_pm);
                    Thread.Sleep(10);
                    break;
                case "AMB":
                    Thread.Sleep(10);
                    byte[] amb_w_buf_pm ={ 0x01, 0x06, Convert.ToByte(add / 256), Convert.ToByte(add % 256),
                                                Convert.ToByte(data / 256), Convert.ToByte(data %256),00, 00};
                    UInt16 amb_crc_val = 0;
                    amb_crc_val = crc_cal_val(amb_w_buf_pm, 6);
                    amb_w_buf_pm[6] = Convert.ToByte(amb_crc_val & 0xFF);
                    amb_w_buf_pm[7] = Convert.ToByte(amb_crc_val >> 8);
                    Thread.Sleep(20);
                    writeCom(amb_w_buf_pm);
                    Thread.Sleep(10);
                    break;
                case "AMB100":
                    Thread.Sleep(10);
                    byte[] amb100_w_buf_pm ={ 0x01, 0x06, Convert.ToByte(add / 256), Convert.ToByte(add % 256),
                                                Convert.ToByte(data / 256), Convert.ToByte(data %256),00, 00};
                    UInt16 amb100_crc_val = 0;
                    amb100_crc_val = crc_cal_val(amb100_w_buf_pm, 6);
                    amb100_w_buf_pm[6] = Convert.ToByte(amb100_crc_val & 0xFF);
                    amb100_w_buf_pm[7] = Convert.ToByte(amb100_crc_val >> 8);
                    Thread.Sleep(20);
                    writeCom(amb100_w_buf_pm);
                    Thread.Sleep(10);
                    break;
                case "SB60":
                    Thread.Sleep(10);
                    byte[] say_w_buf_pm ={ 0x01, 0x10, 0x32, 0x00, 0x00, 0x02, 0x04, 0X00, 0x37,
                                   Convert.ToByte(data / 256), Convert.ToByte(data %256), 00, 00};
                    UInt16 say_crc_val = 0;
                    say_crc_val = crc_cal_val(say_w_buf_pm, 11);
                    say_w_buf_pm[11] = Convert.ToByte(say_crc_val & 0xFF);
                    say_w_buf_pm[12] = Convert.ToByte(say_crc_val >> 8);
                    Thread.Sleep(20);
                    writeCom(say_w_buf_pm);
                    Thread.Sleep(10);
                    break;
                case "X11":
                    Thread.Sleep(10);
                    byte[] x11_w_buf_pm ={ 0x01, 0x10, 0x00, 0x00, 0x00, 0x02, 0x04, 0X00, 0x01,
                                   Convert.ToByte(data / 256), Convert.ToByte(data %256), 00, 00};
                    UInt16 x11_crc_val = 0;
                    x11_crc_val = crc_cal_val(x11_w_buf_pm, 11);
                    x11_w_buf_pm[11] = Convert.ToByte(x11_crc_val & 0xFF);
                    x11_w_buf_pm[12] = Convert.ToByte(x11_crc_val >> 8);
                    Thread.Sleep(20);
                    writeCom(x11_w_buf_pm);
                    Thread.Sleep(10);
                    break;
            }


            return 1;

        }

        /// <summary>
        /// 启动电机
        /// </summary>
        /// <param name="bpqXh"></param>
        /// <returns></returns>
        public override bool turnOnMotor(string bpqXh)
        {
            // Each listed model gets its own start word; any model not listed, X11 included, sends
            // nothing, and true is returned either way.
            switch (bpqXh)
            {
                case "BML":
                    writebianpin_fre(bpqXh, 0x2000, 0x0001);
                    break;
                case "AMB":
                    writebianpin_fre(bpqXh, 0x2000, 0x0012);
                    break;
                case "AMB100":
                    writebianpin_fre(bpqXh, 0x1000, 0x0001);
                    break;
                case "SB60":
                    turnOffMotor(bpqXh);
                    Thread.Sleep(10);
                    //要先停机
                    byte[] row ={ 0x01, 0x10, 0x32, 0x00, 0x00, 0x01, 0x02, 0x00, 0x07, 0xF4, 0x51 };
                    // This frame, like the other fixed frames below, carries a precomputed CRC in
                    // its last two bytes, so changing any earlier byte means recomputing them with
                    // crc_cal_val.
                    writeCom(row);
                    Thread.Sleep(10);
                    break;
            }
            return true;
        }

        /// <summary>
        /// 关闭电机
        /// </summary>
        /// <param name="bpqXh"></param>
        /// <returns></returns>
        public override bool turnOffMotor(string bpqXh)
        {
            switch (bpqXh)
            {
                case "BML":
                    writebianpin_fre(bpqXh, 0x2000, 0x0003);
                    break;
                case "AMB":
                    writebianpin_fre(bpqXh, 0x2000, 0x0001);
                    break;
                case "AMB100":
                    writebianpin_fre(bpqXh, 0x1000, 0x0006);
                    break;
                case "SB60":
                    Thread.Sleep(10);
                    byte[] row ={ 0x01, 0x10, 0x32, 0x00, 0x00, 0x01, 0x02, 0x00, 0x06, 0x35, 0x91 };
                    writeCom(row);
                    Thread.Sleep(10);
                    break;
                case "X11":
                    Thread.Sleep(10);
                    byte[] x11_row ={ 0x01, 0x10, 0x00, 0x00, 0x00, 0x01, 0x02, 0x00, 0x00, 0xA6, 0x50 };
                    writeCom(x11_row);
                    Thread.Sleep(10);
                    break;
            }
            return true;
        }

        /// <summary>
        /// 模拟速度的设定
        /// </summary>
        /// <param name="bpqXh"></param>
        /// <param name="frequency"></param>
        /// <returns></returns>
        public override bool setMotorFre(string bpqXh, double frequency)
        {
            // Scales frequency to the integer each model expects: times 100 for BML, AMB100 and
            // SB60, and times 10 for AMB, so 50.0 becomes 5000 or 500; the casts truncate.
            switch (bpqXh)
            {
                case "BML":
                    UInt16 bml_fre = (UInt16)(frequency * 100);
                    writebianpin_fre(bpqXh, 0x2100, bml_fre);
                    break;
                case "AMB":
                    UInt16 amb_fre = (UInt16)(frequency * 10);
                    writebianpin_fre(bpqXh, 0x2001, amb_fre);
                    break;
                case "AMB100":
                    UInt16 amb100_fre = (UInt16)(frequency * 100);
                    writebianpin_fre(bpqXh, 0x2000, amb100_fre);
                    break;
                case "SB60":
                    UInt16 say_fre = (UInt16)(frequency * 100);
                    // For SB60 the 0x2001 address has no effect, because writebianpin_fre writes
                    // to its own fixed register for that model.
                    writebianpin_fre(bpqXh, 0x2001, say_fre);
                    break;
                case "X11":
                    // X11 scales linearly so that 80 gives 30000: 50 becomes 50 * 30000 / 80 =
                    // 18750, and anything above 80 is capped at 30000.
                    UInt16 x11_fre = (UInt16)(frequency * 30000 / 80);
                    if (x11_fre > 30000) x11_fre = 30000;
                    writebianpin_fre(bpqXh, 0x2001, x11_fre);
                    break;
            }
            return true;
        }

        /// <summary>
        /// 故障复位
        /// </summary>
        /// <param name="bpqXh"></param>
        /// <returns></returns>
        public override bool resetMotor(string bpqXh)
        {
            // Only AMB has a reset write; for every other model this does nothing and still
            // returns true.
            switch (bpqXh)
            {
                case "AMB":
                    writebianpin_fre(bpqXh, 0x2002, 0x0002);
                    break;
            }
            return true;
        }
    }
}
