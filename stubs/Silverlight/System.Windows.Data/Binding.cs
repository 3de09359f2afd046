// Stand-in for Silverlight's data binding: a Binding from a path of the element's data context
// (through a converter if one is given) to one of the element's properties. It is evaluated again
// when the data context changes and when an object along the path raises PropertyChanged; a
// two-way binding also writes back what a person changes in the control.
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Markup;

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public enum BindingMode
    {
        /// <summary>
        /// Silverlight also has OneTime, which this stub lacks. OneWay is the first member, so a
        /// new Binding starts one-way, as in Silverlight.
        /// </summary>
        OneWay,
        TwoWay
    }

    public class Binding
    {
        public Binding(string path)
        {
            Path = new PropertyPath(path);
        }

        public PropertyPath Path { get; set; }

        public BindingMode Mode { get; set; }

        public IValueConverter Converter { get; set; }
    }

    /// <summary>One binding set on one property of an element.</summary>
    internal class BindingExpression
    {
        private readonly FrameworkElement target;
        private readonly Binding binding;
        private readonly List<Action> detach = new List<Action>();
        private object leafSource;
        private PropertyInfo leafProperty;
        private bool updatingTarget;

        public BindingExpression(FrameworkElement target, PropertyInfo property, Binding binding)
        {
            this.target = target;
            Property = property;
            this.binding = binding;
        }

        public PropertyInfo Property { get; }

        public void Refresh()
        {
            foreach (var action in detach)
            {
                action();
            }
            detach.Clear();
            leafSource = null;
            leafProperty = null;

            object value = Property.Name == "DataContext" ? ParentDataContext() : target.DataContext;
            var resolved = value != null;
            var path = binding.Path == null ? null : binding.Path.Path;
            // The path is split only on dots into property names. Indexers such as Items[0] and
            // attached-property paths, which Silverlight accepts, find no property here and leave
            // the target at its default.
            var segments = string.IsNullOrEmpty(path) ? new string[0] : path.Split('.');
            for (var i = 0; i < segments.Length && resolved; i++)
            {
                Listen(value, segments[i]);
                var property = XamlLoader.FindProperty(value.GetType(), segments[i]);
                if (property == null)
                {
                    resolved = false;
                    break;
                }
                leafSource = value;
                leafProperty = property;
                value = property.GetValue(value);
                resolved = value != null || i == segments.Length - 1;
            }

            object result = null;
            if (resolved)
            {
                if (binding.Converter != null)
                {
                    // The converter always gets a null parameter here, because this Binding has no
                    // ConverterParameter, unlike Silverlight's.
                    value = binding.Converter.Convert(value, Property.PropertyType, null, CultureInfo.CurrentCulture);
                }
                result = XamlLoader.ConvertValue(value, Property.PropertyType);
            }
            if (result != null && !Property.PropertyType.IsInstanceOfType(result))
            {
                result = null;
            }
            if (result == null && Property.PropertyType.IsValueType && Nullable.GetUnderlyingType(Property.PropertyType) == null)
            {
                result = Activator.CreateInstance(Property.PropertyType);
            }
            if (!Equals(Property.GetValue(target), result))
            {
                updatingTarget = true;
                try
                {
                    Property.SetValue(target, result);
                }
                finally
                {
                    updatingTarget = false;
                }
            }
        }

        public void UpdateSource()
        {
            if (updatingTarget || binding.Mode != BindingMode.TwoWay || leafProperty == null || !leafProperty.CanWrite)
            {
                return;
            }
            var value = Property.GetValue(target);
            if (binding.Converter != null)
            {
                value = binding.Converter.ConvertBack(value, leafProperty.PropertyType, null, CultureInfo.CurrentCulture);
            }
            leafProperty.SetValue(leafSource, XamlLoader.ConvertValue(value, leafProperty.PropertyType));
        }

        private object ParentDataContext()
        {
            var parent = target.Parent as FrameworkElement;
            return parent == null ? null : parent.DataContext;
        }

        private void Listen(object source, string propertyName)
        {
            var notifying = source as INotifyPropertyChanged;
            if (notifying == null)
            {
                return;
            }
            PropertyChangedEventHandler handler = (sender, e) =>
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == propertyName)
                {
                    Refresh();
                }
            };
            notifying.PropertyChanged += handler;
            detach.Add(() => notifying.PropertyChanged -= handler);
        }
    }
}

namespace System.Windows
{
    public sealed class PropertyPath
    {
        public PropertyPath(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}
