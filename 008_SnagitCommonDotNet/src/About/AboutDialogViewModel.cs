using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using SnagitCommonDotNet.IdentityIntegration;
using SnagitCommonDotNet.Licensing;
using SnagitCommonDotNet.Redirect;
using SnagitCommonDotNet.Registry;
using SnagitCommonDotNet.Utilities;
using SnagitCommonDotNet.Utilities.MessageBoxes;
using SnagitCommonDotNetRes;
using WPFCommonViewModel.Command;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.About
{
    /// <summary>
    /// Handles behind the scene functionality for Snagit's About dialog
    /// </summary>
    public class AboutDialogViewModel : ViewModelBase, IAboutDialog
    {
        /// <summary>
        /// Collaborators passed to the constructor and never replaced; the dialog, the commands and
        /// the license text all go through them.
        /// </summary>
        private readonly IAboutDialogController _controller;
        private readonly IMessageBoxFactory _messageBoxFactory;
        private readonly IIdentityModel _dataModel;
        private readonly ILicensingWrapperController _licensing;
        private readonly IRedirect _redirect;
        private readonly IMaintenanceInfoCache _maintenanceInfoCache;
        private readonly IRegistryConfig _registry;

        #region Private Data

        private bool _isRegistered;
        private bool _showRefresh;
        private string _licenseInfo;
        private string _licensedToOrganizationLabel;
        private string _activationInfo;
        private string _expirationInfo;
        private string _maintenanceInfo;
        private string _updateRingInfo;
        private bool _hideLicenseKey;
        private bool _isOpenedWithCtrl;
        private string _versionDisplay;
        private string _copyrightDisplay;
        private string _serverDisplay;
        private string _organizationDisplay;
        private ImageSource _largeIconSource;
        private ImageSource _abbyyCreditSource;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>

        public AboutDialogViewModel(IAboutDialogController controller,
                                    IMessageBoxFactory messageBoxFactory,
                                    IIdentityModel dataModel,
                                    IRegistryConfig registry,
                                    ILicensingWrapperController licensing,
                                    IRedirect redirect,
                                    IMaintenanceInfoCache maintenanceInfoCache)
        {
            _controller = controller;
            _messageBoxFactory = messageBoxFactory;
            _dataModel = dataModel;
            _licensing = licensing;
            _redirect = redirect;
            _maintenanceInfoCache = maintenanceInfoCache;

            _registry = registry;

            // These three strings are read once here; only the IntPtr overload of ShowAboutDialog
            // reads the version again.
            VersionDisplay = controller.GetVersionString();
            CopyrightDisplay = controller.GetCopyrightString();
            ServerDisplay = controller.GetServerString();
            
            // Read once per instance, so a registry change to this flag is not seen until a new
            // view model is built.
            HideLicenseKey = registry.GetValue(BoolItem.HideRegistrationKey);
        }

        /// <summary>
        /// Opens the about dialog.
        /// </summary>
        public void ShowAboutDialog(IntPtr parentHandle)
        {
            // The license is read fresh on every open. When it is null, SetLicenseInfoStrings is
            // skipped and the license properties keep their values from the last call, or stay
            // null on the first open.
            SnagitLicenseInfo activationInfo = _controller.GetLicenseInfo();
            VersionDisplay = _controller.GetVersionString();

            // Reset on every open so that a Ctrl-open earlier does not carry over into this one.
            IsOpenedWithCtrl = false;
            if (activationInfo != null)
            {
                // The test is for equality, so only Ctrl alone counts: Ctrl+Shift gives
                // Shift|Control, which does not match, and the key stays hidden.
                if (Keyboard.Modifiers == ModifierKeys.Control)
                {
                    IsOpenedWithCtrl = true;
                }

                // Must run after IsOpenedWithCtrl is set, because the activation text reads it to
                // decide whether to show the key.
                SetLicenseInfoStrings(activationInfo);
            }

            SetUpdateRingInfo();
            UpdateImages();
            ShowMessageIfAbbyyIsMissing();
            // A new window is built on every call and bound to this view model, so its labels show
            // the properties set just above.
            var dialog = new AboutDialog { DataContext = this };
            dialog.ShowDialog(parentHandle);
        }
        
        /// <summary>
        /// Follows the same steps as the handle overload, but keeps the version string read at
        /// construction and uses a WPF window as owner.
        /// </summary>
        public void ShowAboutDialog(Window parent)
        {
            SnagitLicenseInfo activationInfo = _controller.GetLicenseInfo();

            IsOpenedWithCtrl = false;
            if (activationInfo != null)
            {
                if (Keyboard.Modifiers == ModifierKeys.Control)
                {
                    IsOpenedWithCtrl = true;
                }

                SetLicenseInfoStrings(activationInfo);
            }
            
            SetUpdateRingInfo();
            UpdateImages();
            ShowMessageIfAbbyyIsMissing();
            var dialog = new AboutDialog { DataContext = this };
            dialog.ShowDialog(parent);
        }

        /// <summary>
        /// Warns internal users when the OCR engine is missing from the build.
        /// </summary>
        private void ShowMessageIfAbbyyIsMissing()
        {
            // Looks for the OCR library in the folder of the assembly that holds this code.
            string assemblyFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string abbyyPath = Path.Combine(assemblyFolder, "NeoMathEngine.dll");

            // Only accounts whose Windows identity name starts with a fixed prefix count as
            // internal here.
            bool isInternal = WindowsIdentity.GetCurrent().Name.StartsWith("BRILEVO");

            // The warning appears only when the library file is absent and the account is
            // internal; if either check fails, nothing is shown.
            bool doWeNeedToWarn = !File.Exists(abbyyPath) & isInternal;
            if (doWeNeedToWarn)
            {
                _messageBoxFactory.ShowOkMessageBox( "ABBYY was excluded from this build intended for internal use only.", "No OCR", CustomMessageBoxIconType.Alert);
            }
        }

        /// <summary>
        /// Updates image data bindings with the correct images.
        /// </summary>
        private void UpdateImages()
        {
            // BitmapImage needs UriSource set between BeginInit and EndInit. The pack URI loads
            // the PNG as a resource of the SnagitCommonDotNetRes assembly, and both images are
            // loaded again on every open.
            var largeIcon = new BitmapImage();
            largeIcon.BeginInit();
            largeIcon.UriSource = new Uri("pack://application:,,,/SnagitCommonDotNetRes;component/Images/Snagit_About.png");
            largeIcon.EndInit();
            LargeIconSource = largeIcon;

            var abbyyImage = new BitmapImage();
            abbyyImage.BeginInit();
            abbyyImage.UriSource = new Uri ("pack://application:,,,/SnagitCommonDotNetRes;component/Images/AbbyyCreditImage.png");
            abbyyImage.EndInit();
            AbbyyCreditSource = abbyyImage;
        }

        /// <summary>
        /// Set the strings that will be displayed on the About dialog based on the license data passed in.
        /// </summary>
        /// <param name="licenseData">The license data to display</param>
        private void SetLicenseInfoStrings(SnagitLicenseInfo licenseData)
        {
            // Clears the outputs first because this runs again on refresh; without this, an
            // expiration date or key from the previous license would stay on screen. ShowRefresh
            // starts true, and the checks below can only turn it off.
            ExpirationInfo = null;
            ActivationInfo = null;
            MaintenanceInfo = null;
            ShowRefresh = true;

            // This is the text that stays when the effective type matches no case below, for
            // example Inactive.
            string licenseStr = Resources.AboutUnregisterdVersion;
            LicenseTypeInterop licenseType = licenseData.LicenseType;

            // SA-49836 and SA-49867: When subscription is disabled or expired, we should show the license type as Trial in the About box
            bool isExpired = _licensing.IsSubscriptionExpired();
            // An expired or disabled license is treated as Trial from here on. It gets the trial
            // text and trial date, hides refresh, and has no organization label, activation line
            // or maintenance line.
            bool isDisabled = licenseData.ErrorCode == ActivationErrorCode.LICENSE_DISABLED;
            if (isExpired || isDisabled)
            {
                licenseType = LicenseTypeInterop.Trial;
            }

            // SA-64455
            if (licenseData.ActivationType == ActivationType.Passive)
            {
                // Refresh stays hidden for passive activation whatever the license type.
                ShowRefresh = false; //refresh only supports software keys
            }

            switch (licenseType)
            {
                // Perpetual text depends on activation: passive activation has its own wording,
                // and otherwise a business license gets the multi-user text and any other license
                // the single-user text.
                case LicenseTypeInterop.Perpetual:
                {
                    if (licenseData.ActivationType == ActivationType.Passive)
                    {
                        licenseStr = Resources.AboutPassivePerpetual;
                    }
                    else
                    {
                        licenseStr = licenseData.IsBusinessLicense ? Resources.AboutMultiUserPerpetual : Resources.AboutSingleUserPerpetual;
                    }

                    break;
                }
                case LicenseTypeInterop.Subscription:
                {
                    // The subscription date is parsed as invariant culture and adjusted to UTC. If
                    // parsing fails, ExpirationInfo stays null and no date line appears.
                    licenseStr = licenseData.IsBusinessLicense ? Resources.AboutBusinessLicenseSubscription : Resources.AboutIndividualLicenseSubscription;

                    // Expiration date
                    if (DateTime.TryParse(licenseData.ExpirationDate, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var expDate))
                    {
                        // ToShortDateString formats the date in the current culture, so the shown
                        // form follows the user's locale.
                        ExpirationInfo = String.Format(Resources.AboutExpirationDate, expDate.ToShortDateString());
                    }

                    break;
                }
                case LicenseTypeInterop.Trial:
                {
                    ShowRefresh = false; //refresh doesn't work for trials
                    licenseStr = Resources.AboutTrialVersion;

                    // Trial expiration date
                    DateTime currDate = DateTime.Now;
                    // The trial end date is computed from today plus the days left in the identity
                    // model; for example, 5 days left when opened on the 10th shows the 15th.
                    var trialDaysLeft = _dataModel?.UserData?.TrialDaysLeft;
                    DateTime expDate = currDate.AddDays((double)trialDaysLeft);
                    ExpirationInfo = String.Format(Resources.AboutExpirationDate, expDate.ToShortDateString());
                    break;
                }
           }

            // Strings may change depending on if this is a business license
            LicensedToOrganizationLabel = licenseType != LicenseTypeInterop.Trial && !String.IsNullOrEmpty(licenseData.OrganizationName) ? String.Format(Resources.AboutLicensedToOrganization, licenseData.OrganizationName) : String.Empty;

            // The organization label, set just above, is empty for trials and when the
            // organization name is empty; otherwise the name is put into the resource format.
            LicenseInfo = licenseStr;

            // Offline activation hides refresh, even for a subscription that would otherwise allow
            // it.
            if (licenseData.IsOfflineActivated)
            {
                ShowRefresh = false;
            }

            // Activation info will depend on if we are showing license hash or license key. SA-53282
            if (licenseType != LicenseTypeInterop.Trial && licenseType != LicenseTypeInterop.Inactive)
            {
                // Only a license that is neither Trial nor Inactive (after the expired and
                // disabled override) gets an activation line; otherwise ActivationInfo stays null.
                switch (licenseData.ActivationType)
                {
                    case ActivationType.Key:
                        // The key is hidden only when the registry flag is set and the dialog was
                        // not opened with Ctrl. If the flag is off, the key always shows, and
                        // holding Ctrl overrides the flag.
                        if (HideLicenseKey && !IsOpenedWithCtrl) //SA-67861
                        {
                            ActivationInfo = Resources.AboutSoftwareKeyInfoKeyHidden;
                        }
                        else
                        {
                            ActivationInfo = String.Format(Resources.AboutSoftwareKeyInfo, licenseData.Key);
                        }
                        break;

                    case ActivationType.User:
                        // The email address is reached through null-conditional access, so a
                        // missing user gives a null argument, which String.Format renders as empty
                        // text.
                        ActivationInfo = String.Format(Resources.AboutUserInfo, _dataModel?.UserData?.User?.EmailAddress);
                        break;

                    case ActivationType.Passive://client activation by Intune
                    {
                        // For passive activation the key is shown only when the dialog was opened
                        // with Ctrl; the registry hide flag plays no part here.
                        ActivationInfo = IsOpenedWithCtrl ?  string.Format(Resources.AboutPassiveKeyInfo, licenseData.Key) :
                                                            Resources.AboutPassiveKeyInfoKeyHidden; //SA-67861

                        break;
                    }
                }
            }

            // Maintenance
            if (!string.IsNullOrEmpty(licenseData.MaintID) && licenseType == LicenseTypeInterop.Perpetual)
            {
                // Maintenance text is built only for a perpetual license with a maintenance id,
                // and its date comes from ExpirationDate. If that date fails to parse, neither the
                // id nor the date is shown; otherwise the two are joined by a newline.
                if (DateTime.TryParse(licenseData.ExpirationDate, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out DateTime dtMainExpiration))
                {
                    MaintenanceInfo = string.Format(Resources.AboutMaintId, licenseData.MaintID);
                    MaintenanceInfo += "\n" + string.Format(Resources.AboutMaintExpiration, dtMainExpiration.ToShortDateString());
                }
            }
        }

        /// <summary>
        /// Configures the update ring string, but does not support stand-alone yet.
        /// </summary>
        private void SetUpdateRingInfo()
        {
            // Cleared first so that each early return below leaves no ring text from an earlier
            // open.
            UpdateRingInfo = null;

            // With no auto-update support, no ring line is shown.
            if (_registry.GetValue(BoolItem.NoAutoUpdateSupport))
            {
                return;
            }

            var updateRing = _registry.GetValue(StringItem.UpdateRing);
            if (String.IsNullOrEmpty(updateRing))
            {
                return;
            }

            // The two known ring names map to localized text; any other registry value is shown as
            // it is, so "Beta" would appear as "Beta".
            var ring = updateRing switch
            {
                "Standard" => Resources.AboutUpdateRingStandard,
                "Delayed" => Resources.AboutUpdateRingDelayed,
                _ => updateRing
            };

            // The label and ring are joined directly, so any separator between them has to come
            // from the resource text.
            UpdateRingInfo = Resources.AboutUpdateRingInfo + ring;
        }
        #region Data Bindings

        /// <summary>
        /// Each bindable property stores its value in the field above it and sets it through the
        /// base SetProperty, which the bound window relies on to see changes.
        /// </summary>
        public bool IsRegistered
        {
            get => _isRegistered;
            set => SetProperty(ref _isRegistered, value);
        }

        public bool ShowRefresh
        {
            get => _showRefresh;
            set => SetProperty(ref _showRefresh, value);
        }

        public string LicenseInfo
        {
            get => _licenseInfo;
            set => SetProperty(ref _licenseInfo, value);
        }

        public string LicensedToOrganizationLabel
        {
            get => _licensedToOrganizationLabel;
            set => SetProperty(ref _licensedToOrganizationLabel, value);
        }

        public string ActivationInfo
        {
            get => _activationInfo;
            set => SetProperty(ref _activationInfo, value);
        }

        public string ExpirationInfo
        {
            get => _expirationInfo;
            set => SetProperty(ref _expirationInfo, value);
        }

        public string MaintenanceInfo
        {
            get => _maintenanceInfo;
            set => SetProperty(ref _maintenanceInfo, value);
        }

        public string UpdateRingInfo
        {
            get => _updateRingInfo;
            set => SetProperty(ref _updateRingInfo, value);
        }

        public bool HideLicenseKey
        {
            get => _hideLicenseKey;
            set => SetProperty(ref _hideLicenseKey, value);
        }

        public bool IsOpenedWithCtrl
        {
            get => _isOpenedWithCtrl;
            set => SetProperty(ref _isOpenedWithCtrl, value);
        }

        public string VersionDisplay
        {
            get => _versionDisplay;
            set => SetProperty(ref _versionDisplay, value);
        }
        
        public string CopyrightDisplay
        {
            get => _copyrightDisplay;
            set => SetProperty(ref _copyrightDisplay, value);
        }
        
        public string ServerDisplay
        {
            get => _serverDisplay;
            set => SetProperty(ref _serverDisplay, value);
        }
        
        public string OrganizationDisplay
        {
            get => _organizationDisplay;
            set => SetProperty(ref _organizationDisplay, value);
        }

        public ImageSource LargeIconSource
        {
            get => _largeIconSource;
            set => SetProperty(ref _largeIconSource, value);
        }

        public ImageSource AbbyyCreditSource 
        { 
            get => _abbyyCreditSource;
            set => SetProperty(ref _abbyyCreditSource, value);
        }

        /// <summary>
        /// This value is not cached; the registry is read each time the property is read.
        /// </summary>
        public bool UseLegacyOcr =>
            _registry.GetValue(BoolItem.UseLegacyOcr);

        #endregion

        #region Commands
        private RelayCommand _onCreditsCommand;
        /// <summary>
        /// Created on first access and reused after that; it shows the credits message box.
        /// </summary>
        public RelayCommand OnCreditsCommand => _onCreditsCommand ?? (_onCreditsCommand = new RelayCommand(() =>
        {
            _messageBoxFactory.ShowMessageBox(MessageBoxType.AboutDialogCredits);
        }));

        private RelayCommand<Window> _onSupportCommand;
        /// <summary>
        /// The wait cursor is cleared in finally, so it is reset even if OnSupport throws. The
        /// handle passed on is the native handle of the window given as the command parameter.
        /// </summary>
        public RelayCommand<Window> OnSupportCommand => _onSupportCommand ?? (_onSupportCommand = new RelayCommand<Window>(window =>
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                _controller?.OnSupport(new WindowInteropHelper(window).Handle);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }));

        private RelayCommand _onPrivacyPolicyCommand;
        public RelayCommand OnPrivacyPolicyCommand => _onPrivacyPolicyCommand ?? (_onPrivacyPolicyCommand = new RelayCommand(() =>
        {
            _controller?.OnPrivacyPolicy();
        }));

        private RelayCommand<IntPtr> _showAboutDialogCommand;
        /// <summary>
        /// Exposes the handle overload of ShowAboutDialog as a command whose parameter is the
        /// parent handle.
        /// </summary>
        public RelayCommand<IntPtr> ShowAboutDialogCommand => _showAboutDialogCommand ?? (_showAboutDialogCommand = new RelayCommand<IntPtr>(ShowAboutDialog));

        private RelayCommand<Window> _onDetailedBuildInfoCommand;
        public RelayCommand<Window> OnDetailedBuildInfoCommand => _onDetailedBuildInfoCommand ?? (_onDetailedBuildInfoCommand = new RelayCommand<Window>(window =>
        {
            // Detailed build info opens only while a Ctrl key and a Shift key are both held when
            // the command runs; either the left or the right key of each counts.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
                {
                    _controller?.OnDetailedBuildInfo(new WindowInteropHelper(window).Handle);
                }
            }
        }));

        private RelayCommand _onRefreshCommand;
        public RelayCommand OnRefreshCommand => _onRefreshCommand ?? (_onRefreshCommand = new RelayCommand(() =>
        {
            // Any result other than no-error is handled as a failure: a disabled license gets its
            // own prompt, and every other code is reported by name.
            var result = _controller?.OnRefresh();
            if (result != ActivationErrorCode.LICENSE_NO_ERROR)
            {
                // SA-65004: Disable the Snagit if license was disabled, but only if this was running with no license.  Otherwise, notify the user that the license refresh failed
                if (result == ActivationErrorCode.LICENSE_DISABLED)
                {
                    // Answering No to the disabled prompt opens the contact redirect. In every
                    // case the license is then returned and the licensing files are deleted.
                    if (_messageBoxFactory.ShowMessageBox(MessageBoxType.LicenseDisabled).MessageBoxResponse == MessageBoxResponse.No)
                    {
                        _redirect.LaunchRedirect(Redirects.TSContact);
                    }

                    _licensing.ReturnLicense();
                    _licensing.DeleteLicensingFiles();
                }
                else
                {
                    // The error code's enum name is formatted into the message so the user sees
                    // which failure happened.
                    _messageBoxFactory.ShowOkMessageBox(string.Format(Resources.ErrorAboutLicenseRefreshMessage, result.ToString()), Resources.ErrorAboutLicenseRefreshTitle, CustomMessageBoxIconType.Error);
                }
            }

            // Only clear cache at Refresh to avoid unnecessary server calls
            _maintenanceInfoCache.ClearCachedInfo();

            // After the cache is cleared, the license is read again and the strings rebuilt, so
            // the already-open window updates in place. IsOpenedWithCtrl keeps the value it had
            // when the dialog opened.
            var activationInfo = _controller.GetLicenseInfo();
            SetLicenseInfoStrings(activationInfo);
        }));
        #endregion
    }
}
