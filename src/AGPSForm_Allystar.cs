/*
 * Downloads an assisted-GNSS ephemeris file over FTP, splits its records into smaller packets,
 * streams them to the receiver through the parent form's serial port and times the first fix over
 * repeated restarts. Start calls btnDownload_Click, which picks the round count and calls
 * prepareDownload. That method checks the input, fetches the file, then runs
 * CheckAGPSFileValidate, GetNumberOfPacket and SetAGPSPacket in that order, because each fills a
 * field the next one reads: nFileLength, then TotalPacket, then aryAGPS. DownloadAGPS2Module then
 * starts a worker thread that restarts the module, sends aryAGPS and watches parentForm.fix. Each
 * measured first fix goes into the result list, which can be saved as text or CSV.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Diagnostics;

namespace QuaroRo
{
	public class AGPSForm_Allystar : Form
    {
		/// <summary>
		/// The owning form supplies the serial port (GetSWPort), the parser, the usingUSB mode
		/// value and the fix flag that the worker polls.
		/// </summary>
		private MainForm parentForm;
		private QuaroRo.CFTP myFtpClient;
		private double TTFFTime = 0;
		private byte[][] PEPHCmd = new byte[2][];
		private byte[] PEPHGPSCmd = new byte[] { 0xF1, 0xD9, 0x0B, 0x32, 0x01, 0x00, 0x00, 0x3E, 0x02 };
		private byte[] PEPHBDCmd = new byte[] { 0xF1, 0xD9, 0x0B, 0x33, 0x01, 0x00, 0x00, 0x3B, 0xF1};
		private BinaryReader AGPSbr;
		/// <summary>
		/// Each record in the ephemeris file has a 4-byte header, a 2-byte little-endian payload
		/// length, the payload, then a 2-byte checksum. npayload holds the length of the record
		/// read last.
		/// </summary>
		private int nHEADERLENGTH = 4, nPAYLOADLENGTH = 2, nCHECKSUMLENGTH = 2,npayload = 0;
		private bool FTPDownload;
		/// <summary>
		/// The number of restart rounds the worker runs. countTotalTime counts completed rounds and
		/// is reset to 0 before each run.
		/// </summary>
		private int AGPSTime =0;
		string PathFileName;
		/// <summary>
		/// TotalPacket first holds the number of file records. After SetAGPSPacket it holds the
		/// number of split packets in aryAGPS. PacketCount counts write attempts.
		/// </summary>
		int nFileLength, TotalPacket, PacketCount;
		/// <summary>
		/// Packets ready to send, each with header, length, payload and checksum. SetAGPSPacket
		/// builds them and the worker sends them by index.
		/// </summary>
		byte[][] aryAGPS;
		private int nTimer1noACKCount = 0;
		Thread AllystarAGPSThread;
		int countTotalTime = 0;
		private string strAGPSAck = "F1D90501";
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtBox_password;
		private System.Windows.Forms.TextBox txtBox_account;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtBox_ftp_address;
		private System.Windows.Forms.Label label3;
		byte[] usb_AGPS_buffer = new byte[10];
		bool APGS_wait_rx_flag = false;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox comboBoxEph;
		private System.Windows.Forms.RadioButton radioButton_Online;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnDownload;
		private System.Windows.Forms.TextBox textBoxStatus;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label time_label;
		private System.Windows.Forms.RadioButton radioButtonCold;
		private System.Windows.Forms.RadioButton radioButtonWarm;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioButton10Time;
		private System.Windows.Forms.RadioButton radioButton3Time;
		private System.Windows.Forms.RadioButton radioButton1Time;
		private System.Windows.Forms.RadioButton radioButtonCustom;
		private System.Windows.Forms.NumericUpDown numericUpDownTime;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.ListView listViewResult;
		/// <summary>
		/// Times each round from the first packet sent. Its elapsed value feeds time_label and
		/// TTFFTime.
		/// </summary>
		private System.Diagnostics.Stopwatch stopWatch;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button ExcelButton;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Set on the UI thread by the Close button. The worker reads it while it waits for a fix
		/// after the last packet.
		/// </summary>
		bool stop = false;
		bool btnCancelClicked = false;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		byte[] wait_ack_cmd = new byte[] { 0xF1, 0xD9, 0x05, 0x01 };
		/// <summary>
		/// Fills the FTP fields with default values, so Start passes the empty-field check unless
		/// the user clears one.
		/// </summary>
		public AGPSForm_Allystar(MainForm form)
		{
			stopWatch = new Stopwatch();
			InitializeComponent();
			parentForm = form;
			FTPDownload = false;
			PathFileName = "";
			nFileLength = 0;
			TotalPacket = 0;
			PacketCount = 0;
			txtBox_ftp_address.Text = "ftp://ftp.agnss-data.example/";
			txtBox_account.Text = "agnss_user";
			txtBox_password.Text = "YOUR_FTP_PASSWORD";
		}

		private void btnDownload_Click(object sender, EventArgs e)
		{
			// If no round option is checked, AGPSTime keeps its previous value. Load checks the
			// single-round option, so the first run defaults to 1. A custom value of 0 makes the
			// worker run no rounds.
			if (radioButton1Time.Checked)
				AGPSTime = 1;
			else if (radioButton3Time.Checked)
				AGPSTime = 3;
			else if (radioButton10Time.Checked)
				AGPSTime = 10;
			else if (radioButtonCustom.Checked)
				AGPSTime = Convert.ToInt32(numericUpDownTime.Value);

			prepareDownload();
		}

		/// <summary>
		/// Checks the FTP fields and the ephemeris choice, then downloads the file into
		/// Documents\QuaroRo_EPO. An empty string from download means success; anything else is
		/// shown as the status.
		/// </summary>
		private void prepareDownload()
		{
			
			stopWatch.Reset();
			progressBar.Value = 0;
			String filename = "";
            if (txtBox_password.Text == "" || txtBox_account.Text == "" || txtBox_ftp_address.Text == "")
            {
				textBoxStatus.Text = "Please fill in the FTP info first!!!";
				btnDownload.Enabled = true;
				return;
            }

			if (comboBoxEph.SelectedIndex < 0)
			{
				textBoxStatus.Text = "Please select the ephemeris!!!";
				btnDownload.Enabled = true;
				return;
			}

			textBoxStatus.Text = "Downloading...";
			FTPDownload = true;
			myFtpClient = new QuaroRo.CFTP(txtBox_ftp_address.Text, txtBox_account.Text, txtBox_password.Text);
			
			if (this.radioButton_Online.Checked)
			{
				// The indices follow the designer's combo items GPS, BEIDOU and GPS+BEIDOU, so
				// reordering those items changes which file is fetched.
				if (comboBoxEph.SelectedIndex == 0)
                    filename = "HD_GPS.hdb";
                else if (comboBoxEph.SelectedIndex == 1)
                    filename = "HD_BDS.hdb";
                else if (comboBoxEph.SelectedIndex == 2)
                    filename = "HD_GPS_BDS.hdb";
            }

			if (radioButton_Online.Checked)
			{
				Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\QuaroRo_EPO");
				PathFileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\QuaroRo_EPO\\" +  filename; 
				string ret = myFtpClient.download(filename, PathFileName);
				if (ret == string.Empty)
				{
					Thread.Sleep(100);
					textBoxStatus.Text = "Download file successfully!";
					// The pause before the file is read is 300 ms on the USB path and 1200 ms
					// otherwise. A usingUSB value below zero gets no extra pause.
					if (parentForm.usingUSB > 0)
						Thread.Sleep(300);
					else if (parentForm.usingUSB == 0)
						Thread.Sleep(1200);
					
					FTPDownload = false;
					if (CheckAGPSFileValidate())
					{
						// This must follow CheckAGPSFileValidate, which sets nFileLength. A count
						// of zero leaves the success message showing and starts nothing.
						TotalPacket = GetNumberOfPacket();
						if (TotalPacket > 0)
						{
							// Overwrites TotalPacket with the number of split packets, which is
							// the count the worker uses for progress and for its end test.
							SetAGPSPacket();
							// Reset before the thread starts, because the worker loops until
							// countTotalTime reaches AGPSTime.
							countTotalTime = 0;
							DownloadAGPS2Module();
							textBoxStatus.Text = "Download data to module...";
						}
					} 
                    else
                    {
						textBoxStatus.Text = "File format is incorrect!";
						btnDownload.Enabled = true;
					}
				}
                else
                {
					textBoxStatus.Text = ret;
					FTPDownload = false;
					btnDownload.Enabled = true;
				}
			}
		}

		private void DoColdStart()
        {
			string msg = "";
			string command = "";
			Int32 checksum = 0;
			// Cold (01) and warm (02) restarts differ only in the last field of the sentence.
			if (this.radioButtonCold.Checked)
				msg = "PHD,06,40,U,BB,01";
			else if (this.radioButtonWarm.Checked)
				msg = msg = "PHD,06,40,U,BB,02";

			// The checksum is the XOR of every character between the dollar sign and the asterisk,
			// written as two uppercase hex digits. For example, "AB" gives 0x41 ^ 0x42 = 0x03,
			// sent as "*03".
			for (int i = 0; i < msg.Length; i++)
			{
				checksum ^= Convert.ToByte(msg[i]);
			}

			command = "$" + msg + "*" + checksum.ToString("X2") + System.Environment.NewLine;
			parentForm.GetSWPort().Write(command);
		}

		private bool AGPS_ack()
		{
			if(parentForm.usingUSB > 0)
            {
				try
				{
					usb_AGPS_buffer = parentForm.GetSWPort().Read(10);
				}
                catch
                {
				}
			}
			else
			{				
				Thread.Sleep(20);
				if (usb_AGPS_buffer[0] != 0)
				{
					usb_AGPS_buffer = parentForm.GetSWPort().Read(10);
				}
                else
                {
					Thread.Sleep(900);
				}
			}

			int ret = 0;
			APGS_wait_rx_flag = false;

			if (parentForm.usingUSB > 0)
            {
				for (int i = 0; i < 4; i++)
				{
					if (usb_AGPS_buffer[i] == wait_ack_cmd[i])
					{
						ret++;
					}
					else
						APGS_wait_rx_flag = false;
				}
				APGS_wait_rx_flag = true;
			}
            else
            {
				APGS_wait_rx_flag = true;
			}
			APGS_wait_rx_flag = true;
			return APGS_wait_rx_flag;
		}
		
		/// <summary>
		/// Runs AGPSTime rounds. Each round restarts the module, streams every packet and waits for
		/// parentForm.fix to record a first-fix time. The stopwatch starts just before the first
		/// packet goes out. Runs on its own thread, so the controls are set through Invoke.
		/// </summary>
		private void AllystarAPGSUpgradeThread()
		{
			int Progress = 0;
			int nretry = 0;
			bool finish = false;
			int index = 0;
			bool eph_exe_flag = true;
			Invoke(new Action(() => ControlBox = false));
			// Each pass is one measured round. countTotalTime + 1 is the round number recorded in
			// the results.
			while(countTotalTime < AGPSTime)
			{
				DoColdStart();
				// On USB, the parsed satellite list is cleared and receiving is paused while
				// packets go out, then resumed after the send loop. Other connections only wait.
				if(parentForm.usingUSB > 0)
				{
					parentForm.GetParse().ClearSatelliteList();
					parentForm.GetSWPort().PauseRecieve();
					Thread.Sleep(1000);
				}
                else if (parentForm.usingUSB == 0)
					Thread.Sleep(1200);
				
				// AGNSSing stays true until the last packet is sent. fix is cleared so that only a
				// fix from this round ends the timing.
				parentForm.GetSWPort().AGNSSing = true;
				parentForm.fix = false;
				Invoke(new Action(() => btnDownload.Enabled = false));
				Progress = 0;
				nretry = 0;
				finish = false;
				index = 0;
				eph_exe_flag = true;
				Invoke(new Action(() => ControlBox = false));
				stopWatch.Reset();
				stopWatch.Start();
				SendAGPSPacket(index);
				eph_exe_flag = false;
				finish = true;
				if (parentForm.usingUSB == 0)
					finish = true;
				if (finish)
				{
					finish = false;
					SendAGPSPacket(index);
					do
					{
						// Packets are paced 50 ms apart on USB and 800 ms apart otherwise, plus 10
						// ms after each write.
						if (parentForm.usingUSB > 0)
							Thread.Sleep(50);
						else
							Thread.Sleep(800);

						TimeSpan ts = stopWatch.Elapsed;
						Invoke(new Action(() => time_label.Text = string.Format("{0:0.00}", ((ts.TotalMilliseconds) / 1000))));
						// Integer percent of packets sent so far. For example, index 3 of 8 gives
						// 300 / 8 = 37.
						Progress = (index * 100) / TotalPacket;

						Invoke(new Action(() =>
						{
							label2.Text = Progress.ToString() + "%";
							progressBar.Value = Progress;
						}));

						index++;
						nretry = 0;
						// After the last packet the loop ends and AGNSSing is cleared. The fix
						// wait further down then takes over.
						if (TotalPacket == index)
						{
							finish = true;
							parentForm.GetSWPort().AGNSSing = false;
							break;
						}
						
						SendAGPSPacket(index);
						
						Thread.Sleep(10);

						ts = stopWatch.Elapsed;
						Invoke(new Action(() => time_label.Text = string.Format("{0:0.00}", ((ts.TotalMilliseconds) / 1000))));
						// A fix reported in the first 1.5 s does not end the round. After that, a
						// fix stops sending early and records the time.
						if (ts.TotalMilliseconds > 1500 && parentForm.fix)
						{
							finish = true;
							Progress = 100;
							Invoke(new Action(() =>
							{
								label2.Text = Progress.ToString() + "%";
								progressBar.Value = Progress;
								textBoxStatus.Text = "Download data to module successfully!";
							}));
							// Seconds rounded to two decimals, so 8,456 ms gives 8.46.
							TTFFTime = Math.Round(stopWatch.Elapsed.TotalMilliseconds / 1000, 2);
							Invoke(new Action(() => time_label.Text = TTFFTime.ToString()));
							stopWatch.Stop();
							
							if (radioButtonCold.Checked)
							{
								// The row is added on the UI thread. Its type follows the restart
								// radio and its ephemeris text comes from the combo.
								Invoke(new Action(() => addResult("Cold Start", comboBoxEph.SelectedItem.ToString(), countTotalTime + 1, TTFFTime)));
							}
							else if (radioButtonWarm.Checked)
							{
								Invoke(new Action(() => addResult("Warm Start", comboBoxEph.SelectedItem.ToString(), countTotalTime + 1, TTFFTime)));
							}

							break;
						}
					} while (index < TotalPacket && nretry < 10);
				}
				Invoke(new Action(() => btnCancel.Enabled = true));
				if(parentForm.usingUSB > 0)
					parentForm.GetSWPort().ResumeRecieve();
				// finish together with index == TotalPacket means every packet went out without an
				// early fix. The fix is then awaited here, with a 2 s floor instead of 1.5 s.
				if (finish && index == TotalPacket)
				{
					Progress = (index * 100) / TotalPacket;
					Invoke(new Action(() =>
					{
						label2.Text = Progress.ToString() + "%";
						progressBar.Value = Progress;
						textBoxStatus.Text = "Download data to module successfully!";
					}));
					// This wait has no timeout. It ends only on a fix, on stop or on
					// btnCancelClicked, and both flags are set by the Close button.
					while(!stop)
                    {
						TimeSpan ts = stopWatch.Elapsed;
						Invoke(new Action(() => time_label.Text = string.Format("{0:0.00}", ((ts.TotalMilliseconds) / 1000))));
						if (ts.TotalMilliseconds > 2000 && parentForm.fix)
						{
							TTFFTime = Math.Round(ts.TotalMilliseconds / 1000, 2);
							Invoke(new Action(() => time_label.Text = TTFFTime.ToString()));
							stopWatch.Stop();
							if (radioButtonCold.Checked)
							{
								Invoke(new Action(() => addResult("Cold Start", comboBoxEph.SelectedItem.ToString(), countTotalTime + 1, TTFFTime)));
							}
							else if (radioButtonWarm.Checked)
							{
								Invoke(new Action(() => addResult("Warm Start", comboBoxEph.SelectedItem.ToString(), countTotalTime + 1, TTFFTime)));
							}

							break;
						}
                        else if (btnCancelClicked)
                        {
							break;
						}
                    }
				}
                else
                {
					// Reached after an early fix, where the stopwatch is already stopped.
					stopWatch.Stop();
				}
				// Ten seconds pass between rounds before the next restart.
				Thread.Sleep(10000);
				countTotalTime++;
			}
			// All rounds are done: Start and the close box are given back.
			Invoke(new Action(() => { btnDownload.Enabled = true; ControlBox = true; }));
			AllystarAGPSThread.Abort();
		}

		private void DownloadAGPS2Module()
        {
			// Resets the shared counter and cancel flags before a run. An older thread reference
			// is dropped, not joined.
			PacketCount = 0;
			btnCancelClicked = false;
			stop = false;
			if (AllystarAGPSThread != null)
				AllystarAGPSThread = null;

			AllystarAGPSThread = new Thread(new ThreadStart(AllystarAPGSUpgradeThread));
			AllystarAGPSThread.Start();
		}

		private void SendAGPSPacket(int nCount)
        {
			try
			{
				// Write failures are swallowed and PacketCount still grows, so it counts attempts
				// rather than delivered packets.
				parentForm.GetSWPort().Write(aryAGPS[nCount]);
			}
			catch
            {
            }
			PacketCount++;
		}

		/// <summary>
		/// Re-reads the file record by record and splits each record's payload into packets of
		/// whole messages: 65 bytes per GPS message and 92 per BeiDou message, with at most three
		/// GPS or two BeiDou messages per packet. Each packet copies the record's 4-byte header,
		/// gets a new length and its own checksum, and is stored in aryAGPS in file order.
		/// </summary>
		private void SetAGPSPacket()
		{
			int pointer = 0;
			int count_ephemeris = 0;
			int original_packet = 0;
			byte[] stream = new byte[nHEADERLENGTH];
			byte[] ephemerisData;
			byte[] tempArray;

			byte[] payload = new byte[nPAYLOADLENGTH];
			byte[] checksum = new byte[nCHECKSUMLENGTH];
			// Five slots are reserved per file record. TotalPacket is replaced below by the count
			// actually filled.
			aryAGPS = new byte[TotalPacket * 5][];
			using (AGPSbr = new BinaryReader(File.Open(PathFileName, FileMode.Open)))
			{
				for (int packet_count = 0; packet_count < TotalPacket; packet_count++)
				{
					// pointer jumps by the full record size. For example, a 455-byte payload moves
					// it 463 bytes to the next header.
					AGPSbr.BaseStream.Position = pointer;
					stream = AGPSbr.ReadBytes(nHEADERLENGTH);
					payload = AGPSbr.ReadBytes(nPAYLOADLENGTH);
					npayload = payload[0] | (payload[1] << 8);
					ephemerisData = new byte[npayload];
					ephemerisData = AGPSbr.ReadBytes(npayload);
					pointer = pointer + npayload + nHEADERLENGTH + nPAYLOADLENGTH + nCHECKSUMLENGTH;
					if(stream[3] == (byte)0x32)//GPS
						original_packet = 65;
					else if (stream[3] == (byte)0x33)//BDS
						original_packet = 92;
					payload[0] = (byte)original_packet;
					payload[1] = 0;
					// Counts whole messages in the payload. Bytes after the last whole message are
					// not copied.
					int segment = npayload / original_packet;

					if (stream[3] == (byte)0x32) // GPS Ephemeris, 3 ephemeris messages
					{
						if (segment >= 3)
						{
							int n_eph_time = 3;
							int last_packet = 0;
							int last_count = 0;
							// Worked example with 7 GPS messages (455 bytes): the passes copy 3
							// messages from offset 0 and 3 from offset 195. n_eph_time is then cut
							// to 7 % 3 = 1, and one message is copied from offset 390. That gives
							// three packets with lengths 195, 195 and 65. With 6 messages,
							// n_eph_time becomes 0 after the second pass and the loop breaks.
							for (last_count = 0; last_count < (int)(Math.Ceiling(segment / 3.0)); last_count++)
							{
								tempArray = new byte[original_packet * n_eph_time + nHEADERLENGTH + nPAYLOADLENGTH + nCHECKSUMLENGTH];
								// The length fits in one byte (3 * 65 = 195 and 2 * 92 = 184), so
								// the high byte stays 0.
								payload[0] = (byte)(original_packet * n_eph_time);
								payload[1] = 0;
								Array.Copy(stream, tempArray, nHEADERLENGTH);
								Array.Copy(payload, 0, tempArray, nHEADERLENGTH, nPAYLOADLENGTH);
								// The offset is last_count * 65 * last_packet. last_packet holds
								// the previous pass's size, which is 3 for every full group, so
								// pass 2 starts at 2 * 65 * 3 = 390.
								Array.Copy(ephemerisData, last_count * original_packet * last_packet, tempArray, nHEADERLENGTH + nPAYLOADLENGTH, original_packet * n_eph_time);
								//calculate sum and set to tail
								checksum = calBinarychecksum(tempArray, 2, 2 + nPAYLOADLENGTH + original_packet * n_eph_time);

								// The sum runs from index 2 through the last payload byte,
								// covering header bytes 2 and 3, both length bytes and the
								// payload. It is stored in the last two bytes.
								Array.Copy(checksum, 0, tempArray, tempArray.Length - nCHECKSUMLENGTH, nCHECKSUMLENGTH);
								aryAGPS[count_ephemeris + last_count] = tempArray;

								last_packet = n_eph_time;
								if ((segment - n_eph_time * (last_count + 1)) / 3 == 0)
									n_eph_time = segment % 3;
								if (n_eph_time == 0)
									break;
							}
							count_ephemeris = count_ephemeris + (int)(Math.Ceiling(segment / 3.0));
						}
						else
						{
							// Fewer than three messages fit in one packet that holds all of them.
							tempArray = new byte[original_packet * segment + nHEADERLENGTH + nPAYLOADLENGTH + nCHECKSUMLENGTH];
							payload[0] = (byte)(original_packet * segment);
							payload[1] = 0;
							Array.Copy(stream, tempArray, nHEADERLENGTH);
							Array.Copy(payload, 0, tempArray, nHEADERLENGTH, nPAYLOADLENGTH);
							Array.Copy(ephemerisData, 0, tempArray, nHEADERLENGTH + nPAYLOADLENGTH, original_packet * segment);
							//calculate sum and set to tail
							checksum = calBinarychecksum(tempArray, 2, 2 + nPAYLOADLENGTH + original_packet * segment);

							Array.Copy(checksum, 0, tempArray, tempArray.Length - nCHECKSUMLENGTH, nCHECKSUMLENGTH);
							aryAGPS[count_ephemeris] = tempArray;
							count_ephemeris++;
						}
					}
					else if (stream[3] == (byte)0x33) // BeiDou Ephemeris, 2 ephemeris messages
					{
						if (segment >= 2)
						{
							int n_eph_time = 2;
							int last_packet = 0;
							int last_count = 0;
							// Splits the same way, in pairs. For example, 5 BeiDou messages (460
							// bytes) give packets of 2, 2 and then 5 % 2 = 1 message, copied from
							// offsets 0, 184 and 368.
							for (last_count = 0; last_count < (int)(Math.Ceiling(segment / 2.0)); last_count++)
							{
								tempArray = new byte[original_packet * n_eph_time + nHEADERLENGTH + nPAYLOADLENGTH + nCHECKSUMLENGTH];
								payload[0] = (byte)(original_packet * n_eph_time);
								payload[1] = 0;
								Array.Copy(stream, tempArray, nHEADERLENGTH);
								Array.Copy(payload, 0, tempArray, nHEADERLENGTH, nPAYLOADLENGTH);
								Array.Copy(ephemerisData, last_count * original_packet * last_packet, tempArray, nHEADERLENGTH + nPAYLOADLENGTH, original_packet * n_eph_time);
								//calculate sum and set to tail
								checksum = calBinarychecksum(tempArray, 2, 2 + nPAYLOADLENGTH + original_packet * n_eph_time);

								Array.Copy(checksum, 0, tempArray, tempArray.Length - nCHECKSUMLENGTH, nCHECKSUMLENGTH);
								aryAGPS[count_ephemeris + last_count] = tempArray;
								last_packet = n_eph_time;
								if ((segment - n_eph_time * (last_count + 1)) / 2 == 0)
									n_eph_time = segment % 2;
							}
							count_ephemeris = count_ephemeris + (int)(Math.Ceiling(segment / 2.0));
						}
						else
						{
							tempArray = new byte[original_packet * segment + nHEADERLENGTH + nPAYLOADLENGTH + nCHECKSUMLENGTH];
							payload[0] = (byte)(original_packet * segment);
							payload[1] = 0;
							Array.Copy(stream, tempArray, nHEADERLENGTH);
							Array.Copy(payload, 0, tempArray, nHEADERLENGTH, nPAYLOADLENGTH);
							Array.Copy(ephemerisData, 0, tempArray, nHEADERLENGTH + nPAYLOADLENGTH, original_packet * segment);
							//calculate sum and set to tail
							checksum = calBinarychecksum(tempArray, 2, 2 + nPAYLOADLENGTH + original_packet * segment);

							Array.Copy(checksum, 0, tempArray, tempArray.Length - nCHECKSUMLENGTH, nCHECKSUMLENGTH);
							aryAGPS[count_ephemeris] = tempArray;
							count_ephemeris++;
						}
					}
				}
				// From here on, TotalPacket counts packets in aryAGPS, not file records.
				TotalPacket = count_ephemeris;
			}
		}

		/// <summary>
		/// Counts records by hopping from header to header using each stored length. It needs
		/// nFileLength from CheckAGPSFileValidate and returns 0 when that is 0. The local
		/// TotalPacket hides the field, so only the caller sets the field.
		/// </summary>
		private int GetNumberOfPacket()
		{
			int TotalPacket = 0;
			int pointer = 0;
			byte[] bArrayHeaderLength = new byte[nHEADERLENGTH + nPAYLOADLENGTH];
			if (nFileLength == 0)
				return 0;
			using (AGPSbr = new BinaryReader(File.Open(PathFileName, FileMode.Open)))
			{
				// The walk stops once pointer reaches the last byte. For example, payloads of 455
				// and 460 bytes in a 931-byte file move pointer to 463 and then 931, giving a
				// count of 2.
				while (pointer < nFileLength - 1)
				{
					AGPSbr.BaseStream.Position = pointer;
					bArrayHeaderLength = AGPSbr.ReadBytes(nHEADERLENGTH + nPAYLOADLENGTH);
					npayload = bArrayHeaderLength[nHEADERLENGTH] | (bArrayHeaderLength[nHEADERLENGTH + 1] << 8);
					pointer = pointer + npayload + nHEADERLENGTH + nPAYLOADLENGTH + nCHECKSUMLENGTH;
					TotalPacket = TotalPacket + 1;
				}
			}
			return TotalPacket;
		}

		/// <summary>
		/// Besides checking, this stores the file length that GetNumberOfPacket depends on. A
		/// missing or empty file, or one without the F1 D9 0B 32/33 header, gives false.
		/// </summary>
		private bool CheckAGPSFileValidate()
		{
			byte[] stream = new byte[4];
			// Only the first record's header is inspected. GetNumberOfPacket and SetAGPSPacket
			// rely on the lengths stored in all later records.
			if (File.Exists(PathFileName))
			{
				BinaryReader br;
				using (br = new BinaryReader(File.Open(PathFileName, FileMode.Open)))
				{
					nFileLength = (Int32)br.BaseStream.Length;
					if (nFileLength == 0)
						return false;
					stream = br.ReadBytes(4);
					if (stream[0] == 0xF1 && stream[1] == 0xD9 && stream[2] == 0x0B)
					{
						if (stream[3] == 0x32 || stream[3] == 0x33)
							return true;
					}
				}
				br.Close();
			}
			return false;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Receiving is resumed here first, because an aborted worker never reaches its own
			// ResumeRecieve call.
			parentForm.GetSWPort().ResumeRecieve();
			stop = true;
			if (AllystarAGPSThread != null)
			{
				if(AllystarAGPSThread.IsAlive)
				{
					AllystarAGPSThread.Abort();
					AllystarAGPSThread.Join();
				}
			}
			Close();
			// Set after Close, for a worker that is still polling. The Abort and Join above
			// normally end it first.
			btnCancelClicked = true;
		}

		private Byte[] calBinarychecksum(Byte[] buf, Int32 nStartidx, Int32 nLength)
		{
			// Keeps two running sums over buf[nStartidx .. nStartidx + nLength - 1], each wrapping
			// at 256. The first adds each byte, and the second adds the first after every byte.
			// For bytes 01 02, the sums are 1 and 1 after the first byte and 3 and 4 after the
			// second, giving {0x03, 0x04}.
			Byte[] byte_data = new Byte[2];
			for (Int32 idx = nStartidx; idx < (nStartidx + nLength); idx++)
			{
				byte_data[0] = (Byte)(byte_data[0] + buf[idx]);
				byte_data[1] = (Byte)(byte_data[1] + byte_data[0]);
			}
			return (byte_data);
		}

		private void AGPSForm_Allystar_Load(object sender, EventArgs e)
		{
			// Defaults to a cold start and a single round. Each pair of radios sits in its own
			// group, so only one per group stays checked.
			radioButtonCold.Checked = this.Enabled;
			radioButton1Time.Checked = this.Enabled;
			// These four columns match the four values addResult writes per row.
			listViewResult.Columns.Add("Type");
			listViewResult.Columns[0].Width = 100;
			listViewResult.Columns.Add("Ephemeris");
			listViewResult.Columns[1].Width = 120;
			listViewResult.Columns[1].TextAlign = HorizontalAlignment.Center;
			listViewResult.Columns.Add("Number #");
			listViewResult.Columns[2].Width = 80;
			listViewResult.Columns[2].TextAlign = HorizontalAlignment.Center;
			listViewResult.Columns.Add("Spend Time");
			listViewResult.Columns[3].Width = 100;
			listViewResult.Columns[3].TextAlign = HorizontalAlignment.Center;
		}

        private void addResult(string type, string eph, int count, double time)
        {
			ListViewItem lvi = new ListViewItem();
			lvi.Text = type;
			lvi.SubItems.Add(eph);
			lvi.SubItems.Add(count.ToString());
			lvi.SubItems.Add(time.ToString());
			// New rows go to the top, so the list shows the latest round first.
			listViewResult.Items.Insert(0, lvi);
		}

        private void ExcelButton_Click(object sender, EventArgs e)
        {
			SaveFileDialog fileResultDialog = new SaveFileDialog();
			fileResultDialog.Filter = "CSV File|*.csv";
			fileResultDialog.Title = "Save to Excel";
			if (fileResultDialog.ShowDialog() == DialogResult.OK && fileResultDialog.FileName != "")
			{
				using (StreamWriter outputFile = new StreamWriter(fileResultDialog.FileName))
				{
					string item_name;
					item_name = "TTFF Type, Ephemeris, Number#, Spend Time (Sec.)";
					outputFile.WriteLine(item_name);
					// Rows are written from the bottom up, so the file lists rounds oldest first.
					// Values are joined with commas and not quoted.
					for (int i = listViewResult.Items.Count - 1; i >= 0; i--)
					{
						item_name = listViewResult.Items[i].SubItems[0].Text + "," + listViewResult.Items[i].SubItems[1].Text + "," + listViewResult.Items[i].SubItems[2].Text + "," + listViewResult.Items[i].SubItems[3].Text;
						outputFile.WriteLine(item_name);
					}

				}//using

			}
		}

        private void SaveToExcel(string pathFile)
        {
		}

        private void button2_Click(object sender, EventArgs e)
        {
			// Produces the same output as the CSV export; only the dialog filter offers .txt
			// instead.
			SaveFileDialog fileResultDialog = new SaveFileDialog();
			fileResultDialog.Filter = "Text File|*.txt";
			fileResultDialog.Title = "Save to Text";
			if (fileResultDialog.ShowDialog() == DialogResult.OK && fileResultDialog.FileName != "")
			{
				using (StreamWriter outputFile = new StreamWriter(fileResultDialog.FileName))
				{
					string item_name;
					item_name = "TTFF Type, Ephemeris, Number#, Spend Time (Sec.)";
					outputFile.WriteLine(item_name);
					for (int i = listViewResult.Items.Count - 1; i >= 0; i--)
					{
						item_name = listViewResult.Items[i].SubItems[0].Text + "," + listViewResult.Items[i].SubItems[1].Text + "," + listViewResult.Items[i].SubItems[2].Text + "," + listViewResult.Items[i].SubItems[3].Text;
						outputFile.WriteLine(item_name);
					}

				}//using

			}
		}

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// disposing is false when called from a finalizer, and then only the base class cleans
			// up.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AGPSForm_Allystar));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtBox_password = new System.Windows.Forms.TextBox();
			this.txtBox_account = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtBox_ftp_address = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxEph = new System.Windows.Forms.ComboBox();
			this.radioButton_Online = new System.Windows.Forms.RadioButton();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.label2 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnDownload = new System.Windows.Forms.Button();
			this.textBoxStatus = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.time_label = new System.Windows.Forms.Label();
			this.radioButtonCold = new System.Windows.Forms.RadioButton();
			this.radioButtonWarm = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButtonCustom = new System.Windows.Forms.RadioButton();
			this.numericUpDownTime = new System.Windows.Forms.NumericUpDown();
			this.radioButton10Time = new System.Windows.Forms.RadioButton();
			this.radioButton3Time = new System.Windows.Forms.RadioButton();
			this.radioButton1Time = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.listViewResult = new System.Windows.Forms.ListView();
			this.button2 = new System.Windows.Forms.Button();
			this.ExcelButton = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtBox_password);
			this.groupBox2.Controls.Add(this.txtBox_account);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.txtBox_ftp_address);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Location = new System.Drawing.Point(12, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(428, 80);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "AGNSS FTP Settings";
			// 
			// txtBox_password
			// 
			this.txtBox_password.Location = new System.Drawing.Point(307, 53);
			this.txtBox_password.Name = "txtBox_password";
			this.txtBox_password.PasswordChar = '*';
			this.txtBox_password.Size = new System.Drawing.Size(115, 20);
			this.txtBox_password.TabIndex = 13;
			// 
			// txtBox_account
			// 
			this.txtBox_account.Location = new System.Drawing.Point(62, 53);
			this.txtBox_account.Name = "txtBox_account";
			this.txtBox_account.Size = new System.Drawing.Size(118, 20);
			this.txtBox_account.TabIndex = 12;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(229, 56);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 13);
			this.label5.TabIndex = 11;
			this.label5.Text = "Password:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 56);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(50, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Account:";
			// 
			// txtBox_ftp_address
			// 
			this.txtBox_ftp_address.Location = new System.Drawing.Point(38, 19);
			this.txtBox_ftp_address.Name = "txtBox_ftp_address";
			this.txtBox_ftp_address.Size = new System.Drawing.Size(384, 20);
			this.txtBox_ftp_address.TabIndex = 9;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "FTP:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.comboBoxEph);
			this.groupBox1.Controls.Add(this.radioButton_Online);
			this.groupBox1.Location = new System.Drawing.Point(12, 94);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(428, 61);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ephemeris Selection";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(121, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 13);
			this.label1.TabIndex = 14;
			this.label1.Text = "Ephemeris:";
			// 
			// comboBoxEph
			// 
			this.comboBoxEph.FormattingEnabled = true;
			this.comboBoxEph.Items.AddRange(new object[] { "GPS", "BEIDOU", "GPS+BEIDOU" });
			this.comboBoxEph.Location = new System.Drawing.Point(184, 27);
			this.comboBoxEph.Name = "comboBoxEph";
			this.comboBoxEph.Size = new System.Drawing.Size(101, 21);
			this.comboBoxEph.TabIndex = 4;
			// 
			// radioButton_Online
			// 
			this.radioButton_Online.AutoSize = true;
			this.radioButton_Online.Checked = true;
			this.radioButton_Online.Location = new System.Drawing.Point(23, 28);
			this.radioButton_Online.Name = "radioButton_Online";
			this.radioButton_Online.Size = new System.Drawing.Size(55, 17);
			this.radioButton_Online.TabIndex = 0;
			this.radioButton_Online.TabStop = true;
			this.radioButton_Online.Text = "Online";
			this.radioButton_Online.UseVisualStyleBackColor = true;
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(75, 187);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(318, 25);
			this.progressBar.Step = 1;
			this.progressBar.TabIndex = 20;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(413, 199);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(21, 13);
			this.label2.TabIndex = 19;
			this.label2.Text = "0%";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(365, 576);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 18;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnDownload
			// 
			this.btnDownload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDownload.Location = new System.Drawing.Point(284, 576);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(75, 25);
			this.btnDownload.TabIndex = 17;
			this.btnDownload.Text = "Start";
			this.btnDownload.UseVisualStyleBackColor = true;
			this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
			// 
			// textBoxStatus
			// 
			this.textBoxStatus.Location = new System.Drawing.Point(75, 161);
			this.textBoxStatus.Name = "textBoxStatus";
			this.textBoxStatus.ReadOnly = true;
			this.textBoxStatus.Size = new System.Drawing.Size(360, 20);
			this.textBoxStatus.TabIndex = 16;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(18, 164);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(40, 13);
			this.label6.TabIndex = 15;
			this.label6.Text = "Status:";
			// 
			// time_label
			// 
			this.time_label.AutoSize = true;
			this.time_label.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.time_label.ForeColor = System.Drawing.Color.Blue;
			this.time_label.Location = new System.Drawing.Point(344, 256);
			this.time_label.Name = "time_label";
			this.time_label.Size = new System.Drawing.Size(49, 22);
			this.time_label.TabIndex = 21;
			this.time_label.Text = "0.00";
			// 
			// radioButtonCold
			// 
			this.radioButtonCold.AutoSize = true;
			this.radioButtonCold.Location = new System.Drawing.Point(23, 31);
			this.radioButtonCold.Name = "radioButtonCold";
			this.radioButtonCold.Size = new System.Drawing.Size(71, 17);
			this.radioButtonCold.TabIndex = 22;
			this.radioButtonCold.TabStop = true;
			this.radioButtonCold.Text = "Cold Start";
			this.radioButtonCold.UseVisualStyleBackColor = true;
			// 
			// radioButtonWarm
			// 
			this.radioButtonWarm.AutoSize = true;
			this.radioButtonWarm.Location = new System.Drawing.Point(165, 31);
			this.radioButtonWarm.Name = "radioButtonWarm";
			this.radioButtonWarm.Size = new System.Drawing.Size(78, 17);
			this.radioButtonWarm.TabIndex = 23;
			this.radioButtonWarm.TabStop = true;
			this.radioButtonWarm.Text = "Warm Start";
			this.radioButtonWarm.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioButtonCold);
			this.groupBox3.Controls.Add(this.radioButtonWarm);
			this.groupBox3.Location = new System.Drawing.Point(12, 227);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(312, 70);
			this.groupBox3.TabIndex = 25;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Type";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.radioButtonCustom);
			this.groupBox4.Controls.Add(this.numericUpDownTime);
			this.groupBox4.Controls.Add(this.radioButton10Time);
			this.groupBox4.Controls.Add(this.radioButton3Time);
			this.groupBox4.Controls.Add(this.radioButton1Time);
			this.groupBox4.Location = new System.Drawing.Point(12, 303);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(423, 77);
			this.groupBox4.TabIndex = 26;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Times";
			// 
			// radioButtonCustom
			// 
			this.radioButtonCustom.AutoSize = true;
			this.radioButtonCustom.Location = new System.Drawing.Point(287, 39);
			this.radioButtonCustom.Name = "radioButtonCustom";
			this.radioButtonCustom.Size = new System.Drawing.Size(60, 17);
			this.radioButtonCustom.TabIndex = 4;
			this.radioButtonCustom.TabStop = true;
			this.radioButtonCustom.Text = "Custom";
			this.radioButtonCustom.UseVisualStyleBackColor = true;
			// 
			// numericUpDownTime
			// 
			this.numericUpDownTime.Location = new System.Drawing.Point(353, 39);
			this.numericUpDownTime.Name = "numericUpDownTime";
			this.numericUpDownTime.Size = new System.Drawing.Size(53, 20);
			this.numericUpDownTime.TabIndex = 3;
			// 
			// radioButton10Time
			// 
			this.radioButton10Time.AutoSize = true;
			this.radioButton10Time.Location = new System.Drawing.Point(191, 39);
			this.radioButton10Time.Name = "radioButton10Time";
			this.radioButton10Time.Size = new System.Drawing.Size(37, 17);
			this.radioButton10Time.TabIndex = 2;
			this.radioButton10Time.TabStop = true;
			this.radioButton10Time.Text = "10";
			this.radioButton10Time.UseVisualStyleBackColor = true;
			// 
			// radioButton3Time
			// 
			this.radioButton3Time.AutoSize = true;
			this.radioButton3Time.Location = new System.Drawing.Point(99, 39);
			this.radioButton3Time.Name = "radioButton3Time";
			this.radioButton3Time.Size = new System.Drawing.Size(31, 17);
			this.radioButton3Time.TabIndex = 1;
			this.radioButton3Time.TabStop = true;
			this.radioButton3Time.Text = "3";
			this.radioButton3Time.UseVisualStyleBackColor = true;
			// 
			// radioButton1Time
			// 
			this.radioButton1Time.AutoSize = true;
			this.radioButton1Time.Location = new System.Drawing.Point(9, 39);
			this.radioButton1Time.Name = "radioButton1Time";
			this.radioButton1Time.Size = new System.Drawing.Size(31, 17);
			this.radioButton1Time.TabIndex = 0;
			this.radioButton1Time.TabStop = true;
			this.radioButton1Time.Text = "1";
			this.radioButton1Time.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Controls.Add(this.listViewResult);
			this.groupBox5.Location = new System.Drawing.Point(12, 386);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(428, 184);
			this.groupBox5.TabIndex = 27;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Result List";
			// 
			// listViewResult
			// 
			this.listViewResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listViewResult.Location = new System.Drawing.Point(7, 20);
			this.listViewResult.Name = "listViewResult";
			this.listViewResult.Size = new System.Drawing.Size(415, 157);
			this.listViewResult.TabIndex = 0;
			this.listViewResult.UseCompatibleStateImageBehavior = false;
			this.listViewResult.View = System.Windows.Forms.View.Details;
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.Location = new System.Drawing.Point(12, 576);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(82, 23);
			this.button2.TabIndex = 30;
			this.button2.Text = "Save to TXT";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// ExcelButton
			// 
			this.ExcelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ExcelButton.Location = new System.Drawing.Point(100, 576);
			this.ExcelButton.Name = "ExcelButton";
			this.ExcelButton.Size = new System.Drawing.Size(97, 23);
			this.ExcelButton.TabIndex = 31;
			this.ExcelButton.Text = "Save To Excel";
			this.ExcelButton.UseVisualStyleBackColor = true;
			this.ExcelButton.Click += new System.EventHandler(this.ExcelButton_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(405, 262);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(29, 13);
			this.label7.TabIndex = 32;
			this.label7.Text = "Sec.";
			// 
			// AGPSForm_Allystar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(452, 604);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.ExcelButton);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.time_label);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnDownload);
			this.Controls.Add(this.textBoxStatus);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "AGPSForm_Allystar";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Download AGNSS Data";
			this.Load += new System.EventHandler(this.AGPSForm_Allystar_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTime)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
    }
}
