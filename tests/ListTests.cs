/*
 * Checks the SaveToList tree combo against lists kept on the server through ProWebOpApi. Lists are
 * added either straight through the API, which the page shows only after Refresh, or through the
 * page's name dialog. ServerLists reads the server side back, so each test can compare what the
 * page shows with what was stored.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Obsalin.Shared;
using Xunit;

namespace Obsalin.Tests
{
    public class ListTests : PageHarness
    {
        static TreeNodeCollection Lists(FrmOglasiSvet24Si page) => Field<Sunny.UI.UIComboTreeView>(page, "SaveToList").Nodes;

        static IEnumerable<string> Labels(FrmOglasiSvet24Si page) => Lists(page).Cast<TreeNode>().Select(n => n.Text);

        /// <summary>
        /// Only the Data of the response is returned, the lists for this platform code.
        /// </summary>
        static async Task<List<List>> ServerLists() =>
            (await ProWebOpApi.GetExtractorSetting(new RqApi<List> { Extractor = 112, PlatformCode = "OGLASI-SVET24-SI" })).Data;

        [Fact]
        public void ListsShowOnStartAndEachOnceAfterRefresh() => OnUi(async () =>
        {
            var page = await OpenPage();
            Assert.Equal(new[] { "My leads" }, Labels(page));
            await ProWebOpApi.AddList(new RqApi<List> { PlatformCode = "OGLASI-SVET24-SI", Data = new List<List> { new List { Label = "Buyers" } } });

            Field<Button>(page, "BtnRefreshList").PerformClick();
            await Until(() => Labels(page).Contains("Buyers"));
            // Buyers is expected once, after My leads, so a refresh must not duplicate lists
            // already shown.
            Assert.Equal(new[] { "My leads", "Buyers" }, Labels(page));
            Close(page);
        });

        /// <summary>
        /// The click is posted with Later because the name dialog is modal; the prompt is found by
        /// its caption and has a single text box.
        /// </summary>
        static async Task AddList(FrmOglasiSvet24Si page, string name)
        {
            Later(Field<Button>(page, "BtnAddList").PerformClick);
            var ask = await WaitForForm(f => f.Text == "Name of the new list");
            Descendants(ask).OfType<TextBox>().Single().Text = name;
            Click(Descendants(ask).OfType<Button>().First(b => b.Text == "OK"));
        }

        [Fact]
        public void AddListAddsANamedListAndNothingForAnEmptyName() => OnUi(async () =>
        {
            var page = await OpenPage();
            await AddList(page, "Sellers");
            await Until(() => Labels(page).Contains("Sellers"));

            await AddList(page, " ");
            // A blank name opens nothing to wait for, so a fixed delay passes before checking that
            // neither the page nor the server gained a list.
            await Task.Delay(500);
            Assert.Equal(new[] { "My leads", "Sellers" }, Labels(page));
            Assert.Equal(2, (await ServerLists()).Count);
            Close(page);
        });

        [Fact]
        public void CollectedLeadsLandInTheCheckedList() => OnUi(async () =>
        {
            var page = await OpenPage();
            Lists(page)[0].Checked = true;
            await Collect(page, 2);

            Assert.All(Results(page).Datas, l => Assert.Equal(2, l.Progres));
            var saved = (await ServerLists()).Single(l => l.Label == "My leads").Leads;
            Assert.Equal(new[] { "Ana Novak", "Marko Horvat" }, saved.Select(l => l.Name));
            Close(page);
        });
    }
}
