using System.Windows.Controls;

namespace SnagitCommonDotNet.OfflineActivation.ReusableDialog.CustomControls
{
    /// <summary>
    /// The body of a <see cref="Dialogs.ReusableDialog"/>. Its DataContext is the dialog's
    /// <see cref="ViewModel.ReusableDialogViewModel"/>, which the dialog's buttons bind to.
    /// </summary>
    public class ReusableDialogContent : UserControl
    {
    }
}
