/*
 * Sends user-typed commands to the device and keeps a scrolling Tx/Rx log. btnSend_Click reads the
 * combo box text and chooses a format. In ASCII mode it writes a text line, with or without a
 * "$...*XX" checksum frame. In hex mode it writes raw bytes ending in a two-byte running-sum
 * checksum. It reaches the ports and chipVersion through the MainForm parent, and the parent adds
 * received or sent lines through InsertRxMsg and InsertTxMsg. Closing by the user hides the form
 * instead of disposing it, and every resize or move re-lays out the controls.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Linq;


namespace QuaroRo
{
    public partial class CommandForm : Form
    {
        /// <summary>
        /// Owning MainForm, used for the ports, chipVersion and the menu check mark.
        /// </summary>
        private MainForm parentForm = null;
        /// <summary>
        /// Cap on the combo box history; new commands go in at index 0, so the last entry is the
        /// one dropped.
        /// </summary>
        private const int LISTMAX = 256;
        /// <summary>
        /// Margin in pixels used by SetBasePara for every gap.
        /// </summary>
        private const int EdgeDistance = 10;
        /// <summary>
        /// Decides whether an ASCII send is framed as "$" + text + "*" + XOR + newline; set by both
        /// radio handlers and again on each ASCII send.
        /// </summary>
        private bool needCheckSum = true;

        public CommandForm(MainForm form)
        {
            InitializeComponent();
            this.MdiParent = form;
            parentForm = form;
            // Same simulated click as DefaultASCII, so the form starts in ASCII mode.
            ASCIIBtn.PerformClick();
        }

        private void CommandForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled; the form is hidden and its menu item unchecked so
            // the same instance can be shown again. Other close reasons go through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                parentForm.SetMenuItemCheck((int)MainForm.Form_Enum.COMMAND_TR, false);
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Hiding the mode buttons leaves whichever mode was last checked in force.
        /// </summary>
        public void changeHexBtn(bool status)
        {
            if (status)
            {
                ASCIIBtn.Visible = true;
                HexButton.Visible = true;
                HexButton.Enabled = true;
            }
            else
            {
                ASCIIBtn.Visible = false;
                HexButton.Visible = false;
                HexButton.Enabled = false;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (parentForm.GetSWPort() != null)
            {
                // Sends only when there is text and the port reports status 1.
                if (comboBoxCommand.Text.Length > 0 && parentForm.GetSWPort().GetStatus() == 1)
                {
                    int i = 0;
                    string send_string = "";
                    if (comboBoxCommand.Items.Count > 0)
                    {
                        for (i = 0; i < comboBoxCommand.Items.Count; i++)
                        {
                            if (comboBoxCommand.Text == comboBoxCommand.Items[i].ToString())
                            {
                                break;
                            }

                        }
                    }
                    send_string = comboBoxCommand.Text;

                    // For these chip versions, commands holding any of these tokens are
                    // upper-cased before the checksum is taken.
                    if ((parentForm.chipVersion == (int)MainForm.Version_Enum.GPSOLUTION ||
                         parentForm.chipVersion == (int)MainForm.Version_Enum.MTK ||
                         parentForm.chipVersion == (int)MainForm.Version_Enum.SiRFAV ||
                         parentForm.chipVersion == (int)MainForm.Version_Enum.SiRFIV) &&
                        (send_string.Contains("PMTK") ||
                         send_string.Contains("PGCMD") || send_string.Contains("PHD")))
                    {
                        send_string = send_string.ToUpper();
                    }

                    if (ASCIIBtn.Checked)
                    {
                        // Only PGCMD, PMTK or PHD commands get a checksum; '@' and "AT+" commands,
                        // like all others, go out bare. Indexing [0] is safe because the length
                        // was checked above.
                        if (send_string.Contains("PGCMD") || send_string.Contains("PMTK") || send_string.Contains("PHD"))
                            needCheckSum = true;
                        else if ((send_string[0]) == '@' || send_string.Contains("AT+"))
                            needCheckSum = false;
                        else
                            needCheckSum = false;
                    }

                    if (i == comboBoxCommand.Items.Count)
                        comboBoxCommand.Items.Insert(0, send_string);

                    // XOR of every character of the bare command, without "$" or "*". For "AB",
                    // 0x41 ^ 0x42 = 0x03 gives "$AB*03" plus Environment.NewLine.
                    int checksum = 0;
                    //XOR checksum
                    for (i = 0; i < send_string.Length; i++)
                        checksum ^= Convert.ToByte(send_string[i]);

                    //combine buffer
                    string buffer = "";
                    if (needCheckSum && ASCIIBtn.Checked)
                        buffer = "$" + send_string + "*" + checksum.ToString("X2") + Environment.NewLine;
                    else if (!needCheckSum && ASCIIBtn.Checked)
                        buffer = send_string + Environment.NewLine;

                    if (ASCIIBtn.Checked)
                    {
                        parentForm.GetSWPort().Write(buffer);
                        listBoxTxRx.Items.Insert(listBoxTxRx.Items.Count, "Tx: " + buffer);
                    }
                    else if (HexButton.Checked)
                    {
                        // Hex text is whitespace-separated byte values, and two zero placeholders
                        // are appended for the checksum. For "A0 A1 01 02", bytes 2..3 are summed:
                        // first sum 01 then 03, second sum 01 then 04, giving "A0 A1 01 02 03 04".
                        // Any parse error skips the send and the log line.
                        send_string = send_string + " 00 00";
                        try
                        {
                            byte[] bytes = send_string.Split().Select(s => Convert.ToByte(s, 16)).ToArray();
                            byte[] tmpCheckSum = calFurCheckSum(bytes, 2, bytes.Length - 3);
                            bytes[bytes.Length - 2] = tmpCheckSum[0];
                            bytes[bytes.Length - 1] = tmpCheckSum[1];
                            listBoxTxRx.Items.Insert(listBoxTxRx.Items.Count, "Tx: " + BitConverter.ToString(bytes).Replace("-", " "));
                            parentForm.GetSWPort().Write(bytes);
                        }
                        catch
                        { }
                    }
                    // Trimmed after the possible insert at 631, which keeps the history at or
                    // below LISTMAX.
                    if (comboBoxCommand.Items.Count >= LISTMAX)
                        comboBoxCommand.Items.RemoveAt(comboBoxCommand.Items.Count - 1);

                    // Selecting the last line scrolls the log to it.
                    listBoxTxRx.SelectedIndex = listBoxTxRx.Items.Count - 1;
                }

            }

            // Separate from the serial send: for these chip versions the raw text plus newline
            // also goes to the modem port, without checksum or history, even when no serial port
            // exists.
            if (parentForm.GetSWModemPort() != null &&
            ((parentForm.chipVersion == (int)MainForm.Version_Enum.GMVE || parentForm.chipVersion == (int)MainForm.Version_Enum.TM)
             || parentForm.chipVersion == (int)MainForm.Version_Enum.TMR))
            {
                parentForm.GetSWModemPort().Write(comboBoxCommand.Text + Environment.NewLine);
            }

        }

       

        public void DefaultASCII()
        {
            ASCIIBtn.PerformClick();
        }

        /// <summary>
        /// Two 8-bit running sums over buf[startID..endID], with endID included. Byte addition
        /// wraps modulo 256, and the second sum accumulates the first after each byte.
        /// </summary>
        private byte[] calFurCheckSum(byte[] buf, int startID, int endID)
        {
            byte[] checkSum = new byte[2];

            for (int i = startID; i <= endID; i++)
            {
                checkSum[0] += buf[i];
                checkSum[1] += checkSum[0];
            }
            return checkSum;
        }

        /// <summary>
        /// Drops the oldest log lines from the front until fewer than 512 remain, then appends and
        /// selects the new line.
        /// </summary>
        public void InsertRxMsg(string msg)
        {
            if (comboBoxCommand.Items.Count >= LISTMAX)
                comboBoxCommand.Items.RemoveAt(comboBoxCommand.Items.Count - 1);

            while ((listBoxTxRx.Items.Count >= 512)) 
			{
                listBoxTxRx.Items.RemoveAt(0);
            }

            listBoxTxRx.Items.Insert(listBoxTxRx.Items.Count, "Rx: " + msg);
            listBoxTxRx.SelectedIndex = listBoxTxRx.Items.Count - 1;
        }

        /// <summary>
        /// Same trimming as InsertRxMsg, with a "Tx: " prefix.
        /// </summary>
        public void InsertTxMsg(string msg)
        {
            if (comboBoxCommand.Items.Count >= LISTMAX)
                comboBoxCommand.Items.RemoveAt(comboBoxCommand.Items.Count - 1);

            while (listBoxTxRx.Items.Count >= 512)
			{
                listBoxTxRx.Items.RemoveAt(0);
            }

            listBoxTxRx.Items.Add("Tx: " + msg);
            listBoxTxRx.SelectedIndex = listBoxTxRx.Items.Count - 1;
        }

        private void CommandForm_Resize(object sender, EventArgs e)
        {
            SetBasePara();
            this.Invalidate(false);
        }

        /// <summary>
        /// Widths follow the client size and the command group keeps its height. At 416x339 with
        /// height 82, the groups are 396 wide, the combo is 396-60-40 = 296, Send moves to x
        /// 17+296+10 = 323, and the list group is 339-82-30 = 227 tall.
        /// </summary>
        private void SetBasePara()
        {
            //command box
            groupBoxCommand.Size = new System.Drawing.Size(this.ClientSize.Width - EdgeDistance * 2, groupBoxCommand.Height);
            comboBoxCommand.Size = new System.Drawing.Size(groupBoxCommand.Size.Width - btnSend.Size.Width - EdgeDistance * 4, comboBoxCommand.Size.Height);
            btnSend.Location = new System.Drawing.Point(comboBoxCommand.Location.X + comboBoxCommand.Size.Width + EdgeDistance, btnSend.Location.Y);
            //Tx and Rx list
            groupBoxList.Size = new System.Drawing.Size(this.ClientSize.Width - EdgeDistance * 2, this.ClientSize.Height - groupBoxCommand.Height - EdgeDistance * 3);
            listBoxTxRx.Size = new System.Drawing.Size(groupBoxList.Size.Width - EdgeDistance * 4, groupBoxList.Size.Height - EdgeDistance * 4);
        }

        private void CommandForm_LocationChanged(object sender, EventArgs e)
        {
            SetBasePara();
        }

        public void ClearList()
        {
            listBoxTxRx.Items.Clear();
        }

        /// <summary>
        /// This default is overridden at send time, because ASCII sends recompute needCheckSum from
        /// the command text.
        /// </summary>
        private void ASCIIBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (ASCIIBtn.Checked)
            {
				needCheckSum = true;
            }
        }

        private void HexButton_CheckedChanged(object sender, EventArgs e)
        {
            if (HexButton.Checked)
            {
                needCheckSum = false;
            }
        }

        private void ListBoxTxRx_KeyUp(object sender, KeyEventArgs e) 
		{
			// Copies the selected line after its "Tx: " or "Rx: " prefix. Splitting on "x: " keeps
			// only the text up to any later "x: " inside the message.
			if (sender != listBoxTxRx) return;
			if (e.Control && e.KeyCode == Keys.C && listBoxTxRx.SelectedIndex != -1)
				Clipboard.SetText(listBoxTxRx.GetItemText(listBoxTxRx.SelectedItem).Split(new[] { "x: " }, StringSplitOptions.None)[1]);

		}

		/// <summary>
		/// A right click copies the item that is selected when the button goes down.
		/// </summary>
		private void ListBoxTxRx_MouseDown(object sender, MouseEventArgs e) 
		{
			if (e.Button == MouseButtons.Right && listBoxTxRx.SelectedIndex != -1)
				Clipboard.SetText(listBoxTxRx.GetItemText(listBoxTxRx.SelectedItem).Split(new[] { "x: " }, StringSplitOptions.None)[1]);

		}

	}
}
