/*
 * Asynchronous contract for resolving features found in one directory or several.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SnagitCommonDotNet.Outputs.Resolver
{
    public interface IFeatureResolver
    {
        Task ResolveFeaturesInDirectoryAsync(string directory);

        Task ResolveFeaturesInDirectoriesAsync(IEnumerable<string> directories);
    }
}
