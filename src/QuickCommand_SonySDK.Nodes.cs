/*
 * Builds AT command text for a GNSS receiver from a settings form driven by a tree of feature
 * nodes, and writes it or a matching query to the parent form's port. Selecting a node in
 * TreeView1 shows one group box and sets the status-strip description. It also sets the two SetBtn
 * flags, stores the query text in QueryCMD and usually passes a first command to GenerateCMD from
 * the controls' current state. Each control handler rebuilds that command whenever its input
 * changes, often through shared fields such as BSSL, ThresSetting and regionSelect. The Send and
 * Query buttons then read textBox_TX and QueryCMD, and the stored tree selection decides which log
 * state Send resets afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace QuaroRo
{
    public partial class QuickCommand_SonySDK : System.Windows.Forms.Form
    {
        //cmd generate start-------------------------//
        private void TreeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // The event args are kept in the tree field so Send_ToolStripBtn_Click can later check
            // the selected node's parent.
            tree = e;

            //restart
            if (e.Node.Text == "Simple Restart")
            {
                InvisibleAll();
                groupBox_Restart.Visible = true;
                toolStripLabel_description.Text = "Execute GNSS startup process.";
                SetBtn(false, true);

                // The cold, warm and hot radios map to start modes 0, 1 and 2, and the last radio
                // gives the stop command. The current choice is rebuilt at once so the command
                // text matches the panel being shown.
                if (radioBtn_Cold.Checked)
                    GenerateCMD("AT+GNSSSTART=0");
                else if (radioBtn_Warm.Checked)
                    GenerateCMD("AT+GNSSSTART=1");
                else if (radioBtn_Hot.Checked)
                    GenerateCMD("AT+GNSSSTART=2");
                else if (radioBtn_GSTP.Checked)
                    GenerateCMD("AT+GNSSSTOP");
            }

            //GNSS search mode
            else if (e.Node.Text == "GNSS Search Mode")
            {
                InvisibleAll();
                groupBox_GNSS.Visible = true;
                toolStripLabel_description.Text = "Config and query GNSS search mode.";
                SetBtn(true, true);
                QueryCMD = "AT+GNSSSATE?";

                // GNSSConfig runs as soon as the node is chosen, applying the checkbox exclusion
                // rules for the current firmware value and building the AT+GNSSSATE text from the
                // boxes.
                GNSSConfig();
            }

            //baudrate
            else if (e.Node.Text == "Baud Rate")
            {
                InvisibleAll();
                groupBox_BaudRate.Visible = true;
                toolStripLabel_description.Text = "Configure GNSS UART0 Baud rate.";

                // Only two baud choices exist: 115200 sends index 0 and 460800 sends index 1. With
                // neither checked, no command is built.
                if (radioBtn_Baud_115200.Checked)
                    GenerateCMD("AT+GNSSBRATE=0");
                else if (radioBtn_Baud_460800.Checked)
                    GenerateCMD("AT+GNSSBRATE=1");
                SetBtn(true, true);
                QueryCMD = "AT+GNSSBRATE?";
            }

            //power save
            else if (e.Node.Text == "Power Save")
            {
                // The Power Save parent node shows no panel and sets both SetBtn flags false. Its
                // child nodes are handled in the parent-node block at the end of this method.
                InvisibleAll();
                SetBtn(false, false);
                toolStripLabel_description.Text = "Configure GNSS Power saving.";
            }

            //NMEA
            else if (e.Node.Text == "Output NMEA Sentences")
            {
                InvisibleAll();
                toolStripLabel_description.Text = "Config and query the NMEA sentence to be output.";
                groupBox_BSSL.Visible = true;
                SetBtn(true, true);
                QueryCMD = "AT+GNSSNMEA?";
            }
            
            //position
            else if (e.Node.Text == "Receiver Position")
            {
                InvisibleAll();
                toolStripLabel_description.Text = "Config and query the approximate position";
                groupBox_Position.Visible = true;
                SetBtn(true, true);
                QueryCMD = "AT+GNSSPOS?";
                this.textBox_TX.Text = "";

                // A fix quality above zero is required before the last parsed location is used to
                // prefill the position; otherwise the three boxes are cleared. When quality is
                // positive but a coordinate is null, the boxes keep their previous text.
                if(parentForm.GetParse().GetLocation().Quality > 0)
                {
                    CLocation loc = parentForm.GetParse().GetLocation();
                    if(loc.Latitude != null && loc.Longitude != null)
                    {
                        // Latitude is NMEA ddmm.mmmm: the first two characters are degrees and the
                        // rest are minutes divided by 60. So "2503.1234" becomes 25 + 3.1234/60 ≈
                        // 25.05206, with a "-" prefix for "S".
                        if (loc.NS == "S")
                            textBox_Position_Latitude.Text = "-" + (System.Convert.ToInt16(loc.Latitude.Substring(0, 2)) + System.Convert.ToSingle(loc.Latitude.Substring(2)) / 60).ToString();
                        else
                            textBox_Position_Latitude.Text = (System.Convert.ToInt16(loc.Latitude.Substring(0, 2)) + System.Convert.ToSingle(loc.Latitude.Substring(2)) / 60).ToString();

                        // Longitude has three degree digits (dddmm.mmmm), so "12130.0000" gives
                        // 121 + 30/60 = 121.5, with a "-" prefix for "W".
                        if (loc.EW == "W")
                            textBox_Position_Longitude.Text = "-" + (System.Convert.ToInt16(loc.Longitude.Substring(0, 3)) + System.Convert.ToSingle(loc.Longitude.Substring(3)) / 60).ToString();
                        else
                            textBox_Position_Longitude.Text = (System.Convert.ToInt16(loc.Longitude.Substring(0, 3)) + System.Convert.ToSingle(loc.Longitude.Substring(3)) / 60).ToString();

                        textBox_Position_Altitude.Text = loc.BaseAltitude.ToString();
                        // The command is built from the box texts just written, so it carries the
                        // same decimal strings the user sees.
                        GenerateCMD("AT+GNSSPOS=" + textBox_Position_Latitude.Text + "," + textBox_Position_Longitude.Text + "," + textBox_Position_Altitude.Text);
                    }
                }
                else
                {
                    textBox_Position_Altitude.Text = "";
                    textBox_Position_Latitude.Text = "";
                    textBox_Position_Longitude.Text = "";
                }
            }
            
            //time
            else if (e.Node.Text == "Receiver Time")
            {
                InvisibleAll();
                toolStripLabel_description.Text = "Config and query the time of the receiver.";
                groupBox_TIME.Visible = true;

                // The boxes are filled from the PC clock in UTC, as the set command below is.
                DateTime nowtime = DateTime.UtcNow;
                // Each part except the year is a fixed two-digit string, so 5 March fills the
                // month and day boxes with "03" and "05".
                textBox_UTC_Year.Text = nowtime.ToString("yyyy");
                textBox_UTC_Month.Text = nowtime.ToString("MM");
                textBox_UTC_Day.Text = nowtime.ToString("dd");
                textBox_UTC_Hour.Text = nowtime.ToString("HH");
                textBox_UTC_Minutes.Text = nowtime.ToString("mm");
                textBox_UTC_Seconds.Text = nowtime.ToString("ss");

                // The second SetBtn flag is true only when chipVersion is 4; every other chip
                // version gets false on this page.
                if (parentForm.chipVersion == 4)
                    SetBtn(true, true);
                else
                    SetBtn(true, false);

                // When neither query radio is checked, the UTC radio is clicked, so its
                // CheckedChanged handler sets QueryCMD and builds the UTC query.
                if (radioBtn_Correction.Checked == false && radioBtn_UTC.Checked == false)
                {
                    radioBtn_UTC.PerformClick();
                }else if (radioBtn_UTC.Checked == true)
                {
                    QueryCMD = "AT+GNSSUTC?";
                }
                else if (radioBtn_Correction.Checked == true)
                {
                    QueryCMD = "AT+GNSSUTCCOR?";
                }
                else if (radioBtn_setUTC.Checked == true)
                {
                    DateTime nowUTC = DateTime.UtcNow;
                    GenerateCMD("AT+GNSSUTC=" + nowUTC.Year.ToString() + "," + nowUTC.Month.ToString() + "," + nowUTC.Day.ToString() + "," + nowUTC.Hour.ToString() + "," + nowUTC.Minute.ToString() + "," + nowUTC.Second.ToString() + "," + (nowUTC.Millisecond * 1000).ToString() + "\r\n");
                }
            }

            //1PPS
            else if (e.Node.Text == "1PPS Outputing")
            {
                InvisibleAll();
                toolStripLabel_description.Text = "Control and query 1PPS Output.";
                groupBox_PPS.Visible = true;
                SetBtn(true, true);
                QueryCMD = "AT+GNSSPPS?";

                // For Disable, the "=0" command is built here and again inside SetPPS; the other
                // modes take their text from SetPPS alone.
                if (radioBtn_PPS_Disable.Checked)
                {
                    GenerateCMD("AT+GNSSPPS=0");
                }
                SetPPS();
            }

            //usecase
            else if (e.Node.Text == "Navigation Mode")
            {
                InvisibleAll();
                groupBox_GUSE.Visible = true;
                SetBtn(true, true);
                QueryCMD = "AT+GNSSUMODE?";

                // The mode numbers do not follow the radio order: Fitness is 0, Swim is 1 and
                // Driving is 2.
                if(radioBtn_GUSE_Swim.Checked)
                    GenerateCMD("AT+GNSSUMODE=1");
                else if(radioBtn_GUSE_Driving.Checked)
                    GenerateCMD("AT+GNSSUMODE=2");
                else if (radioBtn_GUSE_Fitness.Checked)
                    GenerateCMD("AT+GNSSUMODE=0");
                toolStripLabel_description.Text = "The GNSS Navigation Mode for the special use case";
            }

            //FW version
            else if (e.Node.Text == "Firmware Version")
            {
                InvisibleAll();
                QueryCMD = "AT+GNSSVERS?";
                // Firmware, serial number and TCXO are query-only pages: they pass false as the
                // second SetBtn flag and give GenerateCMD the same text as QueryCMD.
                SetBtn(true, false);
                // The version box and every constellation checkbox are cleared before a new query
                // is prepared.
                textBox_FW_Ver.Text = "";
                checkBox_FW_BD.Checked = false;
                checkBox_FW_GA.Checked = false;
                checkBox_FW_GL.Checked = false;
                checkBox_FW_GPS.Checked = false;
                checkBox_FW_SBAS.Checked = false;
                checkBox_FW_QZSS.Checked = false;

                groupBox_FW_Version.Visible = true;
                GenerateCMD("AT+GNSSVERS?");
                toolStripLabel_description.Text = "Query GNSS firmware version.";
            }
            
            //serial number
            else if (e.Node.Text == "Serial Number")
            {
                InvisibleAll();
                SetBtn(true, false);
                groupBox_Serial.Visible = true;
                QueryCMD = "AT+GNSSFSN?";

                GenerateCMD("AT+GNSSFSN?");
                toolStripLabel_description.Text = "Query GNSS module serial number";
            }

            //Offset
            else if (e.Node.Text == "TCXO Offset")
            {
                InvisibleAll();
                groupBox_TCXO.Visible = true;
                SetBtn(true, false);
                QueryCMD = "AT+GNSSTCXO?";

                GenerateCMD("AT+GNSSTCXO?");
                toolStripLabel_description.Text = "query TXCO offset";
            }

            //config
            else if (e.Node.Text == "User Configuration")
            {
                InvisibleAll();
                groupBox_configuration.Visible = true;
                SetBtn(false, true);
                // User Configuration has one fixed command and sets no QueryCMD.
                GenerateCMD("AT+GNSSCONFIG");
                toolStripLabel_description.Text = "Reset all user configuration";
            }

            //threshold
            else if (e.Node.Text == "GNSS Threshold")
            {
                InvisibleAll();
                groupBox_Threshold.Visible = true;
                toolStripLabel_description.Text = "Config and query GNSS Threshold value.";
                SetBtn(true, true);
                QueryCMD = "AT+GNSSTHRES?";
                // The query button is clicked from code, so when a port exists, selecting this
                // node writes AT+GNSSTHRES? before any set command is built.
                this.toolStripBtn_Query.PerformClick();
                float value_Thres;
                // A set command needs a number in textBox_Thres and a selected item. The item
                // number is the combo index plus one, so index 0 with "2.5" yields
                // "AT+GNSSTHRES=1,2.5".
                if((float.TryParse(textBox_Thres.Text, out value_Thres)) && (comboBox_Thres.SelectedIndex != -1))
                    GenerateCMD("AT+GNSSTHRES=" + (comboBox_Thres.SelectedIndex + 1).ToString() + "," + value_Thres.ToString());
                
                // If no action radio is chosen, Set is clicked so its handler makes ThresSetting 3
                // and rebuilds the three-field set command.
                if (radioBtn_Thres_Reset.Checked == false && radioBtn_Thres_ResetAll.Checked == false && radioBtn_Thres_Set.Checked == false)
                    radioBtn_Thres_Set.PerformClick();
            }

            //fence
            else if (e.Node.Text == "GEO-Fencing")
            {
                InvisibleAll();
                toolStripLabel_description.Text = "Config and query GEO-Fencing";
                groupBox_GEOFEN.Visible = true;
                SetBtn(true, true);
                QueryCMD = "AT+GNSSGEOFEN?";

                // With no mode chosen, both fencing groups are disabled; otherwise the command is
                // rebuilt from the current mode, regionSelect and the area boxes.
                if (ComboBox_GEOF_Mode.SelectedIndex == -1)
                {
                    groupBox_GEO_Config.Enabled = false;
                    groupBox_GEO_region_select.Enabled = false;
                }
                else
                    GenerateGEOCMD();

                // clearGEOTable runs on every visit to this node, whatever the mode.
                clearGEOTable();
            }

            //PVT log
            else if (e.Node.Text == "PVT log")
            {
                InvisibleAll();
                SetBtn(false, false);
            }

            //speed warn int
            else if (e.Node.Text == "Speed Warn")
            {
                InvisibleAll();
                groupBox_speedwarn.Visible = true;
                SetBtn(true, true);
                QueryCMD = "AT+GNSSVELWARN?";
                toolStripLabel_description.Text = "Config and query GNSS speed warning.";
                // The four status boxes are emptied each time the page is opened.
                textBox_speedwarn_status_exceed.Text = "";
                textBox_speedwarn_status_PSWI.Text = "";
                textBox_speedwarn_status_velocity_current.Text = "";
                textBox_speedwarn_status_velocity_thres.Text = "";

                // Warning types 0 to 2 take no threshold. Types above 2 enable the threshold group
                // and append the numeric value, so index 3 with 80 gives "AT+GNSSVELWARN=3,80".
                if(comboBox_speedwarn.SelectedIndex != -1)
                {
                    if(comboBox_speedwarn.SelectedIndex > 2)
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

            //EPE int
            else if (e.Node.Text == "EPE")
            {
                InvisibleAll();
                groupBox_EPE.Visible = true;
                SetBtn(true, true);
                this.QueryCMD = "AT+GNSSEPE?";
                textBox_EPE_status.Text = "";
                toolStripLabel_description.Text = "Config and query Estimated Position Error.";
                // Disable sends 0 and Enable sends 1; with neither checked, no command is built.
                if (radioBtn_EPE_Disable.Checked == true)
                {
                    GenerateCMD("AT+GNSSEPE=0");
                }
                else if(radioBtn_EPE_Enable.Checked == true)
                {
                    GenerateCMD("AT+GNSSEPE=1");
                }                    
            }

            // This block is separate from the chain above, so it runs for every selection. Child
            // nodes are identified by their parent's text as well as their own.
            if (e.Node.Parent != null)
            {
                if (e.Node.Parent.Text == "Power Save")
                {
                    //sleep
                    if (e.Node.Text == "Sleep")
                    {
                        InvisibleAll();
                        SetBtn(false, true);
                        this.radioBtn_Sleep0.Checked = false;
                        this.radioBtn_Sleep1.Checked = false;
                        this.radioBtn_Sleep2.Checked = false;
                        this.radioBtn_WakeUP.Checked = false;

                        groupBox_SLEEP.Visible = true;
                        toolStripLabel_description.Text = "Execute GNSS power save procedure.";

                        if (radioBtn_Sleep0.Checked)
                            GenerateCMD("AT+GNSSSLP=0");
                        else if (radioBtn_Sleep1.Checked)
                            GenerateCMD("AT+GNSSSLP=1");
                        else if (radioBtn_Sleep2.Checked)
                            GenerateCMD("AT+GNSSSLP=2");
                        else if (radioBtn_WakeUP.Checked)
                            GenerateCMD("@WUP");
                    }

                    //GSOP
                    else if (e.Node.Text == "Low Power Tracking")
                    {
                        InvisibleAll();
                        toolStripLabel_description.Text = "Enters normal or low power mode for power saving.";
                        groupBox_GSOP.Visible = true;
                        SetBtn(true, true);
                        this.QueryCMD = "AT+GNSSLOWP?";

                        // Normal gives mode 0 and low power gives mode 1.
                        if (radioBtn_GSOP_Normal.Checked == true)
                        {
                            GenerateCMD("AT+GNSSLOWP=0");
                        }
                        else if(radioBtn_GSOP_LOW.Checked == true)
                        {
                            GenerateCMD("AT+GNSSLOWP=1");
                        }
                    }
                }

                //Log in Flash
                if (e.Node.Parent.Text == "Log in Flash")
                {
                    //PVT-LOG init
                    if (e.Node.Text == "PVT-Log")
                    {
                        // The log pages only show their panel and set the query text;
                        // Send_ToolStripBtn_Click resets their lists and counters.
                        InvisibleAll();
                        toolStripLabel_description.Text = "Position, velocity, time log in Flash";
                        groupBox_pvtlog.Visible = true;
                        SetBtn(true, true);
                        this.QueryCMD = "AT+GNSSPVTL?";
                    }

                    //Sensor log init
                    else if (e.Node.Text == "Sensor Log")
                    {
                        InvisibleAll();
                        toolStripLabel_description.Text = "Sensor log in Flash";
                        groupBox_senlog.Visible = true;
                        SetBtn(true, true);
                        this.QueryCMD = "AT+GNSSSENL?";
                    }
                }
            }
        }

        //send cmd manually
        private void Send_ToolStripBtn_Click(object sender, System.EventArgs e)
        {
            if (this.textBox_TX.Text != "")
            {
                // The text is written only when the parent form has a port and chipVersion is 4 or
                // 5.
                if((parentForm.GetSWPort() != null) && (parentForm.chipVersion == 4 || parentForm.chipVersion == 5))
                {
                    // The character three from the end is tested, so text ending in "?\r\n" is not
                    // written here. "AT+GNSSVERS?\r\n" has '?' at that position and is skipped,
                    // while set commands go out; queries are sent through the Query button
                    // instead.
                    if(textBox_TX.Text[textBox_TX.Text.Length - 3] != '?')
                    {
                        parentForm.GetSWPort().Write(this.textBox_TX.Text);
                        // parentForm.inputTx receives the same text right after the write.
                        parentForm.inputTx(textBox_TX.Text);
                    }
                }
                // This reset runs whether or not anything was written. Under Log in Flash, both
                // thread references are dropped, both counters go to zero, and both list views and
                // ack collections are emptied.
                if(tree.Node.Parent != null)
                {
                    if(tree.Node.Parent.Text == "Log in Flash")
                    {
                        ParsePVTThread = null;
                        ParseSENThread = null;
                        countPVTLOG = 0;
                        countSENLOG = 0;
                        listView_pvtlog.Items.Clear();
                        listView_senlog.Items.Clear();
                        PVTLogAck.Clear();
                        SENLogAck.Clear();
                    }
                }

                // Only the exact Reset All text, including its trailing CRLF, matches here. Column
                // 2 of the threshold grid is then refilled for rows 0, 1 and 3 to 6, and row 2 is
                // left as it was. Row 6 depends on chipVersion: "15000" for 4 and "15" for 5.
                if(textBox_TX.Text == "AT+GNSSTHRES=2,0\r\n")
                {
                    dataGridView_Threshold[2, 0].Value = "0";
                    dataGridView_Threshold[2, 1].Value = "5";
                    dataGridView_Threshold[2, 3].Value = "0";
                    dataGridView_Threshold[2, 4].Value = "-1.0";
                    dataGridView_Threshold[2, 5].Value = "0";
                    if(parentForm.chipVersion == 4)
                        dataGridView_Threshold[2, 6].Value = "15000";
                    else if(parentForm.chipVersion == 5)
                        dataGridView_Threshold[2, 6].Value = "15";
                }
            }
        }

        //Bool to 0/1
        private string IntToBool(bool value)
        {
            // True returns "1" and false returns "0", the form every flag field in the AT+GNSSSATE
            // text uses.
            if (value)
                return ("1");
            else
                return ("0");
        }
        private bool StringToBool(string str)
        {
            // Only the exact string "0" gives false; any other value, including null, gives true.
            if (str == "0")
                return false;
            else
                return true;
        }

        //query cmd
        private void ToolStripButton_Query_Click(object sender, System.EventArgs e)
        {
            // The stored QueryCMD, set by the last node or radio handler, gets a CRLF appended
            // here. Nothing is written when the parent form has no port.
            if (parentForm.GetSWPort() != null)
                parentForm.GetSWPort().Write(this.QueryCMD + "\r\n");
        }

        //GNSS config
        private void CheckBox_GNS_Click(object sender, System.EventArgs e)
        {
            GNSSConfig();
        }
        private void GNSSConfig()
        {
            // The exclusion rules depend on the parent form's firmware version field. With value
            // 1, GL and GA cannot both be on; with value 2, GL and BD cannot both be on. Checking
            // one box clears and disables its partner, and unchecking it re-enables the partner.
            if (checkBox_GNS_GL.Checked == true)
            {
                if (parentForm.SonyFWVer == 1)
                {
                    checkBox_GNS_GA.Checked = false;
                    checkBox_GNS_GA.Enabled = false;
                }
                else if (parentForm.SonyFWVer == 2)
                {
                    checkBox_GNS_BD.Checked = false;
                    checkBox_GNS_BD.Enabled = false;
                }
            }else if(checkBox_GNS_GL.Checked == false)
            {
                if (parentForm.SonyFWVer == 1)
                {
                    this.checkBox_GNS_GA.Enabled = true;
                }
                else if (parentForm.SonyFWVer == 2)
                {
                    this.checkBox_GNS_BD.Enabled = true;
                }
            }

            // The GL block runs first, so when GL is checked its partner is already unchecked here
            // and this branch only re-enables GL. When GA was just checked, this branch clears and
            // disables GL.
            if (checkBox_GNS_GA.Checked == true)
            {
                if (parentForm.SonyFWVer == 1)
                {
                    checkBox_GNS_GL.Checked = false;
                    checkBox_GNS_GL.Enabled = false;
                }
            }
            else if(checkBox_GNS_GA.Checked == false)
            {
                if (parentForm.SonyFWVer == 1)
                {
                    this.checkBox_GNS_GL.Enabled = true;
                }
            }

            if(checkBox_GNS_BD.Checked == true)
            {
                if(parentForm.SonyFWVer == 2)
                {
                    checkBox_GNS_GL.Checked = false;
                    checkBox_GNS_GL.Enabled = false;
                }
            }else if(checkBox_GNS_BD.Checked == false)
            {
                if(parentForm.SonyFWVer == 2)
                {
                    this.checkBox_GNS_GL.Enabled = true;
                }
            }
            

            // Field order is GPS, GL, GA, a fixed 0, BD, QZSS, SBAS, so checking only GPS and GL
            // gives "AT+GNSSSATE=1,1,0,0,0,0,0".
            GenerateCMD("AT+GNSSSATE=" + IntToBool(checkBox_GNS_GPS.Checked) + "," + IntToBool(checkBox_GNS_GL.Checked) + "," + IntToBool(checkBox_GNS_GA.Checked) + ",0," + IntToBool(checkBox_GNS_BD.Checked) + "," + IntToBool(checkBox_GNS_QZSS.Checked) + "," + IntToBool(checkBox_GNS_SBAS.Checked));

        }

        //GNSS restart
        private void RadioBtn_Cold_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each restart radio builds its own fixed command text.
            GenerateCMD("AT+GNSSSTART=0");
        }
        private void RadioBtn_Warm_CheckedChanged(object sender, System.EventArgs e)
        {
            GenerateCMD("AT+GNSSSTART=1");
        }
        private void RadioBtn_Hot_CheckedChanged(object sender, System.EventArgs e)
        {
            GenerateCMD("AT+GNSSSTART=2");
        }
        private void RadioBtn_GSTP_CheckedChanged(object sender, System.EventArgs e)
        {
            GenerateCMD("AT+GNSSSTOP");
        }

        //Baud rate
        private void RadioBtn_Baud_Click(object sender, System.EventArgs e)
        {
            if (radioBtn_Baud_115200.Checked)
                GenerateCMD("AT+GNSSBRATE=0");
            else if (radioBtn_Baud_460800.Checked)
                GenerateCMD("AT+GNSSBRATE=1");
        }

        //Sleep
        private void RadioBtn_Sleep0_CheckedChanged(object sender, System.EventArgs e)
        {
            // The sleep level is followed by numericUpDown_Sleep_Period's value, so level 1 with
            // period 10 gives "AT+GNSSSLP=1,10".
            GenerateCMD("AT+GNSSSLP=0," + this.numericUpDown_Sleep_Period.Value.ToString());
        }
        private void RadioBtn_Sleep1_CheckedChanged(object sender, System.EventArgs e)
        {
            GenerateCMD("AT+GNSSSLP=1," + this.numericUpDown_Sleep_Period.Value.ToString());
        }
        private void RadioBtn_Sleep2_CheckedChanged(object sender, System.EventArgs e)
        {
            GenerateCMD("AT+GNSSSLP=2," + this.numericUpDown_Sleep_Period.Value.ToString());
        }
        private void RadioBtn_WakeUP_CheckedChanged(object sender, System.EventArgs e)
        {
            GenerateCMD("AT+GNSSWUP");
        }
        private void NumericUpDown_Sleep_Period_ValueChanged(object sender, System.EventArgs e)
        {
            // Changing the period rebuilds the command for whichever sleep level is checked. With
            // only wake-up checked, or nothing checked, no command is built.
            if (radioBtn_Sleep0.Checked)
                GenerateCMD("AT+GNSSSLP=0," + this.numericUpDown_Sleep_Period.Value.ToString());
            else if (radioBtn_Sleep1.Checked)
                GenerateCMD("AT+GNSSSLP=1," + this.numericUpDown_Sleep_Period.Value.ToString());
            else if (radioBtn_Sleep2.Checked)
                GenerateCMD("AT+GNSSSLP=2," + this.numericUpDown_Sleep_Period.Value.ToString());
        }

        //GSOP
        private void RadioBtn_GSOP_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtn_GSOP_Normal.Checked == true)
            {
                GenerateCMD("AT+GNSSLOWP=0");
            }
            else if (radioBtn_GSOP_LOW.Checked == true)
            {
                GenerateCMD("AT+GNSSLOWP=1");
            }
        }
        private void NumericUpDown_low_cycle_ValueChanged(object sender, System.EventArgs e)
        {
            // Changing the cycle rebuilds the mode command from the checked radio: Normal gives 0
            // and low power gives 1.
            if (radioBtn_GSOP_Normal.Checked == true)
            {
                GenerateCMD("AT+GNSSLOWP=0");
            }
            else if (radioBtn_GSOP_LOW.Checked == true)
            {
                GenerateCMD("AT+GNSSLOWP=1");
            }
        }

        //NMEA generate
        private void RadioBtn_decimal_CheckedChanged(object sender, EventArgs e)
        {
            // BSSL holds the suffix ",0" for the first radio and ",1" otherwise, and it is
            // appended to the three-field form. So type 9 with the second radio gives
            // "AT+GNSSNMEA=3,9,1".
            if (radioBtn_4_decimal.Checked)
                this.BSSL = ",0";
            else
                this.BSSL = ",1";

            // Type index 0 never produces the three-field form, here or in the two combo handlers
            // below.
            if (comboBox_BSSL_Type.SelectedIndex > 0 && this.BSSL != "")
                GenerateCMD("AT+GNSSNMEA=3," + comboBox_BSSL_Type.SelectedIndex.ToString() + this.BSSL);
        }

        private void ComboBox_BSSL_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 0 of comboBox_BSSL disables the status group and builds the two-field
            // "=2,type" form. Index 1 enables the group and builds "=3,type" plus the BSSL suffix.
            if (comboBox_BSSL.SelectedIndex == 0)
            {
                groupBox_BSSL_status.Enabled = false;
                if (comboBox_BSSL_Type.SelectedIndex != -1)
                    GenerateCMD("AT+GNSSNMEA=2," + comboBox_BSSL_Type.SelectedIndex.ToString());
            }
            else if (comboBox_BSSL.SelectedIndex == 1)
            {
                groupBox_BSSL_status.Enabled = true;

                if (comboBox_BSSL_Type.SelectedIndex > 0 && this.BSSL != "")
                    GenerateCMD("AT+GNSSNMEA=3," + comboBox_BSSL_Type.SelectedIndex.ToString() + this.BSSL);
            }
        }

        private void ComboBox_BSSL_Type_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only type index 9 uses the radios as a choice of decimal places. For every other
            // type they are relabelled Disable and Enable, with the same ",0" and ",1" values
            // behind them.
            if(comboBox_BSSL_Type.SelectedIndex == 9) {
                radioBtn_4_decimal.Text = "4 Decimals";
                radioBtn_6_decimal.Text = "6 Decimals";
            }
            else
            {
                radioBtn_4_decimal.Text = "Disable";
                radioBtn_6_decimal.Text = "Enable";
            }

            // Changing the type rebuilds the command for the current comboBox_BSSL choice, so form
            // and type stay in step.
            if(comboBox_BSSL.SelectedIndex == 0)
            {
                GenerateCMD("AT+GNSSNMEA=2," + comboBox_BSSL_Type.SelectedIndex.ToString());
            }
            else if(comboBox_BSSL.SelectedIndex == 1)
            {
                if (this.BSSL != "" && comboBox_BSSL_Type.SelectedIndex > 0)
                    GenerateCMD("AT+GNSSNMEA=3," + comboBox_BSSL_Type.SelectedIndex.ToString() + this.BSSL);
            }
        }

        //Position config
        private void Position_Degree_Changed(object sender, System.EventArgs e)
        {
            double value_pos_lat, value_pos_long, value_pos_alt;
            // All three boxes must parse as numbers, latitude must be at most 90 and longitude at
            // most 180; otherwise no command is built.
            if(double.TryParse(this.textBox_Position_Latitude.Text, out value_pos_lat) && double.TryParse(this.textBox_Position_Longitude.Text, out value_pos_long) && double.TryParse(this.textBox_Position_Altitude.Text, out value_pos_alt))
            {
                if ((value_pos_lat <= 90) && (value_pos_long <= 180))
                    GenerateCMD("AT+GNSSPOS=" + value_pos_lat.ToString("#.000000") + "," + value_pos_long.ToString("#.000000") + "," + value_pos_alt.ToString("#.000000"));
            }
        }

        //time
        private void radioBtn_setUTC_CheckedChanged(object sender, EventArgs e)
        {
            DateTime nowUTC = DateTime.UtcNow;
            // The fields are year, month, day, hour, minute, second and then milliseconds
            // multiplied by 1000, so 123 ms is sent as 123000. Nothing is zero-padded, so 5 March
            // gives ",3,5,", and the text carries its own CRLF.
            GenerateCMD("AT+GNSSUTC=" + nowUTC.Year.ToString() + "," + nowUTC.Month.ToString() + "," + nowUTC.Day.ToString() + "," + nowUTC.Hour.ToString() + "," + nowUTC.Minute.ToString() + "," + nowUTC.Second.ToString() + "," + (nowUTC.Millisecond * 1000).ToString() + "\r\n");
        }
        private void RadioBtn_UTC_CheckedChanged(object sender, EventArgs e)
        {
            // The UTC and correction radios share this handler: whichever is checked sets both
            // QueryCMD and the generated text to its query.
            if(radioBtn_UTC.Checked == true)
            {
                QueryCMD = "AT+GNSSUTC?";
                GenerateCMD("AT+GNSSUTC?");
            }
            else if(radioBtn_Correction.Checked == true)
            {
                QueryCMD = "AT+GNSSUTCCOR?";
                GenerateCMD("AT+GNSSUTCCOR?");
            }
        }

        //1PPS
        private void PPS_Clicked(object sender, EventArgs e)
        {
            SetPPS();
        }
        private void SetPPS()
        {
            // Disable turns off the pulse group and sends mode 0. Modes 1 to 3 enable the group
            // and send the mode with the width from the 125, 250 or 500 radio.
            if (radioBtn_PPS_Disable.Checked == true)
            {
                groupBox_PPS_Pulse.Enabled = false;
                GenerateCMD("AT+GNSSPPS=0");
            }
            else if (radioBtn_PPS_Mode_1.Checked == true)
            {
                groupBox_PPS_Pulse.Enabled = true;
                if(radioBtn_PPS_125ms.Checked == true)
                    GenerateCMD("AT+GNSSPPS=1,125");
                else if (radioBtn_PPS_250ms.Checked == true)
                    GenerateCMD("AT+GNSSPPS=1,250");
                else if (radioBtn_PPS_500ms.Checked == true)
                    GenerateCMD("AT+GNSSPPS=1,500");
            }
            else if (radioBtn_PPS_Mode_2.Checked == true)
            {
                groupBox_PPS_Pulse.Enabled = true;
                // Modes 2 and 3 first build a default width (250 for mode 2, 500 for mode 3),
                // which the checked width radio then replaces. Mode 1 has no default, so with no
                // width checked it builds nothing.
                GenerateCMD("AT+GNSSPPS=2,250");
                if (radioBtn_PPS_125ms.Checked == true)
                    GenerateCMD("AT+GNSSPPS=2,125");
                else if (radioBtn_PPS_250ms.Checked == true)
                    GenerateCMD("AT+GNSSPPS=2,250");
                else if (radioBtn_PPS_500ms.Checked == true)
                    GenerateCMD("AT+GNSSPPS=2,500");
            }
            else if (radioBtn_PPS_Mode_3.Checked == true)
            {
                groupBox_PPS_Pulse.Enabled = true;
                GenerateCMD("AT+GNSSPPS=3,500");
                if (radioBtn_PPS_125ms.Checked == true)
                    GenerateCMD("AT+GNSSPPS=3,125");
                else if (radioBtn_PPS_250ms.Checked == true)
                    GenerateCMD("AT+GNSSPPS=3,250");
                else if (radioBtn_PPS_500ms.Checked == true)
                    GenerateCMD("AT+GNSSPPS=3,500");
            }
        }

        //GUSE
        private void RadioBtn_GUSE_Click(object sender, EventArgs e)
        {
            if (radioBtn_GUSE_Fitness.Checked)
                GenerateCMD("AT+GNSSUMODE=0");
            else if (radioBtn_GUSE_Swim.Checked)
                GenerateCMD("AT+GNSSUMODE=1");
            else if (radioBtn_GUSE_Driving.Checked)
                GenerateCMD("AT+GNSSUMODE=2");
        }
        
        //Threshold
        private void Threshold_CMD_Generate(object sender, EventArgs e)
        {
            // Reset sends only the item number, while the other actions lead with ThresSetting. So
            // Set with item index 1 and "3.5" gives "AT+GNSSTHRES=3,2,3.5".
            if (radioBtn_Thres_Reset.Checked)
                GenerateCMD("AT+GNSSTHRES=2," + (comboBox_Thres.SelectedIndex + 1).ToString());
            else
            {
                float value_Thres;
                if((float.TryParse(textBox_Thres.Text, out value_Thres)) && (comboBox_Thres.SelectedIndex != -1))
                    GenerateCMD("AT+GNSSTHRES=" + ThresSetting.ToString() + "," + (comboBox_Thres.SelectedIndex + 1).ToString() + "," + value_Thres.ToString());
            }
        }
        private void RadioBtn_Thres_Set_CheckedChanged(object sender, EventArgs e)
        {
            // ThresSetting 3 marks a set action, and the value box and label are enabled because
            // set needs a value.
            ThresSetting = 3;
            groupBox_Thres_Value.Enabled = true;
            textBox_Thres.Enabled = true;
            label_thres_value.Enabled = true;
            float value_Thres;
            if ((float.TryParse(textBox_Thres.Text, out value_Thres)) && (comboBox_Thres.SelectedIndex != -1))
                GenerateCMD("AT+GNSSTHRES=" + ThresSetting.ToString() + "," + (comboBox_Thres.SelectedIndex + 1).ToString() + "," + value_Thres.ToString());
        }
        private void RadioBtn_Thres_Reset_CheckedChanged(object sender, EventArgs e)
        {
            // Reset keeps the item group enabled but disables the value box, since reset takes
            // only the item number.
            ThresSetting = 2;
            groupBox_Thres_Value.Enabled = true;
            textBox_Thres.Enabled = false;
            label_thres_value.Enabled = false;
            if (comboBox_Thres.SelectedIndex != -1)
                GenerateCMD("AT+GNSSTHRES=2," + (comboBox_Thres.SelectedIndex + 1).ToString());
        }
        private void RadioBtn_Thres_ResetAll_CheckedChanged(object sender, EventArgs e)
        {
            // Reset All disables the whole value group and always sends item 0.
            // Send_ToolStripBtn_Click matches this text to refill the threshold grid.
            ThresSetting = 2;
            groupBox_Thres_Value.Enabled = false;
            GenerateCMD("AT+GNSSTHRES=2,0");
        }

        //fence
        private void ComboBox_GEOF_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Modes 0 and 1 need no region or area, so both groups are disabled and only the mode
            // is sent. With no mode (index -1), the command box is emptied.
            if(ComboBox_GEOF_Mode.SelectedIndex < 2)
            {
                if (ComboBox_GEOF_Mode.SelectedIndex != -1)
                {
                    groupBox_GEO_region_select.Enabled = false;
                    groupBox_GEO_Config.Enabled = false;
                    GenerateCMD("AT+GNSSGEOFEN=" + ComboBox_GEOF_Mode.SelectedIndex.ToString());
                }
                else
                    textBox_TX.Text = "";
            }
            else{
                // Mode 2 allows the All radio and sends the current regionSelect. Higher modes
                // disable All and enable the area boxes, and they move the choice to region 1 if
                // All was checked, so regionSelect is not 0 there.
                if(ComboBox_GEOF_Mode.SelectedIndex == 2)
                {
                    this.radioBtn_GEO_All.Enabled = true;
                    groupBox_GEO_region_select.Enabled = true;
                    groupBox_GEO_Config.Enabled = false;
                    GenerateCMD("AT+GNSSGEOFEN=2," + regionSelect.ToString());
                }
                else
                {
                    this.radioBtn_GEO_All.Enabled = false;
                    groupBox_GEO_region_select.Enabled = true;
                    groupBox_GEO_Config.Enabled = true;
                    if(this.radioBtn_GEO_All.Checked == true) this.radioBtn_GEO_1.PerformClick();
                }
                    // GenerateGEOCMD runs for every mode from 2 up, so mode 2 builds the same text
                    // twice.
                    GenerateGEOCMD();
            }
        }
        private void RadioBtn_GEO_All_CheckedChanged(object sender, EventArgs e)
        {
            // Sends region 0 for "All" and keeps regionSelect at 0.
            regionSelect = 0;
            GenerateCMD("AT+GNSSGEOFEN=2,0");
        }
        private void RadioBtn_GEO_1_CheckedChanged(object sender, EventArgs e)
        {
            // regionSelect is shared with GenerateGEOCMD and the mode handler, so each region
            // radio stores its number before the rebuild.
            regionSelect = 1;
            GenerateGEOCMD();
        }
        private void RadioBtn_GEO_2_CheckedChanged(object sender, EventArgs e)
        {
            regionSelect = 2;
            GenerateGEOCMD();
        }
        private void RadioBtn_GEO_3_CheckedChanged(object sender, EventArgs e)
        {
            regionSelect = 3;
            GenerateGEOCMD();
        }
        private void textBox_GEOF_TextChanged(object sender, EventArgs e)
        {
            GenerateGEOCMD();
        }

        private void GenerateGEOCMD()
        {
            // Mode 3 needs a float centre latitude and longitude and an integer radius. Region 1
            // with 25.05, 121.5 and 100 gives "AT+GNSSGEOFEN=3,1,25.05,121.5,100". Mode 2 sends
            // only the region, and other modes build nothing here.
            if (ComboBox_GEOF_Mode.SelectedIndex == 3)
            {
                float value_centerlat, value_centerlon;
                int value_rad;
                if (float.TryParse(textBox_GEOF_1_lat.Text, out value_centerlat) && float.TryParse(textBox_GEOF_1_lon.Text, out value_centerlon) && int.TryParse(textBox_GEOF_1_radius.Text, out value_rad))
                    GenerateCMD("AT+GNSSGEOFEN=" + ComboBox_GEOF_Mode.SelectedIndex.ToString() + "," + regionSelect.ToString() + "," + value_centerlat.ToString() + "," + value_centerlon.ToString() + "," + value_rad.ToString());
            }else if (ComboBox_GEOF_Mode.SelectedIndex == 2)
                GenerateCMD("AT+GNSSGEOFEN=2," + regionSelect.ToString());
        }
        private void Btn_GEO_CurrentPos_Click(object sender, EventArgs e)
        {
            // Unlike the Receiver Position page, no fix quality is checked here. The minute parts
            // must parse as floats before the same ddmm/dddmm conversion runs; otherwise the boxes
            // stay unchanged.
            CLocation loc = parentForm.GetParse().GetLocation();
            float centerlat = 0;
            float centerlon = 0;

            if(loc.Latitude != null && loc.Longitude != null)
            {
                float value_getlat, value_getlon;
                if(float.TryParse(loc.Latitude.Substring(2), out value_getlat) && float.TryParse(loc.Longitude.Substring(3), out value_getlon))
                {
                    centerlat = System.Convert.ToInt16(loc.Latitude.Substring(0, 2)) + System.Convert.ToSingle(loc.Latitude.Substring(2)) / 60;
                    centerlon = System.Convert.ToInt16(loc.Longitude.Substring(0, 3)) + System.Convert.ToSingle(loc.Longitude.Substring(3)) / 60;

                    // Southern and western values are negated, so "2503.0000" with "S" becomes
                    // -25.05.
                    if (loc.NS == "S")
                        centerlat = centerlat * (-1);

                    if (loc.EW == "W")
                        centerlon = centerlon * (-1);

                    // Only the centre boxes are filled; the radius box keeps whatever the user
                    // entered.
                    textBox_GEOF_1_lat.Text = centerlat.ToString();
                    textBox_GEOF_1_lon.Text = centerlon.ToString();
                }
            }
        }
    }    
}
