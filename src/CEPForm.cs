/*
 * Collects latitude/longitude fixes, measures each fix's distance in metres and direction from
 * their running mean, and plots them around that mean with CEP50, R95 and R99 circles plus DRMS
 * figures. SetData parses a fix, updates the running means and calls Calculate, which refreshes
 * every entry's Distance and Angle, the spreads and the pixels-per-metre scale. Invalidating the
 * form makes its Paint handler invalidate the picture box, whose Paint handler redraws the whole
 * Canvas bitmap through DrawCanvas, DrawScale and DrawPoint. Resizing rebuilds the Canvas and the
 * layout, and a close by the user only hides the form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Diagnostics;

namespace QuaroRo
{
    public class CEPForm : Form
    {
        public enum GaussSphere
        {
            Beijing54,
            Xian80,
            WGS84
        };
        /// <summary>
        /// Margin in pixels around the controls; DrawScale also uses it as the point count that
        /// must be exceeded before circles and statistics appear.
        /// </summary>
        private const int EdgeDistance = 10;
        /// <summary>
        /// Off-screen bitmap sized to the picture box; SetBasePara replaces it on resize so its
        /// size tracks the control.
        /// </summary>
        private Bitmap Canvas;
        /// <summary>
        /// Centre of the canvas; DrawCanvas moves the origin here so the running mean sits at
        /// (0,0).
        /// </summary>
        private Point OriginalPoint;
        private ArrayList DataArray;
        /// <summary>
        /// Running mean latitude (MeanX) and longitude (MeanY) in degrees, updated incrementally by
        /// SetData.
        /// </summary>
        private double MeanX;
        private double MeanY;
        /// <summary>
        /// Largest distance in metres from the mean that Calculate has seen; Calculate only ever
        /// raises it, and only Reset or the near-zero branch brings it back to 0.
        /// </summary>
        private double MaxDistance;
        /// <summary>
        /// Pixels per metre, chosen so the farthest point lands just inside the smaller
        /// half-dimension of the picture box.
        /// </summary>
        private float MyScale;
        /// <summary>
        /// Root-mean-square north (StdX) and east (StdY) spreads in metres, combined as DRMS in
        /// DrawScale.
        /// </summary>
        private double StdX;
        private double StdY;
        /// <summary>
        /// Running means of latitude and longitude in radians, the reference Calculate measures the
        /// spreads from.
        /// </summary>
        private double MeanX2;
        private double MeanY2;
        /// <summary>
        /// Set to 1 for the duration of Calculate; DrawScale leaves the DRMS labels unchanged while
        /// it is 1.
        /// </summary>
        private int Locker;
        private Stopwatch SW;
        private System.Windows.Forms.PictureBox pictureBoxCanvas;
        private System.Windows.Forms.Label labelCEP50;
        private System.Windows.Forms.Label labelR95;
        private System.Windows.Forms.Label labelR99;
        private System.Windows.Forms.Label labelTotalPoint;
        private System.Windows.Forms.Label labelDRMS;
        private System.Windows.Forms.Label label2DRMS;
        private System.Windows.Forms.GroupBox groupBoxResults;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The owning MainForm becomes the MDI parent; FormClosing later casts MdiParent back to
        /// MainForm.
        /// </summary>
        public CEPForm(MainForm form)
        {
            InitializeComponent();
            this.MdiParent = form;
            Control.CheckForIllegalCrossThreadCalls = false;
            // The first canvas and centre come from the designer size; SetBasePara rebuilds both
            // on every resize.
            Canvas = new Bitmap(pictureBoxCanvas.Width, pictureBoxCanvas.Height);
            OriginalPoint = new Point(pictureBoxCanvas.Width / 2, pictureBoxCanvas.Height / 2);
            DataArray = new ArrayList();
            MeanX = MeanY = 0;
            MaxDistance = 0;
            MyScale = 1.0f;
            StdX = StdY = 0;
            MeanX2 = MeanY2 = 0;
            Locker = 0;
            SW = new Stopwatch();
        }
        /// <summary>
        /// 0 resets, 1 starts and 2 stops the stopwatch; any other value does nothing.
        /// </summary>
        public void SetStopWatch(int opt)
        {
            if (opt == 0)
            {
                SW.Reset();
            }
            else if (opt == 1)
            {
                SW.Start();
            }
            else if (opt == 2)
            {
                SW.Stop();
            }
        }
        /// <summary>
        /// Redraws the whole canvas on every paint and then copies it onto the picture box at full
        /// size; nothing is drawn while the form is minimized.
        /// </summary>
        private void pictureBoxCanvas_Paint(object sender, PaintEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                Rectangle rc = new Rectangle(0, 0, Canvas.Width, Canvas.Height);
                Rectangle rc2 = new Rectangle(0, 0, pictureBoxCanvas.Width, pictureBoxCanvas.Height);
                DrawCanvas();
                e.Graphics.DrawImage(Canvas, rc2, rc, GraphicsUnit.Pixel);

                // Painting starts the stopwatch if it is not already running, so timing begins at
                // the first visible frame.
                if (!SW.IsRunning)      SW.Start();
            }
        }
        /// <summary>
        /// Any repaint of the form, such as the Invalidate in SetData, cascades into a repaint of
        /// the picture box.
        /// </summary>
        private void CEPForm_Paint(object sender, PaintEventArgs e)
        {
            pictureBoxCanvas.Invalidate(false);
        }
        /// <summary>
        /// Expects latitude as ddmm.mmmm and longitude as dddmm.mmmm with hemisphere letters; fixes
        /// with an empty coordinate, or whose latitude or longitude works out to exactly 0, are
        /// dropped.
        /// </summary>
        public void SetData(String latitude, String ns, String longitude, String ew)
        {
            string str;
            if (latitude != null && latitude.Length != 0 && longitude != null && longitude.Length != 0)
            {
                // Degrees from the leading two digits plus minutes over 60, rounded to six
                // decimals through the string: "3130.5000" gives 31 + 30.5/60 = 31.508333.
                str = (Convert.ToInt16(latitude.Substring(0, 2)) + Convert.ToDouble(latitude.Substring(2)) / 60.0).ToString("#0.000000");
                double lat = Convert.ToDouble(str);
                if (ns == "S")
                    lat = -1.0 * lat;

                // Longitude has three degree digits: "12130.0000" gives 121 + 30/60 = 121.500000.
                str = (Convert.ToInt16(longitude.Substring(0, 3)) + Convert.ToDouble(longitude.Substring(3)) / 60.0).ToString("##0.000000");
                double lon = Convert.ToDouble(str);
                if (ew == "W")
                    lon = -1.0 * lon;

                if (latitude.Length != 0 && longitude.Length != 0 && lat != 0.0 && lon != 0.0)
                {
                    double lat2 = lat * Math.PI / 180.0;
                    double lon2 = lon * Math.PI / 180.0;

                    // Recovers each sum as mean times old count so the means update without
                    // rescanning; with mean 10 over 2 points, adding 13 gives (20 + 13) / 3 = 11.
                    double sumX = MeanX * DataArray.Count;
                    double sumY = MeanY * DataArray.Count;
                    double sumX2 = MeanX2 * DataArray.Count;
                    double sumY2 = MeanY2 * DataArray.Count;
                    // SN is the insertion index; Distance and Angle stay -1 until Calculate fills
                    // them in just below.
                    CEPEntry ce = new CEPEntry(DataArray.Count, lat, lon, -1, -1);
                    DataArray.Add(ce);

                    MeanX = (sumX + lat) / DataArray.Count;
                    MeanY = (sumY + lon) / DataArray.Count;

                    MeanX2 = (sumX2 + lat2) / DataArray.Count;
                    MeanY2 = (sumY2 + lon2) / DataArray.Count;

                    Calculate();
                    this.Invalidate(false);
                }
            }
        }
        /// <summary>
        /// Recomputes every entry against the current mean, since each new fix moves the mean, then
        /// derives the spreads and the drawing scale.
        /// </summary>
        private void Calculate()
        {
            Locker = 1;
            StdX = 0;
            StdY = 0;

            for (int i = 0; i < DataArray.Count; i++)
            {
                CEPEntry ce = (CEPEntry)DataArray[i];

                ce.Distance = DistanceOfTwoPoints(ce.Latitude, ce.Longitude, MeanX, MeanY, GaussSphere.WGS84);
                ce.Angle = TrueBearingOfTwoPoints2D(ce.Latitude, ce.Longitude, MeanX, MeanY);

                // CEPEntry is a struct, so ce is an unboxed copy; without storing it back the new
                // Distance and Angle would be lost.
                DataArray[i] = ce;

                if (ce.Distance > MaxDistance)
                {
                    MaxDistance = ce.Distance;
                }

                double lat1 = ce.Latitude * Math.PI / 180.0;
                double lon1 = ce.Longitude * Math.PI / 180.0;
                // Radian offsets times 6378137 m give metres, east offsets shrunk by cos of the
                // mean latitude. The squares are summed here, then averaged and square-rooted below.
                StdX += 6378137 * (lat1 - MeanX2) * (6378137 * (lat1 - MeanX2));
                StdY += 6378137 * Math.Cos(MeanX2) * (lon1 - MeanY2) * 6378137 * Math.Cos(MeanX2) * (lon1 - MeanY2);
            }
            // SetData calls this only after adding a point, so the count here is at least 1.
            StdX = StdX / DataArray.Count;
            StdY = StdY / DataArray.Count;
            StdX = Math.Sqrt(StdX);
            StdY = Math.Sqrt(StdY);

            Locker = 0;
            // Below a tenth of a millimetre every point sits on the mean, so the scale falls back
            // to 1 instead of dividing by a near-zero distance.
            if (MaxDistance > 0.0001)
            {
                // Uses the smaller side less 20 pixels: on a 438 x 319 box the radius is (319 -
                // 20) * 0.5 = 149.5 pixels, so a 10 m maximum gives 14.95 pixels per metre.
                if (pictureBoxCanvas.Width > pictureBoxCanvas.Height)
                    MyScale = ((float)(pictureBoxCanvas.Height - 20) * 0.5f) / (float)MaxDistance;
                else
                    MyScale = ((float)(pictureBoxCanvas.Width - 20) * 0.5f) / (float)MaxDistance;
            }
            else
            {
                MaxDistance = 0;
                MyScale = 1.0f;
            }
        }
        /// <summary>
        /// Draws the grid, scale bar and percentile circles and fills the result labels; the
        /// percentiles come from a distance-sorted copy so DataArray keeps its insertion order.
        /// </summary>
        private void DrawScale(Graphics g)
        {
            SolidBrush brush1 = new SolidBrush(Color.Orange);
            SolidBrush brush2 = new SolidBrush(Color.Black);
            Pen pen1 = new Pen(Color.Red, 2.0f);
            Pen pen2 = new Pen(Color.Green, 2.0f);
            Pen pen3 = new Pen(Color.Purple, 2.0f);
            Pen pen4 = new Pen(Color.LightGray, 1.0f);
            Pen pen5 = new Pen(Color.Black, 2.0f);
            Font font = new Font("Calibri", 8, FontStyle.Regular);
            ArrayList tempArray = new ArrayList();
            for (int j = 0; j < DataArray.Count; j++)
            {
                CEPEntry ce = (CEPEntry)DataArray[j];
                tempArray.Add(ce);
            }
            CEPCompare Comparer = new CEPCompare();
            tempArray.Sort(Comparer);
            // Circles, grid and statistics need more than EdgeDistance points, so at least 11;
            // with fewer only the centre dot and the count are drawn.
            if (tempArray.Count > EdgeDistance && MaxDistance > 0)
            {
                Int32 MaxDistance2 = Convert.ToInt32(Math.Ceiling(MaxDistance));
                // Grid spacing is a tenth of the rounded-up maximum distance, in pixels: a
                // MaxDistance of 7.2 m rounds to 8 m, so lines fall every 0.8 m.
                float step = MaxDistance2 * MyScale / 10;

                // Coordinates are centre-relative, so each pass draws a line on both sides of the
                // origin; lines past the bitmap edge are clipped.
                for (int j = 0; j < (pictureBoxCanvas.Width / step); j++)
                {
                    g.DrawLine(pen4, step * j, (((float)pictureBoxCanvas.Height / 2.0f) * -1.0f), step * j, ((float)pictureBoxCanvas.Height / 2.0f));
                    g.DrawLine(pen4, step * j * -1.0f, (((float)pictureBoxCanvas.Height / 2.0f) * -1.0f), step * j * -1.0f, ((float)pictureBoxCanvas.Height / 2.0f));
                }
                for (int j = 0; j < (pictureBoxCanvas.Height / step); j++)
                {
                    g.DrawLine(pen4, (((float)pictureBoxCanvas.Width / 2.0f) * -1.0f), step * j * -1.0f, ((float)pictureBoxCanvas.Width / 2.0f), step * j * -1.0f);
                    g.DrawLine(pen4, (((float)pictureBoxCanvas.Width / 2.0f) * -1.0f), step * j, ((float)pictureBoxCanvas.Width / 2.0f), step * j);
                }
                // Scale bar one grid step long near the lower-right corner, labelled with that
                // step in metres.
                g.DrawLine(pen5, (pictureBoxCanvas.Width / 2 - step - 10), (pictureBoxCanvas.Height / 2 - 30), (pictureBoxCanvas.Width / 2 - 10), (pictureBoxCanvas.Height / 2 - 30));
                float distanceScale = ((float)MaxDistance2 / 10.0f);
                String temp44 = distanceScale.ToString() + " m";
                SizeF ff = g.MeasureString(temp44, font);
                g.DrawString(temp44, font, brush2, (float)(pictureBoxCanvas.Width / 2 - ff.Width - 10), (float)(pictureBoxCanvas.Height / 2 - 20));

                // Each percentile radius is the sorted entry at index count * p / 100 with integer
                // division: 20 points give indices 10, 19 and 19 for CEP50, R95 and R99, and the
                // index stays below the count.
                CEPEntry ce1 = (CEPEntry)tempArray[tempArray.Count / 2];
                labelCEP50.Text = "CEP50: " + Math.Round(ce1.Distance, 3).ToString() + " m";
                float rate1 = (float)ce1.Distance * MyScale;
                g.DrawEllipse(pen1, rate1 * -1, rate1 * -1, rate1 * 2, rate1 * 2);

                ce1 = (CEPEntry)tempArray[tempArray.Count * 95 / 100];
                labelR95.Text = "R95: " + Math.Round(ce1.Distance, 3).ToString() + " m";
                float rate2 = (float)ce1.Distance * MyScale;
                g.DrawEllipse(pen2, rate2 * -1, rate2 * -1, rate2 * 2, rate2 * 2);

                ce1 = (CEPEntry)tempArray[tempArray.Count * 99 / 100];
                labelR99.Text = "R99: " + Math.Round(ce1.Distance, 3).ToString() + " m";
                float rate3 = (float)ce1.Distance * MyScale;
                g.DrawEllipse(pen3, rate3 * -1, rate3 * -1, rate3 * 2, rate3 * 2);

                // DRMS is sqrt(StdX² + StdY²) in metres: spreads of 3 and 4 give 5, and 2DRMS 10.
                if (Locker == 0)
                    labelDRMS.Text = "DRMS: " + Math.Round(Math.Sqrt(StdX * StdX + StdY * StdY), 3, MidpointRounding.AwayFromZero).ToString();
                if (Locker == 0)
                    label2DRMS.Text = "2DRMS: " + (Math.Round(Math.Sqrt(StdX * StdX + StdY * StdY) * 2.0, 3, MidpointRounding.AwayFromZero)).ToString();
            }
            // Orange dot marks the running mean at the origin.
            g.FillEllipse(brush1, new RectangleF(-2.5f, -2.5f, 5f, 5f));
            labelTotalPoint.Text = "Total Points: " + DataArray.Count.ToString();
            brush1.Dispose();
            brush2.Dispose();
            pen1.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            pen5.Dispose();
            font.Dispose();
            tempArray.Clear();
        }
        /// <summary>
        /// Converts each entry's distance and angle back to centre-relative pixels; with screen y
        /// pointing down, an Angle of -90 plots straight up.
        /// </summary>
        private void DrawPoint(Graphics g)
        {
            SolidBrush brush1 = new SolidBrush(Color.Blue);

            for (int j = 0; j < DataArray.Count; j++)
            {
                CEPEntry ce = (CEPEntry)DataArray[j];
                double x1 = ce.Distance * MyScale * Math.Cos((double)ce.Angle * Math.PI / 180.0);
                double y1 = ce.Distance * MyScale * Math.Sin((double)ce.Angle * Math.PI / 180.0);
                PointF pt = new PointF(0, 0);
                pt.X = (float)x1;
                pt.Y = (float)y1;
                g.FillEllipse(brush1, new RectangleF(pt.X - 1.5f, pt.Y - 1.5f, 5f, 5f));
            }
            brush1.Dispose();
        }
        /// <summary>
        /// Clears the canvas to white and shifts the origin to its centre so DrawScale and
        /// DrawPoint draw around (0,0); points go last so they sit above the circles.
        /// </summary>
        private void DrawCanvas()
        {
            SolidBrush sb = new SolidBrush(Color.White);
            Graphics g = Graphics.FromImage(Canvas);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.FillRectangle(sb, 0, 0, Canvas.Width, Canvas.Height);
            g.ResetTransform();
            g.TranslateTransform((float)OriginalPoint.X, (float)OriginalPoint.Y);
            DrawScale(g);
            DrawPoint(g);
            sb.Dispose();
        }
        /// <summary>
        /// Flat-earth approximation: 40074.1558891914 km of circumference over 360 degrees, times
        /// 1000, gives metres per degree, and east offsets shrink by cos(lat1); 0.001 degrees of
        /// latitude is about 111.3 m. Identical points return 0 at once.
        /// </summary>
        private static double DistanceOfTwoPoints(double lat1, double lng1, double lat2, double lng2, GaussSphere gs)
        {
            if ((lat1 == lat2) && (lng1 == lng2))
                return 0;
            double LongitudeX = 40074.1558891914 * (lng2 - lng1) / 360.0 * 1000 * Math.Cos(lat1 * Math.PI / 180.0);
            double LatitudeY = 40074.1558891914 * (lat2 - lat1) / 360.0 * 1000;
            double distance = Math.Sqrt(LatitudeY * LatitudeY + LongitudeX * LongitudeX);
            return distance;
        }
        private static double Rad(double d)
        {
            return d * Math.PI / 180.0;
        }
        /// <summary>
        /// Direction from the second point to the first in whole degrees, shifted by -90 into
        /// DrawPoint's screen frame: due north gives 0 - 90 = -90 (up), due east 90 - 90 = 0
        /// (right), so results run from -90 to 269.
        /// </summary>
        private static int TrueBearingOfTwoPoints2D(double lat1, double lng1, double lat2, double lng2)
        {
            double dx = lat1 - lat2;
            double dy = lng1 - lng2;
            int angle = (int)(Math.Atan2(dy, dx) / Math.PI * 180.0);

            if (angle < 0)
                angle += 360;
            if (angle > 360)
                angle -= 360;

            return angle - 90;
        }
        /// <summary>
        /// A user close hides the form, cancels the close and unchecks menu item 11 on the parent;
        /// whatever the reason, the points are discarded and the stopwatch is stopped and zeroed.
        /// </summary>
        private void CEPForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataArray.Clear();

            if (e.CloseReason == CloseReason.UserClosing)
            {
                ((MainForm)this.MdiParent).SetMenuItemCheck(11, false);
                e.Cancel = true;
                this.Hide();
            }
            SW.Stop();
            SW.Reset();
        }
        /// <summary>
        /// Empties the points, the degree means, MaxDistance and the scale, restores the blank
        /// labels and repaints.
        /// </summary>
        public void Reset()
        {
            DataArray.Clear();
            MeanX = 0;
            MeanY = 0;
            MaxDistance = 0;
            MyScale = 1.0f;
            labelCEP50.Text = "CEP50:";
            labelR95.Text = "R95:";
            labelR99.Text = "R99:";
            labelDRMS.Text = "DRMS:";
            label2DRMS.Text = "2DRMS:";
            labelTotalPoint.Text = "Total Points:";
            this.Invalidate(false);
        }
        /// <summary>
        /// A resize redoes the layout and then repaints with the new canvas.
        /// </summary>
        private void CEPForm_Resize(object sender, EventArgs e)
        {
            SetBasePara();
            this.Invalidate(false);
        }
        /// <summary>
        /// Moving the window runs the same layout pass as resizing.
        /// </summary>
        private void CEPForm_LocationChanged(object sender, EventArgs e)
        {
            SetBasePara();
        }
        /// <summary>
        /// Gives the picture box the full width less margins and two thirds of the client height,
        /// puts the results box a quarter high below it and spreads the labels over two rows of
        /// three; a new Canvas matches the new box size. Client areas of 100 pixels or less either
        /// way leave the layout untouched.
        /// </summary>
        private void SetBasePara()
        {
            try
            {
                if ((this.ClientSize.Width > 100) && (this.ClientSize.Height > 100))
                {
                    pictureBoxCanvas.Size = new Size(this.ClientSize.Width - EdgeDistance * 2, (this.ClientSize.Height * 2 / 3));
                    pictureBoxCanvas.Location = new System.Drawing.Point(EdgeDistance, EdgeDistance);

                    Canvas = new Bitmap(pictureBoxCanvas.Width, pictureBoxCanvas.Height);
                    OriginalPoint = new Point(pictureBoxCanvas.Width / 2, pictureBoxCanvas.Height / 2);

                    groupBoxResults.Size = new Size(this.ClientSize.Width - EdgeDistance * 2, (this.ClientSize.Height / 4) - EdgeDistance);
                    groupBoxResults.Location = new System.Drawing.Point(EdgeDistance, pictureBoxCanvas.Height + EdgeDistance * 2);

                    labelCEP50.Location = new System.Drawing.Point(EdgeDistance, EdgeDistance * 2);
                    labelR95.Location = new System.Drawing.Point(EdgeDistance + groupBoxResults.Width / 3, EdgeDistance * 2);
                    labelR99.Location = new System.Drawing.Point(EdgeDistance + groupBoxResults.Width * 2 / 3, EdgeDistance * 2);
                    labelDRMS.Location = new System.Drawing.Point(EdgeDistance, EdgeDistance + groupBoxResults.Height / 2);
                    label2DRMS.Location = new System.Drawing.Point(EdgeDistance + groupBoxResults.Width / 3, EdgeDistance + groupBoxResults.Height / 2);
                    labelTotalPoint.Location = new System.Drawing.Point(EdgeDistance + groupBoxResults.Width * 2 / 3, EdgeDistance + groupBoxResults.Height / 2);
                }
            }
            catch (Exception)
            {
                // Any failure while resizing controls or allocating the bitmap is reported as a
                // window too small.
                MessageBox.Show("Window size too small!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout; it also wires the Paint, Resize, LocationChanged and FormClosing
        /// handlers that drive redraws, layout and hiding.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CEPForm));
            this.pictureBoxCanvas = new System.Windows.Forms.PictureBox();
            this.labelCEP50 = new System.Windows.Forms.Label();
            this.labelR95 = new System.Windows.Forms.Label();
            this.labelR99 = new System.Windows.Forms.Label();
            this.labelTotalPoint = new System.Windows.Forms.Label();
            this.labelDRMS = new System.Windows.Forms.Label();
            this.label2DRMS = new System.Windows.Forms.Label();
            this.groupBoxResults = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCanvas)).BeginInit();
            this.groupBoxResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxCanvas
            // 
            this.pictureBoxCanvas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxCanvas.Location = new System.Drawing.Point(12, 13);
            this.pictureBoxCanvas.Name = "pictureBoxCanvas";
            this.pictureBoxCanvas.Size = new System.Drawing.Size(438, 319);
            this.pictureBoxCanvas.TabIndex = 2;
            this.pictureBoxCanvas.TabStop = false;
            this.pictureBoxCanvas.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxCanvas_Paint);
            // 
            // labelCEP50
            // 
            this.labelCEP50.AutoSize = true;
            this.labelCEP50.ForeColor = System.Drawing.Color.Red;
            this.labelCEP50.Location = new System.Drawing.Point(36, 35);
            this.labelCEP50.Name = "labelCEP50";
            this.labelCEP50.Size = new System.Drawing.Size(43, 13);
            this.labelCEP50.TabIndex = 0;
            this.labelCEP50.Text = "CEP50:";
            // 
            // labelR95
            // 
            this.labelR95.AutoSize = true;
            this.labelR95.ForeColor = System.Drawing.Color.Green;
            this.labelR95.Location = new System.Drawing.Point(172, 35);
            this.labelR95.Name = "labelR95";
            this.labelR95.Size = new System.Drawing.Size(30, 13);
            this.labelR95.TabIndex = 1;
            this.labelR95.Text = "R95:";
            // 
            // labelR99
            // 
            this.labelR99.AutoSize = true;
            this.labelR99.ForeColor = System.Drawing.Color.Purple;
            this.labelR99.Location = new System.Drawing.Point(302, 35);
            this.labelR99.Name = "labelR99";
            this.labelR99.Size = new System.Drawing.Size(30, 13);
            this.labelR99.TabIndex = 2;
            this.labelR99.Text = "R99:";
            // 
            // labelTotalPoint
            // 
            this.labelTotalPoint.AutoSize = true;
            this.labelTotalPoint.Location = new System.Drawing.Point(302, 60);
            this.labelTotalPoint.Name = "labelTotalPoint";
            this.labelTotalPoint.Size = new System.Drawing.Size(66, 13);
            this.labelTotalPoint.TabIndex = 3;
            this.labelTotalPoint.Text = "Total Points:";
            // 
            // labelDRMS
            // 
            this.labelDRMS.AutoSize = true;
            this.labelDRMS.Location = new System.Drawing.Point(36, 60);
            this.labelDRMS.Name = "labelDRMS";
            this.labelDRMS.Size = new System.Drawing.Size(42, 13);
            this.labelDRMS.TabIndex = 4;
            this.labelDRMS.Text = "DRMS:";
            // 
            // label2DRMS
            // 
            this.label2DRMS.AutoSize = true;
            this.label2DRMS.Location = new System.Drawing.Point(172, 60);
            this.label2DRMS.Name = "label2DRMS";
            this.label2DRMS.Size = new System.Drawing.Size(48, 13);
            this.label2DRMS.TabIndex = 5;
            this.label2DRMS.Text = "2DRMS:";
            // 
            // groupBoxResults
            // 
            this.groupBoxResults.Controls.Add(this.label2DRMS);
            this.groupBoxResults.Controls.Add(this.labelDRMS);
            this.groupBoxResults.Controls.Add(this.labelTotalPoint);
            this.groupBoxResults.Controls.Add(this.labelR99);
            this.groupBoxResults.Controls.Add(this.labelR95);
            this.groupBoxResults.Controls.Add(this.labelCEP50);
            this.groupBoxResults.Location = new System.Drawing.Point(11, 349);
            this.groupBoxResults.Name = "groupBoxResults";
            this.groupBoxResults.Size = new System.Drawing.Size(438, 92);
            this.groupBoxResults.TabIndex = 3;
            this.groupBoxResults.TabStop = false;
            this.groupBoxResults.Text = "Results";
            // 
            // CEPForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 450);
            this.Controls.Add(this.pictureBoxCanvas);
            this.Controls.Add(this.groupBoxResults);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CEPForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CEP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CEPForm_FormClosing);
            this.LocationChanged += new System.EventHandler(this.CEPForm_LocationChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CEPForm_Paint);
            this.Resize += new System.EventHandler(this.CEPForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCanvas)).EndInit();
            this.groupBoxResults.ResumeLayout(false);
            this.groupBoxResults.PerformLayout();
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// One fix: SN is its arrival index, Latitude and Longitude are signed degrees, and Calculate
    /// sets Distance in metres and Angle in screen degrees relative to the running mean.
    /// </summary>
    struct CEPEntry
    {
        public int SN;
        public double Latitude;
        public double Longitude;
        public double Distance;
        public int Angle;
        public CEPEntry(int sn, double lat, double lon, double dist, int angle)
        {
            SN = sn;
            Latitude = lat;
            Longitude = lon;
            Distance = dist;
            Angle = angle;
        }
    }
}
