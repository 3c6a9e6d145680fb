/*
 * Single check whose bool answers whether the editor may sign out.
 */
using SnagitCommonDotNet.Outputs;

namespace SnagitCommonDotNet.IdentityIntegration
{
    public interface IIdentitySignOutHandler
    {
        bool CanEditorSignout();
    }
}
