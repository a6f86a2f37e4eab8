using System;
using System.IO;
using System.Text;

namespace carinfor
{
    /// <summary>Where the station's configuration files are, and the region the station is in.</summary>
    public static class configPathIni
    {
        /// <summary>The config folder beside the programs, without a trailing slash.</summary>
        public static string GetConfigPath()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
        }

        /// <summary>Region of the station ([station] area in station.ini); "武汉" selects its rules.</summary>
        public static string area = readArea();

        private static string readArea()
        {
            StringBuilder sb = new StringBuilder();
            ini.INIIO.GetPrivateProfileString("station", "area", "", sb, 2048, GetConfigPath() + "/station.ini");
            return sb.ToString();
        }
    }
}
