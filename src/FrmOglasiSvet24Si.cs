/*
 * Runs a scraping session for one account inside an embedded WebView2 browser hosted in a Sunny.UI
 * form. The process button toggles between starting and stopping based on Session.IsProcessing,
 * and the limit, debug and image controls feed values into the session and the browser config.
 * SetupBrowser builds that config from the account and the selected category, subscribes to the
 * browser's events and places the WebView in the left panel of the split container. A 3-second
 * save timer pauses itself while SaveToMyObsaLin runs, and Stop tears down the log, results,
 * driver and browser.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AngleSharp;
using AngleSharp.Html.Parser;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Web.WebView2.Core;
using Sunny.UI;
using WebView2.DevTools.Dom;

#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS8618

namespace Obsalin
{
    [global::System.Runtime.InteropServices.ComVisible(true)]
    [global::System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public partial class FrmOglasiSvet24Si : FrmWithCallBack
    {
        #region Clear

        /// <summary>
        /// SetupBrowser reads Code and Id from this account to give each account its own session
        /// folder.
        /// </summary>
        public Account Account;
        public object FrmMenu;
        public int ToolId = 1489;
        public string ToolCode = _ᅔᄟᅅ_.___(1027);
        public string ToolName = _ᅔᄟᅅ_.___(1029);
        /// <summary>
        /// Base address for navigation; SetupBrowser appends a literal and the category id to it to
        /// form the opening URL.
        /// </summary>
        public string UrlUtama = Module1.SERT("ᅃ\u115F\u115Fᅛᄑᄄᄄᅄᅌᅇᅊᅘᅂᄅᅘᅝᅎ\u115Fᄙᄟᄅᅘᅂ", 1193283883);
        /// <summary>
        /// Set back to 0 by ResetCount.
        /// </summary>
        public int CountNewMessage = 0;

        bool IsDevelopment = false;

        #endregion

        // For Storage
        private AxLog Log;
        private AxScrape Result;
        private AxBrowser Browser;
        private AppSession Session;
        private WebView2DevToolsContext Driver;
        private bool IsLastSessionNotCompleted = false;
        private DateTime LastUpdateSession = DateTime.Now;
        List<string> LstStr = new List<string>();
        readonly HtmlParser Parser = new HtmlParser();
        /// <summary>
        /// Runs every 30 seconds once enabled, and is created disabled.
        /// </summary>
        private readonly System.Timers.Timer timerSaveSetting = new System.Timers.Timer { Interval = 30000, Enabled = false };
        /// <summary>
        /// Runs every 3 seconds; its handler stops and restarts it so that a slow save does not
        /// overlap the next tick.
        /// </summary>
        private readonly System.Timers.Timer timerSaveToDb = new System.Timers.Timer { Interval = 3000, Enabled = false };

        // Contructor

        public FrmOglasiSvet24Si(Account account, object frmMenu)
        {

#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS8618
            InitializeComponent();
            SetupForm(account, frmMenu);
        }

        // Method

        // Event Button
        private void BtnProses_Click(object sender, EventArgs e)
        {
            // The same button both starts and stops, so its action follows the current
            // IsProcessing flag rather than the button text.
            if (Session.IsProcessing == false)
            {
                StartScrape();
            }
            else
            {
                StopScrape();
                AddLog(BaseConfig<ButtonTextConfig>.Current.StopByUser, Module1.SERT("宰宗実宖", 729308153), true);
            }
        }
        private void BtnContinue_Click(object sender, EventArgs e)
        {
            // Invoke runs the restore on the form's UI thread.
            Invoke(new Action(RestoreControlStates));
        }

        private void BtnExportToExcel_Click(object sender, EventArgs e)
        {
            Result.ExportData(".xlsx");
        }

        private void BtnActions_Click(object sender, EventArgs e)
        {
            // Opens the menu directly below the button, at x = 0 and y = the button's height.
            BtnActions.ShowContextMenuStrip(MnActions, 0, BtnActions.Height);
        }

        private void MnTest_Click(object sender, EventArgs e)
        {
        }
        // Event Control

        private void LimitResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops any further handling of Enter before it acts like
                // a click; during a run, pressing Enter therefore stops the scrape.
                e.Handled = true;
                BtnProses_Click(this, e);
            }
        }
        private void LimitResults_TextChanged(object sender, EventArgs e)
        {
            // Empty or non-numeric text leaves the previous TargetLimit in place, so typing "12a"
            // keeps whatever limit was last parsed.
            if (string.IsNullOrEmpty(LimitResults.Text) == false)
            {
                if (StringHelper.IsNumber(LimitResults.Text)) Session.TargetLimit = Convert.ToInt32(LimitResults.Text);
            }
        }
        private void IsDebug_CheckedChanged(object sender, EventArgs e)
        {
            Session.IsDebug = IsDebug.Checked;
            // The session always receives the value, but the browser config only does once
            // SetupBrowser has created Browser.
            if (Browser != null) Browser.Cfg.IsDebug = IsDebug.Checked;
        }
        private void IsLoadImages_CheckedChanged(object sender, EventArgs e)
        {
            if (Browser != null)
            {
                Browser.Cfg.IsAllowImages = IsLoadImages.Checked;
                // Reloading makes the new image setting take effect on the current page; before
                // the browser exists, SetupBrowser reads the checkbox instead.
                Browser.WebView.Reload();
            }
        }
        private void TimerWaiting_Tick(object sender, EventArgs e)
        {
            Invoke(new Action(StopWaiting));
        }

        // Event From Browser
        private void OnBrowserInitiated()
        {
            // Any exception from marshalling the URL-filter setup onto the UI thread is discarded.
            try
            {
                this.Invoke(new Action(ApplyUrlFilter));
            }
            catch
            {
            }
        }
        private void OnResponseFiltered(object sender, ObsalinEventArgs e)
        {
        }

        // Event Other
        private void OnResultOpenUrl(object sender, string e)
        {
            Browser.WebView.Source = new Uri(e);
        }

        // Akhir Event Setup
        private void OnTimerSaveToDb(Object source, EventArgs e)
        {
            try
            {
                // Stopping first keeps a new Elapsed event from firing while the save is still
                // running.
                timerSaveToDb.Stop();
                SaveToMyObsaLin();
            }
            catch { }
            finally
            {
                // Restarting in finally keeps the periodic save going even after a failed save,
                // whose exception is swallowed.
                timerSaveToDb.Start();
            }
        }


        private void SetupBrowser()
        {
            // Records the stage reached, so the error log shows where setup failed: 1 for building
            // the config, 2 for subscribing to events and 3 for adding the WebView.
            int step = 0;
            try
            {
                step = 1;
                // Joins App.PathSessions, the account code and the account id with two short
                // literals.
                string sessionFolder = string.Concat(new string[]
                {
                        App.PathSessions,
                        this.Account.Code,
                        Module1.SERT("䆚", 824787383),
                        this.Account.Id,
                        Module1.SERT("ﻯ", 2137063091)
                });
                string openingUrl = UrlUtama + Module1.SERT("䒏", 138757280) + GetCategoryId(Session.Category);

                // With AutoInitBrowser and AutoInitDriver false, the browser and driver are not
                // started when the config is applied, and DeleteFolderBeforeStart is false so the
                // session folder is not cleared.
                ObsalinBrowserConfig cfg = new ObsalinBrowserConfig
                {
                    IsDefaultImageDetection = true,
                    SessionFolder = sessionFolder,
                    OpeningUrl = openingUrl,
                    AutoInitBrowser = false,
                    AutoInitDriver = false,
                    AutoOpenDevTools = false,
                    IsAllowImages = IsLoadImages.Checked,
                    DeleteFolderBeforeStart = false,
                    IsDebug = IsDebug.Checked
                };

                Browser = new AxBrowser(cfg);
                step = 2;
                // Handlers are attached before the WebView is added to the form.
                Browser.BrowserInitiated += OnBrowserInitiated;
                Browser.BrowserReady += this.OnBrowserReady;
                Browser.DriverInitiated += OnDriverInitiated;
                Browser.ResponseFiltered += OnResponseFiltered;
                step = 3;
                MainContainer.Panel1.Controls.Add(this.Browser.WebView);
            }
            catch (Exception ex)
            {
                AddLog(string.Format(Module1.SERT("⛛⛭⛼⛽⛸⛊⛺⛧⛿⛻⛭⛺⚨⛻⛼⛭⛸⚨⛳⚸⛵⚨⚲⚨⛳⚹⛵", 1262691976), step, ex.Message), Module1.SERT("\uE639\uE60E\uE60E\uE613\uE60E", 387114620), true);
            }
        }
        private void StopScrape()
        {
            // Only switches the form to its idle state; the browser and driver are not torn down
            // here.
            Invoke(new Action(ShowIdleState));
        }

        // Public Function

        public void Stop()
        {
            // The flag is cleared before teardown, and each component is called only if it was
            // created.
            Session.IsProcessing = false;

            Log?.Stop();
            Result?.Stop();
            Driver?.DisposeAsync();
            Browser?.DisposeBrowser();

        }

        /// <summary>
        /// Clears the new-message counter.
        /// </summary>
        public void ResetCount()
        {
            this.CountNewMessage = 0;
        }

        // Controls
        private System.ComponentModel.IContainer components = null;
        private UISplitContainer MainContainer;
        private UITabControl Tab1;
        private TabPage TabProcess;
        private TabPage TabResult;
        private TabPage TabLogs;
        private UIButton BtnProses;
        private UICheckBox IsLoadImages;
        private UIButton BtnExportToExcel;
        private UILabel LblOptions;
        private UILabel LblLimitResults;
        private UITextBox LimitResults;
        private UILabel LblData;
        private UICheckBox IsDebug;
        private UIButton BtnActions;
        private UIProcessBar Progres;
        private UIButton BtnOtherOptions;
        private UIProgressIndicator Waiting;
        private System.Windows.Forms.Timer TimerWaiting;
        private UIComboBox Category;
        private UILabel LblCategory;
        private UIButton BtnContinue;
        private UILabel LblSaveToList;
        private UIComboTreeView SaveToList;
        private UISymbolButton BtnAddList;
        private UISymbolButton BtnRefreshList;
        private UIContextMenuStrip MnActions;
        private ToolStripMenuItem MnClearCache;
        private ToolStripMenuItem MnTest;

    }
}
