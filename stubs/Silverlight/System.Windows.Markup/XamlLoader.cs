// Stand-in for Silverlight's XAML parser (behind Application.LoadComponent): builds the elements of
// a view embedded in its assembly under its pack-URI path ("/Assembly;component/Forms/X.xaml" is the
// resource "Forms/X.xaml"). It sets attribute values converted to the property's type, fills
// content, children, items and property elements, sets attached properties, registers x:Name for
// FindName, wires events to the root's methods by name, and resolves {StaticResource} and {Binding}.
// There is no layout and no rendering.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Media;
using System.Xml.Linq;

namespace System.Windows.Markup
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class XamlParseException : Exception
    {
        public XamlParseException(string message)
            : base(message)
        {
        }
    }

    internal sealed class XamlLoader
    {
        private const string Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private const string Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";
        private const string Telerik = "http://schemas.telerik.com/2008/xaml/presentation";
        private const string Sdk = "http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk";

        private static readonly string[] PresentationNamespaces =
        {
            "System.Windows", "System.Windows.Controls", "System.Windows.Controls.Primitives", "System.Windows.Media",
            "System.Windows.Media.Animation", "System.Windows.Media.Imaging", "System.Windows.Shapes"
        };

        private static readonly string[] TelerikNamespaces = { "Telerik.Windows.Controls" };

        private static readonly string[] SdkNamespaces = { "System.Windows.Controls" };

        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        private readonly Assembly assembly;
        private readonly string folder;
        private readonly object component;
        private readonly List<object> scope;
        private readonly Dictionary<string, object> names = new Dictionary<string, object>();

        private XamlLoader(Assembly assembly, string folder, object component, List<object> scope)
        {
            this.assembly = assembly;
            this.folder = folder;
            this.component = component;
            this.scope = scope;
        }

        /// <summary>Builds the XAML embedded under the pack URI on the given root object.</summary>
        public static void LoadComponent(object component, Uri uri)
        {
            var assembly = component.GetType().Assembly;
            var path = Locate(uri, string.Empty, ref assembly);
            var stream = assembly.GetManifestResourceStream(path);
            if (stream == null)
            {
                throw new XamlParseException("No XAML is embedded as " + path + " in " + assembly.GetName().Name);
            }
            XDocument document;
            using (stream)
            {
                document = XDocument.Load(stream);
            }
            var folder = path.Contains('/') ? path.Substring(0, path.LastIndexOf('/') + 1) : string.Empty;
            var loader = new XamlLoader(assembly, folder, component, new List<object>());
            loader.Build(document.Root, component);
            var element = component as FrameworkElement;
            if (element != null)
            {
                element.NameScope = loader.names;
            }
        }

        /// <summary>The resource name of a pack URI, "/Assembly;component/Path", or of a path relative to the current folder.</summary>
        private static string Locate(Uri uri, string folder, ref Assembly assembly)
        {
            var text = uri.OriginalString;
            var marker = text.IndexOf(";component/", StringComparison.Ordinal);
            if (text.StartsWith("/") && marker > 0)
            {
                var name = text.Substring(1, marker - 1);
                assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name) ?? Assembly.Load(name);
                return text.Substring(marker + ";component/".Length);
            }
            return folder + text;
        }

        private object Build(XElement element, object instance)
        {
            var type = instance == null ? ResolveType(element.Name) : instance.GetType();
            if (instance == null)
            {
                if (type.IsEnum)
                {
                    return ConvertString(element.Value.Trim(), type);
                }
                instance = Activator.CreateInstance(type);
            }
            var template = instance as DataTemplate;
            if (template != null)
            {
                var content = element.Elements().Single();
                var captured = scope.ToList();
                template.Build = () =>
                {
                    var loader = new XamlLoader(assembly, folder, component, captured.ToList());
                    var root = loader.Build(content, null);
                    ((FrameworkElement)root).NameScope = loader.names;
                    return root;
                };
                return template;
            }
            scope.Add(instance);
            foreach (var attribute in element.Attributes())
            {
                ApplyAttribute(instance, attribute);
            }
            foreach (var node in element.Nodes())
            {
                var child = node as XElement;
                if (child != null && child.Name.LocalName.Contains('.'))
                {
                    ApplyPropertyElement(instance, child);
                }
                else if (child != null)
                {
                    AddContent(instance, Build(child, null), child);
                }
                else if (node is XText && ((XText)node).Value.Trim().Length > 0)
                {
                    AddContent(instance, ((XText)node).Value.Trim(), null);
                }
            }
            scope.RemoveAt(scope.Count - 1);
            return instance;
        }

        private void ApplyAttribute(object instance, XAttribute attribute)
        {
            var name = attribute.Name.LocalName;
            var ns = attribute.Name.NamespaceName;
            if (attribute.IsNamespaceDeclaration)
            {
                return;
            }
            if (ns == Xaml)
            {
                if (name == "Name")
                {
                    Register(instance, attribute.Value);
                }
                return;
            }
            if (name.Contains('.'))
            {
                SetAttached(instance, ns.Length == 0 ? attribute.Parent.GetDefaultNamespace() : attribute.Name.Namespace, name, attribute.Value, attribute.Parent);
                return;
            }
            if (ns.Length != 0)
            {
                return;
            }
            var type = instance.GetType();
            var evt = type.GetEvent(name);
            if (evt != null)
            {
                WireEvent(instance, evt, attribute.Value);
                return;
            }
            var property = FindProperty(type, name);
            if (property == null)
            {
                throw new XamlParseException(type.Name + " has no property or event " + name);
            }
            SetFromText(instance, property, attribute.Value, attribute.Parent);
        }

        private void Register(object instance, string name)
        {
            names[name] = instance;
            var property = FindProperty(instance.GetType(), "Name");
            if (property != null && property.CanWrite && property.PropertyType == typeof(string))
            {
                property.SetValue(instance, name);
            }
        }

        private void WireEvent(object instance, EventInfo evt, string handlerName)
        {
            for (var type = component.GetType(); type != null; type = type.BaseType)
            {
                foreach (var method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Where(m => m.Name == handlerName))
                {
                    var handler = Delegate.CreateDelegate(evt.EventHandlerType, component, method, false);
                    if (handler != null)
                    {
                        evt.AddEventHandler(instance, handler);
                        return;
                    }
                }
            }
            throw new XamlParseException(component.GetType().Name + " has no handler " + handlerName + " for " + evt.Name);
        }

        private void SetFromText(object instance, PropertyInfo property, string text, XElement context)
        {
            if (text.StartsWith("{"))
            {
                var value = Extension(text, context);
                var binding = value as Binding;
                if (binding != null && !typeof(Binding).IsAssignableFrom(property.PropertyType))
                {
                    var element = instance as FrameworkElement;
                    if (element == null)
                    {
                        throw new XamlParseException("A binding needs an element as its target, not " + instance.GetType().Name);
                    }
                    element.AddBinding(property, binding);
                    return;
                }
                property.SetValue(instance, ConvertValue(value, property.PropertyType));
                return;
            }
            if (instance is ResourceDictionary && property.Name == "Source")
            {
                var owner = assembly;
                var path = Locate(new Uri(text, UriKind.RelativeOrAbsolute), folder, ref owner);
                text = "/" + owner.GetName().Name + ";component/" + path;
            }
            if (property.PropertyType == typeof(Type))
            {
                var colon = text.IndexOf(':');
                var ns = colon < 0 ? context.GetDefaultNamespace() : context.GetNamespaceOfPrefix(text.Substring(0, colon));
                property.SetValue(instance, ResolveType(ns + text.Substring(colon + 1)));
                return;
            }
            property.SetValue(instance, ConvertString(text, property.PropertyType));
        }

        private void SetAttached(object instance, XNamespace ns, string name, string text, XElement context)
        {
            var dot = name.IndexOf('.');
            var owner = ResolveType(ns + name.Substring(0, dot));
            var field = owner.GetField(name.Substring(dot + 1) + "Property", BindingFlags.Public | BindingFlags.Static);
            if (field == null)
            {
                throw new XamlParseException(owner.Name + " has no attached property " + name.Substring(dot + 1));
            }
            var dp = (DependencyProperty)field.GetValue(null);
            // A {Binding} on an attached property is stored as the Binding object itself and never
            // evaluated, whereas Silverlight binds the property.
            var value = text.StartsWith("{") ? Extension(text, context) : ConvertString(text, dp.PropertyType);
            ((DependencyObject)instance).SetValue(dp, value);
        }

        private void ApplyPropertyElement(object instance, XElement element)
        {
            var dot = element.Name.LocalName.IndexOf('.');
            var owner = ResolveType(element.Name.Namespace + element.Name.LocalName.Substring(0, dot));
            var name = element.Name.LocalName.Substring(dot + 1);
            var property = owner.IsInstanceOfType(instance) ? FindProperty(instance.GetType(), name) : null;
            if (property == null)
            {
                // An attached collection, as VisualStateManager.VisualStateGroups: filled through its Get method.
                var getter = owner.GetMethod("Get" + name, BindingFlags.Public | BindingFlags.Static);
                if (getter == null)
                {
                    throw new XamlParseException(owner.Name + " has no property " + name);
                }
                var list = (IList)getter.Invoke(null, new[] { instance });
                foreach (var child in element.Elements())
                {
                    list.Add(Build(child, null));
                }
                return;
            }
            var current = property.GetValue(instance);
            foreach (var child in element.Elements())
            {
                var value = Build(child, null);
                if (current is ResourceDictionary)
                {
                    AddResource((ResourceDictionary)current, value, child);
                }
                else if (current is IList)
                {
                    ((IList)current).Add(value);
                }
                else
                {
                    property.SetValue(instance, ConvertValue(value, property.PropertyType));
                }
            }
        }

        private void AddContent(object instance, object value, XElement element)
        {
            if (instance is ResourceDictionary)
            {
                AddResource((ResourceDictionary)instance, value, element);
                return;
            }
            var attribute = instance.GetType().GetCustomAttribute<ContentPropertyAttribute>(true);
            if (attribute == null)
            {
                throw new XamlParseException(instance.GetType().Name + " takes no content");
            }
            var property = FindProperty(instance.GetType(), attribute.Name);
            var list = property.GetValue(instance) as IList;
            if (list != null)
            {
                list.Add(value);
            }
            else
            {
                property.SetValue(instance, ConvertValue(value, property.PropertyType));
            }
        }

        private static void AddResource(ResourceDictionary dictionary, object value, XElement element)
        {
            var key = element == null ? null : (string)element.Attribute(XName.Get("Key", Xaml));
            if (key == null && value is ResourceDictionary)
            {
                dictionary.MergedDictionaries.Add((ResourceDictionary)value);
            }
            else if (key == null)
            {
                throw new XamlParseException("A resource needs an x:Key: " + element);
            }
            else
            {
                dictionary.Add(key, value);
            }
        }

        /// <summary>The value of a markup extension: {StaticResource key} or {Binding ...}.</summary>
        private object Extension(string text, XElement context)
        {
            var body = text.Substring(1, text.Length - 2).Trim();
            var space = body.IndexOf(' ');
            var kind = space < 0 ? body : body.Substring(0, space);
            string positional = null;
            var named = new Dictionary<string, string>();
            foreach (var part in SplitArguments(space < 0 ? string.Empty : body.Substring(space + 1)))
            {
                var equals = part.IndexOf('=');
                if (equals < 0)
                {
                    positional = part;
                }
                else
                {
                    named[part.Substring(0, equals).Trim()] = part.Substring(equals + 1).Trim();
                }
            }
            switch (kind)
            {
                case "StaticResource":
                    return FindResource(positional);
                case "Binding":
                    var binding = new Binding(positional);
                    foreach (var pair in named)
                    {
                        var value = pair.Value.StartsWith("{") ? Extension(pair.Value, context) : pair.Value;
                        switch (pair.Key)
                        {
                            case "Mode":
                                binding.Mode = (BindingMode)Enum.Parse(typeof(BindingMode), (string)value);
                                break;
                            case "Converter":
                                binding.Converter = (IValueConverter)value;
                                break;
                            // Only Mode and Converter are read. Silverlight's Binding also takes
                            // Path=, ElementName, ConverterParameter and others, which throw here.
                            default:
                                throw new XamlParseException("Binding has no " + pair.Key);
                        }
                    }
                    return binding;
                // Only StaticResource and Binding are known here. Silverlight's parser also takes
                // TemplateBinding, RelativeSource and x:Null, which throw here.
                default:
                    throw new XamlParseException("Unknown markup extension " + text);
            }
        }

        private static IEnumerable<string> SplitArguments(string text)
        {
            var depth = 0;
            var start = 0;
            for (var i = 0; i <= text.Length; i++)
            {
                if (i == text.Length || (text[i] == ',' && depth == 0))
                {
                    var part = text.Substring(start, i - start).Trim();
                    if (part.Length > 0)
                    {
                        yield return part;
                    }
                    start = i + 1;
                }
                else if (text[i] == '{')
                {
                    depth++;
                }
                else if (text[i] == '}')
                {
                    depth--;
                }
            }
        }

        /// <summary>A resource of the elements being built (innermost first), else of the application.</summary>
        private object FindResource(string key)
        {
            for (var i = scope.Count - 1; i >= 0; i--)
            {
                var dictionary = scope[i] as ResourceDictionary ?? (scope[i] is FrameworkElement ? ((FrameworkElement)scope[i]).Resources : null);
                var value = dictionary == null ? null : dictionary[key];
                if (value != null)
                {
                    return value;
                }
            }
            var found = Application.Current == null ? null : Application.Current.Resources[key];
            if (found == null)
            {
                throw new XamlParseException("Cannot find a resource with the key " + key);
            }
            return found;
        }

        private Type ResolveType(XName name)
        {
            var ns = name.NamespaceName;
            string[] clrNamespaces;
            IEnumerable<Assembly> assemblies;
            if (ns == Presentation || ns == Telerik || ns == Sdk)
            {
                clrNamespaces = ns == Presentation ? PresentationNamespaces : ns == Telerik ? TelerikNamespaces : SdkNamespaces;
                assemblies = new[] { typeof(XamlLoader).Assembly };
            }
            else if (ns.StartsWith("clr-namespace:"))
            {
                // Only the CLR namespace is used: the ;assembly= part is dropped. The type is
                // sought in the view's assembly and then in every loaded assembly, whereas
                // Silverlight loads the named assembly.
                clrNamespaces = new[] { ns.Substring("clr-namespace:".Length).Split(';')[0] };
                assemblies = new[] { assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies());
            }
            else
            {
                throw new XamlParseException("Unknown XML namespace " + ns + " of " + name.LocalName);
            }
            Type type;
            lock (types)
            {
                if (!types.TryGetValue(name.ToString(), out type))
                {
                    type = clrNamespaces.SelectMany(n => assemblies.Select(a => a.GetType(n + "." + name.LocalName))).FirstOrDefault(t => t != null);
                    types[name.ToString()] = type;
                }
            }
            if (type == null)
            {
                throw new XamlParseException("Unknown element " + name.LocalName + " in " + ns);
            }
            return type;
        }

        /// <summary>The property of that name declared nearest to the type (a property a subclass hides wins).</summary>
        internal static PropertyInfo FindProperty(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null)
                {
                    return property;
                }
            }
            return null;
        }

        internal static void SetProperty(object target, string name, object value)
        {
            var property = FindProperty(target.GetType(), name);
            if (property == null)
            {
                throw new XamlParseException(target.GetType().Name + " has no property " + name);
            }
            property.SetValue(target, ConvertValue(value, property.PropertyType));
        }

        /// <summary>A value made fit for a property of the given type (a binding's or a setter's value).</summary>
        internal static object ConvertValue(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
            {
                return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            if (value is string)
            {
                return ConvertString((string)value, type);
            }
            if (type == typeof(string))
            {
                return value.ToString();
            }
            if (target.IsEnum)
            {
                return Enum.ToObject(target, value);
            }
            if (value is IConvertible && (target.IsPrimitive || target == typeof(decimal)))
            {
                return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            }
            return value;
        }

        /// <summary>An attribute's text converted to the property's type.</summary>
        private static object ConvertString(string text, Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
            {
                return text.Length == 0 ? null : ConvertString(text, underlying);
            }
            if (type == typeof(string) || type == typeof(object))
            {
                return text;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, text, true);
            }
            if (type.IsPrimitive || type == typeof(decimal))
            {
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            if (type == typeof(TimeSpan))
            {
                return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
            }
            if (type == typeof(Uri))
            {
                return new Uri(text, UriKind.RelativeOrAbsolute);
            }
            if (type == typeof(Thickness))
            {
                var v = text.Split(',', ' ').Where(p => p.Length > 0).Select(p => double.Parse(p, CultureInfo.InvariantCulture)).ToArray();
                // With two values, left and right take the first and top and bottom take the
                // second. Four values "1,2,3,4" give 1,2,1,2 here, whereas Silverlight gives left
                // 1, top 2, right 3, bottom 4.
                return v.Length == 1 ? new Thickness(v[0]) : new Thickness(v[0], v[1], v[0], v[1]);
            }
            if (type == typeof(GridLength))
            {
                if (text == "Auto")
                {
                    return new GridLength(1, GridUnitType.Auto);
                }
                if (text.EndsWith("*"))
                {
                    return new GridLength(text == "*" ? 1 : double.Parse(text.TrimEnd('*'), CultureInfo.InvariantCulture), GridUnitType.Star);
                }
                return new GridLength(double.Parse(text, CultureInfo.InvariantCulture), GridUnitType.Pixel);
            }
            if (type == typeof(Color))
            {
                return ParseColor(text);
            }
            if (typeof(Brush).IsAssignableFrom(type))
            {
                return new SolidColorBrush(ParseColor(text));
            }
            throw new XamlParseException("Cannot convert '" + text + "' to " + type.Name);
        }

        private static Color ParseColor(string text)
        {
            if (text.StartsWith("#"))
            {
                var hex = text.Substring(1);
                // The digits are read as one 32-bit number with alpha in the top byte. Six digits
                // such as "#FF0000" give 0x00FF0000, which is alpha 0 and a transparent colour,
                // whereas Silverlight reads #RRGGBB as opaque.
                var argb = uint.Parse(hex, NumberStyles.HexNumber);
                return Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
            }
            // Only the names declared as properties of this program's Colors are known here,
            // whereas Silverlight's parser also accepts named colours beyond those its Colors
            // class lists.
            var named = typeof(Colors).GetProperty(text, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            if (named == null)
            {
                throw new XamlParseException("Unknown colour " + text);
            }
            return (Color)named.GetValue(null);
        }
    }
}
