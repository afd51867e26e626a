/*
 * Draws a polar sky plot of satellites in an MDI child window. The plot is a cyan disc with
 * elevation rings and azimuth spokes every 15 degrees and N/E/S/W letters, then one flag image per
 * satellite with its PRN beside it. Each Paint calls DrawGlobal, which takes the current satellite
 * list from the MainForm parent's parse object. It maps each satellite's azimuth and elevation to
 * a point whose distance from the centre shrinks linearly from the rim at 0 degrees to the centre
 * at 90. CircleRadius is set in the constructor and again on every Resize, which then forces a
 * repaint. When the user closes the form, it is only hidden.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QuaroRo.Properties;

namespace QuaroRo
{
    public partial class SkyPlotForm : Form
    {
        /// <summary>
        /// Margin in pixels kept between the rim and the nearer client edge on each side, so 80
        /// pixels in total come off the shorter side before halving.
        /// </summary>
        private const int EdgeDistance = 40;
        /// <summary>
        /// Half the drawn size of a satellite image. Images are drawn at (x - BallRadius, y -
        /// BallRadius), so an image about 22 pixels across centres on its plotted point, and the
        /// PRN label starts just right of it.
        /// </summary>
        private const int BallRadius = 11;
        /// <summary>
        /// Radius of the outer ring, which is elevation 0; every ring and satellite position scales
        /// from it.
        /// </summary>
        private float CircleRadius;
        /// <summary>
        /// Replaced on each paint by the list from the parent's parse object; items are cast to
        /// CSatellite.
        /// </summary>
        private ArrayList SatelliteList;
        /// <summary>
        /// Coloured images for satellites in use, picked by Nationality codes 1 to 6; any other
        /// code gets the unknown image.
        /// </summary>
        private Bitmap USBall = new Bitmap(Resources.USFlag);
        private Bitmap RussiaBall = new Bitmap(Resources.RussiaFlag);
        private Bitmap ChinaBall = new Bitmap(Resources.ChinaFlag);
        private Bitmap SBASBall = new Bitmap(Resources.SBASFlag);
        private Bitmap QZSSBall = new Bitmap(Resources.QZSSFlag);
        private Bitmap EUROBall = new Bitmap(Resources.EUROFlag);
        private Bitmap UnknownBall = new Bitmap(Resources.UnknownFlag);
        /// <summary>
        /// Gray counterparts drawn for satellites whose InUse flag is false, using the same code
        /// mapping.
        /// </summary>
        private Bitmap GrayUSBall = new Bitmap(Resources.GrayUSFlag);
        private Bitmap GrayRussiaBall = new Bitmap(Resources.GrayRussiaFlag);
        private Bitmap GrayChinaBall = new Bitmap(Resources.GrayChinaFlag);
        private Bitmap GraySBASBall = new Bitmap(Resources.GraySBASFlag);
        private Bitmap GrayQZSSBall = new Bitmap(Resources.GrayQZSSFlag);
        private Bitmap GrayEUROBall = new Bitmap(Resources.GrayEUROFlag);
        private Bitmap GrayUnknownBall = new Bitmap(Resources.GrayUnknownFlag);

        /// <summary>
        /// form becomes the MDI parent; DrawGlobal and the closing handler cast MdiParent back to
        /// MainForm.
        /// </summary>
        public SkyPlotForm(MainForm form)
        {
            InitializeComponent();
            this.MdiParent = form;

            // Example with the designer's 368 by 299 client area: width is larger, so the radius
            // is (299 - 80) / 2 = 109.5.
            if (this.ClientSize.Width > this.ClientSize.Height)
                CircleRadius = (this.ClientSize.Height - EdgeDistance * 2) / 2.0f;
            else
                CircleRadius = (this.ClientSize.Width - EdgeDistance * 2) / 2.0f;
            SatelliteList = new ArrayList();
        }

        private void SkyPlotForm_Paint(object sender, PaintEventArgs e)
        {
            DrawGlobal(e.Graphics);
        }

        private void DrawGlobal(Graphics g)
        {
            String string_value = "";
            SizeF strLength;
            SolidBrush Bg_Brush = new SolidBrush(Color.White);
            SolidBrush Text_Brush = new SolidBrush(Color.Black);
            SolidBrush North_Brush = new SolidBrush(Color.Red);
            SolidBrush South_Brush = new SolidBrush(Color.Blue);
            SolidBrush GrayOutBall_Brush = new SolidBrush(Color.Gray);
            SolidBrush SkyView_Brush = new SolidBrush(Color.LightCyan);
            Pen gray_pen = new Pen(Color.Gray, 1);
            Pen black_pen = new Pen(Color.Black, 1);
            Font number_font = new Font("Calibri", 8, FontStyle.Regular);
            Font degree_font = new Font("Calibri", 14, FontStyle.Regular);

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // Clears the whole client area to white before the origin moves to the window centre,
            // so all later coordinates are relative to the disc centre.
            g.FillRectangle(Bg_Brush, 0, 0, this.ClientSize.Width, this.ClientSize.Height);
            g.TranslateTransform(this.ClientSize.Width / 2, this.ClientSize.Height / 2);
            g.FillEllipse(SkyView_Brush, -(CircleRadius), -(CircleRadius), CircleRadius * 2, CircleRadius * 2);
            g.DrawEllipse(gray_pen, -(CircleRadius), -(CircleRadius), CircleRadius * 2, CircleRadius * 2);
            g.DrawString("0", number_font, Text_Brush, new PointF(-4, CircleRadius * (-1)));

            // Rings sit at radius CircleRadius * (90 - elevation) / 90, the same mapping used for
            // satellites: 15 gives 5/6, 30 gives 2/3, 45 gives 1/2, 60 gives 1/3 and 75 gives 1/6.
            // Each label sits at the top of its ring.
            g.DrawEllipse(gray_pen, -(CircleRadius*5f/6f), -(CircleRadius*5f/6f), CircleRadius*5f/3f, CircleRadius*5f/3f);
            g.DrawString("15", number_font, Text_Brush, new PointF(-7, -(CircleRadius*5f/6f)));

            g.DrawEllipse(gray_pen, -(CircleRadius*2f/3f), -(CircleRadius*2f/3f), CircleRadius*4f/3f, CircleRadius*4f/3f);
            g.DrawString("30", number_font, Text_Brush, new PointF(-7, -(CircleRadius*2f/3f)));

            g.DrawEllipse(gray_pen, -(CircleRadius / 2), -(CircleRadius / 2), CircleRadius, CircleRadius);
            g.DrawString("45", number_font, Text_Brush, new PointF(-7, -(CircleRadius / 2)));

            g.DrawEllipse(gray_pen, -(CircleRadius/3), -(CircleRadius/3), CircleRadius*2f/3f, CircleRadius*2f/3f);
            g.DrawString("60", number_font, Text_Brush, new PointF(-7, -(CircleRadius / 3)));

            g.DrawEllipse(gray_pen, -(CircleRadius / 6), -(CircleRadius / 6), CircleRadius * 2f / 6f, CircleRadius * 2f / 6f);
            g.DrawString("75", number_font, Text_Brush, new PointF(-7, -(CircleRadius / 6)));

            // Each pass draws a full diameter and then rotates the coordinates 15 degrees
            // clockwise. The 24 passes give spokes every 15 degrees, with each spoke covered
            // twice, and total exactly 360 degrees of rotation.
            for (int i = 0; i < 24; i++)
            {
                g.DrawLine(gray_pen, 0, (CircleRadius * (-1)), 0, CircleRadius);
                // Skips labels at 0, 90, 180 and 270 degrees, where the compass letters go; the
                // other labels, 15 to 345, sit just outside the rim.
                if (i != 0 && i != 6 && i != 12 && i != 18)
                {
                    string_value = (15 * i).ToString();
                    strLength = g.MeasureString(string_value, degree_font);
                    g.DrawString(string_value, number_font, Text_Brush, new PointF((-1f * strLength.Width) / 2 + 8, (-1f)*CircleRadius - 12));
                }
                g.RotateTransform(15);
            }
            // Drops the accumulated rotation and translation so the compass letters start from a
            // clean, re-centred transform.
            g.ResetTransform();

            g.TranslateTransform(this.ClientSize.Width / 2, this.ClientSize.Height / 2);
            // Rotating 90 degrees clockwise after each letter puts N at the top, E at the right, S
            // at the bottom and W at the left, 20 pixels outside the rim.
            for (int i = 0; i < 4; i++)
            {
                if (i == 0)
                    string_value = "N";
                else if (i == 1)
                    string_value = "E";
                else if (i == 2)
                    string_value = "S";
                else if (i == 3)
                    string_value = "W";
                strLength = g.MeasureString(string_value, degree_font);
                g.DrawString(string_value, degree_font, North_Brush, -1f * strLength.Width / 2, (-1)*CircleRadius - 20);
                g.RotateTransform(90);
            }

            // Without a parse object the grid is shown with no satellites and the method returns
            // here.
            if (((MainForm)MdiParent).GetParse() != null)
                SatelliteList = ((MainForm)MdiParent).GetParse().GetSatelliteList();
            else
                return;

            for (int i = 0; i < SatelliteList.Count; i++)
            {
                CSatellite sat_item = (CSatellite)SatelliteList[i];
                // Subtracting 90 degrees makes azimuth 0 point straight up, since screen Y grows
                // downward; Xpos and Ypos are the point on the rim in that direction.
                float Xpos = CircleRadius * (float)Math.Cos((sat_item.Azimuth - 90) * Math.PI / 180.0);
                float Ypos = CircleRadius * (float)Math.Sin((sat_item.Azimuth - 90) * Math.PI / 180.0);
                // Scales the rim point by (90 - elevation) / 90, so elevation 0 stays on the rim
                // and 90 lands at the centre. Example: radius 100, azimuth 90 and elevation 45
                // give rim point (100, 0) and scaled point (50, 0).
                float Longitude = Xpos * ((float)(90.0f - sat_item.Elevation) / 90.0f);
                float Latitude = Ypos * ((float)(90.0f - sat_item.Elevation) / 90.0f);
                float DrawXpos;
                float DrawYpos;
                // Both branches end with DrawXpos equal to Longitude and DrawYpos equal to
                // Latitude, because Latitude / Slope and Slope * Longitude reduce to Xpos and Ypos
                // times the scale factor. An Xpos of exactly 0 takes the else branch, so there is
                // no division by zero. Slope 0 uses Longitude directly: in the example above,
                // DrawXpos is 50 and DrawYpos is 0 * 50 = 0.
                if (Xpos != 0)
                {
                    float Slope = Ypos / Xpos;
                    if (Slope != 0)
                        DrawXpos = Latitude / Slope;
                    else
                        DrawXpos = Longitude;
                    DrawYpos = Slope * Longitude;
                }
                else
                {
                    DrawXpos = 0;
                    DrawYpos = Latitude;
                }
                if (sat_item.InUse)
                {
                    if (sat_item.Nationality == 1)
                    {
                        // Makes white pixels transparent so only the flag disc shows over the cyan
                        // background; this runs again on every paint.
                        USBall.MakeTransparent(Color.White);
                        g.DrawImage(USBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                    else if (sat_item.Nationality == 2)
                    {
                        RussiaBall.MakeTransparent(Color.White);
                        g.DrawImage(RussiaBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                    else if (sat_item.Nationality == 3)
                    {
                        ChinaBall.MakeTransparent(Color.White);
                        g.DrawImage(ChinaBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                    else if (sat_item.Nationality == 4)
                    {
                        QZSSBall.MakeTransparent(Color.White);
                        g.DrawImage(QZSSBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                    else if(sat_item.Nationality == 5)
                    {
                        EUROBall.MakeTransparent(Color.White);
                        g.DrawImage(EUROBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                    else if (sat_item.Nationality == 6)
                    {
                        SBASBall.MakeTransparent(Color.White);
                        g.DrawImage(SBASBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                    else
                    {
                        UnknownBall.MakeTransparent(Color.White);
                        g.DrawImage(UnknownBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                }
                else
                {
                    if (sat_item.Nationality == 1)
                    {
                        GrayUSBall.MakeTransparent(Color.White);
                        g.DrawImage(GrayUSBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                    else if (sat_item.Nationality == 2)
                    {
                        GrayRussiaBall.MakeTransparent(Color.White);
                        g.DrawImage(GrayRussiaBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                    else if (sat_item.Nationality == 3)
                    {
                        GrayChinaBall.MakeTransparent(Color.White);
                        g.DrawImage(GrayChinaBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                    else if (sat_item.Nationality == 4)
                    {
                        GrayQZSSBall.MakeTransparent(Color.White);
                        g.DrawImage(GrayQZSSBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                    else if (sat_item.Nationality == 5)
                    {
                        GrayEUROBall.MakeTransparent(Color.White);
                        g.DrawImage(GrayEUROBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                    else if (sat_item.Nationality == 6)
                    {
                        GraySBASBall.MakeTransparent(Color.White);
                        g.DrawImage(GraySBASBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                    else
                    {
                        GrayUnknownBall.MakeTransparent(Color.White);
                        g.DrawImage(GrayUnknownBall, DrawXpos - BallRadius, DrawYpos - BallRadius);
                    }
                }
                // The PRN label sits to the right of the image, vertically centred on the plotted
                // point.
                string_value = sat_item.PRN.ToString();
                strLength = g.MeasureString(string_value, number_font);
                g.DrawString(string_value, number_font, Text_Brush, new PointF((DrawXpos + BallRadius) - 5, DrawYpos - (strLength.Height / 2)));
                // Records the plotted centre in client coordinates by adding back half the client
                // size removed by the centre translation. Example: width 368 and DrawXpos 50 give
                // X = 184 + 50 = 234.
                sat_item.Pos.X = this.ClientSize.Width / 2f + DrawXpos;
                sat_item.Pos.Y = this.ClientSize.Height / 2f + DrawYpos;
                // Writes the item back into its list slot after its position is set.
                SatelliteList[i] = sat_item;
            }
            number_font.Dispose();
            degree_font.Dispose();
            black_pen.Dispose();
            gray_pen.Dispose();
            GrayOutBall_Brush.Dispose();
            Bg_Brush.Dispose();
            South_Brush.Dispose();
            Text_Brush.Dispose();
            SkyView_Brush.Dispose();
        }

        private void SkyPlotForm_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Recomputes the radius with the same shorter-side rule as the constructor, then
        /// invalidates the client area without child controls so Paint redraws at the new size.
        /// </summary>
        private void SkyPlotForm_Resize(object sender, EventArgs e)
        {
            if (this.ClientSize.Width > this.ClientSize.Height)
                CircleRadius = (this.ClientSize.Height - EdgeDistance * 2) / 2.0f;
            else
                CircleRadius = (this.ClientSize.Width - EdgeDistance * 2) / 2.0f;
            this.Invalidate(false);
        }

        private void SkyPlotForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close unchecks parent menu item 2, cancels the close and hides the window, so
            // it can be shown again. Other close reasons, such as the MDI parent closing, go ahead
            // normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                ((MainForm)MdiParent).SetMenuItemCheck(2, false);
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
