/*
 * Tests the modem port in two parts. The first uses MainForm's port lists, which are rescanned
 * when opened or entered, and choosing a modem port sends ATI. The second uses SPort directly on a
 * pty. Its replies set chipVersion and fwVersion on the form and appear in the command window.
 * While paused, replies are kept for Read. ModemRestart sends four commands in order, each after
 * the previous one's reply, even when every reply is ERROR.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace QuaroRo.Tests
{
    public class ModemPortTests
    {
        [Fact]
        public void PortListsAreScannedWhenOpenedAndThePickedModemPortIsAskedForItsModel()
        {
            // The link gets a /dev/ttyS name with a number from 100 to 999, taken from the process
            // id, so the serial port scan lists it and parallel runs rarely collide.
            string link = "/dev/ttyS" + (100 + Process.GetCurrentProcess().Id % 900);
            using (Pty pty = new Pty())
            using (MainForm form = new MainForm())
            {
                form.Show();
                // SetChip(9, "") is applied before the lists are used.
                form.SetChip(9, "");
                var port = (ToolStripComboBox)NmeaLog.Get(form, "toolStripComboBoxPort");
                var modem = (ToolStripComboBox)NmeaLog.Get(form, "toolStripComboBoxModemPort");
                LinkTests.symlink(pty.SlavePath, link);
                try
                {
                    // Opening a list (Mono raises DropDown, no Click) lists a port that came after the start, whole.
                    port.ComboBox.DroppedDown = true;
                    port.ComboBox.DroppedDown = false;
                    Assert.Contains(link, port.Items.Cast<string>());
                    Assert.True(port.DropDownWidth >= TextRenderer.MeasureText(link, port.Font).Width);
                    // The modem list is filled when entered, before Mono sizes its popup, and again when opened.
                    modem.ComboBox.Focus();
                    Assert.Contains(link, modem.Items.Cast<string>());
                    // After clearing, opening the list must fill it again. Otherwise the
                    // SelectedItem below would find no matching item.
                    modem.Items.Clear();
                    modem.ComboBox.DroppedDown = true;
                    modem.SelectedItem = link;
                    // Closing the list with the link picked connects to it, and ATI is the only
                    // thing written.
                    Assert.Equal("ATI\n", LinkTests.Sent(pty, () => modem.ComboBox.DroppedDown = false));
                    ListBox rx = (ListBox)NmeaLog.Get(NmeaLog.Get(form, "TheCommandForm"), "listBoxTxRx");
                    Assert.Contains("Rx: Modem Port Connect Successful!", rx.Items.Cast<string>());
                    form.GetSWModemPort().Close();
                }
                finally
                {
                    File.Delete(link);
                }
            }
        }

        [Fact]
        public void RepliesReachTheMainFormOrAreKeptForReadWhilePaused()
        {
            using (Pty pty = new Pty())
            using (MainForm form = new MainForm())
            {
                form.Show();
                SPort port = new SPort(form);
                // Open takes the bare pty path, without the "COM" prefix used by CPort.
                Assert.True(port.Open(pty.SlavePath));
                port.Write("ATI\n");
                Assert.Equal("ATI\n", pty.Read(300));

                pty.Write("Model: RC7611\r\nRevision: SWI9X28_00.08.01\r\n");
                NmeaLog.Pump(() => form.fwVersion == "SWI9X28_00.08.01", 3000);
                // The Revision line becomes fwVersion, and the reply as a whole sets chip 9.
                Assert.Equal(9, form.chipVersion);
                // The module's next sentence on the main port (CR NUL) makes the chip 8 and keeps the firmware.
                NmeaLog.NewParser(form);
                form.UpdateAll(NmeaLog.S("GPGGA,083000.125,2502.0000,N,12133.0000,E,1,04,0.90,40.0,M,17.8,M,,") + "\r\0");
                Assert.Equal((8, "SWI9X28_00.08.01"), (form.chipVersion, form.fwVersion));
                ListBox rx = (ListBox)NmeaLog.Get(NmeaLog.Get(form, "TheCommandForm"), "listBoxTxRx");
                Assert.Contains("Rx: Model: RC7611", rx.Items.Cast<string>());

                port.PauseRecieve();
                pty.Write("\r\nOK\r\n");
                NmeaLog.Pump(() => false, 300);
                // The CR LF pairs come back as one "OK\n", and the leading empty line is dropped.
                // A second Read returns "" because the first one emptied the buffer.
                Assert.Equal("OK\n", port.Read());
                Assert.Equal("", port.Read());
                port.ResumeRecieve();

                // A restart whose commands the modem refuses goes through all four and ends.
                typeof(MainForm).GetField("SWModemPort", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, port);
                // For each of the four commands, the modem side reads until it has more newlines
                // than replies sent, up to 100 reads of 50 ms, and then answers ERROR.
                Task<string> modem = Task.Run(() =>
                {
                    string got = "";
                    for (int i = 0; i < 4; i++)
                    {
                        for (int t = 0; t < 100 && got.Count(c => c == '\n') <= i; t++)
                            got += pty.Read(50);
                        pty.Write("\r\nERROR\r\n");
                    }
                    return got;
                });
                // ModemRestart blocks while waiting for replies, so it runs off the UI thread
                // while Pump keeps the form responsive.
                Task restart = Task.Run(() => form.ModemRestart(0));
                NmeaLog.Pump(() => restart.IsCompleted, 10000);
                Assert.True(restart.IsCompleted);
                Assert.Equal("AT!GPSEND=0\nAT!UNLOCK=\"A710\"\nAT!GPSCOLDSTART\nat!gpstrack=1,180,50,1000,1\n", modem.Result);
                port.Close();
            }
        }
    }
}
