/*
 * Supplies a save-file dialog as the concrete dialog for the shared wrapper.
 */
using Microsoft.Win32;

namespace SnagitCommonDotNet.OfflineActivation.Wrappers
{
    public class SaveFileDialogWrapper : FileDialogWrapper, ISaveFileDialogWrapper
    {
        public override void CreateFileDialog()
        {
            FileDialog = new SaveFileDialog();
        }
    }
}
