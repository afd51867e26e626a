/*
 * Opens one GNSS receiver link, either a serial port through the native brom library or a USB
 * device through CUSB. Once open, it runs a background thread that polls for data chunks, queues
 * each one and parses it at once on that same thread. Parsing depends on the form's chipVersion
 * and forDevelop settings. In develop mode, versions 4 and 5 collect multi-chunk binary log
 * blocks. Otherwise, version 2 extracts 0xF1-framed binary replies. Every chunk also goes to a
 * text path that splits CR-terminated lines and hands them to the form's UpdateAll. Open starts
 * the receive thread and Close stops it; Write sends commands on whichever link is active.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;
using QuaroRo.Properties;
using System.Threading;
using System.IO;
using System.Linq;

namespace QuaroRo
{
    /// <summary>
    /// Owns a single link chosen by usingUSB: 0 means the serial handle from the native library,
    /// and a positive value means that USB device number through CUSB.
    /// </summary>
    public class CPort
    {
        #region COMPORTDLL
        /// <summary>
        /// Win32 calls on the serial handle, which is passed as an int; each call gets a freshly
        /// zeroed OVERLAPPED.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "ReadFile")]
        private static extern bool ReadFile(int hFile, byte[] lpBuffer, int nNumberOfBytesToRead, ref int lpNumberOfBytesRead, ref OVERLAPPED lpOverlapped);
        [DllImport("kernel32.dll", EntryPoint = "WriteFile")]
        private static extern bool WriteFile(int hFile, byte[] lpBuffer, int nNumberOfBytesToWrite, ref int lpNumberOfBytesWritten, ref OVERLAPPED lpOverlapped);
        /// <summary>
        /// Drops queued or pending transfers; the PURGE flags below are combined with OR.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "PurgeComm")]
        private static extern bool PurgeComm(int hFile, uint dwFlags);
        /// <summary>
        /// Open passes the port name as bytes in the default code page, null for the other two
        /// arrays, and the same baud for both rates.
        /// </summary>
        [DllImport("brom.dll", EntryPoint = "SetParameters", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void SetParameters(
            [MarshalAs(UnmanagedType.LPArray)]byte[] comport,
            [MarshalAs(UnmanagedType.LPArray)]byte[] da,
            [MarshalAs(UnmanagedType.LPArray)]byte[] rom, UInt32 dl_baud,
            UInt32 nmea_baud);
        /// <summary>
        /// Returns the serial handle for the parameters set before it; Open treats
        /// INVALID_HANDLE_VALUE as a failed open.
        /// </summary>
        [DllImport("brom.dll", EntryPoint = "OpenCOMPort", CallingConvention = CallingConvention.Cdecl)]
        private static extern int OpenCOMPort();
        /// <summary>
        /// Close treats a return of 0 as success, and only then marks hComm invalid.
        /// </summary>
        [DllImport("brom.dll", EntryPoint = "CloseCOMPortOnly", CallingConvention = CallingConvention.Cdecl)]
        private static extern int CloseCOMPortOnly();


        const uint GENERIC_READ = 0x80000000;
        const uint GENERIC_WRITE = 0x40000000;
        const int OPEN_EXISTING = 3;
        /// <summary>
        /// Marks that no serial handle is held; hComm starts at this value.
        /// </summary>
        const int INVALID_HANDLE_VALUE = -1;
        private const uint PURGE_TXABORT = 0x0001;  // Kill the pending/current writes to the comm port.
        private const uint PURGE_RXABORT = 0x0002;  // Kill the pending/current reads to the comm port.
        private const uint PURGE_TXCLEAR = 0x0004;  // Kill the transmit queue if there.
        private const uint PURGE_RXCLEAR = 0x0008;  // Kill the typeahead buffer if there.
        #endregion
        /// <summary>
        /// Int-field layout of the Win32 OVERLAPPED structure; every call here passes a zeroed
        /// instance.
        /// </summary>
        private struct OVERLAPPED
        {
            public int Internal;
            public int InternalHigh;
            public int Offset;
            public int OffsetHigh;
            public int hEvent;
        }
        int hComm = INVALID_HANDLE_VALUE;
        public string strPortName;
        public string strBaudRate;
        public byte ByteSize, Parity, StopBits;
        public int ReadTimeout;
        /// <summary>
        /// Set by Open and cleared by Close; GetStatus reads it to decide whether the receive loop
        /// keeps running.
        /// </summary>
        public bool bOpened = false;
        /// <summary>
        /// While true, the version-2 binary parse in DoParseNMEA is skipped, but the text path
        /// still runs.
        /// </summary>
        public bool AGNSSing = false;
        /// <summary>
        /// Chunk size for each read: 128 bytes on serial and 512 on USB, set in the constructor.
        /// </summary>
        private int MAX_LENGTH = 128;
        /// <summary>
        /// The last command written, decoded in the default code page by Write and checked there
        /// for a marker string.
        /// </summary>
        public string cmd = "";
        /// <summary>
        /// Text from received chunks that AddData has not yet split into complete lines;
        /// ClearBuffer empties it.
        /// </summary>
        private string RecvRawBuffer = "";
        #region Debug Mode
        /// <summary>
        /// While DebugMode is set, every dequeued chunk is written raw to BW before any parsing.
        /// </summary>
        private bool DebugMode = false;
        private string DebugOutputPathFile;
        private BinaryWriter BW;
        #endregion

        /// <summary>
        /// 0 selects the serial path; a positive value is the 1-based USB device index passed to
        /// CUSB.Open.
        /// </summary>
        private int usingUSB;
        private MainForm parentForm;
        private CUSB CUSB;
        private byte[] command;


        private Thread RecvThread;
        private Thread ParseThread;
        /// <summary>
        /// _pauseReadEvent starts set, so the loop runs; resetting it blocks DoReceive at the top
        /// of its next pass. _shutdownReadEvent is polled only after that wait.
        /// </summary>
        private ManualResetEvent _shutdownReadEvent = new ManualResetEvent(false);
        private ManualResetEvent _pauseReadEvent = new ManualResetEvent(true);
        private ManualResetEvent _pauseParseEvent = new ManualResetEvent(true);
        private ManualResetEvent _shutdownParseEvent = new ManualResetEvent(false);

        /// <summary>
        /// DoReceive calls DoParseNMEA through this delegate synchronously on the receive thread.
        /// </summary>
        private delegate void AddDataDelegate();

        /// <summary>
        /// Chunks waiting to be parsed; StartRecieve creates a fresh queue, so chunks from an
        /// earlier session are dropped.
        /// </summary>
        Queue<byte[]> tempDataQueue;

        /// <summary>
        /// Creating CUSB here scans for USB devices even when the serial path is used; no port is
        /// opened until Open.
        /// </summary>
        public CPort(string portName, string baud, int UsingUSB, MainForm form)
        {
            this.strPortName = portName;
            this.strBaudRate = baud;
            this.parentForm = form;
            CUSB = new CUSB(parentForm);
            this.usingUSB = UsingUSB;
            if (usingUSB == 0)
                MAX_LENGTH = 128;
            else
                MAX_LENGTH = 512;
        }
        /// <summary>
        /// Returns -1 only when the serial open fails while usingUSB is 0. On USB the native serial
        /// open is still tried, but its result is ignored and the USB device is opened. It then
        /// matches port names to WMI device captions. If the chosen port's caption contains NMEA,
        /// the form shows its modem menu and opens the first port that has no caption. Finally it
        /// starts the receive thread and returns 0.
        /// </summary>
        public int Open(string portName, string baud)
        {
            strPortName = portName;
            strBaudRate = baud;

            // Convert.ToUInt32 throws on a baud string that is not a number.
            SetParameters(Encoding.Default.GetBytes(this.strPortName), null, null, Convert.ToUInt32(this.strBaudRate), Convert.ToUInt32(this.strBaudRate));
            this.hComm = OpenCOMPort();

            if (this.hComm == INVALID_HANDLE_VALUE && usingUSB == 0)
            {
                CloseCOMPortOnly();

                MessageBox.Show("Please Check Your Port!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return -1;
            }
            else
            {
                bool portFail = false;
                // Set before the USB open; on USB, GetStatus reports 1 because usingUSB is
                // positive, whatever hComm holds.
                this.bOpened = true;

                if (usingUSB > 0)
                {
                    CUSB.Open(usingUSB);
                }

                // Get Port    
                using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Caption like '%(COM%'"))
                {
                    // Each system port name is paired with the first PnP caption containing
                    // "(COMn)", giving entries like "COM3-<caption>"; a name with no caption
                    // becomes "COM3-".
                    string[] portnames = SerialPort.GetPortNames();
                    var ports = searcher.Get().Cast<ManagementBaseObject>().ToList().Select(p => p["Caption"].ToString());

                    List<String> portList =
                        portnames.Select(n => n + "-" + ports.FirstOrDefault(s => s.Contains("(" + n + ")"))).ToList();

                    foreach (string item in portList)
                    {
                        // This is a substring test, so portName COM1 also matches an entry for
                        // COM10.
                        if (item.Contains(portName))
                        {
                            if (item.Contains("NMEA"))
                            {
                                portFail = true;
                            }
                        }
                    }

                    if (portFail)
                    {
                        // Opens the first port whose caption lookup found nothing as the modem
                        // port, and stops at that one.
                        parentForm.VisibleModemMenuItem();
                        if (portList != null)
                        {
                            if (portList.Count != 0)
                            {

                                for (int i = 0; i < portList.Count; i++)
                                {
                                    // Splitting on '-' gives the port name and its caption; an
                                    // empty second part means no caption was found for that name.
                                    string[] spltListItem = portList[i].Split('-');

                                    if (spltListItem[1] == "")
                                    {
                                        parentForm.OpenModemPort(spltListItem[0]);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // Receiving starts on both the serial and USB paths once the port counts as open.
                StartRecieve();
                return 0;
            }
        }
        /// <summary>
        /// Reads two bytes as an unsigned little-endian 16-bit value: bytes 0x10 0x01 give 0x0110,
        /// which is 272. startIndex + 1 must be inside data.
        /// </summary>
        private int GetLittleEndianIntegerFromByteArray(byte[] data, int startIndex)
        {
            return (data[startIndex + 1] << 8) | data[startIndex];
        }
        /// <summary>
        /// Runs on RecvThread. Each pass waits while paused, returns on shutdown, reads up to
        /// MAX_LENGTH bytes, queues the chunk, parses it, then sleeps 5 ms.
        /// </summary>
        private void DoReceive()
        {
            byte[] VTGbuff;
            byte[] mBuffer = new byte[MAX_LENGTH];
            int temp;
            while (true)
            {
                _pauseReadEvent.WaitOne(Timeout.Infinite);

                if (_shutdownReadEvent.WaitOne(0))
                {
                    return;
                }

                // A status of 0 or -1 ends the thread without reading, so after a close only
                // StartRecieve can restart receiving.
                temp = GetStatus();

                if (temp > 0)
                    VTGbuff = Read(MAX_LENGTH);
                else
                    return;
                // An empty read queues nothing.
                if (VTGbuff.Length > 0)
                {
                    // Remove null data at the head of data, unless the chunk goes on with a cut-off
                    // Allystar reply.
                    byte[] temporaryBuffer = AllystarPart != null ? VTGbuff : VTGbuff.SkipWhile(x => x == 0x00).ToArray();
                    // Parsing runs synchronously right after the enqueue, so the queue normally
                    // holds just this chunk when DoParseNMEA dequeues it.
                    tempDataQueue.Enqueue(temporaryBuffer);
                    AddDataDelegate dlate = new AddDataDelegate(DoParseNMEA);
                    dlate();
                }
                // The 5 ms pause between reads limits the polling rate.
                Thread.Sleep(5);
            }
        }
        /// <summary>
        /// Returns a copy of packet with trailing zero bytes removed, keeping at least the first
        /// byte: {1,2,0,0} gives {1,2}, and {0,0} gives {0}. An empty packet throws because count
        /// starts at -1.
        /// </summary>
        public byte[] Decode(byte[] packet)
        {
            int count = packet.Length - 1;

            while (packet[count] == 0 && count > 0)
            {
                count--;
            }

            byte[] buffer = new byte[count + 1];

            Array.Copy(packet, buffer, count + 1);

            return buffer;
        }
        /// <summary>
        /// State for a binary log block that spans several chunks. It lives in a 5000-byte buffer
        /// that grows for a longer block, and BroadByteIndex is the next free position.
        /// </summary>
        private int BroadByteIndex = 0;
        private byte[] RecvMediaTekRawData = new byte[5000];
        /// <summary>
        /// Set when a chunk starting 0xA0 0x80 opens a block; while it is set, later chunks are
        /// appended until the block end is seen.
        /// </summary>
        private bool CheckLogEnd = false;
        /// <summary>The start of an Allystar binary reply that the chunk end cut off.</summary>
        private byte[] AllystarPart = null;
        /// <summary>
        /// Takes one chunk from the queue and routes it by the form's settings. With forDevelop and
        /// chip version 4 or 5 it goes to the binary block collector. Otherwise, with version 2, it
        /// goes to the 0xF1 reply parser. Every chunk then reaches the text path: it is decoded as
        /// ASCII, appended to RecvRawBuffer and passed to AddData.
        /// </summary>
        private void DoParseNMEA()
        {

            byte[] length = new byte[2];
            byte[] xBuff;
            string tempBuff = "";
            int msgLength = 0;
            // 0xF1 marks the first byte of a version-2 binary reply.
            byte hook = Convert.ToByte(0xf1);
            if (tempDataQueue.Count > 0)
            {
                byte[] VTGbuff;
                VTGbuff = tempDataQueue.Dequeue();

                if (DebugMode)
                    BW.Write(VTGbuff);

                if (parentForm.forDevelop == true)
                {
                    if (parentForm.chipVersion == 4 || parentForm.chipVersion == 5)
                    {
                        // Chunks of two bytes or fewer are not collected, because the block start
                        // test reads two bytes.
                        if (VTGbuff.Length > 2)
                        {
                            // A block longer than the buffer makes it grow; it is set back to
                            // 5000 bytes after each block.
                            if (BroadByteIndex + VTGbuff.Length > RecvMediaTekRawData.Length)
                                Array.Resize<byte>(ref RecvMediaTekRawData, BroadByteIndex + VTGbuff.Length);
                            // Catch Broadcommestream
                            byte CR = 0x0D;
                            byte LF = 0x0A;
                            byte open_mark = 0x5B;


                            int CR_point = -1;
                            int LF_point = -1;
                            // This runs before the start test below, so the chunk that opens a
                            // block is not appended here: CheckLogEnd is still false for it.
                            if (CheckLogEnd)
                            {
                                CR_point = Array.LastIndexOf(VTGbuff, CR);
                                LF_point = Array.LastIndexOf(VTGbuff, LF);
                                // The block ends on a chunk whose last CR is directly followed by
                                // its last LF, as at the end of a "\r\n" line.
                                if (CR_point != -1 && LF_point != -1 && LF_point - CR_point == 1)
                                {
                                    CheckLogEnd = false;

                                    // The block is kept up to its last '[', where the "[...] Done"
                                    // line starts, which an earlier chunk may hold; with no '[' the
                                    // whole block is kept. The resize trims unused space so the hex
                                    // text has no trailing zeros. The buffer is then restored to
                                    // 5000 bytes for the next block.
                                    Array.Copy(VTGbuff, 0, RecvMediaTekRawData, BroadByteIndex, VTGbuff.Length);
                                    BroadByteIndex += VTGbuff.Length;
                                    // Searches backward from the last filled byte; a '[' at index
                                    // 0 is not used as the cut point, since doneLine must be above
                                    // 0.
                                    int doneLine = Array.LastIndexOf(RecvMediaTekRawData, open_mark, BroadByteIndex - 1);
                                    if (doneLine > 0)
                                        BroadByteIndex = doneLine;
                                    Array.Resize<byte>(ref RecvMediaTekRawData, BroadByteIndex);
                                    // The bytes become spaced hex text, so {0xA0, 0x80} gives "A0
                                    // 80". The form's command window receives it both as a message
                                    // and as satellite data.
                                    string tempData = BitConverter.ToString(RecvMediaTekRawData).Replace("-", " ");
                                    parentForm.Get_SonyCMDForm().getRXMsg(tempData, "-1");

                                    parentForm.Get_SonyCMDForm().getSatDATA(tempData);
                                    BroadByteIndex = 0;
                                    Array.Clear(RecvMediaTekRawData, 0, RecvMediaTekRawData.Length);
                                    Array.Resize<byte>(ref RecvMediaTekRawData, 5000);
                                }
                                else
                                {
                                    Array.Copy(VTGbuff, 0, RecvMediaTekRawData, BroadByteIndex, VTGbuff.Length);
                                    BroadByteIndex += VTGbuff.Length;
                                }

                            }

                            // A chunk starting 0xA0 0x80 opens a block and is stored from
                            // BroadByteIndex.
                            if (VTGbuff[0] == 0xA0 && VTGbuff[1] == 0x80)
                            {
                                Array.Copy(VTGbuff, 0, RecvMediaTekRawData, BroadByteIndex, VTGbuff.Length);
                                CheckLogEnd = true;
                                BroadByteIndex += VTGbuff.Length;
                            }
                        }
                    }
                }
                else if (parentForm.chipVersion == 2)
                {
                    if (VTGbuff != null && !AGNSSing)
                    {
                        // Only the first 0xF1 in the chunk is used, and nothing is parsed while
                        // AGNSSing is set. A reply that the last chunk cut off is completed with
                        // this one.
                        byte[] chunk = AllystarPart == null ? VTGbuff : AllystarPart.Concat(VTGbuff).ToArray();
                        // Cleared before the search, so a partial reply is kept only while the
                        // joined chunk is still cut off.
                        AllystarPart = null;
                        // Index of the first 0xF1 in the joined chunk, or -1 when there is none; a
                        // chunk without 0xF1 reaches only the text path below.
                        int hookIndex = Array.IndexOf(chunk, hook);

                        // A reply cut off at the chunk end, its length field included, waits for
                        // the next chunk.
                        if (hookIndex != -1 && (chunk.Length < hookIndex + 6 || chunk.Length < hookIndex + GetLittleEndianIntegerFromByteArray(chunk, hookIndex + 4) + 8))
                            AllystarPart = chunk.Skip(hookIndex).ToArray();
                        //Get command length
                        else if (hookIndex != -1)
                        {
                            // A reply that fails to copy or display is dropped here, and the chunk
                            // still goes on to the text path.
                            try
                            {
                                length[0] = chunk[hookIndex + 4];
                                length[1] = chunk[hookIndex + 5];

                                // Total reply size is the length field plus 8, counted from the
                                // 0xF1 byte. For example, length bytes 0x10 0x00 give 16 + 8 = 24
                                // bytes.
                                msgLength = GetLittleEndianIntegerFromByteArray(length, 0) + 8;
                                // Copied from the 0xF1 byte; the length test above ensures the
                                // chunk holds all msgLength bytes.
                                xBuff = new byte[msgLength];
                                Array.Copy(chunk, hookIndex, xBuff, 0, msgLength);
                                tempBuff = BitConverter.ToString(xBuff).Replace("-", " ");
                                // The hex text goes to the form's input display, to the command
                                // form when one is open, and to UpdateAll.
                                parentForm.inputRx(tempBuff);

                                if (parentForm.Get_AllystarCMDForm() != null)
                                    parentForm.Get_AllystarCMDForm().getRXmsg(tempBuff);

                                parentForm.UpdateAll(tempBuff);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                // Bytes above 0x7F decode to '?' under ASCII, so binary chunks add text to the
                // buffer as well.
                string decoded = Encoding.ASCII.GetString(VTGbuff);
                decoded = Regex.Replace(decoded, @"[^\u0000-\u007F]+", string.Empty);

                if (VTGbuff != null)
                    RecvRawBuffer += decoded;
                // Extracts whatever complete lines the buffer now holds.
                AddData();
            }
        }
        /// <summary>
        /// Repeats over RecvRawBuffer until no complete line is left. Each pass finds the first
        /// terminator, preferring "\r\0" to "\r\n", and a line start that depends on chipVersion.
        /// For 0, 1 and 3 the start is the first '$'; for -1 or develop mode it is index 0; for
        /// other versions it keeps its value from the previous pass. A '+' reply is cut out and
        /// sent first. Otherwise a complete line goes to UpdateAll and is removed. When none is
        /// left, it checks for mode markers, trims the buffer and returns.
        /// </summary>
        private void AddData()
        {
            string tempbuff;
            int begin_index = 0;
            int end_index = 0;
            int cmd_begin_index = -1;
            string dataFromModem = "";
            // Start recieving raw data
            // Check the whether received data includes a command or not and whether the buffer is empty or not.
            if (RecvRawBuffer.Length == 0)
                return;

            while (true)
            {
                // end_index points at the terminator's second character: with '\r' at 40 it is 41.
                // With no terminator, IndexOf gives -1, so end_index is 0.
                try
                {
                    // Search the index of the data to find the end of command data. (Carrige Return - CR, Line Feed - LF)
                    if (RecvRawBuffer.Contains("\r\0"))
                        end_index = RecvRawBuffer.IndexOf("\r\0") + 1;
                    else
                        end_index = RecvRawBuffer.IndexOf("\r\n") + 1;

                    // Search the index of the data to find the start of command data. ('$')
                    if (parentForm.chipVersion == 0 || parentForm.chipVersion == 1 || parentForm.chipVersion == 3)
                        begin_index = RecvRawBuffer.IndexOf("$");
                    else if (parentForm.chipVersion == -1 || parentForm.forDevelop == true)
                        begin_index = 0;

                    // A '+' reply runs from '+' through the terminator. It is removed and sent out,
                    // then the indices are found again for the rest.
                    cmd_begin_index = RecvRawBuffer.IndexOf("+");
                    if (cmd_begin_index != -1)
                    {
                        if ((end_index > cmd_begin_index) && RecvRawBuffer != "")
                        {
                            // Counts from '+' through the terminator's second character: '+' at 5
                            // and end_index 12 give 8 characters.
                            int mStrLength = end_index - cmd_begin_index + 1;
                            dataFromModem = RecvRawBuffer.Substring(cmd_begin_index, mStrLength);
                            if ((RecvRawBuffer != "") && (RecvRawBuffer.IndexOf("+") != -1))
                            {
                                RecvRawBuffer = RecvRawBuffer.Remove(cmd_begin_index, dataFromModem.Length);
                            }
                            parentForm.UpdateAll(dataFromModem);
                            // Scans the shortened buffer again for further replies or lines.
                            continue;
                        }
                    }

                    // The line must start before its terminator, and the buffer must hold at least
                    // one character past end_index. A line ending exactly at the buffer end waits
                    // for more data.
                    if (begin_index >= 0 && end_index >= 0 && begin_index < end_index && RecvRawBuffer.Length > end_index)
                    {
                        // tempbuff includes both terminator characters.
                        tempbuff = RecvRawBuffer.Substring(begin_index, end_index - begin_index + 1);
                        if (tempbuff.Length > 0 && tempbuff != "\r\n")
                        {
                            // For versions -1, 4, 5 and 6, a line that starts with none of '+',
                            // '$' or 0xF1 and has no '*' gets a leading '@'. A line containing
                            // "Unknown" also gets one, so both tests can apply.
                            if ((parentForm.chipVersion == -1) || (parentForm.chipVersion == 4 || parentForm.chipVersion == 5) || parentForm.chipVersion == 6)
                            {
                                // Exceptional command massages
                                // If it is not proper message, treat until SD logging mode.
                                if (tempbuff[0] != '+' && tempbuff[0] != '$' && tempbuff[0] != 0xF1
                                    && !tempbuff.Contains("*"))
                                    tempbuff = "@" + tempbuff;
                                if (tempbuff.Contains("Unknown"))
                                    tempbuff = "@" + tempbuff;
                            }
                        }
                        // For version 2, only the text from the last '$' on is kept, so
                        // "xx$GPA$GPB\r\n" becomes "$GPB\r\n".
                        if (parentForm.chipVersion == 2)
                        {
                            if (tempbuff.IndexOf("$") > -1)
                                tempbuff = "$" + tempbuff.Split('$')[tempbuff.Split('$').Length - 1];
                        }

                        // Drops everything through the terminator, including any text before
                        // begin_index.
                        if (RecvRawBuffer != "")
                            RecvRawBuffer = RecvRawBuffer.Substring(end_index + 1);
                        if (tempbuff != "")
                        {
                            parentForm.UpdateAll(tempbuff);
                        }

                    }
                    else
                    {
                        // With no complete line, the remaining text is scanned for markers that
                        // set the form's boot mode or chip type.
                        if (RecvRawBuffer.Contains("HD80"))
                            parentForm.bootMode = 1;
                        if (RecvRawBuffer.Contains("Unknown"))
                            parentForm.SetChip(6, "");
                        if (RecvRawBuffer.Contains("factory$") && parentForm.chipVersion == -1)
                            parentForm.SetChip(6, "X-modem mode");
                        if (begin_index == -1 && end_index == -1 && cmd_begin_index == -1)
                            RecvRawBuffer = "";
                        else if (RecvRawBuffer.Contains("FB02BOOT"))
                        {
                            // Reports the marker and sets boot mode to 0; the buffer keeps its
                            // text.
                            parentForm.UpdateAll("FB02BOOT");
                            parentForm.bootMode = 0;
                        }
                        else if (begin_index > end_index && RecvRawBuffer.Length > begin_index)
                            RecvRawBuffer = RecvRawBuffer.Substring(begin_index);
                        // The remaining text stays in the buffer until the next chunk arrives.
                        return;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// opt 1 reopens the configured port when it is present and the status is not 1. opt 0
        /// returns 0 when the configured port is present, and closes a serial port that is gone.
        /// </summary>
        public int Check(int opt)
        {
            string[] portnames = SerialPort.GetPortNames();
            int temp = GetStatus();
            if (opt == 1)
            {
                for (int i = 0; i < portnames.Length; i++)
                {
                    // Open is called with the saved Settings port and baud, not with strPortName.
                    if (portnames[i] == Settings.Default.COM)
                    {
                        if (temp != 0x01)
                        {
                            if (Open(Settings.Default.COM, Settings.Default.BaudRate.ToString()) < 0)    // Port Open
                                return -1;
                        }
                    }
                }
            }
            else if (opt == 0)
            {
                int i;
                for (i = 0; i < portnames.Length; i++)
                {
                    if (portnames[i] == Settings.Default.COM)
                        return 0;
                }

                // After a full loop over 3 names, i is 3, and this makes it 4, which passes the
                // test below.
                i++;

                // The loop ran to its end, so the configured port is gone. A USB link has no
                // serial port name and is left to the USB device check.
                if (usingUSB == 0 && i > portnames.Length)
                {
                    Close();
                    this.bOpened = false;
                }
            }
            return 0;
        }
        /// <summary>
        /// Closes the serial handle when one is held, otherwise the USB device when usingUSB is
        /// positive, then stops the receive thread in every case.
        /// </summary>
        public void Close()
        {
            if (this.hComm != INVALID_HANDLE_VALUE)
            {
                if (CloseCOMPortOnly() == 0)
                    this.hComm = INVALID_HANDLE_VALUE;

                this.bOpened = false;
            }
            else if (usingUSB > 0)
            {
                CUSB.Close();
                this.bOpened = false;
            }
            StopRecieve();
        }

        /// <summary>
        /// Drops pending text and any queued chunks; a block or reply still being collected in
        /// DoParseNMEA is kept.
        /// </summary>
        public void ClearBuffer()
        {
            RecvRawBuffer = "";
            while (tempDataQueue.Count > 0)
            {
                byte[] VTGbuff;
                VTGbuff = tempDataQueue.Dequeue();
                //At this place, the buffer cleared and will not be used.
            }
        }

        public void ResumeRecieve()
        {
            _pauseReadEvent.Set();
            _pauseParseEvent.Set();
        }

        /// <summary>
        /// Resetting the pause events makes DoReceive block before its next read until
        /// ResumeRecieve sets them again.
        /// </summary>
        public void PauseRecieve()
        {
            _pauseReadEvent.Reset();
            _pauseParseEvent.Reset();
        }

        /// <summary>
        /// Sets shutdown first, then releases the pauses so a paused thread wakes and sees it. The
        /// thread is then aborted and joined, and RecvThread is cleared so StartRecieve can create
        /// a new one.
        /// </summary>
        public void StopRecieve()
        {
            _shutdownReadEvent.Set();
            _shutdownParseEvent.Set();

            _pauseReadEvent.Set();
            _pauseParseEvent.Set();

            if (RecvThread != null)
            {
                RecvThread.Abort();
                RecvThread.Join();
                RecvThread = null;
            }
        }
        /// <summary>
        /// A failed serial read returns the two bytes of the text "-1" rather than throwing. A USB
        /// read returns the bytes the driver reported.
        /// </summary>
        public byte[] Read(int NumBytes)
        {
            byte[] ReadBuffer = new byte[NumBytes];
            byte[] temp;
            if (this.hComm != INVALID_HANDLE_VALUE || usingUSB == 0)
            {
                bool status;
                OVERLAPPED os = new OVERLAPPED();

                int BytesRead = 0;
                status = ReadFile((int)this.hComm, ReadBuffer, NumBytes, ref BytesRead, ref os);

                if (status)
                {
                    // Only the bytes read are returned: with 128 requested and 20 read, the result
                    // is a 20-byte array.
                    temp = new byte[BytesRead];
                    Array.Copy(ReadBuffer, temp, BytesRead);
                }
                else
                    return Encoding.ASCII.GetBytes("-1");

            }
            else if (usingUSB > 0)
                temp = CUSB.Read(NumBytes);
            else
                throw new ApplicationException("Comm Port Not Open");

            return temp;
        }

        /// <summary>
        /// Creates a new chunk queue and a background thread, which does not keep the process
        /// running on exit.
        /// </summary>
        public void StartRecieve()
        {
            tempDataQueue = new Queue<byte[]>();
            // An earlier Close set the shutdown events; a reopened port must receive again.
            _shutdownReadEvent.Reset();
            _shutdownParseEvent.Reset();
            RecvThread = new Thread(new ThreadStart(DoReceive));
            RecvThread.IsBackground = true;
            RecvThread.Start();
        }
        /// <summary>
        /// Sent as ASCII, so characters above 0x7F become '?'.
        /// </summary>
        public int Write(string cmd)
        {
            return Write(Encoding.ASCII.GetBytes(cmd));
        }
        /// <summary>
        /// Sends over USB, or else over the serial handle after purging both directions, which
        /// discards unread received bytes. Returns the full length for USB, WriteFile's count for
        /// serial, or 0 when neither link is open.
        /// </summary>
        public int Write(byte[] WriteBytes)
        {
            int temp = 0;
            bool writeStatus = false;

            cmd = System.Text.Encoding.Default.GetString(WriteBytes);
            if (usingUSB > 0)
            {
                CUSB.Write(WriteBytes);
            }
            else if (this.hComm != INVALID_HANDLE_VALUE)
            {
                PurgeComm(this.hComm, PURGE_TXABORT | PURGE_RXABORT | PURGE_TXCLEAR | PURGE_RXCLEAR);
                OVERLAPPED o = new OVERLAPPED();
                writeStatus = WriteFile((int)this.hComm, WriteBytes, WriteBytes.Length, ref temp, ref o);
            }

            // A command containing "06,43,U,BB" also clears the parser's satellite list.
            if (cmd.Contains("06,43,U,BB"))
            {
                parentForm.GetParse().ClearSatelliteList();
            }
            if (usingUSB > 0)
            {
                return WriteBytes.Length;
            }
            else
                return temp;
        }
        /// <summary>
        /// Returns 1 when open with a serial handle or with USB selected, 0 when marked open
        /// without either, and -1 when not open. DoReceive keeps running only on 1.
        /// </summary>
        public int GetStatus()
        {
            if (bOpened == true)
            {
                if (hComm != INVALID_HANDLE_VALUE || usingUSB > 0)
                    return 1;
                else
                    return 0;
            }
            else
                return -1;
        }
        /// <summary>
        /// Creates or overwrites the file at pathfile for raw chunk recording; an empty path
        /// returns -1 and leaves the mode unchanged.
        /// </summary>
        public int StartDebugMode(string pathfile)
        {
            if (pathfile.Length > 0)
                DebugOutputPathFile = pathfile;
            else
                return -1;

            BW = new BinaryWriter(File.Open(DebugOutputPathFile, FileMode.Create));
            DebugMode = true;
            return 0;
        }
        /// <summary>
        /// StartDebugMode must have run first, or BW is null here.
        /// </summary>
        public void StopDebugMode()
        {
            DebugMode = false;

            BW.Close();
        }
        public bool GetDebugStatus()
        {
            return DebugMode;
        }

        /// <summary>
        /// Clears only the serial receive queue, and does nothing when no serial handle is held.
        /// </summary>
        public void DiscardInBuffer()
        {
            if (this.hComm != INVALID_HANDLE_VALUE)
                PurgeComm(this.hComm, PURGE_RXCLEAR);
        }


        public void ForceDiscardInBuffer()
        {

            bool status = false;
            if (this.hComm != INVALID_HANDLE_VALUE)
                status = PurgeComm(this.hComm, PURGE_TXABORT | PURGE_RXABORT | PURGE_TXCLEAR | PURGE_RXCLEAR);
        }
        /// <summary>
        /// Writes count bytes to the serial handle without purging first. Throws when no serial
        /// handle is held, including on USB, and returns the number of bytes written.
        /// </summary>
        public int SendEPO(byte[] data, int count)
        {
            int temp = 0;
            bool writeStatus = false;
            if (this.hComm != INVALID_HANDLE_VALUE)
            {
                OVERLAPPED o = new OVERLAPPED();
                writeStatus = WriteFile((int)this.hComm, data, count, ref temp, ref o);
            }
            else
            {
                throw new ApplicationException("Comm Port Not Open");
            }
            return temp;
        }
        public string GetSerialPortBaudrate()
        {
            return strBaudRate;
        }
    }
}
