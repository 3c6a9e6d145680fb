//------------------------------------------------------------------------------
// Strongly typed accessors of WPFCommonControls.resx, in the form the resource generator writes.
// Keep in step with the .resx: one property per entry.
//------------------------------------------------------------------------------

using System.Globalization;
using System.Resources;

namespace CommonManagedRes
{
    /// <summary>
    /// Strings of the shared WPF controls.
    /// </summary>
    public class WPFCommonControls
    {
        private static ResourceManager _resourceManager;

        internal WPFCommonControls()
        {
        }

        /// <summary>
        /// The cached ResourceManager of this class's strings.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new ResourceManager("CommonManagedRes.WPFCommonControls", typeof(WPFCommonControls).Assembly);
                }

                return _resourceManager;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture for lookups through this class.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Looks up a localized string similar to Expires on {0}
        /// </summary>
        public static string ExpiresOn => ResourceManager.GetString("ExpiresOn", Culture);

        /// <summary>
        /// Looks up a localized string similar to Maintenance ID: {0}
        /// </summary>
        public static string MaintenanceId => ResourceManager.GetString("MaintenanceId", Culture);

        /// <summary>
        /// Looks up a localized string similar to {0} Maintenance subscriber
        /// </summary>
        public static string ProductMaintenanceSubscriber => ResourceManager.GetString("ProductMaintenanceSubscriber", Culture);

        /// <summary>
        /// Looks up a localized string similar to {0} Maintenance subscription expired
        /// </summary>
        public static string ProductMaintenanceSubscriptionExpired => ResourceManager.GetString("ProductMaintenanceSubscriptionExpired", Culture);

        /// <summary>
        /// Looks up a localized string similar to Subscription expired on {0}
        /// </summary>
        public static string SubscriptionExpiredOn => ResourceManager.GetString("SubscriptionExpiredOn", Culture);

        /// <summary>
        /// Looks up a localized string similar to Subscription renews on {0}
        /// </summary>
        public static string SubscriptionRenewalOn => ResourceManager.GetString("SubscriptionRenewalOn", Culture);
    }
}
