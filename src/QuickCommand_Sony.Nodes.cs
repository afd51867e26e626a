/*
 * Runs the GNSS quick-command form. Choosing a tree node shows that node's settings group, sets
 * the status-bar description and the send-button state, and, where the controls already hold a
 * choice, passes the matching command text to GenerateCMD. The per-control handlers below then
 * rebuild the command whenever the user changes a radio button, checkbox, combo box or number box.
 * The groupBox_SAT_DATA title is set when a GPS or GLONASS satellite-data node is chosen, and the
 * later satellite-data handlers read it to pick GPS or GLONASS commands and file types. Acquired
 * data arrives as hex text through getSatDATA into SatDataACQ and the save buttons write it to a
 * file, while the inject buttons read a file into SatDataINJ and show it as hex in textBox_TX.
 */
using System;
using System.Data;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;

namespace QuaroRo
{	
	public partial class QuickCommand_Sony : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs on every tree selection. A first if/else chain matches top-level node texts. A
		/// second block, reached for any node that has a parent, matches child nodes by their
		/// parent's text, so a child selection builds its page after the first chain has run. Most
		/// pages call InvisibleAll, show their own group, set the description and needIdle, enable
		/// or disable sending, and, if a choice is already made, build its command.
		/// </summary>
		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
            // Keeps the latest selection's event args in tree before any page is built.
            tree = e;
			if (e.Node.Text == "Simple Restart")
			{			
				// Hides every other group and clears both the TX and RX boxes, so nothing from the
				// previous page stays visible.
				InvisibleAll();
                groupBox_Restart.Visible = true;
				toolStripLabel_description.Text = "Execute GNSS startup process.";

                // needIdle is false here, so the restart page enables sending whatever the parent
                // form's idle state is.
                needIdle = false;
                setSendBtn(true);

                radioBtn_GSP.Visible = true;
                // Rebuilds the command from whichever restart radio is still checked, so coming
                // back to this page restores the earlier choice. If no radio is checked, no
                // command is built.
                if (radioBtn_GCD.Checked)
                    GenerateCMD(@"@GCD");
                else if (radioBtn_GSW.Checked)
                    GenerateCMD(@"@GSW");
                else if (radioBtn_GSR.Checked)
                    GenerateCMD(@"@GSR");
                else if (radioBtn_GSP.Checked)
                    GenerateCMD(@"@GSP");
                else if (radioBtn_GSTP.Checked)
                    GenerateCMD(@"@GSTP");
            }
            else if (e.Node.Text == "GNSS Search Mode")
            {			
				InvisibleAll();
                groupBox_GNSS.Visible = true;
				toolStripLabel_description.Text = "Configure GNSS search mode.";

                // needIdle is true on this page, so the send button is enabled only while
                // parentForm.isIdle is true. The same pattern recurs on every idle-dependent page
                // below.
                needIdle = true;
                if (parentForm.isIdle)
                    setSendBtn(true);
                else
                    setSendBtn(false);

                // GNSS is the sum of the checked system weights. Zero means no system is ticked,
                // so nothing is built. For example, GPS (1) plus GLONASS (2) gives 3 and "@GNS 3".
                if (GNSS > 0)
                    GNSChanged();
            }
            else if (e.Node.Text == "Baud Rate Setting")
            {			
				InvisibleAll();
                groupBox_BaudRate.Visible = true;
				toolStripLabel_description.Text = "Configure GNSS UART0 Baud rate.";

                needIdle = false;
                setSendBtn(true);

                // SelectedIndex of -1 means no rate is chosen yet. With "115200" selected, the
                // command is "@CSBR 115200".
                if (comboBox_BaudRate.SelectedIndex != -1)
                    GenerateCMD(@"@CSBR " + comboBox_BaudRate.Text);
            }
            else if (e.Node.Text == "Power Save Setting")
            {
                InvisibleAll();

                // Clearing all four sleep radios makes the user pick a mode again on every visit.
                // The radio handlers then build the @SLP or @WUP command.
                radioBtn_Sleep0.Checked = false;
                radioBtn_Sleep1.Checked = false;
                radioBtn_Sleep2.Checked = false;
                radioBtn_WakeUP.Checked = false;
                groupBox_SLEEP.Visible = true;
                toolStripLabel_description.Text = "Execute GNSS power save procedure.";

                needIdle = true;

                if (parentForm.isIdle)
                    setSendBtn(true);
                else
                    setSendBtn(false);

                if (radioBtn_Sleep0.Checked)
                    GenerateCMD(@"@SLP 0");
                else if (radioBtn_Sleep1.Checked)
                    GenerateCMD(@"@SLP 1");
                else if (radioBtn_Sleep2.Checked)
                    GenerateCMD(@"@SLP 2");
                else if (radioBtn_WakeUP.Checked)
                    GenerateCMD(@"@WUP");
            }
            else if (e.Node.Text == "Query Firmware Version")
            {			
				InvisibleAll();
                // Clears the previous version reply and its system checkboxes so an old answer is
                // not shown with a new query.
                textBox_FW_Ver.Text = "";
                checkBox_FW_BD.Checked = false;
                checkBox_FW_GA.Checked = false;
                checkBox_FW_GL.Checked = false;
                checkBox_FW_GPS.Checked = false;
                checkBox_FW_SBAS.Checked = false;

                groupBox_FW_Version.Visible = true;
				toolStripLabel_description.Text = "Query GNSS firmware version.";

                needIdle = false;
                setSendBtn(true);
            }
            else if (e.Node.Text == "Query Serial Number")
            {			
				InvisibleAll();
                groupBox_Serial.Visible = true;
				toolStripLabel_description.Text = "Query GNSS module serial number";

                needIdle = false;
                setSendBtn(true);
            }
            else if (e.Node.Text == "Auto Backup Data")
            {			
				InvisibleAll();

                // On the parent node both radios and the interval box are disabled and unchecked.
                // The "Status" and "Time Intervel" child nodes in the second block each enable
                // their own control.
                radioBtn_ABUP_Disable.Enabled=false;
                radioBtn_ABUP_Enable.Enabled=false;
                radioBtn_ABUP_Disable.Checked = false;
                radioBtn_ABUP_Enable.Checked = false;
                numericUpDown_ABUP_Intervel.Enabled=false;

                groupBox_ABUP.Visible = true;
				toolStripLabel_description.Text = "Automatic backup data save";

                needIdle = true;
                if (parentForm.isIdle)
                    setSendBtn(true);
                else
                    setSendBtn(false);
            }
            else if(e.Node.Text == "ACQ or INJ Satellite Data")
            {
                // Shows no group box; the satellite-data page only appears once a GPS or GLONASS
                // child node is selected.
                InvisibleAll();

                toolStripLabel_description.Text = "Acquistion or Injection satellites Almanac or Epehemeris.";

                needIdle = true;
                if (parentForm.isIdle)
                    setSendBtn(true);
                else
                    setSendBtn(false);
            }
            else if (e.Node.Text == "Output NMEA Sentences")
            {			
				InvisibleAll();
				toolStripLabel_description.Text = "Select the NMEA sentence to be output.";
                groupBox_BSSL.Visible = true;

                needIdle = false;
                setSendBtn(true);
            }
            else if (e.Node.Text == "Receiver Position Setting")
            {
                InvisibleAll();
                toolStripLabel_description.Text = "Set the approximate position";
                groupBox_Position.Visible = true;

                // Resets the six degree, minute and second fields to -1 each time the page opens.
                Latitude_degrees = -1;
                Latitude_minutes = -1;
                Latitude_seconds = -1;
                Longitude_degrees = -1;
                Longitude_minutes = -1;
                Longitude_seconds = -1;

                textBox_TX.Text = "";

                // With both format radios cleared, both the decimal and the degree input groups
                // start disabled until a format is chosen.
                radioBtn_Position_Degree.Checked = false;
                radioBtn_Position_Decimal.Checked = false;
                if (radioBtn_Position_Decimal.Checked == false && radioBtn_Position_Degree.Checked == false)
                {
                    groupBox_Position_Decimal.Enabled = false;
                    groupBox_Position_Degree.Enabled = false;
                }
                // Prefills the boxes from the parser's location only when FixMode is not 1 and
                // latitude, longitude and base altitude are all non-null.
                if (parentForm.GetParse().GetLocation().FixMode != 1)
                {
                    CLocation pos = parentForm.GetParse().GetLocation();
                    if (pos.Latitude != null && pos.Longitude != null && pos.BaseAltitude != null)
                    {
                        // Latitude is read as two degree digits, two minute digits, a separator
                        // and four fractional-minute digits. For "3541.5000" this gives 35, 41 and
                        // floor(0.5000 * 60) = 30 seconds.
                        textBox_Position_Latitude_Degree.Text = pos.Latitude.Substring(0, 2);
                        textBox_Position_Latitude_Minute.Text = pos.Latitude.Substring(2, 2);
                        textBox_Position_Latitude_Second.Text = Math.Floor((Convert.ToSingle("0." + pos.Latitude.Substring(5, 4))) * 60).ToString();

                        // Longitude uses three degree digits, so every offset shifts by one. For
                        // "13945.2500" this gives 139, 45 and floor(0.25 * 60) = 15 seconds.
                        textBox_Position_Longitude_Degree.Text = pos.Longitude.Substring(0, 3);
                        textBox_Position_Longitude_Minute.Text = pos.Longitude.Substring(3, 2);
                        textBox_Position_Longitude_Second.Text = Math.Floor((Convert.ToSingle("0." + pos.Longitude.Substring(6, 4))) * 60).ToString();

                        // Decimal degrees are the whole degrees plus the full minutes text divided
                        // by 60. For example, "3541.5000" gives 35 + 41.5 / 60 ≈ 35.6917.
                        textBox_Position_Latitude.Text = (Convert.ToInt16(pos.Latitude.Substring(0, 2)) + (Convert.ToSingle(pos.Latitude.Substring(2)) / 60)).ToString();
                        textBox_Position_Longitude.Text = (Convert.ToInt16(pos.Longitude.Substring(0, 3)) + (Convert.ToSingle(pos.Longitude.Substring(3)) / 60)).ToString();

                        textBox_Position_Altitude.Text = pos.BaseAltitude.ToString();
                    }
                }

                needIdle = true;
                if (parentForm.isIdle)
                    setSendBtn(true);
                else
                    setSendBtn(false);
            }
            else if (e.Node.Text == "Receiver Time Setting")
            {			
				InvisibleAll();
				toolStripLabel_description.Text = "Set the time of the receiver.";
                groupBox_TIME.Visible = true;

                // Prefills the time page from the current UTC clock. Each field is zero-padded to
                // its format width, so month 3 shows as "03".
                DateTime dt = DateTime.UtcNow;
                textBox_UTC_Year.Text = dt.ToString("yyyy");
                textBox_UTC_Month.Text = dt.ToString("MM");
                textBox_UTC_Day.Text = dt.ToString("dd");
                textBox_UTC_Hour.Text = dt.ToString("HH");
                textBox_UTC_Minutes.Text = dt.ToString("mm");
                textBox_UTC_Seconds.Text = dt.ToString("ss");

                needIdle = true;
                if (parentForm.isIdle)
                    setSendBtn(true);
                else
                    setSendBtn(false);
            }
            else if (e.Node.Text == "1PPS Outputing Setting")
            {			
				InvisibleAll();
                toolStripLabel_description.Text = "Control 1PPS Output.";
                groupBox_PPS.Visible = true;

                needIdle = false;
                setSendBtn(true);

                // Rebuilds the 1PPS command only if one of the two radios is already checked.
                if (radioBtn_PPS_Enable.Checked)
                    GenerateCMD(@"@GPPS 1");
                else if (radioBtn_PPS_Disable.Checked)
                    GenerateCMD(@"@GPPS 0");
            }
            else if (e.Node.Text == "Position Algorithm Setting")
            {			
				InvisibleAll();
                toolStripLabel_description.Text = "Select the GNSS positioning algorithm for the special use case";
                groupBox_GUSE.Visible = true;

                needIdle = true;
                if (parentForm.isIdle)
                    setSendBtn(true);
                else
                    setSendBtn(false);

                // Each algorithm radio maps to its own fixed @GUSE argument. If none is checked,
                // no command is built until the user picks one.
                if (radioBtn_GUSE_Fitness.Checked)
                    GenerateCMD(@"@GUSE 0x00000600");
                else if (radioBtn_GUSE_Swim.Checked)
                    GenerateCMD(@"@GUSE 0x00000680");
                else if (radioBtn_GUSE_Trial.Checked)
                    GenerateCMD(@"@GUSE 0x00004600");
                else if (radioBtn_GUSE_Drive.Checked)
                    GenerateCMD(@"@GUSE 0x00008600");
            }
            else if (e.Node.Text == "Query TCXO Offset")
            {			
				InvisibleAll();
                toolStripLabel_description.Text = "Acquire the TCXO offset value.";
                groupBox_TCXO.Visible = true;

                // The TCXO query needs no options, so its command is built immediately. The Hz and
                // ppm boxes are cleared so that only a new reply fills them.
                GenerateCMD(@"@GPTC");
                needIdle = false;
                setSendBtn(true);
                textBox_TCXO_Hz.Text = "";
                textBox_TCXO_ppm.Text = "";
            }
            else if (e.Node.Text == "Manual Backup Data")
            {			
				InvisibleAll();
                toolStripLabel_description.Text = "Backup Ephemeris and Almanac to flash.";
                groupBox_BUP.Visible = true;

                needIdle = true;
                if (parentForm.isIdle)
                    setSendBtn(true);
                else
                    setSendBtn(false);

                // Restores the backup command from the radio left checked on an earlier visit.
                if (radioBtn_BUP_Save.Checked == true)
                    GenerateCMD(@"@BUP");
                else if (radioBtn_BUP_Clear.Checked == true)
                    GenerateCMD(@"@BUPC");
            }
            else if (e.Node.Text == "Operation Mode Setting")
            {			
				InvisibleAll();
                toolStripLabel_description.Text = "Set Operation Mode";
                groupBox_GSOP.Visible = true;

                needIdle = true;
                if (parentForm.isIdle)
                    setSendBtn(true);
                else
                    setSendBtn(false);

                // GSOP must be above zero before a command is built. The mode, cycle and sleep
                // values are joined with spaces; for example, mode 1, cycle 1000 and sleep 0 give
                // "@GSOP 1 1000 0".
                if (GSOP > 0)
                    GenerateCMD(@"@GSOP "+GSOP.ToString()+" "+numericUpDown_GSOP_Cycle.Value.ToString()+" "+numericUpDown_GSOP_Sleep.Value.ToString());
            }
            else if (e.Node.Text == "GPS Test")
            {			
				InvisibleAll();
                toolStripLabel_description.Text = "Test GPS each satellite.";
                groupBox_GPSTEST.Visible = true;

                // On the parent node all three test subgroups are disabled. Each child node
                // (Start, CN and Doopler, End) enables only its own group.
                groupBox_GTS_CN.Enabled = false;
                groupBox_GTS_END.Enabled = false;
                groupBox_GTS_START.Enabled = false;

                needIdle = true;
                if (parentForm.isIdle)
                    setSendBtn(true);
                else
                    setSendBtn(false);
            }
            // Child nodes fall through the first chain and are handled here by their parent's
            // text.
            if (e.Node.Parent != null)
            {
                // Both auto-backup children rebuild the same group from scratch, then enable only
                // the control their setting uses.
                if (e.Node.Parent.Text == "Auto Backup Data")
                {
                    InvisibleAll();
                    groupBox_ABUP.Visible = true;
                    if (e.Node.Text == "Status")
                    {
                        // Status enables both radios but leaves them unchecked, so the @ABUP
                        // checks just below build nothing until the user picks one. The interval
                        // box stays disabled.
                        radioBtn_ABUP_Disable.Enabled = true;
                        radioBtn_ABUP_Enable.Enabled = true;
                        radioBtn_ABUP_Disable.Checked = false;
                        radioBtn_ABUP_Enable.Checked = false;
                        numericUpDown_ABUP_Intervel.Enabled = false;

                        toolStripLabel_description.Text = "Control the auto backup data save function.";


                        if (radioBtn_ABUP_Enable.Checked)
                            GenerateCMD(@"@ABUP 1");
                        else if (radioBtn_ABUP_Disable.Checked)
                            GenerateCMD(@"@ABUP 0");
                    }
                    else if (e.Node.Text == "Time Intervel")
                    {
                        // Builds the interval command from the current value at once, for example
                        // 60 gives "@ABPT 60". Only the number box is left editable.
                        GenerateCMD(@"@ABPT " + numericUpDown_ABUP_Intervel.Value.ToString());
                        numericUpDown_ABUP_Intervel.Enabled = true;
                        radioBtn_ABUP_Disable.Enabled = false;
                        radioBtn_ABUP_Enable.Enabled = false;

                        toolStripLabel_description.Text = "Set the interval of the auto backup data save function.";
                    }
                }
                else if (e.Node.Parent.Text == "ACQ or INJ Satellite Data")
                {
                    // Clears the four save and open radios so no earlier action carries over. The
                    // title set below contains "GPS", which the satellite-data handlers test to
                    // choose GPS commands and file types.
                    if (e.Node.Text == "GPS")
                    {
                        InvisibleAll();

                        radioBtn_Save_ALM.Checked = false;
                        radioBtn_Open_ALM.Checked = false;
                        radioBtn_Save_EPH.Checked = false;
                        radioBtn_Open_EPH.Checked = false;

                        groupBox_SAT_DATA.Text = "Acquisition or Injection GPS Almanac or Epehemeris";
                        groupBox_SAT_DATA.Visible = true;
                        toolStripLabel_description.Text = "Acquistion or Injection GPS Almanac or Epehemeris";


                        // If neither almanac nor ephemeris mode is selected, clicking the almanac
                        // radio selects it and runs its CheckedChanged handler. That handler
                        // enables the almanac group and builds the almanac query.
                        if (radioBtn_Select_ALM.Checked == false && radioBtn_Select_EPH.Checked == false)
                            radioBtn_Select_ALM.PerformClick();
                        // Disables both action groups only if the click above still left neither
                        // mode selected.
                        if (radioBtn_Select_ALM.Checked == false && radioBtn_Select_EPH.Checked == false)
                        {
                            groupBox_ACQ.Enabled = false;
                            groupBox_EPH.Enabled = false;
                        }
                    }
                    else if (e.Node.Text == "GLONASS")
                    {
                        InvisibleAll();

                        radioBtn_Save_ALM.Checked = false;
                        radioBtn_Open_ALM.Checked = false;
                        radioBtn_Save_EPH.Checked = false;
                        radioBtn_Open_EPH.Checked = false;

                        // This title contains "GLONASS" but not "GPS", so every Contains("GPS")
                        // test in the handlers fails and their GLONASS branch is taken.
                        groupBox_SAT_DATA.Text = "Acquisition or Injection GLONASS Almanac or Epehemeris";
                        groupBox_SAT_DATA.Visible = true;
                        toolStripLabel_description.Text = "Acquistion or Injection GLONASS Almanac or Epehemeris";

                        if (radioBtn_Select_ALM.Checked == false && radioBtn_Select_EPH.Checked == false)
                            radioBtn_Select_ALM.PerformClick();
                        if (radioBtn_Select_ALM.Checked == false && radioBtn_Select_EPH.Checked == false)
                        {
                            groupBox_ACQ.Enabled = false;
                            groupBox_EPH.Enabled = false;
                        }

                    }
                    // Applies to every child of the satellite-data node: sending waits for the
                    // idle state, and the RX box is cleared of any earlier data dump.
                    needIdle = true;
                    if (parentForm.isIdle)
                        setSendBtn(true);
                    else
                        setSendBtn(false);

                    textBox_RX.Text = "";
                }
                else if (e.Node.Parent.Text == "GPS Test")
                {
                    
                    // Each GPS Test child shows the same group but enables a different subgroup.
                    if(e.Node.Text=="Start")
                    {
                        InvisibleAll();
                        toolStripLabel_description.Text = "Start Test and select satellite.";
                        groupBox_GPSTEST.Visible = true;

                        groupBox_GTS_CN.Enabled = false;
                        groupBox_GTS_END.Enabled = false;
                        groupBox_GTS_START.Enabled = true;
                        // Clicking the start radio makes the start subgroup's choice current as
                        // soon as the node is opened.
                        radioBtn_GTS_Start.PerformClick();

                        // Fills the satellite list only while the parent form is not idle. When it
                        // is idle, the list keeps its earlier entries.
                        if(!(parentForm.isIdle))
                        {
                            //Insert to combobox
                            //Clear first.
                            if (comboBox_Sat_list.Items.Count>0)
                                comboBox_Sat_list.Items.Clear();

                            // Clears the list first so repeated selections do not add duplicates,
                            // then adds the PRN of each parsed satellite whose Nationality equals
                            // 1.
                            SatelliteList = parentForm.GetParse().GetSatelliteList();
                            CSatellite sat;
                            for (int i=0;i<SatelliteList.Count;i++)
                            {
                                sat = (CSatellite)SatelliteList[i];

                                if (sat.Nationality == 1)
                                { 
                                    comboBox_Sat_list.Items.Add(sat.PRN);
                                }

                            }
                        }
                    }
                    else if(e.Node.Text=="CN and Doopler")
                    {
                        InvisibleAll();
                        toolStripLabel_description.Text = "Get CN Value and Doopler frequency";
                        groupBox_GPSTEST.Visible = true;

                        groupBox_GTS_CN.Enabled = true;
                        groupBox_GTS_END.Enabled = false;
                        groupBox_GTS_START.Enabled = false;

                        textBox_CN.Text = "";
                        textBox_Doopler_Freq_Hz.Text = "";
                        textBox_Doopler_Freq_PPM.Text = "";

                        // Builds @GTR only when the satellite number box matches the satellite
                        // chosen in the list.
                        if (textBox_Sat_Num.Text == comboBox_Sat_list.Text)
                            GenerateCMD(@"@GTR");
                    }
                    else if(e.Node.Text=="End")
                    {
                        InvisibleAll();
                        toolStripLabel_description.Text = "End Test";
                        groupBox_GPSTEST.Visible = true;

                        groupBox_GTS_CN.Enabled = false;
                        groupBox_GTS_END.Enabled = true;
                        groupBox_GTS_START.Enabled = false;
                        // Clicks the end radio and builds @GTE straight away, so ending a test
                        // needs no further choice.
                        radioBtn_GTS_END.PerformClick();

                        GenerateCMD(@"@GTE");
                    }

                    // All GPS Test children share the idle-dependent send rule.
                    needIdle = true;
                    if (parentForm.isIdle)
                        setSendBtn(true);
                    else
                        setSendBtn(false);
                }    
            }
		}

		/// <summary>
		/// Hides every group box the tree handler can show, then clears TX and RX. Tree pages call
		/// it first so that only one group is visible at a time.
		/// </summary>
		private void InvisibleAll()
        {
            groupBox_Restart.Visible = false;
            groupBox_GNSS.Visible = false;
            groupBox_BaudRate.Visible = false;
            groupBox_SLEEP.Visible = false;
            groupBox_FW_Version.Visible = false;
            groupBox_Serial.Visible = false;
            groupBox_ABUP.Visible = false;
            groupBox_SAT_DATA.Visible = false;
            groupBox_BSSL.Visible = false;
            groupBox_Position.Visible = false;
            groupBox_TIME.Visible = false;
            groupBox_PPS.Visible = false;
            groupBox_GUSE.Visible = false;
            groupBox_TCXO.Visible = false;
            groupBox_BUP.Visible = false;
            groupBox_GSOP.Visible = false;
            groupBox_GPSTEST.Visible = false;
            clearTX();
        }

        /// <summary>
        /// Empties both the outgoing command box and the received reply box.
        /// </summary>
        private void clearTX()
        {
            textBox_TX.Text = "";
            textBox_RX.Text = "";
        }
        //Restart
        private void radioBtn_GCD_CheckedChanged(object sender, System.EventArgs e)
        {
            // The restart handlers do not test Checked, so they also run when their radio is
            // unchecked. The auto-backup handlers below do test it.
            GenerateCMD(@"@GCD");
        }

        private void radioBtn_GSW_CheckedChanged(object sender, System.EventArgs e)
        {
            GenerateCMD(@"@GSW");
        }

        private void radioBtn_GSR_CheckedChanged(object sender, System.EventArgs e)
        {
            GenerateCMD(@"@GSR");
        }

        private void radioBtn_GSP_CheckedChanged(object sender, System.EventArgs e)
        {
            GenerateCMD(@"@GSP");
        }

        private void radioBtn_GSTP_CheckedChanged(object sender, System.EventArgs e)
        {
            GenerateCMD(@"@GSTP");
        }
        //end Restart
        //GNSS Setting
        private void checkBox_GNS_GPS_CheckedChanged(object sender, System.EventArgs e)
        {
            // The system checkboxes add their weight when ticked and subtract it when cleared. The
            // weights used are 1, 2, 4, 8, 32, 64 and 128, so GNSS stays the sum of the ticked
            // boxes as long as it started in step with them.
            if (checkBox_GNS_GPS.Checked==true)
                GNSS = GNSS + 1;
            else
            {
                GNSS = GNSS - 1;
            }
               
            GNSChanged();
            
        }

        private void checkBox_GNS_GL_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_GNS_GL.Checked == true)
                GNSS = GNSS + 2;
            else
            {
                GNSS = GNSS - 2;
            }

            GNSChanged();
        }

        private void checkBox_GNS_SBAS_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_GNS_SBAS.Checked == true)
                GNSS = GNSS + 4;
            else
            {
                GNSS = GNSS - 4;
            }

            GNSChanged();
        }

        private void checkBox_GNS_QZSS_L1CA_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_GNS_QZSS_L1CA.Checked == true)
                GNSS = GNSS + 8;
            else
            {
                GNSS = GNSS - 8;
            }

            GNSChanged();
        }

        private void checkBox_GNS_QZSS_L1S_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_GNS_QZSS_L1S.Checked == true)
                GNSS = GNSS + 32;
            else
            {
                GNSS = GNSS - 32;
            }

            GNSChanged();
        }

        private void checkBox_GNS_BD_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_GNS_BD.Checked == true)
                GNSS = GNSS + 64;
            else
            {
                GNSS = GNSS - 64;
            }

            GNSChanged();
        }

        private void checkBox_GNS_GA_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_GNS_GA.Checked == true)
                GNSS = GNSS + 128;
            else
            {
                GNSS = GNSS - 128;
            }

            GNSChanged();
        }

        private void GNSChanged()
        {
            // Sends the running sum as a decimal number. For example, GPS (1), SBAS (4) and
            // Galileo box (128) give "@GNS 133".
            GenerateCMD(@"@GNS " + GNSS.ToString());
        }

        //End GNSS Setting
        //Baud rate Setting
        private void comboBox_BaudRate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Builds the command from the combo's displayed text, not its index.
            GenerateCMD(@"@CSBR "+comboBox_BaudRate.Text);
        }
        //End Baud rate Setting
        //Power Save
        private void radioBtn_Sleep0_CheckedChanged(object sender, System.EventArgs e)
        {
            // As with the restart radios, these sleep handlers run on both checking and
            // unchecking.
            GenerateCMD(@"@SLP 0");
        }

        private void radioBtn_Sleep1_CheckedChanged(object sender, System.EventArgs e)
        {
            GenerateCMD(@"@SLP 1");
        }

        private void radioBtn_Sleep2_CheckedChanged(object sender, System.EventArgs e)
        {
            GenerateCMD(@"@SLP 2");
        }

        private void radioBtn_WakeUP_CheckedChanged(object sender, System.EventArgs e)
        {
            GenerateCMD(@"@WUP");
        }
        //End Power Save

        //Auto Backup Data
        private void radioBtn_ABUP_Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            // Acts only on the radio becoming checked, so the unchecking of the other radio cannot
            // overwrite the command.
            if (radioBtn_ABUP_Enable.Checked == true)
                GenerateCMD(@"@ABUP 1");
        }

        private void radioBtn_ABUP_Disable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtn_ABUP_Disable.Checked == true)
                GenerateCMD(@"@ABUP 0");
        }

        private void numericUpDown_ABUP_Intervel_ValueChanged(object sender, System.EventArgs e)
        {
            // Rebuilds the interval command on every value change, including changes made with the
            // spin arrows.
            GenerateCMD(@"@ABPT " + numericUpDown_ABUP_Intervel.Value.ToString());
        }
        //End Auto Backup Data
        //Acquisition or Injection
        private void radioBtn_Select_ALM_CheckedChanged(object sender, System.EventArgs e)
        {
            // Almanac mode enables only the almanac group. The GPS or GLONASS word in the group
            // title then picks the query command.
            groupBox_EPH.Enabled = false;
            groupBox_ACQ.Enabled = true;

            if (groupBox_SAT_DATA.Text.Contains("GPS"))//GPS
                GenerateCMD(@"@GALG");
            else if (groupBox_SAT_DATA.Text.Contains("GLONASS"))//GLONASS
                GenerateCMD(@"@LALG");

            // Clicking the save or open radio again reapplies its button states and command. If
            // neither is checked, both almanac buttons are disabled until the user picks one.
            if (radioBtn_Save_ALM.Checked == true)
                radioBtn_Save_ALM.PerformClick();
            else if (radioBtn_Open_ALM.Checked == true)
                radioBtn_Open_ALM.PerformClick();
            else
            {
                Btn_INJ_ALM.Enabled = false;
                Btn_Save_ALM.Enabled = false;
            }

            // Discards any acquired buffer, so data fetched in the other mode cannot be saved
            // under an almanac file type.
            SatDataACQ = null;
        }

        private void radioBtn_Select_EPH_CheckedChanged(object sender, System.EventArgs e)
        {
            // Mirrors the almanac handler: only the ephemeris group is enabled, and the title
            // picks the GPS or GLONASS query.
            groupBox_EPH.Enabled = true;
            groupBox_ACQ.Enabled = false;

            if (groupBox_SAT_DATA.Text.Contains("GPS"))//GPS
                GenerateCMD(@"@GEMG");
            else if (groupBox_SAT_DATA.Text.Contains("GLONASS"))//GLONASS
                GenerateCMD(@"@LEMG");


            // Reapplies the checked ephemeris action, or disables both ephemeris buttons if none
            // is chosen.
            if (radioBtn_Save_EPH.Checked == true)
                radioBtn_Save_EPH.PerformClick();
            else if (radioBtn_Open_EPH.Checked == true)
                radioBtn_Open_EPH.PerformClick();
            else
            {
                Btn_INJ_EPH.Enabled = false;
                Btn_Save_EPH.Enabled = false;
            }

            // Clears the acquired buffer for the same reason as in almanac mode.
            SatDataACQ = null;
        }

        private void Btn_Save_ALM_Click(object sender, System.EventArgs e)
        {
            // Saving needs an acquired buffer. Without one, the click does nothing.
            if (SatDataACQ!=null)
            { 
                // A buffer of 1000 bytes or fewer is not saved, and no message is shown.
                if (SatDataACQ.Length > 1000)
                {
                    if (groupBox_SAT_DATA.Text.Contains("GPS"))//GPS
                    {
                        // Offers a default name made of a fixed prefix and a local timestamp.
                        // Hyphens and underscores keep the name free of characters that are not
                        // allowed in file names.
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "ALMGPS File|*.almgps";
                        sfd.Title = "Save GPS Almanac";
                        sfd.FileName = "Sony_GPS_Almanac_" + DateTime.Now.ToString("MM-dd-yyyy_HH-mm-ss");
                        if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            if (sfd.FileName != "")
                            {
                                if (FS != null)
                                {
                                    FS.Close();
                                    textBox_RX.Text = "";
                                }
                                // Writes the buffer byte by byte into the chosen file and closes
                                // it. SatDataACQ is then cleared, so a second save needs newly
                                // acquired data.
                                FS = (System.IO.FileStream)sfd.OpenFile();
                                for (int i = 0; i < SatDataACQ.Length; i++)
                                {
                                    FS.WriteByte(SatDataACQ[i]);
                                }
                                FS.Close();
                                SatDataACQ = null;
                            }
                        }
                    }
                    else if (groupBox_SAT_DATA.Text.Contains("GLONASS"))//GLONASS
                    {
                        // GLONASS almanacs use the .almgl extension. Otherwise this branch follows
                        // the same steps as the GPS branch.
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "ALMGL File|*.almgl";
                        sfd.Title = "Save GLONASS Almanac";
                        sfd.FileName = "Sony_GLONASS_Almanac_" + DateTime.Now.ToString("MM-dd-yyyy_HH-mm-ss");
                        if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            if (sfd.FileName != "")
                            {
                                if (FS != null)
                                {
                                    FS.Close();
                                    textBox_RX.Text = "";
                                }
                                FS = (System.IO.FileStream)sfd.OpenFile();
                                for (int i = 0; i < SatDataACQ.Length; i++)
                                {
                                    FS.WriteByte(SatDataACQ[i]);
                                }
                                FS.Close();
                                SatDataACQ = null;
                            }
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// Follows the almanac save, but uses the .ephgps or .ephgl extension and the ephemeris
        /// names and titles.
        /// </summary>
        private void Btn_Save_EPH_Click(object sender, System.EventArgs e)
        {
            if (SatDataACQ != null)
            {
                if (SatDataACQ.Length > 1000)
                {
                    if (groupBox_SAT_DATA.Text.Contains("GPS"))//GPS
                    {
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "EPHGPS File|*.ephgps";
                        sfd.Title = "Save GPS Ephemeris";
                        sfd.FileName = "Sony_GPS_Ephemeris_" + DateTime.Now.ToString("MM-dd-yyyy_HH-mm-ss");
                        if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            if (sfd.FileName != "")
                            {
                                if (FS != null)
                                {
                                    FS.Close();
                                    textBox_RX.Text = "";
                                }
                                FS = (System.IO.FileStream)sfd.OpenFile();
                                // The same write-and-clear sequence as the almanac save; the
                                // buffer is emptied once the file is closed.
                                for (int i = 0; i < SatDataACQ.Length; i++)
                                {
                                    FS.WriteByte(SatDataACQ[i]);
                                }
                                FS.Close();
                                SatDataACQ = null;
                            }
                        }
                    }
                    else if (groupBox_SAT_DATA.Text.Contains("GLONASS"))//GLONASS
                    {
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "EPHGL File|*.ephgl";
                        sfd.Title = "Save GLONASS Ephemeris";
                        sfd.FileName = "Sony_GLONASS_Ephemeris_" + DateTime.Now.ToString("MM-dd-yyyy_HH-mm-ss");
                        if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            if (sfd.FileName != "")
                            {
                                if (FS != null)
                                {
                                    FS.Close();
                                    textBox_RX.Text = "";
                                }
                                FS = (System.IO.FileStream)sfd.OpenFile();
                                for (int i = 0; i < SatDataACQ.Length; i++)
                                {
                                    FS.WriteByte(SatDataACQ[i]);
                                }
                                FS.Close();
                                SatDataACQ = null;
                            }
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// Parses whitespace-separated hex tokens into SatDataACQ; for example, "0A FF 10" becomes
        /// {10, 255, 16}. A token that is not hex, or is above FF, throws before the assignment, so
        /// the previous buffer is kept.
        /// </summary>
        public void getSatDATA(string data)
        {
            SatDataACQ = data.Split().Select((string s) => Convert.ToByte(s, 16)).ToArray();
        }


        /// <summary>
        /// Loads an almanac file to inject. The filter matches the GPS or GLONASS extension used
        /// when the data was saved.
        /// </summary>
        private void Btn_INJ_ALM_Click(object sender, System.EventArgs e)
        {
            if (groupBox_SAT_DATA.Text.Contains("GPS"))//GPS
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "ALMGPS File|*.almgps";
                ofd.Title = "Save GPS Almanac";
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (ofd.FileName != "")
                    {
                        if (FS != null)
                        {
                            FS.Close();
                            FS = null;
                        }
                        try
                        {
                            FS = (System.IO.FileStream)ofd.OpenFile();
                            // Sizes SatDataINJ from the file length and fills it one byte at a
                            // time.
                            SatDataINJ = new byte[FS.Length];
                            for (int i = 0; i < FS.Length; i++)
                            {
                                SatDataINJ[i] = Convert.ToByte(FS.ReadByte());
                            }
                            // Shows the loaded bytes as spaced hex in the TX box; for example,
                            // {0x0A, 0xFF} appears as "0A FF". AppendText adds to whatever the box
                            // already holds.
                            textBox_TX.AppendText(BitConverter.ToString(SatDataINJ).Replace("-", " "));

                            FS.Close();
                        }
                        catch
                        {
                            // Any failure while opening or reading is reported in a message box;
                            // SatDataINJ may then hold a partly filled array.
                            MessageBox.Show("Open file failed!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else if (groupBox_SAT_DATA.Text.Contains("GLONASS"))//GLONASS
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "ALMGL File|*.almgl";
                ofd.Title = "Save GLONASS Almanac";
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (ofd.FileName != "")
                    {
                        if (FS != null)
                        {
                            FS.Close();
                            FS = null;
                        }
                        try
                        {
                            FS = (System.IO.FileStream)ofd.OpenFile();
                            SatDataINJ = new byte[FS.Length];
                            for (int i = 0; i < FS.Length; i++)
                            {
                                SatDataINJ[i] = Convert.ToByte(FS.ReadByte());
                            }
                            textBox_TX.AppendText(BitConverter.ToString(SatDataINJ).Replace("-", " "));
                        }
                        catch
                        {
                            MessageBox.Show("Open file failed!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Follows the almanac inject, but uses the ephemeris file filters.
        /// </summary>
        private void Btn_INJ_EPH_Click(object sender, System.EventArgs e)
        {
            if (groupBox_SAT_DATA.Text.Contains("GPS"))//GPS
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "EPHGPS File|*.ephgps";
                ofd.Title = "Save GPS Ephemeris";
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (ofd.FileName != "")
                    {
                        if (FS != null)
                        {
                            FS.Close();
                            FS = null;
                        }
                        try
                        {
                            FS = (System.IO.FileStream)ofd.OpenFile();
                            SatDataINJ = new byte[FS.Length];
                            for (int i = 0; i < FS.Length; i++)
                            {
                                SatDataINJ[i] = Convert.ToByte(FS.ReadByte());
                            }
                            textBox_TX.AppendText(BitConverter.ToString(SatDataINJ).Replace("-", " "));

                            FS.Close();
                        }
                        catch
                        {
                            MessageBox.Show("Open file failed!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else if (groupBox_SAT_DATA.Text.Contains("GLONASS"))//GLONASS
            {
                OpenFileDialog sfd = new OpenFileDialog();
                sfd.Filter = "EPHGL File|*.ephgl";
                sfd.Title = "Save GLONASS Ephemeris";
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (sfd.FileName != "")
                    {
                        if (FS != null)
                        {
                            FS.Close();
                            FS = null;
                        }
                        try
                        {
                            FS = (System.IO.FileStream)sfd.OpenFile();
                            SatDataINJ = new byte[FS.Length];
                            for (int i = 0; i < FS.Length; i++)
                            {
                                SatDataINJ[i] = Convert.ToByte(FS.ReadByte());
                            }
                            textBox_TX.AppendText(BitConverter.ToString(SatDataINJ).Replace("-", " "));
                            FS.Close();
                        }
                        catch
                        {
                            MessageBox.Show("Open file failed!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Choosing save enables only the save button and builds the almanac query for the system
        /// named in the group title.
        /// </summary>
        private void radioBtn_Save_ALM_Click(object sender, System.EventArgs e)
        {
            Btn_Save_ALM.Enabled = true;
            Btn_INJ_ALM.Enabled = false;

            if (groupBox_SAT_DATA.Text.Contains("GPS"))//GPS
                GenerateCMD(@"@GALG");
            else if (groupBox_SAT_DATA.Text.Contains("GLONASS"))//GLONASS
                GenerateCMD(@"@LALG");
        }

        private void radioBtn_Open_ALM_Click(object sender, System.EventArgs e)
        {
            Btn_Save_ALM.Enabled = false;
            Btn_INJ_ALM.Enabled = true;


            if (groupBox_SAT_DATA.Text.Contains("GPS"))//GPS
                GenerateCMD(@"@GALS");
            else if (groupBox_SAT_DATA.Text.Contains("GLONASS"))//GLONASS
                GenerateCMD(@"@LALS");
        }

        private void radioBtn_Save_EPH_Click(object sender, System.EventArgs e)
        {
            Btn_Save_EPH.Enabled = true;
            Btn_INJ_EPH.Enabled = false;

            if (groupBox_SAT_DATA.Text.Contains("GPS"))//GPS
                GenerateCMD(@"@GEMG");
            else if (groupBox_SAT_DATA.Text.Contains("GLONASS"))//GLONASS
                GenerateCMD(@"@LEMG");
        }
        //End Acquisition or Injection
    }
}
