/*
 * Plain settable properties holding one account and maintenance summary: the maintenance id,
 * expiration and renewal, the info link, the user's name, email and avatar, the license lines and
 * whether a user is signed in. None of them raises change notifications.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace SnagitCommonDotNet.Licensing
{
    /// <summary>
    /// The account and maintenance summary built by <see cref="SubscriptionViewModelFactory"/>.
    /// </summary>
    public class MaintenanceSubscriptionViewModel
    {
        public string MaintenanceIdentifier { get; set; }

        public DateTime ExpirationDate { get; set; }

        public string MaintenanceInfoUrl { get; set; }

        public bool MaintenanceIsAutoRenewing { get; set; }

        public string UserFullName { get; set; }

        public string UserEmail { get; set; }

        public ImageSource UserAvatar { get; set; }

        public ObservableCollection<string> LicenseMaintenanceInfo { get; set; }

        public bool SignedIn { get; set; }
    }
}
