/*
 * Launches named redirects, help redirects and redirects with one parameter, resolves a redirect
 * to a URL string, and reports the product name.
 */
namespace SnagitCommonDotNet.Redirect
{
    [CodeGeneration.GenerateInteropController]
    public interface IRedirect
    {
        bool LaunchRedirect(string redirect);
        bool LaunchHelpRedirect(string redirect);
        bool LaunchRedirectWithParameter(string targetName, string parameterName, string parameterValue);
        string ResolveRedirectToUrl(string redirect);
        string GetProductName();
    }
}
