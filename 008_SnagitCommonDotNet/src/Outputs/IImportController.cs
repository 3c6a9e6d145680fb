/*
 * Reports a finished import with the file paths and the file names as two separate lists, plus the
 * importer's id.
 */
using System.Collections.Generic;

namespace SnagitCommonDotNet.Outputs
{
    [CodeGeneration.GenerateInterop(controller = CodeGeneration.GenerateWrappers.Wrapper,returnType = CodeGeneration.StringType.UTF16)]
    public interface IImportController
    {
        void ImportComplete(List<string> filePaths,List<string> fileNames, string importerId);
    }
}
