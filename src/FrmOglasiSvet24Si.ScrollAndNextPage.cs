/*
 * Runs one pass of the list crawl and, at its end, starts the next pass until Session.IsStopScroll
 * is set. A pass waits a random list interval and then checks the page. A no-result element stops
 * the scrape. A missing next link, or ScrollKe above 1000, reads the page one last time and hands
 * over to GetDetail. Otherwise the pass reads the list, scrolls to the last item, stops at the
 * target limit, and clicks the next link when the page had at least six items.
 * Session.IsProcessing is checked after each wait, so a stop during a delay ends the pass.
 */
using Obsalin;
using Sunny.UI;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;
using static System.Windows.Forms.DataFormats;

namespace Obsalin
{
    public partial class FrmOglasiSvet24Si : FrmWithCallBack
    {
        public async void ScrollAndNextPage()
        {
            // Step is printed by the catch block to show how far the pass got.
            int Step = 0;
            try
            {
                Step = 1;
                Session.LastProcess = Module1.SERT("", 501907846);
                if (IsDevelopment)
                {
                    App.IsiListKode(ToolId, 201, Module1.SERT("] +`Y<ubl)u", 1939720312), Module1.SERT("숺숺쉽숧쉎쉡쉰쉭쉡숽숼숨숲쉃쉴썴쉰숵쉼쉦쉾쉴쉻쉿쉰숵쉻쉼숵쉣쉧쉻쉼쉹쉺숵쉧쉰쉯쉠쉹쉡쉴쉡쉺쉣숲쉈", 687456789));
                    App.IsiListKode(ToolId, 201, Module1.SERT("=", 947237932), Module1.SERT("\uDC00", 1290900041));
                }
                var NoResultSelector = App.ProsesCode(ToolId, Module1.SERT("x(ukBF!VV&mc", 1894203469));
                var NextSelector = App.ProsesCode(ToolId, Module1.SERT("⫍⫽⫱⫲⫲⫟⫰⫺⫐⫻⫦⫪⫁⫝̸⫫⫪⫪⫱⫰⫐⫻⫦⫪⫎⫿⫹⫻", 1133849246));
                Step = 2;

                // When IsStopScroll is already set, the wait and the early checks are skipped and
                // the pass goes straight to reading the list.
                if (!Session.IsStopScroll)
                {
                    Step = 3;
                    // The wait is a number of seconds drawn between IntervalListMin and
                    // IntervalListMax. It is multiplied by 1000 for Task.Delay, so 4 gives 4000
                    // ms.
                    var WaitSeconds = new RandomGenerator().RandomNumber(Session.Settings.IntervalListMin, Session.Settings.IntervalListMax);
                    ShowWaiting(WaitSeconds);
                    await Task.Delay(WaitSeconds * 1000);
                    Step = 6;

                    var NoResultElement =
                        await Driver.FindElementSafe(NoResultSelector, true);

                    // A no-result element on the page ends the whole scrape with a log entry and a
                    // warning dialog.
                    if (NoResultElement != null)
                    {
                        Step = 7;
                        StopScrape();

                        AddLog(BaseConfig<ButtonTextConfig>.Current.NoResultStop, Module1.SERT("韂韥韭韤", 1763153803), true);
                        ShowWarningDialog(BaseConfig<ButtonTextConfig>.Current.NoResultStop, false);
                        return;
                    } else
                    {
                        Step = 8;
                        var NextLink = await Driver.FindElementSafe(NextSelector, true);

                        // No next link means this is the last page: the list is read once more and
                        // the detail stage begins.
                        if (NextLink == null)
                        {
                            Step = 9;
                            Session.IsStopScroll = true;

                            AddLog(BaseConfig<ButtonTextConfig>.Current.ReachedLimitList, Module1.SERT("䇆䇿䇿䇺䇷䇪䇹䇹䇸", 65090893), true);
                            await GetList();

                            GetDetail();

                            return;
                        }

                        Step = 10;
                        // ScrollKe above 1000 caps the crawl. This method only ever resets
                        // ScrollKe to 1 and never raises it.
                        if (Session.ScrollKe > 1000)
                        {
                            Step = 11;
                            Session.IsStopScroll = true;
                            AddLog(string.Format(Module1.SERT("", 1666116610), BaseConfig<ButtonTextConfig>.Current.ReachedLimitScroll, Session.ScrollKe), Module1.SERT("ᭀ᭧᭯᭦", 1527651081), true);
                            await GetList();

                            GetDetail();

                            return;
                        }

                        // If processing was stopped during the wait, the pass ends here without
                        // reading the page.
                        if (!Session.IsProcessing)
                            return;

                        Step = 12;
                        if (NextLink != null)
                        {
                            // A failed scroll is ignored so it cannot stop the crawl.
                            try
                            {
                                await NextLink.ScrollIntoViewIfNeededAsync();
                            }
                            catch { }
                        }

                        NoResultElement = null;
                        NextLink = null;
                    }
                }

                Step = 13;
                // Items comes from this first read, and its count and last element drive the rest
                // of the pass.
                var Items = await GetList();
                var ItemCount = Items.Count;

                if (Session.IsDebug)
                {
                    AddLog(string.Format(Module1.SERT("༝༬༪༨\u0F6D༶ཽ༰\u0F6Dའ\u0F6D༶ོ༰\u0F6D༨༡༨༠༨༣༹༾\u0F6Dའ\u0F6D༜༸༨༸༨\u0F6D༶ཿ༰\u0F6D༩༬༹༬", 269422413), Session.Page, ItemCount, Session.Targets.Count), Module1.SERT("꧌ꧫꧣꧪ", 595569029), true);
                }

                Step = 14;
                if (ItemCount > 0)
                {
                    Step = 15;
                    // This reads the page again. LstStr is cleared and refilled, and the ExtId
                    // check stops targets from being added twice. The list returned by this call
                    // is not used.
                    await GetList();
                    if (!Session.IsProcessing)
                        return;

                    Step = 16;
                    var LastItem = Items.LastOrDefault();
                    if (LastItem != null)
                    {
                        try
                        {
                            await LastItem.ScrollIntoViewIfNeededAsync();
                        }
                        catch { }
                    }

                    Step = 17;
                    // Once enough targets are collected, scrolling stops and the detail stage
                    // starts.
                    if (Session.Targets.Count >= Session.TargetLimit)
                    {
                        Session.IsStopScroll = true;
                        AddLog(string.Format(Module1.SERT("", 1274157903), BaseConfig<ButtonTextConfig>.Current.ReachedLimitTarget, Session.TargetLimit, BaseConfig<ButtonTextConfig>.Current.Data), Module1.SERT("厼厤厫厸厯厞厩厨厽厸厣县厮厥厽厩厫厸", 680347168), true);

                        GetDetail();
                        return;
                    }

                    Step = 18;
                    var NextLink = await Driver.FindElementSafe(NextSelector, true);

                    if (NextLink == null)
                    {
                        Step = 19;
                        Session.IsStopScroll = true;
                        GetDetail();
                        return;
                    }

                    Step = 20;
                    // With fewer than six items the page is not turned. IsStopScroll stays false,
                    // so the next pass waits and reads the same page again.
                    if (ItemCount >= 6)
                    {
                        // Turning a page raises Page and restarts the ScrollKe count at 1.
                        Session.Page += 1;
                        Session.ScrollKe = 1;
                        Step = 21;

                        // NextLink cannot be null here because of the return above, so the else
                        // branch below never runs.
                        if (NextLink != null)
                        {
                            Step = 22;
                            var PageWait = new RandomGenerator().RandomNumber(Session.Settings.IntervalNextPageMin, Session.Settings.IntervalNextPageMax);
                            ShowWaiting(PageWait);
                            await Task.Delay(PageWait * 1000);

                            if (!Session.IsProcessing)
                                return;

                            Step = 23;
                            AddLog(string.Format(Module1.SERT("⫯⪤⫩⪴⪷⫯⪥⫩", 928131732), BaseConfig<ButtonTextConfig>.Current.GoToPage, Session.Page), Module1.SERT("ػؤءغأئث", 258426844), true);

                            await NextLink.ScrollIntoViewIfNeededAsync();
                            await NextLink.ClickAsync();

                            Step = 24;
                            var ClickWait = new RandomGenerator().RandomNumber(Session.Settings.IntervalNextPageMin, Session.Settings.IntervalNextPageMax);
                            
                            ShowWaiting(ClickWait);
                            // The wait after the click is three times the drawn seconds: a draw of
                            // 2 gives 6000 ms.
                            await Task.Delay(ClickWait * 3000);
                        } else
                        {
                            AddLog(BaseConfig<ButtonTextConfig>.Current.LinkNextPageNotFound, Module1.SERT("鳂鳥鳭鳤", 1019190411), true);
                        }
                    }

                    LastItem = null;
                    NextLink = null;
                } else
                {
                    // A page with no items stops the scrape without going on to GetDetail.
                    Session.IsStopScroll = true;
                    AddLog(BaseConfig<ButtonTextConfig>.Current.NoResultStop, Module1.SERT("\uE439\uE41E\uE416\uE41F", 738059376), true);
                    StopScrape();
                }

                Step = 25;
                // The next pass is started without await. It awaits its delay straight away, so
                // this pass finishes and the UI thread stays free.
                if (!Session.IsStopScroll)
                    ScrollAndNextPage();

                NoResultSelector = null;
                NextSelector = null;
                Items = null;
            }
            catch (Exception ex)
            {
                // Any exception is logged with Step and stops the scrape, which also ends the
                // chain of passes.
                AddLog(string.Format(Module1.SERT("\n:+655\u00187=\u0017<!-\t8><y*-<)y\"i$ycy\"h$", 523763801), Step, ex.Message), Module1.SERT("↱ↆↆ↛ↆ", 1479746036), true);
                StopScrape();
            }
        }

    }
}
