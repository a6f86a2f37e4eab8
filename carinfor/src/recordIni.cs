using System;
using System.Text;
using ini;

namespace carinfor
{
    /// <summary>The car under test (car.ini [car]) and the verdicts of finished tests (car.ini [result], key = CarID).</summary>
    public class carIni
    {
        public carInidata getCarIni() { return iniData.read<carInidata>("car.ini", "car"); }

        /// <summary>True with the verdict in result when one is on file for carId.</summary>
        public bool getResultInf(string carId, ref string result)
        {
            StringBuilder sb = new StringBuilder();
            INIIO.GetPrivateProfileString("result", carId, "", sb, 2048, iniData.path("car.ini"));
            if (sb.Length == 0)
                return false;
            result = sb.ToString();
            return true;
        }
    }

    /// <summary>The state of the running test, in status.ini, for the station's control program to read.</summary>
    public class statusconfigIni
    {
        public enum ENUM_GL_STATUS
        {
            CODE_TESTRUNNING
        }

        /// <summary>Registers the start of the test of carId ([test] section); false with msg when it cannot be recorded.</summary>
        public bool StartTest(string carId, string time, bool noYw, bool retest, ref string msg)
        {
            string file = iniData.path("status.ini");
            if (INIIO.WritePrivateProfileString("test", "CarID", carId, file)
                && INIIO.WritePrivateProfileString("test", "StartTime", time, file)
                && INIIO.WritePrivateProfileString("test", "noYw", noYw.ToString(), file)
                && INIIO.WritePrivateProfileString("test", "retest", retest.ToString(), file))
                return true;
            msg = "写检测状态文件失败";
            return false;
        }

        public bool writeNeuStatusData(string key, string value)
        {
            return INIIO.WritePrivateProfileString("NeuStatus", key, value, iniData.path("status.ini"));
        }

        public bool writeGlStatusData(ENUM_GL_STATUS code, string msg)
        {
            string file = iniData.path("status.ini");
            return INIIO.WritePrivateProfileString("GlStatus", "code", code.ToString(), file)
                && INIIO.WritePrivateProfileString("GlStatus", "msg", msg, file);
        }
    }

    /// <summary>The result of the free-acceleration smoke test, zyjs.ini [zyjs].</summary>
    public class zyjsBtgdataControl
    {
        public bool writeJzjsData(zyjsBtgdata data) { return iniData.write(data, "zyjs.ini", "zyjs"); }
    }

    /// <summary>Results of the NOx analyser checks, one INI file per check ([data] section).</summary>
    public class noxMeterIni
    {
        public bool writeCheckIni(noxMeter data, string fileName) { return iniData.write(data, fileName, "data"); }

        /// <summary>The NO2 converter-efficiency check, noxzhl.ini.</summary>
        public bool writeZhlCheck(NO2ZHL data) { return iniData.write(data, "noxzhl.ini", "data"); }
    }

    /// <summary>Results of the analysers' leak checks ([data] section of the named file).</summary>
    public class analysismeterIni
    {
        public bool writeFxyLeakCheckIni(fxyLeakCheckData data, string fileName) { return iniData.write(data, fileName, "data"); }
    }
}
