/*
 * Fetches a long-term ephemeris file by FTP into the user's documents folder and feeds it to the
 * receiver over the main form's serial port, one command per acknowledgement. The download button
 * reads the file, pauses the port's receive thread and sends the start command. timer1 then polls
 * the port, and each OK sends the next block until the end command is acknowledged. EndTransfer
 * stops the timer and resumes the receive thread on success, failure, timeout or closing.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace QuaroRo
{
	/// <summary>
	/// Sony assistance data: downloads the long-term ephemeris file over FTP, sends it to the
	/// receiver with AT+GNSSLLE commands and shows the expiration date the receiver then reports.
	/// </summary>
	public class Sony_AssistCEP : Form
	{
		private MainForm parentForm;
		private CFTP myFtpClient;
		private String PathFileName;
		/// <summary>
		/// The whole downloaded file, read once per download and sent in CEP_BLOCK_SIZE pieces.
		/// </summary>
		private byte[] FileData;
		/// <summary>
		/// -1 before the start command, then the file offset of the next data block; past the end
		/// once the end command has gone.
		/// </summary>
		private int FilePointer;
		/// <summary>
		/// Replies are gathered across timer ticks, since one reply can arrive in several reads;
		/// SendCEPCommand empties this so an earlier OK is not counted again.
		/// </summary>
		private String strReceived = "";
		private int nTimer1noACKCount = 0;
		private const int CEP_BLOCK_SIZE = 256;
		private const String CEP_FILE_NAME = "CEP_LLE.DAT";

		public Sony_AssistCEP(MainForm form)
		{
			InitializeComponent();
			parentForm = form;
			PathFileName = "";
			txtBox_ftp_address.Text = "ftp://ftp.assist-data.example/";
			txtBox_account.Text = "assist_user";
			txtBox_password.Text = "YOUR_FTP_PASSWORD";
		}

		private void btnDownload_Click(object sender, EventArgs e)
		{
			if (txtBox_password.Text == "" || txtBox_account.Text == "" || txtBox_ftp_address.Text == "")
			{
				textBoxStatus.Text = "Please fill in the FTP info first!!!";
				return;
			}
			textBoxStatus.Text = "Downloading...";
			myFtpClient = new CFTP(txtBox_ftp_address.Text, txtBox_account.Text, txtBox_password.Text);
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\QuaroRo\\EPO");
			PathFileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\QuaroRo\\EPO\\" + CEP_FILE_NAME;
			// An empty result means success; any other text is shown as the error and nothing is
			// sent to the receiver.
			String Result = myFtpClient.download(CEP_FILE_NAME, PathFileName);
			if (Result != String.Empty)
			{
				textBoxStatus.Text = Result;
				return;
			}
			FileData = File.ReadAllBytes(PathFileName);
			// Minus one makes the first SendCEPCommand send the start command rather than a data
			// block.
			FilePointer = -1;
			textBoxExpiration.Text = "";
			// The replies are read here, so the receive thread is paused until the transfer ends;
			// the sleep lets it finish the read it is in.
			parentForm.GetSWPort().PauseRecieve();
			Thread.Sleep(100);
			SendCEPCommand();
			timer1.Enabled = true;
			textBoxStatus.Text = "Download data to module...";
		}

		/// <summary>
		/// "AT+GNSSLLE=0" starts a transfer, each "AT+GNSSLLE=1,&lt;hex&gt;" carries up to
		/// CEP_BLOCK_SIZE bytes of the file and "AT+GNSSLLE=2" ends it. The receiver answers each
		/// with +GNSSLLE,OK or +GNSSLLE,ERR.
		/// </summary>
		private void SendCEPCommand()
		{
			String cmd;
			if (FilePointer < 0)
			{
				cmd = "AT+GNSSLLE=0";
				FilePointer = 0;
			}
			else if (FilePointer < FileData.Length)
			{
				int count = Math.Min(CEP_BLOCK_SIZE, FileData.Length - FilePointer);
				cmd = "AT+GNSSLLE=1," + BitConverter.ToString(FileData, FilePointer, count).Replace("-", "");
				FilePointer += count;
			}
			else
			{
				cmd = "AT+GNSSLLE=2";
				// Moving one past the end marks the end command as sent, which timer1_Tick reads
				// as the last step.
				FilePointer++;
			}
			strReceived = "";
			parentForm.GetSWPort().Write(cmd + Environment.NewLine);
		}

		/// <summary>
		/// Each OK sends the next command; after the end command it asks for the expiration date,
		/// whose reply comes through the parser to updateExpirationDate. ERR, or no OK within
		/// about two seconds, fails the transfer.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			strReceived += Encoding.ASCII.GetString(parentForm.GetSWPort().Read(1024));
			if (strReceived.Contains("+GNSSLLE,OK"))
			{
				nTimer1noACKCount = 0;
				// For a 600-byte file the successive OKs show 0, 42, 85, 100 and 100 percent as
				// FilePointer goes 0, 256, 512, 600, 601; the >= test also spares an empty file a
				// division by zero.
				int percent = FilePointer >= FileData.Length ? 100 : FilePointer * 100 / FileData.Length;
				label2.Text = percent.ToString() + "%";
				progressBar1.Value = percent;
				// At 600 of 600 the end command still goes out; only 601, set when it was sent,
				// finishes the transfer.
				if (FilePointer <= FileData.Length)
					SendCEPCommand();
				else
				{
					EndTransfer("Download data to module successfully!");
					// The receive thread is resumed first, so it reads the answer to this query
					// and hands it to the parser, not this timer.
					parentForm.GetSWPort().Write("AT+GNSSLLE?" + Environment.NewLine);
				}
			}
			else if (strReceived.Contains("+GNSSLLE,ERR") || ++nTimer1noACKCount > 20)
				EndTransfer("Download data to module failed!");
		}

		private void EndTransfer(String status)
		{
			timer1.Enabled = false;
			nTimer1noACKCount = 0;
			parentForm.GetSWPort().ResumeRecieve();
			textBoxStatus.Text = status;
		}

		/// <summary>
		/// The reply to AT+GNSSLLE?: "+GNSSLLE,1,yyyy/MM/dd,HH:mm:ss*hh" (UTC) while the receiver
		/// holds valid data, "+GNSSLLE,0,,*hh" when it holds none.
		/// </summary>
		public void updateExpirationDate(string nmea)
		{
			// Splitting at '*' drops the checksum, leaving field 1 as the validity flag and fields
			// 2 and 3 as date and time; any flag but 1 shows no valid data.
			String[] field = nmea.Split('*')[0].Split(',');
			textBoxExpiration.Text = field[1] == "1" ? field[2] + " " + field[3] : "No valid data";
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Sony_AssistCEP_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Closing mid-transfer must still resume the receive thread, which otherwise stays
			// paused.
			if (timer1.Enabled)
				EndTransfer("");
			parentForm.ClearCEPForm();
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtBox_password = new System.Windows.Forms.TextBox();
			this.txtBox_account = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtBox_ftp_address = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxExpiration = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxStatus = new System.Windows.Forms.TextBox();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label2 = new System.Windows.Forms.Label();
			this.btnDownload = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBox2.SuspendLayout();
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
			this.groupBox2.Size = new System.Drawing.Size(327, 91);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Assist FTP Settings";
			// 
			// txtBox_password
			// 
			this.txtBox_password.Location = new System.Drawing.Point(215, 53);
			this.txtBox_password.Name = "txtBox_password";
			this.txtBox_password.PasswordChar = '*';
			this.txtBox_password.Size = new System.Drawing.Size(91, 20);
			this.txtBox_password.TabIndex = 5;
			// 
			// txtBox_account
			// 
			this.txtBox_account.Location = new System.Drawing.Point(62, 53);
			this.txtBox_account.Name = "txtBox_account";
			this.txtBox_account.Size = new System.Drawing.Size(91, 20);
			this.txtBox_account.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(159, 56);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Password:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 56);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(50, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Account:";
			// 
			// txtBox_ftp_address
			// 
			this.txtBox_ftp_address.Location = new System.Drawing.Point(38, 20);
			this.txtBox_ftp_address.Name = "txtBox_ftp_address";
			this.txtBox_ftp_address.Size = new System.Drawing.Size(268, 20);
			this.txtBox_ftp_address.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "FTP:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 113);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(118, 13);
			this.label6.TabIndex = 1;
			this.label6.Text = "Expiration Date (UTC):";
			// 
			// textBoxExpiration
			// 
			this.textBoxExpiration.Location = new System.Drawing.Point(136, 110);
			this.textBoxExpiration.Name = "textBoxExpiration";
			this.textBoxExpiration.ReadOnly = true;
			this.textBoxExpiration.Size = new System.Drawing.Size(176, 20);
			this.textBoxExpiration.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 145);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Status:";
			// 
			// textBoxStatus
			// 
			this.textBoxStatus.Location = new System.Drawing.Point(50, 142);
			this.textBoxStatus.Name = "textBoxStatus";
			this.textBoxStatus.ReadOnly = true;
			this.textBoxStatus.Size = new System.Drawing.Size(262, 20);
			this.textBoxStatus.TabIndex = 4;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(50, 175);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(262, 25);
			this.progressBar1.Step = 1;
			this.progressBar1.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(316, 182);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(21, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "0%";
			// 
			// btnDownload
			// 
			this.btnDownload.Location = new System.Drawing.Point(185, 214);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(75, 25);
			this.btnDownload.TabIndex = 7;
			this.btnDownload.Text = "Download";
			this.btnDownload.UseVisualStyleBackColor = true;
			this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(90, 214);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// Sony_AssistCEP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(351, 250);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnDownload);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.textBoxStatus);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxExpiration);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Sony_AssistCEP";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Download Assist Data";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Sony_AssistCEP_FormClosed);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtBox_password;
		private System.Windows.Forms.TextBox txtBox_account;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtBox_ftp_address;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxExpiration;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxStatus;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnDownload;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Interval is left at the default 100 ms, which the 20-tick limit in timer1_Tick relies
		/// on.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
	}
}
