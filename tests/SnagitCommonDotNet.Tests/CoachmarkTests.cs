/*
 * Checks the onboarding analytics and the example-media paths. CoachmarkAnalytics is given a
 * FakeTracker that records plain and text events as strings, and the expected list shows which
 * tour calls produce which events. CoachMarkConstants is built over registry settings and a
 * FakeEnvironment whose folder paths are fixed strings, so the clone paths are predictable whether
 * or not a user settings path is set. Being in the "Registry" collection keeps this class from
 * running at the same time as other classes in that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SnagitCommonDotNet.IUE;
using SnagitCommonDotNet.IUE.Coachmarks;
using SnagitCommonDotNet.Registry;
using SnagitCommonDotNet.Trackerbird;
using SnagitCommonDotNet.Utilities;
using SnagitCommonDotNet.Utilities.Wrappers;
using Xunit;

namespace SnagitCommonDotNet.Tests
{
    /// <summary>
    /// The onboarding tours' analytics events (sent through the host's tracker) and the paths of their
    /// example media.
    /// </summary>
    [Collection("Registry")]
    public class CoachmarkTests
    {
        /// <summary>The host's analytics tracker: records what it is sent.</summary>
        private sealed class FakeTracker : ITrackerbirdController
        {
            public readonly List<string> Events = new List<string>();
            /// <summary>
            /// Plain events are recorded as group and event names joined by a slash, for example
            /// "Onboarding/OnboardingCompleteESWelcomeWindow".
            /// </summary>
            public void TrackEventUnderGroup(TrackerGroup trackerGroup, TrackerEvent trackerEvent) => Events.Add($"{trackerGroup}/{trackerEvent}");
            /// <summary>
            /// Text events add ": " and the text after the group and event names.
            /// </summary>
            public void TrackEventUnderGroupText(TrackerGroup trackerGroup, TrackerEvent trackerEvent, string text) => Events.Add($"{trackerGroup}/{trackerEvent}: {text}");
            public bool IsStarted() => true;
            /// <summary>
            /// Members the tests do not expect to be called throw, so an unexpected call fails the
            /// test.
            /// </summary>
            public void TrackEventUnderGroupNum(TrackerGroup trackerGroup, TrackerEvent trackerEvent, double num) => throw new NotSupportedException();
            public void TrackEventUnderGroupWithCustomValues(TrackerGroup trackerGroup, TrackerEvent trackerEvent, List<TrackerNameValue> nameValues) => throw new NotSupportedException();
            public void SetCustomProperty(int index, string propertyValue) => throw new NotSupportedException();
            public string GetNextManualReachOutMessage() => throw new NotSupportedException();
            public bool SyncWithServer(bool forceSync) => throw new NotSupportedException();
            public void RestartTracking(DataAndPrivacyPreference optInSettingToRestartWith, bool trackOptInStatusSet) => throw new NotSupportedException();
            public void SetOptInStatus(DataAndPrivacyPreference optInStatus, bool trackOptInStatusSet) => throw new NotSupportedException();
            public DataAndPrivacyPreference GetAnalyticsOptInStatus() => throw new NotSupportedException();
        }

        private sealed class FakeEnvironment : IEnvironment
        {
            /// <summary>
            /// LocalApplicationData gives "/home/user/LocalApplicationData", which the fallback
            /// path assertion builds on.
            /// </summary>
            public string GetFolderPath(Environment.SpecialFolder specialFolder) => "/home/user/" + specialFolder;
            public string ExpandEnvironmentVariables(string name) => throw new NotSupportedException();
            public string GetEnvironmentVariable(string name, EnvironmentVariableTarget target) => throw new NotSupportedException();
        }

        [Fact]
        public void TourEventsAreTrackedUnderTheOnboardingGroup()
        {
            var tracker = new FakeTracker();
            var analytics = new CoachmarkAnalytics(tracker);

            // A workflow started from another process is recorded with LearningCenter in its event
            // name, as the second expected entry shows.
            analytics.TrackWorkflowStarted(OnboardingEnum.QuickVideo, WorkflowStartedFrom.WelcomeWindow, SnagitProcess.Capture);
            analytics.TrackWorkflowStarted(OnboardingEnum.VisualDocs, WorkflowStartedFrom.StartedFromOtherProcess);
            analytics.TrackWorkflowCompleted(OnboardingEnum.EnhancedScreenshots, WorkflowStartedFrom.WelcomeWindow);
            // Only one of these two exit-tour calls yields an event, and its text reports step 2
            // as "Step Exited: 3".
            analytics.TrackCustomEventExitedTour(OnboardingEnum.QuickVideo, 2, false, SnagitProcess.Capture, true, false);
            analytics.TrackCustomEventExitedTour(OnboardingEnum.QuickVideo, 2, true, SnagitProcess.Capture, false, false);

            Assert.Equal(new[]
            {
                "Onboarding/OnboardingStartQVWelcomeWindowCapture",
                "Onboarding/OnboardingStartVDLearningCenter",
                "Onboarding/OnboardingCompleteESWelcomeWindow",
                "Onboarding/OnboardingExitedTourFocus: Name of Tour: Quick Video | Step Exited: 3 | Workflow Started From: Other",
            }, tracker.Events);
            // OnboardingEnum.None has no completion event, so the call throws
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => analytics.TrackWorkflowCompleted(OnboardingEnum.None, WorkflowStartedFrom.LearningCenter));
        }

        [Fact]
        public void ExampleCopiesGoUnderTheUserSettingsPathOrElseLocalAppData()
        {
            using (new RegistryScope("AppDataPath"))
            {
                var settings = new RegistrySettings(new RegistryKeyWrapper());
                // Before UserSettingsPath is set in this test, the video clone path falls back to
                // the LocalApplicationData folder under ObsaDex, Snagit and Onboarding.
                var fallback = new CoachMarkConstants(settings, new FakeEnvironment());
                Assert.Equal(Path.Combine("/home/user/LocalApplicationData", "ObsaDex", "Snagit", "Onboarding", "Example video.mp4"),
                    fallback.GetSpecialQuickVideoCaseExampleVideoClonePath());

                settings.SetValue(StringItem.UserSettingsPath, "/srv/settings");
                // A new CoachMarkConstants built after the setting is written puts the image clone
                // in an Onboarding folder under the settings path.
                var constants = new CoachMarkConstants(settings, new FakeEnvironment());
                Assert.Equal(Path.Combine("/srv/settings", "Onboarding", SnagitCommonDotNetRes.Resources.OnboardingScreenshotExample),
                    constants.GetSpecialEnhancedScreenshotsCloneImagePath());
                // The example image itself is read from the app's base folder, in a subfolder
                // named after the current UI culture.
                Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, "ScreenshotExample.snagx"),
                    constants.GetSpecialEnhancedScreenshotsExampleImagePath());
            }
        }
    }
}
