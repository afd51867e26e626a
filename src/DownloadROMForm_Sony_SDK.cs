/*
 * Runs a firmware download over the main window's serial port on a BackgroundWorker: four firmware
 * images and a user binary are read from disk and sent to the device in a fixed order. DoWork
 * sends blocks 1 to 4 through fwDTCheck, where LOADH blocks are answered after every packet and
 * LOADC blocks are streamed and answered once, then EXEC through execReplyCheck, then the user
 * binary through SendSDKBin, which frames 2 KiB blocks and ends with a reset command. Each step
 * polls the port for an expected reply text for up to 30001 passes with a 1 ms sleep between them,
 * and fails on an error word or when the passes run out. Log lines and progress reach the UI
 * thread through updateLog and ReportProgress, setEnable locks the inputs while a run is active,
 * and the completion handler reports the outcome. Paths are kept in application settings between
 * sessions, and a confirmed close during a run sets cancelDL, which the reply loops poll.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace QuaroRo
{
    public partial class DownloadROMForm_Sony_SDK : Form
    {
        /// <summary>
        /// The main window that owns the serial port: every read and write goes through its
        /// GetSWPort(), and a successful run updates its forDevelop, needQueryFW and chip settings.
        /// </summary>
        MainForm parentForm;
        /// <summary>
        /// Used as the caption of this form's validation and missing-file message boxes.
        /// </summary>
        public static readonly string NAME = "FirmwareDownloadforSDK";
        /// <summary>
        /// Used only by updateLog: the worker waits at most this long for the UI thread to append a
        /// line, so a UI thread that cannot run the append delays each log call by up to 6 s rather
        /// than blocking it forever.
        /// </summary>
        private static readonly int PORT_TIMEOUT = 6000; //[mS]
        /// <summary>
        /// Payload size of each firmware packet in fwDTCheck; DoWork divides every image by the
        /// same value to get its packet count. A 20000-byte image goes out as 8192, 8192 and 3616
        /// bytes.
        /// </summary>
        private int TRANSFER_PACKET_SIZE = (8 * 1024);
        /// <summary>
        /// Payload size of each user binary block in SendSDKBin; framing adds 8 bytes, so a full
        /// block is 2056 bytes on the wire.
        /// </summary>
        private static readonly int TRANSFER_PACKET_SDK_SIZE = (2 * 1024);
        /// <summary>
        /// Progress step counter, raised once per firmware packet, once for EXEC and once per user
        /// binary block; DoWork resets it to 0 before block 1.
        /// </summary>
        private int numIndicator = 0;
        /// <summary>
        /// Total progress steps for the run, passed as UserState with every report so the bar's
        /// maximum follows it.
        /// </summary>
        private int maxIndicator = 0;
        /// <summary>
        /// Set at the start of each fwDTCheck call so only the first packet of a block waits for
        /// the command echo before it goes out.
        /// </summary>
        private bool firstPackage = false;
        /// <summary>
        /// Set when the user confirms closing during a run; every reply-polling loop checks it and
        /// stops waiting.
        /// </summary>
        private bool cancelDL = false;
        /// <summary>
        /// Cleared by DoWork when any of the five paths is missing, so the completion handler shows
        /// the missing-file message instead of the general failure one; reset to true after every
        /// run.
        /// </summary>
        private bool FileIsExist = true;

        /// <summary>
        /// When false the completion handler shows no message boxes; FormClosed clears it, so a run
        /// that ends after the form has closed stays silent.
        /// </summary>
        public bool PopupEnable { get; set; }

        /// <summary>
        /// Keeps the main window reference for port access and turns completion popups on; the
        /// paths are filled in later by the Load handler.
        /// </summary>
        public DownloadROMForm_Sony_SDK(MainForm frm)
        {
            InitializeComponent();

            parentForm = frm;

            //ポップアップを有効
            PopupEnable = true;
        }

        /// <summary>
        /// Restores the five paths that FormClosed saved. Setting checkBox_SAME_FILENAME to true
        /// below raises its CheckedChanged handler, since the designer leaves it unchecked, which
        /// disables the block 2 to 4 groups.
        /// </summary>
        private void DownloadRomForm_Sony_Load(object sender, EventArgs e)
        {
            //前回起動時のパスの読込
            textBox_FIRMWARE1.Text = Properties.Settings.Default.Sony_eb1_SDK;
            textBox_FIRMWARE2.Text = Properties.Settings.Default.Sony_eb2_SDK;
            textBox_FIRMWARE3.Text = Properties.Settings.Default.Sony_eb3_SDK;
            textBox_FIRMWARE4.Text = Properties.Settings.Default.Sony_eb4_SDK;
            textBox_USERBINARY.Text = Properties.Settings.Default.Sony_SDK;
            // Both check boxes start checked on every open; their states are not written to
            // settings.
            checkBox_ERASE_FIRMWARE.Checked = true;
            checkBox_SAME_FILENAME.Checked = true;
        }

        private void DownloadRomForm_Sony_FormClosed(object sender, FormClosedEventArgs e)
        {
            PopupEnable = false;
            // Waits for an active run to stop before saving paths and letting the form go.
            if (backgroundWorker.IsBusy)
            {
                backgroundWorker.CancelAsync();
                while (backgroundWorker.IsBusy)
                {
                    // Pumping messages here lets the worker's updateLog calls, which BeginInvoke
                    // onto this thread and wait, actually run; without it each log call would sit
                    // out PORT_TIMEOUT before the worker could reach a cancelDL check and finish.
                    Application.DoEvents();
                }
            }

            //今回起動時のパスの保存
            Properties.Settings.Default.Sony_eb1_SDK = textBox_FIRMWARE1.Text;
            Properties.Settings.Default.Sony_eb2_SDK = textBox_FIRMWARE2.Text;
            Properties.Settings.Default.Sony_eb3_SDK = textBox_FIRMWARE3.Text;
            Properties.Settings.Default.Sony_eb4_SDK = textBox_FIRMWARE4.Text;
            Properties.Settings.Default.Sony_SDK = textBox_USERBINARY.Text;
            Properties.Settings.Default.Save();
        }
        //ログ書き込み
        private void updateLog(string line)
        {
            // Appends one line to the log box from any thread. From the worker it re-posts itself
            // to the UI thread and blocks until that append finishes or PORT_TIMEOUT passes, which
            // keeps log lines in step with the port traffic.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(updateLog), line).AsyncWaitHandle.WaitOne(PORT_TIMEOUT);
            }
            else
            {
                // Empty strings are dropped, so the polling loops, which log their reply on every
                // pass, write nothing until the first bytes arrive.
                if (line != "") { textBox_Log.AppendText(line + Environment.NewLine); }
            }
        }

        /// <summary>
        /// Checks the device answers before a block: writes a carriage return and polls for
        /// "H&gt;", up to 20 attempts of up to 30001 passes each. Returns true as soon as "H&gt;"
        /// appears in the text gathered for the current attempt; false when every attempt times
        /// out, is stopped by cancelDL or throws on the port. fwDTCheck calls it before each
        /// block's load command.
        /// </summary>
        private bool crReplyCheck()
        {
            bool result = false;

            int turims = 20; //20回

            var sendData = System.Text.Encoding.ASCII.GetBytes("\r");

            // Each retry resends the carriage return and starts a fresh reply string, so text from
            // a failed attempt cannot satisfy the next one.
            for (int retry = 0; retry < turims; retry++)
            {
                parentForm.GetSWPort().Write(sendData);

                try
                {
                    string replyMessage = "";

                    // Reads are appended rather than checked one at a time, so a reply split
                    // across two reads, such as "H" then ">", still matches; the same holds for
                    // every polling loop below.
                    for (int cnt_ms = 0; cnt_ms <= 30000; cnt_ms++)
                    {
                        replyMessage += System.Text.Encoding.ASCII.GetString(parentForm.GetSWPort().Read(128));
                        updateLog(replyMessage);
                        if (replyMessage.Contains("H>"))
                        {
                            result = true;
                            break;
                        }
                        else if (cancelDL)
                        {
                            break;
                        }
                        else if (cnt_ms <= 29999)
                        {
                            System.Threading.Thread.Sleep(1);
                        }
                        else
                        {
                            // Reached only on the last pass (cnt_ms 30000), which records the
                            // timeout; the loop then ends at its bound.
                            result = false;
                        }
                    }
                }
                catch (Exception)
                {
                    // A port exception counts as one failed attempt, and the next retry starts.
                    result = false;
                }
                if (result)
                {
                    break;
                }
            }
            return (result);
        }

        /// <summary>
        /// Sends one firmware image as a block: checks the device answers, writes the load command,
        /// then cuts the image into TRANSFER_PACKET_SIZE packets. iBinLength is the packet count
        /// DoWork computed and appears only in the log text. Returns true when the block's last
        /// checked reply is "OK", false after a prompt timeout, an error reply or a reply timeout.
        /// A cancellation pending at the top of a packet returns true with no more packets sent,
        /// and an empty image sends no packet and keeps the prompt check's result.
        /// </summary>
        private bool fwDTCheck(byte[] bFileImg, string iLoadCmd, int iBinLength)
        {
            firstPackage = true;

            byte[] sendData;

            bool result = crReplyCheck();
            if (result)
            {
                // Written once per block; every packet after it belongs to this command.
                parentForm.GetSWPort().Write(iLoadCmd);

                int binLength = bFileImg.GetLength(0);
                int counts = 0;

                while (binLength > 0)
                {
                    if (backgroundWorker.CancellationPending)
                    {
                        result = true;
                        break;
                    }

                    // For a 20000-byte image the three passes send 8192, 8192 and 3616 bytes, and
                    // counts 0, 1 and 2 give copy offsets 0, 8192 and 16384.
                    int sendLength =
                        (binLength > TRANSFER_PACKET_SIZE) ? TRANSFER_PACKET_SIZE : binLength;

                    // Progress is reported before the packet is written, so the bar counts the
                    // packet in flight.
                    backgroundWorker.ReportProgress(++numIndicator, maxIndicator);
                    updateLog(String.Format("### Send FIRMWARE Block {0}/{1}", counts + 1, iBinLength));


                    sendData = new byte[sendLength];
                    Array.Copy(bFileImg, counts * TRANSFER_PACKET_SIZE, sendData, 0, sendLength);

                    //firstpackageのLOADHチェック
                    if (iLoadCmd == "LOADH\r")
                    {
                        // Before the first LOADH packet, waits for the device to echo "LOADH". A
                        // timeout here sets result false, but the packet is still written and the
                        // "OK" check below decides the outcome.
                        if (firstPackage)
                        {
                            firstPackage = false;
                            string replyMessage = "";
                            for (int cnt_ms = 0; cnt_ms <= 30000; cnt_ms++)
                            {
                                replyMessage += System.Text.Encoding.ASCII.GetString(parentForm.GetSWPort().Read(64));
                                updateLog(replyMessage);
                                if (replyMessage.Contains("LOADH"))
                                {
                                    result = true;
                                    break;
                                }
                                else if (cancelDL)
                                {
                                    break;
                                }
                                else if (cnt_ms <= 29999)
                                {
                                    System.Threading.Thread.Sleep(1);
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                        }

                        // LOADH packets are acknowledged one by one: each write waits for "OK"
                        // before the next packet, and "NO" or "Error" ends the block.
                        parentForm.GetSWPort().Write(sendData);

                        string replyMessage2 = "";
                        for (int cnt_ms2 = 0; cnt_ms2 <= 30000; cnt_ms2++)
                        {
                            replyMessage2 += System.Text.Encoding.ASCII.GetString(parentForm.GetSWPort().Read(64));
                            updateLog(replyMessage2);
                            if (replyMessage2.Contains("OK"))
                            {
                                result = true;
                                break;
                            }
                            else if ((replyMessage2.Contains("NO")) || (replyMessage2.Contains("Error")))
                            {
                                result = false;
                                break;
                            }
                            else if (cancelDL)
                            {
                                // A close confirmed during a LOADH stream sends no further packet.
                                result = false;
                                break;
                            }
                            else if (cnt_ms2 <= 29999)
                            {
                                System.Threading.Thread.Sleep(1);
                            }
                            else
                            {
                                result = false;
                            }
                        }

                        binLength -= sendLength;
                        // A failed acknowledgement stops the block here, and the remaining packets
                        // are never written.
                        if (!result) break;
                    }
                    else if (iLoadCmd == "LOADC\r")
                    {
                        // LOADC takes the length off first, so binLength > 0 below means more
                        // packets follow. For 20000 bytes it goes 11808, 3616, 0, and only the
                        // third packet waits for a reply.
                        binLength -= sendLength;

                        //firstpackageのLOADChecks
                        if (firstPackage)
                        {
                            // As with LOADH, the first packet waits for the "LOADC" echo; the
                            // packet handling below overwrites the result.
                            firstPackage = false;
                            string replyMessage = "";
                            for (int cnt_ms = 0; cnt_ms <= 30000; cnt_ms++)
                            {
                                replyMessage += System.Text.Encoding.ASCII.GetString(parentForm.GetSWPort().Read(128));
                                updateLog(replyMessage);
                                if (replyMessage.Contains("LOADC"))
                                {
                                    result = true;
                                    break;
                                }
                                else if (cancelDL)
                                {
                                    break;
                                }
                                else if (cnt_ms < 29999)
                                {
                                    System.Threading.Thread.Sleep(1);
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                        }

                        // 最終パッケージチェック
                        if (binLength > 0)
                        {
                            // Intermediate LOADC packets are written back to back with no reply
                            // check; a confirmed close ends the stream with false and no Data
                            // Error log.
                            if (!cancelDL)
                                parentForm.GetSWPort().Write(sendData);
                            else
                                return false;
                            result = true;
                        }
                        else
                        {
                            // The last packet is the only LOADC packet whose reply is checked:
                            // "OK" passes the whole block, "NO" or "Error" fails it.
                            parentForm.GetSWPort().Write(sendData);

                            result = false;
                            string replyMessage2 = "";
                            for (int cnt_ms2 = 0; cnt_ms2 <= 30000; cnt_ms2++)
                            {
                                replyMessage2 += System.Text.Encoding.ASCII.GetString(parentForm.GetSWPort().Read(128));
                                updateLog(replyMessage2);
                                if (replyMessage2.Contains("OK"))
                                {
                                    result = true;
                                    break;
                                }
                                else if ((replyMessage2.Contains("NO")) || (replyMessage2.Contains("Error")))
                                {
                                    result = false;
                                    break;
                                }
                                else if (cancelDL)
                                {
                                    break;
                                }
                                else if (cnt_ms2 < 29999)
                                {
                                    System.Threading.Thread.Sleep(1);
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                        }
                        // This 100 ms pause follows every LOADC packet, the last one included; a 1
                        // MiB image is 128 packets of 8 KiB, about 12.8 s in these pauses alone.
                        System.Threading.Thread.Sleep(100);
                    }

                    // Selects the next packet's copy offset (counts * TRANSFER_PACKET_SIZE) and
                    // its number in the log.
                    ++counts;
                }

                if (result)
                {
                }
                else
                {
                    // Logged once per block for any failure after the prompt, reply timeouts
                    // included.
                    updateLog("Data Error. ");
                }
            }
            else
            {
                // The prompt never came, so no part of this block was written.
                updateLog("Timeout Error. ");
                updateLog("Device no response. ");
                result = false;
            }

            return (result);
        }

        /// <summary>
        /// Writes the erase command as one text line and reads no reply; DoWork sleeps 1 s after it
        /// before block 1's prompt check.
        /// </summary>
        private void sendFer()
        {
            updateLog("### Erase firmware before downloading");
            parentForm.GetSWPort().Write("AT+GNSSFER" + Environment.NewLine);
        }

        private bool SendSDKBin(byte[] UserBinaryImg, int UserBinlength)
        {
            bool result = false;
            string replyMessage = "";
            updateLog("### Start User Binary");

            int totalLength = UserBinaryImg.Length;
            int counts = 0;
            // An empty image skips the loop with result still false and goes straight to the
            // reset, whose reply alone decides the result.
            while (totalLength > 0)
            {
                if (backgroundWorker.CancellationPending)
                {
                    result = true;
                    break;
                }

                //送信データ作成 --->
                int dataLength = (totalLength >= TRANSFER_PACKET_SDK_SIZE) ? TRANSFER_PACKET_SDK_SIZE : totalLength;
                // Frame: two fixed lead bytes, a big-endian 16-bit payload length, the payload, a
                // 16-bit checksum, then two fixed closing bytes, 8 bytes of framing in all. A
                // 5000-byte binary gives payloads of 2048, 2048 and 904.
                int sendBytes = dataLength + 8;

                byte[] sendData = new byte[sendBytes];
                sendData[0] = 0xA0;
                sendData[1] = 0x80;
                // Length high byte first: 2048 is written as 0x08 0x00 and 904 as 0x03 0x88.
                sendData[2] = (byte)(dataLength >> 8);
                sendData[3] = (byte)(dataLength & 0xff);

                Array.Copy(UserBinaryImg, counts * TRANSFER_PACKET_SDK_SIZE, sendData, 4, dataLength);

                // The sum covers every byte before the checksum, lead and length bytes included
                // (indices 0 to dataLength + 3). For a 2048-byte payload that is indices 0 to
                // 2051, and the sum lands in 2052 and 2053.
                int sum = 0;
                for (int i = 0; i < sendBytes - 4; i++)
                {
                    sum += sendData[i];
                }

                // The byte casts keep bits 8 to 15 and 0 to 7 of the int sum; anything above 16
                // bits is not sent.
                sendData[sendBytes - 4] = (byte)(sum >> 8);
                sendData[sendBytes - 3] = (byte)(sum & 0xff);
                sendData[sendBytes - 2] = 0x00;
                sendData[sendBytes - 1] = 0xB0;
                //<---送信データ作成

                updateLog(String.Format("### Send User Binary Block {0}/{1}", counts + 1, UserBinlength));
                backgroundWorker.ReportProgress(++numIndicator, maxIndicator);

                //"@ubnw "+block_num[1,3]送信 
                parentForm.GetSWPort().Write(String.Format("@ubnw {0}", counts) + Environment.NewLine);
                // Block numbers in the command start at 0 while the log counts from 1; the 5 ms
                // pause sits between the command line and polling for "Ready".
                System.Threading.Thread.Sleep(5);

                replyMessage = "";
                //　受信チェック  "Ready¥r¥n" _ResultMessage
                for (int cnt_ms = 0; cnt_ms <= 30000; cnt_ms++)
                {
                    replyMessage += System.Text.Encoding.ASCII.GetString(parentForm.GetSWPort().Read(128));
                    updateLog(replyMessage);
                    if (replyMessage.Contains("Ready"))
                    {
                        result = true;
                        break;
                    }
                    else if (replyMessage.Contains("Err"))
                    {
                        result = false;
                        break;
                    }
                    else if (cancelDL)
                    {
                        break;
                    }
                    else if (cnt_ms <= 29999)
                    {
                        System.Threading.Thread.Sleep(1);
                    }
                    else
                    {
                        result = false;
                    }
                }

                // Without "Ready" the framed block is never written.
                if (result == false)
                {
                    updateLog("Data Error. ");
                    break;
                }

                //送信データ送る正常処理
                parentForm.GetSWPort().Write(sendData);

                //　受信チェック  "[UBNW] Done¥r¥n" 
                replyMessage = "";
                for (int cnt_ms = 0; cnt_ms <= 30000; cnt_ms++)
                {
                    replyMessage += System.Text.Encoding.ASCII.GetString(parentForm.GetSWPort().Read(128));
                    updateLog(replyMessage);
                    if (replyMessage.Contains("[UBNW] Done"))
                    {
                        result = true;
                        break;
                    }
                    else if (replyMessage.Contains("Err"))
                    {
                        result = false;
                        break;
                    }
                    else if (cancelDL)
                    {
                        break;
                    }
                    else if (cnt_ms <= 29999)
                    {
                        System.Threading.Thread.Sleep(1);
                    }
                    else
                    {
                        result = false;
                    }
                }

                if (result == false)
                {
                    updateLog("Data Error. ");
                    break;
                }

                // Reduced only after "[UBNW] Done", so a failed block leaves totalLength above
                // zero and the reset below is skipped.
                totalLength -= dataLength;
                counts++;
            }

            // totalLength is still above zero after a failure or a pending cancellation; only a
            // fully sent image reaches the reset.
            if (totalLength <= 0)
            {
                parentForm.GetSWPort().Write("@rst" + Environment.NewLine);
                //　受信チェック  "Done" _ResultMessage
                replyMessage = "";
                for (int cnt_ms = 0; cnt_ms <= 30000; cnt_ms++)
                {
                    replyMessage += System.Text.Encoding.ASCII.GetString(parentForm.GetSWPort().Read(128));
                    updateLog(replyMessage);
                    if (replyMessage.Contains("Done"))
                    {
                        result = true;
                        break;
                    }
                    else if (replyMessage.Contains("Err"))
                    {
                        result = false;
                        break;
                    }
                    else if (cancelDL)
                    {
                        break;
                    }
                    else if (cnt_ms <= 29999)
                    {
                        System.Threading.Thread.Sleep(1);
                    }
                    else
                    {
                        result = false;
                    }
                }

                // A failed reset gets its own log line and returns false, which DoWork treats as a
                // failed run.
                if (result == false) updateLog("Reset Error. ");
            }
            return (result);
        }
        /// <summary>
        /// Runs the download on the worker thread in a fixed order: pause port receiving, check all
        /// five paths, optionally erase, read every file, then blocks 1 to 4, EXEC and the user
        /// binary, with pauses between them. A step returning false sets e.Cancel and returns, so
        /// no later step runs and the completion handler sees Cancelled. Exceptions are logged
        /// through checkExceptionError and also count as a cancelled run.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Paired with ResumeRecieve in finally, so every exit below, early returns
                // included, undoes it.
                parentForm.GetSWPort().PauseRecieve();
                // An empty path also fails File.Exists; this is where a missing user binary path,
                // which button_OK_Click does not check, stops the run.
                if (!System.IO.File.Exists(textBox_FIRMWARE1.Text) ||
                    !System.IO.File.Exists(textBox_FIRMWARE2.Text) ||
                    !System.IO.File.Exists(textBox_FIRMWARE3.Text) ||
                    !System.IO.File.Exists(textBox_FIRMWARE4.Text) ||
                    !System.IO.File.Exists(textBox_USERBINARY.Text))
                {
                    FileIsExist = false;
                    e.Cancel = true;
                    return;
                }
                // Erase is sent only once the files are known to exist, so a missing file leaves
                // the module as it was.
                if (checkBox_ERASE_FIRMWARE.Checked)
                {
                    sendFer();
                    System.Threading.Thread.Sleep(1000);
                }

                byte[] loadHImg,
                       loadAImg,
                       loadConfImg,
                       loadCImg,
                       ubinImg;

                //FIRMWARE1　読込
                using (FileStream sfs = new FileStream(textBox_FIRMWARE1.Text, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // Each file is read whole into an array of its length, and all five are loaded
                    // before any firmware block is sent, so a read failure throws before block 1.
                    loadHImg = new byte[sfs.Length];
                    using (BinaryReader br = new BinaryReader(sfs))
                    {
                        br.Read(loadHImg, 0, (int)sfs.Length);
                    }
                }
                updateLog("### load FIRMWARE1 completed [" + textBox_FIRMWARE1.Text + "]");

                //FIRMWARE2　読込
                using (FileStream sfs = new FileStream(textBox_FIRMWARE2.Text, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    loadAImg = new byte[sfs.Length];
                    using (BinaryReader br = new BinaryReader(sfs))
                    {
                        br.Read(loadAImg, 0, (int)sfs.Length);
                    }
                }
                updateLog("### load FIRMWARE2 completed [" + textBox_FIRMWARE2.Text + "]");

                //FIRMWARE3　読込
                using (FileStream sfs = new FileStream(textBox_FIRMWARE3.Text, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    loadConfImg = new byte[sfs.Length];
                    using (BinaryReader br = new BinaryReader(sfs))
                    {
                        br.Read(loadConfImg, 0, (int)sfs.Length);
                    }
                }
                updateLog("### load FIRMWARE3 completed [" + textBox_FIRMWARE3.Text + "]");

                //FIRMWARE4　読込
                using (FileStream sfs = new FileStream(textBox_FIRMWARE4.Text, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    loadCImg = new byte[sfs.Length];
                    using (BinaryReader br = new BinaryReader(sfs))
                    {
                        br.Read(loadCImg, 0, (int)sfs.Length);
                    }
                }
                updateLog("### load FIRMWARE4 completed [" + textBox_FIRMWARE4.Text + "]");

                //UserBinary　読込
                using (FileStream sfs = new FileStream(textBox_USERBINARY.Text, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    ubinImg = new byte[sfs.Length];
                    using (BinaryReader br = new BinaryReader(sfs))
                    {
                        br.Read(ubinImg, 0, (int)sfs.Length);
                    }
                }
                updateLog("### load USER BINARY completed [" + textBox_USERBINARY.Text + "]");

                //FIRMWARE1　書込
                bool bRet = true;
                //LOADH
                int loadHCounts =
                    (int)Math.Ceiling((double)loadHImg.GetLength(0) / (double)TRANSFER_PACKET_SIZE);
                // Counts round up exactly as fwDTCheck slices its packets: a 16384-byte image
                // counts 2 packets and a 16385-byte one counts 3.
                int loadACounts =
                    (int)Math.Ceiling((double)loadAImg.GetLength(0) / (double)TRANSFER_PACKET_SIZE);
                int loadConfCounts =
                    (int)Math.Ceiling((double)loadConfImg.GetLength(0) / (double)TRANSFER_PACKET_SIZE);
                int loadCCounts =
                    (int)Math.Ceiling((double)loadCImg.GetLength(0) / (double)TRANSFER_PACKET_SIZE);
                // User binary blocks are counted against the 2 KiB size, not the firmware packet
                // size: 5000 bytes gives 3.
                int ubinCounts = ubinCounts =
                    (int)Math.Ceiling((double)ubinImg.GetLength(0) / (double)TRANSFER_PACKET_SDK_SIZE);

                // The maximum counts every firmware packet and every user binary packet plus the
                // EXEC step, the steps that report progress. With 8 KiB packets, a 20000-byte
                // block adds ceil(20000/8192) = 3.
                maxIndicator = loadHCounts + loadACounts + loadConfCounts + loadCCounts + 1 + ubinCounts;
                numIndicator = 0;
                updateLog("### Start FIRMWARE Block1");
                firstPackage = true;
                // Blocks alternate LOADH and LOADC: images 1 and 3 are acknowledged per packet,
                // images 2 and 4 are streamed with one reply at the end.
                bRet = fwDTCheck(loadHImg, "LOADH\r", loadHCounts);
                if (!bRet)
                {
                    e.Cancel = true;
                    return;
                }
                // A 100 ms gap follows each block before the next block's prompt check.
                System.Threading.Thread.Sleep(100);

                updateLog("### Start FIRMWARE Block2");
                firstPackage = true;
                bRet = fwDTCheck(loadAImg, "LOADC\r", loadACounts);
                if (!bRet)
                {
                    e.Cancel = true;
                    return;
                }
                System.Threading.Thread.Sleep(100);

                updateLog("### Start FIRMWARE Block3");
                bRet = fwDTCheck(loadConfImg, "LOADH\r", loadConfCounts);
                if (!bRet)
                {
                    e.Cancel = true;
                    return;
                }
                System.Threading.Thread.Sleep(100);

                updateLog("### Start FIRMWARE Block4");
                bRet = fwDTCheck(loadCImg, "LOADC\r", loadCCounts);
                if (!bRet)
                {
                    e.Cancel = true;
                    return;
                }
                System.Threading.Thread.Sleep(100);

                //EXEC
                updateLog("### Start EXEC");
                updateLog("[ Writing Firmware. Please wait a moment. ]");
                // EXEC follows all four blocks and comes before the user binary; it is the single
                // extra step counted in maxIndicator.
                bRet = execReplyCheck();
                if (!bRet)
                {
                    e.Cancel = true;
                    return;
                }
                updateLog("### Finish Firmware Download");
                // Two seconds pass between the EXEC reply and the first "@ubnw" command.
                System.Threading.Thread.Sleep(2000);

                //User Binary
                bRet = SendSDKBin(ubinImg, ubinCounts);
                if (!bRet)
                {
                    e.Cancel = true;
                    return;
                }
                System.Threading.Thread.Sleep(1000);
                updateLog("### Finish User Binary Download");

                //forDevelopモードに切り替え
                parentForm.forDevelop = false;
                // Reached only when every step succeeded; the main window's state is changed here
                // on the worker thread, before the completion handler runs.
                parentForm.SetChip(parentForm.chipVersion, "");
                parentForm.needQueryFW = true;
            }
            catch (Exception ex)
            {
                // The exception text picks the log line; the run is cancelled either way.
                checkExceptionError(ex.Message);
                e.Cancel = true;
            }
            finally
            {
                // Receiving resumes however the download ended, so the main window hears the
                // receiver again without reopening the port.
                parentForm.GetSWPort().ResumeRecieve();
            }
        }

        /// <summary>
        /// Maps two exact exception messages onto the same log lines the protocol steps write, one
        /// for a timeout and one for a data error. Any other message, such as a file read failure,
        /// logs nothing, and only the failure popup reports it.
        /// </summary>
        private void checkExceptionError(string exMessage)
        {
            if (String.Compare(exMessage, "Failed to obtain valid data.") == 0)
            {
                updateLog("Timeout Error. ");
                updateLog("Device no response. ");
            }
            else if (String.Compare(exMessage, "detect error") == 0)
            {
                updateLog("Data Error. ");
            }
        }

        /// <summary>
        /// Sends EXEC and polls for the outcome for up to 30001 passes. "reboot" ends the wait as
        /// success at once; "success" sets result but keeps polling, and a later "NO" or the last
        /// passes of the loop still turn it to false. On success it reports the one EXEC progress
        /// step, otherwise it logs Data Error.
        /// </summary>
        private bool execReplyCheck()
        {
            bool result = false;

            var sendData = System.Text.Encoding.ASCII.GetBytes("EXEC\r");
            parentForm.GetSWPort().Write(sendData);

            System.Threading.Thread.Sleep(5);

            string replyMessage = "";
            string strcom1 = "";
            for (int cnt_ms = 0; cnt_ms <= 30000; cnt_ms++)
            {
                strcom1 = System.Text.Encoding.ASCII.GetString(parentForm.GetSWPort().Read(128));
                replyMessage += strcom1;
                // Unlike the other loops, only the newly read text is logged, while matching still
                // runs on the whole reply.
                updateLog(strcom1);
                if (replyMessage.Contains("reboot"))
                {
                    result = true;
                    break;
                }
                else
                {
                    if (replyMessage.Contains("success"))
                        result = true;
                }

                if (replyMessage.Contains("NO"))
                {
                    result = false;
                    break;
                }
                else if (cancelDL)
                {
                    break;
                }
                else if (cnt_ms < 29999)
                {
                    System.Threading.Thread.Sleep(1);
                }
                else
                {
                    result = false;
                }
            }
            if (result)
            {
                backgroundWorker.ReportProgress(++numIndicator, maxIndicator);
            }
            else
            {
                updateLog("Data Error. ");
            }
            return (result);
        }

        private void checkBox_SAME_FILENAME_CheckedChanged(object sender, EventArgs e)
        {
            // With the option on, blocks 2 to 4 are filled from block 1's path, so their groups
            // are disabled; setEnable also disables the boxes and buttons inside them.
            if ((sender as CheckBox).Checked)
            {
                groupBox_FRIMWARE2.Enabled =
                groupBox_FRIMWARE3.Enabled =
                group_FRIMWARE4.Enabled = false;
            }
            else
            {
                groupBox_FRIMWARE2.Enabled =
                groupBox_FRIMWARE3.Enabled =
                group_FRIMWARE4.Enabled = true;
            }
        }

        /// <summary>
        /// Puts path plus filename into the box when that file exists; otherwise it names the
        /// missing file and clears the box, so a stale path from settings is not kept for that
        /// block.
        /// </summary>
        private void setFilePath(TextBox textBox, string path, string filename)
        {
            string combname = Path.Combine(path, filename);
            if (File.Exists(combname))
            {
                textBox.Text = combname;
                textBoxScroll(textBox);
            }
            else
            {
                MessageBox.Show("File does not exist" + Environment.NewLine + filename, NAME);
                textBox.Text = string.Empty;
            }
        }

        private void textBoxScroll(TextBox tb)
        {
            // Moving the caret to the end scrolls a long path so the file name stays in view.
            tb.SelectionStart = tb.Text.Length;
        }

        private void button_FIRMWARE1_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == openFileDialog_FIRMWARE_FILE.ShowDialog())
            {
                textBox_FIRMWARE1.Text = openFileDialog_FIRMWARE_FILE.FileName;
                textBoxScroll(textBox_FIRMWARE1);
                //まとめてダウンロードを行うかどうか確認
                if (checkBox_SAME_FILENAME.Checked)
                {
                    string fPath = Path.GetDirectoryName(textBox_FIRMWARE1.Text);
                    string fName = Path.GetFileName(textBox_FIRMWARE1.Text);
                    // Sibling names swap the last character of block 1's name: "fw.ebin1" becomes
                    // "fw.ebin2", "fw.ebin3" and "fw.ebin4" in the same folder. Each missing
                    // sibling gets its own message and an empty box.
                    int fLength = fName.Length - 1;
                    setFilePath(textBox_FIRMWARE2, fPath, fName.Substring(0, fLength) + "2");
                    setFilePath(textBox_FIRMWARE3, fPath, fName.Substring(0, fLength) + "3");
                    setFilePath(textBox_FIRMWARE4, fPath, fName.Substring(0, fLength) + "4");
                }
            }
        }

        private void button_FIRMWARE2_Click(object sender, EventArgs e)
        {
            // Manual picks for blocks 2 to 4 are only possible with the same-filename option off,
            // since their groups are disabled otherwise.
            if (System.Windows.Forms.DialogResult.OK == openFileDialog_UPDATER_FILE.ShowDialog())
            {
                textBox_FIRMWARE2.Text = openFileDialog_UPDATER_FILE.FileName;
                textBoxScroll(textBox_FIRMWARE2);
            }
        }

        private void button_FIRMWARE3_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == openFileDialog_CONFIG_FILE.ShowDialog())
            {
                textBox_FIRMWARE3.Text = openFileDialog_CONFIG_FILE.FileName;
                textBoxScroll(textBox_FIRMWARE3);
            }
        }

        private void button_FIRMWARE4_Click(object sender, EventArgs e)
        {
            if (openFileDialog_BIN_FILE4.ShowDialog() == DialogResult.OK)  //ファイル指定
            {
                textBox_FIRMWARE4.Text = openFileDialog_BIN_FILE4.FileName;
                textBoxScroll(textBox_FIRMWARE4);
            }
        }

        private void button_USERBINARY_Click(object sender, EventArgs e)
        {
            // The user binary is always picked on its own; the same-filename option never fills
            // it.
            if (System.Windows.Forms.DialogResult.OK == openFileDialog_USERBIN_FILE.ShowDialog())
            {
                textBox_USERBINARY.Text = openFileDialog_USERBIN_FILE.FileName;
                textBoxScroll(textBox_USERBINARY);
            }
        }

        /// <summary>
        /// During a run, closing needs confirmation: Cancel keeps the form open, OK sets cancelDL
        /// so the reply loops stop, and FormClosed then cancels the worker and waits for it.
        /// </summary>
        private void DownloadROMForm_Sony_SDK_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (backgroundWorker.IsBusy)
            {
                if (MessageBox.Show(
                    "If you close the screen now, the download will be interrupted, is it OK?",
                    string.Empty, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    e.Cancel = true;
                }
                else
                    cancelDL = true;
            }
        }

        /// <summary>
        /// This button is disabled during a run, so it only closes an idle form; the window frame's
        /// close goes through the confirmation in FormClosing.
        /// </summary>
        private void button_CLOSE_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts a run if none is active. Empty paths for blocks 1 to 4 are rejected by throwing,
        /// and the catch shows the message; the user binary path is left to DoWork's existence
        /// check. setEnable runs on every path, so inputs lock after RunWorkerAsync and stay as
        /// they were after a rejection.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorker.IsBusy)
                {
                    if (textBox_FIRMWARE1.Text == "")
                    {
                        throw new ApplicationException("Select FIRMWARE Block1");
                    }
                    else if (textBox_FIRMWARE2.Text == "")
                    {
                        throw new ApplicationException("Select FIRMWARE Block2");
                    }
                    else if (textBox_FIRMWARE3.Text == "")
                    {
                        throw new ApplicationException("Select FIRMWARE Block3");
                    }
                    else if (textBox_FIRMWARE4.Text == "")
                    {
                        throw new ApplicationException("Select FIRMWARE Block4");
                    }

                    // Green while running; the completion handler turns it red on failure or blue
                    // on success.
                    toolStrip_ProgressBar.ForeColor = System.Drawing.Color.Green;
                    backgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, NAME);
            }
            setEnable();
        }

        private void setEnable()
        {
            bool wkIsBusy = backgroundWorker.IsBusy;

            textBox_FIRMWARE1.Enabled = !wkIsBusy;
            button_FIRMWARE1.Enabled = !wkIsBusy;
            // Precedence makes this (Checked | busy) ? false : true, so blocks 2 to 4 are editable
            // only with the same-filename option off and no run active.
            bool wkIsChkED = checkBox_SAME_FILENAME.Checked | wkIsBusy ? false : true;
            textBox_FIRMWARE2.Enabled = wkIsChkED;
            button_FIRMWARE2.Enabled = wkIsChkED;
            textBox_FIRMWARE3.Enabled = wkIsChkED;
            button_FIRMWARE3.Enabled = wkIsChkED;
            textBox_FIRMWARE4.Enabled = wkIsChkED;
            button_FIRMWARE4.Enabled = wkIsChkED;
            textBox_USERBINARY.Enabled = !wkIsBusy;
            button_USERBINARY.Enabled = !wkIsBusy;
            checkBox_SAME_FILENAME.Enabled = !wkIsBusy;
            checkBox_ERASE_FIRMWARE.Enabled = !wkIsBusy;
            button_OK.Enabled = !wkIsBusy;
            // With Close locked during a run, the window frame's close, which asks for
            // confirmation, is the only way out.
            button_CLOSE.Enabled = !wkIsBusy;
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            BeginInvoke(new Action(() =>
            {
                if (PopupEnable)
                {
                    // e.Cancelled is true whenever DoWork set e.Cancel, which covers a missing
                    // file, any failed step and any exception.
                    if (e.Cancelled)
                    {
                        toolStrip_ProgressBar.ForeColor = System.Drawing.Color.Red;
                        if (FileIsExist)
                            MessageBox.Show("Firmware download is failed",
                                " ",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.None,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        else
                            MessageBox.Show("Firmware File doesn't exist",
                                " ",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.None,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                    }
                    else
                    {
                        toolStrip_ProgressBar.ForeColor = System.Drawing.Color.DeepSkyBlue;
                        MessageBox.Show("Firmware download is finished successfully.", " ",
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.None,
                                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                        System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        // Only a successful run closes the form; after a failure it stays open
                        // with its log for another attempt.
                        this.Close();
                    }
                }
                // Reset so the next run starts assuming the files exist until DoWork checks again.
                FileIsExist = true;
                setEnable();
            }));
        }

        private void backgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // ProgressPercentage carries the step count rather than a percentage, and UserState
            // the total from maxIndicator; the value is set before the maximum.
            toolStrip_ProgressBar.Value = e.ProgressPercentage;
            if (e.UserState != null)
            {
                toolStrip_ProgressBar.Maximum = (int)e.UserState;
            }
        }
    }
}
