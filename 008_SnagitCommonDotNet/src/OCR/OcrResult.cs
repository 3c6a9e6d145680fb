/*
 * Wraps RTF OCR output in a view model with table and capture flags and shows it as a dialog owned
 * by the given window handle. Any exception from showing the dialog is caught here.
 */
using System;

namespace SnagitCommonDotNet.OCR
{
#pragma warning disable S3995
    internal class OcrResult
    {
        private OcrResultVm ViewModel { get; set; }

        public OcrResult(string rtf, bool isTable, bool isCaptureOcr)
        {
            ViewModel = new OcrResultVm
            {
                OcrResultRtf = rtf,
                IsTable = isTable, 
                IsCaptureOcr = isCaptureOcr
            };
        }

        public void ShowOcrResult(IntPtr parentHandle)
        {
            try
            {
                ViewModel?.ShowDialog(parentHandle);
            }
            catch (Exception)
            {
            }
        }
    }
#pragma warning restore S3995
}
