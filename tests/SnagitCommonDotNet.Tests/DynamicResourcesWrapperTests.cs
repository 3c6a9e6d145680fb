/*
 * Checks how DynamicResourcesWrapper looks up a string and starts a download. The fake cultures
 * report fr-CA as the app's UI culture, and the fake repository holds strings for fr-CA, fr, the
 * invariant culture and de, so lookups can be seen falling back to the parent culture, then the
 * invariant one, then the caller's default. The fake downloader sets an event, so the test can
 * wait for the background download.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using DynamicResources;
using SnagitCommonDotNet.DynamicResources;
using SnagitCommonDotNet.Localization;
using Xunit;

namespace SnagitCommonDotNet.Tests
{
    /// <summary>
    /// Downloadable localized strings: looked up for the app's UI culture, then its parent cultures, then the
    /// invariant culture, else the caller's default; downloads run in the background.
    /// </summary>
    public class DynamicResourcesWrapperTests
    {
        private sealed class FakeCultures : ICultureRetriever
        {
            public CultureInfo GetLocalMachineCultureInfo() => CultureInfo.InvariantCulture;
            public CultureInfo GetCurrentAppUICulture() => new CultureInfo("fr-CA");
        }

        private sealed class FakeRepository : IResourceRepository
        {
            public readonly Dictionary<string, string> Strings = new Dictionary<string, string>();

            public bool TryGetResource(string resourceId, CultureInfo culture, out string value)
            {
                // Keys are the culture name and the resource id joined by a slash, matching the
                // entries the test adds.
                return Strings.TryGetValue(culture.Name + "/" + resourceId, out value);
            }
        }

        private sealed class FakeDownloader : IResourceDownloader
        {
            public readonly ManualResetEventSlim Downloaded = new ManualResetEventSlim();
            /// <summary>
            /// Setting the event lets the test wait for the background call instead of assuming it
            /// has already run.
            /// </summary>
            public void DownloadResources() => Downloaded.Set();
        }

        [Fact]
        public void ResolvesThroughTheParentCulturesAndDownloadsInTheBackground()
        {
            var repository = new FakeRepository();
            repository.Strings["fr-CA/Title"] = "Titre canadien";
            repository.Strings["fr/Body"] = "Corps";
            repository.Strings["/Footer"] = "Footer";
            // "Other" exists only for de, which is not in fr-CA's chain of cultures, so the
            // default is returned.
            repository.Strings["de/Other"] = "Anderes";
            var downloader = new FakeDownloader();
            var resources = new DynamicResourcesWrapper(new FakeCultures(), repository, downloader);

            Assert.Equal("Titre canadien", resources.GetResource("Title", "default"));
            Assert.Equal("Corps", resources.GetResource("Body", "default"));
            Assert.Equal("Footer", resources.GetResource("Footer", "default"));
            Assert.Equal("default", resources.GetResource("Other", "default"));

            resources.DownloadResources();
            // Wait returns false after five seconds if the download never ran.
            Assert.True(downloader.Downloaded.Wait(5000));
        }
    }
}
