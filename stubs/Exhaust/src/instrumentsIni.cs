// Stand-in part shared by the instrument stand-ins of namespace Exhaust (serial devices that are
// not here): what an instrument measures is read from instruments.ini beside the program, again
// on every reading (format: stubs/instruments.ini), and a gas bench keeps the valve setting, the
// zero offsets and the spans that zeroing and calibration set.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using ini;

namespace Exhaust
{
    internal static class instrumentsIni
    {
        public static string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instruments.ini");

        public static double Read(string section, string key, double def = 0)
        {
            StringBuilder sb = new StringBuilder(64);
            INIIO.GetPrivateProfileString(section, key, "", sb, 64, file);
            double v;
            return double.TryParse(sb.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : def;
        }

        /// <summary>When a job that starts now (zeroing, leak check, calibration) is over.</summary>
        public static DateTime Until(string section)
        {
            return DateTime.Now.AddSeconds(Read(section, "busy", 2));
        }
    }

    /// <summary>Gas path of an analyser: which gas the valves let in, zero offsets and spans.</summary>
    internal class gasBench
    {
        public string section;
        public string source = "air";   // air, gas or zero
        public DateTime zeroEnd, leakEnd, caliEnd;
        private Dictionary<string, double> offset = new Dictionary<string, double>();
        private Dictionary<string, double> span = new Dictionary<string, double>();

        public gasBench(string section)
        {
            this.section = section;
        }

        public double Value(string key, double def = 0)
        {
            return instrumentsIni.Read(section, key, def);
        }

        private double Raw(string gas)
        {
            if (source == "zero")
                return gas == "O2" ? Value("zero_O2") : 0;
            return Value(source + "_" + gas);
        }

        private double Zeroed(string gas)
        {
            double o;
            return Raw(gas) - (offset.TryGetValue(gas, out o) ? o : 0);
        }

        public double Read(string gas)
        {
            double s;
            lock (this)
                return Zeroed(gas) * (span.TryGetValue(gas, out s) ? s : 1);
        }

        /// <summary>Zeroing: the gas now read (every gas but O2) becomes the zero.</summary>
        public void Zero()
        {
            lock (this)
                foreach (string gas in new string[] { "CO", "CO2", "HC", "NO", "NO2" })
                    offset[gas] = Raw(gas);
            zeroEnd = instrumentsIni.Until(section);
        }

        /// <summary>Calibration: the gas now read shows the standard value given (0 = not calibrated).</summary>
        public void Calibrate(string gas, double standard)
        {
            lock (this)
            {
                double r = Zeroed(gas);
                if (standard != 0 && r != 0)
                    span[gas] = standard / r;
            }
        }

        public bool Leaks()
        {
            return Value("leak") != 0;
        }
    }
}
