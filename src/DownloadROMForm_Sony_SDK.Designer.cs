namespace QuaroRo
{
    partial class DownloadROMForm_Sony_SDK
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadROMForm_Sony_SDK));
            this.groupBox_FIRMWARE1 = new System.Windows.Forms.GroupBox();
            this.textBox_FIRMWARE1 = new System.Windows.Forms.TextBox();
            this.button_FIRMWARE1 = new System.Windows.Forms.Button();
            this.groupBox_FRIMWARE2 = new System.Windows.Forms.GroupBox();
            this.textBox_FIRMWARE2 = new System.Windows.Forms.TextBox();
            this.button_FIRMWARE2 = new System.Windows.Forms.Button();
            this.groupBox_FRIMWARE3 = new System.Windows.Forms.GroupBox();
            this.textBox_FIRMWARE3 = new System.Windows.Forms.TextBox();
            this.button_FIRMWARE3 = new System.Windows.Forms.Button();
            this.group_FRIMWARE4 = new System.Windows.Forms.GroupBox();
            this.textBox_FIRMWARE4 = new System.Windows.Forms.TextBox();
            this.button_FIRMWARE4 = new System.Windows.Forms.Button();
            this.groupBox_USERBINARY = new System.Windows.Forms.GroupBox();
            this.textBox_USERBINARY = new System.Windows.Forms.TextBox();
            this.button_USERBINARY = new System.Windows.Forms.Button();
            this.checkBox_SAME_FILENAME = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_CLOSE = new System.Windows.Forms.Button();
            this.textBox_Log = new System.Windows.Forms.TextBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStrip_ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStrip_StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog_BIN_FILE4 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog_FIRMWARE_FILE = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_UPDATER_FILE = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_CONFIG_FILE = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_USERBIN_FILE = new System.Windows.Forms.OpenFileDialog();
            this.checkBox_ERASE_FIRMWARE = new System.Windows.Forms.CheckBox();
            this.groupBox_FIRMWARE1.SuspendLayout();
            this.groupBox_FRIMWARE2.SuspendLayout();
            this.groupBox_FRIMWARE3.SuspendLayout();
            this.group_FRIMWARE4.SuspendLayout();
            this.groupBox_USERBINARY.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_FIRMWARE1
            // 
            this.groupBox_FIRMWARE1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_FIRMWARE1.Controls.Add(this.textBox_FIRMWARE1);
            this.groupBox_FIRMWARE1.Controls.Add(this.button_FIRMWARE1);
            this.groupBox_FIRMWARE1.Location = new System.Drawing.Point(12, 12);
            this.groupBox_FIRMWARE1.Name = "groupBox_FIRMWARE1";
            this.groupBox_FIRMWARE1.Size = new System.Drawing.Size(453, 51);
            this.groupBox_FIRMWARE1.TabIndex = 5;
            this.groupBox_FIRMWARE1.TabStop = false;
            this.groupBox_FIRMWARE1.Text = "FIRMWARE1 (*.ebin1)";
            // 
            // textBox_FIRMWARE1
            // 
            this.textBox_FIRMWARE1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_FIRMWARE1.Location = new System.Drawing.Point(6, 20);
            this.textBox_FIRMWARE1.Name = "textBox_FIRMWARE1";
            this.textBox_FIRMWARE1.Size = new System.Drawing.Size(410, 20);
            this.textBox_FIRMWARE1.TabIndex = 2;
            // 
            // button_FIRMWARE1
            // 
            this.button_FIRMWARE1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_FIRMWARE1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_FIRMWARE1.Image = global::QuaroRo.Properties.Resources.folder;
            this.button_FIRMWARE1.Location = new System.Drawing.Point(422, 14);
            this.button_FIRMWARE1.Name = "button_FIRMWARE1";
            this.button_FIRMWARE1.Size = new System.Drawing.Size(25, 30);
            this.button_FIRMWARE1.TabIndex = 3;
            this.button_FIRMWARE1.UseVisualStyleBackColor = true;
            this.button_FIRMWARE1.Click += new System.EventHandler(this.button_FIRMWARE1_Click);
            // 
            // groupBox_FRIMWARE2
            // 
            this.groupBox_FRIMWARE2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_FRIMWARE2.Controls.Add(this.textBox_FIRMWARE2);
            this.groupBox_FRIMWARE2.Controls.Add(this.button_FIRMWARE2);
            this.groupBox_FRIMWARE2.Location = new System.Drawing.Point(12, 69);
            this.groupBox_FRIMWARE2.Name = "groupBox_FRIMWARE2";
            this.groupBox_FRIMWARE2.Size = new System.Drawing.Size(453, 51);
            this.groupBox_FRIMWARE2.TabIndex = 6;
            this.groupBox_FRIMWARE2.TabStop = false;
            this.groupBox_FRIMWARE2.Text = "FIRMWARE2 (*.ebin2)";
            // 
            // textBox_FIRMWARE2
            // 
            this.textBox_FIRMWARE2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_FIRMWARE2.Location = new System.Drawing.Point(6, 20);
            this.textBox_FIRMWARE2.Name = "textBox_FIRMWARE2";
            this.textBox_FIRMWARE2.Size = new System.Drawing.Size(410, 20);
            this.textBox_FIRMWARE2.TabIndex = 2;
            // 
            // button_FIRMWARE2
            // 
            this.button_FIRMWARE2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_FIRMWARE2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_FIRMWARE2.Image = global::QuaroRo.Properties.Resources.folder;
            this.button_FIRMWARE2.Location = new System.Drawing.Point(422, 14);
            this.button_FIRMWARE2.Name = "button_FIRMWARE2";
            this.button_FIRMWARE2.Size = new System.Drawing.Size(25, 30);
            this.button_FIRMWARE2.TabIndex = 3;
            this.button_FIRMWARE2.UseVisualStyleBackColor = true;
            this.button_FIRMWARE2.Click += new System.EventHandler(this.button_FIRMWARE2_Click);
            // 
            // groupBox_FRIMWARE3
            // 
            this.groupBox_FRIMWARE3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_FRIMWARE3.Controls.Add(this.textBox_FIRMWARE3);
            this.groupBox_FRIMWARE3.Controls.Add(this.button_FIRMWARE3);
            this.groupBox_FRIMWARE3.Location = new System.Drawing.Point(12, 126);
            this.groupBox_FRIMWARE3.Name = "groupBox_FRIMWARE3";
            this.groupBox_FRIMWARE3.Size = new System.Drawing.Size(453, 51);
            this.groupBox_FRIMWARE3.TabIndex = 7;
            this.groupBox_FRIMWARE3.TabStop = false;
            this.groupBox_FRIMWARE3.Text = "FIRMWARE3 (*.ebin3)";
            // 
            // textBox_FIRMWARE3
            // 
            this.textBox_FIRMWARE3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_FIRMWARE3.Location = new System.Drawing.Point(6, 20);
            this.textBox_FIRMWARE3.Name = "textBox_FIRMWARE3";
            this.textBox_FIRMWARE3.Size = new System.Drawing.Size(410, 20);
            this.textBox_FIRMWARE3.TabIndex = 2;
            // 
            // button_FIRMWARE3
            // 
            this.button_FIRMWARE3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_FIRMWARE3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_FIRMWARE3.Image = global::QuaroRo.Properties.Resources.folder;
            this.button_FIRMWARE3.Location = new System.Drawing.Point(422, 14);
            this.button_FIRMWARE3.Name = "button_FIRMWARE3";
            this.button_FIRMWARE3.Size = new System.Drawing.Size(25, 30);
            this.button_FIRMWARE3.TabIndex = 3;
            this.button_FIRMWARE3.UseVisualStyleBackColor = true;
            this.button_FIRMWARE3.Click += new System.EventHandler(this.button_FIRMWARE3_Click);
            // 
            // group_FRIMWARE4
            // 
            this.group_FRIMWARE4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.group_FRIMWARE4.Controls.Add(this.textBox_FIRMWARE4);
            this.group_FRIMWARE4.Controls.Add(this.button_FIRMWARE4);
            this.group_FRIMWARE4.Location = new System.Drawing.Point(12, 183);
            this.group_FRIMWARE4.Name = "group_FRIMWARE4";
            this.group_FRIMWARE4.Size = new System.Drawing.Size(453, 51);
            this.group_FRIMWARE4.TabIndex = 8;
            this.group_FRIMWARE4.TabStop = false;
            this.group_FRIMWARE4.Text = "FIRMWARE4 (*.ebin4)";
            // 
            // textBox_FIRMWARE4
            // 
            this.textBox_FIRMWARE4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_FIRMWARE4.Location = new System.Drawing.Point(6, 20);
            this.textBox_FIRMWARE4.Name = "textBox_FIRMWARE4";
            this.textBox_FIRMWARE4.Size = new System.Drawing.Size(410, 20);
            this.textBox_FIRMWARE4.TabIndex = 2;
            // 
            // button_FIRMWARE4
            // 
            this.button_FIRMWARE4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_FIRMWARE4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_FIRMWARE4.Image = global::QuaroRo.Properties.Resources.folder;
            this.button_FIRMWARE4.Location = new System.Drawing.Point(422, 14);
            this.button_FIRMWARE4.Name = "button_FIRMWARE4";
            this.button_FIRMWARE4.Size = new System.Drawing.Size(25, 30);
            this.button_FIRMWARE4.TabIndex = 3;
            this.button_FIRMWARE4.UseVisualStyleBackColor = true;
            this.button_FIRMWARE4.Click += new System.EventHandler(this.button_FIRMWARE4_Click);
            // 
            // groupBox_USERBINARY
            // 
            this.groupBox_USERBINARY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_USERBINARY.Controls.Add(this.textBox_USERBINARY);
            this.groupBox_USERBINARY.Controls.Add(this.button_USERBINARY);
            this.groupBox_USERBINARY.Location = new System.Drawing.Point(12, 240);
            this.groupBox_USERBINARY.Name = "groupBox_USERBINARY";
            this.groupBox_USERBINARY.Size = new System.Drawing.Size(453, 51);
            this.groupBox_USERBINARY.TabIndex = 12;
            this.groupBox_USERBINARY.TabStop = false;
            this.groupBox_USERBINARY.Text = "USER BINARY  (*.bin)";
            // 
            // textBox_USERBINARY
            // 
            this.textBox_USERBINARY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_USERBINARY.Location = new System.Drawing.Point(6, 20);
            this.textBox_USERBINARY.Name = "textBox_USERBINARY";
            this.textBox_USERBINARY.Size = new System.Drawing.Size(410, 20);
            this.textBox_USERBINARY.TabIndex = 2;
            // 
            // button_USERBINARY
            // 
            this.button_USERBINARY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_USERBINARY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_USERBINARY.Image = global::QuaroRo.Properties.Resources.folder;
            this.button_USERBINARY.Location = new System.Drawing.Point(422, 14);
            this.button_USERBINARY.Name = "button_USERBINARY";
            this.button_USERBINARY.Size = new System.Drawing.Size(25, 30);
            this.button_USERBINARY.TabIndex = 3;
            this.button_USERBINARY.UseVisualStyleBackColor = true;
            this.button_USERBINARY.Click += new System.EventHandler(this.button_USERBINARY_Click);
            // 
            // checkBox_SAME_FILENAME
            // 
            this.checkBox_SAME_FILENAME.AutoSize = true;
            this.checkBox_SAME_FILENAME.Location = new System.Drawing.Point(12, 298);
            this.checkBox_SAME_FILENAME.Name = "checkBox_SAME_FILENAME";
            this.checkBox_SAME_FILENAME.Size = new System.Drawing.Size(145, 17);
            this.checkBox_SAME_FILENAME.TabIndex = 13;
            this.checkBox_SAME_FILENAME.Text = "All use the same filename";
            this.checkBox_SAME_FILENAME.UseVisualStyleBackColor = true;
            this.checkBox_SAME_FILENAME.CheckedChanged += new System.EventHandler(this.checkBox_SAME_FILENAME_CheckedChanged);
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.Location = new System.Drawing.Point(295, 327);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 14;
            this.button_OK.Text = "Run";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_CLOSE
            // 
            this.button_CLOSE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_CLOSE.Location = new System.Drawing.Point(390, 327);
            this.button_CLOSE.Name = "button_CLOSE";
            this.button_CLOSE.Size = new System.Drawing.Size(75, 25);
            this.button_CLOSE.TabIndex = 15;
            this.button_CLOSE.Text = "Close";
            this.button_CLOSE.UseVisualStyleBackColor = true;
            this.button_CLOSE.Click += new System.EventHandler(this.button_CLOSE_Click);
            // 
            // textBox_Log
            // 
            this.textBox_Log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Log.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_Log.Location = new System.Drawing.Point(12, 358);
            this.textBox_Log.Multiline = true;
            this.textBox_Log.Name = "textBox_Log";
            this.textBox_Log.ReadOnly = true;
            this.textBox_Log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Log.Size = new System.Drawing.Size(453, 167);
            this.textBox_Log.TabIndex = 16;
            this.textBox_Log.WordWrap = false;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrip_ProgressBar,
            this.toolStrip_StatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 537);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(477, 23);
            this.statusStrip.TabIndex = 17;
            // 
            // toolStrip_ProgressBar
            // 
            this.toolStrip_ProgressBar.Name = "toolStrip_ProgressBar";
            this.toolStrip_ProgressBar.Size = new System.Drawing.Size(250, 17);
            // 
            // toolStrip_StatusLabel
            // 
            this.toolStrip_StatusLabel.Name = "toolStrip_StatusLabel";
            this.toolStrip_StatusLabel.Size = new System.Drawing.Size(0, 18);
            // 
            // openFileDialog_BIN_FILE4
            // 
            this.openFileDialog_BIN_FILE4.DefaultExt = "(*.bin4;*.ebin4)";
            this.openFileDialog_BIN_FILE4.Filter = "BinFile4|*.ebin4";
            this.openFileDialog_BIN_FILE4.ReadOnlyChecked = true;
            this.openFileDialog_BIN_FILE4.RestoreDirectory = true;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // openFileDialog_FIRMWARE_FILE
            // 
            this.openFileDialog_FIRMWARE_FILE.DefaultExt = "(*.bin1;*.ebin1)";
            this.openFileDialog_FIRMWARE_FILE.Filter = "BinFile1|*.ebin1";
            this.openFileDialog_FIRMWARE_FILE.ReadOnlyChecked = true;
            this.openFileDialog_FIRMWARE_FILE.RestoreDirectory = true;
            // 
            // openFileDialog_UPDATER_FILE
            // 
            this.openFileDialog_UPDATER_FILE.DefaultExt = "(*.bin2;*.ebin2)";
            this.openFileDialog_UPDATER_FILE.Filter = "BinFile2|*.ebin2";
            this.openFileDialog_UPDATER_FILE.ReadOnlyChecked = true;
            this.openFileDialog_UPDATER_FILE.RestoreDirectory = true;
            // 
            // openFileDialog_CONFIG_FILE
            // 
            this.openFileDialog_CONFIG_FILE.DefaultExt = "(*.bin3;*.ebin3)";
            this.openFileDialog_CONFIG_FILE.Filter = "BinFile3|*.ebin3";
            this.openFileDialog_CONFIG_FILE.ReadOnlyChecked = true;
            this.openFileDialog_CONFIG_FILE.RestoreDirectory = true;
            // 
            // openFileDialog_USERBIN_FILE
            // 
            this.openFileDialog_USERBIN_FILE.Filter = "BIN File|*.bin";
            this.openFileDialog_USERBIN_FILE.ReadOnlyChecked = true;
            this.openFileDialog_USERBIN_FILE.RestoreDirectory = true;
            // 
            // checkBox_ERASE_FIRMWARE
            // 
            this.checkBox_ERASE_FIRMWARE.AutoSize = true;
            this.checkBox_ERASE_FIRMWARE.Location = new System.Drawing.Point(12, 318);
            this.checkBox_ERASE_FIRMWARE.Name = "checkBox_ERASE_FIRMWARE";
            this.checkBox_ERASE_FIRMWARE.Size = new System.Drawing.Size(191, 17);
            this.checkBox_ERASE_FIRMWARE.TabIndex = 18;
            this.checkBox_ERASE_FIRMWARE.Text = "Erase firmware before downloading";
            this.checkBox_ERASE_FIRMWARE.UseVisualStyleBackColor = true;
            // 
            // DownloadROMForm_Sony_SDK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 560);
            this.Controls.Add(this.checkBox_ERASE_FIRMWARE);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.textBox_Log);
            this.Controls.Add(this.button_CLOSE);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.checkBox_SAME_FILENAME);
            this.Controls.Add(this.groupBox_USERBINARY);
            this.Controls.Add(this.group_FRIMWARE4);
            this.Controls.Add(this.groupBox_FRIMWARE3);
            this.Controls.Add(this.groupBox_FRIMWARE2);
            this.Controls.Add(this.groupBox_FIRMWARE1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(280, 470);
            this.Name = "DownloadROMForm_Sony_SDK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firmware Download";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownloadROMForm_Sony_SDK_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DownloadRomForm_Sony_FormClosed);
            this.Load += new System.EventHandler(this.DownloadRomForm_Sony_Load);
            this.groupBox_FIRMWARE1.ResumeLayout(false);
            this.groupBox_FIRMWARE1.PerformLayout();
            this.groupBox_FRIMWARE2.ResumeLayout(false);
            this.groupBox_FRIMWARE2.PerformLayout();
            this.groupBox_FRIMWARE3.ResumeLayout(false);
            this.groupBox_FRIMWARE3.PerformLayout();
            this.group_FRIMWARE4.ResumeLayout(false);
            this.group_FRIMWARE4.PerformLayout();
            this.groupBox_USERBINARY.ResumeLayout(false);
            this.groupBox_USERBINARY.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_FIRMWARE1;
        private System.Windows.Forms.TextBox textBox_FIRMWARE1;
        private System.Windows.Forms.Button button_FIRMWARE1;
        private System.Windows.Forms.GroupBox groupBox_FRIMWARE2;
        private System.Windows.Forms.TextBox textBox_FIRMWARE2;
        private System.Windows.Forms.Button button_FIRMWARE2;
        private System.Windows.Forms.GroupBox groupBox_FRIMWARE3;
        private System.Windows.Forms.TextBox textBox_FIRMWARE3;
        private System.Windows.Forms.Button button_FIRMWARE3;
        private System.Windows.Forms.GroupBox group_FRIMWARE4;
        private System.Windows.Forms.TextBox textBox_FIRMWARE4;
        private System.Windows.Forms.Button button_FIRMWARE4;
        private System.Windows.Forms.GroupBox groupBox_USERBINARY;
        private System.Windows.Forms.TextBox textBox_USERBINARY;
        private System.Windows.Forms.Button button_USERBINARY;
        private System.Windows.Forms.CheckBox checkBox_SAME_FILENAME;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_CLOSE;
        private System.Windows.Forms.TextBox textBox_Log;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripProgressBar toolStrip_ProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStrip_StatusLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialog_BIN_FILE4;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.OpenFileDialog openFileDialog_FIRMWARE_FILE;
        private System.Windows.Forms.OpenFileDialog openFileDialog_UPDATER_FILE;
        private System.Windows.Forms.OpenFileDialog openFileDialog_CONFIG_FILE;
        private System.Windows.Forms.OpenFileDialog openFileDialog_USERBIN_FILE;
        private System.Windows.Forms.CheckBox checkBox_ERASE_FIRMWARE;
    }
}
