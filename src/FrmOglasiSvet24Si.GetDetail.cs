/*
 * Visits each target address stored in the session and reads the poster's name, link id, phone and
 * e-mail from the loaded page. The selectors for this come from App's code table. Each lead that
 * is not a duplicate is added to the Results grid. Targets are removed from the session as they
 * are handled, and the session is saved after each added lead, so a stopped run can resume with
 * the targets that remain. Step records how far the current lead got and goes into the error log
 * line if an exception ends the run.
 */
using Mapster;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public partial class FrmOglasiSvet24Si : FrmWithCallBack
    {
        /// <summary>
        /// async void, so callers cannot await this method. Any exception is caught at the end of
        /// the method, logged with Step, and followed by StopScrape.
        /// </summary>
        public async void GetDetail()
        {
            // Holds the last stage reached, so the error line names where a failure happened; for
            // example, 6 means the contact block was being read.
            int Step = 0;
            Session.LastProcess = Module1.SERT("ꔕꔓꔖꔗꔐꔌꔗꔒꔝꔐꔚꔚꔖ", 1875170957);
            string PageUrl = "";
            try
            {
                #region Prepare
                Step = 1;
                int LeadIndex = 0;
                var Total = Session.Targets.Count;
                // Invoke runs the Maximum change on the UI thread, because this method can
                // continue on another thread after an await.
                Invoke(new Action(delegate
                {
                    Progres.Maximum = Total;
                }));
                // In development, the four selector codes are stored here so the reads below find
                // them. Otherwise they must already be in App's table, or each read gives an empty
                // string.
                if (IsDevelopment)
                {
                    App.IsiListKode(ToolId, 201, Module1.SERT("", 773010508), Module1.SERT("", 2121305590));
                    App.IsiListKode(ToolId, 201, Module1.SERT("ꭺꭘꭉꭹꭘꭉꭜꭔꭑꭢ\uAB6Dꭕꭒꭓꭘ", 291154749), Module1.SERT("", 1963658957));
                    App.IsiListKode(ToolId, 201, Module1.SERT("", 1263779957), Module1.SERT("", 1777093061));
                    App.IsiListKode(ToolId, 201, Module1.SERT("", 82714762), Module1.SERT("", 1951618009));
                }
                string ContactSelector = App.ProsesCode(ToolId, Module1.SERT("ℜ℉ⅨℙℝⅩℵ℻ℿ℺ℼℭℶℴ℔ℰ℞ℇⅭ", 860378776));
                string PosterLinkSelector = App.ProsesCode(ToolId, Module1.SERT("൱\u0D53ൂ൲\u0D53ൂൗൟ൚൩൸ൗ൛\u0D53൷൘\u0D52൳ൎൂൿ\u0D52", 636882230));
                string XPathPhones = App.ProsesCode(ToolId, Module1.SERT("ℜ℉ⅨℙℝⅩℵ℻ℿ℺ℼℭℶℴ℔ℰ℞ⅹ℮ℱⅣⅤⅪⅿ", 1968919192));
                string XPathEmails = App.ProsesCode(ToolId, Module1.SERT("ℜ℉ⅨℙℝⅩℵ℻ℿ℺ℼℭℶℴ℔ℰ℞ⅹℱℴℳⅥⅼℿℵ", 1437120116));
                Step = 2;
                #endregion
                // The loop walks a copy, because targets are removed from Session.Targets inside
                // it, and changing a list while enumerating it would throw.
                var Targets = Session.Targets.ToList();
                foreach (var CurrentTarget in Targets)
                {
                    #region Buka URL
                    // Checked before each lead, so a stop ends the run between leads and skips the
                    // final steps.
                    if (!this.Session.IsProcessing) return;
                    Step = 3;
                    // Mapster creates a new Lead and copies into it the properties that match on
                    // the target.
                    Lead Lead = Mapster.TypeAdapter.Adapt<Lead>(CurrentTarget);
                    LeadIndex++;
                    PageUrl = Lead.Url;
                    AddLog(string.Format(Module1.SERT("ųĸŵĨĠųĹŵħųĺŵġĨĲĨųĻŵ", 1279852808), Sunny.UI.BaseConfig<ButtonTextConfig>.Current.GetDetail, LeadIndex, Total, Lead.Name), Module1.SERT("ﳀﳧﳯﳦ", 914553993), true);
                    // The returned flag is ignored, so reading goes on whether the load succeeded,
                    // failed or timed out.
                    await Browser.NavigateAndWaitAsync(Lead.Url, 30_000);
                    await Task.Delay(500);
                    #endregion

                    if (!this.Session.IsProcessing) return;
                    // Cleared so that an id copied from the target does not survive when no poster
                    // link is found on the page.
                    Lead.ExtId = null;
                    Lead.Country = Module1.SERT("ొ౺౽౦౭ౡ", 420482056);
                    Step = 4;

                    #region NAMA
                    Lead.Name = Module1.SERT("", 1706268493);
                    Step = 5;
                    var LinkElement = await WebView2Helper.FindElementSafe(Driver, PosterLinkSelector, true);
                    if (LinkElement != null)
                    {
                        Lead.Name = await LinkElement.GetInnerTextAsync();
                        // Removes leading copies of one character one at a time; for example, two
                        // such characters at the front are both removed.
                        while (Lead.Name.StartsWith(Module1.SERT("釛", 2022347259)))
                            Lead.Name = Lead.Name.Substring(1);

                        var ExtIdSource = await (LinkElement as HtmlAnchorElement).GetHrefAsync();
                        // ExtId becomes the last piece of the href after the split. A link that
                        // ends with the separator gives an empty piece, which the fallback chain
                        // further down then replaces.
                        Lead.ExtId = ExtIdSource.Split(Module1.SERT("濜", 187265011), StringSplitOptions.None).Last();
                    }
                    #endregion

                    #region KONTAK
                    Step = 6;
                    var ContactElement = await WebView2Helper.FindElementSafe(Driver, ContactSelector, true);
                    if (ContactElement != null)
                    {
                        // The XPath is evaluated against the contact element, so only links inside
                        // that block are collected.
                        var PhoneLinks = await ContactElement.XPathAsync(XPathPhones);
                        if (PhoneLinks.Length > 0)
                        {
                            var PhoneCandidates = new List<string>();
                            foreach (var CurrentAnchor in PhoneLinks)
                            {
                                PhoneCandidates.Add(await CurrentAnchor.GetInnerTextAsync());
                            }
                            // The listed pieces are removed from every candidate before the digit
                            // test below.
                            PhoneCandidates = PhoneCandidates.Select(x => x.ReplaceByEmpty(
                                Module1.SERT("봧", 1804320007),
                                Module1.SERT("薠", 910787981),
                                Module1.SERT("㽸", 415907666),
                                Module1.SERT("\uF75F", 574158711),
                                Module1.SERT("볙", 1510259952))).ToList();
                            // The first candidate made only of digits is taken. An empty string
                            // also passes All, so an empty candidate can be chosen.
                            var PhoneCandidate = PhoneCandidates.FirstOrDefault(f => f.All(g => g.IsDigit()));
                            if (PhoneCandidate != null)
                                Lead.Phone = PhoneCandidate;
                        }

                        var EmailLinks = await ContactElement.XPathAsync(XPathEmails);
                        if (EmailLinks.Length > 0)
                        {
                            // Only the first e-mail link is used; its href, with the two listed
                            // pieces removed, becomes the e-mail.
                            Lead.Email = await (EmailLinks.First() as HtmlAnchorElement).GetHrefAsync();
                            Lead.Email = Lead.Email.ReplaceByEmpty(
                                Module1.SERT("", 1884932401),
                                Module1.SERT("\uF35A", 1266807674));
                        }
                    }
                    #endregion

                    #region TELEFON
                    Step = 7;
                    if (Lead.Phone != null)
                    {
                        // The prefix is the text that GetBetween takes from PhoneFormat between
                        // the two markers.
                        var PhonePrefix = StringHelper.GetBetween(Session.Settings.PhoneFormat, Module1.SERT("\u1BF9", 1030364114), Module1.SERT("啼", 641684821));
                        Lead.Phone = Lead.Phone.ReplaceByEmpty(
                            Module1.SERT("\uE45B", 448455803),
                            Module1.SERT("Ⴣ", 2078609646),
                            Module1.SERT("㔠", 2011444490),
                            Module1.SERT("㭖", 1298676606),
                            Module1.SERT("⑿", 1882989654));
                        // Strips the prefix as many times as it repeats. The empty check prevents
                        // an endless loop, because every string starts with the empty string.
                        while (PhonePrefix != "" && Lead.Phone.StartsWith(PhonePrefix))
                            Lead.Phone = Lead.Phone.Substring(PhonePrefix.Length);
                        Lead.Phone = StringHelper.FormatPhone(Lead.Phone, Session.Settings.PhoneFormat, Session.Settings.FilterPhoneInitial);
                    }
                    #endregion

                    #region POSTER
                    Step = 11;
                    // The key falls back in order from the link id to the phone, then the name,
                    // then a fixed SERT text.
                    if (Lead.ExtId.IsNullOrEmpty())
                    {
                        Lead.ExtId = Lead.Phone;
                        if (Lead.ExtId.IsNullOrEmpty())
                        {
                            Lead.ExtId = Lead.Name;
                            if (Lead.ExtId.IsNullOrEmpty())
                            {
                                Lead.ExtId = Module1.SERT("ﺸﺷﺶﺷﺠﺴﺶﺬﺪ", 1382743769);
                            }
                        }
                    }
                    #endregion

                    #region FILTER DUPLICATE
                    // Duplicates are judged by ExtId alone against the leads already in the grid,
                    // so of two posts with the same key only the first is kept.
                    var DuplicateLead = Result.Datas.Where(ix => ix.ExtId == Lead.ExtId).FirstOrDefault();
                    if (DuplicateLead != null)
                    {
                        var error = string.Format(Module1.SERT("", 1232754379), Step, Lead.Url, Sunny.UI.BaseConfig<ButtonTextConfig>.Current.DuplicateData);
                        AddLog(error, Module1.SERT("庪庍庅庌", 1026645731), true);
                        // A duplicate still removes its target, so a resumed session does not
                        // visit it again.
                        Session.Targets.RemoveAll(_ => _.Url == Lead.Url);
                    }
                    else
                    {
                        Lead.Category = Session.Category;
                        Step = 15;
                        Session.Targets.RemoveAll(_ => _.Url == Lead.Url);
                        // Tool is set only when the key is non-empty, and both branches add the
                        // lead.
                        if (!Lead.ExtId.IsNullOrEmpty())
                        {
                            Lead.Tool = Module1.SERT("∕∥∢∹∲∾∴∻∶∤∤∾∱∾∲∳∔∸∺", 1854284375);
                            Result.AddData(Lead);
                        }
                        else
                        {
                            Result.AddData(Lead);
                        }

                        // Saving after every added lead keeps the stored targets and results in
                        // step, so a resume starts at the first unvisited target.
                        Session.LastUpdate = DateTime.UtcNow;
                        SaveSession(false);
                        ((dynamic)FrmMenu).UpdateAccountInformation(Account, Result.Datas.Count.ToString());
                        Step = 16;
                        Invoke(new Action(() =>
                        {
                            Progres.Value += 1;
                        }));
                        Step = 17;

                        if (Session.IsDebug)
                            AddLog(JsonConvert.SerializeObject(Lead), Module1.SERT("抍抪抢披", 1037918916), true);

                        if (!this.Session.IsProcessing) return;
                    }
                    #endregion
                    Step = 18;
                    // Between leads it waits a random whole number of seconds drawn from the
                    // settings range, shown to the user first; a pick of 4, for example, pauses
                    // 4000 ms.
                    var WaitSeconds = new RandomGenerator().RandomNumber(Session.Settings.IntervalDetailMin, Session.Settings.IntervalDetailMax);
                    ShowWaiting(WaitSeconds);
                    await Task.Delay(WaitSeconds * 1000);
                }

                #region Final
                Step = 19;
                StopScrape();
                this.timerSaveSetting.Enabled = false;
                Session.LastProcess = Module1.SERT("⪲⪞⪜⪁⪝⪔⪅⪔", 656288497);
                Session.LastUpdate = DateTime.UtcNow;
                SaveSession(false);
                Step = 20;
                SaveToMyObsaLin();
                // Waits up to 10000 ms in 100 ms steps, which is at most 100 checks, for every
                // lead's Progres to reach 2 after SaveToMyObsaLin. After that it goes on even if
                // some leads are still below 2.
                int TotalWaitMs = 10000;
                int RetryCount = 0;
                while (RetryCount < TotalWaitMs / 100)
                {
                    var pending = Result.Datas.Where(x => x.Progres < 2).Count();
                    if (pending == 0)
                        break;
                    await Task.Delay(100);
                    RetryCount++;
                }

                Step = 21;
                // Opens the last lead page read again, without waiting for it to load.
                if (PageUrl != "") Browser.WebView.CoreWebView2.Navigate(PageUrl);
                string CompletedMessage = Sunny.UI.BaseConfig<ButtonTextConfig>.Current.Completed.Replace(Module1.SERT("ꚍ", 1471690282), this.ToolName);
                AddLog(CompletedMessage, Module1.SERT("睩睎睆睏", 1443854112), true);
                ShowSuccessDialog(CompletedMessage, false);
                #endregion
            }
            catch (Exception LastError)
            {
                // Any exception ends the whole run and logs the Step reached and the message.
                // Targets not yet handled stay in the session.
                AddLog(string.Format(Module1.SERT("\u2EF6⻔⻅\u2EF5⻔⻅⻐⻘⻝⺑⻂⻅⻔⻁⺑⻊⺁⻌⺑⺋⺑⻊⺀⻌", 945499825), Step, LastError.Message), Module1.SERT("佂併併佨併", 20664071), true);
                StopScrape();
            }
        }
    }
}
