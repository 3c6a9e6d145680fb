/*
 * Plugin-side notifications for sign-in and sign-out, both parameterless.
 */
namespace SnagitCommonDotNet.Outputs.Contexts
{
    public interface IPluginSignInContext
    {
        void OnSignedIn();
        void OnSignedOut();
    }
}
