// Replacement for jSLCore's jChainConverter, written from its callers (the converters of
// src/Converters): the base of a value converter that names the type it produces. No view chains
// one converter to another, so each converts on its own.
using System;
using System.Globalization;
using System.Windows.Data;

namespace jSLCore.Client.Presentation.jBinding
{
    public abstract class jChainConverter : IValueConverter
    {
        /// <summary>The type this converter produces.</summary>
        public virtual Type ThisType
        {
            get { return typeof(object); }
        }

        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        public abstract object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
