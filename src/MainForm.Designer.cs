using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace QuaroRo
{
	public class MainForm : Form
	{
		public delegate void Delegate(string nmea);

		public delegate void ErrDelegate(string err);

		public delegate void GSTPDelegate(bool idle);

		public enum Form_Enum
		{
			CNR_SIGNAL = 3,
			COMMAND_TR = 5
		}

		public enum Version_Enum
		{
			GPSOLUTION = 2,
			MTK = 0,
			SiRFAV = 1,
			SiRFIV = 3,
			GMVE = 8,
			TM = 9,
			TMR = 10
		}

		private ManualResetEvent _shutdownEvent = new ManualResetEvent(initialState: false);

		private ManualResetEvent _pauseEvent = new ManualResetEvent(initialState: true);

		private StreamWriter logfileHandleKML = null;

		private int USBTotalNum = 0;

		public int PlayStatus = -2;

		public int usingUSB = 0;

		public int chipVersion = -1;

		public int bootMode = -1;

		public int CurrentGPGGA = 0;

		public int TotalGPGGA = 0;

		public int readLogTime = 0;

		public int totalNMEACount = 0;

		private int layout = -1;

		private const int SCROOLBAR_WIDTH = 5;

		private const int SCROOLBAR_HEIGHT = 30;

		public int MTKChipVersion = -1;

		public bool VTGCount = false;

		private int spCount = 0;

		private string lastNMEA = "";

		public NMEAForm TheNMEAForm;

		private SkyPlotForm TheSkyPlotForm;

		private CNRSignalForm TheCNRSignalForm;

		private CEPForm TheCEPForm;

		private TTFFForm TheTTFFForm;

		private CommandForm TheCommandForm;

		private MapForm TheMapForm;

		private QuickCommand_Allystar AllystarCMDForm;

		private QuickCommand_Sony SonyCMDForm;

		private QuickCommand_SonySDK SonySDKCMDForm;

		private Statistic_ChartForm TheChartForm;

		private AGPSForm_Allystar frm_A;

		public Sony_AssistCEP Sony_Assist_CEP;

		private Google_Earth GoogleEarthForm;

		private Satellite_Detail SatDetail;

		public string sonyACK = "";

		private System.Diagnostics.Stopwatch SW_Record = new System.Diagnostics.Stopwatch();

		private int GECount = 0;

		private Thread checkChipThread;

		public CUSB CUSB;

		private CPort SWComPort;

		private SPort SWModemPort;

		private ParseNMEAClass parseNMEA;

		public RawDataForm TheRawDataForm;

		private FileStream FS;

		private StreamReader SR;

		private static int EnableNtrip;

		public string fwVersion = "";

		public bool needQueryFW = false;

		public int SonyFWVer = 0;

		public SensorData SensorForm;

		public SonyRawGNSS SonyRawGNSSForm;

		private bool RecordNMEA = false;

		private string RecordNMEAFilename;

		public bool fix = false;

		private bool chipChecked = false;

		public bool isIdle = true;

		public bool forDevelop = false;

		private int SAT_PIC_COUNT = 0;

		private int UnlockRC = 0;

		public bool IEExist;

		private SplashScreenForm splash;

		private IContainer components = null;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem fileToolStripMenuItem;

		private ToolStripMenuItem startRecordingNMEAToolStripMenuItem;

		private ToolStripMenuItem stopRecordingNMEAToolStripMenuItem;

		private ToolStripMenuItem loadNMEALogToolStripMenuItem;

		private ToolStripMenuItem downloadAGPSDataToolStripMenuItem;

		private ToolStripMenuItem exitToolStripMenuItem;

		private ToolStripMenuItem viewToolStripMenuItem;

		private ToolStripMenuItem nMEAToolStripMenuItem;

		private ToolStripMenuItem skyPlotToolStripMenuItem;

		private ToolStripMenuItem cNRSignalToolStripMenuItem;

		private ToolStripMenuItem mapToolStripMenuItem;

		private ToolStripMenuItem commandTxAndRxListToolStripMenuItem;

		private ToolStripMenuItem statisticsPlotToolStripMenuItem;

		private ToolStripMenuItem cEPToolStripMenuItem;

		private ToolStripMenuItem tTFFToolStripMenuItem;

		private ToolStripMenuItem rawDataToolStripMenuItem;

		private ToolStripMenuItem windowToolStripMenuItem;

		private ToolStripMenuItem tileHorizontalToolStripMenuItem;

		private ToolStripMenuItem tileVerticalToolStripMenuItem;

		private ToolStripMenuItem cascadeToolStripMenuItem;

		private ToolStripMenuItem defaultLayoutToolStripMenuItem;

		private ToolStripMenuItem aboutToolStripMenuItem;

		private ToolStrip toolStrip1;

		public ToolStripButton toolStripBtnPort;

		private ToolStripButton toolStripBtnRecordNMEA;

		private ToolStripButton toolStripBtnLoadNMEA;

		private ToolStripButton toolStripBtnDownloadROM;

		public ToolStripButton toolStripBtnVersion;

		private ToolStripButton toolStripBtnEPO;

		private ToolStripButton toolStripButtonEPH;

		private ToolStripButton toolStripBtnPlay;

		private ToolStripLabel toolStripLabel1;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripNumberControl toolStripNumberControlPlayTime;

		private ToolStripLabel toolStripLabel2;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripButton toolStripBtnPause;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripButton toolStripBtnStop;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripButton toolStripBtnGoto;

		private ToolStripNumberControl toolStripNumberControlGoto;

		private ToolStripLabel toolStripLabel4;

		private ToolStripSeparator toolStripSeparator5;

		private ToolStripLabel toolStripLabelStep;

		private ToolStrip toolStrip2;

		private ToolStripComboBox toolStripComboBoxCOM;

		private ToolStripComboBox toolStripComboBoxPort;

		private ToolStripLabel toolStripLabel5;

		private ToolStripLabel toolStripLabel6;

		private ToolStripSeparator toolStripSeparator6;

		private ToolStripLabel fwVersionLabel;

		private ToolStripSeparator toolStripSeparator7;

		private ToolStripLabel NMEAStatuStripLable;

		private ToolStripSeparator toolStripSeparator8;

		private ToolStripLabel RTCMStatusStrip;

		private ToolStripSeparator toolStripSeparator9;

		private ToolStripLabel recordTimeStatusStrip;

		private ToolStripLabel chipStatusStrip;

		private ToolStripSplitButton toolStripSplitBtnRTCM;

		private ToolStripMenuItem QuickCMDToolStripMenuItem;

		private ToolStripMenuItem settingToolStripMenuItem;

		public ToolStripComboBox toolStripComboBoxBaud;

		public System.Windows.Forms.Timer RecvTimer;

		private ToolStripSplitButton toolStripBTNrestart;

		private ToolStripMenuItem fullColdStartToolStripMenuItem;

		private ToolStripMenuItem coldStartToolStripMenuItem;

		private ToolStripMenuItem warmStartToolStripMenuItem;

		private ToolStripMenuItem hotStartToolStripMenuItem;

		private ToolStripMenuItem hotStartTwoToolStripMenuItem;

		private ToolStripMenuItem dRSensorToolStripMenuItem;

		public ToolStripButton toolStripBtnRecordDebugMsg;

		private ToolStripMenuItem satelliteImformationToolStripMenuItem;

		private System.Windows.Forms.Timer timer_SAT_PIC;

		private ToolStripLabel toolStripLabel_MODE;

		private ToolStripLabel toolStripLabel3;

		private ToolStripMenuItem stopPositioningToolStripMenuItem;

		private ToolStripMenuItem targetToolStripMenuItem;

		private ToolStripMenuItem xMXA11xxToolStripMenuItem;

		private ToolStripMenuItem xMXA12xxToolStripMenuItem;

		private ToolStripMenuItem xS1110ToolStripMenuItem;

		private ToolStripMenuItem xP2210ToolStripMenuItem;

		private ToolStripLabel toolStripLabel_Err;

		private ToolStripLabel toolStripLabel7;

		private ToolStripMenuItem kMLConverterToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator11;

		private ToolStripMenuItem rcseriesToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator12;

		private ToolStripLabel toolStripLabel8;

		private ToolStripComboBox toolStripComboBoxModemPort;

		private ToolStripMenuItem eMSeriesToolStripMenuItem;

		[DllImport("wininet", CharSet = CharSet.None, ExactSpelling = false, SetLastError = false, PreserveSig = true, CallingConvention = CallingConvention.Winapi, BestFitMapping = true, ThrowOnUnmappableChar = false)]
		public static extern bool InternetGetConnectedState(ref uint lpdwFlags, uint dwReserved);

		[DllImport("ntrip.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int NTRIP_Run();

		[DllImport("ntrip.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void NTRIP_Stop();

		[DllImport("ntrip.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern ulong Handshake(ulong c);

		[DllImport("ntrip.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void SetAuth(int opt);

		[DllImport("ntrip.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern void SetTheArgs([MarshalAs(UnmanagedType.LPArray)] byte[] server, [MarshalAs(UnmanagedType.LPArray)] byte[] port, [MarshalAs(UnmanagedType.LPArray)] byte[] user, [MarshalAs(UnmanagedType.LPArray)] byte[] password, [MarshalAs(UnmanagedType.LPArray)] byte[] nmea, [MarshalAs(UnmanagedType.LPArray)] byte[] data, int baud, [MarshalAs(UnmanagedType.LPArray)] byte[] serdevice);

		public MainForm()
		{
			base.WindowState = FormWindowState.Maximized;
			splash = new SplashScreenForm();
			splash.Owner = this;
			splash.Show();
			Application.DoEvents();
			Visible = false;
			InitializeComponent();
			base.WindowState = FormWindowState.Maximized;
			toolStripComboBoxCOM.SelectedIndex = 0;
			RegisterHidNotification();
			if (File.Exists("C:\\Program Files\\Internet Explorer\\iexplore.exe") || File.Exists("C:\\Program Files (x86)\\Internet Explorer\\iexplore.exe"))
			{
				IEExist = true;
			}
			else
			{
				IEExist = false;
			}
			TheNMEAForm = new NMEAForm(this);
			RecordNMEA = false;
			RecordNMEAFilename = "";
			FS = null;
			TheCommandForm = new CommandForm(this);
			TheSkyPlotForm = new SkyPlotForm(this);
			TheCNRSignalForm = new CNRSignalForm(this);
			TheCEPForm = new CEPForm(this);
			TheMapForm = new MapForm(this);
			TheChartForm = new Statistic_ChartForm(this);
			CUSB = new CUSB(this);
			USBTotalNum = CUSB.deviceNum;
			TheRawDataForm = new RawDataForm(this);
			if (File.Exists("ntrip.dll"))
			{
				toolStripSplitBtnRTCM.Enabled = true;
			}
			else
			{
				toolStripSplitBtnRTCM.Enabled = false;
			}
			if (File.Exists("brom.dll"))
			{
				toolStripBtnDownloadROM.Enabled = true;
			}
			else
			{
				toolStripBtnDownloadROM.Enabled = false;
			}
			if (IEExist)
			{
				mapToolStripMenuItem.Enabled = true;
			}
			else
			{
				mapToolStripMenuItem.Enabled = false;
			}
			TheRawDataForm = new RawDataForm(this);
		}

		private void MapToolControl(bool showPlaybackTools)
		{
			toolStripBtnPlay.Visible = showPlaybackTools;
			toolStripLabel1.Visible = showPlaybackTools;
			toolStripNumberControlPlayTime.Visible = showPlaybackTools;
			toolStripLabel2.Visible = showPlaybackTools;
			toolStripSeparator1.Visible = showPlaybackTools;
			toolStripBtnPause.Visible = showPlaybackTools;
			toolStripSeparator3.Visible = showPlaybackTools;
			toolStripBtnStop.Visible = showPlaybackTools;
			toolStripSeparator2.Visible = showPlaybackTools;
			toolStripBtnGoto.Visible = showPlaybackTools;
			toolStripNumberControlGoto.Visible = showPlaybackTools;
			toolStripLabel4.Visible = showPlaybackTools;
			toolStripSeparator4.Visible = showPlaybackTools;
			toolStripLabelStep.Visible = showPlaybackTools;
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			toolStripNumberControlPlayTime.NumericUpDownControl.Maximum = new decimal(new int[4]{ 5, 0, 0, 0 });
			toolStripNumberControlPlayTime.NumericUpDownControl.Minimum = decimal.One;
			toolStripNumberControlGoto.NumericUpDownControl.Maximum = new decimal(new int[4]{ 999999, 0, 0, 0 });
			toolStripNumberControlGoto.NumericUpDownControl.Minimum = decimal.One;
			toolStripNumberControlGoto.NumericUpDownControl.Value = decimal.One;
			MapToolControl(showPlaybackTools: false);
			setDefaultUI();
			if (Properties.Settings.Default.COM.Contains("COM"))
			{
				for (int i = 0; i < toolStripComboBoxPort.Items.Count; i++)
				{
					if (toolStripComboBoxPort.Items[i].ToString() == Properties.Settings.Default.COM.Split(new char[1] { 'M' })[1])
					{
						toolStripComboBoxPort.SelectedIndex = i;
						break;
					}
				}
			}
			else if (Properties.Settings.Default.COM.Contains("USB") && CUSB.deviceNum > 0)
			{
				toolStripComboBoxCOM.SelectedIndex = 1;
				// A saved device beyond those attached now leaves the first one chosen.
				int savedDevice = Convert.ToInt32(Properties.Settings.Default.COM.Split(new char[1] { 'B' })[1]);
				if (savedDevice <= toolStripComboBoxPort.Items.Count)
				{
					toolStripComboBoxPort.SelectedIndex = savedDevice - 1;
				}
			}
			if (Properties.Settings.Default.BaudRate_int < toolStripComboBoxBaud.Items.Count)
			{
				toolStripComboBoxBaud.SelectedIndex = Properties.Settings.Default.BaudRate_int;
			}
			Visible = true;
			base.Enabled = true;
			splash.Close();
			base.WindowState = FormWindowState.Maximized;
			DefaultLayout();
		}

		private void DefaultLayout()
		{
			layout = 0;
			int paneWidth = (base.ClientSize.Width - 5) / 3;
			int paneHeight = (base.ClientSize.Height - menuStrip1.Size.Height - 30 - toolStrip1.Size.Height) / 2;
			TheCommandForm.Location = new Point(0, 0);
			TheCommandForm.Size = new Size(paneWidth, paneHeight);
			TheCommandForm.Show();
			TheNMEAForm.Location = new Point(paneWidth, 0);
			TheNMEAForm.Size = new Size(paneWidth, paneHeight);
			TheNMEAForm.Show();
			TheCNRSignalForm.Location = new Point(paneWidth * 2, 0);
			TheCNRSignalForm.Size = new Size(paneWidth, paneHeight);
			TheCNRSignalForm.Show();
			TheSkyPlotForm.Location = new Point(0, paneHeight);
			TheSkyPlotForm.Size = new Size(paneWidth, paneHeight);
			TheSkyPlotForm.Show();
			TheChartForm.Location = new Point(paneWidth, paneHeight);
			TheChartForm.Size = new Size(paneWidth, paneHeight);
			TheChartForm.Show();
			if (IEExist)
			{
				TheMapForm.Show();
				TheMapForm.Location = new Point(paneWidth * 2, paneHeight);
				TheMapForm.Size = new Size(paneWidth, paneHeight);
			}
			else
			{
				TheCEPForm.Location = new Point(paneWidth * 2, paneHeight);
				TheCEPForm.Size = new Size(paneWidth, paneHeight);
				TheCEPForm.Show();
			}
			commandTxAndRxListToolStripMenuItem.Checked = true;
			nMEAToolStripMenuItem.Checked = true;
			skyPlotToolStripMenuItem.Checked = true;
			cNRSignalToolStripMenuItem.Checked = true;
			if (IEExist)
			{
				mapToolStripMenuItem.Checked = true;
			}
			else
			{
				cEPToolStripMenuItem.Checked = true;
			}
			statisticsPlotToolStripMenuItem.Checked = true;
		}

		private bool CheckGoogleEarth()
		{
			RegistryKey registryKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Classes\\.kml");
			if (registryKey != null)
			{
				if (registryKey.GetValue("", "None").ToString() == "None")
				{
					MessageBox.Show("Google Earth not installed.");
					return false;
				}
				return true;
			}
			MessageBox.Show("Google Earth not installed.");
			return false;
		}

		private void scanPort()
		{
			if (toolStripComboBoxCOM.Items.Count <= 0)
			{
				return;
			}
			if (toolStripComboBoxCOM.SelectedIndex == 1)
			{
				toolStripComboBoxPort.Items.Clear();
				CUSB.Scan();
				USBTotalNum = CUSB.deviceNum;
				for (int i = 0; i < USBTotalNum; i++)
				{
					toolStripComboBoxPort.Items.Add((i + 1).ToString());
				}
				if (toolStripComboBoxPort.Items.Count >= 1)
				{
					toolStripComboBoxPort.SelectedIndex = 0;
				}
				toolStripComboBoxBaud.Visible = false;
				toolStripLabel6.Visible = false;
			}
			if (toolStripComboBoxCOM.SelectedIndex == 0)
			{
				toolStripComboBoxPort.Items.Clear();
				for (int j = 0; j < SerialPort.GetPortNames().Length; j++)
				{
					toolStripComboBoxPort.Items.Add(SerialPort.GetPortNames()[j].StartsWith("COM") ? SerialPort.GetPortNames()[j].Split(new char[1] { 'M' })[1] : SerialPort.GetPortNames()[j]);
				}
				if (toolStripComboBoxPort.Items.Count >= 1)
				{
					toolStripComboBoxPort.SelectedIndex = 0;
				}
				toolStripComboBoxBaud.Visible = true;
				toolStripLabel6.Visible = true;
				toolStripComboBoxBaud.SelectedIndex = 5;
			}
		}

		private void ScanModemPort()
		{
			toolStripComboBoxModemPort.Items.Clear();
			for (int i = 0; i < SerialPort.GetPortNames().Length; i++)
			{
				toolStripComboBoxModemPort.Items.Add(SerialPort.GetPortNames()[i]);
			}
			if (toolStripComboBoxModemPort.Items.Count >= 1)
			{
				toolStripComboBoxModemPort.SelectedIndex = 0;
			}
		}

		public void VisibleModemMenuItem()
		{
			rcseriesToolStripMenuItem.Visible = true;
			rcseriesToolStripMenuItem.Checked = false;
			eMSeriesToolStripMenuItem.Visible = true;
			eMSeriesToolStripMenuItem.Checked = false;
		}

		public void ModemRestart(int type)
		{
			if (SWModemPort == null)
			{
				return;
			}
			SWModemPort.PauseRecieve();
			for (int i = 0; i < 4; i++)
			{
				string command = "";
				switch (i)
				{
				case 0:
					command = "AT!GPSEND=0";
					break;
				case 1:
					command = "AT!UNLOCK=\"A710\"";
					break;
				case 2:
					command = ((type == 0) ? "AT!GPSCOLDSTART" : ((type != 1) ? "at!gpsclrassist=0,0,0,0,1" : "at!gpsclrassist=1,0,0,0,1"));
					break;
				case 3:
					command = "at!gpstrack=1,180,50,1000,1";
					break;
				}
				command += Environment.NewLine;
				SWModemPort.Write(command);
				TheCommandForm.InsertTxMsg(command);
				// The reply is awaited for at most 5 s; an ERROR reply ends the wait as well.
				for (int wait = 0; wait < 50; wait++)
				{
					string modemReply = SWModemPort.Read();
					if (modemReply.Contains("OK") || modemReply.Contains("ERROR"))
					{
						TheCommandForm.InsertRxMsg(modemReply);
						break;
					}
					Thread.Sleep(100);
				}
			}
			SWModemPort.ResumeRecieve();
		}

		private void checkChipMethod()
		{
			while (true)
			{
				_pauseEvent.WaitOne(-1);
				if (_shutdownEvent.WaitOne(0))
				{
					break;
				}
				if (chipChecked || SWComPort == null)
				{
					continue;
				}
				try
				{
					Thread.Sleep(2000);
					string command = "AT+GNSSVERS?" + Environment.NewLine;
					if (SWComPort != null)
					{
						SWComPort.Write(command);
					}
					Thread.Sleep(1000);
					command = "$PMTK605*31" + Environment.NewLine;
					if (SWComPort != null)
					{
						SWComPort.Write(command);
					}
					Thread.Sleep(1000);
					command = "$PHD,0A,05,,A*69" + Environment.NewLine;
					if (SWComPort != null)
					{
						SWComPort.Write(command);
					}
					Thread.Sleep(1000);
					checkBOOTmode();
					Thread.Sleep(1000);
				}
				catch (Exception ex)
				{
					Console.WriteLine("Checking Chip Err " + ex);
					outputErr(GetType().Name + " " + ex);
				}
			}
		}

		public void ResumeCheckChip()
		{
			_pauseEvent.Set();
		}

		private void PauseCheckChip()
		{
			_pauseEvent.Reset();
		}

		public void StopRecvTimer()
		{
			RecvTimer.Enabled = false;
		}

		public void StartRecvTimer()
		{
			RecvTimer.Enabled = true;
		}

		public void SetGSTPMode(bool idle)
		{
			if (InvokeRequired)
			{
				GSTPDelegate method = SetGSTPMode;
				Invoke(method, idle);
				return;
			}
			if (idle)
			{
				timer_SAT_PIC.Enabled = false;
				toolStripLabel_MODE.ToolTipText = "Idle Mode";
				toolStripLabel_MODE.Image = Properties.Resources.Position_STOP;
				isIdle = true;
				if (SonyCMDForm != null)
				{
					SonyCMDForm.setSendBtn(isIdle);
				}
				parseNMEA.GetLocation().Reset();
				parseNMEA.GetUDRRawData().Reset();
				parseNMEA.ClearSatelliteList();
			}
			else
			{
				isIdle = false;
				timer_SAT_PIC.Enabled = true;
				toolStripLabel_MODE.ToolTipText = "Position Mode";
				if (SonyCMDForm != null && SonyCMDForm.needIdle)
				{
					SonyCMDForm.setSendBtn(isIdle);
				}
			}
		}

		private void timer_SAT_PIC_Tick(object sender, EventArgs e)
		{
			if (SAT_PIC_COUNT % 4 == 0)
			{
				toolStripLabel_MODE.Image = Properties.Resources.Position_1;
			}
			else if (SAT_PIC_COUNT % 4 == 1)
			{
				toolStripLabel_MODE.Image = Properties.Resources.Position_2;
			}
			else if (SAT_PIC_COUNT % 4 == 2)
			{
				toolStripLabel_MODE.Image = Properties.Resources.Position_3;
			}
			else if (SAT_PIC_COUNT % 4 == 3)
			{
				toolStripLabel_MODE.Image = Properties.Resources.Position_4;
			}
			if (SAT_PIC_COUNT < 3)
			{
				SAT_PIC_COUNT++;
			}
			else
			{
				SAT_PIC_COUNT = 0;
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			while (SR != null && !SR.EndOfStream && PlayStatus != 0)
			{
				string logLine = SR.ReadLine();
				if (logLine == "")
				{
					continue;
				}
				int sentenceStart = logLine.IndexOf('$');
				if (logLine[0] == '@' || logLine[0] == '+')
				{
					sentenceStart = 0;
				}
				if (sentenceStart < 0)
				{
					continue;
				}
				string sentence = logLine.Substring(sentenceStart);
				sentence = Regex.Replace(sentence, "[^\\u0020-\\u007F]", "");
				UpdateAll(sentence + "\r\n");
				if (logLine.Contains("GGA"))
				{
					break;
				}
			}
			CurrentGPGGA++;
			toolStripLabelStep.Text = "Step # " + CurrentGPGGA + " of " + TotalGPGGA;
			if (CurrentGPGGA >= TotalGPGGA)
			{
				PlayStatus = 0;
				SR.DiscardBufferedData();
				SR.BaseStream.Seek(0L, SeekOrigin.Begin);
				CurrentGPGGA = 0;
				StopRecvTimer();
			}
			if (EnableNtrip == 2 || EnableNtrip == 20 || EnableNtrip == -1)
			{
				stopRTCM(EnableNtrip);
			}
			if (parseNMEA.GetSatelliteList().Count > 0)
			{
				ArrayList satelliteList = parseNMEA.GetSatelliteList();
				for (int i = 0; i < satelliteList.Count; i++)
				{
					CSatellite cSatellite = (CSatellite)satelliteList[i];
					cSatellite.Timeout++;
					satelliteList[i] = cSatellite;
				}
				parseNMEA.SetSatelliteList(satelliteList);
			}
			parseNMEA.UpdateSatelliteList(100);
		}

		public void UpdateAll(string NMEA)
		{
			if (InvokeRequired)
			{
				Delegate method = UpdateAll;
				Invoke(method, NMEA);
				return;
			}
			if (NMEA == null || NMEA == "")
			{
				return;
			}
			if (NMEA.Contains("Unknown") || NMEA.Contains("factory"))
			{
				SetChip(6, "");
			}
			else if (NMEA.Contains("PMTK") || NMEA.Contains("PGTOP") || NMEA.Contains("PHD") || NMEA[0] == '@' || NMEA[0] == '+' || NMEA.Contains("PSNF"))
			{
				if (NMEA[0] == '@' && !NMEA.Contains("*") && chipVersion != 2)
				{
					if (!NMEA.Contains("Done") && !NMEA.Contains("Err"))
					{
						sonyACK = NMEA.Substring(1);
					}
					if ((NMEA.Contains("Done") || NMEA.Contains("Err")) && !NMEA.Contains("GALG") && !NMEA.Contains("GEMG") && !NMEA.Contains("LALG") && !NMEA.Contains("LEMG"))
					{
						if (sonyACK != "")
						{
							TheCommandForm.InsertRxMsg(sonyACK);
						}
						TheCommandForm.InsertRxMsg(NMEA.Substring(1));
						if (SonyCMDForm != null)
						{
							SonyCMDForm.getRXMsg(sonyACK + NMEA.Substring(1), sonyACK);
						}
						if (NMEA.Contains("VER"))
						{
							forDevelop = true;
							if (sonyACK.Contains("145") || sonyACK.Contains("157"))
							{
								SetChip(4, sonyACK.Split(new char[1] { '\r' })[0]);
							}
							if (sonyACK.Contains("101") || sonyACK.Contains("155"))
							{
								SetChip(5, sonyACK.Split(new char[1] { '\r' })[0]);
							}
						}
						sonyACK = "";
					}
					if ((NMEA.Contains("GALS") || NMEA.Contains("GEMS") || NMEA.Contains("LALS") || NMEA.Contains("LEMS")) && SonyCMDForm != null && NMEA.Contains("Ready"))
					{
						SWComPort.Write(SonyCMDForm.SatDataINJ);
						SonyCMDForm.SatDataINJ = null;
					}
				}
				else
				{
					if (!NMEA.Contains("PMTKCHL") && !NMEA.Contains("PMTKGRP") && !NMEA.Contains("PMTKVNED"))
					{
						if ((chipVersion == 0 || chipVersion == 1 || chipVersion == 3) && !NMEA.Contains("PHD"))
						{
							TheCommandForm.InsertRxMsg(NMEA);
						}
						else if (chipVersion == 2 || chipVersion == -1 || chipVersion == 4 || chipVersion == 5)
						{
							if (NMEA.Contains("ERROR") && chipVersion == -1)
							{
								NMEA = "";
							}
							else if (NMEA.Contains("$PMTK605*31"))
							{
								NMEA = "";
							}
							else if (!(chipVersion == 2 && NMEA[0] == '@') && !NMEA.Contains("A*69,-2"))
							{
								TheCommandForm.InsertRxMsg(NMEA);
							}
						}
					}
					if (AllystarCMDForm != null)
					{
						if (NMEA.Contains("06,B0,NNNNTTFFFF,,"))
						{
							AllystarCMDForm.getPVTLOG(NMEA);
						}
						else
						{
							AllystarCMDForm.getRXmsg(NMEA);
						}
					}
				}
			}
			else if (NMEA.Contains("FB02BOOT"))
			{
				SetChip(2, "");
				bootMode = 0;
				chipChecked = true;
			}
			NMEA = parseNMEA.ParseNMEA(NMEA);
			if (RecordNMEA)
			{
				TimeSpan elapsed = SW_Record.Elapsed;
				string msg = $"{elapsed.Hours:00}:{elapsed.Minutes:00}:{elapsed.Seconds:00}";
				SetTSSL(4, msg);
			}
			if (SWComPort != null && SWComPort.GetDebugStatus())
			{
				TimeSpan elapsed2 = SW_Record.Elapsed;
				string msg2 = $"{elapsed2.Hours:00}:{elapsed2.Minutes:00}:{elapsed2.Seconds:00}";
				SetTSSL(4, msg2);
			}
			if (parseNMEA.GetUpdateRate() != 0f || PlayStatus != 0)
			{
				if (RecordNMEA)
				{
					byte[] bytes = ((!NMEA.Contains("F1 D9")) ? new UTF8Encoding(encoderShouldEmitUTF8Identifier: true).GetBytes(NMEA) : new UTF8Encoding(encoderShouldEmitUTF8Identifier: true).GetBytes(NMEA + "\n"));
					FS.Write(bytes, 0, bytes.Length);
				}
				if (TheNMEAForm.Visible)
				{
					TheNMEAForm.UpdateContents(NMEA);
				}
				if (TheSkyPlotForm.Visible)
				{
					TheSkyPlotForm.Invalidate(invalidateChildren: false);
				}
				if (TheCNRSignalForm.Visible)
				{
					TheCNRSignalForm.Invalidate(invalidateChildren: false);
				}
				if (TheChartForm.Visible)
				{
					TheChartForm.Invalidate(invalidateChildren: false);
				}
				if (NMEA.Contains("VTG"))
				{
					VTGCount = true;
				}
				if (parseNMEA != null && NMEA != "")
				{
					if (NMEA.Contains("GGA"))
					{
						if (!timer_SAT_PIC.Enabled && PlayStatus == -1)
						{
							isIdle = false;
							SetGSTPMode(idle: false);
						}
						if (needQueryFW)
						{
							needQueryFW = false;
							toolStripBtnVersion.PerformClick();
						}
						if (TheCEPForm.Visible && GetParse().GetLocation().FixMode >= 2)
						{
							TheCEPForm.SetData(GetParse().GetLocation().Latitude, GetParse().GetLocation().NS, GetParse().GetLocation().Longitude, GetParse().GetLocation().EW);
							TheCEPForm.Invalidate(invalidateChildren: false);
						}
						if (SensorForm != null)
						{
							SensorForm.updateData(GetParse().GetLocation().FixMode);
						}
						if (SatDetail != null && SatDetail.Visible)
						{
							SatDetail.Invalidate(invalidateChildren: false);
							SatDetail.AddSVList();
						}
						if (TheChartForm.Visible)
						{
							if (!VTGCount)
							{
								TheChartForm.addData_Speed(parseNMEA.GetLocation().SpeedKnot * 1.852f);
							}
							else
							{
								TheChartForm.addData_Speed(parseNMEA.GetLocation().SpeedKmh);
							}
							TheChartForm.addData_Signal(parseNMEA.GetLocation().FixMode);
							TheChartForm.addData_fixQuality(parseNMEA.GetLocation().Quality);
							TheChartForm.addData_SV(parseNMEA.GetInUse(), parseNMEA.GetInView());
							TheChartForm.addData_CNR(parseNMEA.GetCNLow(), parseNMEA.GetCNHigh());
							TheChartForm.addData_DOP(parseNMEA.GetLocation().PDOP, parseNMEA.GetLocation().HDOP, parseNMEA.GetLocation().VDOP);
							TheChartForm.addData_Vertical(parseNMEA.GetLocation().AntennaAltitude);
							TheChartForm.saveChart();
						}
						if (TheMapForm != null && IEExist && NMEA != null && TheMapForm.Visible)
						{
							TheMapForm.UpdateMap(parseNMEA.GetLocation().Latitude, parseNMEA.GetLocation().NS, parseNMEA.GetLocation().Longitude, parseNMEA.GetLocation().EW, 1);
						}
						if (NMEA.Split(new char[1] { ',' }).Length > 6 && NMEA != "")
						{
							int result = 0;
							if (int.TryParse(NMEA.Split(new char[1] { ',' })[6], out result) && (frm_A != null || TheTTFFForm != null))
							{
								if (result > 0)
								{
									fix = true;
								}
								else
								{
									fix = false;
								}
							}
						}
						VTGCount = false;
					}
				}
				if (TheRawDataForm.Visible)
				{
					if (NMEA.Contains("PMTKCHL"))
					{
						TheRawDataForm.UpdateContents(1);
					}
					if (NMEA.Contains("PMTKGRP"))
					{
						TheRawDataForm.UpdateContents(2);
					}
					if (NMEA.Contains("PMTKVNED"))
					{
						TheRawDataForm.UpdateContents(3);
					}
				}
			}
			if (NMEA.Contains("GSV") && parseNMEA.GetSatelliteList().Count > 0)
			{
				ArrayList satelliteList = parseNMEA.GetSatelliteList();
				for (int i = 0; i < satelliteList.Count; i++)
				{
					CSatellite cSatellite = (CSatellite)satelliteList[i];
					cSatellite.Timeout++;
					satelliteList[i] = cSatellite;
				}
				parseNMEA.SetSatelliteList(satelliteList);
			}
			parseNMEA.UpdateSatelliteList(50);
			if (EnableNtrip == 2 || EnableNtrip == 20 || EnableNtrip == -1)
			{
				stopRTCM(EnableNtrip);
			}
		}

		public void UpdateModemAll(string ACK)
		{
			if (InvokeRequired)
			{
				Delegate method = UpdateModemAll;
				Invoke(method, ACK);
				return;
			}
			TheCommandForm.InsertRxMsg(ACK);
			if (ACK.Contains("Model"))
			{
				if (ACK.Contains("RC76"))
				{
					SetChip(9, "");
				}
				else if (ACK.Contains("EM"))
				{
					SetChip(10, "");
				}
			}
			if (ACK.Contains("Revision"))
			{
				SetFWText(ACK.Split(new string[1] { "n: " }, StringSplitOptions.None)[1]);
			}
		}

		private void RegisterHidNotification()
		{
			Win32.DEV_BROADCAST_DEVICEINTERFACE filter = default(Win32.DEV_BROADCAST_DEVICEINTERFACE);
			int filterSize = Marshal.SizeOf(filter);
			filter.dbcc_size = filterSize;
			filter.dbcc_devicetype = 5;
			filter.dbcc_reserved = 0;
			filter.dbcc_classguid = Win32.GUID_DEVINTERFACE_HID;
			filter.dbcc_name = 0;
			IntPtr filterBuffer = Marshal.AllocHGlobal(filterSize);
			Marshal.StructureToPtr(filter, filterBuffer, fDeleteOld: true);
			IntPtr notificationHandle = Win32.RegisterDeviceNotification(Handle, filterBuffer, 0);
			if (notificationHandle == IntPtr.Zero)
			{
				MessageBox.Show("Register HID Notification failed! " + Win32.GetLastError(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void initialValue()
		{
			bootMode = -1;
			chipVersion = -1;
			usingUSB = 0;
			PlayStatus = -2;
			VTGCount = false;
			sonyACK = "";
			isIdle = true;
			SAT_PIC_COUNT = 0;
			forDevelop = false;
		}

		private void closePort()
		{
			toolStripBtnPort.Image = Properties.Resources.COMPort1;
			StopRecvTimer();
			TheChartForm.control_File(status: false);
			PauseCheckChip();
			SWComPort.Close();
			parseNMEA.ResetData();
			if (usingUSB > 0)
			{
				CUSB.Close();
			}
			SWComPort = null;
			SetChip(-1, "");
			TerminateRTCM();
			TheCEPForm.SetStopWatch(2);
			if (RecordNMEA)
			{
				RecordNMEA = false;
				SW_Record.Stop();
				toolStripBtnRecordNMEA.Image = Properties.Resources.Record;
				SetTSSL(4, "N/A");
				if (FS != null)
				{
					FS.Close();
				}
			}
			if (AllystarCMDForm != null)
			{
				AllystarCMDForm.Close();
				AllystarCMDForm = null;
				QuickCMDToolStripMenuItem.Checked = false;
			}
			if (SonyCMDForm != null)
			{
				SonyCMDForm.Close();
				SonyCMDForm = null;
				QuickCMDToolStripMenuItem.Checked = false;
			}
			if (SonySDKCMDForm != null)
			{
				SonySDKCMDForm.Close();
				SonySDKCMDForm = null;
				QuickCMDToolStripMenuItem.Checked = false;
			}
			if (GoogleEarthForm != null)
			{
				GoogleEarthForm.Close();
				GoogleEarthForm = null;
			}
			if (SensorForm != null)
			{
				SensorForm.Close();
				SensorForm = null;
			}
			if (SonyRawGNSSForm != null)
			{
				SonyRawGNSSForm.Close();
				SonyRawGNSSForm = null;
			}
			if (SWModemPort != null)
			{
				SWModemPort.Close();
				SWModemPort = null;
				toolStripComboBoxModemPort.Visible = false;
				toolStripLabel8.Visible = false;
			}
			PlayStatus = -2;
			toolStripComboBoxCOM.Enabled = true;
			toolStripComboBoxPort.Enabled = true;
			toolStripComboBoxBaud.Enabled = true;
			rcseriesToolStripMenuItem.Visible = false;
			eMSeriesToolStripMenuItem.Visible = false;
			SetGSTPMode(idle: true);
			initialValue();
		}

		private void openPort()
		{
			string portName = "";
			string baudRate = "";
			if (toolStripComboBoxPort.SelectedIndex != -1)
			{
				portName = toolStripComboBoxCOM.SelectedItem.ToString() + toolStripComboBoxPort.SelectedItem.ToString();
			}
			baudRate = toolStripComboBoxBaud.SelectedItem.ToString();
			if (portName.Contains("USB"))
			{
				usingUSB = Convert.ToInt16(portName.Split(new char[1] { 'B' })[1]);
			}
			else
			{
				usingUSB = 0;
			}
			if (portName.Length <= 0 || baudRate.Length <= 0)
			{
				return;
			}
			SWComPort = new CPort(portName, baudRate, usingUSB, this);
			TheCommandForm.ClearList();
			if (SWComPort.Open(portName, baudRate) == 0)
			{
				toolStripComboBoxCOM.Enabled = false;
				toolStripComboBoxPort.Enabled = false;
				toolStripComboBoxBaud.Enabled = false;
				Properties.Settings.Default.BaudRate_int = toolStripComboBoxBaud.SelectedIndex;
				Properties.Settings.Default.Port_int = toolStripComboBoxPort.SelectedIndex;
				Properties.Settings.Default.COM = portName;
				Properties.Settings.Default.BaudRate = baudRate;
				Properties.Settings.Default.Save();
				StopRecvTimer();
				if (SR != null)
				{
					SR.Close();
					SR = null;
					TheChartForm.control_File(status: false);
					SetChip(-1, "");
					initialValue();
				}
				TheCEPForm.Reset();
				TheChartForm.resetChart();
				TheNMEAForm.Reset();
				if (SatDetail != null)
				{
					SatDetail.clearList();
				}
				parseNMEA = new ParseNMEAClass(this);
				toolStripBtnPort.Image = Properties.Resources.COMPort2;
				SetTSSL(2, "N/A");
				chipChecked = false;
				PlayStatus = -1;
				MapToolControl(showPlaybackTools: false);
				TheChartForm.control_File(status: true);
				toolStripBTNrestart.Enabled = true;
				if (checkChipThread == null)
				{
					checkChipThread = new Thread(checkChipMethod);
					checkChipThread.IsBackground = true;
					checkChipThread.Start();
					ResumeCheckChip();
				}
				else
				{
					ResumeCheckChip();
				}
				if (SensorForm != null)
				{
					SensorForm.Close();
					SensorForm = null;
				}
				TheCEPForm.SetStopWatch(0);
				TheCEPForm.SetStopWatch(1);
				targetToolStripMenuItem.Enabled = true;
			}
			else
			{
				SWComPort = null;
			}
		}

		public void OpenModemPort(string com)
		{
			if (toolStripComboBoxModemPort.Visible && toolStripComboBoxModemPort.SelectedIndex != -1)
			{
				if (SWModemPort != null)
				{
					SWModemPort.Close();
					SWModemPort = null;
					toolStripComboBoxModemPort.Enabled = true;
				}
			}
			else if (com == "")
			{
				return;
			}
			string portName = string.Empty;
			string baudRate = "115200";
			if (com != "")
			{
				portName = com;
				ScanModemPort();
				for (int i = 0; i < toolStripComboBoxModemPort.Items.Count; i++)
				{
					if (toolStripComboBoxModemPort.Items[i].ToString().Contains(com))
					{
						toolStripComboBoxModemPort.SelectedIndex = i;
					}
				}
			}
			else if (toolStripComboBoxModemPort.SelectedIndex != -1)
			{
				portName = toolStripComboBoxModemPort.SelectedItem.ToString();
			}
			if (TheCommandForm != null)
			{
				TheCommandForm.ClearList();
			}
			if (portName.Length <= 0 || baudRate.Length <= 0)
			{
				return;
			}
			SWModemPort = new SPort(this);
			if (SWModemPort.Open(portName))
			{
				Properties.Settings.Default.ModemPort = portName;
				Properties.Settings.Default.Save();
				TheCommandForm.InsertRxMsg("Modem Port Connect Successful!");
				Thread.Sleep(100);
				SWModemPort.Write("ATI" + Environment.NewLine);
				TheCommandForm.InsertTxMsg("ATI");
				toolStripComboBoxModemPort.Enabled = false;
			}
			else
			{
				SWModemPort = null;
			}
		}

		private void toolStripBtnCOMPort_Click(object sender, EventArgs e)
		{
			if (SWComPort != null && SWComPort.GetStatus() == 1)
			{
				if (SWComPort.GetDebugStatus())
				{
					MessageBox.Show("Please turn off debug mode!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					closePort();
				}
			}
			else
			{
				openPort();
			}
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (SWComPort != null && SWComPort.GetStatus() == 1)
			{
				if (SWComPort.GetDebugStatus())
				{
					MessageBox.Show("Please turn off debug mode!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					e.Cancel = true;
				}
				else
				{
					toolStripBtnPort.PerformClick();
				}
			}
			if (TheChartForm.FileOpened)
			{
				TheChartForm.control_File(status: false);
			}
			if (TheMapForm != null)
			{
				TheMapForm.ClearPath();
			}
		}

		public void SetTSSL(int idx, string msg)
		{
			if (idx == 2)
			{
				NMEAStatuStripLable.Text = "Load NMEA: " + msg;
			}
			else if (idx == 3)
			{
				RTCMStatusStrip.Text = "RTCM: " + msg;
			}
			else if (idx == 4)
			{
				recordTimeStatusStrip.Text = "Record Elapsed Time: " + msg;
			}
		}

		private void setTarget(int chip)
		{
			if (chip == 1)
			{
				xP2210ToolStripMenuItem.Checked = false;
				xMXA11xxToolStripMenuItem.Checked = true;
				xMXA12xxToolStripMenuItem.Checked = false;
				xS1110ToolStripMenuItem.Checked = false;
				rcseriesToolStripMenuItem.Checked = false;
				eMSeriesToolStripMenuItem.Checked = false;
			}
			else if (chip == 2)
			{
				xP2210ToolStripMenuItem.Checked = false;
				xMXA11xxToolStripMenuItem.Checked = false;
				xMXA12xxToolStripMenuItem.Checked = true;
				xS1110ToolStripMenuItem.Checked = false;
				rcseriesToolStripMenuItem.Checked = false;
				eMSeriesToolStripMenuItem.Checked = false;
			}
			else if (chip == 3)
			{
				xP2210ToolStripMenuItem.Checked = false;
				xMXA11xxToolStripMenuItem.Checked = false;
				xMXA12xxToolStripMenuItem.Checked = false;
				xS1110ToolStripMenuItem.Checked = true;
				rcseriesToolStripMenuItem.Checked = false;
				eMSeriesToolStripMenuItem.Checked = false;
			}
			else if (chip == 4)
			{
				xP2210ToolStripMenuItem.Checked = true;
				xMXA11xxToolStripMenuItem.Checked = false;
				xMXA12xxToolStripMenuItem.Checked = false;
				xS1110ToolStripMenuItem.Checked = false;
				rcseriesToolStripMenuItem.Checked = false;
				eMSeriesToolStripMenuItem.Checked = false;
			}
			else if (chip == 8)
			{
				xP2210ToolStripMenuItem.Checked = false;
				xMXA11xxToolStripMenuItem.Checked = false;
				xMXA12xxToolStripMenuItem.Checked = false;
				xS1110ToolStripMenuItem.Checked = false;
				rcseriesToolStripMenuItem.Checked = true;
				rcseriesToolStripMenuItem.Visible = true;
				eMSeriesToolStripMenuItem.Checked = false;
				eMSeriesToolStripMenuItem.Visible = true;
			}
			else if (chip == 9)
			{
				xP2210ToolStripMenuItem.Checked = false;
				xMXA11xxToolStripMenuItem.Checked = false;
				xMXA12xxToolStripMenuItem.Checked = false;
				xS1110ToolStripMenuItem.Checked = false;
				rcseriesToolStripMenuItem.Checked = false;
				rcseriesToolStripMenuItem.Visible = true;
				eMSeriesToolStripMenuItem.Checked = true;
				eMSeriesToolStripMenuItem.Visible = true;
			}
			else if (chip == 0)
			{
				xP2210ToolStripMenuItem.Checked = false;
				xMXA11xxToolStripMenuItem.Checked = false;
				xMXA12xxToolStripMenuItem.Checked = false;
				xS1110ToolStripMenuItem.Checked = false;
				rcseriesToolStripMenuItem.Checked = false;
				rcseriesToolStripMenuItem.Visible = true;
				eMSeriesToolStripMenuItem.Checked = false;
				eMSeriesToolStripMenuItem.Visible = true;
			}
		}

		private void XMXA11xxToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (PlayStatus == -1)
			{
				if (chipVersion != -1)
				{
					SetChip(-1, "");
					Thread.Sleep(10);
				}
				SetChip(3, fwVersion);
			}
		}

		private void XMXA12xxToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (PlayStatus == -1)
			{
				if (chipVersion != -1)
				{
					SetChip(-1, "");
					Thread.Sleep(10);
				}
				SetChip(2, fwVersion);
			}
		}

		private void XS1110ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (PlayStatus == -1)
			{
				if (chipVersion != -1)
				{
					SetChip(-1, "");
					Thread.Sleep(10);
				}
				SetChip(5, fwVersion);
			}
		}

		private void XP2210ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (PlayStatus == -1)
			{
				if (chipVersion != -1)
				{
					SetChip(-1, "");
					Thread.Sleep(10);
				}
				SetChip(4, fwVersion);
			}
		}

		private void rC76xxToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (PlayStatus == -1)
			{
				if (chipVersion != -1)
				{
					SetChip(-1, "");
					Thread.Sleep(10);
				}
				SetChip(9, "");
			}
		}

		private void eMSeriesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (PlayStatus == -1)
			{
				if (chipVersion != -1)
				{
					SetChip(-1, "");
					Thread.Sleep(10);
				}
				SetChip(10, "");
			}
		}

		public void SetFWText(string FWversion)
		{
			fwVersionLabel.Text = "Firmware Version: " + FWversion.Split(new char[1] { '*' })[0];
			fwVersion = FWversion.Split(new char[1] { '*' })[0];
		}

		private void setDefaultUI()
		{
			toolStripBtnEPO.Enabled = false;
			toolStripBtnRecordDebugMsg.Enabled = false;
			toolStripButtonEPH.Enabled = false;
			rawDataToolStripMenuItem.Enabled = false;
			QuickCMDToolStripMenuItem.Enabled = false;
			downloadAGPSDataToolStripMenuItem.Text = "Download AGNSS Data";
			toolStripBTNrestart.Enabled = false;
			fullColdStartToolStripMenuItem.Visible = false;
			hotStartTwoToolStripMenuItem.Visible = false;
			hotStartToolStripMenuItem.Text = "Hot Start";
			if (TheCommandForm != null)
			{
				TheCommandForm.changeHexBtn(status: false);
			}
			TheCommandForm.DefaultASCII();
			dRSensorToolStripMenuItem.Visible = false;
			stopPositioningToolStripMenuItem.Visible = false;
			toolStripLabel8.Visible = false;
		}

		private void setConnnectUI()
		{
			toolStripBTNrestart.Enabled = true;
		}

		private void setMTKUI()
		{
			setConnnectUI();
			toolStripSplitBtnRTCM.Enabled = true;
			toolStripBtnEPO.Enabled = true;
			toolStripBtnRecordDebugMsg.Enabled = true;
			toolStripButtonEPH.Enabled = false;
			QuickCMDToolStripMenuItem.Enabled = false;
			rawDataToolStripMenuItem.Enabled = true;
			fullColdStartToolStripMenuItem.Visible = true;
			hotStartTwoToolStripMenuItem.Visible = false;
			if (TheCommandForm != null)
			{
				TheCommandForm.changeHexBtn(status: false);
			}
			dRSensorToolStripMenuItem.Visible = false;
			stopPositioningToolStripMenuItem.Visible = false;
			toolStripLabel8.Visible = false;
			toolStripComboBoxModemPort.Visible = false;
		}

		private void setAllystarUI()
		{
			if (chipVersion == -1)
			{
				TheNMEAForm.addGNJAMInformation();
			}
			setConnnectUI();
			toolStripSplitBtnRTCM.Enabled = false;
			toolStripBtnEPO.Enabled = true;
			toolStripBtnRecordDebugMsg.Enabled = true;
			toolStripButtonEPH.Enabled = true;
			if (PlayStatus < 0)
			{
				QuickCMDToolStripMenuItem.Enabled = true;
			}
			rawDataToolStripMenuItem.Enabled = false;
			fullColdStartToolStripMenuItem.Visible = false;
			hotStartTwoToolStripMenuItem.Visible = false;
			if (TheCommandForm != null)
			{
				TheCommandForm.changeHexBtn(status: true);
			}
			dRSensorToolStripMenuItem.Visible = false;
			stopPositioningToolStripMenuItem.Visible = false;
			toolStripLabel8.Visible = false;
			toolStripComboBoxModemPort.Visible = false;
		}

		private void setSonyUI()
		{
			setConnnectUI();
			if (chipVersion == 4)
			{
				toolStripSplitBtnRTCM.Enabled = false;
				if (PlayStatus < 0)
				{
					toolStripBtnEPO.Enabled = true;
				}
				toolStripBtnRecordDebugMsg.Enabled = false;
				toolStripButtonEPH.Enabled = false;
				if (PlayStatus < 0)
				{
					QuickCMDToolStripMenuItem.Enabled = true;
				}
				fullColdStartToolStripMenuItem.Visible = false;
				rawDataToolStripMenuItem.Enabled = true;
				if (TheCommandForm != null)
				{
					TheCommandForm.changeHexBtn(status: false);
				}
				if (forDevelop)
				{
					dRSensorToolStripMenuItem.Visible = true;
					stopPositioningToolStripMenuItem.Visible = true;
					hotStartTwoToolStripMenuItem.Text = "Hot Start for Postion Accuracy";
					hotStartToolStripMenuItem.Text = "Hot Start for faster TTFF";
					hotStartTwoToolStripMenuItem.Visible = true;
				}
				else
				{
					dRSensorToolStripMenuItem.Visible = true;
					stopPositioningToolStripMenuItem.Visible = true;
					hotStartToolStripMenuItem.Text = "Hot Start";
					hotStartTwoToolStripMenuItem.Visible = false;
				}
			}
			else if (chipVersion == 5)
			{
				toolStripSplitBtnRTCM.Enabled = false;
				if (PlayStatus < 0)
				{
					toolStripBtnEPO.Enabled = true;
				}
				toolStripBtnRecordDebugMsg.Enabled = false;
				toolStripButtonEPH.Enabled = false;
				if (PlayStatus < 0)
				{
					QuickCMDToolStripMenuItem.Enabled = true;
				}
				fullColdStartToolStripMenuItem.Visible = false;
				rawDataToolStripMenuItem.Enabled = true;
				if (TheCommandForm != null)
				{
					TheCommandForm.changeHexBtn(status: false);
				}
				dRSensorToolStripMenuItem.Visible = false;
				if (forDevelop)
				{
					dRSensorToolStripMenuItem.Visible = false;
					stopPositioningToolStripMenuItem.Visible = true;
					hotStartTwoToolStripMenuItem.Text = "Hot Start for Postion Accuracy";
					hotStartToolStripMenuItem.Text = "Hot Start for faster TTFF";
					hotStartTwoToolStripMenuItem.Visible = true;
				}
				else
				{
					dRSensorToolStripMenuItem.Visible = false;
					stopPositioningToolStripMenuItem.Visible = true;
					hotStartToolStripMenuItem.Text = "Hot Start";
					hotStartTwoToolStripMenuItem.Visible = false;
				}
			}
			else if (chipVersion == 6)
			{
				toolStripSplitBtnRTCM.Enabled = false;
				toolStripBtnEPO.Enabled = false;
				toolStripBtnRecordDebugMsg.Enabled = false;
				toolStripButtonEPH.Enabled = false;
				QuickCMDToolStripMenuItem.Enabled = false;
				fullColdStartToolStripMenuItem.Visible = false;
				rawDataToolStripMenuItem.Enabled = false;
				if (TheCommandForm != null)
				{
					TheCommandForm.changeHexBtn(status: false);
				}
				dRSensorToolStripMenuItem.Visible = false;
				dRSensorToolStripMenuItem.Visible = false;
				stopPositioningToolStripMenuItem.Visible = false;
				hotStartToolStripMenuItem.Text = "Hot Start";
				hotStartTwoToolStripMenuItem.Visible = false;
				stopPositioningToolStripMenuItem.Visible = false;
			}
			toolStripLabel8.Visible = false;
			toolStripComboBoxModemPort.Visible = false;
		}

		private void setRCUI()
		{
			setConnnectUI();
			toolStripLabel8.Visible = true;
			toolStripComboBoxModemPort.Visible = true;
			toolStripSplitBtnRTCM.Enabled = false;
			toolStripBtnEPO.Enabled = false;
			toolStripBtnRecordDebugMsg.Enabled = false;
			toolStripButtonEPH.Enabled = false;
			QuickCMDToolStripMenuItem.Enabled = false;
			rawDataToolStripMenuItem.Enabled = false;
			fullColdStartToolStripMenuItem.Visible = false;
			hotStartTwoToolStripMenuItem.Visible = false;
			if (TheCommandForm != null)
			{
				TheCommandForm.changeHexBtn(status: false);
			}
			dRSensorToolStripMenuItem.Visible = false;
			stopPositioningToolStripMenuItem.Visible = false;
			if (chipVersion == 9)
			{
				rcseriesToolStripMenuItem.Checked = true;
				eMSeriesToolStripMenuItem.Checked = false;
			}
			else if (chipVersion == 10)
			{
				rcseriesToolStripMenuItem.Checked = false;
				eMSeriesToolStripMenuItem.Checked = true;
			}
		}

		public void SetChip(int chip, string fwVer)
		{
			PauseCheckChip();
			chipChecked = true;
			bootMode = 1;
			chipVersion = chip;
			switch (chip)
			{
			case 0:
				chipStatusStrip.Text = "Series: XM11xx";
				setMTKUI();
				setTarget(1);
				break;
			case 1:
				chipStatusStrip.Text = "Series: XA11xx";
				setMTKUI();
				setTarget(1);
				break;
			case 2:
				chipStatusStrip.Text = "Series: XM/XA12xx";
				setAllystarUI();
				setTarget(2);
				break;
			case 3:
				chipStatusStrip.Text = "Series: XM/XA11xx";
				setMTKUI();
				setTarget(1);
				break;
			case 4:
				chipStatusStrip.Text = "Series: XP2210";
				setSonyUI();
				setTarget(4);
				break;
			case 5:
				chipStatusStrip.Text = "Series: XS1110";
				setSonyUI();
				setTarget(3);
				break;
			case 6:
				chipStatusStrip.Text = "Series: XP/XS Series (BOOT)";
				setSonyUI();
				break;
			case 8:
				chipStatusStrip.Text = "Series: RC Series";
				setTarget(8);
				setRCUI();
				break;
			case 9:
				chipStatusStrip.Text = "Series: RC Series";
				setRCUI();
				break;
			case 10:
				chipStatusStrip.Text = "Series: EM Series";
				setRCUI();
				break;
			default:
				chipStatusStrip.Text = "Series: N/A";
				fwVersionLabel.Text = "Firmware Version: N/A";
				setDefaultUI();
				setTarget(0);
				break;
			case 7:
				break;
			}
			SetFWText(fwVer);
		}

		public void checkBOOTmode()
		{
			byte[] buffer = new byte[8] { 241, 217, 10, 4, 0, 0, 14, 52 };
			if (SWComPort != null)
			{
				SWComPort.Write(buffer);
				Thread.Sleep(20);
			}
		}

		public void SetMenuItemCheck(int opt, bool check)
		{
			if (opt == 1)
			{
				nMEAToolStripMenuItem.Checked = check;
			}
			else if (opt == 2)
			{
				skyPlotToolStripMenuItem.Checked = check;
			}
			else if (opt == 3)
			{
				cNRSignalToolStripMenuItem.Checked = check;
			}
			else if (opt == 4)
			{
				mapToolStripMenuItem.Checked = check;
			}
			else if (opt == 5)
			{
				commandTxAndRxListToolStripMenuItem.Checked = check;
			}
			else if (opt == 6)
			{
				statisticsPlotToolStripMenuItem.Checked = check;
			}
			else if (opt == 7)
			{
				satelliteImformationToolStripMenuItem.Checked = check;
			}
			else if (opt == 8)
			{
				QuickCMDToolStripMenuItem.Checked = check;
			}
			else if (opt == 9)
			{
				rawDataToolStripMenuItem.Checked = check;
			}
			else if (opt == 10)
			{
				tTFFToolStripMenuItem.Checked = check;
			}
			else if (opt == 11)
			{
				cEPToolStripMenuItem.Checked = check;
			}
		}

		private void toolStripLabel8_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && SWModemPort != null)
			{
				SWModemPort.Close();
				SWModemPort = null;
				toolStripComboBoxModemPort.Enabled = true;
			}
		}

		private void QuickCMDToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!QuickCMDToolStripMenuItem.Checked)
			{
				if (chipVersion == 2)
				{
					if (SWComPort != null && SWComPort.GetStatus() == 1 && AllystarCMDForm == null)
					{
						AllystarCMDForm = new QuickCommand_Allystar(this);
						AllystarCMDForm.Show();
					}
					else if (AllystarCMDForm != null)
					{
						AllystarCMDForm.Show();
					}
				}
				else if (chipVersion == 4 || chipVersion == 5)
				{
					if (SWComPort != null && SWComPort.GetStatus() == 1 && SonyCMDForm == null)
					{
						if (forDevelop)
						{
							SonyCMDForm = new QuickCommand_Sony(this);
							SonyCMDForm.Show();
						}
						else
						{
							SonySDKCMDForm = new QuickCommand_SonySDK(this);
							SonySDKCMDForm.Show();
						}
					}
					else if (SonyCMDForm != null)
					{
						SonyCMDForm.Show();
					}
					else if (SonySDKCMDForm != null)
					{
						SonySDKCMDForm.Show();
					}
				}
				QuickCMDToolStripMenuItem.Checked = true;
			}
			else if (QuickCMDToolStripMenuItem.Checked)
			{
				if (chipVersion == 2)
				{
					AllystarCMDForm.Hide();
				}
				else if (chipVersion == 4 || chipVersion == 5)
				{
					if (SonyCMDForm != null)
					{
						SonyCMDForm.Hide();
					}
					else if (SonySDKCMDForm != null)
					{
						SonySDKCMDForm.Hide();
					}
				}
				QuickCMDToolStripMenuItem.Checked = false;
			}
		}

		private void toolStripBtnRecordNMEA_Click(object sender, EventArgs e)
		{
			if (SWComPort == null)
			{
				if (PlayStatus == -2 || PlayStatus >= 0)
				{
					MessageBox.Show("Please open connection first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				MessageBox.Show("Please stop recording debug message first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (!RecordNMEA)
			{
				if (SWComPort == null || SWComPort.GetStatus() != 1 || PlayStatus < -1)
				{
					MessageBox.Show("Please open connection first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = "NMEA File|*.nma";
				saveFileDialog.Title = "Save NMEA Sentence";
				if (saveFileDialog.ShowDialog() != DialogResult.OK || !(saveFileDialog.FileName != ""))
				{
					return;
				}
				RecordNMEAFilename = saveFileDialog.FileName;
				try
				{
					FS = (FileStream)saveFileDialog.OpenFile();
				}
				catch
				{
					MessageBox.Show("Open file failed!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					RecordNMEA = false;
					return;
				}
				RecordNMEA = true;
				SW_Record.Reset();
				SW_Record.Start();
				toolStripBtnRecordNMEA.Image = Properties.Resources.stopRecord;
				stopRecordingNMEAToolStripMenuItem.Enabled = true;
				startRecordingNMEAToolStripMenuItem.Enabled = false;
				toolStripBtnVersion.PerformClick();
			}
			else if (FS != null)
			{
				RecordNMEA = false;
				FS.Close();
				FS = null;
				toolStripBtnRecordNMEA.Image = Properties.Resources.Record;
				SW_Record.Stop();
				SetTSSL(4, "N/A");
				stopRecordingNMEAToolStripMenuItem.Enabled = false;
				startRecordingNMEAToolStripMenuItem.Enabled = true;
			}
		}

		private void toolStripBtnRecordDebugMsg_Click(object sender, EventArgs e)
		{
			if (RecordNMEA)
			{
				MessageBox.Show("Please stop recording NMEA first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (SWComPort != null && SWComPort.GetStatus() == 1)
			{
				if (!SWComPort.GetDebugStatus())
				{
					SaveFileDialog saveFileDialog = new SaveFileDialog();
					saveFileDialog.Filter = "NMEA File|*.nma";
					saveFileDialog.Title = "Save NMEA Sentence";
					if (saveFileDialog.ShowDialog() != DialogResult.OK || !(saveFileDialog.FileName != ""))
					{
						return;
					}
					if (chipVersion == 0 || chipVersion == 1 || chipVersion == 3)
					{
						int checksum = 0;
						string debugOnBody = "PMTK299,1";
						for (int i = 0; i < debugOnBody.Length; i++)
						{
							checksum ^= Convert.ToByte(debugOnBody[i]);
						}
						string debugOnSentence = "$" + debugOnBody + "*" + checksum.ToString("X2") + Environment.NewLine;
						SWComPort.Write(debugOnSentence);
					}
					else if (chipVersion == 2)
					{
						byte[] buffer = new byte[9] { 241, 217, 2, 1, 1, 0, 1, 5, 18 };
						if (SWComPort != null)
						{
							SWComPort.Write(buffer);
						}
					}
					else if (chipVersion == 4 || chipVersion == 5)
					{
						SWComPort.Write("AT+GNSSDEBUG=1" + Environment.NewLine);
					}
					SWComPort.StartDebugMode(saveFileDialog.FileName);
					toolStripBtnRecordDebugMsg.Image = Properties.Resources.Debug2;
					SW_Record.Reset();
					SW_Record.Start();
				}
				else
				{
					SWComPort.StopDebugMode();
					toolStripBtnRecordDebugMsg.Image = Properties.Resources.Debug1;
					if (chipVersion == 0 || chipVersion == 1 || chipVersion == 3)
					{
						int checksum = 0;
						string debugOffBody = "PMTK299,0";
						for (int j = 0; j < debugOffBody.Length; j++)
						{
							checksum ^= Convert.ToByte(debugOffBody[j]);
						}
						string debugOffSentence = "$" + debugOffBody + "*" + checksum.ToString("X2") + Environment.NewLine;
						SWComPort.Write(debugOffSentence);
						TheCommandForm.InsertTxMsg(debugOffSentence);
					}
					else if (chipVersion == 2)
					{
						byte[] buffer2 = new byte[9] { 241, 217, 2, 1, 1, 0, 0, 4, 17 };
						if (SWComPort != null)
						{
							SWComPort.Write(buffer2);
							TheCommandForm.InsertTxMsg(BitConverter.ToString(buffer2).Replace("-", " "));
						}
					}
					else if (chipVersion == 4 || chipVersion == 5)
					{
						SWComPort.Write("AT+GNSSDEBUG=0" + Environment.NewLine);
					}
					SW_Record.Stop();
					SetTSSL(4, "N/A");
				}
			}
			else
			{
				MessageBox.Show("Please open COM port first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void toolStripBtnLoadNMEA_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "NMEA File|*.nma|TEXT File|*.txt";
			openFileDialog.Title = "Open NMEA Log";
			if (openFileDialog.ShowDialog() != DialogResult.OK || !(openFileDialog.FileName != ""))
			{
				return;
			}
			if (FS != null)
			{
				RecordNMEA = false;
				FS.Close();
				FS = null;
			}
			try
			{
				SR = new StreamReader(openFileDialog.FileName);
				CalTotalGPGGA();
			}
			catch
			{
				MessageBox.Show("Open file failed!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			TerminateRTCM();
			toolStripBtnPort.Image = Properties.Resources.COMPort1;
			toolStripLabelStep.Text = "Step # " + CurrentGPGGA + " of " + TotalGPGGA;
			SetTSSL(2, openFileDialog.FileName);
			if (SWComPort != null)
			{
				SWComPort.Close();
				SWComPort = null;
				if (AllystarCMDForm != null)
				{
					AllystarCMDForm.Close();
					AllystarCMDForm = null;
				}
				if (SonyCMDForm != null)
				{
					SonyCMDForm.Close();
					SonyCMDForm = null;
				}
				if (SensorForm != null)
				{
					SensorForm.Close();
					SensorForm = null;
				}
			}
			SetChip(-1, "");
			StopRecvTimer();
			MapToolControl(showPlaybackTools: true);
			TheCEPForm.Reset();
			toolStripComboBoxCOM.Enabled = true;
			toolStripComboBoxPort.Enabled = true;
			toolStripComboBoxBaud.Enabled = true;
			CurrentGPGGA = 0;
			PlayStatus = 0;
			TheChartForm.control_File(status: true);
			TheNMEAForm.Reset();
			TheChartForm.resetChart();
			TheCommandForm.ClearList();
			initialValue();
			toolStripBtnPort.Image = Properties.Resources.COMPort1;
		}

		private void CalTotalGPGGA()
		{
			if (SR != null)
			{
				int ggaCount = 0;
				while (!SR.EndOfStream)
				{
					string logLine = SR.ReadLine();
					totalNMEACount++;
					if (logLine.Contains("GPGGA") || logLine.Contains("GNGGA"))
					{
						ggaCount++;
					}
				}
				TotalGPGGA = ggaCount;
				SR.DiscardBufferedData();
				SR.BaseStream.Seek(0L, SeekOrigin.Begin);
			}
		}

		private void toolStripBtnPlay_Click(object sender, EventArgs e)
		{
			if (SR == null)
			{
				MessageBox.Show("Please load NMEA log file first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			readLogTime = 1000 / (int)toolStripNumberControlPlayTime.NumericUpDownControl.Value;
			if (CurrentGPGGA == 0)
			{
				TheCEPForm.Reset();
				TheNMEAForm.Reset();
				TheCEPForm.SetStopWatch(0);
				parseNMEA = new ParseNMEAClass(this);
			}
			PlayStatus = 1;
			RecvTimer.Interval = readLogTime;
			StartRecvTimer();
		}

		private void toolStripBtnPause_Click(object sender, EventArgs e)
		{
			if (parseNMEA != null && PlayStatus == 1)
			{
				PlayStatus = 2;
				StopRecvTimer();
				TheCEPForm.SetStopWatch(2);
			}
		}

		private void toolStripBtnStop_Click(object sender, EventArgs e)
		{
			if (parseNMEA != null && PlayStatus >= 1)
			{
				PlayStatus = 0;
				SR.DiscardBufferedData();
				SR.BaseStream.Seek(0L, SeekOrigin.Begin);
				CurrentGPGGA = 0;
				StopRecvTimer();
				TheCEPForm.SetStopWatch(2);
			}
		}

		private void toolStripBtnGoto_Click(object sender, EventArgs e)
		{
			int targetStep = (int)toolStripNumberControlGoto.NumericUpDownControl.Value;
			if (targetStep > TotalGPGGA)
			{
				MessageBox.Show("The step value is out of range!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			int ggaCount = 0;
			if (SR == null)
			{
				return;
			}
			if (PlayStatus != 0)
			{
				toolStripBtnStop.PerformClick();
				PlayStatus = 0;
			}
			SR.DiscardBufferedData();
			SR.BaseStream.Seek(0L, SeekOrigin.Begin);
			string logLine;
			while (!SR.EndOfStream)
			{
				logLine = SR.ReadLine();
				if (logLine.Contains("GGA"))
				{
					ggaCount++;
					if (ggaCount == targetStep)
					{
						break;
					}
				}
			}
			CurrentGPGGA = targetStep;
			readLogTime = 1000 / (int)toolStripNumberControlPlayTime.NumericUpDownControl.Value;
			if (PlayStatus == 0)
			{
				PlayStatus = 1;
				TheNMEAForm.Reset();
				parseNMEA = new ParseNMEAClass(this);
				RecvTimer.Interval = readLogTime;
				StartRecvTimer();
			}
		}

		private void toolStripBtnEPO_Click(object sender, EventArgs e)
		{
			if (SWComPort != null && SWComPort.GetStatus() == 1)
			{
				if (chipVersion == 0 || chipVersion == 1 || chipVersion == 3)
				{
					EPOForm ePOForm = new EPOForm(this);
					ePOForm.ShowDialog();
				}
				else if (chipVersion == 2)
				{
					frm_A = new AGPSForm_Allystar(this);
					frm_A.ShowDialog();
					SWComPort.AGNSSing = false;
				}
				else if (chipVersion == 4 || chipVersion == 5)
				{
					try
					{
						using (Sony_Assist_CEP = new Sony_AssistCEP(this))
						{
							Sony_Assist_CEP.ShowDialog();
						}
					}
					catch (Exception ex)
					{
						Console.WriteLine("EPO function err" + ex);
						outputErr(GetType().Name + " " + ex);
					}
				}
			}
			else
			{
				MessageBox.Show("Please open COM port first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void toolStripBtnDownloadROM_MouseUp(object sender, MouseEventArgs e)
		{
		}

		private void toolStripBtnDownloadROM_Click(object sender, EventArgs e)
		{
			if (SWComPort != null && SWComPort.GetStatus() == 1)
			{
				if (chipVersion == 2)
				{
					if (SWComPort.GetDebugStatus())
					{
						toolStripBtnRecordDebugMsg.PerformClick();
					}
					Thread.Sleep(5);
					byte[] buffer = new byte[8] { 241, 217, 10, 4, 0, 0, 14, 52 };
					SWComPort.Write(buffer);
					Thread.Sleep(1000);
					DownloadROMForm_Allystar downloadROMForm_Allystar = new DownloadROMForm_Allystar(this, USBTotalNum);
					downloadROMForm_Allystar.ShowDialog();
				}
				else if ((chipVersion == 4 || chipVersion == 5 || chipVersion == 6) && forDevelop)
				{
					DownloadROMForm_Sony downloadROMForm_Sony = new DownloadROMForm_Sony(this);
					downloadROMForm_Sony.ShowDialog();
				}
				else if (chipVersion == 4 || chipVersion == 5 || chipVersion == 6)
				{
					DownloadROMForm_Sony_SDK downloadROMForm_Sony_SDK = new DownloadROMForm_Sony_SDK(this);
					downloadROMForm_Sony_SDK.ShowDialog();
				}
				else
				{
					DownloadROMForm_MTK downloadROMForm_MTK = new DownloadROMForm_MTK(this);
					downloadROMForm_MTK.ShowDialog();
				}
			}
			else
			{
				MessageBox.Show("Please open COM port first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void stopRTCM(int nErrorCode)
		{
			NTRIP_Stop();
			EnableNtrip = 0;
			if (nErrorCode == -1)
			{
				MessageBox.Show("RTCM function is not available!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if (nErrorCode == 20 || nErrorCode == 2)
			{
				MessageBox.Show("RTCM connection is failed! Please check the settings.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			toolStripSplitBtnRTCM.Image = Properties.Resources.RTCM;
			toolStripSplitBtnRTCM.ToolTipText = "Enable RTCM";
			SetTSSL(3, "Disabled");
		}

		public void TerminateRTCM()
		{
			if (EnableNtrip == 1)
			{
				NTRIP_Stop();
				EnableNtrip = 0;
				toolStripSplitBtnRTCM.Image = Properties.Resources.RTCM;
				toolStripSplitBtnRTCM.ToolTipText = "Enable RTCM";
				SetTSSL(3, "Disabled");
			}
		}

		public bool GetInternetConnectedState()
		{
			uint lpdwFlags = 0u;
			return InternetGetConnectedState(ref lpdwFlags, 0u);
		}

		private void toolStripSplitBtnRTCM_ButtonClick(object sender, EventArgs e)
		{
			if (SWComPort == null || SWComPort.GetStatus() != 1)
			{
				return;
			}
			if (EnableNtrip == 0)
			{
				if (Properties.Settings.Default.NtripAddress.Length > 0 && Properties.Settings.Default.NtripPort.Length > 0 && Properties.Settings.Default.NtripUsername.Length > 0 && Properties.Settings.Default.NtripPassword.Length > 0 && Properties.Settings.Default.NtripStream.Length > 0 && Properties.Settings.Default.NtripLocation.Length > 0 && Properties.Settings.Default.NtripCOMPort.Length > 0 && Properties.Settings.Default.NtripBaudRate.Length > 0)
				{
					if (Properties.Settings.Default.NtripLocation == "Fixed" && (Properties.Settings.Default.NtripLatitude.Length == 0 || Properties.Settings.Default.NtripLongitude.Length == 0))
					{
						MessageBox.Show("Please input the latitude and longitude data!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
				}
				else
				{
					MessageBox.Show("Please complete the settings!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				if (!GetInternetConnectedState())
				{
					MessageBox.Show("No internet connection!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				int checksum = 0;
				string pmtkBody = "PMTK250,1,3," + Properties.Settings.Default.NtripBaudRate;
				for (int i = 0; i < pmtkBody.Length; i++)
				{
					checksum ^= Convert.ToByte(pmtkBody[i]);
				}
				string pmtkSentence = "$" + pmtkBody + "*" + checksum.ToString("X2") + Environment.NewLine;
				SWComPort.Write(pmtkSentence);
				Thread.Sleep(1000);
				checksum = 0;
				pmtkBody = "PMTK301,1";
				for (int j = 0; j < pmtkBody.Length; j++)
				{
					checksum ^= Convert.ToByte(pmtkBody[j]);
				}
				pmtkSentence = "$" + pmtkBody + "*" + checksum.ToString("X2") + Environment.NewLine;
				SWComPort.Write(pmtkSentence);
				Thread.Sleep(1000);
				DateTime now = DateTime.Now;
				string ggaTime = string.Format("{0:HH}{1:mm}{2:ss}.000", now, now, now);
				string ntripLatitude;
				string ntripNS;
				if (Properties.Settings.Default.NtripLocation == "Dynamic")
				{
					ntripLatitude = parseNMEA.GetLocation().Latitude;
					ntripNS = parseNMEA.GetLocation().NS;
				}
				else
				{
					ntripLatitude = Properties.Settings.Default.NtripLatitude;
					ntripNS = Properties.Settings.Default.NtripNS;
				}
				string ntripLongitude;
				string ntripEW;
				if (Properties.Settings.Default.NtripLocation == "Dynamic")
				{
					ntripLongitude = parseNMEA.GetLocation().Longitude;
					ntripEW = parseNMEA.GetLocation().EW;
				}
				else
				{
					ntripLongitude = Properties.Settings.Default.NtripLongitude;
					ntripEW = Properties.Settings.Default.NtripEW;
				}
				checksum = 0;
				string ggaBody = ("GPGGA," + ggaTime + "," + ntripLatitude + "," + ntripNS + "," + ntripLongitude + "," + ntripEW + ",1,07,1.24,18.505,M,17.806,M,,");
				for (int k = 0; k < ggaBody.Length; k++)
				{
					checksum ^= Convert.ToByte(ggaBody[k]);
				}
				string s = "$" + ggaBody + "*" + checksum.ToString("X2") + Environment.NewLine;
				SetTheArgs(Encoding.Default.GetBytes(Properties.Settings.Default.NtripAddress), Encoding.Default.GetBytes(Properties.Settings.Default.NtripPort), Encoding.Default.GetBytes(Properties.Settings.Default.NtripUsername), Encoding.Default.GetBytes(Properties.Settings.Default.NtripPassword), Encoding.Default.GetBytes(s), Encoding.Default.GetBytes(Properties.Settings.Default.NtripStream), Convert.ToInt32(Properties.Settings.Default.NtripBaudRate), Encoding.Default.GetBytes(Properties.Settings.Default.NtripCOMPort));
				SetAuth(1);
				Thread thread = new Thread(NtripThread);
				thread.Start();
				EnableNtrip = 1;
				toolStripSplitBtnRTCM.Image = Properties.Resources.RTCM_On;
				toolStripSplitBtnRTCM.ToolTipText = "Disable RTCM";
				SetTSSL(3, "Enabled");
			}
			else
			{
				NTRIP_Stop();
				EnableNtrip = 0;
				toolStripSplitBtnRTCM.Image = Properties.Resources.RTCM;
				toolStripSplitBtnRTCM.ToolTipText = "Enable RTCM";
				SetTSSL(3, "Disabled");
			}
		}

		private void NtripThread()
		{
			int ntripStatus = NTRIP_Run();
			if (ntripStatus == -1 || ntripStatus == 2 || ntripStatus == 20)
			{
				EnableNtrip = ntripStatus;
			}
		}

		private void settingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!GetInternetConnectedState())
			{
				MessageBox.Show("No internet connection!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			NtripForm ntripForm = new NtripForm();
			ntripForm.ShowDialog();
		}

		private void toolStripButtonVERSION_Click(object sender, EventArgs e)
		{
			if (SWComPort == null || SWComPort.GetStatus() != 1)
			{
				return;
			}
			string body = string.Empty;
			string command = string.Empty;
			int checksum = 0;
			if (chipVersion == 0 || chipVersion == 1 || chipVersion == 3)
			{
				body = "PMTK605";
			}
			else if (chipVersion == 2)
			{
				body = "PHD,0A,05,,A";
			}
			else if (chipVersion == -1)
			{
				body = "PMTK605";
				for (int i = 0; i < body.Length; i++)
				{
					checksum ^= Convert.ToByte(body[i]);
				}
				Thread.Sleep(10);
				command = "$" + body + "*" + checksum.ToString("X2") + Environment.NewLine;
				SWComPort.Write(command);
				Thread.Sleep(10);
				body = "PHD,0A,05,,A";
				checksum = 0;
				for (int j = 0; j < body.Length; j++)
				{
					checksum ^= Convert.ToByte(body[j]);
				}
				command = "$" + body + "*" + checksum.ToString("X2") + Environment.NewLine;
				SWComPort.Write(command);
			}
			if (body != "")
			{
				checksum = 0;
				for (int k = 0; k < body.Length; k++)
				{
					checksum ^= Convert.ToByte(body[k]);
				}
				command = "$" + body + "*" + checksum.ToString("X2") + Environment.NewLine;
				SWComPort.Write(command);
				TheCommandForm.InsertTxMsg(command);
			}
			if (chipVersion == 4 || chipVersion == 5 || chipVersion == 6)
			{
				command = ((!forDevelop) ? ("AT+GNSSVERS?" + Environment.NewLine) : ("@VER" + Environment.NewLine));
				SWComPort.Write(command);
				TheCommandForm.InsertTxMsg(command);
			}
			else if ((chipVersion == 8 || chipVersion == 9 || chipVersion == 10) && SWModemPort != null)
			{
				command = "ATI" + Environment.NewLine;
				SWModemPort.Write(command);
				TheCommandForm.InsertTxMsg(command);
			}
		}

		private void toolStripButtonEPH_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("Open EPH?", "Open EPH", MessageBoxButtons.YesNo);
			byte[] ephCommand = new byte[9] { 241, 217, 6, 16, 1, 0, 1, 24, 98 };
			if (dialogResult == DialogResult.Yes)
			{
				ephCommand[6] = 1;
				ephCommand[7] = 24;
				ephCommand[8] = 98;
			}
			else
			{
				ephCommand[6] = 0;
				ephCommand[7] = 23;
				ephCommand[8] = 97;
			}
			SWComPort.Write(ephCommand);
			TheCommandForm.InsertTxMsg(BitConverter.ToString(ephCommand).Replace("-", " "));
		}

		private void TTFFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (SWComPort != null && SWComPort.GetStatus() == 1 && chipVersion != -1)
			{
				TheTTFFForm = new TTFFForm(this);
				TheTTFFForm.ShowDialog();
			}
			else if (chipVersion == -1 && SWComPort != null)
			{
				MessageBox.Show("Please check the module model by click fw version button!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (chipVersion == 6)
			{
				MessageBox.Show("Can't test TTFF in Boot mode!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				MessageBox.Show("Please open COM port first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void startRecordingNMEAToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (SWComPort != null && !SWComPort.GetDebugStatus())
			{
				if (!RecordNMEA && SWComPort != null && SWComPort.GetStatus() == 1)
				{
					SaveFileDialog saveFileDialog = new SaveFileDialog();
					saveFileDialog.Filter = "NMEA File|*.nma";
					saveFileDialog.Title = "Save NMEA Sentence";
					if (saveFileDialog.ShowDialog() != DialogResult.OK || !(saveFileDialog.FileName != ""))
					{
						return;
					}
					RecordNMEAFilename = saveFileDialog.FileName;
					try
					{
						FS = (FileStream)saveFileDialog.OpenFile();
					}
					catch
					{
						MessageBox.Show("Open file failed!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						RecordNMEA = false;
						return;
					}
					RecordNMEA = true;
					SW_Record.Reset();
					SW_Record.Start();
					toolStripBtnRecordNMEA.Image = Properties.Resources.stopRecord;
					stopRecordingNMEAToolStripMenuItem.Enabled = true;
					startRecordingNMEAToolStripMenuItem.Enabled = false;
				}
			}
			else
			{
				MessageBox.Show("Please open COM port first!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void stopRecordingNMEAToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (FS != null)
			{
				RecordNMEA = false;
				FS.Close();
				FS = null;
				toolStripBtnRecordNMEA.Image = Properties.Resources.Record;
				stopRecordingNMEAToolStripMenuItem.Enabled = false;
				startRecordingNMEAToolStripMenuItem.Enabled = true;
			}
		}

		private void loadNMEALogToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toolStripBtnLoadNMEA.PerformClick();
		}

		private void downloadAGPSDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toolStripBtnEPO.PerformClick();
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (SWComPort != null)
			{
				SWComPort.Close();
			}
			Close();
		}

		private void nMEAToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!nMEAToolStripMenuItem.Checked)
			{
				TheNMEAForm.Show();
				nMEAToolStripMenuItem.Checked = true;
			}
			else
			{
				TheNMEAForm.Hide();
				nMEAToolStripMenuItem.Checked = false;
			}
		}

		private void skyPlotToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!skyPlotToolStripMenuItem.Checked)
			{
				TheSkyPlotForm.Show();
				skyPlotToolStripMenuItem.Checked = true;
			}
			else
			{
				TheSkyPlotForm.Hide();
				skyPlotToolStripMenuItem.Checked = false;
			}
		}

		private void cNRSignalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!cNRSignalToolStripMenuItem.Checked)
			{
				TheCNRSignalForm.Show();
				cNRSignalToolStripMenuItem.Checked = true;
			}
			else
			{
				TheCNRSignalForm.Hide();
				cNRSignalToolStripMenuItem.Checked = false;
			}
		}

		private void mapToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!mapToolStripMenuItem.Checked)
			{
				if (TheMapForm == null && IEExist)
				{
					TheMapForm = new MapForm(this);
				}
				TheMapForm.Show();
				mapToolStripMenuItem.Checked = true;
			}
			else
			{
				TheMapForm.Hide();
				mapToolStripMenuItem.Checked = false;
			}
		}

		private void commandTxAndRxListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!commandTxAndRxListToolStripMenuItem.Checked)
			{
				TheCommandForm.Show();
				commandTxAndRxListToolStripMenuItem.Checked = true;
			}
			else
			{
				TheCommandForm.Hide();
				commandTxAndRxListToolStripMenuItem.Checked = false;
			}
		}

		private void statisticsPlotToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!statisticsPlotToolStripMenuItem.Checked)
			{
				TheChartForm.Show();
				statisticsPlotToolStripMenuItem.Checked = true;
			}
			else
			{
				TheChartForm.Hide();
				statisticsPlotToolStripMenuItem.Checked = false;
			}
		}

		private void cEPToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!cEPToolStripMenuItem.Checked)
			{
				TheCEPForm.Show();
				cEPToolStripMenuItem.Checked = true;
			}
			else
			{
				TheCEPForm.Hide();
				cEPToolStripMenuItem.Checked = false;
			}
		}

		private void rawDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			int checksum = 0;
			if (!rawDataToolStripMenuItem.Checked)
			{
				if (chipVersion != 0 && chipVersion != 1 && chipVersion != 3)
				{
					if (chipVersion == 4 || chipVersion == 5)
					{
						if (SonyRawGNSSForm == null)
						{
							SonyRawGNSSForm = new SonyRawGNSS(this);
						}
						SonyRawGNSSForm.Show();
						rawDataToolStripMenuItem.Checked = true;
					}
					return;
				}
				string rawOnBody = "PGCMD,60,0,0," + Properties.Settings.Default.NtripBaudRate;
				for (int i = 0; i < rawOnBody.Length; i++)
				{
					checksum ^= Convert.ToByte(rawOnBody[i]);
				}
				string rawOnSentence = "$" + rawOnBody + "*" + checksum.ToString("X2") + Environment.NewLine;
				if (SWComPort != null)
				{
					SWComPort.Write(rawOnSentence);
				}
				TheRawDataForm.Show();
				rawDataToolStripMenuItem.Checked = true;
				return;
			}
			if (chipVersion != 0 && chipVersion != 1 && chipVersion != 3)
			{
				if (chipVersion == 4 || chipVersion == 5)
				{
					SonyRawGNSSForm.Hide();
					rawDataToolStripMenuItem.Checked = false;
				}
				return;
			}
			string rawOffBody = "PGCMD,60,0,-1," + Properties.Settings.Default.NtripBaudRate;
			for (int j = 0; j < rawOffBody.Length; j++)
			{
				checksum ^= Convert.ToByte(rawOffBody[j]);
			}
			string rawOffSentence = "$" + rawOffBody + "*" + checksum.ToString("X2") + Environment.NewLine;
			if (SWComPort != null)
			{
				SWComPort.Write(rawOffSentence);
			}
			TheRawDataForm.Hide();
			rawDataToolStripMenuItem.Checked = false;
		}

		private void satelliteImformationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (SatDetail == null)
			{
				SatDetail = new Satellite_Detail(this);
				SatDetail.Show();
				satelliteImformationToolStripMenuItem.Checked = true;
			}
			else if (satelliteImformationToolStripMenuItem.Checked)
			{
				SatDetail.Hide();
				satelliteImformationToolStripMenuItem.Checked = false;
			}
			else
			{
				SatDetail.Show();
				satelliteImformationToolStripMenuItem.Checked = true;
			}
		}

		private void dRSensorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (SensorForm == null)
			{
				SensorForm = new SensorData(this);
				SensorForm.Show();
			}
		}

		public void cleanSensorForm()
		{
			SensorForm = null;
		}

		private void tileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			layout = 1;
			LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void tileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			layout = 2;
			LayoutMdi(MdiLayout.TileVertical);
		}

		private void cascadeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			layout = 3;
			LayoutMdi(MdiLayout.Cascade);
		}

		private void defaultLayoutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DefaultLayout();
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutForm aboutForm = new AboutForm();
			aboutForm.ShowDialog();
		}

		private void FULLtoolStripButton_Click(object sender, EventArgs e)
		{
			if (SWComPort != null && SWComPort.GetStatus() == 1)
			{
				string body = string.Empty;
				string command = string.Empty;
				int checksum = 0;
				if (chipVersion == 0 || chipVersion == 1 || chipVersion == 3)
				{
					body = "PMTK104";
				}
				if (body != "")
				{
					for (int i = 0; i < body.Length; i++)
					{
						checksum ^= Convert.ToByte(body[i]);
					}
					command = "$" + body + "*" + checksum.ToString("X2") + Environment.NewLine;
					SWComPort.Write(command);
					TheCommandForm.InsertTxMsg(command);
				}
			}
		}

		private void COLDtoolStripButton_Click(object sender, EventArgs e)
		{
			if (SWComPort == null || SWComPort.GetStatus() != 1)
			{
				return;
			}
			string body = string.Empty;
			string command = string.Empty;
			int checksum = 0;
			if (chipVersion == 0 || chipVersion == 1 || chipVersion == 3)
			{
				body = "PMTK103";
			}
			else if (chipVersion == 2 && bootMode == 1)
			{
				body = "PHD,06,40,U,BB,1";
			}
			if (body != "")
			{
				for (int i = 0; i < body.Length; i++)
				{
					checksum ^= Convert.ToByte(body[i]);
				}
				command = "$" + body + "*" + checksum.ToString("X2") + Environment.NewLine;
				SWComPort.Write(command);
				TheCommandForm.InsertTxMsg(command);
			}
			else if (chipVersion == 4 || chipVersion == 5)
			{
				if (forDevelop)
				{
					SWComPort.Write("@GSTP" + Environment.NewLine);
					Thread.Sleep(100);
					command = "@GCD" + Environment.NewLine;
				}
				else
				{
					command = "AT+GNSSSTART=0" + Environment.NewLine;
				}
				SWComPort.Write(command);
				TheCommandForm.InsertTxMsg(command);
				if (SonyCMDForm != null)
				{
					SonyCMDForm.setStart();
				}
			}
			else if (chipVersion == 8 || chipVersion == 9 || chipVersion == 10)
			{
				ModemRestart(0);
			}
		}

		private void warmStartToolStripMenuItem_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				TheCEPForm.Reset();
				TheChartForm.resetChart();
				TheNMEAForm.Reset();
				TheCommandForm.ClearList();
				if (SatDetail != null)
				{
					SatDetail.clearList();
				}
			}
		}

		private void WARMtoolStripButton_Click(object sender, EventArgs e)
		{
			if (SWComPort == null || SWComPort.GetStatus() != 1)
			{
				return;
			}
			string body = string.Empty;
			string command = string.Empty;
			int checksum = 0;
			if (chipVersion == 0 || chipVersion == 1 || chipVersion == 3)
			{
				body = "PMTK102";
			}
			else if (chipVersion == 2 && bootMode == 1)
			{
				body = "PHD,06,40,U,BB,2";
			}
			if (body != "")
			{
				for (int i = 0; i < body.Length; i++)
				{
					checksum ^= Convert.ToByte(body[i]);
				}
				command = "$" + body + "*" + checksum.ToString("X2") + Environment.NewLine;
				SWComPort.Write(command);
				TheCommandForm.InsertTxMsg(command);
				return;
			}
			if (chipVersion == 4 || chipVersion == 5)
			{
				if (forDevelop)
				{
					SWComPort.Write("@GSTP" + Environment.NewLine);
					Thread.Sleep(100);
					command = "@GSW" + Environment.NewLine;
				}
				else
				{
					command = "AT+GNSSSTART=1" + Environment.NewLine;
				}
				SWComPort.Write(command);
				TheCommandForm.InsertTxMsg(command);
				if (SonyCMDForm != null)
				{
					SonyCMDForm.setStart();
				}
			}
			else if (chipVersion == 8 || chipVersion == 9 || chipVersion == 10)
			{
				ModemRestart(1);
			}
		}

		private void HOTtoolStripButton_Click(object sender, EventArgs e)
		{
			if (SWComPort == null || SWComPort.GetStatus() != 1)
			{
				return;
			}
			string body = string.Empty;
			string command = string.Empty;
			int checksum = 0;
			if (chipVersion == 0 || chipVersion == 1 || chipVersion == 3)
			{
				body = "PMTK101";
			}
			else if (chipVersion == 2 && bootMode == 1)
			{
				body = "PHD,06,40,U,BB,3";
			}
			if (body != "")
			{
				for (int i = 0; i < body.Length; i++)
				{
					checksum ^= Convert.ToByte(body[i]);
				}
				command = "$" + body + "*" + checksum.ToString("X2") + Environment.NewLine;
				SWComPort.Write(command);
				TheCommandForm.InsertTxMsg(command);
				return;
			}
			if (chipVersion == 4 || chipVersion == 5)
			{
				if (forDevelop)
				{
					SWComPort.Write("@GSTP" + Environment.NewLine);
					Thread.Sleep(100);
					command = "@GSR" + Environment.NewLine;
				}
				else
				{
					command = "AT+GNSSSTART=2" + Environment.NewLine;
				}
				SWComPort.Write(command);
				TheCommandForm.InsertTxMsg(command);
				if (SonyCMDForm != null)
				{
					SonyCMDForm.setStart();
				}
			}
			else if (chipVersion == 8 || chipVersion == 9 || chipVersion == 10)
			{
				ModemRestart(2);
			}
		}

		private void hotStartTwoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string command = "";
			if (chipVersion == 4 || chipVersion == 5)
			{
				SWComPort.Write("@GSTP" + Environment.NewLine);
				Thread.Sleep(100);
				command = "@GSP" + Environment.NewLine;
				SWComPort.Write(command);
				TheCommandForm.InsertTxMsg(command);
				if (SonyCMDForm != null)
				{
					SonyCMDForm.setStart();
				}
			}
		}

		private void stopPositioningToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string command = "";
			if (chipVersion == 4 || chipVersion == 5)
			{
				if (forDevelop)
				{
					SWComPort.Write("@GSTP" + Environment.NewLine);
					Thread.Sleep(100);
					command = "@GSTP";
				}
				else
				{
					command = "AT+GNSSSTOP";
				}
				command += Environment.NewLine;
				SWComPort.Write(command);
				TheCommandForm.InsertTxMsg(command);
				if (SonyCMDForm != null)
				{
					SonyCMDForm.setStart();
				}
			}
		}

		public void outputErr(string ERR)
		{
			if (InvokeRequired)
			{
				ErrDelegate method = outputErr;
				Invoke(method, ERR);
			}
			else
			{
				toolStripLabel_Err.Text = ERR;
			}
		}

		public void inputRx(string RxMSG)
		{
			if (InvokeRequired)
			{
				Delegate method = inputRx;
				Invoke(method, RxMSG);
				return;
			}
			TheCommandForm.InsertRxMsg(RxMSG);
		}

		public void inputTx(string TxMSG)
		{
			TheCommandForm.InsertTxMsg(TxMSG);
		}

		public CPort GetSWPort()
		{
			return SWComPort;
		}

		public SPort GetSWModemPort()
		{
			return SWModemPort;
		}

		public ParseNMEAClass GetParse()
		{
			return parseNMEA;
		}

		public CEPForm GetCEPForm()
		{
			return TheCEPForm;
		}

		public QuickCommand_Allystar Get_AllystarCMDForm()
		{
			return AllystarCMDForm;
		}

		public QuickCommand_Sony Get_SonyCMDForm()
		{
			return SonyCMDForm;
		}

		public QuickCommand_SonySDK Get_SonySDKCMDForm()
		{
			return SonySDKCMDForm;
		}

		public void ClearCEPForm()
		{
			Sony_Assist_CEP = null;
		}

		public void clearGECmd()
		{
			GoogleEarthForm = null;
		}

		private void MainForm_ResizeEnd(object sender, EventArgs e)
		{
			resizeForm();
		}

		private void toolStripComboBoxCOM_SelectedIndexChanged(object sender, EventArgs e)
		{
			scanPort();
		}

		private void toolStripComboBoxCOM_Click(object sender, EventArgs e)
		{
			scanPort();
		}

		private void toolStripComboBoxPort_Click(object sender, EventArgs e)
		{
			scanPort();
		}

		private void toolStripComboBoxModemPort_Click(object sender, EventArgs e)
		{
			ScanModemPort();
		}

		private void toolStripComboBoxModemPort_DropDownClosed(object sender, EventArgs e)
		{
			OpenModemPort("");
		}

		private void toolStripBTNrestart_Click(object sender, EventArgs e)
		{
			toolStripBTNrestart.ShowDropDown();
		}

		private void toolStripBTNrestart_ButtonClick(object sender, EventArgs e)
		{
			toolStripBTNrestart.ShowDropDown();
		}

		protected override void WndProc(ref Message m)
		{
			object oOBJECT = new object();
			try
			{
				if (m.Msg == 537)
				{
					if (CUSB != null && usingUSB > 0)
					{
						CUSB.CheckUSBDevice();
					}
					switch (m.WParam.ToInt32())
					{
					case 32768:
					case 32772:
						DeviceChange();
						break;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			base.WndProc(ref m);
		}

		private void DeviceChange()
		{
			if (SWComPort != null)
			{
				SWComPort.Check(0);
			}
			try
			{
				if (SWComPort != null && !SWComPort.bOpened)
				{
					closePort();
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Device Change! " + ex);
			}
		}

		private void toolStripBtnGE_Click(object sender, EventArgs e)
		{
			if (GoogleEarthForm == null)
			{
				if (CheckGoogleEarth())
				{
					GoogleEarthForm = new Google_Earth(this);
					GoogleEarthForm.Show();
				}
				return;
			}
			try
			{
				GoogleEarthForm.Show();
			}
			catch (Exception ex)
			{
				Console.WriteLine("Opening GE err " + ex);
				outputErr(GetType().Name + " " + ex);
			}
		}

		private void MainForm_SizeChanged(object sender, EventArgs e)
		{
			resizeForm();
		}

		private void resizeForm()
		{
			switch (layout)
			{
			case 0:
				if (TheCommandForm.Visible && TheNMEAForm.Visible && TheCNRSignalForm.Visible && TheSkyPlotForm.Visible && TheChartForm.Visible && TheMapForm.Visible)
				{
					DefaultLayout();
				}
				break;
			case 1:
				LayoutMdi(MdiLayout.TileHorizontal);
				break;
			case 2:
				LayoutMdi(MdiLayout.TileVertical);
				break;
			case 3:
				LayoutMdi(MdiLayout.Cascade);
				break;
			}
		}

		private void kMLConverterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			KMLConverter kMLConverter = new KMLConverter();
			kMLConverter.Show();
		}

		private void aboutToolStripMenuItem_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				UnlockRC++;
				if (UnlockRC == 5)
				{
					rcseriesToolStripMenuItem.Visible = true;
					eMSeriesToolStripMenuItem.Visible = true;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			menuStrip1 = new MenuStrip();
			fileToolStripMenuItem = new ToolStripMenuItem();
			startRecordingNMEAToolStripMenuItem = new ToolStripMenuItem();
			stopRecordingNMEAToolStripMenuItem = new ToolStripMenuItem();
			loadNMEALogToolStripMenuItem = new ToolStripMenuItem();
			downloadAGPSDataToolStripMenuItem = new ToolStripMenuItem();
			dRSensorToolStripMenuItem = new ToolStripMenuItem();
			kMLConverterToolStripMenuItem = new ToolStripMenuItem();
			exitToolStripMenuItem = new ToolStripMenuItem();
			viewToolStripMenuItem = new ToolStripMenuItem();
			commandTxAndRxListToolStripMenuItem = new ToolStripMenuItem();
			nMEAToolStripMenuItem = new ToolStripMenuItem();
			cNRSignalToolStripMenuItem = new ToolStripMenuItem();
			skyPlotToolStripMenuItem = new ToolStripMenuItem();
			statisticsPlotToolStripMenuItem = new ToolStripMenuItem();
			mapToolStripMenuItem = new ToolStripMenuItem();
			cEPToolStripMenuItem = new ToolStripMenuItem();
			satelliteImformationToolStripMenuItem = new ToolStripMenuItem();
			QuickCMDToolStripMenuItem = new ToolStripMenuItem();
			rawDataToolStripMenuItem = new ToolStripMenuItem();
			tTFFToolStripMenuItem = new ToolStripMenuItem();
			windowToolStripMenuItem = new ToolStripMenuItem();
			tileHorizontalToolStripMenuItem = new ToolStripMenuItem();
			tileVerticalToolStripMenuItem = new ToolStripMenuItem();
			cascadeToolStripMenuItem = new ToolStripMenuItem();
			defaultLayoutToolStripMenuItem = new ToolStripMenuItem();
			targetToolStripMenuItem = new ToolStripMenuItem();
			xMXA11xxToolStripMenuItem = new ToolStripMenuItem();
			xMXA12xxToolStripMenuItem = new ToolStripMenuItem();
			xS1110ToolStripMenuItem = new ToolStripMenuItem();
			xP2210ToolStripMenuItem = new ToolStripMenuItem();
			rcseriesToolStripMenuItem = new ToolStripMenuItem();
			eMSeriesToolStripMenuItem = new ToolStripMenuItem();
			aboutToolStripMenuItem = new ToolStripMenuItem();
			toolStrip1 = new ToolStrip();
			toolStripBtnPort = new ToolStripButton();
			toolStripBtnRecordNMEA = new ToolStripButton();
			toolStripBtnLoadNMEA = new ToolStripButton();
			toolStripSplitBtnRTCM = new ToolStripSplitButton();
			settingToolStripMenuItem = new ToolStripMenuItem();
			toolStripBtnDownloadROM = new ToolStripButton();
			toolStripBtnVersion = new ToolStripButton();
			toolStripBtnEPO = new ToolStripButton();
			toolStripBtnRecordDebugMsg = new ToolStripButton();
			toolStripButtonEPH = new ToolStripButton();
			toolStripBTNrestart = new ToolStripSplitButton();
			fullColdStartToolStripMenuItem = new ToolStripMenuItem();
			coldStartToolStripMenuItem = new ToolStripMenuItem();
			warmStartToolStripMenuItem = new ToolStripMenuItem();
			hotStartToolStripMenuItem = new ToolStripMenuItem();
			hotStartTwoToolStripMenuItem = new ToolStripMenuItem();
			stopPositioningToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator1 = new ToolStripSeparator();
			toolStripBtnPlay = new ToolStripButton();
			toolStripLabel1 = new ToolStripLabel();
			toolStripNumberControlPlayTime = new ToolStripNumberControl();
			toolStripLabel2 = new ToolStripLabel();
			toolStripSeparator2 = new ToolStripSeparator();
			toolStripBtnPause = new ToolStripButton();
			toolStripSeparator3 = new ToolStripSeparator();
			toolStripBtnStop = new ToolStripButton();
			toolStripSeparator4 = new ToolStripSeparator();
			toolStripBtnGoto = new ToolStripButton();
			toolStripNumberControlGoto = new ToolStripNumberControl();
			toolStripLabel4 = new ToolStripLabel();
			toolStripSeparator5 = new ToolStripSeparator();
			toolStripLabelStep = new ToolStripLabel();
			toolStripLabel7 = new ToolStripLabel();
			toolStripLabel_MODE = new ToolStripLabel();
			toolStripLabel3 = new ToolStripLabel();
			toolStrip2 = new ToolStrip();
			toolStripComboBoxCOM = new ToolStripComboBox();
			toolStripLabel5 = new ToolStripLabel();
			toolStripComboBoxPort = new ToolStripComboBox();
			toolStripLabel6 = new ToolStripLabel();
			toolStripComboBoxBaud = new ToolStripComboBox();
			toolStripSeparator12 = new ToolStripSeparator();
			toolStripLabel8 = new ToolStripLabel();
			toolStripComboBoxModemPort = new ToolStripComboBox();
			toolStripSeparator6 = new ToolStripSeparator();
			chipStatusStrip = new ToolStripLabel();
			fwVersionLabel = new ToolStripLabel();
			toolStripSeparator7 = new ToolStripSeparator();
			NMEAStatuStripLable = new ToolStripLabel();
			toolStripSeparator8 = new ToolStripSeparator();
			RTCMStatusStrip = new ToolStripLabel();
			toolStripSeparator9 = new ToolStripSeparator();
			recordTimeStatusStrip = new ToolStripLabel();
			toolStripSeparator11 = new ToolStripSeparator();
			toolStripLabel_Err = new ToolStripLabel();
			RecvTimer = new System.Windows.Forms.Timer(components);
			timer_SAT_PIC = new System.Windows.Forms.Timer(components);
			menuStrip1.SuspendLayout();
			toolStrip1.SuspendLayout();
			toolStrip2.SuspendLayout();
			SuspendLayout();
			menuStrip1.BackColor = Color.White;
			menuStrip1.Items.AddRange(new ToolStripItem[5] { fileToolStripMenuItem, viewToolStripMenuItem, windowToolStripMenuItem, targetToolStripMenuItem, aboutToolStripMenuItem });
			menuStrip1.Location = new Point(0, 0);
			menuStrip1.Name = "menuStrip1";
			menuStrip1.Size = new Size(1111, 24);
			menuStrip1.TabIndex = 8;
			menuStrip1.Text = "menuStrip1";
			fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[7] { startRecordingNMEAToolStripMenuItem, stopRecordingNMEAToolStripMenuItem, loadNMEALogToolStripMenuItem, downloadAGPSDataToolStripMenuItem, dRSensorToolStripMenuItem, kMLConverterToolStripMenuItem, exitToolStripMenuItem });
			fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			fileToolStripMenuItem.Size = new Size(37, 20);
			fileToolStripMenuItem.Text = "File";
			startRecordingNMEAToolStripMenuItem.Name = "startRecordingNMEAToolStripMenuItem";
			startRecordingNMEAToolStripMenuItem.Size = new Size(195, 22);
			startRecordingNMEAToolStripMenuItem.Text = "Start Recording NMEA";
			startRecordingNMEAToolStripMenuItem.Click += startRecordingNMEAToolStripMenuItem_Click;
			stopRecordingNMEAToolStripMenuItem.Enabled = false;
			stopRecordingNMEAToolStripMenuItem.Name = "stopRecordingNMEAToolStripMenuItem";
			stopRecordingNMEAToolStripMenuItem.Size = new Size(195, 22);
			stopRecordingNMEAToolStripMenuItem.Text = "Stop Recording NMEA";
			stopRecordingNMEAToolStripMenuItem.Click += stopRecordingNMEAToolStripMenuItem_Click;
			loadNMEALogToolStripMenuItem.Name = "loadNMEALogToolStripMenuItem";
			loadNMEALogToolStripMenuItem.Size = new Size(195, 22);
			loadNMEALogToolStripMenuItem.Text = "Load NMEA Log";
			loadNMEALogToolStripMenuItem.Click += loadNMEALogToolStripMenuItem_Click;
			downloadAGPSDataToolStripMenuItem.Name = "downloadAGPSDataToolStripMenuItem";
			downloadAGPSDataToolStripMenuItem.Size = new Size(195, 22);
			downloadAGPSDataToolStripMenuItem.Text = "Download AGNSS Data";
			downloadAGPSDataToolStripMenuItem.Click += downloadAGPSDataToolStripMenuItem_Click;
			dRSensorToolStripMenuItem.Name = "dRSensorToolStripMenuItem";
			dRSensorToolStripMenuItem.Size = new Size(195, 22);
			dRSensorToolStripMenuItem.Text = "DR Sensor";
			dRSensorToolStripMenuItem.Click += dRSensorToolStripMenuItem_Click;
			kMLConverterToolStripMenuItem.Name = "kMLConverterToolStripMenuItem";
			kMLConverterToolStripMenuItem.Size = new Size(195, 22);
			kMLConverterToolStripMenuItem.Text = "KML Converter";
			kMLConverterToolStripMenuItem.Click += kMLConverterToolStripMenuItem_Click;
			exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			exitToolStripMenuItem.Size = new Size(195, 22);
			exitToolStripMenuItem.Text = "Exit";
			exitToolStripMenuItem.Click += exitToolStripMenuItem_Click;
			viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[11] { commandTxAndRxListToolStripMenuItem, nMEAToolStripMenuItem, cNRSignalToolStripMenuItem, skyPlotToolStripMenuItem, statisticsPlotToolStripMenuItem, mapToolStripMenuItem, cEPToolStripMenuItem, satelliteImformationToolStripMenuItem, QuickCMDToolStripMenuItem, rawDataToolStripMenuItem, tTFFToolStripMenuItem });
			viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			viewToolStripMenuItem.Size = new Size(44, 20);
			viewToolStripMenuItem.Text = "View";
			commandTxAndRxListToolStripMenuItem.Name = "commandTxAndRxListToolStripMenuItem";
			commandTxAndRxListToolStripMenuItem.Size = new Size(202, 22);
			commandTxAndRxListToolStripMenuItem.Text = "Command Tx and Rx List";
			commandTxAndRxListToolStripMenuItem.Click += commandTxAndRxListToolStripMenuItem_Click;
			nMEAToolStripMenuItem.Name = "nMEAToolStripMenuItem";
			nMEAToolStripMenuItem.Size = new Size(202, 22);
			nMEAToolStripMenuItem.Text = "NMEA";
			nMEAToolStripMenuItem.Click += nMEAToolStripMenuItem_Click;
			cNRSignalToolStripMenuItem.Name = "cNRSignalToolStripMenuItem";
			cNRSignalToolStripMenuItem.Size = new Size(202, 22);
			cNRSignalToolStripMenuItem.Text = "CNR Signal";
			cNRSignalToolStripMenuItem.Click += cNRSignalToolStripMenuItem_Click;
			skyPlotToolStripMenuItem.Name = "skyPlotToolStripMenuItem";
			skyPlotToolStripMenuItem.Size = new Size(202, 22);
			skyPlotToolStripMenuItem.Text = "Sky View";
			skyPlotToolStripMenuItem.Click += skyPlotToolStripMenuItem_Click;
			statisticsPlotToolStripMenuItem.Name = "statisticsPlotToolStripMenuItem";
			statisticsPlotToolStripMenuItem.Size = new Size(202, 22);
			statisticsPlotToolStripMenuItem.Text = "Statistics Plot";
			statisticsPlotToolStripMenuItem.Click += statisticsPlotToolStripMenuItem_Click;
			mapToolStripMenuItem.Name = "mapToolStripMenuItem";
			mapToolStripMenuItem.Size = new Size(202, 22);
			mapToolStripMenuItem.Text = "Map";
			mapToolStripMenuItem.Click += mapToolStripMenuItem_Click;
			cEPToolStripMenuItem.Name = "cEPToolStripMenuItem";
			cEPToolStripMenuItem.Size = new Size(202, 22);
			cEPToolStripMenuItem.Text = "CEP";
			cEPToolStripMenuItem.Click += cEPToolStripMenuItem_Click;
			satelliteImformationToolStripMenuItem.Name = "satelliteImformationToolStripMenuItem";
			satelliteImformationToolStripMenuItem.Size = new Size(202, 22);
			satelliteImformationToolStripMenuItem.Text = "Satellite Information";
			satelliteImformationToolStripMenuItem.Click += satelliteImformationToolStripMenuItem_Click;
			QuickCMDToolStripMenuItem.Name = "QuickCMDToolStripMenuItem";
			QuickCMDToolStripMenuItem.Size = new Size(202, 22);
			QuickCMDToolStripMenuItem.Text = "Quick Command";
			QuickCMDToolStripMenuItem.Click += QuickCMDToolStripMenuItem_Click;
			rawDataToolStripMenuItem.Name = "rawDataToolStripMenuItem";
			rawDataToolStripMenuItem.Size = new Size(202, 22);
			rawDataToolStripMenuItem.Text = "Raw Data";
			rawDataToolStripMenuItem.Click += rawDataToolStripMenuItem_Click;
			tTFFToolStripMenuItem.Name = "tTFFToolStripMenuItem";
			tTFFToolStripMenuItem.Size = new Size(202, 22);
			tTFFToolStripMenuItem.Text = "TTFF";
			tTFFToolStripMenuItem.Click += TTFFToolStripMenuItem_Click;
			windowToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[4] { tileHorizontalToolStripMenuItem, tileVerticalToolStripMenuItem, cascadeToolStripMenuItem, defaultLayoutToolStripMenuItem });
			windowToolStripMenuItem.Name = "windowToolStripMenuItem";
			windowToolStripMenuItem.Size = new Size(63, 20);
			windowToolStripMenuItem.Text = "Window";
			tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
			tileHorizontalToolStripMenuItem.Size = new Size(151, 22);
			tileHorizontalToolStripMenuItem.Text = "Tile Horizontal";
			tileHorizontalToolStripMenuItem.Click += tileHorizontalToolStripMenuItem_Click;
			tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
			tileVerticalToolStripMenuItem.Size = new Size(151, 22);
			tileVerticalToolStripMenuItem.Text = "Tile Vertical";
			tileVerticalToolStripMenuItem.Click += tileVerticalToolStripMenuItem_Click;
			cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
			cascadeToolStripMenuItem.Size = new Size(151, 22);
			cascadeToolStripMenuItem.Text = "Cascade";
			cascadeToolStripMenuItem.Click += cascadeToolStripMenuItem_Click;
			defaultLayoutToolStripMenuItem.Name = "defaultLayoutToolStripMenuItem";
			defaultLayoutToolStripMenuItem.Size = new Size(151, 22);
			defaultLayoutToolStripMenuItem.Text = "Default Layout";
			defaultLayoutToolStripMenuItem.Click += defaultLayoutToolStripMenuItem_Click;
			targetToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[6] { xMXA11xxToolStripMenuItem, xMXA12xxToolStripMenuItem, xS1110ToolStripMenuItem, xP2210ToolStripMenuItem, rcseriesToolStripMenuItem, eMSeriesToolStripMenuItem });
			targetToolStripMenuItem.Name = "targetToolStripMenuItem";
			targetToolStripMenuItem.Size = new Size(51, 20);
			targetToolStripMenuItem.Text = "Target";
			xMXA11xxToolStripMenuItem.Name = "xMXA11xxToolStripMenuItem";
			xMXA11xxToolStripMenuItem.Size = new Size(136, 22);
			xMXA11xxToolStripMenuItem.Text = "XM/XA11xx";
			xMXA11xxToolStripMenuItem.Click += XMXA11xxToolStripMenuItem_Click;
			xMXA12xxToolStripMenuItem.Name = "xMXA12xxToolStripMenuItem";
			xMXA12xxToolStripMenuItem.Size = new Size(136, 22);
			xMXA12xxToolStripMenuItem.Text = "XM/XA12xx";
			xMXA12xxToolStripMenuItem.Click += XMXA12xxToolStripMenuItem_Click;
			xS1110ToolStripMenuItem.Name = "xS1110ToolStripMenuItem";
			xS1110ToolStripMenuItem.Size = new Size(136, 22);
			xS1110ToolStripMenuItem.Text = "XS1110";
			xS1110ToolStripMenuItem.Click += XS1110ToolStripMenuItem_Click;
			xP2210ToolStripMenuItem.Name = "xP2210ToolStripMenuItem";
			xP2210ToolStripMenuItem.Size = new Size(136, 22);
			xP2210ToolStripMenuItem.Text = "XP2210";
			xP2210ToolStripMenuItem.Click += XP2210ToolStripMenuItem_Click;
			rcseriesToolStripMenuItem.Name = "rcseriesToolStripMenuItem";
			rcseriesToolStripMenuItem.Size = new Size(136, 22);
			rcseriesToolStripMenuItem.Text = "RC Series";
			rcseriesToolStripMenuItem.Visible = false;
			rcseriesToolStripMenuItem.Click += rC76xxToolStripMenuItem_Click;
			eMSeriesToolStripMenuItem.Name = "eMSeriesToolStripMenuItem";
			eMSeriesToolStripMenuItem.Size = new Size(136, 22);
			eMSeriesToolStripMenuItem.Text = "EM Series";
			eMSeriesToolStripMenuItem.Visible = false;
			eMSeriesToolStripMenuItem.Click += eMSeriesToolStripMenuItem_Click;
			aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			aboutToolStripMenuItem.Size = new Size(52, 20);
			aboutToolStripMenuItem.Text = "About";
			aboutToolStripMenuItem.Click += aboutToolStripMenuItem_Click;
			aboutToolStripMenuItem.MouseUp += aboutToolStripMenuItem_MouseUp;
			toolStrip1.AutoSize = false;
			toolStrip1.BackColor = Color.White;
			toolStrip1.ImageScalingSize = new Size(32, 32);
			toolStrip1.ImeMode = ImeMode.NoControl;
			toolStrip1.Items.AddRange(new ToolStripItem[28] { toolStripBtnPort, toolStripBtnRecordNMEA, toolStripBtnLoadNMEA, toolStripSplitBtnRTCM, toolStripBtnDownloadROM, toolStripBtnVersion, toolStripBtnEPO, toolStripBtnRecordDebugMsg, toolStripButtonEPH, toolStripBTNrestart, toolStripSeparator1, toolStripBtnPlay, toolStripLabel1, toolStripNumberControlPlayTime, toolStripLabel2, toolStripSeparator2, toolStripBtnPause, toolStripSeparator3, toolStripBtnStop, toolStripSeparator4, toolStripBtnGoto, toolStripNumberControlGoto, toolStripLabel4, toolStripSeparator5, toolStripLabelStep, toolStripLabel7, toolStripLabel_MODE, toolStripLabel3 });
			toolStrip1.Location = new Point(0, 24);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.RenderMode = ToolStripRenderMode.System;
			toolStrip1.Size = new Size(1111, 39);
			toolStrip1.TabIndex = 4;
			toolStrip1.Text = "toolStrip1";
			toolStripBtnPort.AutoSize = false;
			toolStripBtnPort.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripBtnPort.Image = (Image)resources.GetObject("toolStripBtnPort.Image");
			toolStripBtnPort.ImageTransparentColor = Color.Magenta;
			toolStripBtnPort.Name = "toolStripBtnPort";
			toolStripBtnPort.Size = new Size(36, 36);
			toolStripBtnPort.Text = "Port";
			toolStripBtnPort.Click += toolStripBtnCOMPort_Click;
			toolStripBtnRecordNMEA.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripBtnRecordNMEA.Image = (Image)resources.GetObject("toolStripBtnRecordNMEA.Image");
			toolStripBtnRecordNMEA.ImageTransparentColor = Color.Magenta;
			toolStripBtnRecordNMEA.Name = "toolStripBtnRecordNMEA";
			toolStripBtnRecordNMEA.Size = new Size(36, 36);
			toolStripBtnRecordNMEA.Text = "Record NMEA";
			toolStripBtnRecordNMEA.Click += toolStripBtnRecordNMEA_Click;
			toolStripBtnLoadNMEA.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripBtnLoadNMEA.Image = (Image)resources.GetObject("toolStripBtnLoadNMEA.Image");
			toolStripBtnLoadNMEA.ImageTransparentColor = Color.Magenta;
			toolStripBtnLoadNMEA.Name = "toolStripBtnLoadNMEA";
			toolStripBtnLoadNMEA.Size = new Size(36, 36);
			toolStripBtnLoadNMEA.Text = "Load NMEA";
			toolStripBtnLoadNMEA.Click += toolStripBtnLoadNMEA_Click;
			toolStripSplitBtnRTCM.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripSplitBtnRTCM.DropDownItems.AddRange(new ToolStripItem[1] { settingToolStripMenuItem });
			toolStripSplitBtnRTCM.Image = (Image)resources.GetObject("toolStripSplitBtnRTCM.Image");
			toolStripSplitBtnRTCM.ImageTransparentColor = Color.Magenta;
			toolStripSplitBtnRTCM.Name = "toolStripSplitBtnRTCM";
			toolStripSplitBtnRTCM.Size = new Size(48, 36);
			toolStripSplitBtnRTCM.Text = "Enable RTCM";
			toolStripSplitBtnRTCM.ButtonClick += toolStripSplitBtnRTCM_ButtonClick;
			settingToolStripMenuItem.Name = "settingToolStripMenuItem";
			settingToolStripMenuItem.Size = new Size(111, 22);
			settingToolStripMenuItem.Text = "Setting";
			settingToolStripMenuItem.Click += settingToolStripMenuItem_Click;
			toolStripBtnDownloadROM.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripBtnDownloadROM.Image = (Image)resources.GetObject("toolStripBtnDownloadROM.Image");
			toolStripBtnDownloadROM.ImageTransparentColor = Color.Magenta;
			toolStripBtnDownloadROM.Name = "toolStripBtnDownloadROM";
			toolStripBtnDownloadROM.Size = new Size(36, 36);
			toolStripBtnDownloadROM.Text = "Downlaod ROM";
			toolStripBtnDownloadROM.Click += toolStripBtnDownloadROM_Click;
			toolStripBtnDownloadROM.MouseUp += toolStripBtnDownloadROM_MouseUp;
			toolStripBtnVersion.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripBtnVersion.Image = (Image)resources.GetObject("toolStripBtnVersion.Image");
			toolStripBtnVersion.ImageTransparentColor = Color.Magenta;
			toolStripBtnVersion.Name = "toolStripBtnVersion";
			toolStripBtnVersion.Size = new Size(36, 36);
			toolStripBtnVersion.Text = "Inquire FW Version";
			toolStripBtnVersion.Click += toolStripButtonVERSION_Click;
			toolStripBtnEPO.AutoSize = false;
			toolStripBtnEPO.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripBtnEPO.Image = (Image)resources.GetObject("toolStripBtnEPO.Image");
			toolStripBtnEPO.ImageTransparentColor = Color.Magenta;
			toolStripBtnEPO.Name = "toolStripBtnEPO";
			toolStripBtnEPO.Size = new Size(36, 36);
			toolStripBtnEPO.Text = "AGNSS";
			toolStripBtnEPO.ToolTipText = "Download AGNSS Data";
			toolStripBtnEPO.Click += toolStripBtnEPO_Click;
			toolStripBtnRecordDebugMsg.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripBtnRecordDebugMsg.Image = (Image)resources.GetObject("toolStripBtnRecordDebugMsg.Image");
			toolStripBtnRecordDebugMsg.ImageTransparentColor = Color.Magenta;
			toolStripBtnRecordDebugMsg.Name = "toolStripBtnRecordDebugMsg";
			toolStripBtnRecordDebugMsg.Size = new Size(36, 36);
			toolStripBtnRecordDebugMsg.Text = "Record Debug Message";
			toolStripBtnRecordDebugMsg.Click += toolStripBtnRecordDebugMsg_Click;
			toolStripButtonEPH.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripButtonEPH.Image = (Image)resources.GetObject("toolStripButtonEPH.Image");
			toolStripButtonEPH.ImageTransparentColor = Color.Magenta;
			toolStripButtonEPH.Name = "toolStripButtonEPH";
			toolStripButtonEPH.Size = new Size(36, 36);
			toolStripButtonEPH.Text = "EPH ENABLE";
			toolStripButtonEPH.Click += toolStripButtonEPH_Click;
			toolStripBTNrestart.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripBTNrestart.DropDownItems.AddRange(new ToolStripItem[6] { fullColdStartToolStripMenuItem, coldStartToolStripMenuItem, warmStartToolStripMenuItem, hotStartToolStripMenuItem, hotStartTwoToolStripMenuItem, stopPositioningToolStripMenuItem });
			toolStripBTNrestart.Image = (Image)resources.GetObject("toolStripBTNrestart.Image");
			toolStripBTNrestart.ImageTransparentColor = Color.Magenta;
			toolStripBTNrestart.Name = "toolStripBTNrestart";
			toolStripBTNrestart.Size = new Size(48, 36);
			toolStripBTNrestart.Text = "Restart";
			toolStripBTNrestart.ButtonClick += toolStripBTNrestart_ButtonClick;
			toolStripBTNrestart.Click += toolStripBTNrestart_Click;
			fullColdStartToolStripMenuItem.Image = (Image)resources.GetObject("fullColdStartToolStripMenuItem.Image");
			fullColdStartToolStripMenuItem.Name = "fullColdStartToolStripMenuItem";
			fullColdStartToolStripMenuItem.Size = new Size(161, 22);
			fullColdStartToolStripMenuItem.Text = "Full Cold Start";
			fullColdStartToolStripMenuItem.Click += FULLtoolStripButton_Click;
			coldStartToolStripMenuItem.Image = (Image)resources.GetObject("coldStartToolStripMenuItem.Image");
			coldStartToolStripMenuItem.Name = "coldStartToolStripMenuItem";
			coldStartToolStripMenuItem.Size = new Size(161, 22);
			coldStartToolStripMenuItem.Text = "Cold Start";
			coldStartToolStripMenuItem.Click += COLDtoolStripButton_Click;
			warmStartToolStripMenuItem.Image = (Image)resources.GetObject("warmStartToolStripMenuItem.Image");
			warmStartToolStripMenuItem.Name = "warmStartToolStripMenuItem";
			warmStartToolStripMenuItem.Size = new Size(161, 22);
			warmStartToolStripMenuItem.Text = "Warm Start";
			warmStartToolStripMenuItem.Click += WARMtoolStripButton_Click;
			warmStartToolStripMenuItem.MouseUp += warmStartToolStripMenuItem_MouseUp;
			hotStartToolStripMenuItem.Image = (Image)resources.GetObject("hotStartToolStripMenuItem.Image");
			hotStartToolStripMenuItem.Name = "hotStartToolStripMenuItem";
			hotStartToolStripMenuItem.Size = new Size(161, 22);
			hotStartToolStripMenuItem.Text = "Hot Start";
			hotStartToolStripMenuItem.Click += HOTtoolStripButton_Click;
			hotStartTwoToolStripMenuItem.Image = (Image)resources.GetObject("hotStartTwoToolStripMenuItem.Image");
			hotStartTwoToolStripMenuItem.Name = "hotStartTwoToolStripMenuItem";
			hotStartTwoToolStripMenuItem.Size = new Size(161, 22);
			hotStartTwoToolStripMenuItem.Text = "Hot Start two";
			hotStartTwoToolStripMenuItem.Click += hotStartTwoToolStripMenuItem_Click;
			stopPositioningToolStripMenuItem.Image = (Image)resources.GetObject("stopPositioningToolStripMenuItem.Image");
			stopPositioningToolStripMenuItem.Name = "stopPositioningToolStripMenuItem";
			stopPositioningToolStripMenuItem.Size = new Size(161, 22);
			stopPositioningToolStripMenuItem.Text = "Stop Positioning";
			stopPositioningToolStripMenuItem.Click += stopPositioningToolStripMenuItem_Click;
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(6, 39);
			toolStripBtnPlay.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripBtnPlay.Image = (Image)resources.GetObject("toolStripBtnPlay.Image");
			toolStripBtnPlay.ImageTransparentColor = Color.Magenta;
			toolStripBtnPlay.Name = "toolStripBtnPlay";
			toolStripBtnPlay.Size = new Size(36, 36);
			toolStripBtnPlay.Text = "Play History Log";
			toolStripBtnPlay.Click += toolStripBtnPlay_Click;
			toolStripLabel1.Name = "toolStripLabel1";
			toolStripLabel1.Size = new Size(14, 36);
			toolStripLabel1.Text = "X";
			toolStripNumberControlPlayTime.Name = "toolStripNumberControlPlayTime";
			toolStripNumberControlPlayTime.Size = new Size(41, 36);
			toolStripNumberControlPlayTime.Text = "0";
			toolStripLabel2.Name = "toolStripLabel2";
			toolStripLabel2.Size = new Size(37, 36);
			toolStripLabel2.Text = "Times";
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(6, 39);
			toolStripBtnPause.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripBtnPause.Image = (Image)resources.GetObject("toolStripBtnPause.Image");
			toolStripBtnPause.ImageTransparentColor = Color.Magenta;
			toolStripBtnPause.Name = "toolStripBtnPause";
			toolStripBtnPause.Size = new Size(36, 36);
			toolStripBtnPause.Text = "Pause";
			toolStripBtnPause.Click += toolStripBtnPause_Click;
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new Size(6, 39);
			toolStripBtnStop.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripBtnStop.Image = (Image)resources.GetObject("toolStripBtnStop.Image");
			toolStripBtnStop.ImageTransparentColor = Color.Magenta;
			toolStripBtnStop.Name = "toolStripBtnStop";
			toolStripBtnStop.Size = new Size(36, 36);
			toolStripBtnStop.Text = "Stop";
			toolStripBtnStop.Click += toolStripBtnStop_Click;
			toolStripSeparator4.Name = "toolStripSeparator4";
			toolStripSeparator4.Size = new Size(6, 39);
			toolStripBtnGoto.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripBtnGoto.Image = (Image)resources.GetObject("toolStripBtnGoto.Image");
			toolStripBtnGoto.ImageTransparentColor = Color.Magenta;
			toolStripBtnGoto.Name = "toolStripBtnGoto";
			toolStripBtnGoto.Size = new Size(36, 36);
			toolStripBtnGoto.Text = "Go to the specified step";
			toolStripBtnGoto.Click += toolStripBtnGoto_Click;
			toolStripNumberControlGoto.Name = "toolStripNumberControlGoto";
			toolStripNumberControlGoto.Size = new Size(41, 36);
			toolStripNumberControlGoto.Text = "0";
			toolStripLabel4.Name = "toolStripLabel4";
			toolStripLabel4.Size = new Size(35, 36);
			toolStripLabel4.Text = "Steps";
			toolStripSeparator5.Name = "toolStripSeparator5";
			toolStripSeparator5.Size = new Size(6, 39);
			toolStripLabelStep.Name = "toolStripLabelStep";
			toolStripLabelStep.Size = new Size(60, 36);
			toolStripLabelStep.Text = "Step # 0/0";
			toolStripLabel7.Name = "toolStripLabel7";
			toolStripLabel7.Size = new Size(22, 36);
			toolStripLabel7.Text = "     ";
			toolStripLabel_MODE.Alignment = ToolStripItemAlignment.Right;
			toolStripLabel_MODE.Image = (Image)resources.GetObject("toolStripLabel_MODE.Image");
			toolStripLabel_MODE.Name = "toolStripLabel_MODE";
			toolStripLabel_MODE.Size = new Size(32, 36);
			toolStripLabel_MODE.ToolTipText = "Idle Mode";
			toolStripLabel3.Alignment = ToolStripItemAlignment.Right;
			toolStripLabel3.Name = "toolStripLabel3";
			toolStripLabel3.Size = new Size(10, 36);
			toolStripLabel3.Text = " ";
			toolStrip2.BackColor = Color.White;
			toolStrip2.Dock = DockStyle.Bottom;
			toolStrip2.Items.AddRange(new ToolStripItem[19] { toolStripComboBoxCOM, toolStripLabel5, toolStripComboBoxPort, toolStripLabel6, toolStripComboBoxBaud, toolStripSeparator12, toolStripLabel8, toolStripComboBoxModemPort, toolStripSeparator6, chipStatusStrip, fwVersionLabel, toolStripSeparator7, NMEAStatuStripLable, toolStripSeparator8, RTCMStatusStrip, toolStripSeparator9, recordTimeStatusStrip, toolStripSeparator11, toolStripLabel_Err });
			toolStrip2.Location = new Point(0, 600);
			toolStrip2.Name = "toolStrip2";
			toolStrip2.RenderMode = ToolStripRenderMode.System;
			toolStrip2.Size = new Size(1111, 25);
			toolStrip2.TabIndex = 0;
			toolStrip2.Text = "toolStrip2";
			toolStripComboBoxCOM.DropDownStyle = ComboBoxStyle.DropDownList;
			toolStripComboBoxCOM.FlatStyle = FlatStyle.Flat;
			toolStripComboBoxCOM.Items.AddRange(new object[2] { "COM", "USB" });
			toolStripComboBoxCOM.Name = "toolStripComboBoxCOM";
			toolStripComboBoxCOM.Size = new Size(81, 25);
			toolStripComboBoxCOM.SelectedIndexChanged += toolStripComboBoxCOM_SelectedIndexChanged;
			toolStripComboBoxCOM.Click += toolStripComboBoxCOM_Click;
			toolStripLabel5.Name = "toolStripLabel5";
			toolStripLabel5.Size = new Size(29, 22);
			toolStripLabel5.Text = "Port";
			toolStripComboBoxPort.DropDownStyle = ComboBoxStyle.DropDownList;
			toolStripComboBoxPort.DropDownWidth = 120;
			toolStripComboBoxPort.Name = "toolStripComboBoxPort";
			toolStripComboBoxPort.Size = new Size(75, 25);
			toolStripComboBoxPort.Click += toolStripComboBoxPort_Click;
			toolStripComboBoxPort.DropDown += toolStripComboBoxPort_Click;
			toolStripLabel6.Name = "toolStripLabel6";
			toolStripLabel6.Size = new Size(34, 22);
			toolStripLabel6.Text = "Baud";
			toolStripComboBoxBaud.DropDownStyle = ComboBoxStyle.DropDownList;
			toolStripComboBoxBaud.Items.AddRange(new object[9] { "4800", "9600", "19200", "38400", "57600", "115200", "230400", "460800", "921600" });
			toolStripComboBoxBaud.Name = "toolStripComboBoxBaud";
			toolStripComboBoxBaud.Size = new Size(90, 25);
			toolStripSeparator12.Name = "toolStripSeparator12";
			toolStripSeparator12.Size = new Size(6, 25);
			toolStripLabel8.Name = "toolStripLabel8";
			toolStripLabel8.Size = new Size(76, 22);
			toolStripLabel8.Text = "Modem Port:";
			toolStripLabel8.Visible = false;
			toolStripLabel8.MouseUp += toolStripLabel8_MouseUp;
			toolStripComboBoxModemPort.DropDownStyle = ComboBoxStyle.DropDownList;
			toolStripComboBoxModemPort.Name = "toolStripComboBoxModemPort";
			toolStripComboBoxModemPort.Size = new Size(90, 25);
			toolStripComboBoxModemPort.Visible = false;
			toolStripComboBoxModemPort.DropDownClosed += toolStripComboBoxModemPort_DropDownClosed;
			toolStripComboBoxModemPort.Click += toolStripComboBoxModemPort_Click;
			toolStripComboBoxModemPort.DropDown += toolStripComboBoxModemPort_Click;
			toolStripComboBoxModemPort.Enter += toolStripComboBoxModemPort_Click;
			toolStripSeparator6.Name = "toolStripSeparator6";
			toolStripSeparator6.Size = new Size(6, 25);
			chipStatusStrip.Name = "chipStatusStrip";
			chipStatusStrip.Size = new Size(65, 22);
			chipStatusStrip.Text = "Series: N/A";
			fwVersionLabel.Name = "fwVersionLabel";
			fwVersionLabel.Size = new Size(124, 22);
			fwVersionLabel.Text = "Firmware Version: N/A";
			toolStripSeparator7.Name = "toolStripSeparator7";
			toolStripSeparator7.Size = new Size(6, 25);
			NMEAStatuStripLable.Name = "NMEAStatuStripLable";
			NMEAStatuStripLable.Size = new Size(98, 22);
			NMEAStatuStripLable.Text = "Load NMEA: N/A";
			toolStripSeparator8.Name = "toolStripSeparator8";
			toolStripSeparator8.Size = new Size(6, 25);
			RTCMStatusStrip.Alignment = ToolStripItemAlignment.Right;
			RTCMStatusStrip.Name = "RTCMStatusStrip";
			RTCMStatusStrip.RightToLeft = RightToLeft.No;
			RTCMStatusStrip.Size = new Size(81, 22);
			RTCMStatusStrip.Text = "RTCM: disable";
			toolStripSeparator9.Alignment = ToolStripItemAlignment.Right;
			toolStripSeparator9.Name = "toolStripSeparator9";
			toolStripSeparator9.Size = new Size(6, 25);
			recordTimeStatusStrip.Alignment = ToolStripItemAlignment.Right;
			recordTimeStatusStrip.Name = "recordTimeStatusStrip";
			recordTimeStatusStrip.Size = new Size(143, 22);
			recordTimeStatusStrip.Text = "Record Elapsed Time: N/A";
			toolStripSeparator11.Alignment = ToolStripItemAlignment.Right;
			toolStripSeparator11.Name = "toolStripSeparator11";
			toolStripSeparator11.Size = new Size(6, 25);
			toolStripLabel_Err.Name = "toolStripLabel_Err";
			toolStripLabel_Err.Size = new Size(0, 22);
			RecvTimer.Tick += timer1_Tick;
			timer_SAT_PIC.Interval = 1000;
			timer_SAT_PIC.Tick += timer_SAT_PIC_Tick;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1111, 625);
			base.Controls.Add(toolStrip1);
			base.Controls.Add(menuStrip1);
			base.Controls.Add(toolStrip2);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.IsMdiContainer = true;
			base.MainMenuStrip = menuStrip1;
			MinimumSize = new Size(480, 240);
			base.Name = "MainForm";
			RightToLeft = RightToLeft.No;
			Text = "SW GNSS Tool";
			base.WindowState = FormWindowState.Maximized;
			base.FormClosing += MainForm_FormClosing;
			base.Load += MainForm_Load;
			base.ResizeEnd += MainForm_ResizeEnd;
			base.SizeChanged += MainForm_SizeChanged;
			menuStrip1.ResumeLayout(performLayout: false);
			menuStrip1.PerformLayout();
			toolStrip1.ResumeLayout(performLayout: false);
			toolStrip1.PerformLayout();
			toolStrip2.ResumeLayout(performLayout: false);
			toolStrip2.PerformLayout();
			ResumeLayout(performLayout: false);
			PerformLayout();
		}
	}
}
