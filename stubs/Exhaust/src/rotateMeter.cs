// Stand-in for the tachometers (鸣泉, 福立, 佛分 models; serial devices that are not here). They
// open no port; the engine speed comes from section [rotate] of instruments.ini.
namespace Exhaust
{
    public abstract class rotateMeter
    {
        public bool init_equipment(string port, string linkString)
        {
            return true;
        }

        public int getRotateValue()
        {
            return (int)instrumentsIni.Read("rotate", "zs");
        }
    }

    public class rotateMqz : rotateMeter { }
    public class rotateMqz7 : rotateMeter { }
    public class rotateVmt : rotateMeter { }
    public class rotateVmt2 : rotateMeter { }
    public class rotateFf : rotateMeter { }
}
