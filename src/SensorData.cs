/*
 * Shows live inertial samples and GNSS status pushed in by MainForm, and logs each sample to a CSV
 * file. SensorData_Load must run first: it opens the log writer SW that updateData(CUDRRawData)
 * appends to, and SensorData_FormClosing closes it. Each sample fills the raw text boxes, adds one
 * point per axis to two rolling 300-point charts, and redraws the gauge images. Time1 is the chart
 * x-counter shared by updateData and the clear handlers. The click handlers flip Compass_Bearing
 * and Kph_Enable, which change how the next sample is formatted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using QuaroRo.Properties;

namespace QuaroRo
{
    public partial class SensorData : Form
    {
        private MainForm parentForm;
        /// <summary>
        /// Opened in SensorData_Load and closed in SensorData_FormClosing; one CSV line is written
        /// per sample.
        /// </summary>
        private StreamWriter SW = null;
        /// <summary>
        /// Top-left corner of the last accelerometer dot drawn by drawPoint.
        /// </summary>
        private Point dPoint;
        /// <summary>
        /// X value for the next chart point, which is also the number of points added since the
        /// last reset.
        /// </summary>
        private int Time1 = 0;
        /// <summary>
        /// When true, the heading label shows quadrant text such as "S 45.00° E" instead of plain
        /// degrees.
        /// </summary>
        private bool Compass_Bearing = false;
        /// <summary>
        /// When false, speed is shown in mph instead of km/h, and the speedo needle follows the mph
        /// value.
        /// </summary>
        private bool Kph_Enable = true;

        /// <summary>
        /// Lets updateData(CUDRRawData) re-enter itself on the UI thread through Invoke.
        /// </summary>
        public delegate void TextBoxDelegate(CUDRRawData udrRAWData);
        private string FilePath = "";
        /// <summary>
        /// Keeps the owning MainForm, which is used for parsed GNSS data, error output and the
        /// close callback.
        /// </summary>
        public SensorData(MainForm frm)
        {
            InitializeComponent();
            parentForm = frm;
        }

        private void SensorData_Load(object sender, EventArgs e)
        {
            // Both charts start at x = 0, which matches Time1's initial value.
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            chart2.ChartAreas[0].AxisX.Minimum = 0;
            textBox1.TabStop = false;
            // textBox1 takes the focus and is then moved to x = -300, so the initial focus sits on
            // a control that cannot be seen.
            textBox1.Focus();
            textBox1.Left = -300;
            textBox1.Select();




            // Builds the composite gauge images once, so the gauges look complete before the first
            // sample arrives.
            pictureBox_Pointer.Image = mergeSpeedo(Resources.pointer); 
            pictureBox_heading.Image = mergeHeading(Resources.plane_150);

            // CreateDirectory does nothing if the folder already exists, so reopening the form is
            // harmless.
            Directory.CreateDirectory(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\QuaroRo\\UDR");
            // The timestamp format has no colons, so it is valid in a Windows file name. A new
            // file is made each time the form loads, at one-second resolution.
            FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "QuaroRo\\UDR", DateTime.Now.ToString("yyyy-MM-ddTHHmmss") + ".csv");

            // Passing false truncates any file with the same name. AutoFlush pushes each line to
            // disk as soon as it is written.
            SW = new StreamWriter(FilePath, false, Encoding.ASCII); 
            SW.AutoFlush = true;
            // This header fixes the column order that the WriteLine in updateData must follow.
            SW.WriteLine("Time,Temp,ACC_X,ACC_Y,ACC_Z,ANG_X,ANG_Y,ANG_Z,Pitch,Roll,Heading,Calibration");
        }

        public void updateData(int fix)
        {
            // Only fix values 1 to 3 are mapped. Any other value leaves the previous text and
            // colour in place.
            switch (fix)
            {
                case 1: textBox_Fix_Mode.Text = "No FIX"; textBox_Fix_Mode.BackColor = Color.Red; break;
                case 2: textBox_Fix_Mode.Text = "2D"; textBox_Fix_Mode.BackColor = Color.White; break;
                case 3: textBox_Fix_Mode.Text = "3D"; textBox_Fix_Mode.BackColor = Color.White; break;
            }

            CLocation loc = parentForm.GetParse().GetLocation();
  

            textBox_In_Use_Sat.Text = parentForm.GetParse().GetInUse().ToString();
            // The in-view count is the length of the parser's satellite list.
            textBox_In_View.Text = (parentForm.GetParse().GetSatelliteList().Count).ToString();
 

        }

        private void SensorData_FormClosed(object sender, FormClosedEventArgs e)
        {
            parentForm.cleanSensorForm();
        }

        /// <summary>
        /// When the window is taller than 640 pixels, the space below chart1's top is split evenly
        /// between the two charts. For example, with Height 800 and chart1.Y 290, each chart gets
        /// (800-40-290-12)/2 = 229, and chart2 moves to y = 290+229+6 = 525.
        /// </summary>
        private void SensorData_Resize(object sender, EventArgs e)
        {
            if (Size.Height > 640)
            {
                chart1.Height = ((Size.Height - 40) - chart1.Location.Y - 12) / 2;
                chart2.Location = new Point(12, chart1.Location.Y + chart1.Height + 6);
                chart2.Height = ((Size.Height - 40) - chart1.Location.Y - 12) / 2;
            }

        }

        public void updateData(CUDRRawData udrRAWData)
        {
            // Invoke is synchronous, so a background caller waits until the UI thread has
            // processed the sample.
            if (this.InvokeRequired) // this method invokes itself
            {
                TextBoxDelegate d = updateData;
                this.Invoke(d, new Object[] { udrRAWData });
            }
            else
            {
                float Speed_get = 0;
                // When VTGCount is false, speed is derived from knots, so 10 kn × 1.852 = 18.52
                // km/h. Otherwise the parser's km/h value is used directly.
                if (parentForm.VTGCount != true)
                    Speed_get = parentForm.GetParse().GetLocation().SpeedKnot * 1.852f;
                else
                    Speed_get = parentForm.GetParse().GetLocation().SpeedKmh;
                // Converts km/h to mph: 18.52 × 0.6213712 ≈ 11.51.
                if (Kph_Enable == false)
                    Speed_get = Speed_get * 0.6213712f;

                // An exception at any step skips the remaining steps for this sample only. The
                // error is then reported in the catch block.
                try
                {
                    if (udrRAWData.Time != null)
                    {
                        // Time is split as hhmmss plus the rest, so "123456.00" becomes
                        // "12:34:56.00". If Time is too short or null, the previous text stays,
                        // and that older time is also written to the log.
                        if (udrRAWData.Time.Length > 4)
                        {
                            textBox_Time.Text = udrRAWData.Time.Substring(0, 2) + ":" + udrRAWData.Time.Substring(2, 2) + ":" + udrRAWData.Time.Substring(4);
                        }
                    }
                    textBox_Temp.Text = udrRAWData.Thermal_inf.ToString();
                    textBox_X_Axis_ACC.Text = udrRAWData.acc_X.ToString("f6");
                    textBox_Y_Axis_ACC.Text = udrRAWData.acc_Y.ToString("f6");
                    textBox_Z_Axis_ACC.Text = udrRAWData.acc_Z.ToString("f6");
                    textBox_X_Axis_ANG.Text = udrRAWData.ang_X.ToString("f6");
                    textBox_Y_Axis_ANG.Text = udrRAWData.ang_Y.ToString("f6");
                    textBox_Z_Axis_ANG.Text = udrRAWData.ang_Z.ToString("f6");
                    textBox_Pitch.Text = udrRAWData.Pitch.ToString("f6");
                    textBox_Roll.Text = udrRAWData.Roll.ToString("f6");
                    textBox_Heading.Text = udrRAWData.Heading.ToString("f6");
                    label_Pitch.Text = udrRAWData.Pitch.ToString("f6") + "°";
                    label_Roll.Text = udrRAWData.Roll.ToString("f6") + "°";
                    // The columns follow the header written in SensorData_Load. The time column
                    // comes from textBox_Time, not directly from the sample.
                    SW.WriteLine(textBox_Time.Text + ',' +
                        udrRAWData.Thermal_inf.ToString() + ',' +
                        udrRAWData.acc_X.ToString("f6") + ',' +
                        udrRAWData.acc_Y.ToString("f6") + ',' +
                        udrRAWData.acc_Z.ToString("f6") + ',' +
                        udrRAWData.ang_X.ToString("f6") + ',' +
                        udrRAWData.ang_Y.ToString("f6") + ',' +
                        udrRAWData.ang_Z.ToString("f6") + ',' +
                        udrRAWData.Pitch.ToString("f6") + ',' +
                        udrRAWData.Roll.ToString("f6") + ',' +
                        udrRAWData.Heading.ToString("f6") + ',' +
                        udrRAWData.Calibration.ToString());

                    // The bearing is converted to a quadrant. For example, 135 gives "S 45.00° E"
                    // and 300 gives "N 60.00° W". Values of 90 or below, including negative ones,
                    // take the first branch, and values above 360 leave the label unchanged.
                    if (Compass_Bearing)
                    {
                        float bearing = udrRAWData.Heading;
                        if (bearing <= 90)
                            label_Heading.Text = "N " + udrRAWData.Heading.ToString("f2") + "° E";
                        else if (bearing <= 180 && bearing > 90)
                            label_Heading.Text = "S " + (180 - udrRAWData.Heading).ToString("f2") + "° E";
                        else if (bearing <= 270 && bearing > 180)
                            label_Heading.Text = "S " + (udrRAWData.Heading - 180).ToString("f2") + "° W";
                        else if (bearing <= 360 && bearing > 270)
                            label_Heading.Text = "N " + (360 - udrRAWData.Heading).ToString("f2") + "° W";
                    }
                    else
                    {
                        label_Heading.Text = udrRAWData.Heading.ToString("f4") + "°";
                    }


                    // The label shows the X/Y magnitude, signed by acc_X because acc_Y is passed
                    // as an absolute value. For example, X = -0.3 and Y = 0.4 give -0.50 G. If Y
                    // is 0, the product is 0 and the result stays positive.
                    label_Acc.Text = calACC(udrRAWData.acc_X, Math.Abs(udrRAWData.acc_Y)).ToString("f2") + " G";
                    if (Kph_Enable == true)
                    {
                        label_Speed.Text = Speed_get.ToString("f2") + " km/h";
                    }
                    else
                    {
                        label_Speed.Text = Speed_get.ToString("f2") + " mph";
                    }
  

                    textBox_DR_Status.Text = udrRAWData.Calibration.ToString();

                    // Calibration 5 shows wheat, 6 shows pale green, and every other value shows
                    // red.
                    if (udrRAWData.Calibration == 5)
                        textBox_DR_Status.BackColor = Color.Wheat;
                    else if (udrRAWData.Calibration == 6)
                        textBox_DR_Status.BackColor = Color.PaleGreen;
                    else
                        textBox_DR_Status.BackColor = Color.Red;

                    chart1.Series[0].Points.AddXY(Time1, udrRAWData.acc_X);
                    chart1.Series[1].Points.AddXY(Time1, udrRAWData.acc_Y);
                    chart1.Series[2].Points.AddXY(Time1, udrRAWData.acc_Z);

                    chart2.Series[0].Points.AddXY(Time1, udrRAWData.ang_X);
                    chart2.Series[1].Points.AddXY(Time1, udrRAWData.ang_Y);
                    chart2.Series[2].Points.AddXY(Time1, udrRAWData.ang_Z);

                    Time1 = Time1 + 1;

                    // After the 301st point (x = 300), Time1 is 301, so the oldest point at x = 0
                    // is removed and the minimum becomes 1. Each series then keeps at most 300
                    // points, and the axis starts at the oldest remaining one.
                    if (Time1 > 300)
                    {
                        chart1.Series[0].Points.RemoveAt(0);
                        chart1.Series[1].Points.RemoveAt(0);
                        chart1.Series[2].Points.RemoveAt(0);
                        chart1.ChartAreas[0].AxisX.Minimum = Time1 - 300;

                        chart2.Series[0].Points.RemoveAt(0);
                        chart2.Series[1].Points.RemoveAt(0);
                        chart2.Series[2].Points.RemoveAt(0);
                        chart2.ChartAreas[0].AxisX.Minimum = Time1 - 300;
                    }
                    if (Time1 > 0)
                    {
                        // Recomputes the axis ranges so the Y scale follows the points now in the
                        // window.
                        chart1.ChartAreas[0].RecalculateAxesScale();
                        chart2.ChartAreas[0].RecalculateAxesScale();
                    }

                    //Picture update

                    //pitch
                    Image P = Properties.Resources.pitch;
                    // Each rotation starts from the unrotated resource, so angles never build up
                    // across samples. RotateTransform treats positive degrees as clockwise.
                    pictureBox_Pitch.Image = RotateImageByAngle(P, udrRAWData.Pitch);

                    //Roll
                    Image R = Properties.Resources.roll;
                    pictureBox_Roll.Image = RotateImageByAngle(R, udrRAWData.Roll);

                    Image H = Resources.heading_real_150;
                    // The heading dial turns by the negative heading, and mergeHeading then draws
                    // the fixed plane over it.
                    H = RotateImageByAngle(H, udrRAWData.Heading * -1);
                    pictureBox_plane.Image = mergeHeading(H);

                    //ACC
                    drawPoint(75 + Convert.ToInt32((udrRAWData.acc_X / 1.5f) * 75f), 75 + Convert.ToInt32((udrRAWData.acc_Y / 1.5f) * 75f));

                    //Speedo
                    Image S = Properties.Resources.pointer;
                    // The upright pointer marks 100 on the dial, whose 0 and 200 sit 135° to either
                    // side: 1.35 degrees per unit. The angle follows the unit shown, so the same
                    // speed sits lower on the dial in mph.
                    S = RotateImageByAngle(S, Speed_get * 1.35f - 135f);
                    // Lays the rotated needle over the dial image taken from pictureBox_Speedo.
                    pictureBox_Pointer.Image = mergeSpeedo(S);

                }
                catch (Exception e)
                {
                    // The error is logged both to the console and to the parent form, tagged with
                    // this class name.
                    Console.WriteLine("Raw update form err " + e);
                    parentForm.outputErr(this.GetType().Name + " " + e);
                }
            }
        }

        /// <summary>
        /// Returns the square root of a² + b², made negative only when a and b have strictly
        /// opposite signs. For example, (3, 4) gives 5 and (-3, 4) gives -5.
        /// </summary>
        private float calACC(float a, float b)
        {
            double acc = 0;
            if ((a * b) < 0)
            {
                acc = Math.Sqrt(Math.Pow(a, 2) + Math.Pow(b, 2));
                acc *= -1;
            }
            else
            {
                acc = Math.Sqrt(Math.Pow(a, 2) + Math.Pow(b, 2));
            }
            return Convert.ToSingle(acc);
        }

        /// <summary>
        /// Rotates the image about its centre onto a canvas of the same size, so corners that turn
        /// outside the canvas are cut off.
        /// </summary>
        private Bitmap RotateImageByAngle(Image oldBitmap, float angle)
        {
            //create a new empty bitmap to hold rotated image
            Bitmap returnBitmap = new Bitmap(oldBitmap.Width, oldBitmap.Height);
            // Copying the DPI keeps DrawImage(Image, Point) from rescaling the source when it is
            // drawn.
            returnBitmap.SetResolution(oldBitmap.HorizontalResolution, oldBitmap.VerticalResolution);
            //make a graphics object from the empty bitmap
            Graphics g = Graphics.FromImage(returnBitmap);
            //move rotation point to center of image
            g.TranslateTransform((float)oldBitmap.Width / 2, (float)oldBitmap.Height / 2);
            //rotate
            g.RotateTransform(angle);
            //move image back
            g.TranslateTransform(-(float)oldBitmap.Width / 2, -(float)oldBitmap.Height / 2);
            //draw passed in image onto graphics object
            g.DrawImage(oldBitmap, new Point(0, 0));
            g.Dispose();
            return returnBitmap;
        }

        /// <summary>
        /// The caller maps acceleration to pixels as 75 + a/1.5 × 75, so ±1.5 G covers 0 to 150
        /// with the centre at 75. For example, 0.75 G maps to 112.
        /// </summary>
        public void drawPoint(int x, int y)
        {
            // Starts each call from a fresh copy of the panel image, so only the current dot is
            // shown.
            Bitmap bt = new Bitmap(Properties.Resources.accpanel);
            Graphics g = Graphics.FromImage(bt);
            SolidBrush redBrush = new SolidBrush(Color.Red);

            // Y is flipped against the bitmap height so positive acceleration moves the dot up.
            // The shift of -2 and the 6×6 size cover x-2 to x+3 around the point.
            dPoint = new Point(x, bt.Height - y);
            dPoint.X = dPoint.X - 2;
            dPoint.Y = dPoint.Y - 2;
            Rectangle dotRect = new Rectangle(dPoint, new Size(6, 6));
            g.FillRectangle(redBrush, dotRect);
            pictureBox_acc.Image = bt;
            g.Dispose();
        }

        /// <summary>
        /// Draws the rotated dial first and plane_150 second, both at the top-left because offset
        /// stays 0. The plane therefore sits on top, on a 1200 by 1200 transparent canvas.
        /// </summary>
        private Bitmap mergeHeading(Image pointer)
        {
            List<Bitmap> images = new List<Bitmap>();

            Bitmap image1 = new Bitmap(pointer);
            Bitmap image2 = new Bitmap(Properties.Resources.plane_150);
            Bitmap finalImage = new Bitmap(1200, 1200);

            images.Add(image1);
            images.Add(image2);


            using (Graphics g = Graphics.FromImage(finalImage))
            {
                g.Clear(Color.Transparent);
                int offset = 0;
                foreach (Bitmap image in images)
                {
                    g.DrawImage(image,
                    new Rectangle(offset, 0, image.Width, image.Height));
                }
            }

            images.Clear();
            return finalImage;
        }

        /// <summary>
        /// The canvas takes the dial's size. The needle is drawn after the dial so it appears on
        /// top of it.
        /// </summary>
        private Bitmap mergeSpeedo(Image pointer)
        {
            List<Bitmap> images = new List<Bitmap>();

            Bitmap image1 = new Bitmap(pictureBox_Speedo.Image);
            Bitmap image2 = new Bitmap(pointer);
            Bitmap finalImage = new Bitmap(image1.Width, image1.Height);

            images.Add(image1);
            images.Add(image2);


            using (Graphics g = Graphics.FromImage(finalImage))
            {
                g.Clear(Color.Transparent);
                int offset = 0;
                foreach (Bitmap image in images)
                {
                    g.DrawImage(image,
                    new Rectangle(offset, 0, image.Width, image.Height));
                }
            }

            images.Clear();
            return finalImage;
        }

        /// <summary>
        /// Enabled only hides or shows a series. Points keep being added and trimmed while it is
        /// hidden.
        /// </summary>
        private void CheckBox_X_ACC_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_X_ACC.Checked == true)
                chart1.Series[0].Enabled = true;
            else
                chart1.Series[0].Enabled = false;

        }

        private void CheckBox_Y_ACC_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Y_ACC.Checked == true)
                chart1.Series[1].Enabled = true;
            else
                chart1.Series[1].Enabled = false;
        }

        private void CheckBox_Z_ACC_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Z_ACC.Checked == true)
                chart1.Series[2].Enabled = true;
            else
                chart1.Series[2].Enabled = false;
        }

        private void CheckBox_X_ANG_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_X_ANG.Checked == true)
                chart2.Series[0].Enabled = true;
            else
                chart2.Series[0].Enabled = false;
        }

        private void CheckBox_Y_ANG_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Y_ANG.Checked == true)
                chart2.Series[1].Enabled = true;
            else
                chart2.Series[1].Enabled = false;
        }

        private void CheckBox_Z_ANG_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Z_ANG.Checked == true)
                chart2.Series[2].Enabled = true;
            else
                chart2.Series[2].Enabled = false;
        }

        /// <summary>
        /// Runs only once more than one point exists. It restarts the x-counter and both axes at 1,
        /// so the next sample plots at x = 1.
        /// </summary>
        private void ButtonClear_Click(object sender, EventArgs e)
        {
            if (Time1 > 1)
            {
                Time1 = 1;

                chart1.Series[0].Points.Clear();
                chart1.Series[1].Points.Clear();
                chart1.Series[2].Points.Clear();
                chart1.ChartAreas[0].AxisX.Minimum = 1;

                chart2.Series[0].Points.Clear();
                chart2.Series[1].Points.Clear();
                chart2.Series[2].Points.Clear();
                chart2.ChartAreas[0].AxisX.Minimum = 1;

            }
        }

        /// <summary>
        /// The new format appears when the next sample arrives.
        /// </summary>
        private void Label_Heading_Click(object sender, EventArgs e)
        {
            if (Compass_Bearing == true)
                Compass_Bearing = false;
            else
                Compass_Bearing = true;
        }

        /// <summary>
        /// Also changes the needle angle from the next sample onward, because the angle is derived
        /// from the displayed unit.
        /// </summary>
        private void Label_Speed_Click(object sender, EventArgs e)
        {
            if (Kph_Enable == true)
                Kph_Enable = false;
            else
                Kph_Enable = true;
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so the log is closed before the parent is notified.
        /// </summary>
        private void SensorData_FormClosing(object sender, FormClosingEventArgs e)
        {
            SW.Close();
        }

        /// <summary>
        /// The designer wires this handler to the Clear Data button. The Count checks make sure
        /// series 0 to 2 exist before they are cleared.
        /// </summary>
        private void button_Clear_Click(object sender, EventArgs e)
        {

            if (chart1.Series.Count > 2)
            {
                chart1.Series[0].Points.Clear();
                chart1.Series[1].Points.Clear();
                chart1.Series[2].Points.Clear();
            }
            if (chart2.Series.Count > 2)
            {
                chart2.Series[0].Points.Clear();
                chart2.Series[1].Points.Clear();
                chart2.Series[2].Points.Clear();
            }
            // The axes start again at 0 with the points, as when the view opens.
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            chart2.ChartAreas[0].AxisX.Minimum = 0;
            // The next sample plots at x = 0, and trimming starts again once 300 new points have
            // been added.
            Time1 = 0;
        }
    }
}
