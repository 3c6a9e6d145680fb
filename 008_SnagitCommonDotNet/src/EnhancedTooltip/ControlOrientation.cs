/*
 * Layout direction of a control, either horizontal or vertical.
 */
namespace SnagitCommonDotNet.EnhancedTooltip
{
    public enum ControlOrientation
    {
        Horizontal,
        Vertical
    }
}
