/*
 * Drives a COM port through Win32 calls rather than SerialPort. Open configures 115200 8N1 with
 * short read timeouts and starts a background receive thread. That thread splits incoming bytes
 * into lines and hands each one to the form. Between PauseRecieve and ResumeRecieve, lines go to a
 * buffer that Read drains instead. The paused flag and that buffer are shared between threads
 * under sync. The volatile running flag stops the loop.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace QuaroRo
{
    /// <summary>
    /// The modem (AT command) port of RC and EM series modules, opened at 115200 8N1. A receive
    /// thread hands each reply line to MainForm.UpdateModemAll. While paused, the lines are kept
    /// instead, and Read returns them.
    /// </summary>
    public class SPort
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
        private static extern int CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, IntPtr lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, IntPtr hTemplateFile);
        [DllImport("kernel32.dll")]
        private static extern bool SetCommState(int hFile, ref DCB lpDCB);
        [DllImport("kernel32.dll")]
        private static extern bool SetCommTimeouts(int hFile, ref COMMTIMEOUTS lpCommTimeouts);
        [DllImport("kernel32.dll")]
        private static extern bool ReadFile(int hFile, byte[] lpBuffer, int nNumberOfBytesToRead, ref int lpNumberOfBytesRead, IntPtr lpOverlapped);
        [DllImport("kernel32.dll")]
        private static extern bool WriteFile(int hFile, byte[] lpBuffer, int nNumberOfBytesToWrite, ref int lpNumberOfBytesWritten, IntPtr lpOverlapped);
        [DllImport("kernel32.dll")]
        private static extern bool CloseHandle(int hObject);

        const uint GENERIC_READ = 0x80000000;
        const uint GENERIC_WRITE = 0x40000000;
        const int OPEN_EXISTING = 3;
        const int INVALID_HANDLE_VALUE = -1;

        [StructLayout(LayoutKind.Sequential)]
        private struct DCB
        {
            public int DCBlength;
            public int BaudRate;
            public int Flags;   // bit 0: fBinary
            public short wReserved;
            public short XonLim;
            public short XoffLim;
            public byte ByteSize;
            public byte Parity;
            public byte StopBits;
            public byte XonChar;
            public byte XoffChar;
            public byte ErrorChar;
            public byte EofChar;
            public byte EvtChar;
            public short wReserved1;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct COMMTIMEOUTS
        {
            public int ReadIntervalTimeout;
            public int ReadTotalTimeoutMultiplier;
            public int ReadTotalTimeoutConstant;
            public int WriteTotalTimeoutMultiplier;
            public int WriteTotalTimeoutConstant;
        }

        private MainForm parentForm;
        private int hComm = INVALID_HANDLE_VALUE;
        private Thread RecvThread;
        private volatile bool running = false;
        private bool paused = false;
        private string line = "";
        private string kept = "";
        private object sync = new object();

        public SPort(MainForm form)
        {
            parentForm = form;
        }

        public bool Open(string portName)
        {
            // The "\\.\" prefix opens the port by device name, which also works for ports above
            // COM9. A share mode of 0 takes the port exclusively.
            hComm = CreateFile("\\\\.\\" + portName, GENERIC_READ | GENERIC_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
            if (hComm == INVALID_HANDLE_VALUE)
                return false;
            DCB dcb = new DCB();
            dcb.DCBlength = Marshal.SizeOf(dcb);
            dcb.BaudRate = 115200;
            // Only fBinary is set, so all flow control is off. Parity 0 and StopBits 0 mean no
            // parity and one stop bit.
            dcb.Flags = 1;
            dcb.ByteSize = 8;
            COMMTIMEOUTS timeouts = new COMMTIMEOUTS();
            // The 50 ms gap between bytes ends a read early. The 100 ms total with no multiplier
            // makes ReadFile return even when no data arrives. The loop then re-checks running
            // about every 100 ms.
            timeouts.ReadIntervalTimeout = 50;
            timeouts.ReadTotalTimeoutConstant = 100;
            // On failure the handle is closed so the port is not left held open.
            if (!SetCommState(hComm, ref dcb) || !SetCommTimeouts(hComm, ref timeouts))
            {
                CloseHandle(hComm);
                hComm = INVALID_HANDLE_VALUE;
                return false;
            }
            // running must be true before the thread starts, or the loop would exit at once.
            running = true;
            RecvThread = new Thread(DoReceive);
            RecvThread.IsBackground = true;
            RecvThread.Start();
            return true;
        }

        public void Write(string cmd)
        {
            // No line ending is added, so callers must include it. Nothing is sent if the port is
            // not open.
            byte[] bytes = Encoding.ASCII.GetBytes(cmd);
            int written = 0;
            if (hComm != INVALID_HANDLE_VALUE)
                WriteFile(hComm, bytes, bytes.Length, ref written, IntPtr.Zero);
        }

        /// <summary>
        /// Returns the reply lines kept since the last call, one per line, and forgets them.
        /// </summary>
        public string Read()
        {
            // Gives "" when nothing is kept. Otherwise each line ends in Environment.NewLine.
            lock (sync)
            {
                string text = kept;
                kept = "";
                return text;
            }
        }

        public void PauseRecieve()
        {
            lock (sync)
            {
                paused = true;
            }
        }

        public void ResumeRecieve()
        {
            lock (sync)
            {
                paused = false;
                // Clearing here drops replies that Read has not collected.
                kept = "";
            }
        }

        public void Close()
        {
            // The thread is not joined. It exits once it sees running false after its current
            // read, or when ReadFile fails on the closed handle.
            running = false;
            if (hComm != INVALID_HANDLE_VALUE)
            {
                CloseHandle(hComm);
                hComm = INVALID_HANDLE_VALUE;
            }
        }

        private void DoReceive()
        {
            byte[] buffer = new byte[256];
            // The handle is copied so that Close resetting hComm does not change what this loop
            // reads.
            int handle = hComm;
            while (running)
            {
                int count = 0;
                if (!ReadFile(handle, buffer, buffer.Length, ref count, IntPtr.Zero))
                    return;
                // line carries partial text between reads. For example, the chunk "OK\r\nAT"
                // yields the reply "OK" and leaves "AT" waiting for its '\n'.
                line += Encoding.ASCII.GetString(buffer, 0, count);
                int end;
                while ((end = line.IndexOf('\n')) >= 0)
                {
                    string reply = line.Substring(0, end).Trim('\r', '\0', ' ');
                    line = line.Substring(end + 1);
                    if (reply.Length == 0)
                        continue;
                    bool keep;
                    lock (sync)
                    {
                        // The flag is checked and the line kept under one lock, so ResumeRecieve
                        // cannot clear kept in between. The form call stays outside the lock. The
                        // running check stops callbacks after Close.
                        keep = paused;
                        if (paused)
                            kept += reply + Environment.NewLine;
                    }
                    if (!keep && running)
                        parentForm.UpdateModemAll(reply);
                }
            }
        }
    }
}
