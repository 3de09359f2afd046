// Stand-in for Silverlight's ResourceDictionary, Style, Setter and DataTemplate: keyed resources
// (with dictionaries merged in, or loaded from a view's XAML by Source), styles that set
// properties, and templates that build their elements anew for each item they show.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Markup;

namespace System.Windows
{
    public class ResourceDictionary : DependencyObject
    {
        private readonly Dictionary<object, object> items = new Dictionary<object, object>();
        private Uri source;

        public Collection<ResourceDictionary> MergedDictionaries { get; } = new Collection<ResourceDictionary>();

        /// <summary>Setting it loads the resources of the XAML file embedded under that pack URI.</summary>
        public Uri Source
        {
            get { return source; }
            set
            {
                source = value;
                XamlLoader.LoadComponent(this, value);
            }
        }

        /// <summary>The resource under the key, looked up in this dictionary, then in the merged ones (last first); null when none.</summary>
        public object this[object key]
        {
            get
            {
                object value;
                if (items.TryGetValue(key, out value))
                {
                    return value;
                }
                return MergedDictionaries.Reverse().Select(d => d[key]).FirstOrDefault(v => v != null);
            }
            set { items[key] = value; }
        }

        public void Add(object key, object value)
        {
            items[key] = value;
        }
    }

    [ContentProperty("Setters")]
    public class Style : DependencyObject
    {
        public Type TargetType { get; set; }

        public Collection<Setter> Setters { get; } = new Collection<Setter>();

        internal void ApplyTo(FrameworkElement element)
        {
            foreach (var setter in Setters)
            {
                XamlLoader.SetProperty(element, setter.Property, setter.Value);
            }
        }
    }

    public class Setter : DependencyObject
    {
        /// <summary>The name of the property the setter sets.</summary>
        public string Property { get; set; }

        public object Value { get; set; }
    }

    public class DataTemplate : DependencyObject
    {
        internal Func<object> Build { get; set; }

        /// <summary>Builds a new copy of the template's elements.</summary>
        public DependencyObject LoadContent()
        {
            return (DependencyObject)Build();
        }
    }
}
