/*
 * Drives the GNSS logging controls on the form. Combo box, numeric and radio handlers turn
 * selections into AT command strings for the PVT log, sensor log, speed warning and EPE, and pass
 * them to GenerateCMD. ParsePVTLog and ParseSENLog decode the hex records queued in PVTLogAck and
 * SENLogAck: each record is byte-reversed, expanded into a 160-bit array indexed from the least
 * significant bit, and sliced into fields by ShowPVTLog or ShowSENLog. The decoded rows are
 * buffered on the UI thread and added to the list views once the record number reaches the
 * expected log size. The save buttons then export those list views as comma-separated text.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows;
using System.Windows.Forms;
using System.Text;

namespace QuaroRo
{
    public partial class QuickCommand_SonySDK : Form
    {
#region PVT log
        /// <summary>
        /// Mode indices 0–2 are sent as the command argument itself. Index 3 opens the log-mode
        /// settings and needs a log mode plus a cycle. Index 4 sends the command name with no "="
        /// part.
        /// </summary>
        private void ComboBox_pvtlog_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            // Acts only while the combo box has focus, so a selection changed while it is
            // unfocused, for example one set from code, sends no command.
            if (comboBox.Focused == true)
            {
                if (comboBox_pvtlog_mode.SelectedIndex != -1)
                {
                    // The index becomes the argument, so index 2 gives AT+GNSSPVTL=2. The settings
                    // group is disabled because these commands carry no log mode or cycle.
                    if (comboBox_pvtlog_mode.SelectedIndex < 3)
                    {
                        groupBox_pvtlog_mode.Enabled = false;
                        GenerateCMD("AT+GNSSPVTL=" + comboBox_pvtlog_mode.SelectedIndex.ToString());
                    }
                    else if (comboBox_pvtlog_mode.SelectedIndex == 3)
                    {
                        // Enabling the group lets the user pick a log mode and a cycle. The
                        // command goes out now only if a log mode is already selected; otherwise
                        // the log-mode handler sends it once one is picked.
                        groupBox_pvtlog_mode.Enabled = true;
                        // Log mode index 1 and cycle 10 give AT+GNSSPVTL=3,1,10.
                        if (comboBox_pvtlog_logmode.SelectedIndex != -1)
                            GenerateCMD("AT+GNSSPVTL=3," + comboBox_pvtlog_logmode.SelectedIndex.ToString() + "," + numericUpDown_pvtlog_cycle.Value.ToString());
                    }
                    else if (comboBox_pvtlog_mode.SelectedIndex == 4)
                    {
                        groupBox_pvtlog_mode.Enabled = false;
                        // Index 4 sends the bare command, with neither mode nor parameters.
                        GenerateCMD("AT+GNSSPVTL");
                    }
                }
            }
        }

        /// <summary>
        /// Re-sends the full mode-3 command with the new log mode and the current cycle. It does
        /// not read the mode combo box, so it always builds the mode-3 form.
        /// </summary>
        private void ComboBox_pvtlog_logmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox.Focused == true)
            {
                if (comboBox_pvtlog_logmode.SelectedIndex != -1)
                    GenerateCMD("AT+GNSSPVTL=3," + comboBox_pvtlog_logmode.SelectedIndex.ToString() + "," + numericUpDown_pvtlog_cycle.Value.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the same mode-3 command with the new cycle value. Nothing is sent until a log
        /// mode has been chosen.
        /// </summary>
        private void NumericUpDown_pvtlog_cycle_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            if (numericUpDown.Focused == true)
            {
                if (comboBox_pvtlog_logmode.SelectedIndex != -1)
                    GenerateCMD("AT+GNSSPVTL=3," + comboBox_pvtlog_logmode.SelectedIndex.ToString() + "," + numericUpDown_pvtlog_cycle.Value.ToString());
            }
        }

        /// <summary>
        /// Exports every PVT list view row to a file the user picks, writing a title line, a header
        /// line and one comma-separated line per row.
        /// </summary>
        private void Btn_PVTLOG_Save_Click(object sender, EventArgs e)
        {
            // An empty list view only shows a warning, and no file dialog is opened.
            if (listView_pvtlog.Items.Count == 0)
                MessageBox.Show("Please get data first!!", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "CSV File|*.csv|Text File|*.txt";
                saveFileDialog.Title = "Save PVT Log Data";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog.FileName != "")
                    {
                        try
                        {
                            // UTF-8 keeps the degree sign in the latitude and longitude text
                            // intact. Append is false, so an existing file is replaced.
                            using (StreamWriter outputFile = new StreamWriter(saveFileDialog.FileName, false, Encoding.UTF8))
                            {
                                outputFile.WriteLine("Location");
                                // Ten column names: the record number plus the nine values each
                                // PVT row holds.
                                string str = "Num,Latitude,Longitude,Altitude(m),Horizontal Speed(m/s),Vertical Speed(m/s),Bearing,UTC Time,Date,Fix Mode";
                                outputFile.WriteLine(str);
                                //輸出資料內容 
                                foreach (ListViewItem lvItem in listView_pvtlog.Items)
                                {
                                    // SubItems[0] is the row's own text, the record number. Every
                                    // column but the last is written with a trailing comma and the
                                    // last one ends the line, so 10 columns give 9 commas.
                                    for (int a = 0; a < (lvItem.SubItems.Count - 1); a++)
                                    {
                                        outputFile.Write(lvItem.SubItems[a].Text + ",");
                                    }
                                    outputFile.WriteLine(lvItem.SubItems[lvItem.SubItems.Count - 1].Text);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures while opening or writing the file are reported in a message
                            // box instead of leaving the handler.
                            MessageBox.Show(ex.Message, "Save Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                }
            }
        }
#endregion
#region SEN log
        /// <summary>
        /// Same scheme as the PVT mode handler but for AT+GNSSSENL. Here only the log-mode combo
        /// box is enabled or disabled, not a whole group.
        /// </summary>
        private void comboBox_senlog_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox.Focused == true)
            {
                if (comboBox_senlog_mode.SelectedIndex != -1)
                {
                    if (comboBox_senlog_mode.SelectedIndex < 3)
                    {
                        comboBox_senlog_logmode.Enabled = false;
                        // Index 0 gives AT+GNSSSENL=0. No log mode or cycle is appended.
                        GenerateCMD("AT+GNSSSENL=" + comboBox_senlog_mode.SelectedIndex.ToString());
                    }
                    else if (comboBox_senlog_mode.SelectedIndex == 3)
                    {
                        // The mode-3 command needs a log mode; if none is selected yet, the
                        // log-mode handler sends it later.
                        comboBox_senlog_logmode.Enabled = true;
                        if (comboBox_senlog_logmode.SelectedIndex != -1)
                            GenerateCMD("AT+GNSSSENL=3," + comboBox_senlog_logmode.SelectedIndex.ToString() + "," + numericUpDown_senlog_cycle.Value.ToString());
                    }
                    else if (comboBox_senlog_mode.SelectedIndex == 4)
                    {
                        comboBox_senlog_logmode.Enabled = false;
                        // Index 4 sends the command name alone.
                        GenerateCMD("AT+GNSSSENL");
                    }
                }
            }
        }

        /// <summary>
        /// Re-sends the mode-3 sensor command with the new log mode and the current sensor cycle.
        /// </summary>
        private void comboBox_senlog_logmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox.Focused == true)
            {
                if (comboBox_senlog_logmode.SelectedIndex != -1)
                    GenerateCMD("AT+GNSSSENL=3," + comboBox_senlog_logmode.SelectedIndex.ToString() + "," + numericUpDown_senlog_cycle.Value.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the mode-3 sensor command with the new cycle; it sends nothing while no log
        /// mode is selected.
        /// </summary>
        private void numericUpDown_senlog_cycle_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            if (numericUpDown.Focused == true)
            {
                if (comboBox_senlog_logmode.SelectedIndex != -1)
                    GenerateCMD("AT+GNSSSENL=3," + comboBox_senlog_logmode.SelectedIndex.ToString() + "," + numericUpDown_senlog_cycle.Value.ToString());
            }
        }

        /// <summary>
        /// Writes the sensor list view in the same layout as the PVT export: a "Sensor" title line,
        /// then the column names, then one comma-separated line per row.
        /// </summary>
        private void btn_sen_save_Click(object sender, EventArgs e)
        {
            if (listView_senlog.Items.Count == 0)
                MessageBox.Show("Please get data first!!", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "CSV File|*.csv|Text File|*.txt";
                saveFileDialog.Title = "Save PVT Log Data";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog.FileName != "")
                    {
                        using (StreamWriter outputFile = new StreamWriter(saveFileDialog.FileName, false, Encoding.UTF8))
                        {
                            outputFile.WriteLine("Sensor");
                            // Twelve names in the order AddListViewItem_SENLOG adds values: record
                            // number, temperature, three acceleration and three angle channels,
                            // roll, pitch, time and date.
                            string str = "Num,Thermal,Acc-X,Acc-Y,Acc-Z,Ang-X,Ang-Y,Ang-Z,Roll,Pitch,UTC Time,Date";
                            outputFile.WriteLine(str);
                            //輸出資料內容 
                            foreach (ListViewItem lvItem in listView_senlog.Items)
                            {
                                // All columns but the last get a trailing comma; the last ends the
                                // line.
                                for (int a = 0; a < (lvItem.SubItems.Count - 1); a++)
                                {
                                    outputFile.Write(lvItem.SubItems[a].Text + ",");
                                }
                                outputFile.WriteLine(lvItem.SubItems[lvItem.SubItems.Count - 1].Text);
                            }
                        }
                    }
                }
            }
        }
#endregion

#region Parse PVT LOG
        /// <summary>
        /// Decodes each queued PVT hex record into a list view row. Each entry must hold at least
        /// 40 hex digits. Only the first 40 (20 bytes) are used, and a shorter entry makes
        /// Substring throw.
        /// </summary>
        private void ParsePVTLog()
        {
            Console.WriteLine("Count: " + PVTLogAck.Count.ToString());
            for(int q = 0; q < PVTLogAck.Count; q++)
            {
                string str = PVTLogAck[q];
                string[] subStr = new string[20];
                // Splits the 40 digits into 20 two-digit bytes and joins them in reverse order,
                // turning a little-endian byte sequence into a big-endian hex number: "0102…"
                // becomes "…0201".
                for (int i = 0; i < 20; i++)
                {
                    subStr[i] = str.Substring(i * 2, 2);
                }
                str = "";
                for (int i = 19; i >= 0; i--)
                {
                    str += subStr[i];
                }

                // ConvertHexToBitArray puts the most significant bit first. Reading it back from
                // index 159 downward makes bitss[i] the bit of weight 2^i. For example, a record
                // whose first byte is 01 and whose other bytes are 00 sets only bitss[0].
                BitArray bits = ConvertHexToBitArray(str);
                BitArray bitss = new BitArray(bits.Count);

                for (int i = 0; i < bits.Length; i++)
                {
                    bitss[i] = bits[159 - i];
                    // Writes the record's bits to the console as 0s and 1s, bit 0 first.
                    if (bitss[i])
                        Console.Write("1");
                    else
                        Console.Write("0");
                }
                // ShowPVTLog reads its fields by these least-significant-first bit positions.
                ShowPVTLog(bitss);

                if (q > 160)
                    Console.WriteLine();
            }
            // Clears the output flag once every queued record is decoded, then aborts the parse
            // thread and drops the reference to it.
            outputPVTLOG = false;
            ParsePVTThread.Abort();
            ParsePVTThread = null;
        }

        /// <summary>
        /// Applies the same byte reversal and bit reordering as ParsePVTLog to the sensor records
        /// in SENLogAck, without console output.
        /// </summary>
        private void ParseSENLog()
        {
            for (int q = 0; q < SENLogAck.Count; q++)
            {
                string str = SENLogAck[q];
                string[] subStr = new string[20];
                for (int i = 0; i < 20; i++)
                {
                    subStr[i] = str.Substring(i * 2, 2);
                }
                str = "";
                for (int i = 19; i >= 0; i--)
                {
                    str += subStr[i];
                }

                BitArray bits = ConvertHexToBitArray(str);
                BitArray bitss = new BitArray(bits.Count);
                for (int i = 0; i < bits.Length; i++)
                {
                    bitss[i] = bits[159 - i];
                }

                // ShowSENLog slices the sensor fields from the reordered bits.
                ShowSENLog(bitss);
            }
            outputSENLOG = false;
            ParseSENThread.Abort();
            ParseSENThread = null;
        }

        /// <summary>
        /// Turns one 160-bit PVT record into display strings. Each field is an unsigned integer
        /// read with getIntFromBitArray, lowest bit first. Signs and hemispheres are separate flag
        /// bits. The two fix bits, 158–159, can only hold 0–3, so one of the four fix labels is
        /// always chosen.
        /// </summary>
        private void ShowPVTLog(BitArray log)
        {
            // Latitude and longitude are printed as degrees°minutes.fraction plus a hemisphere
            // letter. For example, bits 26–32 = 25, bits 20–25 = 2, bits 0–19 = 1234 with bit 33
            // clear give "25°2.1234 N". The fraction is printed as a plain integer, neither scaled
            // nor zero-padded. Horizontal speed has no sign bit, and bearing is nine bits, so it
            // ranges 0–511.
            string latitude, longitude, altitude, hor_speed, ver_speed, bearing, time, date, fix = "";
            //latitude : 33 indicate N(0)/S(1) ; 32-26 indicate degrees ; 25-20 indicate minutes ; 19-0 indicate fractions_of_minutes
            if (getIntFromBitArray(log, 33, 33) == 0)
                latitude = getIntFromBitArray(log, 26, 32).ToString() + '°' + getIntFromBitArray(log, 20, 25).ToString() + "." + getIntFromBitArray(log, 0, 19).ToString() + " N";
            else
                latitude = getIntFromBitArray(log, 26, 32).ToString() + '°' + getIntFromBitArray(log, 20, 25).ToString() + "." + getIntFromBitArray(log, 0, 19).ToString() + " S";
            //longitude : 68 indicate E(0)/W(1) ; 67-60 indicate degrees ; 59-54 indicate minutes ; 53-34 indicate fractions_of_minutes
            if (getIntFromBitArray(log, 68, 68) == 0)
                longitude = getIntFromBitArray(log, 60, 67).ToString() + '°' + getIntFromBitArray(log, 54, 59).ToString() + "." + getIntFromBitArray(log, 34, 53).ToString() + " E";
            else
                longitude = getIntFromBitArray(log, 60, 67).ToString() + '°' + getIntFromBitArray(log, 54, 59).ToString() + "." + getIntFromBitArray(log, 34, 53).ToString() + " W";
            //altitude : 90 indicate plus(0)/minus(1) ; 89-73 indicate altitudes ; 72-69 indicate fractions_of_altitudes
            if (getIntFromBitArray(log, 90, 90) == 0)
                altitude = getIntFromBitArray(log, 73, 89).ToString() + "." + getIntFromBitArray(log, 69, 72).ToString();
            else
                altitude = "-" + getIntFromBitArray(log, 73, 89).ToString() + "." + getIntFromBitArray(log, 69, 72).ToString();
            //ver_speed : 111 indicate plus(0)/minus(1) ; 110-106 indicate ver_speed ; 105-102 indicate fractions_of_ver_speed
            if (getIntFromBitArray(log, 111, 111) == 0)
                ver_speed = getIntFromBitArray(log, 106, 110).ToString() + "." + getIntFromBitArray(log, 102, 105).ToString();
            else
                ver_speed = "-" + getIntFromBitArray(log, 106, 110).ToString() + "." + getIntFromBitArray(log, 102, 105).ToString();
            //bearing bit : 120-112
            bearing = getIntFromBitArray(log, 112, 120).ToString();
            //time: 141-137/136-131/130-125.124-121
            time = getIntFromBitArray(log, 137, 141).ToString() + ":" + getIntFromBitArray(log, 131, 136).ToString() + ":" + getIntFromBitArray(log, 125, 130).ToString() + "." + getIntFromBitArray(log, 121, 124).ToString();
            //date : 148-142/157-154/153-149
            date = getIntFromBitArray(log, 142, 148).ToString() + "/" + getIntFromBitArray(log, 154, 157).ToString() + "/" + getIntFromBitArray(log, 149, 153).ToString();
            //hor_speed : 101-95 indicate hor_speed ; 94-91 indicate fractions_of_hor_speed
            hor_speed = getIntFromBitArray(log, 95, 101).ToString() + "." + getIntFromBitArray(log, 91, 94).ToString();
            //fix : 159-158
            if (getIntFromBitArray(log, 158, 159) == 0)
                fix = "No fix";
            else if (getIntFromBitArray(log, 158, 159) == 1)
                fix = "Fix";
            else if (getIntFromBitArray(log, 158, 159) == 2)
                fix = "Assisted GPS";
            else if (getIntFromBitArray(log, 158, 159) == 3)
                fix = "Dead Reckoning";

            // The running counter countPVTLOG becomes the row number. AddListViewItem_PVTLOG
            // compares it with pvtLogSize to decide when the buffered rows are shown.
            AddListViewItem_PVTLOG(countPVTLOG, latitude, longitude, altitude, hor_speed, ver_speed, bearing, time, date, fix);
            countPVTLOG++;
            Console.WriteLine("countPVTLOG = " + countPVTLOG.ToString());
        }

        /// <summary>
        /// Sensor records hold a temperature and eight channels that share one 12-bit layout: a
        /// 7-bit fraction, a 4-bit integer part above it, and a sign bit on top. The channels start
        /// at bit 14 and move up 12 bits each (acc_x 14–25, acc_y 26–37, through pitch 98–109).
        /// </summary>
        private void ShowSENLog(BitArray log)
        {
            // Temperature uses fraction bits 0–6, integer bits 7–12 and sign bit 13, so sign 1,
            // integer 3 and fraction 25 give "- 3.25". Time and date are read like the PVT ones
            // but from bits 115–138 and 140–155, with a 7-bit last time part.
            string thermal, acc_x, acc_y, acc_z, ang_x, ang_y, ang_z, roll, pitch, time, date = "";
            //thermal : 13 indicate plus(0)/minus(1) ; 12-7 indicate value ; 6-0 indicate fractions
            if (getIntFromBitArray(log, 13, 13) == 0)
                thermal = "+ " + getIntFromBitArray(log, 7, 12).ToString() + "." + getIntFromBitArray(log, 0, 6).ToString();
            else
                thermal = "- " + getIntFromBitArray(log, 7, 12).ToString() + "." + getIntFromBitArray(log, 0, 6).ToString();
            // acc_x uses fraction bits 14–20, integer bits 21–24 and sign bit 25. With four
            // integer bits, the integer part ranges 0–15.
            if (getIntFromBitArray(log, 25, 25) == 0)
                acc_x = "+ " + getIntFromBitArray(log, 21, 24).ToString() + "." + getIntFromBitArray(log, 14, 20).ToString();
            else
                acc_x = "- " + getIntFromBitArray(log, 21, 24).ToString() + "." + getIntFromBitArray(log, 14, 20).ToString();
            // acc_y sits 12 bits higher: fraction bits 26–32, integer bits 33–36, sign bit 37.
            if (getIntFromBitArray(log, 37, 37) == 0)
                acc_y = "+ " + getIntFromBitArray(log, 33, 36).ToString() + "." + getIntFromBitArray(log, 26, 32).ToString();
            else
                acc_y = "- " + getIntFromBitArray(log, 33, 36).ToString() + "." + getIntFromBitArray(log, 26, 32).ToString();
            if (getIntFromBitArray(log, 49, 49) == 0)
                acc_z = "+ " + getIntFromBitArray(log, 45, 48).ToString() + "." + getIntFromBitArray(log, 38, 44).ToString();
            else
                acc_z = "- " + getIntFromBitArray(log, 45, 48).ToString() + "." + getIntFromBitArray(log, 38, 44).ToString();
            // ang_x uses fraction bits 50–56, integer bits 57–60 and sign bit 61.
            if (getIntFromBitArray(log, 61, 61) == 0)
                ang_x = "+ " + getIntFromBitArray(log, 57, 60).ToString() + "." + getIntFromBitArray(log, 50, 56).ToString();
            else
                ang_x = "- " + getIntFromBitArray(log, 57, 60).ToString() + "." + getIntFromBitArray(log, 50, 56).ToString();
            if (getIntFromBitArray(log, 73, 73) == 0)
                ang_y = "+ " + getIntFromBitArray(log, 69, 72).ToString() + "." + getIntFromBitArray(log, 62, 68).ToString();
            else
                ang_y = "- " + getIntFromBitArray(log, 69, 72).ToString() + "." + getIntFromBitArray(log, 62, 68).ToString();
            if (getIntFromBitArray(log, 85, 85) == 0)
                ang_z = "+ " + getIntFromBitArray(log, 81, 84).ToString() + "." + getIntFromBitArray(log, 74, 80).ToString();
            else
                ang_z = "- " + getIntFromBitArray(log, 81, 84).ToString() + "." + getIntFromBitArray(log, 74, 80).ToString();
            // roll uses fraction bits 86–92, integer bits 93–96 and sign bit 97.
            if (getIntFromBitArray(log, 97, 97) == 0)
                roll = "+ " + getIntFromBitArray(log, 93, 96).ToString() + "." + getIntFromBitArray(log, 86, 92).ToString();
            else
                roll = "- " + getIntFromBitArray(log, 93, 96).ToString() + "." + getIntFromBitArray(log, 86, 92).ToString();
            // pitch uses fraction bits 98–104, integer bits 105–108 and sign bit 109, the top of
            // the channel block.
            if (getIntFromBitArray(log, 109, 109) == 0)
                pitch = "+ " + getIntFromBitArray(log, 105, 108).ToString() + "." + getIntFromBitArray(log, 98, 104).ToString();
            else
                pitch = "- " + getIntFromBitArray(log, 105, 108).ToString() + "." + getIntFromBitArray(log, 98, 104).ToString();
            //time: 138-134/133-128/127-122.121-115
            time = getIntFromBitArray(log, 134, 138).ToString() + ":" + getIntFromBitArray(log, 128, 133).ToString() + ":" + getIntFromBitArray(log, 122, 127).ToString() + "." + getIntFromBitArray(log, 115, 121).ToString();
            //date : 146-140/155-152/151-147
            date = getIntFromBitArray(log, 140, 146).ToString() + "/" + getIntFromBitArray(log, 152, 155).ToString() + "/" + getIntFromBitArray(log, 147, 151).ToString();

            // countSENLOG is the row number that AddListViewItem_SENLOG compares with senLogSize
            // to trigger the flush.
            AddListViewItem_SENLOG(countSENLOG, thermal, acc_x, acc_y, acc_z, ang_x, ang_y, ang_z, roll, pitch, time, date);
            countSENLOG++;
        }

        /// <summary>
        /// Resizes only the sensor list view's columns, first to their content and then to their
        /// headers.
        /// </summary>
        private void AutoAdjustColumn()
        {
            listView_senlog.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            listView_senlog.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Touches listView_pvtlog, so it must run on the UI thread. When called from the parse
        /// thread, it re-posts itself with BeginInvoke and waits at most one second for that call
        /// before the parse thread continues.
        /// </summary>
        private void AddListViewItem_PVTLOG(int recordNumber, string lat, string lon, string alt, string hor_speed, string ver_speed, string bearing, string time, string date, string fix)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<int, string, string, string, string, string, string, string, string, string>(AddListViewItem_PVTLOG), recordNumber, lat, lon, alt, hor_speed, ver_speed, bearing, time, date, fix).AsyncWaitHandle.WaitOne(1000);
            }
            else
            {
                // Row layout is the record number as the item text, then nine values in the column
                // order that the CSV header in Btn_PVTLOG_Save_Click names.
                ListViewItem lvi = new ListViewItem();
                lvi.Text = recordNumber.ToString();
                lvi.SubItems.Add(lat);
                lvi.SubItems.Add(lon);
                lvi.SubItems.Add(alt);
                lvi.SubItems.Add(hor_speed);
                lvi.SubItems.Add(ver_speed);
                lvi.SubItems.Add(bearing);
                lvi.SubItems.Add(time);
                lvi.SubItems.Add(date);
                lvi.SubItems.Add(fix);
                // Rows collect in PvtLogLvi instead of going straight to the list view.
                PvtLogLvi.Add(lvi);
                Console.WriteLine("num = " + recordNumber.ToString());
                // Only the last expected record, number pvtLogSize - 1, triggers the flush. It
                // adds one buffered row per entry in PVTLogAck and then empties the buffer. With
                // pvtLogSize 5 and five queued records, records 0–3 are only buffered and record 4
                // adds all five.
                if (recordNumber == pvtLogSize - 1)
                {
                    for (int i = 0; i < PVTLogAck.Count; i++)
                        listView_pvtlog.Items.Add(PvtLogLvi[i]);
                    PvtLogLvi.Clear();
                }
            }
        }

        /// <summary>
        /// Sensor counterpart of AddListViewItem_PVTLOG, with the same UI-thread marshalling,
        /// one-second wait and buffering.
        /// </summary>
        private void AddListViewItem_SENLOG(int recordNumber, string ther, string accx, string accy, string accz, string angx, string angy, string angz, string roll, string pitch, string time, string date)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<int, string, string, string, string, string, string, string, string, string, string, string>(AddListViewItem_SENLOG), recordNumber, ther, accx, accy, accz, angx, angy, angz, roll, pitch, time, date).AsyncWaitHandle.WaitOne(1000);
            }
            else
            {
                // Twelve columns: the record number as text, then eleven values in the order of
                // the sensor CSV header.
                ListViewItem lvi = new ListViewItem();
                lvi.Text = recordNumber.ToString();
                lvi.SubItems.Add(ther);
                lvi.SubItems.Add(accx);
                lvi.SubItems.Add(accy);
                lvi.SubItems.Add(accz);
                lvi.SubItems.Add(angx);
                lvi.SubItems.Add(angy);
                lvi.SubItems.Add(angz);
                lvi.SubItems.Add(roll);
                lvi.SubItems.Add(pitch);
                lvi.SubItems.Add(time);
                lvi.SubItems.Add(date);
                SenLogLvi.Add(lvi);
                // On the last expected record, the flush adds one row per SENLogAck entry. Indices
                // past the buffer's length are skipped, so at most SenLogLvi.Count rows are added.
                if (recordNumber == senLogSize - 1)
                {
                    for (int i = 0; i < SENLogAck.Count; i++)
                    {
                        if (i < SenLogLvi.Count)
                            listView_senlog.Items.Add(SenLogLvi[i]);
                    }
                    SenLogLvi.Clear();
                }
            }
        }

        /// <summary>
        /// Convert hex string to BitArray
        /// </summary>
        public static BitArray ConvertHexToBitArray(string hexData)
        {
            // A null string gives null, and an empty string gives an empty BitArray. Any character
            // that is not a hex digit makes byte.Parse throw FormatException.
            if (hexData == null)
                return null;

            // Four bits per hex digit, so the 40 digits of a log record give 160 bits.
            var bits = new BitArray(4 * hexData.Length);
            for (var i = 0; i < hexData.Length; i++)
            {
                var b = byte.Parse(hexData[i].ToString(), System.Globalization.NumberStyles.HexNumber);
                for (var j = 0; j < 4; j++)
                {
                    // Bits within each digit go most significant first. "A" (1010) sets positions
                    // 0 and 2 of its group of four, and "A5" yields 10100101.
                    bits.Set((i * 4) + j, (b & (1 << (3 - j))) != 0);
                }
            }
            return bits;
        }

        /// <summary>
        /// Reads bits startIndex through endIndex as an unsigned integer, with startIndex as the
        /// least significant bit. For example, bits 20 and 22 set in the range 20–25 give 1 + 4 =
        /// 5. A startIndex greater than endIndex gives 0, and an index beyond the array throws.
        /// </summary>
        private int getIntFromBitArray(BitArray bitArray, int startIndex, int endIndex)
        {
            int value = 0;
            for (int i = startIndex, power = 0; i <= endIndex; i++, power++)
            {
                if (bitArray[i])
                    value += Convert.ToInt32(Math.Pow(2, power));
            }
            return value;
        }
#endregion
        /// <summary>
        /// Unlike the log handlers, this one does not check focus, so any selection change sends a
        /// command. Indices above 2 carry a threshold: index 3 with threshold 60 sends
        /// AT+GNSSVELWARN=3,60. Indices 0–2 send only the index and disable the threshold group.
        /// </summary>
        private void ComboBox_speedwarn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_speedwarn.SelectedIndex != -1)
            {
                if (comboBox_speedwarn.SelectedIndex > 2)
                {
                    groupBox_speedwarn_threshold.Enabled = true;
                    GenerateCMD("AT+GNSSVELWARN=" + comboBox_speedwarn.SelectedIndex.ToString() + "," + numericUpDown_speedwarn.Value.ToString());
                }
                else
                {
                    groupBox_speedwarn_threshold.Enabled = false;
                    GenerateCMD("AT+GNSSVELWARN=" + comboBox_speedwarn.SelectedIndex.ToString());
                }
            }
        }

        /// <summary>
        /// Appends the current threshold to whatever index is selected. Nothing is sent while no
        /// warning mode is selected.
        /// </summary>
        private void NumericUpDown_speedwarn_ValueChanged(object sender, EventArgs e)
        {
            if (comboBox_speedwarn.SelectedIndex != -1)
            {
                GenerateCMD("AT+GNSSVELWARN=" + comboBox_speedwarn.SelectedIndex.ToString() + "," + numericUpDown_speedwarn.Value.ToString());
            }
        }
        /// <summary>
        /// Reads both buttons rather than the sender, so whichever button raised the event, the
        /// command matches the one now checked. With neither checked, nothing is sent.
        /// </summary>
        private void RadioBtn_EPE_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtn_EPE_Disable.Checked)
                GenerateCMD("AT+GNSSEPE=0");
            else if (radioBtn_EPE_Enable.Checked)
                GenerateCMD("AT+GNSSEPE=1");
        }
    }
}
