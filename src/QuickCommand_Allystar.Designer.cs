namespace QuaroRo
{
    partial class QuickCommand_Allystar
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickCommand_Allystar));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Query");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Setting");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("GNSS Search Mode", new System.Windows.Forms.TreeNode[] { treeNode1, treeNode2 });
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Query");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Setting");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("GNSS NMEA Version", new System.Windows.Forms.TreeNode[] { treeNode4, treeNode5 });
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Baud Rate Setting");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Query");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Setting");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("GNSS SBAS System", new System.Windows.Forms.TreeNode[] { treeNode8, treeNode9 });
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Moudle Startup");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Power Save Mode Setting");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Query Firmware Version");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Query Serial Number");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Query");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Setting");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Ephemeris in Flash", new System.Windows.Forms.TreeNode[] { treeNode15, treeNode16 });
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Query");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Setting");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("PVT Log in Flash", new System.Windows.Forms.TreeNode[] { treeNode18, treeNode19 });
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Query");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Setting");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("GNSS Anti-Jamming", new System.Windows.Forms.TreeNode[] { treeNode21, treeNode22 });
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Query");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Setting");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("1PPS Delay Compensation", new System.Windows.Forms.TreeNode[] { treeNode24, treeNode25 });
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Query");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Setting");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("NMEA Message Rate", new System.Windows.Forms.TreeNode[] { treeNode27, treeNode28 });
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Save Configure");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonCOPY = new System.Windows.Forms.ToolStripButton();
            this.SendToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.NAVSSAT_SET_groupBox = new System.Windows.Forms.GroupBox();
            this.BeidouCheckBox = new System.Windows.Forms.CheckBox();
            this.GLONASSCheckBox = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.GAcheckBox = new System.Windows.Forms.CheckBox();
            this.GPScheckBox = new System.Windows.Forms.CheckBox();
            this.CMDtextBox = new System.Windows.Forms.TextBox();
            this.NMEAVER_Set_groupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton410 = new System.Windows.Forms.RadioButton();
            this.radioButton400 = new System.Windows.Forms.RadioButton();
            this.radioButton301 = new System.Windows.Forms.RadioButton();
            this.PRTgroupBox = new System.Windows.Forms.GroupBox();
            this.BaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SBAS_Set_groupBox = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox141 = new System.Windows.Forms.CheckBox();
            this.checkBox125 = new System.Windows.Forms.CheckBox();
            this.checkBox140 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox138 = new System.Windows.Forms.CheckBox();
            this.checkBox135 = new System.Windows.Forms.CheckBox();
            this.checkBox123 = new System.Windows.Forms.CheckBox();
            this.checkBox120 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox128 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox127 = new System.Windows.Forms.CheckBox();
            this.checkBox137 = new System.Windows.Forms.CheckBox();
            this.SIMPLERST_groupBox = new System.Windows.Forms.GroupBox();
            this.Hot_radioButton = new System.Windows.Forms.RadioButton();
            this.Warm_radioButton = new System.Windows.Forms.RadioButton();
            this.Cold_radioButton = new System.Windows.Forms.RadioButton();
            this.RESET_radioButton = new System.Windows.Forms.RadioButton();
            this.SLEEP_groupBox = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.MainSleep_radioButton = new System.Windows.Forms.RadioButton();
            this.DeepSleep_radioButton = new System.Windows.Forms.RadioButton();
            this.Sleep_radioButton = new System.Windows.Forms.RadioButton();
            this.SleepTime_textBox = new System.Windows.Forms.TextBox();
            this.FWVER_groupBox = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.FWtextBox = new System.Windows.Forms.TextBox();
            this.Serial_groupBox = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.serialTextBox = new System.Windows.Forms.TextBox();
            this.PVTLOGgroupBox = new System.Windows.Forms.GroupBox();
            this.RepeatSave_checkBox = new System.Windows.Forms.CheckBox();
            this.Log_listView = new System.Windows.Forms.ListView();
            this.label14 = new System.Windows.Forms.Label();
            this.LogSector_textBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Period_textBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.FlashMode_comboBox = new System.Windows.Forms.ComboBox();
            this.ANTIJAM_groupBox = new System.Windows.Forms.GroupBox();
            this.Threshold_textBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.BDcheckBox = new System.Windows.Forms.CheckBox();
            this.GPS_checkBox = new System.Windows.Forms.CheckBox();
            this.PPSgroupBox = new System.Windows.Forms.GroupBox();
            this.PPSPeriod_textBox = new System.Windows.Forms.TextBox();
            this.Offset_textBox = new System.Windows.Forms.TextBox();
            this.GPIO_textBox = new System.Windows.Forms.TextBox();
            this.ActiveLow_radioButton = new System.Windows.Forms.RadioButton();
            this.ActiveHigh_radioButton = new System.Windows.Forms.RadioButton();
            this.DutyCycle_textBox = new System.Windows.Forms.TextBox();
            this.sync_checkBox = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.ReturnTextBox = new System.Windows.Forms.TextBox();
            this.ResponseLabel = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.MSGgroupBox = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.RateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.MSGcomboBox = new System.Windows.Forms.ComboBox();
            this.SaveCFGgroupBox = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.CFGRSTcheckBox = new System.Windows.Forms.CheckBox();
            this.CFGNAVcheckBox = new System.Windows.Forms.CheckBox();
            this.CFGMSGcheckBox = new System.Windows.Forms.CheckBox();
            this.CFGPRTcheckBox = new System.Windows.Forms.CheckBox();
            this.ResetRadioButton = new System.Windows.Forms.RadioButton();
            this.LoadRadioButton = new System.Windows.Forms.RadioButton();
            this.SaveRadioButton = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.EPHGroupBox = new System.Windows.Forms.GroupBox();
            this.EPHOnBtn = new System.Windows.Forms.RadioButton();
            this.EPHOffBtn = new System.Windows.Forms.RadioButton();
            this.QueryMSGgroupBox = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.QueryMSGtextBox = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.QueryMSGcomboBox = new System.Windows.Forms.ComboBox();
            this.toolStrip1.SuspendLayout();
            this.NAVSSAT_SET_groupBox.SuspendLayout();
            this.NMEAVER_Set_groupBox.SuspendLayout();
            this.PRTgroupBox.SuspendLayout();
            this.SBAS_Set_groupBox.SuspendLayout();
            this.SIMPLERST_groupBox.SuspendLayout();
            this.SLEEP_groupBox.SuspendLayout();
            this.FWVER_groupBox.SuspendLayout();
            this.Serial_groupBox.SuspendLayout();
            this.PVTLOGgroupBox.SuspendLayout();
            this.ANTIJAM_groupBox.SuspendLayout();
            this.PPSgroupBox.SuspendLayout();
            this.MSGgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RateNumericUpDown)).BeginInit();
            this.SaveCFGgroupBox.SuspendLayout();
            this.EPHGroupBox.SuspendLayout();
            this.QueryMSGgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonCOPY,
            this.SendToolStripButton,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 400);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(693, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonCOPY
            // 
            this.toolStripButtonCOPY.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.toolStripButtonCOPY.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCOPY.Image")));
            this.toolStripButtonCOPY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCOPY.Name = "toolStripButtonCOPY";
            this.toolStripButtonCOPY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButtonCOPY.Size = new System.Drawing.Size(55, 22);
            this.toolStripButtonCOPY.Text = "Copy";
            this.toolStripButtonCOPY.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // SendToolStripButton
            // 
            this.SendToolStripButton.Image = global::QuaroRo.Properties.Resources.forward_arrow;
            this.SendToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SendToolStripButton.Name = "SendToolStripButton";
            this.SendToolStripButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SendToolStripButton.Size = new System.Drawing.Size(53, 22);
            this.SendToolStripButton.Text = "Send";
            this.SendToolStripButton.Click += new System.EventHandler(this.SendToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "NAVSAT_Poll";
            treeNode1.Text = "Query";
            treeNode2.Name = "NAVSAT_Set";
            treeNode2.Text = "Setting";
            treeNode3.Name = "NAVSAT";
            treeNode3.Text = "GNSS Search Mode";
            treeNode4.Name = "NMEAVER_Poll";
            treeNode4.Text = "Query";
            treeNode5.Name = "NMEAVER_Set";
            treeNode5.Text = "Setting";
            treeNode6.Name = "NMEAVER";
            treeNode6.Text = "GNSS NMEA Version";
            treeNode7.Name = "BaudRate";
            treeNode7.Text = "Baud Rate Setting";
            treeNode8.Name = "SBAS_Poll";
            treeNode8.Text = "Query";
            treeNode9.Name = "SBAS_Set";
            treeNode9.Text = "Setting";
            treeNode10.Name = "SBAS";
            treeNode10.Text = "GNSS SBAS System";
            treeNode11.Name = "SIMPLERST";
            treeNode11.Text = "Moudle Startup";
            treeNode12.Name = "Sleep";
            treeNode12.Text = "Power Save Mode Setting";
            treeNode13.Name = "MONINFO";
            treeNode13.Text = "Query Firmware Version";
            treeNode14.Name = "MONINFOADD";
            treeNode14.Text = "Query Serial Number";
            treeNode15.Name = "EPHQuery";
            treeNode15.Text = "Query";
            treeNode16.Name = "EPHSetting";
            treeNode16.Text = "Setting";
            treeNode17.Name = "CFGEPH";
            treeNode17.Text = "Ephemeris in Flash";
            treeNode18.Name = "PVTLOG_Poll";
            treeNode18.Text = "Query";
            treeNode19.Name = "PVTLOG_Set";
            treeNode19.Text = "Setting";
            treeNode20.Name = "PVTLOG";
            treeNode20.Text = "PVT Log in Flash";
            treeNode21.Name = "ANTIJAM_Poll";
            treeNode21.Text = "Query";
            treeNode22.Name = "ANTIJAM_Set";
            treeNode22.Text = "Setting";
            treeNode23.Name = "ANTIJAM";
            treeNode23.Text = "GNSS Anti-Jamming";
            treeNode24.Name = "PPS_Poll";
            treeNode24.Text = "Query";
            treeNode25.Name = "PPS_Set";
            treeNode25.Text = "Setting";
            treeNode26.Name = "PPS";
            treeNode26.Text = "1PPS Delay Compensation";
            treeNode27.Name = "CFGQuery";
            treeNode27.Text = "Query";
            treeNode28.Name = "CFGSet";
            treeNode28.Text = "Setting";
            treeNode29.Name = "CFG-MSG";
            treeNode29.Text = "NMEA Message Rate";
            treeNode30.Name = "CFG";
            treeNode30.Text = "Save Configure";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode6,
            treeNode7,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode17,
            treeNode20,
            treeNode23,
            treeNode26,
            treeNode29,
            treeNode30});
            this.treeView1.Size = new System.Drawing.Size(187, 400);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // NAVSSAT_SET_groupBox
            // 
            this.NAVSSAT_SET_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NAVSSAT_SET_groupBox.Controls.Add(this.BeidouCheckBox);
            this.NAVSSAT_SET_groupBox.Controls.Add(this.GLONASSCheckBox);
            this.NAVSSAT_SET_groupBox.Controls.Add(this.label30);
            this.NAVSSAT_SET_groupBox.Controls.Add(this.GAcheckBox);
            this.NAVSSAT_SET_groupBox.Controls.Add(this.GPScheckBox);
            this.NAVSSAT_SET_groupBox.Location = new System.Drawing.Point(193, 8);
            this.NAVSSAT_SET_groupBox.Name = "NAVSSAT_SET_groupBox";
            this.NAVSSAT_SET_groupBox.Size = new System.Drawing.Size(488, 250);
            this.NAVSSAT_SET_groupBox.TabIndex = 3;
            this.NAVSSAT_SET_groupBox.TabStop = false;
            this.NAVSSAT_SET_groupBox.Text = "CFG-NAVSAT GNSS Search Mode";
            // 
            // BeidouCheckBox
            // 
            this.BeidouCheckBox.AutoSize = true;
            this.BeidouCheckBox.Location = new System.Drawing.Point(73, 123);
            this.BeidouCheckBox.Name = "BeidouCheckBox";
            this.BeidouCheckBox.Size = new System.Drawing.Size(59, 17);
            this.BeidouCheckBox.TabIndex = 6;
            this.BeidouCheckBox.Text = "Beidou";
            this.BeidouCheckBox.UseVisualStyleBackColor = true;
            this.BeidouCheckBox.CheckedChanged += new System.EventHandler(this.BeidouCheckBox_CheckedChanged);
            // 
            // GLONASSCheckBox
            // 
            this.GLONASSCheckBox.AutoSize = true;
            this.GLONASSCheckBox.Location = new System.Drawing.Point(73, 93);
            this.GLONASSCheckBox.Name = "GLONASSCheckBox";
            this.GLONASSCheckBox.Size = new System.Drawing.Size(77, 17);
            this.GLONASSCheckBox.TabIndex = 5;
            this.GLONASSCheckBox.Text = "GLONASS";
            this.GLONASSCheckBox.UseVisualStyleBackColor = true;
            this.GLONASSCheckBox.CheckedChanged += new System.EventHandler(this.GLONASSCheckBox_CheckedChanged);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(334, 219);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(142, 13);
            this.label30.TabIndex = 4;
            this.label30.Text = "*all include QZSS and SBAS";
            // 
            // GAcheckBox
            // 
            this.GAcheckBox.AutoSize = true;
            this.GAcheckBox.Location = new System.Drawing.Point(73, 151);
            this.GAcheckBox.Name = "GAcheckBox";
            this.GAcheckBox.Size = new System.Drawing.Size(58, 17);
            this.GAcheckBox.TabIndex = 1;
            this.GAcheckBox.Text = "Galileo";
            this.GAcheckBox.UseVisualStyleBackColor = true;
            this.GAcheckBox.CheckedChanged += new System.EventHandler(this.GAcheckBox_CheckedChanged);
            // 
            // GPScheckBox
            // 
            this.GPScheckBox.AutoSize = true;
            this.GPScheckBox.Location = new System.Drawing.Point(73, 64);
            this.GPScheckBox.Name = "GPScheckBox";
            this.GPScheckBox.Size = new System.Drawing.Size(48, 17);
            this.GPScheckBox.TabIndex = 0;
            this.GPScheckBox.Text = "GPS";
            this.GPScheckBox.UseVisualStyleBackColor = true;
            this.GPScheckBox.CheckedChanged += new System.EventHandler(this.GPScheckBox_CheckedChanged);
            // 
            // CMDtextBox
            // 
            this.CMDtextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CMDtextBox.Location = new System.Drawing.Point(306, 328);
            this.CMDtextBox.Multiline = true;
            this.CMDtextBox.Name = "CMDtextBox";
            this.CMDtextBox.Size = new System.Drawing.Size(375, 68);
            this.CMDtextBox.TabIndex = 4;
            this.CMDtextBox.ReadOnlyChanged += new System.EventHandler(this.CMDtextBox_ReadOnlyChanged);
            // 
            // NMEAVER_Set_groupBox
            // 
            this.NMEAVER_Set_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NMEAVER_Set_groupBox.Controls.Add(this.label1);
            this.NMEAVER_Set_groupBox.Controls.Add(this.radioButton410);
            this.NMEAVER_Set_groupBox.Controls.Add(this.radioButton400);
            this.NMEAVER_Set_groupBox.Controls.Add(this.radioButton301);
            this.NMEAVER_Set_groupBox.Location = new System.Drawing.Point(193, 8);
            this.NMEAVER_Set_groupBox.Name = "NMEAVER_Set_groupBox";
            this.NMEAVER_Set_groupBox.Size = new System.Drawing.Size(488, 250);
            this.NMEAVER_Set_groupBox.TabIndex = 0;
            this.NMEAVER_Set_groupBox.TabStop = false;
            this.NMEAVER_Set_groupBox.Text = "CFG-NMEAVER GNSS NMEA Version";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "NMEA Version:";
            // 
            // radioButton410
            // 
            this.radioButton410.AutoSize = true;
            this.radioButton410.Location = new System.Drawing.Point(118, 150);
            this.radioButton410.Name = "radioButton410";
            this.radioButton410.Size = new System.Drawing.Size(53, 17);
            this.radioButton410.TabIndex = 2;
            this.radioButton410.TabStop = true;
            this.radioButton410.Text = "V4.10";
            this.radioButton410.UseVisualStyleBackColor = true;
            this.radioButton410.Click += new System.EventHandler(this.radioButton410_Click);
            // 
            // radioButton400
            // 
            this.radioButton400.AutoSize = true;
            this.radioButton400.Location = new System.Drawing.Point(118, 113);
            this.radioButton400.Name = "radioButton400";
            this.radioButton400.Size = new System.Drawing.Size(53, 17);
            this.radioButton400.TabIndex = 1;
            this.radioButton400.TabStop = true;
            this.radioButton400.Text = "V4.00";
            this.radioButton400.UseVisualStyleBackColor = true;
            this.radioButton400.Click += new System.EventHandler(this.radioButton400_Click);
            // 
            // radioButton301
            // 
            this.radioButton301.AutoSize = true;
            this.radioButton301.Location = new System.Drawing.Point(118, 77);
            this.radioButton301.Name = "radioButton301";
            this.radioButton301.Size = new System.Drawing.Size(53, 17);
            this.radioButton301.TabIndex = 0;
            this.radioButton301.TabStop = true;
            this.radioButton301.Text = "V3.01";
            this.radioButton301.UseVisualStyleBackColor = true;
            this.radioButton301.Click += new System.EventHandler(this.radioButton301_Click);
            // 
            // PRTgroupBox
            // 
            this.PRTgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PRTgroupBox.Controls.Add(this.BaudRate_comboBox);
            this.PRTgroupBox.Controls.Add(this.label2);
            this.PRTgroupBox.Location = new System.Drawing.Point(193, 8);
            this.PRTgroupBox.Name = "PRTgroupBox";
            this.PRTgroupBox.Size = new System.Drawing.Size(488, 250);
            this.PRTgroupBox.TabIndex = 0;
            this.PRTgroupBox.TabStop = false;
            this.PRTgroupBox.Text = "CFG-PRT Baud Rate Setting";
            // 
            // BaudRate_comboBox
            // 
            this.BaudRate_comboBox.FormattingEnabled = true;
            this.BaudRate_comboBox.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.BaudRate_comboBox.Location = new System.Drawing.Point(118, 89);
            this.BaudRate_comboBox.Name = "BaudRate_comboBox";
            this.BaudRate_comboBox.Size = new System.Drawing.Size(84, 21);
            this.BaudRate_comboBox.TabIndex = 2;
            this.BaudRate_comboBox.SelectedIndexChanged += new System.EventHandler(this.BaudRate_comboBox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(51, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Baud Rate:";
            // 
            // SBAS_Set_groupBox
            // 
            this.SBAS_Set_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SBAS_Set_groupBox.Controls.Add(this.label7);
            this.SBAS_Set_groupBox.Controls.Add(this.checkBox141);
            this.SBAS_Set_groupBox.Controls.Add(this.checkBox125);
            this.SBAS_Set_groupBox.Controls.Add(this.checkBox140);
            this.SBAS_Set_groupBox.Controls.Add(this.label6);
            this.SBAS_Set_groupBox.Controls.Add(this.label5);
            this.SBAS_Set_groupBox.Controls.Add(this.checkBox138);
            this.SBAS_Set_groupBox.Controls.Add(this.checkBox135);
            this.SBAS_Set_groupBox.Controls.Add(this.checkBox123);
            this.SBAS_Set_groupBox.Controls.Add(this.checkBox120);
            this.SBAS_Set_groupBox.Controls.Add(this.label4);
            this.SBAS_Set_groupBox.Controls.Add(this.checkBox128);
            this.SBAS_Set_groupBox.Controls.Add(this.label3);
            this.SBAS_Set_groupBox.Controls.Add(this.checkBox127);
            this.SBAS_Set_groupBox.Controls.Add(this.checkBox137);
            this.SBAS_Set_groupBox.Location = new System.Drawing.Point(193, 8);
            this.SBAS_Set_groupBox.Name = "SBAS_Set_groupBox";
            this.SBAS_Set_groupBox.Size = new System.Drawing.Size(488, 250);
            this.SBAS_Set_groupBox.TabIndex = 2;
            this.SBAS_Set_groupBox.TabStop = false;
            this.SBAS_Set_groupBox.Text = "CFG-SBAS GNSS SBAS System";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(238, 163);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "NSDCM:";
            // 
            // checkBox141
            // 
            this.checkBox141.AutoSize = true;
            this.checkBox141.Location = new System.Drawing.Point(291, 186);
            this.checkBox141.Name = "checkBox141";
            this.checkBox141.Size = new System.Drawing.Size(95, 17);
            this.checkBox141.TabIndex = 13;
            this.checkBox141.Text = "LUCH5V (141)";
            this.checkBox141.UseVisualStyleBackColor = true;
            this.checkBox141.Click += new System.EventHandler(this.checkBox141_Click);
            // 
            // checkBox125
            // 
            this.checkBox125.AutoSize = true;
            this.checkBox125.Location = new System.Drawing.Point(291, 163);
            this.checkBox125.Name = "checkBox125";
            this.checkBox125.Size = new System.Drawing.Size(95, 17);
            this.checkBox125.TabIndex = 12;
            this.checkBox125.Text = "LUCH5B (125)";
            this.checkBox125.UseVisualStyleBackColor = true;
            this.checkBox125.Click += new System.EventHandler(this.checkBox125_Click);
            // 
            // checkBox140
            // 
            this.checkBox140.AutoSize = true;
            this.checkBox140.Location = new System.Drawing.Point(291, 140);
            this.checkBox140.Name = "checkBox140";
            this.checkBox140.Size = new System.Drawing.Size(95, 17);
            this.checkBox140.TabIndex = 11;
            this.checkBox140.Text = "LUCH5A (140)";
            this.checkBox140.UseVisualStyleBackColor = true;
            this.checkBox140.Click += new System.EventHandler(this.checkBox140_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(237, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "NWAAS:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "NEGNOS:";
            // 
            // checkBox138
            // 
            this.checkBox138.AutoSize = true;
            this.checkBox138.Location = new System.Drawing.Point(291, 85);
            this.checkBox138.Name = "checkBox138";
            this.checkBox138.Size = new System.Drawing.Size(98, 17);
            this.checkBox138.TabIndex = 8;
            this.checkBox138.Text = "ANIKF1R (138)";
            this.checkBox138.UseVisualStyleBackColor = true;
            this.checkBox138.Click += new System.EventHandler(this.checkBox138_Click);
            // 
            // checkBox135
            // 
            this.checkBox135.AutoSize = true;
            this.checkBox135.Location = new System.Drawing.Point(291, 62);
            this.checkBox135.Name = "checkBox135";
            this.checkBox135.Size = new System.Drawing.Size(107, 17);
            this.checkBox135.TabIndex = 7;
            this.checkBox135.Text = "GALAXY15 (135)";
            this.checkBox135.UseVisualStyleBackColor = true;
            this.checkBox135.Click += new System.EventHandler(this.checkBox135_Click);
            // 
            // checkBox123
            // 
            this.checkBox123.AutoSize = true;
            this.checkBox123.Location = new System.Drawing.Point(91, 196);
            this.checkBox123.Name = "checkBox123";
            this.checkBox123.Size = new System.Drawing.Size(102, 17);
            this.checkBox123.TabIndex = 6;
            this.checkBox123.Text = "ASTRA5B (123)";
            this.checkBox123.UseVisualStyleBackColor = true;
            this.checkBox123.Click += new System.EventHandler(this.checkBox123_Click);
            // 
            // checkBox120
            // 
            this.checkBox120.AutoSize = true;
            this.checkBox120.Location = new System.Drawing.Point(91, 173);
            this.checkBox120.Name = "checkBox120";
            this.checkBox120.Size = new System.Drawing.Size(127, 17);
            this.checkBox120.TabIndex = 5;
            this.checkBox120.Text = "INMARSAT3F2 (120)";
            this.checkBox120.UseVisualStyleBackColor = true;
            this.checkBox120.Click += new System.EventHandler(this.checkBox120_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "NGAGAN:";
            // 
            // checkBox128
            // 
            this.checkBox128.AutoSize = true;
            this.checkBox128.Location = new System.Drawing.Point(91, 129);
            this.checkBox128.Name = "checkBox128";
            this.checkBox128.Size = new System.Drawing.Size(94, 17);
            this.checkBox128.TabIndex = 3;
            this.checkBox128.Text = "GSAT10 (128)";
            this.checkBox128.UseVisualStyleBackColor = true;
            this.checkBox128.Click += new System.EventHandler(this.checkBox128_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "NMSAS:";
            // 
            // checkBox127
            // 
            this.checkBox127.AutoSize = true;
            this.checkBox127.Location = new System.Drawing.Point(91, 104);
            this.checkBox127.Name = "checkBox127";
            this.checkBox127.Size = new System.Drawing.Size(88, 17);
            this.checkBox127.TabIndex = 1;
            this.checkBox127.Text = "GSAT8 (127)";
            this.checkBox127.UseVisualStyleBackColor = true;
            this.checkBox127.Click += new System.EventHandler(this.checkBox127_Click);
            // 
            // checkBox137
            // 
            this.checkBox137.AutoSize = true;
            this.checkBox137.Location = new System.Drawing.Point(89, 58);
            this.checkBox137.Name = "checkBox137";
            this.checkBox137.Size = new System.Drawing.Size(96, 17);
            this.checkBox137.TabIndex = 0;
            this.checkBox137.Text = "MTSAT2 (137)";
            this.checkBox137.UseVisualStyleBackColor = true;
            this.checkBox137.Click += new System.EventHandler(this.checkBox137_Click);
            // 
            // SIMPLERST_groupBox
            // 
            this.SIMPLERST_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SIMPLERST_groupBox.Controls.Add(this.Hot_radioButton);
            this.SIMPLERST_groupBox.Controls.Add(this.Warm_radioButton);
            this.SIMPLERST_groupBox.Controls.Add(this.Cold_radioButton);
            this.SIMPLERST_groupBox.Controls.Add(this.RESET_radioButton);
            this.SIMPLERST_groupBox.Location = new System.Drawing.Point(193, 8);
            this.SIMPLERST_groupBox.Name = "SIMPLERST_groupBox";
            this.SIMPLERST_groupBox.Size = new System.Drawing.Size(488, 250);
            this.SIMPLERST_groupBox.TabIndex = 0;
            this.SIMPLERST_groupBox.TabStop = false;
            this.SIMPLERST_groupBox.Text = "CFG-SIMPLERST Module Startup";
            // 
            // Hot_radioButton
            // 
            this.Hot_radioButton.AutoSize = true;
            this.Hot_radioButton.Location = new System.Drawing.Point(66, 159);
            this.Hot_radioButton.Name = "Hot_radioButton";
            this.Hot_radioButton.Size = new System.Drawing.Size(67, 17);
            this.Hot_radioButton.TabIndex = 3;
            this.Hot_radioButton.TabStop = true;
            this.Hot_radioButton.Text = "Hot Start";
            this.Hot_radioButton.UseVisualStyleBackColor = true;
            this.Hot_radioButton.CheckedChanged += new System.EventHandler(this.Hot_radioButton_CheckedChanged);
            // 
            // Warm_radioButton
            // 
            this.Warm_radioButton.AutoSize = true;
            this.Warm_radioButton.Location = new System.Drawing.Point(66, 126);
            this.Warm_radioButton.Name = "Warm_radioButton";
            this.Warm_radioButton.Size = new System.Drawing.Size(78, 17);
            this.Warm_radioButton.TabIndex = 2;
            this.Warm_radioButton.TabStop = true;
            this.Warm_radioButton.Text = "Warm Start";
            this.Warm_radioButton.UseVisualStyleBackColor = true;
            this.Warm_radioButton.CheckedChanged += new System.EventHandler(this.Warm_radioButton_CheckedChanged);
            // 
            // Cold_radioButton
            // 
            this.Cold_radioButton.AutoSize = true;
            this.Cold_radioButton.Location = new System.Drawing.Point(66, 93);
            this.Cold_radioButton.Name = "Cold_radioButton";
            this.Cold_radioButton.Size = new System.Drawing.Size(71, 17);
            this.Cold_radioButton.TabIndex = 1;
            this.Cold_radioButton.TabStop = true;
            this.Cold_radioButton.Text = "Cold Start";
            this.Cold_radioButton.UseVisualStyleBackColor = true;
            this.Cold_radioButton.CheckedChanged += new System.EventHandler(this.Cold_radioButton_CheckedChanged);
            // 
            // RESET_radioButton
            // 
            this.RESET_radioButton.AutoSize = true;
            this.RESET_radioButton.Location = new System.Drawing.Point(66, 62);
            this.RESET_radioButton.Name = "RESET_radioButton";
            this.RESET_radioButton.Size = new System.Drawing.Size(53, 17);
            this.RESET_radioButton.TabIndex = 0;
            this.RESET_radioButton.TabStop = true;
            this.RESET_radioButton.Text = "Reset";
            this.RESET_radioButton.UseVisualStyleBackColor = true;
            this.RESET_radioButton.CheckedChanged += new System.EventHandler(this.RESET_radioButton_CheckedChanged);
            // 
            // SLEEP_groupBox
            // 
            this.SLEEP_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SLEEP_groupBox.Controls.Add(this.label9);
            this.SLEEP_groupBox.Controls.Add(this.label8);
            this.SLEEP_groupBox.Controls.Add(this.MainSleep_radioButton);
            this.SLEEP_groupBox.Controls.Add(this.DeepSleep_radioButton);
            this.SLEEP_groupBox.Controls.Add(this.Sleep_radioButton);
            this.SLEEP_groupBox.Controls.Add(this.SleepTime_textBox);
            this.SLEEP_groupBox.Location = new System.Drawing.Point(193, 8);
            this.SLEEP_groupBox.Name = "SLEEP_groupBox";
            this.SLEEP_groupBox.Size = new System.Drawing.Size(488, 250);
            this.SLEEP_groupBox.TabIndex = 4;
            this.SLEEP_groupBox.TabStop = false;
            this.SLEEP_groupBox.Text = "CFG-SLEEP Power Save Mode Setting";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(93, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Action:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(56, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Sleep time (ms):";
            // 
            // MainSleep_radioButton
            // 
            this.MainSleep_radioButton.AutoSize = true;
            this.MainSleep_radioButton.Location = new System.Drawing.Point(143, 163);
            this.MainSleep_radioButton.Name = "MainSleep_radioButton";
            this.MainSleep_radioButton.Size = new System.Drawing.Size(112, 17);
            this.MainSleep_radioButton.TabIndex = 3;
            this.MainSleep_radioButton.TabStop = true;
            this.MainSleep_radioButton.Text = "Main Power Down";
            this.MainSleep_radioButton.UseVisualStyleBackColor = true;
            this.MainSleep_radioButton.CheckedChanged += new System.EventHandler(this.MainSleep_radioButton_CheckedChanged);
            // 
            // DeepSleep_radioButton
            // 
            this.DeepSleep_radioButton.AutoSize = true;
            this.DeepSleep_radioButton.Location = new System.Drawing.Point(143, 140);
            this.DeepSleep_radioButton.Name = "DeepSleep_radioButton";
            this.DeepSleep_radioButton.Size = new System.Drawing.Size(81, 17);
            this.DeepSleep_radioButton.TabIndex = 2;
            this.DeepSleep_radioButton.TabStop = true;
            this.DeepSleep_radioButton.Text = "Deep Sleep";
            this.DeepSleep_radioButton.UseVisualStyleBackColor = true;
            this.DeepSleep_radioButton.CheckedChanged += new System.EventHandler(this.DeepSleep_radioButton_CheckedChanged);
            // 
            // Sleep_radioButton
            // 
            this.Sleep_radioButton.AutoSize = true;
            this.Sleep_radioButton.Location = new System.Drawing.Point(143, 117);
            this.Sleep_radioButton.Name = "Sleep_radioButton";
            this.Sleep_radioButton.Size = new System.Drawing.Size(52, 17);
            this.Sleep_radioButton.TabIndex = 1;
            this.Sleep_radioButton.TabStop = true;
            this.Sleep_radioButton.Text = "Sleep";
            this.Sleep_radioButton.UseVisualStyleBackColor = true;
            this.Sleep_radioButton.CheckedChanged += new System.EventHandler(this.Sleep_radioButton_CheckedChanged);
            // 
            // SleepTime_textBox
            // 
            this.SleepTime_textBox.Location = new System.Drawing.Point(143, 70);
            this.SleepTime_textBox.Name = "SleepTime_textBox";
            this.SleepTime_textBox.Size = new System.Drawing.Size(100, 20);
            this.SleepTime_textBox.TabIndex = 0;
            this.SleepTime_textBox.TextChanged += new System.EventHandler(this.SleepTime_textBox_TextChanged);
            // 
            // FWVER_groupBox
            // 
            this.FWVER_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FWVER_groupBox.Controls.Add(this.label10);
            this.FWVER_groupBox.Controls.Add(this.FWtextBox);
            this.FWVER_groupBox.Location = new System.Drawing.Point(193, 8);
            this.FWVER_groupBox.Name = "FWVER_groupBox";
            this.FWVER_groupBox.Size = new System.Drawing.Size(488, 250);
            this.FWVER_groupBox.TabIndex = 6;
            this.FWVER_groupBox.TabStop = false;
            this.FWVER_groupBox.Text = "MON-INFO Query Firmware Version";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(29, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Firmware Version:";
            // 
            // FWtextBox
            // 
            this.FWtextBox.Location = new System.Drawing.Point(124, 110);
            this.FWtextBox.Name = "FWtextBox";
            this.FWtextBox.ReadOnly = true;
            this.FWtextBox.Size = new System.Drawing.Size(247, 20);
            this.FWtextBox.TabIndex = 0;
            // 
            // Serial_groupBox
            // 
            this.Serial_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Serial_groupBox.Controls.Add(this.label11);
            this.Serial_groupBox.Controls.Add(this.serialTextBox);
            this.Serial_groupBox.Location = new System.Drawing.Point(193, 8);
            this.Serial_groupBox.Name = "Serial_groupBox";
            this.Serial_groupBox.Size = new System.Drawing.Size(488, 250);
            this.Serial_groupBox.TabIndex = 2;
            this.Serial_groupBox.TabStop = false;
            this.Serial_groupBox.Text = "MON-INFOADD Query Serial Number";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(43, 105);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Serial Number:";
            // 
            // serialTextBox
            // 
            this.serialTextBox.Location = new System.Drawing.Point(124, 101);
            this.serialTextBox.Name = "serialTextBox";
            this.serialTextBox.ReadOnly = true;
            this.serialTextBox.Size = new System.Drawing.Size(226, 20);
            this.serialTextBox.TabIndex = 0;
            // 
            // PVTLOGgroupBox
            // 
            this.PVTLOGgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PVTLOGgroupBox.Controls.Add(this.RepeatSave_checkBox);
            this.PVTLOGgroupBox.Controls.Add(this.Log_listView);
            this.PVTLOGgroupBox.Controls.Add(this.label14);
            this.PVTLOGgroupBox.Controls.Add(this.LogSector_textBox);
            this.PVTLOGgroupBox.Controls.Add(this.label13);
            this.PVTLOGgroupBox.Controls.Add(this.Period_textBox);
            this.PVTLOGgroupBox.Controls.Add(this.label12);
            this.PVTLOGgroupBox.Controls.Add(this.FlashMode_comboBox);
            this.PVTLOGgroupBox.Location = new System.Drawing.Point(193, 8);
            this.PVTLOGgroupBox.Name = "PVTLOGgroupBox";
            this.PVTLOGgroupBox.Size = new System.Drawing.Size(488, 250);
            this.PVTLOGgroupBox.TabIndex = 2;
            this.PVTLOGgroupBox.TabStop = false;
            this.PVTLOGgroupBox.Text = "CFG-PVTLOG The PVT Log in Flash";
            // 
            // RepeatSave_checkBox
            // 
            this.RepeatSave_checkBox.AutoSize = true;
            this.RepeatSave_checkBox.Checked = true;
            this.RepeatSave_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RepeatSave_checkBox.Location = new System.Drawing.Point(266, 64);
            this.RepeatSave_checkBox.Name = "RepeatSave_checkBox";
            this.RepeatSave_checkBox.Size = new System.Drawing.Size(89, 17);
            this.RepeatSave_checkBox.TabIndex = 7;
            this.RepeatSave_checkBox.Text = "Repeat Save";
            this.RepeatSave_checkBox.UseVisualStyleBackColor = true;
            this.RepeatSave_checkBox.CheckedChanged += new System.EventHandler(this.RepeatSave_checkBox_CheckedChanged);
            // 
            // Log_listView
            // 
            this.Log_listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Log_listView.GridLines = true;
            this.Log_listView.HideSelection = false;
            this.Log_listView.Location = new System.Drawing.Point(6, 116);
            this.Log_listView.Name = "Log_listView";
            this.Log_listView.Size = new System.Drawing.Size(476, 128);
            this.Log_listView.TabIndex = 6;
            this.Log_listView.UseCompatibleStateImageBehavior = false;
            this.Log_listView.View = System.Windows.Forms.View.Details;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(263, 38);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "Log sector(0-31):";
            // 
            // LogSector_textBox
            // 
            this.LogSector_textBox.Location = new System.Drawing.Point(356, 34);
            this.LogSector_textBox.Name = "LogSector_textBox";
            this.LogSector_textBox.Size = new System.Drawing.Size(100, 20);
            this.LogSector_textBox.TabIndex = 4;
            this.LogSector_textBox.Text = "0";
            this.LogSector_textBox.TextChanged += new System.EventHandler(this.LogSector_textBox_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(34, 66);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Period(1-3600)s:";
            // 
            // Period_textBox
            // 
            this.Period_textBox.Location = new System.Drawing.Point(124, 62);
            this.Period_textBox.Name = "Period_textBox";
            this.Period_textBox.Size = new System.Drawing.Size(121, 20);
            this.Period_textBox.TabIndex = 2;
            this.Period_textBox.Text = "1";
            this.Period_textBox.TextChanged += new System.EventHandler(this.Period_textBox_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(51, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Flash Mode:";
            // 
            // FlashMode_comboBox
            // 
            this.FlashMode_comboBox.FormattingEnabled = true;
            this.FlashMode_comboBox.Items.AddRange(new object[] {
            "Log Written Disable",
            "Log Written Enable",
            "Log Erase"});
            this.FlashMode_comboBox.Location = new System.Drawing.Point(124, 35);
            this.FlashMode_comboBox.Name = "FlashMode_comboBox";
            this.FlashMode_comboBox.Size = new System.Drawing.Size(121, 21);
            this.FlashMode_comboBox.TabIndex = 0;
            this.FlashMode_comboBox.SelectedIndexChanged += new System.EventHandler(this.FlashMode_comboBox_SelectedIndexChanged);
            // 
            // ANTIJAM_groupBox
            // 
            this.ANTIJAM_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ANTIJAM_groupBox.Controls.Add(this.Threshold_textBox);
            this.ANTIJAM_groupBox.Controls.Add(this.label16);
            this.ANTIJAM_groupBox.Controls.Add(this.label15);
            this.ANTIJAM_groupBox.Controls.Add(this.BDcheckBox);
            this.ANTIJAM_groupBox.Controls.Add(this.GPS_checkBox);
            this.ANTIJAM_groupBox.Location = new System.Drawing.Point(193, 8);
            this.ANTIJAM_groupBox.Name = "ANTIJAM_groupBox";
            this.ANTIJAM_groupBox.Size = new System.Drawing.Size(488, 250);
            this.ANTIJAM_groupBox.TabIndex = 7;
            this.ANTIJAM_groupBox.TabStop = false;
            this.ANTIJAM_groupBox.Text = "CFG-ANTIJAM GNSS Anti-Jamming Mode";
            // 
            // Threshold_textBox
            // 
            this.Threshold_textBox.Location = new System.Drawing.Point(116, 129);
            this.Threshold_textBox.Name = "Threshold_textBox";
            this.Threshold_textBox.Size = new System.Drawing.Size(100, 20);
            this.Threshold_textBox.TabIndex = 4;
            this.Threshold_textBox.TextChanged += new System.EventHandler(this.Threshold_textBox_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(33, 132);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "Threshold (dB):";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(37, 76);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "System Mask:";
            // 
            // BDcheckBox
            // 
            this.BDcheckBox.AutoSize = true;
            this.BDcheckBox.Location = new System.Drawing.Point(116, 87);
            this.BDcheckBox.Name = "BDcheckBox";
            this.BDcheckBox.Size = new System.Drawing.Size(67, 17);
            this.BDcheckBox.TabIndex = 1;
            this.BDcheckBox.Text = "BEIDOU";
            this.BDcheckBox.UseVisualStyleBackColor = true;
            this.BDcheckBox.Click += new System.EventHandler(this.BDcheckBox_Click);
            // 
            // GPS_checkBox
            // 
            this.GPS_checkBox.AutoSize = true;
            this.GPS_checkBox.Location = new System.Drawing.Point(116, 62);
            this.GPS_checkBox.Name = "GPS_checkBox";
            this.GPS_checkBox.Size = new System.Drawing.Size(48, 17);
            this.GPS_checkBox.TabIndex = 0;
            this.GPS_checkBox.Text = "GPS";
            this.GPS_checkBox.UseVisualStyleBackColor = true;
            this.GPS_checkBox.Click += new System.EventHandler(this.GPS_checkBox_Click);
            // 
            // PPSgroupBox
            // 
            this.PPSgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PPSgroupBox.Controls.Add(this.PPSPeriod_textBox);
            this.PPSgroupBox.Controls.Add(this.Offset_textBox);
            this.PPSgroupBox.Controls.Add(this.GPIO_textBox);
            this.PPSgroupBox.Controls.Add(this.ActiveLow_radioButton);
            this.PPSgroupBox.Controls.Add(this.ActiveHigh_radioButton);
            this.PPSgroupBox.Controls.Add(this.DutyCycle_textBox);
            this.PPSgroupBox.Controls.Add(this.sync_checkBox);
            this.PPSgroupBox.Controls.Add(this.label22);
            this.PPSgroupBox.Controls.Add(this.label21);
            this.PPSgroupBox.Controls.Add(this.label20);
            this.PPSgroupBox.Controls.Add(this.label19);
            this.PPSgroupBox.Controls.Add(this.label18);
            this.PPSgroupBox.Controls.Add(this.label17);
            this.PPSgroupBox.Location = new System.Drawing.Point(193, 8);
            this.PPSgroupBox.Name = "PPSgroupBox";
            this.PPSgroupBox.Size = new System.Drawing.Size(488, 250);
            this.PPSgroupBox.TabIndex = 5;
            this.PPSgroupBox.TabStop = false;
            this.PPSgroupBox.Text = "CFG-PPS 1PPS Delay Compensation";
            // 
            // PPSPeriod_textBox
            // 
            this.PPSPeriod_textBox.Location = new System.Drawing.Point(118, 158);
            this.PPSPeriod_textBox.Name = "PPSPeriod_textBox";
            this.PPSPeriod_textBox.Size = new System.Drawing.Size(100, 20);
            this.PPSPeriod_textBox.TabIndex = 12;
            this.PPSPeriod_textBox.TextChanged += new System.EventHandler(this.PPSPeriod_textBox_TextChanged);
            // 
            // Offset_textBox
            // 
            this.Offset_textBox.Location = new System.Drawing.Point(118, 133);
            this.Offset_textBox.Name = "Offset_textBox";
            this.Offset_textBox.Size = new System.Drawing.Size(100, 20);
            this.Offset_textBox.TabIndex = 11;
            this.Offset_textBox.TextChanged += new System.EventHandler(this.Offset_textBox_TextChanged);
            // 
            // GPIO_textBox
            // 
            this.GPIO_textBox.Location = new System.Drawing.Point(118, 106);
            this.GPIO_textBox.Name = "GPIO_textBox";
            this.GPIO_textBox.Size = new System.Drawing.Size(100, 20);
            this.GPIO_textBox.TabIndex = 10;
            this.GPIO_textBox.TextChanged += new System.EventHandler(this.GPIO_textBox_TextChanged);
            // 
            // ActiveLow_radioButton
            // 
            this.ActiveLow_radioButton.AutoSize = true;
            this.ActiveLow_radioButton.Location = new System.Drawing.Point(118, 78);
            this.ActiveLow_radioButton.Name = "ActiveLow_radioButton";
            this.ActiveLow_radioButton.Size = new System.Drawing.Size(78, 17);
            this.ActiveLow_radioButton.TabIndex = 9;
            this.ActiveLow_radioButton.TabStop = true;
            this.ActiveLow_radioButton.Text = "Active Low";
            this.ActiveLow_radioButton.UseVisualStyleBackColor = true;
            this.ActiveLow_radioButton.CheckedChanged += new System.EventHandler(this.ActiveLow_radioButton_CheckedChanged);
            // 
            // ActiveHigh_radioButton
            // 
            this.ActiveHigh_radioButton.AutoSize = true;
            this.ActiveHigh_radioButton.Checked = this.Enabled;
            this.ActiveHigh_radioButton.Location = new System.Drawing.Point(118, 58);
            this.ActiveHigh_radioButton.Name = "ActiveHigh_radioButton";
            this.ActiveHigh_radioButton.Size = new System.Drawing.Size(80, 17);
            this.ActiveHigh_radioButton.TabIndex = 8;
            this.ActiveHigh_radioButton.TabStop = true;
            this.ActiveHigh_radioButton.Text = "Active High";
            this.ActiveHigh_radioButton.UseVisualStyleBackColor = true;
            this.ActiveHigh_radioButton.CheckedChanged += new System.EventHandler(this.ActiveHigh_radioButton_CheckedChanged);
            // 
            // DutyCycle_textBox
            // 
            this.DutyCycle_textBox.Location = new System.Drawing.Point(118, 30);
            this.DutyCycle_textBox.Name = "DutyCycle_textBox";
            this.DutyCycle_textBox.Size = new System.Drawing.Size(100, 20);
            this.DutyCycle_textBox.TabIndex = 7;
            this.DutyCycle_textBox.TextChanged += new System.EventHandler(this.DutyCycle_textBox_TextChanged);
            // 
            // sync_checkBox
            // 
            this.sync_checkBox.AutoSize = true;
            this.sync_checkBox.Location = new System.Drawing.Point(118, 186);
            this.sync_checkBox.Name = "sync_checkBox";
            this.sync_checkBox.Size = new System.Drawing.Size(15, 14);
            this.sync_checkBox.TabIndex = 6;
            this.sync_checkBox.UseVisualStyleBackColor = true;
            this.sync_checkBox.CheckedChanged += new System.EventHandler(this.sync_checkBox_CheckedChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(81, 187);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(34, 13);
            this.label22.TabIndex = 5;
            this.label22.Text = "Sync:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(55, 161);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 13);
            this.label21.TabIndex = 4;
            this.label21.Text = "Period (us):";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(57, 136);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 13);
            this.label20.TabIndex = 3;
            this.label20.Text = "Offset (ns):";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(49, 108);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "GPIO (0-55):";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(72, 70);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "Polarity:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(55, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Duty Cycle:";
            // 
            // ReturnTextBox
            // 
            this.ReturnTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReturnTextBox.Location = new System.Drawing.Point(306, 272);
            this.ReturnTextBox.Multiline = true;
            this.ReturnTextBox.Name = "ReturnTextBox";
            this.ReturnTextBox.Size = new System.Drawing.Size(375, 50);
            this.ReturnTextBox.TabIndex = 5;
            this.ReturnTextBox.ReadOnlyChanged += new System.EventHandler(this.ReturnTextBox_ReadOnlyChanged);
            // 
            // ResponseLabel
            // 
            this.ResponseLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResponseLabel.AutoSize = true;
            this.ResponseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.ResponseLabel.Location = new System.Drawing.Point(199, 288);
            this.ResponseLabel.Name = "ResponseLabel";
            this.ResponseLabel.Size = new System.Drawing.Size(101, 24);
            this.ResponseLabel.TabIndex = 6;
            this.ResponseLabel.Text = "Response:";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(197, 350);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(103, 24);
            this.label23.TabIndex = 8;
            this.label23.Text = "Command:";
            // 
            // MSGgroupBox
            // 
            this.MSGgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MSGgroupBox.Controls.Add(this.label25);
            this.MSGgroupBox.Controls.Add(this.RateNumericUpDown);
            this.MSGgroupBox.Controls.Add(this.label24);
            this.MSGgroupBox.Controls.Add(this.MSGcomboBox);
            this.MSGgroupBox.Location = new System.Drawing.Point(193, 8);
            this.MSGgroupBox.Name = "MSGgroupBox";
            this.MSGgroupBox.Size = new System.Drawing.Size(488, 250);
            this.MSGgroupBox.TabIndex = 13;
            this.MSGgroupBox.TabStop = false;
            this.MSGgroupBox.Text = "CFG-MSG NMEA Message Sentence Setting";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(51, 130);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(87, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "Period (second) :";
            // 
            // RateNumericUpDown
            // 
            this.RateNumericUpDown.Location = new System.Drawing.Point(143, 128);
            this.RateNumericUpDown.Name = "RateNumericUpDown";
            this.RateNumericUpDown.ReadOnly = true;
            this.RateNumericUpDown.Size = new System.Drawing.Size(88, 20);
            this.RateNumericUpDown.TabIndex = 2;
            this.RateNumericUpDown.ValueChanged += new System.EventHandler(this.RateNumericUpDown_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(57, 94);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 13);
            this.label24.TabIndex = 1;
            this.label24.Text = "Message Type:";
            // 
            // MSGcomboBox
            // 
            this.MSGcomboBox.FormattingEnabled = true;
            this.MSGcomboBox.Items.AddRange(new object[] {
            "GGA",
            "GLL",
            "GSA",
            "GRS",
            "GSV",
            "RMC",
            "VTG",
            "ZDA",
            "GST"});
            this.MSGcomboBox.Location = new System.Drawing.Point(143, 89);
            this.MSGcomboBox.Name = "MSGcomboBox";
            this.MSGcomboBox.Size = new System.Drawing.Size(88, 21);
            this.MSGcomboBox.TabIndex = 0;
            this.MSGcomboBox.SelectedIndexChanged += new System.EventHandler(this.MSGcomboBox_SelectedIndexChanged);
            // 
            // SaveCFGgroupBox
            // 
            this.SaveCFGgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveCFGgroupBox.Controls.Add(this.label27);
            this.SaveCFGgroupBox.Controls.Add(this.CFGRSTcheckBox);
            this.SaveCFGgroupBox.Controls.Add(this.CFGNAVcheckBox);
            this.SaveCFGgroupBox.Controls.Add(this.CFGMSGcheckBox);
            this.SaveCFGgroupBox.Controls.Add(this.CFGPRTcheckBox);
            this.SaveCFGgroupBox.Controls.Add(this.ResetRadioButton);
            this.SaveCFGgroupBox.Controls.Add(this.LoadRadioButton);
            this.SaveCFGgroupBox.Controls.Add(this.SaveRadioButton);
            this.SaveCFGgroupBox.Controls.Add(this.label26);
            this.SaveCFGgroupBox.Location = new System.Drawing.Point(193, 8);
            this.SaveCFGgroupBox.Name = "SaveCFGgroupBox";
            this.SaveCFGgroupBox.Size = new System.Drawing.Size(488, 250);
            this.SaveCFGgroupBox.TabIndex = 14;
            this.SaveCFGgroupBox.TabStop = false;
            this.SaveCFGgroupBox.Text = "CFG-CFG Clear, Load, Save Current Configurations";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(40, 148);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(72, 13);
            this.label27.TabIndex = 8;
            this.label27.Text = "Config Group:";
            // 
            // CFGRSTcheckBox
            // 
            this.CFGRSTcheckBox.AutoSize = true;
            this.CFGRSTcheckBox.Location = new System.Drawing.Point(122, 196);
            this.CFGRSTcheckBox.Name = "CFGRSTcheckBox";
            this.CFGRSTcheckBox.Size = new System.Drawing.Size(148, 17);
            this.CFGRSTcheckBox.TabIndex = 7;
            this.CFGRSTcheckBox.Text = "Reset all setting to default";
            this.CFGRSTcheckBox.UseVisualStyleBackColor = true;
            this.CFGRSTcheckBox.CheckedChanged += new System.EventHandler(this.CFGRSTcheckBox_CheckedChanged);
            // 
            // CFGNAVcheckBox
            // 
            this.CFGNAVcheckBox.AutoSize = true;
            this.CFGNAVcheckBox.Location = new System.Drawing.Point(122, 164);
            this.CFGNAVcheckBox.Name = "CFGNAVcheckBox";
            this.CFGNAVcheckBox.Size = new System.Drawing.Size(169, 17);
            this.CFGNAVcheckBox.TabIndex = 6;
            this.CFGNAVcheckBox.Text = "NAV (Satellite, NMEA Version)";
            this.CFGNAVcheckBox.UseVisualStyleBackColor = true;
            this.CFGNAVcheckBox.CheckedChanged += new System.EventHandler(this.CFGNAVcheckBox_CheckedChanged);
            // 
            // CFGMSGcheckBox
            // 
            this.CFGMSGcheckBox.AutoSize = true;
            this.CFGMSGcheckBox.Location = new System.Drawing.Point(122, 133);
            this.CFGMSGcheckBox.Name = "CFGMSGcheckBox";
            this.CFGMSGcheckBox.Size = new System.Drawing.Size(129, 17);
            this.CFGMSGcheckBox.TabIndex = 5;
            this.CFGMSGcheckBox.Text = "NMEA Message Rate";
            this.CFGMSGcheckBox.UseVisualStyleBackColor = true;
            this.CFGMSGcheckBox.CheckedChanged += new System.EventHandler(this.CFGMSGcheckBox_CheckedChanged);
            // 
            // CFGPRTcheckBox
            // 
            this.CFGPRTcheckBox.AutoSize = true;
            this.CFGPRTcheckBox.Location = new System.Drawing.Point(122, 102);
            this.CFGPRTcheckBox.Name = "CFGPRTcheckBox";
            this.CFGPRTcheckBox.Size = new System.Drawing.Size(77, 17);
            this.CFGPRTcheckBox.TabIndex = 4;
            this.CFGPRTcheckBox.Text = "Baud Rate";
            this.CFGPRTcheckBox.UseVisualStyleBackColor = true;
            this.CFGPRTcheckBox.CheckedChanged += new System.EventHandler(this.CFGPRTcheckBox_CheckedChanged);
            // 
            // ResetRadioButton
            // 
            this.ResetRadioButton.AutoSize = true;
            this.ResetRadioButton.Location = new System.Drawing.Point(238, 52);
            this.ResetRadioButton.Name = "ResetRadioButton";
            this.ResetRadioButton.Size = new System.Drawing.Size(53, 17);
            this.ResetRadioButton.TabIndex = 3;
            this.ResetRadioButton.TabStop = true;
            this.ResetRadioButton.Text = "Reset";
            this.ResetRadioButton.UseVisualStyleBackColor = true;
            this.ResetRadioButton.CheckedChanged += new System.EventHandler(this.ResetRadioButton_CheckedChanged);
            // 
            // LoadRadioButton
            // 
            this.LoadRadioButton.AutoSize = true;
            this.LoadRadioButton.Location = new System.Drawing.Point(182, 52);
            this.LoadRadioButton.Name = "LoadRadioButton";
            this.LoadRadioButton.Size = new System.Drawing.Size(49, 17);
            this.LoadRadioButton.TabIndex = 2;
            this.LoadRadioButton.TabStop = true;
            this.LoadRadioButton.Text = "Load";
            this.LoadRadioButton.UseVisualStyleBackColor = true;
            this.LoadRadioButton.CheckedChanged += new System.EventHandler(this.LoadRadioButton_CheckedChanged);
            // 
            // SaveRadioButton
            // 
            this.SaveRadioButton.AutoSize = true;
            this.SaveRadioButton.Location = new System.Drawing.Point(122, 52);
            this.SaveRadioButton.Name = "SaveRadioButton";
            this.SaveRadioButton.Size = new System.Drawing.Size(50, 17);
            this.SaveRadioButton.TabIndex = 1;
            this.SaveRadioButton.TabStop = true;
            this.SaveRadioButton.Text = "Save";
            this.SaveRadioButton.UseVisualStyleBackColor = true;
            this.SaveRadioButton.CheckedChanged += new System.EventHandler(this.SaveRadioButton_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(70, 54);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Action:";
            // 
            // EPHGroupBox
            // 
            this.EPHGroupBox.Controls.Add(this.EPHOnBtn);
            this.EPHGroupBox.Controls.Add(this.EPHOffBtn);
            this.EPHGroupBox.Location = new System.Drawing.Point(193, 8);
            this.EPHGroupBox.Name = "EPHGroupBox";
            this.EPHGroupBox.Size = new System.Drawing.Size(488, 250);
            this.EPHGroupBox.TabIndex = 9;
            this.EPHGroupBox.TabStop = false;
            this.EPHGroupBox.Text = "CFG-EPHSAVE Save Ephemeris in Flash";
            // 
            // EPHOnBtn
            // 
            this.EPHOnBtn.AutoSize = true;
            this.EPHOnBtn.Location = new System.Drawing.Point(94, 136);
            this.EPHOnBtn.Name = "EPHOnBtn";
            this.EPHOnBtn.Size = new System.Drawing.Size(58, 17);
            this.EPHOnBtn.TabIndex = 1;
            this.EPHOnBtn.TabStop = true;
            this.EPHOnBtn.Text = "Enable";
            this.EPHOnBtn.UseVisualStyleBackColor = true;
            this.EPHOnBtn.CheckedChanged += new System.EventHandler(this.EPHBtn_CheckedChanged);
            // 
            // EPHOffBtn
            // 
            this.EPHOffBtn.AutoSize = true;
            this.EPHOffBtn.Location = new System.Drawing.Point(94, 82);
            this.EPHOffBtn.Name = "EPHOffBtn";
            this.EPHOffBtn.Size = new System.Drawing.Size(60, 17);
            this.EPHOffBtn.TabIndex = 0;
            this.EPHOffBtn.TabStop = true;
            this.EPHOffBtn.Text = "Disable";
            this.EPHOffBtn.UseVisualStyleBackColor = true;
            this.EPHOffBtn.CheckedChanged += new System.EventHandler(this.EPHBtn_CheckedChanged);
            // 
            // QueryMSGgroupBox
            // 
            this.QueryMSGgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.QueryMSGgroupBox.Controls.Add(this.label29);
            this.QueryMSGgroupBox.Controls.Add(this.QueryMSGtextBox);
            this.QueryMSGgroupBox.Controls.Add(this.label28);
            this.QueryMSGgroupBox.Controls.Add(this.QueryMSGcomboBox);
            this.QueryMSGgroupBox.Location = new System.Drawing.Point(193, 8);
            this.QueryMSGgroupBox.Name = "QueryMSGgroupBox";
            this.QueryMSGgroupBox.Size = new System.Drawing.Size(488, 250);
            this.QueryMSGgroupBox.TabIndex = 9;
            this.QueryMSGgroupBox.TabStop = false;
            this.QueryMSGgroupBox.Text = "CFG-MSG Query NMEA Ｍessage Rate";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(99, 126);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(84, 13);
            this.label29.TabIndex = 3;
            this.label29.Text = "Period (second):";
            // 
            // QueryMSGtextBox
            // 
            this.QueryMSGtextBox.Location = new System.Drawing.Point(185, 123);
            this.QueryMSGtextBox.Name = "QueryMSGtextBox";
            this.QueryMSGtextBox.Size = new System.Drawing.Size(100, 20);
            this.QueryMSGtextBox.TabIndex = 2;
            this.QueryMSGtextBox.ReadOnlyChanged += new System.EventHandler(this.QueryMSGtextBox_ReadOnlyChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(47, 88);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(136, 13);
            this.label28.TabIndex = 1;
            this.label28.Text = "NMEA Message Sentence:";
            // 
            // QueryMSGcomboBox
            // 
            this.QueryMSGcomboBox.FormattingEnabled = true;
            this.QueryMSGcomboBox.Items.AddRange(new object[] {
            "GGA",
            "GLL",
            "GSA",
            "GRS",
            "GSV",
            "RMC",
            "VTG",
            "ZDA",
            "GST"});
            this.QueryMSGcomboBox.Location = new System.Drawing.Point(185, 84);
            this.QueryMSGcomboBox.Name = "QueryMSGcomboBox";
            this.QueryMSGcomboBox.Size = new System.Drawing.Size(121, 21);
            this.QueryMSGcomboBox.TabIndex = 0;
            this.QueryMSGcomboBox.SelectedIndexChanged += new System.EventHandler(this.QueryMSGcomboBox_SelectedIndexChanged);
            // 
            // QuickCommand_Allystar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 425);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.ResponseLabel);
            this.Controls.Add(this.CMDtextBox);
            this.Controls.Add(this.ReturnTextBox);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.NAVSSAT_SET_groupBox);
            this.Controls.Add(this.NMEAVER_Set_groupBox);
            this.Controls.Add(this.PRTgroupBox);
            this.Controls.Add(this.PVTLOGgroupBox);
            this.Controls.Add(this.QueryMSGgroupBox);
            this.Controls.Add(this.SaveCFGgroupBox);
            this.Controls.Add(this.MSGgroupBox);
            this.Controls.Add(this.PPSgroupBox);
            this.Controls.Add(this.EPHGroupBox);
            this.Controls.Add(this.ANTIJAM_groupBox);
            this.Controls.Add(this.SBAS_Set_groupBox);
            this.Controls.Add(this.SIMPLERST_groupBox);
            this.Controls.Add(this.SLEEP_groupBox);
            this.Controls.Add(this.Serial_groupBox);
            this.Controls.Add(this.FWVER_groupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "QuickCommand_Allystar";
            this.Text = "Quick Command";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuickCommand_Allystar_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.NAVSSAT_SET_groupBox.ResumeLayout(false);
            this.NAVSSAT_SET_groupBox.PerformLayout();
            this.NMEAVER_Set_groupBox.ResumeLayout(false);
            this.NMEAVER_Set_groupBox.PerformLayout();
            this.PRTgroupBox.ResumeLayout(false);
            this.PRTgroupBox.PerformLayout();
            this.SBAS_Set_groupBox.ResumeLayout(false);
            this.SBAS_Set_groupBox.PerformLayout();
            this.SIMPLERST_groupBox.ResumeLayout(false);
            this.SIMPLERST_groupBox.PerformLayout();
            this.SLEEP_groupBox.ResumeLayout(false);
            this.SLEEP_groupBox.PerformLayout();
            this.FWVER_groupBox.ResumeLayout(false);
            this.FWVER_groupBox.PerformLayout();
            this.Serial_groupBox.ResumeLayout(false);
            this.Serial_groupBox.PerformLayout();
            this.PVTLOGgroupBox.ResumeLayout(false);
            this.PVTLOGgroupBox.PerformLayout();
            this.ANTIJAM_groupBox.ResumeLayout(false);
            this.ANTIJAM_groupBox.PerformLayout();
            this.PPSgroupBox.ResumeLayout(false);
            this.PPSgroupBox.PerformLayout();
            this.MSGgroupBox.ResumeLayout(false);
            this.MSGgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RateNumericUpDown)).EndInit();
            this.SaveCFGgroupBox.ResumeLayout(false);
            this.SaveCFGgroupBox.PerformLayout();
            this.EPHGroupBox.ResumeLayout(false);
            this.EPHGroupBox.PerformLayout();
            this.QueryMSGgroupBox.ResumeLayout(false);
            this.QueryMSGgroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton SendToolStripButton;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.GroupBox NAVSSAT_SET_groupBox;
        private System.Windows.Forms.TextBox CMDtextBox;
        private System.Windows.Forms.GroupBox NMEAVER_Set_groupBox;
        private System.Windows.Forms.GroupBox PRTgroupBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton410;
        private System.Windows.Forms.RadioButton radioButton400;
        private System.Windows.Forms.RadioButton radioButton301;
        private System.Windows.Forms.GroupBox SBAS_Set_groupBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBox141;
        private System.Windows.Forms.CheckBox checkBox125;
        private System.Windows.Forms.CheckBox checkBox140;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox138;
        private System.Windows.Forms.CheckBox checkBox135;
        private System.Windows.Forms.CheckBox checkBox123;
        private System.Windows.Forms.CheckBox checkBox120;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox128;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox127;
        private System.Windows.Forms.CheckBox checkBox137;
        private System.Windows.Forms.GroupBox SIMPLERST_groupBox;
        private System.Windows.Forms.GroupBox SLEEP_groupBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton MainSleep_radioButton;
        private System.Windows.Forms.RadioButton DeepSleep_radioButton;
        private System.Windows.Forms.RadioButton Sleep_radioButton;
        private System.Windows.Forms.TextBox SleepTime_textBox;
        private System.Windows.Forms.RadioButton Hot_radioButton;
        private System.Windows.Forms.RadioButton Warm_radioButton;
        private System.Windows.Forms.RadioButton Cold_radioButton;
        private System.Windows.Forms.RadioButton RESET_radioButton;
        private System.Windows.Forms.GroupBox FWVER_groupBox;
        private System.Windows.Forms.GroupBox Serial_groupBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox serialTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox FWtextBox;
        private System.Windows.Forms.GroupBox PVTLOGgroupBox;
        private System.Windows.Forms.GroupBox ANTIJAM_groupBox;
        private System.Windows.Forms.GroupBox PPSgroupBox;
        private System.Windows.Forms.CheckBox sync_checkBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox Threshold_textBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox BDcheckBox;
        private System.Windows.Forms.CheckBox GPS_checkBox;
        private System.Windows.Forms.ListView Log_listView;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox LogSector_textBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox Period_textBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox FlashMode_comboBox;
        private System.Windows.Forms.TextBox PPSPeriod_textBox;
        private System.Windows.Forms.TextBox Offset_textBox;
        private System.Windows.Forms.TextBox GPIO_textBox;
        private System.Windows.Forms.RadioButton ActiveLow_radioButton;
        private System.Windows.Forms.RadioButton ActiveHigh_radioButton;
        private System.Windows.Forms.TextBox DutyCycle_textBox;
        private System.Windows.Forms.ToolStripButton toolStripButtonCOPY;
        private System.Windows.Forms.ComboBox BaudRate_comboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label ResponseLabel;
        private System.Windows.Forms.TextBox ReturnTextBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox MSGgroupBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox MSGcomboBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown RateNumericUpDown;
        private System.Windows.Forms.GroupBox SaveCFGgroupBox;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox CFGRSTcheckBox;
        private System.Windows.Forms.CheckBox CFGNAVcheckBox;
        private System.Windows.Forms.CheckBox CFGMSGcheckBox;
        private System.Windows.Forms.CheckBox CFGPRTcheckBox;
        private System.Windows.Forms.RadioButton ResetRadioButton;
        private System.Windows.Forms.RadioButton LoadRadioButton;
        private System.Windows.Forms.RadioButton SaveRadioButton;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox QueryMSGgroupBox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox QueryMSGtextBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox QueryMSGcomboBox;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox GAcheckBox;
        private System.Windows.Forms.CheckBox GPScheckBox;
        private System.Windows.Forms.CheckBox BeidouCheckBox;
        private System.Windows.Forms.CheckBox GLONASSCheckBox;
        private System.Windows.Forms.GroupBox EPHGroupBox;
        private System.Windows.Forms.RadioButton EPHOnBtn;
        private System.Windows.Forms.RadioButton EPHOffBtn;
        private System.Windows.Forms.CheckBox RepeatSave_checkBox;
    }
}
