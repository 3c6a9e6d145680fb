using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace WPFCommonControls.CustomShapes
{
    /// <summary>
    /// A rectangle with a triangular pointer on one side, as drawn behind popups that point at their target.
    /// The shape fills the space it is arranged in; the pointer sits <see cref="PointDistance"/> from the start
    /// of its side (the top for a left or right pointer, the left for a top or bottom pointer).
    /// </summary>
    public class PointingSquaredRectangle : Shape
    {
        private const double PointerLength = 10.0;
        private const double PointerWidth = 20.0;

        public static readonly DependencyProperty PointDistanceProperty =
            DependencyProperty.Register(nameof(PointDistance), typeof(double), typeof(PointingSquaredRectangle),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty PointerSideProperty =
            DependencyProperty.Register(nameof(PointerSide), typeof(Dock), typeof(PointingSquaredRectangle),
                new FrameworkPropertyMetadata(Dock.Left, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>Distance from the start of the pointer's side to the pointer.</summary>
        public double PointDistance
        {
            get => (double)GetValue(PointDistanceProperty);
            set => SetValue(PointDistanceProperty, value);
        }

        /// <summary>The side the pointer is on.</summary>
        public Dock PointerSide
        {
            get => (Dock)GetValue(PointerSideProperty);
            set => SetValue(PointerSideProperty, value);
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                double width = RenderSize.Width;
                double height = RenderSize.Height;
                if (width <= PointerLength || height <= PointerLength)
                {
                    return Geometry.Empty;
                }

                // The body leaves room for the pointer on its side; the pointer is clamped to the body.
                Rect body = new Rect(0, 0, width, height);
                Dock side = PointerSide;
                switch (side)
                {
                    case Dock.Left:
                        body = new Rect(PointerLength, 0, width - PointerLength, height);
                        break;
                    case Dock.Top:
                        body = new Rect(0, PointerLength, width, height - PointerLength);
                        break;
                    case Dock.Right:
                        body = new Rect(0, 0, width - PointerLength, height);
                        break;
                    default:
                        body = new Rect(0, 0, width, height - PointerLength);
                        break;
                }

                bool vertical = side == Dock.Left || side == Dock.Right;
                double sideLength = vertical ? body.Height : body.Width;
                double start = System.Math.Max(0, System.Math.Min(PointDistance, sideLength - PointerWidth));

                Point a, tip, b;
                switch (side)
                {
                    case Dock.Left:
                        a = new Point(body.Left, start);
                        tip = new Point(0, start + PointerWidth / 2);
                        b = new Point(body.Left, start + PointerWidth);
                        break;
                    case Dock.Right:
                        a = new Point(body.Right, start);
                        tip = new Point(width, start + PointerWidth / 2);
                        b = new Point(body.Right, start + PointerWidth);
                        break;
                    case Dock.Top:
                        a = new Point(start, body.Top);
                        tip = new Point(start + PointerWidth / 2, 0);
                        b = new Point(start + PointerWidth, body.Top);
                        break;
                    default:
                        a = new Point(start, body.Bottom);
                        tip = new Point(start + PointerWidth / 2, height);
                        b = new Point(start + PointerWidth, body.Bottom);
                        break;
                }

                var pointer = new StreamGeometry();
                using (StreamGeometryContext context = pointer.Open())
                {
                    context.BeginFigure(a, true, true);
                    context.LineTo(tip, true, false);
                    context.LineTo(b, true, false);
                }

                return new CombinedGeometry(GeometryCombineMode.Union, new RectangleGeometry(body), pointer);
            }
        }

        protected override Size MeasureOverride(Size constraint)
        {
            // The shape takes its size from its container rather than from its geometry.
            return new Size(0, 0);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            return finalSize;
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            InvalidateVisual();
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            Pen pen = Stroke == null || StrokeThickness <= 0 ? null : new Pen(Stroke, StrokeThickness);
            drawingContext.DrawGeometry(Fill, pen, DefiningGeometry);
        }
    }
}
