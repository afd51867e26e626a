/*
 * Opens a Linux pseudo-terminal through libc so a test can play the device end of a serial port.
 * The constructor opens the master, grants and unlocks it, and keeps the slave's path, which the
 * program then opens as its port. Bytes written to the master arrive as input on the slave.
 * ReadBytes collects what the program sends until a deadline, and Dispose closes the master.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace QuaroRo.Tests
{
    /// <summary>
    /// A pseudo-terminal for tests: the program opens SlavePath as its port, the test talks on the other end.
    /// </summary>
    public sealed class Pty : IDisposable
    {
        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern int poll(ref PollFd fds, uint count, int timeout);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);

        private struct PollFd { public int fd; public short events; public short revents; }

        private readonly int master;
        public readonly string SlavePath;

        public Pty()
        {
            master = posix_openpt(2 | 0x100);   // O_RDWR | O_NOCTTY
            // The slave cannot be opened until unlockpt has been called on the master.
            grantpt(master);
            unlockpt(master);
            // ptsname returns static storage, so the name is copied to a managed string at once.
            SlavePath = Marshal.PtrToStringAnsi(ptsname(master));
        }

        public void Write(string text)
        {
            Write(Encoding.ASCII.GetBytes(text));
        }

        public void Write(byte[] bytes)
        {
            write(master, bytes, (IntPtr)bytes.Length);
        }

        /// <summary>Everything that arrives within the given time.</summary>
        public byte[] ReadBytes(int milliseconds)
        {
            var received = new System.Collections.Generic.List<byte>();
            // Left is recomputed on each pass, so poll never waits past the deadline; what arrived
            // by then is returned, possibly nothing.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            byte[] buffer = new byte[4096];
            int left;
            while ((left = (int)(end - DateTime.Now).TotalMilliseconds) > 0)
            {
                // An events value of 1 is POLLIN, meaning data is ready to read.
                PollFd p = new PollFd { fd = master, events = 1 };
                if (poll(ref p, 1, left) > 0)
                {
                    int n = (int)read(master, buffer, (IntPtr)buffer.Length);
                    // A read giving 0 or an error adds no bytes; the pause keeps a descriptor that
                    // poll keeps reporting from spinning the loop.
                    if (n <= 0)
                        Thread.Sleep(10);
                    for (int i = 0; i < n; i++)
                        received.Add(buffer[i]);
                }
            }
            return received.ToArray();
        }

        public string Read(int milliseconds)
        {
            // Encoding.ASCII turns bytes above 127 into '?'.
            return Encoding.ASCII.GetString(ReadBytes(milliseconds));
        }

        public void Dispose()
        {
            close(master);
        }
    }
}
