// Replacement for jSLCore's SLWPFSelector, written from its one caller (the shell, after a link's
// code was used): the page is opened again at its address without the parameters.
using System;
using System.Windows.Browser;

namespace jSLCore.Client.Presentation.Common
{
    public static class SLWPFSelector
    {
        public static void ReloadHtmlPage(BaseControl.BaseControl control)
        {
            var address = new Uri(HtmlPage.Document.DocumentUri.GetLeftPart(UriPartial.Path));
            HtmlPage.Document.DocumentUri = address;
            HtmlPage.Window.Navigate(address);
        }
    }
}
