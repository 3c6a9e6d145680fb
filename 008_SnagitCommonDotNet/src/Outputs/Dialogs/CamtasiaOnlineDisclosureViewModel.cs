/*
 * Holds the disclosure dialog's "don't show again" choice as a bindable flag that raises change
 * notification through SetProperty.
 */
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.Outputs.Dialogs
{
    sealed class CamtasiaOnlineDisclosureViewModel : ViewModelBase
    {
        private bool _dontShowAgain;

        public bool DontShowAgain
        {
            get => _dontShowAgain;
            set => SetProperty(ref _dontShowAgain, value);
        }
    }
}
