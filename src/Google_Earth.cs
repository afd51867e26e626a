using System.Windows.Forms;

namespace QuaroRo
{
    /// <summary>
    /// The Google Earth window of the main form. It tells the main form when it closes, so that the
    /// next request opens a new one.
    /// </summary>
    public class Google_Earth : Form
    {
        private MainForm parentForm;

        public Google_Earth(MainForm frm)
        {
            parentForm = frm;
            Name = "Google_Earth";
            Text = "Google Earth";
            FormClosed += (sender, e) => parentForm.clearGECmd();
        }
    }
}
