/*
 * Drives MainForm's receiver link over pseudo-terminals. The tests open a CPort either with the
 * Port button or through Connect, which sets the form's private port field by reflection. They
 * then write receiver output into the other end of the Pty and pump the message loop until the
 * parser or form state reflects it. Sent captures what the form writes back during a click. The
 * tests end by closing the port before the form and ptys are disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace QuaroRo.Tests
{
    /// <summary>
    /// The receiver link: the Port button on a pty and on a USB device of the Usb_Interface.dll stand-in,
    /// and the main window's jobs over it, read from the other end of the pty.
    /// </summary>
    public class LinkTests
    {
        /// <summary>
        /// libc's symlink returns 0 on success. The tests use it to make a pty appear under a path
        /// that the program scans.
        /// </summary>
        [DllImport("libc")] internal static extern int symlink(string target, string link);

        /// <summary>A CPort on the pty as openPort makes it, without the detection thread's probes.</summary>
        internal static void Connect(MainForm form, Pty pty, int chip, bool dev = false)
        {
            form.Show();
            Attach(form, pty);
            NmeaLog.NewParser(form);
            // PlayStatus and forDevelop are set before SetChip, so the chip's menus and commands
            // are set up for a live, non-playback link.
            form.PlayStatus = -1;
            form.forDevelop = dev;
            form.SetChip(chip, "");
        }

        /// <summary>The form's port: a CPort opened on the pty as openPort opens it.</summary>
        internal static CPort Attach(MainForm form, Pty pty)
        {
            CPort port = new CPort("COM" + pty.SlavePath, "115200", 0, form);
            // With the field set, GetSWPort returns this port and the form's commands go out
            // through it.
            typeof(MainForm).GetField("SWComPort", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, port);
            // The port name is the pty path behind "COM", the same form the tests later store in
            // the COM setting.
            Assert.Equal(0, port.Open("COM" + pty.SlavePath, "115200"));
            return port;
        }

        /// <summary>What the program writes to the port while the action runs, one char per byte.</summary>
        internal static string Sent(Pty pty, Action act, int ms = 400)
        {
            // The reader starts before the action, so bytes written while the click runs are not
            // missed. Each byte becomes one character, which lets binary commands be compared as
            // strings.
            Task<string> reader = Task.Run(() => Encoding.GetEncoding(28591).GetString(pty.ReadBytes(ms)));
            act();
            // The message loop keeps running while waiting, so work the click queued on the UI
            // thread can reach the port. Result then waits for a reader that is still unfinished.
            NmeaLog.Pump(() => reader.IsCompleted, ms + 2000);
            return reader.Result;
        }

        static void Click(MainForm form, string name)
        {
            NmeaLog.Click(form, name);
        }

        [Fact]
        public void PortButtonOpensSerialAndUsbDevicesAndTheirSentencesReachTheParser()
        {
            string link = "/tmp/quaroro-usb/test" + System.Diagnostics.Process.GetCurrentProcess().Id;
            using (MainForm form = new MainForm())
            using (Pty serial = new Pty())
            using (Pty usb = new Pty())
            {
                form.Show();
                var com = (ToolStripComboBox)NmeaLog.Get(form, "toolStripComboBoxCOM");
                var list = (ToolStripComboBox)NmeaLog.Get(form, "toolStripComboBoxPort");
                // Index 0 of the link-type list picks serial ports. The pty path is added to the
                // port list and selected.
                com.SelectedIndex = 0;
                list.SelectedIndex = list.Items.Add(serial.SlavePath);
                Click(form, "toolStripBtnPort");
                serial.Write(NmeaLog.S("GNGGA,083000.125,2502.0000,N,12133.0000,E,1,04,0.90,40.0,M,17.8,M,,") + "\r\n");
                // Pump cannot fail, so the longitude assertion is what catches a sentence that
                // never reached the parser.
                NmeaLog.Pump(() => form.GetParse().GetLocation().Latitude != null, 3000);
                Assert.Equal("12133.0000", form.GetParse().GetLocation().Longitude);
                Click(form, "toolStripBtnPort");
                Assert.Null(form.GetSWPort());

                // USB: the device is a link in the stand-in's folder; its number is its slot in the driver's list.
                Directory.CreateDirectory("/tmp/quaroro-usb");
                symlink(usb.SlavePath, link);
                try
                {
                    com.SelectedIndex = 1;
                    byte[] slots = (byte[])NmeaLog.Get(NmeaLog.Get(form, "CUSB"), "dev_path");
                    // dev_path holds twelve slots of 128 NUL-padded bytes. Slot i covers bytes
                    // i*128 to i*128+127, so a link found in slot 2 is read from bytes 256 to 383.
                    // The port list index chosen is that slot number.
                    list.SelectedIndex = Enumerable.Range(0, 12).First(i => Encoding.ASCII.GetString(slots, i * 128, 128).TrimEnd('\0') == link);
                    Click(form, "toolStripBtnPort");
                    usb.Write(NmeaLog.S("GNGGA,083001.125,2503.0000,N,12134.0000,E,1,04,0.90,40.0,M,17.8,M,,") + "\r\n");
                    // This waits for the new latitude rather than any non-null one, because the
                    // serial part of the test already set a latitude.
                    NmeaLog.Pump(() => form.GetParse().GetLocation().Latitude == "2503.0000", 3000);
                    Assert.Equal("12134.0000", form.GetParse().GetLocation().Longitude);
                    // A line in a later read starts clean (the driver's count is kept, no buffer padding).
                    usb.Write("CXD5603GF FW 157.2.0\r\n[VER] Done\r\n");
                    NmeaLog.Pump(() => form.chipVersion == 4, 3000);
                    Assert.Equal("CXD5603GF FW 157.2.0", form.fwVersion);
                    Click(form, "toolStripBtnPort");
                    Assert.Null(form.GetSWPort());
                }
                finally
                {
                    // The link is removed in the finally block, so later runs do not find a device
                    // left over from a failed run.
                    File.Delete(link);
                }
            }
        }

        [Fact]
        public void APlusReplyAndTheSentenceAfterItInOneReadBothArrive()
        {
            using (MainForm form = new MainForm())
            using (Pty pty = new Pty())
            {
                Connect(form, pty, 4);
                // S builds the checksum over the body. Cutting the leading "$" and putting "+" in
                // its place gives a "+GNSSPVTL,380,OK*hh" reply that keeps a valid checksum. Both
                // lines go out in one write, so they arrive in one read.
                pty.Write("+" + NmeaLog.S("GNSSPVTL,380,OK").Substring(1) + "\r\n" + NmeaLog.S("GNGGA,083000.125,2502.0000,N,12133.0000,E,1,04,0.90,40.0,M,17.8,M,,") + "\r\n");
                NmeaLog.Pump(() => form.GetParse().GetLocation().Latitude != null, 3000);
                Assert.Equal("2502.0000", form.GetParse().GetLocation().Latitude);
                form.GetSWPort().Close();
            }
        }

        [Fact]
        public void APortClosedAndOpenedAgainReceivesAndADeviceNoticeClosesItOnceItIsGone()
        {
            using (MainForm form = new MainForm())
            using (Pty pty = new Pty())
            {
                Connect(form, pty, 3);
                CPort port = form.GetSWPort();
                port.Close();
                // The same CPort object is reopened, so Close must leave it able to open again.
                Assert.Equal(0, port.Open("COM" + pty.SlavePath, "115200"));
                pty.Write(NmeaLog.S("GNGGA,083000.125,2502.0000,N,12133.0000,E,1,04,0.90,40.0,M,17.8,M,,") + "\r\n");
                NmeaLog.Pump(() => form.GetParse().GetLocation().Latitude != null, 3000);
                Assert.Equal("2502.0000", form.GetParse().GetLocation().Latitude);

                // The saved port is not among the serial ports (Linux names them /dev/tty..): it is gone.
                string saved = (string)NtripTests.Settings()["COM"];
                // Check reads the COM setting, so the setting is pointed at the pty for the call
                // and restored before the assertion, even if the assertion fails.
                NtripTests.Settings()["COM"] = "COM" + pty.SlavePath;
                port.Check(0);
                NtripTests.Settings()["COM"] = saved;
                Assert.False(port.bOpened);
            }
        }

        [Fact]
        public void VersionSendsTheQueryOfTheChipTheTargetMenuForcesOrBothBeforeDetection()
        {
            using (MainForm form = new MainForm())
            using (Pty pty = new Pty())
            {
                Connect(form, pty, -1);
                // Chip -1 is the undetected state, where one click sends the queries of the
                // families it may be.
                Assert.Equal("$PMTK605*31\n$PHD,0A,05,,A*69\n$PHD,0A,05,,A*69\n", Sent(pty, () => Click(form, "toolStripBtnVersion")));
                // Each tuple holds a Target menu item, the chip number that item must set, and the
                // query that Version must then send.
                var forced = new[] { ("xMXA11xxToolStripMenuItem", 3, "$PMTK605*31\n"), ("xMXA12xxToolStripMenuItem", 2, "$PHD,0A,05,,A*69\n"),
                    ("xP2210ToolStripMenuItem", 4, "AT+GNSSVERS?\n"), ("xS1110ToolStripMenuItem", 5, "AT+GNSSVERS?\n") };
                foreach (var (item, chip, query) in forced)
                {
                    Click(form, item);
                    Assert.Equal(chip, form.chipVersion);
                    Assert.True(((ToolStripMenuItem)NmeaLog.Get(form, item)).Checked);
                    Assert.Equal(query, Sent(pty, () => Click(form, "toolStripBtnVersion")));
                }
                form.forDevelop = true;
                // The last forced item left chip 5, and the development flag alone changes its
                // query.
                Assert.Equal("@VER\n", Sent(pty, () => Click(form, "toolStripBtnVersion")));
                form.GetSWPort().Close();
            }
        }

        [Fact]
        public void RestartsAndStopSendTheFamilysCommandsAndStopAndStartRepliesSetTheMode()
        {
            string[] items = { "fullColdStartToolStripMenuItem", "coldStartToolStripMenuItem", "warmStartToolStripMenuItem", "hotStartToolStripMenuItem", "hotStartTwoToolStripMenuItem", "stopPositioningToolStripMenuItem" };
            // Each family lists its chip, its development flag, the text sent for each of the six
            // items joined by "|" ("" when the item is hidden), and its start and stop replies.
            // For chip 3, the four restarts are shown and the last two items are hidden, giving
            // "||" at the end.
            var families = new[] {
                (3, false, "$PMTK104*37\n|$PMTK103*30\n|$PMTK102*31\n|$PMTK101*32\n||", "", ""),
                (2, false, "|$PHD,06,40,U,BB,1*16\n|$PHD,06,40,U,BB,2*15\n|$PHD,06,40,U,BB,3*14\n||", "", ""),
                (5, false, "|AT+GNSSSTART=0\n|AT+GNSSSTART=1\n|AT+GNSSSTART=2\n||AT+GNSSSTOP\n", NmeaLog.S("PSWITXT,START"), "+" + NmeaLog.S("GNSSSTOP,OK").Substring(1)),
                (4, true, "|@GSTP\n@GCD\n|@GSTP\n@GSW\n|@GSTP\n@GSR\n|@GSTP\n@GSP\n|@GSTP\n@GSTP\n", "[GCD] Done", "[GSTP] Done") };
            // Each family gets its own form and pty, so menus and mode do not carry over between
            // families.
            foreach (var (chip, dev, commands, started, stopped) in families)
                using (MainForm form = new MainForm())
                using (Pty pty = new Pty())
                {
                    Connect(form, pty, chip, dev);
                    // The items the family shows, as picked from the Start menu.
                    Assert.Equal(commands, string.Join("|", items.Select(i => (ToolStripItem)NmeaLog.Get(form, i))
                        .Select(i => i.Available ? Sent(pty, () => i.PerformClick(), 300) : "")));
                    // Replies left empty are skipped. Chip 3 and chip 2 have none, so only their
                    // commands are checked.
                    foreach (string reply in new[] { started, stopped }.Where(r => r != ""))
                    {
                        pty.Write(reply + "\r\n");
                        // This waits until isIdle is true for the stop reply and false for the
                        // start reply, then checks the mode label's tooltip.
                        NmeaLog.Pump(() => form.isIdle == (reply == stopped), 2000);
                        Assert.Equal(reply == stopped ? "Idle Mode" : "Position Mode", ((ToolStripLabel)NmeaLog.Get(form, "toolStripLabel_MODE")).ToolTipText);
                    }
                    form.GetSWPort().Close();
                }
        }

        [Fact]
        public void RecordNmeaKeepsWhatArrivedWhileRecordingAndRecordDebugTheRawStream()
        {
            string dir = Path.Combine(Path.GetTempPath(), "quaroro-record-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (MainForm form = new MainForm())
            using (Pty pty = new Pty())
            {
                Connect(form, pty, 3);
                // Toolbar button and File menu: what arrives between start and stop, as the parser passed it.
                // The toolbar start also asks for the version, so that the file begins with it.
                var ways = new[] { ("toolStripBtnRecordNMEA", "toolStripBtnRecordNMEA", "$PMTK605*31\n"), ("startRecordingNMEAToolStripMenuItem", "stopRecordingNMEAToolStripMenuItem", "") };
                for (int i = 0; i < ways.Length; i++)
                {
                    string file = Path.Combine(dir, i + ".nma");
                    // Answer fills the save dialog that the start click opens with the file name
                    // and presses Save.
                    Assert.Equal(ways[i].Item3, Sent(pty, () => NmeaLog.Answer("Save", file, () => Click(form, ways[i].Item1)), 1500));
                    string[] epoch = NmeaLog.Epoch(i, true).ToArray();
                    pty.Write(string.Concat(epoch.Select(s => s + "\r\n")));
                    // The epoch's GSV sentences list four satellites in all, so an in-view count
                    // of 4 means the whole epoch has been parsed.
                    NmeaLog.Pump(() => form.GetParse().GetInView() == 4, 3000);
                    Click(form, ways[i].Item2);
                    // This no-fix line arrives after the stop. The file must match the epoch
                    // exactly, so it must not contain this line.
                    pty.Write(NmeaLog.S("GNGGA,083059.125,,,,,0,00,99.99,,M,,M,,") + "\r\n");
                    NmeaLog.Pump(() => form.GetParse().GetLocation().Quality == 0, 3000);
                    Assert.Equal(epoch, File.ReadAllLines(file));
                    // Clearing the satellite list resets the in-view count, so the next pass
                    // cannot see 4 before its own epoch arrives.
                    form.GetParse().ClearSatelliteList();
                }
                // Debug: on command, every byte that arrives (text and binary alike), off command.
                string debug = Path.Combine(dir, "debug.nma");
                Assert.Equal("$PMTK299,1*2D\n", Sent(pty, () => NmeaLog.Answer("Save", debug, () => Click(form, "toolStripBtnRecordDebugMsg")), 1500));
                // The debug stream mixes text with non-text bytes, and the file must hold every
                // byte unchanged.
                byte[] raw = Encoding.ASCII.GetBytes("dbg 1\r\n" + NmeaLog.S("PMTK001,299,3") + "\r\n").Concat(new byte[] { 0xF1, 0xD9, 0x05, 0x01, 0x02, 0x00, 0x02, 0x01, 0x0B, 0x30 }).ToArray();
                pty.Write(raw);
                // With a condition that is never true, Pump runs the message loop for the full 500
                // ms.
                NmeaLog.Pump(() => false, 500);
                Assert.Equal("$PMTK299,0*2C\n", Sent(pty, () => Click(form, "toolStripBtnRecordDebugMsg")));
                Assert.Equal(raw, File.ReadAllBytes(debug));
                form.GetSWPort().Close();
            }
            Directory.Delete(dir, true);
        }
    }
}
