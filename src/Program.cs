using System;
using System.Globalization;
using System.Windows.Forms;

namespace QuaroRo
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // NMEA and the receivers write decimals with a dot, and the logs, CSV and KML files
            // are read and written the same way whatever the PC's regional settings are.
            CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
