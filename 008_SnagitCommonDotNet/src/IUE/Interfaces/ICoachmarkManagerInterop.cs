/*
 * Exposes workflow exit; the flag defaults to false when callers omit it.
 */
namespace SnagitCommonDotNet.IUE.Interfaces
{
    [CodeGeneration.GenerateInteropInterface]
    public interface ICoachmarkManagerInterop
    {
        void ExitWorkflow(bool commandCameFromOtherApp = false);
    }
}
