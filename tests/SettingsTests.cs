/*
 * Checks the Other Options dialog opened from the page. OpenOtherOptions posts the button click
 * and waits for the dialog by type, then the tests edit its text boxes by field. They check the
 * page's Session.Settings, a reopened page and the browser the page rebuilds.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Obsalin.Core;
using Xunit;

namespace Obsalin.Tests
{
    public class SettingsTests : PageHarness
    {
        static async Task<FrmOglasiSvet24SiSetting> OpenOtherOptions(FrmOglasiSvet24Si page)
        {
            Later(Field<Button>(page, "BtnOtherOptions").PerformClick);
            return (FrmOglasiSvet24SiSetting)await WaitForForm(f => f is FrmOglasiSvet24SiSetting);
        }

        static AppSettings Settings(FrmOglasiSvet24Si page) => Field<AppSession>(page, "Session").Settings;

        [Fact]
        public void OkSavesTheSettingsAndANewFilterRebuildsTheBrowserThatBlocksMatchingAddresses() => OnUi(async () =>
        {
            var page = await OpenPage();
            // Kept so the wait can tell that a new browser has replaced it.
            var oldBrowser = Field<AxBrowser>(page, "Browser");
            var dialog = await OpenOtherOptions(page);
            Field<TextBox>(dialog, "PhoneFormat").Text = "+386 ## ### ###";
            Field<TextBox>(dialog, "IntervalDetailMax").Text = "2";
            Field<TextBox>(dialog, "FilterUrls").Text = "*oglas-1.html";
            Click(Field<Button>(dialog, "BtnOK"));
            // Saving is done once the dialog has closed, the browser is replaced and Start is
            // enabled again.
            await Until(() => !dialog.Visible && Field<AxBrowser>(page, "Browser") != oldBrowser && Field<Button>(page, "BtnProses").Enabled);

            var browser = Field<AxBrowser>(page, "Browser");
            // A blocked address makes NavigateAndWaitAsync return false and leaves the browser's
            // Source without it.
            Assert.False(await browser.NavigateAndWaitAsync(Site + "oglas-1.html", 5000));
            Assert.DoesNotContain("oglas-1", browser.WebView.CoreWebView2.Source);
            Assert.True(await browser.NavigateAndWaitAsync(Site + "oglas-2.html", 5000));
            Close(page);

            // A fresh page in the same data folder shows that OK wrote the settings to disk.
            page = await OpenPage();
            Assert.Equal("+386 ## ### ###", Settings(page).PhoneFormat);
            Assert.Equal(2, Settings(page).IntervalDetailMax);
            Assert.Equal("*oglas-1.html", Settings(page).FilterUrls);
            Close(page);
        });

        [Fact]
        public void ABadIntervalIsRefusedAndCancelKeepsTheSettings() => OnUi(async () =>
        {
            var page = await OpenPage();
            var dialog = await OpenOtherOptions(page);
            Assert.Equal("0", Field<TextBox>(dialog, "IntervalListMax").Text);
            Field<TextBox>(dialog, "IntervalListMin").Text = "1.5";
            Field<TextBox>(dialog, "Username").Text = "someone";
            // Posted with Later because OK opens a modal message box refusing 1.5.
            Later(() => Click(Field<Button>(dialog, "BtnOK")));
            Assert.Contains("whole number", await Answer(DialogResult.OK));
            Assert.True(dialog.Visible);

            Click(Field<Button>(dialog, "BtnCancel"));
            await Until(() => !dialog.Visible);
            Assert.Equal(0, Settings(page).IntervalListMin);
            // Cancel also discards the Username typed before the refused OK.
            Assert.Equal("", Settings(page).Username);
            Close(page);
        });
    }
}
