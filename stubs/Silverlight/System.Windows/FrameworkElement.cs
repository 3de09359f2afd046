// Stand-in for Silverlight's FrameworkElement: the element tree (parent, children, data context
// flowing down to the children, resources, names of a loaded view, Loaded/Unloaded) and the layout
// properties, which are kept but never measured.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Input;

namespace System.Windows
{
    public class FrameworkElement : UIElement
    {
        private object dataContext;
        private bool hasDataContext;
        private bool isLoaded;
        private bool templateApplied;
        private Style style;
        private List<BindingExpression> bindings;

        public DependencyObject Parent { get; private set; }

        public string Name { get; set; }

        public ResourceDictionary Resources { get; } = new ResourceDictionary();

        public double Width { get; set; } = double.NaN;

        public double Height { get; set; } = double.NaN;

        public Thickness Margin { get; set; }

        public HorizontalAlignment HorizontalAlignment { get; set; } = HorizontalAlignment.Stretch;

        public VerticalAlignment VerticalAlignment { get; set; } = VerticalAlignment.Stretch;

        public Cursor Cursor { get; set; }

        /// <summary>Setting a style sets the properties its setters name.</summary>
        public Style Style
        {
            get { return style; }
            set
            {
                style = value;
                if (value != null)
                {
                    value.ApplyTo(this);
                }
            }
        }

        /// <summary>The element's own data context, or else its parent's.</summary>
        public object DataContext
        {
            get
            {
                if (hasDataContext)
                {
                    return dataContext;
                }
                var parent = Parent as FrameworkElement;
                return parent == null ? null : parent.DataContext;
            }
            set
            {
                dataContext = value;
                hasDataContext = true;
                OnDataContextChanged();
            }
        }

        public event RoutedEventHandler Loaded;

        public event RoutedEventHandler Unloaded;

        /// <summary>Finds a named element of the view this element belongs to.</summary>
        public object FindName(string name)
        {
            for (var element = this; element != null; element = element.Parent as FrameworkElement)
            {
                if (element.NameScope != null)
                {
                    object found;
                    return element.NameScope.TryGetValue(name, out found) ? found : null;
                }
            }
            return null;
        }

        public virtual void OnApplyTemplate()
        {
        }

        /// <summary>The names registered when a view was built on this element.</summary>
        internal Dictionary<string, object> NameScope { get; set; }

        /// <summary>The elements this one shows: content, child, children, items or rows.</summary>
        internal virtual IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return Enumerable.Empty<FrameworkElement>(); }
        }

        internal void AddLogicalChild(object child)
        {
            var element = child as FrameworkElement;
            if (element == null)
            {
                return;
            }
            element.Parent = this;
            element.OnInheritedDataContextChanged();
            if (isLoaded)
            {
                element.Load();
            }
        }

        internal void RemoveLogicalChild(object child)
        {
            var element = child as FrameworkElement;
            if (element == null || element.Parent != this)
            {
                return;
            }
            element.Parent = null;
            element.Unload();
            element.OnInheritedDataContextChanged();
        }

        /// <summary>Replaces the shown content: an element itself, or else the template built for the content.</summary>
        internal FrameworkElement ShowContent(FrameworkElement shown, object content, DataTemplate template)
        {
            RemoveLogicalChild(shown);
            var element = content as FrameworkElement;
            if (element == null && content != null && template != null)
            {
                element = (FrameworkElement)template.LoadContent();
                element.DataContext = content;
            }
            AddLogicalChild(element);
            return element;
        }

        internal void Load()
        {
            if (isLoaded)
            {
                return;
            }
            isLoaded = true;
            // OnApplyTemplate runs once, at the first load, for every Control whether or not it
            // has a template; Silverlight calls it only when a control template is applied to the
            // control.
            if (!templateApplied && this is Controls.Control)
            {
                templateApplied = true;
                OnApplyTemplate();
            }
            if (Loaded != null)
            {
                Loaded(this, new RoutedEventArgs());
            }
            foreach (var child in LogicalChildren.ToList())
            {
                child.Load();
            }
        }

        private void Unload()
        {
            if (!isLoaded)
            {
                return;
            }
            isLoaded = false;
            if (Unloaded != null)
            {
                Unloaded(this, new RoutedEventArgs());
            }
            foreach (var child in LogicalChildren.ToList())
            {
                child.Unload();
            }
        }

        internal void AddBinding(PropertyInfo property, Binding binding)
        {
            if (bindings == null)
            {
                bindings = new List<BindingExpression>();
            }
            var expression = new BindingExpression(this, property, binding);
            bindings.Add(expression);
            expression.Refresh();
        }

        /// <summary>Called by a control when a person changes one of its values: a two-way binding writes it back.</summary>
        internal void OnValueChanged(string propertyName)
        {
            if (bindings != null)
            {
                foreach (var expression in bindings.Where(b => b.Property.Name == propertyName))
                {
                    expression.UpdateSource();
                }
            }
        }

        private void OnDataContextChanged()
        {
            if (bindings != null)
            {
                foreach (var expression in bindings.Where(b => b.Property.Name != "DataContext").ToList())
                {
                    expression.Refresh();
                }
            }
            foreach (var child in LogicalChildren.ToList())
            {
                child.OnInheritedDataContextChanged();
            }
        }

        internal void OnInheritedDataContextChanged()
        {
            var own = bindings == null ? null : bindings.FirstOrDefault(b => b.Property.Name == "DataContext");
            if (own != null)
            {
                own.Refresh();
            }
            else if (!hasDataContext)
            {
                OnDataContextChanged();
            }
        }
    }
}
