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
        private MainForm parentForm;
        private System.Windows.Forms.TreeViewEventArgs tree;

        private ArrayList SatelliteList;

        private string SatOfFW = "";

        private FileStream FS;
        private int GNSS = 0;
        /// <summary>
        /// When true, commands may only be sent while the receiver is idle (see setSendBtn and the
        /// mode button).
        /// </summary>
        public bool needIdle = false;
        private bool[] BSSL = new bool[26];
        public byte[] SatDataACQ;
        /// <summary>
        /// Must be non-null before almanac or ephemeris injection commands are sent.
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

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.GroupBox groupBox_Restart;
        private System.Windows.Forms.TextBox textBox_TX;
        private System.Windows.Forms.TextBox textBox_RX;
        private System.Windows.Forms.RadioButton radioBtn_GSTP;
        private System.Windows.Forms.RadioButton radioBtn_GSP;
        private System.Windows.Forms.RadioButton radioBtn_GSR;
        private System.Windows.Forms.RadioButton radioBtn_GSW;
        private System.Windows.Forms.RadioButton radioBtn_GCD;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripBtn_COPY;
        private System.Windows.Forms.ToolStripButton Send_ToolStripBtn;
        private System.Windows.Forms.Label Label_Response;
        private System.Windows.Forms.Label Label_Cmd;
        private System.Windows.Forms.GroupBox groupBox_GNSS;
        private System.Windows.Forms.CheckBox checkBox_GNS_GPS;
        private System.Windows.Forms.CheckBox checkBox_GNS_SBAS;
        private System.Windows.Forms.CheckBox checkBox_GNS_BD;
        private System.Windows.Forms.CheckBox checkBox_GNS_GA;
        private System.Windows.Forms.CheckBox checkBox_GNS_GL;
        private System.Windows.Forms.GroupBox groupBox_BaudRate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_BaudRate;
        private System.Windows.Forms.GroupBox groupBox_SLEEP;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.RadioButton radioBtn_WakeUP;
        private System.Windows.Forms.RadioButton radioBtn_Sleep2;
        private System.Windows.Forms.RadioButton radioBtn_Sleep1;
        private System.Windows.Forms.RadioButton radioBtn_Sleep0;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainRam;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.GroupBox groupBox_FW_Version;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBox_FW_SBAS;
        private System.Windows.Forms.CheckBox checkBox_FW_BD;
        private System.Windows.Forms.CheckBox checkBox_FW_GA;
        private System.Windows.Forms.CheckBox checkBox_FW_GL;
        private System.Windows.Forms.CheckBox checkBox_FW_GPS;
        private System.Windows.Forms.TextBox textBox_FW_Ver;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox_Serial;
        private System.Windows.Forms.TextBox textBox_Serial;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox_ABUP;
        private System.Windows.Forms.RadioButton radioBtn_ABUP_Disable;
        private System.Windows.Forms.RadioButton radioBtn_ABUP_Enable;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDown_ABUP_Intervel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_description;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkBox_GNS_QZSS_L1S;
        private System.Windows.Forms.CheckBox checkBox_GNS_QZSS_L1CA;
        private System.Windows.Forms.GroupBox groupBox_SAT_DATA;
        private System.Windows.Forms.GroupBox groupBox_EPH;
        private System.Windows.Forms.Button Btn_INJ_EPH;
        private System.Windows.Forms.Button Btn_Save_EPH;
        private System.Windows.Forms.GroupBox groupBox_ACQ;
        private System.Windows.Forms.Button Btn_INJ_ALM;
        private System.Windows.Forms.Button Btn_Save_ALM;
        private System.Windows.Forms.RadioButton radioBtn_Select_EPH;
        private System.Windows.Forms.RadioButton radioBtn_Select_ALM;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RadioButton radioBtn_Open_ALM;
        private System.Windows.Forms.RadioButton radioBtn_Save_ALM;
        private System.Windows.Forms.RadioButton radioBtn_Open_EPH;
        private System.Windows.Forms.RadioButton radioBtn_Save_EPH;
        private System.Windows.Forms.GroupBox groupBox_BSSL;
        private System.Windows.Forms.CheckBox checkBox_BSSL_ZDA;
        private System.Windows.Forms.CheckBox checkBox_BSSL_VTG;
        private System.Windows.Forms.CheckBox checkBox_BSSL_RMC;
        private System.Windows.Forms.CheckBox checkBox_BSSL_GNS;
        private System.Windows.Forms.CheckBox checkBox_BSSL_GSV;
        private System.Windows.Forms.CheckBox checkBox_BSSL_GSA;
        private System.Windows.Forms.CheckBox checkBox_BSSL_GLL;
        private System.Windows.Forms.CheckBox checkBox_BSSL_GGA;
        private System.Windows.Forms.CheckBox checkBox_BSSL_Default;
        private System.Windows.Forms.GroupBox groupBox_BSSL_Custom;
        private System.Windows.Forms.GroupBox groupBox_Position;
        private System.Windows.Forms.RadioButton radioBtn_Position_Decimal;
        private System.Windows.Forms.RadioButton radioBtn_Position_Degree;
        private System.Windows.Forms.GroupBox groupBox_Position_Decimal;
        private System.Windows.Forms.TextBox textBox_Position_Altitude;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox_Position_Longitude;
        private System.Windows.Forms.TextBox textBox_Position_Latitude;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox_Position_Degree;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_Position_Longitude_Second;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_Position_Longitude_Minute;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox_Position_Longitude_Degree;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_Position_Latitude_Second;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_Position_Latitude_Minute;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_Position_Latitude_Degree;
        private System.Windows.Forms.GroupBox groupBox_TIME;
        private System.Windows.Forms.TextBox textBox_UTC_Seconds;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox_UTC_Minutes;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_UTC_Hour;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox_UTC_Day;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox_UTC_Month;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox_UTC_Year;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox_PPS;
        private System.Windows.Forms.RadioButton radioBtn_PPS_Enable;
        private System.Windows.Forms.RadioButton radioBtn_PPS_Disable;
        private System.Windows.Forms.GroupBox groupBox_GUSE;
        private System.Windows.Forms.RadioButton radioBtn_GUSE_Drive;
        private System.Windows.Forms.RadioButton radioBtn_GUSE_Trial;
        private System.Windows.Forms.RadioButton radioBtn_GUSE_Swim;
        private System.Windows.Forms.RadioButton radioBtn_GUSE_Fitness;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ToolStripButton toolStripBtn_Mode;
        private System.Windows.Forms.GroupBox groupBox_TCXO;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBox_TCXO_Hz;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox_BUP;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.RadioButton radioBtn_BUP_Clear;
        private System.Windows.Forms.RadioButton radioBtn_BUP_Save;
        private System.Windows.Forms.GroupBox groupBox_GSOP;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.NumericUpDown numericUpDown_GSOP_Sleep;
        private System.Windows.Forms.NumericUpDown numericUpDown_GSOP_Cycle;
        private System.Windows.Forms.RadioButton radioBtn_GSOP_LOW;
        private System.Windows.Forms.RadioButton radioBtn_GSOP_Normal;
        private System.Windows.Forms.TextBox textBox_TCXO_ppm;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox groupBox_GPSTEST;
        private System.Windows.Forms.GroupBox groupBox_GTS_END;
        private System.Windows.Forms.RadioButton radioBtn_GTS_END;
        private System.Windows.Forms.GroupBox groupBox_GTS_CN;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBox_Doopler_Freq_Hz;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox_CN;
        private System.Windows.Forms.TextBox textBox_Sat_Num;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.GroupBox groupBox_GTS_START;
        private System.Windows.Forms.RadioButton radioBtn_GTS_Start;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox comboBox_Sat_list;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBox_Doopler_Freq_PPM;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox_BSSL_PSGSA;
        private System.Windows.Forms.CheckBox checkBox_BSSL_PSGCK;
        private System.Windows.Forms.CheckBox checkBox_BSSL_PSGME;
        private System.Windows.Forms.CheckBox checkBox_BSSL_PSEPU;
        private System.Windows.Forms.CheckBox checkBox_BSSL_PSUDA;
        private System.Windows.Forms.Button Btn_Save_UDR;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBox_UDR_sentence;
        private System.Windows.Forms.CheckBox checkBox_UDR;

        public QuickCommand_Sony(MainForm frm) : base()
        {
            // parentForm is kept to reach the serial port, the chip version and the TX log.
            this.MdiParent = parentForm = frm;
            InitializeComponent();
        }

        private void QuickCommand_Sony_Load(object sender, EventArgs e)
        {
            InvisibleAll();
            // The firmware code decides which constellation boxes can be ticked. GPS is enabled
            // under every code, and "GLA" enables GPS, GL and GA.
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
            dgvRowColllection.Add("Sleep 0", "Retained", "Retained", "Operation", "Re-star with previous setting");
            dgvRowColllection.Add("Sleep 1", "OFF", "Retained", "Operation", "Reboot");
            dgvRowColllection.Add("Sleep 2", "OFF", "OFF", "Operation", "Reboot");
            // This stops an empty editable row from showing under the three fixed sleep rows.
            dataGridView1.AllowUserToAddRows = false;
            // These set defaults for the GSOP cycle and the ABUP interval.
            numericUpDown_GSOP_Cycle.Value = 1000;
            numericUpDown_ABUP_Intervel.Value = 60;
        }

        private void GenerateCMD(string cmd)
        {
            // Every generated command ends with a new line, so the text box can be written to the
            // port as-is. Send splits injection commands on "\r\n", which is what
            // Environment.NewLine is on Windows.
            cmd += System.Environment.NewLine;
            textBox_TX.Text = cmd;
        }

        public void setStart()
        {
            // This resets the mode button to offer idle, the state used when a session starts.
            toolStripBtn_Mode.Text = "Into Idle Mode";
            toolStripBtn_Mode.Image = Properties.Resources.GSTP;
        }

        private void QuickCommand_Sony_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the user only hides the window and unticks the parent's menu entry 8, so
            // the form and its entered values survive until reopened. Other close reasons, such as
            // the parent closing, still close it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                ((MainForm)MdiParent).SetMenuItemCheck(8, false);
                e.Cancel = true;
                Hide();
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // The sleep table is for reference only, so any selection is cleared as soon as it
            // happens.
            dataGridView1.ClearSelection();
        }

        /// <summary>
        /// When Send is enabled while needIdle is set, the mode button switches to "Hot Start".
        /// Disabling Send always resets the caption to "Into Idle Mode", so the caption and Send
        /// state stay paired.
        /// </summary>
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

        /// <summary>
        /// The button caption is the mode state: "Into Idle Mode" means the next click stops the
        /// receiver. Changing either caption string breaks this check and the ones in setSendBtn.
        /// </summary>
        private void toolStripBtn_Mode_Click(object sender, EventArgs e)
        {
            if (toolStripBtn_Mode.Text.Contains("Idle"))
            {
                // @GSTP puts the receiver into idle. Send is then enabled, and the next click of
                // this button offers a hot start.
                parentForm.GetSWPort().Write("@GSTP" + Environment.NewLine);
                toolStripBtn_Mode.Text = "Hot Start";
                toolStripBtn_Mode.Image = Properties.Resources.hot;
                setSendBtn(true);
            }
            else
            {
                // @GSR restarts the receiver. When needIdle is set, Send is disabled again so
                // commands only go out while the receiver is idle.
                parentForm.GetSWPort().Write("@GSR" + Environment.NewLine);
                toolStripBtn_Mode.Text = "Into Idle Mode";
                toolStripBtn_Mode.Image = Properties.Resources.GSTP;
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

            // RX and TX each get half of the tree height left after 225 px. For example, a 625 px
            // tree gives 200 px each.
            textBox_RX.Height = (treeView1.Height - 225) / 2;
            //TX
            textBox_TX.Height = (treeView1.Height - 225) / 2;

            //TX也等於RX區的
            textBox_TX.Width = textBox_RX.Width;

            //label
            Label_Response.Location = new System.Drawing.Point(190, textBox_RX.Location.Y + textBox_RX.Size.Height / 2 - Label_Response.Size.Height / 2);
            Label_Cmd.Location = new System.Drawing.Point(190, textBox_TX.Location.Y + textBox_TX.Size.Height / 2 - Label_Cmd.Size.Height / 2);
        }

        private void SendToolStripButton_Click(object sender, EventArgs e)
        {
            // Commands go out only when a port exists and the chip version is 4 or 5. Otherwise
            // the click does nothing.
            if (parentForm.GetSWPort() != null && (parentForm.chipVersion == 4 || parentForm.chipVersion == 5))
            {
                // Text naming GALS, GEMS, LALS or LEMS is handled separately from all other
                // commands. Other commands are written whole and also echoed to the main form's TX
                // log.
                if (!(textBox_TX.Text.Contains("GALS") || textBox_TX.Text.Contains("GEMS") || textBox_TX.Text.Contains("LALS") || textBox_TX.Text.Contains("LEMS")))
                {
                    parentForm.GetSWPort().Write(textBox_TX.Text);
                    parentForm.inputTx(textBox_TX.Text);
                }
                else
                    if (SatDataINJ != null) parentForm.GetSWPort().Write(textBox_TX.Text.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0] + Environment.NewLine);
            }
        }

        private void toolStripBtn_COPY_Click(object sender, EventArgs e)
        {
            // SetDataObject without the copy flag may not keep the text after the application
            // exits. The trailing new line is copied too.
            Clipboard.SetDataObject(this.textBox_TX.Text);
        }

        public void getRXMsg(string msg, string payload)
        {
            // The reply box always holds only the latest message and is overwritten on each call.
            textBox_RX.Text = msg;
            if (msg.Contains("GPTC"))
            {
                textBox_TCXO_Hz.Text = payload;
                if (double.TryParse(textBox_TCXO_Hz.Text, out _))
                {

                    // 1 ppm of the 1575.42 MHz GPS L1 carrier is 1575.42 Hz, so dividing the
                    // offset in Hz by 1575.42 gives ppm. For example, 788 Hz / 1575.42 = 0.50018,
                    // which shows as 0.500. Rounding is away from zero at three decimals, and
                    // "#0.000" keeps trailing zeros.
                    double fre_Hz = Convert.ToDouble(textBox_TCXO_Hz.Text);
                    textBox_TCXO_ppm.Text = (Math.Round(fre_Hz / 1575.42, 3, MidpointRounding.AwayFromZero)).ToString("#0.000");
                }
                else
                {
                    // A payload that is not a number is copied unchanged into the ppm box, so the
                    // two boxes never disagree about what arrived.
                    textBox_TCXO_ppm.Text = payload;
                }
            }
            // This check is separate from the GPTC check, so a message containing both markers
            // updates both groups.
            if (msg.Contains("GTR"))
            {
                // The payload is expected as "C/N,Doppler Hz". The second field can still carry
                // the line ending that came with the reply.
                var tr = payload.Split(',');
                if (double.TryParse(tr[0], out _) && double.TryParse(tr[1], out _))
                {
                    if (tr.Length>1)
                    {
                        textBox_CN.Text = tr[0];
                        textBox_Doopler_Freq_Hz.Text = tr[1];
                        // Only the text before any carriage return is converted, so a trailing
                        // line ending does not reach the ppm value. The Hz box still shows the
                        // field as received.
                        double fre_Hz = Convert.ToDouble(textBox_Doopler_Freq_Hz.Text.Split('\r')[0]);
                        // This uses the same Hz-to-ppm scale as the TCXO offset. For example,
                        // -3150.84 Hz gives -2.000 ppm.
                        textBox_Doopler_Freq_PPM.Text = (Math.Round(fre_Hz / 1575.42, 3, MidpointRounding.AwayFromZero)).ToString("#0.000");
                    }
                    return;
                }
                else
                {
                    // Fields that are not numeric are shown raw, and the ppm box keeps its
                    // previous value.
                    textBox_CN.Text = tr[0];
                    textBox_Doopler_Freq_Hz.Text = tr[1];
                }
            }
        }
    }
}
