/*
 * Each test builds its own MainForm and reaches private controls by name through NmeaLog.Get. The
 * first test connects over a pty and sends through the local Send function, reading back what
 * arrived. It then writes replies into the pty and waits on the Tx/Rx list before checking it. The
 * other two tests feed sentences straight into UpdateAll after NmeaLog.NewParser and click menu
 * items by name.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuaroRo.Tests
{
    /// <summary>
    /// View › Command Tx/Rx and the Allystar EPH button over a pty; the version replies that set the chip;
    /// the satellite table's sorting and the Window and View menus.
    /// </summary>
    public class CommandTests
    {
        [Fact]
        public void TypedCommandsGoOutWithTheirChecksumsEmptyOrBadOnesSendNothingAndEphSendsOnOff()
        {
            using (MainForm form = new MainForm())
            using (Pty pty = new Pty())
            {
                LinkTests.Connect(form, pty, 2);
                object cf = NmeaLog.Get(form, "TheCommandForm");
                ComboBox command = (ComboBox)NmeaLog.Get(cf, "comboBoxCommand");
                ListBox list = (ListBox)NmeaLog.Get(cf, "listBoxTxRx");
                // Types the text into the command box, clicks Send, and returns what
                // LinkTests.Sent gathers from the pty within 300 ms; the result is empty when
                // nothing went out.
                string Send(string text)
                {
                    command.Text = text;
                    return LinkTests.Sent(pty, () => NmeaLog.Click(cf, "btnSend"), 300);
                }
                ((RadioButton)NmeaLog.Get(cf, "ASCIIBtn")).Checked = true;
                // In ASCII mode a plain body gets $ before it and *checksum plus \n after it,
                // while the AT command goes out unchanged with only \n added; empty text sends
                // nothing.
                Assert.Equal("$PHD,0A,05,,A*69\n", Send("PHD,0A,05,,A"));
                Assert.Equal("AT+GNSSVERS?\n", Send("AT+GNSSVERS?"));
                Assert.Equal("", Send(""));
                ((RadioButton)NmeaLog.Get(cf, "HexButton")).Checked = true;
                // Hex mode appends two running 8-bit sums over the bytes after F1 D9: for 06 10 00
                // 00, a ends at 0x16 and b at 6 + 0x16 + 0x16 + 0x16 = 0x48.
                Assert.Equal("F1 D9 06 10 00 00 16 48", string.Join(" ", Send("F1 D9 06 10 00 00").Select(c => ((int)c).ToString("X2"))));
                // One bad hex pair sends nothing at all, not even the valid bytes before it.
                Assert.Equal("", Send("F1 D9 zz"));
                Assert.Equal("", Send(""));
                pty.Write(NmeaLog.S("PHD,0A,05,A,0,HD8040_FW1.0.5") + "\r\n");
                NmeaLog.Pump(() => list.Items.Count == 4, 2000);
                // Only the three commands that went out are logged as Tx, in order, followed by
                // the received reply with its CR LF: four items.
                Assert.Equal(new[] { "Tx: $PHD,0A,05,,A*69\n", "Tx: AT+GNSSVERS?\n", "Tx: F1 D9 06 10 00 00 16 48", "Rx: " + NmeaLog.S("PHD,0A,05,A,0,HD8040_FW1.0.5") + "\r\n" },
                    list.Items.Cast<string>());

                // The EPH question is answered Yes, then No; the payload byte is 01 or 00, and the
                // same checksum rule gives 18 62 and 17 61.
                foreach (var (answer, frame) in new[] { ("Yes", "F1 D9 06 10 01 00 01 18 62"), ("No", "F1 D9 06 10 01 00 00 17 61") })
                    Assert.Equal(frame, string.Join(" ", LinkTests.Sent(pty, () => NmeaLog.Answer(answer, null, () => NmeaLog.Click(form, "toolStripButtonEPH")), 1000).Select(c => ((int)c).ToString("X2"))));
                pty.Write(new byte[] { 0xF1, 0xD9, 0x05, 0x01, 0x02, 0x00, 0x06, 0x10, 0x1E, 0x47 });
                NmeaLog.Pump(() => list.Items.Count == 7, 2000);
                // A binary reply is logged as hex; it is item 6, after the four items above and
                // the two EPH frames.
                Assert.Equal("Rx: F1 D9 05 01 02 00 06 10 1E 47", list.Items[6]);
                // The same reply cut off in its length field, the rest starting with a zero byte.
                pty.Write(new byte[] { 0xF1, 0xD9, 0x05, 0x01, 0x02 });
                System.Threading.Thread.Sleep(300);
                // The second half arrives 300 ms later, yet the list gains one item holding the
                // whole frame, so a reply split inside its length field is joined before it is
                // logged.
                pty.Write(new byte[] { 0x00, 0x06, 0x10, 0x1E, 0x47 });
                NmeaLog.Pump(() => list.Items.Count == 8, 2000);
                Assert.Equal("Rx: F1 D9 05 01 02 00 06 10 1E 47", list.Items[7]);

                // HEX is still chosen: a Target switch to MTK brings back ASCII, and a typed PMTK command goes out.
                NmeaLog.Click(form, "xMXA11xxToolStripMenuItem");
                // The Target switch just above turns the window back to ASCII, so PMTK605 goes out
                // with $ and *31.
                Assert.Equal("$PMTK605*31\n", Send("PMTK605"));
                form.GetSWPort().Close();
            }
        }

        [Fact]
        public void EachFamilysVersionReplySetsTheChipAndTheFirmware()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                NmeaLog.NewParser(form);
                var replies = new[] {
                    (new[] { NmeaLog.S("PMTK705,AXN_5.1.7_3333_18011600,0000,XA1110,1.0") }, 1, "AXN_5.1.7_3333_18011600,0000", false),
                    (new[] { NmeaLog.S("PMTK705,AXN_3.8_3339_1801,0001,XM1110,1.0") }, 0, "AXN_3.8_3339_1801,0001", false),
                    (new[] { NmeaLog.S("PMTK705,AXN_5.1.7_18011600,0000,1.0") }, 3, "AXN_5.1.7_18011600,0000", false),
                    (new[] { NmeaLog.S("PHD,0A,05,A,0,HD8040_FW1.0.5") }, 2, "HD8040_FW1.0.5", false),
                    (new[] { "+" + NmeaLog.S("GNSSVERS,CXD5605_FDLG_1.0").Substring(1) }, 5, "CXD5605_FDLG_1.0", false),
                    (new[] { "+" + NmeaLog.S("GNSSVERS,CXD5606_FDLB_1.0").Substring(1) }, 4, "CXD5606_FDLB_1.0", false),
                    (new[] { "@CXD5603GF FW 157.2.0", "@[VER] Done" }, 4, "CXD5603GF FW 157.2.0", true),
                    (new[] { "@CXD5603GF FW 101.0.0", "@[VER] Done" }, 5, "CXD5603GF FW 101.0.0", true),
                    (new[] { "+" + NmeaLog.S("GNSSVERS,CXD5605 Done").Substring(1) }, -1, "", true) };
                foreach (var (lines, chip, fw, dev) in replies)
                {
                    // Chip, firmware and forDevelop are reset before each case so that no value
                    // carries over from the case before.
                    form.SetChip(-1, "");
                    form.forDevelop = false;
                    foreach (string line in lines)
                        form.UpdateAll(line + "\r\n");
                    // The two-line @ replies and the GNSSVERS line with Done set forDevelop; the
                    // last of these leaves no chip and empty firmware.
                    Assert.Equal((chip, fw, dev), (form.chipVersion, form.fwVersion, form.forDevelop));
                }
                Assert.Equal(1, form.MTKChipVersion);   // from the 3339 firmware (3333 gives 0, others keep it)
                Assert.Equal(2, form.SonyFWVer);        // FDLB; FDLG gives 1
            }
        }

        [Fact]
        public void SatelliteTableSortsByColumnAndWindowAndViewMenusKeepFormsAndChecksInStep()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                NmeaLog.NewParser(form);
                NmeaLog.Click(form, "satelliteImformationToolStripMenuItem");
                foreach (string s in NmeaLog.Epoch(0, true))
                    form.UpdateAll(s + "\r\n");
                form.UpdateAll(NmeaLog.Epoch(1, true).ElementAt(2) + "\r\n");
                ListView table = (ListView)NmeaLog.Get(NmeaLog.Get(form, "SatDetail"), "listViewSAT");
                // OnColumnClick is protected, so header clicks are raised through reflection.
                MethodInfo header = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                string Column(int c) => string.Join(" ", table.Items.Cast<ListViewItem>().Select(r => r.SubItems[c].Text));
                header.Invoke(table, new object[] { new ColumnClickEventArgs(4) });
                Assert.Equal("33 35 38 40", Column(4));
                header.Invoke(table, new object[] { new ColumnClickEventArgs(4) });
                // A second click on the same column reverses the order.
                Assert.Equal("40 38 35 33", Column(4));
                header.Invoke(table, new object[] { new ColumnClickEventArgs(1) });
                // A newly chosen column starts ascending again and sorts as text.
                Assert.Equal("002 005 007 065", Column(1));

                Form[] grid = { (Form)NmeaLog.Get(form, "TheCommandForm"), (Form)NmeaLog.Get(form, "TheNMEAForm"), (Form)NmeaLog.Get(form, "TheCNRSignalForm") };
                NmeaLog.Click(form, "tileVerticalToolStripMenuItem");
                // After tiling vertically, every visible child has a Left of its own.
                Assert.Equal(form.MdiChildren.Count(f => f.Visible), form.MdiChildren.Where(f => f.Visible).Select(f => f.Left).Distinct().Count());
                NmeaLog.Click(form, "cascadeToolStripMenuItem");
                Assert.True(grid[1].Top != grid[0].Top && grid[1].Left != grid[0].Left);
                NmeaLog.Click(form, "defaultLayoutToolStripMenuItem");
                // The default layout puts the three forms side by side from the left edge, one
                // form width apart, all at the top.
                Assert.Equal(new[] { 0, grid[0].Width, grid[0].Width * 2 }, grid.Select(f => f.Left));
                Assert.All(grid, f => Assert.Equal(0, f.Top));

                ToolStripMenuItem nmea = (ToolStripMenuItem)NmeaLog.Get(form, "nMEAToolStripMenuItem");
                nmea.PerformClick();
                Assert.False(grid[1].Visible || nmea.Checked);
                nmea.PerformClick();
                Assert.True(grid[1].Visible && nmea.Checked);
                grid[1].Close();
                // Closing the form clears the menu check just as the menu click does.
                Assert.False(grid[1].Visible || nmea.Checked);
            }
        }
    }
}
