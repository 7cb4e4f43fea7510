// Stand-in for the WebView2 renderer (Microsoft.Web.WebView2.WinForms / .Core): the package needs the Edge
// WebView2 runtime, which these machines lack. It loads the addressed page (file: and http: addresses), keeps
// it as an AngleSharp document and shows the address and the page's text. No images or scripts are loaded.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebResourceContext { All }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceRequestedEventArgs(string uri) => Uri = uri;
        public string Uri { get; }
        /// <summary>Set by the handler to block the request.</summary>
        public bool Cancel { get; set; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public CoreWebView2NavigationCompletedEventArgs(bool isSuccess) => IsSuccess = isSuccess;
        public bool IsSuccess { get; }
    }

    public class CoreWebView2
    {
        readonly HtmlParser parser = new HtmlParser();
        readonly List<Regex> filters = new List<Regex>();
        readonly Dictionary<string, string> cache = new Dictionary<string, string>();
        int navigation;

        public string Source { get; private set; } = "about:blank";
        public IDocument Document { get; private set; }
        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext context) =>
            filters.Add(new Regex("^" + Regex.Escape(uri).Replace(@"\*", ".*") + "$"));

        /// <summary>Starts loading uri; as in the real view, the navigation always completes later.</summary>
        public async void Navigate(string uri)
        {
            var current = ++navigation;
            await Task.Yield();
            // The filters are matched only against the page address itself. The real view raises
            // WebResourceRequested for each resource a page loads, and its handler blocks one by
            // setting a Response, not a Cancel flag.
            if (filters.Any(f => f.IsMatch(uri)))
            {
                var request = new CoreWebView2WebResourceRequestedEventArgs(uri);
                WebResourceRequested?.Invoke(this, request);
                if (request.Cancel)
                {
                    NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(false));
                    return;
                }
            }
            var success = true;
            string html;
            try
            {
                // Each address is fetched once and then served from this cache, Reload included,
                // until ClearBrowsingDataAsync empties it. The real view follows the site's HTTP
                // caching rules instead.
                if (!cache.TryGetValue(uri, out html)) cache[uri] = html = await Load(new Uri(uri));
            }
            catch (Exception ex)
            {
                success = false;
                html = WebUtility.HtmlEncode(ex.Message);
            }
            if (current != navigation) return;
            Source = uri;
            Document = parser.ParseDocument(html);
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(success));
        }

        static Task<string> Load(Uri uri) => uri.IsFile
            ? Task.Run(() => File.ReadAllText(uri.LocalPath))
            : new WebClient().DownloadStringTaskAsync(uri);

        /// <summary>Drops the page that is still loading.</summary>
        public void Stop() => navigation++;

        public Task ClearBrowsingDataAsync()
        {
            cache.Clear();
            return Task.CompletedTask;
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    using Microsoft.Web.WebView2.Core;

    public class WebView2 : Control
    {
        readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };

        public WebView2() => Controls.Add(view);

        public CoreWebView2 CoreWebView2 { get; private set; }
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public Uri Source
        {
            get => new Uri(CoreWebView2.Source);
            set => CoreWebView2.Navigate(value.AbsoluteUri);
        }

        public Task EnsureCoreWebView2Async()
        {
            if (CoreWebView2 != null) return Task.CompletedTask;
            CoreWebView2 = new CoreWebView2();
            CoreWebView2.NavigationCompleted += (sender, e) =>
            {
                var text = CoreWebView2.Document?.Body?.TextContent ?? "";
                view.Text = CoreWebView2.Source + Environment.NewLine + Regex.Replace(text, @"\s*\n\s*", Environment.NewLine);
                NavigationCompleted?.Invoke(this, e);
            };
            return Task.CompletedTask;
        }

        public void Reload() => CoreWebView2.Navigate(CoreWebView2.Source);

        public void Stop() => CoreWebView2.Stop();
    }
}
