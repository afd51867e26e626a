/*
 * Serves as an MDI child window that turns receiver reply lines into control values and puts
 * command text for the receiver in an outgoing box. GetACK is the single entry point for replies.
 * It moves itself onto the UI thread, shows the raw line, splits it on commas and hands it to the
 * first branch whose keyword appears in the line; that branch writes the fields into its controls.
 * PVT and sensor log downloads keep state across replies: a length reply arms a flag and a page
 * count, page replies add records to a list, and the final page starts a background parser thread.
 * The threshold and geofence branches write into grid rows by index, so they rely on the rows that
 * Load adds. A close by the user only hides the form.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Data;
using System.Windows.Forms;


namespace QuaroRo
{
    public partial class QuickCommand_SonySDK : Form
    {
        /// <summary>
        /// Inside this class this name shadows System.Delegate. Its signature matches GetACK, so
        /// GetACK can pass itself to Invoke and run again on the UI thread.
        /// </summary>
        public delegate void Delegate(string ack);

        /// <summary>
        /// Owning main window, also set as MdiParent in the constructor. Load reads chipVersion and
        /// SonyFWVer from it to decide which grid rows, check boxes and tree nodes exist.
        /// </summary>
        private MainForm parentForm;
        private TreeViewEventArgs tree;
        private string QueryCMD = "";
        /// <summary>
        /// Constellation group of the connected firmware. Load sets it to 1, 2 or 3 from the
        /// parent's firmware version, and a GNSSVER reply can overwrite it from markers in the
        /// version string.
        /// </summary>
        private int SatOfFW = 0;
        private string BSSL = "";
        private int regionSelect = 1;
        private int ThresSetting = 0;

        /// <summary>
        /// Each is created and started by GetACK when the last page of its log arrives. While the
        /// field holds a thread, a later completed download does not start another one.
        /// </summary>
        private Thread ParsePVTThread;
        private Thread ParseSENThread;
        /// <summary>
        /// Record strings collected across page replies in arrival order, one entry per
        /// 40-character field. ParsePVTLog and ParseSENLog read them on the background threads.
        /// </summary>
        private System.Collections.Generic.List<string> PVTLogAck = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<string> SENLogAck = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<ListViewItem> PvtLogLvi = new System.Collections.Generic.List<ListViewItem>();
        private System.Collections.Generic.List<ListViewItem> SenLogLvi = new System.Collections.Generic.List<ListViewItem>();
        /// <summary>
        /// True from a valid length reply until the page whose number equals the expected total has
        /// been read. While it is true, any reply that is not three fields long is treated as a
        /// data page, including six-field replies.
        /// </summary>
        private bool outputPVTLOG = false;
        private bool outputSENLOG = false;
        private int countPVTLOG = 0;
        private int countSENLOG = 0;
        /// <summary>
        /// Number of pages expected for the current download: the announced byte length divided by
        /// 100 and rounded up. Each page reply's number in field 1 is compared with it.
        /// </summary>
        private int totalPVTLOG = 0;
        private int totalSENLOG = 0;
        /// <summary>
        /// Count of whole 20-byte records in the announced length; for example, 250 bytes gives 12.
        /// </summary>
        private int pvtLogSize = 0;
        private int senLogSize = 0;

        public QuickCommand_SonySDK(MainForm frm) : base()
        {
            // The chained assignment stores the owner in parentForm and makes this form an MDI
            // child before the designer builds its controls. Load depends on parentForm already
            // being set.
            this.MdiParent = parentForm = frm;
            InitializeComponent();
        }

        /// <summary>
        /// Decodes one reply line into the form's controls. When it is called from a non-UI thread,
        /// the work is forwarded through Invoke, which blocks the caller until the UI thread has
        /// handled the same text, and the call then returns.
        /// </summary>
        public void GetACK(String ack)
        {
            if (this.InvokeRequired)
            {
                Delegate myDelegate = new Delegate(GetACK);
                this.Invoke(myDelegate, new object[] { ack });
                return;
            }
            else
            {
                // The raw line is always shown, even when no branch below recognises it.
                this.textBox_RX.Text = ack;
                string[] value = ack.Split(',');

                // Every keyword branch needs at least three comma fields. Shorter lines only reach
                // the UTC clearing case at the end.
                if (value.Length > 2)
                {
                    // Branches are tested in order with substring matching, so the first keyword
                    // found anywhere in the line wins. Reordering them can change which branch
                    // handles a reply.
                    if (ack.Contains("GNSSSATE"))   //GNSS Satellite Setting
                    {
                        // Needs eight fields. Field 4 is skipped. Fields 1, 2, 3, 5, 6 and 7 drive
                        // the GPS, GL, GA, BD, QZSS and SBAS boxes in turn, and any value other
                        // than 0 or 1 leaves that box unchanged.
                        if (value.Length > 7)
                        {
                            if (value[1] == "0") checkBox_GNS_GPS.Checked = false;
                            else if (value[1] == "1") checkBox_GNS_GPS.Checked = true;

                            if (value[2] == "0") checkBox_GNS_GL.Checked = false;
                            else if (value[2] == "1") checkBox_GNS_GL.Checked = true;

                            if (value[3] == "0") checkBox_GNS_GA.Checked = false;
                            else if (value[3] == "1") checkBox_GNS_GA.Checked = true;

                            if (value[5] == "0") checkBox_GNS_BD.Checked = false;
                            else if (value[5] == "1") checkBox_GNS_BD.Checked = true;

                            if (value[6] == "0") checkBox_GNS_QZSS.Checked = false;
                            else if (value[6] == "1") checkBox_GNS_QZSS.Checked = true;

                            if (value[7] == "0") checkBox_GNS_SBAS.Checked = false;
                            else if (value[7] == "1") checkBox_GNS_SBAS.Checked = true;
                        }
                    }
                    else if (ack.Contains("GNSSVER"))   //GNSS FW Version
                    {
                        // Field 1 is shown as the version text. The whole line is then scanned for
                        // markers that set SatOfFW and a fixed pattern on the six FW check boxes.
                        textBox_FW_Ver.Text = ack.Split(',')[1];

                        // Markers are tested in this order and only the first match applies, so a
                        // DLG version is one without FDLG. A version with none of them leaves
                        // SatOfFW and the FW boxes as they were.
                        if (ack.Contains("DLG") && !ack.Contains("FDLG"))
                        {
                            SatOfFW = 3;
                            checkBox_FW_GPS.Checked     = true;
                            checkBox_FW_GL.Checked      = true;
                            checkBox_FW_BD.Checked      = false;
                            checkBox_FW_GA.Checked      = true;
                            checkBox_FW_SBAS.Checked    = false;
                            checkBox_FW_QZSS.Checked    = true;
                        }
                        else if (ack.Contains("FDLG"))
                        {
                            SatOfFW = 1;
                            checkBox_FW_GPS.Checked     = true;
                            checkBox_FW_GL.Checked      = true;
                            checkBox_FW_BD.Checked      = false;
                            checkBox_FW_GA.Checked      = true;
                            checkBox_FW_SBAS.Checked    = false;
                            checkBox_FW_QZSS.Checked    = true;
                        }
                        else if (ack.Contains("FDLB"))
                        {
                            // FDLB is the only marker that checks BD and clears GA.
                            SatOfFW = 2;
                            checkBox_FW_GPS.Checked     = true;
                            checkBox_FW_GL.Checked      = true;
                            checkBox_FW_BD.Checked      = true;
                            checkBox_FW_GA.Checked      = false;
                            checkBox_FW_SBAS.Checked    = false;
                            checkBox_FW_QZSS.Checked    = true;
                        }
                        else if (ack.Contains("FDLS"))
                        {
                            // FDLS is the only marker that checks SBAS.
                            SatOfFW = 3;
                            checkBox_FW_GPS.Checked     = true;
                            checkBox_FW_GL.Checked      = true;
                            checkBox_FW_BD.Checked      = false;
                            checkBox_FW_GA.Checked      = false;
                            checkBox_FW_SBAS.Checked    = true;
                            checkBox_FW_QZSS.Checked    = true;
                        }
                        else if (ack.Contains("GLU") || ack.Contains("158F"))
                        {
                            SatOfFW = 3;
                            checkBox_FW_GPS.Checked     = true;
                            checkBox_FW_GL.Checked      = true;
                            checkBox_FW_BD.Checked      = false;
                            checkBox_FW_GA.Checked      = false;
                            checkBox_FW_SBAS.Checked    = false;
                            checkBox_FW_QZSS.Checked    = true;
                        }
                    }
                    else if (ack.Contains("GNSSFSN"))   //GNSS S/N
                    {
                        // Field 1 is shown unchanged, and any later fields are ignored.
                        textBox_Serial.Text = value[1];
                    }
                    else if (ack.Contains("GNSSPOS"))   //Reference Position
                    {
                        // Fields arrive as latitude, longitude and altitude, so index 3 goes to
                        // the altitude box even though it is assigned first.
                        if (value.Length > 3)
                        {
                            textBox_Position_Altitude.Text  = value[3];
                            textBox_Position_Latitude.Text  = value[1];
                            textBox_Position_Longitude.Text = value[2];
                    }
                    }
                    else if (ack.Contains("GNSSVELWARN"))   //VELWARN
                    {
                        // Needs five fields: an enable flag, an integer threshold, a decimal
                        // current velocity and an exceed flag. A field that fails to parse, or a
                        // flag other than 0 or 1, leaves its box unchanged.
                        if (value.Length > 4) 
                        {
                            if (value[1] == "1")    textBox_speedwarn_status_PSWI.Text = "Enabled";
                            else if (value[1] == "0")    textBox_speedwarn_status_PSWI.Text = "Disabled";

                            int val_1;
                            if (Int32.TryParse(value[2], out val_1))
                                textBox_speedwarn_status_velocity_thres.Text = val_1.ToString();
                            double val_2;
                            if (Double.TryParse(value[3], out val_2))
                                textBox_speedwarn_status_velocity_current.Text = val_2.ToString();
                                    
                            if (value[4] == "1")    textBox_speedwarn_status_exceed.Text = "OverSpeed";
                            else if (value[4] == "0")    textBox_speedwarn_status_exceed.Text = "InSpeed";
                        }
                    }
                    else if (ack.Contains("GNSSTCXO"))   //TCXO Trim
                    {
                        // Field 1 is shown raw, then divided by 1575.42 and rounded away from zero
                        // to three places. For example, 1000 gives 0.63474…, which is shown as
                        // 0.635. Convert.ToInt32 throws FormatException if field 1 is not an
                        // integer.
                        textBox_TCXO_Hz.Text = value[1];
                        double mean = System.Convert.ToInt32(value[1]);
                        textBox_TCXO_ppm.Text = Math.Round((mean / 1575.42), 3, MidpointRounding.AwayFromZero).ToString("#0.000");
                    }
                    else if (ack.Contains("GNSSUMODE"))   //GUSE Mode
                    {
                        // PerformClick raises each radio button's Click event, so the same
                        // handlers run as for a user click. Values outside 0 to 2 select nothing.
                        if (value[1] == "0") radioBtn_GUSE_Fitness.PerformClick();
                        else if (value[1] == "1") radioBtn_GUSE_Swim.PerformClick();
                        else if (value[1] == "2") radioBtn_GUSE_Driving.PerformClick();
                    }
                    else if (ack.Contains("GNSSUTCCOR"))   //UTC
                    {
                        // A field 1 of 1 marks the correction valid. The eight parameters are read
                        // only from a reply with at least ten fields; otherwise their labels are
                        // blanked, so stale values are not left next to a fresh status.
                        if (value[1] == "1") label_UTC_action.Text = "Valid";
                        else label_UTC_action.Text = "Invalid";

                        if (value.Length > 9)
                        {
                            label_UTC_A0.Text       = value[2];
                            label_UTC_A1.Text       = value[3];
                            label_UTC_Dn.Text       = value[4];
                            label_UTC_dtls.Text     = value[5];
                            label_UTC_Dtlsf.Text    = value[6];
                            label_UTC_Tot.Text      = value[7];
                            label_UTC_Wnlsf.Text    = value[8];
                            label_UTC_Wnt.Text      = value[9];
                        }
                        else
                        {
                            label_UTC_A0.Text       = "";
                            label_UTC_A1.Text       = "";
                            label_UTC_Dn.Text       = "";
                            label_UTC_dtls.Text     = "";
                            label_UTC_Dtlsf.Text    = "";
                            label_UTC_Tot.Text      = "";
                            label_UTC_Wnlsf.Text    = "";
                            label_UTC_Wnt.Text      = "";
                        }

                    }
                    else if (ack.Contains("EPE"))   //EPE Warning
                    {
                        // Needs seven fields: a status flag, then 3D, 2D, latitude, longitude and
                        // height values. The "#.#" format keeps at most one decimal and drops a
                        // zero integer part, so 12.34 shows 12.3, 0.5 shows .5 and 0 shows an
                        // empty string.
                        if (value.Length > 6)
                        {
                            if (value[1] == "1")    textBox_EPE_status.Text = "Enabled";
                            else if (value[1] == "0")    textBox_EPE_status.Text = "Disabled";

                            double val_1;
                            if (Double.TryParse(value[2], out val_1))
                                textBox_EPE_3D.Text = val_1.ToString("#.#");
                            double val_2;
                            if (Double.TryParse(value[3], out val_2))
                                textBox_EPE_2D.Text = val_2.ToString("#.#");
                            double val_3;
                            if (Double.TryParse(value[4], out val_3))
                                textBox_EPE_lat.Text = val_3.ToString("#.#");
                            double val_4;
                            if (Double.TryParse(value[5], out val_4))  
                                textBox_EPE_lon.Text = val_4.ToString("#.#");
                            double val_5;
                            if (Double.TryParse(value[6], out val_5))  
                                textBox_EPE_height.Text = val_5.ToString("#.#");
                        }
                    }
                    else if (ack.Contains("GNSSTHRES"))   //GNSS Threshold
                    {
                        // A five-field reply echoes one stored setting. Field 2 is a 1-based row
                        // number and field 3 is the value, so row 2 with 5.0 writes "5" into
                        // column 2 of the Elevation row. Convert throws on non-numeric fields, and
                        // the grid indexer throws on a row that does not exist.
                        if (value.Length == 5)  //Configuration successful
                        {
                            dataGridView_Threshold[2, Convert.ToInt16(value[2]) - 1].Value = Convert.ToSingle(value[3]).ToString();
                        }
                        // A full reply fills column 2 of the first seven rows from fields 1 to 7
                        // and blanks row 2, the Reserved row added in Load. Row 6 is the Height
                        // row, which Load adds only for chip versions 4 and 5.
                        if (value.Length > 8)
                        {
                            for (int i = 0; i < 7; i++)
                            {
                                if (i == 2)
                                    dataGridView_Threshold[2, i].Value = "";
                                else
                                    dataGridView_Threshold[2, i].Value = value[i + 1];
                            }
                        }
                    }
                    else if (ack.Contains("GNSSGEOFEN"))   //GEOFENGING
                    {
                        // Needs 18 fields. Field 1 is the normal-output flag. The three fences
                        // then take five fields each, starting at 2, 7 and 12. In each group the
                        // second to fourth fields go to columns 2 to 4, the fifth is the status
                        // decoded for column 1, and the first is not shown.
                        if (value.Length > 17)
                        {
                            if (value[1] == "0") label_GEO_Output.Text = "Normal Output: Disabled";
                            else if (value[1] == "1") label_GEO_Output.Text = "Normal Output: Enabled";

                            dataGridView_GEO[1, 0].Value = parseGEOStatus(value[6]);
                            dataGridView_GEO[2, 0].Value = value[3];
                            dataGridView_GEO[3, 0].Value = value[4];
                            dataGridView_GEO[4, 0].Value = value[5];
                            dataGridView_GEO[1, 1].Value = parseGEOStatus(value[11]);
                            dataGridView_GEO[2, 1].Value = value[8];
                            dataGridView_GEO[3, 1].Value = value[9];
                            dataGridView_GEO[4, 1].Value = value[10];
                            dataGridView_GEO[1, 2].Value = parseGEOStatus(value[16]);
                            dataGridView_GEO[2, 2].Value = value[13];
                            dataGridView_GEO[3, 2].Value = value[14];
                            dataGridView_GEO[4, 2].Value = value[15];
                        }
                    }
                    else if (ack.Contains("GNSSUTC,"))
                    {
                        // Date and time are taken only when field 1, shown as the year, has at
                        // least four characters. Shorter or shorter-field replies leave the boxes
                        // unchanged.
                        if (value.Length > 6)
                        {
                            if (value[1].Length > 3)
                            {
                                textBox_UTC_Year.Text    = value[1];
                                textBox_UTC_Month.Text   = value[2];
                                textBox_UTC_Day.Text     = value[3];
                                textBox_UTC_Hour.Text    = value[4];
                                textBox_UTC_Minutes.Text = value[5];
                                textBox_UTC_Seconds.Text = value[6];
                            }
                        }
                    }
                    else if (ack.Contains("GNSSNMEA,")) //BSSL Reply
                    {
                        // Fields 1 to 8 set the eight sentence check boxes in order. A field 9 of
                        // 1 selects six decimals and anything else selects four, and the two
                        // decimal boxes are always set opposite to each other.
                        if (value.Length > 10)
                        {
                            checkBox_BSSL_GGA.Checked = StringToBool(value[1]);
                            checkBox_BSSL_GLL.Checked = StringToBool(value[2]);
                            checkBox_BSSL_GSA.Checked = StringToBool(value[3]);
                            checkBox_BSSL_GSV.Checked = StringToBool(value[4]);
                            checkBox_BSSL_GNS.Checked = StringToBool(value[5]);
                            checkBox_BSSL_RMC.Checked = StringToBool(value[6]);
                            checkBox_BSSL_VTG.Checked = StringToBool(value[7]);
                            checkBox_BSSL_ZDA.Checked = StringToBool(value[8]);

                            if (value[9] == "1")    //lat, lon with 6 decimals
                            {
                                checkBox_4_Decimals.Checked = false;
                                checkBox_6_Decimals.Checked = true;
                            }else
                            {
                                checkBox_4_Decimals.Checked = true;
                                checkBox_6_Decimals.Checked = false; 
                            }
                        }
                    }
                    else if (ack.Contains("GNSSBRATE,"))    //GNSS Baud Rate
                    {
                        // Only an exact three-field reply is read. Modes 0 and 1 select the 115200
                        // and 460800 buttons, and other values change nothing.
                        if (value.Length == 3)
                        {
                            int baudMode;
                            if(Int32.TryParse(value[1], out baudMode))
                            {
                                if (baudMode == 0)
                                {
                                    radioBtn_Baud_115200.Checked = true;
                                    radioBtn_Baud_460800.Checked = false;
                                }else if (baudMode == 1)
                                {
                                    radioBtn_Baud_115200.Checked = false;
                                    radioBtn_Baud_460800.Checked = true;
                                }
                            }
                        }
                    }
                    else if (ack.Contains("GNSSPPS,"))  //PPS Pulse Reply
                    {
                        // A reply with more than three fields carries mode and pulse width. Mode 1
                        // or 2 with 125, 250 or 500 clicks the matching mode button and then the
                        // width button. A three-field reply with mode 0 clicks Disable. Any other
                        // combination is ignored.
                        if (value.Length > 3)
                        {
                            int PPS_Mode, PPS_Pulse;
                            if(Int32.TryParse(value[1], out PPS_Mode) && Int32.TryParse(value[2], out PPS_Pulse))
                            {
                                if (PPS_Mode == 1)
                                {
                                    if (PPS_Pulse == 125)
                                    {
                                        radioBtn_PPS_Mode_1.PerformClick();
                                        radioBtn_PPS_125ms.PerformClick();
                                    }else if (PPS_Pulse == 250)
                                    {
                                        radioBtn_PPS_Mode_1.PerformClick();
                                        radioBtn_PPS_250ms.PerformClick();
                                    }else if (PPS_Pulse == 500)
                                    {
                                        radioBtn_PPS_Mode_1.PerformClick();
                                        radioBtn_PPS_500ms.PerformClick();
                                    }
                                }else if (PPS_Mode == 2)
                                {
                                    if (PPS_Pulse == 125)
                                    {
                                        radioBtn_PPS_Mode_2.PerformClick();
                                        radioBtn_PPS_125ms.PerformClick();
                                    }else if (PPS_Pulse == 250)
                                    {
                                        radioBtn_PPS_Mode_2.PerformClick();
                                        radioBtn_PPS_250ms.PerformClick();
                                    }else if (PPS_Pulse == 500)
                                    {
                                        radioBtn_PPS_Mode_2.PerformClick();
                                        radioBtn_PPS_500ms.PerformClick();
                                    }
                                }
                            }
                        }else if (value.Length == 3)
                        {
                            int PPS_Mode;
                            if (Int32.TryParse(value[1], out PPS_Mode))
                            {
                                if (PPS_Mode == 0)
                                {
                                    radioBtn_PPS_Disable.PerformClick();
                                }
                            }
                        }
                    }
                    else if (ack.Contains("GNSSLOWP,"))  //GNSS Scan Off Period
                    {
                        // The field count decides the meaning: four fields with a value of 1
                        // select low power, and three fields with a value of 0 select normal.
                        if (value.Length == 4)
                        {
                            int lowpower;
                            if (Int32.TryParse(value[1], out lowpower))
                            {
                                if (lowpower == 1)
                                {
                                    radioBtn_GSOP_LOW.Checked = true;
                                    radioBtn_GSOP_Normal.Checked = false;
                                }
                            }
                        }
                        else if (value.Length == 3)
                        {
                            int normal;
                            if (Int32.TryParse(value[1], out normal))
                            {
                                if (normal == 0)
                                {
                                    radioBtn_GSOP_Normal.Checked = true;
                                    radioBtn_GSOP_LOW.Checked = false;
                                }
                            }
                        }
                    }
                    else if (ack.Contains("GNSSPVTL,"))
                    {
                        // Log replies are recognised by field count and state. A six-field reply
                        // outside a download is the settings reply. A three-field reply is the
                        // total length in bytes and arms a download. While armed, any other reply
                        // is a page, with its page number in field 1 and records in field 2
                        // through the second-to-last field.
                        if (value.Length == 6 && !outputPVTLOG)
                        {
                            int bytes_readd, byteReaded, cycleMode, logCycle;
                            if (Int32.TryParse(value[1], out bytes_readd) && Int32.TryParse(value[2], out byteReaded) && Int32.TryParse(value[3], out cycleMode) && Int32.TryParse(value[4], out logCycle))
                            {
                                // Focus moves to the RX box before the mode combo and cycle
                                // controls are changed, which takes focus off those controls.
                                textBox_RX.Focus();
                                // Field 1 selects a combo entry only when it is below 5. Field 3
                                // picks one of three status texts, and a value of 3 or more leaves
                                // the label as it was. Setting the NumericUpDown throws if field 4
                                // is outside its Minimum and Maximum.
                                if (bytes_readd < 5)    comboBox_pvtlog_mode.SelectedIndex = bytes_readd;
                                label_pvtlog_valid.Text = "Valid Value: " + byteReaded.ToString() + " bytes";
                                if (cycleMode < 3)
                                {
                                    if (cycleMode == 0)
                                    {
                                        label_PVT_cycle.Text = "Status: Stop Recording Data";
                                    }
                                    else if (cycleMode == 1)
                                    {
                                        label_PVT_cycle.Text = "Status: Override from start";
                                    }
                                    else if (cycleMode == 2)
                                    {
                                        label_PVT_cycle.Text = "Status: Only override last data";
                                    }
                                }
                                numericUpDown_pvtlog_cycle.Value = logCycle;
                                // The mode group becomes usable only after a settings reply has
                                // been read.
                                groupBox_pvtlog_mode.Enabled = true;
                            }
                        }
                        else if (value.Length == 3)
                        {
                            int record_length;
                            if (Int32.TryParse(value[1], out record_length))
                            {
                                // Lengths under one 20-byte record do not arm a download. For
                                // example, 250 bytes gives pvtLogSize 12 and totalPVTLOG 3: 250 /
                                // 100 is 2, and the remainder of 50 adds a third page.
                                if (record_length >= 20)
                                {
                                    pvtLogSize      = record_length / 20;               //one data is 20 bytes
                                    totalPVTLOG     = record_length / 100;
                                    if (record_length % 100 != 0) totalPVTLOG++;
                                    // A new length reply while a download is already armed re-arms
                                    // it with new totals, but it does not empty PVTLogAck.
                                    outputPVTLOG    = true;
                                }
                            }
                        }
                        else if (outputPVTLOG)
                        {
                            // The last field is skipped. Entries that are not exactly 40
                            // characters are dropped, so a page contributes only the records that
                            // pass this filter.
                            for (int i = 2; i < value.Length - 1; i++)
                            {
                                if (value[i].Length == 40)  //if data length is not 20 bytes, do not add in PVTLogAck
                                {
                                    PVTLogAck.Add(value[i]);
                                    int page;
                                    // Completion is checked only when the second-to-last field is
                                    // itself a kept record. If field 1 equals totalPVTLOG, the
                                    // download is disarmed and parsing runs on a separate thread,
                                    // so the UI thread is not held up.
                                    if (Int32.TryParse(value[1], out page) && i == value.Length - 2)            //check if all data is received
                                    {
                                        if (page == totalPVTLOG)
                                        {
                                            outputPVTLOG = false;
                                            if (ParsePVTThread == null)     //create new thread to parse PVTLOG data
                                            {
                                                ParsePVTThread = new Thread(ParsePVTLog);
                                                // A background thread does not keep the process
                                                // running once all foreground threads have ended.
                                                ParsePVTThread.IsBackground = true;
                                                ParsePVTThread.Start();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (ack.Contains("GNSSSENL,"))
                    {
                        // Same protocol and bookkeeping as the PVT log branch, but using the
                        // sensor-log fields, controls, lists and thread.
                        if (value.Length == 6 && !outputSENLOG)
                        {
                            int bytes_readd, byteReaded, cycleMode, logCycle;
                            if (Int32.TryParse(value[1], out bytes_readd) && Int32.TryParse(value[2], out byteReaded) && Int32.TryParse(value[3], out cycleMode) && Int32.TryParse(value[4], out logCycle))
                            {
                                textBox_RX.Focus();
                                if (bytes_readd < 5)    comboBox_senlog_mode.SelectedIndex = bytes_readd;
                                label_senlog_valid.Text = "Valid Value: " + byteReaded.ToString() + " bytes";
                                if (cycleMode < 3)
                                {
                                    if (cycleMode == 0)
                                    {
                                        label_SEN_cycle.Text = "Status: Stop Recording Data";
                                    }
                                    else if (cycleMode == 1)
                                    {
                                        label_SEN_cycle.Text = "Status: Override from start";
                                    }
                                    else if (cycleMode == 2)
                                    {
                                        label_SEN_cycle.Text = "Status: Only override last data";
                                    }
                                }
                                numericUpDown_senlog_cycle.Value = logCycle;
                                groupBox_senlog_mode.Enabled = true;
                            }
                        }
                        else if (value.Length == 3)
                        {
                            int record_length;
                            if (Int32.TryParse(value[1], out record_length))
                            {
                                // As with the PVT log, for example 120 bytes gives senLogSize 6
                                // and totalSENLOG 2: one full page plus a 20-byte remainder.
                                if (record_length >= 20)
                                {
                                    senLogSize = record_length / 20;               //one data is 20 bytes
                                    totalSENLOG = record_length / 100;
                                    if (record_length % 100 != 0) totalSENLOG++;
                                    outputSENLOG = true;
                                }
                            }
                        }
                        else if (outputSENLOG)
                        {
                            for (int i = 2; i < value.Length - 1; i++)
                            {
                                if (value[i].Length == 40)  //if data length is not 20 bytes, do not add in SENLogAck
                                {
                                    SENLogAck.Add(value[i]);
                                    int page;
                                    if (Int32.TryParse(value[1], out page) && i == value.Length - 2)            //check if all data is received
                                    {
                                        if (page == totalSENLOG)
                                        {
                                            outputSENLOG = false;
                                            if (ParseSENThread == null)     //create new thread to parse SENLOG data
                                            {
                                                ParseSENThread = new Thread(ParseSENLog);
                                                ParseSENThread.IsBackground = true;
                                                ParseSENThread.Start();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A reply of two fields or fewer that contains GNSSUTC, including GNSSUTCCOR,
                    // marks the UTC correction invalid and blanks its parameter labels.
                    if (ack.Contains("GNSSUTC"))
                    {
                        label_UTC_action.Text = "Invalid";
                        label_UTC_A0.Text = "";
                        label_UTC_A1.Text = "";
                        label_UTC_Dn.Text = "";
                        label_UTC_dtls.Text = "";
                        label_UTC_Dtlsf.Text = "";
                        label_UTC_Tot.Text = "";
                        label_UTC_Wnlsf.Text = "";
                        label_UTC_Wnt.Text = "";
                    }
                }
            }
        }
        /// <summary>
        /// Blanks columns 1 to 4 of the three fence rows and resets the output label to its prefix.
        /// Column 0 keeps the row numbers that Load added.
        /// </summary>
        private void clearGEOTable()
        {
            dataGridView_GEO[1, 0].Value = "";
            dataGridView_GEO[2, 0].Value = "";
            dataGridView_GEO[3, 0].Value = "";
            dataGridView_GEO[4, 0].Value = "";
            dataGridView_GEO[1, 1].Value = "";
            dataGridView_GEO[2, 1].Value = "";
            dataGridView_GEO[3, 1].Value = "";
            dataGridView_GEO[4, 1].Value = "";
            dataGridView_GEO[1, 2].Value = "";
            dataGridView_GEO[2, 2].Value = "";
            dataGridView_GEO[3, 2].Value = "";
            dataGridView_GEO[4, 2].Value = "";
            label_GEO_Output.Text = "Normal Output: ";
        }
        /// <summary>
        /// Decodes a fence status field: 0 is Out, 1 is In, and any other text, including an empty
        /// field, is No Fix.
        /// </summary>
        private string parseGEOStatus(string status)
        {
            if (status == "0") return "Out";
            else if (status == "1") return "In";
            else return "No Fix";
        }
        /// <summary>
        /// Copies the built command text, including its trailing newline, to the clipboard as plain
        /// text.
        /// </summary>
        private void toolStripBtn_COPY_Click(object sender, EventArgs e)
        {
            Clipboard.SetData(DataFormats.Text, textBox_TX.Text);
        }
        /// <summary>
        /// A close by the user becomes a hide, so the form keeps its controls and state and can be
        /// shown again, and menu item 8 of the main window is unchecked. Closes for any other
        /// reason, such as the MDI parent closing, go ahead.
        /// </summary>
        private void QuickCommand_SonySDK_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                ((MainForm)this.MdiParent).SetMenuItemCheck(8, false);
                // Cancel the Closing event from closing the form.
                e.Cancel = true;
                this.Hide();
            }
        }
        /// <summary>
        /// Builds the form's static content. It hides every group, fills the sleep, threshold and
        /// geofence grids, enables the constellation boxes by firmware version, sets up the two log
        /// list views and adds tree nodes by chip version. Row order matters because GetACK writes
        /// the threshold and geofence grids by row index.
        /// </summary>
        private void QuickCommand_SonySDK_Load(object sender, EventArgs e)
        {
            InvisibleAll();
            // The second Sleep option is both hidden and disabled, so it cannot be chosen, and the
            // sleep grid describes only Sleep 0 and Sleep 1.
            radioBtn_Sleep2.Enabled = false;
            radioBtn_Sleep2.Visible = false;

            DataGridViewRowCollection rows_Sleep = dataGridView_Sleep.Rows;
            rows_Sleep.Add(new object[] { "Sleep 0","Retained", "Retained", "Operation", "Re-star with previous setting" });
            rows_Sleep.Add(new object[] { "Sleep 1", "OFF", "Retained", "Operation", "Reboot" });            
            dataGridView_Sleep.AllowUserToAddRows = false;

            // Column 1 holds fixed defaults, and column 2 is filled with device values by GetACK.
            // The Height row is added only for chip version 4 or 5, with defaults of 15000 and 15.
            DataGridViewRowCollection rows_Thres = dataGridView_Threshold.Rows;
            rows_Thres.Add(new object[] { "CNR", "0", "", "db-Hz" });
            rows_Thres.Add(new object[] { "Elevation", "5", "", "degree" });
            rows_Thres.Add(new object[] { "Reserved", "", "", "" });
            rows_Thres.Add(new object[] { "Horizental Accuracy", "0", "", "" });
            rows_Thres.Add(new object[] { "HDOP", "-1.0", "", "meter" });
            rows_Thres.Add(new object[] { "Static States", "0.000", "", "m/s" });
            if (parentForm.chipVersion == 4)
                rows_Thres.Add(new object[] { "Height", "15000", "", "meter" });
            else if (parentForm.chipVersion == 5)
                rows_Thres.Add(new object[] { "Height", "15", "", "meter" });
            dataGridView_Threshold.AllowUserToAddRows = false;

            // Three fence rows numbered in column 0, matching the three field groups of a GEOFEN
            // reply.
            DataGridViewRowCollection rows_GEO = dataGridView_GEO.Rows;
            rows_GEO.Add(new object[] { "1", "", "", "", "" });
            rows_GEO.Add(new object[] { "2", "", "", "", "" });
            rows_GEO.Add(new object[] { "3", "", "", "", "" });
            dataGridView_GEO.AllowUserToAddRows = false;

            // Firmware versions 1 to 4 decide which constellation boxes can be toggled and set
            // SatOfFW. Any other value leaves the designer's enable states and SatOfFW at 0.
            if (parentForm.SonyFWVer == 1)   //G
            {
                SatOfFW = 1;
                checkBox_GNS_GPS.Enabled = true;
                checkBox_GNS_GL.Enabled = true;
                checkBox_GNS_BD.Enabled = false;
                checkBox_GNS_GA.Enabled = true;
                checkBox_GNS_SBAS.Enabled = false;
                checkBox_GNS_QZSS.Enabled = true;

            }
            else if (parentForm.SonyFWVer == 2)  //B
            {
                SatOfFW = 2;
                checkBox_GNS_GPS.Enabled = true;
                checkBox_GNS_GL.Enabled = true;
                checkBox_GNS_BD.Enabled = true;
                checkBox_GNS_GA.Enabled = false;
                checkBox_GNS_SBAS.Enabled = false;
                checkBox_GNS_QZSS.Enabled = true;
            }
            else if (parentForm.SonyFWVer == 3)  //S
            {
                SatOfFW = 3;
                checkBox_GNS_GPS.Enabled = true;
                checkBox_GNS_GL.Enabled = true;
                checkBox_GNS_BD.Enabled = false;
                checkBox_GNS_GA.Enabled = false;
                checkBox_GNS_SBAS.Enabled = true;
                checkBox_GNS_QZSS.Enabled = true;
            }
            else if (parentForm.SonyFWVer == 4)  //Normal
            {
                SatOfFW = 3;
                checkBox_GNS_GPS.Enabled = true;
                checkBox_GNS_GL.Enabled = true;
                checkBox_GNS_BD.Enabled = false;
                checkBox_GNS_GA.Enabled = false;
                checkBox_GNS_SBAS.Enabled = false;
                checkBox_GNS_QZSS.Enabled = true;
            }
            // Ten PVT columns and twelve sensor columns are added in display order. Widths are set
            // by index, so they must follow the order in which the columns are added.
            listView_pvtlog.Columns.Add("num");
            listView_pvtlog.Columns.Add("Latitude");
            listView_pvtlog.Columns.Add("Longitude");
            listView_pvtlog.Columns.Add("Altitude");
            listView_pvtlog.Columns.Add("Horizontal Speed");
            listView_pvtlog.Columns.Add("Vertical Speed");
            listView_pvtlog.Columns.Add("Bearing");
            listView_pvtlog.Columns.Add("Time");
            listView_pvtlog.Columns.Add("Date");
            listView_pvtlog.Columns.Add("Fix Mode");
            listView_pvtlog.Columns[0].Width = 35;
            listView_pvtlog.Columns[1].Width = 85;
            listView_pvtlog.Columns[2].Width = 90;
            listView_pvtlog.Columns[3].Width = 50;
            listView_pvtlog.Columns[4].Width = 45;
            listView_pvtlog.Columns[5].Width = 45;
            listView_pvtlog.Columns[6].Width = 50;
            listView_pvtlog.Columns[7].Width = 65;
            listView_pvtlog.Columns[8].Width = 55;
            listView_pvtlog.Columns[9].Width = 55;

            listView_senlog.Columns.Add("num");
            listView_senlog.Columns.Add("Thermal");
            listView_senlog.Columns.Add("Acc-X");
            listView_senlog.Columns.Add("Acc-Y");
            listView_senlog.Columns.Add("Acc-Z");
            listView_senlog.Columns.Add("Ang-X");
            listView_senlog.Columns.Add("Ang-Y");
            listView_senlog.Columns.Add("Ang-Z");
            listView_senlog.Columns.Add("Roll");
            listView_senlog.Columns.Add("Pitch");
            listView_senlog.Columns.Add("Time");
            listView_senlog.Columns.Add("Date");
            listView_senlog.Columns[0].Width = 35;
            listView_senlog.Columns[1].Width = 55;
            listView_senlog.Columns[2].Width = 55;
            listView_senlog.Columns[3].Width = 55;
            listView_senlog.Columns[4].Width = 55;
            listView_senlog.Columns[5].Width = 55;
            listView_senlog.Columns[6].Width = 55;
            listView_senlog.Columns[7].Width = 55;
            listView_senlog.Columns[8].Width = 55;
            listView_senlog.Columns[9].Width = 55;
            listView_senlog.Columns[10].Width = 55;
            listView_senlog.Columns[11].Width = 55;

            // Chip version 4 adds a Sensor Log child under root node 11 and shows the set-UTC
            // option. Version 5 adds two root nodes and a child under root node 3, and hides that
            // option. Both rely on the designer tree already having those node indexes.
            if (parentForm.chipVersion == 4) //With Sensor
            {
                treeView1.Nodes[11].Nodes.Add("Sensor Log");
                radioBtn_setUTC.Visible = true;
            }
            if (parentForm.chipVersion == 5) //Without Sensor
            {
                treeView1.Nodes.Add("Navigation Mode");
                treeView1.Nodes.Add("GEO-Fencing");
                treeView1.Nodes[3].Nodes.Add("Low Power Tracking");
                radioBtn_setUTC.Visible = false;
            }
        }
        private void GenerateCMD(String cmd)
        {
            // Commands end with Environment.NewLine, which is CR LF on Windows. They are only
            // placed in the TX box; this method sends nothing itself.
            cmd += Environment.NewLine;
            textBox_TX.Text = cmd;
        }
        private void clearTX()
        {
            // Clears both the outgoing command and the last received reply.
            textBox_TX.Text = "";
            textBox_RX.Text = "";
        }
        /// <summary>
        /// Hides every parameter group and clears TX and RX, so a caller can then show just one
        /// group with empty boxes.
        /// </summary>
        private void InvisibleAll()
        {
            groupBox_Restart.Visible = false;
            groupBox_GNSS.Visible = false;
            groupBox_BaudRate.Visible = false;
            groupBox_SLEEP.Visible = false;
            groupBox_FW_Version.Visible = false;
            groupBox_Serial.Visible = false;
            groupBox_BSSL.Visible = false;
            groupBox_Position.Visible = false;
            groupBox_TIME.Visible = false;
            groupBox_PPS.Visible = false;
            groupBox_GUSE.Visible = false;
            groupBox_TCXO.Visible = false;
            groupBox_GSOP.Visible = false;
            groupBox_Threshold.Visible = false;
            groupBox_GEOFEN.Visible = false;
            groupBox_pvtlog.Visible = false;
            groupBox_senlog.Visible = false;
            groupBox_speedwarn.Visible = false;
            groupBox_speedwarn.Visible = false;
            groupBox_EPE.Visible = false;
            groupBox_configuration.Visible = false;

            clearTX();
        }
        /// <summary>
        /// Enables or disables the query and send toolbar buttons independently.
        /// </summary>
        private void SetBtn(bool query, bool config)
        {
            toolStripBtn_Query.Enabled = query;
            Send_ToolStripBtn.Enabled = config;
        }
    }
}
