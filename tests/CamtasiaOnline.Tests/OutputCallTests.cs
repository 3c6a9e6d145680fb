/*
 * Checks how the base output class's RunOutputAsync sequences a plug-in's two overridable steps. A
 * minimal plug-in yields one RecordingOutput module whose overrides record the files they receive,
 * then return a scripted prepare answer or throw a scripted error. Each test sets those
 * properties, runs the output, and inspects the result together with what each step saw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ObsaDex.ExtensibilityFramework;
using ObsaDex.ExtensibilityFramework.Plugins;
using ObsaDex.ExtensibilityFramework.Plugins.Output;
using Xunit;

namespace CamtasiaOnline.Tests
{
    /// <summary>
    /// The rules of the call by which a host runs an output: prepare first, output only when prepare agreed.
    /// </summary>
    public class OutputCallTests
    {
        /// <summary>
        /// Minimal plug-in whose only module is the recording output, built with the plug-in's
        /// context provider and the requested module id.
        /// </summary>
        private sealed class TestPlugin : ObsaDexPlugin
        {
            public override string Id => "test-plugin";
            public override string Name => "Test";
            public override Icon PluginIcon => null;

            protected override IEnumerable<IFeatureModule> CreateModules(string moduleId)
            {
                return new IFeatureModule[] { new RecordingOutput(this, ContextProvider, moduleId) };
            }
        }

        private sealed class RecordingOutput : ObsaDexOutput
        {
            public RecordingOutput(ObsaDexPlugin plugin, IAppContextProvider provider, string moduleId)
                : base(plugin, provider, moduleId)
            {
            }

            /// <summary>
            /// Scripted answer from the prepare step; the tests expect a false answer to end the
            /// run as Cancelled.
            /// </summary>
            public bool PrepareAnswer { get; set; }
            public Exception OutputError { get; set; }
            /// <summary>
            /// These lists stay null until the matching override runs, which lets a test tell
            /// whether a step was reached.
            /// </summary>
            public List<FileMetadata> PreparedFiles { get; private set; }
            public List<FileMetadata> OutputFiles { get; private set; }

            protected override Task<bool> PrepareOutputAsync(string suggestedFileName, IEnumerable<FileMetadata> files, bool promptlessOutput)
            {
                // The files are copied into a list so the test can compare the prepared files with
                // the output files element by element after the run.
                PreparedFiles = files.ToList();
                return Task.FromResult(PrepareAnswer);
            }

            protected override Task<OutputResultInfo> OutputAsync(IEnumerable<FileMetadata> files, IOutputListener listener, CancellationToken cancelToken)
            {
                OutputFiles = files.ToList();
                if (OutputError != null)
                {
                    // Thrown synchronously before any task is returned, so what is tested is the
                    // base class's handling of an exception from the override.
                    throw OutputError;
                }

                return Task.FromResult(new OutputResultInfo { Result = OutputResult.Success, ClipboardData = "done" });
            }
        }

        /// <summary>
        /// Initialize must run before GetModules so the module receives the host's context
        /// provider; Single fails unless exactly one module exists.
        /// </summary>
        private static RecordingOutput CreateOutput(FakeHost host)
        {
            var plugin = new TestPlugin();
            plugin.Initialize(host.ContextProvider);
            return (RecordingOutput)plugin.GetModules().Single();
        }

        /// <summary>
        /// Two files, a.png then b.png; the tests check that their order and paths survive from
        /// prepare through to output.
        /// </summary>
        private static IEnumerable<FileMetadata> Files() =>
            new[] { new StepCaptureMetadata("a.png", 10, 3), new StepCaptureMetadata("b.png", 20, 4) }.Select(f => (FileMetadata)f);

        [Fact]
        public async Task PrepareRefused_GivesCancelledResult_AndNoOutput()
        {
            using (var host = new FakeHost())
            {
                var output = CreateOutput(host);
                output.PrepareAnswer = false;

                var result = await output.RunOutputAsync("name", Files(), false, null, CancellationToken.None);

                Assert.Equal(OutputResult.Cancelled, result.Result);
                // Prepare was called with the files, but the output step was never reached.
                Assert.NotNull(output.PreparedFiles);
                Assert.Null(output.OutputFiles);
            }
        }

        [Fact]
        public async Task PrepareAgreed_OutputsTheSameFiles_AndReturnsItsResult()
        {
            using (var host = new FakeHost())
            {
                var output = CreateOutput(host);
                output.PrepareAnswer = true;

                var result = await output.RunOutputAsync("name", Files(), false, null, CancellationToken.None);

                Assert.Equal(OutputResult.Success, result.Result);
                Assert.Equal("done", result.ClipboardData);
                // Equal compares element by element, so the output step saw the same files in the
                // same order as prepare.
                Assert.Equal(output.PreparedFiles, output.OutputFiles);
                Assert.Equal(new[] { "a.png", "b.png" }, output.OutputFiles.Select(f => f.FilePath));
            }
        }

        [Fact]
        public async Task OutputThrowing_GivesFailedResultWithTheMessage_OrCancelledForACancellation()
        {
            using (var host = new FakeHost())
            {
                var output = CreateOutput(host);
                output.PrepareAnswer = true;

                output.OutputError = new InvalidOperationException("upload broke");
                var failed = await output.RunOutputAsync("name", Files(), false, null, CancellationToken.None);
                Assert.Equal(OutputResult.Failure, failed.Result);
                Assert.Equal("upload broke", failed.Message);

                // The same output instance is reused and only the scripted error changes; a
                // TaskCanceledException is expected to give Cancelled rather than Failure.
                output.OutputError = new TaskCanceledException();
                var cancelled = await output.RunOutputAsync("name", Files(), false, null, CancellationToken.None);
                Assert.Equal(OutputResult.Cancelled, cancelled.Result);
            }
        }
    }
}
