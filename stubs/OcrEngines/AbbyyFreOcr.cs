// Stand-in for the ABBYY FineReader Engine, a licensed outside OCR engine that is not available
// here. It reads no text: every image gives an empty result. Compiled into SnagitCommonDotNet.
using System;
using System.ComponentModel;
using System.Windows;
using SnagitCommonDotNet.OCR;

namespace SnagitCommonDotNet.ABBYY
{
    /// <summary>
    /// Stand-in for the ABBYY OCR engine; it finds no text.
    /// </summary>
    public class AbbyyFreOcr : IOcrEngine
    {
        public OcrEngineResult Ocr(IntPtr hbitmap, Rect bounds, string filePath, int horizRes, int vertRes, bool detectColors, out string rtf, BackgroundWorker backgroundWorker)
        {
            rtf = string.Empty;
            return backgroundWorker?.CancellationPending == true ? OcrEngineResult.Canceled : OcrEngineResult.Success;
        }
    }
}
