/*
 * Wraps an inner browser element so that its visibility follows this control's enabled state, and
 * passes HTML and address values straight through to it. If the control is enabled when it loads,
 * a background task waits 200 ms and then shows the browser through the dispatcher. The enabled
 * state is checked only at load; after that, enabled changes show or hide the browser at once.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace obnoVik.Client.Controls
{
    public partial class CustomBrowser : UserControl
    {
        public CustomBrowser()
        {
            InitializeComponent();
            Loaded += (sender, args) =>
                          {
                              if (IsEnabled)
                              {
                                  var task = new System.Threading.Tasks.Task(() =>
                                                                 {
                                                                     // The wait runs on a pool thread rather than the UI
                                                                     // thread, so the element may be touched only through
                                                                     // Dispatcher.BeginInvoke.
                                                                     Thread.Sleep(200);
                                                                     Dispatcher.BeginInvoke(
                                                                         () => { browser.Visibility = Visibility.Visible; });
                                                                 });

                                  task.Start();
                              }
                          };
            IsEnabledChanged += OnIsEnabledChanged;
        }

        private void OnIsEnabledChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            // Re-enabling shows the browser immediately, without the load-time delay.
            browser.Visibility = (bool)args.NewValue ? Visibility.Visible : Visibility.Collapsed;
        }

        public string HtmlSource
        {
            get { return browser.HtmlSource; }
            set { browser.HtmlSource = value; }
        }

        public Uri SourceUrl
        {
            get { return browser.SourceUrl; }
            set { browser.SourceUrl = value; }
        }
    }
}
