/*
 * Runs the program against a pseudo-terminal as a user would. Open adds the pty's slave path to
 * the port box, clicks the port button to open the port and sets the chip. Feed writes checksummed
 * sentences to the pty and pumps the UI for 700 ms, so whatever the receive thread passes on is
 * applied. The tests then check the lists, boxes, charts and CSV file of the TTFF, raw data and
 * sensor forms. Each test clicks the port button once more at the end, closing the port before the
 * form and pty are disposed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace QuaroRo.Tests
{
    public class TtffRawSensorTests
    {
        /// <summary>The program with its port open on the pseudo-terminal and the chip set.</summary>
        static MainForm Open(Pty pty, int chip)
        {
            MainForm form = new MainForm();
            form.Show();
            ToolStripComboBox port = (ToolStripComboBox)NmeaLog.Get(form, "toolStripComboBoxPort");
            // Items.Add returns the index of the new item, so the slave path is added and selected
            // in one step.
            port.SelectedIndex = port.Items.Add(pty.SlavePath);
            form.toolStripBtnPort.PerformClick();
            // The chip is set after the port opens. The MTK test sets it again after reopening the
            // port.
            form.SetChip(chip, "");
            return form;
        }

        /// <summary>The sentences arrive on the port; the program's receive thread hands them to the UI.</summary>
        static void Feed(Pty pty, params string[] bodies)
        {
            // All bodies go out in one write, each wrapped by NmeaLog.S and ended with CR LF.
            pty.Write(string.Concat(bodies.Select(b => NmeaLog.S(b) + "\r\n")));
            // The condition never holds, so the UI simply runs for the full 700 ms.
            NmeaLog.Pump(() => false, 700);
        }

        static string[] Row(ListView list, int i)
        {
            // SubItems includes the first column, so index 0 is the item's own text.
            return list.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void TtffTimesFromTheStartupReplyToTheFirstFix()
        {
            using (Pty pty = new Pty())
            using (MainForm form = Open(pty, 1))
            {
                TTFFForm ttff = new TTFFForm(form);
                // Stored in the main form's private field, just as when the form opens this window
                // itself.
                typeof(MainForm).GetField("TheTTFFForm", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, ttff);
                ttff.Show();
                ((RadioButton)NmeaLog.Get(ttff, "radioBtnHotStart")).Checked = true;
                ((RadioButton)NmeaLog.Get(ttff, "radioBtnOneTime")).Checked = true;
                NmeaLog.Click(ttff, "btnTest");

                string sent = "";
                Stopwatch sw = Stopwatch.StartNew();
                // Reads 50 ms at a time until the hot-start command is seen or 3 s pass. The
                // startup reply is written only afterwards.
                while (!sent.Contains("$PMTK101*32") && sw.ElapsedMilliseconds < 3000)
                    sent += pty.Read(50);
                pty.Write(NmeaLog.S("PMTK011,MTKGPS") + "\r\n");
                NmeaLog.Pump(() => false, 1500);
                pty.Write(NmeaLog.S("GPGGA,083002.000,2502.0000,N,12133.0000,E,1,06,0.90,40.0,M,17.8,M,,") + "\r\n");
                ListView list = (ListView)NmeaLog.Get(ttff, "listViewResult");
                NmeaLog.Pump(() => list.Items.Count == 1, 3000);

                // The stopwatch starts 0.1 s after the startup reply is seen.
                Assert.Contains("$PMTK101*32", sent);
                Assert.Equal(new[] { "Hot Start", "1" }, Row(list, 0).Take(2));
                // The GGA is written about 1.5 s after the startup reply, and the stopwatch starts
                // 0.1 s late, so about 1.4 s is expected; the range 1.2 to 1.7 allows for pumping
                // delays.
                Assert.InRange(double.Parse(Row(list, 0)[2]), 1.2, 1.7);
                // No Excel here: the form says so and stays up.
                NmeaLog.Answer("OK", null, () => NmeaLog.Click(ttff, "btnSaveToExcel"));
                // Still visible after the message box is answered, so the failed export did not
                // close the form.
                Assert.True(ttff.Visible);
                ttff.Close();
                form.toolStripBtnPort.PerformClick();
            }
        }

        [Fact]
        public void MtkRawSentencesFillTheRawDataForm()
        {
            using (Pty pty = new Pty())
            using (MainForm form = Open(pty, 1))
            {
                NmeaLog.Click(form, "rawDataToolStripMenuItem");
                Feed(pty, "PMTKCHL,1,5,23297798.439,122430685.548,850.849,2,37,6605429.58,18600038.44,17771901.13,0,19,6.81,1,0",
                     "PMTKGRP,13179,107722.000,2449,1,18,41344,25,0", "PMTKVNED,13179,-3.062,3.953,0.000,5.000,5.000");

                RawDataForm raw = form.TheRawDataForm;
                // Large values are shown with fewer digits (23297798.439 becomes 2.32978E+07),
                // while 850.849 is kept as it is. Only the first seven columns are checked.
                Assert.Equal(new[] { "1", "5", "2.32978E+07", "1.224307E+08", "850.849", "2", "37" }, Row((ListView)NmeaLog.Get(raw, "listViewChannel"), 0).Take(7));
                // Each group and velocity field gets its own row, with the value in the second
                // column: 107722.000 shows as 107722 and 5.000 as 5.
                Assert.Equal(new[] { "13179", "107722", "2449", "1", "18", "41344", "25", "0" }, ((ListView)NmeaLog.Get(raw, "listViewGroup")).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal(new[] { "13179", "-3.062", "3.953", "0", "5", "5" }, ((ListView)NmeaLog.Get(raw, "listViewVelocity")).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

                // Reconnected, the parser starts a new channel list: a row no longer reported goes.
                form.toolStripBtnPort.PerformClick();
                // The second click reopens the port, and the chip is then set again, as after the
                // first opening.
                form.toolStripBtnPort.PerformClick();
                form.SetChip(1, "");
                Feed(pty, "PMTKCHL,1,7,23297798.439,122430685.548,850.849,2,37,6605429.58,18600038.44,17771901.13,0,19,6.81,1,0");
                // Only the new row with 7 in its second column remains; the row with 5 from before
                // the reconnect is gone.
                Assert.Equal(new[] { "1 7" }, ((ListView)NmeaLog.Get(raw, "listViewChannel")).Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
                form.toolStripBtnPort.PerformClick();
            }
        }

        [Fact]
        public void SonyRawRowsFollowTheSatellitesOfEachEpoch()
        {
            string gga = "GNGGA,083000.000,2502.0000,N,12133.0000,E,1,06,0.90,40.0,M,17.8,M,,";
            // A row lists every field from {0} on, dropping the time and the field after it. {2}
            // therefore lands in the row's eleventh column.
            string raw = "PSWIRAW,083000.00,2,{0},{1},40,20236663.849,106344344.127,-423.713,0,-18304039.78,13292233.21,13918055.33,{2},684,4.01,0";
            using (Pty pty = new Pty())
            using (MainForm form = Open(pty, 5))
            {
                NmeaLog.Click(form, "rawDataToolStripMenuItem");
                ListView list = (ListView)NmeaLog.Get(form.SonyRawGNSSForm, "listView1");
                // One epoch: GGA, two raw lines, then GGA. Row 1 comes from the second raw line.
                Feed(pty, gga, string.Format(raw, 1, 10, 0), string.Format(raw, 2, 70, -2), gga);
                Assert.Equal(new[] { "2", "70", "40", "20236663.849", "106344344.127", "-423.713", "0", "-18304039.78", "13292233.21", "13918055.33", "-2", "684", "4.01", "0" }, Row(list, 1));

                // GLONASS 70 is not measured in the next epoch: its row goes at the following GGA.
                Feed(pty, string.Format(raw, 1, 10, 0), gga);
                Assert.Equal(new[] { "1 10" }, list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
                form.toolStripBtnPort.PerformClick();
            }
        }

        [Fact]
        public void SensorSentenceFillsSensorDataAndItsCsv()
        {
            using (Pty pty = new Pty())
            using (MainForm form = Open(pty, 5))
            {
                NmeaLog.Click(form, "dRSensorToolStripMenuItem");
                Feed(pty, "PSWIUSEN,5000,083005.00,25.50,0.010000,0.025000,-1.000000,0.100000,0.200000,2.860000,1.500000,-2.500000,120.000000,6");

                SensorData sensor = form.SensorForm;
                // The CSV path is taken now; the file is read after the port is closed and then
                // deleted.
                string csv = (string)NmeaLog.Get(sensor, "FilePath");
                Func<string, string> box = name => ((TextBox)NmeaLog.Get(sensor, name)).Text;
                // 083005.00 is shown as 08:30:05.00 and 25.50 as 25.5; the other boxes keep six
                // decimals.
                Assert.Equal(new[] { "08:30:05.00", "25.5", "0.025000", "2.860000", "1.500000", "-2.500000", "120.000000", "6" },
                    new[] { "textBox_Time", "textBox_Temp", "textBox_Y_Axis_ACC", "textBox_Z_Axis_ANG", "textBox_Roll", "textBox_Pitch", "textBox_Heading", "textBox_DR_Status" }.Select(box));
                // Past 300 readings the charts scroll; Clear Data starts them at 0 again.
                for (int i = 0; i < 300; i++)
                    form.UpdateAll(NmeaLog.S("PSWIUSEN,5000,083006.00,25.50,0.010000,0.025000,-1.000000,0.100000,0.200000,2.860000,1.500000,-2.500000,120.000000,6") + "\r\n");
                // With the reading from Feed, 301 readings have arrived, so the X axis now starts
                // at 1.
                Assert.Equal(1, ((Chart)NmeaLog.Get(sensor, "chart1")).ChartAreas[0].AxisX.Minimum);
                NmeaLog.Click(sensor, "button_Clear");
                Assert.Equal(new[] { 0.0, 0.0 }, new[] { "chart1", "chart2" }.Select(c => ((Chart)NmeaLog.Get(sensor, c)).ChartAreas[0].AxisX.Minimum));
                form.toolStripBtnPort.PerformClick();
                // The port is closed before the file is read.
                string[] lines = File.ReadAllLines(csv);
                File.Delete(csv);
                // Columns are found by header name. Row is the first data line, from the reading
                // sent by Feed.
                string[] head = lines[0].Split(','), row = lines[1].Split(',');
                Assert.Equal("1.500000", row[Array.IndexOf(head, "Roll")]);
                Assert.Equal("-2.500000", row[Array.IndexOf(head, "Pitch")]);
            }
        }
    }
}
