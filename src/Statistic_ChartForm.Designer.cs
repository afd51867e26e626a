namespace QuaroRo
{
	partial class Statistic_ChartForm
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Statistic_ChartForm));
            this.VerticalTabPage = new System.Windows.Forms.TabPage();
            this.verticalChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.DOPTabPage = new System.Windows.Forms.TabPage();
            this.DOPChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.SVTabPage = new System.Windows.Forms.TabPage();
            this.SVChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.FixQualityTabPage = new System.Windows.Forms.TabPage();
            this.fixQualityChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.CNRtabPage = new System.Windows.Forms.TabPage();
            this.CNRChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.AccelerTabPage = new System.Windows.Forms.TabPage();
            this.AccelerChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.SpeedTabPage = new System.Windows.Forms.TabPage();
            this.speedChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.VerticalTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.verticalChart)).BeginInit();
            this.DOPTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DOPChart)).BeginInit();
            this.SVTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SVChart)).BeginInit();
            this.FixQualityTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fixQualityChart)).BeginInit();
            this.CNRtabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CNRChart)).BeginInit();
            this.AccelerTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccelerChart)).BeginInit();
            this.SpeedTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedChart)).BeginInit();
            this.TabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // VerticalTabPage
            // 
            this.VerticalTabPage.Controls.Add(this.verticalChart);
            this.VerticalTabPage.Location = new System.Drawing.Point(4, 22);
            this.VerticalTabPage.Name = "VerticalTabPage";
            this.VerticalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.VerticalTabPage.Size = new System.Drawing.Size(792, 424);
            this.VerticalTabPage.TabIndex = 6;
            this.VerticalTabPage.Text = "Vertical";
            this.VerticalTabPage.UseVisualStyleBackColor = true;
            // 
            // verticalChart
            // 
            chartArea1.AxisX.Title = "Time (sec)";
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.Title = "Height (meter)";
            chartArea1.Name = "ChartArea1";
            this.verticalChart.ChartAreas.Add(chartArea1);
            this.verticalChart.Cursor = System.Windows.Forms.Cursors.Cross;
            this.verticalChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.verticalChart.Legends.Add(legend1);
            this.verticalChart.Location = new System.Drawing.Point(3, 3);
            this.verticalChart.Name = "verticalChart";
            this.verticalChart.Size = new System.Drawing.Size(786, 418);
            this.verticalChart.TabIndex = 0;
            this.verticalChart.Text = "chart1";
            this.verticalChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.verticalChart_MouseMove);
            this.verticalChart.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.resize_2_Axis_MouseWheel);
            // 
            // DOPTabPage
            // 
            this.DOPTabPage.Controls.Add(this.DOPChart);
            this.DOPTabPage.Location = new System.Drawing.Point(4, 22);
            this.DOPTabPage.Name = "DOPTabPage";
            this.DOPTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DOPTabPage.Size = new System.Drawing.Size(792, 424);
            this.DOPTabPage.TabIndex = 5;
            this.DOPTabPage.Text = "DOP";
            this.DOPTabPage.UseVisualStyleBackColor = true;
            // 
            // DOPChart
            // 
            chartArea2.AxisX.Title = "Time (Sec.)";
            chartArea2.AxisY.Title = "DOP";
            chartArea2.Name = "ChartArea1";
            this.DOPChart.ChartAreas.Add(chartArea2);
            this.DOPChart.Cursor = System.Windows.Forms.Cursors.Cross;
            this.DOPChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Name = "Legend1";
            this.DOPChart.Legends.Add(legend2);
            this.DOPChart.Location = new System.Drawing.Point(3, 3);
            this.DOPChart.Name = "DOPChart";
            this.DOPChart.Size = new System.Drawing.Size(786, 418);
            this.DOPChart.TabIndex = 0;
            this.DOPChart.Text = "chart1";
            this.DOPChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DOPChart_MouseMove);
            this.DOPChart.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.resize_2_Axis_MouseWheel);
            // 
            // SVTabPage
            // 
            this.SVTabPage.Controls.Add(this.SVChart);
            this.SVTabPage.Location = new System.Drawing.Point(4, 22);
            this.SVTabPage.Name = "SVTabPage";
            this.SVTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SVTabPage.Size = new System.Drawing.Size(792, 424);
            this.SVTabPage.TabIndex = 4;
            this.SVTabPage.Text = "SV";
            this.SVTabPage.UseVisualStyleBackColor = true;
            // 
            // SVChart
            // 
            chartArea3.AxisX.Title = "Time (Sec.)";
            chartArea3.AxisY.Title = "Number of SVs";
            chartArea3.Name = "ChartArea1";
            this.SVChart.ChartAreas.Add(chartArea3);
            this.SVChart.Cursor = System.Windows.Forms.Cursors.Cross;
            this.SVChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend3.Name = "Legend1";
            this.SVChart.Legends.Add(legend3);
            this.SVChart.Location = new System.Drawing.Point(3, 3);
            this.SVChart.Name = "SVChart";
            this.SVChart.Size = new System.Drawing.Size(786, 418);
            this.SVChart.TabIndex = 0;
            this.SVChart.Text = "chart1";
            this.SVChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SVChart_MouseMove);
            this.SVChart.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.resize_2_Axis_MouseWheel);
            // 
            // FixQualityTabPage
            // 
            this.FixQualityTabPage.Controls.Add(this.fixQualityChart);
            this.FixQualityTabPage.Location = new System.Drawing.Point(4, 22);
            this.FixQualityTabPage.Name = "FixQualityTabPage";
            this.FixQualityTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FixQualityTabPage.Size = new System.Drawing.Size(792, 424);
            this.FixQualityTabPage.TabIndex = 3;
            this.FixQualityTabPage.Text = "Fix Quality";
            this.FixQualityTabPage.UseVisualStyleBackColor = true;
            // 
            // fixQualityChart
            //            
            chartArea4.AxisX.Title = "Time (Sec.)";
            chartArea4.AxisY.Title = "Fix Quality";
            chartArea4.Name = "ChartArea1";
            this.fixQualityChart.ChartAreas.Add(chartArea4);
            this.fixQualityChart.Cursor = System.Windows.Forms.Cursors.Cross;
            this.fixQualityChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend4.Name = "Legend1";
            this.fixQualityChart.Legends.Add(legend4);
            this.fixQualityChart.Location = new System.Drawing.Point(3, 3);
            this.fixQualityChart.Name = "fixQualityChart";
            this.fixQualityChart.Size = new System.Drawing.Size(786, 418);
            this.fixQualityChart.TabIndex = 0;
            this.fixQualityChart.Text = "chart1";
            this.fixQualityChart.Customize += new System.EventHandler(this.fixQualityChart_Customize);
            this.fixQualityChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.fixQualityChart_MouseMove);
            this.fixQualityChart.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.resize_1_Axis_MouseWheel);
            // 
            // CNRtabPage
            // 
            this.CNRtabPage.Controls.Add(this.CNRChart);
            this.CNRtabPage.Location = new System.Drawing.Point(4, 22);
            this.CNRtabPage.Name = "CNRtabPage";
            this.CNRtabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CNRtabPage.Size = new System.Drawing.Size(792, 424);
            this.CNRtabPage.TabIndex = 7;
            this.CNRtabPage.Text = "CNR";
            this.CNRtabPage.UseVisualStyleBackColor = true;
            // 
            // CNRChart
            //            
            chartArea5.AxisX.Title = "Time (Sec.)";
            chartArea5.AxisY.Title = "dB-Hz";
            chartArea5.AxisY2.Title = "Signal Fix";
            chartArea5.Name = "ChartArea1";
            this.CNRChart.ChartAreas.Add(chartArea5);
            this.CNRChart.Cursor = System.Windows.Forms.Cursors.Cross;
            this.CNRChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend5.Name = "Legend1";
            this.CNRChart.Legends.Add(legend5);
            this.CNRChart.Location = new System.Drawing.Point(3, 3);
            this.CNRChart.Name = "CNRChart";
            this.CNRChart.Size = new System.Drawing.Size(786, 418);
            this.CNRChart.TabIndex = 0;
            this.CNRChart.Text = "chart1";
            this.CNRChart.Customize += new System.EventHandler(this.CNRChart_Customize);
            this.CNRChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CNRChart_MouseMove);
            this.CNRChart.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.resize_2_Axis_MouseWheel);
            // 
            // AccelerTabPage
            // 
            this.AccelerTabPage.Controls.Add(this.AccelerChart);
            this.AccelerTabPage.Location = new System.Drawing.Point(4, 22);
            this.AccelerTabPage.Name = "AccelerTabPage";
            this.AccelerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AccelerTabPage.Size = new System.Drawing.Size(792, 424);
            this.AccelerTabPage.TabIndex = 1;
            this.AccelerTabPage.Text = "Acceleration";
            this.AccelerTabPage.UseVisualStyleBackColor = true;
            // 
            // AccelerChart
            // 
            chartArea6.AxisX.Title = "Time (Sec.)";
            chartArea6.AxisY.Title = "Acceleration (km/Sec^2)";
            chartArea6.Name = "ChartArea1";
            this.AccelerChart.ChartAreas.Add(chartArea6);
            this.AccelerChart.Cursor = System.Windows.Forms.Cursors.Cross;
            this.AccelerChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend6.Name = "Legend1";
            this.AccelerChart.Legends.Add(legend6);
            this.AccelerChart.Location = new System.Drawing.Point(3, 3);
            this.AccelerChart.Name = "AccelerChart";
            this.AccelerChart.Size = new System.Drawing.Size(786, 418);
            this.AccelerChart.TabIndex = 0;
            this.AccelerChart.Text = "chart1";
            this.AccelerChart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AccelerChart_MouseDown);
            this.AccelerChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AccelerChart_MouseMove);
            this.AccelerChart.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.resize_2_Axis_MouseWheel);
            // 
            // SpeedTabPage
            // 
            this.SpeedTabPage.Controls.Add(this.speedChart);
            this.SpeedTabPage.Location = new System.Drawing.Point(4, 22);
            this.SpeedTabPage.Name = "SpeedTabPage";
            this.SpeedTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SpeedTabPage.Size = new System.Drawing.Size(792, 424);
            this.SpeedTabPage.TabIndex = 0;
            this.SpeedTabPage.Text = "Speed";
            this.SpeedTabPage.UseVisualStyleBackColor = true;
            // 
            // speedChart
            // 
            chartArea7.AxisX.Title = "Time (Sec.)";
            chartArea7.AxisY.Title = "Speed (km/h)";
            chartArea7.CursorX.Interval = 0D;
            chartArea7.CursorY.Interval = 0D;
            chartArea7.Name = "ChartArea1";
            this.speedChart.ChartAreas.Add(chartArea7);
            this.speedChart.Cursor = System.Windows.Forms.Cursors.Cross;
            this.speedChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend7.Name = "Legend1";
            this.speedChart.Legends.Add(legend7);
            this.speedChart.Location = new System.Drawing.Point(3, 3);
            this.speedChart.Name = "speedChart";
            this.speedChart.Size = new System.Drawing.Size(786, 418);
            this.speedChart.TabIndex = 0;
            this.speedChart.Text = "chart1";
            this.speedChart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.speedChart_MouseDown);
            this.speedChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.speedChart_MouseMove);
            this.speedChart.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.resize_2_Axis_MouseWheel);
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.Controls.Add(this.SpeedTabPage);
            this.TabControl.Controls.Add(this.AccelerTabPage);
            this.TabControl.Controls.Add(this.CNRtabPage);
            this.TabControl.Controls.Add(this.FixQualityTabPage);
            this.TabControl.Controls.Add(this.SVTabPage);
            this.TabControl.Controls.Add(this.DOPTabPage);
            this.TabControl.Controls.Add(this.VerticalTabPage);
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(800, 450);
            this.TabControl.TabIndex = 2;
            // 
            // Statistic_ChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.TabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Statistic_ChartForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Statistics Plot";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Statistic_ChartForm_FormClosing);
            this.Load += new System.EventHandler(this.Statistic_ChartForm_Load);
            this.VerticalTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.verticalChart)).EndInit();
            this.DOPTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DOPChart)).EndInit();
            this.SVTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SVChart)).EndInit();
            this.FixQualityTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fixQualityChart)).EndInit();
            this.CNRtabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CNRChart)).EndInit();
            this.AccelerTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccelerChart)).EndInit();
            this.SpeedTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.speedChart)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabPage VerticalTabPage;
        private System.Windows.Forms.DataVisualization.Charting.Chart verticalChart;
        private System.Windows.Forms.TabPage DOPTabPage;
        private System.Windows.Forms.DataVisualization.Charting.Chart DOPChart;
        private System.Windows.Forms.TabPage SVTabPage;
        private System.Windows.Forms.DataVisualization.Charting.Chart SVChart;
        private System.Windows.Forms.TabPage FixQualityTabPage;
        private System.Windows.Forms.DataVisualization.Charting.Chart fixQualityChart;
        private System.Windows.Forms.TabPage CNRtabPage;
        private System.Windows.Forms.DataVisualization.Charting.Chart CNRChart;
        private System.Windows.Forms.TabPage AccelerTabPage;
        private System.Windows.Forms.DataVisualization.Charting.Chart AccelerChart;
        private System.Windows.Forms.TabPage SpeedTabPage;
        private System.Windows.Forms.DataVisualization.Charting.Chart speedChart;
        private System.Windows.Forms.TabControl TabControl;
    }
}
