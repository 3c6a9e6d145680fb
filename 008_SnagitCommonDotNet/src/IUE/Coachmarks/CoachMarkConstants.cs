/*
 * Builds the file paths used to stage onboarding sample media. The constructor fixes two roots: a
 * per-user Onboarding folder, and a culture folder beside the application binaries. The per-user
 * folder comes from the registry's user settings path or, when that is null or empty, from a
 * folder under LocalApplicationData. Each getter computes its path on first call and caches it in
 * a field where string.Empty means not yet computed, so later calls return the same string.
 */
using System;
using System.IO;
using System.Threading;
using SnagitCommonDotNet.IUE.Interfaces;
using SnagitCommonDotNet.Registry;
using SnagitCommonDotNet.Utilities.Wrappers;

namespace SnagitCommonDotNet.IUE.Coachmarks
{
    public class CoachMarkConstants : ICoachMarkConstants
    {
        /// <summary>
        /// Per-user folder, always ending in Onboarding, that receives the copied clone files.
        /// </summary>
        private readonly string _baseAppDataDir;
        private readonly string _baseDir;
        private string _specialQuickVideoCaseExampleVideoPath = string.Empty;
        private string _specialQuickVideoCaseExampleVideoClonePath = string.Empty;
        private string _specialEnhancedScreenshotsCloneImagePath = string.Empty;
        private string _specialEnhancedScreenshotsExampleImagePath = string.Empty;

        public CoachMarkConstants(IRegistryConfig registry, IEnvironment environment)
        {
            _baseAppDataDir = registry?.GetValue(StringItem.UserSettingsPath);

            if (string.IsNullOrEmpty(_baseAppDataDir))
            {
                _baseAppDataDir = Path.Combine(
                    environment?.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "ObsaDex", "Snagit"
                );
            }

            _baseAppDataDir = Path.Combine(_baseAppDataDir, "Onboarding");

            // The UI culture is read once here. For example, culture en-US gives BaseDirectory
            // plus en-US, while the invariant culture has an empty name and leaves just
            // BaseDirectory.
            _baseDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Thread.CurrentThread.CurrentUICulture.Name);
        }

        public string GetSpecialQuickVideoCaseExampleVideoPath()
        {
            if (_specialQuickVideoCaseExampleVideoPath != string.Empty)
            {
                return _specialQuickVideoCaseExampleVideoPath;
            }

            // Unlike _baseDir, this reads the UI culture on first call and joins the parts by
            // plain concatenation rather than Path.Combine. The result is then cached, so a later
            // culture change is not seen.
            _specialQuickVideoCaseExampleVideoPath = AppDomain.CurrentDomain.BaseDirectory + Thread.CurrentThread.CurrentUICulture.Name + "\\record-screen-webcam.mp4";
            return _specialQuickVideoCaseExampleVideoPath;
        }

        public string GetSpecialQuickVideoCaseExampleVideoClonePath()
        {
            if (_specialQuickVideoCaseExampleVideoClonePath != string.Empty)
            {
                return _specialQuickVideoCaseExampleVideoClonePath;
            }

            _specialQuickVideoCaseExampleVideoClonePath = Path.Combine(_baseAppDataDir, SnagitCommonDotNetRes.Resources.OnboardingVideoExample);
            return _specialQuickVideoCaseExampleVideoClonePath;
        }

        public string GetSpecialEnhancedScreenshotsCloneImagePath()
        {
            if (_specialEnhancedScreenshotsCloneImagePath != string.Empty)
            {
                return _specialEnhancedScreenshotsCloneImagePath;
            }

            _specialEnhancedScreenshotsCloneImagePath =
                Path.Combine(_baseAppDataDir, SnagitCommonDotNetRes.Resources.OnboardingScreenshotExample);
            return _specialEnhancedScreenshotsCloneImagePath;
        }

        public string GetSpecialEnhancedScreenshotsExampleImagePath()
        {
            if (_specialEnhancedScreenshotsExampleImagePath != string.Empty)
            {
                return _specialEnhancedScreenshotsExampleImagePath;
            }

            _specialEnhancedScreenshotsExampleImagePath =
                Path.Combine(_baseDir, "ScreenshotExample.snagx");
            return _specialEnhancedScreenshotsExampleImagePath;
        }
    }
}
