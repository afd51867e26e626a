/*
 * Shows parsed receiver data in three list views inside an MDI child of MainForm: one row per
 * satellite channel, a fixed eight-row clock table and a fixed six-row velocity table. The
 * constructor builds the columns and placeholder rows. UpdateContents is then called with a type
 * code (1 channel, 2 group, 3 velocity) and pulls the current record from MainForm's GetParse()
 * object. The Modify and Clear methods address the fixed rows by position, so they depend on the
 * order Initial used to add them. A user close hides the form, unchecks a menu item and writes a
 * checksummed command sentence to the port from MainForm's GetSWPort(); on every close the tables
 * are blanked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Collections;

namespace QuaroRo
{
	public class RawDataForm : Form
	{
		private IContainer components = null;
		private ListView listViewChannel;
		private ListView listViewGroup;
		private ListView listViewVelocity;
		private GroupBox groupBox2;
		private GroupBox groupBox1;
		private SplitContainer splitContainer1;
		private GroupBox groupBox3;
		private SplitContainer splitContainer2;

		/// <summary>
		/// InitializeComponent must run before Initial, which adds columns to the list views it
		/// creates. The form passed in becomes MdiParent, which every later method casts back to
		/// MainForm.
		/// </summary>
		public RawDataForm(MainForm form)
		{
			InitializeComponent();
			MdiParent = form;
			Initial();
		}

		void Initial()
		{
			// Column order here fixes the sub-item indexes used by AddListViewChannel and
			// ModifyListViewChannel; columns 0 and 1 also form the key UpdateContents uses to
			// match a channel to its row.
			listViewChannel.Columns.Add("Sys. ID");
			listViewChannel.Columns[0].Width = 50;
			listViewChannel.Columns.Add("SV ID");
			listViewChannel.Columns[1].Width = 50;
			listViewChannel.Columns.Add("Pseudorange");
			listViewChannel.Columns[2].Width = 100;
			listViewChannel.Columns.Add("Carrier Phase");
			listViewChannel.Columns[3].Width = 100;
			listViewChannel.Columns.Add("Doppler");
			listViewChannel.Columns[4].Width = 50;
			listViewChannel.Columns.Add("Cycle Slip");
			listViewChannel.Columns[5].Width = 60;
			listViewChannel.Columns.Add("SNR");
			listViewChannel.Columns[6].Width = 40;
			listViewChannel.Columns.Add("SV X");
			listViewChannel.Columns[7].Width = 100;
			listViewChannel.Columns.Add("SV Y");
			listViewChannel.Columns[8].Width = 100;
			listViewChannel.Columns.Add("SV Z");
			listViewChannel.Columns[9].Width = 100;
			listViewChannel.Columns.Add("Freq CH");
			listViewChannel.Columns[10].Width = 60;
			listViewChannel.Columns.Add("IODE");
			listViewChannel.Columns[11].Width = 50;
			listViewChannel.Columns.Add("ION Correct");
			listViewChannel.Columns[12].Width = 80;
			listViewChannel.Columns.Add("ION Source");
			listViewChannel.Columns[13].Width = 80;
			listViewChannel.Columns.Add("Sync Status");
			listViewChannel.Columns[14].Width = 80;

			//using reflection to set double buffering
			System.Reflection.PropertyInfo pi = typeof(System.Windows.Forms.Control).GetProperty
				("DoubleBuffered", System.Reflection.BindingFlags.Instance |
				System.Reflection.BindingFlags.NonPublic);

			//using reflection to set double buffering
			pi.SetValue(listViewChannel, true, null);

			listViewChannel.Items.Clear();

			listViewGroup.Columns.Add("Field Name");
			listViewGroup.Columns[0].Width = 200;
			listViewGroup.Columns.Add("Value");
			listViewGroup.Columns[1].Width = 200;

			// Row order is the index ModifyListViewGroup and ClearListViewGroup write to (0 is
			// Clock Time, 7 is Clock Offset B), so adding or moving a row must be mirrored there.
			AddListViewGroup("Clock Time", "");
			AddListViewGroup("Time of Week", "");
			AddListViewGroup("Week Number", "");
			AddListViewGroup("Clock Status", "");
			AddListViewGroup("UTC Offset", "");
			AddListViewGroup("Clock Bias", "");
			AddListViewGroup("Clock Offset A", "");
			AddListViewGroup("Clock Offset B", "");

			listViewVelocity.Columns.Add("Field Name");
			listViewVelocity.Columns[0].Width = 200;
			listViewVelocity.Columns.Add("Value");
			listViewVelocity.Columns[1].Width = 200;

			// Rows 0 to 5 here are the indexes ModifyListViewVelocity and ClearListViewVelocity
			// use.
			AddListViewVelocity("Clock Time", "");
			AddListViewVelocity("North Velocity", "");
			AddListViewVelocity("East Velocity", "");
			AddListViewVelocity("Up Velocity", "");
			AddListViewVelocity("Horizontal Speed", "");
			AddListViewVelocity("Speed", "");
		}

		private void RawDataForm_Load(object sender, EventArgs e)
		{

		}

		private void RawDataForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a user-started close is cancelled; other close reasons let the form close
			// normally.
			if(e.CloseReason == CloseReason.UserClosing)
			{
				( ( MainForm ) MdiParent ).SetMenuItemCheck( 9, false );
				// Cancelling keeps this instance alive so it can be shown again; Hide only removes
				// it from view.
				e.Cancel = true;
				this.Hide();

				int i;
				int checksum = 0;
				// The checksum is the XOR of every character between '$' and '*'. For example, a
				// command "AB" gives 0x41 ^ 0x42 = 0x03 and the sentence "$AB*03".
				string cmd = "PGCMD,60,0,-1," + QuaroRo.Properties.Settings.Default.NtripBaudRate;
				for(i = 0; i < cmd.Length; i++)
					checksum ^= Convert.ToByte(cmd[i]);
				// "X2" writes the checksum as two upper-case hex digits, zero-padded, so 3 becomes
				// "03".
				string sentence = "$" + cmd + "*" + checksum.ToString("X2") + Environment.NewLine;
				( ( MainForm ) MdiParent ).GetSWPort().Write(sentence);
			}

			// This runs for every close reason, so a hidden form is empty when it is shown again
			// and refills on the next updates.
			listViewChannel.Items.Clear();
			ClearListViewGroup();
			ClearListViewVelocity();
		}

		//add initial 8: group item
		void AddListViewGroup(string field, string value)
		{
			ListViewItem item = new ListViewItem();
			item.Text = field;
			item.SubItems.Add(value);
			listViewGroup.Items.Add(item);
		}

		//add initial 6: velocity item
		void AddListViewVelocity(string field, string value)
		{
			ListViewItem item = new ListViewItem();
			item.Text = field;
			item.SubItems.Add(value);
			listViewVelocity.Items.Add(item);
		}

		/// <summary>
		/// The row's check box copies ch.Checked only when the row is added; ModifyListViewChannel
		/// does not touch it later.
		/// </summary>
		void AddListViewChannel(CChannel ch)
		{
			ListViewItem item = new ListViewItem();
			item.Text = ch.SystemID.ToString();
			item.SubItems.Add(ch.SatelliteID.ToString());
			item.SubItems.Add(ch.Pseudorange.ToString());
			item.SubItems.Add(ch.TimeSyncCarrierPhase.ToString());
			item.SubItems.Add(ch.Doppler.ToString());
			item.SubItems.Add(ch.CycleSlipCount.ToString());
			item.SubItems.Add(ch.SNR.ToString());
			item.SubItems.Add(ch.SVPositionX.ToString());
			item.SubItems.Add(ch.SVPositionY.ToString());
			item.SubItems.Add(ch.SVPositionZ.ToString());
			item.SubItems.Add(ch.FreqChannel.ToString());
			item.SubItems.Add(ch.IODE.ToString());
			item.SubItems.Add(ch.IONCorrection.ToString());
			item.SubItems.Add(ch.IONSource.ToString());
			item.SubItems.Add(ch.SyncStatus.ToString());

			if(ch.Checked)
				item.Checked = true;
			else
				item.Checked = false;

			listViewChannel.Items.Add(item);
		}

		/// <summary>
		/// Overwrites only the value column of the six rows made in Initial; it throws if those
		/// rows are missing.
		/// </summary>
		void ModifyListViewVelocity()
		{
			CVelocity v = ( ( MainForm ) MdiParent ).GetParse().GetCVelocity();

			listViewVelocity.Items[0].SubItems[1].Text = v.ClockTime.ToString();
			listViewVelocity.Items[1].SubItems[1].Text = v.NorthVelocity.ToString();
			listViewVelocity.Items[2].SubItems[1].Text = v.EastVelocity.ToString();
			listViewVelocity.Items[3].SubItems[1].Text = v.UpVelocity.ToString();
			listViewVelocity.Items[4].SubItems[1].Text = v.HorizontalSpeed.ToString();
			listViewVelocity.Items[5].SubItems[1].Text = v.Speed.ToString();
		}

		/// <summary>
		/// Blanks the value column and leaves the field names in place.
		/// </summary>
		void ClearListViewVelocity()
		{
			CVelocity v = ( ( MainForm ) MdiParent ).GetParse().GetCVelocity();

			listViewVelocity.Items[0].SubItems[1].Text = "";
			listViewVelocity.Items[1].SubItems[1].Text = "";
			listViewVelocity.Items[2].SubItems[1].Text = "";
			listViewVelocity.Items[3].SubItems[1].Text = "";
			listViewVelocity.Items[4].SubItems[1].Text = "";
			listViewVelocity.Items[5].SubItems[1].Text = "";
		}

		void ModifyListViewGroup()
		{
			CGroup g = ( ( MainForm ) MdiParent ).GetParse().GetCGroup();

			listViewGroup.Items[0].SubItems[1].Text = g.ClockTime.ToString();
			listViewGroup.Items[1].SubItems[1].Text = g.TimeOfWeek.ToString();
			listViewGroup.Items[2].SubItems[1].Text = g.WeekNumber.ToString();
			listViewGroup.Items[3].SubItems[1].Text = g.ClockStatus.ToString();
			listViewGroup.Items[4].SubItems[1].Text = g.UTCOffset.ToString();
			listViewGroup.Items[5].SubItems[1].Text = g.ClockBias.ToString();
			listViewGroup.Items[6].SubItems[1].Text = g.ClockOffsetA.ToString();
			listViewGroup.Items[7].SubItems[1].Text = g.ClockOffsetB.ToString();
		}

		void ClearListViewGroup()
		{
			CGroup g = ( ( MainForm ) MdiParent ).GetParse().GetCGroup();

			listViewGroup.Items[0].SubItems[1].Text = "";
			listViewGroup.Items[1].SubItems[1].Text = "";
			listViewGroup.Items[2].SubItems[1].Text = "";
			listViewGroup.Items[3].SubItems[1].Text = "";
			listViewGroup.Items[4].SubItems[1].Text = "";
			listViewGroup.Items[5].SubItems[1].Text = "";
			listViewGroup.Items[6].SubItems[1].Text = "";
			listViewGroup.Items[7].SubItems[1].Text = "";
		}

		/// <summary>
		/// idx must be an existing row. Columns 0 and 1 are rewritten with the values they were
		/// just matched on, so the row key does not change.
		/// </summary>
		void ModifyListViewChannel(int idx, CChannel ch)
		{
			listViewChannel.Items[idx].SubItems[0].Text = ch.SystemID.ToString();
			listViewChannel.Items[idx].SubItems[1].Text = ch.SatelliteID.ToString();
			listViewChannel.Items[idx].SubItems[2].Text = ch.Pseudorange.ToString();
			listViewChannel.Items[idx].SubItems[3].Text = ch.TimeSyncCarrierPhase.ToString();
			listViewChannel.Items[idx].SubItems[4].Text = ch.Doppler.ToString();
			listViewChannel.Items[idx].SubItems[5].Text = ch.CycleSlipCount.ToString();
			listViewChannel.Items[idx].SubItems[6].Text = ch.SNR.ToString();
			listViewChannel.Items[idx].SubItems[7].Text = ch.SVPositionX.ToString();
			listViewChannel.Items[idx].SubItems[8].Text = ch.SVPositionY.ToString();
			listViewChannel.Items[idx].SubItems[9].Text = ch.SVPositionZ.ToString();
			listViewChannel.Items[idx].SubItems[10].Text = ch.FreqChannel.ToString();
			listViewChannel.Items[idx].SubItems[11].Text = ch.IODE.ToString();
			listViewChannel.Items[idx].SubItems[12].Text = ch.IONCorrection.ToString();
			listViewChannel.Items[idx].SubItems[13].Text = ch.IONSource.ToString();
			listViewChannel.Items[idx].SubItems[14].Text = ch.SyncStatus.ToString();
		}

		/// <summary>
		/// A type other than 1, 2 or 3 changes nothing.
		/// </summary>
		public void UpdateContents(int type)
		{
			MainForm f = ( MainForm ) MdiParent;

			//channel
			if(type == 1)
			{
				int i, j;
				ArrayList channelList = f.GetParse().GetChannelList();
				CChannel ch;
				// index[i] records which row shows channel i; any row not listed in it is deleted
				// after the loop.
				int[] index = new int[channelList.Count];

				// Example: the rows hold (1,5) and (1,7), and the channels are (1,7) and (1,9).
				// Channel 0 matches row 1, so index[0]=1. Channel 1 finds no match and is appended
				// as row 2, so index[1]=2. The removal loop then deletes row 0.
				for(i = 0; i < channelList.Count; i++)
				{
					ch = ( CChannel ) channelList[i];

					for(j = 0; j < listViewChannel.Items.Count; j++)
					{
						// Matching compares the displayed text with ToString of the IDs, so it
						// works only while AddListViewChannel formats them the same way. Two
						// channels with the same key both update the same row.
						if(( listViewChannel.Items[j].SubItems[0].Text == ch.SystemID.ToString() ) && ( listViewChannel.Items[j].SubItems[1].Text == ch.SatelliteID.ToString() ))
						{
							ModifyListViewChannel(j, ch);
							index[i] = j;
							break;
						}
					}

					// j reaches Count only when the inner loop ended without a break, meaning no
					// row matched.
					if(j == listViewChannel.Items.Count)
					{
						AddListViewChannel(ch);
						// AddListViewChannel has just appended the row, so the new row is the last
						// one.
						index[i] = listViewChannel.Items.Count-1;
					}
				}

				// Rows not matched by any current channel are removed, last first so the indices
				// of the remaining rows stay valid.
				for(j = listViewChannel.Items.Count - 1; j >= 0; j--)
				{
					if(Array.IndexOf(index, j) < 0)
						listViewChannel.Items.RemoveAt(j);
				}
			}
			//group
			else if(type == 2)
			{
				ModifyListViewGroup();
			}
			//velocity
			else if(type == 3)
			{
				ModifyListViewVelocity();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RawDataForm));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.listViewChannel = new System.Windows.Forms.ListView();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.listViewGroup = new System.Windows.Forms.ListView();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.listViewVelocity = new System.Windows.Forms.ListView();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Size = new System.Drawing.Size(1125, 575);
			this.splitContainer1.SplitterDistance = 347;
			this.splitContainer1.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.listViewChannel);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(1125, 347);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "SV Channel List";
			// 
			// listViewChannel
			// 
			this.listViewChannel.CheckBoxes = true;
			this.listViewChannel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewChannel.FullRowSelect = true;
			this.listViewChannel.GridLines = true;
			this.listViewChannel.Location = new System.Drawing.Point(3, 16);
			this.listViewChannel.Name = "listViewChannel";
			this.listViewChannel.Size = new System.Drawing.Size(1119, 328);
			this.listViewChannel.TabIndex = 0;
			this.listViewChannel.UseCompatibleStateImageBehavior = false;
			this.listViewChannel.View = System.Windows.Forms.View.Details;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.groupBox3);
			this.splitContainer2.Size = new System.Drawing.Size(1125, 224);
			this.splitContainer2.SplitterDistance = 567;
			this.splitContainer2.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.listViewGroup);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(567, 224);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Group Message";
			// 
			// listViewGroup
			// 
			this.listViewGroup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewGroup.FullRowSelect = true;
			this.listViewGroup.GridLines = true;
			this.listViewGroup.Location = new System.Drawing.Point(3, 16);
			this.listViewGroup.Name = "listViewGroup";
			this.listViewGroup.Size = new System.Drawing.Size(561, 205);
			this.listViewGroup.TabIndex = 0;
			this.listViewGroup.UseCompatibleStateImageBehavior = false;
			this.listViewGroup.View = System.Windows.Forms.View.Details;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.listViewVelocity);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox3.Location = new System.Drawing.Point(0, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(554, 224);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Velocity Message";
			// 
			// listViewVelocity
			// 
			this.listViewVelocity.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewVelocity.FullRowSelect = true;
			this.listViewVelocity.GridLines = true;
			this.listViewVelocity.Location = new System.Drawing.Point(3, 16);
			this.listViewVelocity.Name = "listViewVelocity";
			this.listViewVelocity.Size = new System.Drawing.Size(548, 205);
			this.listViewVelocity.TabIndex = 0;
			this.listViewVelocity.UseCompatibleStateImageBehavior = false;
			this.listViewVelocity.View = System.Windows.Forms.View.Details;
			// 
			// RawDataForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1125, 575);
			this.Controls.Add(this.splitContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "RawDataForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Raw Data";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RawDataForm_FormClosing);
			this.Load += new System.EventHandler(this.RawDataForm_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
