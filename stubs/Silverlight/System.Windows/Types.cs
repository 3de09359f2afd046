// Stand-in for Silverlight's small System.Windows types: routed event arguments, layout values
// (kept, never measured), visibility, the clipboard and the visual states.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace System.Windows
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedPropertyChangedEventHandler<T>(object sender, RoutedPropertyChangedEventArgs<T> e);

    public class RoutedPropertyChangedEventArgs<T> : RoutedEventArgs
    {
        internal RoutedPropertyChangedEventArgs(T newValue)
        {
            NewValue = newValue;
        }

        public T NewValue { get; }
    }

    public class ExceptionRoutedEventArgs : RoutedEventArgs
    {
    }

    public enum Visibility
    {
        Visible,
        Collapsed
    }

    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right,
        Stretch
    }

    /// <summary>
    /// There are only Center and Stretch here, so Center is 0; Silverlight also has Top and Bottom.
    /// </summary>
    public enum VerticalAlignment
    {
        Center,
        Stretch
    }

    public enum TextWrapping
    {
        NoWrap,
        Wrap
    }

    public struct Thickness
    {
        public Thickness(double uniformLength)
            : this(uniformLength, uniformLength, uniformLength, uniformLength)
        {
        }

        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; }

        public double Top { get; }

        public double Right { get; }

        public double Bottom { get; }
    }

    public enum GridUnitType
    {
        Auto,
        Pixel,
        Star
    }

    public struct GridLength
    {
        public GridLength(double value, GridUnitType type)
        {
            Value = value;
            GridUnitType = type;
        }

        public double Value { get; }

        public GridUnitType GridUnitType { get; }
    }

    /// <summary>The text the program put on the clipboard; a host or a test reads it back.</summary>
    public static class Clipboard
    {
        private static string text = string.Empty;

        /// <summary>
        /// The text is stored with no check of how the call came about; Silverlight allows
        /// clipboard access only during a user-initiated action and throws a SecurityException
        /// otherwise.
        /// </summary>
        public static void SetText(string value)
        {
            text = value;
        }

        public static string GetText()
        {
            return text;
        }
    }

    /// <summary>
    /// Moves a control to a named state of the VisualStateGroups set on the root of its content:
    /// the state's animations take their final values at once (no timing), and the values the
    /// group's previous state changed are restored first.
    /// </summary>
    public static class VisualStateManager
    {
        public static readonly DependencyProperty VisualStateGroupsProperty =
            DependencyProperty.RegisterAttached(typeof(Collection<VisualStateGroup>), null);

        public static Collection<VisualStateGroup> GetVisualStateGroups(FrameworkElement obj)
        {
            var groups = (Collection<VisualStateGroup>)obj.GetValue(VisualStateGroupsProperty);
            if (groups == null)
            {
                groups = new Collection<VisualStateGroup>();
                obj.SetValue(VisualStateGroupsProperty, groups);
            }
            return groups;
        }

        public static bool GoToState(Controls.Control control, string stateName, bool useTransitions)
        {
            var root = VisualTreeRoot(control);
            if (root == null)
            {
                return false;
            }
            foreach (var group in GetVisualStateGroups(root))
            {
                var state = group.States.FirstOrDefault(s => s.Name == stateName);
                if (state != null)
                {
                    if (group.CurrentState != null && group.CurrentState.Storyboard != null)
                    {
                        group.CurrentState.Storyboard.Stop();
                    }
                    group.CurrentState = state;
                    if (state.Storyboard != null)
                    {
                        state.Storyboard.Begin(control);
                    }
                    return true;
                }
            }
            return false;
        }

        private static FrameworkElement VisualTreeRoot(Controls.Control control)
        {
            // A ContentControl's state groups are read here from the root of its Content;
            // Silverlight reads them from the root of the control's template.
            var content = control as Controls.ContentControl;
            if (content != null)
            {
                return content.Content as FrameworkElement;
            }
            var user = control as Controls.UserControl;
            return user == null ? null : user.Content as FrameworkElement;
        }
    }

    [ContentProperty("States")]
    public class VisualStateGroup : DependencyObject
    {
        public string Name { get; set; }

        public Collection<VisualState> States { get; } = new Collection<VisualState>();

        internal VisualState CurrentState { get; set; }
    }

    [ContentProperty("Storyboard")]
    public class VisualState : DependencyObject
    {
        public string Name { get; set; }

        public Storyboard Storyboard { get; set; }
    }
}
