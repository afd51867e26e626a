/*
 * Drives the Allystar Quick Command window through a pseudo-terminal. Open shows the main form,
 * selects chip 2, attaches the pty as the port, opens the window from the menu and selects a child
 * node of the tree. Tx reads the command box, which the window rebuilds as its controls change.
 * One test writes replies to the pty and waits for the query panel to show them. The other sets
 * controls and compares the built sentence or hex frame as exact text, then sends a frame and
 * reads the bytes back from the pty. Each test closes the serial port before the form and pty are
 * disposed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuaroRo.Tests
{
    public class QuickAllystarTests
    {
        /// <summary>View › Quick Command on an Allystar port (a pty), with the given tree node chosen.</summary>
        static QuickCommand_Allystar Open(MainForm form, Pty pty, string parent, string node)
        {
            form.Show();
            // The chip and port are set before the menu click, so the window opens with both
            // already in place.
            form.SetChip(2, "");
            LinkTests.Attach(form, pty);
            NmeaLog.Click(form, "QuickCMDToolStripMenuItem");
            var quick = form.Get_AllystarCMDForm();
            TreeView tree = (TreeView)NmeaLog.Get(quick, "treeView1");
            // First throws if either the parent or the child text is absent, so a renamed node
            // fails here. Selecting a node is how these tests switch panels.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == parent).Nodes.Cast<TreeNode>().First(n => n.Text == node);
            return quick;
        }

        static string Tx(QuickCommand_Allystar quick)
        {
            // NMEA sentences appear here ending in Environment.NewLine; binary frames appear as
            // hex bytes separated by spaces.
            return ((TextBox)NmeaLog.Get(quick, "CMDtextBox")).Text;
        }

        [Fact]
        public void AReplyFillsTheQueryPanelAndAReplyWithTooFewFieldsIsSkipped()
        {
            using (MainForm form = new MainForm())
            using (Pty pty = new Pty())
            {
                var quick = Open(form, pty, "GNSS NMEA Version", "Query");
                // A short reply first: the line after it must still be read and parsed.
                pty.Write(NmeaLog.S("PHD,06,43,U") + "\r\n" + NmeaLog.S("PHD,06,43,U,,2") + "\r\n");
                RadioButton v400 = (RadioButton)NmeaLog.Get(quick, "radioButton400");
                // Runs the UI loop for up to 3000 ms or until the radio button is checked; the
                // assert then catches a timeout.
                NmeaLog.Pump(() => v400.Checked, 3000);
                Assert.True(v400.Checked);
                form.GetSWPort().Close();
            }
        }

        [Fact]
        public void SettingsBuildTheExactSentenceAndBinaryFrame()
        {
            using (MainForm form = new MainForm())
            using (Pty pty = new Pty())
            {
                var quick = Open(form, pty, "GNSS Search Mode", "Setting");
                ((CheckBox)NmeaLog.Get(quick, "GPScheckBox")).Checked = true;
                ((CheckBox)NmeaLog.Get(quick, "BeidouCheckBox")).Checked = true;
                // The expected text includes the checksum and line end; ticking the two boxes
                // rebuilds it without sending.
                Assert.Equal("$PHD,06,0C,T,BB,101*61" + Environment.NewLine, Tx(quick));

                TreeView tree = (TreeView)NmeaLog.Get(quick, "treeView1");
                // This child is taken by position, Nodes[1], unlike the lookups by text elsewhere.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "Ephemeris in Flash").Nodes[1];
                ((RadioButton)NmeaLog.Get(quick, "EPHOffBtn")).Checked = true;
                Assert.Equal("F1 D9 06 10 01 00 00 17 61", Tx(quick));
                NmeaLog.Click(quick, "SendToolStripButton");
                // The frame shown in the box must reach the pty as exactly these nine bytes.
                Assert.Equal(new byte[] { 0xF1, 0xD9, 0x06, 0x10, 0x01, 0x00, 0x00, 0x17, 0x61 }, pty.ReadBytes(500));

                // The PVT log query after a setting with another period: the period box's reset must not overwrite it.
                TreeNode pvt = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "PVT Log in Flash");
                tree.SelectedNode = pvt.Nodes.Cast<TreeNode>().First(n => n.Text == "Setting");
                TextBox period = (TextBox)NmeaLog.Get(quick, "Period_textBox");
                CheckBox repeat = (CheckBox)NmeaLog.Get(quick, "RepeatSave_checkBox");
                // No command is built before a mode is chosen, nor from a period out of range or not a number.
                period.Text = "2";
                // Toggling the check box forces a rebuild while no flash mode is chosen yet.
                repeat.Checked = !repeat.Checked;
                Assert.DoesNotContain("PHD,06,B0,UNU", Tx(quick));
                ((ComboBox)NmeaLog.Get(quick, "FlashMode_comboBox")).SelectedIndex = 2;
                Assert.StartsWith("$PHD,06,B0,UNU,BB,2,2,", Tx(quick));
                string setting = Tx(quick);
                // Both an out-of-range number and an empty box turn the period box yellow and
                // leave the command unchanged.
                foreach (string text in new[] { "40000", "" })
                {
                    period.Text = text;
                    repeat.Checked = !repeat.Checked;
                    Assert.Equal(System.Drawing.Color.Yellow, period.BackColor);
                    Assert.Equal(setting, Tx(quick));
                }
                tree.SelectedNode = pvt.Nodes.Cast<TreeNode>().First(n => n.Text == "Query");
                // Only the start is compared, because a checksum follows the asterisk.
                Assert.StartsWith("$PHD,06,B0,UU,NNNNTTFFFF,0,1*", Tx(quick));
                form.GetSWPort().Close();
            }
        }
    }
}
