/*
 * Binding converter that negates a flag in both directions, because ConvertBack reuses Convert.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace velvirio.mobile.vmbase.converter
{
    /// <summary>
    /// Turns a flag into its inverse, both ways.
    /// </summary>
    public class BoolInverterConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, or any value that is not a bool, counts as false here, so it converts to true.
            return !(value is bool flag && flag);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, targetType, parameter, culture);
        }
    }
}
