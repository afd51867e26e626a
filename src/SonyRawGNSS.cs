/*
 * Shows raw GNSS measurements as one list row per satellite, keyed by the pair of system ID and
 * satellite ID. getXSRAWData parses one comma-separated record and copies its 14 measurement
 * fields into the shared svXSRaw buffer. It also records the ID pair in SVList, then updates the
 * matching row or appends a new one from that buffer. checkSVList prunes rows against the pairs
 * gathered since its previous call and empties SVList, so records are fed in before each
 * checkSVList call. Column clicks sort the rows, and a user close only hides the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuaroRo
{
    public partial class SonyRawGNSS : Form
    {
        /// <summary>
        /// Kept typed as MainForm to reach chipVersion and SetMenuItemCheck.
        /// </summary>
        private MainForm parentForm;
        private ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// The constructor sets this false for chipVersion 4 and true for 5; any other version
        /// keeps the default true.
        /// </summary>
        private bool isGreco = true;
        /// <summary>
        /// Working row buffer: indices 0 to 13 hold fields 3 to 16 of the latest record, in the
        /// same order as the 14 list columns.
        /// </summary>
        private string[] svXSRaw = new string[14];
        private string[] svXPRaw = new string[5];
        /// <summary>
        /// ID pairs (system, satellite) gathered since the last checkSVList; each parsed record
        /// appends one, duplicates included.
        /// </summary>
        private List<Tuple<int, int>> SVList = new List<Tuple<int, int>>();

        public SonyRawGNSS(MainForm frm)
        {
            InitializeComponent();
            this.MdiParent = parentForm = frm;
            if (parentForm.chipVersion == 4)
                isGreco = false;
            else if (parentForm.chipVersion == 5)
                isGreco = true;
            ControlExtensions.DoubleBuffering(listView1, true);
        }

        private void SonyRawGNSS_Load(object sender, EventArgs e)
        {
            // The column order added here must match the svXSRaw indices, since rows are filled
            // position by position.
            lvwColumnSorter = new ListViewColumnSorter();
            this.listView1.ListViewItemSorter = lvwColumnSorter;
            listView1.Columns.Add("System ID");
            listView1.Columns[0].Width = 65;
            listView1.Columns.Add("Satellite ID");
            listView1.Columns[1].Width = 65;
            listView1.Columns.Add("CNR");
            listView1.Columns[2].Width = 45;
            listView1.Columns.Add("Pseudorange");
            listView1.Columns[3].Width = 85;
            listView1.Columns.Add("Time sync carrier phase");
            listView1.Columns[4].Width = 125;
            listView1.Columns.Add("Doppler freq");
            listView1.Columns[5].Width = 75;
            listView1.Columns.Add("Cycle slip flag");
            listView1.Columns[6].Width = 80;
            listView1.Columns.Add("Sat position (X)");
            listView1.Columns[7].Width = 90;
            listView1.Columns.Add("Sat position (Y)");
            listView1.Columns[8].Width = 90;
            listView1.Columns.Add("Sat position (Z)");
            listView1.Columns[9].Width = 90;
            listView1.Columns.Add("Freq channel");
            listView1.Columns[10].Width = 80;
            listView1.Columns.Add("Age of ephemeris");
            listView1.Columns[11].Width = 100;
            listView1.Columns.Add("Ionosphere correction");
            listView1.Columns[12].Width = 120;
            listView1.Columns.Add("Sync status");
            listView1.Columns[13].Width = 70;
        }
        private void SonyRawGNSS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                parentForm.SetMenuItemCheck(9, false);
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Appends a row built from svXSRaw: index 0 becomes the row text, which is the first
        /// column, and indices 1 to 13 become subitems, giving all 14 columns.
        /// </summary>
        private void AddListViewItem()
        {
            ListViewItem item = new ListViewItem();
            item.Text = svXSRaw[0];
            item.SubItems.Add(svXSRaw[1]);
            item.SubItems.Add(svXSRaw[2]);
            item.SubItems.Add(svXSRaw[3]);
            item.SubItems.Add(svXSRaw[4]);
            item.SubItems.Add(svXSRaw[5]);
            item.SubItems.Add(svXSRaw[6]);
            item.SubItems.Add(svXSRaw[7]);
            item.SubItems.Add(svXSRaw[8]);
            item.SubItems.Add(svXSRaw[9]);
            item.SubItems.Add(svXSRaw[10]);
            item.SubItems.Add(svXSRaw[11]);
            item.SubItems.Add(svXSRaw[12]);
            item.SubItems.Add(svXSRaw[13]);
            listView1.Items.Add(item);
        }

        /// <summary>
        /// count is a row index into the list, not a total, and must be in range; every cell of
        /// that row is overwritten from svXSRaw.
        /// </summary>
        public void updateRAWData(int count)
        {
            listView1.Items[count].SubItems[0].Text = svXSRaw[0];
            listView1.Items[count].SubItems[1].Text = svXSRaw[1];
            listView1.Items[count].SubItems[2].Text = svXSRaw[2];
            listView1.Items[count].SubItems[3].Text = svXSRaw[3];
            listView1.Items[count].SubItems[4].Text = svXSRaw[4];
            listView1.Items[count].SubItems[5].Text = svXSRaw[5];
            listView1.Items[count].SubItems[6].Text = svXSRaw[6];
            listView1.Items[count].SubItems[7].Text = svXSRaw[7];
            listView1.Items[count].SubItems[8].Text = svXSRaw[8];
            listView1.Items[count].SubItems[9].Text = svXSRaw[9];
            listView1.Items[count].SubItems[10].Text = svXSRaw[10];
            listView1.Items[count].SubItems[11].Text = svXSRaw[11];
            listView1.Items[count].SubItems[12].Text = svXSRaw[12];
            listView1.Items[count].SubItems[13].Text = svXSRaw[13];
        }
        /// <summary>
        /// Reconciles rows with the ID pairs gathered since the previous call. The first pass sets
        /// b_Update true if any row's parsed IDs appear in SVList.
        /// </summary>
        public void checkSVList()
        {
            bool b_Update = false;
            int i = 0;
            for(i =0;i<listView1.Items.Count;i++)
            {
                int SystemID, SatelliteID;
                if(int.TryParse(listView1.Items[i].SubItems[0].Text, out SystemID) && int.TryParse(listView1.Items[i].SubItems[1].Text, out SatelliteID))
                    {
                        for (int j =0;j < SVList.Count;j++ )
                        {
                            if (SVList[j].Item1 == SystemID && SVList[j].Item2 == SatelliteID)
                            {
                                b_Update = true;
                                break;
                            }
                        }
                    }
            }
            // When there are more rows than gathered pairs, rows whose IDs parse but are missing
            // from SVList are removed, while rows with unparseable IDs stay. Example: rows (1,5),
            // (1,7), (2,3) with SVList {(1,5), (2,3)} lose (1,7). Otherwise the rows are kept if
            // any matched and cleared if none did.
            if (listView1.Items.Count > SVList.Count)
            {
                for (i = 0;i < listView1.Items.Count;i++)
                {
                    int SystemID, SatelliteID;
                    if (int.TryParse(listView1.Items[i].SubItems[0].Text, out SystemID) && int.TryParse(listView1.Items[i].SubItems[1].Text, out SatelliteID))
                    {
                        int j = 0;
                        for (j = 0;j < SVList.Count;j++)
                        {
                            if (SVList[j].Item1 == SystemID && SVList[j].Item2 == SatelliteID)
                            {
                                break;
                            }
                        }
                        if (j == SVList.Count)
                        {
                            listView1.Items[i].Remove();
                            // Steps back because Remove shifts each following row down one index.
                            i--;
                        }
                    }
                }
            }
            else if(!b_Update)
                listView1.Items.Clear();
            // Starts a fresh collection for the next batch of records.
            SVList.Clear();
        }

        public void getXSRAWData(string str)
        {
            // fields[3] and fields[4] are the system and satellite IDs. More than 16 fields are
            // required because fields 3 to 16 are copied, so shorter records are ignored.
            string[] fields = str.Split(',');
            if (fields.Length > 16)
            {
                int i = 0;
                int tmpSystemID = 0, tmpSatelliteID = 0;
                int parseSystemID, parseSatelliteID;
                // If either ID fails to parse, no pair is recorded and the row lookup searches for
                // IDs 0 and 0.
                if (int.TryParse(fields[3], out parseSystemID) && int.TryParse(fields[4], out parseSatelliteID))
                {
                    tmpSystemID = parseSystemID;
                    tmpSatelliteID = parseSatelliteID;
                    SVList.Add(new Tuple<int, int>(parseSystemID, parseSatelliteID));
                }
                for (int j = 0; j < svXSRaw.Length; j++)
                    svXSRaw[j] = fields[3 + j];
                // Rows are matched by ID pair rather than by position, so sorting does not disturb
                // updates. If no row matches, i ends equal to the row count and a new row is
                // appended.
                for (i = 0; i < listView1.Items.Count; i++)
                {
                    int parseSVID, parseSTID;
                    if (int.TryParse(listView1.Items[i].Text, out parseSVID) && int.TryParse(listView1.Items[i].SubItems[1].Text, out parseSTID))
                    {
                        if (tmpSystemID == parseSVID && tmpSatelliteID == parseSTID)
                        {
                            updateRAWData(i);
                            break;
                        }
                    }
                }
                if(i == listView1.Items.Count)
                {
                    AddListViewItem();
                }
            }
        }

        /// <summary>
        /// Clicking the current sort column flips between ascending and descending, while a
        /// different column starts ascending; the comparison itself is done by
        /// ListViewColumnSorter.
        /// </summary>
        private void ListView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            listView1.Sort();
        }
    }
    
}
