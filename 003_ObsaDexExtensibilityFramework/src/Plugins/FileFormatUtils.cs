using System;
using System.Collections.Generic;
using System.Linq;

namespace ObsaDex.ExtensibilityFramework.Plugins
{
    public static class FileFormatUtils
    {
        /// <summary>
        /// File extensions of each format, with the leading dot; the first is the usual one.
        /// </summary>
        private static readonly Dictionary<FileFormat, string[]> _extensions = new Dictionary<FileFormat, string[]>
        {
            { FileFormat.Png, new[] { ".png" } },
            { FileFormat.Jpg, new[] { ".jpg", ".jpeg", ".jpe" } },
            { FileFormat.Bmp, new[] { ".bmp" } },
            { FileFormat.Tif, new[] { ".tif", ".tiff" } },
            { FileFormat.Gif, new[] { ".gif" } },
            { FileFormat.Mp4, new[] { ".mp4" } }
        };

        /// <summary>
        /// The format of an extension such as ".png" (the dot is optional, case is ignored);
        /// <see cref="FileFormat.Unknown"/> for any other.
        /// </summary>
        public static FileFormat GetFileFormatFromExtension(string extension)
        {
            if (string.IsNullOrEmpty(extension))
            {
                return FileFormat.Unknown;
            }

            var dotted = extension.StartsWith(".", StringComparison.Ordinal) ? extension : "." + extension;
            foreach (var pair in _extensions)
            {
                if (pair.Value.Contains(dotted, StringComparer.OrdinalIgnoreCase))
                {
                    return pair.Key;
                }
            }

            return FileFormat.Unknown;
        }

        /// <summary>
        /// The extensions of a format, with the leading dot, the usual one first;
        /// <see cref="FileFormat.Unknown"/> has the empty extension.
        /// </summary>
        public static IEnumerable<string> GetExtensions(this FileFormat format)
        {
            return _extensions.TryGetValue(format, out var extensions) ? extensions : new[] { string.Empty };
        }

        internal static bool IsImage(this FileFormat format)
        {
            return format == FileFormat.Png || format == FileFormat.Jpg || format == FileFormat.Bmp || format == FileFormat.Tif;
        }

        internal static bool IsVideo(this FileFormat format)
        {
            return format == FileFormat.Mp4;
        }
    }
}
