// Stand-in for Silverlight's System.Windows.Browser: the page the plug-in runs in. The host sets
// the page address; what the program asks of the browser window (open an address, call a page
// script, show an alert) is recorded in HtmlPage.Window.Calls instead of being done.
using System;
using System.Collections.Generic;
using System.Linq;

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlDocument Document { get; } = new HtmlDocument();

        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlDocument
    {
        /// <summary>The page address, set by the host that starts the program.</summary>
        public Uri DocumentUri { get; set; }

        /// <summary>The parameters of the page address's query, unescaped.</summary>
        public IDictionary<string, string> QueryString
        {
            get
            {
                var query = DocumentUri == null ? string.Empty : DocumentUri.Query.TrimStart('?');
                return query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(pair => pair.Split(new[] { '=' }, 2))
                    .ToDictionary(pair => Uri.UnescapeDataString(pair[0]), pair => pair.Length > 1 ? Uri.UnescapeDataString(pair[1]) : string.Empty);
            }
        }
    }

    public class HtmlWindow
    {
        /// <summary>Stand-in: each call the program made on the window, as text ("Navigate http://... _blank").</summary>
        public IList<string> Calls { get; } = new List<string>();

        public void Navigate(Uri navigateToUri)
        {
            Calls.Add("Navigate " + navigateToUri);
        }

        public object Invoke(string name, params object[] args)
        {
            Calls.Add("Invoke " + name + " " + string.Join(" ", args));
            return null;
        }

        public void Alert(string alertText)
        {
            Calls.Add("Alert " + alertText);
        }

        public object Eval(string code)
        {
            Calls.Add("Eval " + code);
            return null;
        }
    }
}
