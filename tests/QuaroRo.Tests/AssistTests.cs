/*
 * Tests the assistance-data paths by calling private members through reflection: CFTP against a
 * local FTP server process, EPOForm and AGPSForm_Allystar against generated data files and a pty,
 * and the +GNSSLLE reply through ParseNMEAClass. MakeData regenerates the files before each test
 * that reads them. The serial tests rely on LinkTests and NmeaLog to attach the pty, collect what
 * was sent and pump window events.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QuaroRo.Tests
{
    public class AssistTests
    {
        /// <summary>The FTP stand-in's data files, made anew by its script.</summary>
        static string MakeData()
        {
            // The script path is relative to the current directory, and WaitForExit makes the
            // files exist before any test reads them.
            string dir = Path.Combine(Path.GetTempPath(), "quaroro-assist");
            Process.Start(new ProcessStartInfo("python3", "../stubs/ftp/make_data.py " + dir) { UseShellExecute = false }).WaitForExit();
            return dir;
        }

        static object Call(object o, string name, params object[] args)
        {
            // Only non-public instance methods are searched, so a public or static name gives null
            // and the Invoke call throws.
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }

        static int FreePort()
        {
            // Port 0 lets the system pick a free port; stopping the listener frees it again,
            // either for the server or to be left with nothing listening on it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static bool Listens(int port)
        {
            try { new TcpClient("127.0.0.1", port).Close(); return true; }
            catch (SocketException) { return false; }
        }

        [Fact]
        public void CftpDownloadsFromTheFtpServerAndReturnsTheErrorTextOtherwise()
        {
            int port = FreePort();
            string dir = Path.Combine(Path.GetTempPath(), "quaroro-assist-ftp");
            // exec makes the shell become serve.sh, so Kill stops the server itself; its arguments
            // are port, folder, user name and password.
            using (Process server = Process.Start(new ProcessStartInfo("/bin/sh", "-c \"exec ../stubs/ftp/serve.sh " + port + " " + dir + " tester secret 2>/dev/null\"") { UseShellExecute = false }))
            {
                try
                {
                    // Polls up to 100 × 100 ms, about 10 s; a server that never listens shows up
                    // as a failed download below.
                    for (int i = 0; i < 100 && !Listens(port); i++)
                        Thread.Sleep(100);
                    string url = "ftp://127.0.0.1:" + port + "/", copy = Path.Combine(dir, "copy");
                    // An empty return means success; any other result is error text.
                    Assert.Equal("", new CFTP(url, "tester", "secret").download("HD_GPS.hdb", copy));
                    Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "HD_GPS.hdb")), File.ReadAllBytes(copy));
                    // A missing file and a wrong password come back with FTP reply codes 550 and
                    // 530; a fresh FreePort port has no server, so any error text passes.
                    Assert.Contains("(550)", new CFTP(url, "tester", "secret").download("HD_GLO.hdb", copy));
                    Assert.Contains("(530)", new CFTP(url, "tester", "wrong").download("HD_GPS.hdb", copy));
                    Assert.NotEqual("", new CFTP("ftp://127.0.0.1:" + FreePort() + "/", "tester", "secret").download("HD_GPS.hdb", copy));
                }
                finally
                {
                    server.Kill();
                }
            }
        }

        [Fact]
        public void EpoFilesAreCheckedAndSentAsPacketsEachWaitingForItsAck()
        {
            string dir = MakeData();
            using (MainForm form = new MainForm())
            using (Pty pty = new Pty())
            {
                CPort port = LinkTests.Attach(form, pty);
                EPOForm epo = new EPOForm(form);
                // Returns CheckEPOFileValidate's verdict together with the FileFormat and FileType
                // it leaves set for that file.
                Func<string, object[]> check = name =>
                {
                    Set(epo, "PathFileName", Path.Combine(dir, name));
                    return new[] { Call(epo, "CheckEPOFileValidate"), NmeaLog.Get(epo, "FileFormat"), NmeaLog.Get(epo, "FileType") };
                };
                Assert.Equal(new object[] { true, 1, 1 }, check("QG_R.DAT"));
                byte[] bad = File.ReadAllBytes(Path.Combine(dir, "QGPS.DAT"));
                // 72 * 5 + 3 = 363, which is byte 3 of the record at index 5 when records are 72
                // bytes long.
                bad[72 * 5 + 3] = 33;    // a GPS record with satellite ID 33
                File.WriteAllBytes(Path.Combine(dir, "BAD.DAT"), bad);
                Assert.False((bool)check("BAD.DAT")[0]);
                Assert.Equal(new object[] { true, 0, 0 }, check("MTK7d.EPO"));
                Set(epo, "TotalPacket", Call(epo, "GetNumberOfPacket"));
                Assert.Equal(299, NmeaLog.Get(epo, "TotalPacket"));

                Call(epo, "DownloadEPO2Module");
                byte[] sent = pty.ReadBytes(500);
                // Before packet 0, the download sends this PMTK253 sentence and a newline.
                string mode = NmeaLog.S("PMTK253,1,115200") + Environment.NewLine;
                Assert.Equal(mode, Encoding.ASCII.GetString(sent, 0, mode.Length));
                byte[] packet = sent.Skip(mode.Length).ToArray();
                // Header: 04 24, total length 191 little-endian, D2 02, then sequence 0 in two
                // bytes; 191 = 8 header + 180 data + 1 checksum + CR LF.
                Assert.Equal(new byte[] { 0x04, 0x24, 191, 0, 0xD2, 0x02, 0, 0 }, packet.Take(8));
                Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "MTK7d.EPO")).Take(180), packet.Skip(8).Take(180));
                // The checksum at index 188 is the XOR of bytes 2 through 187, leaving out the
                // leading 04 24.
                Assert.Equal(packet.Skip(2).Take(186).Aggregate((a, b) => (byte)(a ^ b)), packet[188]);
                Assert.Equal(new byte[] { 13, 10 }, packet.Skip(189));

                // The ACK of packet 0 behind bytes that decode to fewer characters (UTF-8 "é")
                // still sends packet 1.
                pty.Write(Enumerable.Repeat(new byte[] { 0xC3, 0xA9 }, 8).SelectMany(b => b).Concat(new byte[] { 0x04, 0x24, 12, 0, 2, 0, 0, 0, 1, 0x0F, 13, 10 }).ToArray());
                // The ACK written above is 04 24, length 12, type 02 00, sequence 0, result 1 and
                // checksum 0x0F = 12 ^ 2 ^ 1; the sleep lets it arrive before the tick.
                Thread.Sleep(100);
                // The timer is ticked by hand so the test controls when the ACK is read and packet
                // 1 is sent.
                Call(epo, "timer1_Tick", null, EventArgs.Empty);
                Assert.Equal(new byte[] { 0x04, 0x24, 191, 0, 0xD2, 0x02, 1, 0 }, pty.ReadBytes(500).Take(8));
                ((System.Windows.Forms.Timer)NmeaLog.Get(epo, "timer1")).Enabled = false;
                port.Close();
            }
        }

        [Fact]
        public void AllystarRecordsAreSplitIntoPacketsOfThreeGpsOrTwoBeidouMessages()
        {
            string path = Path.Combine(MakeData(), "HD_GPS_BDS.hdb");
            using (MainForm form = new MainForm())
            {
                AGPSForm_Allystar agnss = new AGPSForm_Allystar(form);
                Set(agnss, "PathFileName", path);
                Assert.True((bool)Call(agnss, "CheckAGPSFileValidate"));
                Set(agnss, "TotalPacket", Call(agnss, "GetNumberOfPacket"));
                Assert.Equal(4 + 7, NmeaLog.Get(agnss, "TotalPacket"));
                Call(agnss, "SetAGPSPacket");
                // TotalPacket is read again after SetAGPSPacket instead of kept at 11, since the
                // lengths below expect 33 packets, three per record.
                byte[][] packets = ((byte[][])NmeaLog.Get(agnss, "aryAGPS")).Take((int)NmeaLog.Get(agnss, "TotalPacket")).ToArray();

                // The file holds 4 GPS records of 8 messages and 7 BeiDou records of 5.
                var lengths = Enumerable.Repeat(new[] { 195, 195, 130 }, 4).Concat(Enumerable.Repeat(new[] { 184, 184, 92 }, 7)).SelectMany(n => n);
                // Payload length is little-endian in bytes 4 and 5: 195, 195, 130 is 3, 3, 2 GPS
                // messages of 65 bytes, and 184, 184, 92 is 2, 2, 1 BeiDou messages of 92.
                Assert.Equal(lengths, packets.Select(p => p[4] | p[5] << 8));
                foreach (byte[] p in packets)
                {
                    byte a = 0, b = 0;
                    // Two running 8-bit sums over every byte after F1 D9 up to the checksum,
                    // wrapping at 256, give the last two bytes.
                    for (int i = 2; i < p.Length - 2; i++) { a += p[i]; b += a; }
                    Assert.Equal(new byte[] { 0xF1, 0xD9, 0x0B, a, b }, new[] { p[0], p[1], p[2], p[p.Length - 2], p[p.Length - 1] });
                }
                byte[] file = File.ReadAllBytes(path);
                List<byte> messages = new List<byte>();
                // A file frame is 6 header bytes, the payload and 2 checksum bytes, hence the step
                // of payload length + 8.
                for (int i = 0; i < file.Length; i += (file[i + 4] | file[i + 5] << 8) + 8)
                    messages.AddRange(file.Skip(i + 6).Take(file[i + 4] | file[i + 5] << 8));
                // Joined in order, the packets' payloads must equal the file's payloads, so the
                // split drops, repeats and reorders nothing.
                Assert.Equal(messages, packets.SelectMany(p => p.Skip(6).Take(p.Length - 8)));

                string text = Path.Combine(Path.GetDirectoryName(path), "not_hdb.txt");
                File.WriteAllText(text, "not an assistance file\r\n");
                Set(agnss, "PathFileName", text);
                Assert.False((bool)Call(agnss, "CheckAGPSFileValidate"));
            }
        }

        [Fact]
        public void AllystarRoundRestartsStreamsTimesTheFixAndGivesStartAndCloseBack()
        {
            using (MainForm form = new MainForm())
            using (Pty pty = new Pty())
            {
                LinkTests.Connect(form, pty, 2);
                AGPSForm_Allystar agnss = new AGPSForm_Allystar(form);
                Set(form, "frm_A", agnss);
                agnss.Show();   // one cold-start round
                ((ComboBox)NmeaLog.Get(agnss, "comboBoxEph")).SelectedIndex = 0;
                // What the download does once the file is in: check it, split it, run the rounds.
                Set(agnss, "PathFileName", Path.Combine(MakeData(), "HD_GPS.hdb"));
                Assert.True((bool)Call(agnss, "CheckAGPSFileValidate"));
                Set(agnss, "TotalPacket", Call(agnss, "GetNumberOfPacket"));
                Call(agnss, "SetAGPSPacket");
                Set(agnss, "AGPSTime", 1);
                Assert.StartsWith(NmeaLog.S("PHD,06,40,U,BB,01"), LinkTests.Sent(pty, () => Call(agnss, "DownloadAGPS2Module"), 3000));
                pty.Write(NmeaLog.S("GNGGA,083000.125,2502.0000,N,12133.0000,E,1,04,0.90,40.0,M,17.8,M,,") + "\r\n");
                Button start = (Button)NmeaLog.Get(agnss, "btnDownload");
                // Pumps events for up to 20 s until the round gives btnDownload back.
                NmeaLog.Pump(() => start.Enabled, 20000);
                Assert.True(start.Enabled && agnss.ControlBox);
                ListViewItem row = ((ListView)NmeaLog.Get(agnss, "listViewResult")).Items[0];
                Assert.Equal(new[] { "Cold Start", "1" }, new[] { row.Text, row.SubItems[2].Text });
                agnss.Close();
                form.GetSWPort().Close();
            }
        }

        [Fact]
        public void TheLleReplyShowsTheExpirationDate()
        {
            // Builds the reply with + in place of $: the body, *, its XOR checksum as two hex
            // digits, then CR LF.
            Func<string, string> plus = body => "+" + body + "*" + body.Aggregate(0, (c, ch) => c ^ ch).ToString("X2") + "\r\n";
            using (MainForm form = new MainForm())
            using (form.Sony_Assist_CEP = new Sony_AssistCEP(form))
            {
                ParseNMEAClass parser = new ParseNMEAClass(form);
                TextBox date = (TextBox)NmeaLog.Get(form.Sony_Assist_CEP, "textBoxExpiration");
                parser.ParseNMEA(plus("GNSSLLE,1,2026/12/21,06:00:00"));
                // Status 1 joins the date and time fields with a space; status 0 with empty fields
                // shows No valid data instead.
                Assert.Equal("2026/12/21 06:00:00", date.Text);
                parser.ParseNMEA(plus("GNSSLLE,0,,"));
                Assert.Equal("No valid data", date.Text);
            }
        }
    }
}
