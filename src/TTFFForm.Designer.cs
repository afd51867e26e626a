namespace QuaroRo
{
    partial class TTFFForm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTFFForm));
            this.btnClearList = new System.Windows.Forms.Button();
            this.numUpDownCustomTimes = new System.Windows.Forms.NumericUpDown();
            this.btnClose = new System.Windows.Forms.Button();
            this.radioBtnCustomTimes = new System.Windows.Forms.RadioButton();
            this.btnTest = new System.Windows.Forms.Button();
            this.listViewResult = new System.Windows.Forms.ListView();
            this.btnSaveToExcel = new System.Windows.Forms.Button();
            this.btnSaveToText = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioBtnThreeTimes = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioBtn_Ultimate = new System.Windows.Forms.RadioButton();
            this.radioBtnTenTimes = new System.Windows.Forms.RadioButton();
            this.radioBtnOneTime = new System.Windows.Forms.RadioButton();
            this.radioBtnHotStart = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioBtnGSP = new System.Windows.Forms.RadioButton();
            this.radioBtnFullColdStart = new System.Windows.Forms.RadioButton();
            this.radioBtnWarmStart = new System.Windows.Forms.RadioButton();
            this.radioBtnColdStart = new System.Windows.Forms.RadioButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelTime = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_max = new System.Windows.Forms.NumericUpDown();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel_Remain = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel_WaitTime = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownCustomTimes)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_max)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClearList
            // 
            this.btnClearList.Location = new System.Drawing.Point(172, 393);
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.Size = new System.Drawing.Size(70, 25);
            this.btnClearList.TabIndex = 15;
            this.btnClearList.Text = "Clear List";
            this.btnClearList.UseVisualStyleBackColor = true;
            this.btnClearList.Click += new System.EventHandler(this.BtnClearList_Click);
            // 
            // numUpDownCustomTimes
            // 
            this.numUpDownCustomTimes.Location = new System.Drawing.Point(165, 45);
            this.numUpDownCustomTimes.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numUpDownCustomTimes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownCustomTimes.Name = "numUpDownCustomTimes";
            this.numUpDownCustomTimes.Size = new System.Drawing.Size(52, 20);
            this.numUpDownCustomTimes.TabIndex = 4;
            this.numUpDownCustomTimes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownCustomTimes.ValueChanged += new System.EventHandler(this.numUpDownCustomTimes_ValueChanged);
            this.numUpDownCustomTimes.Click += new System.EventHandler(this.numUpDownCustomTimes_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(332, 393);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 25);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // radioBtnCustomTimes
            // 
            this.radioBtnCustomTimes.AutoSize = true;
            this.radioBtnCustomTimes.Location = new System.Drawing.Point(104, 46);
            this.radioBtnCustomTimes.Name = "radioBtnCustomTimes";
            this.radioBtnCustomTimes.Size = new System.Drawing.Size(60, 17);
            this.radioBtnCustomTimes.TabIndex = 5;
            this.radioBtnCustomTimes.Text = "Custom";
            this.radioBtnCustomTimes.UseVisualStyleBackColor = true;
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(256, 393);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(70, 25);
            this.btnTest.TabIndex = 13;
            this.btnTest.Text = "Start Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.BtnTest_Click);
            // 
            // listViewResult
            // 
            this.listViewResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewResult.HideSelection = false;
            this.listViewResult.Location = new System.Drawing.Point(3, 16);
            this.listViewResult.Name = "listViewResult";
            this.listViewResult.Size = new System.Drawing.Size(387, 199);
            this.listViewResult.TabIndex = 0;
            this.listViewResult.UseCompatibleStateImageBehavior = false;
            this.listViewResult.View = System.Windows.Forms.View.Details;
            // 
            // btnSaveToExcel
            // 
            this.btnSaveToExcel.Location = new System.Drawing.Point(88, 393);
            this.btnSaveToExcel.Name = "btnSaveToExcel";
            this.btnSaveToExcel.Size = new System.Drawing.Size(70, 25);
            this.btnSaveToExcel.TabIndex = 12;
            this.btnSaveToExcel.Text = "Save Excel";
            this.btnSaveToExcel.UseVisualStyleBackColor = true;
            this.btnSaveToExcel.Click += new System.EventHandler(this.btnSaveToExcel_Click);
            // 
            // btnSaveToText
            // 
            this.btnSaveToText.Location = new System.Drawing.Point(12, 393);
            this.btnSaveToText.Name = "btnSaveToText";
            this.btnSaveToText.Size = new System.Drawing.Size(70, 25);
            this.btnSaveToText.TabIndex = 11;
            this.btnSaveToText.Text = "Save Text";
            this.btnSaveToText.UseVisualStyleBackColor = true;
            this.btnSaveToText.Click += new System.EventHandler(this.btnSaveToText_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listViewResult);
            this.groupBox3.Location = new System.Drawing.Point(12, 170);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(393, 218);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Result List";
            // 
            // radioBtnThreeTimes
            // 
            this.radioBtnThreeTimes.AutoSize = true;
            this.radioBtnThreeTimes.Location = new System.Drawing.Point(104, 23);
            this.radioBtnThreeTimes.Name = "radioBtnThreeTimes";
            this.radioBtnThreeTimes.Size = new System.Drawing.Size(31, 17);
            this.radioBtnThreeTimes.TabIndex = 1;
            this.radioBtnThreeTimes.Text = "3";
            this.radioBtnThreeTimes.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioBtn_Ultimate);
            this.groupBox2.Controls.Add(this.radioBtnCustomTimes);
            this.groupBox2.Controls.Add(this.numUpDownCustomTimes);
            this.groupBox2.Controls.Add(this.radioBtnTenTimes);
            this.groupBox2.Controls.Add(this.radioBtnThreeTimes);
            this.groupBox2.Controls.Add(this.radioBtnOneTime);
            this.groupBox2.Location = new System.Drawing.Point(12, 89);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(265, 75);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Times";
            // 
            // radioBtn_Ultimate
            // 
            this.radioBtn_Ultimate.AutoSize = true;
            this.radioBtn_Ultimate.Location = new System.Drawing.Point(17, 46);
            this.radioBtn_Ultimate.Name = "radioBtn_Ultimate";
            this.radioBtn_Ultimate.Size = new System.Drawing.Size(63, 17);
            this.radioBtn_Ultimate.TabIndex = 6;
            this.radioBtn_Ultimate.Text = "Ultimate";
            this.radioBtn_Ultimate.UseVisualStyleBackColor = true;
            // 
            // radioBtnTenTimes
            // 
            this.radioBtnTenTimes.AutoSize = true;
            this.radioBtnTenTimes.Location = new System.Drawing.Point(185, 23);
            this.radioBtnTenTimes.Name = "radioBtnTenTimes";
            this.radioBtnTenTimes.Size = new System.Drawing.Size(37, 17);
            this.radioBtnTenTimes.TabIndex = 2;
            this.radioBtnTenTimes.Text = "10";
            this.radioBtnTenTimes.UseVisualStyleBackColor = true;
            // 
            // radioBtnOneTime
            // 
            this.radioBtnOneTime.AutoSize = true;
            this.radioBtnOneTime.Checked = true;
            this.radioBtnOneTime.Location = new System.Drawing.Point(17, 23);
            this.radioBtnOneTime.Name = "radioBtnOneTime";
            this.radioBtnOneTime.Size = new System.Drawing.Size(31, 17);
            this.radioBtnOneTime.TabIndex = 0;
            this.radioBtnOneTime.TabStop = true;
            this.radioBtnOneTime.Text = "1";
            this.radioBtnOneTime.UseVisualStyleBackColor = true;
            // 
            // radioBtnHotStart
            // 
            this.radioBtnHotStart.AutoSize = true;
            this.radioBtnHotStart.Location = new System.Drawing.Point(157, 43);
            this.radioBtnHotStart.Name = "radioBtnHotStart";
            this.radioBtnHotStart.Size = new System.Drawing.Size(67, 17);
            this.radioBtnHotStart.TabIndex = 2;
            this.radioBtnHotStart.Text = "Hot Start";
            this.radioBtnHotStart.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioBtnGSP);
            this.groupBox1.Controls.Add(this.radioBtnFullColdStart);
            this.groupBox1.Controls.Add(this.radioBtnHotStart);
            this.groupBox1.Controls.Add(this.radioBtnWarmStart);
            this.groupBox1.Controls.Add(this.radioBtnColdStart);
            this.groupBox1.Location = new System.Drawing.Point(12, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 69);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Type";
            // 
            // radioBtnGSP
            // 
            this.radioBtnGSP.AutoSize = true;
            this.radioBtnGSP.Location = new System.Drawing.Point(31, 21);
            this.radioBtnGSP.Name = "radioBtnGSP";
            this.radioBtnGSP.Size = new System.Drawing.Size(90, 17);
            this.radioBtnGSP.TabIndex = 4;
            this.radioBtnGSP.Text = "Hot Start for Pos";
            this.radioBtnGSP.UseVisualStyleBackColor = true;
            // 
            // radioBtnFullColdStart
            // 
            this.radioBtnFullColdStart.AutoSize = true;
            this.radioBtnFullColdStart.Location = new System.Drawing.Point(31, 21);
            this.radioBtnFullColdStart.Name = "radioBtnFullColdStart";
            this.radioBtnFullColdStart.Size = new System.Drawing.Size(90, 17);
            this.radioBtnFullColdStart.TabIndex = 3;
            this.radioBtnFullColdStart.Text = "Full Cold Start";
            this.radioBtnFullColdStart.UseVisualStyleBackColor = true;
            // 
            // radioBtnWarmStart
            // 
            this.radioBtnWarmStart.AutoSize = true;
            this.radioBtnWarmStart.Location = new System.Drawing.Point(157, 21);
            this.radioBtnWarmStart.Name = "radioBtnWarmStart";
            this.radioBtnWarmStart.Size = new System.Drawing.Size(78, 17);
            this.radioBtnWarmStart.TabIndex = 1;
            this.radioBtnWarmStart.Text = "Warm Start";
            this.radioBtnWarmStart.UseVisualStyleBackColor = true;
            // 
            // radioBtnColdStart
            // 
            this.radioBtnColdStart.AutoSize = true;
            this.radioBtnColdStart.Checked = true;
            this.radioBtnColdStart.Location = new System.Drawing.Point(31, 43);
            this.radioBtnColdStart.Name = "radioBtnColdStart";
            this.radioBtnColdStart.Size = new System.Drawing.Size(71, 17);
            this.radioBtnColdStart.TabIndex = 0;
            this.radioBtnColdStart.TabStop = true;
            this.radioBtnColdStart.Text = "Cold Start";
            this.radioBtnColdStart.UseVisualStyleBackColor = true;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Font = new System.Drawing.Font("PMingLiU", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelTime.ForeColor = System.Drawing.Color.Blue;
            this.labelTime.Location = new System.Drawing.Point(314, 39);
            this.labelTime.Name = "labelTime";
            this.labelTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelTime.Size = new System.Drawing.Size(49, 22);
            this.labelTime.TabIndex = 16;
            this.labelTime.Text = "0.00";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(369, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Sec.";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.numericUpDown_max);
            this.groupBox4.Location = new System.Drawing.Point(283, 89);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(122, 75);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Interval";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(90, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "s.";
            // 
            // numericUpDown_max
            // 
            this.numericUpDown_max.Location = new System.Drawing.Point(32, 32);
            this.numericUpDown_max.Maximum = new decimal(new int[] {
            160,
            0,
            0,
            0});
            this.numericUpDown_max.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_max.Name = "numericUpDown_max";
            this.numericUpDown_max.Size = new System.Drawing.Size(56, 20);
            this.numericUpDown_max.TabIndex = 9;
            this.numericUpDown_max.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel_Remain,
            this.toolStripSeparator1,
            this.toolStripLabel_WaitTime});
            this.toolStrip1.Location = new System.Drawing.Point(0, 423);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(419, 25);
            this.toolStrip1.TabIndex = 20;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel_Remain
            // 
            this.toolStripLabel_Remain.Name = "toolStripLabel_Remain";
            this.toolStripLabel_Remain.Size = new System.Drawing.Size(121, 22);
            this.toolStripLabel_Remain.Text = "Remaining Time: N/A";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel_WaitTime
            // 
            this.toolStripLabel_WaitTime.Name = "toolStripLabel_WaitTime";
            this.toolStripLabel_WaitTime.Size = new System.Drawing.Size(0, 22);
            // 
            // TTFFForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 448);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.btnClearList);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnSaveToExcel);
            this.Controls.Add(this.btnSaveToText);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TTFFForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TTFF";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TTFFForm_FormClosing);
            this.Load += new System.EventHandler(this.TTFFForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownCustomTimes)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_max)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClearList;
        private System.Windows.Forms.NumericUpDown numUpDownCustomTimes;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.RadioButton radioBtnCustomTimes;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.ListView listViewResult;
        private System.Windows.Forms.Button btnSaveToExcel;
        private System.Windows.Forms.Button btnSaveToText;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioBtnThreeTimes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioBtnTenTimes;
        private System.Windows.Forms.RadioButton radioBtnOneTime;
        private System.Windows.Forms.RadioButton radioBtnHotStart;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioBtnWarmStart;
        private System.Windows.Forms.RadioButton radioBtnColdStart;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioBtnFullColdStart;
        private System.Windows.Forms.RadioButton radioBtnGSP;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_Remain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_WaitTime;
        private System.Windows.Forms.RadioButton radioBtn_Ultimate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown_max;
    }
}
