/*
 * Managed-side copy of the same four license kinds, declared in the same order as LicenseType.
 */
using System.Xml.Serialization;
using SnagitCommonDotNet.About;
using SnagitCommonDotNetRes;

namespace SnagitCommonDotNet.Licensing
{
    public enum ManagedLicenseType
    {
        LicenseSingleUser,
        LicenseMultiUser,
        LicenseEval,
        LicenseAcademic,
    }
}
