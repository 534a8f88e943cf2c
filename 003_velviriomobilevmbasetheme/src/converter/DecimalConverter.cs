using System;
using System.Globalization;
using Xamarin.Forms;

namespace velvirio.mobile.vmbase.converter
{
    /// <summary>
    /// Shows a decimal as an Entry's text and reads it back. An empty field, or text that is not a
    /// number, goes back as 0.
    /// </summary>
    public class DecimalConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as decimal?)?.ToString(culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return decimal.TryParse(value as string, NumberStyles.Number, culture, out var result) ? result : 0m;
        }
    }
}
