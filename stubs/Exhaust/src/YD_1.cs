// Stand-in for the YD-1 filter-paper smoke meter (a serial device that is not here). It opens no
// port; how long a run takes and the smoke value of each run come from section [YD_1] of
// instruments.ini (see stubs/instruments.ini).
using System;

namespace Exhaust
{
    public struct YD_1_smoke
    {
        public bool Success;
        public double FirstData, SencondData, ThirdData;
    }

    public class YD_1
    {
        public string model;
        public byte address;
        private double[] results = new double[3];
        private int run;
        private DateTime runEnd;

        public YD_1(string model, byte address)
        {
            this.model = model;
            this.address = address;
        }

        public bool Init_Comm(string port, string linkString)
        {
            return true;
        }

        public bool ResetTest()
        {
            run = 0;
            return true;
        }

        /// <summary>Starts the series of three runs; the first run starts now.</summary>
        public void startTest()
        {
            run = 0;
            runEnd = instrumentsIni.Until("YD_1");
        }

        /// <summary>False while the current run lasts; then its value, and the next run starts.</summary>
        public bool WaitFirstTestFinished(out double value)
        {
            value = 0;
            if (DateTime.Now < runEnd || run > 2) return false;
            value = results[run] = instrumentsIni.Read("YD_1", "run" + (run + 1));
            run++;
            runEnd = instrumentsIni.Until("YD_1");
            return true;
        }

        public bool WaitTestFinished(out double value)
        {
            return WaitFirstTestFinished(out value);
        }

        public YD_1_smoke readResult(double first, double second, double third)
        {
            YD_1_smoke result = new YD_1_smoke();
            result.Success = instrumentsIni.Read("YD_1", "success", 1) != 0;
            result.FirstData = results[0];
            result.SencondData = results[1];
            result.ThirdData = results[2];
            return result;
        }
    }
}
