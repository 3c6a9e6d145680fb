using System.Windows;

namespace SnagitCommonDotNet.OCR
{
    /// <summary>
    /// One block of recognized text and where it sits in the image, in pixels.
    /// </summary>
    [CodeGeneration.GenerateInteropDataObject(StringType: CodeGeneration.StringType.CSharpStringType)]
    public class OcrTextMetadata
    {
        public string Text { get; set; }

        public Rect Rect { get; set; }
    }
}
