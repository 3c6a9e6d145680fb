/*
 * WPF behavior that shows or collapses its attached element according to a feature switch.
 * Changing Feature, Visibility or Inverse recomputes at once through one shared property callback.
 * While attached, it also listens to the switch manager's change event, so setting the same
 * feature updates the element. An enabled switch (or a disabled one when Inverse is set) gives the
 * chosen Visibility; otherwise the element is Collapsed.
 */
using System.Windows;
using Microsoft.Xaml.Behaviors;
using static ObsaDex.DependencyInjection.Dependency;

namespace SnagitCommonDotNet.FeatureSwitch {
    public sealed class UpdateVisibilityOnFeatureEnabledChangedBehavior : Behavior<UIElement> {
        private const string _feature = "Feature";
        private const string _visibility = "Visibility";
        private const string _inverse = "Inverse";

        public static readonly DependencyProperty FeatureProperty = DependencyProperty.RegisterAttached(_feature, typeof(SwitchedFeature), typeof(UpdateVisibilityOnFeatureEnabledChangedBehavior),
                                                                                                        new FrameworkPropertyMetadata(SwitchedFeatureDefault, OnBehaviorPropertyChanged));

        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.RegisterAttached(_visibility, typeof(Visibility), typeof(UpdateVisibilityOnFeatureEnabledChangedBehavior), 
                                                                                                            new FrameworkPropertyMetadata(Visibility.Visible, OnBehaviorPropertyChanged));

        public static readonly DependencyProperty InverseProperty = DependencyProperty.RegisterAttached(_inverse, typeof(bool), typeof(UpdateVisibilityOnFeatureEnabledChangedBehavior), 
                                                                                                         new FrameworkPropertyMetadata(false, OnBehaviorPropertyChanged));

        private readonly IFeatureSwitch _featureSwitchManager;
        /// <summary>
        /// Marks "no feature assigned": UpdateVisibility returns early while Feature holds this
        /// value, so the element is left as is until a real feature is set.
        /// </summary>
        private const SwitchedFeature SwitchedFeatureDefault = (SwitchedFeature)int.MinValue;

        /// <summary>
        /// The parameterless constructor, which XAML needs to create the behavior, takes the switch
        /// manager from the dependency container; the other constructor receives it directly.
        /// </summary>
        public UpdateVisibilityOnFeatureEnabledChangedBehavior() {
            _featureSwitchManager = DependencyContainer.Resolve<IFeatureSwitch>();
        }

        public UpdateVisibilityOnFeatureEnabledChangedBehavior(IFeatureSwitch featureSwitchManager) {
            _featureSwitchManager = featureSwitchManager;
        }

        public SwitchedFeature Feature {
            get => (SwitchedFeature)GetValue(FeatureProperty);
            set => SetValue(FeatureProperty, value);
        }

        public Visibility Visibility {
            get => (Visibility)GetValue(VisibilityProperty);
            set => SetValue(VisibilityProperty, value);
        }

        public bool Inverse {
            get => (bool)GetValue(InverseProperty);
            set => SetValue(InverseProperty, value);
        }

        /// <summary>
        /// Property callbacks can fire before the behavior is attached; UpdateVisibility then
        /// returns because AssociatedObject is null, and OnAttached applies the values later.
        /// </summary>
        private static void OnBehaviorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            (d as UpdateVisibilityOnFeatureEnabledChangedBehavior)?.UpdateVisibility();
        }

        protected override void OnAttached() {
            base.OnAttached();
            _featureSwitchManager.OnFeatureSwitchEnabledChanged += OnFeatureSwitchEnabledChanged;
            UpdateVisibility();
        }

        protected override void OnDetaching() {
            // The manager's event holds a reference to this handler, so without this removal the
            // behavior stays reachable and keeps changing the element after it is detached.
            _featureSwitchManager.OnFeatureSwitchEnabledChanged -= OnFeatureSwitchEnabledChanged;
            base.OnDetaching();
        }

        private void OnFeatureSwitchEnabledChanged(object sender, FeatureSwitchEnabledChangedEventArgs e) {
            if (e.Feature == Feature) {
                UpdateVisibility();
            }
        }

        public void UpdateVisibility() {
            if (AssociatedObject == null || _featureSwitchManager == null || Feature == SwitchedFeatureDefault) {
                return;
            }

            var featureFlag = _featureSwitchManager.IsFeatureEnabled(Feature);
            // Example: switch enabled and Inverse true gives isVisible false, so the element is
            // Collapsed; switch disabled, Inverse true and Visibility Hidden makes the element
            // Hidden.
            var isVisible = (Inverse) ? !featureFlag : featureFlag;
            AssociatedObject.Visibility =isVisible ? Visibility : Visibility.Collapsed;
        }
    }
}
