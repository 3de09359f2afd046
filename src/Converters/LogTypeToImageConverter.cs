/*
 * Binding converter that turns a LogType into the icon image for a log entry, choosing it with a
 * switch over three known types. Converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Media.Imaging;
using obnoVik.Client.MainService;
using jSLCore.Client.Presentation.jBinding;

namespace obnoVik.Client.Converters
{
    public class LogTypeToImageConverter: jChainConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast requires value to be a boxed LogType; null or any other type
            // throws.
            var sourceTypeAsLogType = (LogType)value;
            switch (sourceTypeAsLogType)
            {
                case LogType.System:
                    return new BitmapImage(new Uri("../Resources/Details.png",UriKind.Relative));
                case LogType.Error:
                    return new BitmapImage(new Uri("../Resources/Error.png", UriKind.Relative));
                case LogType.UserAction:
                    return new BitmapImage(new Uri("../Resources/User.png", UriKind.Relative));

            }
            // Any LogType value the switch does not list ends here, so no image is shown.
            return null;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
