namespace ObsaDex.ExtensibilityFramework
{
    /// <summary>
    /// One unit of work a feature offers the host, such as an output.
    /// </summary>
    public interface IFeatureModule
    {
    }
}
