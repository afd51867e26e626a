/*
 * Tests the two Sony Quick Command panels: the developer-firmware panel, whose replies start with
 * '@', and the SDK panel, whose replies start with '+' and end in an XOR checksum built by Plus.
 * Open sets the chip number and the developer flag on the main form and makes a fresh parser. It
 * then creates the panel with the form as its argument and stores it in the form's private field,
 * so lines passed to UpdateAll reach that panel. Reply tests feed lines and check the boxes they
 * fill. Settings tests tick controls and compare the text in textBox_TX. One test sends a long
 * binary block through a pty.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuaroRo.Tests
{
    /// <summary>Quick Command panels for Sony developer firmware ('@' commands) and the Sony SDK (AT+GNSS).</summary>
    public class QuickSonyTests
    {
        static T Open<T>(MainForm form, string field, int chip, bool dev) where T : Form
        {
            form.Show();
            // In these tests, chip 4 with the developer flag opens the '@' panel, and chip 5
            // without it opens the SDK panel.
            form.chipVersion = chip;
            form.forDevelop = dev;
            // as opening the port does
            NmeaLog.NewParser(form);
            // Activator needs a public constructor that takes the form; if the type has none, this
            // call throws.
            T panel = (T)Activator.CreateInstance(typeof(T), form);
            // The field name must match exactly: GetField returns null for a wrong name, and
            // SetValue then throws a NullReferenceException.
            typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, panel);
            panel.Show();
            return panel;
        }

        /// <summary>
        /// Casts to Control, so labels are read the same way as text boxes.
        /// </summary>
        static string Text(object panel, string box) { return ((Control)NmeaLog.Get(panel, box)).Text; }

        static void Node(object panel, string text)
        {
            TreeView tree = (TreeView)NmeaLog.Get(panel, "treeView1");
            // Only root nodes are searched. If several nodes share the text, the last one is
            // selected. If none matches, the selection stays as it was.
            foreach (TreeNode n in tree.Nodes)
                if (n.Text == text) tree.SelectedNode = n;
        }

        /// <summary>"+body*hh" as the SDK firmware replies, hh the XOR of the body.</summary>
        static string Plus(string body)
        {
            // Body "A" gives c = 0x41 and the line "+A*41\r\n". The '+' is left out of the XOR.
            int c = 0;
            foreach (char ch in body) c ^= ch;
            return "+" + body + "*" + c.ToString("X2") + "\r\n";
        }

        [Fact]
        public void DevRepliesFillTheTcxoAndTestBoxesAndStopMakesTheToolIdle()
        {
            using (MainForm form = new MainForm())
            {
                QuickCommand_Sony panel = Open<QuickCommand_Sony>(form, "SonyCMDForm", 4, true);
                // The data line comes first and its Done line second; the box is checked only
                // after the Done line.
                form.UpdateAll("@788\r\n");
                form.UpdateAll("@[GPTC] Done\r\n");
                Assert.Equal("0.500", Text(panel, "textBox_TCXO_ppm"));
                form.UpdateAll("@42,-3150.84\r\n");
                form.UpdateAll("@[GTR] Done\r\n");
                Assert.Equal(new[] { "42", "-2.000" }, new[] { Text(panel, "textBox_CN"), Text(panel, "textBox_Doopler_Freq_PPM") });
                // An error reply has no "C/N,Doppler" payload: the test boxes keep their values (it threw and
                // the receive loop retried the line for ever).
                form.UpdateAll("@[GTR] Err\r\n");
                Assert.Equal("42", Text(panel, "textBox_CN"));
                // isIdle is cleared here, so the assert shows that the GSTP Done line sets it.
                form.isIdle = false;
                form.UpdateAll("@[GSTP] Done\r\n");
                Assert.True(form.isIdle);
            }
        }

        [Fact]
        public void DevDataBlockLongerThanItsBufferIsKeptWholeWhenItsDoneLineSpansTwoReads()
        {
            using (MainForm form = new MainForm())
            using (Pty pty = new Pty())
            {
                QuickCommand_Sony panel = Open<QuickCommand_Sony>(form, "SonyCMDForm", 4, true);
                LinkTests.Attach(form, pty);
                // A0 80, then bytes that read as no text (as the receiver encodes a block).
                byte[] block = new byte[] { 0xA0, 0x80 }.Concat(Enumerable.Range(0, 6000).Select(i => (byte)(0xC0 | i % 64))).ToArray();
                // Written on another task so that the test thread can keep pumping the UI and
                // writing the Done line while the block goes out.
                Task.Run(() => pty.Write(block));
                // Each half of the Done line is written after a 500 ms pump, so the end marker is
                // split across two reads.
                foreach (string part in new[] { "[GAL", "G] Done\r\n" })
                {
                    NmeaLog.Pump(() => false, 500);
                    pty.Write(part);
                }
                NmeaLog.Pump(() => NmeaLog.Get(panel, "SatDataACQ") != null, 3000);
                // The whole block, including the two leading bytes, must be kept byte for byte.
                Assert.Equal(block, (byte[])NmeaLog.Get(panel, "SatDataACQ"));
                form.GetSWPort().Close();
            }
        }

        [Fact]
        public void DevSettingsBuildTheirCommands()
        {
            using (MainForm form = new MainForm())
            {
                QuickCommand_Sony panel = Open<QuickCommand_Sony>(form, "SonyCMDForm", 4, true);
                Node(panel, "GNSS Search Mode");
                ((CheckBox)NmeaLog.Get(panel, "checkBox_GNS_GPS")).Checked = true;
                ((CheckBox)NmeaLog.Get(panel, "checkBox_GNS_GL")).Checked = true;
                Assert.Equal("@GNS 3" + Environment.NewLine, Text(panel, "textBox_TX"));
                Node(panel, "Output NMEA Sentences");
                ((CheckBox)NmeaLog.Get(panel, "checkBox_BSSL_GGA")).Checked = true;
                ((CheckBox)NmeaLog.Get(panel, "checkBox_BSSL_RMC")).Checked = true;
                Assert.Equal("@BSSL 0x00000021" + Environment.NewLine, Text(panel, "textBox_TX"));
                Node(panel, "Receiver Position Setting");
                ((RadioButton)NmeaLog.Get(panel, "radioBtn_Position_Decimal")).Checked = true;
                foreach (var f in new[] { new[] { "Latitude", "25.033" }, new[] { "Longitude", "121.5654" }, new[] { "Altitude", "10" } })
                    ((TextBox)NmeaLog.Get(panel, "textBox_Position_" + f[0])).Text = f[1];
                Assert.Equal("@GPOS 25033000 121565400 100" + Environment.NewLine, Text(panel, "textBox_TX"));
            }
        }

        [Fact]
        public void SdkRepliesFillTheirBoxesAndShortRepliesDoNoHarm()
        {
            using (MainForm form = new MainForm())
            {
                QuickCommand_SonySDK panel = Open<QuickCommand_SonySDK>(form, "SonySDKCMDForm", 5, false);
                // Every reply goes through UpdateAll with a correct checksum from Plus, so only
                // its field count varies between the good and short lines.
                form.UpdateAll(Plus("GNSSPOS,25.033000,121.565400,10.0,OK"));
                Assert.Equal(new[] { "25.033000", "121.565400", "10.0" },
                    new[] { Text(panel, "textBox_Position_Latitude"), Text(panel, "textBox_Position_Longitude"), Text(panel, "textBox_Position_Altitude") });
                form.UpdateAll(Plus("GNSSUTC,2024,01,02,03,04,05,0,OK"));
                Assert.Equal("05", Text(panel, "textBox_UTC_Seconds"));
                // One field short of what each branch reads: nothing is filled and nothing throws.
                form.UpdateAll(Plus("GNSSUTC,2025,06,07,OK"));
                form.UpdateAll(Plus("GNSSUTCCOR,1,0,0,7,18,18,106496,137"));
                // The year box still holds 2024 from the full reply, after the short UTC line has
                // been fed.
                Assert.Equal(new[] { "2024", "", "Valid" }, new[] { Text(panel, "textBox_UTC_Year"), Text(panel, "label_UTC_A0"), Text(panel, "label_UTC_action") });
                // The raw form is fed directly with a body of 16 fields including the tag, and it
                // must add no row.
                SonyRawGNSS raw = new SonyRawGNSS(form);
                raw.Show();
                raw.getXSRAWData("PSWIRAW,1,2,1,5,40,21000000.0,0.5,-1200.0,0,1,2,3,4,5,6");
                Assert.Empty(((ListView)NmeaLog.Get(raw, "listView1")).Items);
            }
        }

        [Fact]
        public void SdkSettingsBuildTheirCommands()
        {
            using (MainForm form = new MainForm())
            {
                QuickCommand_SonySDK panel = Open<QuickCommand_SonySDK>(form, "SonySDKCMDForm", 5, false);
                Node(panel, "GNSS Search Mode");
                ((CheckBox)NmeaLog.Get(panel, "checkBox_GNS_GPS")).Checked = true;
                ((CheckBox)NmeaLog.Get(panel, "checkBox_GNS_GA")).Checked = true;
                ((CheckBox)NmeaLog.Get(panel, "checkBox_GNS_QZSS")).Checked = true;
                // The click handler is invoked by reflection, with a null sender, to rebuild the
                // command after the three ticks.
                typeof(QuickCommand_SonySDK).GetMethod("CheckBox_GNS_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { null, EventArgs.Empty });
                Assert.Equal("AT+GNSSSATE=1,0,1,0,0,1,0" + Environment.NewLine, Text(panel, "textBox_TX"));
                Node(panel, "GEO-Fencing");
                // Region 1 is ticked at the start, so an erase goes to region 1, not to all.
                ComboBox mode = (ComboBox)NmeaLog.Get(panel, "ComboBox_GEOF_Mode");
                // Index 2 with region 1 ticked gives the erase command for region 1.
                mode.SelectedIndex = 2;
                Assert.Equal("AT+GNSSGEOFEN=2,1" + Environment.NewLine, Text(panel, "textBox_TX"));
                mode.SelectedIndex = 3;
                ((RadioButton)NmeaLog.Get(panel, "radioBtn_GEO_2")).Checked = true;
                // Region 2 is chosen, but the values go into the textBox_GEOF_1_ boxes; the
                // command puts 2 first and then those three values.
                foreach (var f in new[] { new[] { "lat", "35.68" }, new[] { "lon", "139.77" }, new[] { "radius", "500" } })
                    ((TextBox)NmeaLog.Get(panel, "textBox_GEOF_1_" + f[0])).Text = f[1];
                Assert.Equal("AT+GNSSGEOFEN=3,2,35.68,139.77,500" + Environment.NewLine, Text(panel, "textBox_TX"));
                // "All" is region 0, also when mode 2 is chosen again.
                mode.SelectedIndex = 2;
                ((RadioButton)NmeaLog.Get(panel, "radioBtn_GEO_All")).Checked = true;
                // WinForms raises no change event when SelectedIndex is set to its current value,
                // so the index goes to 0 and back to 2 to rebuild the command with All ticked.
                mode.SelectedIndex = 0;
                mode.SelectedIndex = 2;
                Assert.Equal("AT+GNSSGEOFEN=2,0" + Environment.NewLine, Text(panel, "textBox_TX"));
                // Opening the threshold node queries at once; with no port open that sends nothing.
                Node(panel, "GNSS Threshold");
            }
        }
    }
}
