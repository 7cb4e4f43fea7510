/*
 * Opens the page the way the host starts it and expects the Process, Results and Logs tabs, with
 * no log message containing Error.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class StartTests : PageHarness
    {
        [Fact]
        public void PageOpensThroughTheStartWithItsTabs() => OnUi(async () =>
        {
            var page = await OpenPage();
            var tabs = Field<TabControl>(page, "Tab1").TabPages.Cast<TabPage>().Select(t => t.Text);
            Assert.Equal(new[] { "Process", "Results", "Logs" }, tabs);
            Assert.DoesNotContain(Logs(page).Datas, l => l.Message.Contains("Error"));
            Close(page);
        });
    }
}
