/*
 * Binding converter that turns a byte count into whole megabytes with a unit suffix. Converting
 * back is not supported.
 */
using System;
using System.Globalization;
using jSLCore.Client.Presentation.jBinding;

namespace obnoVik.Client.Converters
{
    public class SizeConverter:jChainConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            long val = (long)value;
            // Integer division truncates, so 1,572,864 gives 1 and anything under 1,048,576 gives
            // 0.
            long mbs = val/(1024*1024);
            return string.Format("{0} Мб", mbs);
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
