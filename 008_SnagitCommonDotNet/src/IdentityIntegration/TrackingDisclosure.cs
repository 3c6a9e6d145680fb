/*
 * Shows a one-time usage-data notice. ShowDialogIfNeeded returns early unless three things hold:
 * the store is present, the TrackingDisclosureShown flag is off, and the opt-in status is anything
 * but DoNotSendUsageData. It then shows a modal message box owned by the host window and sets the
 * flag once the box is closed, so later calls do nothing. The box's link opens the PrivacyPolicy
 * redirect.
 */
using System.Windows.Interop;
using Identity.Product.Services.Interfaces;
using SnagitCommonDotNet.Licensing;
using SnagitCommonDotNet.Redirect;
using SnagitCommonDotNet.Registry;
using SnagitCommonDotNet.Trackerbird;
using SnagitCommonDotNet.Utilities;
using SnagitCommonDotNet.Utilities.MessageBoxes;
using WPFCommonViewModel.Command;

namespace SnagitCommonDotNet.IdentityIntegration
{
    /// <summary>
    /// Tells the user once, after activation, that usage data is sent. Nothing is shown when usage
    /// data is off or the notice was already shown for this user.
    /// </summary>
    internal class TrackingDisclosure
    {
        private const string PrivacyRedirect = "PrivacyPolicy";
        private const string DisclosureTitle = "Usage data";
        private const string DisclosureBody = "To improve the product, usage data is sent while you work. You can turn this off in the preferences at any time.";

        private readonly IRedirect _redirect;
        private readonly IParentWindowWrapper _parentWindow;
        private readonly ITrackerbirdController _trackerbirdController;
        private readonly IRegistryConfig _registry;
        private readonly IAccountController _accountController;

        public TrackingDisclosure(IRedirect redirect, IParentWindowWrapper parentWindow, ITrackerbirdController trackerbirdController, IRegistryConfig registry, IAccountController accountController)
        {
            _redirect = redirect;
            _parentWindow = parentWindow;
            _trackerbirdController = trackerbirdController;
            _registry = registry;
            _accountController = accountController;
        }

        public void ShowDialogIfNeeded(SnagitLicenseInfo licenseInfo)
        {
            // Without a store the shown flag could not be recorded, so the notice is skipped.
            if (_registry == null || _registry.GetValue(BoolItem.TrackingDisclosureShown))
            {
                return;
            }

            // A missing tracker controller is treated like an opt-out, so nothing is shown.
            if (_trackerbirdController == null || _trackerbirdController.GetAnalyticsOptInStatus() == DataAndPrivacyPreference.DoNotSendUsageData)
            {
                return;
            }

            // The link command tolerates a missing redirect service; clicking it then does
            // nothing.
            var messageBox = new CustomMessageBox(DisclosureBody, DisclosureTitle, null, CustomMessageBoxIconType.Information)
            {
                RedirectCommand = new RelayCommand(() => _redirect?.LaunchRedirect(PrivacyRedirect))
            };
            messageBox.AddButton(SnagitCommonDotNetRes.Resources.ButtonOk, 1, false, true);
            if (_parentWindow != null)
            {
                // Gives the WPF box the native host window as its owner, so it opens modal over
                // that window.
                new WindowInteropHelper(messageBox).Owner = _parentWindow.Handle;
            }

            messageBox.ShowDialog();
            // The flag is written only after the box is dismissed. If the process ends while the
            // box is open, the notice shows again next time.
            _registry.SetValue(BoolItem.TrackingDisclosureShown, true);
        }
    }
}
