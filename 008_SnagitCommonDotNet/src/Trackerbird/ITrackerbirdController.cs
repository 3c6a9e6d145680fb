/*
 * Controller for usage tracking. Events are recorded under a TrackerGroup, either plain or
 * carrying a number, a text, or a list of name-value pairs. The controller also reports whether
 * tracking has started, sets custom properties by integer index, syncs with the server, and
 * returns the next reach-out message.
 */
using System.Collections.Generic;
using CodeGeneration;

namespace SnagitCommonDotNet.Trackerbird
{
    [GenerateInteropController]
    public interface ITrackerbirdController
    {
        bool IsStarted();

        void TrackEventUnderGroup(TrackerGroup trackerGroup, TrackerEvent trackerEvent);

        void TrackEventUnderGroupNum(TrackerGroup trackerGroup, TrackerEvent trackerEvent, double num);

        void TrackEventUnderGroupText(TrackerGroup trackerGroup, TrackerEvent trackerEvent, string text);

        void TrackEventUnderGroupWithCustomValues(TrackerGroup trackerGroup, TrackerEvent trackerEvent, List<TrackerNameValue> nameValues);

        void SetCustomProperty(int index, string propertyValue);

        string GetNextManualReachOutMessage();

        bool SyncWithServer(bool forceSync);

        /// <summary>
        /// RestartTracking and SetOptInStatus both take a DataAndPrivacyPreference plus a
        /// trackOptInStatusSet flag; GetAnalyticsOptInStatus reads the current setting back.
        /// </summary>
        void RestartTracking(DataAndPrivacyPreference optInSettingToRestartWith, bool trackOptInStatusSet);

        void SetOptInStatus(DataAndPrivacyPreference optInStatus, bool trackOptInStatusSet);

        DataAndPrivacyPreference GetAnalyticsOptInStatus();
    }
}
