// Replacement for jSLCore's jSecurityBinding, written from its callers (src/Security/SecurityBinding.cs
// and the views): an element that holds one in its Resources under the key
// "ServiceSecurityBinding" is shown only to a user who has the permission; with an
// ElementPropertyPath, that property of the element takes whether the user has it instead (through
// the Converter, if one is set). The bindings are applied when a page or a dialog is shown, on
// Bind(), after a DoWork completion, and at sign-in and sign-out. A grid's action column holds its
// binding the same way.
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using jSLCore.Client.Presentation.Authorization;
using jSLCore.Client.Presentation.Wpf.TelerikSupport.Selection;

namespace jSLCore.Client.Presentation.jBinding
{
    public class jSecurityBinding
    {
        private const string Key = "ServiceSecurityBinding";

        public jSecurityBinding()
        {
        }

        public jSecurityBinding(int permission)
        {
            Permission = permission;
        }

        public jSecurityBinding(string elementPropertyPath, int permission)
        {
            ElementPropertyPath = elementPropertyPath;
            Permission = permission;
        }

        /// <summary>The permission's number; with none, everybody has it.</summary>
        public int? Permission { get; set; }

        /// <summary>The element's property that takes whether the user has the permission; with none, its Visibility.</summary>
        public string ElementPropertyPath { get; set; }

        public IValueConverter Converter { get; set; }

        /// <summary>Applies the bindings of the element and of every element it shows.</summary>
        internal static void Apply(FrameworkElement root)
        {
            var binding = root.Resources[Key] as jSecurityBinding;
            if (binding != null)
            {
                binding.ApplyTo(root);
            }
            var grid = root as jSLRadGrid;
            if (grid != null)
            {
                foreach (var column in grid.Columns.OfType<jSLRadGridButtonColumn>().Where(c => c.Resources[Key] is jSecurityBinding))
                {
                    ((jSecurityBinding)column.Resources[Key]).ApplyTo(column);
                }
            }
            foreach (var child in root.LogicalChildren.ToList())
            {
                Apply(child);
            }
        }

        private void ApplyTo(object target)
        {
            var allowed = Permission == null || jSecurity.HasPermission(Permission.Value);
            if (ElementPropertyPath == null)
            {
                ((UIElement)target).Visibility = allowed ? Visibility.Visible : Visibility.Collapsed;
                return;
            }
            var property = XamlLoader.FindProperty(target.GetType(), ElementPropertyPath);
            var value = Converter == null ? allowed : Converter.Convert(allowed, property.PropertyType, null, CultureInfo.CurrentCulture);
            property.SetValue(target, XamlLoader.ConvertValue(value, property.PropertyType));
        }
    }
}
