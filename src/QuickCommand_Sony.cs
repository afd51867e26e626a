/*
 * A child window of the main form that builds GNSS receiver command lines, sends them over the
 * main form's serial port and shows fields parsed from replies. Load decides which constellation
 * checkboxes are enabled and fills the baud rate list and sleep-mode table. GenerateCMD puts one
 * command in the TX box, and Send writes it only when a port exists and chipVersion is 4 or 5. The
 * mode button alternates between writing @GSTP and @GSR, and together with needIdle and setSendBtn
 * it controls when Send is enabled. getRXMsg takes a received line and its payload and fills the
 * TCXO and C/N / Doppler fields.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Timers;

namespace QuaroRo
{
    public partial class QuickCommand_Sony : Form
    {
        /// <summary>
        /// Set in the constructor together with MdiParent; the serial port, chipVersion and the TX
        /// echo all come from this form.
        /// </summary>
        private MainForm parentForm;
        private System.Windows.Forms.TreeViewEventArgs tree;

        private ArrayList SatelliteList;

        private string SatOfFW = "";

        private FileStream FS;
        private int GNSS = 0;
        public bool needIdle = false;
        private bool[] BSSL = new bool[26];
        public byte[] SatDataACQ;
        /// <summary>
        /// Send writes injection commands only while this is non-null.
        /// </summary>
        public byte[] SatDataINJ;

        private int Latitude_degrees = -1;
        private int Latitude_minutes = -1;
        private int Latitude_seconds = -1;
        private int Longitude_degrees = -1;
        private int Longitude_minutes = -1;
        private int Longitude_seconds = -1;
        private int Latitude = -1;
        private int Longitude = -1;
        private int Altitude = -1;
        private int Year = -1;
        private int Month = -1;
        private int Day = -1;
        private int Hour = -1;
        private int Minutes = -1;
        private int Seconds = -1;
        private int GSOP = 0;

        private System.ComponentModel.IContainer components = null;

        public QuickCommand_Sony(MainForm frm) : base()
        {
            this.MdiParent = parentForm = frm;
            InitializeComponent();
        }

        private void QuickCommand_Sony_Load(object sender, EventArgs e)
        {
            InvisibleAll();
            // SatOfFW is assigned "GLA" just before the test, so only the first branch runs here:
            // GPS, GL and GA enabled, BD and SBAS disabled.
            SatOfFW = "GLA";
            if (SatOfFW == "GLA")
            {
                checkBox_GNS_GPS.Enabled = true;
                checkBox_GNS_GL.Enabled = true;
                checkBox_GNS_GA.Enabled = true;
                checkBox_GNS_BD.Enabled = false;
                checkBox_GNS_SBAS.Enabled = false;
            }
            else if (SatOfFW == "GBA")
            {
                checkBox_GNS_GPS.Enabled = true;
                checkBox_GNS_GL.Enabled = false;
                checkBox_GNS_GA.Enabled = true;
                checkBox_GNS_BD.Enabled = true;
                checkBox_GNS_SBAS.Enabled = false;
            }
            else if (SatOfFW == "GBS")
            {
                checkBox_GNS_GPS.Enabled = true;
                checkBox_GNS_GL.Enabled = false;
                checkBox_GNS_GA.Enabled = false;
                checkBox_GNS_BD.Enabled = true;
                checkBox_GNS_SBAS.Enabled = true;
            }
            else if (SatOfFW == "GLS")
            {
                checkBox_GNS_GPS.Enabled = true;
                checkBox_GNS_GL.Enabled = true;
                checkBox_GNS_GA.Enabled = false;
                checkBox_GNS_BD.Enabled = false;
                checkBox_GNS_SBAS.Enabled = true;
            }
            else if (SatOfFW == "GAS")
            {
                checkBox_GNS_GPS.Enabled = true;
                checkBox_GNS_GL.Enabled = false;
                checkBox_GNS_GA.Enabled = true;
                checkBox_GNS_BD.Enabled = false;
                checkBox_GNS_SBAS.Enabled = true;
            }
            else if (SatOfFW == "GLU")
            {
                checkBox_GNS_GPS.Enabled = true;
                checkBox_GNS_GL.Enabled = true;
                checkBox_GNS_GA.Enabled = false;
                checkBox_GNS_BD.Enabled = false;
                checkBox_GNS_SBAS.Enabled = false;
            }
            // Items are appended on each Load, so a second Load would list every rate twice.
            comboBox_BaudRate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800"});
            DataGridViewRowCollection dgvRowColllection = dataGridView1.Rows;
            // Each row gives a sleep level, what it retains, and how it resumes.
            dgvRowColllection.Add("Sleep 0", "Retained", "Retained", "Operation", "Re-star with previous setting");
            dgvRowColllection.Add("Sleep 1", "OFF", "Retained", "Operation", "Reboot");
            dgvRowColllection.Add("Sleep 2", "OFF", "OFF", "Operation", "Reboot");
            // Set after the rows are added so the grid shows no blank row for user entry.
            dataGridView1.AllowUserToAddRows = false;
            numericUpDown_GSOP_Cycle.Value = 1000;
            numericUpDown_ABUP_Intervel.Value = 60;
        }

        private void GenerateCMD(string cmd)
        {
            // Every generated command ends with a new line, so the text box can be written to the
            // port as-is. Send splits injection commands on the same new line.
            cmd += System.Environment.NewLine;
            // Replaces any earlier command rather than appending, so the box holds one command at
            // a time.
            textBox_TX.Text = cmd;
        }

        public void setStart()
        {
            toolStripBtn_Mode.Text = "Into Idle Mode";
            toolStripBtn_Mode.Image = Properties.Resources.GSTP;
        }

        private void QuickCommand_Sony_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled, and the window is hidden so the same instance can be
            // shown again. Menu item 8 is unchecked to match. Other close reasons, such as the
            // parent closing, let it close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                ((MainForm)MdiParent).SetMenuItemCheck(8, false);
                e.Cancel = true;
                Hide();
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Clearing on every change means no row ever stays highlighted, so the grid reads as a
            // static table.
            dataGridView1.ClearSelection();
        }

        public void setSendBtn(bool status)
        {
            if (status)
            {
                Send_ToolStripBtn.Enabled = true;
                if (needIdle)
                {
                    toolStripBtn_Mode.Text = "Hot Start";
                    toolStripBtn_Mode.Image = Properties.Resources.hot;
                }
            }
            else
            {
                Send_ToolStripBtn.Enabled = false;
                toolStripBtn_Mode.Text = "Into Idle Mode";
                toolStripBtn_Mode.Image = Properties.Resources.GSTP;
            }
        }

        private void toolStripBtn_Mode_Click(object sender, EventArgs e)
        {
            // The button's own text holds the state: text with "Idle" means the next click stops
            // positioning, and any other text means it restarts.
            if (toolStripBtn_Mode.Text.Contains("Idle"))
            {
                parentForm.GetSWPort().Write("@GSTP" + Environment.NewLine);
                toolStripBtn_Mode.Text = "Hot Start";
                toolStripBtn_Mode.Image = Properties.Resources.hot;
                setSendBtn(true);
            }
            else
            {
                parentForm.GetSWPort().Write("@GSR" + Environment.NewLine);
                toolStripBtn_Mode.Text = "Into Idle Mode";
                toolStripBtn_Mode.Image = Properties.Resources.GSTP;
                // After a restart, Send is re-disabled when needIdle requires idle mode, otherwise
                // left enabled.
                if (needIdle)
                    setSendBtn(false);
                else
                    setSendBtn(true);
            }
        }

        private void QuickCommand_Sony_SizeChanged(object sender, EventArgs e)
        {
            //TX區域
            this.textBox_TX.Location = new System.Drawing.Point(270, this.textBox_RX.Location.Y + this.textBox_RX.Height + 6);

            // RX and TX each take half of the tree view height minus 225 px; for a tree height of
            // 625 both become 200 px.
            textBox_RX.Height = (treeView1.Height - 225) / 2;
            //TX
            textBox_TX.Height = (treeView1.Height - 225) / 2;

            //TX也等於RX區的
            textBox_TX.Width = textBox_RX.Width;

            //label
            Label_Response.Location = new System.Drawing.Point(190, textBox_RX.Location.Y + textBox_RX.Size.Height / 2 - Label_Response.Size.Height / 2);
            // Each label sits at x = 190, vertically centred on its text box.
            Label_Cmd.Location = new System.Drawing.Point(190, textBox_TX.Location.Y + textBox_TX.Size.Height / 2 - Label_Cmd.Size.Height / 2);
        }

        private void SendToolStripButton_Click(object sender, EventArgs e)
        {
            // With no port, or any other chip version, the click does nothing.
            if (parentForm.GetSWPort() != null && (parentForm.chipVersion == 4 || parentForm.chipVersion == 5))
            {
                // Injection commands go to the port only when SatDataINJ is set, and only the
                // first line of the TX box is written, with a new line added back. Unlike other
                // commands, they are not echoed through inputTx.
                if (!(textBox_TX.Text.Contains("GALS") || textBox_TX.Text.Contains("GEMS") || textBox_TX.Text.Contains("LALS") || textBox_TX.Text.Contains("LEMS")))
                {
                    parentForm.GetSWPort().Write(textBox_TX.Text);
                    parentForm.inputTx(textBox_TX.Text);
                }
                else
                    if (SatDataINJ != null) parentForm.GetSWPort().Write(textBox_TX.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0] + Environment.NewLine);
            }
        }

        private void toolStripBtn_COPY_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(this.textBox_TX.Text);
        }

        public void getRXMsg(string msg, string payload)
        {
            textBox_RX.Text = msg;
            if (msg.Contains("GPTC"))
            {
                textBox_TCXO_Hz.Text = payload;
                if (double.TryParse(textBox_TCXO_Hz.Text, out _))
                {

                    double fre_Hz = Convert.ToDouble(textBox_TCXO_Hz.Text);
                    // The Hz value is divided by 1575.42 and rounded to three places; for example
                    // 3151 Hz gives 2.0001, shown as "2.000".
                    textBox_TCXO_ppm.Text = (Math.Round(fre_Hz / 1575.42, 3, MidpointRounding.AwayFromZero)).ToString("#0.000");
                }
                else
                {
                    // A payload that is not a number is copied unchanged into the ppm box as well.
                    textBox_TCXO_ppm.Text = payload;
                }
            }
            // Needs at least two comma-separated fields, so tr[0] and tr[1] below exist.
            if (msg.Contains("GTR") && payload.Split(',').Length > 1)
            {
                var tr = payload.Split(',');
                if (double.TryParse(tr[0], out _) && double.TryParse(tr[1], out _))
                {
                    if (tr.Length>1)
                    {
                        textBox_CN.Text = tr[0];
                        textBox_Doopler_Freq_Hz.Text = tr[1];
                        double fre_Hz = Convert.ToDouble(textBox_Doopler_Freq_Hz.Text.Split('\r')[0]);
                        textBox_Doopler_Freq_PPM.Text = (Math.Round(fre_Hz / 1575.42, 3, MidpointRounding.AwayFromZero)).ToString("#0.000");
                    }
                    // Returns after the numeric case so the raw-text branch below is skipped.
                    return;
                }
                else
                {
                    // Non-numeric fields are shown as received, and the Doppler ppm box keeps its
                    // previous value.
                    textBox_CN.Text = tr[0];
                    textBox_Doopler_Freq_Hz.Text = tr[1];
                }
            }
        }
    }
}
