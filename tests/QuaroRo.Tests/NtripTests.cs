/*
 * Covers NTRIP settings and the RTCM relay. Settings reaches the application's settings object by
 * reflection and can overwrite the NTRIP values in Names order. The first test checks that
 * NtripForm shows each value and saves edits on OK. The second starts a local caster script on a
 * free loopback port and opens the receiver port. It then checks that the RTCM button sends the
 * receiver a baud command and copies RTCM 3 frames to the configured port until pressed again.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace QuaroRo.Tests
{
    public class NtripTests
    {
        /// <summary>
        /// Names[i] is the setting shown in the form control named Fields[i], so the two arrays
        /// must stay in the same order.
        /// </summary>
        static readonly string[] Names = { "NtripAddress", "NtripPort", "NtripUsername", "NtripPassword", "NtripStream", "NtripLocation",
            "NtripLatitude", "NtripNS", "NtripLongitude", "NtripEW", "NtripCOMPort", "NtripBaudRate" };
        static readonly string[] Fields = { "textBoxAddress", "textBoxPort", "textBoxUsername", "textBoxPassword", "textBoxStream", "comboBoxLocation",
            "textBoxLatitude", "comboBoxNS", "textBoxLongitude", "comboBoxEW", "comboBoxCOMPort", "comboBoxBaudRate" };

        /// <summary>
        /// Values are assigned to Names in order, so passing fewer values leaves the later settings
        /// untouched. With no arguments, the settings object is returned unchanged.
        /// </summary>
        internal static ApplicationSettingsBase Settings(params string[] values)
        {
            var settings = (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("QuaroRo.Properties.Settings").GetProperty("Default").GetValue(null);
            for (int i = 0; i < values.Length; i++)
                settings[Names[i]] = values[i];
            return settings;
        }

        [Fact]
        public void SettingsFormShowsEveryNtripSettingAndSavesThemOnOK()
        {
            // The current values are kept so the finally block can put them back and save them.
            string[] kept = Names.Select(n => (string)Settings()[n]).ToArray();
            // The COM value is a real port name, or "" when there is none.
            string port = SerialPort.GetPortNames().FirstOrDefault() ?? "";
            string[] values = { "caster.example", "2101", "me", "secret", "MOUNT", "Dynamic", "2502.1234", "S", "12133.5678", "W", port, "115200" };
            ApplicationSettingsBase settings = Settings(values);
            try
            {
                using (NtripForm form = new NtripForm())
                {
                    form.Show();
                    Assert.Equal(values, Fields.Select(f => ((Control)NmeaLog.Get(form, f)).Text));
                    ((TextBox)NmeaLog.Get(form, "textBoxAddress")).Text = "127.0.0.1";
                    ((ComboBox)NmeaLog.Get(form, "comboBoxLocation")).SelectedItem = "Fixed";
                    ((ComboBox)NmeaLog.Get(form, "comboBoxBaudRate")).SelectedItem = "9600";
                    NmeaLog.Click(form, "buttonOK");
                }
                // Reload drops the unsaved values set above, so the assertion passes only if OK
                // saved the edits.
                settings.Reload();
                values[0] = "127.0.0.1"; values[5] = "Fixed"; values[11] = "9600";
                Assert.Equal(values, Names.Select(n => (string)settings[n]));
            }
            finally
            {
                Settings(kept).Save();
            }
        }

        [Fact]
        public void RtcmButtonCopiesTheCastersStreamToTheRtcmPortUntilPressedAgain()
        {
            // Port 0 makes the OS choose a free port. The listener is stopped so the caster can
            // bind to that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int tcp = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string script = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "..", "stubs", "ntrip", "caster.py");
            Process caster = Process.Start(new ProcessStartInfo("python3", script + " --port " + tcp + " --mount TEST --user u --password p")
                { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // This waits for the caster's first output line before the form connects to it.
                caster.StandardOutput.ReadLine();
                using (Pty receiver = new Pty())
                using (Pty rtcm = new Pty())
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    Settings("127.0.0.1", tcp.ToString(), "u", "p", "TEST", "Fixed", "3540.8720", "N", "13946.0026", "E", rtcm.SlavePath, "9600");
                    ToolStripComboBox port = (ToolStripComboBox)NmeaLog.Get(form, "toolStripComboBoxPort");
                    // The receiver pty is added to the port list and selected, so the Port button
                    // opens it.
                    port.SelectedIndex = port.Items.Add(receiver.SlavePath);
                    NmeaLog.Click(form, "toolStripBtnPort");
                    ToolStripSplitButton button = (ToolStripSplitButton)NmeaLog.Get(form, "toolStripSplitBtnRTCM");
                    ToolStripItem status = (ToolStripItem)NmeaLog.Get(form, "RTCMStatusStrip");

                    button.PerformButtonClick();
                    // Only the command prefix is checked, not its checksum.
                    Assert.Contains("$PMTK250,1,3,9600*", receiver.Read(300));
                    Assert.Equal("RTCM: Enabled", status.Text);
                    byte[] data = rtcm.ReadBytes(1500);
                    Assert.True(data.Length > 6 && data[0] == 0xD3, "no RTCM 3 frame");
                    // An RTCM 3 frame has the 0xD3 preamble followed by two length bytes. The
                    // message number is the first 12 bits after that header, made from byte 3 and
                    // the high nibble of byte 4.
                    Assert.Equal(1005, data[3] << 4 | data[4] >> 4);

                    button.PerformButtonClick();
                    Assert.Equal("RTCM: Disabled", status.Text);
                    // This drains bytes still in flight when the relay stopped, so the next read
                    // can require silence.
                    rtcm.ReadBytes(500);
                    Assert.Empty(rtcm.ReadBytes(1500));
                    NmeaLog.Click(form, "toolStripBtnPort");
                }
            }
            finally
            {
                // The caster is killed in the finally block so a failed test does not leave it
                // holding the port.
                if (!caster.HasExited) caster.Kill();
            }
        }
    }
}
