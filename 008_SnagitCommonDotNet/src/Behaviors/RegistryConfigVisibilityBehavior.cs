/*
 * Shows the attached element only if a boolean registry setting equals VisibleValue (true by
 * default) and collapses it otherwise; the setting is read once, at attach time.
 */
using Microsoft.Xaml.Behaviors;
using SnagitCommonDotNet.Registry;
using System.Windows;

namespace SnagitCommonDotNet.Behaviors
{
    public class RegistryConfigVisibilityBehavior : Behavior<UIElement>
    {
        public BoolItem RegistryItem { get; set; }
        public bool VisibleValue { get; set; }

        public RegistryConfigVisibilityBehavior()
        {
            VisibleValue = true;
        }

        protected override void OnAttached()
        {
            var isChecked = RegistryConfig.GetValue(RegistryItem) == VisibleValue;
            AssociatedObject.Visibility = isChecked ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
