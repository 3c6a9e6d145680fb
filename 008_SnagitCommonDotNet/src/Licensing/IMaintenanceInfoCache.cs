/*
 * Round-trips a list of MaintenanceCacheData through serialization and can clear the stored copy.
 */
using System.Collections.Generic;

namespace SnagitCommonDotNet.Licensing
{
    public interface IMaintenanceInfoCache
    {
        List<MaintenanceCacheData> DeserializeInfo();
        void SerializeInfo(List<MaintenanceCacheData> data);
        void ClearCachedInfo();
    }
}
