/*
 * Declares a single void update-check call, tagged with GenerateInteropInterface.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.Updater
{
    [GenerateInteropInterface()]
    public interface IUpdaterInterop
    {
        void CheckForUpdatesAsync();
    }
}
