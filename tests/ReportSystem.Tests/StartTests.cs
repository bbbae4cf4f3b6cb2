/*
 * Checks that the report window's button panel lists the segment buttons in this order, that each
 * of the first seven opens a non-combined view with at least five titled tabs, and that the last
 * button switches to the combined report.
 */
using System.Linq;
using System.Windows.Forms;
using ReportSystem.ReportControl;
using Xunit;

namespace ReportSystem.Tests
{
    public class StartTests
    {
        [Fact]
        public void Window_shows_a_button_per_segment_and_each_view_its_tabs()
        {
            string[] buttons = { "btnIssue", "btnSale", "btnQuote", "btnReact", "btnMebs", "btnDirectsell", "btnFinance", "btnCombinReport" };
            // Assert.Equal compares the arrays element by element, so the panel's child controls
            // must come in exactly this order.
            Assert.Equal(buttons, Ui.Do(() => Ui.Form.Controls.Find("pnlButtons", true).Single().Controls.Cast<Control>().Select(c => c.Name).ToArray()));
            // The last button is left out here and checked separately below, because it makes
            // IsCombin true.
            foreach (string button in buttons.Take(7))
            {
                Ui.Do(() => ((Button)Ui.Form.Controls.Find(button, true).Single()).PerformClick());
                Assert.False(Ui.Do(() => Ui.Form.IsCombin()));
                string[] titles = Ui.Do(() => Ui.Form.reportItems[button].tabControlBase.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                Assert.True(titles.Length >= 5, button);
                Assert.DoesNotContain(titles, string.IsNullOrEmpty);
            }
            Assert.Equal(16, Ui.Do(() => Ui.Form.reportItems["btnIssue"].reportControls.Count));
            Assert.Equal("委托", Ui.Do(() => Ui.Form.reportItems["btnIssue"].tabControlBase.TabPages[0].Text));
            Ui.Do(() => ((Button)Ui.Form.Controls.Find("btnCombinReport", true).Single()).PerformClick());
            Assert.True(Ui.Do(() => Ui.Form.IsCombin()));
            Assert.IsType<CombinReport>(Ui.Do(() => Ui.Form.reportItems["btnCombinReport"]));
        }
    }
}
