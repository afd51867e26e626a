namespace QuaroRo
{
    partial class SensorData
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorData));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.pictureBox_plane = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_Acc = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Speed = new System.Windows.Forms.Label();
            this.label_Heading = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_Roll = new System.Windows.Forms.Label();
            this.label_Pitch = new System.Windows.Forms.Label();
            this.pictureBox_heading = new System.Windows.Forms.PictureBox();
            this.pictureBox_Pitch = new System.Windows.Forms.PictureBox();
            this.pictureBox_Pointer = new System.Windows.Forms.PictureBox();
            this.pictureBox_Roll = new System.Windows.Forms.PictureBox();
            this.pictureBox_acc = new System.Windows.Forms.PictureBox();
            this.pictureBox_Speedo = new System.Windows.Forms.PictureBox();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textBox_DR_Status = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.textBox_Temp = new System.Windows.Forms.TextBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.textBox_Time = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox_chart_Setting = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkBox_Z_ANG = new System.Windows.Forms.CheckBox();
            this.checkBox_Y_ANG = new System.Windows.Forms.CheckBox();
            this.checkBox_X_ANG = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.checkBox_Z_ACC = new System.Windows.Forms.CheckBox();
            this.checkBox_Y_ACC = new System.Windows.Forms.CheckBox();
            this.checkBox_X_ACC = new System.Windows.Forms.CheckBox();
            this.button_Clear = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_Heading = new System.Windows.Forms.TextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_Roll = new System.Windows.Forms.TextBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Pitch = new System.Windows.Forms.TextBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_Z_Axis_ANG = new System.Windows.Forms.TextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_Y_Axis_ANG = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_X_Axis_ANG = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_Z_Axis_ACC = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_Y_Axis_ACC = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_X_Axis_ACC = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox_In_View = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox_In_Use_Sat = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_Fix_Mode = new System.Windows.Forms.TextBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_plane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_heading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Roll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_acc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Speedo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox_chart_Setting.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.groupBox7);
            this.panel1.Controls.Add(this.chart2);
            this.panel1.Controls.Add(this.groupBox11);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.groupBox_chart_Setting);
            this.panel1.Controls.Add(this.groupBox13);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.chart1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1299, 794);
            this.panel1.TabIndex = 33;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.pictureBox_plane);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.label_Acc);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.label_Speed);
            this.groupBox7.Controls.Add(this.label_Heading);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.label_Roll);
            this.groupBox7.Controls.Add(this.label_Pitch);
            this.groupBox7.Controls.Add(this.pictureBox_heading);
            this.groupBox7.Controls.Add(this.pictureBox_Pitch);
            this.groupBox7.Controls.Add(this.pictureBox_Pointer);
            this.groupBox7.Controls.Add(this.pictureBox_Roll);
            this.groupBox7.Controls.Add(this.pictureBox_acc);
            this.groupBox7.Controls.Add(this.pictureBox_Speedo);
            this.groupBox7.Location = new System.Drawing.Point(320, 79);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(975, 205);
            this.groupBox7.TabIndex = 38;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Graphical Data";
            // 
            // pictureBox_plane
            // 
            this.pictureBox_plane.Image = global::QuaroRo.Properties.Resources.plane_150;
            this.pictureBox_plane.Location = new System.Drawing.Point(415, 19);
            this.pictureBox_plane.Name = "pictureBox_plane";
            this.pictureBox_plane.Size = new System.Drawing.Size(150, 150);
            this.pictureBox_plane.TabIndex = 30;
            this.pictureBox_plane.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(793, 176);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 17);
            this.label6.TabIndex = 29;
            this.label6.Text = "Speed";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(416, 176);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 17);
            this.label5.TabIndex = 28;
            this.label5.Text = "Heading";
            // 
            // label_Acc
            // 
            this.label_Acc.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Acc.Location = new System.Drawing.Point(677, 174);
            this.label_Acc.Name = "label_Acc";
            this.label_Acc.Size = new System.Drawing.Size(79, 21);
            this.label_Acc.TabIndex = 27;
            this.label_Acc.Text = "10 G";
            this.label_Acc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(231, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 17);
            this.label2.TabIndex = 26;
            this.label2.Text = "Roll";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(36, 176);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 17);
            this.label1.TabIndex = 25;
            this.label1.Text = "Pitch";
            // 
            // label_Speed
            // 
            this.label_Speed.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Speed.Location = new System.Drawing.Point(848, 174);
            this.label_Speed.Name = "label_Speed";
            this.label_Speed.Size = new System.Drawing.Size(93, 21);
            this.label_Speed.TabIndex = 24;
            this.label_Speed.Text = "100 km/h";
            this.label_Speed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Heading
            // 
            this.label_Heading.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Heading.Location = new System.Drawing.Point(480, 176);
            this.label_Heading.Name = "label_Heading";
            this.label_Heading.Size = new System.Drawing.Size(88, 17);
            this.label_Heading.TabIndex = 22;
            this.label_Heading.Text = "000.0000°";
            this.label_Heading.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(608, 176);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 23;
            this.label4.Text = "Acc X, Y";
            // 
            // label_Roll
            // 
            this.label_Roll.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Roll.Location = new System.Drawing.Point(259, 176);
            this.label_Roll.Name = "label_Roll";
            this.label_Roll.Size = new System.Drawing.Size(120, 17);
            this.label_Roll.TabIndex = 21;
            this.label_Roll.Text = "000°";
            this.label_Roll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Pitch
            // 
            this.label_Pitch.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Pitch.Location = new System.Drawing.Point(74, 176);
            this.label_Pitch.Name = "label_Pitch";
            this.label_Pitch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_Pitch.Size = new System.Drawing.Size(110, 17);
            this.label_Pitch.TabIndex = 20;
            this.label_Pitch.Text = "000°";
            this.label_Pitch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox_heading
            // 
            this.pictureBox_heading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_heading.Image = global::QuaroRo.Properties.Resources.heading_real_150;
            this.pictureBox_heading.Location = new System.Drawing.Point(415, 19);
            this.pictureBox_heading.Name = "pictureBox_heading";
            this.pictureBox_heading.Size = new System.Drawing.Size(150, 150);
            this.pictureBox_heading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_heading.TabIndex = 19;
            this.pictureBox_heading.TabStop = false;
            // 
            // pictureBox_Pitch
            // 
            this.pictureBox_Pitch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_Pitch.Image = global::QuaroRo.Properties.Resources.pitch;
            this.pictureBox_Pitch.Location = new System.Drawing.Point(34, 19);
            this.pictureBox_Pitch.Name = "pictureBox_Pitch";
            this.pictureBox_Pitch.Size = new System.Drawing.Size(150, 150);
            this.pictureBox_Pitch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Pitch.TabIndex = 14;
            this.pictureBox_Pitch.TabStop = false;
            // 
            // pictureBox_Pointer
            // 
            this.pictureBox_Pointer.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Pointer.Image = global::QuaroRo.Properties.Resources.pointer;
            this.pictureBox_Pointer.Location = new System.Drawing.Point(788, 19);
            this.pictureBox_Pointer.Name = "pictureBox_Pointer";
            this.pictureBox_Pointer.Size = new System.Drawing.Size(150, 150);
            this.pictureBox_Pointer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Pointer.TabIndex = 18;
            this.pictureBox_Pointer.TabStop = false;
            // 
            // pictureBox_Roll
            // 
            this.pictureBox_Roll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_Roll.Image = global::QuaroRo.Properties.Resources.roll;
            this.pictureBox_Roll.Location = new System.Drawing.Point(226, 19);
            this.pictureBox_Roll.Name = "pictureBox_Roll";
            this.pictureBox_Roll.Size = new System.Drawing.Size(150, 150);
            this.pictureBox_Roll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Roll.TabIndex = 15;
            this.pictureBox_Roll.TabStop = false;
            // 
            // pictureBox_acc
            // 
            this.pictureBox_acc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_acc.Image = global::QuaroRo.Properties.Resources.accpanel;
            this.pictureBox_acc.Location = new System.Drawing.Point(603, 19);
            this.pictureBox_acc.Name = "pictureBox_acc";
            this.pictureBox_acc.Size = new System.Drawing.Size(150, 150);
            this.pictureBox_acc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_acc.TabIndex = 16;
            this.pictureBox_acc.TabStop = false;
            // 
            // pictureBox_Speedo
            // 
            this.pictureBox_Speedo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_Speedo.Image = global::QuaroRo.Properties.Resources.speedo;
            this.pictureBox_Speedo.Location = new System.Drawing.Point(788, 19);
            this.pictureBox_Speedo.Name = "pictureBox_Speedo";
            this.pictureBox_Speedo.Size = new System.Drawing.Size(150, 150);
            this.pictureBox_Speedo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_Speedo.TabIndex = 17;
            this.pictureBox_Speedo.TabStop = false;
            // 
            // chart2
            // 
            this.chart2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chart2.BackColor = System.Drawing.Color.Transparent;
            this.chart2.BorderlineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.BackColor = System.Drawing.Color.MidnightBlue;
            chartArea1.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea1);
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.BackColor = System.Drawing.Color.Navy;
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.ForeColor = System.Drawing.Color.White;
            legend1.IsDockedInsideChartArea = false;
            legend1.Name = "Legend1";
            this.chart2.Legends.Add(legend1);
            this.chart2.Location = new System.Drawing.Point(12, 546);
            this.chart2.Name = "chart2";
            this.chart2.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.White;
            series1.Legend = "Legend1";
            series1.LegendText = "X-Angular Rate (ω)";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.LegendText = "Y-Angular Rate (ω)";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.LegendText = "Z-Angular Rate (ω)";
            series3.Name = "Series3";
            this.chart2.Series.Add(series1);
            this.chart2.Series.Add(series2);
            this.chart2.Series.Add(series3);
            this.chart2.Size = new System.Drawing.Size(1283, 240);
            this.chart2.TabIndex = 37;
            this.chart2.Text = "chart2";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox8);
            this.groupBox11.Controls.Add(this.groupBox12);
            this.groupBox11.Controls.Add(this.groupBox21);
            this.groupBox11.Location = new System.Drawing.Point(3, 79);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(311, 69);
            this.groupBox11.TabIndex = 40;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "DR Basic Information";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textBox_DR_Status);
            this.groupBox8.Location = new System.Drawing.Point(205, 19);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(98, 44);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Status";
            // 
            // textBox_DR_Status
            // 
            this.textBox_DR_Status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_DR_Status.BackColor = System.Drawing.Color.White;
            this.textBox_DR_Status.Location = new System.Drawing.Point(6, 19);
            this.textBox_DR_Status.Name = "textBox_DR_Status";
            this.textBox_DR_Status.ReadOnly = true;
            this.textBox_DR_Status.Size = new System.Drawing.Size(86, 20);
            this.textBox_DR_Status.TabIndex = 0;
            this.textBox_DR_Status.Text = "UnInitialized";
            this.textBox_DR_Status.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.textBox_Temp);
            this.groupBox12.Location = new System.Drawing.Point(116, 19);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(83, 44);
            this.groupBox12.TabIndex = 4;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Temperature";
            // 
            // textBox_Temp
            // 
            this.textBox_Temp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Temp.BackColor = System.Drawing.Color.White;
            this.textBox_Temp.Location = new System.Drawing.Point(6, 19);
            this.textBox_Temp.Name = "textBox_Temp";
            this.textBox_Temp.ReadOnly = true;
            this.textBox_Temp.Size = new System.Drawing.Size(71, 20);
            this.textBox_Temp.TabIndex = 0;
            this.textBox_Temp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.textBox_Time);
            this.groupBox21.Location = new System.Drawing.Point(12, 19);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(98, 44);
            this.groupBox21.TabIndex = 3;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Time";
            // 
            // textBox_Time
            // 
            this.textBox_Time.BackColor = System.Drawing.Color.White;
            this.textBox_Time.Location = new System.Drawing.Point(6, 19);
            this.textBox_Time.Name = "textBox_Time";
            this.textBox_Time.ReadOnly = true;
            this.textBox_Time.Size = new System.Drawing.Size(86, 20);
            this.textBox_Time.TabIndex = 0;
            this.textBox_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(-135, 300);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(20, 20);
            this.textBox1.TabIndex = 39;
            // 
            // groupBox_chart_Setting
            // 
            this.groupBox_chart_Setting.Controls.Add(this.groupBox10);
            this.groupBox_chart_Setting.Controls.Add(this.groupBox9);
            this.groupBox_chart_Setting.Controls.Add(this.button_Clear);
            this.groupBox_chart_Setting.Location = new System.Drawing.Point(3, 154);
            this.groupBox_chart_Setting.Name = "groupBox_chart_Setting";
            this.groupBox_chart_Setting.Size = new System.Drawing.Size(311, 130);
            this.groupBox_chart_Setting.TabIndex = 36;
            this.groupBox_chart_Setting.TabStop = false;
            this.groupBox_chart_Setting.Text = "Chart Setting";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkBox_Z_ANG);
            this.groupBox10.Controls.Add(this.checkBox_Y_ANG);
            this.groupBox10.Controls.Add(this.checkBox_X_ANG);
            this.groupBox10.Location = new System.Drawing.Point(111, 24);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(87, 99);
            this.groupBox10.TabIndex = 13;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "ANG Chart";
            // 
            // checkBox_Z_ANG
            // 
            this.checkBox_Z_ANG.AutoSize = true;
            this.checkBox_Z_ANG.Checked = true;
            this.checkBox_Z_ANG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Z_ANG.Location = new System.Drawing.Point(14, 70);
            this.checkBox_Z_ANG.Name = "checkBox_Z_ANG";
            this.checkBox_Z_ANG.Size = new System.Drawing.Size(55, 17);
            this.checkBox_Z_ANG.TabIndex = 2;
            this.checkBox_Z_ANG.Text = "Z-Axis";
            this.checkBox_Z_ANG.UseVisualStyleBackColor = true;
            // 
            // checkBox_Y_ANG
            // 
            this.checkBox_Y_ANG.AutoSize = true;
            this.checkBox_Y_ANG.Checked = true;
            this.checkBox_Y_ANG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Y_ANG.Location = new System.Drawing.Point(14, 47);
            this.checkBox_Y_ANG.Name = "checkBox_Y_ANG";
            this.checkBox_Y_ANG.Size = new System.Drawing.Size(55, 17);
            this.checkBox_Y_ANG.TabIndex = 1;
            this.checkBox_Y_ANG.Text = "Y-Axis";
            this.checkBox_Y_ANG.UseVisualStyleBackColor = true;
            // 
            // checkBox_X_ANG
            // 
            this.checkBox_X_ANG.AutoSize = true;
            this.checkBox_X_ANG.Checked = true;
            this.checkBox_X_ANG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_X_ANG.Location = new System.Drawing.Point(14, 24);
            this.checkBox_X_ANG.Name = "checkBox_X_ANG";
            this.checkBox_X_ANG.Size = new System.Drawing.Size(55, 17);
            this.checkBox_X_ANG.TabIndex = 0;
            this.checkBox_X_ANG.Text = "X-Axis";
            this.checkBox_X_ANG.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.checkBox_Z_ACC);
            this.groupBox9.Controls.Add(this.checkBox_Y_ACC);
            this.groupBox9.Controls.Add(this.checkBox_X_ACC);
            this.groupBox9.Location = new System.Drawing.Point(7, 24);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(87, 99);
            this.groupBox9.TabIndex = 12;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "ACC Chart";
            // 
            // checkBox_Z_ACC
            // 
            this.checkBox_Z_ACC.AutoSize = true;
            this.checkBox_Z_ACC.Checked = true;
            this.checkBox_Z_ACC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Z_ACC.Location = new System.Drawing.Point(14, 70);
            this.checkBox_Z_ACC.Name = "checkBox_Z_ACC";
            this.checkBox_Z_ACC.Size = new System.Drawing.Size(55, 17);
            this.checkBox_Z_ACC.TabIndex = 2;
            this.checkBox_Z_ACC.Text = "Z-Axis";
            this.checkBox_Z_ACC.UseVisualStyleBackColor = true;
            // 
            // checkBox_Y_ACC
            // 
            this.checkBox_Y_ACC.AutoSize = true;
            this.checkBox_Y_ACC.Checked = true;
            this.checkBox_Y_ACC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Y_ACC.Location = new System.Drawing.Point(14, 47);
            this.checkBox_Y_ACC.Name = "checkBox_Y_ACC";
            this.checkBox_Y_ACC.Size = new System.Drawing.Size(55, 17);
            this.checkBox_Y_ACC.TabIndex = 1;
            this.checkBox_Y_ACC.Text = "Y-Axis";
            this.checkBox_Y_ACC.UseVisualStyleBackColor = true;
            // 
            // checkBox_X_ACC
            // 
            this.checkBox_X_ACC.AutoSize = true;
            this.checkBox_X_ACC.Checked = true;
            this.checkBox_X_ACC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_X_ACC.Location = new System.Drawing.Point(14, 24);
            this.checkBox_X_ACC.Name = "checkBox_X_ACC";
            this.checkBox_X_ACC.Size = new System.Drawing.Size(55, 17);
            this.checkBox_X_ACC.TabIndex = 0;
            this.checkBox_X_ACC.Text = "X-Axis";
            this.checkBox_X_ACC.UseVisualStyleBackColor = true;
            // 
            // button_Clear
            // 
            this.button_Clear.BackColor = System.Drawing.Color.LightGray;
            this.button_Clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Clear.Location = new System.Drawing.Point(214, 47);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(84, 61);
            this.button_Clear.TabIndex = 11;
            this.button_Clear.Text = "Clear Data";
            this.button_Clear.UseVisualStyleBackColor = false;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.groupBox24);
            this.groupBox13.Controls.Add(this.groupBox22);
            this.groupBox13.Controls.Add(this.groupBox20);
            this.groupBox13.Controls.Add(this.groupBox19);
            this.groupBox13.Controls.Add(this.groupBox17);
            this.groupBox13.Controls.Add(this.groupBox16);
            this.groupBox13.Controls.Add(this.groupBox15);
            this.groupBox13.Controls.Add(this.groupBox14);
            this.groupBox13.Controls.Add(this.groupBox18);
            this.groupBox13.Location = new System.Drawing.Point(246, 3);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(1049, 72);
            this.groupBox13.TabIndex = 34;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Raw Sensor Data";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label14);
            this.groupBox24.Controls.Add(this.textBox_Heading);
            this.groupBox24.Location = new System.Drawing.Point(937, 21);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(101, 44);
            this.groupBox24.TabIndex = 10;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Heading";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(88, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "°";
            // 
            // textBox_Heading
            // 
            this.textBox_Heading.BackColor = System.Drawing.Color.White;
            this.textBox_Heading.Location = new System.Drawing.Point(6, 19);
            this.textBox_Heading.Name = "textBox_Heading";
            this.textBox_Heading.ReadOnly = true;
            this.textBox_Heading.Size = new System.Drawing.Size(80, 20);
            this.textBox_Heading.TabIndex = 0;
            this.textBox_Heading.Text = "000.000000";
            this.textBox_Heading.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label13);
            this.groupBox22.Controls.Add(this.textBox_Roll);
            this.groupBox22.Location = new System.Drawing.Point(830, 21);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(101, 44);
            this.groupBox22.TabIndex = 9;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Roll";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(88, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "°";
            // 
            // textBox_Roll
            // 
            this.textBox_Roll.BackColor = System.Drawing.Color.White;
            this.textBox_Roll.Location = new System.Drawing.Point(6, 19);
            this.textBox_Roll.Name = "textBox_Roll";
            this.textBox_Roll.ReadOnly = true;
            this.textBox_Roll.Size = new System.Drawing.Size(80, 20);
            this.textBox_Roll.TabIndex = 0;
            this.textBox_Roll.Text = "000.000000";
            this.textBox_Roll.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label3);
            this.groupBox20.Controls.Add(this.textBox_Pitch);
            this.groupBox20.Location = new System.Drawing.Point(723, 21);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(101, 44);
            this.groupBox20.TabIndex = 8;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Pitch";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(88, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "°";
            // 
            // textBox_Pitch
            // 
            this.textBox_Pitch.BackColor = System.Drawing.Color.White;
            this.textBox_Pitch.Location = new System.Drawing.Point(6, 19);
            this.textBox_Pitch.Name = "textBox_Pitch";
            this.textBox_Pitch.ReadOnly = true;
            this.textBox_Pitch.Size = new System.Drawing.Size(80, 20);
            this.textBox_Pitch.TabIndex = 0;
            this.textBox_Pitch.Text = "000.000000";
            this.textBox_Pitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label11);
            this.groupBox19.Controls.Add(this.textBox_Z_Axis_ANG);
            this.groupBox19.Location = new System.Drawing.Point(249, 21);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(111, 44);
            this.groupBox19.TabIndex = 7;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Z-Axis angular rate";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(88, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(15, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "ω";
            // 
            // textBox_Z_Axis_ANG
            // 
            this.textBox_Z_Axis_ANG.BackColor = System.Drawing.Color.White;
            this.textBox_Z_Axis_ANG.Location = new System.Drawing.Point(6, 19);
            this.textBox_Z_Axis_ANG.Name = "textBox_Z_Axis_ANG";
            this.textBox_Z_Axis_ANG.ReadOnly = true;
            this.textBox_Z_Axis_ANG.Size = new System.Drawing.Size(80, 20);
            this.textBox_Z_Axis_ANG.TabIndex = 0;
            this.textBox_Z_Axis_ANG.Text = "000.000000";
            this.textBox_Z_Axis_ANG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label7);
            this.groupBox17.Controls.Add(this.textBox_Y_Axis_ANG);
            this.groupBox17.Location = new System.Drawing.Point(134, 21);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(111, 44);
            this.groupBox17.TabIndex = 7;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Y-Axis angular rate";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(88, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "ω";
            // 
            // textBox_Y_Axis_ANG
            // 
            this.textBox_Y_Axis_ANG.BackColor = System.Drawing.Color.White;
            this.textBox_Y_Axis_ANG.Location = new System.Drawing.Point(6, 19);
            this.textBox_Y_Axis_ANG.Name = "textBox_Y_Axis_ANG";
            this.textBox_Y_Axis_ANG.ReadOnly = true;
            this.textBox_Y_Axis_ANG.Size = new System.Drawing.Size(80, 20);
            this.textBox_Y_Axis_ANG.TabIndex = 0;
            this.textBox_Y_Axis_ANG.Text = "000.000000";
            this.textBox_Y_Axis_ANG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label12);
            this.groupBox16.Controls.Add(this.textBox_X_Axis_ANG);
            this.groupBox16.Location = new System.Drawing.Point(16, 21);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(111, 44);
            this.groupBox16.TabIndex = 7;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "X-Axis angular rate";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(90, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(15, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "ω";
            // 
            // textBox_X_Axis_ANG
            // 
            this.textBox_X_Axis_ANG.BackColor = System.Drawing.Color.White;
            this.textBox_X_Axis_ANG.Location = new System.Drawing.Point(6, 19);
            this.textBox_X_Axis_ANG.Name = "textBox_X_Axis_ANG";
            this.textBox_X_Axis_ANG.ReadOnly = true;
            this.textBox_X_Axis_ANG.Size = new System.Drawing.Size(80, 20);
            this.textBox_X_Axis_ANG.TabIndex = 0;
            this.textBox_X_Axis_ANG.Text = "000.000000";
            this.textBox_X_Axis_ANG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label10);
            this.groupBox15.Controls.Add(this.textBox_Z_Axis_ACC);
            this.groupBox15.Location = new System.Drawing.Point(600, 21);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(111, 44);
            this.groupBox15.TabIndex = 7;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Z-Axis acceleration";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(88, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "G";
            // 
            // textBox_Z_Axis_ACC
            // 
            this.textBox_Z_Axis_ACC.BackColor = System.Drawing.Color.White;
            this.textBox_Z_Axis_ACC.Location = new System.Drawing.Point(6, 19);
            this.textBox_Z_Axis_ACC.Name = "textBox_Z_Axis_ACC";
            this.textBox_Z_Axis_ACC.ReadOnly = true;
            this.textBox_Z_Axis_ACC.Size = new System.Drawing.Size(80, 20);
            this.textBox_Z_Axis_ACC.TabIndex = 0;
            this.textBox_Z_Axis_ACC.Text = "000.000000";
            this.textBox_Z_Axis_ACC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label9);
            this.groupBox14.Controls.Add(this.textBox_Y_Axis_ACC);
            this.groupBox14.Location = new System.Drawing.Point(483, 21);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(111, 44);
            this.groupBox14.TabIndex = 7;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Y-Axis acceleration";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(88, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "G";
            // 
            // textBox_Y_Axis_ACC
            // 
            this.textBox_Y_Axis_ACC.BackColor = System.Drawing.Color.White;
            this.textBox_Y_Axis_ACC.Location = new System.Drawing.Point(6, 19);
            this.textBox_Y_Axis_ACC.Name = "textBox_Y_Axis_ACC";
            this.textBox_Y_Axis_ACC.ReadOnly = true;
            this.textBox_Y_Axis_ACC.Size = new System.Drawing.Size(80, 20);
            this.textBox_Y_Axis_ACC.TabIndex = 0;
            this.textBox_Y_Axis_ACC.Text = "000.000000";
            this.textBox_Y_Axis_ACC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label8);
            this.groupBox18.Controls.Add(this.textBox_X_Axis_ACC);
            this.groupBox18.Location = new System.Drawing.Point(365, 21);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(111, 44);
            this.groupBox18.TabIndex = 6;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "X-Axis acceleration";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(88, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "G";
            // 
            // textBox_X_Axis_ACC
            // 
            this.textBox_X_Axis_ACC.BackColor = System.Drawing.Color.White;
            this.textBox_X_Axis_ACC.Location = new System.Drawing.Point(6, 19);
            this.textBox_X_Axis_ACC.Name = "textBox_X_Axis_ACC";
            this.textBox_X_Axis_ACC.ReadOnly = true;
            this.textBox_X_Axis_ACC.Size = new System.Drawing.Size(80, 20);
            this.textBox_X_Axis_ACC.TabIndex = 0;
            this.textBox_X_Axis_ACC.Text = "000.000000";
            this.textBox_X_Axis_ACC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(237, 70);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "GNSS Info";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBox_In_View);
            this.groupBox6.Location = new System.Drawing.Point(153, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(75, 44);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "In View Sat";
            // 
            // textBox_In_View
            // 
            this.textBox_In_View.BackColor = System.Drawing.Color.White;
            this.textBox_In_View.Location = new System.Drawing.Point(6, 19);
            this.textBox_In_View.Name = "textBox_In_View";
            this.textBox_In_View.ReadOnly = true;
            this.textBox_In_View.Size = new System.Drawing.Size(63, 20);
            this.textBox_In_View.TabIndex = 0;
            this.textBox_In_View.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox_In_Use_Sat);
            this.groupBox3.Location = new System.Drawing.Point(76, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(71, 44);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "In Use Sat";
            // 
            // textBox_In_Use_Sat
            // 
            this.textBox_In_Use_Sat.BackColor = System.Drawing.Color.White;
            this.textBox_In_Use_Sat.Location = new System.Drawing.Point(6, 19);
            this.textBox_In_Use_Sat.Name = "textBox_In_Use_Sat";
            this.textBox_In_Use_Sat.ReadOnly = true;
            this.textBox_In_Use_Sat.Size = new System.Drawing.Size(59, 20);
            this.textBox_In_Use_Sat.TabIndex = 0;
            this.textBox_In_Use_Sat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_Fix_Mode);
            this.groupBox2.Location = new System.Drawing.Point(6, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(64, 44);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fix Mode";
            // 
            // textBox_Fix_Mode
            // 
            this.textBox_Fix_Mode.BackColor = System.Drawing.Color.White;
            this.textBox_Fix_Mode.Location = new System.Drawing.Point(6, 19);
            this.textBox_Fix_Mode.Name = "textBox_Fix_Mode";
            this.textBox_Fix_Mode.ReadOnly = true;
            this.textBox_Fix_Mode.Size = new System.Drawing.Size(51, 20);
            this.textBox_Fix_Mode.TabIndex = 0;
            this.textBox_Fix_Mode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Transparent;
            chartArea2.AxisX.InterlacedColor = System.Drawing.Color.White;
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisY.MajorGrid.Enabled = false;
            chartArea2.BackColor = System.Drawing.Color.MidnightBlue;
            chartArea2.BorderColor = System.Drawing.Color.Lavender;
            chartArea2.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea2);
            legend2.Alignment = System.Drawing.StringAlignment.Center;
            legend2.BackColor = System.Drawing.Color.Navy;
            legend2.DockedToChartArea = "ChartArea1";
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend2.ForeColor = System.Drawing.Color.White;
            legend2.IsDockedInsideChartArea = false;
            legend2.Name = "Legend1";
            this.chart1.Legends.Add(legend2);
            this.chart1.Location = new System.Drawing.Point(4, 290);
            this.chart1.Name = "chart1";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.White;
            series4.Legend = "Legend1";
            series4.LegendText = "X-Acceleration (G)";
            series4.Name = "Series1";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Legend = "Legend1";
            series5.LegendText = "Y-Acceleration (G)";
            series5.Name = "Series2";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Legend = "Legend1";
            series6.LegendText = "Z-Acceleration (G)";
            series6.Name = "Series3";
            this.chart1.Series.Add(series4);
            this.chart1.Series.Add(series5);
            this.chart1.Series.Add(series6);
            this.chart1.Size = new System.Drawing.Size(1291, 240);
            this.chart1.TabIndex = 35;
            this.chart1.Text = "chart1";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SensorData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1299, 794);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SensorData";
            this.Text = "Sensor Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SensorData_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SensorData_FormClosed);
            this.Load += new System.EventHandler(this.SensorData_Load);
            this.Resize += new System.EventHandler(this.SensorData_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_plane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_heading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Pointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Roll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_acc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Speedo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox_chart_Setting.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.PictureBox pictureBox_plane;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_Acc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_Speed;
        private System.Windows.Forms.Label label_Heading;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_Roll;
        private System.Windows.Forms.Label label_Pitch;
        private System.Windows.Forms.PictureBox pictureBox_heading;
        private System.Windows.Forms.PictureBox pictureBox_Pitch;
        private System.Windows.Forms.PictureBox pictureBox_Pointer;
        private System.Windows.Forms.PictureBox pictureBox_Roll;
        private System.Windows.Forms.PictureBox pictureBox_acc;
        private System.Windows.Forms.PictureBox pictureBox_Speedo;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox textBox_DR_Status;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox textBox_Temp;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.TextBox textBox_Time;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox_chart_Setting;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox checkBox_Z_ANG;
        private System.Windows.Forms.CheckBox checkBox_Y_ANG;
        private System.Windows.Forms.CheckBox checkBox_X_ANG;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox checkBox_Z_ACC;
        private System.Windows.Forms.CheckBox checkBox_Y_ACC;
        private System.Windows.Forms.CheckBox checkBox_X_ACC;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_Heading;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_Roll;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Pitch;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_Z_Axis_ANG;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_Y_Axis_ANG;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_X_Axis_ANG;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_Z_Axis_ACC;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_Y_Axis_ACC;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_X_Axis_ACC;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBox_In_View;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox_In_Use_Sat;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox_Fix_Mode;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
