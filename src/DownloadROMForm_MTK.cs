/*
 * Collects a download-agent file, a ROM file, a COM port and two baud rates, then flashes them
 * through the native brom.dll library. The Download button hands the settings to SetParameters and
 * the progress callback to DoWork, then runs StartFlash on a separate thread. That thread stores
 * its return code in the static Result, and timer1 polls Result on the UI thread to show the
 * outcome. The callback and the timer both run on the UI thread and share Step and the two
 * progress bars.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Runtime.ConstrainedExecution;

namespace QuaroRo
{
    public partial class DownloadROMForm_MTK : System.Windows.Forms.Form
	{
        #region Flash lib import

        /// <summary>
        /// Returns the download outcome code that GetResultMsg turns into text. It is called only
        /// from MyThread, off the UI thread.
        /// </summary>
        [DllImport("brom.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int StartFlash();

        /// <summary>
        /// Each string is passed as a byte array built with Encoding.Default, matching the Ansi
        /// charset declared here.
        /// </summary>
        [DllImport("brom.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern void SetParameters(
            [MarshalAs(UnmanagedType.LPArray)] byte[] comport,
            [MarshalAs(UnmanagedType.LPArray)] byte[] da,
            [MarshalAs(UnmanagedType.LPArray)] byte[] rom,
            uint dl_baud,
            uint nmea_baud
            );

        /// <summary>
        /// Cdecl, so the native library can call the managed delegate as a plain function pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void ProgressCallback(int value);
        [DllImport("brom.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern void DoWork([MarshalAs(UnmanagedType.FunctionPtr)]ProgressCallback callbackPointer);

        /// <summary>
        /// Used only when the user confirms stopping a running download.
        /// </summary>
        [DllImport("brom.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern void CloseCOMPort();

        #endregion

        /// <summary>
        /// Static because MyThread is static. A value of -1 means "no result yet", and timer1_Tick
        /// waits until it changes.
        /// </summary>
        static int Result;
        MainForm parentForm;
        /// <summary>
        /// Is 0 while progress goes to the agent bar, and becomes 1 once the agent bar reports 100.
        /// </summary>
        int Step;
        /// <summary>
        /// The thread running StartFlash. btnClose_Click checks whether it is still alive.
        /// </summary>
        Thread t1;
        /// <summary>
        /// Keeps the marshalled delegate referenced by the form, so the garbage collector cannot
        /// reclaim it while native code holds its pointer.
        /// </summary>
        ProgressCallback progressHandler;

        public DownloadROMForm_MTK(MainForm frm)
        {
            InitializeComponent();
            parentForm = frm;
            // Result is static, so this clears any code left by an earlier instance of the form.
            Result = -1;
            Step = 0;                    
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // While a download is running, answering No returns and leaves the form open. Yes
            // closes the native port and aborts the flash thread before the form closes.
            if (t1 != null && t1.IsAlive == true)
            {
                if (MessageBox.Show("Firmware is downloading. Do you really want to terminate it?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    CloseCOMPort();
                    t1.Abort();
                    MessageBox.Show("Firmware download is terminated, please reboot the module or re-download firmware!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    return;
            }
            Close();
        }

        private void btnBrowseDA_Click(object sender, EventArgs e)
        {
            // Accepts only .bin files. A cancelled dialog leaves the previous path in the text
            // box.
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Filter = "BIN File|*.bin";            
            fileDlg.Title = "Open Download Agent";

            if ((fileDlg.ShowDialog() == DialogResult.OK) && (fileDlg.FileName != ""))
            {                
                textBoxDA.Text = fileDlg.FileName;
            }
        }       

        private void btnBrowseROM_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Filter = "BIN File|*.bin";            
            fileDlg.Title = "Open Download ROM";

            if ((fileDlg.ShowDialog() == DialogResult.OK) && (fileDlg.FileName != ""))
            {                
                textBoxROM.Text = fileDlg.FileName;
            }
        }

        private void PrepareBaudList()
        {
            // The download rate is fixed: 115200 is its one entry, it is preselected, and the box
            // is disabled.
            comboBoxBaudRate.Items.Add("115200");
            comboBoxBaudRate.SelectedIndex = 0;
            comboBoxBaudRate.Enabled = false;

            comboBoxNMEABaud.Items.Add("4800");
            comboBoxNMEABaud.Items.Add("9600");
            comboBoxNMEABaud.Items.Add("19200");
            comboBoxNMEABaud.Items.Add("38400");
            comboBoxNMEABaud.Items.Add("57600");
            comboBoxNMEABaud.Items.Add("115200");
            comboBoxNMEABaud.Items.Add("230400");
            comboBoxNMEABaud.Items.Add("460800");
            comboBoxNMEABaud.Items.Add("921600");
            // No NMEA rate is preselected, so the user must choose one; btnDownload_Click rejects
            // index -1.
            comboBoxNMEABaud.SelectedIndex = -1;

        }

        private void DownloadROMForm_Load(object sender, EventArgs e)
        {
            // The combo box binds to the port names as the OS reports them. No port is selected
            // until one is matched below or the user picks one.
            string[] items = System.IO.Ports.SerialPort.GetPortNames();
            comboBoxCOMPort.DataSource = items;
            comboBoxCOMPort.SelectedIndex = -1;

            PrepareBaudList();
            comboBoxCOMPort.Enabled = true;
            comboBoxNMEABaud.Enabled = true;
            // While the main form's port is connected, the saved port and baud rate are
            // preselected and locked. Each combo box is locked only if its saved value is in its
            // list. The saved port is "COM" followed by the name the main form lists, which is
            // "COM3" on Windows but "COM/dev/ttyS3" under Mono, so it is matched by its end.
            if (parentForm.GetSWPort().GetStatus() == 1)
            {
                for (int i = 0; i < comboBoxCOMPort.Items.Count; i++)
                {
                    if (Properties.Settings.Default.COM.EndsWith(comboBoxCOMPort.Items[i].ToString()))
                    {
                        comboBoxCOMPort.SelectedIndex = i;
                        comboBoxCOMPort.Enabled = false;
                        break;
                    }
                }
                // The baud setting must equal the item text exactly. For example, "9600" selects
                // index 1, while an unmatched value leaves the box unselected and enabled.
                for (int i = 0; i < comboBoxNMEABaud.Items.Count; i++)
                {
                    if (Properties.Settings.Default.BaudRate == comboBoxNMEABaud.Items[i].ToString())
                    {
                        comboBoxNMEABaud.SelectedIndex = i;
                        comboBoxNMEABaud.Enabled = false;
                        break;
                    }
                }
            }

            // Chip version 0 defaults to the MT3333 agent and version 1 to the MT3339 agent, but
            // only if that file exists. Any other version leaves the field empty for the user to
            // browse.
            if (parentForm.MTKChipVersion == 0 && System.IO.File.Exists("C:\\Program Files (x86)\\QuaroRo\\MTK_AllInOne_DA_MT3333_MP.bin") == true)
            {
                textBoxDA.Text = "C:\\Program Files (x86)\\QuaroRo\\MTK_AllInOne_DA_MT3333_MP.bin";                
            }
            else if (parentForm.MTKChipVersion == 1 && System.IO.File.Exists("C:\\Program Files (x86)\\QuaroRo\\MTK_AllInOne_DA_MT3339_E3.bin") == true)
            {
                textBoxDA.Text = "C:\\Program Files (x86)\\QuaroRo\\MTK_AllInOne_DA_MT3339_E3.bin";
            }
        }

        /// <summary>
        /// Maps StartFlash return codes 0 to 18 to text. Any other value falls to the default text;
        /// timer1_Tick never passes -1 here.
        /// </summary>
        string GetResultMsg(int result)
        {
            switch (result)
            {
                case 0:
                    return "Pass";
                case 1:
                    return "Invalid input arguments";
                case 2:
                    return "Failed to open the COM port";
                case 3:
                    return "DA_HANDLE error code";
                case 4:
                    return "DL_HANDLE error code";
                case 5:
                    return "Failed to set the COM port timeout";
                case 6:
                    return "DA returns no response to the tool's request";
                case 7:
                    return "DA responded with an incorrect sync character";
                case 8:
                    return "DA version is inconsistent with the brom.dll version";
                case 9:
                    return "Unsupported flash device type";
                case 10:
                    return "Failed to set the download region";
                case 11:
                    return "An error occurred during the download process";
                case 12:
                    return "The DA SOC is different from the SOC in the target flash";
                case 13:
                    return "FT_DA_HW_ERROR";
                case 14:
                    return "BROM_DOWNLOAD_DA_FAIL";
                case 15:
                    return "BROM_CMD_START_FAIL";
                case 16:
                    return "BROM_CMD_JUMP_FAIL";
                case 17:
                    return "Load DA file fail";
                case 18:
                    return "Load ROM file fail";
                default:
                    return "Unknow error";
            }
        }

        static void MyThread()
        {
            // Storing the return value is what ends the timer's polling.
            Result = StartFlash();
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Fields are checked in screen order, and the first missing one stops the click before
            // any native call or state change.
            if(textBoxDA.Text.Length == 0)
            {
                MessageBox.Show("Please select a download agent file!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (textBoxROM.Text.Length == 0)
            {
                MessageBox.Show("Please select a download ROM file!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (comboBoxCOMPort.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a COM port!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (comboBoxBaudRate.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a baud rate!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (comboBoxNMEABaud.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a NMEA baud rate!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // RTCM handling in the main form is stopped before the flash settings are sent.
            parentForm.TerminateRTCM();

            SetParameters(
                System.Text.Encoding.Default.GetBytes(comboBoxCOMPort.Items[comboBoxCOMPort.SelectedIndex].ToString()),
                System.Text.Encoding.Default.GetBytes(textBoxDA.Text),
                System.Text.Encoding.Default.GetBytes(textBoxROM.Text),
                Convert.ToUInt32(comboBoxBaudRate.Items[comboBoxBaudRate.SelectedIndex].ToString()),
                Convert.ToUInt32(comboBoxNMEABaud.Items[comboBoxNMEABaud.SelectedIndex].ToString())
                );

            // The main form's port is disconnected only when the chosen port matches the saved one
            // by its end and the main form reports status 1. The UI thread then blocks for 500 ms.
            if(Properties.Settings.Default.COM.EndsWith(comboBoxCOMPort.Items[comboBoxCOMPort.SelectedIndex].ToString()) && parentForm.GetSWPort()!= null && parentForm.GetSWPort().GetStatus() == 1)
            {
                //Disconnect COM port
                parentForm.toolStripBtnPort.PerformClick();
                Thread.Sleep(500);
            }

            btnDownload.Enabled = false;
            progressBarDA.Value = 0;
            progressBarROM.Value = 0;
            label_DownloadStatus.Text = "N/A";
            Step = 0;
            // Resetting to -1 stops the timer from picking up a previous run's code. Step 0 sends
            // the first callbacks to the agent bar.
            Result = -1;

            // Started before the flash thread, so it is already polling when Result is set.
            timer1.Enabled = true;
            
            // One callback feeds both bars. Values go to the agent bar until it reports 100, then
            // every later value goes to the firmware bar. For example, 40, 100, 10, 55 puts the
            // agent bar at 100 and the firmware bar at 55. The library calls it on the flash
            // thread, so the bars are set on the UI thread (Mono paints on the calling thread).
            progressHandler = (int value) => BeginInvoke((Action)(() =>
            {
                if(Step == 0)
                {
                    if (value == 100)
                        Step++;
                    // With the bars' default range of 0 to 100, a value outside it makes setting
                    // Value throw.
                    progressBarDA.Value = value;
                }
                else
                {
                    progressBarROM.Value = value;
                }
            }));

            // Runs a full collection and waits for finalizers before the native calls;
            // progressHandler survives because the field references it.
            System.GC.Collect();
            GC.WaitForPendingFinalizers();
            
            // Called on the UI thread before the flash thread exists, so StartFlash starts only
            // after DoWork returns.
            DoWork(progressHandler);
            
            t1 = new Thread(new ThreadStart(MyThread));
            t1.Start();  
        }

        /// <summary>
        /// Once Result is set, the timer stops and the label shows the text. For example, 2 shows
        /// "Failed to open the COM port", then a warning, and the form closes. A result of 0 shows
        /// "Pass" and keeps the form open with Download enabled again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Result != -1)
            {
                timer1.Enabled = false;
                label_DownloadStatus.Text = GetResultMsg(Result);
                btnDownload.Enabled = true;
                if (Result != 0)
                {
                    MessageBox.Show("Please check download settings!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();                    
                }
            }

        }

        /// <summary>
        /// Does nothing. The designer hides the control box, so the code closes the form through
        /// btnClose_Click or the failure branch of timer1_Tick.
        /// </summary>
        private void DownloadROMForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
