/*
 * Drives ProgramOutputManager with two in-memory fakes in place of the host: FakeSerializer for
 * the settings files and FakeProgramController for the native installed-program check. The
 * constructor loads ProgramOutputs.xml through the serializer, keeps the entries the controller
 * accepts and writes the survivors back; when no file is saved, it builds a list of defaults
 * instead. The tests then filter the list by share type. They also hand a new controller in
 * through the interop object and prune again through the same instance that Instance() returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SnagitCommonDotNet.Outputs;
using SnagitCommonDotNet.ProgramOutput;
using SnagitCommonDotNet.Utilities;
using Xunit;

namespace SnagitCommonDotNet.Tests
{
    /// <summary>
    /// The programs a capture can be sent to: the manager loads the saved list through the host's settings
    /// serializer, drops the programs the host no longer finds, saves what is left and filters it by share type.
    /// </summary>
    public class ProgramOutputManagerTests
    {
        /// <summary>The host's settings files, kept in memory by file name.</summary>
        private sealed class FakeSerializer : ISettingsSerializer<List<ProgramOutputSettings>>
        {
            /// <summary>
            /// Serialize stores the caller's list object itself, so later assertions see exactly
            /// what the manager saved.
            /// </summary>
            public readonly Dictionary<string, List<ProgramOutputSettings>> Files = new Dictionary<string, List<ProgramOutputSettings>>();

            public List<ProgramOutputSettings> MigrateAndDeserialize(string fileName, Action<List<ProgramOutputSettings>> migrationLogic = null,
                IReadOnlyCollection<string> oldFileNames = null, Action<string> modifyFileAfterMigrateAction = null)
            {
                // Returns a copy so the manager's edits do not reach the stored list until it
                // calls Serialize; a missing file reads as null.
                return Files.TryGetValue(fileName, out var list) ? new List<ProgramOutputSettings>(list) : null;
            }

            public bool Serialize(string fileName, List<ProgramOutputSettings> objectToSerialize)
            {
                Files[fileName] = objectToSerialize;
                return true;
            }

            /// <summary>
            /// These members fail the test if the manager calls them.
            /// </summary>
            public List<ProgramOutputSettings> DeserializeFromXml(string xml) => throw new NotSupportedException();
            public List<ProgramOutputSettings> DeserializeWithoutMigrating(string fileName) => throw new NotSupportedException();
            public bool MigrateFolder(string folderName) => throw new NotSupportedException();
        }

        /// <summary>The native side's check for installed programs.</summary>
        private sealed class FakeProgramController : IProgramOutputManagerController
        {
            /// <summary>
            /// Matching is exact and case-sensitive, since the HashSet uses the default string
            /// comparer.
            /// </summary>
            public readonly HashSet<string> Installed = new HashSet<string>();
            public bool ProgramExists(string executable) => Installed.Contains(executable);
        }

        [Fact]
        public void LoadsTheSavedProgramsPrunesMissingOnesSavesAndFiltersByShareType()
        {
            var serializer = new FakeSerializer();
            // The saved list has one program that is not installed and one entry with a null
            // Executable.
            serializer.Files["ProgramOutputs.xml"] = new List<ProgramOutputSettings>
            {
                new ProgramOutputSettings { DisplayName = "Paint", Executable = "mspaint.exe", IsImageOutput = true },
                new ProgramOutputSettings { DisplayName = "Gone", Executable = "removed.exe", IsImageOutput = true },
                new ProgramOutputSettings { DisplayName = "Player", Executable = "player.exe", IsImageOutput = false, IsVideoOutput = true, IsAnimatedGIFOutput = true },
                new ProgramOutputSettings { DisplayName = "Unnamed", Executable = null },
            };
            var controller = new FakeProgramController();
            controller.Installed.UnionWith(new[] { "mspaint.exe", "player.exe", "" });

            // Loading, pruning and saving all happen during construction; nothing else is called
            // before the assertions.
            var manager = new ProgramOutputManager(controller, null, serializer);

            // Gone is dropped because removed.exe is not installed, while the saved order is kept
            // for the rest; Unnamed, with its null Executable, survives.
            Assert.Equal(new[] { "Paint", "Player", "Unnamed" }, manager.ProgramOutputs.Select(p => p.DisplayName));
            Assert.Equal(new[] { "Paint", "Player", "Unnamed" }, serializer.Files["ProgramOutputs.xml"].Select(p => p.DisplayName));
            // Player has IsImageOutput false and is left out, while Unnamed sets no flags yet is
            // listed for images.
            Assert.Equal(new[] { "Paint", "Unnamed" }, manager.GetProgramsForShareType(DocumentShareType.Image).Select(p => p.DisplayName));
            Assert.Equal(new[] { "Player" }, manager.GetProgramsForShareType(DocumentShareType.Video).Select(p => p.DisplayName));
            // Player alone counts for both video and animated images, through its two flags.
            Assert.Equal(new[] { "Player" }, manager.GetProgramsForShareType(DocumentShareType.AnimatedImage).Select(p => p.DisplayName));

            // The native side hands its controller in through the interop object; the next pruning asks it.
            new ProgramOutputManagerInterop().SetController(new FakeProgramController());
            // Instance returns the manager built above, so the controller handed to the interop
            // reaches this object.
            Assert.Same(manager, ProgramOutputManager.Instance());
            // The new controller's Installed set is empty, so every entry is removed and an empty
            // list is saved.
            manager.RemoveMissingProgramEntries();
            Assert.Empty(manager.ProgramOutputs);
            Assert.Empty(serializer.Files["ProgramOutputs.xml"]);
        }

        [Fact]
        public void FirstRunWithNoSavedListOffersTheInstalledDefaults()
        {
            var serializer = new FakeSerializer();
            var controller = new FakeProgramController();
            controller.Installed.UnionWith(new[] { "mspaint.exe", "wmplayer.exe" });

            // There is no ProgramOutputs.xml, so MigrateAndDeserialize returns null and the
            // defaults apply.
            var manager = new ProgramOutputManager(controller, null, serializer);

            // With both executables installed, the defaults come out in this order and are saved
            // immediately.
            Assert.Equal(new[] { "mspaint.exe", "wmplayer.exe" }, manager.ProgramOutputs.Select(p => p.Executable));
            Assert.Equal(new[] { "mspaint.exe", "wmplayer.exe" }, serializer.Files["ProgramOutputs.xml"].Select(p => p.Executable));
        }
    }
}
