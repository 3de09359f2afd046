/*
 * Static helpers for video playback and browser navigation. They resolve a file name to a playable
 * URI, load a source into the wrapped player, and open URLs in a new window through a page script
 * function; Pay formats its URL before opening it.
 */
using System;
using System.IO;
using System.Windows.Browser;
using obnoVik.Client.Controls;
using jSLCore.Client.Utility;
using jSLCore.Utility.Error;

namespace obnoVik.Client.Workflow
{
    public static class DataHelper
    {
        public static bool AgeDone = false;
        public static Uri ToMoviePath(this String fileName)
        {
            if (fileName.Contains("/"))
            {
                return new Uri(fileName);
            }
            return new Uri(Path.Combine(UIHelper.GetCurrentWebHostAddress(), fileName));
        }

        public static void SetSource(this VRPlayerWrapper player, string fileName, bool autoStart = false, bool isStreamingSource = false)
        {
            // Any loaded source, plain or smooth-streaming, is stopped and cleared before a new
            // one is set.
            if (IsSourceReady(player._vrPlayer))
            {
                player._vrPlayer.player.Stop();    
                player._vrPlayer.player.Source = null;
                player._vrPlayer.player.SmoothStreamingSource = null;
            }
            
            player._vrPlayer.player.AutoPlay = false;
            if (!String.IsNullOrEmpty(fileName))
            {
                player._vrPlayer.CachedSource = fileName.ToMoviePath();
                // A name containing /Manifest in any letter case, e.g. film.ism/Manifest, is
                // treated as smooth streaming even when the caller passed false.
                if ((!isStreamingSource)&& (fileName.ToUpper().Contains("/Manifest".ToUpper())))
                {
                    isStreamingSource = true;
                }
                player._vrPlayer.CachedIsStreamingSource = isStreamingSource;
                player._vrPlayer.player.AutoPlay = true;
                if (autoStart)
                {
                    player._vrPlayer.TogglePlay();
                }
            }
            else
                player._vrPlayer.player.Source = null;
        }

        public static void OpenInNewWindow(this Uri url)
        {
            // openNewWindow must be a JavaScript function defined on the hosting page.
            HtmlPage.Window.Invoke("openNewWindow", url.ToString());            
        }

        public static void Pay(string formatstring, string userName, string info)
        {
            string result = string.Format(formatstring, userName, info);
            var url = new Uri(result);
            url.OpenInNewWindow();
        }

        public static bool IsSourceReady(VRPlayer vrPlayer)
        {
            return (vrPlayer.player.Source != null) ||
                   (vrPlayer.player.SmoothStreamingSource != null);
        } 
    }
}
