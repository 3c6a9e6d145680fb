/*
 * Mutable result of showing a message box, whose response stays Cancel until something sets it.
 */
namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
    using CodeGeneration;

    [GenerateInteropDataObject(StringType.Char)]
    public class ShowMessageResult
    {
        public bool DontShowAgain { get; set; }

        public MessageBoxResponse MessageBoxResponse { get; set; } = MessageBoxResponse.Cancel;
    }
}
