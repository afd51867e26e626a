/*
 * Shows a fixed-size About dialog whose labels are filled in the constructor after the controls
 * exist; the OK button or Enter closes it with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuaroRo
{
    /// <summary>
    /// Help > About: the program's name and version.
    /// </summary>
    public class AboutForm : Form
    {
        private Label labelName;
        private Label labelVersion;
        private Button buttonOK;

        public AboutForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the labels are created there and are null
            // before it.
            labelName.Text = Application.ProductName;
            labelVersion.Text = "Version " + typeof(AboutForm).Assembly.GetName().Version;
        }

        private void InitializeComponent()
        {
            this.labelName = new Label();
            this.labelVersion = new Label();
            this.buttonOK = new Button();
            this.SuspendLayout();
            this.labelName.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.labelName.Location = new Point(12, 15);
            this.labelName.Size = new Size(276, 30);
            this.labelName.TextAlign = ContentAlignment.MiddleCenter;
            this.labelVersion.Location = new Point(12, 50);
            this.labelVersion.Size = new Size(276, 20);
            this.labelVersion.TextAlign = ContentAlignment.MiddleCenter;
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(112, 85);
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.Text = "OK";
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new Size(300, 120);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
