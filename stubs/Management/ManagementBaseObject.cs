// Stand-in for System.Management.ManagementBaseObject: a found object's properties, read by name.
using System.Collections.Generic;

namespace System.Management
{
	public class ManagementBaseObject
	{
		readonly Dictionary<string, object> properties = new Dictionary<string, object>();

		internal ManagementBaseObject(string name, object value)
		{
			properties[name] = value;
		}

		public object this[string propertyName]
		{
			get { return properties[propertyName]; }
		}
	}
}
