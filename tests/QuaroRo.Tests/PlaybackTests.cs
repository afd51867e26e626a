/*
 * Plays generated NMEA logs through the main form and checks what the parser, views, charts and
 * chart CSV show. The first test plays twelve epochs, some fixed and some not. The second pauses,
 * resumes and jumps, then plays files that hold no GGA sentence. Each test loads through NmeaLog,
 * which records the chart CSV logs it opens, and ends with DropChartLogs so those files are
 * deleted.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace QuaroRo.Tests
{
    public class PlaybackTests
    {
        /// <summary>
        /// Both tests write their logs here; Write creates the folder and overwrites a file of the
        /// same name from an earlier run.
        /// </summary>
        static string Dir = Path.Combine(Path.GetTempPath(), "QuaroRoPlayback");

        /// <summary>
        /// Reads the series through its private field, so index i is the point added for epoch i of
        /// the played log.
        /// </summary>
        static double[] Y(object chartForm, string series)
        {
            return ((Series)NmeaLog.Get(chartForm, series)).Points.Select(p => p.YValues[0]).ToArray();
        }

        [Fact]
        public void PlayedLogFeedsParserViewsChartsAndChartCsv()
        {
            // Epochs 0-1 and 10-11 without fix; epoch i fixed moves north at 10+i km/h, 40+i m high.
            string log = NmeaLog.Write(Dir, "views.nma", Enumerable.Range(0, 12).SelectMany(i => i >= 2 && i <= 9
                ? NmeaLog.Epoch(i, true, "2502." + (i * 10).ToString("0000"), "12133.0000", 10 + i, 40 + i)
                : NmeaLog.Epoch(i, false)));
            using (MainForm form = new MainForm())
            {
                form.Show();
                NmeaLog.LoadAndPlay(form, log);

                // Twelve epochs give twelve steps, one per epoch.
                Assert.Equal("Step # 12 of 12", ((ToolStripItem)NmeaLog.Get(form, "toolStripLabelStep")).Text);
                CLocation loc = form.GetParse().GetLocation();
                // Epoch 11 is the last and has no fix, so the time is its own while the latitude
                // stays at epoch 9's 2502.0090 (9 * 10 = 0090).
                Assert.Equal("083011.125", loc.Time);
                Assert.Equal("2502.0090", loc.Latitude);
                // Quality 0 comes from the unfixed GGA of epoch 11.
                Assert.Equal(0, loc.Quality);
                ListView nmea = (ListView)NmeaLog.Get(NmeaLog.Get(form, "TheNMEAForm"), "listViewNMEA");
                // Column 2 holds the sentence and column 1 its step number, here the last step,
                // 12.
                Assert.Contains(nmea.Items.Cast<ListViewItem>(), r => r.SubItems[2].Text.StartsWith("$GNGGA,083011.125") && r.SubItems[1].Text == "12");

                // One point per GGA. VTG comes before its GGA and counts only after a fixed GGA, so
                // speeds show from the second fixed epoch (3) on.
                object chart = NmeaLog.Get(form, "TheChartForm");
                for (int i = 3; i <= 9; i++)
                {
                    // Precision 2 absorbs the rounding of speeds written with two decimals, for
                    // example 13 km/h sent as 7.02 knots.
                    Assert.Equal(10 + i, Y(chart, "SpeedSeries")[i], 2);
                    Assert.Equal(40 + i, Y(chart, "heightSeries")[i], 2);
                    // The DOPs are rounded because the parser keeps them as float, and 0.9f read
                    // as a double is 0.8999999761...
                    Assert.Equal(new double[] { 1.5, 0.9, 1.2 }, new[] { Y(chart, "PDOPSeries")[i], Y(chart, "HDOPSeries")[i], Y(chart, "VDOPSeries")[i] }.Select(v => System.Math.Round(v, 2)));
                    // Used counts PRNs 2, 5, 65 and 7 from the three GSAs, and in view counts the
                    // four GSV satellites. C/N0 runs from 33 (BeiDou 7) to 40 (GPS 2).
                    Assert.Equal(new double[] { 4, 4, 33, 40, 3 }, new[] { Y(chart, "SVUseSeries")[i], Y(chart, "SVViewSeries")[i], Y(chart, "minCNRSeries")[i], Y(chart, "maxCNRSeries")[i], Y(chart, "signalSeries")[i] });
                }
                // Unfixed epochs still add a point, so there are twelve values, 1 only for epochs
                // 2 to 9.
                Assert.Equal(new double[] { 0, 0, 1, 1, 1, 1, 1, 1, 1, 1, 0, 0 }, Y(chart, "fixQualitySeries"));

                ((Statistic_ChartForm)chart).control_File(false);
                string[] rows = File.ReadAllLines((string)NmeaLog.Get(chart, "path"));
                NmeaLog.DropChartLogs(form);
                Assert.Equal(12, rows.Length);
                // Row 5 is epoch 5: speed 10 + 5 = 15 first and height 40 + 5 = 45 last.
                Assert.Equal("15, 1, 3D, 33, 40, 1, 4, 4, 1.5, 0.9, 1.2, 45", rows[5]);
            }
        }

        [Fact]
        public void PauseHoldsGotoJumpsAndLogsWithoutGgaStop()
        {
            // Every epoch has a fix, so any speed sample of 0 would come from a reset parser.
            string log = NmeaLog.Write(Dir, "steps.nma", Enumerable.Range(0, 30).SelectMany(i => NmeaLog.Epoch(i, true, kmh: 20, alt: 40)));
            using (MainForm form = new MainForm())
            {
                form.Show();
                NmeaLog.Load(form, log);
                ToolStripItem step = (ToolStripItem)NmeaLog.Get(form, "toolStripLabelStep");
                // The number boxes keep the designer's width, so their numbers show beside the arrows.
                Assert.Equal(41, ((ToolStripControlHost)NmeaLog.Get(form, "toolStripNumberControlGoto")).Control.Width);
                ((NumericUpDown)((ToolStripControlHost)NmeaLog.Get(form, "toolStripNumberControlPlayTime")).Control).Value = 5;
                NmeaLog.Click(form, "toolStripBtnPlay");
                // About a second of play, then pause; the label must not move during the next 600
                // ms.
                NmeaLog.Pump(() => false, 1000);
                NmeaLog.Click(form, "toolStripBtnPause");
                string paused = step.Text;
                NmeaLog.Pump(() => false, 600);
                Assert.Equal(paused, step.Text);
                NmeaLog.Click(form, "toolStripBtnPlay");
                // Waits up to 2 s for the first step after resuming.
                NmeaLog.Pump(() => step.Text != paused, 2000);
                // Resuming keeps the parser, so no speed sample drops to 0 after the first epoch.
                Assert.DoesNotContain(0.0, Y(NmeaLog.Get(form, "TheChartForm"), "SpeedSeries").Skip(1));

                ((NumericUpDown)((ToolStripControlHost)NmeaLog.Get(form, "toolStripNumberControlGoto")).Control).Value = 25;
                NmeaLog.Click(form, "toolStripBtnGoto");
                NmeaLog.Pump(() => form.PlayStatus == 0, 5000);
                Assert.Equal("Step # 30 of 30", step.Text);
                ListView nmea = (ListView)NmeaLog.Get(NmeaLog.Get(form, "TheNMEAForm"), "listViewNMEA");
                // The last GGA is epoch 29 (08:30:29.125); after the jump to 25 its row carries 5
                // in column 1.
                Assert.Contains(nmea.Items.Cast<ListViewItem>(), r => r.SubItems[2].Text.StartsWith("$GNGGA,083029.125") && r.SubItems[1].Text == "5");

                // An empty file and a text file with a '$' and control bytes but no sentence both
                // stop at once with 0 steps.
                foreach (string other in new[] { NmeaLog.Write(Dir, "empty.nma", new string[0]), NmeaLog.Write(Dir, "list.txt", new[] { "milk, eggs, $5 bread", "\u0001\u0002 tail" }) })
                {
                    NmeaLog.LoadAndPlay(form, other);
                    Assert.Equal(0, form.PlayStatus);
                    Assert.EndsWith(" of 0", step.Text);
                }
                // Deletes the chart CSVs opened by all three loads in this test.
                NmeaLog.DropChartLogs(form);
            }
        }
    }
}
