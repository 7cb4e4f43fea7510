using System;
using System.Threading.Tasks;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public static class WebView2Helper
    {
        /// <summary>The first match, or null when nothing matches; a bad selector also gives null while silent.</summary>
        public static async Task<HtmlElement> FindElementSafe(this WebView2DevToolsContext driver, string selector, bool silent)
        {
            try
            {
                return await driver.QuerySelectorAsync(selector);
            }
            catch (Exception) when (silent)
            {
                return null;
            }
        }

        /// <summary>Every match; an empty array when nothing matches, or the selector is bad while silent.</summary>
        public static async Task<HtmlElement[]> FindElementsSafe(this WebView2DevToolsContext driver, string selector, bool silent)
        {
            try
            {
                return await driver.QuerySelectorAllAsync(selector);
            }
            catch (Exception) when (silent)
            {
                return new HtmlElement[0];
            }
        }

        /// <summary>Empties what the view has cached and returns its current address.</summary>
        public static async Task<string> ClearCache(Microsoft.Web.WebView2.WinForms.WebView2 view)
        {
            await view.CoreWebView2.ClearBrowsingDataAsync();
            return view.CoreWebView2.Source;
        }
    }
}
