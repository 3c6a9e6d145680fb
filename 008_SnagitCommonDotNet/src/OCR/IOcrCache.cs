/*
 * Interop-generated contract for OCR text caches keyed by file path: generate, read, replace,
 * check availability, mark one as active, and dispose.
 */
using System.Collections.Generic;
using CodeGeneration;

namespace SnagitCommonDotNet.OCR
{
    [GenerateInteropInterface]
    public interface IOcrCache
    {
        void GenerateCache(string filePath);
        void DisposeCache(string filePath);
        bool IsAvailable(string filePath);
        List<OcrTextMetadata> GetCache(string filePath);
        void SetCache(string filePath, List<OcrTextMetadata> textBlocks);
        void SetAsActive(string filePath);
    }
}
