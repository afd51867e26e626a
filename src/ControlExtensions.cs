using System.Reflection;
using System.Windows.Forms;

namespace QuaroRo
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Turns double buffering on or off for a control whose DoubleBuffered property is not public,
        /// such as a ListView, so that frequent updates do not flicker.
        /// </summary>
        public static void DoubleBuffering(this Control control, bool enable)
        {
            PropertyInfo property = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            property.SetValue(control, enable, null);
        }
    }
}
