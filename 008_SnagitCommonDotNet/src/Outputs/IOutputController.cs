/*
 * Records a share by output id; the interface is marked SecurityCritical as well as carrying its
 * interop attribute.
 */
using System.Security;

namespace SnagitCommonDotNet.Outputs
{
    [SecurityCritical]
    [CodeGeneration.GenerateInterop(controller = CodeGeneration.GenerateWrappers.Wrapper, returnType = CodeGeneration.StringType.UTF16)]
    public interface IOutputController
    {
        void TrackShare(string outputId);
    }
}
