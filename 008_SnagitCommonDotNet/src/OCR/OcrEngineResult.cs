/*
 * Engine outcomes; Success and SuccessTable, values 0 and 1, come before the other five.
 */
namespace SnagitCommonDotNet.OCR
{
    public enum OcrEngineResult
    {
        Success,
        SuccessTable,
        OutOfMemory,
        DiskFull,
        Canceled,
        UnknownError,
        ImageTooLarge
    }
}
