// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors.Wpf): the actions one trigger invokes.
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    public sealed class TriggerActionCollection : AttachableCollection<TriggerAction>
    {
        internal TriggerActionCollection()
        {
        }

        protected override Freezable CreateInstanceCore()
        {
            return new TriggerActionCollection();
        }
    }
}
