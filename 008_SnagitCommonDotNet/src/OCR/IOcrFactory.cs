namespace SnagitCommonDotNet.OCR
{
    /// <summary>
    /// Simple factory that provides access to the OCR engine.
    /// </summary>
    public interface IOcrFactory
    {
        /// <summary>
        /// Returns the OCR engine to use.
        /// </summary>
        IOcrEngine GetOcrEngine();
    }
}
