using System;
using System.Globalization;
using Xamarin.Forms;

namespace velvirio.mobile.vmbase.converter
{
    /// <summary>
    /// Shows an int as an Entry's text and reads it back. An empty field, or text that is not a
    /// whole number, goes back as 0.
    /// </summary>
    public class IntegerConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as int?)?.ToString(culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return int.TryParse(value as string, NumberStyles.Integer, culture, out var result) ? result : 0;
        }
    }
}
