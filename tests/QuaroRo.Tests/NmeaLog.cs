using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace QuaroRo.Tests
{
    /// <summary>
    /// Test help: NMEA sentences built in code, the program's private members by name, and the
    /// open-file dialog answered as a user would (file name typed, Open pressed).
    /// </summary>
    static class NmeaLog
    {
        /// <summary>"$body*hh" with hh the XOR of the body's characters.</summary>
        public static string S(string body)
        {
            int c = 0;
            foreach (char ch in body) c ^= ch;
            return "$" + body + "*" + c.ToString("X2");
        }

        /// <summary>GSA with mode, twelve PRN slots and DOPs; systemId null leaves out the NMEA 4.10 field.</summary>
        public static string Gsa(string talker, int mode, int? systemId, params int[] prns)
        {
            var f = new List<string> { talker + "GSA", "A", mode.ToString() };
            f.AddRange(Enumerable.Range(0, 12).Select(i => i < prns.Length ? prns[i].ToString("00") : ""));
            f.AddRange(mode > 1 ? new[] { "1.50", "0.90", "1.20" } : new[] { "", "", "" });
            if (systemId.HasValue) f.Add(systemId.ToString());
            return S(string.Join(",", f));
        }

        /// <summary>
        /// One epoch in MTK order (RMC, VTG, GGA, GSA, GSV) at 08:30:i.125 on 15 March 2024.
        /// Fixed epochs are at the given latitude/longitude (ddmm.mmmm), speed and height.
        /// </summary>
        public static IEnumerable<string> Epoch(int i, bool fix, string lat = "2502.0000", string lon = "12133.0000", double kmh = 0, double alt = 0, bool systemIds = true)
        {
            string t = "0830" + i.ToString("00") + ".125";
            string knots = (kmh / 1.852).ToString("0.00");
            yield return fix ? S("GNRMC," + t + ",A," + lat + ",N," + lon + ",E," + knots + ",45.00,150324,,,A") : S("GNRMC," + t + ",V,,,,,0.00,0.00,150324,,,N");
            yield return fix ? S("GNVTG,45.00,T,,M," + knots + ",N," + kmh.ToString("0.00") + ",K,A") : S("GNVTG,0.00,T,,M,0.00,N,0.00,K,N");
            yield return fix ? S("GNGGA," + t + "," + lat + ",N," + lon + ",E,1,04,0.90," + alt.ToString("0.0") + ",M,17.8,M,,") : S("GNGGA," + t + ",,,,,0,00,99.99,,M,,M,,");
            if (systemIds)
            {
                yield return fix ? Gsa("GN", 3, 1, 2, 5) : Gsa("GN", 1, 1);
                yield return fix ? Gsa("GN", 3, 2, 65) : Gsa("GN", 1, 2);
                yield return fix ? Gsa("GN", 3, 4, 7) : Gsa("GN", 1, 4);
            }
            else
                yield return fix ? Gsa("GP", 3, null, 2, 5) : Gsa("GP", 1, null);
            string cn = fix ? "40" : "";
            yield return S("GPGSV,1,1,02,02,45,090," + cn + ",05,30,180," + (fix ? "35" : ""));
            yield return S("GLGSV,1,1,01,65,50,270," + (fix ? "38" : ""));
            yield return S("BDGSV,1,1,01,07,60,010," + (fix ? "33" : ""));
        }

        public static string Write(string dir, string name, IEnumerable<string> lines)
        {
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, string.Concat(lines.Select(l => l + "\r\n")));
            return path;
        }

        public static object Get(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>A fresh parser in the form, as opening the port or playing a log makes one.</summary>
        public static void NewParser(MainForm form)
        {
            typeof(MainForm).GetField("parseNMEA", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new ParseNMEAClass(form));
        }

        public static void Click(object o, string name)
        {
            object c = Get(o, name);
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick(); else ((Button)c).PerformClick();
        }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        public static void Pump(Func<bool> until, int ms)
        {
            var sw = Stopwatch.StartNew();
            do { Application.DoEvents(); Thread.Sleep(10); } while (!until() && sw.ElapsedMilliseconds < ms);
        }

        /// <summary>
        /// Runs the click and answers the dialog it opens: the file name typed into the dialog's name box (the
        /// editable combo box, the others are lists), then the button pressed.
        /// </summary>
        public static void Answer(string button, string fileName, Action click)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName.Contains("DialogForm") || f.GetType().FullName.Contains("MessageBoxForm"));
                if (dialog == null || !dialog.Visible) return;
                timer.Stop();
                if (fileName != null)
                    dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                AllControls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            };
            timer.Start();
            click();
            timer.Dispose();
        }

        /// <summary>Opens the program's file dialog with the click and answers it with the path.</summary>
        public static void OpenWith(string path, Action click)
        {
            Answer("Open", path, click);
        }

        static IEnumerable<Control> AllControls(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));
        }

        static List<string> chartLogs = new List<string>();

        /// <summary>File › Load NMEA Log; the chart CSV log it opens is kept for DropChartLogs.</summary>
        public static void Load(MainForm form, string path)
        {
            OpenWith(path, () => Click(form, "loadNMEALogToolStripMenuItem"));
            chartLogs.Add((string)Get(Get(form, "TheChartForm"), "path"));
        }

        /// <summary>Closes the chart CSV log and deletes those the test's loads opened.</summary>
        public static void DropChartLogs(MainForm form)
        {
            ((Statistic_ChartForm)Get(form, "TheChartForm")).control_File(false);
            chartLogs.ForEach(File.Delete);
            chartLogs.Clear();
        }

        /// <summary>Load, speed from the toolbar number box, Play; waits until playback stops.</summary>
        public static void LoadAndPlay(MainForm form, string path, int speed = 5)
        {
            Load(form, path);
            ((NumericUpDown)((ToolStripControlHost)Get(form, "toolStripNumberControlPlayTime")).Control).Value = speed;
            Click(form, "toolStripBtnPlay");
            Pump(() => form.PlayStatus == 0, 30000);
        }
    }
}
