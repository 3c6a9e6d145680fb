// Stand-in for text finding with the Windows OCR engine (Windows.Media.Ocr), which is part of Windows
// and not available here. It finds no text blocks. Compiled into SnagitCommonDotNet.
using System;
using System.Collections.Generic;
using SnagitCommonDotNet.ComputerVision;

namespace SnagitCommonDotNet.OCR
{
    /// <summary>
    /// Stand-in for the Windows OCR text finder; every image gives an empty list.
    /// </summary>
    public class MsOcrTextFinder : IOcrTextFinder
    {
        private readonly IComputerVision _computerVision;

        public MsOcrTextFinder(IComputerVision computerVision)
        {
            _computerVision = computerVision;
        }

        public IList<OcrTextMetadata> FindTextBlocksInImage(IntPtr hbitmap, int horizRes, int vertRes, bool detectColors, OcrGranularity granularity = OcrGranularity.Paragraph)
        {
            return new List<OcrTextMetadata>();
        }
    }
}
