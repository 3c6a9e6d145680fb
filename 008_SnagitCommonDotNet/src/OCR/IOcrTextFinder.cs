/*
 * Finds text blocks in a bitmap handle; when granularity is omitted it defaults to Paragraph
 * rather than Word.
 */
using System;
using System.Collections.Generic;

namespace SnagitCommonDotNet.OCR
{
    [CodeGeneration.GenerateInteropInterface]
    public interface IOcrTextFinder
    {
        IList<OcrTextMetadata> FindTextBlocksInImage(IntPtr hbitmap, int horizRes, int vertRes, bool detectColors, OcrGranularity granularity = OcrGranularity.Paragraph);
    }
}
