/*
 * Sign-in context hooks; ShowOnboardingWindowsIfNeeded takes the registration state and reports
 * through its bool.
 */
using SnagitCommonDotNet.Outputs;

namespace SnagitCommonDotNet.IdentityIntegration
{
    [CodeGeneration.GenerateInteropInterface]
    public interface IIdentitySignInContext
    {
        void OnSignedIn();
        bool ShowOnboardingWindowsIfNeeded(bool isRegistered);
        bool IsSurveyInProgress();
        void OnSignedOut();
    }
}
