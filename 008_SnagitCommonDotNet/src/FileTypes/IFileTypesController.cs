/*
 * Returns the writable file types as a List<FileTypeInfo>; its interop attribute requests UTF16
 * strings.
 */
using System.Collections.Generic;

namespace SnagitCommonDotNet.FileTypes
{
    [CodeGeneration.GenerateInterop(controller = CodeGeneration.GenerateWrappers.Wrapper,returnType = CodeGeneration.StringType.UTF16)]
    public interface IFileTypesController
    {
        List<FileTypeInfo> GetWritableFileTypes();
    }
}
