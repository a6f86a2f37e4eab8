// Stand-in for the frequency inverter that drives the dynamometer's motor (a serial device that is
// not here). It opens no port; it keeps the state the dynamometer code sets so that a caller can
// see what the inverter was told.
namespace BpqFl
{
    public class bpxcontrol
    {
        public string model;
        public string port;
        public double frequency;
        public bool motorOn;
        public bool opened;

        public bpxcontrol(string model)
        {
            this.model = model;
        }

        public bool Init_Comm(string port, string baudrate)
        {
            this.port = port;
            opened = true;
            return true;
        }

        public bool setMotorFre(double hz)
        {
            frequency = hz;
            return opened;
        }

        public bool turnOnMotor()
        {
            motorOn = opened;
            return opened;
        }

        public bool turnOffMotor()
        {
            motorOn = false;
            return opened;
        }

        public bool Close_Com()
        {
            opened = false;
            return true;
        }
    }
}
