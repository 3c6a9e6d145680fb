using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using Microsoft.Xaml.Behaviors;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// Applies SoftwareRendering to the associated window <see cref="AssociatedObject"/>
    /// </summary>
    public sealed class SoftwareRenderingBehavior : Behavior<Window>
    {
        protected override void OnAttached()
        {
            AssociatedObject.SourceInitialized += AssociatedObject_SourceInitialized;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.SourceInitialized -= AssociatedObject_SourceInitialized;
        }

        private void AssociatedObject_SourceInitialized(object sender, EventArgs e)
        {
            try
            {
                // Do nothing if FromVisual fails because calling code will fallback on software rendering as needed.
                if (PresentationSource.FromVisual(AssociatedObject) is HwndSource source)
                {
                    source.CompositionTarget.RenderMode = RenderMode.SoftwareOnly;
                }
            }
            catch
            {
            }
        }
    }
}
