using System.Collections.Generic;
using SnagitCommonDotNet.FeatureSwitch;
using Xunit;

namespace SnagitCommonDotNet.Tests
{
    /// <summary>
    /// Feature switches as the host uses them: the native side holds the switches by name behind
    /// IFeatureSwitchController, and the manager asks it by each feature's switch name and tells
    /// listeners when a switch is set.
    /// </summary>
    public class FeatureSwitchManagerTests
    {
        /// <summary>
        /// The host's controller: switches stored by name.
        /// </summary>
        private sealed class FakeFeatureSwitchController : IFeatureSwitchController
        {
            public readonly Dictionary<string, bool> Switches = new Dictionary<string, bool>();

            public bool IsFeatureEnabled(string featureName)
            {
                return Switches.TryGetValue(featureName, out var enabled) && enabled;
            }

            public void SetFeatureSwitchEnabled(string featureName, bool enabled)
            {
                Switches[featureName] = enabled;
            }
        }

        [Fact]
        public void AnswersFromTheControllerByNameAndRaisesTheChangedEventOnSet()
        {
            var controller = new FakeFeatureSwitchController();
            controller.Switches["NewHdrCapture"] = true;
            var manager = new FeatureSwitchManager(controller, null);
            var raised = new List<FeatureSwitchEnabledChangedEventArgs>();
            manager.OnFeatureSwitchEnabledChanged += (sender, e) => raised.Add(e);

            // The feature is looked up under its switch name, not its enum member name.
            Assert.True(manager.IsFeatureEnabled(SwitchedFeature.NEW_HDR_CAPTURE));
            Assert.False(manager.IsFeatureEnabled(SwitchedFeature.FEATURE_DEBUG_MENU));

            manager.SetFeatureSwitchEnabled(SwitchedFeature.FEATURE_DEBUG_MENU, true);

            Assert.True(controller.Switches["DebugMenu"]);
            Assert.True(manager.IsFeatureEnabled("DebugMenu"));
            var change = Assert.Single(raised);
            Assert.Equal(SwitchedFeature.FEATURE_DEBUG_MENU, change.Feature);
            Assert.True(change.NewEnabledValue);
        }
    }
}
