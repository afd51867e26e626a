using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Collections;

namespace QuaroRo
{
	public class CNRSignalForm : Form {
        private const int BarSeparateDistance = 2;
        private ArrayList BarList;
        private Point Original;
        private Point EdgeDistance;
        private float BarWidth;
        private ArrayList SatelliteList;

        private System.ComponentModel.IContainer components = null;

        public CNRSignalForm(MainForm form) 
		{
            InitializeComponent();
            MdiParent = form;
            BarList = new ArrayList();
            Original = new Point(20 + ClientSize.Width / 10, ClientSize.Height - ClientSize.Height / 10 - 20);
            EdgeDistance = new Point(ClientSize.Width / 20, ClientSize.Height / 20);
            SatelliteList = new ArrayList();
        }

        private void DrawScale(Graphics g)
        {
            int i;

            if (ClientSize.Width > 400)
                i = 12;
            else if (ClientSize.Width <= 400 && ClientSize.Width > 300)
                i = 9;
            else
                i = 6;
            Font font = new Font("Calibri", i, FontStyle.Regular);

            Pen marker = new Pen(Color.Black, 1);
            Pen marker_double = new Pen(Color.Black, 2);
            Pen line = new Pen(Color.LightGray, 1);
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            g.DrawLine(marker_double, Original.X, Original.Y, Original.X, EdgeDistance.Y);
            g.DrawLine(marker_double, Original.X, Original.Y, ClientSize.Width - EdgeDistance.X, Original.Y);
            g.DrawLine(marker, Original.X, EdgeDistance.Y, ClientSize.Width - EdgeDistance.X, EdgeDistance.Y);
            g.DrawLine(marker, ClientSize.Width - EdgeDistance.X, EdgeDistance.Y, ClientSize.Width - EdgeDistance.X, ClientSize.Height - EdgeDistance.Y - 20);

            SizeF fontSize;
            string Msg = "PRN";
            fontSize = g.MeasureString(Msg, font);
            g.DrawString(Msg, font, blackBrush, new PointF((ClientSize.Width - fontSize.Width) / 2, ClientSize.Height - ClientSize.Height / 18));

            g.TranslateTransform(10, ClientSize.Height / 2 + fontSize.Width / 2);
            g.RotateTransform(270);
            Msg = "C/No (dB-Hz)";
            fontSize = g.MeasureString(Msg, font);
            g.DrawString(Msg, font, blackBrush, new PointF(0, 0));

            g.ResetTransform();

            float sideConst;
            int Y_Length = Original.Y - EdgeDistance.Y;
            float IndicatorNum, IndicatorNum_dash;

            if (Y_Length > 500)
            {
                sideConst = 32.5f;
                IndicatorNum_dash = 2;
            }
            else if (Y_Length <= 500 && Y_Length > 200)
            {
                sideConst = 13f;
                IndicatorNum_dash = 5;

            }
            else if (Y_Length <= 200 && Y_Length > 100)
            {
                sideConst = 6.5f;
                IndicatorNum_dash = 10;

            }
            else if (Y_Length <= 100 && Y_Length > 50)
            {
                sideConst = 3.25f;
                IndicatorNum_dash = 20;

            }
            else
            {
                sideConst = 1.3f;
                IndicatorNum_dash = 50;

            }
            IndicatorNum = Y_Length / sideConst;
            float line_dash_length = IndicatorNum / 4;
            for (int i_dash = 0; i_dash <= sideConst; i_dash++)
            {
                if (i_dash != 0 && i_dash != sideConst)
                    g.DrawLine(line, Original.X + 1, Original.Y - (i_dash) * IndicatorNum, ClientSize.Width - EdgeDistance.X - 1, Original.Y - (i_dash) * IndicatorNum);
                g.DrawLine(line, Original.X - 2, Original.Y - (i_dash) * IndicatorNum, Original.X - 7, Original.Y - (i_dash) * IndicatorNum);
                Msg = ((i_dash) * IndicatorNum_dash).ToString();
                fontSize = g.MeasureString(Msg, font);
                g.DrawString(Msg, font, blackBrush, Original.X - 7 - fontSize.Width, Original.Y - (i_dash) * IndicatorNum - fontSize.Height / 2);
                if (i_dash != sideConst)
                {
                    for (int dash = 1; dash < 4; dash++)
                    {
                        if (Original.Y - (i_dash) * IndicatorNum - (dash) * line_dash_length < EdgeDistance.Y)
                        {
                            break;
                        }
                        g.DrawLine(line, Original.X - 2, Original.Y - (i_dash) * IndicatorNum - (dash) * line_dash_length, Original.X - 5, Original.Y - (i_dash) * IndicatorNum - (dash) * line_dash_length);
                    }
                }
            }

            font.Dispose();
            marker.Dispose();
            marker_double.Dispose();
            blackBrush.Dispose();
            line.Dispose();
            return;

        }

        private void CNRSignalForm_Paint(object sender, PaintEventArgs e)
        {
            UpdateData();
            DrawScale(e.Graphics);
            DrawBarChart(e.Graphics);
        }

        private void CNRSignalForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                ((MainForm)this.MdiParent).SetMenuItemCheck((int)MainForm.Form_Enum.CNR_SIGNAL, false);
                e.Cancel = true;
                this.Hide();
            }
        }

        private void CNRSignalForm_Resize(object sender, EventArgs e)
        {
            Original = new Point(20 + ClientSize.Width / 10, ClientSize.Height - ClientSize.Height / 10 - 20);
            EdgeDistance = new Point(ClientSize.Width / 20, ClientSize.Height / 20);
            this.Invalidate(false);
        }

        private bool UpdateData()  
		{
            if (((MainForm)this.MdiParent).GetParse() != null)
                SatelliteList = ((MainForm)this.MdiParent).GetParse().GetSatelliteList();
            else
                return false;

            BarList.Clear();

            for (int i = 0; i < SatelliteList.Count; i++)
            {
                CSatellite tmp_satellitelist = (CSatellite)SatelliteList[i];
                Bar tmp_bar = new Bar(tmp_satellitelist.PRN, tmp_satellitelist.Azimuth, tmp_satellitelist.Elevation, tmp_satellitelist.CNR, tmp_satellitelist.Nationality, tmp_satellitelist.InUse);
                BarList.Add(tmp_bar);
            }

            return true;
        }

        private void DrawBar(Graphics g, int cnr, int pos, string prn, string azi, string ele, int nat, bool inUse)
        {
            int i;
            int tempInt = (int)(BarWidth - 5);

            if (tempInt > 10)
                i = 10;
            else if (tempInt <= 10 && tempInt > 0)
                i = (int)tempInt;
            else
                i = 1;

            Font font = new Font("Calibri", i, FontStyle.Regular);

            SolidBrush blueBrush = new SolidBrush(Color.Blue);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush grayBrush = new SolidBrush(Color.Gray);
            Pen picAreaMarker = new Pen(Color.Black);

            float Y = cnr / 65.0f * (Original.Y - EdgeDistance.Y);
            if (cnr > 0)
            {
                if (inUse)
                {
                    if (nat == 1)
                    {
                        SolidBrush GPSBrush = new SolidBrush(Color.MediumBlue);
                        g.FillRectangle(GPSBrush, Original.X + pos * (BarWidth + BarSeparateDistance) + BarSeparateDistance, Original.Y - Y, BarWidth, (int)Y);
                        GPSBrush.Dispose();
                    }
                    else if (nat == 2)
                    {
                        SolidBrush GLONASSBrush = new SolidBrush(Color.DarkOrchid);
                        g.FillRectangle(GLONASSBrush, Original.X + pos * (BarWidth + BarSeparateDistance) + BarSeparateDistance, Original.Y - Y, BarWidth, (int)Y);
                        GLONASSBrush.Dispose();
                    }
                    else if (nat == 3)
                    {
                        SolidBrush BeiDouBrush = new SolidBrush(Color.Red);
                        g.FillRectangle(BeiDouBrush, Original.X + pos * (BarWidth + BarSeparateDistance) + BarSeparateDistance, Original.Y - Y, BarWidth, (int)Y);
                        BeiDouBrush.Dispose();
                    }
                    else if (nat == 4)
                    {
                        SolidBrush QZSSBrush = new SolidBrush(Color.MediumBlue);
                        g.FillRectangle(QZSSBrush, Original.X + pos * (BarWidth + BarSeparateDistance) + BarSeparateDistance, Original.Y - Y, BarWidth, (int)Y);
                        QZSSBrush.Dispose();
                    }
                    else if (nat == 5)
                    {
                        SolidBrush GalileoBrush = new SolidBrush(Color.LawnGreen);
						g.FillRectangle(GalileoBrush, Original.X + pos * (BarWidth + BarSeparateDistance) + BarSeparateDistance, Original.Y - Y, BarWidth, (int)Y);
						GalileoBrush.Dispose();
                    }
					else
					{
						SolidBrush SBASBrush = new SolidBrush(Color.MediumBlue);
						g.FillRectangle(SBASBrush, Original.X + pos * (BarWidth + BarSeparateDistance) + BarSeparateDistance, Original.Y - Y, BarWidth, (int)Y);
						SBASBrush.Dispose();
					}
                }
                else
                {
                    SolidBrush grayBarBrush = new SolidBrush(Color.Gainsboro);
                    g.FillRectangle(grayBarBrush, Original.X + pos * (BarWidth + BarSeparateDistance) + BarSeparateDistance, Original.Y - Y, BarWidth, (int)Y);
                    grayBarBrush.Dispose();
                }
            }

            string Msg;

            if(nat==1)
                Msg = "G" + prn;
            else if (nat == 2)
                Msg = "R" + prn;
            else if (nat == 3)
                Msg = "B" + prn;
            else if (nat == 4)
                Msg = "Q" + prn;
            else if (nat == 5)
                Msg = "E" + prn;
            else
                Msg = "S" + prn;

            SizeF fontSize = g.MeasureString(Msg, font);

            if (pos % 2 == 0)
                g.DrawString(Msg, font, blackBrush, new PointF(Original.X + pos * (BarWidth + BarSeparateDistance) + BarSeparateDistance + BarWidth / 2.0f - fontSize.Width / 2, Original.Y + 3));
            else
                g.DrawString(Msg, font, blackBrush, new PointF(Original.X + pos * (BarWidth + BarSeparateDistance) + BarSeparateDistance + BarWidth / 2.0f - fontSize.Width / 2, Original.Y + 3 * 4));

            if (cnr > 0)
            {
                g.FillRectangle(whiteBrush, Original.X + pos * (BarWidth + BarSeparateDistance) + BarSeparateDistance, Original.Y - Y - 25, BarWidth, 20);
                g.DrawRectangle(picAreaMarker, Original.X + pos * (BarWidth + BarSeparateDistance) + BarSeparateDistance, Original.Y - Y - 25, BarWidth, 20);
                Msg = cnr.ToString();
                fontSize = g.MeasureString(Msg, font);
                g.DrawString(Msg, font, blackBrush, new PointF(Original.X + pos * (BarWidth + BarSeparateDistance) + BarSeparateDistance + BarWidth / 2.0f - fontSize.Width / 2, Original.Y - Y - 25));
            }

            font.Dispose();
            blueBrush.Dispose();
            whiteBrush.Dispose();
            picAreaMarker.Dispose();
            blackBrush.Dispose();
            grayBrush.Dispose();

        }
		/// <summary>
		/// Draw bar chart
		/// </summary>
		private void DrawBarChart(Graphics g) 
		{
            PRNCompare pc = new PRNCompare();
            BarList.Sort(pc);
            int _tmpCounter = 0;

            Bar _aTempBar;
            for (int i = 0; i < BarList.Count; i++)
            {
                _aTempBar = (Bar)BarList[i];
            if (_aTempBar.CNR > 0)
                    _tmpCounter++;
            }

            if (BarList.Count > 0  &&  _tmpCounter >0)
            {
                BarWidth = (ClientSize.Width - EdgeDistance.X - Original.X - BarSeparateDistance * _tmpCounter) / _tmpCounter;

                int count = 0;

                for (int i = 0; i < BarList.Count; i++ )
                {
                    Bar tempBar = (Bar)BarList[i];

                    if (tempBar.CNR > 0)
                    {
                        DrawBar(g, (int)(tempBar.CNR + 0.5f), count, tempBar.PRN.ToString(), tempBar.Azimuth.ToString(), tempBar.Elevation.ToString(), tempBar.Nationality,tempBar.InUse);
                        count++;
                    }


                }
            }
        }

        private void CNRSignalForm_Load(object sender, EventArgs e)
        {
            this.Invalidate(false);
        }

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CNRSignalForm));
            this.SuspendLayout();
            // 
            // CNRSignalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 284);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CNRSignalForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CNR Signal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CNRSignalForm_FormClosing);
            this.Load += new System.EventHandler(this.CNRSignalForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CNRSignalForm_Paint);
            this.Resize += new System.EventHandler(this.CNRSignalForm_Resize);
            this.ResumeLayout(false);

        }

        #endregion
    }

    public class PRNCompare : IComparer
    {
        public int Compare(Object x, Object y)
        {
            if (((Bar)x).Nationality > ((Bar)y).Nationality)
                return 1;
            else if (((Bar)x).Nationality < ((Bar)y).Nationality)
                return -1;
            else
                return (((Bar)x).PRN - ((Bar)y).PRN);
        }
    }
}
