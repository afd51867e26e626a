/*
 * Downloads an EPO data file by FTP into the user's Personal folder, checks its size and record
 * layout, and streams it to the GNSS module over the parent form's serial port as numbered binary
 * packets of three records each. btnDownload_Click picks the file name from the radio buttons and
 * combo box. CheckEPOFileValidate then sets FileLength, FileFormat and FileType, GetNumberOfPacket
 * sets TotalPacket, and DownloadEPO2Module switches the port to binary mode and sends packet 0.
 * From then on timer1_Tick polls the port, and each matching reply makes DoNextEPO send the next
 * packet; after the last one an end packet is sent and the port is switched back. FilePointer and
 * PacketCount carry the transfer position between ticks, and DownloadEPO2Module resets both before
 * each transfer.
 */
using System;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using System.IO;
using System.Text;

namespace QuaroRo
{
	public partial class EPOForm : Form
	{
		/// <summary>
		/// Supplies the serial port wrapper through GetSWPort; every send, read and pause or resume
		/// of reception below goes through it.
		/// </summary>
		private MainForm parentForm;
		private CFTP     myFtpClient;
		/// <summary>
		/// True while the FTP download runs; btnCancel_Click ignores clicks while it is set.
		/// </summary>
		private bool     FTPDownload;
		/// <summary>
		/// Local path of the downloaded file, set in btnDownload_Click and reopened by validation
		/// and by every packet generator call.
		/// </summary>
		private String   PathFileName;

		/// <summary>
		/// Set by CheckEPOFileValidate: 1 only when a second block of 24 records all carry a top
		/// byte of 0 or 65 to 88, otherwise 0.
		/// </summary>
		private int FileType;
		private int FileFormat; // 0, EPO V1, 1, EPO V2
		/// <summary>
		/// Byte length of the downloaded file, read during validation and used to count packets.
		/// </summary>
		private int FileLength;
		private int TotalPacket;
		/// <summary>
		/// Byte offset of the next record to read; each generated data packet advances it by three
		/// records.
		/// </summary>
		private int FilePointer;
		/// <summary>
		/// Number of data packets sent so far, which is also the sequence number written into the
		/// next packet.
		/// </summary>
		private int PacketCount;
		/// <summary>
		/// 1 after SetUARTMode(1) has switched the module to binary mode, 0 after switching back;
		/// btnCancel_Click uses it to decide whether to restore the port.
		/// </summary>
		private int UARTMode;
		
		/// <summary>
		/// Consecutive timer ticks whose received bytes held no expected reply; the transfer is
		/// abandoned on the 21st.
		/// </summary>
		private int nTimer1noACKCount = 0;
		/// <summary>
		/// Number of leading records checked as GPS, and also the highest id accepted in their top
		/// byte.
		/// </summary>
		private const byte MGPSID = 32;
		/// <summary>
		/// Number of further records checked as Glonass; also used as the 24-bit shift that
		/// isolates the top byte of a record's first 32-bit word.
		/// </summary>
		private const byte MGLNID = 24;
		/// <summary>
		/// Size of the send buffer; both data packet sizes, 191 and 227 bytes, fit in it.
		/// </summary>
		private const int MTK_BIN_MAX_PKT_SIZE = 0x100;
		/// <summary>
		/// Framing bytes around the data: two lead bytes, two length bytes, two command id bytes,
		/// the checksum and CR LF.
		/// </summary>
		private const byte MTK_BIN_HDTL_SIZE = 9;

        private const ushort MTKEPO_I_ONE_SV_SIZE = 60;
        private const ushort MTKEPO_I_SET_MAX_SIZE_GPS = MTKEPO_I_ONE_SV_SIZE * 32;
        private const ushort MTKEPO_I_SET_MAX_SIZE_GPS_GLN = MTKEPO_I_ONE_SV_SIZE * 56;

        private const ushort EPOBIN_I_EPO_SEQ_SIZE = 2;
        /// <summary>
        /// Three records plus the two-byte sequence give 182 data bytes; adding the framing gives a
        /// 191-byte packet.
        /// </summary>
        private const ushort EPOBIN_I_3EPO_DATA_SIZE = MTKEPO_I_ONE_SV_SIZE * 3 + EPOBIN_I_EPO_SEQ_SIZE;
        private const ushort EPOBIN_I_3EPO_PKT_SIZE = EPOBIN_I_3EPO_DATA_SIZE + MTK_BIN_HDTL_SIZE;
        private const ushort EPOBIN_I_CMD_ID = 722;

        /// <summary>
        /// Format II uses 72-byte records, with sets of 2304 or 4032 bytes.
        /// </summary>
        private const ushort MTKEPO_II_ONE_SV_SIZE = 72;
        private const ushort MTKEPO_II_SET_MAX_SIZE_GPS = MTKEPO_II_ONE_SV_SIZE * 32;
        private const ushort MTKEPO_II_SET_MAX_SIZE_GPS_GLN = MTKEPO_II_ONE_SV_SIZE * 56;

        private const ushort EPOBIN_II_EPO_SEQ_SIZE = 2;
        /// <summary>
        /// 3 × 72 + 2 = 218 data bytes, or 227 bytes with framing.
        /// </summary>
        private const ushort EPOBIN_II_3EPO_DATA_SIZE = MTKEPO_II_ONE_SV_SIZE * 3 + EPOBIN_II_EPO_SEQ_SIZE;
        private const ushort EPOBIN_II_3EPO_PKT_SIZE = EPOBIN_II_3EPO_DATA_SIZE + MTK_BIN_HDTL_SIZE;
        private const ushort EPOBIN_II_CMD_ID = 723;

        /// <summary>
        /// Fills the QEPO combo with 11 entries, whose indexes 0 to 10 are mapped to file names in
        /// btnDownload_Click. The combo and the GPS + Glonass box stay disabled until the QEPO
        /// radio button is checked.
        /// </summary>
        public EPOForm(MainForm form)
		{
			InitializeComponent();
			parentForm = form;
			FTPDownload = false;
			PathFileName = "";
			FileType = 0;
			FileLength = 0;
			TotalPacket = 0;
			FilePointer = 0;
			PacketCount = 0;
			UARTMode = 0;
			FileFormat = 0;
			comboBoxQEPO.Items.Add("6 Hours");
			comboBoxQEPO.Items.Add("1 ~ 3 Days");
			comboBoxQEPO.Items.Add("4 ~ 6 Days");
			comboBoxQEPO.Items.Add("7 ~ 9 Days");
			comboBoxQEPO.Items.Add("10 ~ 12 Days");
			comboBoxQEPO.Items.Add("13 ~ 15 Days");
			comboBoxQEPO.Items.Add("16 ~ 18 Days");
			comboBoxQEPO.Items.Add("19 ~ 21 Days");
			comboBoxQEPO.Items.Add("22 ~ 24 Days");
			comboBoxQEPO.Items.Add("25 ~ 27 Days");
			comboBoxQEPO.Items.Add("28 ~ 30 Days");
			comboBoxQEPO.SelectedIndex = 0;
			comboBoxQEPO.Enabled = false;
			checkBoxGPSAndGlonass.Enabled = false;
			txtBox_ftp_address.Text = "ftp://ftp.gnss-vendor.example/";
			txtBox_account.Text = "gnssuser";
			txtBox_password.Text = "<FTP_PASSWORD>";
		}

		/// <summary>
		/// Runs the whole job synchronously on the UI thread: check the FTP fields, fetch the
		/// chosen file, validate it and start the module transfer. An empty FTP field stops it
		/// before anything is downloaded.
		/// </summary>
		private void btnDownload_Click(Object sender, EventArgs e)
		{
			String FileName = String.Empty;
			if (txtBox_password.Text == "" || txtBox_account.Text == "" || txtBox_ftp_address.Text == "")
			{
				textBoxStatus.Text = "Please fill in the FTP info first!!!";
				return;
			}
			textBoxStatus.Text = "Downloading...";
			FTPDownload = true;
			myFtpClient = new CFTP(txtBox_ftp_address.Text, txtBox_account.Text, txtBox_password.Text);
			// With QEPO checked, the file is picked by combo index, using the GR names when GPS +
			// Glonass is checked. Otherwise the day buttons pick the file, and 7 days is the
			// fallback.
			if (radioButtonQEPO.Checked)
			{
				if (!checkBoxGPSAndGlonass.Checked)
				{
				if (comboBoxQEPO.SelectedIndex == 0) FileName = "QGPS.DAT";
				else if (comboBoxQEPO.SelectedIndex == 1) FileName = "EPO_GPS_3_1.DAT";
				else if (comboBoxQEPO.SelectedIndex == 2) FileName = "EPO_GPS_3_2.DAT";
				else if (comboBoxQEPO.SelectedIndex == 3) FileName = "EPO_GPS_3_3.DAT";
				else if (comboBoxQEPO.SelectedIndex == 4) FileName = "EPO_GPS_3_4.DAT";
				else if (comboBoxQEPO.SelectedIndex == 5) FileName = "EPO_GPS_3_5.DAT";
				else if (comboBoxQEPO.SelectedIndex == 6) FileName = "EPO_GPS_3_6.DAT";
				else if (comboBoxQEPO.SelectedIndex == 7) FileName = "EPO_GPS_3_7.DAT";
				else if (comboBoxQEPO.SelectedIndex == 8) FileName = "EPO_GPS_3_8.DAT";
				else if (comboBoxQEPO.SelectedIndex == 9) FileName = "EPO_GPS_3_9.DAT";
				else if (comboBoxQEPO.SelectedIndex == 10) FileName = "EPO_GPS_3_10.DAT";
				}
				else
				{
				if (comboBoxQEPO.SelectedIndex == 0) FileName = "QG_R.DAT";
				else if (comboBoxQEPO.SelectedIndex == 1) FileName = "EPO_GR_3_1.DAT";
				else if (comboBoxQEPO.SelectedIndex == 2) FileName = "EPO_GR_3_2.DAT";
				else if (comboBoxQEPO.SelectedIndex == 3) FileName = "EPO_GR_3_3.DAT";
				else if (comboBoxQEPO.SelectedIndex == 4) FileName = "EPO_GR_3_4.DAT";
				else if (comboBoxQEPO.SelectedIndex == 5) FileName = "EPO_GR_3_5.DAT";
				else if (comboBoxQEPO.SelectedIndex == 6) FileName = "EPO_GR_3_6.DAT";
				else if (comboBoxQEPO.SelectedIndex == 7) FileName = "EPO_GR_3_7.DAT";
				else if (comboBoxQEPO.SelectedIndex == 8) FileName = "EPO_GR_3_8.DAT";
				else if (comboBoxQEPO.SelectedIndex == 9) FileName = "EPO_GR_3_9.DAT";
				else if (comboBoxQEPO.SelectedIndex == 10) FileName = "EPO_GR_3_10.DAT";
				}
			}
			else
			{
				if (radioButton14Days.Checked) FileName = "MTK14.EPO";
				else if (radioButton30Days.Checked) FileName = "MTK30.EPO";
				else FileName = "MTK7d.EPO";
			}
			// The folder is created before the download writes into it; CreateDirectory does
			// nothing if the folder already exists.
			System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\QuaroRo\\EPO");
			PathFileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\QuaroRo\\EPO\\" + FileName;
			// An empty result is treated as success; any other text is shown as the status.
			String Result = myFtpClient.download(FileName, PathFileName);
			if (Result == String.Empty)
			{
				textBoxStatus.Text = "Download file successfully!";
				FTPDownload = false;
				if (CheckEPOFileValidate())
				{
					// Zero packets means nothing is sent and no transfer starts.
					TotalPacket = GetNumberOfPacket();
					if (TotalPacket > 0)
					{
						DownloadEPO2Module();
						// This is set only after DownloadEPO2Module has already sent packet 0 and
						// started the timer.
						textBoxStatus.Text = "Download data to module...";
					}
				}
				else
				{
					textBoxStatus.Text = "File format is incorrect!";
				}
			}
			else
			{
				textBoxStatus.Text = Result;
				FTPDownload = false;
			}
		}

		/// <summary>
		/// Acts only when no FTP download is in progress. A transfer stopped partway, after at
		/// least one packet but before the last, gets the end packet. The port is then switched
		/// back to text mode if it was in binary mode.
		/// </summary>
		private void btnCancel_Click(Object sender, EventArgs e)
		{
			if (!FTPDownload)
			{
				timer1.Enabled = false;
				if (PacketCount > 0 && PacketCount < TotalPacket)
					SendEPOPacket(1);
				if (UARTMode == 1)
				{
					SetUARTMode(0);
					parentForm.GetSWPort().ResumeRecieve();
				}
				this.Close();
			}
		}

		/// <summary>
		/// The order matters: binary mode is requested, reception is paused and the counters are
		/// reset. After a one-second pause, packet 0 is sent and the timer starts polling for
		/// replies.
		/// </summary>
		private void DownloadEPO2Module()
		{
			SetUARTMode(1);
			parentForm.GetSWPort().PauseRecieve();
			PacketCount = 0;
			FilePointer = 0;
			Thread.Sleep(1000);
			SendEPOPacket(0);
			timer1.Enabled = true;
		}

		private int GetNumberOfPacket()
		{
			if (FileLength == 0)
				return 0;
			if (FileFormat == 0)
				return (int) Math.Ceiling((double) FileLength/MTKEPO_I_ONE_SV_SIZE/3);
			else
				return (int) Math.Ceiling((double) FileLength/MTKEPO_II_ONE_SV_SIZE/3);
		}

		/// <summary>
		/// Returns false for a missing or empty file, or one whose length fits neither format.
		/// Otherwise it reads only the first word of each record in the GPS block and then the
		/// Glonass block.
		/// </summary>
		private bool CheckEPOFileValidate()
		{
			byte[] sv_id = new byte[4];
			byte[] bin_bit = new byte[68];
			if (File.Exists(PathFileName))
			{
				using (BinaryReader b = new BinaryReader(File.Open(PathFileName, FileMode.Open)))
				{
					int index, val;
					FileLength = (int) b.BaseStream.Length;
					if (FileLength == 0)
						return false;
					// Format II is tested first, so a length that fits both, such as 11520 bytes,
					// is read as format II. The length must be a whole number of records and also
					// a whole number of GPS or GPS + Glonass sets.
					if (FileLength%MTKEPO_II_ONE_SV_SIZE == 0 &&
						(FileLength%MTKEPO_II_SET_MAX_SIZE_GPS == 0 || FileLength%MTKEPO_II_SET_MAX_SIZE_GPS_GLN == 0))
						FileFormat = 1;
					else if (FileLength%MTKEPO_I_ONE_SV_SIZE == 0 &&
							 (FileLength%MTKEPO_I_SET_MAX_SIZE_GPS == 0 || FileLength%MTKEPO_I_SET_MAX_SIZE_GPS_GLN == 0))
						FileFormat = 0;
					else
						return false;
					//Check GPS SV ID
					for (index = 0; index < MGPSID; index++)
					{
						// Every accepted set length holds at least 32 records, so these reads stay
						// inside the file.
						sv_id = b.ReadBytes(4);
						val = BitConverter.ToInt32(sv_id, 0);
						// 0xFF000000 is a uint, so the mask widens to long and keeps only bits 24
						// to 31. Back in int, a top byte of 0x80 or more turns negative, so val is
						// the fourth byte read when it is below 0x80 and negative otherwise.
						val = (int) (val & 0xFF000000) >> MGLNID;
						// GPS records need a value of 0 to 32 here.
						if (val < 0 || val > MGPSID)
							return false;
						if (FileFormat == 0)
							bin_bit = b.ReadBytes(MTKEPO_I_ONE_SV_SIZE - 4);
						else
							bin_bit = b.ReadBytes(MTKEPO_II_ONE_SV_SIZE - 4);
					}
					// Check Format
					if (FileFormat == 0 && FileLength < MTKEPO_I_SET_MAX_SIZE_GPS_GLN)
					{
						// A file shorter than one GPS + Glonass set holds only the GPS block, so
						// it is accepted as type 0 without further reads.
						FileType = 0;
						return true;
					}
					if (FileFormat == 1 && FileLength < MTKEPO_II_SET_MAX_SIZE_GPS_GLN)
					{
						FileType = 0;
						return true;
					}
					for (index = 0; index < MGLNID; index++)
					{
						sv_id = b.ReadBytes(4);
						val = BitConverter.ToInt32(sv_id, 0);
						val = (int) (val & 0xFF000000) >> MGLNID;
						if ((val < 65 || val > 88) && val != 0)
						{
							FileType = 0;
							return true;
						}
						if (FileFormat == 0)
							bin_bit = b.ReadBytes(MTKEPO_I_ONE_SV_SIZE - 4);
						else
							bin_bit = b.ReadBytes(MTKEPO_II_ONE_SV_SIZE - 4);
					}
					FileType = 1;
				}
			}
			else
				return false;
			return true;
		}

		private bool GenG1Packet(byte[] pktData, ref int len)
		{
			byte[] data = new byte[2];
			byte chksum;
			using (
				BinaryReader mybr = new BinaryReader(File.Open(PathFileName, FileMode.Open)))
			{
				mybr.BaseStream.Position = (long) FilePointer;
				byte[] bin1 = null, bin2 = null, bin3 = null;
				bin1 = mybr.ReadBytes(MTKEPO_I_ONE_SV_SIZE);
				if (bin1.Length != MTKEPO_I_ONE_SV_SIZE)
					return false;
				bin2 = mybr.ReadBytes(MTKEPO_I_ONE_SV_SIZE);
				if (bin2.Length != MTKEPO_I_ONE_SV_SIZE)
					bin2 = new byte[MTKEPO_I_ONE_SV_SIZE];
				bin3 = mybr.ReadBytes(MTKEPO_I_ONE_SV_SIZE);
				if (bin3.Length != MTKEPO_I_ONE_SV_SIZE)
					bin3 = new byte[MTKEPO_I_ONE_SV_SIZE];
				FilePointer = FilePointer + MTKEPO_I_ONE_SV_SIZE * 3;
				Int32 i = 0;
				// Layout is 04 24, length, command id, sequence, 180 record bytes, checksum, CR
				// LF. BitConverter writes in machine byte order, low byte first on little-endian
				// hardware, so length 191 becomes BF 00 and id 722 becomes D2 02.
				pktData[i++] = 0x04;
				pktData[i++] = 0x24;
				UInt16 u16Len = EPOBIN_I_3EPO_PKT_SIZE;
				data = BitConverter.GetBytes(u16Len);
				pktData[i++] = data[0];
				pktData[i++] = data[1];
				UInt16 u16Id = EPOBIN_I_CMD_ID;
				data = BitConverter.GetBytes(u16Id);
				pktData[i++] = data[0];
				pktData[i++] = data[1];
				UInt16 u16Cnt = (UInt16) PacketCount;
				data = BitConverter.GetBytes(u16Cnt);
				pktData[i++] = data[0];
				pktData[i++] = data[1];
				foreach (byte bin in bin1)
				{
					pktData[i++] = bin;
				}
				foreach (byte bin in bin2)
				{
					pktData[i++] = bin;
				}
				foreach (byte bin in bin3)
				{
					pktData[i++] = bin;
				}
				// The checksum XORs every byte from the length field up to the last data byte,
				// indexes 2 to 187. It is stored at 188, with CR LF at 189 and 190.
				chksum = pktData[2];
				for (Int32 j = 3; j < u16Len - 3; j++)
					chksum ^= pktData[j];
				pktData[u16Len - 3] = chksum;
				pktData[u16Len - 2] = 0x0D;
				pktData[u16Len - 1] = 0x0A;
				len = u16Len;
			}
			return true;
		}

		/// <summary>
		/// Same layout as GenG1Packet, but with 72-byte records, length 227 (E3 00) and command id
		/// 723 (D3 02). The checksum covers indexes 2 to 223 and is stored at 224.
		/// </summary>
		private bool GenG2Packet(byte[] pktData, ref int len)
		{
			byte[] data = new byte[2];
			byte chksum;
			using (
				BinaryReader mybr = new BinaryReader(File.Open(PathFileName, FileMode.Open)))
			{
				mybr.BaseStream.Position = (long) FilePointer;
				byte[] bin1 = null, bin2 = null, bin3 = null;
				bin1 = mybr.ReadBytes(MTKEPO_II_ONE_SV_SIZE);
				if (bin1.Length != MTKEPO_II_ONE_SV_SIZE)
					return false;
				bin2 = mybr.ReadBytes(MTKEPO_II_ONE_SV_SIZE);
				if (bin2.Length != MTKEPO_II_ONE_SV_SIZE)
					bin2 = new byte[MTKEPO_II_ONE_SV_SIZE];
				bin3 = mybr.ReadBytes(MTKEPO_II_ONE_SV_SIZE);
				if (bin3.Length != MTKEPO_II_ONE_SV_SIZE)
					bin3 = new byte[MTKEPO_II_ONE_SV_SIZE];
				FilePointer = FilePointer + MTKEPO_II_ONE_SV_SIZE * 3;
				Int32 i = 0;
				pktData[i++] = 0x04;
				pktData[i++] = 0x24;
				UInt16 u16Len = EPOBIN_II_3EPO_PKT_SIZE;
				data = BitConverter.GetBytes(u16Len);
				pktData[i++] = data[0];
				pktData[i++] = data[1];
				UInt16 u16Id = EPOBIN_II_CMD_ID;
				data = BitConverter.GetBytes(u16Id);
				pktData[i++] = data[0];
				pktData[i++] = data[1];
				UInt16 u16Cnt = (UInt16) PacketCount;
				data = BitConverter.GetBytes(u16Cnt);
				pktData[i++] = data[0];
				pktData[i++] = data[1];
				foreach (byte bin in bin1)
				{
					pktData[i++] = bin;
				}
				foreach (byte bin in bin2)
				{
					pktData[i++] = bin;
				}
				foreach (byte bin in bin3)
				{
					pktData[i++] = bin;
				}
				chksum = pktData[2];
				for (Int32 j = 3; j < u16Len - 3; j++)
					chksum ^= pktData[j];
				pktData[u16Len - 3] = chksum;
				pktData[u16Len - 2] = 0x0D;
				pktData[u16Len - 1] = 0x0A;
				len = u16Len;
			}
			return true;
		}

		/// <summary>
		/// opt 0 sends the next data packet and counts it only if one was built, so a false from
		/// the generator leaves PacketCount unchanged. Any other opt sends an end packet with
		/// sequence FF FF and all-zero records, with the checksum computed the same way. The return
		/// value is always true.
		/// </summary>
		private bool SendEPOPacket(Int32 opt)
		{
			byte[] pktData = new byte[MTK_BIN_MAX_PKT_SIZE];
			byte[] data = new byte[2];
			byte chksum;
			Int32 i = 0;
			int len = 0;
			if (opt == 0)
			{
				if (FileFormat == 0)
				{
					if (GenG1Packet(pktData, ref len))
					{
						parentForm.GetSWPort().SendEPO(pktData, len);
						PacketCount++;
					}
				}
				else
				{
					if (GenG2Packet(pktData, ref len))
					{
						// Format II packets are preceded by discarding pending input and a 100 ms
						// pause.
						parentForm.GetSWPort().ForceDiscardInBuffer();
						Thread.Sleep(100);
						parentForm.GetSWPort().SendEPO(pktData, len);
						PacketCount++;
					}
				}
			}
			else
			{
				if (FileFormat == 0)
				{
					pktData[0] = 0x04;
					pktData[1] = 0x24;
					UInt16 u16Len = EPOBIN_I_3EPO_PKT_SIZE;
					data = BitConverter.GetBytes(u16Len);
					pktData[2] = data[0];
					pktData[3] = data[1];
					UInt16 u16Id = EPOBIN_I_CMD_ID;
					data = BitConverter.GetBytes(u16Id);
					pktData[4] = data[0];
					pktData[5] = data[1];
					pktData[6] = 0xFF;
					pktData[7] = 0xFF;
					i = 8;

					// 180 zero bytes fill indexes 8 to 187, the record area after the sequence.
					for (int j = 0; j < EPOBIN_I_3EPO_DATA_SIZE - 2; j++)
					{
						pktData[i++] = 0;
					}
					chksum = pktData[2];
					for (Int32 j = 3; j < u16Len - 3; j++)
						chksum ^= pktData[j];
					pktData[u16Len - 3] = chksum;
					pktData[u16Len - 2] = 0x0D;
					pktData[u16Len - 1] = 0x0A;
					parentForm.GetSWPort().SendEPO(pktData, u16Len);
				}
				else
				{
					pktData[0] = 0x04;
					pktData[1] = 0x24;
					UInt16 u16Len = EPOBIN_II_3EPO_PKT_SIZE;
					data = BitConverter.GetBytes(u16Len);
					pktData[2] = data[0];
					pktData[3] = data[1];
					UInt16 u16Id = EPOBIN_II_CMD_ID;
					data = BitConverter.GetBytes(u16Id);
					pktData[4] = data[0];
					pktData[5] = data[1];
					pktData[6] = 0xFF;
					pktData[7] = 0xFF;
					i = 8;

					// 216 zero bytes fill indexes 8 to 223.
					for (int j = 0; j < EPOBIN_II_3EPO_DATA_SIZE - 2; j++)
					{
						pktData[i++] = 0;
					}
					chksum = pktData[2];
					for (Int32 j = 3; j < u16Len - 3; j++)
						chksum ^= pktData[j];
					pktData[u16Len - 3] = chksum;
					pktData[u16Len - 2] = 0x0D;
					pktData[u16Len - 1] = 0x0A;
					parentForm.GetSWPort().SendEPO(pktData, u16Len);
				}
			}
			return true;
		}

		/// <summary>
		/// Polls up to 64 bytes per tick and turns them into uppercase hex pairs for DoNextEPO; for
		/// example, bytes 04 24 0C become "04240C". A read that decodes to the text -1 is skipped
		/// without touching the counter. Twenty failed ticks are tolerated; the 21st in a row stops
		/// the timer, reports failure and switches the port back to text mode.
		/// </summary>
		private void timer1_Tick(Object sender, EventArgs e)
		{
			int count = 64;
			string strbuffer = "";
			byte[] recv = new byte[count];
			string res = "";
			recv = parentForm.GetSWPort().Read(count);
			res = System.Text.Encoding.Default.GetString(recv);
			if (res != "-1")
			{
				for (int i = 0; i < recv.Length; i++)
					strbuffer = strbuffer + String.Format("{0:X2}", recv[i]);
				if (!DoNextEPO(strbuffer))
				{
					if (nTimer1noACKCount < 20)
					{
						nTimer1noACKCount++;
					}
					else
					{
						textBoxStatus.Text = "Download data to module failed!";
						timer1.Enabled = false;
						nTimer1noACKCount = 0;
						SetUARTMode(0);
						parentForm.GetSWPort().ResumeRecieve();
					}
				}
				else
					nTimer1noACKCount = 0;
			}
		}

		/// <summary>
		/// Looks anywhere in the received text for the hex of a 12-byte binary packet with command
		/// id 2 (04 24 0C 00 02 00); the sequence is not checked. On a match, progress is
		/// PacketCount × 100 / TotalPacket in integer math, so 1 of 11 packets gives 9%. Then
		/// either the next packet is sent, or after the last one the end packet is sent, the timer
		/// stops and binary mode ends.
		/// </summary>
		public bool DoNextEPO(String str)
		{
			bool ret = false;
			Int32 index  = str.IndexOf("04240C000200");
			if (index >= 0)
			{
				Int32 percent =  (int)(PacketCount*100/TotalPacket);
				label2.Text = percent.ToString() + "%";
				progressBar1.Value = percent; 
				ret = true;
				if (PacketCount < TotalPacket)
				{
					SendEPOPacket(0); 
				}
				else
				{
					SendEPOPacket(1);
					timer1.Enabled = false;
					SetUARTMode(0);
					parentForm.GetSWPort().ResumeRecieve();
					textBoxStatus.Text = "Download data to module successfully!";
				}
			}
			return ret;
		}

		/// <summary>
		/// Parses a 12-byte reply given as 24 hex characters starting at pos. Bytes 6 and 7 hold
		/// the sequence, low byte first, and byte 8 holds the status, so 0A 00 01 there gives
		/// sequence 10 and status 1. Only a reply for the last sent packet, PacketCount - 1, with
		/// status 1 advances the transfer as DoNextEPO does; anything else ends it as failed.
		/// </summary>
		public void sendTTTEPO(String str, Int32 pos)
		{
			String val = str.Substring(pos, 24);
			String seqLH = val.Substring(12, 2);
			String seqHH = val.Substring(14, 2);
			String status = val.Substring(16, 2);
			Int32 seq = Convert.ToInt16(seqLH, 16) + Convert.ToInt16(seqHH, 16)*256;
			Int32 sta = Convert.ToInt16(status, 16);
			if (seq == PacketCount - 1)
			{
				if (sta == 1)
				{
					Int32 percent = (int) (PacketCount * 100 / TotalPacket);
					label2.Text = percent.ToString() + "%";
					progressBar1.Value = percent;
					if (PacketCount < TotalPacket)
					{
						SendEPOPacket(0);
					}
					else
					{
						SendEPOPacket(1);
						timer1.Enabled = false;
						SetUARTMode(0);
						parentForm.GetSWPort().ResumeRecieve();
						textBoxStatus.Text = "Download data to module successfully!";
					}
				}
				else
				{
					textBoxStatus.Text = "Download data to module failed!";
					timer1.Enabled = false;
					SetUARTMode(0);
					parentForm.GetSWPort().ResumeRecieve();
				}
			}
			else
			{
				textBoxStatus.Text = "Download data to module failed!";
				timer1.Enabled = false;
				SetUARTMode(0);
				parentForm.GetSWPort().ResumeRecieve();
			}
		}

		/// <summary>
		/// opt 1 requests binary mode with a text PMTK253 sentence carrying the port's baud rate;
		/// its checksum XORs every character between $ and * and is printed as two hex digits. Any
		/// other opt returns with a 14-byte binary packet: 04 24, length 14, id 253, a zero byte,
		/// the baud rate as four bytes, a checksum over indexes 2 to 10, then CR LF.
		/// </summary>
		private void SetUARTMode(Int32 opt)
		{
			if (opt == 1)
			{
				String data = "PMTK253,1," + parentForm.GetSWPort().GetSerialPortBaudrate();
				Int32 checksum = 0;
				for (int i = 0; i < data.Length; i++)
					checksum ^= Convert.ToByte(data[i]);
				String cmd = "$" + data + "*" + checksum.ToString("X2") + Environment.NewLine;
				parentForm.GetSWPort().Write(cmd);
				UARTMode = 1;
				parentForm.GetSWPort().PauseRecieve();
			}
			else
			{
				byte[] pktData = new byte[14];
				byte[] dataArray = new byte[4] { 0, 0, 0, 0 };
				dataArray = BitConverter.GetBytes(Convert.ToInt32(parentForm.GetSWPort().GetSerialPortBaudrate()));
				pktData[0] = 0x04;
				pktData[1] = 0x24;
				pktData[2] = 0x0E;
				pktData[3] = 0x00;
				pktData[4] = 253;
				pktData[5] = 0;
				pktData[6] = 0;
				pktData[7] = dataArray[0];
				pktData[8] = dataArray[1];
				pktData[9] = dataArray[2];
				pktData[10] = dataArray[3];
				byte chksum = pktData[2];
				for (Int32 j = 3; j < 11; j++)
					chksum ^= pktData[j];
				pktData[11] = chksum;
				pktData[12] = 0x0D;
				pktData[13] = 0x0A;
				parentForm.GetSWPort().SendEPO(pktData, 14);
				UARTMode = 0;
				parentForm.GetSWPort().ResumeRecieve();
			}
		}

		/// <summary>
		/// The combo box and the GPS + Glonass box are usable only while QEPO is selected.
		/// </summary>
		private void radioButtonQEPO_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonQEPO.Checked)
			{
				comboBoxQEPO.Enabled = true;
				checkBoxGPSAndGlonass.Enabled = true;
			}
			else
			{
				comboBoxQEPO.Enabled = false;
				checkBoxGPSAndGlonass.Enabled = false;
			}
		}
	}
}
