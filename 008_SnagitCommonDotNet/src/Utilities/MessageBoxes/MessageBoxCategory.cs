/*
 * Categories named by the MessageBoxDescription attributes on ContextualMessageBoxType entries, so
 * each contextual message box can be grouped by area when its results are bucketed for analytics.
 */
namespace SnagitCommonDotNet.Utilities.MessageBoxes
{
    /// <summary>
    /// Categorization of ContextualMessageBoxType
    /// </summary>
    public enum MessageBoxCategory
    {
        /// <summary>
        /// First member, so its value is 0 and an unset category reads as Uncategorized.
        /// </summary>
        Uncategorized,
        Capture,
        Simplify,
        Plugin,
        Recording,
        Ocr,
        VideoEditing,
        AssetStore,
        Template,
        Stamp,
        Theme,
        Licensing,
        Printer,
        VideoFromImages,
        BatchConvert,
        Save,
        Load,
        Library,
        VideoRecovery,
        Sharing,
        CombineVideos
    }
}
