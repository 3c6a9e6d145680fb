/*
 * Builds a ReleaseNotesDialog given a data context and owner handle.
 */
namespace SnagitCommonDotNet.Updater
{
    public interface IReleaseNotesDialogFactory
    {
        ReleaseNotesDialog CreateDialog(object dataContext, System.IntPtr owner);
    }
}
