/*
 * Enhanced tooltip content: video with text at 0, or text only at 1.
 */
namespace SnagitCommonDotNet.EnhancedTooltip
{
    public enum EnhancedToolTipsDisplayState
    {
        VideoAndText = 0,
        TextOnly = 1,
    }
}
