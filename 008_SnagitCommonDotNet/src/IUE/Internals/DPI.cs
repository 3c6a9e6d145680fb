namespace SnagitCommonDotNet.IUE.Internals
{
    /// <summary>
    /// The dots per inch of a display, converting device pixels to device-independent units
    /// (1/96 inch).
    /// </summary>
    public class DPI
    {
        public DPI(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }

        public double Y { get; }

        public double FromPixelX(int pixels)
        {
            return pixels * 96.0 / X;
        }

        public double FromPixelY(int pixels)
        {
            return pixels * 96.0 / Y;
        }
    }
}
