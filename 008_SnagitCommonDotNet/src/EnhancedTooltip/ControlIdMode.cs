/*
 * How a control is identified: by name, or by exact or fuzzy tooltip match.
 */
namespace SnagitCommonDotNet.EnhancedTooltip
{
    public enum ControlIdMode
    {
        Name,
        ExactToolTip,
        FuzzyToolTip
    }
}
