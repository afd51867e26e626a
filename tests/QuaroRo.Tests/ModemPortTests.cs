using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaroRo.Tests
{
    public class ModemPortTests
    {
        [Fact]
        public void RepliesReachTheMainFormOrAreKeptForReadWhilePaused()
        {
            using (Pty pty = new Pty())
            using (MainForm form = new MainForm())
            {
                form.Show();
                SPort port = new SPort(form);
                Assert.True(port.Open(pty.SlavePath));
                port.Write("ATI\n");
                Assert.Equal("ATI\n", pty.Read(300));

                pty.Write("Model: RC7611\r\nRevision: SWI9X28_00.08.01\r\n");
                NmeaLog.Pump(() => form.fwVersion == "SWI9X28_00.08.01", 3000);
                Assert.Equal(9, form.chipVersion);
                ListBox rx = (ListBox)NmeaLog.Get(NmeaLog.Get(form, "TheCommandForm"), "listBoxTxRx");
                Assert.Contains("Rx: Model: RC7611", rx.Items.Cast<string>());

                port.PauseRecieve();
                pty.Write("\r\nOK\r\n");
                NmeaLog.Pump(() => false, 300);
                Assert.Equal("OK\n", port.Read());
                Assert.Equal("", port.Read());
                port.ResumeRecieve();
                port.Close();
            }
        }
    }
}
