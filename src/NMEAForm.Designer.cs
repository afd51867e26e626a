namespace QuaroRo
{
    partial class NMEAForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NMEAForm));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageInformation = new System.Windows.Forms.TabPage();
            this.listViewInformation = new System.Windows.Forms.ListView();
            this.tabPageNMEA = new System.Windows.Forms.TabPage();
            this.listViewNMEA = new System.Windows.Forms.ListView();
            this.monitor = new System.Windows.Forms.TabPage();
            this.listBoxMonitor = new System.Windows.Forms.ListBox();
            this.tabControl.SuspendLayout();
            this.tabPageInformation.SuspendLayout();
            this.tabPageNMEA.SuspendLayout();
            this.monitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageInformation);
            this.tabControl.Controls.Add(this.tabPageNMEA);
            this.tabControl.Controls.Add(this.monitor);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(391, 284);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageInformation
            // 
            this.tabPageInformation.Controls.Add(this.listViewInformation);
            this.tabPageInformation.Location = new System.Drawing.Point(4, 22);
            this.tabPageInformation.Name = "tabPageInformation";
            this.tabPageInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInformation.Size = new System.Drawing.Size(383, 258);
            this.tabPageInformation.TabIndex = 0;
            this.tabPageInformation.Text = "Information";
            this.tabPageInformation.UseVisualStyleBackColor = true;
            // 
            // listViewInformation
            // 
            this.listViewInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewInformation.GridLines = true;
            this.listViewInformation.HideSelection = false;
            this.listViewInformation.Location = new System.Drawing.Point(3, 3);
            this.listViewInformation.Name = "listViewInformation";
            this.listViewInformation.Size = new System.Drawing.Size(377, 252);
            this.listViewInformation.TabIndex = 0;
            this.listViewInformation.UseCompatibleStateImageBehavior = false;
            this.listViewInformation.View = System.Windows.Forms.View.Details;
            // 
            // tabPageNMEA
            // 
            this.tabPageNMEA.Controls.Add(this.listViewNMEA);
            this.tabPageNMEA.Location = new System.Drawing.Point(4, 22);
            this.tabPageNMEA.Name = "tabPageNMEA";
            this.tabPageNMEA.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNMEA.Size = new System.Drawing.Size(383, 258);
            this.tabPageNMEA.TabIndex = 1;
            this.tabPageNMEA.Text = "NMEA";
            this.tabPageNMEA.UseVisualStyleBackColor = true;
            // 
            // listViewNMEA
            // 
            this.listViewNMEA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewNMEA.GridLines = true;
            this.listViewNMEA.HideSelection = false;
            this.listViewNMEA.Location = new System.Drawing.Point(3, 3);
            this.listViewNMEA.Name = "listViewNMEA";
            this.listViewNMEA.Size = new System.Drawing.Size(377, 252);
            this.listViewNMEA.TabIndex = 0;
            this.listViewNMEA.UseCompatibleStateImageBehavior = false;
            this.listViewNMEA.View = System.Windows.Forms.View.Details;
            // 
            // monitor
            // 
            this.monitor.Controls.Add(this.listBoxMonitor);
            this.monitor.Location = new System.Drawing.Point(4, 22);
            this.monitor.Name = "monitor";
            this.monitor.Padding = new System.Windows.Forms.Padding(3);
            this.monitor.Size = new System.Drawing.Size(383, 258);
            this.monitor.TabIndex = 2;
            this.monitor.Text = "Monitor";
            this.monitor.UseVisualStyleBackColor = true;
            // 
            // listBoxMonitor
            // 
            this.listBoxMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxMonitor.FormattingEnabled = true;
            this.listBoxMonitor.Location = new System.Drawing.Point(3, 3);
            this.listBoxMonitor.Name = "listBoxMonitor";
            this.listBoxMonitor.Size = new System.Drawing.Size(377, 252);
            this.listBoxMonitor.TabIndex = 0;
            this.listBoxMonitor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxMonitor_MouseDown);
            // 
            // NMEAForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 284);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NMEAForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NMEA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NMEAForm_FormClosing);
            this.Load += new System.EventHandler(this.NMEAForm_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageInformation.ResumeLayout(false);
            this.tabPageNMEA.ResumeLayout(false);
            this.monitor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageNMEA;
        private System.Windows.Forms.ListView listViewNMEA;
        private System.Windows.Forms.TabPage tabPageInformation;
        private System.Windows.Forms.ListView listViewInformation;
        private System.Windows.Forms.TabPage monitor;
        public System.Windows.Forms.ListBox listBoxMonitor;
    }
}
