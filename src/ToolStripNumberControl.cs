using System.Drawing;
using System.Windows.Forms;

namespace QuaroRo
{
    /// <summary>
    /// A NumericUpDown hosted on a ToolStrip.
    /// </summary>
    public class ToolStripNumberControl : ToolStripControlHost
    {
        public ToolStripNumberControl() : base(new NumericUpDown())
        {
            // The width comes from the designer's Size, not from the control's preferred size.
            AutoSize = false;
        }

        /// <summary>
        /// Mono's ToolStrip lays a host out at its preferred size even with AutoSize off, and a
        /// NumericUpDown prefers 20 px there, which leaves only its arrows.
        /// </summary>
        public override Size GetPreferredSize(Size constrainingSize)
        {
            return Size;
        }

        public NumericUpDown NumericUpDownControl
        {
            get { return (NumericUpDown)Control; }
        }
    }
}
