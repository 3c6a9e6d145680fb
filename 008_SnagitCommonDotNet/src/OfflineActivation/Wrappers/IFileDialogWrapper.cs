/*
 * Abstracts a file dialog: settable name, directory, filter and title, a read-only FileNames, a
 * ShowDialog that returns a bool, plus create and reset calls.
 */
namespace SnagitCommonDotNet.OfflineActivation.Wrappers
{
    public interface IFileDialogWrapper
    {
        string FileName { get; set; }
        string InitialDirectory { get; set; }
        string Filter { get; set; }
        int FilterIndex { get; set; }
        string Title { get; set; }
        string[] FileNames { get; }
        bool ShowDialog();
        void ResetFileDialog();
        void CreateFileDialog();
    }
}
