namespace QuaroRo
{
    partial class SkyPlotForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkyPlotForm));
            this.SuspendLayout();
            // 
            // SkyPlotForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 299);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SkyPlotForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sky View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SkyPlotForm_FormClosing);
            this.Load += new System.EventHandler(this.SkyPlotForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SkyPlotForm_Paint);
            this.Resize += new System.EventHandler(this.SkyPlotForm_Resize);
            this.ResumeLayout(false);
        }
    }
}
