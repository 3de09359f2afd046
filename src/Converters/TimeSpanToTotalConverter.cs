using jSLCore.Client.Presentation.jBinding;

namespace obnoVik.Client.Converters
{
    using System;
    using System.Globalization;
    /// <summary>
    /// Конвертер перевода TimeSpan в общее количество миллисекунд и обратно
    /// </summary>
    public class TimeSpanToTotalConverter : jChainConverter
    {
        /// <summary>
        /// Преобразование TimeSpan в количество миллисекунд
        /// </summary>
        /// <param name="value">TimeSpan</param>
        /// <param name="targetType">Тип целевого свойства</param>
        /// <param name="parameter">параметр конвертера</param>
        /// <param name="culture">информация о культуре</param>
        /// <returns>количество миллисекунд</returns>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // value must be a non-null TimeSpan, otherwise the cast throws. Example: 1 min 30 s
            // gives 90000.0.
            return ((TimeSpan)value).TotalMilliseconds;
        }

        /// <summary>
        /// Преобразование количества миллисекунд в TimeSpan
        /// </summary>
        /// <param name="value">количество миллисекунд</param>
        /// <param name="targetType">Тип целевого свойства</param>
        /// <param name="parameter">параметр конвертера</param>
        /// <param name="culture">информация о культуре</param>
        /// <returns>TimeSpan</returns>
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast requires a double exactly; an int or a string throws
            // InvalidCastException. Example: 1500.0 gives 00:00:01.5.
            return TimeSpan.FromMilliseconds((double)value);
        }
    }
}
