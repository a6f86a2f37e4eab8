// Stand-ins for the other instruments of the lug-down/free-acceleration test (serial devices that
// are not here): the weather station XCE_100 ([XCE_100]), the fuel meter yhControl ([yhControl])
// and the driver aid Nhsjz ([Nhsjz]) read what they measure from instruments.ini; Flv_1000 and
// OBDParent are only declared by the callers and never used.
namespace Exhaust
{
    public class XCE_100
    {
        public string model;
        public double temp, humidity, airpressure;

        public XCE_100(string model)
        {
            this.model = model;
        }

        public bool Init_Comm(string port, string linkString)
        {
            return true;
        }

        public bool readEnvironment()
        {
            temp = instrumentsIni.Read("XCE_100", "wd");
            humidity = instrumentsIni.Read("XCE_100", "sd");
            airpressure = instrumentsIni.Read("XCE_100", "dqy");
            return true;
        }
    }

    public struct yhrRealTimeData
    {
        public double HJWD, HJSD, HJYL;
    }

    public class yhControl
    {
        public string model;

        public yhControl(string model)
        {
            this.model = model;
        }

        public bool Init_Comm(string port, string linkString)
        {
            return true;
        }

        public bool getTempData(out yhrRealTimeData data)
        {
            data = new yhrRealTimeData();
            data.HJWD = instrumentsIni.Read("yhControl", "wd");
            data.HJSD = instrumentsIni.Read("yhControl", "sd");
            data.HJYL = instrumentsIni.Read("yhControl", "dqy");
            return true;
        }
    }

    public class Nhsjz
    {
        public double yw;
        public int zs;

        public bool Init_Comm(string port, string linkString)
        {
            return true;
        }

        public void readData()
        {
            yw = instrumentsIni.Read("Nhsjz", "yw");
            zs = (int)instrumentsIni.Read("Nhsjz", "zs");
        }
    }

    public class Flv_1000
    {
    }

    public class OBDParent
    {
    }
}
