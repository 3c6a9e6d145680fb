/*
 * Exposes client credentials and tokens as strings, the signed-in status, sign-out with a bool
 * result, and a SignInAsync that returns void rather than a Task.
 */
namespace SnagitCommonDotNet.Outputs
{
    [CodeGeneration.GenerateInterop(controller = CodeGeneration.GenerateWrappers.Wrapper, returnType = CodeGeneration.StringType.UTF16)]
    public interface ISignInContextController
    {
        string GetClientId();
        string GetAccessToken();
        string GetSignInToken();
        string GetRefreshToken();
        bool IsUserSignedIn();
        bool SignOut();
        void SignInAsync();
        string GetClientSecret();
    }
}
