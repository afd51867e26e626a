/*
 * A borderless white window, centred and kept off the taskbar, showing the application's product
 * name above a Loading line.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuaroRo
{
    /// <summary>
    /// Shown while MainForm builds its windows; MainForm closes it when it has loaded.
    /// </summary>
    public class SplashScreenForm : Form
    {
        private Label labelTitle;
        private Label labelLoading;

        public SplashScreenForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.labelLoading = new Label();
            this.SuspendLayout();
            this.labelTitle.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold);
            this.labelTitle.Location = new Point(12, 30);
            this.labelTitle.Size = new Size(336, 40);
            this.labelTitle.Text = Application.ProductName;
            this.labelTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.labelLoading.Location = new Point(12, 90);
            this.labelLoading.Size = new Size(336, 20);
            this.labelLoading.Text = "Loading...";
            this.labelLoading.TextAlign = ContentAlignment.MiddleCenter;
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 140);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelLoading);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SplashScreenForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
