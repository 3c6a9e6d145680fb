/*
 * Single Run entry point whose bool result reports the startup outcome.
 */
using SnagitCommonDotNet.Outputs;

namespace SnagitCommonDotNet.IdentityIntegration
{
    public interface IIdentityStartup
    {
        bool Run();
    }
}
