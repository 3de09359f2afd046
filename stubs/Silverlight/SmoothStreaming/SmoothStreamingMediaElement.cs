// Stand-in for IIS Smooth Streaming's player (Microsoft.Web.Media.SmoothStreaming). It decodes and
// shows nothing: it changes state as a player would. A source is opened by checking that its
// address answers (relative addresses against the page address): MediaOpened then, and Playing with
// AutoPlay, else Paused; MediaFailed when it does not. Play, Pause and Stop set the state; setting the
// position raises SeekCompleted.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;

namespace Microsoft.Web.Media.SmoothStreaming
{
    public enum SmoothStreamingMediaElementState
    {
        Closed,
        Opening,
        Playing,
        Paused,
        Stopped
    }

    public class SmoothStreamingMediaElement : Control
    {
        private Uri source;
        private Uri smoothStreamingSource;
        private TimeSpan position;
        private int opening;

        public double Volume { get; set; } = 0.5;

        public bool AutoPlay { get; set; } = true;

        public Uri Source
        {
            get { return source; }
            set
            {
                source = value;
                Open(value);
            }
        }

        public Uri SmoothStreamingSource
        {
            get { return smoothStreamingSource; }
            set
            {
                smoothStreamingSource = value;
                Open(value);
            }
        }

        public TimeSpan Position
        {
            get { return position; }
            set
            {
                position = value;
                Dispatcher.BeginInvoke(() =>
                {
                    if (SeekCompleted != null)
                    {
                        SeekCompleted(this, new SeekCompletedEventArgs());
                    }
                });
            }
        }

        public TimeSpan StartPosition
        {
            get { return TimeSpan.Zero; }
        }

        /// <summary>Zero: without decoding the media's length is unknown.</summary>
        public TimeSpan EndPosition
        {
            get { return TimeSpan.Zero; }
        }

        public SmoothStreamingMediaElementState CurrentState { get; private set; }

        public double DownloadProgress { get; private set; }

        public double DownloadProgressOffset
        {
            get { return 0; }
        }

        /// <summary>None: without decoding there are no tracks.</summary>
        public TrackInfo VideoPlaybackTrack
        {
            get { return null; }
        }

        public event RoutedEventHandler MediaOpened;

        public event EventHandler<ExceptionRoutedEventArgs> MediaFailed;

        /// <summary>
        /// This stub never raises MediaEnded, since nothing plays to an end, unlike a real player,
        /// which raises it when playback reaches the end of the media.
        /// </summary>
        public event RoutedEventHandler MediaEnded;

        public event RoutedEventHandler DownloadProgressChanged;

        public event RoutedEventHandler CurrentStateChanged;

        public event EventHandler<SeekCompletedEventArgs> SeekCompleted;

        public void Play()
        {
            SetState(SmoothStreamingMediaElementState.Playing);
        }

        public void Pause()
        {
            SetState(SmoothStreamingMediaElementState.Paused);
        }

        public void Stop()
        {
            position = TimeSpan.Zero;
            SetState(SmoothStreamingMediaElementState.Stopped);
        }

        private void Open(Uri address)
        {
            var attempt = ++opening;
            DownloadProgress = 0;
            if (address == null)
            {
                SetState(SmoothStreamingMediaElementState.Closed);
                return;
            }
            SetState(SmoothStreamingMediaElementState.Opening);
            var absolute = address.IsAbsoluteUri ? address : new Uri(HtmlPage.Document.DocumentUri, address);
            Dispatcher.RunInBackground(() => Exists(absolute), (exists, error) =>
            {
                if (attempt != opening)
                {
                    return;
                }
                if (!exists)
                {
                    SetState(SmoothStreamingMediaElementState.Closed);
                    if (MediaFailed != null)
                    {
                        MediaFailed(this, new ExceptionRoutedEventArgs());
                    }
                    return;
                }
                // Download progress jumps straight from zero to one with a single
                // DownloadProgressChanged, where a real player raises it repeatedly as the
                // download goes on.
                DownloadProgress = 1;
                if (DownloadProgressChanged != null)
                {
                    DownloadProgressChanged(this, new RoutedEventArgs());
                }
                if (MediaOpened != null)
                {
                    MediaOpened(this, new RoutedEventArgs());
                }
                SetState(AutoPlay ? SmoothStreamingMediaElementState.Playing : SmoothStreamingMediaElementState.Paused);
            });
        }

        private static async Task<bool> Exists(Uri address)
        {
            if (address.IsFile)
            {
                return File.Exists(address.LocalPath);
            }
            using (var client = new HttpClient())
            using (var response = await client.GetAsync(address, HttpCompletionOption.ResponseHeadersRead))
            {
                return response.IsSuccessStatusCode;
            }
        }

        private void SetState(SmoothStreamingMediaElementState state)
        {
            if (CurrentState != state)
            {
                CurrentState = state;
                if (CurrentStateChanged != null)
                {
                    CurrentStateChanged(this, new RoutedEventArgs());
                }
            }
        }
    }

    public class SeekCompletedEventArgs : RoutedEventArgs
    {
    }

    public class TrackInfo
    {
        /// <summary>
        /// This is never set, so it always reads zero, where the real track info gives the track's
        /// bitrate.
        /// </summary>
        public ulong Bitrate { get; }
    }
}
