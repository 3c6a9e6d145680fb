// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors.Wpf): the attached Behaviors and Triggers
// collections of an element.
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// In XAML, &lt;b:Interaction.Behaviors&gt; and &lt;b:Interaction.Triggers&gt; add to the collections these
    /// getters return. A collection is created, and attached to its element, on first use.
    /// </summary>
    public static class Interaction
    {
        // Registered under names other than Behaviors and Triggers, so XAML goes through the getters below
        // and never replaces a collection.
        private static readonly DependencyProperty BehaviorCollectionProperty =
            DependencyProperty.RegisterAttached("InteractionBehaviorCollection", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

        private static readonly DependencyProperty TriggerCollectionProperty =
            DependencyProperty.RegisterAttached("InteractionTriggerCollection", typeof(TriggerCollection), typeof(Interaction), new PropertyMetadata(null));

        /// <summary>The behaviors attached to <paramref name="obj"/>.</summary>
        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorCollectionProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection();
                obj.SetValue(BehaviorCollectionProperty, behaviors);
                behaviors.Attach(obj);
            }

            return behaviors;
        }

        /// <summary>The triggers attached to <paramref name="obj"/>.</summary>
        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            var triggers = (TriggerCollection)obj.GetValue(TriggerCollectionProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection();
                obj.SetValue(TriggerCollectionProperty, triggers);
                triggers.Attach(obj);
            }

            return triggers;
        }
    }
}
