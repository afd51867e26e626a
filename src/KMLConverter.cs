/*
 * Collects NMEA log paths in a Windows Forms window and converts each log, on a background thread,
 * into a KML file beside it. The Add, Del and Clear handlers keep the FileNames list and the file
 * list view in step. The Convert handler fills the progress list in FileNames order, disables the
 * file controls and starts ConvertKML. ConvertKML reads GGA, GSA and RMC sentences into per-point
 * lists, then writes a full track, optional point placemarks and NoFix stretches. The worker
 * reaches the window only through updateLog, updateList, updateProgressbar and a final
 * BeginInvoke, and it enumerates FileNames, so the file group stays disabled until it finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;

namespace QuaroRo
{
    public partial class KMLConverter : Form
    {
        /// <summary>
        /// Paths in the order they were added. listView_file shows the same entries newest first,
        /// because AddItemToFileList inserts at the top.
        /// </summary>
        private List<string> FileNames;
        /// <summary>
        /// Writer for the KML file being produced. ConvertKML replaces it for each log and closes
        /// it when that file's XML is done.
        /// </summary>
        private StreamWriter SW;
        /// <summary>
        /// The worker that runs ConvertKML; a new one is created on each Convert click.
        /// </summary>
        private Thread ConvertThread;
        private Button Btn_file_add;
        private TextBox textBox_detail;
        private GroupBox groupBox1;
        private Button Btn_Convert;
        private GroupBox groupBox2;
        private CheckBox checkBox_show_point;
        private ListView listView_Progress;
        private ProgressBar progressBar1;
        private Label label2;
        private ListView listView_file;
        private Button Btn_file_del;
        private Button Btn_file_clear;
        /// <summary>
        /// Container for designer components, disposed in Dispose; it stays null unless something
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent builds the controls first; FileNames must exist before any click
        /// handler can run.
        /// </summary>
        public KMLConverter()
        {
            InitializeComponent();
            FileNames = new List<string>();
        }

        /// <summary>
        /// Appends every chosen path to FileNames and to the top of the file list. The same path
        /// can be added twice and then appears twice in both.
        /// </summary>
        private void Btn_Open_File_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true;
            openFileDialog.Filter = "NMEA File|*.nma|TEXT File|*.txt";
            openFileDialog.Title = "Open NMEA Log";

            // A cancelled dialog or an empty FileName adds nothing.
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && openFileDialog.FileName != "")
            {
                try
                {
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        this.FileNames.Add(fileName);
                        this.AddItemToFileList(fileName);
                    }
                }
                catch
                {
                    // Paths added before a failure stay in both lists.
                    MessageBox.Show("Open file failed!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Removes the selected row and its path. List.Remove drops only the first matching string,
        /// so a duplicated path loses one copy per press, which matches the single row removed.
        /// </summary>
        private void Btn_file_del_Click(object sender, EventArgs e)
        {
            if (this.listView_file.SelectedItems.Count != 0)
            {
                this.FileNames.Remove(this.listView_file.SelectedItems[0].Text);
                // Finds the selected item's index and removes that row, which is the selected row
                // itself.
                this.listView_file.Items[this.listView_file.Items.IndexOf(this.listView_file.SelectedItems[0])].Remove();
            }
        }

        /// <summary>
        /// The Delete key does the same as the Del button, and only when a row is selected.
        /// </summary>
        private void listView_file_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Delete == e.KeyCode && this.listView_file.SelectedItems.Count != 0)
            {
                this.FileNames.Remove(this.listView_file.SelectedItems[0].Text);
                this.listView_file.Items[this.listView_file.Items.IndexOf(this.listView_file.SelectedItems[0])].Remove();
            }
        }

        /// <summary>
        /// Both collections are cleared together so that their counts keep matching.
        /// </summary>
        private void Btn_file_clear_Click(object sender, EventArgs e)
        {
            this.FileNames.Clear();
            this.listView_file.Items.Clear();
        }

        /// <summary>
        /// Inserting at index 0 puts the newest file at the top of the view.
        /// </summary>
        private void AddItemToFileList(string file)
        {
            ListViewItem listViewItem = new ListViewItem();
            listViewItem.Text = file;
            this.listView_file.Items.Insert(0, listViewItem);
        }

        /// <summary>
        /// Del is enabled only while a row is selected; the view allows a single selection.
        /// </summary>
        private void listView_file_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listView_file.SelectedItems.Count == 0)
                this.Btn_file_del.Enabled = false;
            else
                this.Btn_file_del.Enabled = true;
        }

        /// <summary>
        /// Runs on the worker thread. Each file is converted in list order, and its index fileIndex
        /// picks the matching row in the progress list. A point is kept only when an RMC sentence
        /// is accepted. It takes the latest fixed GGA position and the latest GSA state.
        /// </summary>
        private void ConvertKML()
        {
            // Position of the current log in FileNames, and so of its row in listView_Progress.
            int fileIndex = 0;
            foreach (string logPath in this.FileNames)
            {
                // The reader is disposed at the end of each log's block.
                using (StreamReader streamReader = new StreamReader(logPath))
                {
                    // These seven lists get one entry per kept point, all appended in the same
                    // keepPoint step, so one index addresses one point in each.
                    List<double> latitudes = new List<double>();
                    List<double> longitudes = new List<double>();
                    List<string> speedsKmh = new List<string>();
                    List<string> courses = new List<string>();
                    List<string> altitudes = new List<string>();
                    List<int> fixStates = new List<int>();
                    List<DateTime> dateTimeList = new List<DateTime>();
                    // The output is the log's path with its extension changed to "kml". For
                    // example "C:\logs\a.nma" becomes "C:\logs\a.kml".
                    this.SW = new StreamWriter(Path.ChangeExtension(logPath, "kml"));
                    this.SW.AutoFlush = true;
                    // Marks this log's row as in progress before parsing starts.
                    this.updateList(fileIndex, "Progress");
                    Calendar calendar = (System.Globalization.Calendar)CultureInfo.CurrentCulture.Calendar.Clone();
                    calendar.TwoDigitYearMax = 2099;
                    // Time field of the last fixed GGA line. It stays empty until one is seen,
                    // which blocks RMC lines from making points.
                    string earlierTime = "";
                    int fixQuality = 0;
                    string altitude = "";
                    float speedKnots = 0.0f;
                    float course = 0.0f;
                    double latitude = 0.0;
                    double longitude = 0.0;
                    // Starts as fixed, so points before the first GSA sentence count as fixed.
                    bool gsaFixed = true;
                    // Space-separated "lon,lat" pairs for the full track.
                    string pathCoordinates = "";
                    // One coordinate string per unbroken stretch of no-fix points.
                    List<string> noFixLines = new List<string>();
                    this.updateLog(fileIndex.ToString() + ": Parsing NMEA");
                    while (streamReader != null && !streamReader.EndOfStream)
                    {
                        bool keepPoint = false;
                        string line = streamReader.ReadLine();
                        // fields[0] is the sentence tag, such as "$GPGGA". Contains matches any
                        // talker prefix, and a trailing checksum stays attached to the last field.
                        string[] fields = line.Split(new char[1] { ',' });
                        // Length > 11 guarantees that fields[11] exists for the TryParse chain.
                        if (fields[0].Contains("GGA") && fields.Length > 11)
                        {
                            float ggaTime;
                            float geoidSeparation;
                            float rawLatitude;
                            float rawLongitude;
                            int quality;
                            // Time, geoid separation, raw latitude, raw longitude and quality must
                            // all parse, or the GGA line is skipped. A line with an empty field 11
                            // is skipped too.
                            if (float.TryParse(fields[1], out ggaTime) && float.TryParse(fields[11], out geoidSeparation) && float.TryParse(fields[2], out rawLatitude) && float.TryParse(fields[4], out rawLongitude) && int.TryParse(fields[6], out quality))
                            {
                                // Fix quality 0 means no fix. The line is skipped, and the last
                                // fixed position stays in latitude/longitude.
                                if (quality >= 1)
                                {
                                    earlierTime = fields[1];
                                    // Latitude is ddmm.mmmm. For "4807.038" this gives 48 +
                                    // 07.038/60 = 48.1173 degrees.
                                    double latitudeDegrees = Convert.ToInt16(fields[2].Substring(0, 2)) + Convert.ToDouble(fields[2].Substring(2)) / 60.0;
                                    // With a hemisphere other than N or S, latitude keeps its
                                    // previous value.
                                    if (fields[3] == "N")
                                        latitude = latitudeDegrees;
                                    else if (fields[3] == "S")
                                        latitude = latitudeDegrees * -1.0;
                                    // Longitude is dddmm.mmmm, with three degree digits. For
                                    // "01131.000" this gives 11 + 31.000/60 = 11.5167 degrees.
                                    double longitudeDegrees = Convert.ToInt16(fields[4].Substring(0, 3)) + Convert.ToDouble(fields[4].Substring(3)) / 60.0;
                                    if (fields[5] == "E")
                                        longitude = longitudeDegrees;
                                    else if (fields[5] == "W")
                                        longitude = longitudeDegrees * -1.0;
                                    fixQuality = quality;
                                    // Altitude is kept as the raw field text and written unchanged
                                    // into the description.
                                    altitude = fields[9];
                                }
                                else
                                    continue;
                            }
                            else
                                continue;
                        }
                        else if (fields[0].Contains("GSA") && fields.Length > 14)
                        {
                            // Declared outside the loop so its value after the loop shows whether
                            // any satellite field was filled.
                            int satelliteField;
                            // Fields 3 to 14 hold the satellites used. If all twelve are empty the
                            // loop ends with satelliteField at 15, which marks no fix.
                            for (satelliteField = 3; satelliteField <= 14; ++satelliteField)
                            {
                                if (fields[satelliteField] != string.Empty)
                                {
                                    gsaFixed = true;
                                    break;
                                }
                            }
                            // Only a line whose twelve satellite fields are all empty sets the
                            // state to no fix.
                            if (satelliteField == 15)
                                gsaFixed = false;
                        }
                        else if (fields[0].Contains("RMC") && fields.Length > 9 && (fields[9] != "" && earlierTime != "") && fields[9].Length == 6)
                        {
                            int rmcDate;
                            // Speed in knots and course come from fields 7 and 8. A non-numeric
                            // date, speed or course drops the line.
                            if (int.TryParse(fields[9], out rmcDate) && float.TryParse(fields[7], out speedKnots) && float.TryParse(fields[8], out course))
                            {
                                // The GGA time is joined to the RMC ddMMyy date and parsed as
                                // "HHmmss.ffddMMyy" or, as MTK receivers send, "HHmmss.fffddMMyy".
                                // Any other number of fractional digits makes ParseExact throw.
                                dateTimeList.Add(DateTime.ParseExact(earlierTime + fields[9], new string[2] { "HHmmss.ffddMMyy", "HHmmss.fffddMMyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None));
                                keepPoint = true;
                            }
                        }
                        // The point uses the latest GGA position and altitude and the latest GSA
                        // state, whenever those lines arrived.
                        if (keepPoint)
                        {
                            altitudes.Add(altitude);
                            latitudes.Add(latitude);
                            longitudes.Add(longitude);
                            // 1 marks a point with satellites in use, 2 a point without; the
                            // drawing loops below rely on these two values.
                            if (gsaFixed)
                                fixStates.Add(1);
                            else
                                fixStates.Add(2);
                            // Knots to km/h. For example 10 knots becomes 18.52.
                            speedsKmh.Add((speedKnots * 1.852).ToString());
                            courses.Add(course.ToString());
                        }
                    }
                    // All seven lists grow together in the keepPoint block. The minimum bounds
                    // every index used below.
                    int pointCount = Enumerable.Min(new int[7] { latitudes.Count, longitudes.Count, altitudes.Count, speedsKmh.Count, courses.Count, fixStates.Count, dateTimeList.Count });
                    int pointIndex = 0;
                    string noFixCoordinates = "";
                    this.updateLog(fileIndex.ToString() + ": Drawing Path...");
                    // Every kept point goes into the full track, fixed or not.
                    while (pointIndex < pointCount)
                    {
                        // The last point gets no trailing space, so the coordinate list ends
                        // cleanly.
                        if (pointIndex + 1 == latitudes.Count)
                            pathCoordinates = pathCoordinates + longitudes[pointIndex].ToString() + "," + latitudes[pointIndex].ToString();
                        else
                            pathCoordinates = pathCoordinates + longitudes[pointIndex].ToString() + "," + latitudes[pointIndex].ToString() + " ";
                        // A drop from 2 to 1 means the fix has returned, so the current no-fix
                        // stretch is closed. For states 1,2,2,1,2 the stretches are points 1–2 and
                        // point 4.
                        if (pointIndex > 0 && fixStates[pointIndex] < fixStates[pointIndex - 1])
                        {
                            noFixLines.Add(noFixCoordinates);
                            noFixCoordinates = "";
                        }
                        if (fixStates[pointIndex] == 2)
                        {
                            // No-fix coordinates are separated by line breaks rather than spaces.
                            noFixCoordinates = noFixCoordinates + longitudes[pointIndex].ToString() + "," + latitudes[pointIndex].ToString() + Environment.NewLine;
                        }
                        ++pointIndex;
                    }
                    // A no-fix stretch that runs to the end of the log becomes the last NoFix line.
                    if (noFixCoordinates != "")
                        noFixLines.Add(noFixCoordinates);
                    // An empty track becomes a single "0,0" so the LineString still holds a
                    // coordinate.
                    if (pathCoordinates == "")
                        pathCoordinates = "0,0";
                    // Likewise, one "0,0" line is written when there was no no-fix stretch, so
                    // NoFix#1 always exists.
                    if (noFixLines.Count == 0)
                        noFixLines.Add("0,0");
                    this.updateLog(fileIndex.ToString() + ": Generating XML...");
                    this.SW.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                    this.SW.WriteLine("<kml xmlns=\"http://www.opengis.net/kml/2.2\">");
                    this.SW.WriteLine("<Document id=\"root_doc\">");
                    // Declares the begin and end fields that the track's SchemaData below refers
                    // to as "#FULL".
                    this.SW.WriteLine("<Schema name=\"FULL\" id=\"FULL\">");
                    this.SW.WriteLine("<SimpleField name=\"begin\" type=\"string\"></SimpleField>");
                    this.SW.WriteLine("<SimpleField name=\"end\" type=\"string\"></SimpleField>");
                    this.SW.WriteLine("</Schema>");
                    this.SW.WriteLine("<Folder><name>FULL</name>");
                    this.SW.WriteLine("<Placemark>");
                    this.SW.WriteLine("<Style><LineStyle><color>ff0000ff</color></LineStyle><PolyStyle><fill>0</fill></PolyStyle></Style>");
                    this.SW.WriteLine("<ExtendedData><SchemaData schemaUrl=\"#FULL\">");
                    // Begin and end are the first and last point times. They are left out when no
                    // point was kept.
                    if (dateTimeList.Count > 0)
                    {
                        this.SW.WriteLine("<SimpleData name=\"begin\">" + dateTimeList[0].ToString("yyyy/MM/dd HH:mm:ss.ff") + "+00</SimpleData>");
                        this.SW.WriteLine("<SimpleData name=\"end\">" + dateTimeList[dateTimeList.Count - 1].ToString("yyyy/MM/dd HH:mm:ss.ff") + "+00</SimpleData>");
                    }
                    this.SW.WriteLine("</SchemaData></ExtendedData>");
                    this.SW.WriteLine("<name>Full</name>");
                    this.SW.WriteLine("<LineString><coordinates>" + pathCoordinates + "</coordinates></LineString>");
                    this.SW.WriteLine("</Placemark>");
                    this.updateLog(fileIndex.ToString() + ": Generating Point...");
                    // Fixed points go into a Points folder inside the FULL folder.
                    if (this.checkBox_show_point.Checked)
                    {
                        this.SW.WriteLine("<Folder><name>Points</name>");
                        pointIndex = 0;
                        while (pointIndex < pointCount)
                        {
                            if (fixStates[pointIndex] == 1)
                            {
                                this.SW.WriteLine("<Placemark>");
                                if (dateTimeList.Count > 0)
                                    this.SW.WriteLine("<name>" + dateTimeList[pointIndex].ToString("HH:mm:ss.ff") + "z</name>");
                                if (altitudes.Count > 0)
                                    this.SW.WriteLine("<description>Alt " + altitudes[pointIndex] + " m");
                                if (speedsKmh.Count > 0)
                                    this.SW.WriteLine("Vel " + speedsKmh[pointIndex] + " km/h");
                                if (courses.Count > 0)
                                    this.SW.WriteLine("Dir " + courses[pointIndex] + " deg</description>");
                                // "#Points" refers to the Points schema written at the end of the
                                // document.
                                this.SW.WriteLine("<ExtendedData><SchemaData schemaUrl=\"#Points\">");
                                if (dateTimeList.Count > 0)
                                    this.SW.WriteLine("<SimpleData name=\"timestamp\">" + dateTimeList[pointIndex].ToString("yyyy/MM/dd HH:mm:ss.ff") + "</SimpleData>");
                                this.SW.WriteLine("<SimpleData name=\"altitudeMode\">clampToGround</SimpleData>");
                                this.SW.WriteLine("</SchemaData></ExtendedData>");
                                if (longitudes.Count > 0 && latitudes.Count > 0)
                                    this.SW.WriteLine("<Point><coordinates>" + longitudes[pointIndex].ToString() + "," + latitudes[pointIndex].ToString() + "</coordinates></Point>");
                                this.SW.WriteLine("</Placemark>");
                            }
                            ++pointIndex;
                        }
                        this.SW.WriteLine("</Folder>");
                    }
                    // Closes the FULL folder before the NoFix folder opens.
                    this.SW.WriteLine("</Folder>");
                    this.SW.WriteLine("<Folder><name>NoFix</name>");
                    for (int noFixIndex = 0; noFixIndex < noFixLines.Count; ++noFixIndex)
                    {
                        this.SW.WriteLine("<Placemark>");
                        this.SW.WriteLine("<Style><LineStyle><color>ff550000</color></LineStyle><PolyStyle><fill>0</fill></PolyStyle></Style>");
                        // "#GNSS" refers to the GNSS schema written at the end of the document.
                        this.SW.WriteLine("<ExtendedData><SchemaData schemaUrl=\"#GNSS\">");
                        this.SW.WriteLine("<SimpleData name=\"altitudeMode\">clampToGround</SimpleData>");
                        this.SW.WriteLine("</SchemaData></ExtendedData>");
                        // Stretches are numbered from 1 in the order they occur in the log.
                        this.SW.WriteLine("<name>NoFix#" + (noFixIndex + 1).ToString() + "</name>");
                        if (noFixLines.Count > 0)
                            this.SW.WriteLine("<LineString><coordinates>" + noFixLines[noFixIndex] + "</coordinates></LineString>");
                        this.SW.WriteLine("</Placemark>");
                    }

                    // No-fix points go into their own Points folder inside the NoFix folder.
                    if (this.checkBox_show_point.Checked)
                    {
                        this.SW.WriteLine("<Folder><name>Points</name>");
                        pointIndex = 0;
                        while (pointIndex < pointCount)
                        {
                            // Only points marked 2 are written here, so each point appears in at
                            // most one Points folder.
                            if (fixStates[pointIndex] == 2)
                            {
                                this.SW.WriteLine("<Placemark>");
                                if (dateTimeList.Count > 0)
                                    this.SW.WriteLine("<name>" + dateTimeList[pointIndex].ToString("HH:mm:ss.ff") + "z</name>");
                                if (altitudes.Count > 0)
                                    this.SW.WriteLine("<description>Alt " + altitudes[pointIndex] + " m");
                                if (speedsKmh.Count > 0)
                                    this.SW.WriteLine("Vel " + speedsKmh[pointIndex] + " km/h");
                                if (courses.Count > 0)
                                    this.SW.WriteLine("Dir " + courses[pointIndex] + " deg</description>");
                                this.SW.WriteLine("<ExtendedData><SchemaData schemaUrl=\"#Points\">");
                                if (dateTimeList.Count > 0)
                                    this.SW.WriteLine("<SimpleData name=\"timestamp\">" + dateTimeList[pointIndex].ToString("yyyy/MM/dd HH:mm:ss.ff") + "</SimpleData>");
                                this.SW.WriteLine("<SimpleData name=\"altitudeMode\">clampToGround</SimpleData>");
                                this.SW.WriteLine("</SchemaData></ExtendedData>");
                                if (longitudes.Count > 0 && latitudes.Count > 0)
                                    this.SW.WriteLine("<Point><coordinates>" + longitudes[pointIndex].ToString() + "," + latitudes[pointIndex].ToString() + "</coordinates></Point>");
                                this.SW.WriteLine("</Placemark>");
                            }
                            ++pointIndex;
                        }
                        this.SW.WriteLine("</Folder>");
                    }
                    this.updateLog(fileIndex.ToString() + ": Generating XML...");
                    // Closes the NoFix folder; the schemas follow as siblings inside Document.
                    this.SW.WriteLine("</Folder>");
                    this.SW.WriteLine("<Schema name=\"Layer1\" id=\"Layer1\">");
                    this.SW.WriteLine("<SimpleField name=\"altitudeMode\" type=\"string\"></SimpleField>");
                    this.SW.WriteLine("</Schema>");
                    this.SW.WriteLine("<Schema name=\"Points\" id=\"Points\">");
                    this.SW.WriteLine("<SimpleField name=\"timestamp\" type=\"string\"></SimpleField>");
                    this.SW.WriteLine("<SimpleField name=\"altitudeMode\" type=\"string\"></SimpleField>");
                    this.SW.WriteLine("</Schema>");
                    this.SW.WriteLine("<Schema name=\"GNSS\" id=\"GNSS\">");
                    this.SW.WriteLine("<SimpleField name=\"altitudeMode\" type=\"string\"></SimpleField>");
                    this.SW.WriteLine("</Schema>");
                    this.SW.WriteLine("</Document></kml>");
                    // Closing the writer finishes the output file before the row is marked
                    // Finished.
                    this.SW.Close();
                    this.updateList(fileIndex, "Finished");
                    // Integer percent of logs done. With three logs it steps 33, 66, 100, so the
                    // last log fills the bar.
                    this.updateProgressbar((fileIndex + 1) * 100 / this.FileNames.Count);
                    ++fileIndex;
                    if (fileIndex == this.FileNames.Count)
                        this.updateLog("All Finished");
                }
            }
            // Runs on the UI thread after every log is done and re-enables the file group and the
            // Convert button.
            this.BeginInvoke(new Action(() => this.groupBox1.Enabled = this.Btn_Convert.Enabled = true));
        }

        private void Btn_Convert_Click(object sender, EventArgs e)
        {
            // listView_file and FileNames hold the same count, so checking the view is enough.
            if (this.listView_file.Items.Count == 0)
            {
                this.textBox_detail.Text = "Please Select NMEA File!";
            }
            else
            {
                // Rows from an earlier run are removed so that row indexes start again at 0.
                if (this.listView_Progress.Items.Count > 0)
                    this.listView_Progress.Items.Clear();
                // Walking backwards while AddItemToProgressList inserts at the top leaves the rows
                // in FileNames order. Row fileIndex then belongs to FileNames[fileIndex], which
                // updateList relies on.
                for (int index = this.FileNames.Count - 1; index >= 0; --index)
                    this.AddItemToProgressList((index + 1).ToString(), this.FileNames[index], "Pending");
                // The file list and its buttons stay locked until the worker has walked the list.
                this.groupBox1.Enabled = this.Btn_Convert.Enabled = false;
                this.ConvertThread = new Thread(new ThreadStart(this.ConvertKML));
                // A background thread does not keep the process running once the window closes.
                this.ConvertThread.IsBackground = true;
                this.ConvertThread.Start();
            }
        }

        /// <summary>
        /// Builds a row of number, path and status. Callers add rows in reverse, so inserting at
        /// the top yields forward order.
        /// </summary>
        private void AddItemToProgressList(string count, string file, string status)
        {
            ListViewItem listViewItem = new ListViewItem();
            listViewItem.Text = count;
            listViewItem.SubItems.Add(file);
            listViewItem.SubItems.Add(status);
            this.listView_Progress.Items.Insert(0, listViewItem);
        }

        /// <summary>
        /// The views are set to Details in the designer but get their columns here. Status is
        /// column 2, which updateList writes.
        /// </summary>
        private void KMLConverter_Load(object sender, EventArgs e)
        {
            listView_Progress.Columns.Add("Num");
            listView_Progress.Columns[0].Width = 40;
            listView_Progress.Columns.Add("File");
            listView_Progress.Columns[1].Width = 320;
            listView_Progress.Columns[1].TextAlign = HorizontalAlignment.Center;
            listView_Progress.Columns.Add("Status");
            listView_Progress.Columns[2].Width = 70;
            listView_Progress.Columns[2].TextAlign = HorizontalAlignment.Center;

            listView_file.Columns.Add("FileName");
            listView_file.Columns[0].Width = 370;

        }

        /// <summary>
        /// From the worker it queues itself on the UI thread and waits up to six seconds for that
        /// call to finish. An empty line changes nothing.
        /// </summary>
        private void updateLog(string line)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new Action<string>(this.updateLog), new object[1] { line }).AsyncWaitHandle.WaitOne(6000);
            else if (line != "")
                this.textBox_detail.Text = line;
        }

        /// <summary>
        /// Sets the Status cell of row fileIndex. It marshals to the UI thread in the same way as
        /// updateLog, and an empty status is ignored.
        /// </summary>
        private void updateList(int fileIndex, string status)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new Action<int, string>(this.updateList), new object[2] { fileIndex, status }).AsyncWaitHandle.WaitOne(6000);
            else if (status != "")
                this.listView_Progress.Items[fileIndex].SubItems[2].Text = status;
        }

        /// <summary>
        /// The percent must stay within the bar's default range of 0 to 100, which the (fileIndex +
        /// 1) * 100 / count formula meets.
        /// </summary>
        private void updateProgressbar(int percent)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new Action<int>(this.updateProgressbar), new object[1] { percent }).AsyncWaitHandle.WaitOne(6000);
            else
                this.progressBar1.Value = percent;
        }

        /// <summary>
        /// Disposes the component container when the form is disposed explicitly, then lets Form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
