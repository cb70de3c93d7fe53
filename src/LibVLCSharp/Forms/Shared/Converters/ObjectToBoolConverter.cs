using System;
using System.Globalization;
using Xamarin.Forms;

namespace LibVLCSharp.Forms.Shared.Converters
{
    /// <summary>
    /// True for any value, false for null: shows a part only while its value is set.
    /// </summary>
    public class ObjectToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
