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

        public NumericUpDown NumericUpDownControl
        {
            get { return (NumericUpDown)Control; }
        }
    }
}
