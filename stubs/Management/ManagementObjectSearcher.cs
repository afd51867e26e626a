// Stand-in for System.Management.ManagementObjectSearcher (WMI). It answers the one query CPort.Open makes,
// "SELECT * FROM Win32_PnPEntity WHERE Caption like '%(COM%'", from what Linux reports about the serial
// ports: one object per port that SerialPort.GetPortNames() lists, captioned "<description> (<port name>)".
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;

namespace System.Management
{
	public class ManagementObjectSearcher : IDisposable
	{
		// A description that the receiver stand-in publishes for a port, as <port file name>.caption.
		const string PublishedCaptions = "/tmp/quaroro-ports/";

		[DllImport("libc")]
		static extern IntPtr realpath(string path, StringBuilder resolved);

		public ManagementObjectSearcher(string queryString)
		{
		}

		public ManagementObjectCollection Get()
		{
			var found = new List<ManagementBaseObject>();
			foreach (string port in SerialPort.GetPortNames())
				found.Add(new ManagementBaseObject("Caption", Describe(port) + " (" + port + ")"));
			return new ManagementObjectCollection(found);
		}

		// The published description, else the USB interface or product name that sysfs has for the device.
		static string Describe(string port)
		{
			string published = PublishedCaptions + Path.GetFileName(port) + ".caption";
			if (File.Exists(published))
				return File.ReadAllText(published).Trim();
			string dir = Resolve("/sys/class/tty/" + Path.GetFileName(Resolve(port)) + "/device");
			for (int up = 0; dir != null && up < 3; up++, dir = Path.GetDirectoryName(dir))
				foreach (string name in new[] { "interface", "product" })
					if (File.Exists(Path.Combine(dir, name)))
						return File.ReadAllText(Path.Combine(dir, name)).Trim();
			return "Serial Port";
		}

		static string Resolve(string path)
		{
			var resolved = new StringBuilder(4096);
			return realpath(path, resolved) == IntPtr.Zero ? null : resolved.ToString();
		}

		public void Dispose()
		{
		}
	}
}
