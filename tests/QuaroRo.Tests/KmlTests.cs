/*
 * Writes a ten-epoch log to a new temporary folder, drives the KMLConverter window through its
 * add, convert and clear buttons, then reads the ROUTE.kml written beside the log. It checks one
 * placemark for each fixed epoch, with its time and height, and one placemark for each no-fix run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace QuaroRo.Tests
{
    public class KmlTests
    {
        [Fact]
        public void KmlOfAKnownLogHasOnePointPerFixedEpochWithItsTimeAndHeight()
        {
            // MTK order with three-decimal times and plain GPGSA: fixed epochs 1-3 and 6-7; the
            // no-fix runs 4-5 and 8-9 (the latter at the end of the log) become NoFix lines.
            int[] fixedEpochs = { 1, 2, 3, 6, 7 };
            string dir = Path.Combine(Path.GetTempPath(), "kml_logs_" + Guid.NewGuid().ToString("N"));
            // Epoch i gets latitude "2502." plus i*10 in four digits (i = 3 gives "2502.0030") and
            // height 40 + i, so each placemark can be matched to its epoch.
            string log = NmeaLog.Write(dir, "ROUTE.NMA", Enumerable.Range(0, 10).SelectMany(i =>
                NmeaLog.Epoch(i, fixedEpochs.Contains(i), "2502." + (i * 10).ToString("0000"), "12133.0000", 20, 40 + i, false)));
            using (KMLConverter converter = new KMLConverter())
            {
                converter.Show();
                NmeaLog.OpenWith(log, () => NmeaLog.Click(converter, "Btn_file_add"));
                NmeaLog.Click(converter, "Btn_Convert");
                // The list is locked while the worker walks it: Clear does nothing until it is done.
                NmeaLog.Click(converter, "Btn_file_clear");
                // Pump does not fail when time runs out, so a conversion that never finishes shows
                // up in the assertions below.
                NmeaLog.Pump(() => ((TextBox)NmeaLog.Get(converter, "textBox_detail")).Text == "All Finished", 10000);
                NmeaLog.Pump(() => ((Button)NmeaLog.Get(converter, "Btn_file_clear")).CanSelect, 2000);
                // The log is still listed, which shows that the clear click made during the
                // conversion was ignored.
                Assert.Single(((ListView)NmeaLog.Get(converter, "listView_file")).Items);
                NmeaLog.Click(converter, "Btn_file_clear");
                Assert.Empty(((ListView)NmeaLog.Get(converter, "listView_file")).Items);
            }
            XNamespace k = "http://www.opengis.net/kml/2.2";
            XElement[] folders = XDocument.Load(Path.Combine(dir, "ROUTE.kml")).Root.Element(k + "Document").Elements(k + "Folder").ToArray();
            // The folder is deleted before the assertions, so a failing check does not leave it
            // behind.
            Directory.Delete(dir, true);

            var points = folders[0].Element(k + "Folder").Elements(k + "Placemark").ToArray();
            // Times keep two decimals: epoch 6, written as 083006.125, is expected as "2024/03/15
            // 08:30:06.12".
            Assert.Equal(fixedEpochs.Select(i => "2024/03/15 08:30:0" + i + ".12"), points.Select(p => p.Descendants(k + "SimpleData").First(d => (string)d.Attribute("name") == "timestamp").Value));
            Assert.Equal(fixedEpochs.Select(i => "Alt " + (40 + i) + ".0 m"), points.Select(p => p.Element(k + "description").Value.Split('\n')[0]));
            Assert.Equal(new[] { "NoFix#1", "NoFix#2" }, folders[1].Elements(k + "Placemark").Select(p => p.Element(k + "name").Value));
        }
    }
}
