// Replacement for jSLCore's jChainConverter, written from its callers (the converters of
// src/Converters): a value converter that hands its result on to a next converter, if one is set.
// Chained, it converts to its own ThisType and the next converter converts that to the target type.
using System;
using System.Globalization;
using System.Windows.Data;

namespace jSLCore.Client.Presentation.jBinding
{
    public abstract class jChainConverter : IValueConverter
    {
        /// <summary>The converter that takes this one's result.</summary>
        public IValueConverter NextConverter { get; set; }

        /// <summary>The type this converter produces.</summary>
        public virtual Type ThisType
        {
            get { return typeof(object); }
        }

        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        public abstract object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);

        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (NextConverter == null)
            {
                return Convert(value, targetType, parameter, culture);
            }
            return NextConverter.Convert(Convert(value, ThisType, parameter, culture), targetType, parameter, culture);
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (NextConverter == null)
            {
                return ConvertBack(value, targetType, parameter, culture);
            }
            return ConvertBack(NextConverter.ConvertBack(value, ThisType, parameter, culture), targetType, parameter, culture);
        }
    }
}
