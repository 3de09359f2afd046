// Replacement for jSLCore's UIHelper: addresses derived from the page the plug-in runs in.
using System;
using System.Windows.Browser;

namespace jSLCore.Client.Utility
{
    public static class UIHelper
    {
        /// <summary>The folder of the page address, ending in "/" (the site's root for the program).</summary>
        public static string GetCurrentWebHostAddress()
        {
            return new Uri(HtmlPage.Document.DocumentUri, "./").ToString();
        }

        /// <summary>A link to the page that opens it with the parameter key=value (read back through GotoIndexedPage).</summary>
        public static string GenerateWebLink(string key, string value)
        {
            return HtmlPage.Document.DocumentUri.GetLeftPart(UriPartial.Path) + "?" + key + "=" + Uri.EscapeDataString(value);
        }
    }
}
