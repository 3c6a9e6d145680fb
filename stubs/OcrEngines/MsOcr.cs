// Stand-in for the Windows OCR engine (Windows.Media.Ocr), which is part of Windows and not available
// here. It reads no text: every image gives an empty result. Compiled into SnagitCommonDotNet.
using System;
using System.ComponentModel;
using System.Windows;

namespace SnagitCommonDotNet.OCR
{
    /// <summary>
    /// Stand-in for the Windows OCR engine; it finds no text.
    /// </summary>
    public class MsOcr : IOcrEngine
    {
        public OcrEngineResult Ocr(IntPtr hbitmap, Rect bounds, string filePath, int horizRes, int vertRes, bool detectColors, out string rtf, BackgroundWorker backgroundWorker)
        {
            rtf = string.Empty;
            return backgroundWorker?.CancellationPending == true ? OcrEngineResult.Canceled : OcrEngineResult.Success;
        }
    }
}
