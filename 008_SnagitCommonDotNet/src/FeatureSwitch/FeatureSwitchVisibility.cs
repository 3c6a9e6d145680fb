/*
 * Decides from the audience on a switch's attribute whether it is shown to the current user.
 * External switches are always shown; Internal ones need a signed-in user with the internal email
 * domain or the debug-menu switch enabled; Development ones need the debug-menu switch; any other
 * audience, including None, is hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Identity.Product.Services.Model;
using SnagitCommonDotNet.IdentityIntegration;
using static ObsaDex.DependencyInjection.Dependency;

namespace SnagitCommonDotNet.FeatureSwitch {
    public static class FeatureSwitchVisibility {
        private const string InternalEmailDomain = "@obsadex.com";

        private static IIdentityModel _identityModel;
        /// <summary>
        /// Resolved from the dependency container on first use and cached; a null result is
        /// resolved again on the next access, since ??= assigns only while the field is null.
        /// </summary>
        private static IIdentityModel IdentityModel => _identityModel ??= DependencyContainer.Resolve<IIdentityModel>();

        public static bool IsFeatureVisible(this IFeatureSwitch featureSwitch, SwitchedFeature feature) {
            return feature.GetAudience() switch {
                FeatureAudience.External => true,
                FeatureAudience.Internal => IsInternalUser() || featureSwitch.IsFeatureEnabled(SwitchedFeature.FEATURE_DEBUG_MENU),
                FeatureAudience.Development => featureSwitch.IsFeatureEnabled(SwitchedFeature.FEATURE_DEBUG_MENU),
                _ => false
            };
        }

        public static IEnumerable<SwitchedFeature> GetVisibleFeatures(this IFeatureSwitch featureSwitch) {
            // Checks every enum value, so a member with no attribute is hidden because its
            // audience defaults to None.
            return Enum.GetValues(typeof(SwitchedFeature)).Cast<SwitchedFeature>().Where(featureSwitch.IsFeatureVisible);
        }

        private static bool IsInternalUser() {
            UserProfile userSignIn = IdentityModel?.UserData;
            if (userSignIn?.IsSignedIn != true) {
                return false;
            }

            string emailAddress = userSignIn.User?.EmailAddress;
            // Trailing whitespace is trimmed and case is ignored, so an address ending in the
            // domain in capitals with trailing spaces still matches.
            return !string.IsNullOrWhiteSpace(emailAddress) && emailAddress.TrimEnd().EndsWith(InternalEmailDomain, StringComparison.OrdinalIgnoreCase);
        }
    }
}
