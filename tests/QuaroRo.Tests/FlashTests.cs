/*
 * Runs each firmware flasher's transfer code against a pty while a background Task plays the
 * receiver. The Task reads the bytes each protocol step should produce with Take, writes the
 * reply, and returns one captured frame for comparison. Private methods and fields are reached
 * with the Any binding flags, and TempFile writes the image the flasher reads.
 * SonyLoadThenMissingFile runs one LOADH block and then a missing-file run on the same form and
 * port.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace QuaroRo.Tests
{
    /// <summary>
    /// Each flasher through its own code against a pty; the test answers as the receiver's boot ROM.
    /// </summary>
    public class FlashTests
    {
        /// <summary>
        /// Covers public and non-public, instance and static members, so one lookup finds any
        /// method or field by name.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly byte[] Image = Encoding.ASCII.GetBytes("0123456789");
        const int Packet = 8192;
        /// <summary>
        /// 10 image bytes plus 8192 zeros make 8202 bytes, one packet more than Image.
        /// </summary>
        static readonly byte[] TwoPackets = Image.Concat(new byte[Packet]).ToArray();

        static object Call(Type type, object target, string name, params object[] args)
        {
            return type.GetMethod(name, Any).Invoke(target, args);
        }

        /// <summary>The next n bytes the program sends.</summary>
        static byte[] Take(Pty pty, int n)
        {
            var got = new System.Collections.Generic.List<byte>();
            // Up to 100 calls of ReadBytes(50), stopping once n bytes are in; the result can be
            // short if less is sent, or longer if one read brings extra bytes.
            for (int i = 0; i < 100 && got.Count < n; i++)
                got.AddRange(pty.ReadBytes(50));
            return got.ToArray();
        }

        static string TempFile(string name, byte[] data)
        {
            string path = Path.Combine(Path.GetTempPath(), "QuaroRoFlash_" + name);
            File.WriteAllBytes(path, data);
            return path;
        }

        public class Progress
        {
            public string Values = "";
            /// <summary>
            /// Each value is followed by a space, so progress 0 then 100 reads as "0 100 ".
            /// </summary>
            public void Add(int value) { Values += value + " "; }
        }

        [Fact]
        public void MtkBromSendsBlocksAndMapsTheFailedJumpToItsMessage()
        {
            Type t = typeof(DownloadROMForm_MTK);
            using (Pty pty = new Pty())
            using (DownloadROMForm_MTK form = new DownloadROMForm_MTK(null))
            {
                Progress progress = new Progress();
                // Binds the flasher's nested ProgressCallback delegate type to progress.Add.
                Delegate callback = Delegate.CreateDelegate(t.GetNestedType("ProgressCallback", Any), progress, "Add");
                // SetParameters and DoWork are static; the port path and both file paths go in as
                // default-encoding bytes, followed by two baud rates.
                Call(t, null, "SetParameters", Encoding.Default.GetBytes(pty.SlavePath), Encoding.Default.GetBytes(TempFile("da.bin", Image)),
                    Encoding.Default.GetBytes(TempFile("rom.bin", Image)), 115200u, 9600u);
                Call(t, null, "DoWork", callback);
                Task<byte[]> brom = Task.Run(() =>
                {
                    Take(pty, 2);                       // E5 B5
                    pty.Write(new byte[] { 0xB5, 0xE5 });
                    Take(pty, 9);                       // 'S' 'D' size
                    pty.Write(new byte[] { 0x06 });
                    byte[] block = Take(pty, 14);       // 'W' 00 0A data sum
                    pty.Write(new byte[] { 0x06 });
                    Take(pty, 4);                       // 'J'
                    pty.Write(new byte[] { 0x15 });
                    return block;
                });

                // StartFlash runs the whole exchange on this thread while the task answers, then
                // returns the result code.
                int result = (int)Call(t, null, "StartFlash");

                // The block is 'W', length bytes 0 and 10, the ten bytes, and one sum byte: 0x57 +
                // 0x0A = 0x61, plus 525 for the digits, is 622, which wraps to 110.
                Assert.Equal(new byte[] { 0x57, 0, 10 }.Concat(Image).Concat(new byte[] { (byte)(0x61 + Image.Sum(b => b)) }), brom.Result);
                Assert.Equal("0 100 ", progress.Values);
                // The 0x15 answer to the jump maps to this message.
                Assert.Equal("BROM_CMD_JUMP_FAIL", Call(t, form, "GetResultMsg", result));
                // Keeps the delegate reachable until the flash has finished calling it.
                GC.KeepAlive(callback);
            }
        }

        static byte[] Ack(byte id, bool ok)
        {
            // The frame is 05, then result 1 or 0, length 2, 0x0E and the id; two running sums
            // over bytes 2 to 7 follow, so Ack(1, true) ends 0x17 0x48.
            byte[] frame = { 0xF1, 0xD9, 0x05, (byte)(ok ? 1 : 0), 2, 0, 0x0E, id, 0, 0 };
            for (int i = 2; i < 8; i++)
            {
                frame[8] += frame[i];
                frame[9] += frame[8];
            }
            return frame;
        }

        [Fact]
        public void AllystarSendsFramesAndReportsTheRefusedImage()
        {
            using (Pty pty = new Pty())
            using (MainForm main = new MainForm())
            {
                CPort port = LinkTests.Attach(main, pty);
                using (DownloadROMForm_Allystar form = new DownloadROMForm_Allystar(main, 0))
                {
                    ((TextBox)typeof(DownloadROMForm_Allystar).GetField("textBoxFile", Any).GetValue(form)).Text = TempFile("ally.bin", Image);
                    Task<byte[]> receiver = Task.Run(() =>
                    {
                        Take(pty, 12);                  // F1 D9 0E 01 04 00 size ck
                        pty.Write(Ack(1, true));
                        byte[] block = Take(pty, 22);   // F1 D9 0E 02 0E 00 offset data ck
                        pty.Write(Ack(2, true));
                        Take(pty, 8);                   // F1 D9 0E 03 00 00 ck
                        pty.Write(Ack(3, false));
                        return block;
                    });
                    // The click starts the download; the status reads Downloading... until the
                    // result is shown.
                    Call(typeof(DownloadROMForm_Allystar), form, "btnDownload_Click", null, EventArgs.Empty);
                    Label status = (Label)typeof(DownloadROMForm_Allystar).GetField("label_DownloadStatus", Any).GetValue(form);
                    for (int i = 0; i < 100 && status.Text == "Downloading..."; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }

                    // The data frame has length 14, four offset bytes of 0, then the ten image
                    // bytes.
                    Assert.Equal(new byte[] { 0xF1, 0xD9, 0x0E, 0x02, 14, 0, 0, 0, 0, 0 }.Concat(Image), receiver.Result.Take(20));
                    // The bar reaches 100 even though the final frame is refused.
                    Assert.Equal(100, ((ProgressBar)typeof(DownloadROMForm_Allystar).GetField("progressBar", Any).GetValue(form)).Value);
                    Assert.Equal("The receiver did not accept the image", status.Text);
                }
                port.Close();
            }
        }

        /// <summary>
        /// A LOADH block whose first packet is answered by the given reply (a second packet, if sent,
        /// by OK), or, with no reply, during which the user confirms closing the form; then a run with
        /// a missing file, which must send nothing (no erase) and leave reception running.
        /// </summary>
        static void SonyLoadThenMissingFile(Form form, object loadH, byte[] image, string reply, bool expected, string log)
        {
            Type t = form.GetType();
            using (Pty pty = new Pty())
            using (MainForm main = new MainForm())
            {
                CPort port = LinkTests.Attach(main, pty);
                port.PauseRecieve();
                Thread.Sleep(200);
                // parentForm is the main form whose port is attached to the pty.
                t.GetField("parentForm", Any).SetValue(form, main);
                Task<string> loader = Task.Run(() =>
                {
                    // The task waits for one CR and answers with a prompt, reads the 6-byte
                    // LOADH\r and echoes LOADH, then reads up to one 8192-byte packet and keeps
                    // its first 10 characters.
                    string cr = Encoding.ASCII.GetString(Take(pty, 1));
                    pty.Write("\r\nH>");
                    string cmd = Encoding.ASCII.GetString(Take(pty, 6));
                    pty.Write("LOADH\r\n");
                    string data = Encoding.ASCII.GetString(Take(pty, Math.Min(image.Length, Packet)), 0, 10);
                    // With no reply, cancelDL is set in place of the user confirming the close.
                    if (reply == null)
                        t.GetField("cancelDL", Any).SetValue(form, true);
                    else
                        pty.Write(reply + "\r\n");
                    // Only a second packet gets OK; the expected result string shows that none is
                    // sent after NO or a cancel.
                    if (image.Length > Packet && Take(pty, 1).Length > 0)
                    {
                        pty.Write("OK\r\n");
                        data += " and the next packet";
                    }
                    return cr + cmd + data;
                });

                Assert.Equal(expected, (bool)Call(t, form, "fwDTCheck", image, loadH, 1));
                Assert.Equal("\rLOADH\r0123456789", loader.Result);
                Assert.Contains(log, ((TextBox)t.GetField("textBox_Log", Any).GetValue(form)).Text);

                ((TextBox)t.GetField("textBox_FIRMWARE1", Any).GetValue(form)).Text = "/nonexistent.ebin1";
                ((CheckBox)t.GetField("checkBox_ERASE_FIRMWARE", Any).GetValue(form)).Checked = true;
                // With the file missing and erase checked, DoWork cancels, nothing reaches the pty
                // within the read, and _pauseReadEvent is left set.
                DoWorkEventArgs e = new DoWorkEventArgs(null);
                Call(t, form, "backgroundWorker_DoWork", null, e);
                Assert.True(e.Cancel);
                Assert.Empty(pty.ReadBytes(300));
                Assert.True(((ManualResetEvent)typeof(CPort).GetField("_pauseReadEvent", Any).GetValue(port)).WaitOne(0));
                port.Close();
            }
        }

        [Fact]
        public void SonySdkBlockAcknowledgedRefusedOrClosedAndMissingFileErasesNothing()
        {
            // One packet answered OK is accepted and logged as block 1/1; two packets refused by
            // NO or by closing are rejected and log Data Error.
            using (DownloadROMForm_Sony_SDK form = new DownloadROMForm_Sony_SDK(null))
                SonyLoadThenMissingFile(form, "LOADH\r", Image, "OK", true, "### Send FIRMWARE Block 1/1");
            using (DownloadROMForm_Sony_SDK form = new DownloadROMForm_Sony_SDK(null))
                SonyLoadThenMissingFile(form, "LOADH\r", TwoPackets, "NO", false, "Data Error.");
            using (DownloadROMForm_Sony_SDK form = new DownloadROMForm_Sony_SDK(null))
                SonyLoadThenMissingFile(form, "LOADH\r", TwoPackets, null, false, "Data Error.");
        }

        [Fact]
        public void SonyDevBlockRefusedOrClosedAndMissingFileErasesNothing()
        {
            // DownloadROMForm_Sony takes 0 where the SDK form takes the LOADH\r string.
            using (DownloadROMForm_Sony form = new DownloadROMForm_Sony(null))
                SonyLoadThenMissingFile(form, 0, TwoPackets, "NO", false, "Data Error.");
            using (DownloadROMForm_Sony form = new DownloadROMForm_Sony(null))
                SonyLoadThenMissingFile(form, 0, TwoPackets, null, false, "Data Error.");
        }
    }
}
