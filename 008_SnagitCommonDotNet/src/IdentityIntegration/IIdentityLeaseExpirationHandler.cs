/*
 * Manages expired-lease timers and windows; ShowExpiredLeaseWindowIfNeeded reports through its
 * bool whether it acted.
 */
namespace SnagitCommonDotNet.IdentityIntegration
{
    public interface IIdentityLeaseExpirationHandler
    {
        void StartExpiredLeaseTimers();

        void ClearExpiredLeaseTimers();

        bool ShowExpiredLeaseWindowIfNeeded();

        void ShowHardExpirationWindow();
    }
}
