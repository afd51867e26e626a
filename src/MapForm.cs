/*
 * Shows a map page from an embedded HTML resource in a WebBrowser and moves a position marker by
 * calling that page's script functions. UpdateMap turns degree-and-minute strings into signed
 * decimal degrees. It calls the page's UpdatePosition only when the position changes or FirstLoad
 * is set. A one-second timer checks connectivity and shows a red notice while offline. When the
 * connection returns, the timer reloads the page and sets FirstLoad, so the next fix is always
 * sent.
 */
namespace QuaroRo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// ComVisible is required because the form itself is passed as ObjectForScripting, which lets
    /// page script reach it through window.external.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust"), ComVisible(true)]
    public class MapForm : Form
    {
        private IContainer components = null;
        /// <summary>
        /// When true, the next valid UpdateMap call sends the position even if it equals the last
        /// one sent.
        /// </summary>
        public bool FirstLoad;
        /// <summary>
        /// 0 means the page must be (re)loaded once online; 1 means it has been loaded since the
        /// last offline tick.
        /// </summary>
        private int Initial;
        private Label labelNoInternet;
        /// <summary>
        /// Holds the last position sent to the page; the -1 start values do not matter because
        /// FirstLoad forces the first send.
        /// </summary>
        private float Latitude;
        private float Longitude;
        private Timer timer1;
        private WebBrowser webBrowser1;

        public MapForm(MainForm form)
        {
            this.InitializeComponent();
            base.MdiParent = form;
            this.Latitude = -1f;
            this.Longitude = -1f;
            this.Initial = 0;
            this.FirstLoad = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The connection-type flags that wininet writes are ignored; only the boolean result is
        /// used.
        /// </summary>
        public bool GetInternetConnectedState()
        {
            uint dwFlags = 0;
            if (!InternetGetConnectedState(ref dwFlags, 0))
            {
                return false;
            }
            return true;
        }

        [DllImport("wininet")]
        private static extern bool InternetGetConnectedState(ref uint lpdwFlags, uint dwReserved);
        /// <summary>
        /// The timer starts enabled with a 1000 ms interval, so connectivity polling begins when
        /// the form is created.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(MapForm));
            this.webBrowser1 = new WebBrowser();
            this.labelNoInternet = new Label();
            this.timer1 = new Timer(this.components);
            base.SuspendLayout();
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 0x16);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new Size(0x142, 0xb9);
            this.webBrowser1.TabIndex = 0;
            this.labelNoInternet.AutoSize = true;
            this.labelNoInternet.BackColor = Color.Transparent;
            this.labelNoInternet.Font = new Font("新細明體", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x88);
            this.labelNoInternet.ForeColor = Color.Red;
            this.labelNoInternet.Location = new Point(12, 10);
            this.labelNoInternet.Name = "labelNoInternet";
            this.labelNoInternet.Size = new Size(0xb3, 0x10);
            this.labelNoInternet.TabIndex = 1;
            this.labelNoInternet.Text = "No internet connection!";
            this.labelNoInternet.Visible = false;
            this.timer1.Enabled = true;
            this.timer1.Interval = 0x3e8;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x142, 0xb9);
            base.Controls.Add(this.labelNoInternet);
            base.Controls.Add(this.webBrowser1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "MapForm";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Map";
            base.FormClosing += new FormClosingEventHandler(this.MapForm_FormClosing);
            base.Load += new EventHandler(this.MapForm_Load);
            base.Resize += new EventHandler(this.MapForm_Resize);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public void AddPath()
        {
            // The javascript: URL runs a page function, and void(0) stops the script result from
            // replacing the loaded document.
            this.webBrowser1.Navigate("javascript:AddPath();void(0);");
        }

        public void ClearPath()
        {
            this.webBrowser1.Navigate("javascript:ClearPath();void(0);");
        }

        private void MapForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is intercepted; other close reasons let the form close normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                ((MainForm) base.MdiParent).SetMenuItemCheck(4, false);
                // Hiding instead of closing keeps this instance for reuse, and FirstLoad makes the
                // next fix redraw the marker.
                e.Cancel = true;
                base.Hide();
                this.FirstLoad = true;
            }
        }

        private void MapForm_Load(object sender, EventArgs e)
        {
            // This is set before DocumentText so callbacks are available as soon as the page
            // script runs.
            this.webBrowser1.ObjectForScripting = this;
            this.webBrowser1.DocumentText = Properties.Resources.Map1;
        }

        private void MapForm_Resize(object sender, EventArgs e)
        {
            this.webBrowser1.ClientSize = base.ClientSize;
        }

        public void UpdateMap(string strLat, string ns, string strLon, string ew, int opt)
        {
            // The length checks keep the Substring calls below in range: at least 2 degree digits
            // plus 1 character for latitude, and 3 plus 1 for longitude.
            if (((strLat != null) && (strLon != null)) && ((strLat.Length >= 3) && (strLon.Length >= 4)))
            {
                float parsedLat;
                float parsedLon;
                if (!float.TryParse(strLat, out parsedLat))
                {
                    return;
                }
                if (!float.TryParse(strLon, out parsedLon))
                {
                    return;
                }
                // For example, "2503.5" becomes 25 + 3.5/60 = 25.0583 degrees.
                float latitude = Convert.ToInt16(strLat.Substring(0, 2)) + (Convert.ToSingle(strLat.Substring(2)) / 60f);
                if (ns == "S")
                {
                    latitude *= -1f;
                }
                // For example, "12130.0" with "W" becomes -(121 + 30/60) = -121.5.
                float longitude = Convert.ToInt16(strLon.Substring(0, 3)) + (Convert.ToSingle(strLon.Substring(3)) / 60f);
                if (ew == "W")
                {
                    longitude *= -1f;
                }
                if (((latitude != this.Latitude) || (longitude != this.Longitude)) || this.FirstLoad)
                {
                    this.Latitude = latitude;
                    this.Longitude = longitude;
                    // An opt other than 0 or 1 still stores the position and clears FirstLoad, but
                    // no script is called.
                    if (opt == 0)
                    {
                        this.webBrowser1.Navigate("javascript:UpdatePosition('" + latitude.ToString() + "', '" + longitude.ToString() + "','0');void(0);");
                    }
                    else if (opt == 1)
                    {
                        this.webBrowser1.Navigate("javascript:UpdatePosition('" + latitude.ToString() + "', '" + longitude.ToString() + "','1');void(0);");
                    }
                    this.FirstLoad = false;
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!this.GetInternetConnectedState())
            {
                this.labelNoInternet.Visible = true;
                // Resetting Initial means the page is reloaded as soon as a later tick finds the
                // connection back.
                this.Initial = 0;
            }
            else
            {
                this.labelNoInternet.Visible = false;
                if (this.Initial == 0)
                {
                    this.webBrowser1.ObjectForScripting = this;
                    this.webBrowser1.DocumentText = Properties.Resources.Map1;
                    this.Initial = 1;
                    this.FirstLoad = true;
                }
            }
        }
    }
}
