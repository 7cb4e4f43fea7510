/*
 * Reads the ad listings on the page now loaded in the browser and turns them into lead targets. It
 * finds every element that matches the listing selector and keeps each one's outer HTML in LstStr,
 * in step with the returned list. It then parses that HTML, takes the first link's address and
 * text, and adds one LeadTarget for each ad id not seen before, until Session.TargetLimit is
 * reached. The file also holds the menu handler that clears the browser cache and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AngleSharp.Html.Parser;
using Mapster;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using WebView2.DevTools.Dom;
using HtmlElement = WebView2.DevTools.Dom.HtmlElement;

namespace Obsalin
{
    public partial class FrmOglasiSvet24Si : FrmWithCallBack
    {
        public async Task<List<HtmlElement>> GetList()
        {
            // An element goes into result and LstStr together, and only when its outer HTML is
            // non-empty, so index i in the second loop always points at that same element's HTML.
            List<HtmlElement> result = new List<HtmlElement>();
            // step is raised before each stage and printed by the catch block, so the number in
            // the error log names the last stage reached.
            int step = 0;
            try
            {
                step = 1;
                Session.LastProcess = "";
                // LstStr is emptied on every call, so it holds only the HTML of this call's
                // elements.
                LstStr.Clear();
                if (IsDevelopment)App.IsiListKode(ToolId,201,"","");
                var katalogcode = App.ProsesCode(ToolId, "");
                step = 2;
                var listItems = await WebView2Helper.FindElementsSafe(Driver, katalogcode, true);
                if (listItems.Length > 0)
                {
                    foreach (var item in listItems)
                    {
                        var html = await item.GetOuterHtmlAsync();
                        if (!String.IsNullOrEmpty(html))
                        {
                            LstStr.Add(html);
                            result.Add(item);
                        }
                    }
                }

                step = 3;
                // A page with no usable items logs the no-result message and returns the empty
                // list, and ScrollAndNextPage takes zero items as the end of the crawl.
                if (result.Count == 0)
                {
                    AddLog(Sunny.UI.BaseConfig<ButtonTextConfig>.Current.NoResultStop, "➙➮➮➳➮", true);
                    return result;
                }
                
                step = 4;
                var i = 0;
                foreach (var item in result)
                {
                    step = 5;
                    // Once the target limit is reached no more targets are added, but result still
                    // comes back whole.
                    if (Session.Targets.Count >= Session.TargetLimit) break;

                    step = 6;
                    var name = "";
                    var html = LstStr[i];
                    // The saved HTML string is parsed here rather than the live element being
                    // queried, so the rest of the loop makes no further browser calls.
                    var docItem =  Parser.ParseDocument(html);
                    // i must advance for every item, including items with no link, or LstStr and
                    // result fall out of step.
                    i++;
                    step = 7;
                    var hrefs = docItem.GetElementsByTagName( "a");
                    if (hrefs.Length > 0)
                    {
                        step = 8;
                        // Only the first anchor in an item is read: its href gives the id and URL,
                        // and its text gives the lead name.
                        var href = hrefs[0].GetAttribute("href");
                        step = 9;
                        if(hrefs[0].TextContent!=null)name= hrefs[0].TextContent;

                        step = 10;
                        if (!String.IsNullOrEmpty(name) && href != null)
                        {
                            // The ad id is the last path segment, so "/a/b/12345" gives "12345".
                            // It is taken before the prefix is added, so the id does not change.
                            var extId = href.Split('/').Last();
                            // A relative link is made absolute by putting UrlUtama in front of it.
                            if (!href.StartsWith(UrlUtama)) href = UrlUtama + href;
                            // Duplicates are checked by ExtId across the whole session.
                            // ScrollAndNextPage reads the same page more than once, and this check
                            // keeps any ad from being added twice.
                            if (Session.Targets.Count(c => c.ExtId == extId) == 0)
                            {
                                Session.Targets.Add(new LeadTarget(extId, name,
                                    href, ToolCode, this.Session.SearchKeyword));
                            }
                        }
                    }
                }

                // LastUpdate is set only on a pass that finishes without an exception and does not
                // take the empty-page return.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception e)
            {
                AddLog(String.Format("{0}. Error : {1}", step, e.Message), "蚇蚰蚰蚭蚰", true);
            }

            return result;
        }

        /// <summary>
        /// Nothing happens unless the user confirms. A success tip and a reload follow only when
        /// ClearCache returns a non-empty URL.
        /// </summary>
        private async void MnClearCache_Click(object sender, EventArgs e)
        {
            bool result = ShowAskDialog("ḯḀḉḍḞṌḏḍḏḄḉ", "", Sunny.UI.UIStyle.Orange, false);
            if (result)
            {
                var url = await WebView2Helper.ClearCache(Browser.WebView);
                if (!string.IsNullOrEmpty(url))
                {
                    Sunny.UI.UIMessageTip.ShowOk(Sunny.UI.BaseConfig<ButtonTextConfig>.Current.Successfully, -1, default, default, false);
                   
                    await Browser.NavigateToAsync(url);
                }
            }
        }
    }
}
