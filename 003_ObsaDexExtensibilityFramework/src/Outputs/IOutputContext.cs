using System;

namespace ObsaDex.ExtensibilityFramework.Outputs
{
    /// <summary>
    /// What the host tells an output of the older output model. The host implements it.
    /// </summary>
    public interface IOutputContext
    {
        IntPtr GetParentWindowHwnd();

        string GetPreferencesDirectory(string id);
    }
}
