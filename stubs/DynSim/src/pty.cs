// Stand-in part of DynSim (the dynamometer controller and the wheelbase servo, serial devices that
// are not here): a pseudo-terminal whose other end is linked under a fixed name (dev/dyn,
// dev/servo) in the run folder, so that a program opens that name as its serial port. Raw bytes
// both ways.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace DynSim
{
    internal class pty
    {
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int ioctl(int fd, ulong request, out int value);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] static extern int tcflush(int fd, int queue);
        [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int unlink(string path);

        const int O_RDWR = 2, O_NOCTTY = 0x100, TIOCINQ = 0x541B, TCIFLUSH = 0;
        /// <summary>Bytes left unread by the program beyond which they are dropped (about half a second of frames).</summary>
        const int maxQueued = 1024;
        int master, slave;
        public string link;

        public pty(string link)
        {
            this.link = link;
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new IOException("posix_openpt: " + Marshal.GetLastWin32Error());
            string name = Marshal.PtrToStringAnsi(ptsname(master));
            // The slave end stays open here as well: reads on the master then wait instead of
            // failing while no program has the port open, and the raw setting is kept.
            slave = open(name, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(link)));
            unlink(link);
            if (symlink(name, link) != 0)
                throw new IOException("symlink " + link + ": " + Marshal.GetLastWin32Error());
        }

        /// <summary>Waits for what the program sends; the number of bytes put in buf.</summary>
        public int Read(byte[] buf)
        {
            return (int)read(master, buf, (IntPtr)buf.Length);
        }

        public void Write(byte[] buf)
        {
            lock (this)
            {
                int queued;
                // While no program reads the port its queue would fill and block the device: what
                // waits there beyond maxQueued is dropped, so a program that opens it later gets
                // recent data.
                if (ioctl(slave, TIOCINQ, out queued) == 0 && queued > maxQueued)
                    tcflush(slave, TCIFLUSH);
                write(master, buf, (IntPtr)buf.Length);
            }
        }
    }
}
