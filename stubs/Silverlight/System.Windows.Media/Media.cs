// Stand-in for Silverlight's System.Windows.Media, .Imaging and .Shapes: brushes and colours,
// images and shapes as plain values (nothing is drawn), and VisualTreeHelper, through which a host
// walks the elements on the screen.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Controls.Primitives;

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }

        public byte R { get; set; }

        public byte G { get; set; }

        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        public override string ToString()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }
    }

    public static class Colors
    {
        public static Color Black { get; } = Color.FromArgb(255, 0, 0, 0);

        public static Color White { get; } = Color.FromArgb(255, 255, 255, 255);

        public static Color Transparent { get; } = Color.FromArgb(0, 255, 255, 255);

        public static Color Gray { get; } = Color.FromArgb(255, 128, 128, 128);

        public static Color Orange { get; } = Color.FromArgb(255, 255, 165, 0);
    }

    public abstract class Brush : DependencyObject
    {
    }

    public sealed class SolidColorBrush : Brush
    {
        public SolidColorBrush()
        {
        }

        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }

        public override string ToString()
        {
            return Color.ToString();
        }
    }

    public enum Stretch
    {
        None,
        Uniform
    }

    /// <summary>Paints a MediaElement's video; nothing is painted here.</summary>
    public sealed class VideoBrush : Brush
    {
        public Stretch Stretch { get; set; }

        public void SetSource(System.Windows.Controls.MediaElement source)
        {
        }
    }

    public abstract class ImageSource : DependencyObject
    {
    }

    public static class VisualTreeHelper
    {
        /// <summary>The number of elements the element shows: content, child, children, items or rows.</summary>
        public static int GetChildrenCount(DependencyObject reference)
        {
            var element = reference as FrameworkElement;
            return element == null ? 0 : element.LogicalChildren.Count();
        }

        public static DependencyObject GetChild(DependencyObject reference, int childIndex)
        {
            return ((FrameworkElement)reference).LogicalChildren.ElementAt(childIndex);
        }

        /// <summary>The popups open on the plug-in, the last opened on top.</summary>
        public static IEnumerable<Popup> GetOpenPopups()
        {
            return Application.Current.OpenPopups.ToList();
        }
    }
}

namespace System.Windows.Media.Imaging
{
    /// <summary>An image from an address or from a stream of its bytes; it is never decoded.</summary>
    public sealed class BitmapImage : ImageSource
    {
        public BitmapImage()
        {
        }

        public BitmapImage(Uri uriSource)
        {
            UriSource = uriSource;
        }

        public Uri UriSource { get; set; }

        private long length;

        public void SetSource(Stream streamSource)
        {
            var bytes = new MemoryStream();
            streamSource.CopyTo(bytes);
            length = bytes.Length;
        }

        public override string ToString()
        {
            return UriSource == null ? string.Format("image of {0} bytes", length) : UriSource.ToString();
        }
    }
}

namespace System.Windows.Shapes
{
    using System.Windows.Media;

    public abstract class Shape : FrameworkElement
    {
        public Brush Fill { get; set; }

        public Brush Stroke { get; set; }

        public double StrokeThickness { get; set; }
    }

    public sealed class Rectangle : Shape
    {
    }

    public sealed class Path : Shape
    {
        /// <summary>The path's geometry, kept as its markup text.</summary>
        public string Data { get; set; }
    }
}
