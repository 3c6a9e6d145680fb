using System;
using System.Threading.Tasks;

namespace SnagitCommonDotNet.OCR
{
    /// <summary>
    /// High-level interface for performing OCR and handling OCR results.
    /// </summary>
    public interface IOcr : IDisposable
    {
        /// <summary>
        /// Flags choose where the result goes: an editor preview, the clipboard, and colour
        /// detection. isCaptureOcr marks OCR that runs during capture.
        /// </summary>
        Task DoOcr(bool previewInEditor, bool detectColors, bool copyToClipboard, bool isCaptureOcr);
    }
}
