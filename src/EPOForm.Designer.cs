using System;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;
using System.Threading;

namespace QuaroRo
{
	partial class EPOForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPOForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxGPSAndGlonass = new System.Windows.Forms.CheckBox();
            this.comboBoxQEPO = new System.Windows.Forms.ComboBox();
            this.radioButtonQEPO = new System.Windows.Forms.RadioButton();
            this.radioButton30Days = new System.Windows.Forms.RadioButton();
            this.radioButton14Days = new System.Windows.Forms.RadioButton();
            this.radioButton7Days = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtBox_password = new System.Windows.Forms.TextBox();
            this.txtBox_account = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBox_ftp_address = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxGPSAndGlonass);
            this.groupBox1.Controls.Add(this.comboBoxQEPO);
            this.groupBox1.Controls.Add(this.radioButtonQEPO);
            this.groupBox1.Controls.Add(this.radioButton30Days);
            this.groupBox1.Controls.Add(this.radioButton14Days);
            this.groupBox1.Controls.Add(this.radioButton7Days);
            this.groupBox1.Location = new System.Drawing.Point(12, 107);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(327, 99);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "EPO Selection";
            // 
            // checkBoxGPSAndGlonass
            // 
            this.checkBoxGPSAndGlonass.AutoSize = true;
            this.checkBoxGPSAndGlonass.Location = new System.Drawing.Point(202, 60);
            this.checkBoxGPSAndGlonass.Name = "checkBoxGPSAndGlonass";
            this.checkBoxGPSAndGlonass.Size = new System.Drawing.Size(98, 17);
            this.checkBoxGPSAndGlonass.TabIndex = 5;
            this.checkBoxGPSAndGlonass.Text = "GPS + Glonass";
            this.checkBoxGPSAndGlonass.UseVisualStyleBackColor = true;
            // 
            // comboBoxQEPO
            // 
            this.comboBoxQEPO.FormattingEnabled = true;
            this.comboBoxQEPO.Location = new System.Drawing.Point(82, 58);
            this.comboBoxQEPO.Name = "comboBoxQEPO";
            this.comboBoxQEPO.Size = new System.Drawing.Size(101, 21);
            this.comboBoxQEPO.TabIndex = 4;
            // 
            // radioButtonQEPO
            // 
            this.radioButtonQEPO.AutoSize = true;
            this.radioButtonQEPO.Location = new System.Drawing.Point(23, 60);
            this.radioButtonQEPO.Name = "radioButtonQEPO";
            this.radioButtonQEPO.Size = new System.Drawing.Size(55, 17);
            this.radioButtonQEPO.TabIndex = 3;
            this.radioButtonQEPO.TabStop = true;
            this.radioButtonQEPO.Text = "QEPO";
            this.radioButtonQEPO.UseVisualStyleBackColor = true;
            this.radioButtonQEPO.CheckedChanged += new System.EventHandler(this.radioButtonQEPO_CheckedChanged);
            // 
            // radioButton30Days
            // 
            this.radioButton30Days.AutoSize = true;
            this.radioButton30Days.Location = new System.Drawing.Point(218, 28);
            this.radioButton30Days.Name = "radioButton30Days";
            this.radioButton30Days.Size = new System.Drawing.Size(64, 17);
            this.radioButton30Days.TabIndex = 2;
            this.radioButton30Days.Text = "30 Days";
            this.radioButton30Days.UseVisualStyleBackColor = true;
            // 
            // radioButton14Days
            // 
            this.radioButton14Days.AutoSize = true;
            this.radioButton14Days.Location = new System.Drawing.Point(116, 28);
            this.radioButton14Days.Name = "radioButton14Days";
            this.radioButton14Days.Size = new System.Drawing.Size(64, 17);
            this.radioButton14Days.TabIndex = 1;
            this.radioButton14Days.Text = "14 Days";
            this.radioButton14Days.UseVisualStyleBackColor = true;
            // 
            // radioButton7Days
            // 
            this.radioButton7Days.AutoSize = true;
            this.radioButton7Days.Checked = true;
            this.radioButton7Days.Location = new System.Drawing.Point(23, 28);
            this.radioButton7Days.Name = "radioButton7Days";
            this.radioButton7Days.Size = new System.Drawing.Size(58, 17);
            this.radioButton7Days.TabIndex = 0;
            this.radioButton7Days.TabStop = true;
            this.radioButton7Days.Text = "7 Days";
            this.radioButton7Days.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 220);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Status:";
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Location = new System.Drawing.Point(50, 217);
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ReadOnly = true;
            this.textBoxStatus.Size = new System.Drawing.Size(262, 20);
            this.textBoxStatus.TabIndex = 2;
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(185, 294);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(75, 25);
            this.btnDownload.TabIndex = 3;
            this.btnDownload.Text = "Download";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(90, 294);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(316, 262);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "0%";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(50, 255);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(262, 25);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtBox_password);
            this.groupBox2.Controls.Add(this.txtBox_account);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtBox_ftp_address);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(12, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(327, 91);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "AGPS FTP Settings";
            // 
            // txtBox_password
            // 
            this.txtBox_password.Location = new System.Drawing.Point(215, 53);
            this.txtBox_password.Name = "txtBox_password";
            this.txtBox_password.PasswordChar = '*';
            this.txtBox_password.Size = new System.Drawing.Size(91, 20);
            this.txtBox_password.TabIndex = 13;
            // 
            // txtBox_account
            // 
            this.txtBox_account.Location = new System.Drawing.Point(62, 53);
            this.txtBox_account.Name = "txtBox_account";
            this.txtBox_account.Size = new System.Drawing.Size(91, 20);
            this.txtBox_account.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(159, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Password:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Account:";
            // 
            // txtBox_ftp_address
            // 
            this.txtBox_ftp_address.Location = new System.Drawing.Point(38, 20);
            this.txtBox_ftp_address.Name = "txtBox_ftp_address";
            this.txtBox_ftp_address.Size = new System.Drawing.Size(268, 20);
            this.txtBox_ftp_address.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "FTP:";
            // 
            // EPOForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 329);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.textBoxStatus);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EPOForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Download AGPS Data";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnDownload;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox textBoxStatus;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton radioButton7Days;
		private System.Windows.Forms.RadioButton radioButton14Days;
		private System.Windows.Forms.RadioButton radioButton30Days;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.ComboBox comboBoxQEPO;
		private System.Windows.Forms.RadioButton radioButtonQEPO;
		private System.Windows.Forms.CheckBox checkBoxGPSAndGlonass;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtBox_password;
		private System.Windows.Forms.TextBox txtBox_account;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtBox_ftp_address;
		private System.Windows.Forms.Label label3;
	}
}
