/*
 * Interop form of output: names the output by string id, takes showProgress instead of a
 * share-link flag, and returns void rather than a Task.
 */
using System.Collections.Generic;

namespace SnagitCommonDotNet.Outputs
{
    [CodeGeneration.GenerateInterop(controller = CodeGeneration.GenerateWrappers.Controller, returnType = CodeGeneration.StringType.UTF16)]
    public interface IOutputterInterop
    {
        void OutputAsync(string id, List<DocumentInfo> docInfoList, bool showProgress);

        void ForceCleanupAfterOutput();
    }
}
