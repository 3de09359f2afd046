// Stand-in for Silverlight's Application and the plug-in host: the running program, its
// resources and its root element. The host (or a test) creates the program's Application and raises
// its Startup; nothing is rendered.
using System.Collections.Generic;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Markup;

namespace System.Windows
{
    public class Application
    {
        private UIElement rootVisual;

        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public ResourceDictionary Resources { get; } = new ResourceDictionary();

        public SilverlightHost Host { get; } = new SilverlightHost();

        /// <summary>The open popups, the last opened on top.</summary>
        internal List<Popup> OpenPopups { get; } = new List<Popup>();

        /// <summary>Setting it puts the element on the screen: it and its children are loaded.</summary>
        public UIElement RootVisual
        {
            get { return rootVisual; }
            set
            {
                rootVisual = value;
                var element = value as FrameworkElement;
                if (element != null)
                {
                    element.Load();
                }
            }
        }

        public event StartupEventHandler Startup;

        /// <summary>Stand-in: the plug-in starting the program.</summary>
        public void RaiseStartup()
        {
            if (Startup != null)
            {
                Startup(this, new StartupEventArgs());
            }
        }

        /// <summary>Builds the view embedded under the given pack URI ("/Assembly;component/Path.xaml") on the component.</summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            XamlLoader.LoadComponent(component, resourceLocator);
        }
    }

    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public class StartupEventArgs : EventArgs
    {
    }
}

namespace System.Windows.Interop
{
    public class SilverlightHost
    {
        public Content Content { get; } = new Content();
    }

    /// <summary>The plug-in's area in the page; full screen only changes the flag.</summary>
    public class Content
    {
        private bool isFullScreen;

        public bool IsFullScreen
        {
            get { return isFullScreen; }
            set
            {
                isFullScreen = value;
                if (FullScreenChanged != null)
                {
                    FullScreenChanged(this, EventArgs.Empty);
                }
            }
        }

        public double ActualWidth
        {
            get { return 1024; }
        }

        public double ActualHeight
        {
            get { return 768; }
        }

        public event EventHandler FullScreenChanged;
    }
}
