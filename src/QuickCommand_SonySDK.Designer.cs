namespace QuaroRo
{
    partial class QuickCommand_SonySDK
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickCommand_SonySDK));
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("GNSS Search Mode");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Simple Restart");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Baud Rate");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Sleep");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Power Save", new System.Windows.Forms.TreeNode[] {
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Output NMEA Sentences");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Receiver Position");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Receiver Time");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("1PPS Outputing");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("User Configuration");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("GNSS Threshold");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Speed Warn");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("PVT-Log");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Log in Flash", new System.Windows.Forms.TreeNode[] {
            treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Firmware Version");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("TCXO Offset");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Serial Number");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("EPE");
            this.Label_Cmd = new System.Windows.Forms.Label();
            this.Label_Response = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtn_COPY = new System.Windows.Forms.ToolStripButton();
            this.Send_ToolStripBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel_description = new System.Windows.Forms.ToolStripLabel();
            this.toolStripBtn_Query = new System.Windows.Forms.ToolStripButton();
            this.textBox_RX = new System.Windows.Forms.TextBox();
            this.textBox_TX = new System.Windows.Forms.TextBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.groupBox_GNSS = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox_GNS_GPS = new System.Windows.Forms.CheckBox();
            this.checkBox_GNS_QZSS = new System.Windows.Forms.CheckBox();
            this.checkBox_GNS_GL = new System.Windows.Forms.CheckBox();
            this.checkBox_GNS_SBAS = new System.Windows.Forms.CheckBox();
            this.checkBox_GNS_GA = new System.Windows.Forms.CheckBox();
            this.checkBox_GNS_BD = new System.Windows.Forms.CheckBox();
            this.groupBox_Restart = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioBtn_GSTP = new System.Windows.Forms.RadioButton();
            this.radioBtn_Cold = new System.Windows.Forms.RadioButton();
            this.radioBtn_Hot = new System.Windows.Forms.RadioButton();
            this.radioBtn_Warm = new System.Windows.Forms.RadioButton();
            this.groupBox_TCXO = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox_TCXO_ppm = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox_TCXO_Hz = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBox_SLEEP = new System.Windows.Forms.GroupBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.numericUpDown_Sleep_Period = new System.Windows.Forms.NumericUpDown();
            this.dataGridView_Sleep = new System.Windows.Forms.DataGridView();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainRam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioBtn_WakeUP = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.radioBtn_Sleep2 = new System.Windows.Forms.RadioButton();
            this.radioBtn_Sleep0 = new System.Windows.Forms.RadioButton();
            this.radioBtn_Sleep1 = new System.Windows.Forms.RadioButton();
            this.groupBox_BaudRate = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioBtn_Baud_460800 = new System.Windows.Forms.RadioButton();
            this.radioBtn_Baud_115200 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_GSOP = new System.Windows.Forms.GroupBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.radioBtn_GSOP_Normal = new System.Windows.Forms.RadioButton();
            this.radioBtn_GSOP_LOW = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBox_BSSL = new System.Windows.Forms.GroupBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBox_6_Decimals = new System.Windows.Forms.CheckBox();
            this.checkBox_4_Decimals = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_ZDA = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_VTG = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_RMC = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_GNS = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_GSV = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_GSA = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_GLL = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_GGA = new System.Windows.Forms.CheckBox();
            this.groupBox_BSSL_nmea = new System.Windows.Forms.GroupBox();
            this.groupBox_BSSL_status = new System.Windows.Forms.GroupBox();
            this.radioBtn_6_decimal = new System.Windows.Forms.RadioButton();
            this.radioBtn_4_decimal = new System.Windows.Forms.RadioButton();
            this.comboBox_BSSL_Type = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_BSSL = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox_Position = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.textBox_Position_Altitude = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_Position_Latitude = new System.Windows.Forms.TextBox();
            this.textBox_Position_Longitude = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox_TIME = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.radioBtn_setUTC = new System.Windows.Forms.RadioButton();
            this.radioBtn_Correction = new System.Windows.Forms.RadioButton();
            this.radioBtn_UTC = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox_UTC_Seconds = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_UTC_Year = new System.Windows.Forms.TextBox();
            this.textBox_UTC_Minutes = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_UTC_Month = new System.Windows.Forms.TextBox();
            this.textBox_UTC_Hour = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_UTC_Day = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_UTC_Dtlsf = new System.Windows.Forms.Label();
            this.label_UTC_Dn = new System.Windows.Forms.Label();
            this.label_UTC_Wnlsf = new System.Windows.Forms.Label();
            this.label_UTC_Wnt = new System.Windows.Forms.Label();
            this.label_UTC_Tot = new System.Windows.Forms.Label();
            this.label_UTC_dtls = new System.Windows.Forms.Label();
            this.label_UTC_A1 = new System.Windows.Forms.Label();
            this.label_UTC_A0 = new System.Windows.Forms.Label();
            this.label_UTC_action = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox_PPS = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.groupBox_PPS_Pulse = new System.Windows.Forms.GroupBox();
            this.radioBtn_PPS_500ms = new System.Windows.Forms.RadioButton();
            this.radioBtn_PPS_250ms = new System.Windows.Forms.RadioButton();
            this.radioBtn_PPS_125ms = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioBtn_PPS_Mode_1 = new System.Windows.Forms.RadioButton();
            this.radioBtn_PPS_Mode_3 = new System.Windows.Forms.RadioButton();
            this.radioBtn_PPS_Disable = new System.Windows.Forms.RadioButton();
            this.radioBtn_PPS_Mode_2 = new System.Windows.Forms.RadioButton();
            this.groupBox_GUSE = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radioBtn_GUSE_Swim = new System.Windows.Forms.RadioButton();
            this.radioBtn_GUSE_Driving = new System.Windows.Forms.RadioButton();
            this.radioBtn_GUSE_Fitness = new System.Windows.Forms.RadioButton();
            this.groupBox_FW_Version = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox_FW_QZSS = new System.Windows.Forms.CheckBox();
            this.textBox_FW_Ver = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox_FW_GPS = new System.Windows.Forms.CheckBox();
            this.checkBox_FW_SBAS = new System.Windows.Forms.CheckBox();
            this.checkBox_FW_GL = new System.Windows.Forms.CheckBox();
            this.checkBox_FW_BD = new System.Windows.Forms.CheckBox();
            this.checkBox_FW_GA = new System.Windows.Forms.CheckBox();
            this.groupBox_Serial = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.textBox_Serial = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox_Threshold = new System.Windows.Forms.GroupBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.groupBox_Thres_Value = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_Thres = new System.Windows.Forms.ComboBox();
            this.textBox_Thres = new System.Windows.Forms.TextBox();
            this.label_thres_value = new System.Windows.Forms.Label();
            this.groupBox_Thres_Mode = new System.Windows.Forms.GroupBox();
            this.radioBtn_Thres_ResetAll = new System.Windows.Forms.RadioButton();
            this.radioBtn_Thres_Reset = new System.Windows.Forms.RadioButton();
            this.radioBtn_Thres_Set = new System.Windows.Forms.RadioButton();
            this.dataGridView_Threshold = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_GEOFEN = new System.Windows.Forms.GroupBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label_GEO_Output = new System.Windows.Forms.Label();
            this.dataGridView_GEO = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ComboBox_GEOF_Mode = new System.Windows.Forms.ComboBox();
            this.groupBox_GEO_Config = new System.Windows.Forms.GroupBox();
            this.Btn_GEO_CurrentPos = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox_GEOF_1_radius = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox_GEOF_1_lat = new System.Windows.Forms.TextBox();
            this.textBox_GEOF_1_lon = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.groupBox_GEO_region_select = new System.Windows.Forms.GroupBox();
            this.radioBtn_GEO_3 = new System.Windows.Forms.RadioButton();
            this.radioBtn_GEO_2 = new System.Windows.Forms.RadioButton();
            this.radioBtn_GEO_1 = new System.Windows.Forms.RadioButton();
            this.radioBtn_GEO_All = new System.Windows.Forms.RadioButton();
            this.groupBox_pvtlog = new System.Windows.Forms.GroupBox();
            this.panel_pvtlog = new System.Windows.Forms.Panel();
            this.listView_pvtlog = new System.Windows.Forms.ListView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Btn_PVTLOG_Save = new System.Windows.Forms.Button();
            this.label_pvtlog_valid = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox_pvtlog_mode = new System.Windows.Forms.GroupBox();
            this.label_PVT_cycle = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_pvtlog_logmode = new System.Windows.Forms.ComboBox();
            this.numericUpDown_pvtlog_cycle = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_pvtlog_mode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.listView_senlog = new System.Windows.Forms.ListView();
            this.groupBox_speedwarn = new System.Windows.Forms.GroupBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textBox_speedwarn_status_exceed = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox_speedwarn_status_velocity_current = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_speedwarn_status_velocity_thres = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_speedwarn_status_PSWI = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox_speedwarn_threshold = new System.Windows.Forms.GroupBox();
            this.numericUpDown_speedwarn = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.comboBox_speedwarn = new System.Windows.Forms.ComboBox();
            this.groupBox_configuration = new System.Windows.Forms.GroupBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox_EPE = new System.Windows.Forms.GroupBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textBox_EPE_height = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBox_EPE_lon = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox_EPE_lat = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox_EPE_2D = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBox_EPE_3D = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox_EPE_status = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.radioBtn_EPE_Enable = new System.Windows.Forms.RadioButton();
            this.radioBtn_EPE_Disable = new System.Windows.Forms.RadioButton();
            this.groupBox_senlog = new System.Windows.Forms.GroupBox();
            this.panel_senlog = new System.Windows.Forms.Panel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.btn_sen_save = new System.Windows.Forms.Button();
            this.label_senlog_valid = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.groupBox_senlog_mode = new System.Windows.Forms.GroupBox();
            this.label_SEN_cycle = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.comboBox_senlog_logmode = new System.Windows.Forms.ComboBox();
            this.numericUpDown_senlog_cycle = new System.Windows.Forms.NumericUpDown();
            this.label60 = new System.Windows.Forms.Label();
            this.comboBox_senlog_mode = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.groupBox_GNSS.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_Restart.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox_TCXO.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox_SLEEP.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sleep_Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Sleep)).BeginInit();
            this.groupBox_BaudRate.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox_GSOP.SuspendLayout();
            this.panel16.SuspendLayout();
            this.groupBox_BSSL.SuspendLayout();
            this.panel11.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox_BSSL_nmea.SuspendLayout();
            this.groupBox_BSSL_status.SuspendLayout();
            this.groupBox_Position.SuspendLayout();
            this.panel10.SuspendLayout();
            this.groupBox_TIME.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_PPS.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox_PPS_Pulse.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox_GUSE.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox_FW_Version.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox_Serial.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox_Threshold.SuspendLayout();
            this.panel15.SuspendLayout();
            this.groupBox_Thres_Value.SuspendLayout();
            this.groupBox_Thres_Mode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Threshold)).BeginInit();
            this.groupBox_GEOFEN.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_GEO)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox_GEO_Config.SuspendLayout();
            this.groupBox_GEO_region_select.SuspendLayout();
            this.groupBox_pvtlog.SuspendLayout();
            this.panel_pvtlog.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox_pvtlog_mode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pvtlog_cycle)).BeginInit();
            this.groupBox_speedwarn.SuspendLayout();
            this.panel12.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox_speedwarn_threshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_speedwarn)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox_configuration.SuspendLayout();
            this.panel13.SuspendLayout();
            this.groupBox_EPE.SuspendLayout();
            this.panel14.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox_senlog.SuspendLayout();
            this.panel_senlog.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox_senlog_mode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_senlog_cycle)).BeginInit();
            this.SuspendLayout();
            // 
            // Label_Cmd
            // 
            this.Label_Cmd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label_Cmd.AutoSize = true;
            this.Label_Cmd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Cmd.Location = new System.Drawing.Point(194, 335);
            this.Label_Cmd.Name = "Label_Cmd";
            this.Label_Cmd.Size = new System.Drawing.Size(73, 16);
            this.Label_Cmd.TabIndex = 14;
            this.Label_Cmd.Text = "Command:";
            // 
            // Label_Response
            // 
            this.Label_Response.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label_Response.AutoSize = true;
            this.Label_Response.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Response.Location = new System.Drawing.Point(193, 280);
            this.Label_Response.Name = "Label_Response";
            this.Label_Response.Size = new System.Drawing.Size(74, 16);
            this.Label_Response.TabIndex = 13;
            this.Label_Response.Text = "Response:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtn_COPY,
            this.Send_ToolStripBtn,
            this.toolStripLabel_description,
            this.toolStripBtn_Query});
            this.toolStrip1.Location = new System.Drawing.Point(0, 365);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(667, 39);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripBtn_COPY
            // 
            this.toolStripBtn_COPY.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.toolStripBtn_COPY.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripBtn_COPY.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtn_COPY.Image")));
            this.toolStripBtn_COPY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_COPY.Name = "toolStripBtn_COPY";
            this.toolStripBtn_COPY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripBtn_COPY.Size = new System.Drawing.Size(101, 36);
            this.toolStripBtn_COPY.Text = "Copy CMD";
            this.toolStripBtn_COPY.Click += new System.EventHandler(this.toolStripBtn_COPY_Click);
            // 
            // Send_ToolStripBtn
            // 
            this.Send_ToolStripBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Send_ToolStripBtn.Image = ((System.Drawing.Image)(resources.GetObject("Send_ToolStripBtn.Image")));
            this.Send_ToolStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Send_ToolStripBtn.Name = "Send_ToolStripBtn";
            this.Send_ToolStripBtn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Send_ToolStripBtn.Size = new System.Drawing.Size(79, 36);
            this.Send_ToolStripBtn.Text = "Config";
            this.Send_ToolStripBtn.Click += new System.EventHandler(this.Send_ToolStripBtn_Click);
            // 
            // toolStripLabel_description
            // 
            this.toolStripLabel_description.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabel_description.Name = "toolStripLabel_description";
            this.toolStripLabel_description.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel_description.Size = new System.Drawing.Size(36, 36);
            this.toolStripLabel_description.Text = "None";
            // 
            // toolStripBtn_Query
            // 
            this.toolStripBtn_Query.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripBtn_Query.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtn_Query.Image")));
            this.toolStripBtn_Query.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_Query.Name = "toolStripBtn_Query";
            this.toolStripBtn_Query.Size = new System.Drawing.Size(75, 36);
            this.toolStripBtn_Query.Text = "Query";
            this.toolStripBtn_Query.Click += new System.EventHandler(this.ToolStripButton_Query_Click);
            // 
            // textBox_RX
            // 
            this.textBox_RX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_RX.BackColor = System.Drawing.Color.White;
            this.textBox_RX.Location = new System.Drawing.Point(270, 262);
            this.textBox_RX.Multiline = true;
            this.textBox_RX.Name = "textBox_RX";
            this.textBox_RX.ReadOnly = true;
            this.textBox_RX.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_RX.Size = new System.Drawing.Size(385, 51);
            this.textBox_RX.TabIndex = 11;
            // 
            // textBox_TX
            // 
            this.textBox_TX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_TX.BackColor = System.Drawing.Color.White;
            this.textBox_TX.Location = new System.Drawing.Point(270, 319);
            this.textBox_TX.Multiline = true;
            this.textBox_TX.Name = "textBox_TX";
            this.textBox_TX.ReadOnly = true;
            this.textBox_TX.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_TX.Size = new System.Drawing.Size(385, 43);
            this.textBox_TX.TabIndex = 10;
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeView1.Location = new System.Drawing.Point(12, 7);
            this.treeView1.Name = "treeView1";
            treeNode11.Name = "Node0";
            treeNode11.Text = "GNSS Search Mode";
            treeNode12.Name = "Node0";
            treeNode12.Text = "Simple Restart";
            treeNode13.Name = "Node1";
            treeNode13.Text = "Baud Rate";
            treeNode14.Name = "Node0";
            treeNode14.Text = "Sleep";
            treeNode15.Name = "Node0";
            treeNode15.Text = "Power Save";
            treeNode16.Name = "Node7";
            treeNode16.Text = "Output NMEA Sentences";
            treeNode17.Name = "Node8";
            treeNode17.Text = "Receiver Position";
            treeNode18.Name = "Node12";
            treeNode18.Text = "Receiver Time";
            treeNode19.Name = "Node9";
            treeNode19.Text = "1PPS Outputing";
            treeNode20.Name = "Node3";
            treeNode20.Text = "User Configuration";
            treeNode21.Name = "Node6";
            treeNode21.Text = "GNSS Threshold";
            treeNode22.Name = "Node16";
            treeNode22.Text = "Speed Warn";
            treeNode23.Name = "Node0";
            treeNode23.Text = "PVT-Log";
            treeNode24.Name = "Node_Log";
            treeNode24.Text = "Log in Flash";
            treeNode25.Name = "Node0";
            treeNode25.Text = "Firmware Version";
            treeNode26.Name = "Node11";
            treeNode26.Text = "TCXO Offset";
            treeNode27.Name = "Node1";
            treeNode27.Text = "Serial Number";
            treeNode28.Name = "Node13";
            treeNode28.Text = "EPE";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28});
            this.treeView1.Size = new System.Drawing.Size(172, 355);
            this.treeView1.TabIndex = 9;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1_AfterSelect);
            // 
            // groupBox_GNSS
            // 
            this.groupBox_GNSS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_GNSS.Controls.Add(this.panel1);
            this.groupBox_GNSS.Location = new System.Drawing.Point(190, 7);
            this.groupBox_GNSS.Name = "groupBox_GNSS";
            this.groupBox_GNSS.Size = new System.Drawing.Size(465, 250);
            this.groupBox_GNSS.TabIndex = 15;
            this.groupBox_GNSS.TabStop = false;
            this.groupBox_GNSS.Text = "Position-use Satellite Setting";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.checkBox_GNS_GPS);
            this.panel1.Controls.Add(this.checkBox_GNS_QZSS);
            this.panel1.Controls.Add(this.checkBox_GNS_GL);
            this.panel1.Controls.Add(this.checkBox_GNS_SBAS);
            this.panel1.Controls.Add(this.checkBox_GNS_GA);
            this.panel1.Controls.Add(this.checkBox_GNS_BD);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(459, 231);
            this.panel1.TabIndex = 6;
            // 
            // checkBox_GNS_GPS
            // 
            this.checkBox_GNS_GPS.AutoSize = true;
            this.checkBox_GNS_GPS.Location = new System.Drawing.Point(92, 41);
            this.checkBox_GNS_GPS.Name = "checkBox_GNS_GPS";
            this.checkBox_GNS_GPS.Size = new System.Drawing.Size(48, 17);
            this.checkBox_GNS_GPS.TabIndex = 0;
            this.checkBox_GNS_GPS.Text = "GPS";
            this.checkBox_GNS_GPS.UseVisualStyleBackColor = true;
            this.checkBox_GNS_GPS.Click += new System.EventHandler(this.CheckBox_GNS_Click);
            // 
            // checkBox_GNS_QZSS
            // 
            this.checkBox_GNS_QZSS.AutoSize = true;
            this.checkBox_GNS_QZSS.Location = new System.Drawing.Point(92, 142);
            this.checkBox_GNS_QZSS.Name = "checkBox_GNS_QZSS";
            this.checkBox_GNS_QZSS.Size = new System.Drawing.Size(55, 17);
            this.checkBox_GNS_QZSS.TabIndex = 5;
            this.checkBox_GNS_QZSS.Text = "QZSS";
            this.checkBox_GNS_QZSS.UseVisualStyleBackColor = true;
            this.checkBox_GNS_QZSS.Click += new System.EventHandler(this.CheckBox_GNS_Click);
            // 
            // checkBox_GNS_GL
            // 
            this.checkBox_GNS_GL.AutoSize = true;
            this.checkBox_GNS_GL.Location = new System.Drawing.Point(92, 66);
            this.checkBox_GNS_GL.Name = "checkBox_GNS_GL";
            this.checkBox_GNS_GL.Size = new System.Drawing.Size(77, 17);
            this.checkBox_GNS_GL.TabIndex = 1;
            this.checkBox_GNS_GL.Text = "GLONASS";
            this.checkBox_GNS_GL.UseVisualStyleBackColor = true;
            this.checkBox_GNS_GL.Click += new System.EventHandler(this.CheckBox_GNS_Click);
            // 
            // checkBox_GNS_SBAS
            // 
            this.checkBox_GNS_SBAS.AutoSize = true;
            this.checkBox_GNS_SBAS.Location = new System.Drawing.Point(92, 167);
            this.checkBox_GNS_SBAS.Name = "checkBox_GNS_SBAS";
            this.checkBox_GNS_SBAS.Size = new System.Drawing.Size(54, 17);
            this.checkBox_GNS_SBAS.TabIndex = 4;
            this.checkBox_GNS_SBAS.Text = "SBAS";
            this.checkBox_GNS_SBAS.UseVisualStyleBackColor = true;
            this.checkBox_GNS_SBAS.Click += new System.EventHandler(this.CheckBox_GNS_Click);
            // 
            // checkBox_GNS_GA
            // 
            this.checkBox_GNS_GA.AutoSize = true;
            this.checkBox_GNS_GA.Location = new System.Drawing.Point(92, 91);
            this.checkBox_GNS_GA.Name = "checkBox_GNS_GA";
            this.checkBox_GNS_GA.Size = new System.Drawing.Size(71, 17);
            this.checkBox_GNS_GA.TabIndex = 2;
            this.checkBox_GNS_GA.Text = "GALILEO";
            this.checkBox_GNS_GA.UseVisualStyleBackColor = true;
            this.checkBox_GNS_GA.Click += new System.EventHandler(this.CheckBox_GNS_Click);
            // 
            // checkBox_GNS_BD
            // 
            this.checkBox_GNS_BD.AutoSize = true;
            this.checkBox_GNS_BD.Location = new System.Drawing.Point(92, 116);
            this.checkBox_GNS_BD.Name = "checkBox_GNS_BD";
            this.checkBox_GNS_BD.Size = new System.Drawing.Size(67, 17);
            this.checkBox_GNS_BD.TabIndex = 3;
            this.checkBox_GNS_BD.Text = "BEIDOU";
            this.checkBox_GNS_BD.UseVisualStyleBackColor = true;
            this.checkBox_GNS_BD.Click += new System.EventHandler(this.CheckBox_GNS_Click);
            // 
            // groupBox_Restart
            // 
            this.groupBox_Restart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Restart.Controls.Add(this.panel4);
            this.groupBox_Restart.Location = new System.Drawing.Point(190, 7);
            this.groupBox_Restart.Name = "groupBox_Restart";
            this.groupBox_Restart.Size = new System.Drawing.Size(465, 250);
            this.groupBox_Restart.TabIndex = 6;
            this.groupBox_Restart.TabStop = false;
            this.groupBox_Restart.Text = "Simple Restart";
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.radioBtn_GSTP);
            this.panel4.Controls.Add(this.radioBtn_Cold);
            this.panel4.Controls.Add(this.radioBtn_Hot);
            this.panel4.Controls.Add(this.radioBtn_Warm);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(459, 231);
            this.panel4.TabIndex = 5;
            // 
            // radioBtn_GSTP
            // 
            this.radioBtn_GSTP.AutoSize = true;
            this.radioBtn_GSTP.Location = new System.Drawing.Point(47, 114);
            this.radioBtn_GSTP.Name = "radioBtn_GSTP";
            this.radioBtn_GSTP.Size = new System.Drawing.Size(99, 17);
            this.radioBtn_GSTP.TabIndex = 4;
            this.radioBtn_GSTP.Text = "Postioning Stop";
            this.radioBtn_GSTP.UseVisualStyleBackColor = true;
            this.radioBtn_GSTP.CheckedChanged += new System.EventHandler(this.RadioBtn_GSTP_CheckedChanged);
            // 
            // radioBtn_Cold
            // 
            this.radioBtn_Cold.AutoSize = true;
            this.radioBtn_Cold.Checked = true;
            this.radioBtn_Cold.Location = new System.Drawing.Point(47, 25);
            this.radioBtn_Cold.Name = "radioBtn_Cold";
            this.radioBtn_Cold.Size = new System.Drawing.Size(71, 17);
            this.radioBtn_Cold.TabIndex = 0;
            this.radioBtn_Cold.TabStop = true;
            this.radioBtn_Cold.Text = "Cold Start";
            this.radioBtn_Cold.UseVisualStyleBackColor = true;
            this.radioBtn_Cold.CheckedChanged += new System.EventHandler(this.RadioBtn_Cold_CheckedChanged);
            // 
            // radioBtn_Hot
            // 
            this.radioBtn_Hot.AutoSize = true;
            this.radioBtn_Hot.Location = new System.Drawing.Point(47, 85);
            this.radioBtn_Hot.Name = "radioBtn_Hot";
            this.radioBtn_Hot.Size = new System.Drawing.Size(67, 17);
            this.radioBtn_Hot.TabIndex = 2;
            this.radioBtn_Hot.Text = "Hot Start";
            this.radioBtn_Hot.UseVisualStyleBackColor = true;
            this.radioBtn_Hot.CheckedChanged += new System.EventHandler(this.RadioBtn_Hot_CheckedChanged);
            // 
            // radioBtn_Warm
            // 
            this.radioBtn_Warm.AutoSize = true;
            this.radioBtn_Warm.Location = new System.Drawing.Point(47, 55);
            this.radioBtn_Warm.Name = "radioBtn_Warm";
            this.radioBtn_Warm.Size = new System.Drawing.Size(75, 17);
            this.radioBtn_Warm.TabIndex = 1;
            this.radioBtn_Warm.Text = "WarmStart";
            this.radioBtn_Warm.UseVisualStyleBackColor = true;
            this.radioBtn_Warm.CheckedChanged += new System.EventHandler(this.RadioBtn_Warm_CheckedChanged);
            // 
            // groupBox_TCXO
            // 
            this.groupBox_TCXO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_TCXO.Controls.Add(this.panel2);
            this.groupBox_TCXO.Location = new System.Drawing.Point(190, 7);
            this.groupBox_TCXO.Name = "groupBox_TCXO";
            this.groupBox_TCXO.Size = new System.Drawing.Size(465, 250);
            this.groupBox_TCXO.TabIndex = 20;
            this.groupBox_TCXO.TabStop = false;
            this.groupBox_TCXO.Text = "TCXO offset acquisition";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.textBox_TCXO_ppm);
            this.panel2.Controls.Add(this.label35);
            this.panel2.Controls.Add(this.label42);
            this.panel2.Controls.Add(this.textBox_TCXO_Hz);
            this.panel2.Controls.Add(this.label36);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(459, 231);
            this.panel2.TabIndex = 5;
            // 
            // textBox_TCXO_ppm
            // 
            this.textBox_TCXO_ppm.BackColor = System.Drawing.Color.White;
            this.textBox_TCXO_ppm.Location = new System.Drawing.Point(110, 103);
            this.textBox_TCXO_ppm.Name = "textBox_TCXO_ppm";
            this.textBox_TCXO_ppm.ReadOnly = true;
            this.textBox_TCXO_ppm.Size = new System.Drawing.Size(100, 20);
            this.textBox_TCXO_ppm.TabIndex = 4;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(210, 74);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(20, 13);
            this.label35.TabIndex = 0;
            this.label35.Text = "Hz";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(210, 107);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(27, 13);
            this.label42.TabIndex = 3;
            this.label42.Text = "ppm";
            // 
            // textBox_TCXO_Hz
            // 
            this.textBox_TCXO_Hz.BackColor = System.Drawing.Color.White;
            this.textBox_TCXO_Hz.Location = new System.Drawing.Point(110, 70);
            this.textBox_TCXO_Hz.Name = "textBox_TCXO_Hz";
            this.textBox_TCXO_Hz.ReadOnly = true;
            this.textBox_TCXO_Hz.Size = new System.Drawing.Size(100, 20);
            this.textBox_TCXO_Hz.TabIndex = 1;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(34, 92);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(70, 13);
            this.label36.TabIndex = 2;
            this.label36.Text = "TCXO Offset:";
            // 
            // groupBox_SLEEP
            // 
            this.groupBox_SLEEP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_SLEEP.Controls.Add(this.panel17);
            this.groupBox_SLEEP.Location = new System.Drawing.Point(190, 7);
            this.groupBox_SLEEP.Name = "groupBox_SLEEP";
            this.groupBox_SLEEP.Size = new System.Drawing.Size(465, 250);
            this.groupBox_SLEEP.TabIndex = 16;
            this.groupBox_SLEEP.TabStop = false;
            this.groupBox_SLEEP.Text = "Sleep and Wake Up";
            // 
            // panel17
            // 
            this.panel17.AutoScroll = true;
            this.panel17.Controls.Add(this.label55);
            this.panel17.Controls.Add(this.label54);
            this.panel17.Controls.Add(this.numericUpDown_Sleep_Period);
            this.panel17.Controls.Add(this.dataGridView_Sleep);
            this.panel17.Controls.Add(this.radioBtn_WakeUP);
            this.panel17.Controls.Add(this.label3);
            this.panel17.Controls.Add(this.radioBtn_Sleep2);
            this.panel17.Controls.Add(this.radioBtn_Sleep0);
            this.panel17.Controls.Add(this.radioBtn_Sleep1);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(3, 16);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(459, 231);
            this.panel17.TabIndex = 6;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(428, 22);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(27, 13);
            this.label55.TabIndex = 8;
            this.label55.Text = "sec.";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(310, 23);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(40, 13);
            this.label54.TabIndex = 7;
            this.label54.Text = "Period:";
            // 
            // numericUpDown_Sleep_Period
            // 
            this.numericUpDown_Sleep_Period.Location = new System.Drawing.Point(352, 20);
            this.numericUpDown_Sleep_Period.Name = "numericUpDown_Sleep_Period";
            this.numericUpDown_Sleep_Period.Size = new System.Drawing.Size(76, 20);
            this.numericUpDown_Sleep_Period.TabIndex = 6;
            this.numericUpDown_Sleep_Period.ValueChanged += new System.EventHandler(this.NumericUpDown_Sleep_Period_ValueChanged);
            // 
            // dataGridView_Sleep
            // 
            this.dataGridView_Sleep.AllowUserToAddRows = false;
            this.dataGridView_Sleep.AllowUserToDeleteRows = false;
            this.dataGridView_Sleep.AllowUserToResizeColumns = false;
            this.dataGridView_Sleep.AllowUserToResizeRows = false;
            this.dataGridView_Sleep.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Sleep.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.State,
            this.MainRam,
            this.Column2,
            this.Column1,
            this.Column3});
            this.dataGridView_Sleep.Location = new System.Drawing.Point(3, 107);
            this.dataGridView_Sleep.Name = "dataGridView_Sleep";
            this.dataGridView_Sleep.ReadOnly = true;
            this.dataGridView_Sleep.RowHeadersVisible = false;
            this.dataGridView_Sleep.RowHeadersWidth = 82;
            this.dataGridView_Sleep.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Sleep.Size = new System.Drawing.Size(455, 67);
            this.dataGridView_Sleep.TabIndex = 0;
            // 
            // State
            // 
            this.State.HeaderText = "State";
            this.State.MinimumWidth = 10;
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.State.Width = 50;
            // 
            // MainRam
            // 
            this.MainRam.HeaderText = "Main RAM";
            this.MainRam.MinimumWidth = 10;
            this.MainRam.Name = "MainRam";
            this.MainRam.ReadOnly = true;
            this.MainRam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MainRam.Width = 70;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Backup RAM";
            this.Column2.MinimumWidth = 10;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 90;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "RTC";
            this.Column1.MinimumWidth = 10;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 70;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "After Wake Up";
            this.Column3.MinimumWidth = 10;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 170;
            // 
            // radioBtn_WakeUP
            // 
            this.radioBtn_WakeUP.AutoSize = true;
            this.radioBtn_WakeUP.Location = new System.Drawing.Point(228, 22);
            this.radioBtn_WakeUP.Name = "radioBtn_WakeUP";
            this.radioBtn_WakeUP.Size = new System.Drawing.Size(72, 17);
            this.radioBtn_WakeUP.TabIndex = 5;
            this.radioBtn_WakeUP.TabStop = true;
            this.radioBtn_WakeUP.Text = "Wake UP";
            this.radioBtn_WakeUP.UseVisualStyleBackColor = true;
            this.radioBtn_WakeUP.CheckedChanged += new System.EventHandler(this.RadioBtn_WakeUP_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(206, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "The diffrence between each sleep modes:";
            // 
            // radioBtn_Sleep2
            // 
            this.radioBtn_Sleep2.AutoSize = true;
            this.radioBtn_Sleep2.Location = new System.Drawing.Point(160, 22);
            this.radioBtn_Sleep2.Name = "radioBtn_Sleep2";
            this.radioBtn_Sleep2.Size = new System.Drawing.Size(58, 17);
            this.radioBtn_Sleep2.TabIndex = 4;
            this.radioBtn_Sleep2.TabStop = true;
            this.radioBtn_Sleep2.Text = "Sleep2";
            this.radioBtn_Sleep2.UseVisualStyleBackColor = true;
            this.radioBtn_Sleep2.CheckedChanged += new System.EventHandler(this.RadioBtn_Sleep2_CheckedChanged);
            // 
            // radioBtn_Sleep0
            // 
            this.radioBtn_Sleep0.AutoSize = true;
            this.radioBtn_Sleep0.Location = new System.Drawing.Point(15, 22);
            this.radioBtn_Sleep0.Name = "radioBtn_Sleep0";
            this.radioBtn_Sleep0.Size = new System.Drawing.Size(61, 17);
            this.radioBtn_Sleep0.TabIndex = 2;
            this.radioBtn_Sleep0.TabStop = true;
            this.radioBtn_Sleep0.Text = "Sleep 0";
            this.radioBtn_Sleep0.UseVisualStyleBackColor = true;
            this.radioBtn_Sleep0.CheckedChanged += new System.EventHandler(this.RadioBtn_Sleep0_CheckedChanged);
            // 
            // radioBtn_Sleep1
            // 
            this.radioBtn_Sleep1.AutoSize = true;
            this.radioBtn_Sleep1.Location = new System.Drawing.Point(87, 22);
            this.radioBtn_Sleep1.Name = "radioBtn_Sleep1";
            this.radioBtn_Sleep1.Size = new System.Drawing.Size(61, 17);
            this.radioBtn_Sleep1.TabIndex = 3;
            this.radioBtn_Sleep1.TabStop = true;
            this.radioBtn_Sleep1.Text = "Sleep 1";
            this.radioBtn_Sleep1.UseVisualStyleBackColor = true;
            this.radioBtn_Sleep1.CheckedChanged += new System.EventHandler(this.RadioBtn_Sleep1_CheckedChanged);
            // 
            // groupBox_BaudRate
            // 
            this.groupBox_BaudRate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_BaudRate.Controls.Add(this.panel3);
            this.groupBox_BaudRate.Location = new System.Drawing.Point(190, 7);
            this.groupBox_BaudRate.Name = "groupBox_BaudRate";
            this.groupBox_BaudRate.Size = new System.Drawing.Size(465, 250);
            this.groupBox_BaudRate.TabIndex = 22;
            this.groupBox_BaudRate.TabStop = false;
            this.groupBox_BaudRate.Text = "Baud Rate Setting";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.radioBtn_Baud_460800);
            this.panel3.Controls.Add(this.radioBtn_Baud_115200);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(459, 231);
            this.panel3.TabIndex = 2;
            // 
            // radioBtn_Baud_460800
            // 
            this.radioBtn_Baud_460800.AutoSize = true;
            this.radioBtn_Baud_460800.Location = new System.Drawing.Point(177, 54);
            this.radioBtn_Baud_460800.Name = "radioBtn_Baud_460800";
            this.radioBtn_Baud_460800.Size = new System.Drawing.Size(61, 17);
            this.radioBtn_Baud_460800.TabIndex = 3;
            this.radioBtn_Baud_460800.TabStop = true;
            this.radioBtn_Baud_460800.Text = "460800";
            this.radioBtn_Baud_460800.UseVisualStyleBackColor = true;
            this.radioBtn_Baud_460800.Click += new System.EventHandler(this.RadioBtn_Baud_Click);
            // 
            // radioBtn_Baud_115200
            // 
            this.radioBtn_Baud_115200.AutoSize = true;
            this.radioBtn_Baud_115200.Location = new System.Drawing.Point(101, 54);
            this.radioBtn_Baud_115200.Name = "radioBtn_Baud_115200";
            this.radioBtn_Baud_115200.Size = new System.Drawing.Size(61, 17);
            this.radioBtn_Baud_115200.TabIndex = 2;
            this.radioBtn_Baud_115200.TabStop = true;
            this.radioBtn_Baud_115200.Text = "115200";
            this.radioBtn_Baud_115200.UseVisualStyleBackColor = true;
            this.radioBtn_Baud_115200.Click += new System.EventHandler(this.RadioBtn_Baud_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Baud Rate:";
            // 
            // groupBox_GSOP
            // 
            this.groupBox_GSOP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_GSOP.Controls.Add(this.panel16);
            this.groupBox_GSOP.Location = new System.Drawing.Point(190, 7);
            this.groupBox_GSOP.Name = "groupBox_GSOP";
            this.groupBox_GSOP.Size = new System.Drawing.Size(465, 250);
            this.groupBox_GSOP.TabIndex = 23;
            this.groupBox_GSOP.TabStop = false;
            this.groupBox_GSOP.Text = "Periodic Power Saving Mode";
            // 
            // panel16
            // 
            this.panel16.AutoScroll = true;
            this.panel16.Controls.Add(this.radioBtn_GSOP_Normal);
            this.panel16.Controls.Add(this.radioBtn_GSOP_LOW);
            this.panel16.Controls.Add(this.label40);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(3, 16);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(459, 231);
            this.panel16.TabIndex = 17;
            // 
            // radioBtn_GSOP_Normal
            // 
            this.radioBtn_GSOP_Normal.AutoSize = true;
            this.radioBtn_GSOP_Normal.Location = new System.Drawing.Point(119, 37);
            this.radioBtn_GSOP_Normal.Name = "radioBtn_GSOP_Normal";
            this.radioBtn_GSOP_Normal.Size = new System.Drawing.Size(58, 17);
            this.radioBtn_GSOP_Normal.TabIndex = 6;
            this.radioBtn_GSOP_Normal.TabStop = true;
            this.radioBtn_GSOP_Normal.Text = "Normal";
            this.radioBtn_GSOP_Normal.UseVisualStyleBackColor = true;
            this.radioBtn_GSOP_Normal.Click += new System.EventHandler(this.RadioBtn_GSOP_CheckedChanged);
            // 
            // radioBtn_GSOP_LOW
            // 
            this.radioBtn_GSOP_LOW.AutoSize = true;
            this.radioBtn_GSOP_LOW.Location = new System.Drawing.Point(205, 37);
            this.radioBtn_GSOP_LOW.Name = "radioBtn_GSOP_LOW";
            this.radioBtn_GSOP_LOW.Size = new System.Drawing.Size(78, 17);
            this.radioBtn_GSOP_LOW.TabIndex = 7;
            this.radioBtn_GSOP_LOW.TabStop = true;
            this.radioBtn_GSOP_LOW.Text = "Low Power";
            this.radioBtn_GSOP_LOW.UseVisualStyleBackColor = true;
            this.radioBtn_GSOP_LOW.Click += new System.EventHandler(this.RadioBtn_GSOP_CheckedChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(28, 40);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(86, 13);
            this.label40.TabIndex = 11;
            this.label40.Text = "Operation Mode:";
            // 
            // groupBox_BSSL
            // 
            this.groupBox_BSSL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_BSSL.Controls.Add(this.panel11);
            this.groupBox_BSSL.Location = new System.Drawing.Point(190, 7);
            this.groupBox_BSSL.Name = "groupBox_BSSL";
            this.groupBox_BSSL.Size = new System.Drawing.Size(465, 250);
            this.groupBox_BSSL.TabIndex = 26;
            this.groupBox_BSSL.TabStop = false;
            this.groupBox_BSSL.Text = "Config the output NMEA Sentences";
            // 
            // panel11
            // 
            this.panel11.AutoScroll = true;
            this.panel11.Controls.Add(this.groupBox6);
            this.panel11.Controls.Add(this.groupBox_BSSL_nmea);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(3, 16);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(459, 231);
            this.panel11.TabIndex = 10;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBox_6_Decimals);
            this.groupBox6.Controls.Add(this.checkBox_4_Decimals);
            this.groupBox6.Controls.Add(this.checkBox_BSSL_ZDA);
            this.groupBox6.Controls.Add(this.checkBox_BSSL_VTG);
            this.groupBox6.Controls.Add(this.checkBox_BSSL_RMC);
            this.groupBox6.Controls.Add(this.checkBox_BSSL_GNS);
            this.groupBox6.Controls.Add(this.checkBox_BSSL_GSV);
            this.groupBox6.Controls.Add(this.checkBox_BSSL_GSA);
            this.groupBox6.Controls.Add(this.checkBox_BSSL_GLL);
            this.groupBox6.Controls.Add(this.checkBox_BSSL_GGA);
            this.groupBox6.Location = new System.Drawing.Point(9, 98);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(443, 127);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "NMEA Senteces status";
            // 
            // checkBox_6_Decimals
            // 
            this.checkBox_6_Decimals.AutoCheck = false;
            this.checkBox_6_Decimals.AutoSize = true;
            this.checkBox_6_Decimals.Location = new System.Drawing.Point(257, 63);
            this.checkBox_6_Decimals.Name = "checkBox_6_Decimals";
            this.checkBox_6_Decimals.Size = new System.Drawing.Size(78, 17);
            this.checkBox_6_Decimals.TabIndex = 9;
            this.checkBox_6_Decimals.Text = "6 Decimals";
            this.checkBox_6_Decimals.UseVisualStyleBackColor = true;
            // 
            // checkBox_4_Decimals
            // 
            this.checkBox_4_Decimals.AutoCheck = false;
            this.checkBox_4_Decimals.AutoSize = true;
            this.checkBox_4_Decimals.Location = new System.Drawing.Point(257, 39);
            this.checkBox_4_Decimals.Name = "checkBox_4_Decimals";
            this.checkBox_4_Decimals.Size = new System.Drawing.Size(78, 17);
            this.checkBox_4_Decimals.TabIndex = 8;
            this.checkBox_4_Decimals.Text = "4 Decimals";
            this.checkBox_4_Decimals.UseVisualStyleBackColor = true;
            // 
            // checkBox_BSSL_ZDA
            // 
            this.checkBox_BSSL_ZDA.AutoCheck = false;
            this.checkBox_BSSL_ZDA.AutoSize = true;
            this.checkBox_BSSL_ZDA.Location = new System.Drawing.Point(180, 63);
            this.checkBox_BSSL_ZDA.Name = "checkBox_BSSL_ZDA";
            this.checkBox_BSSL_ZDA.Size = new System.Drawing.Size(48, 17);
            this.checkBox_BSSL_ZDA.TabIndex = 7;
            this.checkBox_BSSL_ZDA.Text = "ZDA";
            this.checkBox_BSSL_ZDA.UseVisualStyleBackColor = true;
            // 
            // checkBox_BSSL_VTG
            // 
            this.checkBox_BSSL_VTG.AutoCheck = false;
            this.checkBox_BSSL_VTG.AutoSize = true;
            this.checkBox_BSSL_VTG.Location = new System.Drawing.Point(180, 39);
            this.checkBox_BSSL_VTG.Name = "checkBox_BSSL_VTG";
            this.checkBox_BSSL_VTG.Size = new System.Drawing.Size(48, 17);
            this.checkBox_BSSL_VTG.TabIndex = 6;
            this.checkBox_BSSL_VTG.Text = "VTG";
            this.checkBox_BSSL_VTG.UseVisualStyleBackColor = true;
            // 
            // checkBox_BSSL_RMC
            // 
            this.checkBox_BSSL_RMC.AutoCheck = false;
            this.checkBox_BSSL_RMC.AutoSize = true;
            this.checkBox_BSSL_RMC.Location = new System.Drawing.Point(106, 87);
            this.checkBox_BSSL_RMC.Name = "checkBox_BSSL_RMC";
            this.checkBox_BSSL_RMC.Size = new System.Drawing.Size(50, 17);
            this.checkBox_BSSL_RMC.TabIndex = 5;
            this.checkBox_BSSL_RMC.Text = "RMC";
            this.checkBox_BSSL_RMC.UseVisualStyleBackColor = true;
            // 
            // checkBox_BSSL_GNS
            // 
            this.checkBox_BSSL_GNS.AutoCheck = false;
            this.checkBox_BSSL_GNS.AutoSize = true;
            this.checkBox_BSSL_GNS.Location = new System.Drawing.Point(106, 63);
            this.checkBox_BSSL_GNS.Name = "checkBox_BSSL_GNS";
            this.checkBox_BSSL_GNS.Size = new System.Drawing.Size(49, 17);
            this.checkBox_BSSL_GNS.TabIndex = 4;
            this.checkBox_BSSL_GNS.Text = "GNS";
            this.checkBox_BSSL_GNS.UseVisualStyleBackColor = true;
            // 
            // checkBox_BSSL_GSV
            // 
            this.checkBox_BSSL_GSV.AutoCheck = false;
            this.checkBox_BSSL_GSV.AutoSize = true;
            this.checkBox_BSSL_GSV.Location = new System.Drawing.Point(106, 39);
            this.checkBox_BSSL_GSV.Name = "checkBox_BSSL_GSV";
            this.checkBox_BSSL_GSV.Size = new System.Drawing.Size(48, 17);
            this.checkBox_BSSL_GSV.TabIndex = 3;
            this.checkBox_BSSL_GSV.Text = "GSV";
            this.checkBox_BSSL_GSV.UseVisualStyleBackColor = true;
            // 
            // checkBox_BSSL_GSA
            // 
            this.checkBox_BSSL_GSA.AutoCheck = false;
            this.checkBox_BSSL_GSA.AutoSize = true;
            this.checkBox_BSSL_GSA.Location = new System.Drawing.Point(35, 87);
            this.checkBox_BSSL_GSA.Name = "checkBox_BSSL_GSA";
            this.checkBox_BSSL_GSA.Size = new System.Drawing.Size(48, 17);
            this.checkBox_BSSL_GSA.TabIndex = 2;
            this.checkBox_BSSL_GSA.Text = "GSA";
            this.checkBox_BSSL_GSA.UseVisualStyleBackColor = true;
            // 
            // checkBox_BSSL_GLL
            // 
            this.checkBox_BSSL_GLL.AutoCheck = false;
            this.checkBox_BSSL_GLL.AutoSize = true;
            this.checkBox_BSSL_GLL.Location = new System.Drawing.Point(35, 63);
            this.checkBox_BSSL_GLL.Name = "checkBox_BSSL_GLL";
            this.checkBox_BSSL_GLL.Size = new System.Drawing.Size(46, 17);
            this.checkBox_BSSL_GLL.TabIndex = 1;
            this.checkBox_BSSL_GLL.Text = "GLL";
            this.checkBox_BSSL_GLL.UseVisualStyleBackColor = true;
            // 
            // checkBox_BSSL_GGA
            // 
            this.checkBox_BSSL_GGA.AutoCheck = false;
            this.checkBox_BSSL_GGA.AutoSize = true;
            this.checkBox_BSSL_GGA.Location = new System.Drawing.Point(35, 39);
            this.checkBox_BSSL_GGA.Name = "checkBox_BSSL_GGA";
            this.checkBox_BSSL_GGA.Size = new System.Drawing.Size(49, 17);
            this.checkBox_BSSL_GGA.TabIndex = 0;
            this.checkBox_BSSL_GGA.Text = "GGA";
            this.checkBox_BSSL_GGA.UseVisualStyleBackColor = true;
            // 
            // groupBox_BSSL_nmea
            // 
            this.groupBox_BSSL_nmea.Controls.Add(this.groupBox_BSSL_status);
            this.groupBox_BSSL_nmea.Controls.Add(this.comboBox_BSSL_Type);
            this.groupBox_BSSL_nmea.Controls.Add(this.label8);
            this.groupBox_BSSL_nmea.Controls.Add(this.comboBox_BSSL);
            this.groupBox_BSSL_nmea.Controls.Add(this.label14);
            this.groupBox_BSSL_nmea.Location = new System.Drawing.Point(10, 8);
            this.groupBox_BSSL_nmea.Name = "groupBox_BSSL_nmea";
            this.groupBox_BSSL_nmea.Size = new System.Drawing.Size(442, 83);
            this.groupBox_BSSL_nmea.TabIndex = 12;
            this.groupBox_BSSL_nmea.TabStop = false;
            this.groupBox_BSSL_nmea.Text = "Set NMEA sentences";
            // 
            // groupBox_BSSL_status
            // 
            this.groupBox_BSSL_status.Controls.Add(this.radioBtn_6_decimal);
            this.groupBox_BSSL_status.Controls.Add(this.radioBtn_4_decimal);
            this.groupBox_BSSL_status.Location = new System.Drawing.Point(262, 15);
            this.groupBox_BSSL_status.Name = "groupBox_BSSL_status";
            this.groupBox_BSSL_status.Size = new System.Drawing.Size(173, 60);
            this.groupBox_BSSL_status.TabIndex = 14;
            this.groupBox_BSSL_status.TabStop = false;
            this.groupBox_BSSL_status.Text = "Status";
            // 
            // radioBtn_6_decimal
            // 
            this.radioBtn_6_decimal.AutoSize = true;
            this.radioBtn_6_decimal.Location = new System.Drawing.Point(99, 24);
            this.radioBtn_6_decimal.Name = "radioBtn_6_decimal";
            this.radioBtn_6_decimal.Size = new System.Drawing.Size(58, 17);
            this.radioBtn_6_decimal.TabIndex = 1;
            this.radioBtn_6_decimal.Text = "Enable";
            this.radioBtn_6_decimal.UseVisualStyleBackColor = true;
            this.radioBtn_6_decimal.CheckedChanged += new System.EventHandler(this.RadioBtn_decimal_CheckedChanged);
            // 
            // radioBtn_4_decimal
            // 
            this.radioBtn_4_decimal.AutoSize = true;
            this.radioBtn_4_decimal.Location = new System.Drawing.Point(21, 24);
            this.radioBtn_4_decimal.Name = "radioBtn_4_decimal";
            this.radioBtn_4_decimal.Size = new System.Drawing.Size(60, 17);
            this.radioBtn_4_decimal.TabIndex = 0;
            this.radioBtn_4_decimal.Text = "Disable";
            this.radioBtn_4_decimal.UseVisualStyleBackColor = true;
            this.radioBtn_4_decimal.CheckedChanged += new System.EventHandler(this.RadioBtn_decimal_CheckedChanged);
            // 
            // comboBox_BSSL_Type
            // 
            this.comboBox_BSSL_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BSSL_Type.FormattingEnabled = true;
            this.comboBox_BSSL_Type.Items.AddRange(new object[] {
            "All (Only avaliable in erase mode)",
            "GGA",
            "GLL",
            "GSA",
            "GSV",
            "GNS",
            "RMC",
            "VTG",
            "ZDA",
            "Decimal"});
            this.comboBox_BSSL_Type.Location = new System.Drawing.Point(175, 35);
            this.comboBox_BSSL_Type.Name = "comboBox_BSSL_Type";
            this.comboBox_BSSL_Type.Size = new System.Drawing.Size(76, 21);
            this.comboBox_BSSL_Type.TabIndex = 12;
            this.comboBox_BSSL_Type.SelectedIndexChanged += new System.EventHandler(this.ComboBox_BSSL_Type_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(143, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Type";
            // 
            // comboBox_BSSL
            // 
            this.comboBox_BSSL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BSSL.FormattingEnabled = true;
            this.comboBox_BSSL.Items.AddRange(new object[] {
            "Erase",
            "Set"});
            this.comboBox_BSSL.Location = new System.Drawing.Point(55, 35);
            this.comboBox_BSSL.Name = "comboBox_BSSL";
            this.comboBox_BSSL.Size = new System.Drawing.Size(76, 21);
            this.comboBox_BSSL.TabIndex = 10;
            this.comboBox_BSSL.SelectedIndexChanged += new System.EventHandler(this.ComboBox_BSSL_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(22, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "Mode";
            // 
            // groupBox_Position
            // 
            this.groupBox_Position.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Position.Controls.Add(this.panel10);
            this.groupBox_Position.Location = new System.Drawing.Point(190, 7);
            this.groupBox_Position.Name = "groupBox_Position";
            this.groupBox_Position.Size = new System.Drawing.Size(465, 250);
            this.groupBox_Position.TabIndex = 27;
            this.groupBox_Position.TabStop = false;
            this.groupBox_Position.Text = "Receiver Position";
            // 
            // panel10
            // 
            this.panel10.AutoScroll = true;
            this.panel10.Controls.Add(this.textBox_Position_Altitude);
            this.panel10.Controls.Add(this.label26);
            this.panel10.Controls.Add(this.label20);
            this.panel10.Controls.Add(this.textBox_Position_Latitude);
            this.panel10.Controls.Add(this.textBox_Position_Longitude);
            this.panel10.Controls.Add(this.label27);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(3, 16);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(459, 231);
            this.panel10.TabIndex = 11;
            // 
            // textBox_Position_Altitude
            // 
            this.textBox_Position_Altitude.Location = new System.Drawing.Point(87, 95);
            this.textBox_Position_Altitude.Name = "textBox_Position_Altitude";
            this.textBox_Position_Altitude.Size = new System.Drawing.Size(92, 20);
            this.textBox_Position_Altitude.TabIndex = 10;
            this.textBox_Position_Altitude.TextChanged += new System.EventHandler(this.Position_Degree_Changed);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(33, 39);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(48, 13);
            this.label26.TabIndex = 1;
            this.label26.Text = "Latitude:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(35, 98);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(45, 13);
            this.label20.TabIndex = 9;
            this.label20.Text = "Altitude:";
            // 
            // textBox_Position_Latitude
            // 
            this.textBox_Position_Latitude.Location = new System.Drawing.Point(87, 34);
            this.textBox_Position_Latitude.Name = "textBox_Position_Latitude";
            this.textBox_Position_Latitude.Size = new System.Drawing.Size(92, 20);
            this.textBox_Position_Latitude.TabIndex = 6;
            this.textBox_Position_Latitude.TextChanged += new System.EventHandler(this.Position_Degree_Changed);
            // 
            // textBox_Position_Longitude
            // 
            this.textBox_Position_Longitude.Location = new System.Drawing.Point(87, 65);
            this.textBox_Position_Longitude.Name = "textBox_Position_Longitude";
            this.textBox_Position_Longitude.Size = new System.Drawing.Size(92, 20);
            this.textBox_Position_Longitude.TabIndex = 8;
            this.textBox_Position_Longitude.TextChanged += new System.EventHandler(this.Position_Degree_Changed);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(24, 68);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 13);
            this.label27.TabIndex = 2;
            this.label27.Text = "Longitude:";
            // 
            // groupBox_TIME
            // 
            this.groupBox_TIME.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_TIME.Controls.Add(this.panel9);
            this.groupBox_TIME.Location = new System.Drawing.Point(190, 7);
            this.groupBox_TIME.Name = "groupBox_TIME";
            this.groupBox_TIME.Size = new System.Drawing.Size(465, 250);
            this.groupBox_TIME.TabIndex = 17;
            this.groupBox_TIME.TabStop = false;
            this.groupBox_TIME.Text = "Receiver Time Setting";
            // 
            // panel9
            // 
            this.panel9.AutoScroll = true;
            this.panel9.Controls.Add(this.radioBtn_setUTC);
            this.panel9.Controls.Add(this.radioBtn_Correction);
            this.panel9.Controls.Add(this.radioBtn_UTC);
            this.panel9.Controls.Add(this.groupBox1);
            this.panel9.Controls.Add(this.groupBox2);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 16);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(459, 231);
            this.panel9.TabIndex = 14;
            // 
            // radioBtn_setUTC
            // 
            this.radioBtn_setUTC.AutoSize = true;
            this.radioBtn_setUTC.Location = new System.Drawing.Point(316, 10);
            this.radioBtn_setUTC.Name = "radioBtn_setUTC";
            this.radioBtn_setUTC.Size = new System.Drawing.Size(128, 17);
            this.radioBtn_setUTC.TabIndex = 16;
            this.radioBtn_setUTC.TabStop = true;
            this.radioBtn_setUTC.Text = "Set current UTC Time";
            this.radioBtn_setUTC.UseVisualStyleBackColor = true;
            this.radioBtn_setUTC.CheckedChanged += new System.EventHandler(this.radioBtn_setUTC_CheckedChanged);
            // 
            // radioBtn_Correction
            // 
            this.radioBtn_Correction.AutoSize = true;
            this.radioBtn_Correction.Location = new System.Drawing.Point(152, 10);
            this.radioBtn_Correction.Name = "radioBtn_Correction";
            this.radioBtn_Correction.Size = new System.Drawing.Size(130, 17);
            this.radioBtn_Correction.TabIndex = 15;
            this.radioBtn_Correction.TabStop = true;
            this.radioBtn_Correction.Text = "Query Correction Data";
            this.radioBtn_Correction.UseVisualStyleBackColor = true;
            this.radioBtn_Correction.CheckedChanged += new System.EventHandler(this.RadioBtn_UTC_CheckedChanged);
            // 
            // radioBtn_UTC
            // 
            this.radioBtn_UTC.AutoSize = true;
            this.radioBtn_UTC.Location = new System.Drawing.Point(18, 11);
            this.radioBtn_UTC.Name = "radioBtn_UTC";
            this.radioBtn_UTC.Size = new System.Drawing.Size(104, 17);
            this.radioBtn_UTC.TabIndex = 14;
            this.radioBtn_UTC.TabStop = true;
            this.radioBtn_UTC.Text = "Query UTC Time";
            this.radioBtn_UTC.UseVisualStyleBackColor = true;
            this.radioBtn_UTC.CheckedChanged += new System.EventHandler(this.RadioBtn_UTC_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.textBox_UTC_Seconds);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.textBox_UTC_Year);
            this.groupBox1.Controls.Add(this.textBox_UTC_Minutes);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.textBox_UTC_Month);
            this.groupBox1.Controls.Add(this.textBox_UTC_Hour);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.textBox_UTC_Day);
            this.groupBox1.Location = new System.Drawing.Point(14, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(170, 189);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Setting";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 160);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 13);
            this.label28.TabIndex = 10;
            this.label28.Text = "UTC Seconds:";
            // 
            // textBox_UTC_Seconds
            // 
            this.textBox_UTC_Seconds.Location = new System.Drawing.Point(91, 157);
            this.textBox_UTC_Seconds.Name = "textBox_UTC_Seconds";
            this.textBox_UTC_Seconds.ReadOnly = true;
            this.textBox_UTC_Seconds.Size = new System.Drawing.Size(70, 20);
            this.textBox_UTC_Seconds.TabIndex = 11;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(30, 30);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(57, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "UTC Year:";
            // 
            // textBox_UTC_Year
            // 
            this.textBox_UTC_Year.Location = new System.Drawing.Point(91, 27);
            this.textBox_UTC_Year.Name = "textBox_UTC_Year";
            this.textBox_UTC_Year.ReadOnly = true;
            this.textBox_UTC_Year.Size = new System.Drawing.Size(70, 20);
            this.textBox_UTC_Year.TabIndex = 1;
            // 
            // textBox_UTC_Minutes
            // 
            this.textBox_UTC_Minutes.Location = new System.Drawing.Point(91, 131);
            this.textBox_UTC_Minutes.Name = "textBox_UTC_Minutes";
            this.textBox_UTC_Minutes.ReadOnly = true;
            this.textBox_UTC_Minutes.Size = new System.Drawing.Size(70, 20);
            this.textBox_UTC_Minutes.TabIndex = 9;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(22, 56);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "UTC Month:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(13, 134);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(72, 13);
            this.label25.TabIndex = 8;
            this.label25.Text = "UTC Minutes:";
            // 
            // textBox_UTC_Month
            // 
            this.textBox_UTC_Month.Location = new System.Drawing.Point(91, 53);
            this.textBox_UTC_Month.Name = "textBox_UTC_Month";
            this.textBox_UTC_Month.ReadOnly = true;
            this.textBox_UTC_Month.Size = new System.Drawing.Size(70, 20);
            this.textBox_UTC_Month.TabIndex = 3;
            // 
            // textBox_UTC_Hour
            // 
            this.textBox_UTC_Hour.Location = new System.Drawing.Point(91, 105);
            this.textBox_UTC_Hour.Name = "textBox_UTC_Hour";
            this.textBox_UTC_Hour.ReadOnly = true;
            this.textBox_UTC_Hour.Size = new System.Drawing.Size(70, 20);
            this.textBox_UTC_Hour.TabIndex = 7;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(33, 81);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(54, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = "UTC Day:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(29, 108);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 13);
            this.label24.TabIndex = 6;
            this.label24.Text = "UTC Hour:";
            // 
            // textBox_UTC_Day
            // 
            this.textBox_UTC_Day.Location = new System.Drawing.Point(91, 78);
            this.textBox_UTC_Day.Name = "textBox_UTC_Day";
            this.textBox_UTC_Day.ReadOnly = true;
            this.textBox_UTC_Day.Size = new System.Drawing.Size(70, 20);
            this.textBox_UTC_Day.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_UTC_Dtlsf);
            this.groupBox2.Controls.Add(this.label_UTC_Dn);
            this.groupBox2.Controls.Add(this.label_UTC_Wnlsf);
            this.groupBox2.Controls.Add(this.label_UTC_Wnt);
            this.groupBox2.Controls.Add(this.label_UTC_Tot);
            this.groupBox2.Controls.Add(this.label_UTC_dtls);
            this.groupBox2.Controls.Add(this.label_UTC_A1);
            this.groupBox2.Controls.Add(this.label_UTC_A0);
            this.groupBox2.Controls.Add(this.label_UTC_action);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(190, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 189);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Correction Data";
            // 
            // label_UTC_Dtlsf
            // 
            this.label_UTC_Dtlsf.AutoSize = true;
            this.label_UTC_Dtlsf.Location = new System.Drawing.Point(85, 166);
            this.label_UTC_Dtlsf.Name = "label_UTC_Dtlsf";
            this.label_UTC_Dtlsf.Size = new System.Drawing.Size(0, 13);
            this.label_UTC_Dtlsf.TabIndex = 17;
            // 
            // label_UTC_Dn
            // 
            this.label_UTC_Dn.AutoSize = true;
            this.label_UTC_Dn.Location = new System.Drawing.Point(85, 148);
            this.label_UTC_Dn.Name = "label_UTC_Dn";
            this.label_UTC_Dn.Size = new System.Drawing.Size(0, 13);
            this.label_UTC_Dn.TabIndex = 16;
            // 
            // label_UTC_Wnlsf
            // 
            this.label_UTC_Wnlsf.AutoSize = true;
            this.label_UTC_Wnlsf.Location = new System.Drawing.Point(85, 130);
            this.label_UTC_Wnlsf.Name = "label_UTC_Wnlsf";
            this.label_UTC_Wnlsf.Size = new System.Drawing.Size(0, 13);
            this.label_UTC_Wnlsf.TabIndex = 15;
            // 
            // label_UTC_Wnt
            // 
            this.label_UTC_Wnt.AutoSize = true;
            this.label_UTC_Wnt.Location = new System.Drawing.Point(85, 112);
            this.label_UTC_Wnt.Name = "label_UTC_Wnt";
            this.label_UTC_Wnt.Size = new System.Drawing.Size(0, 13);
            this.label_UTC_Wnt.TabIndex = 14;
            // 
            // label_UTC_Tot
            // 
            this.label_UTC_Tot.AutoSize = true;
            this.label_UTC_Tot.Location = new System.Drawing.Point(85, 94);
            this.label_UTC_Tot.Name = "label_UTC_Tot";
            this.label_UTC_Tot.Size = new System.Drawing.Size(0, 13);
            this.label_UTC_Tot.TabIndex = 13;
            // 
            // label_UTC_dtls
            // 
            this.label_UTC_dtls.AutoSize = true;
            this.label_UTC_dtls.Location = new System.Drawing.Point(85, 76);
            this.label_UTC_dtls.Name = "label_UTC_dtls";
            this.label_UTC_dtls.Size = new System.Drawing.Size(0, 13);
            this.label_UTC_dtls.TabIndex = 12;
            // 
            // label_UTC_A1
            // 
            this.label_UTC_A1.AutoSize = true;
            this.label_UTC_A1.Location = new System.Drawing.Point(85, 59);
            this.label_UTC_A1.Name = "label_UTC_A1";
            this.label_UTC_A1.Size = new System.Drawing.Size(0, 13);
            this.label_UTC_A1.TabIndex = 11;
            // 
            // label_UTC_A0
            // 
            this.label_UTC_A0.AutoSize = true;
            this.label_UTC_A0.Location = new System.Drawing.Point(85, 40);
            this.label_UTC_A0.Name = "label_UTC_A0";
            this.label_UTC_A0.Size = new System.Drawing.Size(0, 13);
            this.label_UTC_A0.TabIndex = 10;
            // 
            // label_UTC_action
            // 
            this.label_UTC_action.AutoSize = true;
            this.label_UTC_action.Location = new System.Drawing.Point(85, 22);
            this.label_UTC_action.Name = "label_UTC_action";
            this.label_UTC_action.Size = new System.Drawing.Size(0, 13);
            this.label_UTC_action.TabIndex = 9;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(44, 166);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(38, 13);
            this.label38.TabIndex = 8;
            this.label38.Text = "dtLSF:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(56, 148);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(26, 13);
            this.label37.TabIndex = 7;
            this.label37.Text = "DN:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(34, 130);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(48, 13);
            this.label34.TabIndex = 6;
            this.label34.Text = "WNLSF:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(50, 112);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(32, 13);
            this.label33.TabIndex = 5;
            this.label33.Text = "WNt:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(56, 94);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(26, 13);
            this.label32.TabIndex = 4;
            this.label32.Text = "Tot:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(50, 76);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(32, 13);
            this.label31.TabIndex = 3;
            this.label31.Text = "dtLS:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(59, 59);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(23, 13);
            this.label30.TabIndex = 2;
            this.label30.Text = "A1:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(59, 40);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(23, 13);
            this.label29.TabIndex = 1;
            this.label29.Text = "A0:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Action flag:";
            // 
            // groupBox_PPS
            // 
            this.groupBox_PPS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_PPS.Controls.Add(this.panel8);
            this.groupBox_PPS.Location = new System.Drawing.Point(190, 7);
            this.groupBox_PPS.Name = "groupBox_PPS";
            this.groupBox_PPS.Size = new System.Drawing.Size(465, 250);
            this.groupBox_PPS.TabIndex = 28;
            this.groupBox_PPS.TabStop = false;
            this.groupBox_PPS.Text = "1PPS Output Setting";
            // 
            // panel8
            // 
            this.panel8.AutoScroll = true;
            this.panel8.Controls.Add(this.groupBox_PPS_Pulse);
            this.panel8.Controls.Add(this.groupBox5);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 16);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(459, 231);
            this.panel8.TabIndex = 3;
            // 
            // groupBox_PPS_Pulse
            // 
            this.groupBox_PPS_Pulse.Controls.Add(this.radioBtn_PPS_500ms);
            this.groupBox_PPS_Pulse.Controls.Add(this.radioBtn_PPS_250ms);
            this.groupBox_PPS_Pulse.Controls.Add(this.radioBtn_PPS_125ms);
            this.groupBox_PPS_Pulse.Location = new System.Drawing.Point(145, 23);
            this.groupBox_PPS_Pulse.Name = "groupBox_PPS_Pulse";
            this.groupBox_PPS_Pulse.Size = new System.Drawing.Size(132, 124);
            this.groupBox_PPS_Pulse.TabIndex = 5;
            this.groupBox_PPS_Pulse.TabStop = false;
            this.groupBox_PPS_Pulse.Text = "Pulse Setting";
            // 
            // radioBtn_PPS_500ms
            // 
            this.radioBtn_PPS_500ms.AutoSize = true;
            this.radioBtn_PPS_500ms.Location = new System.Drawing.Point(25, 83);
            this.radioBtn_PPS_500ms.Name = "radioBtn_PPS_500ms";
            this.radioBtn_PPS_500ms.Size = new System.Drawing.Size(59, 17);
            this.radioBtn_PPS_500ms.TabIndex = 6;
            this.radioBtn_PPS_500ms.TabStop = true;
            this.radioBtn_PPS_500ms.Text = "500 ms";
            this.radioBtn_PPS_500ms.UseVisualStyleBackColor = true;
            this.radioBtn_PPS_500ms.CheckedChanged += new System.EventHandler(this.PPS_Clicked);
            // 
            // radioBtn_PPS_250ms
            // 
            this.radioBtn_PPS_250ms.AutoSize = true;
            this.radioBtn_PPS_250ms.Location = new System.Drawing.Point(25, 54);
            this.radioBtn_PPS_250ms.Name = "radioBtn_PPS_250ms";
            this.radioBtn_PPS_250ms.Size = new System.Drawing.Size(59, 17);
            this.radioBtn_PPS_250ms.TabIndex = 5;
            this.radioBtn_PPS_250ms.TabStop = true;
            this.radioBtn_PPS_250ms.Text = "250 ms";
            this.radioBtn_PPS_250ms.UseVisualStyleBackColor = true;
            this.radioBtn_PPS_250ms.CheckedChanged += new System.EventHandler(this.PPS_Clicked);
            // 
            // radioBtn_PPS_125ms
            // 
            this.radioBtn_PPS_125ms.AutoSize = true;
            this.radioBtn_PPS_125ms.Location = new System.Drawing.Point(25, 25);
            this.radioBtn_PPS_125ms.Name = "radioBtn_PPS_125ms";
            this.radioBtn_PPS_125ms.Size = new System.Drawing.Size(59, 17);
            this.radioBtn_PPS_125ms.TabIndex = 4;
            this.radioBtn_PPS_125ms.TabStop = true;
            this.radioBtn_PPS_125ms.Text = "125 ms";
            this.radioBtn_PPS_125ms.UseVisualStyleBackColor = true;
            this.radioBtn_PPS_125ms.CheckedChanged += new System.EventHandler(this.PPS_Clicked);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioBtn_PPS_Mode_1);
            this.groupBox5.Controls.Add(this.radioBtn_PPS_Mode_3);
            this.groupBox5.Controls.Add(this.radioBtn_PPS_Disable);
            this.groupBox5.Controls.Add(this.radioBtn_PPS_Mode_2);
            this.groupBox5.Location = new System.Drawing.Point(20, 21);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(102, 125);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Mode Setting";
            // 
            // radioBtn_PPS_Mode_1
            // 
            this.radioBtn_PPS_Mode_1.AutoSize = true;
            this.radioBtn_PPS_Mode_1.Location = new System.Drawing.Point(20, 46);
            this.radioBtn_PPS_Mode_1.Name = "radioBtn_PPS_Mode_1";
            this.radioBtn_PPS_Mode_1.Size = new System.Drawing.Size(61, 17);
            this.radioBtn_PPS_Mode_1.TabIndex = 1;
            this.radioBtn_PPS_Mode_1.TabStop = true;
            this.radioBtn_PPS_Mode_1.Text = "Mode 1";
            this.radioBtn_PPS_Mode_1.UseVisualStyleBackColor = true;
            this.radioBtn_PPS_Mode_1.Click += new System.EventHandler(this.PPS_Clicked);
            // 
            // radioBtn_PPS_Mode_3
            // 
            this.radioBtn_PPS_Mode_3.AutoSize = true;
            this.radioBtn_PPS_Mode_3.Location = new System.Drawing.Point(20, 96);
            this.radioBtn_PPS_Mode_3.Name = "radioBtn_PPS_Mode_3";
            this.radioBtn_PPS_Mode_3.Size = new System.Drawing.Size(61, 17);
            this.radioBtn_PPS_Mode_3.TabIndex = 3;
            this.radioBtn_PPS_Mode_3.TabStop = true;
            this.radioBtn_PPS_Mode_3.Text = "Mode 3";
            this.radioBtn_PPS_Mode_3.UseVisualStyleBackColor = true;
            this.radioBtn_PPS_Mode_3.Click += new System.EventHandler(this.PPS_Clicked);
            // 
            // radioBtn_PPS_Disable
            // 
            this.radioBtn_PPS_Disable.AutoSize = true;
            this.radioBtn_PPS_Disable.Location = new System.Drawing.Point(20, 21);
            this.radioBtn_PPS_Disable.Name = "radioBtn_PPS_Disable";
            this.radioBtn_PPS_Disable.Size = new System.Drawing.Size(60, 17);
            this.radioBtn_PPS_Disable.TabIndex = 0;
            this.radioBtn_PPS_Disable.TabStop = true;
            this.radioBtn_PPS_Disable.Text = "Disable";
            this.radioBtn_PPS_Disable.UseVisualStyleBackColor = true;
            this.radioBtn_PPS_Disable.Click += new System.EventHandler(this.PPS_Clicked);
            // 
            // radioBtn_PPS_Mode_2
            // 
            this.radioBtn_PPS_Mode_2.AutoSize = true;
            this.radioBtn_PPS_Mode_2.Location = new System.Drawing.Point(20, 72);
            this.radioBtn_PPS_Mode_2.Name = "radioBtn_PPS_Mode_2";
            this.radioBtn_PPS_Mode_2.Size = new System.Drawing.Size(61, 17);
            this.radioBtn_PPS_Mode_2.TabIndex = 2;
            this.radioBtn_PPS_Mode_2.TabStop = true;
            this.radioBtn_PPS_Mode_2.Text = "Mode 2";
            this.radioBtn_PPS_Mode_2.UseVisualStyleBackColor = true;
            this.radioBtn_PPS_Mode_2.Click += new System.EventHandler(this.PPS_Clicked);
            // 
            // groupBox_GUSE
            // 
            this.groupBox_GUSE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_GUSE.Controls.Add(this.panel7);
            this.groupBox_GUSE.Location = new System.Drawing.Point(190, 7);
            this.groupBox_GUSE.Name = "groupBox_GUSE";
            this.groupBox_GUSE.Size = new System.Drawing.Size(465, 250);
            this.groupBox_GUSE.TabIndex = 29;
            this.groupBox_GUSE.TabStop = false;
            this.groupBox_GUSE.Text = "Navigation Mode Setting";
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.Controls.Add(this.radioBtn_GUSE_Swim);
            this.panel7.Controls.Add(this.radioBtn_GUSE_Driving);
            this.panel7.Controls.Add(this.radioBtn_GUSE_Fitness);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 16);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(459, 231);
            this.panel7.TabIndex = 6;
            // 
            // radioBtn_GUSE_Swim
            // 
            this.radioBtn_GUSE_Swim.AutoSize = true;
            this.radioBtn_GUSE_Swim.Location = new System.Drawing.Point(36, 55);
            this.radioBtn_GUSE_Swim.Name = "radioBtn_GUSE_Swim";
            this.radioBtn_GUSE_Swim.Size = new System.Drawing.Size(72, 17);
            this.radioBtn_GUSE_Swim.TabIndex = 1;
            this.radioBtn_GUSE_Swim.TabStop = true;
            this.radioBtn_GUSE_Swim.Text = "Swimming";
            this.radioBtn_GUSE_Swim.UseVisualStyleBackColor = true;
            this.radioBtn_GUSE_Swim.Click += new System.EventHandler(this.RadioBtn_GUSE_Click);
            // 
            // radioBtn_GUSE_Driving
            // 
            this.radioBtn_GUSE_Driving.AutoSize = true;
            this.radioBtn_GUSE_Driving.Location = new System.Drawing.Point(36, 85);
            this.radioBtn_GUSE_Driving.Name = "radioBtn_GUSE_Driving";
            this.radioBtn_GUSE_Driving.Size = new System.Drawing.Size(58, 17);
            this.radioBtn_GUSE_Driving.TabIndex = 2;
            this.radioBtn_GUSE_Driving.TabStop = true;
            this.radioBtn_GUSE_Driving.Text = "Driving";
            this.radioBtn_GUSE_Driving.UseVisualStyleBackColor = true;
            this.radioBtn_GUSE_Driving.Click += new System.EventHandler(this.RadioBtn_GUSE_Click);
            // 
            // radioBtn_GUSE_Fitness
            // 
            this.radioBtn_GUSE_Fitness.AutoSize = true;
            this.radioBtn_GUSE_Fitness.Location = new System.Drawing.Point(36, 25);
            this.radioBtn_GUSE_Fitness.Name = "radioBtn_GUSE_Fitness";
            this.radioBtn_GUSE_Fitness.Size = new System.Drawing.Size(99, 17);
            this.radioBtn_GUSE_Fitness.TabIndex = 3;
            this.radioBtn_GUSE_Fitness.TabStop = true;
            this.radioBtn_GUSE_Fitness.Text = "Fitness (default)";
            this.radioBtn_GUSE_Fitness.UseVisualStyleBackColor = true;
            this.radioBtn_GUSE_Fitness.Click += new System.EventHandler(this.RadioBtn_GUSE_Click);
            // 
            // groupBox_FW_Version
            // 
            this.groupBox_FW_Version.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_FW_Version.Controls.Add(this.panel6);
            this.groupBox_FW_Version.Location = new System.Drawing.Point(190, 7);
            this.groupBox_FW_Version.Name = "groupBox_FW_Version";
            this.groupBox_FW_Version.Size = new System.Drawing.Size(465, 250);
            this.groupBox_FW_Version.TabIndex = 30;
            this.groupBox_FW_Version.TabStop = false;
            this.groupBox_FW_Version.Text = "Query Firmware Version";
            // 
            // panel6
            // 
            this.panel6.AutoScroll = true;
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.checkBox_FW_QZSS);
            this.panel6.Controls.Add(this.textBox_FW_Ver);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.checkBox_FW_GPS);
            this.panel6.Controls.Add(this.checkBox_FW_SBAS);
            this.panel6.Controls.Add(this.checkBox_FW_GL);
            this.panel6.Controls.Add(this.checkBox_FW_BD);
            this.panel6.Controls.Add(this.checkBox_FW_GA);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 16);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(459, 231);
            this.panel6.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(41, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Firmware Version: ";
            // 
            // checkBox_FW_QZSS
            // 
            this.checkBox_FW_QZSS.AutoCheck = false;
            this.checkBox_FW_QZSS.AutoSize = true;
            this.checkBox_FW_QZSS.Location = new System.Drawing.Point(161, 191);
            this.checkBox_FW_QZSS.Name = "checkBox_FW_QZSS";
            this.checkBox_FW_QZSS.Size = new System.Drawing.Size(55, 17);
            this.checkBox_FW_QZSS.TabIndex = 8;
            this.checkBox_FW_QZSS.Text = "QZSS";
            this.checkBox_FW_QZSS.UseVisualStyleBackColor = true;
            // 
            // textBox_FW_Ver
            // 
            this.textBox_FW_Ver.BackColor = System.Drawing.Color.White;
            this.textBox_FW_Ver.Location = new System.Drawing.Point(138, 28);
            this.textBox_FW_Ver.Name = "textBox_FW_Ver";
            this.textBox_FW_Ver.ReadOnly = true;
            this.textBox_FW_Ver.Size = new System.Drawing.Size(254, 20);
            this.textBox_FW_Ver.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Support Satellite System:";
            // 
            // checkBox_FW_GPS
            // 
            this.checkBox_FW_GPS.AutoCheck = false;
            this.checkBox_FW_GPS.AutoSize = true;
            this.checkBox_FW_GPS.Location = new System.Drawing.Point(161, 67);
            this.checkBox_FW_GPS.Name = "checkBox_FW_GPS";
            this.checkBox_FW_GPS.Size = new System.Drawing.Size(48, 17);
            this.checkBox_FW_GPS.TabIndex = 2;
            this.checkBox_FW_GPS.Text = "GPS";
            this.checkBox_FW_GPS.UseVisualStyleBackColor = true;
            // 
            // checkBox_FW_SBAS
            // 
            this.checkBox_FW_SBAS.AutoCheck = false;
            this.checkBox_FW_SBAS.AutoSize = true;
            this.checkBox_FW_SBAS.Location = new System.Drawing.Point(161, 167);
            this.checkBox_FW_SBAS.Name = "checkBox_FW_SBAS";
            this.checkBox_FW_SBAS.Size = new System.Drawing.Size(54, 17);
            this.checkBox_FW_SBAS.TabIndex = 6;
            this.checkBox_FW_SBAS.Text = "SBAS";
            this.checkBox_FW_SBAS.UseVisualStyleBackColor = true;
            // 
            // checkBox_FW_GL
            // 
            this.checkBox_FW_GL.AutoCheck = false;
            this.checkBox_FW_GL.AutoSize = true;
            this.checkBox_FW_GL.Location = new System.Drawing.Point(161, 92);
            this.checkBox_FW_GL.Name = "checkBox_FW_GL";
            this.checkBox_FW_GL.Size = new System.Drawing.Size(77, 17);
            this.checkBox_FW_GL.TabIndex = 3;
            this.checkBox_FW_GL.Text = "GLONASS";
            this.checkBox_FW_GL.UseVisualStyleBackColor = true;
            // 
            // checkBox_FW_BD
            // 
            this.checkBox_FW_BD.AutoCheck = false;
            this.checkBox_FW_BD.AutoSize = true;
            this.checkBox_FW_BD.Location = new System.Drawing.Point(161, 142);
            this.checkBox_FW_BD.Name = "checkBox_FW_BD";
            this.checkBox_FW_BD.Size = new System.Drawing.Size(67, 17);
            this.checkBox_FW_BD.TabIndex = 5;
            this.checkBox_FW_BD.Text = "BEIDOU";
            this.checkBox_FW_BD.UseVisualStyleBackColor = true;
            // 
            // checkBox_FW_GA
            // 
            this.checkBox_FW_GA.AutoCheck = false;
            this.checkBox_FW_GA.AutoSize = true;
            this.checkBox_FW_GA.Location = new System.Drawing.Point(161, 117);
            this.checkBox_FW_GA.Name = "checkBox_FW_GA";
            this.checkBox_FW_GA.Size = new System.Drawing.Size(71, 17);
            this.checkBox_FW_GA.TabIndex = 4;
            this.checkBox_FW_GA.Text = "GALILEO";
            this.checkBox_FW_GA.UseVisualStyleBackColor = true;
            // 
            // groupBox_Serial
            // 
            this.groupBox_Serial.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Serial.Controls.Add(this.panel5);
            this.groupBox_Serial.Location = new System.Drawing.Point(190, 7);
            this.groupBox_Serial.Name = "groupBox_Serial";
            this.groupBox_Serial.Size = new System.Drawing.Size(465, 250);
            this.groupBox_Serial.TabIndex = 31;
            this.groupBox_Serial.TabStop = false;
            this.groupBox_Serial.Text = "Query Serial Number";
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.textBox_Serial);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(459, 231);
            this.panel5.TabIndex = 3;
            // 
            // textBox_Serial
            // 
            this.textBox_Serial.BackColor = System.Drawing.Color.White;
            this.textBox_Serial.Location = new System.Drawing.Point(114, 34);
            this.textBox_Serial.Name = "textBox_Serial";
            this.textBox_Serial.ReadOnly = true;
            this.textBox_Serial.Size = new System.Drawing.Size(228, 20);
            this.textBox_Serial.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Serial Number:";
            // 
            // groupBox_Threshold
            // 
            this.groupBox_Threshold.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Threshold.Controls.Add(this.panel15);
            this.groupBox_Threshold.Location = new System.Drawing.Point(190, 7);
            this.groupBox_Threshold.Name = "groupBox_Threshold";
            this.groupBox_Threshold.Size = new System.Drawing.Size(465, 250);
            this.groupBox_Threshold.TabIndex = 32;
            this.groupBox_Threshold.TabStop = false;
            this.groupBox_Threshold.Text = "GNSS Threshold Mode";
            // 
            // panel15
            // 
            this.panel15.AutoScroll = true;
            this.panel15.Controls.Add(this.groupBox_Thres_Value);
            this.panel15.Controls.Add(this.groupBox_Thres_Mode);
            this.panel15.Controls.Add(this.dataGridView_Threshold);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(3, 16);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(459, 231);
            this.panel15.TabIndex = 24;
            // 
            // groupBox_Thres_Value
            // 
            this.groupBox_Thres_Value.Controls.Add(this.label13);
            this.groupBox_Thres_Value.Controls.Add(this.comboBox_Thres);
            this.groupBox_Thres_Value.Controls.Add(this.textBox_Thres);
            this.groupBox_Thres_Value.Controls.Add(this.label_thres_value);
            this.groupBox_Thres_Value.Location = new System.Drawing.Point(209, 5);
            this.groupBox_Thres_Value.Name = "groupBox_Thres_Value";
            this.groupBox_Thres_Value.Size = new System.Drawing.Size(239, 79);
            this.groupBox_Thres_Value.TabIndex = 7;
            this.groupBox_Thres_Value.TabStop = false;
            this.groupBox_Thres_Value.Text = "Value Setting";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(28, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Threshold:";
            // 
            // comboBox_Thres
            // 
            this.comboBox_Thres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Thres.FormattingEnabled = true;
            this.comboBox_Thres.Items.AddRange(new object[] {
            "CNR",
            "Elevation",
            "Reserved",
            "Horizontal Accuracy",
            "HDOP",
            "Static States",
            "Height"});
            this.comboBox_Thres.Location = new System.Drawing.Point(89, 16);
            this.comboBox_Thres.Name = "comboBox_Thres";
            this.comboBox_Thres.Size = new System.Drawing.Size(127, 21);
            this.comboBox_Thres.TabIndex = 0;
            this.comboBox_Thres.SelectedIndexChanged += new System.EventHandler(this.Threshold_CMD_Generate);
            // 
            // textBox_Thres
            // 
            this.textBox_Thres.Location = new System.Drawing.Point(89, 43);
            this.textBox_Thres.Name = "textBox_Thres";
            this.textBox_Thres.Size = new System.Drawing.Size(127, 20);
            this.textBox_Thres.TabIndex = 2;
            this.textBox_Thres.TextChanged += new System.EventHandler(this.Threshold_CMD_Generate);
            // 
            // label_thres_value
            // 
            this.label_thres_value.AutoSize = true;
            this.label_thres_value.Location = new System.Drawing.Point(48, 46);
            this.label_thres_value.Name = "label_thres_value";
            this.label_thres_value.Size = new System.Drawing.Size(37, 13);
            this.label_thres_value.TabIndex = 3;
            this.label_thres_value.Text = "Value:";
            // 
            // groupBox_Thres_Mode
            // 
            this.groupBox_Thres_Mode.Controls.Add(this.radioBtn_Thres_ResetAll);
            this.groupBox_Thres_Mode.Controls.Add(this.radioBtn_Thres_Reset);
            this.groupBox_Thres_Mode.Controls.Add(this.radioBtn_Thres_Set);
            this.groupBox_Thres_Mode.Location = new System.Drawing.Point(10, 5);
            this.groupBox_Thres_Mode.Name = "groupBox_Thres_Mode";
            this.groupBox_Thres_Mode.Size = new System.Drawing.Size(193, 78);
            this.groupBox_Thres_Mode.TabIndex = 6;
            this.groupBox_Thres_Mode.TabStop = false;
            this.groupBox_Thres_Mode.Text = "Mode Select";
            // 
            // radioBtn_Thres_ResetAll
            // 
            this.radioBtn_Thres_ResetAll.AutoSize = true;
            this.radioBtn_Thres_ResetAll.Location = new System.Drawing.Point(121, 31);
            this.radioBtn_Thres_ResetAll.Name = "radioBtn_Thres_ResetAll";
            this.radioBtn_Thres_ResetAll.Size = new System.Drawing.Size(67, 17);
            this.radioBtn_Thres_ResetAll.TabIndex = 7;
            this.radioBtn_Thres_ResetAll.TabStop = true;
            this.radioBtn_Thres_ResetAll.Text = "Reset All";
            this.radioBtn_Thres_ResetAll.UseVisualStyleBackColor = true;
            this.radioBtn_Thres_ResetAll.CheckedChanged += new System.EventHandler(this.RadioBtn_Thres_ResetAll_CheckedChanged);
            // 
            // radioBtn_Thres_Reset
            // 
            this.radioBtn_Thres_Reset.AutoSize = true;
            this.radioBtn_Thres_Reset.Location = new System.Drawing.Point(61, 31);
            this.radioBtn_Thres_Reset.Name = "radioBtn_Thres_Reset";
            this.radioBtn_Thres_Reset.Size = new System.Drawing.Size(53, 17);
            this.radioBtn_Thres_Reset.TabIndex = 6;
            this.radioBtn_Thres_Reset.TabStop = true;
            this.radioBtn_Thres_Reset.Text = "Reset";
            this.radioBtn_Thres_Reset.UseVisualStyleBackColor = true;
            this.radioBtn_Thres_Reset.CheckedChanged += new System.EventHandler(this.RadioBtn_Thres_Reset_CheckedChanged);
            // 
            // radioBtn_Thres_Set
            // 
            this.radioBtn_Thres_Set.AutoSize = true;
            this.radioBtn_Thres_Set.Location = new System.Drawing.Point(13, 31);
            this.radioBtn_Thres_Set.Name = "radioBtn_Thres_Set";
            this.radioBtn_Thres_Set.Size = new System.Drawing.Size(41, 17);
            this.radioBtn_Thres_Set.TabIndex = 5;
            this.radioBtn_Thres_Set.TabStop = true;
            this.radioBtn_Thres_Set.Text = "Set";
            this.radioBtn_Thres_Set.UseVisualStyleBackColor = true;
            this.radioBtn_Thres_Set.CheckedChanged += new System.EventHandler(this.RadioBtn_Thres_Set_CheckedChanged);
            // 
            // dataGridView_Threshold
            // 
            this.dataGridView_Threshold.AllowUserToAddRows = false;
            this.dataGridView_Threshold.AllowUserToDeleteRows = false;
            this.dataGridView_Threshold.AllowUserToResizeColumns = false;
            this.dataGridView_Threshold.AllowUserToResizeRows = false;
            this.dataGridView_Threshold.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Threshold.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column4,
            this.dataGridViewTextBoxColumn3});
            this.dataGridView_Threshold.Location = new System.Drawing.Point(11, 88);
            this.dataGridView_Threshold.Name = "dataGridView_Threshold";
            this.dataGridView_Threshold.ReadOnly = true;
            this.dataGridView_Threshold.RowHeadersVisible = false;
            this.dataGridView_Threshold.RowHeadersWidth = 82;
            this.dataGridView_Threshold.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Threshold.Size = new System.Drawing.Size(437, 131);
            this.dataGridView_Threshold.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Mode";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 125;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Default Value";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Current Value";
            this.Column4.MinimumWidth = 10;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Unit";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 90;
            // 
            // groupBox_GEOFEN
            // 
            this.groupBox_GEOFEN.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_GEOFEN.Controls.Add(this.panel18);
            this.groupBox_GEOFEN.Location = new System.Drawing.Point(190, 7);
            this.groupBox_GEOFEN.Name = "groupBox_GEOFEN";
            this.groupBox_GEOFEN.Size = new System.Drawing.Size(465, 250);
            this.groupBox_GEOFEN.TabIndex = 33;
            this.groupBox_GEOFEN.TabStop = false;
            this.groupBox_GEOFEN.Text = "GEO-Fencing";
            // 
            // panel18
            // 
            this.panel18.AutoScroll = true;
            this.panel18.Controls.Add(this.label_GEO_Output);
            this.panel18.Controls.Add(this.dataGridView_GEO);
            this.panel18.Controls.Add(this.groupBox4);
            this.panel18.Controls.Add(this.groupBox_GEO_Config);
            this.panel18.Controls.Add(this.groupBox_GEO_region_select);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(3, 16);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(459, 231);
            this.panel18.TabIndex = 4;
            // 
            // label_GEO_Output
            // 
            this.label_GEO_Output.AutoSize = true;
            this.label_GEO_Output.Location = new System.Drawing.Point(20, 208);
            this.label_GEO_Output.Name = "label_GEO_Output";
            this.label_GEO_Output.Size = new System.Drawing.Size(78, 13);
            this.label_GEO_Output.TabIndex = 6;
            this.label_GEO_Output.Text = "Normal Output:";
            // 
            // dataGridView_GEO
            // 
            this.dataGridView_GEO.AllowUserToAddRows = false;
            this.dataGridView_GEO.AllowUserToDeleteRows = false;
            this.dataGridView_GEO.AllowUserToResizeColumns = false;
            this.dataGridView_GEO.AllowUserToResizeRows = false;
            this.dataGridView_GEO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_GEO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.Column5});
            this.dataGridView_GEO.Location = new System.Drawing.Point(43, 109);
            this.dataGridView_GEO.Name = "dataGridView_GEO";
            this.dataGridView_GEO.ReadOnly = true;
            this.dataGridView_GEO.RowHeadersVisible = false;
            this.dataGridView_GEO.RowHeadersWidth = 82;
            this.dataGridView_GEO.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_GEO.Size = new System.Drawing.Size(373, 89);
            this.dataGridView_GEO.TabIndex = 5;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Region";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 50;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Status";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 60;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Latitude";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 90;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Longitude";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 90;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Radius";
            this.Column5.MinimumWidth = 10;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 80;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ComboBox_GEOF_Mode);
            this.groupBox4.Location = new System.Drawing.Point(9, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(107, 47);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Mode";
            // 
            // ComboBox_GEOF_Mode
            // 
            this.ComboBox_GEOF_Mode.BackColor = System.Drawing.SystemColors.Window;
            this.ComboBox_GEOF_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_GEOF_Mode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboBox_GEOF_Mode.FormattingEnabled = true;
            this.ComboBox_GEOF_Mode.Items.AddRange(new object[] {
            "Disable Normal Output",
            "Enable Normal Output",
            "Erase",
            "Set Geo-Fencing"});
            this.ComboBox_GEOF_Mode.Location = new System.Drawing.Point(11, 20);
            this.ComboBox_GEOF_Mode.Name = "ComboBox_GEOF_Mode";
            this.ComboBox_GEOF_Mode.Size = new System.Drawing.Size(87, 21);
            this.ComboBox_GEOF_Mode.TabIndex = 0;
            this.ComboBox_GEOF_Mode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_GEOF_Mode_SelectedIndexChanged);
            // 
            // groupBox_GEO_Config
            // 
            this.groupBox_GEO_Config.Controls.Add(this.Btn_GEO_CurrentPos);
            this.groupBox_GEO_Config.Controls.Add(this.label52);
            this.groupBox_GEO_Config.Controls.Add(this.textBox_GEOF_1_radius);
            this.groupBox_GEO_Config.Controls.Add(this.label51);
            this.groupBox_GEO_Config.Controls.Add(this.textBox_GEOF_1_lat);
            this.groupBox_GEO_Config.Controls.Add(this.textBox_GEOF_1_lon);
            this.groupBox_GEO_Config.Controls.Add(this.label47);
            this.groupBox_GEO_Config.Location = new System.Drawing.Point(7, 59);
            this.groupBox_GEO_Config.Name = "groupBox_GEO_Config";
            this.groupBox_GEO_Config.Size = new System.Drawing.Size(445, 43);
            this.groupBox_GEO_Config.TabIndex = 3;
            this.groupBox_GEO_Config.TabStop = false;
            this.groupBox_GEO_Config.Text = "Config";
            // 
            // Btn_GEO_CurrentPos
            // 
            this.Btn_GEO_CurrentPos.Location = new System.Drawing.Point(364, 14);
            this.Btn_GEO_CurrentPos.Name = "Btn_GEO_CurrentPos";
            this.Btn_GEO_CurrentPos.Size = new System.Drawing.Size(75, 23);
            this.Btn_GEO_CurrentPos.TabIndex = 8;
            this.Btn_GEO_CurrentPos.Text = "Current Pos";
            this.Btn_GEO_CurrentPos.UseVisualStyleBackColor = true;
            this.Btn_GEO_CurrentPos.Click += new System.EventHandler(this.Btn_GEO_CurrentPos_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(276, 20);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(43, 13);
            this.label52.TabIndex = 7;
            this.label52.Text = "Radius:";
            // 
            // textBox_GEOF_1_radius
            // 
            this.textBox_GEOF_1_radius.Location = new System.Drawing.Point(319, 16);
            this.textBox_GEOF_1_radius.Name = "textBox_GEOF_1_radius";
            this.textBox_GEOF_1_radius.Size = new System.Drawing.Size(38, 20);
            this.textBox_GEOF_1_radius.TabIndex = 6;
            this.textBox_GEOF_1_radius.TextChanged += new System.EventHandler(this.textBox_GEOF_TextChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(139, 20);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(57, 13);
            this.label51.TabIndex = 5;
            this.label51.Text = "Longitude:";
            // 
            // textBox_GEOF_1_lat
            // 
            this.textBox_GEOF_1_lat.Location = new System.Drawing.Point(60, 16);
            this.textBox_GEOF_1_lat.Name = "textBox_GEOF_1_lat";
            this.textBox_GEOF_1_lat.Size = new System.Drawing.Size(75, 20);
            this.textBox_GEOF_1_lat.TabIndex = 0;
            this.textBox_GEOF_1_lat.TextChanged += new System.EventHandler(this.textBox_GEOF_TextChanged);
            // 
            // textBox_GEOF_1_lon
            // 
            this.textBox_GEOF_1_lon.Location = new System.Drawing.Point(196, 16);
            this.textBox_GEOF_1_lon.Name = "textBox_GEOF_1_lon";
            this.textBox_GEOF_1_lon.Size = new System.Drawing.Size(75, 20);
            this.textBox_GEOF_1_lon.TabIndex = 4;
            this.textBox_GEOF_1_lon.TextChanged += new System.EventHandler(this.textBox_GEOF_TextChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(12, 20);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(48, 13);
            this.label47.TabIndex = 3;
            this.label47.Text = "Latitude:";
            // 
            // groupBox_GEO_region_select
            // 
            this.groupBox_GEO_region_select.Controls.Add(this.radioBtn_GEO_3);
            this.groupBox_GEO_region_select.Controls.Add(this.radioBtn_GEO_2);
            this.groupBox_GEO_region_select.Controls.Add(this.radioBtn_GEO_1);
            this.groupBox_GEO_region_select.Controls.Add(this.radioBtn_GEO_All);
            this.groupBox_GEO_region_select.Location = new System.Drawing.Point(122, 8);
            this.groupBox_GEO_region_select.Name = "groupBox_GEO_region_select";
            this.groupBox_GEO_region_select.Size = new System.Drawing.Size(329, 47);
            this.groupBox_GEO_region_select.TabIndex = 1;
            this.groupBox_GEO_region_select.TabStop = false;
            this.groupBox_GEO_region_select.Text = "Region Select";
            // 
            // radioBtn_GEO_3
            // 
            this.radioBtn_GEO_3.AutoSize = true;
            this.radioBtn_GEO_3.Location = new System.Drawing.Point(278, 22);
            this.radioBtn_GEO_3.Name = "radioBtn_GEO_3";
            this.radioBtn_GEO_3.Size = new System.Drawing.Size(31, 17);
            this.radioBtn_GEO_3.TabIndex = 3;
            this.radioBtn_GEO_3.Text = "3";
            this.radioBtn_GEO_3.UseVisualStyleBackColor = true;
            this.radioBtn_GEO_3.CheckedChanged += new System.EventHandler(this.RadioBtn_GEO_3_CheckedChanged);
            // 
            // radioBtn_GEO_2
            // 
            this.radioBtn_GEO_2.AutoSize = true;
            this.radioBtn_GEO_2.Location = new System.Drawing.Point(193, 22);
            this.radioBtn_GEO_2.Name = "radioBtn_GEO_2";
            this.radioBtn_GEO_2.Size = new System.Drawing.Size(31, 17);
            this.radioBtn_GEO_2.TabIndex = 2;
            this.radioBtn_GEO_2.Text = "2";
            this.radioBtn_GEO_2.UseVisualStyleBackColor = true;
            this.radioBtn_GEO_2.CheckedChanged += new System.EventHandler(this.RadioBtn_GEO_2_CheckedChanged);
            // 
            // radioBtn_GEO_1
            // 
            this.radioBtn_GEO_1.AutoSize = true;
            this.radioBtn_GEO_1.Checked = true;
            this.radioBtn_GEO_1.Location = new System.Drawing.Point(108, 22);
            this.radioBtn_GEO_1.Name = "radioBtn_GEO_1";
            this.radioBtn_GEO_1.Size = new System.Drawing.Size(31, 17);
            this.radioBtn_GEO_1.TabIndex = 1;
            this.radioBtn_GEO_1.TabStop = true;
            this.radioBtn_GEO_1.Text = "1";
            this.radioBtn_GEO_1.UseVisualStyleBackColor = true;
            this.radioBtn_GEO_1.CheckedChanged += new System.EventHandler(this.RadioBtn_GEO_1_CheckedChanged);
            // 
            // radioBtn_GEO_All
            // 
            this.radioBtn_GEO_All.AutoSize = true;
            this.radioBtn_GEO_All.Location = new System.Drawing.Point(26, 22);
            this.radioBtn_GEO_All.Name = "radioBtn_GEO_All";
            this.radioBtn_GEO_All.Size = new System.Drawing.Size(36, 17);
            this.radioBtn_GEO_All.TabIndex = 0;
            this.radioBtn_GEO_All.Text = "All";
            this.radioBtn_GEO_All.UseVisualStyleBackColor = true;
            this.radioBtn_GEO_All.CheckedChanged += new System.EventHandler(this.RadioBtn_GEO_All_CheckedChanged);
            // 
            // groupBox_pvtlog
            // 
            this.groupBox_pvtlog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_pvtlog.Controls.Add(this.panel_pvtlog);
            this.groupBox_pvtlog.Location = new System.Drawing.Point(190, 7);
            this.groupBox_pvtlog.Name = "groupBox_pvtlog";
            this.groupBox_pvtlog.Size = new System.Drawing.Size(465, 250);
            this.groupBox_pvtlog.TabIndex = 34;
            this.groupBox_pvtlog.TabStop = false;
            this.groupBox_pvtlog.Text = "The PVT-Log in Flash";
            // 
            // panel_pvtlog
            // 
            this.panel_pvtlog.AutoScroll = true;
            this.panel_pvtlog.Controls.Add(this.listView_pvtlog);
            this.panel_pvtlog.Controls.Add(this.groupBox3);
            this.panel_pvtlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_pvtlog.Location = new System.Drawing.Point(3, 16);
            this.panel_pvtlog.Name = "panel_pvtlog";
            this.panel_pvtlog.Size = new System.Drawing.Size(459, 231);
            this.panel_pvtlog.TabIndex = 5;
            // 
            // listView_pvtlog
            // 
            this.listView_pvtlog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_pvtlog.HideSelection = false;
            this.listView_pvtlog.Location = new System.Drawing.Point(3, 113);
            this.listView_pvtlog.Name = "listView_pvtlog";
            this.listView_pvtlog.Size = new System.Drawing.Size(448, 116);
            this.listView_pvtlog.TabIndex = 3;
            this.listView_pvtlog.UseCompatibleStateImageBehavior = false;
            this.listView_pvtlog.View = System.Windows.Forms.View.Details;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.Btn_PVTLOG_Save);
            this.groupBox3.Controls.Add(this.label_pvtlog_valid);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.groupBox_pvtlog_mode);
            this.groupBox3.Controls.Add(this.comboBox_pvtlog_mode);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(449, 108);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Setting";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(294, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(156, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "please diablse pvtlog recording.";
            // 
            // Btn_PVTLOG_Save
            // 
            this.Btn_PVTLOG_Save.Location = new System.Drawing.Point(329, 76);
            this.Btn_PVTLOG_Save.Name = "Btn_PVTLOG_Save";
            this.Btn_PVTLOG_Save.Size = new System.Drawing.Size(75, 23);
            this.Btn_PVTLOG_Save.TabIndex = 5;
            this.Btn_PVTLOG_Save.Text = "Save Log";
            this.Btn_PVTLOG_Save.UseVisualStyleBackColor = true;
            this.Btn_PVTLOG_Save.Click += new System.EventHandler(this.Btn_PVTLOG_Save_Click);
            // 
            // label_pvtlog_valid
            // 
            this.label_pvtlog_valid.AutoSize = true;
            this.label_pvtlog_valid.Location = new System.Drawing.Point(330, 54);
            this.label_pvtlog_valid.Name = "label_pvtlog_valid";
            this.label_pvtlog_valid.Size = new System.Drawing.Size(63, 13);
            this.label_pvtlog_valid.TabIndex = 4;
            this.label_pvtlog_valid.Text = "Valid Value:";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(270, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(144, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "Note: Before get pvtlog data,";
            // 
            // groupBox_pvtlog_mode
            // 
            this.groupBox_pvtlog_mode.Controls.Add(this.label_PVT_cycle);
            this.groupBox_pvtlog_mode.Controls.Add(this.label17);
            this.groupBox_pvtlog_mode.Controls.Add(this.comboBox_pvtlog_logmode);
            this.groupBox_pvtlog_mode.Controls.Add(this.numericUpDown_pvtlog_cycle);
            this.groupBox_pvtlog_mode.Controls.Add(this.label16);
            this.groupBox_pvtlog_mode.Location = new System.Drawing.Point(3, 42);
            this.groupBox_pvtlog_mode.Name = "groupBox_pvtlog_mode";
            this.groupBox_pvtlog_mode.Size = new System.Drawing.Size(320, 62);
            this.groupBox_pvtlog_mode.TabIndex = 3;
            this.groupBox_pvtlog_mode.TabStop = false;
            this.groupBox_pvtlog_mode.Text = "Log Mode and Cycle";
            // 
            // label_PVT_cycle
            // 
            this.label_PVT_cycle.AutoSize = true;
            this.label_PVT_cycle.Location = new System.Drawing.Point(13, 41);
            this.label_PVT_cycle.Name = "label_PVT_cycle";
            this.label_PVT_cycle.Size = new System.Drawing.Size(148, 13);
            this.label_PVT_cycle.TabIndex = 6;
            this.label_PVT_cycle.Text = "Status: Only override last data";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(218, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 13);
            this.label17.TabIndex = 5;
            this.label17.Text = "Cycle (s):";
            // 
            // comboBox_pvtlog_logmode
            // 
            this.comboBox_pvtlog_logmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pvtlog_logmode.FormattingEnabled = true;
            this.comboBox_pvtlog_logmode.Items.AddRange(new object[] {
            "Stop Recording data",
            "Override data from beginning",
            "Only override last record"});
            this.comboBox_pvtlog_logmode.Location = new System.Drawing.Point(73, 16);
            this.comboBox_pvtlog_logmode.Name = "comboBox_pvtlog_logmode";
            this.comboBox_pvtlog_logmode.Size = new System.Drawing.Size(136, 21);
            this.comboBox_pvtlog_logmode.TabIndex = 2;
            this.comboBox_pvtlog_logmode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_pvtlog_logmode_SelectedIndexChanged);
            // 
            // numericUpDown_pvtlog_cycle
            // 
            this.numericUpDown_pvtlog_cycle.Location = new System.Drawing.Point(269, 25);
            this.numericUpDown_pvtlog_cycle.Name = "numericUpDown_pvtlog_cycle";
            this.numericUpDown_pvtlog_cycle.Size = new System.Drawing.Size(42, 20);
            this.numericUpDown_pvtlog_cycle.TabIndex = 4;
            this.numericUpDown_pvtlog_cycle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_pvtlog_cycle.ValueChanged += new System.EventHandler(this.NumericUpDown_pvtlog_cycle_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "Log Mode:";
            // 
            // comboBox_pvtlog_mode
            // 
            this.comboBox_pvtlog_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pvtlog_mode.FormattingEnabled = true;
            this.comboBox_pvtlog_mode.Items.AddRange(new object[] {
            "Disable",
            "Enable",
            "Erase",
            "Set log mode and cycle",
            "Get Log"});
            this.comboBox_pvtlog_mode.Location = new System.Drawing.Point(58, 20);
            this.comboBox_pvtlog_mode.Name = "comboBox_pvtlog_mode";
            this.comboBox_pvtlog_mode.Size = new System.Drawing.Size(154, 21);
            this.comboBox_pvtlog_mode.TabIndex = 0;
            this.comboBox_pvtlog_mode.SelectedIndexChanged += new System.EventHandler(this.ComboBox_pvtlog_mode_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(19, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(37, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Mode:";
            // 
            // listView_senlog
            // 
            this.listView_senlog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_senlog.HideSelection = false;
            this.listView_senlog.Location = new System.Drawing.Point(3, 112);
            this.listView_senlog.Name = "listView_senlog";
            this.listView_senlog.Size = new System.Drawing.Size(453, 113);
            this.listView_senlog.TabIndex = 4;
            this.listView_senlog.UseCompatibleStateImageBehavior = false;
            this.listView_senlog.View = System.Windows.Forms.View.Details;
            // 
            // groupBox_speedwarn
            // 
            this.groupBox_speedwarn.Controls.Add(this.panel12);
            this.groupBox_speedwarn.Location = new System.Drawing.Point(190, 7);
            this.groupBox_speedwarn.Name = "groupBox_speedwarn";
            this.groupBox_speedwarn.Size = new System.Drawing.Size(465, 250);
            this.groupBox_speedwarn.TabIndex = 35;
            this.groupBox_speedwarn.TabStop = false;
            this.groupBox_speedwarn.Text = "Speed Warn";
            // 
            // panel12
            // 
            this.panel12.AutoScroll = true;
            this.panel12.Controls.Add(this.groupBox8);
            this.panel12.Controls.Add(this.groupBox_speedwarn_threshold);
            this.panel12.Controls.Add(this.groupBox7);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(3, 16);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(459, 231);
            this.panel12.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textBox_speedwarn_status_exceed);
            this.groupBox8.Controls.Add(this.label44);
            this.groupBox8.Controls.Add(this.textBox_speedwarn_status_velocity_current);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.textBox_speedwarn_status_velocity_thres);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.textBox_speedwarn_status_PSWI);
            this.groupBox8.Controls.Add(this.label9);
            this.groupBox8.Location = new System.Drawing.Point(23, 72);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(303, 141);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Status";
            // 
            // textBox_speedwarn_status_exceed
            // 
            this.textBox_speedwarn_status_exceed.BackColor = System.Drawing.Color.White;
            this.textBox_speedwarn_status_exceed.Location = new System.Drawing.Point(125, 105);
            this.textBox_speedwarn_status_exceed.Name = "textBox_speedwarn_status_exceed";
            this.textBox_speedwarn_status_exceed.ReadOnly = true;
            this.textBox_speedwarn_status_exceed.Size = new System.Drawing.Size(100, 20);
            this.textBox_speedwarn_status_exceed.TabIndex = 4;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(78, 108);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(46, 13);
            this.label44.TabIndex = 3;
            this.label44.Text = "Exceed:";
            // 
            // textBox_speedwarn_status_velocity_current
            // 
            this.textBox_speedwarn_status_velocity_current.BackColor = System.Drawing.Color.White;
            this.textBox_speedwarn_status_velocity_current.Location = new System.Drawing.Point(125, 79);
            this.textBox_speedwarn_status_velocity_current.Name = "textBox_speedwarn_status_velocity_current";
            this.textBox_speedwarn_status_velocity_current.ReadOnly = true;
            this.textBox_speedwarn_status_velocity_current.Size = new System.Drawing.Size(100, 20);
            this.textBox_speedwarn_status_velocity_current.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(40, 82);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Current Velocity:";
            // 
            // textBox_speedwarn_status_velocity_thres
            // 
            this.textBox_speedwarn_status_velocity_thres.BackColor = System.Drawing.Color.White;
            this.textBox_speedwarn_status_velocity_thres.Location = new System.Drawing.Point(125, 51);
            this.textBox_speedwarn_status_velocity_thres.Name = "textBox_speedwarn_status_velocity_thres";
            this.textBox_speedwarn_status_velocity_thres.ReadOnly = true;
            this.textBox_speedwarn_status_velocity_thres.Size = new System.Drawing.Size(100, 20);
            this.textBox_speedwarn_status_velocity_thres.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(26, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Velocity Threshold:";
            // 
            // textBox_speedwarn_status_PSWI
            // 
            this.textBox_speedwarn_status_PSWI.BackColor = System.Drawing.Color.White;
            this.textBox_speedwarn_status_PSWI.Location = new System.Drawing.Point(125, 22);
            this.textBox_speedwarn_status_PSWI.Name = "textBox_speedwarn_status_PSWI";
            this.textBox_speedwarn_status_PSWI.ReadOnly = true;
            this.textBox_speedwarn_status_PSWI.Size = new System.Drawing.Size(100, 20);
            this.textBox_speedwarn_status_PSWI.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(47, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "$PSWIVELW: ";
            // 
            // groupBox_speedwarn_threshold
            // 
            this.groupBox_speedwarn_threshold.Controls.Add(this.numericUpDown_speedwarn);
            this.groupBox_speedwarn_threshold.Location = new System.Drawing.Point(195, 17);
            this.groupBox_speedwarn_threshold.Name = "groupBox_speedwarn_threshold";
            this.groupBox_speedwarn_threshold.Size = new System.Drawing.Size(131, 51);
            this.groupBox_speedwarn_threshold.TabIndex = 1;
            this.groupBox_speedwarn_threshold.TabStop = false;
            this.groupBox_speedwarn_threshold.Text = "Velocity";
            // 
            // numericUpDown_speedwarn
            // 
            this.numericUpDown_speedwarn.Location = new System.Drawing.Point(20, 20);
            this.numericUpDown_speedwarn.Name = "numericUpDown_speedwarn";
            this.numericUpDown_speedwarn.Size = new System.Drawing.Size(94, 20);
            this.numericUpDown_speedwarn.TabIndex = 0;
            this.numericUpDown_speedwarn.ValueChanged += new System.EventHandler(this.NumericUpDown_speedwarn_ValueChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comboBox_speedwarn);
            this.groupBox7.Location = new System.Drawing.Point(22, 16);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(167, 52);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Mode";
            // 
            // comboBox_speedwarn
            // 
            this.comboBox_speedwarn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_speedwarn.FormattingEnabled = true;
            this.comboBox_speedwarn.Items.AddRange(new object[] {
            "Disable $PSWIVELW",
            "Enable $PSWIVELW",
            "Erase velocity threshold",
            "Set velocity threshold"});
            this.comboBox_speedwarn.Location = new System.Drawing.Point(17, 20);
            this.comboBox_speedwarn.Name = "comboBox_speedwarn";
            this.comboBox_speedwarn.Size = new System.Drawing.Size(144, 21);
            this.comboBox_speedwarn.TabIndex = 0;
            this.comboBox_speedwarn.SelectedIndexChanged += new System.EventHandler(this.ComboBox_speedwarn_SelectedIndexChanged);
            // 
            // groupBox_configuration
            // 
            this.groupBox_configuration.Controls.Add(this.panel13);
            this.groupBox_configuration.Location = new System.Drawing.Point(190, 7);
            this.groupBox_configuration.Name = "groupBox_configuration";
            this.groupBox_configuration.Size = new System.Drawing.Size(465, 250);
            this.groupBox_configuration.TabIndex = 36;
            this.groupBox_configuration.TabStop = false;
            this.groupBox_configuration.Text = "User Configuration";
            // 
            // panel13
            // 
            this.panel13.AutoScroll = true;
            this.panel13.Controls.Add(this.radioButton1);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(3, 16);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(459, 231);
            this.panel13.TabIndex = 1;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(50, 95);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(157, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Reset All User Configuration";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // groupBox_EPE
            // 
            this.groupBox_EPE.Controls.Add(this.panel14);
            this.groupBox_EPE.Location = new System.Drawing.Point(190, 7);
            this.groupBox_EPE.Name = "groupBox_EPE";
            this.groupBox_EPE.Size = new System.Drawing.Size(465, 250);
            this.groupBox_EPE.TabIndex = 37;
            this.groupBox_EPE.TabStop = false;
            this.groupBox_EPE.Text = "Estimated Position Error (EPE)";
            // 
            // panel14
            // 
            this.panel14.AutoScroll = true;
            this.panel14.Controls.Add(this.groupBox9);
            this.panel14.Controls.Add(this.radioBtn_EPE_Enable);
            this.panel14.Controls.Add(this.radioBtn_EPE_Disable);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(3, 16);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(459, 231);
            this.panel14.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.textBox_EPE_height);
            this.groupBox9.Controls.Add(this.label53);
            this.groupBox9.Controls.Add(this.textBox_EPE_lon);
            this.groupBox9.Controls.Add(this.label49);
            this.groupBox9.Controls.Add(this.textBox_EPE_lat);
            this.groupBox9.Controls.Add(this.label50);
            this.groupBox9.Controls.Add(this.textBox_EPE_2D);
            this.groupBox9.Controls.Add(this.label48);
            this.groupBox9.Controls.Add(this.textBox_EPE_3D);
            this.groupBox9.Controls.Add(this.label46);
            this.groupBox9.Controls.Add(this.textBox_EPE_status);
            this.groupBox9.Controls.Add(this.label45);
            this.groupBox9.Location = new System.Drawing.Point(196, 16);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(246, 202);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Status:";
            // 
            // textBox_EPE_height
            // 
            this.textBox_EPE_height.BackColor = System.Drawing.Color.White;
            this.textBox_EPE_height.Location = new System.Drawing.Point(120, 166);
            this.textBox_EPE_height.Name = "textBox_EPE_height";
            this.textBox_EPE_height.ReadOnly = true;
            this.textBox_EPE_height.Size = new System.Drawing.Size(100, 20);
            this.textBox_EPE_height.TabIndex = 13;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(53, 169);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(65, 13);
            this.label53.TabIndex = 12;
            this.label53.Text = "Height EPE:";
            // 
            // textBox_EPE_lon
            // 
            this.textBox_EPE_lon.BackColor = System.Drawing.Color.White;
            this.textBox_EPE_lon.Location = new System.Drawing.Point(120, 138);
            this.textBox_EPE_lon.Name = "textBox_EPE_lon";
            this.textBox_EPE_lon.ReadOnly = true;
            this.textBox_EPE_lon.Size = new System.Drawing.Size(100, 20);
            this.textBox_EPE_lon.TabIndex = 11;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(37, 141);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(81, 13);
            this.label49.TabIndex = 10;
            this.label49.Text = "Longitude EPE:";
            // 
            // textBox_EPE_lat
            // 
            this.textBox_EPE_lat.BackColor = System.Drawing.Color.White;
            this.textBox_EPE_lat.Location = new System.Drawing.Point(120, 111);
            this.textBox_EPE_lat.Name = "textBox_EPE_lat";
            this.textBox_EPE_lat.ReadOnly = true;
            this.textBox_EPE_lat.Size = new System.Drawing.Size(100, 20);
            this.textBox_EPE_lat.TabIndex = 9;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(46, 113);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(72, 13);
            this.label50.TabIndex = 8;
            this.label50.Text = "Latitude EPE:";
            // 
            // textBox_EPE_2D
            // 
            this.textBox_EPE_2D.BackColor = System.Drawing.Color.White;
            this.textBox_EPE_2D.Location = new System.Drawing.Point(120, 81);
            this.textBox_EPE_2D.Name = "textBox_EPE_2D";
            this.textBox_EPE_2D.ReadOnly = true;
            this.textBox_EPE_2D.Size = new System.Drawing.Size(100, 20);
            this.textBox_EPE_2D.TabIndex = 7;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(70, 85);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(48, 13);
            this.label48.TabIndex = 6;
            this.label48.Text = "2D EPE:";
            // 
            // textBox_EPE_3D
            // 
            this.textBox_EPE_3D.BackColor = System.Drawing.Color.White;
            this.textBox_EPE_3D.Location = new System.Drawing.Point(120, 53);
            this.textBox_EPE_3D.Name = "textBox_EPE_3D";
            this.textBox_EPE_3D.ReadOnly = true;
            this.textBox_EPE_3D.Size = new System.Drawing.Size(100, 20);
            this.textBox_EPE_3D.TabIndex = 5;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(70, 56);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(48, 13);
            this.label46.TabIndex = 4;
            this.label46.Text = "3D EPE:";
            // 
            // textBox_EPE_status
            // 
            this.textBox_EPE_status.BackColor = System.Drawing.Color.White;
            this.textBox_EPE_status.Location = new System.Drawing.Point(120, 25);
            this.textBox_EPE_status.Name = "textBox_EPE_status";
            this.textBox_EPE_status.ReadOnly = true;
            this.textBox_EPE_status.Size = new System.Drawing.Size(100, 20);
            this.textBox_EPE_status.TabIndex = 3;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(20, 28);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(98, 13);
            this.label45.TabIndex = 2;
            this.label45.Text = "$PSWIEPE Status:";
            // 
            // radioBtn_EPE_Enable
            // 
            this.radioBtn_EPE_Enable.AutoSize = true;
            this.radioBtn_EPE_Enable.Location = new System.Drawing.Point(51, 104);
            this.radioBtn_EPE_Enable.Name = "radioBtn_EPE_Enable";
            this.radioBtn_EPE_Enable.Size = new System.Drawing.Size(116, 17);
            this.radioBtn_EPE_Enable.TabIndex = 1;
            this.radioBtn_EPE_Enable.TabStop = true;
            this.radioBtn_EPE_Enable.Text = "Enable $PSWIEPE";
            this.radioBtn_EPE_Enable.UseVisualStyleBackColor = true;
            this.radioBtn_EPE_Enable.CheckedChanged += new System.EventHandler(this.RadioBtn_EPE_CheckedChanged);
            // 
            // radioBtn_EPE_Disable
            // 
            this.radioBtn_EPE_Disable.AutoSize = true;
            this.radioBtn_EPE_Disable.Location = new System.Drawing.Point(51, 73);
            this.radioBtn_EPE_Disable.Name = "radioBtn_EPE_Disable";
            this.radioBtn_EPE_Disable.Size = new System.Drawing.Size(118, 17);
            this.radioBtn_EPE_Disable.TabIndex = 0;
            this.radioBtn_EPE_Disable.TabStop = true;
            this.radioBtn_EPE_Disable.Text = "Disable $PSWIEPE";
            this.radioBtn_EPE_Disable.UseVisualStyleBackColor = true;
            this.radioBtn_EPE_Disable.CheckedChanged += new System.EventHandler(this.RadioBtn_EPE_CheckedChanged);
            // 
            // groupBox_senlog
            // 
            this.groupBox_senlog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_senlog.Controls.Add(this.panel_senlog);
            this.groupBox_senlog.Location = new System.Drawing.Point(190, 7);
            this.groupBox_senlog.Name = "groupBox_senlog";
            this.groupBox_senlog.Size = new System.Drawing.Size(465, 249);
            this.groupBox_senlog.TabIndex = 35;
            this.groupBox_senlog.TabStop = false;
            this.groupBox_senlog.Text = "The Sensor Log in Flash";
            // 
            // panel_senlog
            // 
            this.panel_senlog.AutoScroll = true;
            this.panel_senlog.Controls.Add(this.groupBox11);
            this.panel_senlog.Controls.Add(this.listView_senlog);
            this.panel_senlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_senlog.Location = new System.Drawing.Point(3, 16);
            this.panel_senlog.Name = "panel_senlog";
            this.panel_senlog.Size = new System.Drawing.Size(459, 230);
            this.panel_senlog.TabIndex = 5;
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Controls.Add(this.label41);
            this.groupBox11.Controls.Add(this.btn_sen_save);
            this.groupBox11.Controls.Add(this.label_senlog_valid);
            this.groupBox11.Controls.Add(this.label57);
            this.groupBox11.Controls.Add(this.groupBox_senlog_mode);
            this.groupBox11.Controls.Add(this.comboBox_senlog_mode);
            this.groupBox11.Controls.Add(this.label61);
            this.groupBox11.Location = new System.Drawing.Point(3, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(449, 108);
            this.groupBox11.TabIndex = 2;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Setting";
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(270, 28);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(175, 13);
            this.label41.TabIndex = 6;
            this.label41.Text = "please diablse sensor log recording.";
            // 
            // btn_sen_save
            // 
            this.btn_sen_save.Location = new System.Drawing.Point(335, 79);
            this.btn_sen_save.Name = "btn_sen_save";
            this.btn_sen_save.Size = new System.Drawing.Size(75, 23);
            this.btn_sen_save.TabIndex = 5;
            this.btn_sen_save.Text = "Save Log";
            this.btn_sen_save.UseVisualStyleBackColor = true;
            this.btn_sen_save.Click += new System.EventHandler(this.btn_sen_save_Click);
            // 
            // label_senlog_valid
            // 
            this.label_senlog_valid.AutoSize = true;
            this.label_senlog_valid.Location = new System.Drawing.Point(333, 54);
            this.label_senlog_valid.Name = "label_senlog_valid";
            this.label_senlog_valid.Size = new System.Drawing.Size(63, 13);
            this.label_senlog_valid.TabIndex = 4;
            this.label_senlog_valid.Text = "Valid Value:";
            // 
            // label57
            // 
            this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(270, 15);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(163, 13);
            this.label57.TabIndex = 4;
            this.label57.Text = "Note: Before get sensor log data,";
            // 
            // groupBox_senlog_mode
            // 
            this.groupBox_senlog_mode.Controls.Add(this.label_SEN_cycle);
            this.groupBox_senlog_mode.Controls.Add(this.label59);
            this.groupBox_senlog_mode.Controls.Add(this.comboBox_senlog_logmode);
            this.groupBox_senlog_mode.Controls.Add(this.numericUpDown_senlog_cycle);
            this.groupBox_senlog_mode.Controls.Add(this.label60);
            this.groupBox_senlog_mode.Location = new System.Drawing.Point(3, 42);
            this.groupBox_senlog_mode.Name = "groupBox_senlog_mode";
            this.groupBox_senlog_mode.Size = new System.Drawing.Size(329, 62);
            this.groupBox_senlog_mode.TabIndex = 3;
            this.groupBox_senlog_mode.TabStop = false;
            this.groupBox_senlog_mode.Text = "Log Mode and Cycle";
            // 
            // label_SEN_cycle
            // 
            this.label_SEN_cycle.AutoSize = true;
            this.label_SEN_cycle.Location = new System.Drawing.Point(13, 41);
            this.label_SEN_cycle.Name = "label_SEN_cycle";
            this.label_SEN_cycle.Size = new System.Drawing.Size(148, 13);
            this.label_SEN_cycle.TabIndex = 6;
            this.label_SEN_cycle.Text = "Status: Only override last data";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(220, 28);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(50, 13);
            this.label59.TabIndex = 5;
            this.label59.Text = "Cycle (s):";
            // 
            // comboBox_senlog_logmode
            // 
            this.comboBox_senlog_logmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_senlog_logmode.FormattingEnabled = true;
            this.comboBox_senlog_logmode.Items.AddRange(new object[] {
            "Stop Recording data",
            "Override data from beginning",
            "Only override last record"});
            this.comboBox_senlog_logmode.Location = new System.Drawing.Point(73, 16);
            this.comboBox_senlog_logmode.Name = "comboBox_senlog_logmode";
            this.comboBox_senlog_logmode.Size = new System.Drawing.Size(136, 21);
            this.comboBox_senlog_logmode.TabIndex = 2;
            this.comboBox_senlog_logmode.SelectedIndexChanged += new System.EventHandler(this.comboBox_senlog_logmode_SelectedIndexChanged);
            // 
            // numericUpDown_senlog_cycle
            // 
            this.numericUpDown_senlog_cycle.Location = new System.Drawing.Point(271, 25);
            this.numericUpDown_senlog_cycle.Name = "numericUpDown_senlog_cycle";
            this.numericUpDown_senlog_cycle.Size = new System.Drawing.Size(49, 20);
            this.numericUpDown_senlog_cycle.TabIndex = 4;
            this.numericUpDown_senlog_cycle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_senlog_cycle.ValueChanged += new System.EventHandler(this.numericUpDown_senlog_cycle_ValueChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(14, 20);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(58, 13);
            this.label60.TabIndex = 3;
            this.label60.Text = "Log Mode:";
            // 
            // comboBox_senlog_mode
            // 
            this.comboBox_senlog_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_senlog_mode.FormattingEnabled = true;
            this.comboBox_senlog_mode.Items.AddRange(new object[] {
            "Disable",
            "Enable",
            "Erase",
            "Set log mode and cycle",
            "Get Log"});
            this.comboBox_senlog_mode.Location = new System.Drawing.Point(58, 20);
            this.comboBox_senlog_mode.Name = "comboBox_senlog_mode";
            this.comboBox_senlog_mode.Size = new System.Drawing.Size(154, 21);
            this.comboBox_senlog_mode.TabIndex = 0;
            this.comboBox_senlog_mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_senlog_mode_SelectedIndexChanged);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(19, 22);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(37, 13);
            this.label61.TabIndex = 1;
            this.label61.Text = "Mode:";
            // 
            // QuickCommand_SonySDK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 404);
            this.Controls.Add(this.Label_Cmd);
            this.Controls.Add(this.Label_Response);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.textBox_RX);
            this.Controls.Add(this.textBox_TX);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.groupBox_GNSS);
            this.Controls.Add(this.groupBox_TCXO);
            this.Controls.Add(this.groupBox_BaudRate);
            this.Controls.Add(this.groupBox_Restart);
            this.Controls.Add(this.groupBox_Serial);
            this.Controls.Add(this.groupBox_FW_Version);
            this.Controls.Add(this.groupBox_senlog);
            this.Controls.Add(this.groupBox_pvtlog);
            this.Controls.Add(this.groupBox_GUSE);
            this.Controls.Add(this.groupBox_PPS);
            this.Controls.Add(this.groupBox_TIME);
            this.Controls.Add(this.groupBox_Position);
            this.Controls.Add(this.groupBox_configuration);
            this.Controls.Add(this.groupBox_EPE);
            this.Controls.Add(this.groupBox_speedwarn);
            this.Controls.Add(this.groupBox_BSSL);
            this.Controls.Add(this.groupBox_Threshold);
            this.Controls.Add(this.groupBox_GSOP);
            this.Controls.Add(this.groupBox_SLEEP);
            this.Controls.Add(this.groupBox_GEOFEN);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "QuickCommand_SonySDK";
            this.Text = "Quick Command";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuickCommand_SonySDK_FormClosing);
            this.Load += new System.EventHandler(this.QuickCommand_SonySDK_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox_GNSS.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox_Restart.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox_TCXO.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox_SLEEP.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sleep_Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Sleep)).EndInit();
            this.groupBox_BaudRate.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox_GSOP.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.groupBox_BSSL.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox_BSSL_nmea.ResumeLayout(false);
            this.groupBox_BSSL_nmea.PerformLayout();
            this.groupBox_BSSL_status.ResumeLayout(false);
            this.groupBox_BSSL_status.PerformLayout();
            this.groupBox_Position.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.groupBox_TIME.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox_PPS.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.groupBox_PPS_Pulse.ResumeLayout(false);
            this.groupBox_PPS_Pulse.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox_GUSE.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBox_FW_Version.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox_Serial.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox_Threshold.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.groupBox_Thres_Value.ResumeLayout(false);
            this.groupBox_Thres_Value.PerformLayout();
            this.groupBox_Thres_Mode.ResumeLayout(false);
            this.groupBox_Thres_Mode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Threshold)).EndInit();
            this.groupBox_GEOFEN.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_GEO)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox_GEO_Config.ResumeLayout(false);
            this.groupBox_GEO_Config.PerformLayout();
            this.groupBox_GEO_region_select.ResumeLayout(false);
            this.groupBox_GEO_region_select.PerformLayout();
            this.groupBox_pvtlog.ResumeLayout(false);
            this.panel_pvtlog.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox_pvtlog_mode.ResumeLayout(false);
            this.groupBox_pvtlog_mode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_pvtlog_cycle)).EndInit();
            this.groupBox_speedwarn.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox_speedwarn_threshold.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_speedwarn)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox_configuration.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.groupBox_EPE.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox_senlog.ResumeLayout(false);
            this.panel_senlog.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox_senlog_mode.ResumeLayout(false);
            this.groupBox_senlog_mode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_senlog_cycle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label Label_Cmd;
        private System.Windows.Forms.Label Label_Response;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripBtn_COPY;
        private System.Windows.Forms.ToolStripButton Send_ToolStripBtn;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_description;
        private System.Windows.Forms.ToolStripButton toolStripBtn_Query;
        private System.Windows.Forms.TextBox textBox_RX;
        private System.Windows.Forms.TextBox textBox_TX;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.GroupBox groupBox_GNSS;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox_GNS_GPS;
        private System.Windows.Forms.CheckBox checkBox_GNS_QZSS;
        private System.Windows.Forms.CheckBox checkBox_GNS_GL;
        private System.Windows.Forms.CheckBox checkBox_GNS_SBAS;
        private System.Windows.Forms.CheckBox checkBox_GNS_GA;
        private System.Windows.Forms.CheckBox checkBox_GNS_BD;
        private System.Windows.Forms.GroupBox groupBox_Restart;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton radioBtn_GSTP;
        private System.Windows.Forms.RadioButton radioBtn_Cold;
        private System.Windows.Forms.RadioButton radioBtn_Hot;
        private System.Windows.Forms.RadioButton radioBtn_Warm;
        private System.Windows.Forms.GroupBox groupBox_TCXO;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBox_TCXO_ppm;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBox_TCXO_Hz;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox groupBox_SLEEP;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sleep_Period;
        private System.Windows.Forms.DataGridView dataGridView_Sleep;
        private System.Windows.Forms.DataGridViewTextBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainRam;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.RadioButton radioBtn_WakeUP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioBtn_Sleep2;
        private System.Windows.Forms.RadioButton radioBtn_Sleep0;
        private System.Windows.Forms.RadioButton radioBtn_Sleep1;
        private System.Windows.Forms.GroupBox groupBox_BaudRate;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioBtn_Baud_460800;
        private System.Windows.Forms.RadioButton radioBtn_Baud_115200;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox_GSOP;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.RadioButton radioBtn_GSOP_Normal;
        private System.Windows.Forms.RadioButton radioBtn_GSOP_LOW;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox groupBox_BSSL;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox checkBox_6_Decimals;
        private System.Windows.Forms.CheckBox checkBox_4_Decimals;
        private System.Windows.Forms.CheckBox checkBox_BSSL_ZDA;
        private System.Windows.Forms.CheckBox checkBox_BSSL_VTG;
        private System.Windows.Forms.CheckBox checkBox_BSSL_RMC;
        private System.Windows.Forms.CheckBox checkBox_BSSL_GNS;
        private System.Windows.Forms.CheckBox checkBox_BSSL_GSV;
        private System.Windows.Forms.CheckBox checkBox_BSSL_GSA;
        private System.Windows.Forms.CheckBox checkBox_BSSL_GLL;
        private System.Windows.Forms.CheckBox checkBox_BSSL_GGA;
        private System.Windows.Forms.GroupBox groupBox_BSSL_nmea;
        private System.Windows.Forms.GroupBox groupBox_BSSL_status;
        private System.Windows.Forms.RadioButton radioBtn_6_decimal;
        private System.Windows.Forms.RadioButton radioBtn_4_decimal;
        private System.Windows.Forms.ComboBox comboBox_BSSL_Type;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_BSSL;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox_Position;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TextBox textBox_Position_Altitude;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox_Position_Latitude;
        private System.Windows.Forms.TextBox textBox_Position_Longitude;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox_TIME;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.RadioButton radioBtn_setUTC;
        private System.Windows.Forms.RadioButton radioBtn_Correction;
        private System.Windows.Forms.RadioButton radioBtn_UTC;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox_UTC_Seconds;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox_UTC_Year;
        private System.Windows.Forms.TextBox textBox_UTC_Minutes;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_UTC_Month;
        private System.Windows.Forms.TextBox textBox_UTC_Hour;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox_UTC_Day;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_UTC_Dtlsf;
        private System.Windows.Forms.Label label_UTC_Dn;
        private System.Windows.Forms.Label label_UTC_Wnlsf;
        private System.Windows.Forms.Label label_UTC_Wnt;
        private System.Windows.Forms.Label label_UTC_Tot;
        private System.Windows.Forms.Label label_UTC_dtls;
        private System.Windows.Forms.Label label_UTC_A1;
        private System.Windows.Forms.Label label_UTC_A0;
        private System.Windows.Forms.Label label_UTC_action;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox_PPS;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.GroupBox groupBox_PPS_Pulse;
        private System.Windows.Forms.RadioButton radioBtn_PPS_500ms;
        private System.Windows.Forms.RadioButton radioBtn_PPS_250ms;
        private System.Windows.Forms.RadioButton radioBtn_PPS_125ms;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioBtn_PPS_Mode_1;
        private System.Windows.Forms.RadioButton radioBtn_PPS_Mode_3;
        private System.Windows.Forms.RadioButton radioBtn_PPS_Disable;
        private System.Windows.Forms.RadioButton radioBtn_PPS_Mode_2;
        private System.Windows.Forms.GroupBox groupBox_GUSE;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton radioBtn_GUSE_Swim;
        private System.Windows.Forms.RadioButton radioBtn_GUSE_Driving;
        private System.Windows.Forms.RadioButton radioBtn_GUSE_Fitness;
        private System.Windows.Forms.GroupBox groupBox_FW_Version;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox_FW_QZSS;
        private System.Windows.Forms.TextBox textBox_FW_Ver;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBox_FW_GPS;
        private System.Windows.Forms.CheckBox checkBox_FW_SBAS;
        private System.Windows.Forms.CheckBox checkBox_FW_GL;
        private System.Windows.Forms.CheckBox checkBox_FW_BD;
        private System.Windows.Forms.CheckBox checkBox_FW_GA;
        private System.Windows.Forms.GroupBox groupBox_Serial;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox textBox_Serial;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox_Threshold;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.GroupBox groupBox_Thres_Value;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox_Thres;
        private System.Windows.Forms.TextBox textBox_Thres;
        private System.Windows.Forms.Label label_thres_value;
        private System.Windows.Forms.GroupBox groupBox_Thres_Mode;
        private System.Windows.Forms.RadioButton radioBtn_Thres_ResetAll;
        private System.Windows.Forms.RadioButton radioBtn_Thres_Reset;
        private System.Windows.Forms.RadioButton radioBtn_Thres_Set;
        private System.Windows.Forms.DataGridView dataGridView_Threshold;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.GroupBox groupBox_GEOFEN;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label_GEO_Output;
        private System.Windows.Forms.DataGridView dataGridView_GEO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox ComboBox_GEOF_Mode;
        private System.Windows.Forms.GroupBox groupBox_GEO_Config;
        private System.Windows.Forms.Button Btn_GEO_CurrentPos;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBox_GEOF_1_radius;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox_GEOF_1_lat;
        private System.Windows.Forms.TextBox textBox_GEOF_1_lon;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.GroupBox groupBox_GEO_region_select;
        private System.Windows.Forms.RadioButton radioBtn_GEO_3;
        private System.Windows.Forms.RadioButton radioBtn_GEO_2;
        private System.Windows.Forms.RadioButton radioBtn_GEO_1;
        private System.Windows.Forms.RadioButton radioBtn_GEO_All;
        private System.Windows.Forms.GroupBox groupBox_pvtlog;
        private System.Windows.Forms.Panel panel_pvtlog;
        private System.Windows.Forms.ListView listView_pvtlog;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button Btn_PVTLOG_Save;
        private System.Windows.Forms.Label label_pvtlog_valid;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox_pvtlog_mode;
        private System.Windows.Forms.Label label_PVT_cycle;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox_pvtlog_logmode;
        private System.Windows.Forms.NumericUpDown numericUpDown_pvtlog_cycle;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBox_pvtlog_mode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ListView listView_senlog;
        private System.Windows.Forms.GroupBox groupBox_speedwarn;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox textBox_speedwarn_status_exceed;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBox_speedwarn_status_velocity_current;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_speedwarn_status_velocity_thres;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_speedwarn_status_PSWI;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox_speedwarn_threshold;
        private System.Windows.Forms.NumericUpDown numericUpDown_speedwarn;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox comboBox_speedwarn;
        private System.Windows.Forms.GroupBox groupBox_configuration;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.GroupBox groupBox_EPE;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox textBox_EPE_height;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textBox_EPE_lon;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBox_EPE_lat;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBox_EPE_2D;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBox_EPE_3D;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox_EPE_status;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.RadioButton radioBtn_EPE_Enable;
        private System.Windows.Forms.RadioButton radioBtn_EPE_Disable;
        private System.Windows.Forms.GroupBox groupBox_senlog;
        private System.Windows.Forms.Panel panel_senlog;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button btn_sen_save;
        private System.Windows.Forms.Label label_senlog_valid;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.GroupBox groupBox_senlog_mode;
        private System.Windows.Forms.Label label_SEN_cycle;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox comboBox_senlog_logmode;
        private System.Windows.Forms.NumericUpDown numericUpDown_senlog_cycle;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox comboBox_senlog_mode;
        private System.Windows.Forms.Label label61;
    }
}
