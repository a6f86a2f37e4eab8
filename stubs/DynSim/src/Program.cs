// DynSim: stand-in for the dynamometer controller (igbt_v7, firmware v7.1..v9.1) and the ASD-B3
// wheelbase servo (axis_ASD_B3), serial devices that are not here. Run in the programs' run folder:
// `mono DynSim.exe [v8.1]`; it links dev/dyn and dev/servo there (settings Cgjck and servocom), takes
// what the simulated car and servo do from dynsim.ini in that folder (sample: stubs/dynsim.ini),
// re-read while it runs, and writes the commands it receives to dynsim.log there.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using ini;

namespace DynSim
{
    internal static class Program
    {
        static void Main(string[] args)
        {
            string version = args.Length > 0 ? args[0] : simIni.Text("dyn", "version", "v8.1");
            int ver = Array.IndexOf(dynController.versions, version);
            if (ver < 0)
            {
                Console.WriteLine("未知的测功机固件版本: " + version + " (v7.1 v8.1 v8.2 v8.3 v9.1)");
                Environment.Exit(1);
            }
            dynController dyn = new dynController(new pty("dev/dyn"), ver);
            servoAxis servo = new servoAxis(new pty("dev/servo"));
            log("sim", "测功机 " + version + " dev/dyn, 伺服 dev/servo");
            listen(dyn.port, dyn.Received);
            listen(servo.port, servo.Received);
            new Thread(() => every(0.01, servo.Tick)).Start();
            every(dyn.period, dyn.Tick);
        }

        /// <summary>Hands what arrives on port to received, from a thread of its own.</summary>
        static void listen(pty port, Action<byte[], int> received)
        {
            Thread t = new Thread(() =>
            {
                byte[] buf = new byte[256];
                while (true)
                {
                    int n = port.Read(buf);
                    if (n > 0) received(buf, n);
                    else Thread.Sleep(10);
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>Runs tick every period seconds, on the clock (no drift).</summary>
        static void every(double period, Action tick)
        {
            Stopwatch clock = Stopwatch.StartNew();
            double next = 0;
            while (true)
            {
                tick();
                next += period * 1000;
                int wait = (int)(next - clock.Elapsed.TotalMilliseconds);
                if (wait > 0) Thread.Sleep(wait);
            }
        }

        static object logLock = new object();

        /// <summary>One line on the console and in dynsim.log, e.g. "10:00:00.000 dyn XJU 1000".</summary>
        public static void log(string device, string text)
        {
            string line = DateTime.Now.ToString("HH:mm:ss.fff") + " " + device + " " + text;
            lock (logLock)
            {
                Console.WriteLine(line);
                File.AppendAllText("dynsim.log", line + Environment.NewLine, new UTF8Encoding(false));
            }
        }
    }

    /// <summary>dynsim.ini in the run folder, the file the tester edits.</summary>
    internal static class simIni
    {
        public static string file = Path.GetFullPath("dynsim.ini");

        public static string Text(string section, string key, string def)
        {
            StringBuilder sb = new StringBuilder(256);
            INIIO.GetPrivateProfileString(section, key, def, sb, 256, file);
            return sb.ToString();
        }

        /// <summary>The comma-separated numbers of a key; count of them, missing ones 0.</summary>
        public static double[] Numbers(string section, string key, int count, string def = "")
        {
            string[] parts = Text(section, key, def).Split(',');
            double[] v = new double[count];
            for (int i = 0; i < count && i < parts.Length; i++)
                double.TryParse(parts[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v[i]);
            return v;
        }

        public static double Read(string section, string key, string def = "")
        {
            return Numbers(section, key, 1, def)[0];
        }

        /// <summary>Whether the file was written since stamp (a missing file counts once).</summary>
        public static bool Changed(ref DateTime stamp)
        {
            DateTime t = File.GetLastWriteTimeUtc(file);
            if (t == stamp) return false;
            stamp = t;
            return true;
        }
    }
}
