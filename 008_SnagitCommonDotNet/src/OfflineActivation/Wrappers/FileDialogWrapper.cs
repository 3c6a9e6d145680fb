/*
 * Wraps a Win32 file dialog behind an interface so callers can be tested without real dialogs.
 * Subclasses create the concrete dialog in CreateFileDialog. Until then, and after
 * ResetFileDialog, getters return null (FilterIndex returns 0) and setters silently do nothing.
 */
using Microsoft.Win32;

namespace SnagitCommonDotNet.OfflineActivation.Wrappers
{
    public abstract class FileDialogWrapper : IFileDialogWrapper
    {
        protected FileDialog FileDialog { get; set; }

        public string FileName
        {
            get { return FileDialog?.FileName; }
            set
            {
                // Setting a value before CreateFileDialog is silently lost, so callers must create
                // the dialog first.
                if (FileDialog != null)
                {
                    FileDialog.FileName = value;
                }
            }
        }

        public string Filter
        {
            get { return FileDialog?.Filter; }
            set
            {
                if (FileDialog != null)
                {
                    FileDialog.Filter = value;
                }
            }
        }

        public int FilterIndex
        {
            // Returns 0 when no dialog exists; this is not a valid index.
            get { return FileDialog?.FilterIndex ?? 0; }
            set
            {
                if (FileDialog != null)
                {
                    FileDialog.FilterIndex = value;
                }
            }
        }

        public string InitialDirectory
        {
            get { return FileDialog?.InitialDirectory; }
            set
            {
                if (FileDialog != null)
                {
                    FileDialog.InitialDirectory = value;
                }
            }
        }

        public string Title
        {
            get { return FileDialog?.Title; }
            set
            {
                if (FileDialog != null)
                {
                    FileDialog.Title = value;
                }
            }
        }

        public string[] FileNames => FileDialog?.FileNames;

        public void ResetFileDialog()
        {
            // Later property reads return null until CreateFileDialog is called again.
            FileDialog = null;
        }

        public bool ShowDialog()
        {
            // Needs a created dialog: with none, the null-conditional yields null and .Value
            // throws InvalidOperationException. A null result from the dialog itself would throw
            // the same way.
            return (FileDialog?.ShowDialog()).Value;
        }

        public abstract void CreateFileDialog();
    }
}
