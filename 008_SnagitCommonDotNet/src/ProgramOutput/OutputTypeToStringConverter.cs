/*
 * Turns an OutputType into its localized display text for bindings. Any other value, including
 * null, shows the image text, and converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using SnagitCommonDotNetRes;

namespace SnagitCommonDotNet.ProgramOutput
{
    public class OutputTypeToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The as-cast yields null for a value that is not an OutputType, and null falls to the
            // default branch.
            switch (value as OutputType?)
            {
                case OutputType.Image:
                    return Resources.CaptureWindowImage;
                case OutputType.Video:
                    return Resources.CaptureWindowVideo;
                case OutputType.ImageAndVideo:
                    return Resources.ImageAndVideo;
                case OutputType.AnimatedGIF:
                    return Resources.AnimatedGif;

                default:
                    return Resources.CaptureWindowImage;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
