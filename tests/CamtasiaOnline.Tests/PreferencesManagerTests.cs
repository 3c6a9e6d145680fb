/*
 * Checks that PreferencesManager round-trips a value through its file, and that it falls back to
 * default preferences when the file is missing or holds truncated XML.
 */
using System.IO;
using PluginCommon.Utils;
using Xunit;

namespace CamtasiaOnline.Tests
{
    public class PreferencesManagerTests
    {
        [Fact]
        public void Write_ThenANewManager_ReadsWhatWasWritten()
        {
            using (var host = new FakeHost())
            {
                // The prefs subfolder does not exist yet, so this test passes only if the write
                // creates it.
                var path = Path.Combine(host.Directory, "prefs", "CamtasiaOnlinePreferences.xml");
                var writer = new PreferencesManager<Preferences>(path);
                writer.Preferences.LastUsedProjectId = "project-42";
                writer.Write();

                // A second instance reads from disk, which shows the value was persisted and not
                // merely held in memory.
                var reader = new PreferencesManager<Preferences>(path);

                Assert.Equal("project-42", reader.Preferences.LastUsedProjectId);
            }
        }

        [Fact]
        public void MissingOrBrokenFile_GivesDefaults()
        {
            using (var host = new FakeHost())
            {
                var missing = new PreferencesManager<Preferences>(Path.Combine(host.Directory, "none.xml"));
                Assert.NotNull(missing.Preferences);
                Assert.Null(missing.Preferences.LastUsedProjectId);

                var brokenPath = Path.Combine(host.Directory, "broken.xml");
                // The elements are never closed, so the XML cannot be parsed; construction must
                // not throw and must yield defaults.
                File.WriteAllText(brokenPath, "<Preferences><LastUsedProjectId>");
                var broken = new PreferencesManager<Preferences>(brokenPath);
                Assert.Null(broken.Preferences.LastUsedProjectId);
            }
        }
    }
}
