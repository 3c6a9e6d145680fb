/*
 * Lists the four license kinds: single-user, multi-user, evaluation and academic.
 */
using SnagitCommonDotNetRes;
using SnagitCommonDotNet;

namespace SnagitCommonDotNet.About
{
    public enum LicenseType
    {
        LicenseSingleUser,
        LicenseMultiUser,
        LicenseEval,
        LicenseAcademic
    }
}
