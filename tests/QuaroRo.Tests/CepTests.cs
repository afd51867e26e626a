using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaroRo.Tests
{
    public class CepTests
    {
        [Fact]
        public void CepFiguresOfKnownPoints()
        {
            // Around 25°00'N 121°30'E: pair k = 1..10 lies k * 0.0001° north and south (k odd) or
            // east and west (k even) of the centre, so the mean is the centre. Epoch 0 (the centre)
            // comes before any GSA and is not counted.
            var fixes = new[] { "2500.0000,12130.0000" }.Concat(Enumerable.Range(1, 10).SelectMany(k => k % 2 == 1
                ? new[] { "2500." + (60 * k).ToString("0000") + ",12130.0000", "2459." + (10000 - 60 * k).ToString("0000") + ",12130.0000" }
                : new[] { "2500.0000,12130." + (60 * k).ToString("0000"), "2500.0000,12129." + (10000 - 60 * k).ToString("0000") })).ToArray();
            string log = NmeaLog.Write(Path.Combine(Path.GetTempPath(), "QuaroRoCep"), "cep.nma",
                fixes.SelectMany((f, i) => NmeaLog.Epoch(i, true, f.Split(',')[0], f.Split(',')[1])));
            using (MainForm form = new MainForm())
            {
                form.Show();
                NmeaLog.LoadAndPlay(form, log);
                object cep = NmeaLog.Get(form, "TheCEPForm");
                ((Form)cep).Refresh();
                NmeaLog.Pump(() => false, 300);
                string[] labels = new[] { "labelTotalPoint", "labelCEP50", "labelR95", "labelR99", "labelDRMS", "label2DRMS" }.Select(n => ((Label)NmeaLog.Get(cep, n)).Text).ToArray();
                NmeaLog.DropChartLogs(form);
                // Distances on a 40074.156 km circle: 11.1317 m per 0.0001° north, times cos 25° east.
                // DRMS = sqrt(mean north² + mean east²) on the 6378137 m sphere.
                Assert.Equal(new[] { "Total Points: 20", "CEP50: 60.533 m", "R95: 100.888 m", "R99: 100.888 m", "DRMS: 65.452", "2DRMS: 130.905" }, labels);
            }
        }
    }
}
