/*
 * Interface marked GenerateInteropInterface with a single Refresh operation.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.ShareHistory
{
    [GenerateInteropInterface]
    public interface IShareHistoryInterop
    {
        void Refresh();
    }
}
