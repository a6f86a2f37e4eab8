// Stand-in for the opacity smoke meters (mqy_200/201/202, flb_100, fty_100, nht_1, EMS_100; serial
// devices that are not here). They open no port; what they measure comes from section [YDJ] of
// instruments.ini (see stubs/instruments.ini).
namespace Exhaust
{
    public struct Flb_100_smoke
    {
        public double WD, SD, DQY, Yw, Zs;

        internal static Flb_100_smoke Read(string section)
        {
            Flb_100_smoke data = new Flb_100_smoke();
            data.WD = instrumentsIni.Read(section, "wd");
            data.SD = instrumentsIni.Read(section, "sd");
            data.DQY = instrumentsIni.Read(section, "dqy");
            data.Yw = instrumentsIni.Read(section, "yw");
            data.Zs = instrumentsIni.Read(section, "zs");
            return data;
        }
    }

    public abstract class YDJParent
    {
        public bool isNhSelfUse;
        public double ydjL;

        public bool init_equipment(string port, string linkString, double ydjL)
        {
            this.ydjL = ydjL;
            return true;
        }

        public void startMeasure()
        {
        }

        public bool getRealData(ref Flb_100_smoke data, bool isSmoke)
        {
            data = Flb_100_smoke.Read("YDJ");
            return true;
        }
    }

    public class YDJMQY200 : YDJParent { }
    public class YDJMQY201 : YDJParent { }
    public class YDJMQY202 : YDJParent { }
    public class YDJFLB100 : YDJParent { }
    public class YDJFTY100 : YDJParent { }
    public class YDJNHT1 : YDJParent { }
    public class YDJEMS100 : YDJParent { }
}
