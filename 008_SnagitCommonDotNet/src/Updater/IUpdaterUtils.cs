/*
 * Declares boolean checks on close permission, message display, visible UI and capture activity,
 * plus CloseSnagit.
 */
namespace SnagitCommonDotNet.Updater
{
    public interface IUpdaterUtils
    {
        bool CanCloseSnagit();
        bool CanShowUpdaterMessages();
        void CloseSnagit();

        bool IsCaptureUIVisible();
        bool IsEditorUIVisible();
        bool IsCapturingOrRecording();
    }
}
