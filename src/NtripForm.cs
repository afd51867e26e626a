/*
 * Dialog that loads the Ntrip* settings into its controls when it is built and writes them back
 * when OK is clicked. Nothing is saved on any other way of closing.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace QuaroRo
{
    /// <summary>
    /// RTCM > Setting: the NTRIP caster, mount point, the position sent to it and the port the RTCM data
    /// goes out on, kept in the Ntrip* settings. OK saves them.
    /// </summary>
    public partial class NtripForm : Form
    {
        public NtripForm()
        {
            InitializeComponent();
            // The port list must be filled before the saved port is selected further down.
            // Otherwise that selection has no item to match.
            comboBoxCOMPort.Items.AddRange(SerialPort.GetPortNames());
            Properties.Settings settings = Properties.Settings.Default;
            textBoxAddress.Text = settings.NtripAddress;
            textBoxPort.Text = settings.NtripPort;
            textBoxUsername.Text = settings.NtripUsername;
            textBoxPassword.Text = settings.NtripPassword;
            textBoxStream.Text = settings.NtripStream;
            comboBoxLocation.SelectedItem = settings.NtripLocation;
            textBoxLatitude.Text = settings.NtripLatitude;
            comboBoxNS.SelectedItem = settings.NtripNS;
            textBoxLongitude.Text = settings.NtripLongitude;
            comboBoxEW.SelectedItem = settings.NtripEW;
            comboBoxCOMPort.SelectedItem = settings.NtripCOMPort;
            comboBoxBaudRate.SelectedItem = settings.NtripBaudRate;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Properties.Settings settings = Properties.Settings.Default;
            settings.NtripAddress = textBoxAddress.Text;
            settings.NtripPort = textBoxPort.Text;
            settings.NtripUsername = textBoxUsername.Text;
            settings.NtripPassword = textBoxPassword.Text;
            settings.NtripStream = textBoxStream.Text;
            // Convert.ToString turns a null SelectedItem into an empty string. So a combo box with
            // nothing chosen is saved as "" rather than null.
            settings.NtripLocation = Convert.ToString(comboBoxLocation.SelectedItem);
            settings.NtripLatitude = textBoxLatitude.Text;
            settings.NtripNS = Convert.ToString(comboBoxNS.SelectedItem);
            settings.NtripLongitude = textBoxLongitude.Text;
            settings.NtripEW = Convert.ToString(comboBoxEW.SelectedItem);
            settings.NtripCOMPort = Convert.ToString(comboBoxCOMPort.SelectedItem);
            settings.NtripBaudRate = Convert.ToString(comboBoxBaudRate.SelectedItem);
            // Without Save the new values last only for this run. Setting DialogResult afterwards
            // closes the modal dialog with OK.
            settings.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
