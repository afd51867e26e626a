/*
 * Turns choices made on this form's settings controls into text commands and passes each one to
 * GenerateCMD. Option-style controls send a fixed command, or one built from several controls, as
 * soon as they are selected. Text fields for position and UTC time are parsed on every edit: a
 * valid entry paints the box white and updates one part of a group of fields, and an invalid entry
 * paints it yellow. Each group sends its command only once none of its parts holds -1. The GSOP
 * handlers share the GSOP field, and the satellite list is refilled from the parent form's parser.
 */
namespace QuaroRo
{
    using QuaroRo.Properties;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class QuickCommand_Sony : Form
    {
        /// <summary>
        /// Sets the ephemeris buttons so only injection is possible, then picks the command from
        /// the satellite data group box caption. A caption that contains neither "GPS" nor
        /// "GLONASS" changes only the button states and sends nothing.
        /// </summary>
        private void radioBtn_Open_EPH_Click(object sender, EventArgs e)
        {
            this.Btn_Save_EPH.Enabled = false;
            this.Btn_INJ_EPH.Enabled = true;
            if (this.groupBox_SAT_DATA.Text.Contains("GPS"))
                this.GenerateCMD("@GEMS");
            else if (this.groupBox_SAT_DATA.Text.Contains("GLONASS"))
                this.GenerateCMD("@LEMS");
        }

        private void CheckBox_UDR_CheckedChanged(object sender, EventArgs e)
        {
            // Sends the sentence mask stored in application settings, not the text box contents,
            // so an edit takes effect only after Btn_Save_UDR has stored it. Unchecking sends
            // nothing.
            if (this.checkBox_UDR.Checked)
                this.GenerateCMD("@BSSL " + Settings.Default.UDR_NMEA);
        }

        private void Btn_Save_UDR_Click(object sender, EventArgs e)
        {
            // Persists the text so the next UDR check, in this run or a later one, uses it.
            Settings.Default.UDR_NMEA = this.textBox_UDR_sentence.Text;
            Settings.Default.Save();
        }

        private void checkBox_BSSL_CheckedChanged(object sender, EventArgs e)
        {
            // The default box overrides every per-sentence box and sends a fixed mask.
            if (this.checkBox_BSSL_Default.Checked)
                GenerateCMD("@BSSL 0x000000EF");
            else
            {
                // Copies each sentence check box into its bit position in BSSL. Positions with no
                // case, such as 8, 10 and 11, keep whatever value BSSL already holds.
                for (int index = 0; index < BSSL.Length; index++)
                {
                    switch (index)
                    {
                        case 0:
                            BSSL[index] = checkBox_BSSL_GGA.Checked;
                            break;
                        case 1:
                            BSSL[index] = checkBox_BSSL_GLL.Checked;
                            break;
                        case 2:
                            BSSL[index] = checkBox_BSSL_GSA.Checked;
                            break;
                        case 3:
                            BSSL[index] = checkBox_BSSL_GSV.Checked;
                            break;
                        case 4:
                            BSSL[index] = checkBox_BSSL_GNS.Checked;
                            break;
                        case 5:
                            BSSL[index] = checkBox_BSSL_RMC.Checked;
                            break;
                        case 6:
                            BSSL[index] = checkBox_BSSL_VTG.Checked;
                            break;
                        case 7:
                            BSSL[index] = checkBox_BSSL_ZDA.Checked;
                            break;
                        case 9:
                            BSSL[index] = checkBox_BSSL_PSGSA.Checked;
                            break;
                        case 12:
                            BSSL[index] = checkBox_BSSL_PSGCK.Checked;
                            break;
                        case 13:
                            BSSL[index] = checkBox_BSSL_PSGME.Checked;
                            break;
                        case 17:
                            BSSL[index] = checkBox_BSSL_PSUDA.Checked;
                            break;
                        case 25:
                            BSSL[index] = checkBox_BSSL_PSEPU.Checked;
                            break;
                    }
                }
                // BitArray packs the bools from the lowest bit up, and CopyTo writes them into
                // bytes in that order. The first eight bytes are read as a little-endian Int64 and
                // printed as hex of at least eight digits. For example, with only GGA (bit 0) and
                // RMC (bit 5) set, the bytes start 0x21 and the command is "@BSSL 0x00000021".
                BitArray bit = new BitArray(BSSL);
                byte[] bytes = new byte[26];
                bit.CopyTo(bytes, 0);
                string str = string.Format("{0:X8}", BitConverter.ToInt64(bytes, 0));
                GenerateCMD("@BSSL 0x" + str);
            }
        }

        private void radioBtn_Position_Degree_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button that is being unchecked, so only the newly
            // selected button acts.
            if (!this.radioBtn_Position_Degree.Checked)
                return;
            this.groupBox_Position_Degree.Enabled = true;
            this.groupBox_Position_Decimal.Enabled = false;
            // A white background means the box last parsed as a number, so the stored degree
            // values match what is shown. If any box is yellow, only the group boxes switch and
            // nothing is sent.
            if (this.textBox_Position_Latitude_Degree.BackColor == Color.White && this.textBox_Position_Latitude_Minute.BackColor == Color.White && (this.textBox_Position_Latitude_Second.BackColor == Color.White && this.textBox_Position_Longitude_Degree.BackColor == Color.White) && (this.textBox_Position_Longitude_Minute.BackColor == Color.White && this.textBox_Position_Longitude_Second.BackColor == Color.White))
                this.GenerateCMD("@GPOE " + this.Latitude_degrees.ToString() + " " + this.Latitude_minutes.ToString() + " " + this.Latitude_seconds.ToString() + " " + this.Longitude_degrees.ToString() + " " + this.Longitude_minutes.ToString() + " " + this.Longitude_seconds.ToString());
        }

        private void radioBtn_Position_Decimal_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioBtn_Position_Decimal.Checked)
                return;
            this.groupBox_Position_Degree.Enabled = false;
            this.groupBox_Position_Decimal.Enabled = true;
            if (this.textBox_Position_Latitude.BackColor == Color.White && this.textBox_Position_Longitude.BackColor == Color.White && this.textBox_Position_Altitude.BackColor == Color.White)
                this.GenerateCMD("@GPOS " + this.Latitude.ToString() + " " + this.Longitude.ToString() + " " + this.Altitude.ToString());
        }

        /// <summary>
        /// TryParse checks the text first so that Convert.ToInt32 cannot throw. On failure the
        /// stored part keeps its last valid value, and the box only turns yellow. The other five
        /// degree/minute/second handlers follow the same pattern, each filling a different argument
        /// slot.
        /// </summary>
        private void textBox_Position_Latitude_Degree_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.textBox_Position_Latitude_Degree.Text, out _))
            {
                this.textBox_Position_Latitude_Degree.BackColor = Color.White;
                this.Position_Degree_Changed(Convert.ToInt32(this.textBox_Position_Latitude_Degree.Text), -1, -1, -1, -1, -1);
            }
            else
                this.textBox_Position_Latitude_Degree.BackColor = Color.Yellow;
        }

        private void textBox_Position_Latitude_Minute_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.textBox_Position_Latitude_Minute.Text, out _))
            {
                this.textBox_Position_Latitude_Minute.BackColor = Color.White;
                this.Position_Degree_Changed(-1, Convert.ToInt32(this.textBox_Position_Latitude_Minute.Text), -1, -1, -1, -1);
            }
            else
                this.textBox_Position_Latitude_Minute.BackColor = Color.Yellow;
        }

        private void textBox_Position_Latitude_Second_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.textBox_Position_Latitude_Second.Text, out _))
            {
                this.textBox_Position_Latitude_Second.BackColor = Color.White;
                this.Position_Degree_Changed(-1, -1, Convert.ToInt32(this.textBox_Position_Latitude_Second.Text), -1, -1, -1);
            }
            else
                this.textBox_Position_Latitude_Second.BackColor = Color.Yellow;
        }

        private void textBox_Position_Longitude_Degree_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.textBox_Position_Longitude_Degree.Text, out _))
            {
                this.textBox_Position_Longitude_Degree.BackColor = Color.White;
                this.Position_Degree_Changed(-1, -1, -1, Convert.ToInt32(this.textBox_Position_Longitude_Degree.Text), -1, -1);
            }
            else
                this.textBox_Position_Longitude_Degree.BackColor = Color.Yellow;
        }

        private void textBox_Position_Longitude_Minute_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.textBox_Position_Longitude_Minute.Text, out _))
            {
                this.textBox_Position_Longitude_Minute.BackColor = Color.White;
                this.Position_Degree_Changed(-1, -1, -1, -1, Convert.ToInt32(this.textBox_Position_Longitude_Minute.Text), -1);
            }
            else
                this.textBox_Position_Longitude_Minute.BackColor = Color.Yellow;
        }

        private void textBox_Position_Longitude_Second_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.textBox_Position_Longitude_Second.Text, out _))
            {
                this.textBox_Position_Longitude_Second.BackColor = Color.White;
                this.Position_Degree_Changed(-1, -1, -1, -1, -1, Convert.ToInt32(this.textBox_Position_Longitude_Second.Text));
            }
            else
                this.textBox_Position_Longitude_Second.BackColor = Color.Yellow;
        }

        private void Position_Degree_Changed(
          int Lat_degrees,
          int Lat_minutes,
          int Lat_seconds,
          int Lon_degrees,
          int Lon_minutes,
          int Lon_seconds)
        {
            if (Lat_degrees != -1)
                this.Latitude_degrees = Lat_degrees;
            if (Lat_minutes != -1)
                this.Latitude_minutes = Lat_minutes;
            if (Lat_seconds != -1)
                this.Latitude_seconds = Lat_seconds;
            if (Lon_degrees != -1)
                this.Longitude_degrees = Lon_degrees;
            if (Lon_minutes != -1)
                this.Longitude_minutes = Lon_minutes;
            if (Lon_seconds != -1)
                this.Longitude_seconds = Lon_seconds;
            if (this.Latitude_degrees == -1 || this.Latitude_minutes == -1 || (this.Latitude_seconds == -1 || this.Longitude_degrees == -1) || (this.Longitude_minutes == -1 || this.Longitude_seconds == -1))
                return;
            this.GenerateCMD("@GPOE " + this.Latitude_degrees.ToString() + " " + this.Latitude_minutes.ToString() + " " + this.Latitude_seconds.ToString() + " " + this.Longitude_degrees.ToString() + " " + this.Longitude_minutes.ToString() + " " + this.Longitude_seconds.ToString());
        }

        /// <summary>
        /// Parses the text as a double with the current culture's number format, then forwards only
        /// the latitude slot. The other slots stay at -1.0 so they are left unchanged.
        /// </summary>
        private void textBox_Position_Latitude_TextChanged(object sender, EventArgs e)
        {
            if (double.TryParse(this.textBox_Position_Latitude.Text, out _))
            {
                this.textBox_Position_Latitude.BackColor = Color.White;
                this.Position_Decimal_Changed(Convert.ToDouble(this.textBox_Position_Latitude.Text), -1.0, -1.0);
            }
            else
                this.textBox_Position_Latitude.BackColor = Color.Yellow;
        }

        private void textBox_Position_Longitude_TextChanged(object sender, EventArgs e)
        {
            if (double.TryParse(this.textBox_Position_Longitude.Text, out _))
            {
                this.textBox_Position_Longitude.BackColor = Color.White;
                this.Position_Decimal_Changed(-1.0, Convert.ToDouble(this.textBox_Position_Longitude.Text), -1.0);
            }
            else
                this.textBox_Position_Longitude.BackColor = Color.Yellow;
        }

        private void textBox_Position_Altitude_TextChanged(object sender, EventArgs e)
        {
            if (double.TryParse(this.textBox_Position_Altitude.Text, out _))
            {
                this.textBox_Position_Altitude.BackColor = Color.White;
                this.Position_Decimal_Changed(-1.0, -1.0, Convert.ToDouble(this.textBox_Position_Altitude.Text));
            }
            else
                this.textBox_Position_Altitude.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Convert to[integer with 6 decimal places], [decimal places]
        /// </summary>
        /// <param name="latitude">緯度</param>
        /// <param name="longitude">經度</param>
        /// <param name="altitude">高度</param>
        private void Position_Decimal_Changed(double latitude, double longitude, double altitude)
        {
            // Latitude and longitude are scaled to millionths and altitude to tenths. For example,
            // 35.123456 becomes 35123456 and an altitude of 12.3 becomes 123. Convert.ToInt32
            // rounds to the nearest integer, with ties going to the even value, and throws
            // OverflowException when the scaled value is outside the Int32 range.
            if (latitude != -1.0)
                this.Latitude = Convert.ToInt32(latitude * 1000000.0);
            if (longitude != -1.0)
                this.Longitude = Convert.ToInt32(longitude * 1000000.0);
            if (altitude != -1.0)
                this.Altitude = Convert.ToInt32(altitude * 10.0);
            // The command is sent only once all three scaled values differ from -1. A decimal
            // latitude or longitude of -0.000001 scales to -1, so it would also hold the command
            // back.
            if (this.Longitude == -1 || this.Latitude == -1 || this.Altitude == -1)
                return;
            this.GenerateCMD("@GPOS " + this.Latitude.ToString() + " " + this.Longitude.ToString() + " " + this.Altitude.ToString());
        }

        /// <summary>
        /// Same parse-then-convert pattern as the position boxes. Each UTC box fills its own slot
        /// in UTCTime_Changed and passes -1 in the others.
        /// </summary>
        private void textBox_UTC_Year_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.textBox_UTC_Year.Text, out _))
            {
                this.textBox_UTC_Year.BackColor = Color.White;
                this.UTCTime_Changed(Convert.ToInt32(this.textBox_UTC_Year.Text), -1, -1, -1, -1, -1);
            }
            else
                this.textBox_UTC_Year.BackColor = Color.Yellow;
        }

        private void textBox_UTC_Month_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.textBox_UTC_Month.Text, out _))
            {
                this.textBox_UTC_Month.BackColor = Color.White;
                this.UTCTime_Changed(-1, Convert.ToInt32(this.textBox_UTC_Month.Text), -1, -1, -1, -1);
            }
            else
                this.textBox_UTC_Month.BackColor = Color.Yellow;
        }

        private void textBox_UTC_Day_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.textBox_UTC_Day.Text, out _))
            {
                this.textBox_UTC_Day.BackColor = Color.White;
                this.UTCTime_Changed(-1, -1, Convert.ToInt32(this.textBox_UTC_Day.Text), -1, -1, -1);
            }
            else
                this.textBox_UTC_Day.BackColor = Color.Yellow;
        }

        private void textBox_UTC_Hour_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.textBox_UTC_Hour.Text, out _))
            {
                this.textBox_UTC_Hour.BackColor = Color.White;
                this.UTCTime_Changed(-1, -1, -1, Convert.ToInt32(this.textBox_UTC_Hour.Text), -1, -1);
            }
            else
                this.textBox_UTC_Hour.BackColor = Color.Yellow;
        }

        private void textBox_UTC_Minutes_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.textBox_UTC_Minutes.Text, out _))
            {
                this.textBox_UTC_Minutes.BackColor = Color.White;
                this.UTCTime_Changed(-1, -1, -1, -1, Convert.ToInt32(this.textBox_UTC_Minutes.Text), -1);
            }
            else
                this.textBox_UTC_Minutes.BackColor = Color.Yellow;
        }

        private void textBox_UTC_Seconds_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(this.textBox_UTC_Seconds.Text, out _))
            {
                this.textBox_UTC_Seconds.BackColor = Color.White;
                this.UTCTime_Changed(-1, -1, -1, -1, -1, Convert.ToInt32(this.textBox_UTC_Seconds.Text));
            }
            else
                this.textBox_UTC_Seconds.BackColor = Color.Yellow;
        }

        private void UTCTime_Changed(
          int year,
          int month,
          int day,
          int hour,
          int minutes,
          int seconds)
        {
            if (year != -1)
                this.Year = year;
            if (month != -1)
                this.Month = month;
            if (day != -1)
                this.Day = day;
            if (hour != -1)
                this.Hour = hour;
            if (minutes != -1)
                this.Minutes = minutes;
            if (seconds != -1)
                this.Seconds = seconds;
            if (this.Year == -1 || this.Month == -1 || (this.Day == -1 || this.Hour == -1) || (this.Minutes == -1 || this.Seconds == -1))
                return;
            // Every part except the year is padded to two digits. For example, year 2024, month 3,
            // day 5, 7:08:09 gives "@GTIM 2024 03 05 07 08 09".
            this.GenerateCMD("@GTIM " + this.Year.ToString() + " " + this.Month.ToString("00") + " " + this.Day.ToString("00") + " " + this.Hour.ToString("00") + " " + this.Minutes.ToString("00") + " " + this.Seconds.ToString("00"));
        }

        /// <summary>
        /// Only the button becoming checked sends its command, so switching between the two PPS
        /// options produces exactly one command.
        /// </summary>
        private void radioBtn_PPS_Disable_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioBtn_PPS_Disable.Checked)
                return;
            this.GenerateCMD("@GPPS 0");
        }

        private void radioBtn_PPS_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioBtn_PPS_Enable.Checked)
                return;
            this.GenerateCMD("@GPPS 1");
        }

        /// <summary>
        /// Each GUSE radio button sends its own fixed mask, and the Checked test keeps the
        /// deselected button silent.
        /// </summary>
        private void radioBtn_GUSE_Fitness_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioBtn_GUSE_Fitness.Checked)
                return;
            this.GenerateCMD("@GUSE 0x00000600");
        }

        private void radioBtn_GUSE_Swim_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioBtn_GUSE_Swim.Checked)
                return;
            this.GenerateCMD("@GUSE 0x00000680");
        }

        private void radioBtn_GUSE_Trial_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioBtn_GUSE_Trial.Checked)
                return;
            this.GenerateCMD("@GUSE 0x00004600");
        }

        private void radioBtn_GUSE_Drive_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioBtn_GUSE_Drive.Checked)
                return;
            this.GenerateCMD("@GUSE 0x00008600");
        }

        /// <summary>
        /// GSOP is stored before the command is built, so the numeric boxes' handlers reuse this
        /// mode afterwards.
        /// </summary>
        private void radioBtn_GSOP_Normal_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioBtn_GSOP_Normal.Checked)
                return;
            this.GSOP = 1;
            // The command is sent with the current sleep value before the sleep box is reset. When
            // that value was not already zero, setting Value to zero raises ValueChanged, which
            // sends a second "@GSOP 1" line with sleep 0.
            this.GenerateCMD("@GSOP " + this.GSOP.ToString() + " " + this.numericUpDown_GSOP_Cycle.Value.ToString() + " " + this.numericUpDown_GSOP_Sleep.Value.ToString());
            this.numericUpDown_GSOP_Sleep.Enabled = false;
            this.numericUpDown_GSOP_Sleep.Value = Decimal.Zero;
        }

        private void radioBtn_GSOP_LOW_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioBtn_GSOP_LOW.Checked)
                return;
            // Low mode enables the sleep box so that later edits to it resend the command through
            // numericUpDown_GSOP_Sleep_ValueChanged.
            this.GSOP = 2;
            this.GenerateCMD("@GSOP " + this.GSOP.ToString() + " " + this.numericUpDown_GSOP_Cycle.Value.ToString() + " " + this.numericUpDown_GSOP_Sleep.Value.ToString());
            this.numericUpDown_GSOP_Sleep.Enabled = true;
        }

        private void numericUpDown_GSOP_Cycle_ValueChanged(object sender, EventArgs e)
        {
            // GSOP stays 0 until a mode button has been selected. Until then, changes to the cycle
            // box send nothing.
            if (this.GSOP == 0)
                return;
            // The line is rebuilt from the stored mode and both boxes' current values, so the
            // cycle and sleep handlers produce identical commands.
            this.GenerateCMD("@GSOP " + this.GSOP.ToString() + " " + this.numericUpDown_GSOP_Cycle.Value.ToString() + " " + this.numericUpDown_GSOP_Sleep.Value.ToString());
        }

        private void numericUpDown_GSOP_Sleep_ValueChanged(object sender, EventArgs e)
        {
            if (this.GSOP == 0)
                return;
            this.GenerateCMD("@GSOP " + this.GSOP.ToString() + " " + this.numericUpDown_GSOP_Cycle.Value.ToString() + " " + this.numericUpDown_GSOP_Sleep.Value.ToString());
        }

        /// <summary>
        /// Both backup buttons send a command with no arguments when they become checked.
        /// </summary>
        private void radioBtn_BUP_Save_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioBtn_BUP_Save.Checked)
                return;
            this.GenerateCMD("@BUP");
        }

        private void radioBtn_BUP_Clear_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioBtn_BUP_Clear.Checked)
                return;
            this.GenerateCMD("@BUPC");
        }

        /// <summary>
        /// Refills the drop-down each time it is clicked. Nothing happens while the parent form
        /// reports isIdle, and the old entries are cleared first so PRNs are not listed twice.
        /// </summary>
        private void comboBox_Sat_list_Click(object sender, EventArgs e)
        {
            if (this.parentForm.isIdle)
                return;
            if (this.comboBox_Sat_list.Items.Count > 0)
                this.comboBox_Sat_list.Items.Clear();
            // The list comes from the parent form's parser at click time. Only entries whose
            // Nationality is 1 are added, by PRN.
            this.SatelliteList = this.parentForm.GetParse().GetSatelliteList();
            for (int index = 0; index < this.SatelliteList.Count; ++index)
            {
                CSatellite csatellite = (CSatellite)this.SatelliteList[index];
                if (csatellite.Nationality == 1)
                    this.comboBox_Sat_list.Items.Add(csatellite.PRN);
            }
        }

        private void comboBox_Sat_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 after the list is cleared, and this return avoids sending a
            // command with no satellite number.
            if (this.comboBox_Sat_list.SelectedIndex == -1)
                return;
            // Copies the chosen PRN into the text box, which then supplies the number for "@GTS"
            // followed by three zeros.
            this.textBox_Sat_Num.Text = this.comboBox_Sat_list.Text;
            this.GenerateCMD("@GTS " + this.textBox_Sat_Num.Text + " 0 0 0");
        }

        private void radioBtn_GTS_END_CheckedChanged(object sender, EventArgs e) => this.GenerateCMD("@GTE");

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
