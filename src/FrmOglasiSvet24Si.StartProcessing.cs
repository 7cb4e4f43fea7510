/*
 * Runs when the browser is ready. It disables the start and action buttons and, if the loaded
 * session still had targets, asks once whether to continue it. Yes puts the saved logs and results
 * back in the panels, shows Continue and updates the menu's count for the account. No resets
 * paging, flags and every list to empty. Each of the three paths then starts the driver with
 * InitDriver.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmOglasiSvet24Si : FrmWithCallBack
    {
        private async void StartProcessing()
        {
            BtnProses.Enabled = false;
            BtnActions.Enabled = false;
            this.AddLog(Sunny.UI.BaseConfig<ButtonTextConfig>.Current.ReadyToStart, "", false);
            if (this.IsLastSessionNotCompleted)
            {
                // The flag is cleared before the question, so it is asked only once per load.
                this.IsLastSessionNotCompleted = false;
                bool dialogAnswer = this.ShowAskDialog(""
                , Sunny.UI.BaseConfig<ButtonTextConfig>.Current.SessionNotCompleted.Replace(Module1.SERT("ꚍ", 1471690282)
                , this.ToolName)
                , Sunny.UI.UIStyle.Custom
                , false);
                if (dialogAnswer)
                {
                    this.BtnContinue.Visible = true;
                    this.Log.Datas = this.Session.Logs;
                    this.Log.AdaPerubahan = true;
                    this.Result.Datas = this.Session.Results;
                    this.Result.AdaPerubahan = true;
                    ((dynamic)this.FrmMenu).UpdateAccountInformation(this.Account, this.Result.Datas.Count.ToString());
                    this.timerSaveSetting.Enabled = true;
                    await this.Browser.InitDriver("");
                }
                else
                {
                    this.BtnContinue.Visible = false;
                    // This resets the session to its starting state: page 1, scroll 1, not
                    // processing, and empty targets, logs and results.
                    this.Session.Page = 1;
                    this.Session.ScrollKe = 1;
                    this.Session.IsProcessing = false;
                    this.Session.IsStopScroll = false;
                    this.Session.Targets = new List<LeadTarget>();
                    this.Session.Logs = new List<Log>();
                    this.Session.Results = new List<Lead>();
                    // The panels are pointed at the new empty lists, so the saved session and the
                    // display start out matching.
                    this.Log.Datas = this.Session.Logs;
                    this.Log.AdaPerubahan = true;
                    this.Result.Datas = this.Session.Results;
                    this.Result.AdaPerubahan = true;
                    this.Session.LastUpdate = System.DateTime.UtcNow;
                    this.timerSaveSetting.Enabled = true;
                    await this.Browser.InitDriver("");
                }
            }
            else await this.Browser.InitDriver("");
        }
    }
}
