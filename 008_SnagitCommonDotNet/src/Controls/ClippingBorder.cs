using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace SnagitCommonDotNet.Controls
{
   /// <summary>
   /// A simple border that can clip to the corner radius.
   /// </summary>
   public sealed class ClippingBorder : Border
   {
      /// <summary>
      /// Holds the child's own local Clip, or DependencyProperty.UnsetValue when it had none, so it
      /// can be put back when rounding stops or the child is replaced.
      /// </summary>
      private object _oldClip;

      /// <summary>
      /// When overridden in a derived class, participates in rendering operations that are directed by the layout system.
      /// </summary>
      /// <param name="dc">The drawing instructions for a specific element. This context is provided to the layout system.</param>
      protected override void OnRender(DrawingContext dc)
      {
         // The child clip is recomputed on every render so it follows size, border thickness and
         // corner changes without separate change handlers.
         OnApplyChildClip();

         if (Background != null)
         {
            // With all four radii zero nothing extra is drawn here and the base border paints the
            // background itself.
            if (CornerRadius.TopLeft != 0.0 ||
                CornerRadius.TopRight != 0.0 ||
                CornerRadius.BottomRight != 0.0 ||
                CornerRadius.BottomLeft != 0.0)
            {
               // Only the top-left radius is used for both X and Y, so unequal corner radii render
               // as uniform corners of that size.
               dc.DrawRoundedRectangle(Background, null, new Rect(RenderSize), CornerRadius.TopLeft, CornerRadius.TopLeft);
            }
         }

         base.OnRender(dc);
      }

      /// <summary>
      /// Gets or sets a single child element or a root visual element of the hosted visual tree.
      /// </summary>
      /// <value>The visual child element, or the root element of a hosted visual tree.</value>
      public override UIElement Child
      {
         get => base.Child;
         set
         {
            // Guarding on inequality keeps reassigning the same child from overwriting the saved
            // clip with the rounded clip this class set.
            if (Child != value)
            {
               // The outgoing child gets its original clip back before the new child's clip is
               // captured; reversing these two steps would lose the saved value.
               Child?.SetValue(UIElement.ClipProperty, _oldClip);
               _oldClip = value?.ReadLocalValue(UIElement.ClipProperty);
               base.Child = value;
            }
         }
      }

      private void OnApplyChildClip()
      {
         var child = Child;
         if (child == null)
         {
            return;
         }

         // Square corners need no clipping, so the child's own clip is restored instead of leaving
         // a stale rounded one.
         if (CornerRadius.TopLeft == 0.0 &&
             CornerRadius.TopRight == 0.0 &&
             CornerRadius.BottomRight == 0.0 &&
             CornerRadius.BottomLeft == 0.0)
         {
            child.SetValue(UIElement.ClipProperty, _oldClip);
            return;
         }

         // The clip is in the child's coordinates, so the border's inner origin is shifted by the
         // child's position; a child at (12,12) inside a 2-pixel border gets offset (-10,-10).
         var topLeft = child.TranslatePoint(new Point(0, 0), this);
         var offset = new Point(-topLeft.X + BorderThickness.Left, -topLeft.Y + BorderThickness.Top);
         // Clamped at zero so a border thicker than the render size yields an empty clip instead
         // of a negative size, which Size would reject.
         var size = new Size(Math.Max(0.0, RenderSize.Width - BorderThickness.Left - BorderThickness.Right),
                             Math.Max(0.0, RenderSize.Height - BorderThickness.Top - BorderThickness.Bottom));
         // Like the background, the clip rounds every corner with the top-left radius only.
         child.Clip = new RectangleGeometry(new Rect(offset, size), CornerRadius.TopLeft, CornerRadius.TopLeft);
      }
   }
}
