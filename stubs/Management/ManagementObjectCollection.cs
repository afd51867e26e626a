// Stand-in for System.Management.ManagementObjectCollection: the objects a ManagementObjectSearcher found.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
	/// <summary>
	/// Lacks the real class's Count and Dispose.
	/// </summary>
	public class ManagementObjectCollection : IEnumerable
	{
		readonly List<ManagementBaseObject> objects;

		internal ManagementObjectCollection(List<ManagementBaseObject> found)
		{
			objects = found;
		}

		public IEnumerator GetEnumerator()
		{
			return objects.GetEnumerator();
		}
	}
}
