/*
 * Immutable event data that FeatureSwitchManager raises, naming the switch that was set and the
 * enabled value it was given.
 */
using System;

namespace SnagitCommonDotNet.FeatureSwitch {
    public sealed class FeatureSwitchEnabledChangedEventArgs : EventArgs {
        public FeatureSwitchEnabledChangedEventArgs(SwitchedFeature feature, bool newEnabledValue) {
            Feature = feature;
            NewEnabledValue = newEnabledValue;
        }

        public SwitchedFeature Feature { get; }

        public bool NewEnabledValue { get; }
    }
}
