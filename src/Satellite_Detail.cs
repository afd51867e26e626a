using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaroRo
{
	/// <summary>
	/// MDI child listing satellites in view, sortable by clicking a column header. A user close
	/// hides it instead of disposing it.
	/// </summary>
	public class Satellite_Detail : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ListView listViewSAT;

		private MainForm parentForm;
		private ArrayList SATList;
		private ListViewColumnSorter lvwColumnSorter;

		public Satellite_Detail(MainForm frm)
		{
			InitializeComponent();

			// Create an instance of a ListView column sorter and assign it 
			// to the ListView control.
			lvwColumnSorter = new ListViewColumnSorter();
			// The sorter must be attached before Sort is called in listViewSAT_ColumnClick.
			this.listViewSAT.ListViewItemSorter = lvwColumnSorter;

			this.MdiParent = this.parentForm = frm;

			//it alarms an error when focus on child and mouse scroll down
			ControlExtensions.DoubleBuffering(listViewSAT, true);
		}

		public void clearList()
		{
			listViewSAT.Items.Clear();
		}

		/// <summary>
		/// Updates rows for the first GetInView() satellites, then removes rows whose PRN and
		/// constellation no longer appear together in the full list. GetInView() must not exceed
		/// the list's Count. A value of -1 shows as an empty cell.
		/// </summary>
		public void AddSVList()
		{
			CSatellite sat;
			bool existFlag = false;

			SATList = parentForm.GetParse().GetSatelliteList();

			for(int i = 0; i < parentForm.GetParse().GetInView(); i++)
			{
				sat = ( CSatellite ) SATList[i];

				int j = 0;
				for(j = 0; j < listViewSAT.Items.Count; j++)
				{
					// The key is PRN as three digits (7 becomes "007") plus the GNSS name mapped
					// back to its number, so the same PRN on two systems gives two rows.
					if(( sat.PRN.ToString( "000" ) == listViewSAT.Items[j].SubItems[1].Text ) && ( checkNationality(listViewSAT.Items[j].SubItems[0].Text) == sat.Nationality ))
					{
						if(sat.Elevation == -1)
							listViewSAT.Items[j].SubItems[2].Text = "";
						else
							listViewSAT.Items[j].SubItems[2].Text = sat.Elevation.ToString();
						if(sat.Azimuth == -1)
							listViewSAT.Items[j].SubItems[3].Text = "";
						else
							listViewSAT.Items[j].SubItems[3].Text = sat.Azimuth.ToString();
						if(sat.CNR == -1)
							listViewSAT.Items[j].SubItems[4].Text = "";
						else
							listViewSAT.Items[j].SubItems[4].Text = sat.CNR.ToString();
						break;
					}
				}

				if(j == listViewSAT.Items.Count)
				{
					AddListViewInformation( sat.Nationality, sat.PRN.ToString( "000" ), sat.Elevation.ToString(), sat.Azimuth.ToString(), sat.CNR.ToString() );
				}
			}

			// A row stays while SATList holds an entry with its PRN and constellation.
			for(int i = 0; i < listViewSAT.Items.Count; i++)
			{
				int j = 0;
				existFlag = false;
				for(j = 0; j < SATList.Count; j++)
				{
					sat = ( CSatellite ) SATList[j];
					if(( sat.PRN.ToString( "000" ) == listViewSAT.Items[i].SubItems[1].Text ) && ( checkNationality(listViewSAT.Items[i].SubItems[0].Text) == sat.Nationality ))
					{
						existFlag = true;
						break;
					}
				}

				if(!existFlag)
				{
					listViewSAT.Items[i].Remove();
					// Removing a row shifts the next one into slot i, so i is stepped back to
					// check that row too.
					i--;
				}
			}
		}

		/// <summary>
		/// This is the inverse of the mapping in AddListViewInformation, and the two must stay in
		/// step. An unknown name gives -1.
		/// </summary>
		int checkNationality(string temp)
		{
			if(temp == "GPS")
				return 1;
			else if(temp == "GLONASS")
				return 2;
			else if(temp == "BEIDOU")
				return 3;
			else if(temp == "QZSS")
				return 4;
			else if(temp == "Galileo")
				return 5;
			else if(temp == "SBAS")
				return 6;
			else
				return -1;
		}
		/// <summary>
		/// Columns are created on Load. AddSVList reads SubItems[1] to [4], so it needs all five
		/// columns in this order.
		/// </summary>
		private void Satellite_Detail_Load(object sender, EventArgs e)
		{
			ColumnHeader ch = new ColumnHeader();
			ch.Width = 70;
			ch.Text = "GNSS";
			this.listViewSAT.Columns.Add( ch );

			ch = new ColumnHeader();
			ch.Text = "PRN";
			ch.Width = 50;
			this.listViewSAT.Columns.Add( ch );
			ch = new ColumnHeader();
			ch.Text = "Elevation";
			this.listViewSAT.Columns.Add( ch );
			ch = new ColumnHeader();
			ch.Text = "Azimuth";
			this.listViewSAT.Columns.Add( ch );
			ch = new ColumnHeader();
			ch.Text = "CNR";
			this.listViewSAT.Columns.Add( ch );
		}

		private void AddListViewInformation(int GNSS, string PRN, string Elevation, string Azimuth, string CNR)
		{
			ListViewItem item = new ListViewItem();

			// A GNSS value outside 1-6 leaves the name cell empty, and checkNationality maps an
			// empty name to -1.
			if(GNSS == 1)
				item.Text = "GPS";
			else if(GNSS == 2)
				item.Text = "GLONASS";
			else if(GNSS == 3)
				item.Text = "BEIDOU";
			else if(GNSS == 4)
				item.Text = "QZSS";
			else if(GNSS == 5)
				item.Text = "Galileo";
			else if(GNSS == 6)
				item.Text = "SBAS";

			item.SubItems.Add(PRN);
			// "-1" is what the caller's ToString gives for the -1 "no value" marker, and it is
			// shown as an empty cell.
			if(Elevation != "-1")
				item.SubItems.Add(Elevation);
			else
				item.SubItems.Add("");
			if(Azimuth != "-1")
				item.SubItems.Add(Azimuth);
			else
				item.SubItems.Add("");
			if(CNR !="-1")
				item.SubItems.Add(CNR);
			else
				item.SubItems.Add("");

			listViewSAT.Items.Add(item);
		}

		private void Satellite_Detail_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(e.CloseReason == CloseReason.UserClosing)
			{
				// Unchecks menu item 7 in MainForm so the menu matches the now-hidden window.
				parentForm.SetMenuItemCheck(7, false);
				e.Cancel = true;
				this.Hide();
			}
		}

		private void listViewSAT_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Determine if clicked column is already the column that is being sorted.
			if( e.Column == lvwColumnSorter.SortColumn )
			{
				// Reverse the current sort direction for this column.
				if( lvwColumnSorter.Order == SortOrder.Ascending )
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
			this.listViewSAT.Sort();
		}

		protected override void OnNotifyMessage(Message m)
		{
			//Filter out the WM_ERASEBKGND message
			if(m.Msg != 0x14)
			{
				base.OnNotifyMessage(m);
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Satellite_Detail));
			this.listViewSAT = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// listViewSAT
			// 
			this.listViewSAT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewSAT.GridLines = true;
			this.listViewSAT.HideSelection = false;
			this.listViewSAT.Location = new System.Drawing.Point(0, 0);
			this.listViewSAT.Name = "listViewSAT";
			this.listViewSAT.Size = new System.Drawing.Size(309, 450);
			this.listViewSAT.TabIndex = 0;
			this.listViewSAT.UseCompatibleStateImageBehavior = false;
			this.listViewSAT.View = System.Windows.Forms.View.Details;
			this.listViewSAT.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewSAT_ColumnClick);
			// 
			// Satellite_Detail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(309, 450);
			this.Controls.Add(this.listViewSAT);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Satellite_Detail";
			this.Text = "Satellite Information";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Satellite_Detail_FormClosing);
			this.Load += new System.EventHandler(this.Satellite_Detail_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
