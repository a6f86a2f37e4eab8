// Stand-in for the dynamometer controller on a serial line (the device igbt_v7 drives, firmware
// v7.1..v9.1). It takes the host's 9-byte commands ([3 letters][4 bytes][sum]['C']) and keeps
// streaming live frames of its version, one per period, tagged with the control mode the last
// command set (II idle, BS speed, BF force, BP power, BI duty) and carrying speed, force and duty;
// it answers the parameter reads with their frames. What the car does (its speed when the rollers
// are not driven, the force reading, a key press, the photo switches, the weights) comes from
// [dyn] of dynsim.ini; the registers start from there too and then change only by commands.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DynSim
{
    internal class dynController
    {
        /// <summary>Firmware versions, numbered 0..4 as igbtControl passes them to igbt_v7.</summary>
        public static readonly string[] versions = { "v7.1", "v8.1", "v8.2", "v8.3", "v9.1" };
        static readonly int[] framelengths = { 16, 17, 26, 18, 21 };

        public pty port;
        public double period;
        int version, framelength;
        List<byte> received = new List<byte>();
        DateTime stamp;

        //控制状态
        string mode = "II";
        float setSpeed, setForce, setPower, setDuty, motorSpeed;
        bool motorOn, distanceOn;
        double speed, force, distance, forceZero;
        byte key;
        //车辆及传感器 (dynsim.ini)
        double carSpeed, rate, forceReading, fileKey, photo, leftWeight, rightWeight;
        //寄存器
        float diameter, pulses;
        float[] xs = new float[4], zero = new float[4], speedPid = new float[3], forcePid = new float[3];
        byte[] chanel = new byte[4];    // count, ch3, ch2, ch1 as XSC and RC carry them

        public dynController(pty port, int version)
        {
            this.port = port;
            this.version = version;
            framelength = framelengths[version];
            period = version == 2 ? 0.02 : 0.01;
            diameter = (float)simIni.Read("dyn", "diameter");
            pulses = (float)simIni.Read("dyn", "pulses");
            double[] v = simIni.Numbers("dyn", "xs", 3);
            for (int i = 0; i < 3; i++) xs[i + 1] = (float)v[i];
            v = simIni.Numbers("dyn", "chanel", 4);
            for (int i = 0; i < 4; i++) chanel[i] = (byte)v[i];
            speedPid = simIni.Numbers("dyn", "speedpid", 3).Select(d => (float)d).ToArray();
            forcePid = simIni.Numbers("dyn", "forcepid", 3).Select(d => (float)d).ToArray();
        }

        void load()
        {
            carSpeed = simIni.Read("dyn", "carspeed");
            rate = simIni.Read("dyn", "rate");
            forceReading = simIni.Read("dyn", "force");
            photo = simIni.Read("dyn", "photo");
            leftWeight = simIni.Read("dyn", "leftweight");
            rightWeight = simIni.Read("dyn", "rightweight");
            // A key press is a new non-zero value of key; it is held until XSK clears it.
            double k = simIni.Read("dyn", "key");
            if (k != fileKey && k != 0) key = (byte)k;
            fileKey = k;
        }

        /// <summary>One period: the rollers move toward what drives them, and a live frame goes out.</summary>
        public void Tick()
        {
            lock (this)
            {
                if (simIni.Changed(ref stamp)) load();
                double target = mode == "BS" ? setSpeed : motorOn ? motorSpeed : carSpeed;
                double step = rate * period;
                speed = Math.Abs(target - speed) <= step ? target : speed + Math.Sign(target - speed) * step;
                if (distanceOn) distance += speed / 3.6 * period;
                if (mode == "BF") force = setForce;
                // kW at km/h: F[N] = P * 3600 / v.
                else if (mode == "BP") force = speed > 0.1 ? setPower * 3600 / speed : 0;
                else force = forceReading - forceZero;
                live();
            }
        }

        void live()
        {
            send(mode, (float)speed, (float)force, mode == "BI" ? setDuty : 0);
        }

        /// <summary>A frame of this version: 'A', tag, three floats, the version's tail, 'C'.</summary>
        void send(string tag, float a, float b, float c, int result = -1)
        {
            byte[] f = new byte[framelength];
            f[0] = 0x41;
            f[1] = (byte)tag[0];
            f[2] = (byte)tag[1];
            BitConverter.GetBytes(a).CopyTo(f, 3);
            BitConverter.GetBytes(b).CopyTo(f, 7);
            BitConverter.GetBytes(c).CopyTo(f, 11);
            // Key in the high nibble, photo switches in the low one.
            byte status = (byte)(key << 4 | (int)photo & 0x0F);
            switch (version)
            {
                case 1: f[15] = status; break;
                case 2: BitConverter.GetBytes((float)distance).CopyTo(f, 15); f[19] = status; break;
                case 3: f[15] = status; break;
                case 4:
                    f[15] = (byte)((int)leftWeight >> 8); f[16] = (byte)leftWeight;
                    f[17] = (byte)((int)rightWeight >> 8); f[18] = (byte)rightWeight;
                    f[19] = status;
                    break;
            }
            if (result >= 0) f[15] = (byte)result;
            if (version == 3)
            {
                byte sum = 0;
                for (int i = 0; i < 16; i++) sum += f[i];
                f[16] = sum;
            }
            f[framelength - 1] = 0x43;
            port.Write(f);
        }

        public void Received(byte[] buf, int n)
        {
            lock (this)
            {
                received.AddRange(buf.Take(n));
                while (received.Count >= 9)
                {
                    int sum = 0;
                    for (int i = 0; i < 7; i++) sum += received[i];
                    if (received[8] != 0x43 || sum % 256 != received[7])
                    {
                        received.RemoveAt(0);
                        continue;
                    }
                    command(Encoding.ASCII.GetString(received.ToArray(), 0, 3), received.Skip(3).Take(4).ToArray());
                    received.RemoveRange(0, 9);
                }
            }
        }

        void command(string cmd, byte[] p)
        {
            float v = BitConverter.ToSingle(p, 0);
            int time = p[0] << 8 | p[1];
            string text = v.ToString("0.###");
            switch (cmd)
            {
                case "XSS": setSpeed = v; break;
                case "XSF": setForce = v; break;
                case "XSP": setPower = v; break;
                case "XSI": setDuty = v; break;
                case "XBS": start("BS"); break;
                case "XBF": start("BF"); break;
                case "XBP": start("BP"); break;
                case "XBI": start("BI"); break;
                case "XBQ": start("II"); break;
                case "XEB": motorOn = true; motorSpeed = v; break;
                case "XES": motorOn = false; break;
                case "XJU": text = time + " 举升上升"; break;
                case "XJD": text = time + " 举升下降"; break;
                case "XJL": text = time + " 锁止"; break;
                case "XJl": text = time + " 解锁"; break;
                case "XEY": text = p[3] + " 继电器开"; break;
                case "XEN": text = p[3] + " 继电器关"; break;
                case "XBD": distanceOn = true; break;
                case "XBd": distanceOn = false; break;
                case "XSD": distance = 0; break;
                case "XSK": key = 0; break;
                case "XSZ": forceZero = forceReading; break;
                case "XCG": diameter = v; break;
                case "XCP": pulses = v; break;
                case "XCA": xs[1] = v; break;
                case "XCC": xs[2] = v; break;
                case "XCE": xs[3] = v; break;
                case "XCB": zero[1] = v; break;
                case "XCD": zero[2] = v; break;
                case "XCF": zero[3] = v; break;
                case "XCH": speedPid[0] = v; break;
                case "XCI": speedPid[1] = v; break;
                case "XCJ": speedPid[2] = v; break;
                case "XCK": forcePid[0] = v; break;
                case "XCL": forcePid[1] = v; break;
                case "XCM": forcePid[2] = v; break;
                case "XSC": chanel = p; text = string.Join(",", p); break;
                case "XSB": text = calibrate(p[0], p[2] << 8 | p[3]); break;
                case "XRS": send("RS", diameter, pulses, 0); break;
                case "XRC": send("RC", 0, 0, BitConverter.ToSingle(chanel, 0)); break;
                case "XRs": send("Rs", speedPid[0], speedPid[1], speedPid[2]); break;
                case "XRf": send("Rf", forcePid[0], forcePid[1], forcePid[2]); break;
                case "XRA": send("RA", xs[1], xs[2], xs[3]); break;
                case "XRB": send("RB", zero[2], xs[3], zero[3]); break;
                case "XRF":
                    // v8.3 and later send the three coefficients in RA alone; earlier firmware
                    // spreads coefficients and zeros over RA and RB.
                    if (version >= 3) send("RA", xs[1], xs[2], xs[3]);
                    else
                    {
                        send("RA", xs[1], zero[1], xs[2]);
                        send("RB", zero[2], xs[3], zero[3]);
                    }
                    break;
            }
            Program.log("dyn", cmd + " " + text);
        }

        /// <summary>
        /// Start or exit of a control mode. The stream's tag is the ack; the host parses a frame only
        /// once bytes of the next one are in, so the new mode goes out at once in two frames.
        /// </summary>
        void start(string newMode)
        {
            mode = newMode;
            live();
            live();
        }

        /// <summary>XSB: channel's coefficient scaled by reference / force read now; SB answers it.</summary>
        string calibrate(byte ch, int reference)
        {
            bool ok = ch >= 1 && ch <= 3 && force >= 10;
            if (ok) xs[ch] = (float)(xs[ch] * reference / force);
            int i = ch >= 1 && ch <= 3 ? ch : 1;
            send("SB", xs[i], zero[i], 0, ok ? 1 : 0);
            return ch + " " + reference + (ok ? " 标定成功 " + xs[i] : " 标定失败");
        }
    }
}
