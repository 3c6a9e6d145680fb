/*
 * Answers the identity UI's user-action callbacks by sending them to application services:
 * redirects, licensing, the updater, the About dialog and the identity window. Each service is
 * wrapped in a Lazy, so it is resolved from the dependency container only on first use.
 * Trial-dialog actions also report a conversion tracking event with a computed days-into-trial
 * value. UpdateLicenseInfo converts the licensing controller's data into the identity library's
 * SimpleLicenseInfo.
 */
using System;
using System.Collections.Generic;
using Identity.Product.UI.Impl;
using Identity.Product.UI.Interfaces;
using SnagitCommonDotNet.About;
using SnagitCommonDotNet.Licensing;
using SnagitCommonDotNet.Redirect;
using SnagitCommonDotNet.Registry;
using SnagitCommonDotNet.Trackerbird;
using SnagitCommonDotNet.Updater;
using SnagitCommonDotNet.Utilities;
using ObsaDex.DependencyInjection;
using ObsaDex.Win32;
using Identity.Product.Services.Interfaces;
using SnagitCommonDotNet.UI.Constants;

namespace SnagitCommonDotNet.IdentityIntegration
{
    public sealed class IdentityActionResponder : IUserAction
    {
        /// <summary>
        /// Lazy fields defer container resolution until an action first needs a given service.
        /// </summary>
        private Lazy<IRedirect> _lazyRedirect;
        private Lazy<ILicensingWrapperController> _lazyLicensingController;
        private Lazy<IUpdaterViewModel> _lazyUpdater;
        private Lazy<ITrackerbirdController> _lazyTrackerbirdController;
        private Lazy<IAccountController> _lazyAccountController;
        private Lazy<IIdentityService> _lazyIdentityService;
        private Lazy<IParentWindowWrapper> _lazyParentWindowWrapper;
        private Lazy<AboutDialogViewModel> _lazyAboutDialogVm;

        public IdentityActionResponder()
        {
            // The method-group delegate captures the container instance now, so
            // Dependency.DependencyContainer must already be set; Resolve itself runs on first
            // Value access.
            _lazyRedirect = new Lazy<IRedirect>(Dependency.DependencyContainer!.Resolve<IRedirect>);
            _lazyLicensingController = new Lazy<ILicensingWrapperController>(Dependency.DependencyContainer!.Resolve<ILicensingWrapperController>);
            _lazyUpdater = new Lazy<IUpdaterViewModel>(Dependency.DependencyContainer!.Resolve<IUpdaterViewModel>);
            _lazyTrackerbirdController = new Lazy<ITrackerbirdController>(Dependency.DependencyContainer!.Resolve<ITrackerbirdController>);
            _lazyAccountController = new Lazy<IAccountController>(Dependency.DependencyContainer!.Resolve<IAccountController>);
            _lazyIdentityService = new Lazy<IIdentityService>(Dependency.DependencyContainer!.Resolve<IIdentityService>);
            _lazyParentWindowWrapper = new Lazy<IParentWindowWrapper>(Dependency.DependencyContainer!.Resolve<IParentWindowWrapper>);
            _lazyAboutDialogVm = new Lazy<AboutDialogViewModel>(Dependency.DependencyContainer!.Resolve<AboutDialogViewModel>);
        }

        private void TrackConversionEventWithDaysIntoTrial(TrackerEvent trackerEvent)
        {
            var daysIntoTrialEvent = new TrackerNameValue();
            daysIntoTrialEvent.name = "days_into_trial";
            // Example: 10 days remaining without an extension gives 15 - 10 = 5; the same with
            // TrialExtended gives 5 + 15 = 20.
            int daysInTrial = 15 - _lazyAccountController.Value.TrialDaysRemaining + (_lazyAccountController.Value.TrialExtended ? 15 : 0);
            daysIntoTrialEvent.value = daysInTrial.ToString();

            List<TrackerNameValue> nameValuePairs = new List<TrackerNameValue>(){ daysIntoTrialEvent };

            // If the container resolved no tracker controller, the event is silently skipped.
            _lazyTrackerbirdController?.Value?.TrackEventUnderGroupWithCustomValues(TrackerGroup.Conversion, trackerEvent, nameValuePairs);
        }

        public void Purchase()
        {
            // The buy event is tracked before the licensing controller's Buy is called.
            TrackConversionEventWithDaysIntoTrial(TrackerEvent.TrialDialog_BuyNow);
            _lazyLicensingController.Value.Buy();
        }

        public void ShowMyAccount()
        {
            _lazyRedirect.Value.LaunchRedirect(Redirects.IdentityMyAccount);
        }

        public void LearnWhereToFindYourSoftwareKey()
        {
            _lazyRedirect.Value.LaunchRedirect(RedirectConstants.LearnWhereToFindYourSoftwareKeyTarget);
        }

        public void Tutorial()
        {
            TrackConversionEventWithDaysIntoTrial(TrackerEvent.TrialDialog_FreeTutorials);
            _lazyRedirect?.Value?.LaunchRedirect(RedirectConstants.GetMoreOutOfYourTrialTutorialTarget);
        }

        public void RenewSubscription()
        {
            _lazyRedirect.Value.LaunchRedirect(RedirectConstants.RenewSubscriptionTarget);
        }

        public void NeedHelp()
        {
            _lazyRedirect.Value.LaunchRedirect(RedirectConstants.TscLicenseKeyHelpTarget);
        }

        public void AccountHelp()
        {
            _lazyRedirect.Value.LaunchRedirect(Redirects.ProdSupport);
        }

        public void CheckForUpdates()
        {
            _lazyUpdater.Value.MenuCheckForUpdatesAsync();
        }

        public void TrialDialogContinueTrialChosen()
        {
            TrackConversionEventWithDaysIntoTrial(TrackerEvent.TrialDialog_Continue);
        }

        public void TrialDialogEnterKeyChosen()
        {
            TrackConversionEventWithDaysIntoTrial(TrackerEvent.TrialDialog_EnterKey);
        }

        public Identity.Product.UI.Impl.SimpleLicenseInfo UpdateLicenseInfo()
        {
            // The licensing controller is resolved here on first use and then reused by
            // GetTrialInfo below.
            SnagitLicenseInfo snagitLicenseInfo = _lazyLicensingController.Value.GetLicenseInfo();

            // DateTime.MinValue stays as the expiration when nothing below sets it.
            var expirationDate = DateTime.MinValue;
            var licenseType = snagitLicenseInfo.LicenseType;
            // An expired subscription is reported as a trial, so it takes the trial branch and
            // gets a date from the trial info instead of the parsed one.
            if (snagitLicenseInfo.ErrorCode == ActivationErrorCode.LICENSE_SUBSCRIPTION_EXPIRED)
            {
                licenseType = LicenseTypeInterop.Trial;
            }
            else
            {
                // TryParse uses the current culture and sets expirationDate to DateTime.MinValue
                // when the text does not parse.
                DateTime.TryParse(snagitLicenseInfo.ExpirationDate, out expirationDate);
            }

            // Any license type other than Trial, Subscription or Perpetual stays Unknown.
            Identity.Product.UI.Impl.LicenseType idtLicenseType = Identity.Product.UI.Impl.LicenseType.Unknown;
            if (licenseType == LicenseTypeInterop.Trial)
            {
                idtLicenseType = Identity.Product.UI.Impl.LicenseType.Trial;
                SnagitTrialInfo trialInfo = _lazyLicensingController.Value.GetTrialInfo();
                // The trial date replaces any parsed date: with DaysToExpiration of 7, the
                // expiration is midnight today plus 7 days.
                expirationDate = DateTime.Today.AddDays(trialInfo.DaysToExpiration);
            }
            else if (licenseType == LicenseTypeInterop.Subscription)
            {
                idtLicenseType = Identity.Product.UI.Impl.LicenseType.Subscription;
            }
            else if (licenseType == LicenseTypeInterop.Perpetual)
            {
                idtLicenseType = Identity.Product.UI.Impl.LicenseType.Product;
            }

            // HasMaintenance is true only when MaintID is non-empty.
            return new Identity.Product.UI.Impl.SimpleLicenseInfo
            {
                LicenseType = idtLicenseType,
                IsBusinessLicense = snagitLicenseInfo.IsBusinessLicense,
                HasMaintenance = !string.IsNullOrEmpty(snagitLicenseInfo.MaintID),
                ExpirationDate = expirationDate,
                SubscriptionWebViewUrl = snagitLicenseInfo.SubscriptionWebViewUrl
            };
        }

        public void ShowLicenseDetails()
        {
            // The parent window's handle is passed to the About dialog along with the request to
            // show it.
            _lazyAboutDialogVm.Value.ShowAboutDialog(_lazyParentWindowWrapper.Value.Handle);
        }

        public void LeaseExpiredNeedHelp()
        {
            _lazyRedirect.Value.LaunchRedirect(RedirectConstants.LeaseExpiredHelpTarget);
        }

        public void AskMeLater()
        {
            _lazyIdentityService.Value.CloseIdentityWindow();
        }

        public void LaunchTarget(string redirectTarget)
        {
            // Passes any target straight through to the redirect service.
            _lazyRedirect.Value.LaunchRedirect(redirectTarget);
        }

        public void SubscriptionExpiredLearnMore()
        {
            _lazyRedirect.Value.LaunchRedirect(Redirects.ExpiredLibraryAccess);
        }
    }
}
