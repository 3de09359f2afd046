// Stand-in for Silverlight's System.Windows.Browser: the page the plug-in runs in. The host sets
// the page address; nothing is rendered.
using System;
using System.Collections.Generic;

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlDocument Document { get; } = new HtmlDocument();
    }

    public class HtmlDocument
    {
        /// <summary>The page address, set by the host that starts the program.</summary>
        public Uri DocumentUri { get; set; }
    }
}
