/*
 * Wraps a player that is handed in from outside and adds a custom control panel: play and pause, a
 * seek slider, volume steps, fullscreen, download progress and a bitrate readout, with visual
 * states driving the look. The player's events update the panel. A one-second timer copies the
 * playback position into the slider through the dispatcher, and a flag stops those updates from
 * seeking. Going fullscreen moves this control from the supplied content grid into a popup and
 * back. Most input also calls ShowPanel, so the panel reappears on activity.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Web.Media.SmoothStreaming;
using Telerik.Windows.Controls;
using Telerik.Windows.Input;

namespace obnoVik.Client.Controls
{
    public partial class VRPlayer
    {
        public readonly RadCustomPlayer player;
        private readonly Grid _contentGrid;
        private Timer _seekTimer;
        /// <summary>
        /// True only while the timer writes the position into the slider, so slider_ValueChanged
        /// refreshes the labels without seeking the player.
        /// </summary>
        private bool disableSeek;
        /// <summary>
        /// Source to load when playback is requested before the player's source is ready.
        /// CachedIsStreamingSource picks which player property receives it.
        /// </summary>
        public Uri CachedSource;
        public bool CachedIsStreamingSource;

        /// <summary>
        /// contentGrid is the container that holds this control outside fullscreen. It is needed to
        /// move the control into the popup and back.
        /// </summary>
        public VRPlayer(RadCustomPlayer customPlayer, Grid contentGrid)
            : this()
        {
            player = customPlayer;
            _contentGrid = contentGrid;
            grid.Children.Clear();
            player.MediaFailed += PlayerOnMediaFailed;
            player.MediaOpened += mediaOpened;
            player.MediaEnded += PlayerOnMediaEnded;
            player.DownloadProgressChanged += PlayerOnDownloadProgressChanged;
            player.SeekCompleted += PlayerOnSeekCompleted;
            player.Loaded += player_Loaded;
            player.CurrentStateChanged += PlayerOnCurrentStateChanged;
            // The position timer starts at once, before any media is open.
            StartTimer();

            Application.Current.Host.Content.FullScreenChanged += ContentOnFullScreenChanged;
            
            // Clicks on either video brush toggle playback, while clicks elsewhere on the control
            // or on the panel only show the panel. Every handler marks the event handled, so no
            // other handler acts on the same press.
            Mouse.AddMouseDownHandler(vBrush, mouse_Clicking);
            Mouse.AddMouseDownHandler(vBrush3, mouse_Clicking);
            Mouse.AddMouseDownHandler(this, clickOnControl);
            Mouse.AddMouseDownHandler(ControlPanel, clickOnPanel);
        }

        private void clickOnPanel(object sender, MouseButtonEventArgs e)
        {
            ShowPanel();
            e.Handled = true;
        }

        private void clickOnControl(object sender, MouseButtonEventArgs e)
        {
            ShowPanel();
            e.Handled = true;
        }

        private void mouse_Clicking(object sender, MouseButtonEventArgs mouseButtonEventArgs)
        {
            mouseButtonEventArgs.Handled = true;
            // The first press of a double click arrives with a count of 1 and has already toggled
            // playback. The second press switches fullscreen and toggles again, so playback ends
            // in the state it started in.
            if (mouseButtonEventArgs.ClickCount == 1)
            {
                TogglePlay();
            }
            else
            {
                GoFullScreen();
                TogglePlay();
            }
        }

        private void PlayerOnCurrentStateChanged(object sender, RoutedEventArgs routedEventArgs)
        {
            if (player.CurrentState == SmoothStreamingMediaElementState.Playing)
            {
                VisualStateManager.GoToState(this, "Playing", true);
            }
        }

        private void PlayerOnMediaEnded(object sender, RoutedEventArgs routedEventArgs)
        {
            // Rewinds to the start when the media ends. Nothing here pauses or restarts playback.
            player.Position = player.StartPosition;
        }

        public VRPlayer()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        /// <summary>
        /// Goes to the visible state and straight on to the hidden one, so the hidden state's
        /// transition starts from a shown panel every time. The arrow cursor returns with it, and
        /// slider_ValueChanged hides the cursor again once the panel's opacity reaches 0.
        /// </summary>
        private void ShowPanel()
        {
            Cursor = System.Windows.Input.Cursors.Arrow;
            VisualStateManager.GoToState(this, "ControlPanelVisible", true);
            VisualStateManager.GoToState(this, "ControlPanelHidden", true);
        }

        private void ContentOnFullScreenChanged(object sender, EventArgs eventArgs)
        {
            // In fullscreen the control moves out of contentGrid into a popup sized to the whole
            // host content. Leaving fullscreen moves it back. It must be removed from contentGrid
            // before being added elsewhere, because an element can have only one parent.
            if(Application.Current.Host.Content.IsFullScreen)
            {
                // The presenter is sized to the whole host content so the popup covers the screen.
                controlPanelFullScreenPresenter.Width = Application.Current.Host.Content.ActualWidth;
                controlPanelFullScreenPresenter.Height = Application.Current.Host.Content.ActualHeight;
                _contentGrid.Children.Remove(this);
                controlPanelFullScreenPresenter.Children.Add(this);
                popup.IsOpen = true;
                Focus();
                ShowPanel();
            }
            else
            {
                controlPanelFullScreenPresenter.Children.Clear();
                _contentGrid.Children.Add(this);
                popup.IsOpen = false;
                ShowPanel();
            }
            
        }

        private void PlayerOnMediaFailed(object sender, ExceptionRoutedEventArgs exceptionRoutedEventArgs)
        {
            VisualStateManager.GoToState(this, "Failed", true);
        }

        private void StartTimer()
        {
            // Any previous timer is disposed first, so each call leaves one timer running, and its
            // first tick comes one second after the call.
            if (_seekTimer != null)
            {
                StopTimer();
            }
            _seekTimer = new Timer(changePosition, null, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1));
        }

        private void StopTimer()
        {
            if (_seekTimer != null)
            {
                _seekTimer.Dispose();
            }
            _seekTimer = null;
        }

        private void changePosition(object state)
        {
            // The timer callback runs on a thread-pool thread, so the slider is written on the UI
            // thread through the dispatcher.
            Dispatcher.BeginInvoke(() =>
            {
                disableSeek = true;
                slider.Value = player.Position.TotalMilliseconds;
                disableSeek = false;
            });
        }

        private void slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (!disableSeek)
            {
                // Only user changes reach here. Timer writes are skipped because the flag is set
                // around them.
                player.Position = TimeSpan.FromMilliseconds(e.NewValue);
                ShowPanel();
            }

            var curTime = TimeSpan.FromMilliseconds(e.NewValue);
            // The colons are escaped as TimeSpan custom formats require, so 3,725,000 ms shows as
            // 01:02:05.
            curTimeTxt.Text = curTime.ToString("hh\\:mm\\:ss");
            totalTimeTxt.Text = player.EndPosition.ToString("hh\\:mm\\:ss");

            // This runs on every timer tick, so the cursor disappears within a second of the panel
            // fading out.
            if(ControlPanel.Opacity==0)
            {
                Cursor = System.Windows.Input.Cursors.None;
            }

            if(player.VideoPlaybackTrack!=null)
            {
                // The bitrate is divided by 1024², so 3,145,728 shows as 3.0.
                double mbps = player.VideoPlaybackTrack.Bitrate / (1024.0 * 1024.0);
                bpsTxt.Text = "Качество воспроизведения: " + mbps.ToString("0.0") + "Mbps";
            }
        }

        private void PlayerOnSeekCompleted(object sender, SeekCompletedEventArgs seekCompletedEventArgs)
        {
            // Restarting the timer resets its one-second phase, so the next position copy comes a
            // full second after the seek lands.
            disableSeek = false;
            StartTimer();
        }

        private void PlayerOnDownloadProgressChanged(object sender, RoutedEventArgs routedEventArgs)
        {
            // The progress is a fraction, and the bar is hidden only at exactly 1.
            if (player.DownloadProgress == 1)
            {
                DownloadProgress.Visibility = Visibility.Collapsed;
            }
            else
            {
                DownloadProgress.Visibility = Visibility.Visible;
            }
            DownloadProgress.SkipValue = player.DownloadProgressOffset;
            DownloadProgress.Value = player.DownloadProgress;
        }

        private void mediaOpened(object sender, RoutedEventArgs e)
        {
            slider.IsMoveToPointEnabled = true;
            // The slider range is in milliseconds, the same unit that changePosition writes and
            // slider_ValueChanged seeks with.
            slider.Minimum = player.StartPosition.TotalMilliseconds;
            slider.Maximum = player.EndPosition.TotalMilliseconds;
            VisualStateManager.GoToState(this, "InProgress", true);
        }

        private void goFullScreen_Clicked(object sender, RoutedEventArgs e)
        {
            GoFullScreen();
        }

        private void GoFullScreen()
        {
            Application.Current.Host.Content.IsFullScreen = !Application.Current.Host.Content.IsFullScreen;
        }

        private void player_Loaded(object sender, RoutedEventArgs e)
        {
            // Uses the part found in RadCustomPlayer.OnApplyTemplate. If the template has no such
            // part, the value passed here is null.
            vBrush2.SetSource(player.mediaElement);
        }

        private void playPause_Clicked(object sender, RoutedEventArgs e)
        {
            ShowPanel();
            TogglePlay();
        }

        public void TogglePlay()
        {
            // When the source is not ready, a cached source is assigned instead. This branch never
            // calls Play.
            if (Workflow.DataHelper.IsSourceReady(this))
            {
                // Only Paused plays. Every other state, including Stopped, goes to Pause.
                if (player.CurrentState == SmoothStreamingMediaElementState.Paused)
                {
                    player.Play();
                    VisualStateManager.GoToState(this, "Playing", true);
                }
                else
                {
                    // Exceptions from Pause are swallowed, and the visual state is then left
                    // unchanged.
                    try
                    {
                        player.Pause();
                        VisualStateManager.GoToState(this, "Paused", true);
                    }
                    catch
                    {
                        
                    }
                }
            }
            else if (CachedSource != null)
            {
                if (CachedIsStreamingSource)
                {
                    player.SmoothStreamingSource = CachedSource;
                }
                else
                {
                    player.Source = CachedSource;
                }
            }
        }

        private void toggleVolume_Clicked(object sender, RoutedEventArgs e)
        {
            ShowPanel();
            VolumeChange();
        }

        /// <summary>
        /// Steps the volume by 0.5. The button passes repeat, cycling up through 0, 0.5, 1 and back
        /// to 0. Keys and the wheel pass false, so up stops at 1 and down stops at 0. A state is
        /// chosen only when the volume lands exactly on 0, 0.5 or 1, so a volume of 0.3 steps to
        /// about 0.8 and the state stays as it was.
        /// </summary>
        private void VolumeChange(bool up = true, bool repeat = true)
        {
            if (up)
            {
                if (player.Volume == 1)
                {
                    if (repeat)
                    {
                        player.Volume = 0;
                    }
                }
                else
                {
                    player.Volume += .5;
                }
            }
            else
            {
                if (player.Volume == 0)
                {
                    if (repeat)
                    {
                        player.Volume = 1;
                    }
                }
                else
                {
                    player.Volume -= .5;
                }
            }
            if (player.Volume == 0)
            {
                VisualStateManager.GoToState(this, "Muted", true);
            }
            else if (player.Volume == .5)
            {
                VisualStateManager.GoToState(this, "HalfVolume", true);
            }
            else if (player.Volume == 1)
            {
                VisualStateManager.GoToState(this, "FullVolume", true);
            }
        }

        private void mouse_Moved(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ShowPanel();
        }

        private void key_Down(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Only Space, Up and Down are acted on, and e.Handled is left unset.
            switch (e.Key)
            {
                case System.Windows.Input.Key.Space:
                    ShowPanel();
                    TogglePlay();
                    return;
                case System.Windows.Input.Key.Up:
                    ShowPanel();
                    VolumeChange(true, false);
                    return;
                case System.Windows.Input.Key.Down:
                    ShowPanel();
                    VolumeChange(false, false);
                    return;
            }
        }

        private void mouse_Wheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
        {
            // A positive delta raises the volume, and zero or negative lowers it, with no
            // wrap-around.
            VolumeChange(e.Delta > 0, false);
        }
    }
}
