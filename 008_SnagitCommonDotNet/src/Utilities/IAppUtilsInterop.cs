/*
 * Declares the one method through which AppUtilsInterop receives its controller.
 */
using System.Security;

namespace SnagitCommonDotNet.Utilities
{
    public interface IAppUtilsInterop
    {
        void SetAppUtilsController(IAppUtilsController controller);
    }
}
