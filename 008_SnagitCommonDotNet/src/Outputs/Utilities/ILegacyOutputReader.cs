/*
 * Contract for listing ids of installed legacy outputs, implemented by LegacyOutputReader.
 */
using System.Collections.Generic;

namespace SnagitCommonDotNet.Outputs.Utilities
{
    internal interface ILegacyOutputReader
    {
        List<string> GetInstalledLegacyOutputIds();
    }
}
