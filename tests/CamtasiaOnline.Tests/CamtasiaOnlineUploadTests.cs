using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CamtasiaOnlineServer;
using ObsaDex.ExtensibilityFramework.Plugins;
using ObsaDex.ExtensibilityFramework.Plugins.Output;
using Xunit;

namespace CamtasiaOnline.Tests
{
    /// <summary>
    /// 001's project list and upload jobs, through its own classes as CamtasiaOnlineOutput joins them, against the
    /// stand-in web service.
    /// </summary>
    public sealed class CamtasiaOnlineUploadTests
    {
        /// <summary>
        /// 7,340,032 bytes, so with the harness's 3,145,728-byte chunks it goes up in three pieces
        /// of 3, 3 and 1 MiB, which fixes the progress values asserted below.
        /// </summary>
        private const int SevenMiB = 7 * 1024 * 1024;

        /// <summary>
        /// A video as the host describes it. Its dimensions (WindowsBase's Size, which this project does not
        /// reference) stay empty; the upload does not read them.
        /// </summary>
        private static VideoMetadata Video(string path, FileMetadata cameraTrack = null)
        {
            // VideoMetadata has one public constructor, and its fourth parameter is the size type,
            // so it is reached by reflection.
            var constructor = typeof(VideoMetadata).GetConstructors().Single();
            // CreateInstance without arguments gives that type's parameterless value, so the size
            // type is never named at compile time.
            var noSize = Activator.CreateInstance(constructor.GetParameters()[3].ParameterType);
            return (VideoMetadata)constructor.Invoke(new object[] { path, TimeSpan.FromSeconds(1), new FileInfo(path).Length, noSize, FileFormat.Mp4, cameraTrack });
        }

        [Fact]
        public async Task ProjectList_IsDefaultFirstThenOwnedThenMembership_WriteOrAdminOnly()
        {
            using (var harness = new CamtasiaOnlineHarness(o =>
            {
                // The seeds are in mixed order on purpose, so the assertion below shows the list
                // is sorted, not kept in the order the server holds them.
                o.Projects.Add(new SeedProject("m1", "Shared, write", "write", owned: false));
                o.Projects.Add(new SeedProject("o1", "Mine, admin", "admin", owned: true));
                o.Projects.Add(new SeedProject("m2", "Shared, read", "read", owned: false));
                o.Projects.Add(new SeedProject("o2", "Mine, read", "read", owned: true));
                o.Projects.Add(new SeedProject("o3", "Mine, Write", "Write", owned: true));
            }))
            {
                harness.SetAccessToken();

                var projects = await harness.GetProjectsAsync();

                // "0" is the new-project entry and always comes first. Next come owned projects
                // (o1, o3), then shared ones (m1), even though m1 was seeded first; the read-level
                // o2 and m2 are left out. o3's "Write" is capitalized, so the level is matched
                // without regard to case.
                Assert.Equal(new[] { "0", "o1", "o3", "m1" }, projects.Select(p => p.Id));
                Assert.Equal(CommonManagedRes.PluginResources.CamtasiaOnline_ShareToNewProject, projects[0].Name);
            }
        }

        [Fact]
        public async Task ProjectList_WhenTheTokenIsRefused_HoldsOnlyTheNewProjectEntry()
        {
            // The server only accepts CamtasiaOnlineHarness.Token, so the token "expired" is
            // refused.
            using (var harness = new CamtasiaOnlineHarness(o => o.Projects.Add(new SeedProject("o1", "Mine", "admin", owned: true)), token: "expired"))
            {
                harness.SetAccessToken();

                var projects = await harness.GetProjectsAsync();

                // A refused token still gives a list holding just the new-project entry, without
                // an exception.
                Assert.Equal(new[] { "0" }, projects.Select(p => p.Id));
            }
        }

        [Fact]
        public async Task Upload_OfAFileLargerThanOneChunk_ReportsProgressAndIsStoredWhole()
        {
            using (var harness = new CamtasiaOnlineHarness())
            {
                harness.SetAccessToken();
                var path = harness.CreateFile("clip.mp4", SevenMiB);
                var listener = new RecordingListener();

                // The "0" project ID asks for a new project. The file index 3 is passed through
                // unchanged into every progress report.
                var (success, chunkLimit, projectId, url) = await harness.UploadAsync(Video(path), "0", 3, listener, CancellationToken.None);

                Assert.True(success);
                Assert.Null(chunkLimit);
                // The percent is truncated after each chunk: 3/7 of the file is 42.86, which gives
                // 42, 6/7 is 85.71, which gives 85, and the last chunk gives 100.
                Assert.Equal(new[] { (42, 3), (85, 3), (100, 3) }, listener.Reports);
                var project = harness.Server.Projects.Single();
                var scene = project.Scenes.Single();
                Assert.Equal(project.Id, projectId);
                Assert.Equal($"{harness.Server.BaseUrl}/app/projects/{project.Id}/{scene.Id}", url);
                // The server holds the upload as file.mp4, not under the local name clip.mp4.
                Assert.Equal("file.mp4", scene.FileName);
                Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(scene.FilePath));
            }
        }

        [Fact]
        public async Task Output_OfAVideoWithItsCameraTrack_UploadsBothIntoOneNewProject()
        {
            using (var harness = new CamtasiaOnlineHarness(o => o.Projects.Add(new SeedProject("o1", "Mine", "admin", owned: true))))
            {
                harness.SetAccessToken();
                await harness.SelectProjectAsync("0");
                var camera = Video(harness.CreateFile("camera.mp4", 1000));
                // The camera track hangs off the screen video, so only one item goes to
                // OutputAsync, yet both files are uploaded.
                var video = Video(harness.CreateFile("screen.mp4", 4000000), camera);
                var listener = new RecordingListener();

                var result = await harness.OutputAsync(new[] { video }, listener, CancellationToken.None);

                var created = harness.Server.Projects.Single(p => p.Id != "o1");
                // The scenes are in upload order: the screen video, then its camera track, both in
                // the new project and none in o1.
                Assert.Equal(new long[] { 4000000, 1000 }, created.Scenes.Select(s => s.Size));
                Assert.Empty(harness.Server.Projects.Single(p => p.Id == "o1").Scenes);
                // The screen video's first chunk is 3,145,728 of 4,000,000 bytes, which is 78.6
                // and gives 78, then 100 at index 0. The 1,000-byte camera track fits in one
                // chunk, so it reports 100 at index 1.
                Assert.Equal(new[] { (78, 0), (100, 0), (100, 1) }, listener.Reports);
                Assert.Equal(created.Id, harness.LastUsedProjectId);
                // The harness gives null under Mono, where opening the result link throws after
                // the upload is done.
                if (result != null)
                {
                    Assert.Equal(OutputResult.Success, result.Result);
                    Assert.Equal(created.Scenes.Select(s => $"{harness.Server.BaseUrl}/app/projects/{created.Id}/{s.Id}"), result.OutputLocations);
                    // The clipboard gets the link of the first uploaded file.
                    Assert.Equal(result.OutputLocations.First(), result.ClipboardData);
                }
            }
        }

        [Fact]
        public async Task Upload_AboveTheServersLimit_GivesTheAllowedSize()
        {
            // With the server limit at 1,048,576 bytes, the 2,000,000-byte file is over it.
            using (var harness = new CamtasiaOnlineHarness(o => o.MaxPayloadSize = 1048576))
            {
                harness.SetAccessToken();
                var listener = new RecordingListener();

                var (success, chunkLimit, _, _) = await harness.UploadAsync(Video(harness.CreateFile("big.mp4", 2000000)), "0", 0, listener, CancellationToken.None);

                Assert.False(success);
                // The upload fails before any progress is reported or any project is created, and
                // returns the server's limit as the allowed chunk size.
                Assert.Equal(1048576, chunkLimit);
                Assert.Empty(listener.Reports);
                Assert.Empty(harness.Server.Projects);
            }
        }

        [Fact]
        public async Task Output_IntoAProjectThatRefusesTheUpload_FailsAndRemembersNoProject()
        {
            using (var harness = new CamtasiaOnlineHarness(o => o.Projects.Add(new SeedProject("m1", "Shared", "write", owned: false))))
            {
                harness.SetAccessToken();
                await harness.SelectProjectAsync("m1");
                // The owner turns the share to read-only after the picker listed it.
                harness.Server.SetAuthorizationLevel("m1", "read");

                var result = await harness.OutputAsync(new[] { Video(harness.CreateFile("clip.mp4", 1000)) }, new RecordingListener(), CancellationToken.None);

                // The picker listed m1 as writable, so the refusal only shows up at upload time,
                // as a failure carrying the upload-failed message.
                Assert.Equal(OutputResult.Failure, result.Result);
                Assert.Equal(CommonManagedRes.PluginResources.CamtasiaOnline_UploadFailed, result.Message);
                Assert.Empty(harness.Server.Projects.Single().Scenes);
                // A failed output leaves LastUsedProjectId unset in the preferences file.
                Assert.Null(harness.LastUsedProjectId);
            }
        }

        [Fact]
        public async Task Output_CancelledBetweenChunks_StopsTheUpload()
        {
            using (var harness = new CamtasiaOnlineHarness())
            {
                harness.SetAccessToken();
                await harness.SelectProjectAsync("0");
                using (var cancel = new CancellationTokenSource())
                {
                    // The listener cancels on the first report, after the first 3 MiB of the 7 MiB
                    // file, so cancellation lands between chunks.
                    var listener = new RecordingListener((percent, index) => cancel.Cancel());

                    var result = await harness.OutputAsync(new[] { Video(harness.CreateFile("clip.mp4", SevenMiB)) }, listener, cancel.Token);

                    Assert.Equal(OutputResult.Cancelled, result.Result);
                    // Only the first chunk's 42% is reported. The test expects no project on the
                    // server afterwards, even though the new-project entry was picked.
                    Assert.Equal(new[] { (42, 0) }, listener.Reports);
                    Assert.Empty(harness.Server.Projects);
                    Assert.Null(harness.LastUsedProjectId);
                }
            }
        }

        [Fact]
        public async Task Output_WhoseSecondUploadFails_DoesNotRememberTheProject()
        {
            using (var harness = new CamtasiaOnlineHarness(o => o.Projects.Add(new SeedProject("o1", "Mine", "admin", owned: true))))
            {
                harness.SetAccessToken();
                await harness.SelectProjectAsync("o1");
                // Once the video is in, the project loses write access, so the camera track is refused.
                var listener = new RecordingListener((percent, index) => harness.Server.SetAuthorizationLevel("o1", "read"));
                // Both files are 1,000 bytes, so the video reports (100, 0) after its only chunk.
                // The listener then makes o1 read-only before the camera track is sent.
                var video = Video(harness.CreateFile("screen.mp4", 1000), Video(harness.CreateFile("camera.mp4", 1000)));

                var result = await harness.OutputAsync(new[] { video }, listener, CancellationToken.None);

                Assert.Equal(OutputResult.Failure, result.Result);
                // The video's scene stays on the server, but the output as a whole fails, so the
                // project is not remembered.
                Assert.Single(harness.Server.Projects.Single().Scenes);
                Assert.Null(harness.LastUsedProjectId);
            }
        }
    }
}
