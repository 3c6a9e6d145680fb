/*
 * Maps Direction values to positions in a list that leaves out Center, and maps them back again.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using WPFCommonControls;

namespace SnagitCommonDotNet.EffectVms
{
    [ValueConversion(typeof(int), typeof(Direction))]
    class DirectionsRemoveCenterConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Direction direction = (Direction)((int)value);

            // Every value from Center upward moves down by one, so the value just after Center
            // takes Center's slot.
            if (direction >= Direction.Center)
            {
                return (int)(direction - 1);
            }

            return (int) direction;
        }

        /// <summary>
        /// Reverses the shift for values at or above Center's number; unlike Convert, this returns
        /// a Direction, not an int.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Direction direction = (Direction) ((int) value);

            if (direction >= Direction.Center)
            {
                return (Direction) ((int) direction + 1);
            }

            return direction;
        }
    }
}
