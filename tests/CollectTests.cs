/*
 * Drives collecting on the stub site through the PageHarness helpers, all inside OnUi on the
 * shared UI thread. Each test opens the page and, unless told not to, waits until Start is
 * enabled. It then sets LimitResults and starts collecting by a click or Enter. Before checking
 * the Result and Log grids, title, session or exported workbook, it waits for the closing message
 * box or a polled condition. Close stops the page before a test ends or reopens it.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class CollectTests : PageHarness
    {
        [Fact]
        public void CollectsTenAdsOverTwoPagesSkippingTheSecondAdOfAPoster() => OnUi(async () =>
        {
            var page = await OpenPage();
            // A limit of 10 reaches past the first page; Collect answers the closing box with OK
            // and returns its text.
            var message = await Collect(page, 10);

            Assert.Equal("Collecting completed.", message);
            var leads = Results(page).Datas;
            Assert.Equal(new[] { "Ana Novak", "Marko Horvat", "Petra Kovač", "Luka Krajnc", "Nina Zupan", "Jure Potočnik", "Maja Kos", "Tomaž Vidmar", "Eva Golob" }, leads.Select(l => l.Name));
            // Ten ads give nine leads: the phones jump from 041123408 to 041123410, so one ad is
            // left out, and the fifth lead is expected to carry no phone.
            Assert.Equal(new[] { "041123401", "041123402", "041123403", "041123404", null, "041123406", "041123407", "041123408", "041123410" }, leads.Select(l => l.Phone));
            Assert.Equal("mailto:petra.kovac@example.com", leads[2].Email);
            Assert.EndsWith("oglas-10.html", leads.Last().Url);
            Assert.Equal("test: 9 leads", page.Text);
            Assert.True(Field<Button>(page, "BtnExportToExcel").Visible);
            // The session file name follows the settings file pattern the harness writes, built
            // from the account's Code and Id.
            Assert.Contains("Eva Golob", File.ReadAllText($"{App.PathSessions}1027-test-7-session.json"));
            Close(page);
        });

        [Fact]
        public void EnterInLimitResultsCollectsOnlyUpToALimitBelowOnePage() => OnUi(async () =>
        {
            var page = await OpenPage();
            var limit = Field<TextBox>(page, "LimitResults");
            limit.Text = "3";
            // OnKeyDown is protected, so reflection runs the text box's key handling without a
            // real key press; Enter is expected to start collecting as Start would.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(limit, new object[] { new KeyEventArgs(Keys.Enter) });
            await Answer(DialogResult.OK);

            Assert.Equal(new[] { "Ana Novak", "Marko Horvat", "Petra Kovač" }, Results(page).Datas.Select(l => l.Name));
            Assert.Equal(3, Field<ProgressBar>(page, "Progres").Value);
            Close(page);
        });

        [Fact]
        public void StoppedPartWayLeavesTheSessionUnfinishedAndContinueRestoresIt() => OnUi(async () =>
        {
            var page = await OpenPage();
            Field<TextBox>(page, "LimitResults").Text = "10";
            var start = Field<Button>(page, "BtnProses");
            start.PerformClick();
            // Until polls every 50 ms; a second click on the same button, once two leads are in,
            // stops collecting instead of starting it.
            await Until(() => Results(page).Datas.Count == 2);
            start.PerformClick();
            Assert.Equal("Start", start.Text);
            Assert.Contains(Logs(page).Datas, l => l.Message == "Stopped by the user.");
            Assert.NotEmpty(Field<AppSession>(page, "Session").Targets);
            Close(page);

            // waitReady is false because a question about the unfinished session opens first, and
            // Start is awaited only after answering it.
            page = await OpenPage(waitReady: false);
            Assert.Contains("not completed", await Answer(DialogResult.Yes));
            await Until(() => Field<Button>(page, "BtnProses").Enabled);
            Assert.True(Field<Button>(page, "BtnContinue").Visible);
            Assert.Equal(new[] { "Ana Novak", "Marko Horvat" }, Results(page).Datas.Select(l => l.Name));
            Assert.Equal("test: 2 leads", page.Text);
            Close(page);

            page = await OpenPage(waitReady: false);
            await Answer(DialogResult.No);
            await Until(() => Field<Button>(page, "BtnProses").Enabled);
            Assert.False(Field<Button>(page, "BtnContinue").Visible);
            Assert.Empty(Results(page).Datas);
            Close(page);
        });

        [Fact]
        public void AnErrorOnATargetStopsCollecting() => OnUi(async () =>
        {
            // A detail interval whose min is above its max fails after the first lead.
            SaveSettings(new AppSettings { IntervalListMin = 0, IntervalListMax = 0, IntervalNextPageMin = 1, IntervalNextPageMax = 1, IntervalDetailMin = 2, IntervalDetailMax = 0 });
            // This overwrites the settings file the harness constructor wrote, so it must run
            // before OpenPage for the page to read these intervals.
            var page = await OpenPage();
            Field<TextBox>(page, "LimitResults").Text = "3";
            var start = Field<Button>(page, "BtnProses");
            start.PerformClick();
            // No closing box is answered here; the button text returning to Start marks the end of
            // collecting.
            await Until(() => start.Text == "Start");

            Assert.Equal(new[] { "Ana Novak" }, Results(page).Datas.Select(l => l.Name));
            Assert.False(Field<AppSession>(page, "Session").IsProcessing);
            Close(page);
        });

        [Fact]
        public void APageWithTheNoResultsMarkerStops() => OnUi(async () =>
        {
            var page = await OpenPage(Site + "prazno/");
            // Posted with Later so the test reaches Answer while the modal box is open.
            Later(Field<Button>(page, "BtnProses").PerformClick);

            Assert.Equal("No results, stopped.", await Answer(DialogResult.OK));
            Assert.Empty(Results(page).Datas);
            Assert.Equal("Start", Field<Button>(page, "BtnProses").Text);
            Close(page);
        });
    

        [Fact]
        public void ExportWritesTheResultsToTheChosenExcelFile() => OnUi(async () =>
        {
            var page = await OpenPage();
            await Collect(page, 2);
            var path = App.PathData + "leads.xlsx";
            Later(Field<Button>(page, "BtnExportToExcel").PerformClick);
            // In the save dialog, the combo box with DropDown style takes the file name, and Save
            // is matched with its ampersand mnemonic removed.
            var dialog = await WaitForForm(f => f.GetType().Name == "DialogForm");
            Descendants(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Click(Descendants(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save"));
            // Waiting for the file and for a log message ending in its path gives the export time
            // to finish before MiniExcel reads rows back as Lead.
            await Until(() => File.Exists(path) && Logs(page).Datas.Any(l => l.Message.EndsWith(path)));

            var rows = MiniExcelLibs.MiniExcel.Query<Lead>(path).ToList();
            Assert.Equal(new[] { "Ana Novak", "Marko Horvat" }, rows.Select(r => r.Name));
            Assert.Equal("041123402", rows[1].Phone);
            Close(page);
        });
    }
}
