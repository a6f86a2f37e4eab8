/*
 * Talks to the diagnostic device over one TCP connection using XML requests. Each public call
 * builds a <request><cmd>name</cmd></request> document with newRequest and adds any fields. It
 * then passes it to sendCommand, which connects on demand and sends it. sendCommand reads
 * '#'-terminated replies until one names the same command, and a code of "0" in that reply means
 * success. GetRTData then copies the first row of the reply's data table into an EVOBDRealData.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;

namespace EVTEST
{
    /// <summary>
    ///  新能源诊断仪接口实现类（TCP，报文格式与充电机EVCharge_tc相同）
    /// </summary>
    public class EVOBD_tc : EVOBDParent
    {
        /// <summary>
        /// These are only defaults; the constructor shown replaces both from its arguments.
        /// </summary>
        IPAddress HostIP = IPAddress.Parse("127.0.0.1");
        int HostPort = 10056;
        Socket socket;//客户端的socket
        /// <summary>
        /// 接收应答的超时时间(s)，与EVCharge_tc相同
        /// </summary>
        static int receiveOutTime = 15;

        /// <summary>
        /// Both values are parsed here, so a malformed address or port throws in the constructor
        /// rather than at connect time.
        /// </summary>
        public EVOBD_tc(string ip, string port)
        {
            HostIP = IPAddress.Parse(ip);
            HostPort = int.Parse(port);
        }
        public override bool startService(out string msg)
        {
            LogWrite.WriteInfo("诊断仪接口[开启服务]");
            msg = "";
            try
            {
                // The previous socket is closed first so a reconnect does not leave the old
                // connection open; sendCommand also calls this whenever the socket is missing or
                // disconnected.
                if (socket != null)
                    socket.Close();
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Connect(new IPEndPoint(HostIP, HostPort));
                return true;
            }
            catch (Exception e)
            {
                msg = e.Message;
                LogWrite.WriteError("诊断仪初始化连接失败");
                return false;
            }
        }
        public override bool stopService(out string msg)
        {
            LogWrite.WriteInfo("诊断仪接口[结束服务]");
            msg = "";
            // The closed socket stays assigned, so the next sendCommand sees it as not connected
            // and reconnects.
            if (socket != null)
                socket.Close();
            return true;
        }
        public override bool getVCIState(out string code, out string msg)
        {
            DataTable data;
            // The result is also kept in the inherited VCIisConnected flag.
            VCIisConnected = sendCommand(newRequest("GetVCIState"), out code, out msg, out data);
            return VCIisConnected;
        }
        public override bool StartTest(EV_MODEL.CarbjModel model, out string code, out string msg)
        {
            //指令 <cmd>StartTest</cmd> 及车辆信息
            XmlDocument xmlDoc = newRequest("StartTest");
            // These are appended after <cmd>, giving
            // <request><cmd>StartTest</cmd><jylsh>…</jylsh><hphm>…</hphm><clsbdh>…</clsbdh></request>.
            foreach (var item in new[] { new[] { "jylsh", model.jylsh }, new[] { "hphm", model.hphm }, new[] { "clsbdh", model.clsbdh } })
            {
                XmlElement xe = xmlDoc.CreateElement(item[0]);
                xe.InnerText = item[1];
                xmlDoc.DocumentElement.AppendChild(xe);
            }
            DataTable data;
            return sendCommand(xmlDoc, out code, out msg, out data);
        }
        public override bool StopTest(out string code, out string msg)
        {
            DataTable data;
            return sendCommand(newRequest("StopTest"), out code, out msg, out data);
        }
        /// <summary>
        /// 读取实时数据，应答中没有的数值取-99(不支持)
        /// </summary>
        public override bool GetRTData(out EVOBDRealData model, out string code, out string msg)
        {
            model = new EVOBDRealData();
            DataTable data;
            if (!sendCommand(newRequest("GetRTData"), out code, out msg, out data))
                return false;
            // A reply that succeeds but has no data table or no rows is still reported as a
            // failure with code -1.
            if (data == null || data.Rows.Count == 0)
            {
                code = "-1";
                msg = "应答中没有数据";
                return false;
            }
            DataRow row = data.Rows[0];
            // An absent column yields an empty string, which is what GetDouble and the alarm
            // fields then receive.
            Func<string, string> col = name => data.Columns.Contains(name) ? row[name].ToString() : "";
            model.MaxTofSingleBattery = GetDouble(col("MaxTofSingleBattery"));
            model.MinVofSingleBattery = GetDouble(col("MinVofSingleBattery"));
            model.MaxTofMotor = GetDouble(col("MaxTofMotor"));
            model.MaxTofMCS = GetDouble(col("MaxTofMCS"));
            model.DCDCT = GetDouble(col("DCDCT"));
            model.BatteryAlarmInfo = col("BatteryAlarmInfo");
            model.MotorAlarmInfo = col("MotorAlarmInfo");
            model.ElectronicControlAlarminfo = col("ElectronicControlAlarminfo");
            return true;
        }
        private static XmlDocument newRequest(string cmdname)
        {
            //指令 <request><cmd>cmdname</cmd></request>
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement root = xmlDoc.CreateElement("", "request", "");
            xmlDoc.AppendChild(root);
            XmlElement cmd = xmlDoc.CreateElement("cmd");
            cmd.InnerText = cmdname;
            root.AppendChild(cmd);
            return xmlDoc;
        }
        /// <summary>
        /// 发送一条命令并等待同名命令的应答，应答按EVCharge_tc.RecvData的方式截取；code为"0"时返回true。
        /// 实时数据线程与检测线程共用一个连接，所以一问一答期间加锁。
        /// </summary>
        private bool sendCommand(XmlDocument xmlDoc, out string code, out string msg, out DataTable data)
        {
            // The awaited reply is matched against this command name.
            string cmdname = xmlDoc.DocumentElement["cmd"].InnerText;
            // These defaults are what the caller gets if the loop times out or an exception is
            // caught.
            code = "-1";
            data = null;
            lock (this)
            {
                try
                {
                    // This connects lazily; startService's own message is overwritten, so callers
                    // only see the "not connected" text.
                    if ((socket == null || !socket.Connected) && !startService(out msg))
                    {
                        msg = "OBD未连接";
                        return false;
                    }
                    socket.Send(EVCharge_tc.ConvertXmlToString(xmlDoc));
                    byte[] buffer = new byte[1024 * 10];
                    char[] chars = new char[buffer.Length];
                    // A Decoder carries an incomplete UTF-8 sequence over to the next Receive, so
                    // a multi-byte character split across two reads is not garbled.
                    Decoder decoder = Encoding.UTF8.GetDecoder();
                    string recv = "";
                    DateTime starttime = DateTime.Now;
                    // The whole wait is bounded by receiveOutTime seconds. Poll takes
                    // microseconds, so each poll waits at most 15000 µs, which is 15 ms, before
                    // the clock is checked again.
                    while ((DateTime.Now - starttime).TotalSeconds < receiveOutTime)
                    {
                        if (!socket.Poll(receiveOutTime * 1000, SelectMode.SelectRead))
                            continue;
                        int rec = socket.Receive(buffer);
                        // Zero bytes means the peer closed the connection; the loop ends and the
                        // timeout message is returned.
                        if (rec <= 0)
                            break;
                        recv += new string(chars, 0, decoder.GetChars(buffer, 0, rec, chars, 0));
                        int endindex;
                        // This handles several frames arriving in one read. A frame ends at the
                        // first '#'; one found at index 11 or earlier is not taken as an end, so
                        // reading continues.
                        while ((endindex = recv.IndexOf("#")) > 11)
                        {
                            LogWrite.WriteInfo("接收到数据：" + recv.Substring(0, endindex + 1));
                            DataSet ds = new DataSet();
                            // The body starts after the 11-character prefix and drops the
                            // character just before '#'. For example, with '#' at index 50 this is
                            // Substring(11, 38), covering indices 11 to 48.
                            XmlTextReader textReader = new XmlTextReader(new StringReader(recv.Substring(11, endindex - 12)));
                            // A null resolver keeps ReadXml from fetching any external resource
                            // the reply refers to.
                            textReader.XmlResolver = null;
                            ds.ReadXml(textReader);
                            // The consumed frame is removed before the command check, so a skipped
                            // reply is not parsed again.
                            recv = recv.Substring(endindex + 1);
                            DataTable retmsg = ds.Tables["response"];
                            // 其他命令的应答丢弃，继续等待
                            if (retmsg.Rows[0]["cmd"].ToString() != cmdname)
                                continue;
                            code = retmsg.Rows[0]["code"].ToString();
                            msg = retmsg.Rows[0]["msg"].ToString();
                            // This may be null when the reply has no data element; GetRTData
                            // checks for that.
                            data = ds.Tables["data"];
                            return code == "0";
                        }
                    }
                    msg = "超时未响应";
                }
                catch (Exception ex)
                {
                    // Any failure ends here with its message and false, including malformed XML or
                    // a reply without a response table.
                    LogWrite.WriteError("诊断仪通讯异常：" + ex.Message);
                    msg = ex.Message;
                }
                return false;
            }
        }
    }
}
