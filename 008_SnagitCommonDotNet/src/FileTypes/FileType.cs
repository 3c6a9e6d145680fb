/*
 * Enumerates file formats as 22 members numbered 0 to 21 by position; LastUsedSaveOptions, the
 * last one, is value 21.
 */
using System.Runtime.Serialization.Json;


namespace SnagitCommonDotNet.FileTypes
{
    [CodeGeneration.GenerateInteropDataObject]
    public enum FileType
    {
        BMP,
        TIFF,
        JPEG,
        GIF,
        PNG,
        TGA,
        RAS,
        WMF,
        EPS,
        OS2,
        WFX,
        EMF,
        WPG,
        PSD,
        ICO,
        CUR,
        PDF,
        SNAG,
        MHT,
        SNAGX,
        WEBP,
        LastUsedSaveOptions
    }
}
