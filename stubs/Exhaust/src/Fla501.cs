// Stand-in for the fla_501 exhaust gas analyser (a serial device that is not here; no valves, it
// reads what its probe draws). It opens no port; what it measures comes from section [Fla501] of
// instruments.ini (see stubs/instruments.ini).
namespace Exhaust
{
    public struct Fla501_data
    {
        public double CO, CO2, O2, HC, NO, HJWD, SD, HJYL, ZS;
    }

    public class Fla501
    {
        internal gasBench bench = new gasBench("Fla501");

        public bool Init_Comm(string port, string linkString)
        {
            return true;
        }

        public Fla501_data Get_Data()
        {
            Fla501_data data = new Fla501_data();
            data.CO = bench.Read("CO");
            data.CO2 = bench.Read("CO2");
            data.O2 = bench.Read("O2");
            data.HC = bench.Read("HC");
            data.NO = bench.Read("NO");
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

        public void SetZero()
        {
            bench.Zero();
        }

        /// <summary>Pump on.</summary>
        public void openbang()
        {
            bench.source = "air";
        }
    }
}
