// Stand-in for Silverlight's basic controls and panels: plain objects with the properties, events
// and content that the program and its views use. A host or a test clicks a button with
// ButtonBase.RaiseClick and types by setting Text, Password or Value, as a person's typing would
// (Text and Value raise their change events).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        private bool isEnabled = true;

        /// <summary>
        /// This is only this control's own flag, so a disabled enclosing control does not make it
        /// read false, unlike Silverlight, where IsEnabled follows a disabled parent. RaiseClick
        /// walks the parents to make up for this.
        /// </summary>
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled != value)
                {
                    isEnabled = value;
                    if (IsEnabledChanged != null)
                    {
                        IsEnabledChanged(this, new DependencyPropertyChangedEventArgs(value));
                    }
                }
            }
        }

        public event DependencyPropertyChangedEventHandler IsEnabledChanged;

        public Brush Foreground { get; set; }

        public Brush Background { get; set; }

        public HorizontalAlignment HorizontalContentAlignment { get; set; }

        public VerticalAlignment VerticalContentAlignment { get; set; }

        /// <summary>
        /// This always returns true and moves no focus, unlike Silverlight, which returns false
        /// when the control cannot take focus.
        /// </summary>
        public bool Focus()
        {
            return true;
        }

        /// <summary>Controls have no templates here, so there is no template part to find.</summary>
        protected DependencyObject GetTemplateChild(string childName)
        {
            return null;
        }
    }

    [ContentProperty("Content")]
    public class ContentControl : Control
    {
        private object content;
        private DataTemplate contentTemplate;
        private FrameworkElement shown;

        public object Content
        {
            get { return content; }
            set
            {
                content = value;
                shown = ShowContent(shown, content, contentTemplate);
            }
        }

        public DataTemplate ContentTemplate
        {
            get { return contentTemplate; }
            set
            {
                contentTemplate = value;
                shown = ShowContent(shown, content, contentTemplate);
            }
        }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return shown == null ? Enumerable.Empty<FrameworkElement>() : new[] { shown }; }
        }
    }

    [ContentProperty("Content")]
    public class ContentPresenter : FrameworkElement
    {
        private object content;
        private FrameworkElement shown;

        public object Content
        {
            get { return content; }
            set
            {
                content = value;
                shown = ShowContent(shown, content, null);
            }
        }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return shown == null ? Enumerable.Empty<FrameworkElement>() : new[] { shown }; }
        }
    }

    [ContentProperty("Content")]
    public class UserControl : Control
    {
        private UIElement content;

        public UIElement Content
        {
            get { return content; }
            set
            {
                RemoveLogicalChild(content);
                content = value;
                AddLogicalChild(content);
            }
        }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return content is FrameworkElement ? new[] { (FrameworkElement)content } : Enumerable.Empty<FrameworkElement>(); }
        }
    }

    [ContentProperty("Children")]
    public class Panel : FrameworkElement
    {
        public Panel()
        {
            Children = new UIElementCollection(this);
        }

        public UIElementCollection Children { get; }

        public Brush Background { get; set; }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return Children.OfType<FrameworkElement>(); }
        }
    }

    public sealed class UIElementCollection : Collection<UIElement>
    {
        private readonly FrameworkElement owner;

        internal UIElementCollection(FrameworkElement owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, UIElement item)
        {
            base.InsertItem(index, item);
            owner.AddLogicalChild(item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            owner.RemoveLogicalChild(item);
        }

        protected override void ClearItems()
        {
            var items = this.ToList();
            base.ClearItems();
            foreach (var item in items)
            {
                owner.RemoveLogicalChild(item);
            }
        }
    }

    /// <summary>
    /// This arranges nothing: row and column definitions and the attached Row, Column and
    /// ColumnSpan are only stored, and children are listed in the order they were added.
    /// </summary>
    public class Grid : Panel
    {
        public static readonly DependencyProperty RowProperty = DependencyProperty.RegisterAttached(typeof(int), null);

        public static readonly DependencyProperty ColumnProperty = DependencyProperty.RegisterAttached(typeof(int), null);

        public static readonly DependencyProperty ColumnSpanProperty = DependencyProperty.RegisterAttached(typeof(int), new PropertyMetadata(1));

        public Collection<RowDefinition> RowDefinitions { get; } = new Collection<RowDefinition>();

        public Collection<ColumnDefinition> ColumnDefinitions { get; } = new Collection<ColumnDefinition>();
    }

    public class RowDefinition : DependencyObject
    {
        public GridLength Height { get; set; }
    }

    public class ColumnDefinition : DependencyObject
    {
        public GridLength Width { get; set; }
    }

    public enum Orientation
    {
        Vertical,
        Horizontal
    }

    public class StackPanel : Panel
    {
        public Orientation Orientation { get; set; }
    }

    [ContentProperty("Child")]
    public class Border : FrameworkElement
    {
        private UIElement child;

        public UIElement Child
        {
            get { return child; }
            set
            {
                RemoveLogicalChild(child);
                child = value;
                AddLogicalChild(child);
            }
        }

        public Brush BorderBrush { get; set; }

        public Thickness BorderThickness { get; set; }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return child is FrameworkElement ? new[] { (FrameworkElement)child } : Enumerable.Empty<FrameworkElement>(); }
        }
    }

    [ContentProperty("Child")]
    public class Viewbox : FrameworkElement
    {
        private UIElement child;

        public UIElement Child
        {
            get { return child; }
            set
            {
                RemoveLogicalChild(child);
                child = value;
                AddLogicalChild(child);
            }
        }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return child is FrameworkElement ? new[] { (FrameworkElement)child } : Enumerable.Empty<FrameworkElement>(); }
        }
    }

    [ContentProperty("Text")]
    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; } = string.Empty;

        public Brush Foreground { get; set; }

        public double FontSize { get; set; } = 11;

        public TextWrapping TextWrapping { get; set; }
    }

    /// <summary>
    /// Only two of Silverlight's four values are here; Hidden and Visible are missing.
    /// </summary>
    public enum ScrollBarVisibility
    {
        Disabled,
        Auto
    }

    /// <summary>Scrolls nothing: there is no viewport, so all of its content is shown.</summary>
    public class ScrollViewer : ContentControl
    {
        public ScrollBarVisibility VerticalScrollBarVisibility { get; set; }
    }

    public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);

    public class TextChangedEventArgs : RoutedEventArgs
    {
    }

    [ContentProperty("Text")]
    public class TextBox : Control
    {
        private string text = string.Empty;

        /// <summary>Setting it is typing: TextChanged is raised and a two-way binding takes the text.</summary>
        public string Text
        {
            get { return text; }
            set
            {
                value = value ?? string.Empty;
                if (text != value)
                {
                    text = value;
                    OnValueChanged("Text");
                    if (TextChanged != null)
                    {
                        TextChanged(this, new TextChangedEventArgs());
                    }
                }
            }
        }

        public event TextChangedEventHandler TextChanged;

        public bool AcceptsReturn { get; set; }

        public TextWrapping TextWrapping { get; set; }

        public ScrollBarVisibility VerticalScrollBarVisibility { get; set; }
    }

    public class PasswordBox : Control
    {
        private string password = string.Empty;

        /// <summary>Setting it is typing: a two-way binding takes the password.</summary>
        public string Password
        {
            get { return password; }
            set
            {
                value = value ?? string.Empty;
                if (password != value)
                {
                    password = value;
                    OnValueChanged("Password");
                }
            }
        }
    }

    public class Button : ButtonBase
    {
    }

    public class HyperlinkButton : ButtonBase
    {
    }

    public class CheckBox : ToggleButton
    {
    }

    public class Image : FrameworkElement
    {
        public ImageSource Source { get; set; }

        public Stretch Stretch { get; set; }
    }

    /// <summary>Plays nothing: the program only hands it to a VideoBrush.</summary>
    public class MediaElement : FrameworkElement
    {
    }

    public static class ToolTipService
    {
        public static readonly DependencyProperty ToolTipProperty = DependencyProperty.RegisterAttached(typeof(object), null);

        public static void SetToolTip(DependencyObject element, object value)
        {
            element.SetValue(ToolTipProperty, value);
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    public abstract class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        /// <summary>
        /// Stand-in: a person's click. Nothing happens while the button, or an element holding it, is
        /// disabled or collapsed, as a person could not click it then.
        /// </summary>
        public void RaiseClick()
        {
            for (FrameworkElement element = this; element != null; element = element.Parent as FrameworkElement)
            {
                var control = element as Control;
                if (element.Visibility == Visibility.Collapsed || (control != null && !control.IsEnabled))
                {
                    return;
                }
            }
            OnClick();
        }

        /// <summary>
        /// This raises Click only, whereas Silverlight's ButtonBase.OnClick also runs the button's
        /// Command.
        /// </summary>
        protected virtual void OnClick()
        {
            if (Click != null)
            {
                Click(this, new RoutedEventArgs());
            }
        }
    }

    public class ToggleButton : ButtonBase
    {
        private bool? isChecked = false;

        public bool? IsChecked
        {
            get { return isChecked; }
            set
            {
                if (isChecked != value)
                {
                    isChecked = value;
                    OnValueChanged("IsChecked");
                }
            }
        }

        /// <summary>A click turns the box over before Click is raised.</summary>
        protected override void OnClick()
        {
            // Checked turns unchecked, and unchecked or null turns checked. Silverlight goes from
            // null to false, and to null from checked when IsThreeState is set. No Checked,
            // Unchecked or Indeterminate events are raised here.
            IsChecked = IsChecked != true;
            base.OnClick();
        }
    }

    /// <summary>
    /// Shows its child, while open, on the plug-in's layer above the page
    /// (VisualTreeHelper.GetOpenPopups): the child is a root of its own, not an element of the tree
    /// the popup stands in, so it may even hold the element that holds the popup.
    /// </summary>
    [ContentProperty("Child")]
    public class Popup : FrameworkElement
    {
        public UIElement Child { get; set; }

        public bool IsOpen
        {
            get { return Application.Current.OpenPopups.Contains(this); }
            set
            {
                Application.Current.OpenPopups.Remove(this);
                if (value)
                {
                    Application.Current.OpenPopups.Add(this);
                }
            }
        }
    }

    /// <summary>A value within a range; setting Value raises ValueChanged as a person's drag would.</summary>
    public abstract class RangeBase : Control
    {
        private double value;

        public double Minimum { get; set; }

        public double Maximum { get; set; } = 1;

        /// <summary>
        /// Value is not clamped to Minimum and Maximum, unlike Silverlight's RangeBase, so a typed
        /// number outside the range is kept as given.
        /// </summary>
        public double Value
        {
            get { return value; }
            set
            {
                var old = this.value;
                if (old != value)
                {
                    this.value = value;
                    OnValueChanged("Value");
                    if (ValueChanged != null)
                    {
                        ValueChanged(this, new RoutedPropertyChangedEventArgs<double>(value));
                    }
                }
            }
        }

        public event RoutedPropertyChangedEventHandler<double> ValueChanged;
    }
}
