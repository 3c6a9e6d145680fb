/*
 * Backs a reusable three-button dialog. Each button command calls a virtual handler. The default
 * handlers record the pressed button in SelectedButton and raise RequestClose: true for the
 * primary button, false for the other two. The window listens to RequestClose to set its result,
 * so a derived class that overrides a handler must call Close itself when the dialog should end.
 * Visibility, texts and the checkbox state are bindable properties, and every show flag starts
 * true.
 */
using System;
using System.Windows.Input;
using SnagitCommonDotNet.OfflineActivation.ReusableDialog.DataTypes;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.OfflineActivation.ReusableDialog.ViewModel
{
    /// <summary>
    /// The buttons and options of a <see cref="Dialogs.ReusableDialog"/>. The primary button closes
    /// the dialog with true, the secondary and third buttons with false; derived view models
    /// decide when the primary button can be clicked and what the secondary button does.
    /// </summary>
    public class ReusableDialogViewModel : ViewModelBase
    {
        private bool _showCheckbox = true;
        private bool _isChecked;
        private string _checkboxText;
        private bool _showSecondaryActionButton = true;
        private bool _showThirdActionButton = true;
        private bool _showWindowCloseButton = true;
        private string _primaryButtonText;
        private string _secondaryButtonText;
        private string _thirdButtonText;

        public ReusableDialogViewModel()
        {
            // The lambda defers to the virtual PrimaryButtonCanClick at query time, so an override
            // decides when the primary button is enabled. The other two buttons are always
            // enabled.
            PrimaryButtonCommand = new DialogCommand(PrimaryButtonHandler, () => PrimaryButtonCanClick());
            SecondaryButtonCommand = new DialogCommand(SecondaryButtonHandler, () => true);
            ThirdButtonCommand = new DialogCommand(ThirdButtonHandler, () => true);
        }

        /// <summary>
        /// Asks the dialog to close with the given result.
        /// </summary>
        public event EventHandler<bool?> RequestClose;

        /// <summary>
        /// The button that ended the dialog. It keeps its default value until Close runs, so
        /// callers read it after the dialog returns.
        /// </summary>
        public ReusableDialogButtonType SelectedButton { get; private set; }

        public ICommand PrimaryButtonCommand { get; }

        public ICommand SecondaryButtonCommand { get; }

        public ICommand ThirdButtonCommand { get; }

        public bool ShowCheckbox
        {
            get => _showCheckbox;
            set => SetProperty(ref _showCheckbox, value);
        }

        public bool IsChecked
        {
            get => _isChecked;
            set => SetProperty(ref _isChecked, value);
        }

        public string CheckboxText
        {
            get => _checkboxText;
            set => SetProperty(ref _checkboxText, value);
        }

        public bool ShowSecondaryActionButton
        {
            get => _showSecondaryActionButton;
            set => SetProperty(ref _showSecondaryActionButton, value);
        }

        public bool ShowThirdActionButton
        {
            get => _showThirdActionButton;
            set => SetProperty(ref _showThirdActionButton, value);
        }

        public bool ShowWindowCloseButton
        {
            get => _showWindowCloseButton;
            set => SetProperty(ref _showWindowCloseButton, value);
        }

        public string PrimaryButtonText
        {
            get => _primaryButtonText;
            set => SetProperty(ref _primaryButtonText, value);
        }

        public string SecondaryButtonText
        {
            get => _secondaryButtonText;
            set => SetProperty(ref _secondaryButtonText, value);
        }

        public string ThirdButtonText
        {
            get => _thirdButtonText;
            set => SetProperty(ref _thirdButtonText, value);
        }

        /// <summary>
        /// Asked again on each WPF command requery, so the primary button's enabled state follows
        /// any override only from the next requery on.
        /// </summary>
        protected virtual bool PrimaryButtonCanClick()
        {
            return true;
        }

        protected virtual void PrimaryButtonHandler()
        {
            Close(ReusableDialogButtonType.PrimaryButton, true);
        }

        protected virtual void SecondaryButtonHandler()
        {
            Close(ReusableDialogButtonType.SecondaryButton, false);
        }

        protected virtual void ThirdButtonHandler()
        {
            Close(ReusableDialogButtonType.ThirdButton, false);
        }

        /// <summary>
        /// SelectedButton is set before the event is raised, so a handler that closes the window
        /// already sees it. With no subscriber, only SelectedButton changes and nothing closes.
        /// </summary>
        protected void Close(ReusableDialogButtonType button, bool? dialogResult)
        {
            SelectedButton = button;
            RequestClose?.Invoke(this, dialogResult);
        }

        /// <summary>
        /// A command whose availability is asked again whenever WPF requeries commands.
        /// </summary>
        private sealed class DialogCommand : ICommand
        {
            private readonly Action _execute;
            private readonly Func<bool> _canExecute;

            public DialogCommand(Action execute, Func<bool> canExecute)
            {
                _execute = execute;
                _canExecute = canExecute;
            }

            /// <summary>
            /// Subscribers are forwarded to CommandManager.RequerySuggested, so CanExecute is asked
            /// again after WPF input and focus changes rather than on an event of this command.
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add => CommandManager.RequerySuggested += value;
                remove => CommandManager.RequerySuggested -= value;
            }

            public bool CanExecute(object parameter)
            {
                return _canExecute();
            }

            /// <summary>
            /// Both members ignore the parameter; the command always runs the same delegate.
            /// </summary>
            public void Execute(object parameter)
            {
                _execute();
            }
        }
    }
}
