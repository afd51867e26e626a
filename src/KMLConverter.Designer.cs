namespace QuaroRo
{
    partial class KMLConverter
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KMLConverter));
            this.Btn_file_add = new System.Windows.Forms.Button();
            this.textBox_detail = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_file_del = new System.Windows.Forms.Button();
            this.Btn_file_clear = new System.Windows.Forms.Button();
            this.listView_file = new System.Windows.Forms.ListView();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_show_point = new System.Windows.Forms.CheckBox();
            this.Btn_Convert = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listView_Progress = new System.Windows.Forms.ListView();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_file_add
            // 
            this.Btn_file_add.Location = new System.Drawing.Point(409, 19);
            this.Btn_file_add.Name = "Btn_file_add";
            this.Btn_file_add.Size = new System.Drawing.Size(47, 25);
            this.Btn_file_add.TabIndex = 1;
            this.Btn_file_add.Text = "Add";
            this.Btn_file_add.UseVisualStyleBackColor = true;
            this.Btn_file_add.Click += new System.EventHandler(this.Btn_Open_File_Click);
            // 
            // textBox_detail
            // 
            this.textBox_detail.Location = new System.Drawing.Point(12, 403);
            this.textBox_detail.Name = "textBox_detail";
            this.textBox_detail.ReadOnly = true;
            this.textBox_detail.Size = new System.Drawing.Size(460, 20);
            this.textBox_detail.TabIndex = 2;
            this.textBox_detail.Text = "Ready";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Btn_file_del);
            this.groupBox1.Controls.Add(this.Btn_file_clear);
            this.groupBox1.Controls.Add(this.listView_file);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.checkBox_show_point);
            this.groupBox1.Controls.Add(this.Btn_file_add);
            this.groupBox1.Location = new System.Drawing.Point(8, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(464, 161);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "File";
            // 
            // Btn_file_del
            // 
            this.Btn_file_del.Location = new System.Drawing.Point(409, 59);
            this.Btn_file_del.Name = "Btn_file_del";
            this.Btn_file_del.Size = new System.Drawing.Size(47, 25);
            this.Btn_file_del.TabIndex = 7;
            this.Btn_file_del.Text = "Del";
            this.Btn_file_del.UseVisualStyleBackColor = true;
            this.Btn_file_del.Click += new System.EventHandler(this.Btn_file_del_Click);
            // 
            // Btn_file_clear
            // 
            this.Btn_file_clear.Location = new System.Drawing.Point(409, 99);
            this.Btn_file_clear.Name = "Btn_file_clear";
            this.Btn_file_clear.Size = new System.Drawing.Size(47, 25);
            this.Btn_file_clear.TabIndex = 6;
            this.Btn_file_clear.Text = "Clear";
            this.Btn_file_clear.UseVisualStyleBackColor = true;
            this.Btn_file_clear.Click += new System.EventHandler(this.Btn_file_clear_Click);
            // 
            // listView_file
            // 
            this.listView_file.HideSelection = false;
            this.listView_file.Location = new System.Drawing.Point(7, 14);
            this.listView_file.MultiSelect = false;
            this.listView_file.Name = "listView_file";
            this.listView_file.Size = new System.Drawing.Size(396, 119);
            this.listView_file.TabIndex = 1;
            this.listView_file.UseCompatibleStateImageBehavior = false;
            this.listView_file.View = System.Windows.Forms.View.Details;
            this.listView_file.SelectedIndexChanged += new System.EventHandler(this.listView_file_SelectedIndexChanged);
            this.listView_file.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_file_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(236, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "The finished files will be saved in same folder.";
            // 
            // checkBox_show_point
            // 
            this.checkBox_show_point.AutoSize = true;
            this.checkBox_show_point.Checked = true;
            this.checkBox_show_point.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_show_point.Location = new System.Drawing.Point(16, 139);
            this.checkBox_show_point.Name = "checkBox_show_point";
            this.checkBox_show_point.Size = new System.Drawing.Size(125, 17);
            this.checkBox_show_point.TabIndex = 4;
            this.checkBox_show_point.Text = "Show Points on KML";
            this.checkBox_show_point.UseVisualStyleBackColor = true;
            // 
            // Btn_Convert
            // 
            this.Btn_Convert.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Btn_Convert.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Convert.Location = new System.Drawing.Point(150, 187);
            this.Btn_Convert.Name = "Btn_Convert";
            this.Btn_Convert.Size = new System.Drawing.Size(200, 35);
            this.Btn_Convert.TabIndex = 3;
            this.Btn_Convert.Text = "Convert to KML";
            this.Btn_Convert.UseVisualStyleBackColor = true;
            this.Btn_Convert.Click += new System.EventHandler(this.Btn_Convert_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listView_Progress);
            this.groupBox2.Location = new System.Drawing.Point(12, 231);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(460, 166);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Progress List";
            // 
            // listView_Progress
            // 
            this.listView_Progress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Progress.HideSelection = false;
            this.listView_Progress.Location = new System.Drawing.Point(3, 16);
            this.listView_Progress.Name = "listView_Progress";
            this.listView_Progress.Size = new System.Drawing.Size(454, 147);
            this.listView_Progress.TabIndex = 0;
            this.listView_Progress.UseCompatibleStateImageBehavior = false;
            this.listView_Progress.View = System.Windows.Forms.View.Details;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 429);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(480, 23);
            this.progressBar1.TabIndex = 5;
            // 
            // KMLConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 456);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.textBox_detail);
            this.Controls.Add(this.Btn_Convert);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 495);
            this.Name = "KMLConverter";
            this.Text = "NMEA to KML Converter";
            this.Load += new System.EventHandler(this.KMLConverter_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
