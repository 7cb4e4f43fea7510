/*
 * Keeps this form's session on disk and starts a crawl. Settings and session are stored as
 * separate JSON files named by tool and account. LoadSession reads them back, and SaveSession
 * first copies the current results and logs into the session. StartScrape locks the controls,
 * resets targets and paging, opens the chosen category and starts ScrollAndNextPage. The file also
 * sends unsent leads to the checked lists, adds a list, and runs the wait countdown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin.Shared;
using Sunny.UI;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public partial class FrmOglasiSvet24Si : FrmWithCallBack
    {
        /// <summary>
        /// Nothing is inserted between the parts, so PathSessions must end with a separator. Tool
        /// code "T", account code "A", id 7 and kind "session" give PathSessions followed by
        /// "T-A-7-session.json".
        /// </summary>
        string SessionFile(string kind) => $"{App.PathSessions}{ToolCode}-{Account.Code}-{Account.Id}-{kind}.json";

        /// <summary>Loads this tool's and account's saved settings and session, or makes new ones.</summary>
        void LoadSession()
        {
            // If a file is missing, the settings start from a new AppSettings and the session is
            // built from those settings.
            var settings = ReadJson<AppSettings>(SessionFile("settings")) ?? new AppSettings();
            Session = ReadJson<AppSession>(SessionFile("session")) ?? new AppSession(ToolCode, ToolName, settings);
            // The session's Settings is always replaced by the separately loaded settings, so the
            // settings file wins over any copy inside the session JSON.
            Session.Settings = settings;
            // Any saved target marks the last run as unfinished, and StartProcessing then asks the
            // user whether to continue.
            IsLastSessionNotCompleted = Session.Targets.Count > 0;
        }

        /// <summary>
        /// A missing file gives default, which the callers replace with a new object. Malformed
        /// JSON throws.
        /// </summary>
        static T ReadJson<T>(string path) => File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) : default;

        public void SaveSession(bool withSettings)
        {
            Session.SetData(Result.Datas, Log.Datas);
            Directory.CreateDirectory(App.PathSessions);
            File.WriteAllText(SessionFile("session"), JsonConvert.SerializeObject(Session));
            if (withSettings) File.WriteAllText(SessionFile("settings"), JsonConvert.SerializeObject(Session.Settings));
        }

        async void StartScrape()
        {
            Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnOtherOptions.Enabled = BtnActions.Enabled = false;
            Progres.Visible = Session.IsProcessing = true;
            Session.IsStopScroll = false;
            Progres.Value = 0;
            BtnExportToExcel.Visible = false;
            BtnProses.Text = BaseConfig<ButtonTextConfig>.Current.Stop;
            // While a crawl runs, timerSaveSetting keeps calling SaveSession(false).
            timerSaveSetting.Enabled = timerSaveToDb.Enabled = true;
            // Targets are cleared so GetList's duplicate check starts from an empty list on each
            // new run.
            Session.Targets.Clear();
            // Both Page and ScrollKe start at 1.
            Session.Page = Session.ScrollKe = 1;
            Session.Category = Category.Text;
            // The category page is built the same way as in the category handler, and the first
            // pass starts only after it loads or the 30 s wait ends.
            await Browser.NavigateAndWaitAsync(UrlUtama + Module1.SERT("⸂", 1155018285) + GetCategoryId(Session.Category), 30000);
            ScrollAndNextPage();
        }

        void OnBrowserReady() => StartProcessing();

        void OnDriverInitiated(WebView2DevToolsContext context)
        {
            Driver = context;
            ShowIdleState();
        }

        /// <summary>Sends the leads not sent yet to each list checked in Save to list, then marks them sent.</summary>
        async void SaveToMyObsaLin()
        {
            // A lead with Progres below 2 has not been sent yet.
            var leads = Result.Datas.Where(x => x.Progres < 2).ToList();
            if (leads.Count == 0) return;
            foreach (var list in SaveToList.Nodes.Cast<TreeNode>().Where(n => n.Checked).Select(n => (List)n.Tag))
            {
                var answer = await ProWebOpApi.SaveLeads(new RqApi<Lead> { PlatformCode = "OGLASI-SVET24-SI", ListId = list.Id, Data = leads });
                // The first failed call stops everything and no lead is marked. The same leads are
                // therefore sent again on a later call, including to lists that already received
                // them.
                if (!answer.IsSucceed) return;
            }
            leads.ForEach(x => x.Progres = 2);
        }

        async void BtnAddList_Click(object sender, EventArgs e)
        {
            var name = "";
            // Cancelling, or entering only spaces, adds nothing. The name is trimmed before it is
            // sent.
            if (!InputStringDialog(ref name, BaseConfig<ButtonTextConfig>.Current.ListName) || name.Trim() == "") return;
            await ProWebOpApi.AddList(new RqApi<List> { Extractor = 112, PlatformCode = "OGLASI-SVET24-SI", Data = new List<List> { new List { Label = name.Trim() } } });
            await SetDataList(true);
        }

        /// <summary>The wait countdown: shows Waiting with the seconds until TimerWaiting ends it.</summary>
        class WaitingState
        {
            public FrmOglasiSvet24Si form;
            public int inSecond;

            public void UpdateWaitingTimer()
            {
                form.Waiting.Text = inSecond.ToString();
                form.Waiting.Visible = true;
                // Stopping the timer before setting Interval makes the countdown start again from
                // now.
                form.TimerWaiting.Stop();
                // The interval is at least one second, so 0 or a negative value gives 1000 ms and
                // 5 gives 5000 ms.
                form.TimerWaiting.Interval = Math.Max(1, inSecond) * 1000;
                form.TimerWaiting.Start();
            }
        }
    }
}
