/*
 * Single interop call that closes the OCR window.
 */
namespace SnagitCommonDotNet.OCR
{
    [CodeGeneration.GenerateInteropInterface]
    public interface IOcrInterop
    {
        void CloseOcrWindow();
    }
}
