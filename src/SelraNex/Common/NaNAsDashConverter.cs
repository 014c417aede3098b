/*
 * Displays doubles as text with NaN shown as "-", and turns edited text back into a double, where
 * both "-" and unparseable text become NaN.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace SelraNex.Common
{
    public class NaNAsDashConverter : IValueConverter
    {
        const NumberStyles allowedNumberStyle = NumberStyles.Float;

        public string Format { get; set; }

        public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Values bound to non-string targets, and values that are not doubles, pass through
            // unchanged.
            if (targetType != typeof(string)) return value;
            if (!(value is double)) return value;

            var doubleValue = (double)value;
            if (double.IsNaN(doubleValue)) return "-";
            // Format is applied with the current thread culture, not the culture argument.
            if (Format != null) return doubleValue.ToString(Format);

            return string.Format(culture, "{0}", doubleValue);
        }

        public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
        {
            var stringValue = value as string;
            if (stringValue == null) return null;

            if (stringValue == "-") return double.NaN;

            // try to parse result back to numeric
            double doubleValue;
            // NumberStyles.Float allows a sign, a decimal point and an exponent but no group
            // separators, so "1,000" under en-US fails to parse and yields NaN.
            if (double.TryParse(stringValue, allowedNumberStyle, culture, out doubleValue)) return doubleValue;
            return double.NaN;
        }
    }
}
