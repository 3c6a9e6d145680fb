/*
 * Extension methods that find the FeatureSwitchAttribute on a SwitchedFeature member and fall back
 * when it or a property is missing: to the enum name, false, FeatureAudience.None or null. The
 * public name and descriptions are resource keys resolved through the shared resource manager,
 * each with its own fallback.
 */
namespace SnagitCommonDotNet.FeatureSwitch {
    public static class FeatureSwitchConstants {
        public static string GetFeatureName(this SwitchedFeature feature) {
            return GetFeatureAttribute(feature)?.Name ?? feature.ToString();
        }

        public static bool GetRestartRequired(this SwitchedFeature feature) {
            return GetFeatureAttribute(feature)?.RestartRequired ?? false;
        }

        public static FeatureAudience GetAudience(this SwitchedFeature feature) {
            return GetFeatureAttribute(feature)?.Audience ?? FeatureAudience.None;
        }

        public static string GetHelpText(this SwitchedFeature feature) {
            return GetFeatureAttribute(feature)?.HelpText;
        }

        public static string GetPublicName(this SwitchedFeature feature) {
            var key = GetFeatureAttribute(feature)?.PublicNameKey;
            // A null key, a null manager or a key with no resource all fall back to the switch
            // name, and that name itself falls back to the enum name, so this result is never
            // null.
            return (key != null ? SnagitCommonDotNetRes.Resources.ResourceManager?.GetString(key) : null) ?? GetFeatureName(feature);
        }

        public static string GetPublicDescription(this SwitchedFeature feature) {
            var attribute = GetFeatureAttribute(feature);
            var key = attribute?.PublicDescriptionKey;
            // Falls back to HelpText, which can itself be null.
            return (key != null ? SnagitCommonDotNetRes.Resources.ResourceManager?.GetString(key) : null) ?? attribute?.HelpText;
        }

        public static string GetPublicLongDescription(this SwitchedFeature feature) {
            var key = GetFeatureAttribute(feature)?.PublicLongDescriptionKey;
            return key != null ? SnagitCommonDotNetRes.Resources.ResourceManager?.GetString(key) : null;
        }

        private static FeatureSwitchAttribute GetFeatureAttribute(SwitchedFeature feature) {
            // Looks up the enum field whose name matches the value; a value with no named field,
            // such as a cast integer, yields no field and so no attribute.
            var customAttributes = feature.GetType().GetField(feature.ToString())?.GetCustomAttributes(typeof(FeatureSwitchAttribute), false) as FeatureSwitchAttribute[];
            // Only exactly one match is used; otherwise callers get null and apply their defaults.
            return (customAttributes?.Length == 1) ? customAttributes[0] : null;
        }
    }
}
