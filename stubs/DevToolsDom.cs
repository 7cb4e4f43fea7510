// Stand-in for WebView2.DevTools.Dom (not served by the package registry): queries over the AngleSharp
// document that the renderer stand-in keeps. XPath runs through System.Xml on an XML copy of the element.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using AngleSharp.Dom;
using Microsoft.Web.WebView2.Core;

namespace WebView2.DevTools.Dom
{
    public static class CoreWebView2Extensions
    {
        public static Task<WebView2DevToolsContext> CreateDevToolsContextAsync(this CoreWebView2 coreWebView) =>
            Task.FromResult(new WebView2DevToolsContext(coreWebView));
    }

    public class WebView2DevToolsContext
    {
        internal CoreWebView2 CoreWebView { get; private set; }

        internal WebView2DevToolsContext(CoreWebView2 coreWebView) => CoreWebView = coreWebView;

        public Task<HtmlElement> QuerySelectorAsync(string selector) =>
            Task.FromResult(Wrap(CoreWebView.Document.QuerySelector(selector)));

        public Task<HtmlElement[]> QuerySelectorAllAsync(string selector) =>
            Task.FromResult(CoreWebView.Document.QuerySelectorAll(selector).Select(Wrap).ToArray());

        public Task DisposeAsync()
        {
            CoreWebView = null;
            return Task.CompletedTask;
        }

        internal HtmlElement Wrap(IElement element) =>
            element == null ? null : element.LocalName == "a" ? new HtmlAnchorElement(this, element) : new HtmlElement(this, element);
    }

    public class HtmlElement
    {
        readonly WebView2DevToolsContext context;
        protected readonly IElement Element;

        internal HtmlElement(WebView2DevToolsContext context, IElement element)
        {
            this.context = context;
            Element = element;
        }

        /// <summary>
        /// This stub gives the element's whole text content, hidden parts included, with runs of
        /// whitespace collapsed to one space. The library gives the browser's rendered innerText
        /// instead.
        /// </summary>
        public Task<string> GetInnerTextAsync() => Task.FromResult(Regex.Replace(Element.TextContent, @"\s+", " ").Trim());

        public Task<string> GetOuterHtmlAsync() => Task.FromResult(Element.OuterHtml);

        /// <summary>Nothing is laid out, so there is nothing to scroll.</summary>
        public Task ScrollIntoViewIfNeededAsync() => Task.CompletedTask;

        /// <summary>
        /// Only an anchor does anything here: this stub navigates to its resolved href and ignores
        /// every other element. The library sends a real click to any element, so buttons and
        /// script handlers also respond there.
        /// </summary>
        public Task ClickAsync()
        {
            if (Element.LocalName == "a") context.CoreWebView.Navigate(Href);
            return Task.CompletedTask;
        }

        /// <summary>The link's address, resolved against the page's own.</summary>
        protected string Href => new Uri(new Uri(context.CoreWebView.Source), Element.GetAttribute("href")).ToString();

        public Task<HtmlElement[]> XPathAsync(string xpath)
        {
            var elements = new Dictionary<XmlNode, IElement>();
            var xml = new XmlDocument();
            xml.AppendChild(ToXml(xml, Element, elements));
            var found = xml.DocumentElement.SelectNodes(xpath).Cast<XmlNode>().Where(elements.ContainsKey);
            return Task.FromResult(found.Select(n => context.Wrap(elements[n])).ToArray());
        }

        static XmlElement ToXml(XmlDocument xml, IElement element, Dictionary<XmlNode, IElement> elements)
        {
            var node = xml.CreateElement(element.LocalName);
            elements[node] = element;
            foreach (var attribute in element.Attributes) node.SetAttribute(attribute.LocalName, attribute.Value);
            foreach (var child in element.ChildNodes)
            {
                if (child is IElement childElement) node.AppendChild(ToXml(xml, childElement, elements));
                else if (child is IText text) node.AppendChild(xml.CreateTextNode(text.Data));
            }
            return node;
        }
    }

    public class HtmlAnchorElement : HtmlElement
    {
        internal HtmlAnchorElement(WebView2DevToolsContext context, IElement element) : base(context, element) { }

        public Task<string> GetHrefAsync() => Task.FromResult(Href);
    }
}
