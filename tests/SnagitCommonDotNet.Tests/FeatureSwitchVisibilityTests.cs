using System.Collections.Generic;
using System.Linq;
using Identity.Product.Services.Model;
using ObsaDex.DependencyInjection;
using SnagitCommonDotNet.FeatureSwitch;
using SnagitCommonDotNet.IdentityIntegration;
using SnagitCommonDotNet.Licensing;
using Xunit;

namespace SnagitCommonDotNet.Tests
{
    /// <summary>
    /// Which switches a settings screen may show: external ones always, internal ones to a signed-in company
    /// user or with the debug menu on, development ones only with the debug menu on. The user comes from the
    /// identity model the host registers in the container.
    /// </summary>
    public class FeatureSwitchVisibilityTests
    {
        private sealed class FakeIdentityModel : IIdentityModel
        {
            public ProductData ProductData { get; set; }
            public UserProfile UserData { get; set; }
            public SnagitLicenseInfo LicenseInfo { get; set; }
            public SignInType ActiveSignInType { get; set; }
            public bool SignInRefused { get; set; }
            public bool SnagitIsClosing { get; set; }
            public void Populate() { }
            public void RefreshUserData() { }
        }

        private sealed class FakeFeatureSwitchController : IFeatureSwitchController
        {
            private readonly HashSet<string> _enabled = new HashSet<string>();
            public bool IsFeatureEnabled(string featureName) => _enabled.Contains(featureName);
            public void SetFeatureSwitchEnabled(string featureName, bool enabled)
            {
                if (enabled) _enabled.Add(featureName); else _enabled.Remove(featureName);
            }
        }

        [Fact]
        public void EachAudienceIsShownToItsOwnUsers()
        {
            var identity = new FakeIdentityModel();
            Dependency.DependencyContainer.RegisterInstance<IIdentityModel>(identity);
            var switches = new FeatureSwitchManager(new FakeFeatureSwitchController(), null);

            // Signed out: the external switches alone.
            Assert.Equal("NEW_HDR_CAPTURE FEATURE_QUICK_ANNOTATE", string.Join(" ", switches.GetVisibleFeatures()));

            // A company address only counts while signed in.
            identity.UserData = new UserProfile { IsSignedIn = false, User = new UserInfo { EmailAddress = "dev@obsadex.com" } };
            Assert.False(switches.IsFeatureVisible(SwitchedFeature.CURSOR_TOOL));
            identity.UserData.IsSignedIn = true;
            Assert.True(switches.IsFeatureVisible(SwitchedFeature.CURSOR_TOOL));
            Assert.False(switches.IsFeatureVisible(SwitchedFeature.FEATURE_D2D11_WARP));
            identity.UserData.User.EmailAddress = "someone@example.com";
            Assert.False(switches.IsFeatureVisible(SwitchedFeature.UCE_CAPTURE_WINDOW));

            // The debug menu opens internal and development switches; its own switch has no audience.
            switches.SetFeatureSwitchEnabled(SwitchedFeature.FEATURE_DEBUG_MENU, true);
            var visible = switches.GetVisibleFeatures().ToList();
            Assert.Contains(SwitchedFeature.CURSOR_TOOL, visible);
            Assert.Contains(SwitchedFeature.OCR_LIBRARY_SEARCH, visible);
            Assert.DoesNotContain(SwitchedFeature.FEATURE_DEBUG_MENU, visible);
            Assert.Equal(9, visible.Count);
        }
    }
}
