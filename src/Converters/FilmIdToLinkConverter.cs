/*
 * Binding converter that turns an integer film id into a web link for the film detail page.
 */
using System;
using System.Globalization;
using obnoVik.Client;
using jSLCore.Client.Presentation.jBinding;
using jSLCore.Client.Utility;
using obnoVik.Client.Workflow;

namespace obnoVik.Client.Converters
{
    public class FilmIdToLinkConverter : jChainConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not a boxed int, including null or a boxed long, yields the fixed
            // message string instead of a link.
            if (value is int)
            {
                var id = (int)value;
                return UIHelper.GenerateWebLink(PageNames.FilmDetail, id.ToString());
            }
            return "Невозможно определить ссылку";
        }
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }       
    }
}
