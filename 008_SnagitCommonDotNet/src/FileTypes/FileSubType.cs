/*
 * Lists image file subtypes as 33 members with implicit values 0 to 32, assigned by position.
 */
namespace SnagitCommonDotNet.FileTypes
{
    /// <summary>
    /// No member has an explicit value, so reordering or inserting members changes the integer that
    /// any stored or marshalled value maps to.
    /// </summary>
    [CodeGeneration.GenerateInteropDataObject]
    public enum FileSubType
    {
        SUB_BMP,
        SUB_RLE,
        SUB_GIF_NI,
        SUB_GIF_I,
        SUB_JFIF,
        SUB_LEAD2JFIF,
        SUB_LEAD1JFIF,
        SUB_JFIF_PRO,
        SUB_LEAD2JFIF_PRO,
        SUB_LEAD1JFIF_PRO,
        SUB_JFIF_GRAY,
        SUB_JFIF_GRAY_PRO,
        SUB_CCITT,
        SUB_CCITT_G31D,
        SUB_CCITT_G32D,
        SUB_CCITT_G4,
        SUB_TIF,
        SUB_TIF_PACK,
        SUB_TIF_LZW,
        SUB_JTIF_GRAY,
        SUB_TIF_CMYK,
        SUB_TIF_YCC,
        SUB_PACK_CMYK,
        SUB_PACK_YCC,
        SUB_LZW_CMYK,
        SUB_LZW_YCC,
        SUB_JTIF,
        SUB_LEAD2JTIF,
        SUB_LEAD21TIF,
        SUB_OS2_1X,
        SUB_OS2_2X,
        SUB_WFXG31D,
        SUB_WFXG4
    }
}
