/*
 * Runs recognition on a bitmap handle, returning the status as OcrEngineResult and the text
 * through the rtf out parameter.
 */
using System;
using System.Windows;

namespace SnagitCommonDotNet.OCR
{
    public interface IOcrEngine
    {
        OcrEngineResult Ocr(IntPtr hbitmap, Rect bounds, string filePath, int horizRes, int vertRes, bool detectColors, out string rtf, System.ComponentModel.BackgroundWorker backgroundWorker);
    }
}
