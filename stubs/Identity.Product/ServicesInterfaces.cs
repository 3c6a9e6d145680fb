// Stand-in for the sign-in and licensing service library (Identity.Product). There is no account server behind
// it: it signs nobody in, hands out no token and unlocks no licence.
namespace Identity.Product.Services.Interfaces
{
    /// <summary>Told about account changes.</summary>
    public interface IAccountListener
    {
    }

    /// <summary>Told about product updates the service learns of.</summary>
    public interface IProductUpdateNotifier
    {
    }

    /// <summary>The account controller as the rest of the product sees it.</summary>
    public interface IAccountController
    {
        int TrialDaysRemaining { get; }

        bool TrialExtended { get; }
    }
}
