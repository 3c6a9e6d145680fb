/*
 * Wraps a controller that stores switch state by name; the enum overloads first turn each
 * SwitchedFeature into its attribute name. A set writes through the controller and then raises
 * OnFeatureSwitchEnabledChanged, which visibility behaviors subscribe to.
 */
using System;
using SnagitCommonDotNet.Logging;

namespace SnagitCommonDotNet.FeatureSwitch {
    public class FeatureSwitchManager : IFeatureSwitch {
        private readonly IFeatureSwitchController _controller;
        private readonly ICommonMessageLogger _commonMessageLogger;
        
        public event EventHandler<FeatureSwitchEnabledChangedEventArgs> OnFeatureSwitchEnabledChanged;

        public FeatureSwitchManager(IFeatureSwitchController controller, ICommonMessageLogger commonMessageLogger) {
            _controller = controller;
            _commonMessageLogger = commonMessageLogger;
        }

        public virtual bool IsFeatureEnabled(SwitchedFeature feature) {
            return IsFeatureEnabled(feature.GetFeatureName());
        }

        public bool IsFeatureEnabled(string featureName) {
            return _controller.IsFeatureEnabled(featureName);
        }

        public void SetFeatureSwitchEnabled(SwitchedFeature feature, bool enabled) {
            _controller.SetFeatureSwitchEnabled(feature.GetFeatureName(), enabled);
            // Raised after every set, even if the value did not change, so subscribers re-read the
            // state rather than assume it flipped.
            OnFeatureSwitchEnabledChanged?.Invoke(this, new FeatureSwitchEnabledChangedEventArgs(feature, enabled));
        }
    }
}
