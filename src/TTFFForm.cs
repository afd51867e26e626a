/*
 * Measures GNSS time to first fix by restarting a receiver reached through the parent MainForm's
 * serial port and parser, then timing how long a usable fix takes. The constructor maps the
 * parent's chip version to a chipVender code and adjusts which start types are offered.
 * BtnTest_Click builds the restart command for the chosen type and vendor, then starts TTFFTest on
 * a background thread. Each cycle sends the restart, waits for the parser's startup flag, restarts
 * SW_TTFF, polls the parsed location until a fix is accepted, lists the elapsed seconds and waits
 * the chosen interval. Worker-thread UI changes go through BeginInvoke.
 */
using System;
using System.Data;
using System.Threading;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace QuaroRo
{
    public partial class TTFFForm : Form
    {
        /// <summary>
        /// Source of chipVersion, forDevelop, the serial port, the parser, the shared fix flag and
        /// ModemRestart; all hardware access in this form goes through it.
        /// </summary>
        private MainForm parentForm            = null;
        /// <summary>
        /// Cycle count for a run; -1 (Ultimate) never equals TestCount, which counts up from 1, so
        /// the outer loop in TTFFTest keeps going until the thread is aborted.
        /// </summary>
        private int      TestTimes             = 0;
        /// <summary>
        /// 1 cold, 2 warm, 3 hot, 4 full cold, 5 GSP; the same codes feed GetTestType, and vendor 6
        /// passes TestType - 1 to ModemRestart.
        /// </summary>
        private int      TestType              = 0;
        public Stopwatch SW_TTFF               = null;
        public int	     TestCount             = 0;
        /// <summary>
        /// Text written to the port for every vendor except 5 and 6; a branch that sets nothing
        /// leaves the previous value in place.
        /// </summary>
        private string   Command               = "";
        /// <summary>
        /// 0 when the chip version matches no branch in the constructor; 1 to 6 select the command
        /// set in BtnTest_Click and the send path in TTFFTest.
        /// </summary>
        private int      chipVender            = 0;
        /// <summary>
        /// Cleared at the start of each fix wait; within this class it is never set true, so that
        /// loop ends through its break statements.
        /// </summary>
        public bool      Fixed                 = false;
        Thread           TTFFThread            = null;
        /// <summary>
        /// Set only when the form closes, so that the fix polling loop breaks out.
        /// </summary>
        private bool     userAbort             = false;
        /// <summary>
        /// True while TTFFTest waits out the interval after recording a result, and false
        /// otherwise.
        /// </summary>
        public bool      GetLoc                = false;

        /// <summary>
        /// Byte frame written for vendor 5; replaced by one of the three fixed frames below when a
        /// test starts.
        /// </summary>
        private byte[] uCMD = null;
        /// <summary>
        /// Fixed 12-byte frames written unchanged for vendor 5 cold, warm and hot starts.
        /// </summary>
        private byte[] ubloxCOLD       = { 0xB5, 0x62, 0x06, 0x04, 0x04, 0x00, 0xFF, 0xFF, 0x02, 0x00, 0x0E, 0x61 };
        private byte[] ubloxWARM       = { 0xB5, 0x62, 0x06, 0x04, 0x04, 0x00, 0x01, 0x00, 0x02, 0x00, 0x11, 0x6C };
        private byte[] ubloxHOT        = { 0xB5, 0x62, 0x06, 0x04, 0x04, 0x00, 0x00, 0x00, 0x02, 0x00, 0x10, 0x68 };

        /// <summary>
        /// Reads the parent's chip version once; chipVender stays fixed for the form's lifetime, so
        /// a chip change needs a new form.
        /// </summary>
        public TTFFForm(MainForm form)
        {
            InitializeComponent();
            parentForm = form;
            if(parentForm.chipVersion == (int)ChipVersion.UBLOX)
                uCMD = new byte[12];

            if(parentForm.chipVersion == (int)ChipVersion.SAW4 ||
               parentForm.chipVersion == (int)ChipVersion.CSR  ||
               parentForm.chipVersion == (int)ChipVersion.MTK)
            {
                // radioBtnFullColdStart and radioBtnGSP share one position in the designer, so each
                // branch makes at most one of them visible.
                radioBtnFullColdStart.Visible = true;
                radioBtnGSP.Visible           = false;
                radioBtnHotStart.Text         = "Hot Start";

                // The only vendor that shows Full Cold Start; that command is always built as a
                // checksummed PMTK sentence.
                chipVender = 1;
            }
            else if(parentForm.chipVersion == (int)ChipVersion.GALAXIA)
            {
                radioBtnFullColdStart.Visible = false;
                radioBtnGSP.Visible           = false;
                radioBtnHotStart.Text         = "Hot Start";
                chipVender                    = 2;
            }
            else if(parentForm.chipVersion == (int)ChipVersion.SmarTrax || 
                    parentForm.chipVersion == (int)ChipVersion.SmarTrax2)
            {
                // forDevelop picks vendor 3, which shows the GSP option and uses '@' commands
                // preceded by @GSTP in TTFFTest, or vendor 4, which uses AT commands.
                if(parentForm.forDevelop)
                {
                    radioBtnFullColdStart.Visible = false;
                    radioBtnGSP.Visible           = true;
                    radioBtnHotStart.Text         = "Hot Start for TTFF";
                    chipVender                    = 3;
                }
                else
                {
                    radioBtnFullColdStart.Visible = false;
                    radioBtnGSP.Visible           = false;
                    radioBtnHotStart.Text         = "Hot Start";
                    chipVender                    = 4;
                }
            }
            else if(parentForm.chipVersion == (int)ChipVersion.UBLOX)
            { 
                radioBtnFullColdStart.Visible = false;
                radioBtnGSP.Visible           = false;
                radioBtnHotStart.Text         = "Hot Start";
                chipVender = 5;
            }
            else if(parentForm.chipVersion == (int)ChipVersion.NJA  ||
                    parentForm.chipVersion == (int)ChipVersion.NRx  ||
                    parentForm.chipVersion == (int)ChipVersion.ADR)
            {
                // Vendor 6 sends no text; TTFFTest restarts it with parentForm.ModemRestart.
                radioBtnFullColdStart.Visible = false;
                radioBtnGSP.Visible           = false;
                radioBtnHotStart.Text         = "Hot Start";
                chipVender = 6;
            }
        }

        /// <summary>
        /// Column order matters: AddItemToList and both save handlers read sub-items by index 0 to
        /// 2.
        /// </summary>
        private void TTFFForm_Load(object sender, EventArgs e)
        {
            //--- Add Columns ---//

            listViewResult.Columns.Add("Type");
            listViewResult.Columns[0].Width = 100;

            listViewResult.Columns.Add("Number #");
            listViewResult.Columns[1].Width = 120;
            listViewResult.Columns[1].TextAlign = HorizontalAlignment.Center;

            listViewResult.Columns.Add("Spend Time");
            listViewResult.Columns[2].Width = 150;
            listViewResult.Columns[2].TextAlign = HorizontalAlignment.Center;
        }

        private void BtnTest_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the run state, so both captions must stay in step with
            // the literals here and in TTFFTest.
            if (btnTest.Text == "Start Test")
            {
                // A fresh stopwatch per run; it is not started here but by clearSW once the
                // receiver reports startup.
                SW_TTFF = new Stopwatch();

                //--- Get Type ---//
                if(radioBtnOneTime.Checked)
                    TestTimes = 1;
                else if(radioBtnTenTimes.Checked)
                    TestTimes = 10;
                else if(radioBtnThreeTimes.Checked)
                    TestTimes = 3;
                else if(radioBtnCustomTimes.Checked)
                    TestTimes = (int)numUpDownCustomTimes.Value;
                else if(radioBtn_Ultimate.Checked)
                    TestTimes = -1;

                // Each start type picks a command per vendor; vendor 6 sets nothing here, and
                // vendor 0 falls through with Command unchanged.
                if (radioBtnColdStart.Checked)
                {
                    if(chipVender == 1)
                        Command = MakeCMD(true, "PMTK103");
                    else if(chipVender == 2)
                        Command = MakeCMD(true, "PHD,06,40,U,BB,01");
                    else if(chipVender == 3)
                        Command = MakeCMD(false, "@GCD");
                    else if(chipVender == 4)
                        Command = MakeCMD(false, "AT+GNSSSTART=0");
                    else if(chipVender == 5)
                        uCMD = ubloxCOLD;

                    TestType = 1;
                }
                else if (radioBtnWarmStart.Checked)
                {
                    if(chipVender == 1)
                        Command = MakeCMD(true, "PMTK102");
                    else if(chipVender == 2)
                        Command = MakeCMD(true, "PHD,06,40,U,BB,02");
                    else if(chipVender == 3)
                        Command = MakeCMD(false, "@GSW");
                    else if(chipVender == 4)
                        Command = MakeCMD(false, "AT+GNSSSTART=1");
                    else if(chipVender == 5)
                        uCMD = ubloxWARM;

                    TestType = 2;
                }
                else if (radioBtnHotStart.Checked)
                {
                    if(chipVender == 1)
                        Command = MakeCMD(true, "PMTK101");
                    else if(chipVender == 2)
                        Command = MakeCMD(true, "PHD,06,40,U,BB,03");
                    else if(chipVender == 3)
                        Command = MakeCMD(false, "@GSR");
                    else if(chipVender == 4)
                        Command = MakeCMD(false, "AT+GNSSSTART=2");
                    else if(chipVender == 5)
                        uCMD = ubloxHOT;

                    TestType = 3;
                }
                else if (radioBtnFullColdStart.Checked)
                {
                    // Built without checking chipVender, since the button is shown only for vendor
                    // 1.
                    Command = MakeCMD(true, "PMTK104");
                    TestType = 4;
                }
                else if(radioBtnGSP.Checked)
                {
                    Command = MakeCMD(false, "@GSP");
                    TestType = 5;
                }

                // A background thread, so an unfinished run does not keep the process alive after
                // the forms close.
                TTFFThread = new Thread(TTFFTest);
                TTFFThread.IsBackground = true;
                TTFFThread.Start();

                btnTest.Text = "Stop Test";
            }
            else
            {
                // Stopping aborts the worker and resets the count, labels and GetLoc; results
                // already listed are kept.
                if (TTFFThread != null)
                {
                    btnTest.Text = "Start Test";

                    TTFFThread.Abort();
                    TTFFThread = null;

                    TestCount = 0;
                    toolStripLabel_WaitTime.Text = "";

                    setRemainLabel("N/A");

                    GetLoc = false;
                }
            }
        }

        private void TTFFTest()
        {
            // Interval in seconds, 10 to 160 from the designer limits, read once per run.
            int wait_time = Convert.ToInt16(numericUpDown_max.Value);

            while (TestCount != TestTimes)
            {
                TestCount++;
                // Example: with TestTimes 3, the first pass sets TestCount to 1 and shows "2".
                if (TestTimes >= 0)
                    setRemainLabel((TestTimes - TestCount).ToString());
                else
                    setRemainLabel("-1");

                // Development builds send @GSTP before each restart.
                if (parentForm.forDevelop)
                    parentForm.GetSWPort().Write("@GSTP" + Environment.NewLine);

                // Order matters: stale input is discarded and the parser's startup flag reset
                // before the restart is sent, so the wait below reacts only to a new startup
                // message.
                Thread.Sleep(100);
                parentForm.GetSWPort().DiscardInBuffer();
                parentForm.GetParse().SetStartup(0);

                Thread.Sleep(100);

                // Vendor 5 sends the byte frame, vendor 6 calls ModemRestart with 0, 1 or 2 for
                // cold, warm or hot, and every other vendor sends the Command text.
                if (chipVender == 5)
                    parentForm.GetSWPort().Write(uCMD);
                else if(chipVender == 6)
                    parentForm.ModemRestart(TestType - 1);
                else
                    parentForm.GetSWPort().Write(Command);

                //--- Wait until Start-up Message appear. ---//
                while(true)
                {
                    // Polls every 1 ms with no time limit until the parser reports startup 1, then
                    // clears the port buffer before timing begins.
                    if(parentForm.GetParse().GetStartup() == 1)
                    {
                        parentForm.GetSWPort().ClearBuffer();
                        Thread.Sleep(100);
                        break;
                    }

                    Thread.Sleep(1);
                }
                
                //--- Clear SW ---//
                clearSW();

                // Quality and the parent's fix flag are cleared so that a fix left from the
                // previous cycle is not counted.
                Fixed = false;
                parentForm.GetParse().GetLocation().Quality = 0;
                double    responT_sec = SW_TTFF.Elapsed.TotalMilliseconds / 1000.0;
                
                parentForm.fix = false;
                double lat = 0;
                double lon = 0;
                DateTime Fixtime = DateTime.Now;
                
                while(!Fixed)
                {
                    responT_sec = SW_TTFF.Elapsed.TotalMilliseconds / 1000.0;

                    if(userAbort)
                    {
                        break;
                    }

                    BeginInvoke(new Action<string>(t => labelTime.Text = t), responT_sec.ToString("0.##"));
                    CLocation loc = parentForm.GetParse().GetLocation();
                    // A fix is accepted only with quality 1 or 2 and the parent's fix flag set.
                    if(loc.Quality != 0 && loc.Quality < 3 && parentForm.fix)
                    {
                        try
                        {
                            // ddmm.mmmm to degrees: "2503.5000" gives 25 + 3.5 / 60 = 25.0583;
                            // longitude uses three degree digits, so "12130.0000" gives 121.5.
                            lat = Convert.ToInt16(loc.Latitude.Substring(0, 2)) + Convert.ToDouble(loc.Latitude.Substring(2)) / 60.0;
                            lon = Convert.ToInt16(loc.Longitude.Substring(0, 3)) + Convert.ToDouble(loc.Longitude.Substring(3)) / 60.0;
                            
                            // Time strings longer than 9 characters carry three fraction digits
                            // ("123456.789"), shorter ones two ("123456.78"); the date ddMMyy is
                            // appended. Parse errors are ignored and the fix still counts.
                            if (loc.Time.Length > 9)
                                Fixtime = Convert.ToDateTime(DateTime.ParseExact(loc.Time + loc.Date, "HHmmss.fffddMMyy", System.Globalization.CultureInfo.InvariantCulture));
                            else
                                Fixtime = Convert.ToDateTime(DateTime.ParseExact(loc.Time + loc.Date, "HHmmss.ffddMMyy", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        catch
                        { 
                        }
						
                        // Cold, warm and full cold starts accept a fix only after more than 2
                        // seconds; an earlier one keeps the loop polling.
                        if((TestType == 1 || TestType == 2 || TestType == 4) && responT_sec > 2)
                        {
                            break;
                        }

                        if(TestType == 3 || TestType == 5)
                        {
                            break;
                        }
                    }

                    Thread.Sleep(5);
                }

                
                SW_TTFF.Stop();
                // Seconds with at most two decimals: 35.204 s gives "35.2", and 12.0 s gives "12".
                String spend_time = (SW_TTFF.Elapsed.TotalMilliseconds / 1000.0).ToString("0.##");
                BeginInvoke(new Action<string>(t => labelTime.Text = t), spend_time);
                BeginInvoke(new Action<string, string, string>(AddItemToList), GetTestType(TestType), TestCount.ToString(), spend_time);

                GetLoc = true;
                Stopwatch WaitTime = new Stopwatch();
                WaitTime.Start();
                // The interval is skipped after the last cycle of a finite run; Ultimate runs wait
                // after every cycle.
                if (TestTimes != -1)
                {
                    if (TestTimes != TestCount)
                    {
                        while (WaitTime.Elapsed.TotalSeconds < wait_time)
                        {
                            BeginInvoke(new Action<double, int>(setWaitTime), WaitTime.Elapsed.TotalSeconds, wait_time);
                            Thread.Sleep(50);
                        }
                    }
                }
                else
                {
                    while (WaitTime.Elapsed.TotalSeconds < wait_time)
                    {
                        BeginInvoke(new Action<double, int>(setWaitTime), WaitTime.Elapsed.TotalSeconds, wait_time);
                        Thread.Sleep(50);
                    }
                }

                WaitTime.Reset();

                BeginInvoke(new Action(() => toolStripLabel_WaitTime.Text = ""));
            }

            // Reached only when a finite run completes; it restores the idle state the Stop branch
            // of BtnTest_Click also sets.
            GetLoc = false;
            BeginInvoke(new Action(() => btnTest.Text = "Start Test"));
            setRemainLabel("N/A");
            TestCount = 0;
            TTFFThread.Abort();
            TTFFThread = null;
        }

        //--- Get Location from Parent Form ---//
        public void GetLocation(string lat, string lon)
        {
            // Same degree conversion as in TTFFTest; latitude needs at least 2 and longitude at
            // least 3 characters, or Substring throws.
            double Latitude  = 0;
            double Longitude = 0;
            Latitude  = Convert.ToInt16(lat.Substring(0, 2)) + Convert.ToDouble(lat.Substring(2)) / 60.0;
            Longitude = Convert.ToInt16(lon.Substring(0, 3)) + Convert.ToDouble(lon.Substring(3)) / 60.0;
        }

        /// <summary>
        /// Example: "PMTK103" XORs to 0x30, giving "$PMTK103*30" plus a newline; without needCK
        /// only the newline is appended. The checksum covers every character of cmd, and any
        /// leading '$' or trailing '*' is left out of it.
        /// </summary>
        private string MakeCMD(bool needCK, string cmd)
        {
            int ck = 0;

            for(int i = 0; i < cmd.Length; i++)
                ck = ck ^ Convert.ToByte(cmd[i]);

            if(needCK == false)
                return cmd + Environment.NewLine;
            else
                return "$" + cmd + "*" + ck.ToString("X2") + Environment.NewLine;
        }
        
        private void setWaitTime(double time, int real)
		{
			// Example: real 30 and time 12.7 truncate to 12, giving "18 seconds left."; called
			// through BeginInvoke, so it runs on the UI thread.
			toolStripLabel_WaitTime.Text = (real - (int)time).ToString() + " seconds left.";
		}

        private void setRemainLabel(string count)
        {
            // Callable from any thread: off the UI thread it re-posts itself through BeginInvoke
            // and returns.
            if (InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(setRemainLabel), new object[] { count });
                return;
            }

            // "-1" is the Ultimate sentinel passed by TTFFTest, not a count.
            if (count == "-1")
            {
                toolStripLabel_Remain.Text = "Ultimate Test";
            }
            else
            {
                toolStripLabel_Remain.Text = "Remaining Test Times: " + count;
            }

        }

        private string GetTestType(int type)
        {
            switch(type)
            {
                case 1:
                    return "Cold Start";
                case 2:
                    return "Warm Start";
                case 3:
                    return "Hot Start";
                case 4:
                    return "Full Cold Start";
                case 5:
                    return "Hot Start for Pos";
                default:
                    // Any code outside 1 to 5, such as 0 when no start type was matched, is listed
                    // as "Err".
                    return "Err";
            }
        }

        private void AddItemToList(string type, string count, string time)
        {
            ListViewItem newItem = new ListViewItem();

            newItem.Text = type;
            newItem.SubItems.Add(count);
            newItem.SubItems.Add(time);

            // Inserting at index 0 keeps the newest result at the top.
            listViewResult.Items.Insert(0, newItem);
        }

        protected bool IsInteger(string value)
        {
            // Accepts digit strings with at least one nonzero digit: "007" matches, "0" and "" do
            // not.
            string pattern = @"^[0-9]*[1-9][0-9]*$";
            return System.Text.RegularExpressions.Regex.IsMatch(value, pattern);
        }
        
        private void clearSW()
        {
            // Reset then Start zeroes and restarts timing in one step.
            SW_TTFF.Reset();
            SW_TTFF.Start();
        }
        
        private void btnSaveToText_Click(object sender, EventArgs e)
        {
            SaveFileDialog SD = new SaveFileDialog();
            SD.Filter = "Text File|*.txt";
            SD.Title = "Save to Text";
            if (SD.ShowDialog() == DialogResult.OK && SD.FileName != "")
            {
                String str;
                StreamWriter streamWriter = new StreamWriter(SD.FileName);
                try
                {
                    str = "TTFF Type" + ", " + "Number#" + ", " + "Spend Time (Sec.)";
                    streamWriter.WriteLine(str);
                    // Walks the list from the bottom, so the file lists results oldest first; each
                    // data line ends with a comma, unlike the CSV export.
                    for (int i = listViewResult.Items.Count - 1; i >= 0; i--)
                    {
                        str = listViewResult.Items[i].SubItems[0].Text + "," +
                              listViewResult.Items[i].SubItems[1].Text + "," +
                              listViewResult.Items[i].SubItems[2].Text + ",";
                        streamWriter.WriteLine(str);
                    }
                }
                finally
                {
                    if (streamWriter != null) ((IDisposable)streamWriter).Dispose();
                }
            }
        }

        private void btnSaveToExcel_Click(object sender, EventArgs e)
        {
            Type oExcelType = null;
            try
            {
                // Excel's presence is only checked through its ProgID; the file itself is plain
                // CSV written here without Excel.
                oExcelType = Type.GetTypeFromProgID("Excel.Application");
            }
            catch (NotImplementedException)
            {
                // Mono has no COM lookup: taken as no Excel, as Windows answers without it.
            }

	        if (oExcelType != null) 
	        {
                SaveFileDialog SD = new SaveFileDialog();
                SD.Filter = "CSV File|*.csv";
                SD.Title = "Save to CSV";
                if (SD.ShowDialog() == DialogResult.OK && SD.FileName != "")
                {
                    String str;
                    StreamWriter streamWriter = new StreamWriter(SD.FileName);
                    try
                    {
                        str = "TTFF Type" + ", " + "Number#" + ", " + "Spend Time (Sec.)";
                        streamWriter.WriteLine(str);
                        // Same oldest-first order as the text export, without a trailing comma.
                        for (int i = listViewResult.Items.Count - 1; i >= 0; i--)
                        {
                            str = listViewResult.Items[i].SubItems[0].Text + "," +
                                  listViewResult.Items[i].SubItems[1].Text + "," +
                                  listViewResult.Items[i].SubItems[2].Text;
                            streamWriter.WriteLine(str);
                        }
                    }
                    finally
                    {
                        if (streamWriter != null) ((IDisposable)streamWriter).Dispose();
                    }
                }
            }
            else
                MessageBox.Show("MS Excel not found in this computer!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void numUpDownCustomTimes_ValueChanged(object sender, EventArgs e)
        {
            // Changing the custom count selects the Custom option, so the new value is the one
            // used.
            radioBtnCustomTimes.PerformClick();
        }
        
        private void TTFFForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (TTFFThread != null)
            {
                // Set first so that the polling loop breaks out before the thread is aborted.
                userAbort = true;

                TTFFThread.Abort();
                TTFFThread = null;
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, which stops a running test.
            this.Close();
        }

        private void BtnClearList_Click(object sender, EventArgs e)
        {
            // Clears only the display; both exports read from this list, so cleared results cannot
            // be saved.
            listViewResult.Items.Clear();
        }

        private void numUpDownCustomTimes_Click(object sender, EventArgs e)
        {
            radioBtnCustomTimes.PerformClick();
        }
    }
}
