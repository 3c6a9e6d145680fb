/*
 * Four sign-in modes, with None as 0 and so the default; IIdentityModel.ActiveSignInType holds
 * one.
 */
namespace SnagitCommonDotNet.IdentityIntegration
{
    public enum SignInType
    {
        None,
        Async,
        Refresh,
        Welcome
    }
}
