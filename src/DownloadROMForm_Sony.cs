/*
 * Downloads four firmware image files to a device over the serial port owned by the parent
 * MainForm, using a text handshake of commands and reply tokens. button_OK_Click checks that all
 * four paths are filled and starts backgroundWorker. Its DoWork handler pauses receiving on the
 * port, reads each image whole, optionally sends an erase command, and streams images 1 to 4
 * through fwDTCheck with LOADH, LOADC, LOADH and LOADC in that order, then sends EXEC and
 * optionally a version query. Progress is shared through numIndicator and maxIndicator, and every
 * reply loop polls cancelDL, which is set when the user confirms closing mid-download.
 * RunWorkerCompleted reports the outcome on the UI thread, and the four paths are restored from
 * and written back to application settings as the form opens and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace QuaroRo
{
    public class DownloadROMForm_Sony : Form
    {

        #region 定数定義

        public static readonly string NAME = "Download Firmware";
        /// <summary>
        /// Milliseconds that a worker-thread call to updateLog waits for its marshalled append to
        /// finish on the UI thread before carrying on.
        /// </summary>
        private static readonly int PORT_TIMEOUT = 6000;

        /// <summary>
        /// 書き込み完了後のコマンド
        /// </summary>
        private const string ERASE_FIRMWARE = "EraseFirmware";
        private const string CHECK_VERSION = "CheckVersion";

        #endregion

        #region 変数定義
        /// <summary>
        /// Set true at the start of each fwDTCheck call, so that only the first block of an image
        /// waits for the device to echo the command name before data is sent.
        /// </summary>
        private bool firstPackage = false;

        /// <summary>
        /// The values index sendDataTbl in fwDTCheck: 0 sends LOADH and 1 sends LOADC. Callers pass
        /// them cast to int.
        /// </summary>
        private enum LoadCmd
        {
            LOADH = 0,
            LOADC,
        };

        private delegate void TextBoxDelegate(string nmea);
        #endregion

        #region コンストラクタ
        private MainForm parentForm;
        /// <summary>
        /// Set to true by FormClosing once the user agrees to interrupt. Every reply-polling loop
        /// checks it and stops waiting.
        /// </summary>
        private bool cancelDL = false;
        /// <summary>
        /// Bytes per block written to the port, and also the divisor for block counts. A 20000-byte
        /// image goes out as blocks of 8192, 8192 and 3616 bytes, 3 blocks in all.
        /// </summary>
        private int  TRANSFER_PACKET_SIZE = 8192;
        /// <summary>
        /// Progress steps reported so far. fwDTCheck adds one per block and execReplyCheck adds one
        /// more on success, both through ReportProgress.
        /// </summary>
        private int  numIndicator = 0;
        /// <summary>
        /// Total steps for the progress bar. DoWork sets it to the sum of the block counts plus 1
        /// for EXEC, and it is passed as UserState with each report.
        /// </summary>
        private int  maxIndicator = 0;

        //PopupEnable:自主的に処理を終えるときにfalse、true:終了時のメッセージを表示する
        public bool PopupEnable;

        /// <summary>
        /// Keeps the owning MainForm. Its GetSWPort() supplies the port for all device I/O, and its
        /// forDevelop flag selects the erase command set.
        /// </summary>
        public DownloadROMForm_Sony(MainForm frm)
        {

            InitializeComponent();

            parentForm = frm;
            PopupEnable = true;

        }
        #endregion

        #region イベントハンドラ

        /// <summary>
        /// フォームロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirmwareDownloadGen3_Load(object sender, EventArgs e)
        {
            // Restores the four image paths saved by FormClosed. The three check boxes are set on
            // every load, so their last states are not carried over.
            textBox_FIRMWARE1.Text = Properties.Settings.Default.Sony_eb1;
            textBox_FIRMWARE2.Text = Properties.Settings.Default.Sony_eb2;
            textBox_FIRMWARE3.Text = Properties.Settings.Default.Sony_eb3;
            textBox_FIRMWARE4.Text = Properties.Settings.Default.Sony_eb4;
            checkBox_ERASE_FIRMWARE.Checked = true;
            // The designer leaves this unchecked, so checking it here raises CheckedChanged, which
            // disables the group boxes for images 2 to 4 until the user unchecks it.
            checkBox_SAME_FILENAME.Checked = true;
            checkBox_CHECK_VERSION.Checked = true;

        }

        /// <summary>
        /// フォーム終了時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirmwareDownloadGen3_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Copies the current paths into the settings object so the next Load shows them.
            Properties.Settings.Default.Sony_eb1 = textBox_FIRMWARE1.Text;
            Properties.Settings.Default.Sony_eb2 = textBox_FIRMWARE2.Text;
            Properties.Settings.Default.Sony_eb3 = textBox_FIRMWARE3.Text;
            Properties.Settings.Default.Sony_eb4 = textBox_FIRMWARE4.Text;
        }


        /// <summary>
        /// Appends one line to the log box. When called from the worker thread, it marshals itself
        /// onto the UI thread and then waits up to PORT_TIMEOUT for that append to complete before
        /// returning.
        /// </summary>
        private void updateLog(string line)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(updateLog), line).AsyncWaitHandle.WaitOne(PORT_TIMEOUT);
                return;
            }
            // Empty strings, such as the text of a read that returned no bytes, are not logged.
            if (line != "") textBox_Log.AppendText(line + System.Environment.NewLine);
        }
        /// <summary>
        /// Sends a bare carriage return and polls for the device prompt. Replies are accumulated
        /// across reads, and the method returns true once the text so far contains "H&gt;". It
        /// returns false on cancelDL or after about 30,000 polls with a 1 ms sleep between them.
        /// </summary>
        private bool crReplyCheck()
        {
            bool bAns = false;
            byte[] waitData = Encoding.ASCII.GetBytes("\r");
            String strResult = "";
            //--------------------------------------
            parentForm.GetSWPort().Write(waitData);
            // Short pause so the device can start replying before the first read.
            Thread.Sleep(5);
            //
            for (int i = 0; i <= 30000; i++)
            {
                // Accumulating the reads lets a prompt split across two of them still match.
                strResult = strResult + Encoding.ASCII.GetString(parentForm.GetSWPort().Read(128));
                updateLog(strResult);
                if (strResult.Contains("H>"))
                {
                    bAns = true;
                    break;
                }
                else if (cancelDL)
                {
                    break;
                }
                else
                {
                    // On the last pass no sleep is taken and the result is forced to false, which
                    // is the timeout case.
                    if (i < 30000) Thread.Sleep(1); else bAns = false;
                }
            }
            //--------------------------------------
            return bAns;
        }
        /// <summary>
        /// Sends EXEC and waits for the verdict in the accumulated text. "success" gives true,
        /// while "NO", cancelDL or the poll limit give false. On success it advances progress by
        /// the final step, and any false result logs "Data Error.".
        /// </summary>
        private bool execReplyCheck()
        {
            bool bAns = false;
            byte[] waitData = Encoding.ASCII.GetBytes("EXEC\r");
            String strResult = "";
            String strTotalResult = "";
            //--------------------------------------
            parentForm.GetSWPort().Write(waitData);
            Thread.Sleep(5);
            //
            for (int i = 0; i <= 30000; i++)
            {
                strResult = Encoding.ASCII.GetString(parentForm.GetSWPort().Read(128));
                strTotalResult = strTotalResult + strResult;
                updateLog(strResult);
                // "success" is tested before "NO", so text holding both counts as success. The
                // match is case-sensitive, so "No" alone does not end the loop.
                if (strTotalResult.Contains("success"))
                {
                    bAns = true;
                    break;
                }
                else if (strTotalResult.Contains("NO"))
                {
                    bAns = false;
                    break;
                }
                else if (cancelDL)
                {
                    break;
                }
                else
                {
                    if (i < 30000) Thread.Sleep(1); else bAns = false;
                }
            }
            if (bAns)
            {
                // This is the +1 step reserved in maxIndicator, which brings the bar to its
                // maximum.
                backgroundWorker.ReportProgress(++numIndicator, maxIndicator);
            }
            else
            {
                updateLog("Data Error. ");
            }

            //--------------------------------------
            return bAns;
        }

        /// <summary>
        /// Maps two exception messages to log lines. Any other message, for example from a missing
        /// firmware file, logs nothing, though DoWork still marks the run as failed.
        /// </summary>
        private void checkExceptionError(string exMessage)
        {
            if (string.Compare(exMessage, "Failed to obtain valid data.") == 0)
            {
                updateLog("Timeout Error. ");
                updateLog("Device no response. ");
            }
            else if (string.Compare(exMessage, "detect error") == 0)
            {
                updateLog("Data Error. ");
            }
            else
            {
            }
        }


        /// <summary>
        /// ファームウェアにてLOADH、LOADCを実施する
        /// </summary>
        /// <param name="bFileImg">書き込むファームデータ</param>
        /// <param name="iLoadCmd">実行するコマンド(LOADH、LOADC)</param>
        /// <param name="iBinLength">データの書き込み最大回数</param>
        /// <returns>true:書き込み完了、false:書き込み失敗</returns>
        private bool fwDTCheck(byte[] bFileImg, int iLoadCmd, int iBinLength)
        {
            // Sends one image. It waits for the prompt through crReplyCheck, writes the LOADH or
            // LOADC command, then writes the image in TRANSFER_PACKET_SIZE blocks. With LOADH
            // every block is followed by a wait for OK, NO or Error; with LOADC only the last
            // block is. A zero-length image sends the command and returns true with no blocks
            // written.
            bool bAns = false;
            int iLength = 0;
            // Milliseconds paused after each LOADC block, which paces the blocks that get no
            // acknowledgement.
            int maxConfig = 100;
            int iPackCount = 0;
            byte[] bSendBuf;
            String strResult = "";
            // Re-armed on every call so that each image, not just the first, waits for its own
            // command echo.
            firstPackage = true;

            // Indexed by iLoadCmd, so only 0 and 1 are valid.
            byte[][] sendDataTbl = { Encoding.ASCII.GetBytes("LOADH\r"), Encoding.ASCII.GetBytes("LOADC\r") };
            string[] successStrTbl = { null, "No", "Error", "OK" };

            // Without the prompt nothing is sent, and the method logs a timeout.
            bAns = crReplyCheck();
            if (bAns)
            {
                parentForm.GetSWPort().Write(sendDataTbl[iLoadCmd]);
                iLength = bFileImg.GetLength(0);
                iPackCount = 0;
                //
                while (iLength > 0)
                {
                    if (backgroundWorker.CancellationPending)
                    {
                        bAns = true;
                        break;
                    }
                    // The last block takes whatever remains: for 20000 bytes the third block is
                    // 20000 - 2*8192 = 3616 bytes.
                    int iCopyCount = (iLength > TRANSFER_PACKET_SIZE) ? TRANSFER_PACKET_SIZE : iLength;
                    backgroundWorker.ReportProgress(++numIndicator, maxIndicator);
                    updateLog(string.Format("### Send FIRMWARE Block {0}/{1}", iPackCount + 1, iBinLength));
                    bSendBuf = new byte[iCopyCount];
                    // The offset comes from the block index, not from iLength, so block 2
                    // (iPackCount 1) starts at byte 8192.
                    Array.Copy(bFileImg, iPackCount * TRANSFER_PACKET_SIZE, bSendBuf, 0, iCopyCount);
                    if (iLoadCmd == (int)LoadCmd.LOADH)
                    {
                        // Before the first block, reads of up to 64 bytes are scanned for the
                        // device's "LOADH" echo.
                        if (firstPackage)
                        {
                            firstPackage = false;
                            for (int i = 0; i <= 30000; i++)
                            {
                                strResult = Encoding.ASCII.GetString(parentForm.GetSWPort().Read(64));
                                updateLog(strResult);
                                // Each read is tested on its own rather than accumulated, so a
                                // reply token has to arrive within a single read to be seen. The
                                // OK waits below work the same way.
                                if (strResult.Contains("LOADH"))
                                {
                                    bAns = true;
                                    break;
                                }
                                else if (cancelDL)
                                {
                                    break;
                                }
                                else
                                {
                                    if (i <= 29999) Thread.Sleep(1); else bAns = false;
                                }
                            }
                        }
                        // The block is written, then each 64-byte read is checked for OK (go on)
                        // or for NO or Error (stop). cancelDL and the poll limit also end the
                        // wait.
                        parentForm.GetSWPort().Write(bSendBuf);
                        for (int i = 0; i <= 30000; i++)
                        {
                            strResult = Encoding.ASCII.GetString(parentForm.GetSWPort().Read(64));
                            updateLog(strResult);
                            if (strResult.Contains("OK"))
                            {
                                bAns = true;
                                break;
                            }
                            else if (strResult.Contains("NO") || strResult.Contains("Error"))
                            {
                                bAns = false;
                                break;
                            }
                            else if (cancelDL)
                            {
                                // A close confirmed during a LOADH stream sends no further block.
                                bAns = false;
                                break;
                            }
                            else
                            {
                                if (i <= 29999) Thread.Sleep(1); else bAns = false;
                            }
                        }
                        iLength -= iCopyCount;
                        // A refused or unanswered block ends the transfer, and the remaining
                        // blocks are not sent.
                        if (!bAns) break;

                    }
                    else if ((int)LoadCmd.LOADC == iLoadCmd)
                    {
                        //これから送信するものが最後のパケットだったら
                        iLength -= iCopyCount;
                        if (firstPackage)
                        {
                            firstPackage = false;
                            for (int i = 0; i <= 30000; i++)
                            {
                                //Waitの応答が遅い場合があるのでbufSzを増やした
                                strResult = Encoding.ASCII.GetString(parentForm.GetSWPort().Read(128));
                                updateLog(strResult);
                                if (strResult.Contains("LOADC"))
                                {
                                    bAns = true;
                                    break;
                                }
                                else if (cancelDL)
                                {
                                    break;
                                }
                                else
                                {
                                    if (i < 29999) Thread.Sleep(1); else bAns = false;
                                }
                            }
                        }

                        // iLength was already reduced by this block, so a positive value means
                        // this is not the last block. Such a block is written without waiting for
                        // any reply, and cancelDL returns false with no log line. For 20000 bytes,
                        // 11808 and then 3616 bytes remain after the first two blocks, so only the
                        // third block waits.
                        if (iLength > 0)
                        {
                            if (!cancelDL) parentForm.GetSWPort().Write(bSendBuf); else return false;
                            bAns = true;
                        }
                        else
                        {
                            // Only the last block gets a reply wait, looking for OK, NO or Error
                            // in reads of up to 128 bytes. Its result becomes the method's result.
                            parentForm.GetSWPort().Write(bSendBuf);
                            bAns = false;
                            for (int i = 0; i <= 30000; i++)
                            {
                                //Execの応答が遅い場合があるのでbufSzを増やした
                                strResult = Encoding.ASCII.GetString(parentForm.GetSWPort().Read(128));
                                updateLog(strResult);
                                if (strResult.Contains("OK"))
                                {
                                    bAns = true;
                                    break;
                                }
                                else if (strResult.Contains("NO") || strResult.Contains("Error"))
                                {
                                    bAns = false;
                                    break;
                                }
                                else if (cancelDL)
                                {
                                    break;
                                }
                                else
                                {
                                    if (i <= 29999) Thread.Sleep(1); else bAns = false;
                                }
                            }
                        }
                        // Runs after every LOADC block, the last one included.
                        Thread.Sleep(maxConfig);
                    }
                    iPackCount++;
                }
                // A single "Data Error." line covers a refused block, a missed reply and a
                // cancelDL stop.
                if (!bAns)
                {
                    updateLog("Data Error. ");
                }
            }
            else
            {
                updateLog("Timeout Error. ");
                updateLog("Device no response. ");
                bAns = false;
            }

            return bAns;
        }


        /// <summary>
        /// ファームウェアのDelete指令を送信する
        /// </summary>
        private void sendFer()
        {
            // Sends stop and then erase, 500 ms apart, each ending with Environment.NewLine; no
            // reply is read. The command set depends on parentForm.forDevelop, which DoWork sets
            // to true after a successful download.
            updateLog("### Erase firmware before downloading");

            if (parentForm.forDevelop)
            {
                //for Develop
                parentForm.GetSWPort().Write("@GSTP" + Environment.NewLine);
                Thread.Sleep(500);
                parentForm.GetSWPort().Write("@FER" + Environment.NewLine);
            }
            //それ以外
            else
            {
                parentForm.GetSWPort().Write("AT+GNSSSTOP" + Environment.NewLine);
                Thread.Sleep(500);
                parentForm.GetSWPort().Write("AT+GNSSFER" + Environment.NewLine);
            }

        }

        /// <summary>
        /// ファームウェアのVersion確認指令を送信する
        /// </summary>
        private void sendVer()
        {
            // Sends the version query in the '@' form whatever forDevelop is, without reading the
            // reply.
            updateLog("### Check version after donwloading");
            parentForm.GetSWPort().Write("@VER" + Environment.NewLine);
        }

        /// <summary>
        /// ファームDL時のバッググラウンド処理
        /// 非同期なのでメインスレッドとは別処理となっている
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Every failure path sets e.Cancel, which
            // RunWorkerCompleted sees as Cancelled and reports as a failed download.
            try
            {
                //ファームをダウンロードする前に受信処理を中止する
                parentForm.GetSWPort().PauseRecieve();

                //
                byte[] bFileImg1;
                byte[] bFileImg2;
                byte[] bFileImg3;
                byte[] bFileImg4;

                //ファームファイルのバイナリデータを取得（textBox_FIRMWARE_1.Textにはファームのパスが格納されている）
                using (FileStream fs = new FileStream(textBox_FIRMWARE1.Text
                    , FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // Each image is read into a buffer sized to its file length. A missing or
                    // locked file throws here, before any command reaches the device.
                    bFileImg1 = new byte[fs.Length];
                using (BinaryReader br = new BinaryReader(fs))
                {
                    br.Read(bFileImg1, 0, (Int32)fs.Length);
                }
                }
                updateLog("### load FIRMWARE1 completed [" + textBox_FIRMWARE1.Text + "]");

                using (FileStream fs = new FileStream(textBox_FIRMWARE2.Text
                    , FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    bFileImg2 = new byte[fs.Length];
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        br.Read(bFileImg2, 0, (Int32)fs.Length);
                    }
                }
                updateLog("### load FIRMWARE2 completed [" + textBox_FIRMWARE2.Text + "]");

                using (FileStream fs = new FileStream(textBox_FIRMWARE3.Text
                    , FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    bFileImg3 = new byte[fs.Length];
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        br.Read(bFileImg3, 0, (Int32)fs.Length);
                    }
                }
                updateLog("### load FIRMWARE3 completed [" + textBox_FIRMWARE3.Text + "]");
                
                using (FileStream fs = new FileStream(textBox_FIRMWARE4.Text
                    , FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    bFileImg4 = new byte[fs.Length];
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        br.Read(bFileImg4, 0, (Int32)fs.Length);
                    }
                }
                updateLog("### load FIRMWARE4 completed [" + textBox_FIRMWARE4.Text + "]");

                //ファームのDelete指令を送る場合
                if (checkBox_ERASE_FIRMWARE.Checked)
                {
                    // The erase goes out only once all four images were read, so a file that
                    // cannot be read leaves the module as it was. It is given 1 s before the
                    // transfer starts.
                    sendFer();
                    Thread.Sleep(1000);
                }
               
                //以前のデータがあるかもしれないので、いちおうここでも受信処理を中止しておく
                parentForm.GetSWPort().PauseRecieve();

                //
                bool bAns = true;
                //
                int iBinLength1 = (int)Math.Ceiling((double)bFileImg1.GetLength(0) / TRANSFER_PACKET_SIZE);
                int iBinLength2 = (int)Math.Ceiling((double)bFileImg2.GetLength(0) / TRANSFER_PACKET_SIZE);
                int iBinLength3 = (int)Math.Ceiling((double)bFileImg3.GetLength(0) / TRANSFER_PACKET_SIZE);
                int iBinLength4 = (int)Math.Ceiling((double)bFileImg4.GetLength(0) / TRANSFER_PACKET_SIZE);
                //
                maxIndicator = iBinLength1 + iBinLength2 + iBinLength3 + iBinLength4 + 1;
                // Progress restarts at zero. Images of 20000, 5000, 8192 and 1 bytes give 3 + 1 +
                // 1 + 1 + 1 = 7 steps, reached after the last block and EXEC.
                numIndicator = 0;
                //BIN１ファイルをTTFFへとダウンロード
                updateLog("### Start FIRMWARE Block1");
                //実際にDLしていく。LOADHはエンコードされたファイルを扱うコマンド
                bAns = fwDTCheck(bFileImg1, (int)LoadCmd.LOADH, iBinLength1);
                // A failed image stops the sequence, so later images and EXEC are not sent.
                if (!bAns)
                {
                    e.Cancel = true;    //キャンセルしちゃう
                    return;
                }
                // 100 ms gap between one image and the next.
                Thread.Sleep(100);
                //BIN２ファイルをTTFFへとダウンロード
                updateLog("### Start FIRMWARE Block2");
                //LOADCはconfigファイルを扱うコマンド
                bAns = fwDTCheck(bFileImg2, (int)LoadCmd.LOADC, iBinLength2);
                if (!bAns)
                {
                    e.Cancel = true;    //キャンセルしちゃう
                    return;
                }
                Thread.Sleep(100);
                
                
                //BIN3ファイルをTTFFへとダウンロード
                updateLog("### Start FIRMWARE Block3");
                
                // Image 3 is sent with LOADH like image 1, and image 4 with LOADC like image 2.
                bAns = fwDTCheck(bFileImg3, (int)LoadCmd.LOADH, iBinLength3);
                if (!bAns)
                {
                    e.Cancel = true;    //キャンセルしちゃう
                    return;
                }
                Thread.Sleep(100);
                
                //BIN4ファイルをTTFFへとダウンロード
                updateLog("### Start FIRMWARE Block4");
                
                bAns = fwDTCheck(bFileImg4, (int)LoadCmd.LOADC, iBinLength4);
                if (!bAns)
                {
                    e.Cancel = true;    //キャンセルしちゃう
                    return;
                }
                Thread.Sleep(100);

                //ファームDL後処理にめんどい処理を書かずにすむように
                //最後に"EXEC"指令を送出する
                updateLog("### Start EXEC");
                // EXEC goes out only after all four images have succeeded.
                bAns = execReplyCheck();
                if (!bAns)
                {
                    e.Cancel = true;    //キャンセルしちゃう
                    return;
                }


                updateLog("### Finish Firmware Download");
                //ファームウェアのダウンロード完了後に、自動でVersionチェックを行う場合
                if (checkBox_CHECK_VERSION.Checked)
                {
                    // Wait before the version query. Without the query, the worker still waits 1 s
                    // before finishing.
                    Thread.Sleep(2000);     //適当
                    sendVer();
                }
                else
                {
                    Thread.Sleep(1000);     //適当
                }
                // Switches the parent to the '@' command form used by sendFer's first branch, then
                // calls SetChip with the parent's current chipVersion.
                parentForm.forDevelop = true;
                parentForm.SetChip(parentForm.chipVersion, "");
            }
            catch (Exception ex)
            {
                // Every exception, file read errors included, ends here and marks the run as
                // failed.
                checkExceptionError(ex.Message);
                e.Cancel = true;    //キャンセルしちゃう
            }
            finally
            {
                // Receiving resumes however the download ended, a failed step included.
                parentForm.GetSWPort().ResumeRecieve();
            }
        }


        /// <summary>
        /// ファームウェアダウンロードを実施する
        /// 非同期で処理を実施すると、UI上でPub/Subできなくなるため、別スレッドにて処理を実施することとした
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // A second click while a download runs does nothing except the setEnable call
                // below.
                if (!backgroundWorker.IsBusy)
                {
                    //書き込みデータ確認
                    if (textBox_FIRMWARE1.Text == "")
                    {
                        // Paths are checked in order 1 to 4, and the first empty one is reported
                        // in a message box. Whether the files exist is not checked here but when
                        // DoWork opens them.
                        throw new System.ApplicationException("Select FIRMWARE Block1");
                    }
                    if (textBox_FIRMWARE2.Text == "")
                    {
                        throw new System.ApplicationException("Select FIRMWARE Block2");
                    }
                    if (textBox_FIRMWARE3.Text == "")
                    {
                        throw new System.ApplicationException("Select FIRMWARE Block3");
                    }

                    if (textBox_FIRMWARE4.Text == "")
                    {
                        throw new System.ApplicationException("Select FIRMWARE Block4");
                    }

                    //strip color change
                    toolStrip_ProgressBar.ForeColor = Color.Green;
                    // Starts DoWork on a worker thread. IsBusy is true from here on, which
                    // setEnable below relies on to disable the controls.
                    backgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, NAME);
            }

            // Runs on every click, whether the worker started or validation failed.
            setEnable();
        }

        private void button_CLOSE_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing. This button is disabled while the worker is busy.
            Close();
        }

        /// <summary>
        /// ファームウェアダウンロード処理終了後のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Queued onto the UI thread. On failure the bar turns red and the form stays open;
                // on success it turns blue and the form closes. With PopupEnable false there is no
                // message or colour change and the form stays open. setEnable runs in every case.
                this.BeginInvoke(new Action(() =>{
                    //Popup有効時はポップアップを表示する
                    if (PopupEnable)
                    {
                        //ファームのダウンロードに失敗した場合
                        if (e.Cancelled)
                        {
                            //strip color change risky
                            toolStrip_ProgressBar.ForeColor = Color.Red;

                            //ファームのダウンロードに失敗したので、失敗ポップアップを表示する
                            MessageBox.Show("Firmware download is failed"
                                , " "
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.None
                                , MessageBoxDefaultButton.Button1
                                , MessageBoxOptions.DefaultDesktopOnly);
                        }
                        //ファームのダウンロードに成功した場合
                        else
                        {
                            //strip color change risky
                            toolStrip_ProgressBar.ForeColor = Color.DeepSkyBlue;

                            //ファームダウンロードに成功したポップアップを表示する
                            MessageBox.Show("Firmware download is finished successfully."
                                , " "
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.None
                                , MessageBoxDefaultButton.Button1
                                , MessageBoxOptions.DefaultDesktopOnly);
                            // Closing here passes FormClosing without a prompt, since the worker
                            // is no longer busy, and FormClosed then stores the paths.
                            Close();
                        }
                    }
                    //ボタンの状態を反転する
                    setEnable();


                }));
            }
            catch
            {

            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// ブラウザボタン押下（比較情報１）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_FIRMWARE1_Click(object sender, EventArgs e)
        {
            //保存先が<マイドキュメント>に指定されているので、錨周りの処理は実施不要
            if (DialogResult.OK == openFileDialog_FIRMWARE_FILE.ShowDialog())
            {
                // The chosen file fills box 1, and when SAME_FILENAME is checked, boxes 2 to 4 are
                // derived from it.
                textBox_FIRMWARE1.Text = openFileDialog_FIRMWARE_FILE.FileName;
                textBoxScroll(textBox_FIRMWARE1);

                if (checkBox_SAME_FILENAME.Checked)
                {
                    string path = Path.GetDirectoryName(textBox_FIRMWARE1.Text);        //M2_L0
                    string fileName = Path.GetFileName(textBox_FIRMWARE1.Text);         //ファイル名.M2_L0
                    // The last character of the file name is replaced, so "fw.ebin1" gives
                    // "fw.ebin2", "fw.ebin3" and "fw.ebin4" in the same folder. setFilePath
                    // reports each derived file that does not exist and clears its box.
                    int src = fileName.Length-1;
                    setFilePath(textBox_FIRMWARE2, path, fileName.Substring(0, src) + "2");
                    setFilePath(textBox_FIRMWARE3, path, fileName.Substring(0, src) + "3");
                    setFilePath(textBox_FIRMWARE4, path, fileName.Substring(0, src) + "4");
                }
            }
        }

        /// <summary>
        /// ブラウザボタン押下（ファームID）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_FIRMWARE2_Click(object sender, EventArgs e)
        {
            //保存先が<マイドキュメント>に指定されているので、錨周りの処理は実施不要
            if (DialogResult.OK == openFileDialog_UPDATER_FILE.ShowDialog())
            {
                // Reachable only while SAME_FILENAME is unchecked, since this group box and button
                // are disabled otherwise. The same holds for images 3 and 4.
                textBox_FIRMWARE2.Text = openFileDialog_UPDATER_FILE.FileName;
                textBoxScroll(textBox_FIRMWARE2);
            }
        }

        private void button_FIRMWARE3_Click(object sender, EventArgs e)
        {
            //保存先が<マイドキュメント>に指定されているので、錨周りの処理は実施不要
            if (DialogResult.OK == openFileDialog_CONFIG_FILE.ShowDialog())
            {
                textBox_FIRMWARE3.Text = openFileDialog_CONFIG_FILE.FileName;
                textBoxScroll(textBox_FIRMWARE3);
            }
        }

        private void button_FIRMWARE4_Click(object sender, EventArgs e)
        {
            //保存先が<マイドキュメント>に指定されているので、錨周りの処理は実施不要
            if (DialogResult.OK == openFileDialog_BIN_FILE4.ShowDialog())
            {
                textBox_FIRMWARE4.Text = openFileDialog_BIN_FILE4.FileName;
                textBoxScroll(textBox_FIRMWARE4);
            }
        }

        /// <summary>
        /// コンフィグファイル名を比較情報にあわせる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_SAME_FILENAME_CheckedChanged(object sender, EventArgs e)
        {
            // Only the group boxes are toggled here. setEnable separately sets the text boxes and
            // buttons inside them.
            if (checkBox_SAME_FILENAME.Checked)
            {
                groupBox_FRIMWARE2.Enabled = false;
                groupBox_FRIMWARE3.Enabled = false;
                group_FRIMWARE4.Enabled = false;
            }
            else
            {
                groupBox_FRIMWARE2.Enabled = true;
                groupBox_FRIMWARE3.Enabled = true;
                group_FRIMWARE4.Enabled = true;
            }
        }

        /// <summary>
        /// ファーム書き込み中のイベントハンドラ
        /// ファーム書き込み進捗をストリップに表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage carries a step count, not a percentage, and UserState carries
            // maxIndicator, which becomes the bar's Maximum.
            toolStrip_ProgressBar.Value = e.ProgressPercentage;

            if (e.UserState != null)
            {
                toolStrip_ProgressBar.Maximum = (int)e.UserState;
            }
        }



        /// <summary>
        /// フォームクローズ中イベント
        /// ファームダウンロード中に、フォームが閉じられた時はキャンセル処理や保存処理を実施する必要がある
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirmwareDownloadGen3_FormClosing(object sender, FormClosingEventArgs e)
        {
            //ファームダウンロード中
            if (backgroundWorker.IsBusy)
            {
                //ユーザーにファームダウンロードを中止して良いかを確認する
                if (MessageBox.Show("If you close the screen now, the download will be interrupted, is it OK?"
                    , string.Empty
                    , MessageBoxButtons.OKCancel
                    , MessageBoxIcon.Question) != DialogResult.OK)
                {
                    // Answering Cancel keeps the form open. Answering OK sets cancelDL and lets
                    // the form close; the worker is not stopped directly, only through the reply
                    // loops that poll cancelDL.
                    e.Cancel = true;
                }
                else cancelDL = true;
            }
        }

        /// <summary>
        /// 各項目のEnabledを更新
        /// デバイスになにか処理を実施中はボタンは押せないようにしたい
        /// </summary>
        private void setEnable()
        {
            // Locks every input while the worker is busy. Images 2 to 4 also stay locked whenever
            // SAME_FILENAME is checked, because their paths then come from image 1.
            bool enFlag = backgroundWorker.IsBusy;

            textBox_FIRMWARE1.Enabled = !enFlag;
            button_FIRMWARE1.Enabled = !enFlag;

            bool enFlag2;
            if (checkBox_SAME_FILENAME.Checked || enFlag)
            {
                enFlag2 = false;
            }
            else
            {
                enFlag2 = true;
            }
            textBox_FIRMWARE2.Enabled = enFlag2;
            button_FIRMWARE2.Enabled = enFlag2;
            textBox_FIRMWARE3.Enabled = enFlag2;
            button_FIRMWARE3.Enabled = enFlag2;
            textBox_FIRMWARE4.Enabled = enFlag2;
            button_FIRMWARE4.Enabled = enFlag2;

            checkBox_SAME_FILENAME.Enabled = !enFlag;
            checkBox_ERASE_FIRMWARE.Enabled = !enFlag;
            checkBox_CHECK_VERSION.Enabled = !enFlag; ;


            button_OK.Enabled = !enFlag;
            button_CLOSE.Enabled = !enFlag;


        }


        /// <summary>
        /// テキストボックスにファイルパスをセットして末尾までカーソルを移動させる
        /// </summary>
        /// <param name="textBox">セットするテキストボックスのオブジェクト</param>
        /// <param name="path">ファイルが存在するディレクトリ</param>
        /// <param name="filename">ファイル名</param>
        private void setFilePath(TextBox textBox, string path, string filename)
        {
            // Sets the box only if the combined path exists. Otherwise it shows the missing name
            // and empties the box, so a later Run stops at the empty-path check.
            string filePath = Path.Combine(path, filename);
            if (File.Exists(filePath))
            {
                textBox.Text = filePath;
                textBoxScroll(textBox);
            }
            else
            {
                MessageBox.Show("File does not exist" + System.Environment.NewLine + filename, NAME);
                textBox.Text = string.Empty;
            }
        }


        /// <summary>
        /// テキストボックスが長いときにも、絶対パスの最後まで見えるようにカーソルを移動する
        /// </summary>
        /// <param name="tb"></param>
        private void textBoxScroll(TextBox tb)
        {
            // Moving the caret to the end scrolls a long path so that its file name is visible.
            tb.SelectionStart = tb.Text.Length;
        }

        #endregion

        #region インスタンス削除処理

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// グローバルディスポーザブル
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windowsフォーム デザイナで生成されたコード

        /// <summary>
        /// Builds the controls, with the four firmware-path groups laid out one below another, and
        /// wires the handlers. These are Load, FormClosing and FormClosed on the form, Click on
        /// each button, CheckedChanged on SAME_FILENAME, and DoWork, ProgressChanged and
        /// RunWorkerCompleted on backgroundWorker, which is set to report progress and accept
        /// cancellation. Each file dialog filters to its image's two extensions.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadROMForm_Sony));
            this.groupBox_FIRMWARE1 = new System.Windows.Forms.GroupBox();
            this.textBox_FIRMWARE1 = new System.Windows.Forms.TextBox();
            this.button_FIRMWARE1 = new System.Windows.Forms.Button();
            this.groupBox_FRIMWARE2 = new System.Windows.Forms.GroupBox();
            this.textBox_FIRMWARE2 = new System.Windows.Forms.TextBox();
            this.button_FIRMWARE2 = new System.Windows.Forms.Button();
            this.groupBox_FRIMWARE3 = new System.Windows.Forms.GroupBox();
            this.textBox_FIRMWARE3 = new System.Windows.Forms.TextBox();
            this.button_FIRMWARE3 = new System.Windows.Forms.Button();
            this.group_FRIMWARE4 = new System.Windows.Forms.GroupBox();
            this.textBox_FIRMWARE4 = new System.Windows.Forms.TextBox();
            this.button_FIRMWARE4 = new System.Windows.Forms.Button();
            this.checkBox_CHECK_VERSION = new System.Windows.Forms.CheckBox();
            this.checkBox_ERASE_FIRMWARE = new System.Windows.Forms.CheckBox();
            this.checkBox_SAME_FILENAME = new System.Windows.Forms.CheckBox();
            this.button_CLOSE = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStrip_ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStrip_StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.textBox_Log = new System.Windows.Forms.TextBox();
            this.openFileDialog_BIN_FILE4 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog_FIRMWARE_FILE = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_UPDATER_FILE = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_CONFIG_FILE = new System.Windows.Forms.OpenFileDialog();
            this.groupBox_FIRMWARE1.SuspendLayout();
            this.groupBox_FRIMWARE2.SuspendLayout();
            this.groupBox_FRIMWARE3.SuspendLayout();
            this.group_FRIMWARE4.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_FIRMWARE1
            // 
            this.groupBox_FIRMWARE1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_FIRMWARE1.Controls.Add(this.textBox_FIRMWARE1);
            this.groupBox_FIRMWARE1.Controls.Add(this.button_FIRMWARE1);
            this.groupBox_FIRMWARE1.Location = new System.Drawing.Point(12, 12);
            this.groupBox_FIRMWARE1.Name = "groupBox_FIRMWARE1";
            this.groupBox_FIRMWARE1.Size = new System.Drawing.Size(453, 51);
            this.groupBox_FIRMWARE1.TabIndex = 5;
            this.groupBox_FIRMWARE1.TabStop = false;
            this.groupBox_FIRMWARE1.Text = "FIRMWARE1 (*.ebin1/*.bin1)";
            // 
            // textBox_FIRMWARE1
            // 
            this.textBox_FIRMWARE1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_FIRMWARE1.Location = new System.Drawing.Point(6, 20);
            this.textBox_FIRMWARE1.Name = "textBox_FIRMWARE1";
            this.textBox_FIRMWARE1.Size = new System.Drawing.Size(410, 20);
            this.textBox_FIRMWARE1.TabIndex = 2;
            // 
            // button_FIRMWARE1
            // 
            this.button_FIRMWARE1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_FIRMWARE1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_FIRMWARE1.Image = global::QuaroRo.Properties.Resources.folder;
            this.button_FIRMWARE1.Location = new System.Drawing.Point(422, 14);
            this.button_FIRMWARE1.Name = "button_FIRMWARE1";
            this.button_FIRMWARE1.Size = new System.Drawing.Size(25, 30);
            this.button_FIRMWARE1.TabIndex = 3;
            this.button_FIRMWARE1.UseVisualStyleBackColor = true;
            this.button_FIRMWARE1.Click += new System.EventHandler(this.button_FIRMWARE1_Click);
            // 
            // groupBox_FRIMWARE2
            // 
            this.groupBox_FRIMWARE2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_FRIMWARE2.Controls.Add(this.textBox_FIRMWARE2);
            this.groupBox_FRIMWARE2.Controls.Add(this.button_FIRMWARE2);
            this.groupBox_FRIMWARE2.Location = new System.Drawing.Point(12, 69);
            this.groupBox_FRIMWARE2.Name = "groupBox_FRIMWARE2";
            this.groupBox_FRIMWARE2.Size = new System.Drawing.Size(453, 51);
            this.groupBox_FRIMWARE2.TabIndex = 6;
            this.groupBox_FRIMWARE2.TabStop = false;
            this.groupBox_FRIMWARE2.Text = "FIRMWARE2 (*.ebin2/*.bin2)";
            // 
            // textBox_FIRMWARE2
            // 
            this.textBox_FIRMWARE2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_FIRMWARE2.Location = new System.Drawing.Point(6, 20);
            this.textBox_FIRMWARE2.Name = "textBox_FIRMWARE2";
            this.textBox_FIRMWARE2.Size = new System.Drawing.Size(410, 20);
            this.textBox_FIRMWARE2.TabIndex = 2;
            // 
            // button_FIRMWARE2
            // 
            this.button_FIRMWARE2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_FIRMWARE2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_FIRMWARE2.Image = global::QuaroRo.Properties.Resources.folder;
            this.button_FIRMWARE2.Location = new System.Drawing.Point(422, 14);
            this.button_FIRMWARE2.Name = "button_FIRMWARE2";
            this.button_FIRMWARE2.Size = new System.Drawing.Size(25, 30);
            this.button_FIRMWARE2.TabIndex = 3;
            this.button_FIRMWARE2.UseVisualStyleBackColor = true;
            this.button_FIRMWARE2.Click += new System.EventHandler(this.button_FIRMWARE2_Click);
            // 
            // groupBox_FRIMWARE3
            // 
            this.groupBox_FRIMWARE3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_FRIMWARE3.Controls.Add(this.textBox_FIRMWARE3);
            this.groupBox_FRIMWARE3.Controls.Add(this.button_FIRMWARE3);
            this.groupBox_FRIMWARE3.Location = new System.Drawing.Point(12, 126);
            this.groupBox_FRIMWARE3.Name = "groupBox_FRIMWARE3";
            this.groupBox_FRIMWARE3.Size = new System.Drawing.Size(453, 51);
            this.groupBox_FRIMWARE3.TabIndex = 7;
            this.groupBox_FRIMWARE3.TabStop = false;
            this.groupBox_FRIMWARE3.Text = "FIRMWARE3 (*.ebin3/*.bin3)";
            // 
            // textBox_FIRMWARE3
            // 
            this.textBox_FIRMWARE3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_FIRMWARE3.Location = new System.Drawing.Point(6, 20);
            this.textBox_FIRMWARE3.Name = "textBox_FIRMWARE3";
            this.textBox_FIRMWARE3.Size = new System.Drawing.Size(410, 20);
            this.textBox_FIRMWARE3.TabIndex = 2;
            // 
            // button_FIRMWARE3
            // 
            this.button_FIRMWARE3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_FIRMWARE3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_FIRMWARE3.Image = global::QuaroRo.Properties.Resources.folder;
            this.button_FIRMWARE3.Location = new System.Drawing.Point(422, 14);
            this.button_FIRMWARE3.Name = "button_FIRMWARE3";
            this.button_FIRMWARE3.Size = new System.Drawing.Size(25, 30);
            this.button_FIRMWARE3.TabIndex = 3;
            this.button_FIRMWARE3.UseVisualStyleBackColor = true;
            this.button_FIRMWARE3.Click += new System.EventHandler(this.button_FIRMWARE3_Click);
            // 
            // group_FRIMWARE4
            // 
            this.group_FRIMWARE4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.group_FRIMWARE4.Controls.Add(this.textBox_FIRMWARE4);
            this.group_FRIMWARE4.Controls.Add(this.button_FIRMWARE4);
            this.group_FRIMWARE4.Location = new System.Drawing.Point(12, 183);
            this.group_FRIMWARE4.Name = "group_FRIMWARE4";
            this.group_FRIMWARE4.Size = new System.Drawing.Size(453, 51);
            this.group_FRIMWARE4.TabIndex = 8;
            this.group_FRIMWARE4.TabStop = false;
            this.group_FRIMWARE4.Text = "FIRMWARE4 (*.ebin4/*.bin4)";
            // 
            // textBox_FIRMWARE4
            // 
            this.textBox_FIRMWARE4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_FIRMWARE4.Location = new System.Drawing.Point(6, 20);
            this.textBox_FIRMWARE4.Name = "textBox_FIRMWARE4";
            this.textBox_FIRMWARE4.Size = new System.Drawing.Size(410, 20);
            this.textBox_FIRMWARE4.TabIndex = 2;
            // 
            // button_FIRMWARE4
            // 
            this.button_FIRMWARE4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_FIRMWARE4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_FIRMWARE4.Image = global::QuaroRo.Properties.Resources.folder;
            this.button_FIRMWARE4.Location = new System.Drawing.Point(422, 14);
            this.button_FIRMWARE4.Name = "button_FIRMWARE4";
            this.button_FIRMWARE4.Size = new System.Drawing.Size(25, 30);
            this.button_FIRMWARE4.TabIndex = 3;
            this.button_FIRMWARE4.UseVisualStyleBackColor = true;
            this.button_FIRMWARE4.Click += new System.EventHandler(this.button_FIRMWARE4_Click);
            // 
            // checkBox_CHECK_VERSION
            // 
            this.checkBox_CHECK_VERSION.AutoSize = true;
            this.checkBox_CHECK_VERSION.Location = new System.Drawing.Point(18, 286);
            this.checkBox_CHECK_VERSION.Name = "checkBox_CHECK_VERSION";
            this.checkBox_CHECK_VERSION.Size = new System.Drawing.Size(181, 17);
            this.checkBox_CHECK_VERSION.TabIndex = 17;
            this.checkBox_CHECK_VERSION.Text = "Check version after downloading";
            this.checkBox_CHECK_VERSION.UseVisualStyleBackColor = true;
            // 
            // checkBox_ERASE_FIRMWARE
            // 
            this.checkBox_ERASE_FIRMWARE.AutoSize = true;
            this.checkBox_ERASE_FIRMWARE.Location = new System.Drawing.Point(18, 265);
            this.checkBox_ERASE_FIRMWARE.Name = "checkBox_ERASE_FIRMWARE";
            this.checkBox_ERASE_FIRMWARE.Size = new System.Drawing.Size(191, 17);
            this.checkBox_ERASE_FIRMWARE.TabIndex = 16;
            this.checkBox_ERASE_FIRMWARE.Text = "Erase firmware before downloading";
            this.checkBox_ERASE_FIRMWARE.UseVisualStyleBackColor = true;
            // 
            // checkBox_SAME_FILENAME
            // 
            this.checkBox_SAME_FILENAME.AutoSize = true;
            this.checkBox_SAME_FILENAME.Location = new System.Drawing.Point(18, 243);
            this.checkBox_SAME_FILENAME.Name = "checkBox_SAME_FILENAME";
            this.checkBox_SAME_FILENAME.Size = new System.Drawing.Size(145, 17);
            this.checkBox_SAME_FILENAME.TabIndex = 15;
            this.checkBox_SAME_FILENAME.Text = "All use the same filename";
            this.checkBox_SAME_FILENAME.UseVisualStyleBackColor = true;
            this.checkBox_SAME_FILENAME.CheckedChanged += new System.EventHandler(this.checkBox_SAME_FILENAME_CheckedChanged);
            // 
            // button_CLOSE
            // 
            this.button_CLOSE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_CLOSE.Location = new System.Drawing.Point(384, 279);
            this.button_CLOSE.Name = "button_CLOSE";
            this.button_CLOSE.Size = new System.Drawing.Size(75, 25);
            this.button_CLOSE.TabIndex = 14;
            this.button_CLOSE.Text = "Close";
            this.button_CLOSE.UseVisualStyleBackColor = true;
            this.button_CLOSE.Click += new System.EventHandler(this.button_CLOSE_Click);
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.Location = new System.Drawing.Point(303, 279);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 13;
            this.button_OK.Text = "Run";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_ProgressBar,
            this.toolStrip_StatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 455);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(477, 23);
            this.statusStrip.TabIndex = 12;
            // 
            // toolStrip_ProgressBar
            // 
            this.toolStrip_ProgressBar.Name = "toolStrip_ProgressBar";
            this.toolStrip_ProgressBar.Size = new System.Drawing.Size(250, 17);
            // 
            // toolStrip_StatusLabel
            // 
            this.toolStrip_StatusLabel.Name = "toolStrip_StatusLabel";
            this.toolStrip_StatusLabel.Size = new System.Drawing.Size(0, 18);
            // 
            // textBox_Log
            // 
            this.textBox_Log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Log.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Log.Location = new System.Drawing.Point(12, 310);
            this.textBox_Log.Multiline = true;
            this.textBox_Log.Name = "textBox_Log";
            this.textBox_Log.ReadOnly = true;
            this.textBox_Log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Log.Size = new System.Drawing.Size(453, 142);
            this.textBox_Log.TabIndex = 11;
            this.textBox_Log.WordWrap = false;
            // 
            // openFileDialog_BIN_FILE4
            // 
            this.openFileDialog_BIN_FILE4.DefaultExt = "(*.bin4;*.ebin4)";
            this.openFileDialog_BIN_FILE4.Filter = "BinFile4|*.bin4;*.ebin4";
            this.openFileDialog_BIN_FILE4.ReadOnlyChecked = true;
            this.openFileDialog_BIN_FILE4.RestoreDirectory = true;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // openFileDialog_FIRMWARE_FILE
            // 
            this.openFileDialog_FIRMWARE_FILE.DefaultExt = "(*.bin1;*.ebin1)";
            this.openFileDialog_FIRMWARE_FILE.Filter = "BinFile1|*.bin1;*.ebin1";
            this.openFileDialog_FIRMWARE_FILE.ReadOnlyChecked = true;
            this.openFileDialog_FIRMWARE_FILE.RestoreDirectory = true;
            // 
            // openFileDialog_UPDATER_FILE
            // 
            this.openFileDialog_UPDATER_FILE.DefaultExt = "(*.bin2;*.ebin2)";
            this.openFileDialog_UPDATER_FILE.Filter = "BinFile2|*.bin2;*.ebin2";
            this.openFileDialog_UPDATER_FILE.ReadOnlyChecked = true;
            this.openFileDialog_UPDATER_FILE.RestoreDirectory = true;
            // 
            // openFileDialog_CONFIG_FILE
            // 
            this.openFileDialog_CONFIG_FILE.DefaultExt = "(*.bin3;*.ebin3)";
            this.openFileDialog_CONFIG_FILE.Filter = "BinFile3|*.bin3;*.ebin3";
            this.openFileDialog_CONFIG_FILE.ReadOnlyChecked = true;
            this.openFileDialog_CONFIG_FILE.RestoreDirectory = true;
            // 
            // DownloadROMForm_Sony
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 478);
            this.Controls.Add(this.checkBox_CHECK_VERSION);
            this.Controls.Add(this.checkBox_ERASE_FIRMWARE);
            this.Controls.Add(this.checkBox_SAME_FILENAME);
            this.Controls.Add(this.button_CLOSE);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.textBox_Log);
            this.Controls.Add(this.group_FRIMWARE4);
            this.Controls.Add(this.groupBox_FRIMWARE3);
            this.Controls.Add(this.groupBox_FRIMWARE2);
            this.Controls.Add(this.groupBox_FIRMWARE1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(280, 450);
            this.Name = "DownloadROMForm_Sony";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firmware Download";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirmwareDownloadGen3_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FirmwareDownloadGen3_FormClosed);
            this.Load += new System.EventHandler(this.FirmwareDownloadGen3_Load);
            this.groupBox_FIRMWARE1.ResumeLayout(false);
            this.groupBox_FIRMWARE1.PerformLayout();
            this.groupBox_FRIMWARE2.ResumeLayout(false);
            this.groupBox_FRIMWARE2.PerformLayout();
            this.groupBox_FRIMWARE3.ResumeLayout(false);
            this.groupBox_FRIMWARE3.PerformLayout();
            this.group_FRIMWARE4.ResumeLayout(false);
            this.group_FRIMWARE4.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox_FIRMWARE1;
        private System.Windows.Forms.TextBox textBox_FIRMWARE1;
        private System.Windows.Forms.Button button_FIRMWARE1;
        private System.Windows.Forms.GroupBox groupBox_FRIMWARE2;
        private System.Windows.Forms.TextBox textBox_FIRMWARE2;
        private System.Windows.Forms.Button button_FIRMWARE2;
        private System.Windows.Forms.GroupBox groupBox_FRIMWARE3;
        private System.Windows.Forms.TextBox textBox_FIRMWARE3;
        private System.Windows.Forms.Button button_FIRMWARE3;
        private System.Windows.Forms.GroupBox group_FRIMWARE4;
        private System.Windows.Forms.TextBox textBox_FIRMWARE4;
        private System.Windows.Forms.Button button_FIRMWARE4;        
        private System.Windows.Forms.CheckBox checkBox_CHECK_VERSION;
        private System.Windows.Forms.CheckBox checkBox_ERASE_FIRMWARE;
        private System.Windows.Forms.CheckBox checkBox_SAME_FILENAME;
        private System.Windows.Forms.Button button_CLOSE;
        private System.Windows.Forms.Button button_OK;        
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripProgressBar toolStrip_ProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStrip_StatusLabel;
        /// <summary>
        /// Read-only log, filled only through updateLog.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Log;
        private System.Windows.Forms.OpenFileDialog openFileDialog_BIN_FILE4;
        /// <summary>
        /// Runs the download. Its IsBusy state drives setEnable, the Run button guard and the close
        /// prompt.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.OpenFileDialog openFileDialog_FIRMWARE_FILE;
        private System.Windows.Forms.OpenFileDialog openFileDialog_UPDATER_FILE;
        private System.Windows.Forms.OpenFileDialog openFileDialog_CONFIG_FILE;
        #endregion
    }
}
