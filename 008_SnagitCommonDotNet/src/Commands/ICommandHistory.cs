/*
 * Exposes yes-or-no flags recording whether particular commands or presets have been used; each
 * flag can be read and set.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.Commands
{
    [GenerateInteropInterface]
    public interface ICommandHistory
    {
        bool HaveRunFileImportToLibrary { get; set; }

        bool HaveRunCombineVideos { get; set; }

        bool HaveSelectedStepCapturePreset { get; set; }

        bool HaveUsedStepCapture { get; set; }

        bool HaveSelectedCamtasiaOnlinePreset { get; set; }

        bool HaveSelectedCamtasiaEditorPreset { get; set; }
    }
}
