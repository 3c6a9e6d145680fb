/*
 * Attribute placed on SwitchedFeature enum fields; FeatureSwitchConstants reads it for the switch
 * name, restart flag, help text, audience and resource keys.
 */
using System;

namespace SnagitCommonDotNet.FeatureSwitch {
    public class FeatureSwitchAttribute : Attribute {
        public string Name { get; set; }
        public bool RestartRequired { get; set; }
        public string HelpText { get; set; }
        public FeatureAudience Audience { get; set; }
        public string PublicNameKey { get; set; }
        public string PublicDescriptionKey { get; set; }
        public string PublicLongDescriptionKey { get; set; }
    }
}
