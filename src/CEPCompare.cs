/*
 * Orders CEPEntry values by ascending Distance for ArrayList.Sort; any other argument type fails
 * the cast.
 */
using System.Collections;

namespace QuaroRo
{
	public class CEPCompare: IComparer
	{
		public int Compare(object x, object y) 
			{
                if (((CEPEntry)x).Distance - ((CEPEntry)y).Distance > 0) return 1;
                else if (((CEPEntry)x).Distance - ((CEPEntry)y).Distance == 0) return 0;
                else return -1;
			}
	}
}
