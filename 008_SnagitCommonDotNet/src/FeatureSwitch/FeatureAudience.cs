/*
 * Audience levels for a feature: None 0, External 1, Internal 2, Development 3.
 */
namespace SnagitCommonDotNet.FeatureSwitch
{
    public enum FeatureAudience
    {
        None = 0,
        External = 1,
        Internal,
        Development
    }
}
