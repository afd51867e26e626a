/*
 * Shows a rolling view of streamed receiver statistics in seven tabbed charts: speed,
 * acceleration, CN with signal state, fix quality, satellites, DOP and height. It can also log
 * each sample as a row in a CSV file. Each addData_ method appends a point at its own sample
 * counter, trims the oldest point once the window passes 1800 samples, moves the X minimum along
 * and stores the latest value in a matching _Save field. saveChart writes those stored values as
 * one row to the writer that control_File opens and closes. Mouse handlers add hover tooltips and
 * wheel zooming, and on two charts a right-click menu.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace QuaroRo
{
    public partial class Statistic_ChartForm : System.Windows.Forms.Form
    {
        #region private
        /// <summary>
        /// One series per plotted quantity, created and styled in the constructor; each addData_
        /// method appends to its own series.
        /// </summary>
        Series SpeedSeries;
        Series AccelerSeries;
        Series minCNRSeries, maxCNRSeries, signalSeries;
        Series fixQualitySeries;
        Series SVUseSeries, SVViewSeries;
        Series PDOPSeries, HDOPSeries, VDOPSeries;
        Series heightSeries;

        /// <summary>
        /// Per-chart sample counters used as X values. They start at -1 and resetChart sets them to
        /// 0, so after a reset the first point lands at x 0, just left of the axis minimum of 1.
        /// </summary>
        int timeSpeed = -1, timeAcc = -1, timeCNR = -1, timeSignal = -1, timeFixQuality = -1;
        int timeSV = -1, timeDOP = -1, timeHeight = -1;
        /// <summary>
        /// Full path of the CSV file opened by control_File(true).
        /// </summary>
        string path = "";
        #endregion
        #region Public
        /// <summary>
        /// One ToolTip shared by all chart MouseMove handlers; each handled move clears it with
        /// RemoveAll before showing a new tip.
        /// </summary>
        public ToolTip tooltip;
        public int excelProcess = 0, totalExcelProcess = 0;
        /// <summary>
        /// True while control_File holds the CSV writer open, false once it is closed.
        /// </summary>
        public bool FileOpened = false;

        #endregion
        #region Save Data
        /// <summary>
        /// CSV writer opened by control_File; saveChart writes through it only when it is not null.
        /// </summary>
        StreamWriter sw;

        /// <summary>
        /// Latest value passed to each addData_ method. saveChart writes these as one row, so a row
        /// mixes whatever each method last received.
        /// </summary>
        float Speed_Save, Acc_Save, MinCN_Save, MaxCN_Save;
        float PDOP_Save, HDOP_Save, VDOP_Save, Vertical_Save;
        int Signal_Save, Quaility_Save, SVInUse_Save, SVInView_Save;

        /// <summary>
        /// MDI parent, kept so the MouseDown handlers can check its chipVersion.
        /// </summary>
        private MainForm parentForm;
        /// <summary>
        /// Context menus that the speed and acceleration MouseDown handlers attach to their charts.
        /// </summary>
        ContextMenu cm, cm2;
        #endregion
        #region Form Control
        private void Statistic_ChartForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is intercepted. The form is hidden rather than disposed, so its
            // series and counters survive until it is shown again, and the parent's menu item 6 is
            // unchecked to match. Any other close reason falls through and closes the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                ((MainForm)this.MdiParent).SetMenuItemCheck(6, false);
                e.Cancel = true;
                this.Hide();
            }
        }
        /// <summary>
        /// Opens (true) or closes (false) the CSV log. Opening builds a file name from the current
        /// time to the second and deletes any file of that name. It then writes the header row,
        /// whose column order saveChart follows, and turns on AutoFlush so each row reaches disk as
        /// soon as it is written.
        /// </summary>
        public void control_File(bool status)
        {
            if (status)
            {
                // The Chart folder under Documents is created by the Load handler; opening the
                // file before the form has loaded fails if that folder does not exist yet.
                path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"QuaroRo\Chart", DateTime.Now.ToString("yyyy-MM-ddTHHmmss") + ".csv");
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }

                sw = new StreamWriter(path, false, System.Text.Encoding.ASCII);
                sw.AutoFlush = true;
                sw.WriteLine("Speed, Acc, Signal, MinCN, MaxCN, FixQuality, SV_In_Use, SV_In_View, PDOP, HDOP, VDOP, Vertical");
                FileOpened = true;
            }
            else
            {
                // FileOpened is cleared before Close, so it reads false even if closing throws.
                // The empty catch absorbs the NullReferenceException raised when no file was ever
                // opened.
                try
                {
                    FileOpened = false;
                    sw.Close();
                }
                catch { }
            }
        }
        /// <summary>
        /// Appends one CSV row of the latest stored values. Nothing is written while timeSpeed is 1
        /// or less, that is until two speed samples have arrived after resetChart (three if it was
        /// never called), or while no writer exists. After a close the writer field is still set,
        /// so the write throws and the catch swallows it.
        /// </summary>
        public void saveChart()
        {
            try
            {
                if (timeSpeed > 1 && sw != null)
                {
                    sw.Write(Speed_Save.ToString("0.###") + ", ");
                    sw.Write(Acc_Save.ToString("0.###") + ", ");
                    // The signal state is written as text: 1 as NF, 2 as 2D, 3 as 3D. Any other
                    // value writes nothing for this column, leaving that row one field short of
                    // the header.
                    if (Signal_Save == 1) sw.Write("NF, ");
                    else if (Signal_Save == 2) sw.Write("2D, ");
                    else if (Signal_Save == 3) sw.Write("3D, ");
                    sw.Write(MinCN_Save.ToString("0.###") + ", " + MaxCN_Save.ToString("0.###") + ", ");
                    sw.Write(Quaility_Save.ToString() + ", ");
                    sw.Write(SVInUse_Save.ToString() + ", " + SVInView_Save.ToString() + ", ");
                    sw.Write(PDOP_Save.ToString("0.###") + ", " + HDOP_Save.ToString("0.###") + ", " + VDOP_Save.ToString("0.###") + ", ");
                    sw.WriteLine(Vertical_Save.ToString("0.###"));
                }
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// Runs the designer setup, then builds and styles the twelve series, attaches them to
        /// their charts and fixes axis ranges and label formats. The series must be added before
        /// CNRChart.Series[0] is moved to the secondary axis further down.
        /// </summary>
        public Statistic_ChartForm(MainForm frm)
		{
			// MdiParent is set before InitializeComponent; FormClosing later casts it back to
			// MainForm.
			this.MdiParent = frm;
            InitializeComponent();
            //Fix flickering issue in the form
            this.parentForm = frm;
            this.DoubleBuffered = true;
            // Tooltip object
            tooltip = new ToolTip();

            SpeedSeries = new Series();
            AccelerSeries = new Series();
            minCNRSeries = new Series();
            maxCNRSeries = new Series();
            signalSeries = new Series();
            fixQualitySeries = new Series();
            SVUseSeries = new Series();
            SVViewSeries = new Series();
            PDOPSeries = new Series();
            HDOPSeries = new Series();
            VDOPSeries = new Series();
            heightSeries = new Series();

            SpeedSeries.Color = Color.Blue;
            AccelerSeries.Color = Color.Blue;
            signalSeries.Color = Color.Green;
            fixQualitySeries.Color = Color.Green;
            SVUseSeries.Color = Color.Red;
            SVViewSeries.Color = Color.Blue;
            PDOPSeries.Color = Color.Blue;
            HDOPSeries.Color = Color.Green;
            VDOPSeries.Color = Color.Yellow;
            heightSeries.Color = Color.Blue;

            minCNRSeries.Color = Color.Red;
            maxCNRSeries.Color = Color.Blue;

            // Set input functions
            SpeedSeries.ChartType = SeriesChartType.Line;
            SpeedSeries.BorderWidth = 2;
            AccelerSeries.ChartType = SeriesChartType.Line;
            AccelerSeries.BorderWidth = 2;
            // The signal and fix quality series draw as step lines, holding each discrete state
            // flat until the next sample.
            signalSeries.ChartType = SeriesChartType.StepLine;
            signalSeries.BorderWidth = 2;
            fixQualitySeries.ChartType = SeriesChartType.StepLine;
            fixQualitySeries.BorderWidth = 2;
            SVUseSeries.ChartType = SeriesChartType.Line;
            SVUseSeries.BorderWidth = 2;
            SVViewSeries.ChartType = SeriesChartType.Line;
            SVViewSeries.BorderWidth = 2;
            PDOPSeries.ChartType = SeriesChartType.Line;
            PDOPSeries.BorderWidth = 2;
            HDOPSeries.ChartType = SeriesChartType.Line;
            HDOPSeries.BorderWidth = 2;
            VDOPSeries.ChartType = SeriesChartType.Line;
            VDOPSeries.BorderWidth = 2;
            heightSeries.ChartType = SeriesChartType.Line;
            heightSeries.BorderWidth = 2;

            minCNRSeries.ChartType = SeriesChartType.Line;
            minCNRSeries.BorderWidth = 2;
            maxCNRSeries.ChartType = SeriesChartType.Line;
            maxCNRSeries.BorderWidth = 2;

            // Turn off legends
            speedChart.Legends[0].Enabled = false;
            // Legends stay on only for CNR, SV and DOP, the charts with several series whose
            // LegendText is set below.
            AccelerChart.Legends[0].Enabled = false;
            fixQualityChart.Legends[0].Enabled = false;
            verticalChart.Legends[0].Enabled = false;

            //Set input new serirs
            speedChart.Series.Add(SpeedSeries);
            AccelerChart.Series.Add(AccelerSeries);
            // signalSeries is the first series added to CNRChart, so it becomes
            // CNRChart.Series[0], the index that is switched to the secondary Y axis below.
            CNRChart.Series.Add(signalSeries);
            fixQualityChart.Series.Add(fixQualitySeries);
            SVChart.Series.Add(SVUseSeries);
            SVChart.Series.Add(SVViewSeries);
            DOPChart.Series.Add(PDOPSeries);
            DOPChart.Series.Add(HDOPSeries);
            DOPChart.Series.Add(VDOPSeries);
            verticalChart.Series.Add(heightSeries);

            CNRChart.Series.Add(minCNRSeries);
            CNRChart.Series.Add(maxCNRSeries);

            //Major grid line style
            speedChart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            speedChart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            AccelerChart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            AccelerChart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            fixQualityChart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            fixQualityChart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            SVChart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            SVChart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            DOPChart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            DOPChart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            verticalChart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            verticalChart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            CNRChart.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            CNRChart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            CNRChart.ChartAreas[0].AxisY2.MajorGrid.LineDashStyle = ChartDashStyle.NotSet;

            //Chart Zooming
            speedChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            speedChart.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
            speedChart.ChartAreas[0].AxisX.LabelStyle.Format = "{0:0.00}";
            speedChart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:0.00}";
            // Each chart starts with its X minimum at 1; the addData_ methods overwrite it on
            // every sample as the window slides.
            speedChart.ChartAreas[0].AxisX.Minimum = 1;
            AccelerChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            AccelerChart.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
            AccelerChart.ChartAreas[0].AxisX.LabelStyle.Format = "{0:0.00}";
            AccelerChart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:0.00}";
            AccelerChart.ChartAreas[0].AxisX.Minimum = 1;
            CNRChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            CNRChart.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
            CNRChart.ChartAreas[0].AxisX.LabelStyle.Format = "{0.00}";
            CNRChart.ChartAreas[0].AxisY.LabelStyle.Format = "{0}";
            CNRChart.ChartAreas[0].AxisX.Minimum = 1;
            CNRChart.ChartAreas[0].AxisY.Minimum = 0;
            // Fixed ranges: CN values on the primary axis from 0 to 80, and the signal state on
            // the secondary axis from -3 to 4, whose labels CNRChart_Customize replaces.
            CNRChart.ChartAreas[0].AxisY.Maximum = 80;
            CNRChart.ChartAreas[0].AxisY2.Minimum = -3;
            CNRChart.ChartAreas[0].AxisY2.Maximum = 4;

            // Series Name
            minCNRSeries.LegendText = "Min CN";
            maxCNRSeries.LegendText = "Max CN";
            signalSeries.LegendText = "Signal";
            CNRChart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
            // Series[0] is signalSeries, so the signal state is plotted against AxisY2 rather than
            // the 0 to 80 CN axis.
            CNRChart.Series[0].YAxisType = AxisType.Secondary;

            speedChart.ChartAreas[0].AxisY.Minimum = 0;

            // Bind Y data
            signalSeries.Points.DataBindY(signal);

            fixQualityChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            fixQualityChart.ChartAreas[0].AxisX.LabelStyle.Format = "{#.00}";
            fixQualityChart.ChartAreas[0].AxisY.LabelStyle.Format = "{#}";
            fixQualityChart.ChartAreas[0].AxisX.Minimum = 1;
            // Fix quality has a fixed Y range of -1 to 3 and only its X axis is zoomable; its
            // wheel handler, resize_1_Axis_MouseWheel, leaves Y alone.
            fixQualityChart.ChartAreas[0].AxisY.Minimum = -1;
            fixQualityChart.ChartAreas[0].AxisY.Maximum = 3;
            // Seeds the series with one point for each value in fix, -1 through 3, as the signal
            // array does for signalSeries with 0 through 4. Field initializers run before the
            // constructor body, so both arrays are filled here. resetChart clears these seed
            // points.
            fixQualitySeries.Points.DataBindY(fix);

            SVChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            SVChart.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
            SVChart.ChartAreas[0].AxisX.LabelStyle.Format = "{0.00}";
            SVChart.ChartAreas[0].AxisY.LabelStyle.Format = "{0}";
            SVChart.ChartAreas[0].AxisX.Minimum = 1;

            SVUseSeries.LegendText = "In Use";
            SVViewSeries.LegendText = "In View";

            DOPChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            DOPChart.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
            DOPChart.ChartAreas[0].AxisX.LabelStyle.Format = "{0.00}";
            DOPChart.ChartAreas[0].AxisY.LabelStyle.Format = "{0.00}";
            DOPChart.ChartAreas[0].AxisX.Minimum = 1;

            PDOPSeries.LegendText = "PDOP";
            HDOPSeries.LegendText = "HDOP";
            VDOPSeries.LegendText = "VDOP";

            verticalChart.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            verticalChart.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
            verticalChart.ChartAreas[0].AxisX.LabelStyle.Format = "{0:0.00}";
            verticalChart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:0.00}";
            verticalChart.ChartAreas[0].AxisX.Minimum = 1;
        }

        /// <summary>
        /// Creates Documents\QuaroRo\Chart, which control_File writes into; CreateDirectory does
        /// nothing if the folder already exists.
        /// </summary>
        private void Statistic_ChartForm_Load(object sender, EventArgs e)
        {
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\QuaroRo\Chart");
        }
        #region Data Setting
        /// <summary>
        /// Adds a speed sample and derives acceleration from it. The window check runs before the
        /// add and before timeSpeed++, so the series holds 1801 points. At timeSpeed 1801 the point
        /// at x 0 is removed, the new point goes in at 1801 and the minimum becomes 1.
        /// </summary>
        public void addData_Speed(float speed)
        {
            if (timeSpeed == 0)
            {
                speedChart.Legends[0].Enabled = false;
            }
            if (timeSpeed > 1800)
            {
                SpeedSeries.Points.RemoveAt(0);
                // Moving the X minimum with each removal keeps the visible window starting at the
                // oldest kept point.
                speedChart.ChartAreas[0].AxisX.Minimum = timeSpeed - 1800;
            }
            else
                speedChart.ChartAreas[0].AxisX.Minimum = 1;
            SpeedSeries.Points.AddXY(timeSpeed, speed);
            // The acceleration array keeps the previous and current speed, and their difference is
            // passed on as the acceleration value; for example, speeds 10 then 12 give 2. On the
            // very first call the previous entry is 0, so the first value equals the speed.
            // resetChart does not clear this pair.
            acceleration[0] = acceleration[1];
            acceleration[1] = speed;
            addData_Acceler(acceleration[1] - acceleration[0]);
            timeSpeed++;
            speedChart.ChartAreas[0].RecalculateAxesScale();
            Speed_Save = speed;
        }
        /// <summary>
        /// Called only from addData_Speed, once per speed sample. Here the counter increments
        /// before the window check, so the series holds 1800 points, one fewer than the speed
        /// series.
        /// </summary>
        void addData_Acceler(float acc)
        {
            if (timeAcc == 0)
            {
                AccelerChart.Legends[0].Enabled = false;
            }
            AccelerSeries.Points.AddXY(timeAcc, acc);
            timeAcc++;
            // Rounding to four decimals happens after the point is plotted, so only Acc_Save and
            // the CSV get the rounded value; for example, 0.123456 is stored as 0.1235.
            acc = Convert.ToSingle(Math.Round(acc, 4));
            if (timeAcc > 1800)
            {
                AccelerSeries.Points.RemoveAt(0);
                AccelerChart.ChartAreas[0].AxisX.Minimum = timeAcc - 1800;
            }
            else
                AccelerChart.ChartAreas[0].AxisX.Minimum = 1;
            if (timeAcc > 0)
                AccelerChart.ChartAreas[0].RecalculateAxesScale();
            Acc_Save = acc;
        }
        /// <summary>
        /// Adds min and max CN at timeCNR with the same 1800-point window. Trimming also removes
        /// the oldest signalSeries point, so addData_Signal, which never trims, keeps that series
        /// bounded only when it is called in step with this method.
        /// </summary>
        public void addData_CNR(float minCNR, float maxCNR)
        {
            minCNRSeries.Points.AddXY(timeCNR, minCNR);
            maxCNRSeries.Points.AddXY(timeCNR, maxCNR);
            timeCNR++;
            if (timeCNR > 1800)
            {
                minCNRSeries.Points.RemoveAt(0);
                maxCNRSeries.Points.RemoveAt(0);
                signalSeries.Points.RemoveAt(0);
                CNRChart.ChartAreas[0].AxisX.Minimum = timeCNR - 1800;
            }
            else
                CNRChart.ChartAreas[0].AxisX.Minimum = 1;
            if (timeCNR > 0)
                CNRChart.ChartAreas[0].RecalculateAxesScale();
            MinCN_Save = minCNR;
            MaxCN_Save = maxCNR;
        }

        /// <summary>
        /// Texts for the AxisY2 labels, matched by label position. If the axis produces one label
        /// per unit from -3 to 4, there are eight labels, and positions 4, 5 and 6 fall on values
        /// 1, 2 and 3, giving NF, 2D and 3D. More than eight labels would run past the array.
        /// </summary>
        string[] signalFix = new string[] {"","","","","NF","2D","3D",""};
        /// <summary>
        /// Y values bound into signalSeries in the constructor, before any real sample arrives.
        /// </summary>
        int[] signal = new int[] { 0, 1, 2, 3, 4 };
        /// <summary>
        /// Raised by the chart before drawing; it overwrites the text of each secondary-axis custom
        /// label, in order, from signalFix.
        /// </summary>
        private void CNRChart_Customize(object sender, EventArgs e)
        {
            int index = 0;

            foreach (CustomLabel label in CNRChart.ChartAreas[0].AxisY2.CustomLabels)
            {
                label.Text = this.signalFix[index];
                index = index + 1;
            }
        }

        /// <summary>
        /// Previous and current speed at index 0 and 1, carried between calls to addData_Speed.
        /// </summary>
        float[] acceleration = new float[2];

        /// <summary>
        /// Appends a signal state at timeSignal without trimming or rescaling; the parameter hides
        /// the signal array field inside this method.
        /// </summary>
        public void addData_Signal(int signal)
        {
            this.signalSeries.Points.AddXY(this.timeSignal, signal);
            this.timeSignal++;
            Signal_Save = signal;
        }

        /// <summary>
        /// Labels for the fix quality Y axis, by position. With one label per unit over -1 to 3,
        /// the five positions read blank, Invalid, SPS, DGPS, blank, matching the values 0, 1 and 2
        /// used in fixQualityChart_MouseMove.
        /// </summary>
        string[] fixQuality = new string[] { "", "Invalid", "SPS", "DGPS", "" };
        int[] fix = new int[] { -1, 0, 1, 2, 3 };

        /// <summary>
        /// Appends a fix quality value with the 1800-point window. Rescaling is gated on
        /// timeSignal, the counter addData_Signal advances, not on timeFixQuality.
        /// </summary>
        public void addData_fixQuality(int signal)
        {
            this.fixQualitySeries.Points.AddXY(this.timeFixQuality, signal);
            this.timeFixQuality++;
            if (this.timeFixQuality > 1800)
            {
                this.fixQualitySeries.Points.RemoveAt(0);
                this.fixQualityChart.ChartAreas[0].AxisX.Minimum = this.timeFixQuality - 1800;
            }
            else
                this.fixQualityChart.ChartAreas[0].AxisX.Minimum = 1;
            if (timeSignal > 0)
            {
                this.fixQualityChart.ChartAreas[0].RecalculateAxesScale();
            }
            Quaility_Save = signal;
        }

        /// <summary>
        /// Appends satellites in use and in view at the same X and trims both together, so the two
        /// series keep equal lengths.
        /// </summary>
        public void addData_SV(int use, int view)
        {
            this.SVUseSeries.Points.AddXY(this.timeSV, use);
            this.SVViewSeries.Points.AddXY(this.timeSV, view);
            this.timeSV++;
            if (this.timeSV > 1800)
            {
                this.SVUseSeries.Points.RemoveAt(0);
                this.SVViewSeries.Points.RemoveAt(0);
                this.SVChart.ChartAreas[0].AxisX.Minimum = this.timeSV - 1800;
            }
            else
                this.SVChart.ChartAreas[0].AxisX.Minimum = 1;
            if (this.timeSV >= 0)
            {
                this.SVChart.ChartAreas[0].RecalculateAxesScale();
            }
            SVInUse_Save = use;
            SVInView_Save = view;
        }

        /// <summary>
        /// Same pattern for the three DOP values, which share one X per sample and are trimmed
        /// together.
        /// </summary>
        public void addData_DOP(float PDOP, float HDOP, float VDOP)
        {
            this.PDOPSeries.Points.AddXY(this.timeDOP, PDOP);
            this.HDOPSeries.Points.AddXY(this.timeDOP, HDOP);
            this.VDOPSeries.Points.AddXY(this.timeDOP, VDOP);
            this.timeDOP++;
            Axis ax = this.DOPChart.ChartAreas[0].AxisX;
            if (this.timeDOP > 1800)
            {
                this.PDOPSeries.Points.RemoveAt(0);
                this.HDOPSeries.Points.RemoveAt(0);
                this.VDOPSeries.Points.RemoveAt(0);
                this.DOPChart.ChartAreas[0].AxisX.Minimum = this.timeDOP - 1800;
            }
            else
                this.DOPChart.ChartAreas[0].AxisX.Minimum = 1;
            if (this.timeDOP >= 0)
            {
                this.DOPChart.ChartAreas[0].RecalculateAxesScale();
            }
            PDOP_Save = PDOP;
            HDOP_Save = HDOP;
            VDOP_Save = VDOP;
        }

        /// <summary>
        /// Height samples use the same 1800-point window. For example, the sample at x 1800 makes
        /// timeHeight 1801, which drops the point at x 0 and sets the minimum to 1.
        /// </summary>
        public void addData_Vertical(float height)
        {
            this.heightSeries.Points.AddXY(this.timeHeight, height);
            this.timeHeight++;
            Axis ay = this.verticalChart.ChartAreas[0].AxisX;
            if (this.timeHeight > 1800)
            {
                this.heightSeries.Points.RemoveAt(0);
                this.verticalChart.ChartAreas[0].AxisX.Minimum = this.timeHeight - 1800;
            }
            else
                this.verticalChart.ChartAreas[0].AxisX.Minimum = 1;
            if (this.timeHeight >= 0)
                this.verticalChart.ChartAreas[0].RecalculateAxesScale();
            Vertical_Save = height;
        }
        #endregion

        #region Chart - MouseMove & Customize Interval
        /// <summary>
        /// Overwrites the fix quality Y axis labels in order from fixQuality; as with
        /// CNRChart_Customize, the array needs an entry for every label present.
        /// </summary>
        private void fixQualityChart_Customize(object sender, EventArgs e)
        {
            int index = 0;

            foreach (CustomLabel label in this.fixQualityChart.ChartAreas[0].AxisY.CustomLabels)
            {
                label.Text = this.fixQuality[index];
                index = index + 1;
            }
        }
        // toolTip position
        Point? prevPosition = null;

        /// <summary>
        /// prevPosition is shared by all seven MouseMove handlers, so a move reported at the same
        /// coordinates as the last handled one, on any chart, is skipped. Otherwise old tips are
        /// removed and the point under the cursor, if any, is shown 15 pixels above it. When
        /// several points are hit, each Show replaces the one before.
        /// </summary>
        private void speedChart_MouseMove(object sender, MouseEventArgs e)
        {
            var pos = e.Location;
            if (this.speedChart.Series.Count == 0 || (this.prevPosition.HasValue && pos == this.prevPosition.Value))
                return;

            this.tooltip.RemoveAll();
            this.prevPosition = pos;
            var results = this.speedChart.HitTest(pos.X, pos.Y, false, ChartElementType.DataPoint);
            foreach (var result in results)
            {
                DataPoint point = result.Object as DataPoint;
                if (point != null)
                {
                    // Shows elapsed seconds and speed in km/h with up to three decimals.
                    if (result.ChartElementType == ChartElementType.DataPoint)
                        this.tooltip.Show(point.XValue + "s, " + point.YValues[0].ToString("0.###") + "km/h", this.speedChart, pos.X, pos.Y - 15);
                }
            }
        }

        private void AccelerChart_MouseMove(object sender, MouseEventArgs e)
        {
            var pos = e.Location;
            if (this.AccelerChart.Series.Count == 0 || (this.prevPosition.HasValue && pos == this.prevPosition.Value))
                return;

            this.tooltip.RemoveAll();
            this.prevPosition = pos;
            var results = this.AccelerChart.HitTest(pos.X, pos.Y, false, ChartElementType.DataPoint);
            foreach (var result in results)
            {
                DataPoint point = result.Object as DataPoint;
                if (point != null)
                {

                    if (result.ChartElementType == ChartElementType.DataPoint)
                        this.tooltip.Show(point.XValue + "s, " + point.YValues[0].ToString("0.###") + "km/h^2", this.AccelerChart, pos.X, pos.Y - 15);
                }
            }
        }

        /// <summary>
        /// Decides whether a hit point is a signal state or a CN value. A Y under 4 whose position
        /// on the primary 0 to 80 axis lies below the chart's mid-height is labelled as a state. At
        /// a chart height of 418 the middle is 209 pixels: a Y of 2 maps near the bottom of that
        /// axis and shows 2D, while a CN of 45 sits higher and shows dB.
        /// </summary>
        private void CNRChart_MouseMove(object sender, MouseEventArgs e)
        {
            var pos = e.Location;
            if (this.CNRChart.Series.Count == 0 || (this.prevPosition.HasValue && pos == this.prevPosition.Value))
                return;
            this.tooltip.RemoveAll();
            this.prevPosition = pos;
            var results = this.CNRChart.HitTest(pos.X, pos.Y, false, ChartElementType.DataPoint);
            foreach (var result in results)
            {
                DataPoint point = result.Object as DataPoint;
                if (point != null)
                {
                    double pointYPixel = result.ChartArea.AxisY.ValueToPixelPosition(point.YValues[0]);
                    int height = this.CNRChart.Height;
                    if (result.ChartElementType == ChartElementType.DataPoint)
                    {
                        // A Y under 4 in the lower half that is not exactly 1, 2 or 3 matches none
                        // of the inner cases, so no tip is shown.
                        if ((height / 2) < pointYPixel && point.YValues[0] < 4)
                        {
                            if (point.YValues[0] == 1)
                                this.tooltip.Show("X=" + point.XValue + "s, Nofix", this.CNRChart, pos.X, pos.Y - 15);
						    else if (point.YValues[0] == 2)
                                this.tooltip.Show("X=" + point.XValue + "s, 2D", this.CNRChart, pos.X, pos.Y - 15);
						    else if (point.YValues[0] == 3)
                                this.tooltip.Show("X=" + point.XValue + "s, 3D", this.CNRChart, pos.X, pos.Y - 15);
                        }
						    else
						        this.tooltip.Show(point.XValue + "s, " + point.YValues[0] + "dB", this.CNRChart, pos.X, pos.Y - 15);
                    }
                }
            }
        }

        /// <summary>
        /// Only Y values 0, 1 and 2 get a tooltip (Invalid, SPS, DGPS); the seeded -1 and 3 points
        /// and any other value show none.
        /// </summary>
        private void fixQualityChart_MouseMove(object sender, MouseEventArgs e)
        {
            var pos = e.Location;
            if (this.fixQualityChart.Series.Count == 0 || (this.prevPosition.HasValue && pos == this.prevPosition.Value))
                return;
            this.tooltip.RemoveAll();
            this.prevPosition = pos;
            var results = this.fixQualityChart.HitTest(pos.X, pos.Y, false, ChartElementType.DataPoint);
            foreach (var result in results)
            {
                DataPoint point = result.Object as DataPoint;
                if (point != null)
                {
                    if (result.ChartElementType == ChartElementType.DataPoint)
                    {
                        if (point.YValues[0] == 0)
                            this.tooltip.Show(point.XValue + "s, Invalid", this.fixQualityChart, pos.X, pos.Y - 15);
					    else if (point.YValues[0] == 1)
                            this.tooltip.Show(point.XValue + "s, SPS", this.fixQualityChart, pos.X, pos.Y - 15);
					    else if (point.YValues[0] == 2)
                            this.tooltip.Show(point.XValue + "s, DGPS", this.fixQualityChart, pos.X, pos.Y - 15);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the satellite count as the raw Y value after the seconds.
        /// </summary>
        private void SVChart_MouseMove(object sender, MouseEventArgs e)
        {
            var pos = e.Location;
            if (this.SVChart.Series.Count == 0 || (this.prevPosition.HasValue && pos == this.prevPosition.Value))
                return;
            this.tooltip.RemoveAll();
            this.prevPosition = pos;
            var results = this.SVChart.HitTest(pos.X, pos.Y, false, ChartElementType.DataPoint);
            foreach (var result in results)
            {
                DataPoint point = result.Object as DataPoint;
                if (point != null)
                {
                    if (result.ChartElementType == ChartElementType.DataPoint)
                        this.tooltip.Show(point.XValue + "s, " + point.YValues[0], this.SVChart, pos.X, pos.Y - 15);
                }
            }
        }

        /// <summary>
        /// Shows the hit point's DOP value to three decimals, whichever of the three DOP series it
        /// belongs to.
        /// </summary>
        private void DOPChart_MouseMove(object sender, MouseEventArgs e)
        {
            var pos = e.Location;

            if (this.DOPChart.Series.Count == 0 || (this.prevPosition.HasValue && pos == this.prevPosition.Value))
                return;

            this.tooltip.RemoveAll();
            this.prevPosition = pos;
            var results = this.DOPChart.HitTest(pos.X, pos.Y, false, ChartElementType.DataPoint);
            foreach (var result in results)
            {
                DataPoint point = result.Object as DataPoint;
                if (point != null)
                {
                    double pointXPixel = result.ChartArea.AxisX.ValueToPixelPosition(point.XValue);
                    double pointYPixel = result.ChartArea.AxisY.ValueToPixelPosition(point.YValues[0]);

                    if (result.ChartElementType == ChartElementType.DataPoint)
                    {
                        double xValue = result.ChartArea.AxisX.PixelPositionToValue(pos.X);
                        double yValue = result.ChartArea.AxisY.PixelPositionToValue(pos.Y);
                        this.tooltip.Show(point.XValue + "s, " + point.YValues[0].ToString("0.###"), this.DOPChart, pos.X, pos.Y - 15);
                    }
                }
            }
        }

        /// <summary>
        /// Same tooltip for the height series, in metres.
        /// </summary>
        private void verticalChart_MouseMove(object sender, MouseEventArgs e)
        {
            var pos = e.Location;

            if (this.verticalChart.Series.Count == 0 || (this.prevPosition.HasValue && pos == this.prevPosition.Value))
                return;

            this.tooltip.RemoveAll();
            this.prevPosition = pos;
            var results = this.verticalChart.HitTest(pos.X, pos.Y, false, ChartElementType.DataPoint);
            foreach (var result in results)
            {
                DataPoint point = result.Object as DataPoint;
                if (point != null)
                {
                    double pointXPixel = result.ChartArea.AxisX.ValueToPixelPosition(point.XValue);
                    double pointYPixel = result.ChartArea.AxisY.ValueToPixelPosition(point.YValues[0]);

                    if (result.ChartElementType == ChartElementType.DataPoint)
                    {
                        double xValue = result.ChartArea.AxisX.PixelPositionToValue(pos.X);
                        double yValue = result.ChartArea.AxisY.PixelPositionToValue(pos.Y);
                        this.tooltip.Show(point.XValue + "s, " + point.YValues[0].ToString("0.###") + "m", this.verticalChart, pos.X, pos.Y - 15);
                    }
                }
            }
        }
        #endregion
        #region Chart MouseWheel Event - Zoom in function
        /// <summary>
        /// Shared wheel handler for the six charts that zoom both axes. Scrolling up centres a view
        /// of the current span on the value under the cursor: with an X view of 100 to 400 and the
        /// cursor at 300, the half-span is 150 and the new view is 150 to 450. Any exception from
        /// the axis calls is swallowed.
        /// </summary>
        private void resize_2_Axis_MouseWheel(object sender, MouseEventArgs e)
        {
            // The sender is cast to Chart, so this handler must only be wired to chart events.
            Chart tChart = (Chart)sender;
            Axis xAxis = tChart.ChartAreas[0].AxisX;
            Axis yAxis = tChart.ChartAreas[0].AxisY;
            try
            {
                // When mouse scroll down , set Zoom to Fullview
                if (e.Delta < 0)
                {
                    xAxis.ScaleView.ZoomReset();
                    yAxis.ScaleView.ZoomReset();
                }
                else if (e.Delta > 0)// When mouse scroll up, set Zoom at mouse position, to easily analyze data
                {
                    var xMin = xAxis.ScaleView.ViewMinimum;
                    var xMax = xAxis.ScaleView.ViewMaximum;
                    var yMin = yAxis.ScaleView.ViewMinimum;
                    var yMax = yAxis.ScaleView.ViewMaximum;

                    var posXStart = xAxis.PixelPositionToValue(e.Location.X) - (xMax - xMin) / 2;
                    var posXFinish = xAxis.PixelPositionToValue(e.Location.X) + (xMax - xMin) / 2;
                    var posYStart = yAxis.PixelPositionToValue(e.Location.Y) - (yMax - yMin) / 2;
                    var posYFinish = yAxis.PixelPositionToValue(e.Location.Y) + (yMax - yMin) / 2;

                    xAxis.ScaleView.Zoom(posXStart, posXFinish);
                    yAxis.ScaleView.Zoom(posYStart, posYFinish);
                }
            }
            catch { }
        }

        /// <summary>
        /// X-only version used by fixQualityChart, keeping its fixed Y range. The same centring
        /// applies; for example, a view of 1 to 601 with the cursor at 400 becomes 100 to 700.
        /// </summary>
        private void resize_1_Axis_MouseWheel(object sender, MouseEventArgs e)
        {
            Chart tChart = (Chart)sender;
            Axis xAxis = tChart.ChartAreas[0].AxisX;
            try
            {
                if (e.Delta < 0)
                {
                    xAxis.ScaleView.ZoomReset();
                }
                else if (e.Delta > 0)
                {
                    var xMin = xAxis.ScaleView.ViewMinimum;
                    var xMax = xAxis.ScaleView.ViewMaximum;

                    var posXStart = xAxis.PixelPositionToValue(e.Location.X) - (xMax - xMin) / 2;
                    var posXFinish = xAxis.PixelPositionToValue(e.Location.X) + (xMax - xMin) / 2;

                    xAxis.ScaleView.Zoom(posXStart, posXFinish);
                }
            }
            catch { }
        }
        #endregion
        #region Reset Chart env
        /// <summary>
        /// Clears every series, including the seed points bound in the constructor, and sets all
        /// counters to 0, so the next samples start at x 0. Axis minimums stay as they are until
        /// the next addData_ call sets them; the acceleration pair and the CSV writer are
        /// untouched.
        /// </summary>
        public void resetChart()
        {
            SpeedSeries.Points.Clear();
            AccelerSeries.Points.Clear();
            minCNRSeries.Points.Clear();
            maxCNRSeries.Points.Clear();
            signalSeries.Points.Clear();
            fixQualitySeries.Points.Clear();
            SVUseSeries.Points.Clear();
            SVViewSeries.Points.Clear();
            PDOPSeries.Points.Clear();
            HDOPSeries.Points.Clear();
            VDOPSeries.Points.Clear();
            heightSeries.Points.Clear();

            timeSpeed = 0;
            timeAcc = 0;
            timeCNR = 0;
            timeSignal = 0;
            timeFixQuality = 0;
            timeSV = 0;
            timeDOP = 0;
            timeHeight = 0;

            // Drops a series at index 1 on the speed and acceleration charts when one exists,
            // keeping the live series at index 0.
            if (speedChart.Series.Count > 1)
                speedChart.Series.RemoveAt(1);
            if (AccelerChart.Series.Count > 1)
                AccelerChart.Series.RemoveAt(1);
        }
        #endregion

        #region "Opened data graph"
        private void speedChart_MouseDown(object sender, MouseEventArgs e)
        {
            // On a right click, and only when the parent's chipVersion is 4, attaches cm to the
            // speed chart. Nothing here removes it again, so it stays for later clicks.
            if (e.Button == MouseButtons.Right && parentForm.chipVersion == 4)
            {
                speedChart.ContextMenu = cm;
            }
        }
        private void AccelerChart_MouseDown(object sender, MouseEventArgs e)
        {
            // Same rule for the acceleration chart, which gets cm2.
            if (e.Button == MouseButtons.Right && parentForm.chipVersion == 4)
            {
                AccelerChart.ContextMenu = cm2;
            }
        }
        #endregion
    }
}
