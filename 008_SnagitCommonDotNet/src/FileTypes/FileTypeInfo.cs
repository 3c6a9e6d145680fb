/*
 * Pairs a file type with its description, marked for interop data generation with Unicode strings.
 */
using CodeGeneration;

namespace SnagitCommonDotNet.FileTypes {
    [GenerateInteropDataObject(StringType.Unicode)]
    public class FileTypeInfo {
        public FileType FileType { get; set; }

        public string Description { get; set; }
    }
}
