/*
 * Checks whether a given executable exists; the interface is marked SecurityCritical.
 */
using System.Security;

namespace SnagitCommonDotNet.ProgramOutput
{
    [SecurityCritical]
    [CodeGeneration.GenerateInteropController]
    public interface IProgramOutputManagerController
    {
        bool ProgramExists(string executable);
    }
}
