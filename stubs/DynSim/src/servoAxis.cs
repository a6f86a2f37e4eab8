// Stand-in for the ASD-B3 wheelbase servo drive on a serial line (Modbus RTU, the device
// axis_ASD_B3 drives). Function 0x10 writes holding registers (PR definitions 0x0600 + 4n, PR
// targets 0x0602 + 4n in pulses, and the PR trigger 0x050E: n starts PR n, 0 goes home to 0, 1000
// stops); function 0x03 reads them, with the position at 0x0012, the status word at 0x0002 and the
// PR status at 0x050E (n while PR n runs, 20000 + n once in position, 10000 + n when stopped).
// 32-bit values are low word first. The position moves toward the target at [servo] speed of
// dynsim.ini (pulses per second); [servo] station (default 1) and status are read from there too.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DynSim
{
    internal class servoAxis
    {
        public pty port;
        List<byte> received = new List<byte>();
        Dictionary<int, ushort> registers = new Dictionary<int, ushort>();
        DateTime stamp;
        double speed, status, station;
        double position;
        int target, pr, prStatus;
        bool moving;
        DateTime last = DateTime.Now;

        public servoAxis(pty port)
        {
            this.port = port;
        }

        public void Tick()
        {
            lock (this)
            {
                if (simIni.Changed(ref stamp))
                {
                    speed = simIni.Read("servo", "speed");
                    status = simIni.Read("servo", "status");
                    station = simIni.Read("servo", "station", "1");
                }
                DateTime now = DateTime.Now;
                double step = speed * (now - last).TotalSeconds;
                last = now;
                if (!moving) return;
                if (Math.Abs(target - position) <= step)
                {
                    position = target;
                    moving = false;
                    prStatus = 20000 + pr;
                    Program.log("servo", "PR#" + pr + " 到位 " + target);
                }
                else position += Math.Sign(target - position) * step;
            }
        }

        int get32(int addr)
        {
            ushort lo, hi;
            registers.TryGetValue(addr, out lo);
            registers.TryGetValue(addr + 1, out hi);
            return hi << 16 | lo;
        }

        void set32(int addr, int value)
        {
            registers[addr] = (ushort)value;
            registers[addr + 1] = (ushort)(value >> 16);
        }

        public void Received(byte[] buf, int n)
        {
            lock (this)
            {
                received.AddRange(buf.Take(n));
                while (received.Count >= 8)
                {
                    int length = received[1] == 0x03 ? 8 : received[1] == 0x10 ? 9 + received[6] : 0;
                    if (received[0] != (byte)station || length == 0)
                    {
                        received.RemoveAt(0);
                        continue;
                    }
                    if (received.Count < length) break;
                    byte[] frame = received.Take(length).ToArray();
                    if (crc(frame, length - 2) != (frame[length - 2] | frame[length - 1] << 8))
                    {
                        received.RemoveAt(0);
                        continue;
                    }
                    received.RemoveRange(0, length);
                    request(frame);
                }
            }
        }

        void request(byte[] f)
        {
            int addr = f[2] << 8 | f[3];
            int count = f[4] << 8 | f[5];
            List<byte> reply = new List<byte> { f[0], f[1] };
            if (f[1] == 0x10)
            {
                for (int i = 0; i < count; i++)
                    registers[addr + i] = (ushort)(f[7 + 2 * i] << 8 | f[8 + 2 * i]);
                reply.AddRange(f.Skip(2).Take(4));
                if (addr <= 0x050E && 0x050E < addr + count) trigger(get32(0x050E));
                else Program.log("servo", "写 " + addr.ToString("X4") + " = " + get32(addr));
            }
            else
            {
                set32(0x0012, (int)position);
                set32(0x0002, (int)status);
                set32(0x050E, prStatus);
                reply.Add((byte)(count * 2));
                for (int i = 0; i < count; i++)
                {
                    ushort w;
                    registers.TryGetValue(addr + i, out w);
                    reply.Add((byte)(w >> 8));
                    reply.Add((byte)w);
                }
            }
            int c = crc(reply.ToArray(), reply.Count);
            reply.Add((byte)c);
            reply.Add((byte)(c >> 8));
            port.Write(reply.ToArray());
        }

        void trigger(int n)
        {
            if (n == 1000)
            {
                moving = false;
                target = (int)position;
                prStatus = 10000 + pr;
                Program.log("servo", "停止 " + target);
                return;
            }
            pr = n;
            target = n == 0 ? 0 : get32(0x0602 + 4 * n);
            moving = true;
            prStatus = n;
            Program.log("servo", "PR#" + n + " 启动 目标 " + target);
        }

        /// <summary>CRC-16/Modbus (0xFFFF, reflected 0xA001) of the first length bytes.</summary>
        static int crc(byte[] data, int length)
        {
            int c = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                c ^= data[i];
                for (int b = 0; b < 8; b++)
                    c = (c & 1) != 0 ? c >> 1 ^ 0xA001 : c >> 1;
            }
            return c;
        }
    }
}
