/*
 * Drives a charger test station over one TCP connection. Requests are small XML documents that
 * ConvertXmlToString wraps in a header, count, XML and '#' frame, and SendData writes them.
 * Replies are read by RecvData or, for the charge result, by an inline scan of raw bytes.
 * startChargeTest and testOtherProject send a command and then start a background thread
 * (waitChargeTestData or waitOhterTestData), which keeps reading replies and stores their code,
 * message and data in instance fields. getChargeTestData and the four DWDS/JYDZ getters only read
 * those fields, so callers poll them after the start call. The socket is static and is opened by
 * startService/init_equipment, and abortTest and stopService end the reader threads with
 * Thread.Abort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Data;
using System.Xml;
using System.Threading;

namespace EVTEST
{
    /// <summary>
    ///  充电机接口实现类
    /// </summary>
    public class EVCharge_tc : EVChargeParent
    {
        /// <summary>
        /// Default endpoint, the local machine on port 10055, used when neither the two-argument
        /// constructor nor initSocket has set another.
        /// </summary>
        IPAddress HostIP = IPAddress.Parse("127.0.0.1");
        int HostPort = 10055;
        IPEndPoint point;
        /// <summary>
        /// Static, so one connection is shared across every EVCharge_tc instance; init_equipment,
        /// reconnect and stopService replace or close it for all of them.
        /// </summary>
        static Socket socket;//客户端的socket  
        Socket acceptedSocket;//服务端的socket  
        bool flag = true;
        bool receivedFlag = false;
        Data_charge chargedatareal;
        /// <summary>
        /// Socket.Poll takes microseconds, so sendOutTime*1000 = 10000 µs gives each
        /// write-readiness check in SendData 10 ms.
        /// </summary>
        static int sendOutTime = 10;
        /// <summary>
        /// Used twice in RecvData: as 15*1000 µs = 15 ms per Poll, and as the number of one-second
        /// sleeps before giving up, so a silent peer times out after roughly 15 seconds.
        /// </summary>
        static int receiveOutTime = 15;
        
        /// <summary>
        /// Background reader started by startChargeTest; while it is alive a second start is
        /// refused.
        /// </summary>
        private Thread thread_charge = null;
        /// <summary>
        /// Background reader started by testOtherProject for the four DWDS/JYDZ commands; while it
        /// is alive a second start is refused.
        /// </summary>
        private Thread thread_other = null;
        bool receivedflag = false;
        /// <summary>
        /// isChargeTesting keeps waitChargeTestData looping; isChargeFinished becomes true only
        /// after a reply with code 0; isStartCharge becomes true once a detection reply reports
        /// ChargingState 0 or 1.
        /// </summary>
        bool isChargeTesting = false;
        bool isChargeFinished = false;
        bool isStartCharge = false;

        /// <summary>
        /// Latest code and message from a reply read by the charge thread, or -1 with a timeout
        /// message when a read fails; returned by getChargeTestData.
        /// </summary>
        string ChargeACK_code = "";
        string ChargeACK_msg = "";
        /// <summary>
        /// While true, waitOhterTestData keeps reading and the DWDS/JYDZ getters report code -2;
        /// ACK_code, ACK_msg and ACK_data hold the last reply whose cmd matched.
        /// </summary>
        bool isWaitingACK = false;
        string ACK_code = "";
        string ACK_msg = "";
        DataTable ACK_data = null;
        /// <summary>
        /// IPAddress.Parse and int.Parse throw FormatException on malformed text, so a bad address
        /// or port fails here rather than at connect time.
        /// </summary>
        public EVCharge_tc(string ip, string port)
        {
            HostIP = IPAddress.Parse(ip);
            HostPort = int.Parse(port);
        }
        public EVCharge_tc()
        {
            
        }
        /// <summary>
        /// 设置连接参数 如果使用构造函数初始化 则无需初始化
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        public void initSocket(string ip, string port)
        {
            // Only stores the endpoint; the connection is made by the next init_equipment or
            // reconnect call.
            HostIP = IPAddress.Parse(ip);
            HostPort = int.Parse(port);
        }
        /// <summary>
        /// Opens the connection through init_equipment and passes its result and message through
        /// unchanged; no background thread is started here.
        /// </summary>
        public override bool startService(out string msg)
        {
            LogWrite.WriteInfo("接口[开启服务]");
            if (init_equipment(out msg))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Closes the shared socket first, then aborts any running reader thread; Abort exceptions
        /// are swallowed so shutdown continues.
        /// </summary>
        public override bool stopService(out string msg)
        {
            LogWrite.WriteInfo("接口[结束服务]");
            msg = "";
            try
            {
                if (socket != null)
                    socket.Close();
                if (thread_charge != null && thread_charge.IsAlive)
                {
                    try
                    {
                        thread_charge.Abort();
                    }
                    catch { }
                }
                if (thread_other != null && thread_other.IsAlive)
                {
                    try
                    {
                        thread_other.Abort();
                    }
                    catch { }
                }
                return true;
            }
            catch (Exception e)
            {
                msg = e.Message;
                return false;
            }
        }
        /// <summary>
        /// 初始化设备 建立连接
        /// </summary>
        /// <returns></returns>
        public bool init_equipment(out string msg)
        {
            msg = "";
            try
            {
                // Connect blocks until the TCP handshake succeeds or fails; a refused or
                // unreachable endpoint lands in the catch, with its message returned in msg.
                point = new IPEndPoint(HostIP, HostPort);
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream,
                      ProtocolType.Tcp);//创建客户端Socket，protocolType指定TCP协议  
                socket.Connect(point);//这初始化的时候打通socket通道，
                // The LED is switched through its Invoke so the change runs on the control's own
                // thread; the null test is repeated inside the delegate.
                if (myLED_OBD_connected != null)
                    myLED_OBD_connected.Invoke(new Action(() =>
                    {
                        if (myLED_OBD_connected != null)
                            myLED_OBD_connected.IsLightLed = true;
                    }));
                LogWrite.WriteInfo("初始化连接成功");
                return true;
            }
            catch (Exception e)
            {
                msg = e.Message;
                LogWrite.WriteError("初始化连接失败");
                // On failure the LED is turned off the same way, so it shows the outcome of the
                // latest connect attempt.
                if (myLED_OBD_connected != null)
                    myLED_OBD_connected.Invoke(new Action(() =>
                    {
                        if (myLED_OBD_connected != null)
                            myLED_OBD_connected.IsLightLed = false;
                    }));
                return false;
            }
        }
        /// <summary>
        /// 重新建立链接
        /// </summary>
        /// <returns></returns>
        private bool reconnect()
        {
            try
            {
                // Unlike init_equipment, this closes the current socket before replacing it;
                // SendData calls it when the socket is missing or reports not connected.
                if (socket != null)
                    socket.Close();
                point = new IPEndPoint(HostIP, HostPort);
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream,
                      ProtocolType.Tcp);//创建客户端Socket，protocolType指定TCP协议  
                socket.Connect(point);//这初始化的时候打通socket通道，
                if (myLED_OBD_connected != null)
                    myLED_OBD_connected.Invoke(new Action(() =>
                    {
                        if (myLED_OBD_connected != null)
                            myLED_OBD_connected.IsLightLed = true;
                    }));
                LogWrite.WriteInfo("重新连接成功");
                return true;
            }
            catch (Exception)
            {
                // The exception itself is dropped; the caller learns only true or false.
                LogWrite.WriteError("重新连接失败");
                if (myLED_OBD_connected != null)
                    myLED_OBD_connected.Invoke(new Action(() =>
                    {
                        if (myLED_OBD_connected != null)
                            myLED_OBD_connected.IsLightLed = false;
                    }));
                return false;
            }
        }
        /// <summary>
        /// 发送数据包
        /// </summary>
        /// <param name="buffer">字节数组</param>
        /// <returns>
        /// 是否发送成功
        /// </returns>
        public bool SendData(byte[] buffer,out string msg)
        {
            // Socket.Connected reflects the last operation, so a peer that dropped may only show
            // up as an exception from Send, which the catch below reports without reconnecting.
            if (socket == null || !socket.Connected)
            {
                LogWrite.WriteError("参数socket为null，或者未连接到远程计算机");
                // One reconnect attempt; if it fails the send is reported as not connected.
                if(!reconnect())
                {
                    msg = "OBD未连接";
                    return false;
                }
            }
            // Checked after the reconnect attempt, so even an empty buffer can cause a reconnect.
            if (buffer == null || buffer.Length == 0)
            {
                LogWrite.WriteError("发送数据失败，参数buffer为null ,或者长度为 0");
                msg = "发送数据失败，参数buffer为null ,或者长度为 0";
                return false;
            }
            int rs = 0;
            try
            {
                int length = buffer.Length;
                int sendcount = 0;
                int sendstart = 0;
                // Loops until every byte is written: each pass waits up to 10 ms for the socket to
                // be writable, sends the remaining bytes from sendstart, and advances. Example: a
                // 300-byte frame sent as 200 then 100 leaves length 100 and sendstart 200 after
                // the first pass, then length 0 and true.
                while (true)
                {
                    if (socket.Poll(sendOutTime * 1000, SelectMode.SelectWrite))
                    {
                        sendcount = socket.Send(buffer, sendstart, length, SocketFlags.None);
                        length = length - sendcount;
                        sendstart = sendstart + sendcount;
                        if (length == 0)
                        {
                            rs = 0;
                            msg = "发送成功";
                             return true;
                        }
                        else if (sendcount <= 0)
                        {
                            // A zero-byte send with bytes still pending ends the call with an
                            // error rather than being retried.
                            rs = -2;
                            msg = "发送数据发生错误";
                            return false;
                        }
                    }
                    else
                    {
                        // Write-readiness did not arrive within one 10 ms Poll, which ends the
                        // send at once with no retry.
                        rs = -1;
                        msg = "发送数据超时";
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWrite.WriteError("发送数据过程发生异常：" + ex.Message);
                msg = "发送数据过程发生异常：" + ex.Message;
                return false;
            }
        }
        /// <summary>
        /// 发送数据包
        /// </summary>
        /// <param name="socket">到客户端的socket</param>
        /// <param name="buffer">字符串</param>
        /// <returns>
        /// 是否发送成功
        /// </returns>
        public bool SendData(Socket socket, string buffer,out string msg)
        {
            // Encodes with Encoding.Default, the system code page, and sends through the byte
            // overload on the shared static socket.
            return SendData(Encoding.Default.GetBytes(buffer),out msg);
        }

        /// <summary>
        /// 接收数据包
        /// </summary>
        /// <param name="socket">到客户端的socket</param>
        /// <returns>
        /// 1:接收正确且数据正确
        /// 0：未连接，或数据内容不正确
        /// -1：接收数据超时
        /// -3：发生通讯异常
        /// </returns>
        public int RecvData(Socket socket, out List<string> MessageList)
        {
            // One 10 KB buffer per call; at most one Receive fills it, because the loop breaks
            // after the first successful read.
            byte[] buffer = new byte[1024 * 10];
            MessageList = new List<string>();
            string res = "";
            // Returns 0 without reconnecting; the caller sees the same code as for a read with no
            // trailing '#'.
            if (socket == null || !socket.Connected)
            {
                LogWrite.WriteError("socket为null，或者未连接到远程计算机");
                return 0;
            }

            buffer.Initialize();
            int bufferleng = buffer.Length;
            int rec = 0;//返回值
            int recvstart = 0;//已读取报文
            int flag = 0;//返回数值
            int jumpflag = 0;
            try
            {
                while (true)
                {
                    // A readable socket from which Receive gets zero bytes means the peer closed;
                    // that decodes to an empty string, which fails the '#' test and returns 0.
                    if (socket.Poll(receiveOutTime*1000, SelectMode.SelectRead))
                    {
                        rec = socket.Receive(buffer, recvstart, bufferleng, SocketFlags.None);
                        bufferleng = bufferleng - rec;
                        recvstart = recvstart + rec;
                        string s_recvbuffer = Encoding.UTF8.GetString(buffer, 0, recvstart);
                        LogWrite.WriteInfo("接收到数据：" + s_recvbuffer);
                        // The whole read, trimmed of whitespace, must end with '#' to count as
                        // valid; a read that stops mid-frame is discarded and returns 0 instead of
                        // waiting for the rest.
                        if (s_recvbuffer.Trim().EndsWith("#"))
                        {
                            LogWrite.WriteInfo("内容正确");
                            string tmpstr = s_recvbuffer;
                            int i = 1;
                            // Splits the text at each '#', one message per frame. It stops when
                            // '#' is at index 0 or absent, and also when a frame's '#' is at index
                            // 11 or lower, which leaves the rest unread.
                            while (tmpstr.IndexOf("#") > 0)
                            {
                                LogWrite.WriteInfo("第" + (i++) + "条数据");
                                int endindex = tmpstr.IndexOf("#");
                                if (endindex > 11)
                                {
                                    // Keeps the text from index 11 up to two characters before
                                    // '#'. Example: a frame whose '#' sits at index 100 yields 88
                                    // characters, indices 11 to 98.
                                    string tmparrydata = tmpstr.Substring(11, endindex - 12);//为了补偿为8位的导致的数据偏移
                                    MessageList.Add(tmparrydata);
                                    // Continues with the text after this '#'; a '#' as the very
                                    // last character ends the split.
                                    if (tmpstr.Length > endindex + 1)
                                        tmpstr = tmpstr.Substring(endindex + 1, tmpstr.Length - endindex - 1);
                                    else
                                        break;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            // Returns 1 even when no frame qualified, so callers also check
                            // MessageList.Count.
                            flag = 1;
                        }
                        else
                        {
                            LogWrite.WriteInfo("内容错误");
                            flag = 0;
                        }
                        break;
                    }
                    else
                    {
                        // Nothing readable within 15 ms: sleep one second and retry, giving up
                        // after 15 such misses with -1.
                        Thread.Sleep(1000);
                        jumpflag++;
                        if (jumpflag >= receiveOutTime)
                        {
                            LogWrite.WriteInfo("接收数据超时");
                            flag = -1;
                        }
                        else
                        {
                            continue;
                        }
                        //超时
                        break;
                    }
                }
            }
            catch (SocketException)
            {
                // Only SocketException is mapped to -3; other exceptions from Receive pass to the
                // caller.
                flag = -3;
            }
            return flag;
        }

        /// <summary>
        /// Builds the wire frame: the 8-character "JALNOVIK" header, a count of at least six
        /// digits, the XML on one line, then '#'. The count is the UTF-8 byte length of the XML
        /// plus 12. Example: 100 bytes of XML gives "JALNOVIK000112" + XML + "#".
        /// </summary>
        internal static byte[] ConvertXmlToString(XmlDocument xmlDoc)
        {
            // Serialises the document through an XmlTextWriter with no encoding given, then reads
            // the stream back from position 0 as UTF-8 text.
            MemoryStream stream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(stream, null);
            writer.Formatting = System.Xml.Formatting.Indented;
            xmlDoc.Save(writer);
            StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8);
            stream.Position = 0;
            string xmlString = sr.ReadToEnd();
            sr.Close();
            stream.Close();
                // The indented output is flattened by removing CRLF pairs, so the frame carries
                // the XML on one line with the indent spaces left in place.
                string str = xmlString.Replace("\r\n", "");
                // Adds an encoding attribute to the declaration where the text contains one;
                // without a declaration the Replace changes nothing.
                str = str.Replace("xml version=\"1.0\"", "xml version=\"1.0\" encoding=\"UTF-8\"");
                byte[] bytes = Encoding.UTF8.GetBytes(str);
                // The count is taken in UTF-8 bytes of the XML alone, before the header and '#'
                // are added, so non-ASCII text counts by byte, not by character.
                int totalCount = bytes.Length + 12;
                str = "JALNOVIK" + totalCount.ToString("000000") + str + "#";
                LogWrite.WriteInfo("SEND:\r\n" + str);
                return System.Text.Encoding.UTF8.GetBytes(str);
        }

        /// <summary>
        /// 发送开始充电并开启数据读取线程
        /// </summary>
        /// <returns></returns>
        public override bool startChargeTest(out string code, out string msg)
        {
            code = "0";
            msg = "";
            // Only one charge reader may run; while the previous thread is alive, nothing is sent
            // and code -1 is returned.
            if (thread_charge != null && thread_charge.IsAlive)
            {
                code = "-1";
                msg = "读取数据进程还在进行中";
                return false;
            }

            //指令 <cmd>GetChargeDetection</cmd>
            XmlDocument xmlDoc;
            // Builds <request><cmd>GetChargeDetection</cmd></request>, the same shape every
            // command in this class uses.
            xmlDoc = new XmlDocument();
            XmlElement xe1 = xmlDoc.CreateElement("", "request", "");
            xmlDoc.AppendChild(xe1);
            XmlNode root = xmlDoc.SelectSingleNode("request");
            XmlElement cmd = xmlDoc.CreateElement("cmd");
            cmd.InnerText = "GetChargeDetection";
            root.AppendChild(cmd);
            // A send failure returns false with code still 0 and msg from SendData, and no thread
            // is started.
            if (!SendData(ConvertXmlToString(xmlDoc), out msg))
                return false;
            // Flags are reset before the thread starts because its loop runs only while
            // isChargeTesting is true.
            isChargeFinished = false;
            isChargeTesting = true;
            isStartCharge = false;
            thread_charge = new Thread(new ThreadStart(waitChargeTestData));
            thread_charge.Start();

            return true;
        }
        /// <summary>
        /// Runs on thread_charge. It reads batches of frames, parses each into a DataSet and
        /// updates the shared charge fields until a reply code or a failed read clears
        /// isChargeTesting. It sleeps 500 ms between reads.
        /// </summary>
        private void waitChargeTestData()
        {
            while (isChargeTesting)
            {
                List<string> MessageList=new List<string>();
                if (RecvData(socket, out MessageList) > 0 && MessageList.Count > 0)
                {
                    foreach (string msg in MessageList)
                    {
                        try
                        {
                            DataSet data = new DataSet();
                            StringReader reader = new StringReader(msg);
                            XmlTextReader textReader = new XmlTextReader(reader);
                            // A null XmlResolver keeps the reader from fetching external resources
                            // named in the reply.
                            textReader.XmlResolver = null;
                            data.ReadXml(textReader);
                            // The reply must yield a response table with cmd, code and msg columns
                            // and, for samples, a data table; a missing table or column throws and
                            // is caught below.
                            DataTable retmsg = data.Tables["response"];
                            string cmd = retmsg.Rows[0]["cmd"].ToString();
                            ChargeACK_code = retmsg.Rows[0]["code"].ToString();
                            ChargeACK_msg = retmsg.Rows[0]["msg"].ToString();
                            // Only GetChargeDetection replies change the flags, but ChargeACK_code
                            // and ChargeACK_msg have already been overwritten by any reply parsed
                            // above.
                            if (cmd == "GetChargeDetection")
                            {
                                // Code 2 carries a live sample: each field of chargedatareal is
                                // copied as text from the first data row, and isStartCharge is
                                // latched by the first sample whose ChargingState is 0 or 1.
                                if (ChargeACK_code == "2")
                                {
                                    DataTable datamsg = data.Tables["data"];
                                    chargedatareal.BatteryMaxTemp = datamsg.Rows[0]["BatteryMaxTemp"].ToString();
                                    chargedatareal.BatteryCellMaxVolt = datamsg.Rows[0]["BatteryCellMaxVolt"].ToString();
                                    chargedatareal.BatteryCellVoltRange = datamsg.Rows[0]["BatteryCellVoltRange"].ToString();
                                    chargedatareal.BatteryMaxTempNum = datamsg.Rows[0]["BatteryMaxTempNum"].ToString();
                                    chargedatareal.BatteryCellMaxVoltNum = datamsg.Rows[0]["BatteryCellMaxVoltNum"].ToString();
                                    chargedatareal.BatteryMinTemp = datamsg.Rows[0]["BatteryMinTemp"].ToString();
                                    chargedatareal.BatteryMinTempNum = datamsg.Rows[0]["BatteryMinTempNum"].ToString();
                                    chargedatareal.ChargingVoltageMeter = datamsg.Rows[0]["ChargingVoltageMeter"].ToString();
                                    chargedatareal.ChargingCurrentMeter = datamsg.Rows[0]["ChargingCurrentMeter"].ToString();
                                    chargedatareal.SOC = datamsg.Rows[0]["SOC"].ToString();
                                    chargedatareal.OutputVoltage = datamsg.Rows[0]["OutputVoltage"].ToString();
                                    chargedatareal.OutputCurrent = datamsg.Rows[0]["OutputCurrent"].ToString();
                                    chargedatareal.DemandVoltage = datamsg.Rows[0]["DemandVoltage"].ToString();
                                    chargedatareal.DemandCurrent = datamsg.Rows[0]["DemandCurrent"].ToString();
                                    chargedatareal.ChargingMode = datamsg.Rows[0]["ChargingMode"].ToString();
                                    chargedatareal.MaxAllowChargingVoltage = datamsg.Rows[0]["MaxAllowChargingVoltage"].ToString();
                                    chargedatareal.MaxAllowChargingCurrent = datamsg.Rows[0]["MaxAllowChargingCurrent"].ToString();
                                    chargedatareal.TotalEnergy = datamsg.Rows[0]["TotalEnergy"].ToString();
                                    chargedatareal.MaxAllowTotalVoltage = datamsg.Rows[0]["MaxAllowTotalVoltage"].ToString();
                                    chargedatareal.MaxAllowChargingTemp = datamsg.Rows[0]["MaxAllowChargingTemp"].ToString();
                                    chargedatareal.VehicleSOC = datamsg.Rows[0]["VehicleSOC"].ToString();
                                    chargedatareal.BatteryVoltage = datamsg.Rows[0]["BatteryVoltage"].ToString();
                                    chargedatareal.BatteryType = datamsg.Rows[0]["BatteryType"].ToString();
                                    chargedatareal.BatteryPackNum = datamsg.Rows[0]["BatteryPackNum"].ToString();
                                    chargedatareal.BatteryCellMinVolt = datamsg.Rows[0]["BatteryCellMinVolt"].ToString();
                                    chargedatareal.ChargeState = datamsg.Rows[0]["ChargingState"].ToString();
                                    if (!isStartCharge && (chargedatareal.ChargeState == "0" || chargedatareal.ChargeState == "1"))
                                    {
                                        isStartCharge = true;
                                    }
                                }
                                else if (ChargeACK_code == "0")
                                {
                                    //测试结束
                                    isChargeFinished = true;
                                    // Code 0 ends the loop as a completed test; codes 1, 3 and any
                                    // other value except 2 end it as not finished.
                                    isChargeTesting = false;
                                }
                                else if (ChargeACK_code == "1")
                                {
                                    // 测试异常
                                    isChargeTesting = false;
                                    isChargeFinished = false;
                                }
                                else if (ChargeACK_code == "3")
                                {
                                    //命令错误
                                    isChargeTesting = false;
                                    isChargeFinished = false;
                                }
                                else
                                {
                                    isChargeTesting = false;
                                    isChargeFinished = false;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A frame that fails to parse is logged and skipped; the loop keeps
                            // running.
                            LogWrite.WriteInfo( "解析出现异常:" + ex.Message + "\r\n");
                        }
                    }

                }
                else
                {
                    // A read that times out, fails or yields no frame stops the charge loop with
                    // code -1.
                    ChargeACK_code = "-1";
                    ChargeACK_msg = "超时未响应";
                    isChargeTesting = false;
                    isChargeFinished = false;
                }
                Thread.Sleep(500);
            }
        }
        /// <summary>
        /// 获取充电时的数据 需未停止
        /// </summary>
        /// <returns></returns>
        public override bool getChargeTestData(out Data_charge data, out bool isStartCharge, out string code, out string msg)
        {
            // Returns the values last stored by waitChargeTestData without touching the socket and
            // returns true in every case, so callers judge progress from code: 2 while sampling, 0
            // finished, -1 on timeout.
            isStartCharge = this.isStartCharge;
            code = ChargeACK_code;
            msg = ChargeACK_msg;
            data = chargedatareal;
            return true;
        }
        /// <summary>
        /// 获取充电结果
        /// </summary>
        /// <returns></returns>
        public override bool getChargeResultData(out Data_charge data, out string code, out string msg)
        {
            // Sends GetChargeResult and then scans raw socket bytes for a framed reply for about
            // three seconds, on the calling thread and without RecvData.
            code = "0";
            msg = "";
            data = new Data_charge();
          
            //指令 <cmd>GetChargeResult</cmd>
            XmlDocument xmlDoc;
            xmlDoc = new XmlDocument();
            XmlElement xe1 = xmlDoc.CreateElement("", "request", "");
            xmlDoc.AppendChild(xe1);
            XmlNode root = xmlDoc.SelectSingleNode("request");
            XmlElement cmd = xmlDoc.CreateElement("cmd");
            cmd.InnerText = "GetChargeResult";
            root.AppendChild(cmd);

            bool issend = false;
            // Up to three send attempts; msg keeps the message of the last one.
            for (int i = 0; i < 3; i++)
            {
                if (SendData(ConvertXmlToString(xmlDoc), out msg))
                {
                    issend = true;
                    break;
                }
            }
            if(issend)
            {
                DateTime stattime = DateTime.Now;
                List<byte> recvlist=new List<byte>();
                while (true)
                {
                    try
                    {

                        // Takes whatever bytes are already buffered without blocking; when
                        // Available is 0 the pass only sleeps 100 ms.
                        if (socket.Connected && socket.Available > 0)
                        {
                            int s_recvlength = socket.Available;
                            byte[] recvbuff = new byte[s_recvlength];

                            socket.Receive(recvbuff, s_recvlength, SocketFlags.None);
                            recvlist.AddRange(recvbuff.ToList());
                        }
                        // Nothing is parsed until more than 120 bytes have accumulated, and the
                        // '#' must lie beyond index 120; a shorter reply is never accepted and
                        // ends in the three-second timeout.
                        if (recvlist.Count > 120)
                        {
                            string str = Encoding.UTF8.GetString(recvlist.ToArray());
                            int startindex = str.IndexOf("JALNOVIK");
                            // No header anywhere: the buffer is discarded and reading restarts.
                            if (startindex < 0)
                            {
                                //重新找报头
                                recvlist.Clear();
                                continue;
                            }
                            else if (startindex > 0)
                            {
                                // Drops everything before the header so the frame starts at index
                                // 0 of both the byte list and the string.
                                recvlist.RemoveRange(0, startindex); //清除报头前的数据
                                str = str.Remove(0, startindex);
                            }

                            if (str.Length > 120)
                            {
                                //开始判断结尾符是否
                                startindex = str.IndexOf("#");
                                if (startindex > 120)
                                {
                                    //正确数据
                                    recvlist.RemoveRange(0, startindex + 1);
                                    // The frame and its '#' have been removed from the byte list;
                                    // the text between index 11 and the '#' is parsed. Example:
                                    // '#' at index 400 gives a 389-character string covering
                                    // indices 11 to 399.
                                    DataSet dataSet = new DataSet();
                                    StringReader reader = new StringReader(str.Substring(0, startindex).Remove(0, 11));
                                    XmlTextReader textReader = new XmlTextReader(reader);
                                    textReader.XmlResolver = null;
                                    dataSet.ReadXml(textReader);
                                    DataTable retmsg = dataSet.Tables["response"];
                                    // A response whose cmd is not GetChargeResult is dropped, and
                                    // reading continues until the timeout.
                                    if(retmsg.Rows[0]["cmd"].ToString()=="GetChargeResult")
                                    {
                                        code = retmsg.Rows[0]["code"].ToString();
                                        msg = retmsg.Rows[0]["msg"].ToString();
                                        DataTable datamsg = dataSet.Tables["data"];
                                        data.BatteryMaxTemp = datamsg.Rows[0]["BatteryMaxTemp"].ToString();
                                        data.BatteryCellMaxVolt = datamsg.Rows[0]["BatteryCellMaxVolt"].ToString();
                                        data.BatteryCellVoltRange = datamsg.Rows[0]["BatteryCellVoltRange"].ToString();
                                        data.BatteryMaxTempNum = datamsg.Rows[0]["BatteryMaxTempNum"].ToString();
                                        data.BatteryCellMaxVoltNum = datamsg.Rows[0]["BatteryCellMaxVoltNum"].ToString();
                                        data.BatteryMinTemp = datamsg.Rows[0]["BatteryMinTemp"].ToString();
                                        data.BatteryMinTempNum = datamsg.Rows[0]["BatteryMinTempNum"].ToString();
                                        data.ChargingVoltageMeter = datamsg.Rows[0]["ChargingVoltageMeter"].ToString();
                                        data.ChargingCurrentMeter = datamsg.Rows[0]["ChargingCurrentMeter"].ToString();
                                        data.SOC = datamsg.Rows[0]["SOC"].ToString();
                                        data.OutputVoltage = datamsg.Rows[0]["OutputVoltage"].ToString();
                                        data.OutputCurrent = datamsg.Rows[0]["OutputCurrent"].ToString();
                                        data.DemandVoltage = datamsg.Rows[0]["DemandVoltage"].ToString();
                                        data.DemandCurrent = datamsg.Rows[0]["DemandCurrent"].ToString();
                                        data.ChargingMode = datamsg.Rows[0]["ChargingMode"].ToString();
                                        data.MaxAllowChargingVoltage = datamsg.Rows[0]["MaxAllowChargingVoltage"].ToString();
                                        data.MaxAllowChargingCurrent = datamsg.Rows[0]["MaxAllowChargingCurrent"].ToString();
                                        data.TotalEnergy = datamsg.Rows[0]["TotalEnergy"].ToString();
                                        data.MaxAllowTotalVoltage = datamsg.Rows[0]["MaxAllowTotalVoltage"].ToString();
                                        data.MaxAllowChargingTemp = datamsg.Rows[0]["MaxAllowChargingTemp"].ToString();
                                        data.VehicleSOC = datamsg.Rows[0]["VehicleSOC"].ToString();
                                        data.BatteryVoltage = datamsg.Rows[0]["BatteryVoltage"].ToString();
                                        data.BatteryType = datamsg.Rows[0]["BatteryType"].ToString();
                                        data.BatteryPackNum = datamsg.Rows[0]["BatteryPackNum"].ToString();
                                        return true;
                                    }
                                }
                            }
                        }
                        

                        // Exceptions in a pass, including parse errors and a missing data table,
                        // are swallowed, and the loop continues until the time limit.
                        Thread.Sleep(100);
                    }
                    catch
                    {

                    }
                    // Measured from the end of sending and checked after each pass, so the method
                    // returns false with code 1 a little over three seconds after sending if no
                    // complete reply came.
                    if ((DateTime.Now - stattime).TotalSeconds > 3)
                    {
                        code = "1";
                        msg = "超时未响应";
                        return false;
                    }
                }
            }
            // Reached only when all three sends failed.
            code = "1";
            msg = "获取结果命令发送失败";
            return false;
        }
        /// <summary>
        /// Runs on thread_other with the command name as its argument. It reads frames, keeps only
        /// replies whose cmd matches that name and stores code, msg and the data table in the ACK
        /// fields. Codes 0, 1 and 3 end the wait; a matching reply with any other code is stored
        /// and reading continues.
        /// </summary>
        private void waitOhterTestData(object requestcmd)
        {
            while (isWaitingACK)
            {
                List<string> MessageList = new List<string>();
                if (RecvData(socket, out MessageList) > 0 && MessageList.Count > 0)
                {
                    foreach (string msg in MessageList)
                    {
                        DataSet data = new DataSet();
                        StringReader reader = new StringReader(msg);
                        XmlTextReader textReader = new XmlTextReader(reader);
                        textReader.XmlResolver = null;
                        data.ReadXml(textReader);
                        DataTable retmsg = data.Tables["response"];
                        string cmd = retmsg.Rows[0]["cmd"].ToString();
                        if (cmd == (string)requestcmd)
                        {

                            ACK_code = retmsg.Rows[0]["code"].ToString();
                            ACK_msg = retmsg.Rows[0]["msg"].ToString();
                            // ACK_data is set to null when the reply has no data table, so a table
                            // from an earlier reply is not reused.
                            if (data.Tables.Contains("data"))
                                ACK_data = data.Tables["data"];
                            else
                                ACK_data = null;
                            if (ACK_code == "0" || ACK_code == "1" || ACK_code=="3")
                            {
                                isWaitingACK = false;
                            }
                        }
                    }

                }
                else
                {
                    // A failed read or an empty batch ends the wait with code -1.
                    ACK_code = "-1";
                    ACK_msg = "超时未响应";
                    isWaitingACK = false;
                }
                Thread.Sleep(200);
            }
        }
        /// <summary>
        /// Shared by the four DWDS/JYDZ start methods: sends the given command name and starts
        /// thread_other to wait for its reply. Only one such command can be pending; while the
        /// thread is alive, code -1 is returned without sending.
        /// </summary>
        private bool testOtherProject(string itemname, out string code, out string msg)
        {
            code = "0";
            msg = "";
            if (thread_other != null && thread_other.IsAlive)
            {
                code = "-1";
                msg = "读取数据进程还在进行中";
                return false;
            }
            XmlDocument xmlDoc;
            xmlDoc = new XmlDocument();
            XmlElement xe1 = xmlDoc.CreateElement("", "request", "");
            xmlDoc.AppendChild(xe1);
            XmlNode root = xmlDoc.SelectSingleNode("request");
            XmlElement cmd = xmlDoc.CreateElement("cmd");
            cmd.InnerText = itemname;
            root.AppendChild(cmd);
            if (!SendData(ConvertXmlToString(xmlDoc), out msg))
                return false;
            // Set before the thread starts because its loop runs only while this flag is true; the
            // getters report -2 until it clears.
            isWaitingACK = true;
            thread_other = new Thread(new ParameterizedThreadStart(waitOhterTestData));
            thread_other.Start(itemname);

            return true;
        }

        public override bool testDWDS_DCPEAndACPE(out string code, out string msg)
        {
            // Starts the wait for GetDCCathodeAndACCathode; the result is polled with
            // getDWDS_DCPEAndACPEData.
            return testOtherProject("GetDCCathodeAndACCathode", out code, out msg);
        }
        /// <summary>
        /// Polled after testDWDS_DCPEAndACPE and returns true in every path, so the outcome is in
        /// code: -2 while waiting, the reply code once done, or -1 when code 0 came without a
        /// readable DCCathodeAndACCathode value. For codes other than 0, data stays empty.
        /// </summary>
        public override bool getDWDS_DCPEAndACPEData(out Data_DWDS_DCPEAndACPE data, out string code, out string msg)
        {
            data = new Data_DWDS_DCPEAndACPE();
            if(isWaitingACK)
            {
                code = "-2";
                msg = "等待响应";
            }
            else
            {
                code = ACK_code;
                msg = ACK_msg;
                if(code=="0")
                {
                    try
                    {
                        data.value = ACK_data.Rows[0]["DCCathodeAndACCathode"].ToString();
                        
                        return true;
                    }
                    catch (Exception ex)
                    {
                        code = "-1";
                        msg = "解析数据出现异常" + ex.Message;
                    }
                }
            }
            return true;
        }
        public override bool testDWDS_PEAndShellPE(out string code, out string msg)
        {
            // Starts the wait for GetCathodeAndShellGrounds; polled with getDWDS_PEAndShellPEData.
            return testOtherProject("GetCathodeAndShellGrounds", out code, out msg);
        }
        /// <summary>
        /// Same polling pattern as getDWDS_DCPEAndACPEData, reading the CathodeAndShellGrounds
        /// column.
        /// </summary>
        public override bool getDWDS_PEAndShellPEData(out Data_DWDS_PEAndShellPE data, out string code, out string msg)
        {
            data = new Data_DWDS_PEAndShellPE();
            if (isWaitingACK)
            {
                code = "-2";
                msg = "等待响应";
            }
            else
            {
                code = ACK_code;
                msg = ACK_msg;
                if (code == "0")
                {
                    try
                    {
                        data.value = ACK_data.Rows[0]["CathodeAndShellGrounds"].ToString();
                         
                        return true;
                    }
                    catch (Exception ex)
                    {
                        code = "-1";
                        msg = "解析数据出现异常" + ex.Message;
                    }
                }
            }
            return true;
        }
        public override bool testJYDZ_DC(out string code, out string msg)
        {
            // Starts the wait for GetDCInsulationTest; polled with getJYDZ_DCData.
            return testOtherProject("GetDCInsulationTest", out code, out msg);
        }
        /// <summary>
        /// Same polling pattern; with code 0 all three IRDC columns must be in the first data row,
        /// and a missing one turns the result into code -1 with any earlier fields already filled.
        /// </summary>
        public override bool getJYDZ_DCData(out Data_JYDZ_DC data, out string code, out string msg)
        {
            data = new Data_JYDZ_DC();
            if (isWaitingACK)
            {
                code = "-2";
                msg = "等待响应";
            }
            else
            {
                code = ACK_code;
                msg = ACK_msg;
                if (code == "0")
                {
                    try
                    {
                        data.IRDCChargeSocket = ACK_data.Rows[0]["IRDCChargeSocket"].ToString();
                        data.IRDCPositiveAndPE = ACK_data.Rows[0]["IRDCPositiveAndPE"].ToString();
                        data.IRDCNegativeAndPE = ACK_data.Rows[0]["IRDCNegativeAndPE"].ToString();

                        return true;
                    }
                    catch (Exception ex)
                    {
                        code = "-1";
                        msg = "解析数据出现异常" + ex.Message;
                    }
                }
            }
            return true;
        }
        public override bool testJYDZ_AC(out string code, out string msg)
        {
            // Starts the wait for GetACInsulationTest; polled with getJYDZ_ACData.
            return testOtherProject("GetACInsulationTest", out code, out msg);
        }
        /// <summary>
        /// Same polling pattern for the AC reply; code 0 needs the IRACChargeSocket and IRL1 to
        /// IRL3 columns, and fields set before a missing column stay set when code becomes -1.
        /// </summary>
        public override bool getJYDZ_ACData(out Data_JYDZ_AC data, out string code, out string msg)
        {
            data = new Data_JYDZ_AC();
            if (isWaitingACK)
            {
                code = "-2";
                msg = "等待响应";
            }
            else
            {
                code = ACK_code;
                msg = ACK_msg;
                if (code == "0")
                {
                    try
                    {
                        data.IRACChargeSocket = ACK_data.Rows[0]["IRACChargeSocket"].ToString();
                        data.IRL1 = ACK_data.Rows[0]["IRL1"].ToString();
                        data.IRL2 = ACK_data.Rows[0]["IRL2"].ToString();
                        data.IRL3 = ACK_data.Rows[0]["IRL3"].ToString();

                        return true;
                    }
                    catch (Exception ex)
                    {
                        code = "-1";
                        msg = "解析数据出现异常" + ex.Message;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Aborts both reader threads and clears their loop flags, then sends StopTest and reads
        /// one reply on the calling thread. Returns true only when the first frame received has
        /// code 0.
        /// </summary>
        public override bool abortTest(out string code, out string msg)
        {
            code = "0";
            msg = "";
            if (thread_charge != null && thread_charge.IsAlive)
            {
                try
                {
                    thread_charge.Abort();
                }
                catch
                {

                }
            }
            if (thread_other != null && thread_other.IsAlive)
            {
                try
                {
                    thread_other.Abort();
                }
                catch
                {

                }
            }
            // Clearing isWaitingACK also stops the DWDS/JYDZ getters from reporting -2, and any
            // reader loop still running exits at its next check.
            isChargeTesting = false;
            isWaitingACK = false;
            //发出停止指令
            //指令 <cmd>StopTest</cmd>
            XmlDocument xmlDoc;
            xmlDoc = new XmlDocument();
            XmlElement xe1 = xmlDoc.CreateElement("", "request", "");
            xmlDoc.AppendChild(xe1);
            XmlNode root = xmlDoc.SelectSingleNode("request");
            XmlElement cmd = xmlDoc.CreateElement("cmd");
            cmd.InnerText = "StopTest";
            root.AppendChild(cmd);
            if (!SendData(ConvertXmlToString(xmlDoc), out msg))
                return false;
            // A short pause before reading; RecvData itself then waits up to about 15 seconds for
            // the reply.
            Thread.Sleep(100);
            byte[] recvbyte = new byte[1024 * 10];
            List<string>MessageList=new List<string>();
            if (RecvData(socket, out MessageList) > 0 && MessageList.Count > 0)
            {
                // Only the first frame in the batch is used; its code and msg become the result.
                string retstr = MessageList[0];
                DataSet data = new DataSet();
                StringReader reader = new StringReader(retstr);
                XmlTextReader textReader = new XmlTextReader(reader);
                textReader.XmlResolver = null;
                data.ReadXml(textReader);
                DataTable retmsg = data.Tables["response"];
                string retcmd = retmsg.Rows[0]["cmd"].ToString();
                code = retmsg.Rows[0]["code"].ToString();
                msg = retmsg.Rows[0]["msg"].ToString();
                if (code == "0")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // Covers a timeout, a socket error or a batch with no usable frame; code keeps its
            // initial 0 in that case.
            msg = "接收数据失败";
            return false;
        }

    }
}
