// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors.Wpf): an object that is attached to one
// element at a time.
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    public interface IAttachedObject
    {
        /// <summary>The element this object is attached to, or null.</summary>
        DependencyObject AssociatedObject { get; }

        void Attach(DependencyObject dependencyObject);

        void Detach();
    }
}
