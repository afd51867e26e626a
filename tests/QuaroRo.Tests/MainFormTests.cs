/*
 * Checks MainForm start-up in two ways. The first is which MDI child windows are shown after the
 * form loads. The second is how the link-type and port lists are chosen when the saved COM setting
 * names a USB device number beyond those present. A pty linked into the USB device folder gives
 * the driver one device to list, and the saved setting is restored afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaroRo.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartBuildsTheChildFormsShowsTheDefaultLayoutAndChoosesTheSavedPort()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // DoEvents lets the load-time layout run before child visibility is read.
                Application.DoEvents();
                string[] shown = form.MdiChildren.Where(f => f.Visible).Select(f => f.Name).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "CEPForm", "CNRSignalForm", "CommandForm", "NMEAForm", "SkyPlotForm", "Statistic_ChartForm" }, shown);
                // MapForm is created as a child but is absent from the shown list, so it starts
                // hidden.
                Assert.Contains("MapForm", form.MdiChildren.Select(f => f.Name));
            }

            // The saved USB device is beyond those attached now: USB is chosen with its first device.
            string link = "/tmp/quaroro-usb/start" + System.Diagnostics.Process.GetCurrentProcess().Id;
            string saved = (string)NtripTests.Settings()["COM"];
            using (Pty usb = new Pty())
            {
                System.IO.Directory.CreateDirectory("/tmp/quaroro-usb");
                LinkTests.symlink(usb.SlavePath, link);
                try
                {
                    using (MainForm form = new MainForm())
                    {
                        // With deviceNum devices attached, "USB" plus deviceNum + 1 names one past
                        // the last. With one device, that gives "USB2". The setting is changed
                        // before Show, because the port is chosen when the form loads.
                        NtripTests.Settings()["COM"] = "USB" + (((CUSB)NmeaLog.Get(form, "CUSB")).deviceNum + 1);
                        form.Show();
                        // USB must still be chosen, with the first device in the list.
                        Assert.Equal(new object[] { "USB", 0 }, new object[] { ((ToolStripComboBox)NmeaLog.Get(form, "toolStripComboBoxCOM")).SelectedItem, ((ToolStripComboBox)NmeaLog.Get(form, "toolStripComboBoxPort")).SelectedIndex });
                    }
                }
                finally
                {
                    NtripTests.Settings()["COM"] = saved;
                    System.IO.File.Delete(link);
                }
            }
        }
    }
}
