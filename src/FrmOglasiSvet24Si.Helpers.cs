/*
 * Supplies the form's helpers for a waiting countdown, logging, label translation and disposal.
 * ShowWaiting hands a WaitingState to the UI thread, AddLog forwards messages to the Log control,
 * and TranslateForm copies texts from the current ButtonTextConfig before the Log and Result
 * controls translate themselves.
 */
using System;
using System.Windows.Forms;
using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Mapster;
using Newtonsoft.Json;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmOglasiSvet24Si : FrmWithCallBack
    {
        public void ShowWaiting(int inSecond)
        {
            // Packs this form and the second count into one object so the update can run as a
            // parameterless Action.
            var state = new WaitingState();
            state.form = this;
            state.inSecond = inSecond;
            // Invoke runs the update on the thread that owns the form and blocks the caller until
            // it finishes, so worker threads can call ShowWaiting.
            Invoke(new Action(state.UpdateWaitingTimer));
        }

        public void AddLog(string Message, string Category = "Info", bool AddToDebug = true)
        {
            // When Log is null the message is dropped; ToolName is always passed as the source.
            Log?.AddData(ToolName, Message, Category, AddToDebug, "");
        }
        
        public void TranslateForm()
        {
            var CurTr = BaseConfig<ButtonTextConfig>.Current;
            LblCategory.Text = CurTr.Category;
            LblLimitResults.Text = CurTr.LimitResults;
            LblData.Text = CurTr.Data;
            LblSaveToList.Text = CurTr.SaveToList;
            LblOptions.Text = CurTr.Options;
            IsDebug.Text = CurTr.IsDebug;
            IsLoadImages.Text = CurTr.IsLoadImages;
            BtnProses.Text = CurTr.Start;
            BtnContinue.Text = CurTr.Continue;
            BtnExportToExcel.Text = CurTr.ExportToExcel;
            BtnOtherOptions.Text = CurTr.OtherOptions;
            BtnActions.Text = CurTr.Actions;
            MnClearCache.Text = CurTr.ClearCache;
            MnTest.Text = CurTr.Test;
            TabProcess.Text = CurTr.Process;
            TabResult.Text = CurTr.Results;
            TabLogs.Text = CurTr.Logs;
            
            // Null-conditional calls skip controls that are not assigned.
            Log?.Translate();
            Result?.Translate();
        }
        
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
