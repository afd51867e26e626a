using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaroRo.Tests
{
    public class ParserTests
    {
        [Fact]
        public void SatellitesLeftOutOfTheGsaListAreNoLongerInUse()
        {
            using (MainForm form = new MainForm())
            {
                NmeaLog.NewParser(form);
                // Nine satellites in view, so the last GSV message holds one; eight in use, then six.
                int[] prns = { 1, 3, 6, 9, 12, 14, 17, 19, 22 };
                string gga = NmeaLog.S("GPGGA,083000.125,2502.0000,N,12133.0000,E,1,08,0.90,40.0,M,17.8,M,,");
                string[] gsv = Enumerable.Range(0, 3).Select(m => NmeaLog.S("GPGSV,3," + (m + 1) + ",09," +
                    string.Join(",", prns.Skip(m * 4).Take(4).Select(p => p.ToString("00") + ",45,090,40")))).ToArray();
                foreach (int used in new[] { 8, 6 })
                    foreach (string s in new[] { gga, NmeaLog.Gsa("GP", 3, null, prns.Take(used).ToArray()) }.Concat(gsv))
                        form.UpdateAll(s + "\r\n");
                Assert.Equal(6, form.GetParse().GetSatelliteList().Cast<CSatellite>().Count(s => s.InUse));
            }
        }

        [Fact]
        public void ChecksumAndFormatErrorsAreRejectedAndGsaGivesFixModeAndDop()
        {
            using (MainForm form = new MainForm())
            {
                ParseNMEAClass parser = new ParseNMEAClass(form);
                string gga = NmeaLog.S("GNGGA,083000.125,2502.0000,N,12133.0000,E,1,04,0.90,40.0,M,17.8,M,,");
                string bad = gga.Substring(0, gga.Length - 1) + (gga.EndsWith("0") ? "1" : "0");
                Assert.Equal("CHECKSUM_INCORRCT_ERROR", parser.ParseNMEA(bad + "\r\n"));
                Assert.EndsWith("(CHECKSUM_ERROR)", parser.ParseNMEA("$GNGGA,083000.125,,,,,0*ZZ\r\n"));
                Assert.EndsWith("(FORMAT_ERROR-1)", parser.ParseNMEA("$GNGGA,083000.125,,,,,0\r\n"));
                Assert.EndsWith("(NOT_SENTENCE)", parser.ParseNMEA(gga));
                Assert.Null(parser.GetLocation().Latitude);
                Assert.Equal(gga + "\r\n", parser.ParseNMEA("noise" + gga + "\r\n"));
                Assert.Equal("2502.0000", parser.GetLocation().Latitude);

                parser.ParseNMEA(NmeaLog.Gsa("GN", 2, 1, 2, 5, 13) + "\r\n");
                CLocation loc = parser.GetLocation();
                Assert.Equal(new object[] { 2, "A", 1.5f, 0.9f, 1.2f }, new object[] { loc.FixMode, loc.SelectMode, loc.PDOP, loc.HDOP, loc.VDOP });
                parser.ParseNMEA(NmeaLog.Gsa("GP", 1, null) + "\r\n");
                Assert.Equal(1, loc.FixMode);

                // A Sony status line has no checksum and is taken as it is.
                NmeaLog.NewParser(form);
                form.isIdle = false;
                Assert.Equal("[GSTP] Done" + System.Environment.NewLine, parser.ParseNMEA("[GSTP] Done\r\n"));
                Assert.True(form.isIdle);
            }
        }

        [Fact]
        public void CnrHighAndLowAreThoseOfTheSatellitesInUse()
        {
            using (MainForm form = new MainForm())
            {
                NmeaLog.NewParser(form);
                // In increasing C/N0 order; the second round counts the satellites the first marked in use.
                string[] epoch = { NmeaLog.Gsa("GP", 3, null, 2, 5, 9), NmeaLog.S("GPGSV,1,1,04,02,45,090,30,05,30,180,35,09,60,010,40,12,20,300,20") };
                foreach (string s in epoch.Concat(epoch))
                    form.UpdateAll(s + "\r\n");
                Assert.Equal((30f, 40f), (form.GetParse().GetCNLow(), form.GetParse().GetCNHigh()));
            }
        }

        [Fact]
        public void GsvKeepsSatellitesPerConstellationMarksThoseInUseAndDropsSilentOnes()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // As Play does: a fresh parser fed sentence by sentence through UpdateAll.
                NmeaLog.NewParser(form);
                NmeaLog.Click(form, "satelliteImformationToolStripMenuItem");
                string gga = NmeaLog.S("GNGGA,083000.125,2502.0000,N,12133.0000,E,1,04,0.90,40.0,M,17.8,M,,");
                string[] gsv = { NmeaLog.S("GPGSV,1,1,02,02,45,090,40,07,30,180,35"), NmeaLog.S("GLGSV,1,1,01,65,50,270,38"),
                    NmeaLog.S("BDGSV,1,1,01,07,60,010,33"), NmeaLog.S("GAGSV,1,1,01,11,20,300,31") };
                foreach (string s in gsv.Concat(new[] { gga, NmeaLog.Gsa("GN", 3, 4, 7), NmeaLog.Gsa("GN", 3, null, 65) }).Concat(gsv).Concat(new[] { gga }))
                    form.UpdateAll(s + "\r\n");
                // Talkers GP, GL, BD, GA give constellations 1, 2, 3, 5; GSA system ID 4 is BeiDou,
                // and a GN GSA without system ID takes the constellation from the PRN (65: GLONASS).
                var sats = form.GetParse().GetSatelliteList().Cast<CSatellite>();
                Assert.Equal(new[] { "1:2:False", "1:7:False", "2:65:True", "3:7:True", "5:11:False" },
                    sats.Select(s => s.Nationality + ":" + s.PRN + ":" + s.InUse).OrderBy(x => x));
                ListView table = (ListView)NmeaLog.Get(NmeaLog.Get(form, "SatDetail"), "listViewSAT");
                Assert.Contains(table.Items.Cast<ListViewItem>(), r => r.Text == "GPS" && r.SubItems[1].Text == "007");

                // Each GSV sentence ages every satellite by one and renews those it lists; more than
                // 50 drops one. GPS 7 is at 4 after the group above, then 2 more per round, so it
                // goes in round 24; Galileo 11, renewed last, goes in round 25.
                for (int round = 1; round <= 25; round++)
                {
                    Assert.Equal(round <= 24, form.GetParse().GetSatelliteList().Cast<CSatellite>().Any(s => s.Nationality == 1 && s.PRN == 7));
                    form.UpdateAll(NmeaLog.S("GPGSV,1,1,01,02,45,090,40") + "\r\n");
                    form.UpdateAll(NmeaLog.S("BDGSV,1,1,01,07,60,010,33") + "\r\n");
                }
                form.UpdateAll(gga + "\r\n");
                Assert.Equal(new[] { "1:2", "3:7" }, form.GetParse().GetSatelliteList().Cast<CSatellite>().Select(s => s.Nationality + ":" + s.PRN).OrderBy(x => x));
                Assert.Equal(new[] { "BEIDOU 007", "GPS 002" }, table.Items.Cast<ListViewItem>().Select(r => r.Text + " " + r.SubItems[1].Text).OrderBy(x => x));
            }
        }
    }
}
