/*
 * Reads and writes the recorded used flag for a single CommandItem.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.Commands
{
    [GenerateInteropInterface]
    public interface ICommandStore
    {
        bool GetValue(CommandItem item);

        void SetValue(CommandItem item, bool value);
    }
}
