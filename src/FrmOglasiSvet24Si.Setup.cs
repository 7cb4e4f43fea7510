/*
 * Builds the form around an account and gets the browser going. SetupForm loads the saved session,
 * adds the log and result panels, wires the two save timers, and registers each plugin code from
 * the API under 201 before setting up the browser. Start fills the save-to-list tree, waits for
 * Browser to exist, then initialises it. SetDataList fills that tree from the API, clearing it
 * first only on a refresh.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Sunny.UI;
using Obsalin.Shared;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Obsalin
{
    public partial class FrmOglasiSvet24Si : FrmWithCallBack
    {
        async public Task SetDataList(bool CallFromRefresh = false)
        {
            var apiGetData = await ProWebOpApi.GetExtractorSetting(new RqApi<List>()
            {
                Extractor = 112,
                PlatformCode = "OGLASI-SVET24-SI"
            });
            // A failed call leaves the tree as it was.
            if (!apiGetData.IsSucceed)
                return;
            // The first load passes false and appends, so only a refresh clears the tree before
            // filling it again.
            if (CallFromRefresh) SaveToList.Nodes.Clear();
            foreach (var item in apiGetData.Data)
            {
                var node = SaveToList.Nodes.Add(item.Label);
                // Each node's Tag holds its List object, which SaveToMyObsaLin casts back to read
                // the id.
                node.Tag = item;
            }
        }

        async void SetupForm(Account account,object frmMenu)
        {
            Account = account;
            FrmMenu = frmMenu;
            LoadSession();
            Log = new AxLog { Dock = DockStyle.Fill };
            TabLogs.Controls.Add(Log);
            Result = new AxScrape(Log) { Dock = DockStyle.Fill };
            TabResult.Controls.Add(Result);
            Result.OpenUrl += OnResultOpenUrl;
            // With SynchronizingObject set to the form, the timers' Elapsed handlers run on the UI
            // thread, so SaveSession can read the grid data there.
            timerSaveToDb.SynchronizingObject = timerSaveSetting.SynchronizingObject = this;
            timerSaveToDb.Elapsed += OnTimerSaveToDb;
            timerSaveSetting.Elapsed += (sender, e) => SaveSession(false);
            TranslateForm();
           var apiGetData = await ProWebOpApi.GetPluginsetting(new RqApi<ExtractorCode>()
            {
                PlatformCode = "OGLASI-SVET24-SI",
                PluginCode = "OSS24SI-Plugin1"
            });
            // If the plugin call returns no data, this is treated as an empty list and nothing is
            // registered.
            foreach(var item in apiGetData.Data ?? new List<ExtractorCode>())
            {
                App.IsiListKode(ToolId, 201, item.Key, item.PublicAssetCode);
            }
            SetupBrowser();
        }

        async public void Start()
        {
            int stepCounter = 0;
            try
            {
                stepCounter = 1;
                await SetDataList(false);
                stepCounter = 2;
                int maxWaitMs = 10000;
                // 10000 / 100 gives 100 tries 100 ms apart, about 10 s. If Browser is still null
                // after that, InitBrowser throws and the error is logged as step 3.
                for (int retryCount = 0; retryCount < maxWaitMs / 100; retryCount++)
                {
                    if (Browser != null)
                        break;
                    await Task.Delay(100);
                }
                stepCounter = 3;
                await Browser.InitBrowser();
            }
            catch (Exception lastException)
            {
                AddLog(string.Format("Launching WebView2 engine.Session ID = {0},Error:{1}", stepCounter, lastException.Message), "Exception", true);
            }
        }
    }
}
