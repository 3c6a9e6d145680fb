using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using SnagitCommonDotNet.IUE.Internals;

namespace SnagitCommonDotNet.Utilities
{
    /// <summary>
    /// Small WPF helpers shared by the dialogs and the coachmarks.
    /// </summary>
    public static class UtilityMethods
    {
        /// <summary>
        /// Renders the element into a bitmap at the given DPI without showing it. Returns null for
        /// an element with no size.
        /// </summary>
        public static BitmapSource RenderAsBitmapWithoutDisplaying(UIElement element, DPI dpi)
        {
            if (element == null || dpi == null)
            {
                return null;
            }

            if (!element.IsMeasureValid)
            {
                element.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            }

            Size size = element.RenderSize.Width > 0 && element.RenderSize.Height > 0 ? element.RenderSize : element.DesiredSize;
            if (!element.IsArrangeValid)
            {
                element.Arrange(new Rect(size));
            }

            int pixelWidth = (int)Math.Ceiling(size.Width * dpi.X / 96.0);
            int pixelHeight = (int)Math.Ceiling(size.Height * dpi.Y / 96.0);
            if (pixelWidth <= 0 || pixelHeight <= 0)
            {
                return null;
            }

            var bitmap = new RenderTargetBitmap(pixelWidth, pixelHeight, dpi.X, dpi.Y, PixelFormats.Pbgra32);
            bitmap.Render(element);
            return bitmap;
        }

        /// <summary>
        /// Runs the action on the application's UI thread; with wait true the call returns after the
        /// action has run. Without an application the action runs on the calling thread.
        /// </summary>
        public static void CallOnUIThread(Action action, bool wait)
        {
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                action();
            }
            else if (wait)
            {
                dispatcher.Invoke(action);
            }
            else
            {
                dispatcher.BeginInvoke(action);
            }
        }
    }
}
