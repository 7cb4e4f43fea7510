using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Xunit;

namespace Obsalin.Tests
{
    public class BrowserTests : PageHarness
    {
        /// <summary>
        /// The renderer is reached through the page's private Browser field, an AxBrowser whose
        /// WebView holds the WinForms view.
        /// </summary>
        static CoreWebView2 View(FrmOglasiSvet24Si page) => Field<AxBrowser>(page, "Browser").WebView.CoreWebView2;

        [Fact]
        public void TheSiteOpensWhenThePageStartsAndStartIsEnabled() => OnUi(async () =>
        {
            var page = await OpenPage();
            Assert.Equal("Oglasi Svet24 (vzorec)", View(page).Document.Title);
            Assert.True(Field<Button>(page, "BtnActions").Enabled);
            Close(page);
        });

        [Fact]
        public void ChoosingACategoryOpensItsListing() => OnUi(async () =>
        {
            var page = await OpenPage();
            // In the sample site, index 6 is expected to open a listing of six div.oglas ads. The
            // test waits for the count instead of asserting at once.
            Field<ComboBox>(page, "Category").SelectedIndex = 6;
            await Until(() => View(page).Document.QuerySelectorAll("div.oglas").Length == 6);
            Close(page);
        });

        [Fact]
        public void ClearCacheAsksThenEmptiesTheCacheAndReopensThePage() => OnUi(async () =>
        {
            // The site is copied into the data folder, so the test can overwrite a page without
            // changing the shared sample files.
            var copy = Directory.CreateDirectory(App.PathData + "site").FullName;
            foreach (var file in Directory.GetFiles(SiteFolder)) File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
            var page = await OpenPage(new System.Uri(copy + "/").AbsoluteUri);
            // Now the file on disk differs from the cached copy, so the page title shows which of
            // the two a later load used.
            File.WriteAllText(new System.Uri(View(page).Source).LocalPath, "<title>Changed</title>");
            var clear = Field<ContextMenuStrip>(page, "MnActions").Items[0];

            Later(clear.PerformClick);
            await Answer(DialogResult.No);
            // After No, the reload still shows the old title, because the renderer serves the page
            // from its untouched cache.
            await Reload(page);
            Assert.Equal("Oglasi Svet24 (vzorec)", View(page).Document.Title);

            Later(clear.PerformClick);
            await Answer(DialogResult.Yes);
            await WaitForForm(f => f.Text == "Successfully");
            // After Yes, the cache is emptied and the page is reopened, so the file is read again
            // and gives the changed title.
            await Until(() => View(page).Document.Title == "Changed");
            Close(page);
        });

        /// <summary>Load images reloads the page; waits until it has loaded again.</summary>
        static async Task Reload(FrmOglasiSvet24Si page)
        {
            var loaded = false;
            // The handler is attached before the toggle so the reload's completion cannot be
            // missed; Navigate yields before it loads anything.
            View(page).NavigationCompleted += (sender, e) => loaded = true;
            var images = Field<CheckBox>(page, "IsLoadImages");
            images.Checked = !images.Checked;
            await Until(() => loaded);
        }

        [Fact]
        public void LoadImagesReloadsAndDebugReachesTheBrowserSettings() => OnUi(async () =>
        {
            var page = await OpenPage();
            var browser = Field<AxBrowser>(page, "Browser");
            await Reload(page);
            // Reload flips the box once, so this holds only if the box started unchecked.
            Assert.True(browser.Cfg.IsAllowImages);
            Field<CheckBox>(page, "IsDebug").Checked = true;
            Assert.True(browser.Cfg.IsDebug);
            Close(page);
        });

        [Fact]
        public void ABadSelectorFindsNothingInsteadOfThrowing() => OnUi(async () =>
        {
            var page = await OpenPage();
            var driver = Field<WebView2.DevTools.Dom.WebView2DevToolsContext>(page, "Driver");
            // AngleSharp throws on the unclosed attribute selector, and the silent flag turns that
            // into null and an empty array. The valid "a" query then shows the driver still works.
            Assert.Null(await driver.FindElementSafe("div[", true));
            Assert.Empty(await driver.FindElementsSafe("div[", true));
            Assert.NotNull(await driver.FindElementSafe("a", true));
            Close(page);
        });
    }
}
