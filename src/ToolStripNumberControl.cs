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
        }

        public NumericUpDown NumericUpDownControl
        {
            get { return (NumericUpDown)Control; }
        }
    }
}
