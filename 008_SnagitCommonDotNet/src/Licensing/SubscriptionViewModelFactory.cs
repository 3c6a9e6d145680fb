/*
 * Builds the data object for a maintenance or subscription view from license info and the
 * signed-in user's identity data, both resolved from the dependency container. The expiration text
 * is parsed with the invariant culture, and a failed parse leaves DateTime's default.
 * BuildLicenseSubscriptionInfo chooses the display lines by license type, auto-renewal and whether
 * the expiration has passed; non-subscribers get no lines.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Media.Imaging;
using SnagitCommonDotNet.IdentityIntegration;
using ObsaDex.DependencyInjection;

namespace SnagitCommonDotNet.Licensing
{
    public class SubscriptionViewModelFactory : ISubscriptionViewModelFactory
    {
        public object MakeViewModel(SnagitLicenseInfo licenseInfo)
        {
            var identityService = Dependency.DependencyContainer!.Resolve<IIdentityService>();
            // Sign-in state is read before the user data, and the view model reports it separately
            // from the name and email.
            bool signedIn = identityService.IsSignedIn();
            var identityModel = Dependency.DependencyContainer!.Resolve<IIdentityModel>();
            string? pictureurl = identityModel.UserData?.User?.ProfilePictureUrl;

            // Missing names become empty, so a user with no names yields " ", and one with only a
            // first name gets a trailing space.
            string userFullName = (identityModel.UserData?.User?.FirstName ?? string.Empty) + " " +
                                  (identityModel.UserData?.User?.LastName ?? string.Empty);
            string userEmail = identityModel.UserData?.User?.EmailAddress ?? string.Empty;
            // A failed parse yields default(DateTime), DateTime.MinValue, which every DateTime.Now
            // comparison below treats as already past.
            DateTime expirationDate = DateTime.TryParse(licenseInfo.ExpirationDate, CultureInfo.InvariantCulture,
                DateTimeStyles.AdjustToUniversal, out var expireDate) ? expireDate : default;

            // The avatar stays null for a blank picture URL; a non-blank but malformed URL makes
            // the Uri constructor throw.
            var viewModel = new MaintenanceSubscriptionViewModel
            {
                MaintenanceIdentifier = licenseInfo.MaintID,
                ExpirationDate = expirationDate,
                MaintenanceInfoUrl = licenseInfo.SubscriptionWebViewUrl,
                MaintenanceIsAutoRenewing = licenseInfo.SubscriptionIsAutoRenewing,
                UserFullName = userFullName,
                UserEmail = userEmail,
                UserAvatar = string.IsNullOrWhiteSpace(pictureurl) ? null : new BitmapImage(new Uri(pictureurl)),
                LicenseMaintenanceInfo = BuildLicenseSubscriptionInfo(licenseInfo, expirationDate),
                SignedIn = signedIn
            };

            return viewModel;
        }

        private ObservableCollection<string> BuildLicenseSubscriptionInfo(SnagitLicenseInfo licenseInfo,
            DateTime expirationDate)
        {
            ObservableCollection<string> infoCollection = new ObservableCollection<string>();

            // Non-subscribers, such as a perpetual license with no maintenance ID, get an empty
            // collection.
            if (IsSubscriber(licenseInfo))
            {
                if (licenseInfo.LicenseType == LicenseTypeInterop.Perpetual)
                {
                    // An auto-renewing perpetual maintenance shows a renewal date instead of
                    // checking whether it has expired.
                    if (licenseInfo.SubscriptionIsAutoRenewing)
                    {
                        infoCollection.Add(string.Format(CommonManagedRes.WPFCommonControls.ProductMaintenanceSubscriber,
                            "Snagit"));
                        infoCollection.Add(
                            string.Format(CommonManagedRes.WPFCommonControls.SubscriptionRenewalOn,
                                expirationDate.ToShortDateString()));
                    }
                    else
                    {
                        // Without auto-renewal, the parsed expiration decides between the expired
                        // and the active wording.
                        if (DateTime.Now > expirationDate)
                        {
                            infoCollection.Add(string.Format(
                                CommonManagedRes.WPFCommonControls.ProductMaintenanceSubscriptionExpired, "Snagit"));
                            infoCollection.Add(
                                string.Format(CommonManagedRes.WPFCommonControls.SubscriptionExpiredOn,
                                    expirationDate.ToShortDateString()));
                        }
                        else
                        {
                            infoCollection.Add(string.Format(
                                CommonManagedRes.WPFCommonControls.ProductMaintenanceSubscriber, "Snagit"));
                            infoCollection.Add(
                                string.Format(CommonManagedRes.WPFCommonControls.ExpiresOn,
                                    expirationDate.ToShortDateString()));
                        }
                    }

                    // Every perpetual subscriber gets the maintenance ID line last, whichever
                    // branch ran above.
                    infoCollection.Add(
                        string.Format(CommonManagedRes.WPFCommonControls.MaintenanceId, licenseInfo.MaintID));
                }
                else if (licenseInfo.LicenseType == LicenseTypeInterop.Subscription)
                {
                    // Subscription licenses get a single fixed English line rather than a resource
                    // string.
                    if (DateTime.Now > expirationDate)
                    {
                        infoCollection.Add("Expired Subscription License");
                    }
                    else
                    {
                        infoCollection.Add("Active Subscription License");
                    }
                }
            }

            return infoCollection;
        }

        /// <summary>
        /// Returns true for a perpetual license with a non-empty MaintID or for any subscription
        /// license; every other case, such as a trial, returns false.
        /// </summary>
        private bool IsSubscriber(SnagitLicenseInfo licenseInfo)
        {
            if (!string.IsNullOrEmpty(licenseInfo.MaintID) && licenseInfo.LicenseType == LicenseTypeInterop.Perpetual)
            {
                return true;
            }

            return licenseInfo.LicenseType == LicenseTypeInterop.Subscription;
        }
    }
}
