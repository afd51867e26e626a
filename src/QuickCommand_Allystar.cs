/*
 * Builds receiver configuration commands from a tree of command pages and sends them over the
 * parent form's serial port. Picking a tree node stores the selection in tree, shows one group box
 * and, for query nodes, writes a ready query into the command box. Edits on the visible controls
 * rebuild the command through createCMD, which wraps a field string in "$", an XOR checksum and a
 * line break. The Send button writes the command-box text to the port, either as text or as hex
 * bytes. Replies come back through getRXmsg and getPVTLOG, which fill the response box and set the
 * current page's controls from the parsed fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuaroRo
{
    public partial class QuickCommand_Allystar : Form
    {
        /// <summary>
        /// Same form as MdiParent. The send path asks it for the serial port through GetSWPort and
        /// logs each sent command through inputTx.
        /// </summary>
        MainForm parentForm;
        /// <summary>
        /// Holds the most recent AfterSelect arguments and stays null until the user first picks a
        /// node. Some handlers test it for null. Others read tree.Node directly and depend on their
        /// controls being reachable only after a page has been opened.
        /// </summary>
        TreeViewEventArgs tree;
        /// <summary>
        /// Created in the constructor and emptied by clearPVTLOG; nothing else in this class uses
        /// it.
        /// </summary>
        List<string> PVTLOG_List;
        //Save the flag status of SBAS
        private int MTSAT2 = 1;
        /// <summary>
        /// There is one flag per SBAS satellite: 1 includes it and 0 leaves it out. Each checkbox
        /// Click handler rewrites its own flag, and SBASCMD prints all ten. They start at 1 to
        /// match the Setting page, which checks every box, and a successful text send sets them all
        /// back to 1.
        /// </summary>
        private int GSAT8 = 1;
        private int GSAT10 = 1;
        private int INMARSAT3F2 = 1;
        private int ASTRA5B = 1;
        private int GALAXY15 = 1;
        private int ANIKF1R = 1;
        private int LUCH5A = 1;
        private int LUCH5B = 1;
        private int LUCH5V = 1;
        //Save EPH CMD
        private byte[] EPHCMD = { 0xF1, 0xD9, 0x06, 0x10, 0x01, 0x00, 0x01, 0x18, 0x62};
        /// <summary>
        /// Tail of the PVT log setting command: ",0" while Repeat Save is checked and ",1" when it
        /// is not. It starts at ",0" because the designer leaves that box checked.
        /// </summary>
        private string RepeatSaveString = ",0";
        /// <summary>
        /// Row number given to the next record that getPVTLOG adds. clearPVTLOG sets it to 1 and a
        /// text send sets it to 0.
        /// </summary>
        private int nextRowNumber = 1;
        public QuickCommand_Allystar(MainForm frm)
        {
            // InitializeComponent must run first because InvisibleAll and Initial work on the
            // designer's controls. All group boxes sit at the same spot on the form, so hiding
            // them leaves an empty page until a node is picked.
            InitializeComponent();
            // Makes this a child window inside the main form; FormClosing casts MdiParent back to
            // MainForm to update its menu.
            MdiParent = frm;
            parentForm = frm;
            InvisibleAll();
            Initial();
            PVTLOG_List = new List<string>();

        }
        private void autoAdjustColumn()
        {
            // Sizes the columns twice, first to the cell text and then to the header text. The
            // header pass runs last, so its widths are the ones that remain.
            Log_listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            Log_listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }
        private void Initial()
        {
            // Setting ReadOnly raises ReadOnlyChanged, and the handlers below repaint these boxes
            // white instead of the grey a read-only TextBox gets by default. The user cannot type
            // into the command box; only the handlers in this class fill it.
            CMDtextBox.ReadOnly = true;
            ReturnTextBox.ReadOnly = true;
            QueryMSGtextBox.ReadOnly = true;
            //Rate upper limit and lower limit
            this.RateNumericUpDown.Maximum = 100;
            this.RateNumericUpDown.Minimum = 0;

            //Initial the listView
            Log_listView.View = View.Details;
            // The seven columns are added in this order. AddListViewItem fills them by position,
            // so its arguments must follow the same order.
            Log_listView.Columns.Add("Num", 20);
            Log_listView.Columns.Add("Date", 40);
            Log_listView.Columns.Add("Time", 40);
            Log_listView.Columns.Add("Latitude", 40);
            Log_listView.Columns.Add("Longitude", 40);
            Log_listView.Columns.Add("Altitude", 40);
            Log_listView.Columns.Add("Ground Speed", 40);
            // Runs once the columns exist, so the starting widths of 20 and 40 give way to widths
            // that fit the headers.
            autoAdjustColumn();
        }
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Saved before any branch runs, so the control handlers can later tell which page is
            // open and whether it is the Query or the Setting node.
            tree = e;
            // Every child pair is labelled Query and Setting, so child nodes are told apart by
            // their parent's text plus their own. Top-level nodes are told apart by their own
            // text. The tests read Text, not the Name set in the designer, so relabelling a node
            // changes which branch it takes.
            if (e.Node.Parent != null)
            {
                if (e.Node.Parent.Text == "GNSS Search Mode" && e.Node.Text == "Setting")
                {
                    InvisibleAll();
                    NAVSSAT_SET_groupBox.Visible = true;

                    // The Setting page starts with every system unchecked. Each change from
                    // checked to unchecked fires NAVSATchanged, which can write a command for the
                    // boxes' state at that moment; the user's next tick rebuilds it.
                    GPScheckBox.Enabled = true;
                    GPScheckBox.Checked = false;
                    BeidouCheckBox.Enabled = true;
                    BeidouCheckBox.Checked = false;
                    GLONASSCheckBox.Enabled = true;
                    GLONASSCheckBox.Checked = false;
                    GAcheckBox.Enabled = true;
                    GAcheckBox.Checked = false;
                }
                else if (e.Node.Parent.Text == "GNSS Search Mode" && e.Node.Text == "Query")
                {
                    InvisibleAll();
                    NAVSSAT_SET_groupBox.Visible = true;
                    // The Query page shows the same boxes, disabled and empty, and getRXmsg checks
                    // them when the reply arrives. NAVSATchanged ignores these changes because the
                    // selected node is not Setting.
                    GPScheckBox.Enabled = false;
                    GPScheckBox.Checked = false;
                    BeidouCheckBox.Enabled = false;
                    BeidouCheckBox.Checked = false;
                    GLONASSCheckBox.Enabled = false;
                    GLONASSCheckBox.Checked = false;
                    GAcheckBox.Enabled = false;
                    GAcheckBox.Checked = false;
                    // The query is fixed, so it is written at once and Send can be pressed without
                    // touching the page.
                    CMDtextBox.Text = createCMD("PHD,06,0C,,T");
                }
                else if (e.Node.Parent.Text == "GNSS NMEA Version" && e.Node.Text == "Setting")
                {
                    InvisibleAll();
                    NMEAVER_Set_groupBox.Visible = true;
                    // No command is written here. One appears only when a version button is
                    // clicked and its Click handler builds it.
                    radioButton301.Enabled = true;
                    radioButton301.Checked = false;
                    radioButton400.Enabled = true;
                    radioButton400.Checked = false;
                    radioButton410.Enabled = true;
                    radioButton410.Checked = false;
                }
                else if (e.Node.Parent.Text == "GNSS NMEA Version" && e.Node.Text == "Query")
                {
                    InvisibleAll();
                    NMEAVER_Set_groupBox.Visible = true;
                    // Disabled so no version can be picked while querying. getRXmsg re-enables and
                    // clicks the button that the reply names.
                    radioButton301.Enabled = false;
                    radioButton301.Checked = false;
                    radioButton400.Enabled = false;
                    radioButton400.Checked = false;
                    radioButton410.Enabled = false;
                    radioButton410.Checked = false;
                    CMDtextBox.Text = createCMD("PHD,06,43,,U");
                }
                else if (e.Node.Parent.Text == "GNSS SBAS System" && e.Node.Text == "Setting")
                {
                    InvisibleAll();
                    SBAS_Set_groupBox.Visible = true;
                    // Every box starts checked, and the command below lists all ten satellites
                    // with 1, which matches the flags' starting values. Setting Checked from code
                    // does not raise Click, so neither the Click handlers nor the flag fields run
                    // here.
                    checkBox120.Enabled = true;
                    checkBox120.Checked = true;
                    checkBox123.Enabled = true;
                    checkBox123.Checked = true;
                    checkBox125.Enabled = true;
                    checkBox125.Checked = true;
                    checkBox127.Enabled = true;
                    checkBox127.Checked = true;
                    checkBox128.Enabled = true;
                    checkBox128.Checked = true;
                    checkBox135.Enabled = true;
                    checkBox135.Checked = true;
                    checkBox137.Enabled = true;
                    checkBox137.Checked = true;
                    checkBox138.Enabled = true;
                    checkBox138.Checked = true;
                    checkBox140.Enabled = true;
                    checkBox140.Checked = true;
                    checkBox141.Enabled = true;
                    checkBox141.Checked = true;
                    CMDtextBox.Text = createCMD("PHD,06,0E,UUUUUUUUUUUUUUUUUUUU,BB,137,1,127,1,128,1,120,1,123,1,135,1,138,1,140,1,125,1,141,1");
                }
                else if (e.Node.Parent.Text == "GNSS SBAS System" && e.Node.Text == "Query")
                {
                    InvisibleAll();
                    SBAS_Set_groupBox.Visible = true;
                    // Query clears and disables all ten boxes. getRXmsg later checks and enables
                    // only the satellites reported as 1.
                    checkBox120.Enabled = false;
                    checkBox120.Checked = false;
                    checkBox123.Enabled = false;
                    checkBox123.Checked = false;
                    checkBox125.Enabled = false;
                    checkBox125.Checked = false;
                    checkBox127.Enabled = false;
                    checkBox127.Checked = false;
                    checkBox128.Enabled = false;
                    checkBox128.Checked = false;
                    checkBox135.Enabled = false;
                    checkBox135.Checked = false;
                    checkBox137.Enabled = false;
                    checkBox137.Checked = false;
                    checkBox138.Enabled = false;
                    checkBox138.Checked = false;
                    checkBox140.Enabled = false;
                    checkBox140.Checked = false;
                    checkBox141.Enabled = false;
                    checkBox141.Checked = false;
                    // The empty field before the U run sets this query apart from the setting
                    // command, which puts the U run directly after 0E. getRXmsg recognises an SBAS
                    // reply by that setting-style prefix.
                    CMDtextBox.Text = createCMD("PHD,06,0E,,UUUUUUUUUUUUUUUUUUUU");
                }
                else if (e.Node.Parent.Text == "Ephemeris in Flash" && e.Node.Text == "Query")
                {
                    InvisibleAll();
                    EPHGroupBox.Visible = true;
                    EPHOffBtn.Enabled = false;
                    EPHOnBtn.Enabled = false;
                    EPHOffBtn.Checked = false;
                    EPHOnBtn.Checked = false;
                    // The ephemeris commands are raw bytes written as hex pairs, not $...* text.
                    // Send recognises them by the leading "F1 D9" and converts each pair back to a
                    // byte.
                    CMDtextBox.Text = "F1 D9 06 10 00 00 16 48";
                }
                else if (e.Node.Parent.Text == "Ephemeris in Flash" && e.Node.Text == "Setting")
                {
                    InvisibleAll();
                    EPHGroupBox.Visible = true;
                    EPHOffBtn.Enabled = true;
                    // Neither button starts checked, so no command appears until one is chosen and
                    // EPHBtn_CheckedChanged fills the box.
                    EPHOnBtn.Enabled = true;
                    EPHOffBtn.Checked = false;
                    EPHOnBtn.Checked = false;
                }
                else if (e.Node.Parent.Text == "PVT Log in Flash" && e.Node.Text == "Query")
                {
                    InvisibleAll();
                    PVTLOGgroupBox.Visible = true;
                    FlashMode_comboBox.Enabled = false;
                    Period_textBox.Enabled = false;
                    // Only the sector box stays usable on the Query page. Its TextChanged handler
                    // rebuilds the query for a chosen sector from 0 to 31.
                    LogSector_textBox.Enabled = true;
                    RepeatSave_checkBox.Enabled = false;
                    // Mode, period and sector are reset before the command is written. The command
                    // box therefore ends with the query for sector 0, whatever those resets
                    // triggered.
                    FlashMode_comboBox.SelectedIndex = -1;
                    Period_textBox.Text = "1";
                    LogSector_textBox.Text = "0";
                    Log_listView.Items.Clear();
                    CMDtextBox.Text = createCMD("PHD,06,B0,UU,NNNNTTFFFF,0,1");

                }
                else if (e.Node.Parent.Text == "PVT Log in Flash" && e.Node.Text == "Setting")
                {
                    InvisibleAll();
                    PVTLOGgroupBox.Visible = true;
                    FlashMode_comboBox.Enabled = true;
                    Period_textBox.Enabled = true;
                    LogSector_textBox.Enabled = false;
                    RepeatSave_checkBox.Enabled = true;
                    //Prevents unexpected selectedIndex changed
                    FlashMode_comboBox.SelectedIndex = -1;
                    // Setting the period to "1" may fire its TextChanged, which calls the mode
                    // handler. The index is already -1, so that handler builds nothing and the
                    // page opens with no setting command until a mode is picked.
                    Period_textBox.Text = "1";
                    LogSector_textBox.Text = "0";
                    Log_listView.Items.Clear();

                }
                else if (e.Node.Parent.Text == "GNSS Anti-Jamming" && e.Node.Text == "Query")
                {
                    InvisibleAll();
                    ANTIJAM_groupBox.Visible = true;
                    // Query disables the system boxes and makes the threshold read-only, but keeps
                    // their last values; getRXmsg overwrites them from the reply. setAntiJamCMD,
                    // reached through the threshold's TextChanged, changes nothing here because
                    // the node is not Setting.
                    GPS_checkBox.Enabled = false;
                    BDcheckBox.Enabled = false;
                    Threshold_textBox.ReadOnly = true;
                    CMDtextBox.Text = createCMD("PHD,06,15,,HU");

                }
                else if (e.Node.Parent.Text == "GNSS Anti-Jamming" && e.Node.Text == "Setting")
                {
                    InvisibleAll();
                    ANTIJAM_groupBox.Visible = true;
                    GPS_checkBox.Enabled = true;
                    BDcheckBox.Enabled = true;
                    // No command is written yet. One appears when a system box is clicked or the
                    // threshold is edited.
                    Threshold_textBox.ReadOnly = false;

                }
                else if (e.Node.Parent.Text == "1PPS Delay Compensation" && e.Node.Text == "Query")
                {
                    InvisibleAll();
                    PPSgroupBox.Visible = true;
                    // Fields become read-only and the polarity and sync controls disabled, but
                    // their contents stay. ReadOnly does not stop TextChanged, so a reply that
                    // fills these boxes still runs PPSSetCMD.
                    DutyCycle_textBox.ReadOnly = true;
                    ActiveHigh_radioButton.Enabled = false;
                    ActiveLow_radioButton.Enabled = false;

                    GPIO_textBox.ReadOnly = true;
                    Offset_textBox.ReadOnly = true;
                    PPSPeriod_textBox.ReadOnly = true;
                    sync_checkBox.Enabled = false;
                    CMDtextBox.Text = createCMD("PHD,06,07,,TITUU");
                }
                else if (e.Node.Parent.Text == "1PPS Delay Compensation" && e.Node.Text == "Setting")
                {
                    InvisibleAll();
                    PPSgroupBox.Visible = true;
                    DutyCycle_textBox.ReadOnly = false;
                    ActiveHigh_radioButton.Enabled = true;
                    ActiveLow_radioButton.Enabled = true;
                    GPIO_textBox.ReadOnly = false;
                    Offset_textBox.ReadOnly = false;
                    PPSPeriod_textBox.ReadOnly = false;
                    // No command is written until a field or button changes and PPSSetCMD builds
                    // one.
                    sync_checkBox.Enabled = true;
                }
                else if (e.Node.Parent.Text == "NMEA Message Rate" && e.Node.Text == "Query")
                {
                    InvisibleAll();
                    QueryMSGgroupBox.Visible = true;
                    // Setting the index to -1 may raise SelectedIndexChanged. The handler skips
                    // -1, so the page opens with the command box that InvisibleAll emptied.
                    QueryMSGcomboBox.SelectedIndex = -1;
                    QueryMSGtextBox.Text = "";
                }
                else if (e.Node.Parent.Text == "NMEA Message Rate" && e.Node.Text == "Setting")
                {
                    InvisibleAll();
                    MSGgroupBox.Visible = true;
                    // Both resets can raise change events, and each handler returns without a
                    // command while no sentence is selected. The sentence is cleared before the
                    // rate so that the rate change builds nothing.
                    MSGcomboBox.SelectedIndex = -1;
                    RateNumericUpDown.Value = 0;
                }
            }
            else if (e.Node.Text == "Moudle Startup")
            {
                // Only top-level nodes reach this chain. The startup and sleep pages open without
                // a command; one appears when one of their radio buttons changes.
                InvisibleAll();
                SIMPLERST_groupBox.Visible = true;
            }
            else if (e.Node.Text == "Power Save Mode Setting")
            {
                InvisibleAll();
                SLEEP_groupBox.Visible = true;
            }
            else if (e.Node.Text == "Query Firmware Version")
            {
                InvisibleAll();
                // The old version text is cleared so it cannot sit beside the new query. getRXmsg
                // fills it only while this node is selected.
                FWtextBox.Text = "";
                FWVER_groupBox.Visible = true;
                CMDtextBox.Text = createCMD("PHD,0A,05,,A");
            }
            else if (e.Node.Text == "Query Serial Number")
            {
                InvisibleAll();
                serialTextBox.Text = "";
                Serial_groupBox.Visible = true;
                // Same shape as the firmware query with a different second field. The first value
                // in the reply lands in serialTextBox.
                CMDtextBox.Text = createCMD("PHD,0A,20,,A");
            }
            else if (e.Node.Text == "GNSS SBAS System")
            {
                // Parents of Query and Setting pairs have no page of their own, so selecting one
                // leaves the form empty.
                InvisibleAll();
            }
            else if (e.Node.Text == "Ephemeris in Flash")
            {
                InvisibleAll();
            }
            else if (e.Node.Text == "PVT Log in Flash")
            {
                InvisibleAll();
            }
            else if (e.Node.Text == "GNSS Anti-Jamming")
            {
                InvisibleAll();
            }
            else if (e.Node.Text == "1PPS Delay Compensation")
            {
                InvisibleAll();
            }
            else if (e.Node.Text == "NMEA Message Rate")
            {
                InvisibleAll();
            }
            else if (e.Node.Text == "Save Configure")
            {
                InvisibleAll();
                // The action buttons are cleared before the group boxes. Any later uncheck that
                // raises CFGCFGChange then finds no action checked and writes nothing, so the page
                // opens with an empty command box.
                SaveCFGgroupBox.Visible = true;
                SaveRadioButton.Checked = false;
                LoadRadioButton.Checked = false;
                ResetRadioButton.Checked = false;
                CFGPRTcheckBox.Checked = false;
                CFGMSGcheckBox.Checked = false;
                CFGNAVcheckBox.Checked = false;
                CFGRSTcheckBox.Checked = false;
            }
            else if (e.Node.Text == "GNSS Search Mode")
            { InvisibleAll(); }
            else if (e.Node.Text == "GNSS NMEA Version")
            { InvisibleAll(); }
            else if (e.Node.Text == "Baud Rate Setting")
            {
                InvisibleAll();
                // The combo keeps its last choice. Picking the same entry again raises no
                // SelectedIndexChanged, so a command appears only when a different rate is chosen.
                PRTgroupBox.Visible = true;
            }
        }
        private void InvisibleAll()
        {
            // Every page calls this first. It also clears the command and response boxes, so
            // switching pages always discards the built command and the last reply shown.
            CMDtextBox.Text = "";
            NAVSSAT_SET_groupBox.Visible = false;
            NMEAVER_Set_groupBox.Visible = false;
            PRTgroupBox.Visible = false;
            SBAS_Set_groupBox.Visible = false;
            SIMPLERST_groupBox.Visible = false;
            SLEEP_groupBox.Visible = false;
            FWVER_groupBox.Visible = false;
            Serial_groupBox.Visible = false;
            PVTLOGgroupBox.Visible = false;
            ANTIJAM_groupBox.Visible = false;
            PPSgroupBox.Visible = false;
            MSGgroupBox.Visible = false;
            QueryMSGgroupBox.Visible = false;
            SaveCFGgroupBox.Visible = false;
            EPHGroupBox.Visible = false;
            ReturnTextBox.Text = "";
        }
        private string createCMD(string str)
        {
            // XORs the code of every character between "$" and "*" and writes the result as two
            // upper-case hex digits. For "PHD,0A,05,,A" the running value goes 0x50, 0x18, 0x5C,
            // 0x70, 0x40, 0x01, 0x2D, 0x1D, 0x28, 0x04, 0x28 and ends at 0x69, giving
            // "$PHD,0A,05,,A*69" plus Environment.NewLine. Convert.ToByte throws for a character
            // above 255, so the field text must stay within single-byte characters.
            int crc = 0;
            string cmd = "";
            for (int i = 0; i < str.Length; i++)
                crc ^= Convert.ToByte(str[i]);
            cmd = "$" + str + "*" + crc.ToString("X2") + Environment.NewLine;
            return cmd;
        }
        private void radioButton301_Click(object sender, EventArgs e)
        {
            // tree is null until a node is chosen. This Click can also come from getRXmsg's
            // PerformClick on the Query page, where the node test keeps the query command in the
            // box.
            if (tree != null)
            {
                if (tree.Node.Parent.Text == "GNSS NMEA Version" && tree.Node.Text == "Setting")
                    CMDtextBox.Text = createCMD("PHD,06,43,U,BB,1");
            }
        }

        private void radioButton400_Click(object sender, EventArgs e)
        {
            if (tree != null)
            {
                if (tree.Node.Parent.Text == "GNSS NMEA Version" && tree.Node.Text == "Setting")
                    CMDtextBox.Text = createCMD("PHD,06,43,U,BB,2");
            }
        }

        private void radioButton410_Click(object sender, EventArgs e)
        {
            if (tree != null)
            {
                if (tree.Node.Parent.Text == "GNSS NMEA Version" && tree.Node.Text == "Setting")
                    CMDtextBox.Text = createCMD("PHD,06,43,U,BB,3");
            }
        }
        private void SBASCMD()
        {
            // Pairs each satellite number with its flag in the order 137, 127, 128, 120, 123, 135,
            // 138, 140, 125, 141. getRXmsg reads a reply's flags from the even indexes 6 to 24 in
            // the same order. With only GSAT8 cleared, the tail reads "...,137,1,127,0,128,1,...".
            CMDtextBox.Text = createCMD("PHD,06,0E,UUUUUUUUUUUUUUUUUUUU,BB,137," + MTSAT2
                                           + ",127," + GSAT8 + ",128," + GSAT10 + ",120,"
                                           + INMARSAT3F2 + ",123," + ASTRA5B + ",135," + GALAXY15
                                           + ",138," + ANIKF1R + ",140," + LUCH5A + ",125,"
                                           + LUCH5B + ",141," + LUCH5V);
        }

        private void checkBox137_Click(object sender, EventArgs e)
        {
            // Handles Click, not CheckedChanged, so only user clicks reach it. By the time Click
            // is raised the box has already toggled, so Checked is the new state. Code that sets
            // Checked, as getRXmsg and the Setting page do, leaves the flag as it was.
            if (tree.Node.Text == "Setting")
            {
                if (checkBox137.Checked)
                    MTSAT2 = 1;
                else
                    MTSAT2 = 0;

                SBASCMD();
            }
        }

        private void checkBox127_Click(object sender, EventArgs e)
        {
            // Same pattern as the 137 handler: the flag follows the box and the whole
            // ten-satellite command is rebuilt, not just this field.
            if (tree.Node.Text == "Setting")
            {
                if (checkBox127.Checked)
                    GSAT8 = 1;
                else
                    GSAT8 = 0;
                SBASCMD();
            }
        }

        private void checkBox128_Click(object sender, EventArgs e)
        {
            if (tree.Node.Text == "Setting")
            {
                if (checkBox128.Checked)
                    GSAT10 = 1;
                else
                    GSAT10 = 0;
                SBASCMD();
            }
        }

        private void checkBox120_Click(object sender, EventArgs e)
        {
            if (tree.Node.Text == "Setting")
            {
                if (checkBox120.Checked)
                    INMARSAT3F2 = 1;
                else
                    INMARSAT3F2 = 0;

                SBASCMD();
            }
        }

        private void checkBox123_Click(object sender, EventArgs e)
        {
            if (tree.Node.Text == "Setting")
            {
                if (checkBox123.Checked)
                    ASTRA5B = 1;
                else
                    ASTRA5B = 0;

                SBASCMD();
            }
        }

        private void checkBox135_Click(object sender, EventArgs e)
        {
            if (tree.Node.Text == "Setting")
            {
                if (checkBox135.Checked)
                    GALAXY15 = 1;
                else
                    GALAXY15 = 0;

                SBASCMD();
            }
        }

        private void checkBox138_Click(object sender, EventArgs e)
        {
            if (tree.Node.Text == "Setting")
            {
                if (checkBox138.Checked)
                    ANIKF1R = 1;
                else
                    ANIKF1R = 0;
                SBASCMD();
            }
        }

        private void checkBox140_Click(object sender, EventArgs e)
        {
            if (tree.Node.Text == "Setting")
            {
                if (checkBox140.Checked)
                    LUCH5A = 1;
                else
                    LUCH5A = 0;
                SBASCMD();
            }
        }

        private void checkBox125_Click(object sender, EventArgs e)
        {
            if (tree.Node.Text == "Setting")
            {
                if (checkBox125.Checked)
                    LUCH5B = 1;
                else
                    LUCH5B = 0;

                SBASCMD();
            }
        }

        private void checkBox141_Click(object sender, EventArgs e)
        {
            if (tree.Node.Text == "Setting")
            {
                if (checkBox141.Checked)
                    LUCH5V = 1;
                else
                    LUCH5V = 0;

                SBASCMD();
            }
        }

        private void RESET_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The four startup buttons differ only in the last field, from 0 for Reset to 3 for
            // Hot Start. CheckedChanged fires both for the button being checked and for the one
            // being unchecked, and none of these handlers tests Checked.
            CMDtextBox.Text = createCMD("PHD,06,40,U,BB,0");
        }

        private void Cold_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            CMDtextBox.Text = createCMD("PHD,06,40,U,BB,1");
        }

        private void Warm_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            CMDtextBox.Text = createCMD("PHD,06,40,U,BB,2");
        }

        private void Hot_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            CMDtextBox.Text = createCMD("PHD,06,40,U,BB,3");
        }

        private void SleepTime_textBox_TextChanged(object sender, EventArgs e)
        {
            // Accepts a non-empty, all-digit time and builds the command for the checked action: 0
            // for Sleep, 1 for Deep Sleep and 3 for Main Power Down. For example, 1000 with Deep
            // Sleep gives "PHD,06,41,TN,BB,1000,1". With no action checked, the box turns white
            // but the command stays as it was. The text is read by Convert.ToUInt32 and then
            // Convert.ToInt32, and a value past either type's range throws.
            if ((SleepTime_textBox.Text != "") && SleepTime_textBox.Text.All(char.IsDigit) && !((Convert.ToUInt32(SleepTime_textBox.Text) > 4294967295)))
            {
                SleepTime_textBox.BackColor = System.Drawing.Color.White;
                if (Sleep_radioButton.Checked)
                    CMDtextBox.Text = createCMD("PHD,06,41,TN,BB," + Convert.ToInt32(SleepTime_textBox.Text) + ",0");
                else if (DeepSleep_radioButton.Checked)
                    CMDtextBox.Text = createCMD("PHD,06,41,TN,BB," + Convert.ToInt32(SleepTime_textBox.Text) + ",1");
                else if (MainSleep_radioButton.Checked)
                    CMDtextBox.Text = createCMD("PHD,06,41,TN,BB," + Convert.ToInt32(SleepTime_textBox.Text) + ",3");
            }
            else
                SleepTime_textBox.BackColor = System.Drawing.Color.Yellow;
        }

        private void Sleep_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds only when the time box already holds digits. The box colour is left to the
            // TextChanged handler.
            if ((SleepTime_textBox.Text != "") && SleepTime_textBox.Text.All(char.IsDigit))
                CMDtextBox.Text = createCMD("PHD,06,41,TN,BB," + Convert.ToInt32(SleepTime_textBox.Text) + ",0");
        }

        private void DeepSleep_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((SleepTime_textBox.Text != "") && SleepTime_textBox.Text.All(char.IsDigit))
                CMDtextBox.Text = createCMD("PHD,06,41,TN,BB," + Convert.ToInt32(SleepTime_textBox.Text) + ",1");
        }

        private void MainSleep_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if ((SleepTime_textBox.Text != "") && SleepTime_textBox.Text.All(char.IsDigit))
                CMDtextBox.Text = createCMD("PHD,06,41,TN,BB," + Convert.ToInt32(SleepTime_textBox.Text) + ",3");
        }

        private void FlashMode_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Builds the setting only when the period is 1 to 3600 and a mode is selected. The
            // four-character limit keeps the text within Int16 before Convert.ToInt16 runs. The
            // mode is the combo index: 0 Log Written Disable, 1 Log Written Enable, 2 Log Erase.
            // Enable with period 10 and Repeat Save checked gives "PHD,06,B0,UNU,BB,1,10,0".
            if (Period_textBox.Text != "" && Period_textBox.Text.Length <= 4 && Period_textBox.Text.All(char.IsDigit) && Convert.ToInt16(Period_textBox.Text) <= 3600 && (Convert.ToInt16(Period_textBox.Text) >= 1) && FlashMode_comboBox.SelectedIndex >= 0)
            {
                CMDtextBox.Text = createCMD("PHD,06,B0,UNU,BB," + FlashMode_comboBox.SelectedIndex + "," + Convert.ToInt32(Period_textBox.Text) + RepeatSaveString);
            }
        }
        /// <summary>
        /// Checked sends 0 and unchecked sends 1 as the last field. The stored tail is reused by
        /// the period and mode handlers, and the command is rebuilt as the mode handler builds it.
        /// </summary>
        private void RepeatSave_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (RepeatSave_checkBox.Checked)
                RepeatSaveString = ",0";
            else
                RepeatSaveString = ",1";
            FlashMode_comboBox_SelectedIndexChanged(sender, e);
        }
        /// <summary>
        /// A valid period turns the box white and, once a mode is chosen, rebuilds with it. An
        /// invalid one turns it yellow and keeps the previous command.
        /// </summary>
        private void Period_textBox_TextChanged(object sender, EventArgs e)
        {
            // Uses the same five period tests as the mode handler, without the mode test. Both
            // copies must change together if the range changes.
            if (Period_textBox.Text != "" && Period_textBox.Text.Length <= 4 && Period_textBox.Text.All(char.IsDigit) && Convert.ToInt16(Period_textBox.Text) <= 3600 && (Convert.ToInt16(Period_textBox.Text) >= 1))
            {
                Period_textBox.BackColor = System.Drawing.Color.White;
                FlashMode_comboBox_SelectedIndexChanged(sender, e);
            }
            else
            {
                Period_textBox.BackColor = System.Drawing.Color.Yellow;
            }
        }
        private void LogSector_textBox_TextChanged(object sender, EventArgs e)
        {
            // Accepts 0 to 31. Up to four digits pass the length test, so "0031" is read as 31 and
            // "0100" fails the range test. Sector 7 gives "PHD,06,B0,UU,NNNNTTFFFF,7,1".
            if (LogSector_textBox.Text != "" && LogSector_textBox.Text.Length <= 4 && LogSector_textBox.Text.All(char.IsDigit) && Convert.ToInt16(LogSector_textBox.Text) < 32)
            {
                LogSector_textBox.BackColor = System.Drawing.Color.White;
                CMDtextBox.Text = createCMD("PHD,06,B0,UU,NNNNTTFFFF," + Convert.ToInt32(LogSector_textBox.Text) + ",1");
            }
            else
            {
                LogSector_textBox.BackColor = System.Drawing.Color.Yellow;
            }
        }

        private void setAntiJamCMD()
        {
            // The threshold must be 0 to 255 and at most four characters, so Convert.ToInt16
            // cannot overflow. The boxes pick the mask: GPS alone 0002, BEIDOU alone 0020, both
            // 0022, none 0000. The threshold text is appended as typed, so "030" is sent as "030".
            // Outside the Setting node nothing changes, not even the box colour.
            if (Threshold_textBox.Text != "" && Threshold_textBox.Text.Length <= 4 && Threshold_textBox.Text.All(char.IsDigit) && Convert.ToInt16(Threshold_textBox.Text) >= 0 && Convert.ToInt16(Threshold_textBox.Text) < 256)
            {
                if (tree.Node.Text == "Setting")
                {
                    Threshold_textBox.BackColor = System.Drawing.Color.White;
                    if (GPS_checkBox.Checked && !BDcheckBox.Checked)
                        CMDtextBox.Text = createCMD("PHD,06,15,HU,BB,0002," + Threshold_textBox.Text);
                    else if (!GPS_checkBox.Checked && BDcheckBox.Checked)
                        CMDtextBox.Text = createCMD("PHD,06,15,HU,BB,0020," + Threshold_textBox.Text);
                    else if (GPS_checkBox.Checked && BDcheckBox.Checked)
                        CMDtextBox.Text = createCMD("PHD,06,15,HU,BB,0022," + Threshold_textBox.Text);
                    else if (!GPS_checkBox.Checked && !BDcheckBox.Checked)
                        CMDtextBox.Text = createCMD("PHD,06,15,HU,BB,0000," + Threshold_textBox.Text);
                }
            }
            else if (tree.Node.Text == "Setting")
                Threshold_textBox.BackColor = System.Drawing.Color.Yellow;
        }

        private void GPS_checkBox_Click(object sender, EventArgs e)
        {
            // Uses Click rather than CheckedChanged, so getRXmsg setting Checked from a reply does
            // not rebuild the command.
            setAntiJamCMD();
        }

        private void BDcheckBox_Click(object sender, EventArgs e)
        {
            setAntiJamCMD();
        }

        private void Threshold_textBox_TextChanged(object sender, EventArgs e)
        {
            setAntiJamCMD();
        }

        private void PPSSetCMD()
        {
            // Each field is checked on its own. A valid field turns white and replaces its
            // default; an empty or non-digit one turns yellow and the default stays. An empty
            // string passes All(char.IsDigit), which is why the empty test sits inside that check.
            string DutyCycleStr = DutyCycle_textBox.Text;
            string GPIOStr = GPIO_textBox.Text;
            string OffsetStr = Offset_textBox.Text;
            string PeriodStr = PPSPeriod_textBox.Text;
            // These defaults go into any command built while a box is yellow. With Active High,
            // sync off and every box empty, the command is
            // "PHD,06,07,TITUUU,BB,1000000,50,100000,1,13,0".
            int DutyCycle = 100000, GPIO = 13, Offset = 50, PPSPeriod = 1000000;
            if (DutyCycle_textBox.Text.All(char.IsDigit))
            {
                if (DutyCycleStr != "" && (Convert.ToInt32(DutyCycleStr) >= 0 && Convert.ToInt32(DutyCycleStr) <= 1000000))
                {
                    DutyCycle_textBox.BackColor = System.Drawing.Color.White;
                    DutyCycle = Convert.ToInt32(DutyCycleStr);
                }
                else
                {
                    DutyCycle_textBox.BackColor = System.Drawing.Color.Yellow;
                }
            }
            else
            {
                DutyCycle_textBox.BackColor = System.Drawing.Color.Yellow;
            }
            if (GPIO_textBox.Text.All(char.IsDigit))
            {
                // GPIO is accepted here only from 0 to 15.
                if (GPIOStr != "" && (Convert.ToInt32(GPIOStr) >= 0 && Convert.ToInt32(GPIOStr) <= 15))
                {
                    GPIO_textBox.BackColor = System.Drawing.Color.White;
                    GPIO = Convert.ToInt32(GPIOStr);
                }
                else
                {
                    GPIO_textBox.BackColor = System.Drawing.Color.Yellow;
                }
            }
            else
            {
                GPIO_textBox.BackColor = System.Drawing.Color.Yellow;
            }
            if (Offset_textBox.Text.All(char.IsDigit))
            {
                // The offset is digits only, so it cannot be negative. The range test holds for
                // any value Convert.ToInt32 returns, and a value above Int32.MaxValue throws
                // before the test.
                if (OffsetStr != "" && (Convert.ToInt32(OffsetStr) >= Int32.MinValue && Convert.ToInt32(OffsetStr) <= Int32.MaxValue))
                {
                    Offset_textBox.BackColor = System.Drawing.Color.White;
                    Offset = Convert.ToInt32(OffsetStr);
                }
                else
                {
                    Offset_textBox.BackColor = System.Drawing.Color.Yellow;
                }
            }
            else
            {
                Offset_textBox.BackColor = System.Drawing.Color.Yellow;
            }
            if (PPSPeriod_textBox.Text.All(char.IsDigit))
            {
                if (PeriodStr != "" && (Convert.ToInt32(PeriodStr) >= 0 && Convert.ToInt32(PeriodStr) <= 1000000))
                {
                    PPSPeriod_textBox.BackColor = System.Drawing.Color.White;
                    PPSPeriod = Convert.ToInt32(PeriodStr);
                }
                else
                {
                    PPSPeriod_textBox.BackColor = System.Drawing.Color.Yellow;
                }
            }
            else
            {
                PPSPeriod_textBox.BackColor = System.Drawing.Color.Yellow;
            }
            // Fields go in this order: period, offset, duty cycle, polarity (1 high, 0 low), GPIO
            // and sync (1 checked, 0 not). getRXmsg reads back the same order, except sync. With
            // neither polarity checked, nothing is written.
            if (ActiveHigh_radioButton.Checked)
            {
                if (sync_checkBox.Checked)
                {
                    CMDtextBox.Text = createCMD("PHD,06,07,TITUUU,BB," + PPSPeriod + "," + Offset + "," + DutyCycle + ",1," + GPIO + ",1");
                }
                else
                {
                    CMDtextBox.Text = createCMD("PHD,06,07,TITUUU,BB," + PPSPeriod + "," + Offset + "," + DutyCycle + ",1," + GPIO + ",0");
                }
            }
            else if (ActiveLow_radioButton.Checked)
            {
                if (sync_checkBox.Checked)
                {
                    CMDtextBox.Text = createCMD("PHD,06,07,TITUUU,BB," + PPSPeriod + "," + Offset + "," + DutyCycle + ",0," + GPIO + ",1");
                }
                else
                {
                    CMDtextBox.Text = createCMD("PHD,06,07,TITUUU,BB," + PPSPeriod + "," + Offset + "," + DutyCycle + ",0," + GPIO + ",0");
                }
            }
        }

        private void DutyCycle_textBox_TextChanged(object sender, EventArgs e)
        {
            PPSSetCMD();
        }

        private void ActiveHigh_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            PPSSetCMD();
        }

        private void ActiveLow_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            PPSSetCMD();
        }

        private void GPIO_textBox_TextChanged(object sender, EventArgs e)
        {
            PPSSetCMD();
        }

        private void Offset_textBox_TextChanged(object sender, EventArgs e)
        {
            PPSSetCMD();
        }

        private void PPSPeriod_textBox_TextChanged(object sender, EventArgs e)
        {
            PPSSetCMD();
        }

        private void sync_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            PPSSetCMD();
        }
        private void CMDtextBox_ReadOnlyChanged(object sender, EventArgs e)
        {
            // Initial relies on this to keep the read-only command box white instead of grey.
            if (CMDtextBox.ReadOnly)
                CMDtextBox.BackColor = System.Drawing.Color.White;
        }
        private void ReturnTextBox_ReadOnlyChanged(object sender, EventArgs e)
        {
            if (ReturnTextBox.ReadOnly)
                ReturnTextBox.BackColor = System.Drawing.Color.White;
        }

        private void MSGcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is sent after F0: GGA 0, GLL 1, GSA 2, GRS 3, GSV 4, RMC 5, VTG 6,
            // ZDA 7, GST 8. RMC at a period of 1 gives "PHD,06,01,BUU,BB,F0,5,1".
            if (MSGcomboBox.SelectedIndex != -1)
                CMDtextBox.Text = createCMD("PHD,06,01,BUU,BB,F0," + MSGcomboBox.SelectedIndex + "," + RateNumericUpDown.Value);
        }

        private void RateNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Same build as the sentence handler, so a change in either control updates the
            // command. Initial sets the rate's range to 0 to 100.
            if (MSGcomboBox.SelectedIndex != -1)
                CMDtextBox.Text = createCMD("PHD,06,01,BUU,BB,F0," + MSGcomboBox.SelectedIndex + "," + RateNumericUpDown.Value);
        }

        private void QueryMSGtextBox_ReadOnlyChanged(object sender, EventArgs e)
        {
            // Unlike the other two ReadOnlyChanged handlers, this one paints white without testing
            // ReadOnly.
            QueryMSGtextBox.BackColor = System.Drawing.Color.White;
        }

        private void QueryMSGcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Queries use the same sentence numbering as the rate setting. getRXmsg puts the
            // period from the reply into QueryMSGtextBox.
            if (QueryMSGcomboBox.SelectedIndex != -1)
                CMDtextBox.Text = createCMD("PHD,06,01,BU,BUU,F0," + QueryMSGcomboBox.SelectedIndex);
        }

        private void CFGCFGChange()
        {
            // The action sets the first value: Save 0, Load 1, Reset 2. With the reset-all box
            // checked, the second value is 4294967295, the largest 32-bit unsigned number,
            // whatever groups are ticked. Otherwise the groups add up: Baud Rate 1, NMEA Message
            // Rate 2, NAV 4. Load with Baud Rate and NAV gives 1 + 4 = 5, so
            // "PHD,06,09,TT,BB,1,5". With no action checked, nothing is written and the last
            // command stays.
            if (CFGRSTcheckBox.Checked)
            {
                if (SaveRadioButton.Checked)
                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,0,4294967295");
                else if (LoadRadioButton.Checked)
                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,1,4294967295");
                else if (ResetRadioButton.Checked)
                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,2,4294967295");
            }
            else
            {
                if (SaveRadioButton.Checked)
                {
                    // Always true here, since this branch runs only when the reset-all box is
                    // clear.
                    if (!CFGRSTcheckBox.Checked)
                    {
                        if (CFGPRTcheckBox.Checked)
                        {
                            if (CFGMSGcheckBox.Checked)
                            {
                                if (CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,0,7");
                                }
                                else if (!CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,0,3");
                                }
                            }
                            else if (!CFGMSGcheckBox.Checked)
                            {
                                if (CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,0,5");
                                }
                                else if (!CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,0,1");
                                }
                            }
                        }
                        else if (!CFGPRTcheckBox.Checked)
                        {
                            if (CFGMSGcheckBox.Checked)
                            {
                                if (CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,0,6");
                                }
                                else if (!CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,0,2");
                                }
                            }
                            else if (!CFGMSGcheckBox.Checked)
                            {
                                if (CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,0,4");
                                }
                                else if (!CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,0,0");
                                }
                            }
                        }
                    }
                }
                else if (LoadRadioButton.Checked)
                {
                    if (!CFGRSTcheckBox.Checked)
                    {
                        if (CFGPRTcheckBox.Checked)
                        {
                            if (CFGMSGcheckBox.Checked)
                            {
                                if (CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,1,7");
                                }
                                else if (!CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,1,3");
                                }
                            }
                            else if (!CFGMSGcheckBox.Checked)
                            {
                                if (CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,1,5");
                                }
                                else if (!CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,1,1");
                                }
                            }
                        }
                        else if (!CFGPRTcheckBox.Checked)
                        {
                            if (CFGMSGcheckBox.Checked)
                            {
                                if (CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,1,6");
                                }
                                else if (!CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,1,2");
                                }
                            }
                            else if (!CFGMSGcheckBox.Checked)
                            {
                                if (CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,1,4");
                                }
                                else if (!CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,1,0");
                                }
                            }
                        }
                    }
                }
                else if (ResetRadioButton.Checked)
                {
                    if (!CFGRSTcheckBox.Checked)
                    {
                        if (CFGPRTcheckBox.Checked)
                        {
                            if (CFGMSGcheckBox.Checked)
                            {
                                if (CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,2,7");
                                }
                                else if (!CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,2,3");
                                }
                            }
                            else if (!CFGMSGcheckBox.Checked)
                            {
                                if (CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,2,5");
                                }
                                else if (!CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,2,1");
                                }
                            }
                        }
                        else if (!CFGPRTcheckBox.Checked)
                        {
                            if (CFGMSGcheckBox.Checked)
                            {
                                if (CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,2,6");
                                }
                                else if (!CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,2,2");
                                }
                            }
                            else if (!CFGMSGcheckBox.Checked)
                            {
                                if (CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,2,4");
                                }
                                else if (!CFGNAVcheckBox.Checked)
                                {
                                    CMDtextBox.Text = createCMD("PHD,06,09,TT,BB,2,0");
                                }
                            }
                        }
                    }
                }
            }
        }

        private void SaveRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // All seven action and group controls route to CFGCFGChange. The command therefore
            // reflects every control at once, whichever one changed.
            CFGCFGChange();
        }

        private void CFGPRTcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CFGCFGChange();
        }

        private void CFGMSGcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CFGCFGChange();
        }

        private void CFGNAVcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CFGCFGChange();
        }

        private void CFGRSTcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CFGCFGChange();
        }

        private void LoadRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            CFGCFGChange();
        }

        private void ResetRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            CFGCFGChange();
        }

        private void NAVSATchanged()
        {
            // Runs only on the Setting page, so reply-driven changes on the Query page leave the
            // command alone. The value sent is 96 plus 1 for GPS, 2 for GLONASS, 4 for Beidou and
            // 16 for Galileo, so GPS with Galileo gives 96 + 1 + 16 = 113.
            if (tree.Node.Parent.Text == "GNSS Search Mode" && tree.Node.Text == "Setting")
            {
                if (GPScheckBox.Checked)
                {
                    // GLONASS and Beidou cannot be chosen together. Both are re-enabled, and then
                    // a ticked one disables the other. Beidou is tested first, so if both are
                    // checked, the GLONASS box is disabled and only Beidou counts.
                    GLONASSCheckBox.Enabled = true;
                    BeidouCheckBox.Enabled = true;
                    if (BeidouCheckBox.Checked)
                    {
                        GLONASSCheckBox.Enabled = false;
                        if (GAcheckBox.Checked)
                        {
                            CMDtextBox.Text = createCMD("PHD,06,0C,T,BB,117");
                        }
                        else if (!GAcheckBox.Checked)
                        {
                            CMDtextBox.Text = createCMD("PHD,06,0C,T,BB,101");
                        }
                    }
                    else if (GLONASSCheckBox.Checked)
                    {
                        BeidouCheckBox.Enabled = false;
                        if (GAcheckBox.Checked)
                        {
                            CMDtextBox.Text = createCMD("PHD,06,0C,T,BB,115");
                        }
                        else if (!GAcheckBox.Checked)
                        {
                            CMDtextBox.Text = createCMD("PHD,06,0C,T,BB,99");
                        }
                    }
                    else
                    {
                        if (GAcheckBox.Checked)
                        {
                            CMDtextBox.Text = createCMD("PHD,06,0C,T,BB,113");
                        }
                        else if (!GAcheckBox.Checked)
                        {
                            CMDtextBox.Text = createCMD("PHD,06,0C,T,BB,97");
                        }
                    }
                }
                else if (!GPScheckBox.Checked)
                {
                    // Same checks as the GPS branch without GPS, so every value here is one lower.
                    GLONASSCheckBox.Enabled = true;
                    BeidouCheckBox.Enabled = true;
                    if (BeidouCheckBox.Checked)
                    {
                        GLONASSCheckBox.Enabled = false;
                        if (GAcheckBox.Checked)
                        {
                            CMDtextBox.Text = createCMD("PHD,06,0C,T,BB,116");
                        }
                        else if (!GAcheckBox.Checked)
                        {
                            CMDtextBox.Text = createCMD("PHD,06,0C,T,BB,100");
                        }
                    }
                    else if (GLONASSCheckBox.Checked)
                    {
                        BeidouCheckBox.Enabled = false;
                        if (GAcheckBox.Checked)
                        {
                            CMDtextBox.Text = createCMD("PHD,06,0C,T,BB,114");
                        }
                        else if (!GAcheckBox.Checked)
                        {
                            CMDtextBox.Text = createCMD("PHD,06,0C,T,BB,98");
                        }
                    }
                    else
                    {
                        if (GAcheckBox.Checked)
                        {
                            CMDtextBox.Text = createCMD("PHD,06,0C,T,BB,112");
                        }
                        else if (!GAcheckBox.Checked)
                        {
                            CMDtextBox.Text = createCMD("PHD,06,0C,T,BB,96");
                        }
                    }
                }
            }
        }

        private void GPScheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NAVSATchanged();
        }

        private void GLONASSCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NAVSATchanged();
        }

        private void BeidouCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NAVSATchanged();
        }

        private void GAcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            NAVSATchanged();
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // This SetDataObject overload does not keep the data on the clipboard after the
            // application exits.
            Clipboard.SetDataObject(CMDtextBox.Text);
        }
        private void EPHBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons share this handler. It runs for the button losing its check as well as
            // the one gaining it, and it reads both buttons, so the last call reflects the checked
            // one. Bytes 6 to 8 switch between 01 18 62 for Enable and 00 17 61 for Disable. The
            // array keeps the last set chosen and starts with the Enable set.
            if (EPHOnBtn.Checked)
            {
                EPHCMD[6] = 1;
                EPHCMD[7] = 0x18;
                EPHCMD[8] = 0x62;
            }
            else if (EPHOffBtn.Checked)
            {
                EPHCMD[6] = 0;
                EPHCMD[7] = 0x17;
                EPHCMD[8] = 0x61;
            }
            // BitConverter.ToString gives "F1-D9-06-10-01-00-01-18-62". Replacing the dashes
            // yields the space-separated pairs that the Send button splits back into bytes.
            CMDtextBox.Text = BitConverter.ToString(EPHCMD).Replace("-", " ");
        }

        private void QuickCommand_Allystar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close only hides the window, so its controls and fields survive for the next
            // show, and the parent's menu item 8 is unchecked to match. Other close reasons, such
            // as the parent closing, are let through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                ((MainForm)MdiParent).SetMenuItemCheck(8, false);
                e.Cancel = true;
                Hide();
            }
        }

        private void BaudRate_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing 115200 builds "PHD,06,00,UUUUT,BB,0,0,0,0,115200"; the other leading fields
            // are fixed at 0.
            if (tree != null)
            {
                if (tree.Node.Text == "Baud Rate Setting")
                    CMDtextBox.Text = createCMD("PHD,06,00,UUUUT,BB,0,0,0,0," + BaudRate_comboBox.Text);
            }
        }
        /* The CMD that type in CMDbox will check and send. */
        private void SendToolStripButton_Click(object sender, EventArgs e)
        {
            // Nothing is sent until a node has been picked and the parent reports a port. Text
            // commands are recognised by "$" and "*" and written as they are, line break included.
            // They are then echoed to the parent's transmit log.
            if (tree != null)
            {
                string str;
                if ((parentForm.GetSWPort() != null) && (CMDtextBox.Text.Contains("$") && CMDtextBox.Text.Contains("*")))
                {
                    str = CMDtextBox.Text;
                    parentForm.GetSWPort().Write(str);
                    CMDtextBox.Text = str;

                    parentForm.inputTx(CMDtextBox.Text);

                    // A text send returns every SBAS flag to 1, the state the Setting page opens
                    // with. It also empties the list and restarts PVT row numbering at 0, so
                    // records that follow are numbered from 0.
                    MTSAT2 = 1;
                    GSAT8 = 1;
                    GSAT10 = 1;
                    INMARSAT3F2 = 1;
                    ASTRA5B = 1;
                    GALAXY15 = 1;
                    ANIKF1R = 1;
                    LUCH5A = 1;
                    LUCH5B = 1;
                    LUCH5V = 1;
                    nextRowNumber = 0;

                    if (Log_listView.Items.Count > 0)
                        Log_listView.Items.Clear();
                }
                // This is the binary path. The box is split on whitespace and each token is read
                // as a hex byte, so it must hold only hex pairs separated by spaces. Any other
                // token makes Convert.ToByte throw. Text carrying both "$", "*" and "F1 D9" would
                // pass through both branches. As for text, nothing is sent with no port.
                if ((parentForm.GetSWPort() != null) && CMDtextBox.Text.Contains("F1 D9"))
                {
                    str = CMDtextBox.Text;
                    byte[] strSend = str.Split().Select(s => Convert.ToByte(s, 16)).ToArray();
                    parentForm.GetSWPort().Write(strSend);
                    // The transmit log gets the hex text, not the converted bytes.
                    parentForm.inputTx(str);

                }
            }
        }
        /* Return the query info. */
        public void getRXmsg(string msg)
        {
            // The raw reply is always shown first. Replies containing "PHD" are parsed unless they
            // contain "PHD,05,01" or "PHD,05,00"; those, and any text without "PHD", fall through
            // to the ephemeris test. Branches match by substring, so their order decides which
            // branch a reply takes.
            ReturnTextBox.Text = msg;
            if (!msg.Contains("PHD,05,01") && !msg.Contains("PHD,05,00") && msg.Contains("PHD"))
            {
                if (msg.Contains("PHD,0A,05") && tree.Node.Text == "Query Firmware Version")
                { 
                    ReturnTextBox.Text = msg;
                    // Field 5 holds the value, and splitting at '*' drops the checksum. For
                    // "$PHD,0A,05,x,y,V1*CS", index 5 is "V1*CS", which becomes "V1".
                    FWtextBox.Text = msg.Split(',')[5].Split('*')[0]; 
                }
                else if (msg.Contains("PHD,06,0C"))
                {
                    // The value is matched by substring in the order 97, 99, 101, 113, 115, 117,
                    // 100, 116, 98, 114, 112. Contains scans the whole text, checksum included,
                    // and the first hit wins. Each branch checks the systems in that value and
                    // unchecks the rest; a value not in the list changes no box.
                    if (msg.Contains("97"))
                    {
                        // Setting Checked raises CheckedChanged and so NAVSATchanged, which writes
                        // nothing unless the Setting page is open. On the Query page the boxes
                        // only display the reply.
                        GPScheckBox.Enabled = true;
                        GPScheckBox.Checked = true;
                        GLONASSCheckBox.Enabled = false;
                        GLONASSCheckBox.Checked = false;
                        BeidouCheckBox.Enabled = false;
                        BeidouCheckBox.Checked = false;
                        GAcheckBox.Enabled = false;
                        GAcheckBox.Checked = false;
                    }
                    else if (msg.Contains("99"))
                    {
                        GPScheckBox.Enabled = true;
                        GPScheckBox.Checked = true;
                        GLONASSCheckBox.Enabled = true;
                        GLONASSCheckBox.Checked = true;
                        BeidouCheckBox.Enabled = false;
                        BeidouCheckBox.Checked = false;
                        GAcheckBox.Enabled = false;
                        GAcheckBox.Checked = false;

                    }
                    else if (msg.Contains("101"))
                    {
                        GPScheckBox.Enabled = true;
                        GPScheckBox.Checked = true;
                        GLONASSCheckBox.Enabled = false;
                        GLONASSCheckBox.Checked = false;
                        BeidouCheckBox.Enabled = true;
                        BeidouCheckBox.Checked = true;
                        GAcheckBox.Enabled = false;
                        GAcheckBox.Checked = false;
                    }
                    else if (msg.Contains("113"))
                    {
                        GPScheckBox.Enabled = true;
                        GPScheckBox.Checked = true;
                        GLONASSCheckBox.Enabled = false;
                        GLONASSCheckBox.Checked = false;
                        BeidouCheckBox.Enabled = false;
                        BeidouCheckBox.Checked = false;
                        GAcheckBox.Enabled = true;
                        GAcheckBox.Checked = true;

                    }
                    else if (msg.Contains("115"))
                    {
                        GPScheckBox.Enabled = true;
                        GPScheckBox.Checked = true;
                        GLONASSCheckBox.Enabled = true;
                        GLONASSCheckBox.Checked = true;
                        BeidouCheckBox.Enabled = false;
                        BeidouCheckBox.Checked = false;
                        GAcheckBox.Enabled = true;
                        GAcheckBox.Checked = true;
                    }
                    else if (msg.Contains("117"))
                    {
                        GPScheckBox.Enabled = true;
                        GPScheckBox.Checked = true;
                        GLONASSCheckBox.Enabled = false;
                        GLONASSCheckBox.Checked = false;
                        BeidouCheckBox.Enabled = true;
                        BeidouCheckBox.Checked = true;
                        GAcheckBox.Enabled = true;
                        GAcheckBox.Checked = true;
                    }
                    else if (msg.Contains("100"))
                    {
                        GPScheckBox.Enabled = false;
                        GPScheckBox.Checked = false;
                        GLONASSCheckBox.Enabled = false;
                        GLONASSCheckBox.Checked = false;
                        BeidouCheckBox.Enabled = true;
                        BeidouCheckBox.Checked = true;
                        GAcheckBox.Enabled = true;
                        GAcheckBox.Checked = false;
                    }
                    else if (msg.Contains("116"))
                    {
                        GPScheckBox.Enabled = false;
                        GPScheckBox.Checked = false;
                        GLONASSCheckBox.Enabled = false;
                        GLONASSCheckBox.Checked = false;
                        BeidouCheckBox.Enabled = true;
                        BeidouCheckBox.Checked = true;
                        GAcheckBox.Enabled = true;
                        GAcheckBox.Checked = true;
                    }
                    else if (msg.Contains("98"))
                    {
                        GPScheckBox.Enabled = false;
                        GPScheckBox.Checked = false;
                        GLONASSCheckBox.Enabled = true;
                        GLONASSCheckBox.Checked = true;
                        BeidouCheckBox.Enabled = false;
                        BeidouCheckBox.Checked = false;
                        GAcheckBox.Enabled = true;
                        GAcheckBox.Checked = false;
                    }
                    else if (msg.Contains("114"))
                    {
                        GPScheckBox.Enabled = false;
                        GPScheckBox.Checked = false;
                        GLONASSCheckBox.Enabled = true;
                        GLONASSCheckBox.Checked = true;
                        BeidouCheckBox.Enabled = false;
                        BeidouCheckBox.Checked = false;
                        GAcheckBox.Enabled = true;
                        GAcheckBox.Checked = true;
                    }
                    else if (msg.Contains("112"))
                    {
                        GPScheckBox.Enabled = false;
                        GPScheckBox.Checked = false;
                        GLONASSCheckBox.Enabled = false;
                        GLONASSCheckBox.Checked = false;
                        BeidouCheckBox.Enabled = false;
                        BeidouCheckBox.Checked = false;
                        GAcheckBox.Enabled = true;
                        GAcheckBox.Checked = true;
                    }
                }
                else if (msg.Contains("PHD,06,43"))
                {
                    // 1, 2 and 3 select V3.01, V4.00 and V4.10, matching the values the radio
                    // buttons send. The Query node has disabled the buttons, and a disabled button
                    // ignores PerformClick, so it is enabled first.
                    if (msg.Split(',')[5].Split('*')[0] == "1")
                    {
                        radioButton301.Enabled = true;
                        radioButton301.PerformClick();
                    }
                    else if (msg.Split(',')[5].Split('*')[0] == "2")
                    {
                        radioButton400.Enabled = true;
                        radioButton400.PerformClick();
                    }
                    else if (msg.Split(',')[5].Split('*')[0] == "3")
                    {
                        radioButton410.Enabled = true;
                        radioButton410.PerformClick();
                    }
                }
                else if (msg.Contains("PHD,06,0E,UUUUUUUUUUUUUUUUUUUU"))
                {

                    // Flags sit at the even indexes 6 to 24, after each satellite number, in
                    // SBASCMD's order. Only "1" counts; any other value unchecks and disables the
                    // box. Only the last flag carries the checksum, so it alone is cut at '*'.
                    // Setting Checked raises no Click, so the SBAS flag fields are not updated
                    // from a reply.
                    if (msg.Split(',')[6] == "1")
                    {
                        checkBox137.Checked = true;
                        checkBox137.Enabled = true;
                    }
                    else
                    {
                        checkBox137.Checked = false;
                        checkBox137.Enabled = false;
                    }
                    if (msg.Split(',')[8] == "1")
                    {
                        checkBox127.Checked = true;
                        checkBox127.Enabled = true;
                    }
                    else
                    {
                        checkBox127.Checked = false;
                        checkBox127.Enabled = false;
                    }
                    if (msg.Split(',')[10] == "1")
                    {
                        checkBox128.Checked = true;
                        checkBox128.Enabled = true;
                    }
                    else
                    {
                        checkBox128.Checked = false;
                        checkBox128.Enabled = false;
                    }
                    if (msg.Split(',')[12] == "1")
                    {
                        checkBox120.Checked = true;
                        checkBox120.Enabled = true;
                    }
                    else
                    {
                        checkBox120.Checked = false;
                        checkBox120.Enabled = false;
                    }
                    if (msg.Split(',')[14] == "1")
                    {
                        checkBox123.Checked = true;
                        checkBox123.Enabled = true;
                    }
                    else
                    {
                        checkBox123.Checked = false;
                        checkBox123.Enabled = false;
                    }
                    if (msg.Split(',')[16] == "1")
                    {
                        checkBox135.Checked = true;
                        checkBox135.Enabled = true;
                    }
                    else
                    {
                        checkBox135.Checked = false;
                        checkBox135.Enabled = false;
                    }
                    if (msg.Split(',')[18] == "1")
                    {
                        checkBox138.Checked = true;
                        checkBox138.Enabled = true;
                    }
                    else
                    {
                        checkBox138.Checked = false;
                        checkBox138.Enabled = false;
                    }
                    if (msg.Split(',')[20] == "1")
                    {
                        checkBox140.Checked = true;
                        checkBox140.Enabled = true;
                    }
                    else
                    {
                        checkBox140.Checked = false;
                        checkBox140.Enabled = false;
                    }
                    if (msg.Split(',')[22] == "1")
                    {
                        checkBox125.Checked = true;
                        checkBox125.Enabled = true;
                    }
                    else
                    {
                        checkBox125.Checked = false;
                        checkBox125.Enabled = false;
                    }
                    if (msg.Split(',')[24].Split('*')[0] == "1")
                    {
                        checkBox141.Checked = true;
                        checkBox141.Enabled = true;
                    }
                    else
                    {
                        checkBox141.Checked = false;
                        checkBox141.Enabled = false;
                    }
                }
                else if (msg.Contains("PHD,0A,20"))
                {
                    // Same field-5 layout as the firmware reply.
                    serialTextBox.Text = msg.Split(',')[5].Split('*')[0];
                }
                else if (msg.Contains("PHD,06,B0"))
                {
                    // A single-record reply replaces the list with row 1, unlike getPVTLOG, which
                    // appends numbered rows.
                    if (Log_listView.Items.Count > 0)
                    {
                        Log_listView.Items.Clear();
                    }
                    string[] split = msg.Split(',');
                    // Only the last field carries the checksum, so trimming it leaves every field
                    // a plain value.
                    split[split.Length - 1] = split[split.Length - 1].Split('*')[0];
                    // A record whose field 5 is 65535 adds no row.
                    if (split[5] != "65535")
                    {
                        // Fields 5, 6 and 10 form the date and fields 7, 8 and 9 the time. They
                        // are joined as text and parsed by Convert.ToDateTime under the current
                        // culture. Field 9 is divided by 10 with integer division, so 455 becomes
                        // 45 seconds. Fields 12, 11, 13 and 14 then fill the Latitude, Longitude,
                        // Altitude and Ground Speed columns in that order.
                        DateTime date = Convert.ToDateTime(split[5] + "/" + split[6] + "/" + split[10] + " " + split[7] + ":" + split[8] + ":" + (Convert.ToInt16(split[9]) / 10).ToString());
                        AddListViewItem(1, date.ToShortDateString(), date.ToString("HH:mm:ss"), split[12], split[11], split[13], split[14]);
                        autoAdjustColumn();
                    }
                }
                else if (msg.Contains("PHD,06,15"))
                {
                    string[] split = msg.Split(',');
                    // Field 5 is the system mask and field 6 the threshold, with the checksum
                    // removed. The mask values match those setAntiJamCMD sends, and any other mask
                    // clears and disables both boxes. Setting the threshold text runs
                    // setAntiJamCMD, which changes nothing unless the Setting page is open.
                    split[6] = split[6].Split('*')[0];
                    ReturnTextBox.Text = msg;
                    if (split[5] == "0002")
                    {
                        GPS_checkBox.Enabled = true;
                        GPS_checkBox.Checked = true;
                        BDcheckBox.Enabled = false;
                        BDcheckBox.Checked = false;
                    }
                    else if (split[5] == "0020")
                    {
                        GPS_checkBox.Enabled = false;
                        GPS_checkBox.Checked = false;
                        BDcheckBox.Enabled = true;
                        BDcheckBox.Checked = true;
                    }
                    else if (split[5] == "0022")
                    {
                        GPS_checkBox.Enabled = true;
                        GPS_checkBox.Checked = true;
                        BDcheckBox.Enabled = true;
                        BDcheckBox.Checked = true;
                    }
                    else
                    {
                        GPS_checkBox.Enabled = false;
                        GPS_checkBox.Checked = false;
                        BDcheckBox.Enabled = false;
                        BDcheckBox.Checked = false;
                    }
                    Threshold_textBox.Text = split[6];

                }
                else if (msg.Contains("PHD,06,07"))
                {
                    // The reply holds period, offset, duty cycle, polarity and GPIO at indexes 5
                    // to 9. Any polarity other than "1" selects Active Low, its button enabled
                    // first as for the NMEA version. The sync state is not read back.
                    string[] split = msg.Split(',');
                    // Each assignment raises TextChanged and so PPSSetCMD, which has no page test.
                    // Once the polarity click below lands, the command box holds a setting command
                    // built from the reply's values.
                    DutyCycle_textBox.Text = split[7];
                    GPIO_textBox.Text = split[9].Split('*')[0];
                    Offset_textBox.Text = split[6];
                    PPSPeriod_textBox.Text = split[5];
                    if (split[8] == "1")
                    {

                        ActiveHigh_radioButton.Enabled = true;
                        ActiveHigh_radioButton.PerformClick();
                    }
                    else
                    {
                        ActiveLow_radioButton.Enabled = true;
                        ActiveLow_radioButton.PerformClick();
                    }
                }
                else if (msg.Contains("PHD,06,01"))
                {
                    // The period is taken from index 7, with the checksum removed.
                    QueryMSGtextBox.Text = msg.Split(',')[7].Split('*')[0];
                }
            }
            /*Ephemeris response   */
            else if (msg.Contains("F1 D9 06 10"))
            {
                // The reply is read as space-separated hex text. Token 6 is the same byte that
                // EPHBtn_CheckedChanged sets. Any other value leaves both buttons as they were.
                if (msg.Split(' ')[6] == "01")
                {
                    EPHOnBtn.Enabled = true;
                    EPHOnBtn.Checked = true;
                }
                else if (msg.Split(' ')[6] == "00")
                {
                    EPHOffBtn.Enabled = true;
                    EPHOffBtn.Checked = true;
                }
            }
        }
        /*Get position from PVTLOG */
        public void getPVTLOG(string nmea)
        {
            // Appends rather than replaces, so a multi-record dump stays visible in the response
            // box. Each record gets the next row number and uses the same field layout and 65535 skip as
            // the single-record reply in getRXmsg.
            ReturnTextBox.AppendText(nmea);
            string[] split = nmea.Split(',');
            split[split.Length - 1] = split[split.Length - 1].Split('*')[0];
            if (split[5] != "65535")
            {
                DateTime date = Convert.ToDateTime(split[5] + "/" + split[6] + "/" + split[10] + " " + split[7] + ":" + split[8] + ":" + (Convert.ToInt16(split[9]) / 10).ToString());
                // nextRowNumber++ hands out the current number and then advances it. After a text
                // send the first record is row 0; after clearPVTLOG it is row 1.
                AddListViewItem(nextRowNumber++, date.ToShortDateString(), date.ToString("HH:mm:ss"), split[12], split[11], split[13], split[14]);
                autoAdjustColumn();
            }
        }
        public void clearPVTLOG()
        {
            // Empties the table and the list and restarts numbering at 1. It leaves the response
            // box alone, which getPVTLOG only appends to.
            Log_listView.Items.Clear();
            PVTLOG_List.Clear();
            nextRowNumber = 1;
        }
        private void AddListViewItem(int rowNumber, string date, string time, string longitude, string latitude, string altitude, string speed)
        {
            // The first cell is the row number, and the six strings follow as sub-items in the
            // column order Initial set up. The position decides the column, not the parameter
            // names, so the value passed as longitude lands under Latitude.
            ListViewItem li = new ListViewItem();
            li.Text = rowNumber.ToString();
            li.SubItems.Add(date);
            li.SubItems.Add(time);
            li.SubItems.Add(longitude);
            li.SubItems.Add(latitude);
            li.SubItems.Add(altitude);
            li.SubItems.Add(speed);
            Log_listView.Items.Add(li);
        }
    }
}
