// Stand-in for the NOx analysers (mqw_5102, mqw_5102z, fln_210, nht_610, mka_503, mka_503v20,
// vgt_100; serial devices that are not here, some with a smoke meter inside). It opens no port;
// what they measure comes from section [NOx] of instruments.ini (see stubs/instruments.ini).
using System;

namespace Exhaust
{
    public struct NOxrealdata
    {
        public double CO2, NO, NO2, qlyl, K, N, Ns, zs, yw;
    }

    public struct NOxrealstatus
    {
        public bool isZeroing, isLeakTesting, isNoLeak;
    }

    public struct NOxTempRealData
    {
        public double wd, sd, dqy;
    }

    public abstract class NOxParent
    {
        public bool IsReformer;
        public double ydjL;
        public int zeroGasMode;
        internal gasBench bench = new gasBench("NOx");
        private bool calibrating;

        public bool init_equipment(string port, string linkString)
        {
            return true;
        }

        public bool init_equipment(string port, string linkString, double ydjL)
        {
            this.ydjL = ydjL;
            return true;
        }

        public bool getRealData(bool withSmokeMeter, out NOxrealdata data)
        {
            data = new NOxrealdata();
            data.CO2 = bench.Read("CO2");
            data.NO = bench.Read("NO");
            data.NO2 = bench.Read("NO2");
            data.qlyl = bench.Value("qlyl");
            if (withSmokeMeter)
            {
                data.K = bench.Value("K");
                data.N = bench.Value("N");
                data.Ns = bench.Value("Ns");
                data.zs = bench.Value("zs");
                data.yw = bench.Value("yw");
            }
            return true;
        }

        public bool getRealStatus(out NOxrealstatus status)
        {
            status = new NOxrealstatus();
            status.isZeroing = DateTime.Now < bench.zeroEnd;
            status.isLeakTesting = DateTime.Now < bench.leakEnd;
            status.isNoLeak = !status.isLeakTesting && !bench.Leaks();
            return true;
        }

        public bool getRealTempData(out NOxTempRealData data)
        {
            data = new NOxTempRealData();
            data.wd = bench.Value("wd");
            data.sd = bench.Value("sd");
            data.dqy = bench.Value("dqy");
            return true;
        }

        public void Zeroing() { bench.Zero(); }
        public void Leak_check() { bench.leakEnd = instrumentsIni.Until("NOx"); }
        public void Blowback() { bench.source = "air"; }
        public void Pump_Pipeair() { bench.source = "air"; }
        public void Pump_air() { bench.source = "air"; }
        public void Open_testGas() { bench.source = "gas"; }
        public void Open_standardGas() { bench.source = "gas"; }
        public void Open_zeroGas() { bench.source = "zero"; }
        public void StopAction() { bench.source = "air"; }
        public void StopAction(int action) { bench.source = "air"; }

        /// <summary>1: the zero gas is the standard zero gas (拷贝标准零气), 0: otherwise.</summary>
        public void setZeroGas(int mode)
        {
            zeroGasMode = mode;
        }

        public bool caliGas(double hc, double co, double co2, double no2, double no)
        {
            bench.Calibrate("CO2", co2);
            bench.Calibrate("NO2", no2);
            bench.Calibrate("NO", no);
            bench.caliEnd = instrumentsIni.Until("NOx");
            calibrating = true;
            return true;
        }

        /// <summary>"标定中" while the calibration runs, then "标定成功".</summary>
        public string caliGasSure(bool sure, bool isNO2)
        {
            if (calibrating && DateTime.Now < bench.caliEnd) return "标定中";
            calibrating = false;
            return "标定成功";
        }
    }

    public class NOxMq5102 : NOxParent { public NOxMq5102() { IsReformer = true; } }
    public class NOxMq5102z : NOxParent { }
    public class NOxFln210 : NOxParent { }
    public class NOxNHT610 : NOxParent { }
    public class NOxMKA503 : NOxParent { public NOxMKA503() { IsReformer = true; } }
    public class NOxMKA503V20 : NOxParent { public NOxMKA503V20() { IsReformer = true; } }
    public class NOxVGT100 : NOxParent { }
}
