using System;

namespace SnagitCommonDotNet.Licensing
{
    /// <summary>
    /// One maintenance record kept by an <see cref="IMaintenanceInfoCache"/>.
    /// </summary>
    [Serializable]
    public class MaintenanceCacheData
    {
        public string MaintID { get; set; }

        public string ExpirationDate { get; set; }
    }
}
