// Stand-in for the two network peers of the electric-vehicle test (EVTEST), which are not here:
// the charger and electrical-safety tester that EVCharge_tc talks to, and the EV diagnostic (OBD)
// unit of EVOBD_tc. It listens on the addresses that config/equipment.ini beside it names
// (EVChargeIP/EVChargePort, EVOBDIP/EVOBDPort) and answers each command in the clients' framing.
// What the devices measure comes from evsim.ini beside it, read again on every answer (format:
// stubs/evsim.ini).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace EVSim
{
    static class Program
    {
        static readonly string dir = AppDomain.CurrentDomain.BaseDirectory;

        static void Main()
        {
            Dictionary<string, string> equipment = Read(Path.Combine(dir, "config", "equipment.ini"), "equipment");
            Listen("充电机", equipment["EVChargeIP"], equipment["EVChargePort"], false);
            Listen("诊断仪", equipment["EVOBDIP"], equipment["EVOBDPort"], true);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>The keys of one section of an INI file (UTF-8, as ini.INIIO writes it).</summary>
        internal static Dictionary<string, string> Read(string file, string section)
        {
            Dictionary<string, string> keys = new Dictionary<string, string>();
            bool inside = false;
            foreach (string raw in File.Exists(file) ? File.ReadAllLines(file, Encoding.UTF8) : new string[0])
            {
                string line = raw.Trim();
                if (line.StartsWith("["))
                    inside = line == "[" + section + "]";
                else if (inside && line.Contains("=") && !line.StartsWith(";"))
                    keys[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return keys;
        }

        /// <summary>The section of evsim.ini named by the command.</summary>
        internal static Dictionary<string, string> Settings(string cmd)
        {
            return Read(Path.Combine(dir, "evsim.ini"), cmd);
        }

        internal static double Number(Dictionary<string, string> keys, string key, double def)
        {
            double v;
            return keys.ContainsKey(key) && double.TryParse(keys[key], NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : def;
        }

        static void Listen(string name, string ip, string port, bool obd)
        {
            TcpListener listener = new TcpListener(IPAddress.Parse(ip), int.Parse(port));
            listener.Start();
            Console.WriteLine(name + " " + ip + ":" + port);
            new Thread(() =>
            {
                while (true)
                {
                    Socket socket = listener.AcceptSocket();
                    new Thread(new Peer(name, socket, obd).Run) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }
    }

    /// <summary>One connection of a client: the requests it sends and the device's answers.</summary>
    class Peer
    {
        readonly string name;
        readonly Socket socket;
        readonly bool obd;
        int frames;
        /// <summary>The charge test under way: the start of GetChargeDetection; MinValue when none.</summary>
        DateTime charging = DateTime.MinValue;
        /// <summary>The last charging frame's data, which GetChargeResult answers.</summary>
        Dictionary<string, string> chargeData;
        /// <summary>The OBD unit's test under way (StartTest to StopTest).</summary>
        bool obdTesting;

        public Peer(string name, Socket socket, bool obd)
        {
            this.name = name;
            this.socket = socket;
            this.obd = obd;
        }

        /// <summary>Requests are "JALNOVIK", a length, the XML &lt;request&gt;&lt;cmd&gt;…, then "#".</summary>
        public void Run()
        {
            byte[] buffer = new byte[10240];
            char[] chars = new char[buffer.Length];
            Decoder decoder = Encoding.UTF8.GetDecoder();
            string recv = "";
            try
            {
                int rec;
                while ((rec = socket.Receive(buffer)) > 0)
                {
                    recv += new string(chars, 0, decoder.GetChars(buffer, 0, rec, chars, 0));
                    int end;
                    while ((end = recv.IndexOf('#')) >= 0)
                    {
                        string frame = recv.Substring(0, end);
                        recv = recv.Substring(end + 1);
                        if (frame.IndexOf('<') < 0)
                            continue;
                        XmlDocument request = new XmlDocument();
                        request.LoadXml(frame.Substring(frame.IndexOf('<')));
                        Answer(request.DocumentElement["cmd"].InnerText);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(name + ": " + ex.Message);
            }
            lock (this)
                charging = DateTime.MinValue;
            socket.Close();
        }

        void Answer(string cmd)
        {
            Console.WriteLine(name + " <- " + cmd);
            Dictionary<string, string> keys = Program.Settings(cmd);
            if (obd && cmd == "GetRTData" && !obdTesting)
            {
                Send(cmd, "1", "未开始测试", null);
                return;
            }
            if (obd && (cmd == "StartTest" || cmd == "StopTest"))
                obdTesting = cmd == "StartTest";
            else if (cmd == "StopTest")
            {
                lock (this)
                    charging = DateTime.MinValue;
                Send(cmd, "0", "停止测试成功", null);
                return;
            }
            else if (cmd == "GetChargeDetection")
            {
                lock (this)
                    charging = DateTime.Now;
                new Thread(Charge) { IsBackground = true }.Start();
                return;
            }
            else if (cmd == "GetChargeResult")
            {
                Send(cmd, chargeData == null ? "1" : "0", chargeData == null ? "未进行充电测试" : "充电测试结果", chargeData);
                return;
            }
            // An item of the safety tester, or the OBD unit: answered after its measuring time, with
            // the code (default 0), message and readings of the command's section.
            Thread.Sleep((int)(Program.Number(keys, "busy", obd ? 0 : 2) * 1000));
            string code = keys.ContainsKey("code") ? keys["code"] : "0";
            string msg = keys.ContainsKey("msg") ? keys["msg"] : "";
            keys.Remove("code");
            keys.Remove("msg");
            keys.Remove("busy");
            Send(cmd, code, msg, keys.Count > 0 ? keys : null);
        }

        /// <summary>
        /// GetChargeDetection: one frame a second. ChargingState is 0 for the first `connect` seconds
        /// (charger and car connecting), then 1 (charging) until StopTest, or until `duration` seconds
        /// of charging, when the charger ends the test with code 0. SOC rises by SOCRate % a minute of
        /// charging; BatteryCellVoltRange is the spread of the cell voltages.
        /// </summary>
        void Charge()
        {
            DateTime start = charging;
            while (true)
            {
                Thread.Sleep(1000);
                Dictionary<string, string> keys = Program.Settings("GetChargeDetection");
                double connect = Program.Number(keys, "connect", 5);
                double duration = Program.Number(keys, "duration", 0);
                double seconds = (DateTime.Now - start).TotalSeconds - connect;
                keys["ChargingState"] = seconds < 0 ? "0" : "1";
                if (seconds > 0)
                    keys["SOC"] = Math.Min(100, Program.Number(keys, "SOC", 0) + Program.Number(keys, "SOCRate", 0) * seconds / 60).ToString("0.0", CultureInfo.InvariantCulture);
                keys["BatteryCellVoltRange"] = (Program.Number(keys, "BatteryCellMaxVolt", 0) - Program.Number(keys, "BatteryCellMinVolt", 0)).ToString("0.000", CultureInfo.InvariantCulture);
                foreach (string key in new[] { "connect", "duration", "SOCRate" })
                    keys.Remove(key);
                lock (this)
                {
                    if (charging != start)
                        return;
                    chargeData = keys;
                    if (duration > 0 && seconds >= duration)
                    {
                        charging = DateTime.MinValue;
                        Send("GetChargeDetection", "0", "充电测试完成", null);
                        return;
                    }
                    Send("GetChargeDetection", "2", "充电中", keys);
                }
            }
        }

        /// <summary>
        /// A reply as the clients cut it out: they drop the first 11 characters and the one before
        /// "#". So: "JALNOVIK", a three-digit frame number, the XML on one line, a line end, "#".
        /// </summary>
        void Send(string cmd, string code, string msg, Dictionary<string, string> data)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement response = doc.CreateElement("response");
            doc.AppendChild(response);
            response.AppendChild(doc.CreateElement("cmd")).InnerText = cmd;
            response.AppendChild(doc.CreateElement("code")).InnerText = code;
            response.AppendChild(doc.CreateElement("msg")).InnerText = msg;
            if (data != null)
            {
                XmlNode node = response.AppendChild(doc.CreateElement("data"));
                foreach (KeyValuePair<string, string> item in data)
                    node.AppendChild(doc.CreateElement(item.Key)).InnerText = item.Value;
            }
            lock (socket)
                socket.Send(Encoding.UTF8.GetBytes("JALNOVIK" + (frames++ % 1000).ToString("000") + "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + response.OuterXml + "\n#"));
        }
    }
}
