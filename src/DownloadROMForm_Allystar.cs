using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace QuaroRo
{
    /// <summary>
    /// Sends a firmware image to an Allystar receiver over the main form's open link (serial or USB,
    /// as CPort has it) in F1 D9 frames of class 0x0E: id 1 gives the image size, id 2 an offset and
    /// up to BLOCK_SIZE bytes of the image, id 3 ends it. Each frame waits for the receiver's
    /// acknowledgement F1 D9 05 01 of that class and id; 05 00 or silence ends the download there.
    /// </summary>
    public partial class DownloadROMForm_Allystar : Form
    {
        const int BLOCK_SIZE = 512;
        const int ACK_TIMEOUT = 3000; //[mS]
        MainForm parentForm;

        public DownloadROMForm_Allystar(MainForm frm, int usbDeviceCount)
        {
            InitializeComponent();
            parentForm = frm;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                textBoxFile.Text = openFileDialog.FileName;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (!File.Exists(textBoxFile.Text))
            {
                MessageBox.Show("Please select a firmware file!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            btnDownload.Enabled = btnClose.Enabled = false;
            progressBar.Value = 0;
            label_DownloadStatus.Text = "Downloading...";
            backgroundWorker.RunWorkerAsync(File.ReadAllBytes(textBoxFile.Text));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reception is paused so that the acknowledgements reach this form, and resumed however the
        /// transfer ends.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CPort port = parentForm.GetSWPort();
            port.PauseRecieve();
            // A read already under way finishes before the first frame goes out.
            Thread.Sleep(100);
            try
            {
                e.Result = Download(port, (byte[])e.Argument);
            }
            finally
            {
                port.ResumeRecieve();
            }
        }

        /// <returns>The status text: success, or the step that failed.</returns>
        private string Download(CPort port, byte[] image)
        {
            if (!SendFrame(port, 1, BitConverter.GetBytes(image.Length)))
                return "The receiver did not answer the download request";
            for (int offset = 0; offset < image.Length; offset += BLOCK_SIZE)
            {
                int length = Math.Min(BLOCK_SIZE, image.Length - offset);
                byte[] payload = new byte[4 + length];
                BitConverter.GetBytes(offset).CopyTo(payload, 0);
                Array.Copy(image, offset, payload, 4, length);
                if (!SendFrame(port, 2, payload))
                    return "The block at byte " + offset + " was not acknowledged";
                backgroundWorker.ReportProgress((offset + length) * 100 / image.Length);
            }
            if (!SendFrame(port, 3, new byte[0]))
                return "The receiver did not accept the image";
            backgroundWorker.ReportProgress(100);
            return "Pass";
        }

        /// <summary>
        /// Sends F1 D9 0E id, the payload length (little-endian), the payload and the two running sums
        /// of class to payload end, as the HEX commands of CommandForm do.
        /// </summary>
        private bool SendFrame(CPort port, byte id, byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 8];
            frame[0] = 0xF1;
            frame[1] = 0xD9;
            frame[2] = 0x0E;
            frame[3] = id;
            frame[4] = (byte)payload.Length;
            frame[5] = (byte)(payload.Length >> 8);
            payload.CopyTo(frame, 6);
            for (int i = 2; i < frame.Length - 2; i++)
            {
                frame[frame.Length - 2] += frame[i];
                frame[frame.Length - 1] += frame[frame.Length - 2];
            }
            port.Write(frame);

            string reply = "";
            for (DateTime end = DateTime.Now.AddMilliseconds(ACK_TIMEOUT); DateTime.Now < end; Thread.Sleep(1))
            {
                byte[] data = port.Read(128);
                if (data.Length > 0)
                    reply += BitConverter.ToString(data).Replace("-", " ") + " ";
                if (reply.Contains("F1 D9 05 01 02 00 0E " + id.ToString("X2")))
                    return true;
                if (reply.Contains("F1 D9 05 00 02 00 0E " + id.ToString("X2")))
                    return false;
            }
            return false;
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            label_DownloadStatus.Text = e.Error != null ? e.Error.Message : (string)e.Result;
            btnDownload.Enabled = btnClose.Enabled = true;
        }
    }
}
