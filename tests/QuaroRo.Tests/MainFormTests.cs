using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaroRo.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartBuildsTheChildFormsAndShowsTheDefaultLayout()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // Lets the start-up handlers run so that the child forms exist and are shown.
                Application.DoEvents();
                string[] shown = form.MdiChildren.Where(f => f.Visible).Select(f => f.Name).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "CEPForm", "CNRSignalForm", "CommandForm", "NMEAForm", "SkyPlotForm", "Statistic_ChartForm" }, shown);
                // MapForm must be built but is not part of the visible default layout.
                Assert.Contains("MapForm", form.MdiChildren.Select(f => f.Name));
            }
        }
    }
}
