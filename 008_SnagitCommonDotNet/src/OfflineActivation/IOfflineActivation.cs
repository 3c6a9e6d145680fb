/*
 * Shows the offline activation and deactivation dialogs; activation takes a certificate request
 * string and returns a dialog result type.
 */
using SnagitCommonDotNet.OfflineActivation.UI;

namespace SnagitCommonDotNet.OfflineActivation
{
    [CodeGeneration.GenerateInteropInterface]
    public interface IOfflineActivation
    {
        OfflineActivationDialogResult ShowOfflineActivationDialog(string activationCertificateRequest);
        bool ShowOfflineDeactivationDialog();
    }
}
