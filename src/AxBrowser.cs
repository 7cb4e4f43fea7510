/*
 * Hosts a WebView2 control set up from a config object. InitBrowser clears and remakes the session
 * folder, starts the runtime, opens the starting address, and then, if the config asks for it,
 * creates a DevTools context that it hands out through DriverInitiated. BrowserInitiated,
 * BrowserReady and DriverInitiated tell listeners how far the start has got. NavigateAndWaitAsync
 * carries every awaited page load, and InitFilterUrl cancels each request that matches a filter
 * and reports it through ResponseFiltered.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public class ObsalinBrowserConfig
    {
        public bool IsDefaultImageDetection { get; set; }
        public string SessionFolder { get; set; }
        public string OpeningUrl { get; set; }
        public bool AutoInitBrowser { get; set; }
        public bool AutoInitDriver { get; set; }
        public bool AutoOpenDevTools { get; set; }
        public bool IsAllowImages { get; set; }
        public bool DeleteFolderBeforeStart { get; set; }
        public bool IsDebug { get; set; }
    }

    public class ObsalinEventArgs : EventArgs
    {
        public ObsalinEventArgs(string url) => Url = url;
        public string Url { get; }
    }

    /// <summary>The embedded browser: its view, its session folder, its start and its DevTools driver.</summary>
    public class AxBrowser
    {
        public AxBrowser(ObsalinBrowserConfig cfg)
        {
            Cfg = cfg;
            WebView = new Microsoft.Web.WebView2.WinForms.WebView2 { Dock = DockStyle.Fill };
            // InitBrowser is started here but not awaited, so the constructor returns before the
            // runtime is ready, and any failure shows only in the discarded task.
            if (cfg.AutoInitBrowser) InitBrowser();
        }

        public ObsalinBrowserConfig Cfg { get; }
        public Microsoft.Web.WebView2.WinForms.WebView2 WebView { get; }

        public event Action BrowserInitiated;
        public event Action BrowserReady;
        public event Action<WebView2DevToolsContext> DriverInitiated;
        public event EventHandler<ObsalinEventArgs> ResponseFiltered;

        public async Task InitBrowser()
        {
            // When DeleteFolderBeforeStart is set, the folder and everything in it is deleted
            // before it is created again; otherwise an existing folder is kept as it is.
            if (Cfg.DeleteFolderBeforeStart && Directory.Exists(Cfg.SessionFolder)) Directory.Delete(Cfg.SessionFolder, true);
            Directory.CreateDirectory(Cfg.SessionFolder);
            // WebView.CoreWebView2 is null until this completes, so every CoreWebView2 call in
            // this class depends on it having finished.
            await WebView.EnsureCoreWebView2Async();
            BrowserInitiated?.Invoke();
            await NavigateToAsync(Cfg.OpeningUrl);
            BrowserReady?.Invoke();
            if (Cfg.AutoInitDriver) await InitDriver("");
        }

        /// <summary>Hands on a DevTools context over the page that is open; every caller passes an empty url.</summary>
        public async Task InitDriver(string url)
        {
            DriverInitiated?.Invoke(await WebView.CoreWebView2.CreateDevToolsContextAsync());
        }

        /// <summary>Blocks every request that one of the filters matches.</summary>
        public void InitFilterUrl(string[] filters, CoreWebView2WebResourceContext context)
        {
            // Each pattern is registered with the given context. The handler below cancels every
            // request that the event delivers, and WebView2 delivers only requests that a
            // registered filter matches.
            foreach (var filter in filters) WebView.CoreWebView2.AddWebResourceRequestedFilter(filter, context);
            WebView.CoreWebView2.WebResourceRequested += (sender, e) =>
            {
                e.Cancel = true;
                ResponseFiltered?.Invoke(this, new ObsalinEventArgs(e.Uri));
            };
        }

        /// <summary>Opens url and waits until it has loaded or timeoutMs has passed; true when it loaded.</summary>
        public async Task<bool> NavigateAndWaitAsync(string url, int timeoutMs)
        {
            var loaded = new TaskCompletionSource<bool>();
            // TrySetResult keeps only the first completion, so a second NavigationCompleted before
            // the handler is removed does nothing.
            EventHandler<CoreWebView2NavigationCompletedEventArgs> completed = (sender, e) => loaded.TrySetResult(e.IsSuccess);
            WebView.NavigationCompleted += completed;
            try
            {
                WebView.CoreWebView2.Navigate(url);
                // Gives true only when the load finishes before the delay and reports success. For
                // example, with timeoutMs 30000 a page that succeeds after 2 s gives true, while a
                // page still loading at 30 s gives false and the navigation carries on by itself.
                return await Task.WhenAny(loaded.Task, Task.Delay(timeoutMs)) == loaded.Task && loaded.Task.Result;
            }
            finally
            {
                // The handler is removed in finally, even on an exception, so repeated waits do
                // not pile up handlers on the control.
                WebView.NavigationCompleted -= completed;
            }
        }

        public Task<bool> NavigateToAsync(string url) => NavigateAndWaitAsync(url, 30000);

        public void DisposeBrowser()
        {
            // The control is taken off its parent before Dispose, so the parent's control list no
            // longer holds the disposed view.
            WebView.Parent?.Controls.Remove(WebView);
            WebView.Dispose();
        }
    }
}
