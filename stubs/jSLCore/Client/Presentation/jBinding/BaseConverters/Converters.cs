// Replacement for jSLCore's base converters, written from their callers: jImageSourceConverter
// makes an image of a picture's bytes (a byte[], or a service's Binary with its Bytes), and
// jCurrencyConverter turns a sum into its text and a text back into a decimal.
using System;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace jSLCore.Client.Presentation.jBinding.BaseConverters
{
    public class jImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var bytes = value as byte[];
            if (bytes == null && value != null)
            {
                var property = value.GetType().GetProperty("Bytes");
                bytes = property == null ? null : property.GetValue(value) as byte[];
            }
            if (bytes == null)
            {
                return null;
            }
            var image = new BitmapImage();
            image.SetSource(new MemoryStream(bytes));
            return image;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class jCurrencyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToDecimal(value, culture).ToString(culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return decimal.Parse((string)value, NumberStyles.Number, culture);
        }
    }
}
