/*
 * Binding converter that maps a boolean to a cursor: true gives the hand cursor, false the arrow.
 */
using System;
using System.Globalization;
using obnoVik.Client;
using jSLCore.Client.Presentation.jBinding;
using System.Windows.Input;

namespace obnoVik.Client.Converters
{
    public class TrueToHandConverter : jChainConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unchecked cast throws on null or on any non-bool value, so the bound source must
            // be a bool.
            bool val = (bool)value;
            return val ? Cursors.Hand : Cursors.Arrow;
        }
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public override Type ThisType
        {
            get { return typeof(Cursor); }
        }
    }
}
