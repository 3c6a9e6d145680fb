/*
 * Passes a controller given to this interop class on to the object returned by
 * ProgramOutputManager.Instance(), keeping no state of its own.
 */
using System.Security;

namespace SnagitCommonDotNet.ProgramOutput
{
    public class ProgramOutputManagerInterop : IProgramOutputManager
    {
        public void SetController(IProgramOutputManagerController controller)
        {
            ProgramOutputManager.Instance().SetController(controller);
        }
    }

    [SecurityCritical]
    public interface IProgramOutputManager
    {
        void SetController(IProgramOutputManagerController controller);
    }
}
