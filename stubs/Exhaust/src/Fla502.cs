// Stand-in for the exhaust gas analyser driven through Fla502 (fla_502 and the models the checks
// drive like it; a serial device that is not here). It opens no port; what it measures comes from
// section [Fla502] of instruments.ini (see stubs/instruments.ini).
using System;

namespace Exhaust
{
    public struct Fla502_data
    {
        public double CO, CO2, O2, HC, NO, NO2, HJWD, SD, HJYL, ZS;
    }

    public struct Fla502_temp_data
    {
        public double TEMP, HUMIDITY, AIRPRESSURE;
    }

    public class Fla502
    {
        public string model;
        public bool isNhSelfUse;
        public double lambdaXs;
        internal gasBench bench = new gasBench("Fla502");
        private bool zeroDone;
        private bool demarcating;

        public Fla502(string model)
        {
            this.model = model;
        }

        public bool Init_Comm(string port, string linkString)
        {
            return true;
        }

        public Fla502_data GetData()
        {
            Fla502_data data = new Fla502_data();
            data.CO = bench.Read("CO");
            data.CO2 = bench.Read("CO2");
            data.O2 = bench.Read("O2");
            data.HC = bench.Read("HC");
            data.NO = bench.Read("NO");
            data.NO2 = bench.Read("NO2");
            data.HJWD = bench.Value("wd");
            data.SD = bench.Value("sd");
            data.HJYL = bench.Value("dqy");
            data.ZS = bench.Value("zs");
            return data;
        }

        public double Getdata_PEF()
        {
            return bench.Value("pef");
        }

        public Fla502_temp_data Get_Temp()
        {
            Fla502_temp_data data = new Fla502_temp_data();
            data.TEMP = bench.Value("wd");
            data.HUMIDITY = bench.Value("sd");
            data.AIRPRESSURE = bench.Value("dqy");
            return data;
        }

        /// <summary>Smoke part of the cdf5000.</summary>
        public Flb_100_smoke DirectData
        {
            get { return Flb_100_smoke.Read("Fla502"); }
        }

        /// <summary>Starts a zeroing; true once the zeroing started before is over.</summary>
        public bool Zeroing()
        {
            if (DateTime.Now < bench.zeroEnd) return false;
            if (zeroDone)
            {
                zeroDone = false;
                return true;
            }
            bench.Zero();
            zeroDone = true;
            return false;
        }

        public string Get_Struct()
        {
            if (DateTime.Now < bench.zeroEnd) return "调零中";
            zeroDone = false;
            return "就绪";
        }

        public void Blowback() { bench.source = "air"; }
        public void StopBlowback() { bench.source = "air"; }
        public void Set_Measure() { bench.source = "air"; }
        public void Pump_Pipeair() { bench.source = "air"; }
        public void Open_testGas() { bench.source = "gas"; }
        public void Open_standardGas() { bench.source = "gas"; }
        public void Open_zeroGas() { bench.source = "zero"; }

        public void Leak_check()
        {
            bench.leakEnd = instrumentsIni.Until("Fla502");
        }

        /// <summary>0 while the leak check runs, then 1 no leak, -1 leak over the limit.</summary>
        public int waitSuccessAnswer()
        {
            if (DateTime.Now < bench.leakEnd) return 0;
            return bench.Leaks() ? -1 : 1;
        }

        public string Get_fla502leckStruct()
        {
            if (DateTime.Now < bench.leakEnd) return "检漏中";
            return bench.Leaks() ? "泄漏超标" : "无泄漏";
        }

        public string Get_leakTestStruct()
        {
            return Get_fla502leckStruct();
        }

        public bool Set_standardGas(double hc, double co, double co2, double o2, double no, double no2)
        {
            bench.Calibrate("HC", hc);
            bench.Calibrate("CO", co);
            bench.Calibrate("CO2", co2);
            bench.Calibrate("O2", o2);
            bench.Calibrate("NO", no);
            bench.Calibrate("NO2", no2);
            return true;
        }

        /// <summary>"标定中" while the calibration runs, then "标定完成".</summary>
        public string Demarcate()
        {
            if (!demarcating)
            {
                demarcating = true;
                bench.caliEnd = instrumentsIni.Until("Fla502");
            }
            if (DateTime.Now < bench.caliEnd) return "标定中";
            demarcating = false;
            return "标定完成";
        }
    }
}
