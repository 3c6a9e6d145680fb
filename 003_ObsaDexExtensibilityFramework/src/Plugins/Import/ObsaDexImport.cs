namespace ObsaDex.ExtensibilityFramework.Plugins.Import
{
    /// <summary>
    /// Base of a module that brings files into the host.
    /// </summary>
    public abstract class ObsaDexImport : IFeatureModule
    {
    }
}
