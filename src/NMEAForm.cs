/*
 * Shows receiver output in three tabs. UpdateContents is the entry point for each incoming line:
 * it refreshes the Information rows from the location held by MainForm's parser, updates one row
 * per sentence type in the NMEA list, and appends the raw line to the Monitor list. The
 * constructor must set MdiParent before Load runs, because Load builds the Information rows and
 * reads chipVersion through MdiParent. The Information rows are addressed by fixed index, so their
 * order in PrepareListViewInformation and the indexes in UpdateListViewInformation must stay in
 * step. A user close only hides the form, so its data survives until Reset.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace QuaroRo
{
    public partial class NMEAForm : Form
    {
        /// <summary>
        /// Last receiver time taken from a GGA or RMC sentence and stamped on each NMEA row as it
        /// is updated; it stays empty until one of those arrives, and Reset leaves it unchanged.
        /// </summary>
        string Time;
        /// <summary>
        /// Per-row receive counts, indexed by row position in listViewNMEA; its 64 slots also cap
        /// how many distinct rows the NMEA list can hold.
        /// </summary>
        int[] Counter;

        /// <summary>
        /// Monitor menu used while a SW port exists. Handlers address its items by position (0
        /// Clear, 1 Copy, 2 PC time, 3 scroll), and the toggles compare the text of items 2 and 3,
        /// so the order and the exact captions matter.
        /// </summary>
        ContextMenu cm;
        /// <summary>
        /// Empty menu shown on the monitor when no SW port exists.
        /// </summary>
        ContextMenu cm2;
        /// <summary>
        /// When true, each new monitor line is selected and the oldest lines are removed once the
        /// list passes 500 entries.
        /// </summary>
        bool autoScroll = true;
        /// <summary>
        /// When true, new monitor lines are prefixed with the PC's local time in milliseconds.
        /// </summary>
        bool showPCTime = false;
        /// <summary>
        /// Counter is allocated before Initial because Initial zeroes it.
        /// </summary>
        public NMEAForm(MainForm form)
        {
            InitializeComponent();

            // This is a static setting, so it turns off cross-thread checks for every control in
            // the process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;

            MdiParent = form;

            // The size 64 must match the loops in Initial and Reset that clear the counts.
            Counter = new int[64];
            Initial();

            cm = new ContextMenu();

            cm2 = new ContextMenu();

            cm.MenuItems.Add(new MenuItem("Clear Data", new EventHandler(MenuItemClear_Click)));
            cm.MenuItems.Add(new MenuItem("Copy Selected Row", new EventHandler(MenuItem_Copy_Selected)));
            cm.MenuItems.Add(new MenuItem("Show PC Time", new EventHandler(MenuItem_PCTime_Selected)));
            cm.MenuItems.Add(new MenuItem("Disable Auto Scroll", new EventHandler(MenuItemScroll_Click)));
        }

        /// <summary>
        /// The rows are added here, not in the constructor, because PrepareListViewInformation
        /// reads chipVersion through MdiParent.
        /// </summary>
        private void NMEAForm_Load(object sender, EventArgs e)
        {
            PrepareListViewInformation();
        }

        /// <summary>
        /// A user close unchecks menu item 1 on the main form, cancels the close and hides the
        /// form, so it can be shown again with its data. Other close reasons go ahead.
        /// </summary>
        private void NMEAForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                (MdiParent as MainForm).SetMenuItemCheck(1, false);
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Defines the columns of both list views and clears their rows. DoubleBuffered is
        /// protected on Control, so it is set through reflection.
        /// </summary>
        private void Initial()
        {
            listViewInformation.Columns.Add("Sentence");
            listViewInformation.Columns[0].Width = 50;
            listViewInformation.Columns.Add("Field");
            listViewInformation.Columns[1].Width = 155;
            listViewInformation.Columns.Add("Value");
            listViewInformation.Columns[2].Width = 200;

            System.Reflection.PropertyInfo property_listViewInformation = typeof(Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            property_listViewInformation.SetValue(listViewInformation, true, null);
            listViewInformation.Items.Clear();


            listViewNMEA.Columns.Add("Time");
            listViewNMEA.Columns[0].Width = 90;
            listViewNMEA.Columns.Add("Count");
            listViewNMEA.Columns[1].Width = 50;
            listViewNMEA.Columns.Add("Content");
            listViewNMEA.Columns[2].Width = 400;

            System.Reflection.PropertyInfo property_listViewNMEA = typeof(Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            property_listViewNMEA.SetValue(listViewNMEA, true, null);
            listViewNMEA.Items.Clear();

            Time = "";
            for (int i = 0; i < 64; i++)
                Counter[i] = 0;
        }

        /// <summary>
        /// Adds a row with the sentence name, the field name and a value cell at sub-item 2, which
        /// UpdateListViewInformationData rewrites later.
        /// </summary>
        void AddListViewInformation(string sentence, string fieldName, string value, Color color)
        {
            ListViewItem item = new ListViewItem();

            item.Text = sentence;
            item.SubItems.Add(fieldName);
            item.SubItems.Add(value);

            listViewInformation.Items.Add(item);
        }

        /// <summary>
        /// The order of these calls fixes the row indexes 0 to 16 used in
        /// UpdateListViewInformation. GNJAM rows 17 to 19 are added only for chip version 2.
        /// </summary>
        void PrepareListViewInformation()
        {
            AddListViewInformation("RMC", "UTC Date", "", Color.LightCyan);
            AddListViewInformation("GGA", "UTC Time", "", Color.LightCyan);
            AddListViewInformation("GGA", "Latitude", "", Color.LightCyan);
            AddListViewInformation("GGA", "Longitude", "", Color.LightCyan);
            AddListViewInformation("GGA", "Quality", "", Color.LightCyan);
            AddListViewInformation("GSA", "Fix Mode", "", Color.LightCyan);
            AddListViewInformation("RMC", "Mode Indicator", "", Color.LightCyan);
            AddListViewInformation("RMC", "Navi Status", "", Color.LightCyan);
            AddListViewInformation("GSA", "Selection Mode", "", Color.LightCyan);
            AddListViewInformation("GGA", "Base Altitude", "", Color.LightCyan);
            AddListViewInformation("GGA", "Antenna Altitude", "", Color.LightCyan);
            AddListViewInformation("VTG", "Speed(km/h)", "", Color.LightCyan);
            AddListViewInformation("RMC", "Speed(knots)", "", Color.LightCyan);
            AddListViewInformation("RMC", "Heading", "", Color.LightCyan);
            AddListViewInformation("GSA", "PDOP", "", Color.LightCyan);
            AddListViewInformation("GSA", "HDOP", "", Color.LightCyan);
            AddListViewInformation("GSA", "VDOP", "", Color.LightCyan);

            if ((MdiParent as MainForm).chipVersion == 2)
                addGNJAMInformation();
        }

        /// <summary>
        /// The empty check comes first because the test below reads nmea[0]. Lines without "$" or
        /// "F1 D9" that do not start with '@' or '+' are ignored. Accepted lines of any kind
        /// refresh the whole Information view.
        /// </summary>
        public void UpdateContents(string nmea)
        {
            if (nmea != "")
                if (nmea.Contains("$") || nmea.Contains("F1 D9") || nmea[0] == '@' || nmea[0] == '+')
                {
                    UpdateListViewInformation();
                    UpdateListViewNMEA(nmea);
                    // A leading '@' is dropped only from the monitor text; UpdateListViewNMEA
                    // strips it separately.
                    if (nmea[0] == '@')
                        nmea = nmea.Substring(1);
                    if (showPCTime)
                        listBoxMonitor.Items.Add(DateTime.Now.ToString(@"[yyyy/MM/dd/HH:mm:ss.fff]: ") + nmea);
                    else
                        listBoxMonitor.Items.Add(nmea);

                    if (autoScroll)
                    {
                        // Selecting the last item moves the list to the newest line.
                        listBoxMonitor.SelectedIndex = listBoxMonitor.Items.Count - 1;

                        // Trimming runs only while auto scroll is on, so with it off the monitor
                        // keeps every line.
                        if (listBoxMonitor.Items.Count > 500)
                        {
                            for (int i = 0; i < listBoxMonitor.Items.Count - 500; i++)
                                listBoxMonitor.Items.RemoveAt(0);
                        }
                    }
                }
        }

        /// <summary>
        /// Appends the three GNJAM rows, which take indexes 17 to 19 after the 17 base rows.
        /// </summary>
        public void addGNJAMInformation()
        {
            AddListViewInformation("GNJAM", "ANTIJAM SAT", "", Color.LightCyan);
            AddListViewInformation("GNJAM", "ANTIJAM PWR", "", Color.LightCyan);
            AddListViewInformation("GNJAM", "ANTIJAM HZ", "", Color.LightCyan);
        }

        /// <summary>
        /// idx must be an existing row; only the value column is rewritten.
        /// </summary>
        void UpdateListViewInformationData(int idx, string value)
        {
            listViewInformation.Items[idx].SubItems[2].Text = value;
        }

        /// <summary>
        /// Reads the parser's current location rather than the incoming line, so each row shows the
        /// latest parsed value for its field.
        /// </summary>
        void UpdateListViewInformation()
        {
            CLocation location = (MdiParent as MainForm).GetParse().GetLocation();
            string value = "";
            if ((location.Date != null) && (location.Date.Length > 0))
            {
                // A six-digit ddmmyy date is reordered to 20yy-mm-dd; any other length is shown as
                // received.
                if (location.Date.Length == 6)
                    value = "20" + location.Date.Substring(4) + "-" + location.Date.Substring(2, 2) + "-" + location.Date.Substring(0, 2);
                else
                    value = location.Date;
                UpdateListViewInformationData(0, value);
            }

            if ((location.Time != null) && (location.Time.Length > 4))
            {
                // hhmmss.ss becomes hh:mm:ss.ss, e.g. "123519.00" gives "12:35:19.00".
                value = location.Time.Substring(0, 2) + ":" + location.Time.Substring(2, 2) + ":" + location.Time.Substring(4);
                UpdateListViewInformationData(1, value);
            }

            // NMEA uses ddmm.mmmm for latitude and dddmm.mmmm for longitude. The digits before the
            // minutes are degrees, and the minutes are divided by 60. For example, "4807.038"
            // gives 48 + 7.038/60 = 48.117300.
            if (((location.Latitude != null) && (location.Latitude.Length > 2)) &&
                ((location.Longitude != null) && (location.Longitude.Length > 2)))
            {
                float minute = 0.0f;
                double Latitude = 0, Longitude = 0;
                if (float.TryParse(location.Latitude.Substring(2), NumberStyles.Float, CultureInfo.InvariantCulture, out minute))
                {
                    Latitude = Convert.ToInt16(location.Latitude.Substring(0, 2)) + (Convert.ToSingle(location.Latitude.Substring(2), CultureInfo.InvariantCulture) / 60.0f);
                    UpdateListViewInformationData(2, Latitude.ToString("f6") + " " + location.NS);
                }

                minute = 0.0f;
                // Longitude has three degree digits, e.g. "01131.000" gives 11 + 31/60 =
                // 11.516667.
                if (float.TryParse(location.Longitude.Substring(3), NumberStyles.Float, CultureInfo.InvariantCulture, out minute))
                {
                    Longitude = Convert.ToInt16(location.Longitude.Substring(0, 3)) + (Convert.ToSingle(location.Longitude.Substring(3), CultureInfo.InvariantCulture) / 60.0f);
                    UpdateListViewInformationData(3, Longitude.ToString("f6") + " " + location.EW);
                }
            }

            // Quality codes 0 to 8 are mapped to text; any other value leaves the previous text in
            // place.
            if (location.Quality == 0)
                UpdateListViewInformationData(4, "No Fix");
            else if (location.Quality == 1)
                UpdateListViewInformationData(4, "SPS");
            else if (location.Quality == 2)
                UpdateListViewInformationData(4, "DGPS");
            else if (location.Quality == 3)
                UpdateListViewInformationData(4, "PPS");
            else if (location.Quality == 4)
                UpdateListViewInformationData(4, "RTK");
            else if (location.Quality == 5)
                UpdateListViewInformationData(4, "Float RTK");
            else if (location.Quality == 6)
                UpdateListViewInformationData(4, "Dead Reckoning");
            else if (location.Quality == 7)
                UpdateListViewInformationData(4, "Manual input");
            else if (location.Quality == 8)
                UpdateListViewInformationData(4, "Simulation");

            // When quality is 0 the fix mode shows None whatever FixMode holds; otherwise GSA
            // values 1 to 3 are mapped.
            if (location.Quality == 0)
                UpdateListViewInformationData(5, "None");
            else
            {
                if (location.FixMode == 1)
                    UpdateListViewInformationData(5, "None");
                else if (location.FixMode == 2)
                    UpdateListViewInformationData(5, "2D");
                else if (location.FixMode == 3)
                    UpdateListViewInformationData(5, "3D");
            }

            // An indicator not listed here leaves the cell unchanged.
            if (location.ModeIndicator == "A")
                UpdateListViewInformationData(6, "Autonomous");
            else if (location.ModeIndicator == "D")
                UpdateListViewInformationData(6, "Differential");
            else if (location.ModeIndicator == "E")
                UpdateListViewInformationData(6, "Dead Reckoning");
            else if (location.ModeIndicator == "M")
                UpdateListViewInformationData(6, "Manual input");
            else if (location.ModeIndicator == "S")
                UpdateListViewInformationData(6, "Simulation");
            else if (location.ModeIndicator == "N")
                UpdateListViewInformationData(6, "None");

            // Any status other than "A", including null, shows Invalid.
            if (location.NavigationStatus == "A")
                UpdateListViewInformationData(7, "Valid");
            else
                UpdateListViewInformationData(7, "Invalid");

            // For chip version 2, when the SW port's cmd contains "HU,BB,0000,0", the parser's
            // three GNJAM values are set to "N/A" before rows 17 to 19 are filled below.
            if ((MdiParent as MainForm).GetSWPort() != null)
            {
                if ((MdiParent as MainForm).chipVersion == 2)
                {
                    if ((MdiParent as MainForm).GetSWPort().cmd.Contains("HU,BB,0000,0"))
                    {
                        (MdiParent as MainForm).GetParse().GNJAM_Sat = "N/A";
                        (MdiParent as MainForm).GetParse().GNJAM_Power = "N/A";
                        (MdiParent as MainForm).GetParse().GNJAM_Hz = "N/A";
                    }
                }
            }

            // Select modes other than M and A are shown raw.
            if (location.SelectMode == "M")
                UpdateListViewInformationData(8, "Manual");
            else if (location.SelectMode == "A")
                UpdateListViewInformationData(8, "Automatic");
            else
                UpdateListViewInformationData(8, location.SelectMode);

            // Numeric fields use ToString() with the current culture.
            UpdateListViewInformationData(9, location.BaseAltitude.ToString());
            UpdateListViewInformationData(10, location.AntennaAltitude.ToString());

            UpdateListViewInformationData(11, location.SpeedKmh.ToString());
            UpdateListViewInformationData(12, location.SpeedKnot.ToString());
            UpdateListViewInformationData(13, location.Heading.ToString());
            UpdateListViewInformationData(14, location.PDOP.ToString());
            UpdateListViewInformationData(15, location.HDOP.ToString());
            UpdateListViewInformationData(16, location.VDOP.ToString());

            // Rows 17 to 19 are added here if missing, e.g. when the chip version becomes 2 after
            // Load. The check against 18 relies on exactly 17 base rows.
            if((MdiParent as MainForm).chipVersion == 2)
            {
                if (listViewInformation.Items.Count < 18)
                    addGNJAMInformation();

                UpdateListViewInformationData(17, (MdiParent as MainForm).GetParse().GNJAM_Sat);
                UpdateListViewInformationData(18, (MdiParent as MainForm).GetParse().GNJAM_Power);
                UpdateListViewInformationData(19, (MdiParent as MainForm).GetParse().GNJAM_Hz);
            }
        }

        /// <summary>
        /// Keeps one row per sentence header, the first comma field. GSV rows are also keyed by
        /// fields 1 and 2, so each part of a GSV set gets its own row. Counter slots follow row
        /// positions.
        /// </summary>
        void UpdateListViewNMEA(string nmea)
        {
            if (nmea[0] == '@')
                nmea = nmea.Substring(1);

            string[] nmeaItem = nmea.Split(',');

            // This is reached when the line was just "@", which becomes empty after stripping.
            if (nmea == "")
                return;

            // Lines without commas are dropped unless they start with '['.
            if ((nmeaItem.Length == 1) && (nmea[0] != '['))
                return;

            int i;
            ListViewItem item;

            for (i = 0; i < listViewNMEA.Items.Count; i++)
            {
                item = listViewNMEA.Items[i];
                string[] cmpItem = item.SubItems[2].Text.Split(',');

                if (nmeaItem[0] == cmpItem[0])
                {
                    if (!(nmeaItem[0].Contains("GSV")))
                    {
                        // Time is set before the row is written, so a GGA or RMC row shows its own
                        // time, e.g. field "083559.00" gives "08:35:59.00".
                        if ((nmeaItem[0].Contains("GGA") || nmeaItem[0].Contains("RMC")) && (nmeaItem[1].Length > 3))
                        {
                            Time = nmeaItem[1].Substring(0, 2) + ":" + nmeaItem[1].Substring(2, 2) + ":" + nmeaItem[1].Substring(4);
                        }

                        Counter[i]++;
                        listViewNMEA.Items[i].SubItems[0].Text = Time;
                        listViewNMEA.Items[i].SubItems[1].Text = Counter[i].ToString();
                        listViewNMEA.Items[i].SubItems[2].Text = nmea;
                        break;
                    }
                    else
                    {
                        if((nmeaItem.Length > 2) && (cmpItem.Length > 2))
                        {
                            if(((nmeaItem[1] == cmpItem[1]) && (nmeaItem[2] == cmpItem[2]))) // GSV ,numsetence,refnum
                            {
                                Counter[i]++;
                                listViewNMEA.Items[i].SubItems[0].Text = Time;
                                listViewNMEA.Items[i].SubItems[1].Text = Counter[i].ToString();
                                listViewNMEA.Items[i].SubItems[2].Text = nmea;
                                break;
                            }
                        }
                    }
                }
            }

            // When no row matched, the loop ends with i equal to the row count and a new row is
            // appended. After 64 rows, new sentence types stop appearing here but still reach the
            // monitor.
            if ((i == listViewNMEA.Items.Count) && (i < Counter.Length))
            {
                Counter[i]++;
                item = new ListViewItem();
                item.Text = Time;
                item.SubItems.Add(Counter[i].ToString());
                item.SubItems.Add(nmea);
                listViewNMEA.Items.Add(item);
            }
        }

        /// <summary>
        /// Rebuilds the Information rows and clears both lists and all counts, so the counts line
        /// up with the empty NMEA list again.
        /// </summary>
        public void Reset()
        {
            listViewInformation.Items.Clear();
            PrepareListViewInformation();
            listViewNMEA.Items.Clear();
            listBoxMonitor.Items.Clear();
            for (int i = 0; i < 64; i++)
                Counter[i] = 0;
        }

        /// <summary>
        /// The menu is chosen on each mouse down. Copy is disabled while auto scroll is on, because
        /// UpdateContents moves the selection to each new line.
        /// </summary>
        private void listBoxMonitor_MouseDown(object sender, MouseEventArgs e)
        {
            if ((MdiParent as MainForm).GetSWPort() != null)
            {
                if (autoScroll)
                    cm.MenuItems[1].Enabled = false;
                else
                    cm.MenuItems[1].Enabled = true;

                listBoxMonitor.ContextMenu = cm;
            }
            else
                listBoxMonitor.ContextMenu = cm2;
        }

        /// <summary>
        /// The caption of item 3 records the state, so the flag and the caption are flipped
        /// together.
        /// </summary>
        private void MenuItemScroll_Click(Object sender, EventArgs e)
        {
            if (cm.MenuItems[3].Text == "Disable Auto Scroll")
            {
                autoScroll = false;
                cm.MenuItems[3].Text = "Enable Auto Scroll";
            }
            else if (cm.MenuItems[3].Text == "Enable Auto Scroll")
            {
                autoScroll = true;
                cm.MenuItems[3].Text = "Disable Auto Scroll";
            }
        }

        /// <summary>
        /// Only the monitor is cleared; the NMEA rows and their counts remain.
        /// </summary>
        private void MenuItemClear_Click(object sender, EventArgs e)
        {
            listBoxMonitor.Items.Clear();
        }

        /// <summary>
        /// Nothing is copied when no line is selected.
        /// </summary>
        private void MenuItem_Copy_Selected(Object sender, EventArgs e)
        {
            if (listBoxMonitor.SelectedIndex == -1)
                return;

            Clipboard.SetText(listBoxMonitor.GetItemText(listBoxMonitor.SelectedItem));
        }

        /// <summary>
        /// The prefix applies only to lines added afterwards; existing lines keep their text.
        /// </summary>
        private void MenuItem_PCTime_Selected(Object sender, EventArgs e)
        {
            if(cm.MenuItems[2].Text == "Show PC Time")
            {
                showPCTime = true;
                cm.MenuItems[2].Text = "Hide PC Time";
            }
            else if(cm.MenuItems[2].Text == "Hide PC Time")
            {
                showPCTime = false;
                cm.MenuItems[2].Text = "Show PC Time";
            }
        }
    }
}
