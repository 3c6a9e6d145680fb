using System;
using System.Globalization;
using System.Windows.Data;

namespace SnagitCommonDotNet.Converters
{
    /// <summary>
    /// This converter maps input double from one range to another.
    /// </summary>
    public class DoubleMappingConverter : IValueConverter
    {
        /// <summary>
        /// Input range min.
        /// </summary>
        public double InputMin { get; set; }

        /// <summary>
        /// Input range max.
        /// </summary>
        public double InputMax { get; set; }

        /// <summary>
        /// Input range intermediate value.
        /// </summary>
        public double? InputIntermediate { get; set; }

        /// <summary>
        /// Output range min.
        /// </summary>
        public double OutputMin { get; set; }

        /// <summary>
        /// Output range max.
        /// </summary>
        public double OutputMax { get; set; }

        /// <summary>
        /// Output range intermediate value.
        /// </summary>
        public double? OutputIntermediate { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DoubleMappingConverter" /> class.
        /// </summary>
        public DoubleMappingConverter()
        {
            // Default both to identity function.
            this.InputMax = this.OutputMax = 1.0;
            this.InputMin = this.OutputMin = 0.0;
        }

        /// <summary>
        /// Converts double from one range into another.
        /// </summary>
        /// <param name="value">Value to convert.</param>
        /// <param name="targetType">Target type.</param>
        /// <param name="parameter">Parameter.</param>
        /// <param name="culture">Culture info.</param>
        /// <returns>Converted double.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, or text that does not parse as a double, is passed through unchanged rather
            // than mapped.
            if (value == null || !double.TryParse(value.ToString(), out double output))
            {
                return value;
            }

            double inputMin = this.InputMin;
            double inputMax = this.InputMax;
            double outputMin = this.OutputMin;
            double outputMax = this.OutputMax;

            // The midpoint applies only when both intermediates are set. Values below it map
            // within the lower halves, and values at or above it within the upper halves. E.g.
            // input 0..1 via 0.5 and output 0..100 via 20: 0.25 gives 10, 0.75 gives 60.
            if (this.InputIntermediate != null && this.OutputIntermediate != null)
            {
                if (output < this.InputIntermediate)
                {
                    inputMax = this.InputIntermediate.Value;
                    outputMax = this.OutputIntermediate.Value;
                }
                else
                {
                    inputMin = this.InputIntermediate.Value;
                    outputMin = this.OutputIntermediate.Value;
                }
            }

            // Values outside the input range are extrapolated, not clamped. Equal input ends give
            // infinity or NaN instead of an exception.
            double proportion = (output - inputMin) / (inputMax - inputMin);
            return outputMin + proportion * (outputMax - outputMin);
        }

        /// <summary>
        /// Converts back double from one range into another.
        /// </summary>
        /// <param name="value">Value to convert.</param>
        /// <param name="targetType">Target type.</param>
        /// <param name="parameter">Parameter.</param>
        /// <param name="culture">Culture info.</param>
        /// <returns>Converted double.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!double.TryParse(value.ToString(), out double output))
            {
                return value;
            }

            double inputMin = this.InputMin;
            double inputMax = this.InputMax;
            double outputMin = this.OutputMin;
            double outputMax = this.OutputMax;

            // Maps back piecewise about the intermediate values when both are set, as in Convert.
            if (this.InputIntermediate != null && this.OutputIntermediate != null)
            {
                if (output < this.OutputIntermediate)
                {
                    inputMax = this.InputIntermediate.Value;
                    outputMax = this.OutputIntermediate.Value;
                }
                else
                {
                    inputMin = this.InputIntermediate.Value;
                    outputMin = this.OutputIntermediate.Value;
                }
            }

            double proportion = (output - outputMin) / (outputMax - outputMin);
            return inputMin + proportion * (inputMax - inputMin);
        }
    }
}
