// Stand-in for Silverlight's UIElement: visibility, opacity and the mouse and keyboard events. The
// events bubble up the element tree as in Silverlight; a host or a test raises them with the
// Raise... methods, as a person's click or key press would.
using System.Windows.Input;

namespace System.Windows
{
    public class UIElement : DependencyObject
    {
        public Visibility Visibility { get; set; }

        public double Opacity { get; set; } = 1;

        public event MouseButtonEventHandler MouseLeftButtonDown;

        public event MouseButtonEventHandler MouseLeftButtonUp;

        public event MouseEventHandler MouseEnter;

        public event MouseEventHandler MouseMove;

        public event MouseWheelEventHandler MouseWheel;

        public event KeyEventHandler KeyDown;

        /// <summary>Stand-in: a click of the left mouse button on this element (down, then up).</summary>
        public void RaiseMouseClick()
        {
            var down = new MouseButtonEventArgs();
            for (var element = this; element != null && !down.Handled; element = element.ParentElement)
            {
                if (element.MouseLeftButtonDown != null)
                {
                    element.MouseLeftButtonDown(element, down);
                }
            }
            var up = new MouseButtonEventArgs();
            for (var element = this; element != null && !up.Handled; element = element.ParentElement)
            {
                if (element.MouseLeftButtonUp != null)
                {
                    element.MouseLeftButtonUp(element, up);
                }
            }
        }

        /// <summary>Stand-in: the mouse coming over this element and moving on it.</summary>
        public void RaiseMouseEnter()
        {
            var args = new MouseEventArgs();
            if (MouseEnter != null)
            {
                MouseEnter(this, args);
            }
            for (var element = this; element != null; element = element.ParentElement)
            {
                if (element.MouseMove != null)
                {
                    element.MouseMove(element, args);
                }
            }
        }

        /// <summary>Stand-in: a key pressed while this element has the focus.</summary>
        public void RaiseKeyDown(Key key)
        {
            var args = new KeyEventArgs(key);
            for (var element = this; element != null && !args.Handled; element = element.ParentElement)
            {
                if (element.KeyDown != null)
                {
                    element.KeyDown(element, args);
                }
            }
        }

        internal UIElement ParentElement
        {
            get
            {
                var element = this as FrameworkElement;
                return element == null ? null : element.Parent as UIElement;
            }
        }
    }
}
