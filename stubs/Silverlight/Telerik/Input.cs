// Stand-in for Telerik's mouse helpers (Telerik.Windows.Input): a mouse-down handler added to an
// element runs when the left button goes down on it (UIElement.RaiseMouseClick).
using System;
using System.Windows;

namespace Telerik.Windows.Input
{
    public static class Mouse
    {
        public static void AddMouseDownHandler(UIElement element, EventHandler<MouseButtonEventArgs> handler)
        {
            element.MouseLeftButtonDown += (sender, e) =>
            {
                var args = new MouseButtonEventArgs();
                handler(sender, args);
                e.Handled |= args.Handled;
            };
        }
    }

    public class MouseButtonEventArgs : EventArgs
    {
        /// <summary>One: the stand-in's clicks are single clicks.</summary>
        public int ClickCount
        {
            get { return 1; }
        }

        public bool Handled { get; set; }
    }
}
