/*
 * Two detail levels, with Paragraph as 0 and so the default value.
 */
namespace SnagitCommonDotNet.OCR
{
    [CodeGeneration.GenerateInteropDataObject]
    public enum OcrGranularity
    {
        Paragraph,
        Word
    }
}
