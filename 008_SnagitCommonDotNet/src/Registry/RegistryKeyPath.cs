/*
 * Maps each key-path member to a subkey string held in its Description attribute, relative to the
 * hive that RegistryKeyRoot selects.
 */
using CodeGeneration;
using System.ComponentModel;

namespace SnagitCommonDotNet.Registry
{
    [GenerateInteropDataObject(StringType.None)]
    public enum RegistryKeyPath
    {
        [Description("Software\\ObsaDex\\")]
        ObsaDexRoot = 0,
        /// <summary>
        /// SnagitRoot and SnagitVersion carry identical strings, so items on either path share one
        /// key.
        /// </summary>
        [Description("Software\\ObsaDex\\SnagIt\\")]
        SnagitRoot = 1,
        [Description("Software\\ObsaDex\\SnagIt\\")]
        SnagitVersion = 2,
        [Description("Software\\ObsaDex\\SnagIt\\Updater")]
        SnagitUpdater = 3,
    }
}
