using System.ComponentModel;
using System.Windows.Forms;

namespace QuaroRo
{
    partial class QuickCommand_Sony
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("GNSS Search Mode");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Simple Restart");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Baud Rate Setting");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Power Save Setting");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Query Firmware Version");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Query Serial Number");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Status");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Time Intervel");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Auto Backup Data", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Manual Backup Data");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("GPS");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("GLONASS");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("ACQ or INJ Satellite Data", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Output NMEA Sentences");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Receiver Position Setting");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Receiver Time Setting");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("1PPS Outputing Setting");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Position Algorithm Setting");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Operation Mode Setting");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Query TCXO Offset");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Start");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("CN and Doopler");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("End");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("GPS Test", new System.Windows.Forms.TreeNode[] {
            treeNode21,
            treeNode22,
            treeNode23});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickCommand_Sony));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.groupBox_Restart = new System.Windows.Forms.GroupBox();
            this.radioBtn_GSTP = new System.Windows.Forms.RadioButton();
            this.radioBtn_GSP = new System.Windows.Forms.RadioButton();
            this.radioBtn_GSR = new System.Windows.Forms.RadioButton();
            this.radioBtn_GSW = new System.Windows.Forms.RadioButton();
            this.radioBtn_GCD = new System.Windows.Forms.RadioButton();
            this.textBox_TX = new System.Windows.Forms.TextBox();
            this.textBox_RX = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtn_COPY = new System.Windows.Forms.ToolStripButton();
            this.Send_ToolStripBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel_description = new System.Windows.Forms.ToolStripLabel();
            this.toolStripBtn_Mode = new System.Windows.Forms.ToolStripButton();
            this.Label_Response = new System.Windows.Forms.Label();
            this.Label_Cmd = new System.Windows.Forms.Label();
            this.groupBox_GNSS = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox_GNS_QZSS_L1S = new System.Windows.Forms.CheckBox();
            this.checkBox_GNS_QZSS_L1CA = new System.Windows.Forms.CheckBox();
            this.checkBox_GNS_SBAS = new System.Windows.Forms.CheckBox();
            this.checkBox_GNS_BD = new System.Windows.Forms.CheckBox();
            this.checkBox_GNS_GA = new System.Windows.Forms.CheckBox();
            this.checkBox_GNS_GL = new System.Windows.Forms.CheckBox();
            this.checkBox_GNS_GPS = new System.Windows.Forms.CheckBox();
            this.groupBox_BaudRate = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.groupBox_SLEEP = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.radioBtn_WakeUP = new System.Windows.Forms.RadioButton();
            this.radioBtn_Sleep2 = new System.Windows.Forms.RadioButton();
            this.radioBtn_Sleep1 = new System.Windows.Forms.RadioButton();
            this.radioBtn_Sleep0 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainRam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_FW_Version = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox_FW_SBAS = new System.Windows.Forms.CheckBox();
            this.checkBox_FW_BD = new System.Windows.Forms.CheckBox();
            this.checkBox_FW_GA = new System.Windows.Forms.CheckBox();
            this.checkBox_FW_GL = new System.Windows.Forms.CheckBox();
            this.checkBox_FW_GPS = new System.Windows.Forms.CheckBox();
            this.textBox_FW_Ver = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox_Serial = new System.Windows.Forms.GroupBox();
            this.textBox_Serial = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox_ABUP = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDown_ABUP_Intervel = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.radioBtn_ABUP_Disable = new System.Windows.Forms.RadioButton();
            this.radioBtn_ABUP_Enable = new System.Windows.Forms.RadioButton();
            this.groupBox_SAT_DATA = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.radioBtn_Select_EPH = new System.Windows.Forms.RadioButton();
            this.radioBtn_Select_ALM = new System.Windows.Forms.RadioButton();
            this.groupBox_ACQ = new System.Windows.Forms.GroupBox();
            this.radioBtn_Open_ALM = new System.Windows.Forms.RadioButton();
            this.radioBtn_Save_ALM = new System.Windows.Forms.RadioButton();
            this.Btn_INJ_ALM = new System.Windows.Forms.Button();
            this.Btn_Save_ALM = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox_EPH = new System.Windows.Forms.GroupBox();
            this.radioBtn_Open_EPH = new System.Windows.Forms.RadioButton();
            this.radioBtn_Save_EPH = new System.Windows.Forms.RadioButton();
            this.Btn_INJ_EPH = new System.Windows.Forms.Button();
            this.Btn_Save_EPH = new System.Windows.Forms.Button();
            this.groupBox_BSSL = new System.Windows.Forms.GroupBox();
            this.checkBox_UDR = new System.Windows.Forms.CheckBox();
            this.Btn_Save_UDR = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox_UDR_sentence = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_BSSL_PSGSA = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_PSGCK = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_PSGME = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_PSEPU = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_PSUDA = new System.Windows.Forms.CheckBox();
            this.groupBox_BSSL_Custom = new System.Windows.Forms.GroupBox();
            this.checkBox_BSSL_GGA = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_GLL = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_ZDA = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_GSA = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_VTG = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_GSV = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_RMC = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_GNS = new System.Windows.Forms.CheckBox();
            this.checkBox_BSSL_Default = new System.Windows.Forms.CheckBox();
            this.groupBox_Position = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.radioBtn_Position_Decimal = new System.Windows.Forms.RadioButton();
            this.radioBtn_Position_Degree = new System.Windows.Forms.RadioButton();
            this.groupBox_Position_Decimal = new System.Windows.Forms.GroupBox();
            this.textBox_Position_Altitude = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_Position_Longitude = new System.Windows.Forms.TextBox();
            this.textBox_Position_Latitude = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox_Position_Degree = new System.Windows.Forms.GroupBox();
            this.textBox_Position_Longitude_Second = new System.Windows.Forms.TextBox();
            this.textBox_Position_Longitude_Minute = new System.Windows.Forms.TextBox();
            this.textBox_Position_Longitude_Degree = new System.Windows.Forms.TextBox();
            this.textBox_Position_Latitude_Second = new System.Windows.Forms.TextBox();
            this.textBox_Position_Latitude_Minute = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_Position_Latitude_Degree = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox_TIME = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_UTC_Seconds = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox_UTC_Minutes = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_UTC_Hour = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_UTC_Day = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_UTC_Month = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_UTC_Year = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox_PPS = new System.Windows.Forms.GroupBox();
            this.radioBtn_PPS_Enable = new System.Windows.Forms.RadioButton();
            this.radioBtn_PPS_Disable = new System.Windows.Forms.RadioButton();
            this.groupBox_GUSE = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.radioBtn_GUSE_Drive = new System.Windows.Forms.RadioButton();
            this.radioBtn_GUSE_Trial = new System.Windows.Forms.RadioButton();
            this.radioBtn_GUSE_Swim = new System.Windows.Forms.RadioButton();
            this.radioBtn_GUSE_Fitness = new System.Windows.Forms.RadioButton();
            this.groupBox_TCXO = new System.Windows.Forms.GroupBox();
            this.textBox_TCXO_ppm = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox_TCXO_Hz = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox_BUP = new System.Windows.Forms.GroupBox();
            this.radioBtn_BUP_Clear = new System.Windows.Forms.RadioButton();
            this.radioBtn_BUP_Save = new System.Windows.Forms.RadioButton();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBox_GSOP = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.numericUpDown_GSOP_Sleep = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_GSOP_Cycle = new System.Windows.Forms.NumericUpDown();
            this.radioBtn_GSOP_LOW = new System.Windows.Forms.RadioButton();
            this.radioBtn_GSOP_Normal = new System.Windows.Forms.RadioButton();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox_GPSTEST = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBox_GTS_END = new System.Windows.Forms.GroupBox();
            this.radioBtn_GTS_END = new System.Windows.Forms.RadioButton();
            this.groupBox_GTS_CN = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox_Doopler_Freq_PPM = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBox_Doopler_Freq_Hz = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox_CN = new System.Windows.Forms.TextBox();
            this.textBox_Sat_Num = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBox_GTS_START = new System.Windows.Forms.GroupBox();
            this.radioBtn_GTS_Start = new System.Windows.Forms.RadioButton();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBox_Sat_list = new System.Windows.Forms.ComboBox();
            this.groupBox_Restart.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox_GNSS.SuspendLayout();
            this.groupBox_BaudRate.SuspendLayout();
            this.groupBox_SLEEP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox_FW_Version.SuspendLayout();
            this.groupBox_Serial.SuspendLayout();
            this.groupBox_ABUP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ABUP_Intervel)).BeginInit();
            this.groupBox_SAT_DATA.SuspendLayout();
            this.groupBox_ACQ.SuspendLayout();
            this.groupBox_EPH.SuspendLayout();
            this.groupBox_BSSL.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox_BSSL_Custom.SuspendLayout();
            this.groupBox_Position.SuspendLayout();
            this.groupBox_Position_Decimal.SuspendLayout();
            this.groupBox_Position_Degree.SuspendLayout();
            this.groupBox_TIME.SuspendLayout();
            this.groupBox_PPS.SuspendLayout();
            this.groupBox_GUSE.SuspendLayout();
            this.groupBox_TCXO.SuspendLayout();
            this.groupBox_BUP.SuspendLayout();
            this.groupBox_GSOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GSOP_Sleep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GSOP_Cycle)).BeginInit();
            this.groupBox_GPSTEST.SuspendLayout();
            this.groupBox_GTS_END.SuspendLayout();
            this.groupBox_GTS_CN.SuspendLayout();
            this.groupBox_GTS_START.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeView1.Location = new System.Drawing.Point(12, 12);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "Node0";
            treeNode1.Text = "GNSS Search Mode";
            treeNode2.Name = "Node0";
            treeNode2.Text = "Simple Restart";
            treeNode3.Name = "Node1";
            treeNode3.Text = "Baud Rate Setting";
            treeNode4.Name = "Node0";
            treeNode4.Text = "Power Save Setting";
            treeNode5.Name = "Node0";
            treeNode5.Text = "Query Firmware Version";
            treeNode6.Name = "Node1";
            treeNode6.Text = "Query Serial Number";
            treeNode7.Name = "Node0";
            treeNode7.Text = "Status";
            treeNode8.Name = "Node1";
            treeNode8.Text = "Time Intervel";
            treeNode9.Name = "Node2";
            treeNode9.Text = "Auto Backup Data";
            treeNode10.Name = "Node0";
            treeNode10.Text = "Manual Backup Data";
            treeNode11.Name = "Node0";
            treeNode11.Text = "GPS";
            treeNode12.Name = "Node1";
            treeNode12.Text = "GLONASS";
            treeNode13.Name = "ACQ or InJ GPS Data";
            treeNode13.Text = "ACQ or INJ Satellite Data";
            treeNode14.Name = "Node7";
            treeNode14.Text = "Output NMEA Sentences";
            treeNode15.Name = "Node8";
            treeNode15.Text = "Receiver Position Setting";
            treeNode16.Name = "Node12";
            treeNode16.Text = "Receiver Time Setting";
            treeNode17.Name = "Node9";
            treeNode17.Text = "1PPS Outputing Setting";
            treeNode18.Name = "Node10";
            treeNode18.Text = "Position Algorithm Setting";
            treeNode19.Name = "Node0";
            treeNode19.Text = "Operation Mode Setting";
            treeNode20.Name = "Node11";
            treeNode20.Text = "Query TCXO Offset";
            treeNode21.Name = "Node2";
            treeNode21.Text = "Start";
            treeNode22.Name = "";
            treeNode22.Text = "CN and Doopler";
            treeNode23.Name = "Node5";
            treeNode23.Text = "End";
            treeNode24.Name = "Node1";
            treeNode24.Text = "GPS Test";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode9,
            treeNode10,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode24});
            this.treeView1.Size = new System.Drawing.Size(172, 325);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // groupBox_Restart
            // 
            this.groupBox_Restart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Restart.Controls.Add(this.radioBtn_GSTP);
            this.groupBox_Restart.Controls.Add(this.radioBtn_GSP);
            this.groupBox_Restart.Controls.Add(this.radioBtn_GSR);
            this.groupBox_Restart.Controls.Add(this.radioBtn_GSW);
            this.groupBox_Restart.Controls.Add(this.radioBtn_GCD);
            this.groupBox_Restart.Location = new System.Drawing.Point(190, 12);
            this.groupBox_Restart.Name = "groupBox_Restart";
            this.groupBox_Restart.Size = new System.Drawing.Size(465, 213);
            this.groupBox_Restart.TabIndex = 1;
            this.groupBox_Restart.TabStop = false;
            this.groupBox_Restart.Text = "Simple Restart";
            // 
            // radioBtn_GSTP
            // 
            this.radioBtn_GSTP.AutoSize = true;
            this.radioBtn_GSTP.Location = new System.Drawing.Point(71, 166);
            this.radioBtn_GSTP.Name = "radioBtn_GSTP";
            this.radioBtn_GSTP.Size = new System.Drawing.Size(99, 17);
            this.radioBtn_GSTP.TabIndex = 4;
            this.radioBtn_GSTP.TabStop = true;
            this.radioBtn_GSTP.Text = "Postioning Stop";
            this.radioBtn_GSTP.UseVisualStyleBackColor = true;
            this.radioBtn_GSTP.CheckedChanged += new System.EventHandler(this.radioBtn_GSTP_CheckedChanged);
            // 
            // radioBtn_GSP
            // 
            this.radioBtn_GSP.AutoSize = true;
            this.radioBtn_GSP.Location = new System.Drawing.Point(71, 136);
            this.radioBtn_GSP.Name = "radioBtn_GSP";
            this.radioBtn_GSP.Size = new System.Drawing.Size(170, 17);
            this.radioBtn_GSP.TabIndex = 3;
            this.radioBtn_GSP.TabStop = true;
            this.radioBtn_GSP.Text = "Hot Start for Position Accuracy";
            this.radioBtn_GSP.UseVisualStyleBackColor = true;
            this.radioBtn_GSP.CheckedChanged += new System.EventHandler(this.radioBtn_GSP_CheckedChanged);
            // 
            // radioBtn_GSR
            // 
            this.radioBtn_GSR.AutoSize = true;
            this.radioBtn_GSR.Location = new System.Drawing.Point(71, 106);
            this.radioBtn_GSR.Name = "radioBtn_GSR";
            this.radioBtn_GSR.Size = new System.Drawing.Size(111, 17);
            this.radioBtn_GSR.TabIndex = 2;
            this.radioBtn_GSR.TabStop = true;
            this.radioBtn_GSR.Text = "Hot Start for TTFF";
            this.radioBtn_GSR.UseVisualStyleBackColor = true;
            this.radioBtn_GSR.CheckedChanged += new System.EventHandler(this.radioBtn_GSR_CheckedChanged);
            // 
            // radioBtn_GSW
            // 
            this.radioBtn_GSW.AutoSize = true;
            this.radioBtn_GSW.Location = new System.Drawing.Point(71, 76);
            this.radioBtn_GSW.Name = "radioBtn_GSW";
            this.radioBtn_GSW.Size = new System.Drawing.Size(75, 17);
            this.radioBtn_GSW.TabIndex = 1;
            this.radioBtn_GSW.TabStop = true;
            this.radioBtn_GSW.Text = "WarmStart";
            this.radioBtn_GSW.UseVisualStyleBackColor = true;
            this.radioBtn_GSW.CheckedChanged += new System.EventHandler(this.radioBtn_GSW_CheckedChanged);
            // 
            // radioBtn_GCD
            // 
            this.radioBtn_GCD.AutoSize = true;
            this.radioBtn_GCD.Location = new System.Drawing.Point(71, 46);
            this.radioBtn_GCD.Name = "radioBtn_GCD";
            this.radioBtn_GCD.Size = new System.Drawing.Size(71, 17);
            this.radioBtn_GCD.TabIndex = 0;
            this.radioBtn_GCD.TabStop = true;
            this.radioBtn_GCD.Text = "Cold Start";
            this.radioBtn_GCD.UseVisualStyleBackColor = true;
            this.radioBtn_GCD.CheckedChanged += new System.EventHandler(this.radioBtn_GCD_CheckedChanged);
            // 
            // textBox_TX
            // 
            this.textBox_TX.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.textBox_TX.BackColor = System.Drawing.Color.White;
            this.textBox_TX.Location = new System.Drawing.Point(270, 287);
            this.textBox_TX.Multiline = true;
            this.textBox_TX.Name = "textBox_TX";
            this.textBox_TX.ReadOnly = true;
            this.textBox_TX.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_TX.Size = new System.Drawing.Size(385, 50);
            this.textBox_TX.TabIndex = 2;
            // 
            // textBox_RX
            // 
            this.textBox_RX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_RX.BackColor = System.Drawing.Color.White;
            this.textBox_RX.Location = new System.Drawing.Point(270, 231);
            this.textBox_RX.Multiline = true;
            this.textBox_RX.Name = "textBox_RX";
            this.textBox_RX.ReadOnly = true;
            this.textBox_RX.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_RX.Size = new System.Drawing.Size(385, 50);
            this.textBox_RX.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtn_COPY,
            this.Send_ToolStripBtn,
            this.toolStripLabel_description,
            this.toolStripBtn_Mode});
            this.toolStrip1.Location = new System.Drawing.Point(0, 342);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(667, 25);
            this.toolStrip1.TabIndex = 4;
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
            this.toolStripBtn_COPY.Size = new System.Drawing.Size(89, 22);
            this.toolStripBtn_COPY.Text = "Copy CMD";
            this.toolStripBtn_COPY.Click += new System.EventHandler(this.toolStripBtn_COPY_Click);
            // 
            // Send_ToolStripBtn
            // 
            this.Send_ToolStripBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Send_ToolStripBtn.Image = global::QuaroRo.Properties.Resources.forward_arrow;
            this.Send_ToolStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Send_ToolStripBtn.Name = "Send_ToolStripBtn";
            this.Send_ToolStripBtn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Send_ToolStripBtn.Size = new System.Drawing.Size(56, 22);
            this.Send_ToolStripBtn.Text = "Send";
            this.Send_ToolStripBtn.Click += new System.EventHandler(this.SendToolStripButton_Click);
            // 
            // toolStripLabel_description
            // 
            this.toolStripLabel_description.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabel_description.Name = "toolStripLabel_description";
            this.toolStripLabel_description.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel_description.Size = new System.Drawing.Size(39, 22);
            this.toolStripLabel_description.Text = "None";
            // 
            // toolStripBtn_Mode
            // 
            this.toolStripBtn_Mode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripBtn_Mode.Image = global::QuaroRo.Properties.Resources.GSTP;
            this.toolStripBtn_Mode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_Mode.Name = "toolStripBtn_Mode";
            this.toolStripBtn_Mode.Size = new System.Drawing.Size(111, 22);
            this.toolStripBtn_Mode.Text = "Into Idle Mode";
            this.toolStripBtn_Mode.Click += new System.EventHandler(this.toolStripBtn_Mode_Click);
            // 
            // Label_Response
            // 
            this.Label_Response.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_Response.AutoSize = true;
            this.Label_Response.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Response.Location = new System.Drawing.Point(187, 249);
            this.Label_Response.Name = "Label_Response";
            this.Label_Response.Size = new System.Drawing.Size(74, 16);
            this.Label_Response.TabIndex = 7;
            this.Label_Response.Text = "Response:";
            // 
            // Label_Cmd
            // 
            this.Label_Cmd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_Cmd.AutoSize = true;
            this.Label_Cmd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Cmd.Location = new System.Drawing.Point(190, 304);
            this.Label_Cmd.Name = "Label_Cmd";
            this.Label_Cmd.Size = new System.Drawing.Size(73, 16);
            this.Label_Cmd.TabIndex = 8;
            this.Label_Cmd.Text = "Command:";
            // 
            // groupBox_GNSS
            // 
            this.groupBox_GNSS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_GNSS.Controls.Add(this.label4);
            this.groupBox_GNSS.Controls.Add(this.checkBox_GNS_QZSS_L1S);
            this.groupBox_GNSS.Controls.Add(this.checkBox_GNS_QZSS_L1CA);
            this.groupBox_GNSS.Controls.Add(this.checkBox_GNS_SBAS);
            this.groupBox_GNSS.Controls.Add(this.checkBox_GNS_BD);
            this.groupBox_GNSS.Controls.Add(this.checkBox_GNS_GA);
            this.groupBox_GNSS.Controls.Add(this.checkBox_GNS_GL);
            this.groupBox_GNSS.Controls.Add(this.checkBox_GNS_GPS);
            this.groupBox_GNSS.Location = new System.Drawing.Point(190, 12);
            this.groupBox_GNSS.Name = "groupBox_GNSS";
            this.groupBox_GNSS.Size = new System.Drawing.Size(465, 213);
            this.groupBox_GNSS.TabIndex = 5;
            this.groupBox_GNSS.TabStop = false;
            this.groupBox_GNSS.Text = "Position-use Satellite Setting";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(136, 194);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(323, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "This command must be issued at \"Idle\" mode.";
            // 
            // checkBox_GNS_QZSS_L1S
            // 
            this.checkBox_GNS_QZSS_L1S.AutoSize = true;
            this.checkBox_GNS_QZSS_L1S.Location = new System.Drawing.Point(175, 97);
            this.checkBox_GNS_QZSS_L1S.Name = "checkBox_GNS_QZSS_L1S";
            this.checkBox_GNS_QZSS_L1S.Size = new System.Drawing.Size(80, 17);
            this.checkBox_GNS_QZSS_L1S.TabIndex = 6;
            this.checkBox_GNS_QZSS_L1S.Text = "QZSS L1-S";
            this.checkBox_GNS_QZSS_L1S.UseVisualStyleBackColor = true;
            this.checkBox_GNS_QZSS_L1S.CheckedChanged += new System.EventHandler(this.checkBox_GNS_QZSS_L1S_CheckedChanged);
            // 
            // checkBox_GNS_QZSS_L1CA
            // 
            this.checkBox_GNS_QZSS_L1CA.AutoSize = true;
            this.checkBox_GNS_QZSS_L1CA.Location = new System.Drawing.Point(175, 72);
            this.checkBox_GNS_QZSS_L1CA.Name = "checkBox_GNS_QZSS_L1CA";
            this.checkBox_GNS_QZSS_L1CA.Size = new System.Drawing.Size(87, 17);
            this.checkBox_GNS_QZSS_L1CA.TabIndex = 5;
            this.checkBox_GNS_QZSS_L1CA.Text = "QZSS L1-CA";
            this.checkBox_GNS_QZSS_L1CA.UseVisualStyleBackColor = true;
            this.checkBox_GNS_QZSS_L1CA.CheckedChanged += new System.EventHandler(this.checkBox_GNS_QZSS_L1CA_CheckedChanged);
            // 
            // checkBox_GNS_SBAS
            // 
            this.checkBox_GNS_SBAS.AutoSize = true;
            this.checkBox_GNS_SBAS.Location = new System.Drawing.Point(175, 47);
            this.checkBox_GNS_SBAS.Name = "checkBox_GNS_SBAS";
            this.checkBox_GNS_SBAS.Size = new System.Drawing.Size(54, 17);
            this.checkBox_GNS_SBAS.TabIndex = 4;
            this.checkBox_GNS_SBAS.Text = "SBAS";
            this.checkBox_GNS_SBAS.UseVisualStyleBackColor = true;
            this.checkBox_GNS_SBAS.CheckedChanged += new System.EventHandler(this.checkBox_GNS_SBAS_CheckedChanged);
            // 
            // checkBox_GNS_BD
            // 
            this.checkBox_GNS_BD.AutoSize = true;
            this.checkBox_GNS_BD.Location = new System.Drawing.Point(74, 122);
            this.checkBox_GNS_BD.Name = "checkBox_GNS_BD";
            this.checkBox_GNS_BD.Size = new System.Drawing.Size(67, 17);
            this.checkBox_GNS_BD.TabIndex = 3;
            this.checkBox_GNS_BD.Text = "BEIDOU";
            this.checkBox_GNS_BD.UseVisualStyleBackColor = true;
            this.checkBox_GNS_BD.CheckedChanged += new System.EventHandler(this.checkBox_GNS_BD_CheckedChanged);
            // 
            // checkBox_GNS_GA
            // 
            this.checkBox_GNS_GA.AutoSize = true;
            this.checkBox_GNS_GA.Location = new System.Drawing.Point(74, 97);
            this.checkBox_GNS_GA.Name = "checkBox_GNS_GA";
            this.checkBox_GNS_GA.Size = new System.Drawing.Size(71, 17);
            this.checkBox_GNS_GA.TabIndex = 2;
            this.checkBox_GNS_GA.Text = "GALILEO";
            this.checkBox_GNS_GA.UseVisualStyleBackColor = true;
            this.checkBox_GNS_GA.CheckedChanged += new System.EventHandler(this.checkBox_GNS_GA_CheckedChanged);
            // 
            // checkBox_GNS_GL
            // 
            this.checkBox_GNS_GL.AutoSize = true;
            this.checkBox_GNS_GL.Location = new System.Drawing.Point(74, 72);
            this.checkBox_GNS_GL.Name = "checkBox_GNS_GL";
            this.checkBox_GNS_GL.Size = new System.Drawing.Size(77, 17);
            this.checkBox_GNS_GL.TabIndex = 1;
            this.checkBox_GNS_GL.Text = "GLONASS";
            this.checkBox_GNS_GL.UseVisualStyleBackColor = true;
            this.checkBox_GNS_GL.CheckedChanged += new System.EventHandler(this.checkBox_GNS_GL_CheckedChanged);
            // 
            // checkBox_GNS_GPS
            // 
            this.checkBox_GNS_GPS.AutoSize = true;
            this.checkBox_GNS_GPS.Location = new System.Drawing.Point(74, 47);
            this.checkBox_GNS_GPS.Name = "checkBox_GNS_GPS";
            this.checkBox_GNS_GPS.Size = new System.Drawing.Size(48, 17);
            this.checkBox_GNS_GPS.TabIndex = 0;
            this.checkBox_GNS_GPS.Text = "GPS";
            this.checkBox_GNS_GPS.UseVisualStyleBackColor = true;
            this.checkBox_GNS_GPS.CheckedChanged += new System.EventHandler(this.checkBox_GNS_GPS_CheckedChanged);
            // 
            // groupBox_BaudRate
            // 
            this.groupBox_BaudRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_BaudRate.Controls.Add(this.label2);
            this.groupBox_BaudRate.Controls.Add(this.comboBox_BaudRate);
            this.groupBox_BaudRate.Location = new System.Drawing.Point(190, 12);
            this.groupBox_BaudRate.Name = "groupBox_BaudRate";
            this.groupBox_BaudRate.Size = new System.Drawing.Size(465, 213);
            this.groupBox_BaudRate.TabIndex = 6;
            this.groupBox_BaudRate.TabStop = false;
            this.groupBox_BaudRate.Text = "UART0 Baud Rate Setting";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(72, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Baud Rate:";
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaudRate.FormattingEnabled = true;
            this.comboBox_BaudRate.Location = new System.Drawing.Point(148, 95);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.Size = new System.Drawing.Size(121, 21);
            this.comboBox_BaudRate.TabIndex = 0;
            this.comboBox_BaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBox_BaudRate_SelectedIndexChanged);
            // 
            // groupBox_SLEEP
            // 
            this.groupBox_SLEEP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_SLEEP.Controls.Add(this.label34);
            this.groupBox_SLEEP.Controls.Add(this.radioBtn_WakeUP);
            this.groupBox_SLEEP.Controls.Add(this.radioBtn_Sleep2);
            this.groupBox_SLEEP.Controls.Add(this.radioBtn_Sleep1);
            this.groupBox_SLEEP.Controls.Add(this.radioBtn_Sleep0);
            this.groupBox_SLEEP.Controls.Add(this.label3);
            this.groupBox_SLEEP.Controls.Add(this.dataGridView1);
            this.groupBox_SLEEP.Location = new System.Drawing.Point(190, 12);
            this.groupBox_SLEEP.Name = "groupBox_SLEEP";
            this.groupBox_SLEEP.Size = new System.Drawing.Size(465, 213);
            this.groupBox_SLEEP.TabIndex = 9;
            this.groupBox_SLEEP.TabStop = false;
            this.groupBox_SLEEP.Text = "Sleep and Wake Up";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(136, 194);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(323, 16);
            this.label34.TabIndex = 7;
            this.label34.Text = "This command must be issued at \"Idle\" mode.";
            // 
            // radioBtn_WakeUP
            // 
            this.radioBtn_WakeUP.AutoSize = true;
            this.radioBtn_WakeUP.Location = new System.Drawing.Point(330, 37);
            this.radioBtn_WakeUP.Name = "radioBtn_WakeUP";
            this.radioBtn_WakeUP.Size = new System.Drawing.Size(72, 17);
            this.radioBtn_WakeUP.TabIndex = 5;
            this.radioBtn_WakeUP.TabStop = true;
            this.radioBtn_WakeUP.Text = "Wake UP";
            this.radioBtn_WakeUP.UseVisualStyleBackColor = true;
            this.radioBtn_WakeUP.CheckedChanged += new System.EventHandler(this.radioBtn_WakeUP_CheckedChanged);
            // 
            // radioBtn_Sleep2
            // 
            this.radioBtn_Sleep2.AutoSize = true;
            this.radioBtn_Sleep2.Location = new System.Drawing.Point(230, 37);
            this.radioBtn_Sleep2.Name = "radioBtn_Sleep2";
            this.radioBtn_Sleep2.Size = new System.Drawing.Size(58, 17);
            this.radioBtn_Sleep2.TabIndex = 4;
            this.radioBtn_Sleep2.TabStop = true;
            this.radioBtn_Sleep2.Text = "Sleep2";
            this.radioBtn_Sleep2.UseVisualStyleBackColor = true;
            this.radioBtn_Sleep2.CheckedChanged += new System.EventHandler(this.radioBtn_Sleep2_CheckedChanged);
            // 
            // radioBtn_Sleep1
            // 
            this.radioBtn_Sleep1.AutoSize = true;
            this.radioBtn_Sleep1.Location = new System.Drawing.Point(130, 37);
            this.radioBtn_Sleep1.Name = "radioBtn_Sleep1";
            this.radioBtn_Sleep1.Size = new System.Drawing.Size(61, 17);
            this.radioBtn_Sleep1.TabIndex = 3;
            this.radioBtn_Sleep1.TabStop = true;
            this.radioBtn_Sleep1.Text = "Sleep 1";
            this.radioBtn_Sleep1.UseVisualStyleBackColor = true;
            this.radioBtn_Sleep1.CheckedChanged += new System.EventHandler(this.radioBtn_Sleep1_CheckedChanged);
            // 
            // radioBtn_Sleep0
            // 
            this.radioBtn_Sleep0.AutoSize = true;
            this.radioBtn_Sleep0.Location = new System.Drawing.Point(30, 37);
            this.radioBtn_Sleep0.Name = "radioBtn_Sleep0";
            this.radioBtn_Sleep0.Size = new System.Drawing.Size(61, 17);
            this.radioBtn_Sleep0.TabIndex = 2;
            this.radioBtn_Sleep0.TabStop = true;
            this.radioBtn_Sleep0.Text = "Sleep 0";
            this.radioBtn_Sleep0.UseVisualStyleBackColor = true;
            this.radioBtn_Sleep0.CheckedChanged += new System.EventHandler(this.radioBtn_Sleep0_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(206, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "The diffrence between each sleep modes:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.State,
            this.MainRam,
            this.Column2,
            this.Column1,
            this.Column3});
            this.dataGridView1.Location = new System.Drawing.Point(6, 89);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.Size = new System.Drawing.Size(453, 89);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // State
            // 
            this.State.HeaderText = "State";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.State.Width = 50;
            // 
            // MainRam
            // 
            this.MainRam.HeaderText = "Main RAM";
            this.MainRam.Name = "MainRam";
            this.MainRam.ReadOnly = true;
            this.MainRam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MainRam.Width = 70;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Backup RAM";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 90;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "RTC";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 70;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "After Wake Up";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 170;
            // 
            // groupBox_FW_Version
            // 
            this.groupBox_FW_Version.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_FW_Version.Controls.Add(this.label6);
            this.groupBox_FW_Version.Controls.Add(this.checkBox_FW_SBAS);
            this.groupBox_FW_Version.Controls.Add(this.checkBox_FW_BD);
            this.groupBox_FW_Version.Controls.Add(this.checkBox_FW_GA);
            this.groupBox_FW_Version.Controls.Add(this.checkBox_FW_GL);
            this.groupBox_FW_Version.Controls.Add(this.checkBox_FW_GPS);
            this.groupBox_FW_Version.Controls.Add(this.textBox_FW_Ver);
            this.groupBox_FW_Version.Controls.Add(this.label5);
            this.groupBox_FW_Version.Location = new System.Drawing.Point(190, 12);
            this.groupBox_FW_Version.Name = "groupBox_FW_Version";
            this.groupBox_FW_Version.Size = new System.Drawing.Size(465, 213);
            this.groupBox_FW_Version.TabIndex = 10;
            this.groupBox_FW_Version.TabStop = false;
            this.groupBox_FW_Version.Text = "Query Firmware Version";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Support Satellite System:";
            // 
            // checkBox_FW_SBAS
            // 
            this.checkBox_FW_SBAS.AutoCheck = false;
            this.checkBox_FW_SBAS.AutoSize = true;
            this.checkBox_FW_SBAS.Location = new System.Drawing.Point(148, 177);
            this.checkBox_FW_SBAS.Name = "checkBox_FW_SBAS";
            this.checkBox_FW_SBAS.Size = new System.Drawing.Size(54, 17);
            this.checkBox_FW_SBAS.TabIndex = 6;
            this.checkBox_FW_SBAS.Text = "SBAS";
            this.checkBox_FW_SBAS.UseVisualStyleBackColor = true;
            // 
            // checkBox_FW_BD
            // 
            this.checkBox_FW_BD.AutoCheck = false;
            this.checkBox_FW_BD.AutoSize = true;
            this.checkBox_FW_BD.Location = new System.Drawing.Point(148, 152);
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
            this.checkBox_FW_GA.Location = new System.Drawing.Point(148, 127);
            this.checkBox_FW_GA.Name = "checkBox_FW_GA";
            this.checkBox_FW_GA.Size = new System.Drawing.Size(71, 17);
            this.checkBox_FW_GA.TabIndex = 4;
            this.checkBox_FW_GA.Text = "GALILEO";
            this.checkBox_FW_GA.UseVisualStyleBackColor = true;
            // 
            // checkBox_FW_GL
            // 
            this.checkBox_FW_GL.AutoCheck = false;
            this.checkBox_FW_GL.AutoSize = true;
            this.checkBox_FW_GL.Location = new System.Drawing.Point(148, 102);
            this.checkBox_FW_GL.Name = "checkBox_FW_GL";
            this.checkBox_FW_GL.Size = new System.Drawing.Size(77, 17);
            this.checkBox_FW_GL.TabIndex = 3;
            this.checkBox_FW_GL.Text = "GLONASS";
            this.checkBox_FW_GL.UseVisualStyleBackColor = true;
            // 
            // checkBox_FW_GPS
            // 
            this.checkBox_FW_GPS.AutoCheck = false;
            this.checkBox_FW_GPS.AutoSize = true;
            this.checkBox_FW_GPS.Location = new System.Drawing.Point(148, 77);
            this.checkBox_FW_GPS.Name = "checkBox_FW_GPS";
            this.checkBox_FW_GPS.Size = new System.Drawing.Size(48, 17);
            this.checkBox_FW_GPS.TabIndex = 2;
            this.checkBox_FW_GPS.Text = "GPS";
            this.checkBox_FW_GPS.UseVisualStyleBackColor = true;
            // 
            // textBox_FW_Ver
            // 
            this.textBox_FW_Ver.Location = new System.Drawing.Point(120, 46);
            this.textBox_FW_Ver.Name = "textBox_FW_Ver";
            this.textBox_FW_Ver.ReadOnly = true;
            this.textBox_FW_Ver.Size = new System.Drawing.Size(282, 20);
            this.textBox_FW_Ver.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Firmware Version: ";
            // 
            // groupBox_Serial
            // 
            this.groupBox_Serial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Serial.Controls.Add(this.textBox_Serial);
            this.groupBox_Serial.Controls.Add(this.label7);
            this.groupBox_Serial.Location = new System.Drawing.Point(190, 12);
            this.groupBox_Serial.Name = "groupBox_Serial";
            this.groupBox_Serial.Size = new System.Drawing.Size(465, 213);
            this.groupBox_Serial.TabIndex = 11;
            this.groupBox_Serial.TabStop = false;
            this.groupBox_Serial.Text = "Query Serial Number";
            // 
            // textBox_Serial
            // 
            this.textBox_Serial.Location = new System.Drawing.Point(120, 97);
            this.textBox_Serial.Name = "textBox_Serial";
            this.textBox_Serial.ReadOnly = true;
            this.textBox_Serial.Size = new System.Drawing.Size(267, 20);
            this.textBox_Serial.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(38, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Serial Number:";
            // 
            // groupBox_ABUP
            // 
            this.groupBox_ABUP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_ABUP.Controls.Add(this.label33);
            this.groupBox_ABUP.Controls.Add(this.label11);
            this.groupBox_ABUP.Controls.Add(this.label10);
            this.groupBox_ABUP.Controls.Add(this.numericUpDown_ABUP_Intervel);
            this.groupBox_ABUP.Controls.Add(this.label9);
            this.groupBox_ABUP.Controls.Add(this.label8);
            this.groupBox_ABUP.Controls.Add(this.radioBtn_ABUP_Disable);
            this.groupBox_ABUP.Controls.Add(this.radioBtn_ABUP_Enable);
            this.groupBox_ABUP.Location = new System.Drawing.Point(190, 12);
            this.groupBox_ABUP.Name = "groupBox_ABUP";
            this.groupBox_ABUP.Size = new System.Drawing.Size(465, 213);
            this.groupBox_ABUP.TabIndex = 12;
            this.groupBox_ABUP.TabStop = false;
            this.groupBox_ABUP.Text = "Automatic Backup Data Save";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(136, 194);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(323, 16);
            this.label33.TabIndex = 7;
            this.label33.Text = "This command must be issued at \"Idle\" mode.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(96, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(369, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "*Please take account to the life of the flash memory when using this function.";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(323, 120);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "minute";
            // 
            // numericUpDown_ABUP_Intervel
            // 
            this.numericUpDown_ABUP_Intervel.Location = new System.Drawing.Point(197, 118);
            this.numericUpDown_ABUP_Intervel.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.numericUpDown_ABUP_Intervel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ABUP_Intervel.Name = "numericUpDown_ABUP_Intervel";
            this.numericUpDown_ABUP_Intervel.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_ABUP_Intervel.TabIndex = 4;
            this.numericUpDown_ABUP_Intervel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ABUP_Intervel.ValueChanged += new System.EventHandler(this.numericUpDown_ABUP_Intervel_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(32, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(159, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "The intervel of the auto backup:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(98, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Status:";
            // 
            // radioBtn_ABUP_Disable
            // 
            this.radioBtn_ABUP_Disable.AutoSize = true;
            this.radioBtn_ABUP_Disable.Location = new System.Drawing.Point(219, 76);
            this.radioBtn_ABUP_Disable.Name = "radioBtn_ABUP_Disable";
            this.radioBtn_ABUP_Disable.Size = new System.Drawing.Size(60, 17);
            this.radioBtn_ABUP_Disable.TabIndex = 1;
            this.radioBtn_ABUP_Disable.TabStop = true;
            this.radioBtn_ABUP_Disable.Text = "Disable";
            this.radioBtn_ABUP_Disable.UseVisualStyleBackColor = true;
            this.radioBtn_ABUP_Disable.CheckedChanged += new System.EventHandler(this.radioBtn_ABUP_Disable_CheckedChanged);
            // 
            // radioBtn_ABUP_Enable
            // 
            this.radioBtn_ABUP_Enable.AutoSize = true;
            this.radioBtn_ABUP_Enable.Location = new System.Drawing.Point(144, 76);
            this.radioBtn_ABUP_Enable.Name = "radioBtn_ABUP_Enable";
            this.radioBtn_ABUP_Enable.Size = new System.Drawing.Size(58, 17);
            this.radioBtn_ABUP_Enable.TabIndex = 0;
            this.radioBtn_ABUP_Enable.TabStop = true;
            this.radioBtn_ABUP_Enable.Text = "Enable";
            this.radioBtn_ABUP_Enable.UseVisualStyleBackColor = true;
            this.radioBtn_ABUP_Enable.CheckedChanged += new System.EventHandler(this.radioBtn_ABUP_Enable_CheckedChanged);
            // 
            // groupBox_SAT_DATA
            // 
            this.groupBox_SAT_DATA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_SAT_DATA.Controls.Add(this.label32);
            this.groupBox_SAT_DATA.Controls.Add(this.radioBtn_Select_EPH);
            this.groupBox_SAT_DATA.Controls.Add(this.radioBtn_Select_ALM);
            this.groupBox_SAT_DATA.Controls.Add(this.groupBox_ACQ);
            this.groupBox_SAT_DATA.Controls.Add(this.label14);
            this.groupBox_SAT_DATA.Controls.Add(this.groupBox_EPH);
            this.groupBox_SAT_DATA.Location = new System.Drawing.Point(190, 12);
            this.groupBox_SAT_DATA.Name = "groupBox_SAT_DATA";
            this.groupBox_SAT_DATA.Size = new System.Drawing.Size(465, 213);
            this.groupBox_SAT_DATA.TabIndex = 13;
            this.groupBox_SAT_DATA.TabStop = false;
            this.groupBox_SAT_DATA.Text = "Acquistion or Injection GPS Almanac or Epehemeris";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(136, 194);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(323, 16);
            this.label32.TabIndex = 6;
            this.label32.Text = "This command must be issued at \"Idle\" mode.";
            // 
            // radioBtn_Select_EPH
            // 
            this.radioBtn_Select_EPH.AutoSize = true;
            this.radioBtn_Select_EPH.Location = new System.Drawing.Point(385, 9);
            this.radioBtn_Select_EPH.Name = "radioBtn_Select_EPH";
            this.radioBtn_Select_EPH.Size = new System.Drawing.Size(74, 17);
            this.radioBtn_Select_EPH.TabIndex = 5;
            this.radioBtn_Select_EPH.TabStop = true;
            this.radioBtn_Select_EPH.Text = "Ephemeris";
            this.radioBtn_Select_EPH.UseVisualStyleBackColor = true;
            this.radioBtn_Select_EPH.CheckedChanged += new System.EventHandler(this.radioBtn_Select_EPH_CheckedChanged);
            // 
            // radioBtn_Select_ALM
            // 
            this.radioBtn_Select_ALM.AutoSize = true;
            this.radioBtn_Select_ALM.Location = new System.Drawing.Point(308, 9);
            this.radioBtn_Select_ALM.Name = "radioBtn_Select_ALM";
            this.radioBtn_Select_ALM.Size = new System.Drawing.Size(66, 17);
            this.radioBtn_Select_ALM.TabIndex = 4;
            this.radioBtn_Select_ALM.TabStop = true;
            this.radioBtn_Select_ALM.Text = "Almanac";
            this.radioBtn_Select_ALM.UseVisualStyleBackColor = true;
            this.radioBtn_Select_ALM.CheckedChanged += new System.EventHandler(this.radioBtn_Select_ALM_CheckedChanged);
            // 
            // groupBox_ACQ
            // 
            this.groupBox_ACQ.Controls.Add(this.radioBtn_Open_ALM);
            this.groupBox_ACQ.Controls.Add(this.radioBtn_Save_ALM);
            this.groupBox_ACQ.Controls.Add(this.Btn_INJ_ALM);
            this.groupBox_ACQ.Controls.Add(this.Btn_Save_ALM);
            this.groupBox_ACQ.Location = new System.Drawing.Point(19, 34);
            this.groupBox_ACQ.Name = "groupBox_ACQ";
            this.groupBox_ACQ.Size = new System.Drawing.Size(423, 67);
            this.groupBox_ACQ.TabIndex = 0;
            this.groupBox_ACQ.TabStop = false;
            this.groupBox_ACQ.Text = "Almanac";
            // 
            // radioBtn_Open_ALM
            // 
            this.radioBtn_Open_ALM.AutoSize = true;
            this.radioBtn_Open_ALM.Location = new System.Drawing.Point(7, 40);
            this.radioBtn_Open_ALM.Name = "radioBtn_Open_ALM";
            this.radioBtn_Open_ALM.Size = new System.Drawing.Size(51, 17);
            this.radioBtn_Open_ALM.TabIndex = 6;
            this.radioBtn_Open_ALM.TabStop = true;
            this.radioBtn_Open_ALM.Text = "Open";
            this.radioBtn_Open_ALM.UseVisualStyleBackColor = true;
            this.radioBtn_Open_ALM.Click += new System.EventHandler(this.radioBtn_Open_ALM_Click);
            // 
            // radioBtn_Save_ALM
            // 
            this.radioBtn_Save_ALM.AutoSize = true;
            this.radioBtn_Save_ALM.Location = new System.Drawing.Point(7, 17);
            this.radioBtn_Save_ALM.Name = "radioBtn_Save_ALM";
            this.radioBtn_Save_ALM.Size = new System.Drawing.Size(50, 17);
            this.radioBtn_Save_ALM.TabIndex = 4;
            this.radioBtn_Save_ALM.TabStop = true;
            this.radioBtn_Save_ALM.Text = "Save";
            this.radioBtn_Save_ALM.UseVisualStyleBackColor = true;
            this.radioBtn_Save_ALM.Click += new System.EventHandler(this.radioBtn_Save_ALM_Click);
            // 
            // Btn_INJ_ALM
            // 
            this.Btn_INJ_ALM.Location = new System.Drawing.Point(256, 30);
            this.Btn_INJ_ALM.Name = "Btn_INJ_ALM";
            this.Btn_INJ_ALM.Size = new System.Drawing.Size(139, 23);
            this.Btn_INJ_ALM.TabIndex = 3;
            this.Btn_INJ_ALM.Text = "Open to Inject Almanac";
            this.Btn_INJ_ALM.UseVisualStyleBackColor = true;
            this.Btn_INJ_ALM.Click += new System.EventHandler(this.Btn_INJ_ALM_Click);
            // 
            // Btn_Save_ALM
            // 
            this.Btn_Save_ALM.Location = new System.Drawing.Point(83, 30);
            this.Btn_Save_ALM.Name = "Btn_Save_ALM";
            this.Btn_Save_ALM.Size = new System.Drawing.Size(139, 23);
            this.Btn_Save_ALM.TabIndex = 2;
            this.Btn_Save_ALM.Text = "Save Almanac to File";
            this.Btn_Save_ALM.UseVisualStyleBackColor = true;
            this.Btn_Save_ALM.Click += new System.EventHandler(this.Btn_Save_ALM_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(19, 172);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(260, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "If you want to save, please send query command first.";
            // 
            // groupBox_EPH
            // 
            this.groupBox_EPH.Controls.Add(this.radioBtn_Open_EPH);
            this.groupBox_EPH.Controls.Add(this.radioBtn_Save_EPH);
            this.groupBox_EPH.Controls.Add(this.Btn_INJ_EPH);
            this.groupBox_EPH.Controls.Add(this.Btn_Save_EPH);
            this.groupBox_EPH.Location = new System.Drawing.Point(19, 104);
            this.groupBox_EPH.Name = "groupBox_EPH";
            this.groupBox_EPH.Size = new System.Drawing.Size(423, 67);
            this.groupBox_EPH.TabIndex = 4;
            this.groupBox_EPH.TabStop = false;
            this.groupBox_EPH.Text = "Ephemeris";
            // 
            // radioBtn_Open_EPH
            // 
            this.radioBtn_Open_EPH.AutoSize = true;
            this.radioBtn_Open_EPH.Location = new System.Drawing.Point(7, 41);
            this.radioBtn_Open_EPH.Name = "radioBtn_Open_EPH";
            this.radioBtn_Open_EPH.Size = new System.Drawing.Size(51, 17);
            this.radioBtn_Open_EPH.TabIndex = 6;
            this.radioBtn_Open_EPH.TabStop = true;
            this.radioBtn_Open_EPH.Text = "Open";
            this.radioBtn_Open_EPH.UseVisualStyleBackColor = true;
            this.radioBtn_Open_EPH.Click += new System.EventHandler(this.radioBtn_Open_EPH_Click);
            // 
            // radioBtn_Save_EPH
            // 
            this.radioBtn_Save_EPH.AutoSize = true;
            this.radioBtn_Save_EPH.Location = new System.Drawing.Point(7, 20);
            this.radioBtn_Save_EPH.Name = "radioBtn_Save_EPH";
            this.radioBtn_Save_EPH.Size = new System.Drawing.Size(50, 17);
            this.radioBtn_Save_EPH.TabIndex = 5;
            this.radioBtn_Save_EPH.TabStop = true;
            this.radioBtn_Save_EPH.Text = "Save";
            this.radioBtn_Save_EPH.UseVisualStyleBackColor = true;
            this.radioBtn_Save_EPH.Click += new System.EventHandler(this.radioBtn_Save_EPH_Click);
            // 
            // Btn_INJ_EPH
            // 
            this.Btn_INJ_EPH.Location = new System.Drawing.Point(256, 30);
            this.Btn_INJ_EPH.Name = "Btn_INJ_EPH";
            this.Btn_INJ_EPH.Size = new System.Drawing.Size(139, 23);
            this.Btn_INJ_EPH.TabIndex = 3;
            this.Btn_INJ_EPH.Text = "Open to Inject Ephemeris";
            this.Btn_INJ_EPH.UseVisualStyleBackColor = true;
            this.Btn_INJ_EPH.Click += new System.EventHandler(this.Btn_INJ_EPH_Click);
            // 
            // Btn_Save_EPH
            // 
            this.Btn_Save_EPH.Location = new System.Drawing.Point(83, 30);
            this.Btn_Save_EPH.Name = "Btn_Save_EPH";
            this.Btn_Save_EPH.Size = new System.Drawing.Size(139, 23);
            this.Btn_Save_EPH.TabIndex = 2;
            this.Btn_Save_EPH.Text = "Save Ephemeris to File";
            this.Btn_Save_EPH.UseVisualStyleBackColor = true;
            this.Btn_Save_EPH.Click += new System.EventHandler(this.Btn_Save_EPH_Click);
            // 
            // groupBox_BSSL
            // 
            this.groupBox_BSSL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_BSSL.Controls.Add(this.checkBox_UDR);
            this.groupBox_BSSL.Controls.Add(this.Btn_Save_UDR);
            this.groupBox_BSSL.Controls.Add(this.label50);
            this.groupBox_BSSL.Controls.Add(this.textBox_UDR_sentence);
            this.groupBox_BSSL.Controls.Add(this.groupBox1);
            this.groupBox_BSSL.Controls.Add(this.groupBox_BSSL_Custom);
            this.groupBox_BSSL.Controls.Add(this.checkBox_BSSL_Default);
            this.groupBox_BSSL.Location = new System.Drawing.Point(190, 12);
            this.groupBox_BSSL.Name = "groupBox_BSSL";
            this.groupBox_BSSL.Size = new System.Drawing.Size(465, 213);
            this.groupBox_BSSL.TabIndex = 14;
            this.groupBox_BSSL.TabStop = false;
            this.groupBox_BSSL.Text = "Config the output NMEA Sentences";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_BSSL_PSGSA);
            this.groupBox1.Controls.Add(this.checkBox_BSSL_PSGCK);
            this.groupBox1.Controls.Add(this.checkBox_BSSL_PSGME);
            this.groupBox1.Controls.Add(this.checkBox_BSSL_PSEPU);
            this.groupBox1.Controls.Add(this.checkBox_BSSL_PSUDA);
            this.groupBox1.Location = new System.Drawing.Point(189, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(173, 161);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "UDR sentences";
            // 
            // checkBox_BSSL_PSGSA
            // 
            this.checkBox_BSSL_PSGSA.AutoSize = true;
            this.checkBox_BSSL_PSGSA.Location = new System.Drawing.Point(23, 46);
            this.checkBox_BSSL_PSGSA.Name = "checkBox_BSSL_PSGSA";
            this.checkBox_BSSL_PSGSA.Size = new System.Drawing.Size(62, 17);
            this.checkBox_BSSL_PSGSA.TabIndex = 0;
            this.checkBox_BSSL_PSGSA.Text = "PSGSA";
            this.checkBox_BSSL_PSGSA.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_PSGSA.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // checkBox_BSSL_PSGCK
            // 
            this.checkBox_BSSL_PSGCK.AutoSize = true;
            this.checkBox_BSSL_PSGCK.Location = new System.Drawing.Point(23, 76);
            this.checkBox_BSSL_PSGCK.Name = "checkBox_BSSL_PSGCK";
            this.checkBox_BSSL_PSGCK.Size = new System.Drawing.Size(62, 17);
            this.checkBox_BSSL_PSGCK.TabIndex = 1;
            this.checkBox_BSSL_PSGCK.Text = "PSGCK";
            this.checkBox_BSSL_PSGCK.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_PSGCK.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // checkBox_BSSL_PSGME
            // 
            this.checkBox_BSSL_PSGME.AutoSize = true;
            this.checkBox_BSSL_PSGME.Location = new System.Drawing.Point(23, 106);
            this.checkBox_BSSL_PSGME.Name = "checkBox_BSSL_PSGME";
            this.checkBox_BSSL_PSGME.Size = new System.Drawing.Size(64, 17);
            this.checkBox_BSSL_PSGME.TabIndex = 2;
            this.checkBox_BSSL_PSGME.Text = "PSGME";
            this.checkBox_BSSL_PSGME.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_PSGME.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // checkBox_BSSL_PSEPU
            // 
            this.checkBox_BSSL_PSEPU.AutoSize = true;
            this.checkBox_BSSL_PSEPU.Location = new System.Drawing.Point(90, 76);
            this.checkBox_BSSL_PSEPU.Name = "checkBox_BSSL_PSEPU";
            this.checkBox_BSSL_PSEPU.Size = new System.Drawing.Size(62, 17);
            this.checkBox_BSSL_PSEPU.TabIndex = 5;
            this.checkBox_BSSL_PSEPU.Text = "PSEPU";
            this.checkBox_BSSL_PSEPU.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_PSEPU.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // checkBox_BSSL_PSUDA
            // 
            this.checkBox_BSSL_PSUDA.AutoSize = true;
            this.checkBox_BSSL_PSUDA.Location = new System.Drawing.Point(90, 46);
            this.checkBox_BSSL_PSUDA.Name = "checkBox_BSSL_PSUDA";
            this.checkBox_BSSL_PSUDA.Size = new System.Drawing.Size(63, 17);
            this.checkBox_BSSL_PSUDA.TabIndex = 4;
            this.checkBox_BSSL_PSUDA.Text = "PSUDA";
            this.checkBox_BSSL_PSUDA.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_PSUDA.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // groupBox_BSSL_Custom
            // 
            this.groupBox_BSSL_Custom.Controls.Add(this.checkBox_BSSL_GGA);
            this.groupBox_BSSL_Custom.Controls.Add(this.checkBox_BSSL_GLL);
            this.groupBox_BSSL_Custom.Controls.Add(this.checkBox_BSSL_ZDA);
            this.groupBox_BSSL_Custom.Controls.Add(this.checkBox_BSSL_GSA);
            this.groupBox_BSSL_Custom.Controls.Add(this.checkBox_BSSL_VTG);
            this.groupBox_BSSL_Custom.Controls.Add(this.checkBox_BSSL_GSV);
            this.groupBox_BSSL_Custom.Controls.Add(this.checkBox_BSSL_RMC);
            this.groupBox_BSSL_Custom.Controls.Add(this.checkBox_BSSL_GNS);
            this.groupBox_BSSL_Custom.Location = new System.Drawing.Point(10, 20);
            this.groupBox_BSSL_Custom.Name = "groupBox_BSSL_Custom";
            this.groupBox_BSSL_Custom.Size = new System.Drawing.Size(173, 161);
            this.groupBox_BSSL_Custom.TabIndex = 9;
            this.groupBox_BSSL_Custom.TabStop = false;
            this.groupBox_BSSL_Custom.Text = "Customize";
            // 
            // checkBox_BSSL_GGA
            // 
            this.checkBox_BSSL_GGA.AutoSize = true;
            this.checkBox_BSSL_GGA.Location = new System.Drawing.Point(39, 33);
            this.checkBox_BSSL_GGA.Name = "checkBox_BSSL_GGA";
            this.checkBox_BSSL_GGA.Size = new System.Drawing.Size(49, 17);
            this.checkBox_BSSL_GGA.TabIndex = 0;
            this.checkBox_BSSL_GGA.Text = "GGA";
            this.checkBox_BSSL_GGA.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_GGA.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // checkBox_BSSL_GLL
            // 
            this.checkBox_BSSL_GLL.AutoSize = true;
            this.checkBox_BSSL_GLL.Location = new System.Drawing.Point(39, 63);
            this.checkBox_BSSL_GLL.Name = "checkBox_BSSL_GLL";
            this.checkBox_BSSL_GLL.Size = new System.Drawing.Size(46, 17);
            this.checkBox_BSSL_GLL.TabIndex = 1;
            this.checkBox_BSSL_GLL.Text = "GLL";
            this.checkBox_BSSL_GLL.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_GLL.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // checkBox_BSSL_ZDA
            // 
            this.checkBox_BSSL_ZDA.AutoSize = true;
            this.checkBox_BSSL_ZDA.Location = new System.Drawing.Point(103, 123);
            this.checkBox_BSSL_ZDA.Name = "checkBox_BSSL_ZDA";
            this.checkBox_BSSL_ZDA.Size = new System.Drawing.Size(48, 17);
            this.checkBox_BSSL_ZDA.TabIndex = 7;
            this.checkBox_BSSL_ZDA.Text = "ZDA";
            this.checkBox_BSSL_ZDA.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_ZDA.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // checkBox_BSSL_GSA
            // 
            this.checkBox_BSSL_GSA.AutoSize = true;
            this.checkBox_BSSL_GSA.Location = new System.Drawing.Point(39, 93);
            this.checkBox_BSSL_GSA.Name = "checkBox_BSSL_GSA";
            this.checkBox_BSSL_GSA.Size = new System.Drawing.Size(48, 17);
            this.checkBox_BSSL_GSA.TabIndex = 2;
            this.checkBox_BSSL_GSA.Text = "GSA";
            this.checkBox_BSSL_GSA.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_GSA.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // checkBox_BSSL_VTG
            // 
            this.checkBox_BSSL_VTG.AutoSize = true;
            this.checkBox_BSSL_VTG.Location = new System.Drawing.Point(103, 93);
            this.checkBox_BSSL_VTG.Name = "checkBox_BSSL_VTG";
            this.checkBox_BSSL_VTG.Size = new System.Drawing.Size(48, 17);
            this.checkBox_BSSL_VTG.TabIndex = 6;
            this.checkBox_BSSL_VTG.Text = "VTG";
            this.checkBox_BSSL_VTG.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_VTG.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // checkBox_BSSL_GSV
            // 
            this.checkBox_BSSL_GSV.AutoSize = true;
            this.checkBox_BSSL_GSV.Location = new System.Drawing.Point(39, 123);
            this.checkBox_BSSL_GSV.Name = "checkBox_BSSL_GSV";
            this.checkBox_BSSL_GSV.Size = new System.Drawing.Size(48, 17);
            this.checkBox_BSSL_GSV.TabIndex = 3;
            this.checkBox_BSSL_GSV.Text = "GSV";
            this.checkBox_BSSL_GSV.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_GSV.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // checkBox_BSSL_RMC
            // 
            this.checkBox_BSSL_RMC.AutoSize = true;
            this.checkBox_BSSL_RMC.Location = new System.Drawing.Point(103, 63);
            this.checkBox_BSSL_RMC.Name = "checkBox_BSSL_RMC";
            this.checkBox_BSSL_RMC.Size = new System.Drawing.Size(50, 17);
            this.checkBox_BSSL_RMC.TabIndex = 5;
            this.checkBox_BSSL_RMC.Text = "RMC";
            this.checkBox_BSSL_RMC.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_RMC.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // checkBox_BSSL_GNS
            // 
            this.checkBox_BSSL_GNS.AutoSize = true;
            this.checkBox_BSSL_GNS.Location = new System.Drawing.Point(103, 33);
            this.checkBox_BSSL_GNS.Name = "checkBox_BSSL_GNS";
            this.checkBox_BSSL_GNS.Size = new System.Drawing.Size(49, 17);
            this.checkBox_BSSL_GNS.TabIndex = 4;
            this.checkBox_BSSL_GNS.Text = "GNS";
            this.checkBox_BSSL_GNS.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_GNS.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // checkBox_BSSL_Default
            // 
            this.checkBox_BSSL_Default.AutoSize = true;
            this.checkBox_BSSL_Default.Location = new System.Drawing.Point(374, 75);
            this.checkBox_BSSL_Default.Name = "checkBox_BSSL_Default";
            this.checkBox_BSSL_Default.Size = new System.Drawing.Size(75, 17);
            this.checkBox_BSSL_Default.TabIndex = 8;
            this.checkBox_BSSL_Default.Text = "DEFAULT";
            this.checkBox_BSSL_Default.UseVisualStyleBackColor = true;
            this.checkBox_BSSL_Default.CheckedChanged += new System.EventHandler(this.checkBox_BSSL_CheckedChanged);
            // 
            // groupBox_Position
            // 
            this.groupBox_Position.Controls.Add(this.label31);
            this.groupBox_Position.Controls.Add(this.radioBtn_Position_Decimal);
            this.groupBox_Position.Controls.Add(this.radioBtn_Position_Degree);
            this.groupBox_Position.Controls.Add(this.groupBox_Position_Decimal);
            this.groupBox_Position.Controls.Add(this.groupBox_Position_Degree);
            this.groupBox_Position.Location = new System.Drawing.Point(190, 12);
            this.groupBox_Position.Name = "groupBox_Position";
            this.groupBox_Position.Size = new System.Drawing.Size(465, 213);
            this.groupBox_Position.TabIndex = 15;
            this.groupBox_Position.TabStop = false;
            this.groupBox_Position.Text = "Receiver Position Setting";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(152, 194);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(307, 16);
            this.label31.TabIndex = 17;
            this.label31.Text = "You must set this command before hot start.";
            // 
            // radioBtn_Position_Decimal
            // 
            this.radioBtn_Position_Decimal.AutoSize = true;
            this.radioBtn_Position_Decimal.Location = new System.Drawing.Point(308, 32);
            this.radioBtn_Position_Decimal.Name = "radioBtn_Position_Decimal";
            this.radioBtn_Position_Decimal.Size = new System.Drawing.Size(106, 17);
            this.radioBtn_Position_Decimal.TabIndex = 16;
            this.radioBtn_Position_Decimal.TabStop = true;
            this.radioBtn_Position_Decimal.Text = "Decimal Degrees";
            this.radioBtn_Position_Decimal.UseVisualStyleBackColor = true;
            this.radioBtn_Position_Decimal.CheckedChanged += new System.EventHandler(this.radioBtn_Position_Decimal_CheckedChanged);
            // 
            // radioBtn_Position_Degree
            // 
            this.radioBtn_Position_Degree.AutoSize = true;
            this.radioBtn_Position_Degree.Location = new System.Drawing.Point(63, 32);
            this.radioBtn_Position_Degree.Name = "radioBtn_Position_Degree";
            this.radioBtn_Position_Degree.Size = new System.Drawing.Size(150, 17);
            this.radioBtn_Position_Degree.TabIndex = 15;
            this.radioBtn_Position_Degree.TabStop = true;
            this.radioBtn_Position_Degree.Text = "Degrees Minutes Seconds";
            this.radioBtn_Position_Degree.UseVisualStyleBackColor = true;
            this.radioBtn_Position_Degree.CheckedChanged += new System.EventHandler(this.radioBtn_Position_Degree_CheckedChanged);
            // 
            // groupBox_Position_Decimal
            // 
            this.groupBox_Position_Decimal.Controls.Add(this.textBox_Position_Altitude);
            this.groupBox_Position_Decimal.Controls.Add(this.label20);
            this.groupBox_Position_Decimal.Controls.Add(this.textBox_Position_Longitude);
            this.groupBox_Position_Decimal.Controls.Add(this.textBox_Position_Latitude);
            this.groupBox_Position_Decimal.Controls.Add(this.label26);
            this.groupBox_Position_Decimal.Controls.Add(this.label27);
            this.groupBox_Position_Decimal.Location = new System.Drawing.Point(263, 60);
            this.groupBox_Position_Decimal.Name = "groupBox_Position_Decimal";
            this.groupBox_Position_Decimal.Size = new System.Drawing.Size(196, 123);
            this.groupBox_Position_Decimal.TabIndex = 14;
            this.groupBox_Position_Decimal.TabStop = false;
            this.groupBox_Position_Decimal.Text = "Decimal Degrees";
            // 
            // textBox_Position_Altitude
            // 
            this.textBox_Position_Altitude.Location = new System.Drawing.Point(81, 84);
            this.textBox_Position_Altitude.Name = "textBox_Position_Altitude";
            this.textBox_Position_Altitude.Size = new System.Drawing.Size(92, 20);
            this.textBox_Position_Altitude.TabIndex = 10;
            this.textBox_Position_Altitude.TextChanged += new System.EventHandler(this.textBox_Position_Altitude_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(29, 87);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(45, 13);
            this.label20.TabIndex = 9;
            this.label20.Text = "Altitude:";
            // 
            // textBox_Position_Longitude
            // 
            this.textBox_Position_Longitude.Location = new System.Drawing.Point(81, 54);
            this.textBox_Position_Longitude.Name = "textBox_Position_Longitude";
            this.textBox_Position_Longitude.Size = new System.Drawing.Size(92, 20);
            this.textBox_Position_Longitude.TabIndex = 8;
            this.textBox_Position_Longitude.TextChanged += new System.EventHandler(this.textBox_Position_Longitude_TextChanged);
            // 
            // textBox_Position_Latitude
            // 
            this.textBox_Position_Latitude.Location = new System.Drawing.Point(81, 23);
            this.textBox_Position_Latitude.Name = "textBox_Position_Latitude";
            this.textBox_Position_Latitude.Size = new System.Drawing.Size(92, 20);
            this.textBox_Position_Latitude.TabIndex = 6;
            this.textBox_Position_Latitude.TextChanged += new System.EventHandler(this.textBox_Position_Latitude_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(27, 28);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(48, 13);
            this.label26.TabIndex = 1;
            this.label26.Text = "Latitude:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(18, 57);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 13);
            this.label27.TabIndex = 2;
            this.label27.Text = "Longitude:";
            // 
            // groupBox_Position_Degree
            // 
            this.groupBox_Position_Degree.Controls.Add(this.textBox_Position_Longitude_Second);
            this.groupBox_Position_Degree.Controls.Add(this.textBox_Position_Longitude_Minute);
            this.groupBox_Position_Degree.Controls.Add(this.textBox_Position_Longitude_Degree);
            this.groupBox_Position_Degree.Controls.Add(this.textBox_Position_Latitude_Second);
            this.groupBox_Position_Degree.Controls.Add(this.textBox_Position_Latitude_Minute);
            this.groupBox_Position_Degree.Controls.Add(this.label1);
            this.groupBox_Position_Degree.Controls.Add(this.label12);
            this.groupBox_Position_Degree.Controls.Add(this.textBox_Position_Latitude_Degree);
            this.groupBox_Position_Degree.Controls.Add(this.label13);
            this.groupBox_Position_Degree.Controls.Add(this.label19);
            this.groupBox_Position_Degree.Controls.Add(this.label15);
            this.groupBox_Position_Degree.Controls.Add(this.label18);
            this.groupBox_Position_Degree.Controls.Add(this.label16);
            this.groupBox_Position_Degree.Controls.Add(this.label17);
            this.groupBox_Position_Degree.Location = new System.Drawing.Point(10, 60);
            this.groupBox_Position_Degree.Name = "groupBox_Position_Degree";
            this.groupBox_Position_Degree.Size = new System.Drawing.Size(231, 88);
            this.groupBox_Position_Degree.TabIndex = 3;
            this.groupBox_Position_Degree.TabStop = false;
            this.groupBox_Position_Degree.Text = "Degrees Minutes Seconds";
            // 
            // textBox_Position_Longitude_Second
            // 
            this.textBox_Position_Longitude_Second.Location = new System.Drawing.Point(170, 56);
            this.textBox_Position_Longitude_Second.Name = "textBox_Position_Longitude_Second";
            this.textBox_Position_Longitude_Second.Size = new System.Drawing.Size(36, 20);
            this.textBox_Position_Longitude_Second.TabIndex = 12;
            this.textBox_Position_Longitude_Second.TextChanged += new System.EventHandler(this.textBox_Position_Longitude_Second_TextChanged);
            // 
            // textBox_Position_Longitude_Minute
            // 
            this.textBox_Position_Longitude_Minute.Location = new System.Drawing.Point(123, 56);
            this.textBox_Position_Longitude_Minute.Name = "textBox_Position_Longitude_Minute";
            this.textBox_Position_Longitude_Minute.Size = new System.Drawing.Size(36, 20);
            this.textBox_Position_Longitude_Minute.TabIndex = 10;
            this.textBox_Position_Longitude_Minute.TextChanged += new System.EventHandler(this.textBox_Position_Longitude_Minute_TextChanged);
            // 
            // textBox_Position_Longitude_Degree
            // 
            this.textBox_Position_Longitude_Degree.Location = new System.Drawing.Point(75, 56);
            this.textBox_Position_Longitude_Degree.Name = "textBox_Position_Longitude_Degree";
            this.textBox_Position_Longitude_Degree.Size = new System.Drawing.Size(36, 20);
            this.textBox_Position_Longitude_Degree.TabIndex = 8;
            this.textBox_Position_Longitude_Degree.TextChanged += new System.EventHandler(this.textBox_Position_Longitude_Degree_TextChanged);
            // 
            // textBox_Position_Latitude_Second
            // 
            this.textBox_Position_Latitude_Second.Location = new System.Drawing.Point(170, 26);
            this.textBox_Position_Latitude_Second.Name = "textBox_Position_Latitude_Second";
            this.textBox_Position_Latitude_Second.Size = new System.Drawing.Size(36, 20);
            this.textBox_Position_Latitude_Second.TabIndex = 6;
            this.textBox_Position_Latitude_Second.TextChanged += new System.EventHandler(this.textBox_Position_Latitude_Second_TextChanged);
            // 
            // textBox_Position_Latitude_Minute
            // 
            this.textBox_Position_Latitude_Minute.Location = new System.Drawing.Point(123, 26);
            this.textBox_Position_Latitude_Minute.Name = "textBox_Position_Latitude_Minute";
            this.textBox_Position_Latitude_Minute.Size = new System.Drawing.Size(36, 20);
            this.textBox_Position_Latitude_Minute.TabIndex = 4;
            this.textBox_Position_Latitude_Minute.TextChanged += new System.EventHandler(this.textBox_Position_Latitude_Minute_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Latitude:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Longitude:";
            // 
            // textBox_Position_Latitude_Degree
            // 
            this.textBox_Position_Latitude_Degree.Location = new System.Drawing.Point(75, 26);
            this.textBox_Position_Latitude_Degree.Name = "textBox_Position_Latitude_Degree";
            this.textBox_Position_Latitude_Degree.Size = new System.Drawing.Size(36, 20);
            this.textBox_Position_Latitude_Degree.TabIndex = 0;
            this.textBox_Position_Latitude_Degree.TextChanged += new System.EventHandler(this.textBox_Position_Latitude_Degree_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(110, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "°";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(110, 55);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 13);
            this.label19.TabIndex = 9;
            this.label19.Text = "°";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(158, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(9, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "\'";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(158, 55);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(9, 13);
            this.label18.TabIndex = 11;
            this.label18.Text = "\'";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(205, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(12, 13);
            this.label16.TabIndex = 7;
            this.label16.Text = "\"";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(205, 55);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(12, 13);
            this.label17.TabIndex = 13;
            this.label17.Text = "\"";
            // 
            // groupBox_TIME
            // 
            this.groupBox_TIME.Controls.Add(this.label30);
            this.groupBox_TIME.Controls.Add(this.textBox_UTC_Seconds);
            this.groupBox_TIME.Controls.Add(this.label28);
            this.groupBox_TIME.Controls.Add(this.textBox_UTC_Minutes);
            this.groupBox_TIME.Controls.Add(this.label25);
            this.groupBox_TIME.Controls.Add(this.textBox_UTC_Hour);
            this.groupBox_TIME.Controls.Add(this.label24);
            this.groupBox_TIME.Controls.Add(this.textBox_UTC_Day);
            this.groupBox_TIME.Controls.Add(this.label23);
            this.groupBox_TIME.Controls.Add(this.textBox_UTC_Month);
            this.groupBox_TIME.Controls.Add(this.label22);
            this.groupBox_TIME.Controls.Add(this.textBox_UTC_Year);
            this.groupBox_TIME.Controls.Add(this.label21);
            this.groupBox_TIME.Location = new System.Drawing.Point(190, 12);
            this.groupBox_TIME.Name = "groupBox_TIME";
            this.groupBox_TIME.Size = new System.Drawing.Size(465, 213);
            this.groupBox_TIME.TabIndex = 16;
            this.groupBox_TIME.TabStop = false;
            this.groupBox_TIME.Text = "Receiver Time Setting";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(152, 194);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(307, 16);
            this.label30.TabIndex = 12;
            this.label30.Text = "You must set this command before hot start.";
            // 
            // textBox_UTC_Seconds
            // 
            this.textBox_UTC_Seconds.Location = new System.Drawing.Point(144, 152);
            this.textBox_UTC_Seconds.Name = "textBox_UTC_Seconds";
            this.textBox_UTC_Seconds.Size = new System.Drawing.Size(100, 20);
            this.textBox_UTC_Seconds.TabIndex = 11;
            this.textBox_UTC_Seconds.TextChanged += new System.EventHandler(this.textBox_UTC_Seconds_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(61, 155);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 13);
            this.label28.TabIndex = 10;
            this.label28.Text = "UTC Seconds:";
            // 
            // textBox_UTC_Minutes
            // 
            this.textBox_UTC_Minutes.Location = new System.Drawing.Point(144, 126);
            this.textBox_UTC_Minutes.Name = "textBox_UTC_Minutes";
            this.textBox_UTC_Minutes.Size = new System.Drawing.Size(100, 20);
            this.textBox_UTC_Minutes.TabIndex = 9;
            this.textBox_UTC_Minutes.TextChanged += new System.EventHandler(this.textBox_UTC_Minutes_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(66, 129);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(72, 13);
            this.label25.TabIndex = 8;
            this.label25.Text = "UTC Minutes:";
            // 
            // textBox_UTC_Hour
            // 
            this.textBox_UTC_Hour.Location = new System.Drawing.Point(144, 100);
            this.textBox_UTC_Hour.Name = "textBox_UTC_Hour";
            this.textBox_UTC_Hour.Size = new System.Drawing.Size(100, 20);
            this.textBox_UTC_Hour.TabIndex = 7;
            this.textBox_UTC_Hour.TextChanged += new System.EventHandler(this.textBox_UTC_Hour_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(82, 103);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 13);
            this.label24.TabIndex = 6;
            this.label24.Text = "UTC Hour:";
            // 
            // textBox_UTC_Day
            // 
            this.textBox_UTC_Day.Location = new System.Drawing.Point(144, 73);
            this.textBox_UTC_Day.Name = "textBox_UTC_Day";
            this.textBox_UTC_Day.Size = new System.Drawing.Size(100, 20);
            this.textBox_UTC_Day.TabIndex = 5;
            this.textBox_UTC_Day.TextChanged += new System.EventHandler(this.textBox_UTC_Day_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(86, 76);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(54, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = "UTC Day:";
            // 
            // textBox_UTC_Month
            // 
            this.textBox_UTC_Month.Location = new System.Drawing.Point(144, 48);
            this.textBox_UTC_Month.Name = "textBox_UTC_Month";
            this.textBox_UTC_Month.Size = new System.Drawing.Size(100, 20);
            this.textBox_UTC_Month.TabIndex = 3;
            this.textBox_UTC_Month.TextChanged += new System.EventHandler(this.textBox_UTC_Month_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(75, 51);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "UTC Month:";
            // 
            // textBox_UTC_Year
            // 
            this.textBox_UTC_Year.Location = new System.Drawing.Point(144, 22);
            this.textBox_UTC_Year.Name = "textBox_UTC_Year";
            this.textBox_UTC_Year.Size = new System.Drawing.Size(100, 20);
            this.textBox_UTC_Year.TabIndex = 1;
            this.textBox_UTC_Year.TextChanged += new System.EventHandler(this.textBox_UTC_Year_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(83, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(57, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "UTC Year:";
            // 
            // groupBox_PPS
            // 
            this.groupBox_PPS.Controls.Add(this.radioBtn_PPS_Enable);
            this.groupBox_PPS.Controls.Add(this.radioBtn_PPS_Disable);
            this.groupBox_PPS.Location = new System.Drawing.Point(190, 12);
            this.groupBox_PPS.Name = "groupBox_PPS";
            this.groupBox_PPS.Size = new System.Drawing.Size(465, 213);
            this.groupBox_PPS.TabIndex = 17;
            this.groupBox_PPS.TabStop = false;
            this.groupBox_PPS.Text = "1PPS Output Setting";
            // 
            // radioBtn_PPS_Enable
            // 
            this.radioBtn_PPS_Enable.AutoSize = true;
            this.radioBtn_PPS_Enable.Location = new System.Drawing.Point(123, 130);
            this.radioBtn_PPS_Enable.Name = "radioBtn_PPS_Enable";
            this.radioBtn_PPS_Enable.Size = new System.Drawing.Size(58, 17);
            this.radioBtn_PPS_Enable.TabIndex = 1;
            this.radioBtn_PPS_Enable.TabStop = true;
            this.radioBtn_PPS_Enable.Text = "Enable";
            this.radioBtn_PPS_Enable.UseVisualStyleBackColor = true;
            this.radioBtn_PPS_Enable.CheckedChanged += new System.EventHandler(this.radioBtn_PPS_Enable_CheckedChanged);
            // 
            // radioBtn_PPS_Disable
            // 
            this.radioBtn_PPS_Disable.AutoSize = true;
            this.radioBtn_PPS_Disable.Location = new System.Drawing.Point(123, 65);
            this.radioBtn_PPS_Disable.Name = "radioBtn_PPS_Disable";
            this.radioBtn_PPS_Disable.Size = new System.Drawing.Size(60, 17);
            this.radioBtn_PPS_Disable.TabIndex = 0;
            this.radioBtn_PPS_Disable.TabStop = true;
            this.radioBtn_PPS_Disable.Text = "Disable";
            this.radioBtn_PPS_Disable.UseVisualStyleBackColor = true;
            this.radioBtn_PPS_Disable.CheckedChanged += new System.EventHandler(this.radioBtn_PPS_Disable_CheckedChanged);
            // 
            // groupBox_GUSE
            // 
            this.groupBox_GUSE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_GUSE.Controls.Add(this.label29);
            this.groupBox_GUSE.Controls.Add(this.radioBtn_GUSE_Drive);
            this.groupBox_GUSE.Controls.Add(this.radioBtn_GUSE_Trial);
            this.groupBox_GUSE.Controls.Add(this.radioBtn_GUSE_Swim);
            this.groupBox_GUSE.Controls.Add(this.radioBtn_GUSE_Fitness);
            this.groupBox_GUSE.Location = new System.Drawing.Point(190, 12);
            this.groupBox_GUSE.Name = "groupBox_GUSE";
            this.groupBox_GUSE.Size = new System.Drawing.Size(465, 213);
            this.groupBox_GUSE.TabIndex = 18;
            this.groupBox_GUSE.TabStop = false;
            this.groupBox_GUSE.Text = "Position Algorithm Setting";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(136, 194);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(323, 16);
            this.label29.TabIndex = 4;
            this.label29.Text = "This command must be issued at \"Idle\" mode.";
            // 
            // radioBtn_GUSE_Drive
            // 
            this.radioBtn_GUSE_Drive.AutoSize = true;
            this.radioBtn_GUSE_Drive.Location = new System.Drawing.Point(105, 145);
            this.radioBtn_GUSE_Drive.Name = "radioBtn_GUSE_Drive";
            this.radioBtn_GUSE_Drive.Size = new System.Drawing.Size(70, 17);
            this.radioBtn_GUSE_Drive.TabIndex = 3;
            this.radioBtn_GUSE_Drive.TabStop = true;
            this.radioBtn_GUSE_Drive.Text = "DRIVING";
            this.radioBtn_GUSE_Drive.UseVisualStyleBackColor = true;
            this.radioBtn_GUSE_Drive.CheckedChanged += new System.EventHandler(this.radioBtn_GUSE_Drive_CheckedChanged);
            // 
            // radioBtn_GUSE_Trial
            // 
            this.radioBtn_GUSE_Trial.AutoSize = true;
            this.radioBtn_GUSE_Trial.Location = new System.Drawing.Point(105, 115);
            this.radioBtn_GUSE_Trial.Name = "radioBtn_GUSE_Trial";
            this.radioBtn_GUSE_Trial.Size = new System.Drawing.Size(56, 17);
            this.radioBtn_GUSE_Trial.TabIndex = 2;
            this.radioBtn_GUSE_Trial.TabStop = true;
            this.radioBtn_GUSE_Trial.Text = "TRIAL";
            this.radioBtn_GUSE_Trial.UseVisualStyleBackColor = true;
            this.radioBtn_GUSE_Trial.CheckedChanged += new System.EventHandler(this.radioBtn_GUSE_Trial_CheckedChanged);
            // 
            // radioBtn_GUSE_Swim
            // 
            this.radioBtn_GUSE_Swim.AutoSize = true;
            this.radioBtn_GUSE_Swim.Location = new System.Drawing.Point(105, 85);
            this.radioBtn_GUSE_Swim.Name = "radioBtn_GUSE_Swim";
            this.radioBtn_GUSE_Swim.Size = new System.Drawing.Size(83, 17);
            this.radioBtn_GUSE_Swim.TabIndex = 1;
            this.radioBtn_GUSE_Swim.TabStop = true;
            this.radioBtn_GUSE_Swim.Text = "SWIMMING";
            this.radioBtn_GUSE_Swim.UseVisualStyleBackColor = true;
            this.radioBtn_GUSE_Swim.CheckedChanged += new System.EventHandler(this.radioBtn_GUSE_Swim_CheckedChanged);
            // 
            // radioBtn_GUSE_Fitness
            // 
            this.radioBtn_GUSE_Fitness.AutoSize = true;
            this.radioBtn_GUSE_Fitness.Location = new System.Drawing.Point(105, 55);
            this.radioBtn_GUSE_Fitness.Name = "radioBtn_GUSE_Fitness";
            this.radioBtn_GUSE_Fitness.Size = new System.Drawing.Size(70, 17);
            this.radioBtn_GUSE_Fitness.TabIndex = 0;
            this.radioBtn_GUSE_Fitness.TabStop = true;
            this.radioBtn_GUSE_Fitness.Text = "FITNESS";
            this.radioBtn_GUSE_Fitness.UseVisualStyleBackColor = true;
            this.radioBtn_GUSE_Fitness.CheckedChanged += new System.EventHandler(this.radioBtn_GUSE_Fitness_CheckedChanged);
            // 
            // groupBox_TCXO
            // 
            this.groupBox_TCXO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_TCXO.Controls.Add(this.textBox_TCXO_ppm);
            this.groupBox_TCXO.Controls.Add(this.label42);
            this.groupBox_TCXO.Controls.Add(this.label36);
            this.groupBox_TCXO.Controls.Add(this.textBox_TCXO_Hz);
            this.groupBox_TCXO.Controls.Add(this.label35);
            this.groupBox_TCXO.Location = new System.Drawing.Point(190, 12);
            this.groupBox_TCXO.Name = "groupBox_TCXO";
            this.groupBox_TCXO.Size = new System.Drawing.Size(465, 213);
            this.groupBox_TCXO.TabIndex = 19;
            this.groupBox_TCXO.TabStop = false;
            this.groupBox_TCXO.Text = "TCXO offset acquisition";
            // 
            // textBox_TCXO_ppm
            // 
            this.textBox_TCXO_ppm.BackColor = System.Drawing.Color.White;
            this.textBox_TCXO_ppm.Location = new System.Drawing.Point(183, 116);
            this.textBox_TCXO_ppm.Name = "textBox_TCXO_ppm";
            this.textBox_TCXO_ppm.ReadOnly = true;
            this.textBox_TCXO_ppm.Size = new System.Drawing.Size(100, 20);
            this.textBox_TCXO_ppm.TabIndex = 4;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(283, 120);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(27, 13);
            this.label42.TabIndex = 3;
            this.label42.Text = "ppm";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(107, 105);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(70, 13);
            this.label36.TabIndex = 2;
            this.label36.Text = "TCXO Offset:";
            // 
            // textBox_TCXO_Hz
            // 
            this.textBox_TCXO_Hz.BackColor = System.Drawing.Color.White;
            this.textBox_TCXO_Hz.Location = new System.Drawing.Point(183, 83);
            this.textBox_TCXO_Hz.Name = "textBox_TCXO_Hz";
            this.textBox_TCXO_Hz.ReadOnly = true;
            this.textBox_TCXO_Hz.Size = new System.Drawing.Size(100, 20);
            this.textBox_TCXO_Hz.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(283, 87);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(20, 13);
            this.label35.TabIndex = 0;
            this.label35.Text = "Hz";
            // 
            // groupBox_BUP
            // 
            this.groupBox_BUP.Controls.Add(this.radioBtn_BUP_Clear);
            this.groupBox_BUP.Controls.Add(this.radioBtn_BUP_Save);
            this.groupBox_BUP.Controls.Add(this.label37);
            this.groupBox_BUP.Location = new System.Drawing.Point(190, 12);
            this.groupBox_BUP.Name = "groupBox_BUP";
            this.groupBox_BUP.Size = new System.Drawing.Size(465, 213);
            this.groupBox_BUP.TabIndex = 20;
            this.groupBox_BUP.TabStop = false;
            this.groupBox_BUP.Text = "Manual Backup Data save";
            // 
            // radioBtn_BUP_Clear
            // 
            this.radioBtn_BUP_Clear.AutoSize = true;
            this.radioBtn_BUP_Clear.Location = new System.Drawing.Point(92, 120);
            this.radioBtn_BUP_Clear.Name = "radioBtn_BUP_Clear";
            this.radioBtn_BUP_Clear.Size = new System.Drawing.Size(49, 17);
            this.radioBtn_BUP_Clear.TabIndex = 7;
            this.radioBtn_BUP_Clear.TabStop = true;
            this.radioBtn_BUP_Clear.Text = "Clear";
            this.radioBtn_BUP_Clear.UseVisualStyleBackColor = true;
            this.radioBtn_BUP_Clear.CheckedChanged += new System.EventHandler(this.radioBtn_BUP_Clear_CheckedChanged);
            // 
            // radioBtn_BUP_Save
            // 
            this.radioBtn_BUP_Save.AutoSize = true;
            this.radioBtn_BUP_Save.Location = new System.Drawing.Point(92, 62);
            this.radioBtn_BUP_Save.Name = "radioBtn_BUP_Save";
            this.radioBtn_BUP_Save.Size = new System.Drawing.Size(50, 17);
            this.radioBtn_BUP_Save.TabIndex = 6;
            this.radioBtn_BUP_Save.TabStop = true;
            this.radioBtn_BUP_Save.Text = "Save";
            this.radioBtn_BUP_Save.UseVisualStyleBackColor = true;
            this.radioBtn_BUP_Save.CheckedChanged += new System.EventHandler(this.radioBtn_BUP_Save_CheckedChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(136, 194);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(323, 16);
            this.label37.TabIndex = 5;
            this.label37.Text = "This command must be issued at \"Idle\" mode.";
            // 
            // groupBox_GSOP
            // 
            this.groupBox_GSOP.Controls.Add(this.label41);
            this.groupBox_GSOP.Controls.Add(this.label40);
            this.groupBox_GSOP.Controls.Add(this.label39);
            this.groupBox_GSOP.Controls.Add(this.numericUpDown_GSOP_Sleep);
            this.groupBox_GSOP.Controls.Add(this.numericUpDown_GSOP_Cycle);
            this.groupBox_GSOP.Controls.Add(this.radioBtn_GSOP_LOW);
            this.groupBox_GSOP.Controls.Add(this.radioBtn_GSOP_Normal);
            this.groupBox_GSOP.Controls.Add(this.label38);
            this.groupBox_GSOP.Location = new System.Drawing.Point(190, 12);
            this.groupBox_GSOP.Name = "groupBox_GSOP";
            this.groupBox_GSOP.Size = new System.Drawing.Size(465, 213);
            this.groupBox_GSOP.TabIndex = 21;
            this.groupBox_GSOP.TabStop = false;
            this.groupBox_GSOP.Text = "Operation Mode Setting";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(75, 124);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(63, 13);
            this.label41.TabIndex = 12;
            this.label41.Text = "Sleep Time:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(53, 54);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(86, 13);
            this.label40.TabIndex = 11;
            this.label40.Text = "Operation Mode:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(50, 92);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(90, 13);
            this.label39.TabIndex = 10;
            this.label39.Text = "Positioning Cycle:";
            // 
            // numericUpDown_GSOP_Sleep
            // 
            this.numericUpDown_GSOP_Sleep.Location = new System.Drawing.Point(144, 122);
            this.numericUpDown_GSOP_Sleep.Name = "numericUpDown_GSOP_Sleep";
            this.numericUpDown_GSOP_Sleep.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_GSOP_Sleep.TabIndex = 9;
            this.numericUpDown_GSOP_Sleep.ValueChanged += new System.EventHandler(this.numericUpDown_GSOP_Sleep_ValueChanged);
            // 
            // numericUpDown_GSOP_Cycle
            // 
            this.numericUpDown_GSOP_Cycle.Location = new System.Drawing.Point(144, 90);
            this.numericUpDown_GSOP_Cycle.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDown_GSOP_Cycle.Name = "numericUpDown_GSOP_Cycle";
            this.numericUpDown_GSOP_Cycle.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_GSOP_Cycle.TabIndex = 8;
            this.numericUpDown_GSOP_Cycle.ValueChanged += new System.EventHandler(this.numericUpDown_GSOP_Cycle_ValueChanged);
            // 
            // radioBtn_GSOP_LOW
            // 
            this.radioBtn_GSOP_LOW.AutoSize = true;
            this.radioBtn_GSOP_LOW.Location = new System.Drawing.Point(230, 51);
            this.radioBtn_GSOP_LOW.Name = "radioBtn_GSOP_LOW";
            this.radioBtn_GSOP_LOW.Size = new System.Drawing.Size(78, 17);
            this.radioBtn_GSOP_LOW.TabIndex = 7;
            this.radioBtn_GSOP_LOW.TabStop = true;
            this.radioBtn_GSOP_LOW.Text = "Low Power";
            this.radioBtn_GSOP_LOW.UseVisualStyleBackColor = true;
            this.radioBtn_GSOP_LOW.CheckedChanged += new System.EventHandler(this.radioBtn_GSOP_LOW_CheckedChanged);
            // 
            // radioBtn_GSOP_Normal
            // 
            this.radioBtn_GSOP_Normal.AutoSize = true;
            this.radioBtn_GSOP_Normal.Location = new System.Drawing.Point(144, 51);
            this.radioBtn_GSOP_Normal.Name = "radioBtn_GSOP_Normal";
            this.radioBtn_GSOP_Normal.Size = new System.Drawing.Size(58, 17);
            this.radioBtn_GSOP_Normal.TabIndex = 6;
            this.radioBtn_GSOP_Normal.TabStop = true;
            this.radioBtn_GSOP_Normal.Text = "Normal";
            this.radioBtn_GSOP_Normal.UseVisualStyleBackColor = true;
            this.radioBtn_GSOP_Normal.CheckedChanged += new System.EventHandler(this.radioBtn_GSOP_Normal_CheckedChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(141, 194);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(323, 16);
            this.label38.TabIndex = 5;
            this.label38.Text = "This command must be issued at \"Idle\" mode.";
            // 
            // groupBox_GPSTEST
            // 
            this.groupBox_GPSTEST.Controls.Add(this.label43);
            this.groupBox_GPSTEST.Controls.Add(this.groupBox_GTS_END);
            this.groupBox_GPSTEST.Controls.Add(this.groupBox_GTS_CN);
            this.groupBox_GPSTEST.Controls.Add(this.groupBox_GTS_START);
            this.groupBox_GPSTEST.Location = new System.Drawing.Point(190, 12);
            this.groupBox_GPSTEST.Name = "groupBox_GPSTEST";
            this.groupBox_GPSTEST.Size = new System.Drawing.Size(465, 213);
            this.groupBox_GPSTEST.TabIndex = 22;
            this.groupBox_GPSTEST.TabStop = false;
            this.groupBox_GPSTEST.Text = "GPS TEST";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(142, 194);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(323, 16);
            this.label43.TabIndex = 26;
            this.label43.Text = "This command must be issued at \"Idle\" mode.";
            // 
            // groupBox_GTS_END
            // 
            this.groupBox_GTS_END.Controls.Add(this.radioBtn_GTS_END);
            this.groupBox_GTS_END.Location = new System.Drawing.Point(17, 148);
            this.groupBox_GTS_END.Name = "groupBox_GTS_END";
            this.groupBox_GTS_END.Size = new System.Drawing.Size(438, 43);
            this.groupBox_GTS_END.TabIndex = 25;
            this.groupBox_GTS_END.TabStop = false;
            this.groupBox_GTS_END.Text = "End Test";
            // 
            // radioBtn_GTS_END
            // 
            this.radioBtn_GTS_END.AutoSize = true;
            this.radioBtn_GTS_END.Location = new System.Drawing.Point(75, 16);
            this.radioBtn_GTS_END.Name = "radioBtn_GTS_END";
            this.radioBtn_GTS_END.Size = new System.Drawing.Size(98, 17);
            this.radioBtn_GTS_END.TabIndex = 20;
            this.radioBtn_GTS_END.TabStop = true;
            this.radioBtn_GTS_END.Text = "End Test Mode";
            this.radioBtn_GTS_END.UseVisualStyleBackColor = true;
            this.radioBtn_GTS_END.CheckedChanged += new System.EventHandler(this.radioBtn_GTS_END_CheckedChanged);
            // 
            // groupBox_GTS_CN
            // 
            this.groupBox_GTS_CN.Controls.Add(this.label49);
            this.groupBox_GTS_CN.Controls.Add(this.textBox_Doopler_Freq_PPM);
            this.groupBox_GTS_CN.Controls.Add(this.label48);
            this.groupBox_GTS_CN.Controls.Add(this.textBox_Doopler_Freq_Hz);
            this.groupBox_GTS_CN.Controls.Add(this.label47);
            this.groupBox_GTS_CN.Controls.Add(this.textBox_CN);
            this.groupBox_GTS_CN.Controls.Add(this.textBox_Sat_Num);
            this.groupBox_GTS_CN.Controls.Add(this.label46);
            this.groupBox_GTS_CN.Controls.Add(this.label45);
            this.groupBox_GTS_CN.Location = new System.Drawing.Point(17, 72);
            this.groupBox_GTS_CN.Name = "groupBox_GTS_CN";
            this.groupBox_GTS_CN.Size = new System.Drawing.Size(438, 75);
            this.groupBox_GTS_CN.TabIndex = 24;
            this.groupBox_GTS_CN.TabStop = false;
            this.groupBox_GTS_CN.Text = "CN and Doopler";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(388, 49);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(27, 13);
            this.label49.TabIndex = 33;
            this.label49.Text = "ppm";
            // 
            // textBox_Doopler_Freq_PPM
            // 
            this.textBox_Doopler_Freq_PPM.BackColor = System.Drawing.Color.White;
            this.textBox_Doopler_Freq_PPM.Location = new System.Drawing.Point(313, 45);
            this.textBox_Doopler_Freq_PPM.Name = "textBox_Doopler_Freq_PPM";
            this.textBox_Doopler_Freq_PPM.ReadOnly = true;
            this.textBox_Doopler_Freq_PPM.Size = new System.Drawing.Size(75, 20);
            this.textBox_Doopler_Freq_PPM.TabIndex = 32;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(388, 25);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(20, 13);
            this.label48.TabIndex = 31;
            this.label48.Text = "Hz";
            // 
            // textBox_Doopler_Freq_Hz
            // 
            this.textBox_Doopler_Freq_Hz.BackColor = System.Drawing.Color.White;
            this.textBox_Doopler_Freq_Hz.Location = new System.Drawing.Point(313, 20);
            this.textBox_Doopler_Freq_Hz.Name = "textBox_Doopler_Freq_Hz";
            this.textBox_Doopler_Freq_Hz.ReadOnly = true;
            this.textBox_Doopler_Freq_Hz.Size = new System.Drawing.Size(75, 20);
            this.textBox_Doopler_Freq_Hz.TabIndex = 30;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(243, 36);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(71, 13);
            this.label47.TabIndex = 29;
            this.label47.Text = "Doopler Freq:";
            // 
            // textBox_CN
            // 
            this.textBox_CN.BackColor = System.Drawing.Color.White;
            this.textBox_CN.Location = new System.Drawing.Point(184, 33);
            this.textBox_CN.Name = "textBox_CN";
            this.textBox_CN.ReadOnly = true;
            this.textBox_CN.Size = new System.Drawing.Size(41, 20);
            this.textBox_CN.TabIndex = 28;
            // 
            // textBox_Sat_Num
            // 
            this.textBox_Sat_Num.BackColor = System.Drawing.Color.White;
            this.textBox_Sat_Num.Location = new System.Drawing.Point(79, 33);
            this.textBox_Sat_Num.Name = "textBox_Sat_Num";
            this.textBox_Sat_Num.ReadOnly = true;
            this.textBox_Sat_Num.Size = new System.Drawing.Size(41, 20);
            this.textBox_Sat_Num.TabIndex = 27;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(131, 36);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(54, 13);
            this.label46.TabIndex = 26;
            this.label46.Text = "CN Level:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(12, 36);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(66, 13);
            this.label45.TabIndex = 24;
            this.label45.Text = "Satllite Num:";
            // 
            // groupBox_GTS_START
            // 
            this.groupBox_GTS_START.Controls.Add(this.radioBtn_GTS_Start);
            this.groupBox_GTS_START.Controls.Add(this.label44);
            this.groupBox_GTS_START.Controls.Add(this.comboBox_Sat_list);
            this.groupBox_GTS_START.Location = new System.Drawing.Point(17, 24);
            this.groupBox_GTS_START.Name = "groupBox_GTS_START";
            this.groupBox_GTS_START.Size = new System.Drawing.Size(438, 44);
            this.groupBox_GTS_START.TabIndex = 23;
            this.groupBox_GTS_START.TabStop = false;
            this.groupBox_GTS_START.Text = "Start Test";
            // 
            // radioBtn_GTS_Start
            // 
            this.radioBtn_GTS_Start.AutoSize = true;
            this.radioBtn_GTS_Start.Location = new System.Drawing.Point(75, 17);
            this.radioBtn_GTS_Start.Name = "radioBtn_GTS_Start";
            this.radioBtn_GTS_Start.Size = new System.Drawing.Size(101, 17);
            this.radioBtn_GTS_Start.TabIndex = 19;
            this.radioBtn_GTS_Start.TabStop = true;
            this.radioBtn_GTS_Start.Text = "Start Test Mode";
            this.radioBtn_GTS_Start.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(212, 19);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(87, 13);
            this.label44.TabIndex = 22;
            this.label44.Text = "Satellite Number:";
            // 
            // comboBox_Sat_list
            // 
            this.comboBox_Sat_list.BackColor = System.Drawing.Color.White;
            this.comboBox_Sat_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sat_list.FormattingEnabled = true;
            this.comboBox_Sat_list.Location = new System.Drawing.Point(304, 15);
            this.comboBox_Sat_list.Name = "comboBox_Sat_list";
            this.comboBox_Sat_list.Size = new System.Drawing.Size(66, 21);
            this.comboBox_Sat_list.TabIndex = 21;
            this.comboBox_Sat_list.SelectedIndexChanged += new System.EventHandler(this.comboBox_Sat_list_SelectedIndexChanged);
            this.comboBox_Sat_list.Click += new System.EventHandler(this.comboBox_Sat_list_Click);
            // 
            // textBox_UDR_sentence
            // 
            this.textBox_UDR_sentence.Location = new System.Drawing.Point(188, 187);
            this.textBox_UDR_sentence.Name = "textBox_UDR_sentence";
            this.textBox_UDR_sentence.Size = new System.Drawing.Size(174, 20);
            this.textBox_UDR_sentence.TabIndex = 11;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(101, 190);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(87, 13);
            this.label50.TabIndex = 12;
            this.label50.Text = "UDR Test value:";
            // 
            // Btn_Save_UDR
            // 
            this.Btn_Save_UDR.Location = new System.Drawing.Point(367, 185);
            this.Btn_Save_UDR.Name = "Btn_Save_UDR";
            this.Btn_Save_UDR.Size = new System.Drawing.Size(75, 23);
            this.Btn_Save_UDR.TabIndex = 13;
            this.Btn_Save_UDR.Text = "Save";
            this.Btn_Save_UDR.UseVisualStyleBackColor = true;
            this.Btn_Save_UDR.Click += new System.EventHandler(this.Btn_Save_UDR_Click);
            // 
            // checkBox_UDR
            // 
            this.checkBox_UDR.AutoSize = true;
            this.checkBox_UDR.Location = new System.Drawing.Point(374, 118);
            this.checkBox_UDR.Name = "checkBox_UDR";
            this.checkBox_UDR.Size = new System.Drawing.Size(81, 17);
            this.checkBox_UDR.TabIndex = 14;
            this.checkBox_UDR.Text = "UDR TEST";
            this.checkBox_UDR.UseVisualStyleBackColor = true;
            this.checkBox_UDR.CheckedChanged += new System.EventHandler(this.CheckBox_UDR_CheckedChanged);
            // 
            // QuickCommand_Sony
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 367);
            this.Controls.Add(this.Label_Cmd);
            this.Controls.Add(this.Label_Response);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.textBox_RX);
            this.Controls.Add(this.textBox_TX);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.groupBox_BSSL);
            this.Controls.Add(this.groupBox_SAT_DATA);
            this.Controls.Add(this.groupBox_ABUP);
            this.Controls.Add(this.groupBox_Serial);
            this.Controls.Add(this.groupBox_FW_Version);
            this.Controls.Add(this.groupBox_SLEEP);
            this.Controls.Add(this.groupBox_BaudRate);
            this.Controls.Add(this.groupBox_GNSS);
            this.Controls.Add(this.groupBox_Restart);
            this.Controls.Add(this.groupBox_TCXO);
            this.Controls.Add(this.groupBox_BUP);
            this.Controls.Add(this.groupBox_GSOP);
            this.Controls.Add(this.groupBox_GUSE);
            this.Controls.Add(this.groupBox_PPS);
            this.Controls.Add(this.groupBox_TIME);
            this.Controls.Add(this.groupBox_GPSTEST);
            this.Controls.Add(this.groupBox_Position);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(683, 406);
            this.Name = "QuickCommand_Sony";
            this.Text = "Quick Command";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuickCommand_Sony_FormClosing);
            this.Load += new System.EventHandler(this.QuickCommand_Sony_Load);
            this.SizeChanged += new System.EventHandler(this.QuickCommand_Sony_SizeChanged);
            this.groupBox_Restart.ResumeLayout(false);
            this.groupBox_Restart.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox_GNSS.ResumeLayout(false);
            this.groupBox_GNSS.PerformLayout();
            this.groupBox_BaudRate.ResumeLayout(false);
            this.groupBox_BaudRate.PerformLayout();
            this.groupBox_SLEEP.ResumeLayout(false);
            this.groupBox_SLEEP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox_FW_Version.ResumeLayout(false);
            this.groupBox_FW_Version.PerformLayout();
            this.groupBox_Serial.ResumeLayout(false);
            this.groupBox_Serial.PerformLayout();
            this.groupBox_ABUP.ResumeLayout(false);
            this.groupBox_ABUP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ABUP_Intervel)).EndInit();
            this.groupBox_SAT_DATA.ResumeLayout(false);
            this.groupBox_SAT_DATA.PerformLayout();
            this.groupBox_ACQ.ResumeLayout(false);
            this.groupBox_ACQ.PerformLayout();
            this.groupBox_EPH.ResumeLayout(false);
            this.groupBox_EPH.PerformLayout();
            this.groupBox_BSSL.ResumeLayout(false);
            this.groupBox_BSSL.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_BSSL_Custom.ResumeLayout(false);
            this.groupBox_BSSL_Custom.PerformLayout();
            this.groupBox_Position.ResumeLayout(false);
            this.groupBox_Position.PerformLayout();
            this.groupBox_Position_Decimal.ResumeLayout(false);
            this.groupBox_Position_Decimal.PerformLayout();
            this.groupBox_Position_Degree.ResumeLayout(false);
            this.groupBox_Position_Degree.PerformLayout();
            this.groupBox_TIME.ResumeLayout(false);
            this.groupBox_TIME.PerformLayout();
            this.groupBox_PPS.ResumeLayout(false);
            this.groupBox_PPS.PerformLayout();
            this.groupBox_GUSE.ResumeLayout(false);
            this.groupBox_GUSE.PerformLayout();
            this.groupBox_TCXO.ResumeLayout(false);
            this.groupBox_TCXO.PerformLayout();
            this.groupBox_BUP.ResumeLayout(false);
            this.groupBox_BUP.PerformLayout();
            this.groupBox_GSOP.ResumeLayout(false);
            this.groupBox_GSOP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GSOP_Sleep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GSOP_Cycle)).EndInit();
            this.groupBox_GPSTEST.ResumeLayout(false);
            this.groupBox_GPSTEST.PerformLayout();
            this.groupBox_GTS_END.ResumeLayout(false);
            this.groupBox_GTS_END.PerformLayout();
            this.groupBox_GTS_CN.ResumeLayout(false);
            this.groupBox_GTS_CN.PerformLayout();
            this.groupBox_GTS_START.ResumeLayout(false);
            this.groupBox_GTS_START.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TreeView treeView1;
        private GroupBox groupBox_Restart;
        private TextBox textBox_TX;
        private TextBox textBox_RX;
        private ToolStrip toolStrip1;
        private ToolStripButton Send_ToolStripBtn;
        private Label Label_Response;
        private Label Label_Cmd;
        private GroupBox groupBox_GNSS;
        private RadioButton radioBtn_GSTP;
        private RadioButton radioBtn_GSP;
        private RadioButton radioBtn_GSR;
        private RadioButton radioBtn_GSW;
        private RadioButton radioBtn_GCD;
        private GroupBox groupBox_BaudRate;
        private ComboBox comboBox_BaudRate;
        private CheckBox checkBox_GNS_QZSS_L1S;
        private CheckBox checkBox_GNS_QZSS_L1CA;
        private CheckBox checkBox_GNS_SBAS;
        private CheckBox checkBox_GNS_BD;
        private CheckBox checkBox_GNS_GA;
        private CheckBox checkBox_GNS_GL;
        private CheckBox checkBox_GNS_GPS;
        private Label label2;
        private Label label3;
        private GroupBox groupBox_SLEEP;
        private ToolStripButton toolStripBtn_COPY;
        private ToolStripLabel toolStripLabel_description;
        private Label label4;
        private GroupBox groupBox_FW_Version;
        private CheckBox checkBox_FW_SBAS;
        private CheckBox checkBox_FW_BD;
        private CheckBox checkBox_FW_GA;
        private CheckBox checkBox_FW_GL;
        private CheckBox checkBox_FW_GPS;
        private TextBox textBox_FW_Ver;
        private Label label5;
        private Label label6;
        private GroupBox groupBox_Serial;
        private TextBox textBox_Serial;
        private Label label7;
        private GroupBox groupBox_ABUP;
        private Label label33;
        private Label label11;
        private Label label10;
        private NumericUpDown numericUpDown_ABUP_Intervel;
        private Label label9;
        private Label label8;
        private RadioButton radioBtn_ABUP_Disable;
        private RadioButton radioBtn_ABUP_Enable;
        private Button Btn_Save_ALM;
        private GroupBox groupBox_SAT_DATA;
        private Label label14;
        private GroupBox groupBox_EPH;
        private RadioButton radioBtn_Open_EPH;
        private RadioButton radioBtn_Save_EPH;
        private Button Btn_INJ_EPH;
        private Button Btn_Save_EPH;
        private RadioButton radioBtn_Select_EPH;
        private RadioButton radioBtn_Select_ALM;
        private GroupBox groupBox_ACQ;
        private RadioButton radioBtn_Open_ALM;
        private RadioButton radioBtn_Save_ALM;
        private Button Btn_INJ_ALM;
        private GroupBox groupBox_BSSL;
        private GroupBox groupBox1;
        private CheckBox checkBox_BSSL_PSGSA;
        private CheckBox checkBox_BSSL_PSGCK;
        private CheckBox checkBox_BSSL_PSGME;
        private CheckBox checkBox_BSSL_PSEPU;
        private CheckBox checkBox_BSSL_PSUDA;
        private GroupBox groupBox_BSSL_Custom;
        private CheckBox checkBox_BSSL_GGA;
        private CheckBox checkBox_BSSL_GLL;
        private CheckBox checkBox_BSSL_ZDA;
        private CheckBox checkBox_BSSL_GSA;
        private CheckBox checkBox_BSSL_VTG;
        private CheckBox checkBox_BSSL_GSV;
        private CheckBox checkBox_BSSL_RMC;
        private CheckBox checkBox_BSSL_GNS;
        private CheckBox checkBox_BSSL_Default;
        private Label label31;
        private RadioButton radioBtn_Position_Decimal;
        private RadioButton radioBtn_Position_Degree;
        private GroupBox groupBox_Position_Decimal;
        private TextBox textBox_Position_Altitude;
        private Label label20;
        private TextBox textBox_Position_Longitude;
        private TextBox textBox_Position_Latitude;
        private Label label26;
        private Label label27;
        private GroupBox groupBox_Position_Degree;
        private TextBox textBox_Position_Longitude_Second;
        private TextBox textBox_Position_Longitude_Minute;
        private TextBox textBox_Position_Longitude_Degree;
        private TextBox textBox_Position_Latitude_Second;
        private TextBox textBox_Position_Latitude_Minute;
        private Label label1;
        private Label label12;
        private TextBox textBox_Position_Latitude_Degree;
        private Label label13;
        private Label label19;
        private Label label15;
        private Label label18;
        private Label label16;
        private Label label17;
        private Label label30;
        private Label label28;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label29;
        private RadioButton radioBtn_GUSE_Drive;
        private RadioButton radioBtn_GUSE_Trial;
        private RadioButton radioBtn_GUSE_Swim;
        private RadioButton radioBtn_GUSE_Fitness;
        private Label label36;
        private Label label35;
        private Label label37;
        private RadioButton radioBtn_BUP_Clear;
        private RadioButton radioBtn_BUP_Save;
        private Label label38;
        private RadioButton radioBtn_GSOP_LOW;
        private RadioButton radioBtn_GSOP_Normal;
        private Label label41;
        private Label label40;
        private Label label39;
        private Label label43;
        private GroupBox groupBox_GTS_END;
        private RadioButton radioBtn_GTS_END;
        private GroupBox groupBox_GTS_CN;
        private GroupBox groupBox_GTS_START;
        private RadioButton radioBtn_GTS_Start;
        private Label label44;
        private ComboBox comboBox_Sat_list;
        private TextBox textBox_Doopler_Freq_PPM;
        private Label label48;
        private TextBox textBox_Doopler_Freq_Hz;
        private Label label47;
        private TextBox textBox_CN;
        private TextBox textBox_Sat_Num;
        private Label label46;
        private Label label45;
        private Label label49;
        private ToolStripButton toolStripBtn_Mode;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn State;
        private DataGridViewTextBoxColumn MainRam;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column3;
        private GroupBox groupBox_PPS;
        private RadioButton radioBtn_PPS_Enable;
        private RadioButton radioBtn_PPS_Disable;
        private GroupBox groupBox_GUSE;
        private GroupBox groupBox_TCXO;
        private TextBox textBox_TCXO_ppm;
        private Label label42;
        private TextBox textBox_TCXO_Hz;
        private GroupBox groupBox_BUP;
        private GroupBox groupBox_GSOP;
        private NumericUpDown numericUpDown_GSOP_Sleep;
        private NumericUpDown numericUpDown_GSOP_Cycle;
        private GroupBox groupBox_GPSTEST;
        private GroupBox groupBox_TIME;
        private RadioButton radioBtn_WakeUP;
        private RadioButton radioBtn_Sleep2;
        private RadioButton radioBtn_Sleep1;
        private RadioButton radioBtn_Sleep0;
        private CheckBox checkBox_UDR;
        private Button Btn_Save_UDR;
        private Label label50;
        private TextBox textBox_UDR_sentence;
        private Label label34;
        private Label label32;
        private GroupBox groupBox_Position;
        private TextBox textBox_UTC_Seconds;
        private TextBox textBox_UTC_Minutes;
        private TextBox textBox_UTC_Hour;
        private TextBox textBox_UTC_Day;
        private TextBox textBox_UTC_Month;
        private TextBox textBox_UTC_Year;
    }
}
