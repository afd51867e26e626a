namespace QuaroRo
{
    partial class DownloadROMForm_MTK
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadROMForm_MTK));
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxDA = new System.Windows.Forms.TextBox();
            this.btnBrowseDA = new System.Windows.Forms.Button();
            this.btnBrowseROM = new System.Windows.Forms.Button();
            this.textBoxROM = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxCOMPort = new System.Windows.Forms.ComboBox();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.progressBarDA = new System.Windows.Forms.ProgressBar();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.progressBarROM = new System.Windows.Forms.ProgressBar();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label_DownloadStatus = new System.Windows.Forms.Label();
            this.comboBoxNMEABaud = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Download Agent:";
            // 
            // textBoxDA
            // 
            this.textBoxDA.Location = new System.Drawing.Point(121, 26);
            this.textBoxDA.Name = "textBoxDA";
            this.textBoxDA.Size = new System.Drawing.Size(255, 20);
            this.textBoxDA.TabIndex = 1;
            // 
            // btnBrowseDA
            // 
            this.btnBrowseDA.Location = new System.Drawing.Point(382, 24);
            this.btnBrowseDA.Name = "btnBrowseDA";
            this.btnBrowseDA.Size = new System.Drawing.Size(64, 25);
            this.btnBrowseDA.TabIndex = 2;
            this.btnBrowseDA.Text = "Browse";
            this.btnBrowseDA.UseVisualStyleBackColor = true;
            this.btnBrowseDA.Click += new System.EventHandler(this.btnBrowseDA_Click);
            // 
            // btnBrowseROM
            // 
            this.btnBrowseROM.Location = new System.Drawing.Point(382, 54);
            this.btnBrowseROM.Name = "btnBrowseROM";
            this.btnBrowseROM.Size = new System.Drawing.Size(64, 25);
            this.btnBrowseROM.TabIndex = 5;
            this.btnBrowseROM.Text = "Browse";
            this.btnBrowseROM.UseVisualStyleBackColor = true;
            this.btnBrowseROM.Click += new System.EventHandler(this.btnBrowseROM_Click);
            // 
            // textBoxROM
            // 
            this.textBoxROM.Location = new System.Drawing.Point(121, 56);
            this.textBoxROM.Name = "textBoxROM";
            this.textBoxROM.Size = new System.Drawing.Size(255, 20);
            this.textBoxROM.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(81, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "ROM:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(59, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "COM Port:";
            // 
            // comboBoxCOMPort
            // 
            this.comboBoxCOMPort.FormattingEnabled = true;
            this.comboBoxCOMPort.Location = new System.Drawing.Point(121, 98);
            this.comboBoxCOMPort.Name = "comboBoxCOMPort";
            this.comboBoxCOMPort.Size = new System.Drawing.Size(121, 21);
            this.comboBoxCOMPort.TabIndex = 7;
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Location = new System.Drawing.Point(121, 126);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(121, 21);
            this.comboBoxBaudRate.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(59, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Baud Rate:";
            // 
            // progressBarDA
            // 
            this.progressBarDA.Location = new System.Drawing.Point(121, 193);
            this.progressBarDA.Name = "progressBarDA";
            this.progressBarDA.Size = new System.Drawing.Size(287, 25);
            this.progressBarDA.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(49, 199);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "DA Progress:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 230);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "ROM Progress:";
            // 
            // progressBarROM
            // 
            this.progressBarROM.Location = new System.Drawing.Point(121, 225);
            this.progressBarROM.Name = "progressBarROM";
            this.progressBarROM.Size = new System.Drawing.Size(288, 25);
            this.progressBarROM.TabIndex = 12;
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(260, 300);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(75, 25);
            this.btnDownload.TabIndex = 14;
            this.btnDownload.Text = "Download";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(121, 300);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 268);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Download Result:";
            // 
            // label_DownloadStatus
            // 
            this.label_DownloadStatus.AutoSize = true;
            this.label_DownloadStatus.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_DownloadStatus.ForeColor = System.Drawing.Color.Red;
            this.label_DownloadStatus.Location = new System.Drawing.Point(122, 268);
            this.label_DownloadStatus.Name = "label_DownloadStatus";
            this.label_DownloadStatus.Size = new System.Drawing.Size(27, 12);
            this.label_DownloadStatus.TabIndex = 17;
            this.label_DownloadStatus.Text = "N/A";
            // 
            // comboBoxNMEABaud
            // 
            this.comboBoxNMEABaud.FormattingEnabled = true;
            this.comboBoxNMEABaud.Location = new System.Drawing.Point(121, 154);
            this.comboBoxNMEABaud.Name = "comboBoxNMEABaud";
            this.comboBoxNMEABaud.Size = new System.Drawing.Size(121, 21);
            this.comboBoxNMEABaud.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 159);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "NMEA Baud Rate:";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // DownloadROMForm_MTK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 385);
            this.ControlBox = false;
            this.Controls.Add(this.comboBoxNMEABaud);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label_DownloadStatus);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.progressBarROM);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.progressBarDA);
            this.Controls.Add(this.comboBoxBaudRate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBoxCOMPort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnBrowseROM);
            this.Controls.Add(this.textBoxROM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnBrowseDA);
            this.Controls.Add(this.textBoxDA);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadROMForm_MTK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Download ROM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownloadROMForm_FormClosing);
            this.Load += new System.EventHandler(this.DownloadROMForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxDA;
        private System.Windows.Forms.Button btnBrowseDA;
        private System.Windows.Forms.Button btnBrowseROM;
        private System.Windows.Forms.TextBox textBoxROM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxCOMPort;
        private System.Windows.Forms.ComboBox comboBoxBaudRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar progressBarDA;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ProgressBar progressBarROM;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label_DownloadStatus;
        private System.Windows.Forms.ComboBox comboBoxNMEABaud;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Timer timer1;
    }
}
