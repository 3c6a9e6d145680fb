/*
 * Runs as a bindable command that saves its parameter's text to a file the user picks. Each run
 * creates a fresh save dialog through the wrapper and sets a text-file filter. After the user
 * confirms a file name, it writes with the injected write function. Any exception from the write
 * is replaced by a call to the injected error callback. Cancelling the dialog writes nothing.
 */
using SnagitCommonDotNetRes;
using SnagitCommonDotNet.OfflineActivation.Wrappers;
using System;
using System.Windows.Input;

namespace SnagitCommonDotNet.OfflineActivation.ViewModels
{
    public class SaveAsCommand : ICommand
    {
        private readonly ISaveFileDialogWrapper _saveFileDialogWrapper;
        private readonly WriteAllTextFunction _writeAllTextFunction;
        private readonly ShowDialogFunction _showDialogFunction;

        public event EventHandler CanExecuteChanged;
        protected virtual void OnCanExecuteChanged(object sender, EventArgs e)
        {
            CanExecuteChanged?.Invoke(sender, e);
        }

        public SaveAsCommand(ISaveFileDialogWrapper saveFileDialogWrapper, WriteAllTextFunction writeAllTextFunction, ShowDialogFunction showDialogFunction)
        {
            _saveFileDialogWrapper = saveFileDialogWrapper ?? throw new ArgumentNullException(nameof(saveFileDialogWrapper));
            _writeAllTextFunction = writeAllTextFunction ?? throw new ArgumentNullException(nameof(writeAllTextFunction));
            _showDialogFunction = showDialogFunction ?? throw new ArgumentNullException(nameof(showDialogFunction));
        }

        public bool CanExecute(object parameter)
        {
            // Always executable, so CanExecuteChanged is raised only if a subclass calls
            // OnCanExecuteChanged.
            return true;
        }

        public void Execute(object parameter)
        {
            // The parameter is the text to save, usually a bound certificate string.
            if (parameter == null)
            {
                throw new ArgumentNullException(nameof(parameter));
            }

            // Must come before the property setters, because the wrapper ignores setters while no
            // dialog exists.
            _saveFileDialogWrapper.CreateFileDialog();
            _saveFileDialogWrapper.Filter = string.Format(Resources.IDS_License_Save_As_Filter, "*.txt");

            if (_saveFileDialogWrapper.ShowDialog())
            {
                try
                {
                    _writeAllTextFunction(_saveFileDialogWrapper.FileName, parameter.ToString());
                }
                catch
                {
                    _showDialogFunction();
                }
            }
        }
    }
}
