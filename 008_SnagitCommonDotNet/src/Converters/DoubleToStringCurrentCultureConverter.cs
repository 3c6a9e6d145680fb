/*
 * Formats doubles as text and parses text back to doubles using the current culture, ignoring the
 * culture argument the binding supplies.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace SnagitCommonDotNet.Converters
{
    public sealed class DoubleToStringCurrentCultureConverter : IValueConverter
    {
        public static DoubleToStringCurrentCultureConverter Instance { get; } = new DoubleToStringCurrentCultureConverter();

        /// <summary>
        /// Private, so the shared Instance is the only object of this type.
        /// </summary>
        DoubleToStringCurrentCultureConverter()
        {
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value is double doubleValue)
            {
                // A non-empty string parameter acts as a numeric format, e.g. "F2" turns 3.14159
                // into "3.14" where the culture uses a period separator.
                if (parameter is string format && !string.IsNullOrEmpty(format))
                {
                    return doubleValue.ToString(format, CultureInfo.CurrentCulture);
                }

                return doubleValue.ToString(CultureInfo.CurrentCulture);
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string stringValue)
            {
                // Blank or whitespace-only input reads back as zero.
                if (string.IsNullOrWhiteSpace(stringValue))
                    return 0d;

                if(double.TryParse(stringValue, NumberStyles.Float, CultureInfo.CurrentCulture, out double result))
                {
                    return result;
                }
            }

            // Non-strings and unparsable text come back unchanged.
            return value;
        }
    }
}
