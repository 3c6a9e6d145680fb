/*
 * Receives identity and trial events, from initialization and sign-in outcomes to survey answers.
 * It also offers two unlock calls that report their results as ActivationErrorCode.
 */
using SnagitCommonDotNet.Licensing;

namespace SnagitCommonDotNet.IdentityIntegration
{
    [CodeGeneration.GenerateInterop(controller = CodeGeneration.GenerateWrappers.Wrapper, returnType = CodeGeneration.StringType.UTF16)]
    public interface IIdentityController
    {
        void OnInitialized();
        bool IsInitialized { get;}
        void OnTrialWelcomeShown();
        void OnTrialStarted();
        void NotifySignInRefresh(string userDisplayName, string userAvatarUrl);
        void RefuseTrialSurveyCompletion();
        /// <summary>
        /// Takes the same display-name and avatar-URL pair as NotifySignInRefresh, plus a refresh
        /// flag.
        /// </summary>
        void OnSignedIn(string userDisplayName, string userAvatarUrl, bool refresh);
        void OnSignedOut();
        void OnSignInAuthenticated();
        void OnSignInCanceled();
        void OnSignInError(string message);
        void OnSignInRefused();
        void OnSurveysReceived(string answerText);

        /// <summary>
        /// Key and account unlock both return ActivationErrorCode, where LICENSE_NO_ERROR is 0.
        /// </summary>
        ActivationErrorCode UnlockWithKey(string key, bool fromServer);
        ActivationErrorCode UnlockWithAccount(string obsadexId, string accessToken, bool isOnStartup);
    }
}
