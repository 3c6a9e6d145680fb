// Stand-in for the online video service's web API that 001_CamtasiaOnline calls: reads the multipart/form-data
// body of an upload chunk (string fields and one file part).
using System;
using System.Collections.Generic;
using System.Text;

namespace CamtasiaOnlineServer
{
    /// <summary>
    /// The parts of one multipart/form-data request body, by field name.
    /// </summary>
    internal sealed class MultipartForm
    {
        public Dictionary<string, string> Fields { get; } = new Dictionary<string, string>();

        public Dictionary<string, FilePart> Files { get; } = new Dictionary<string, FilePart>();

        /// <summary>
        /// Splits the body at the boundary named in the Content-Type; null when the type is no multipart/form-data
        /// with a boundary or the body is not framed by it.
        /// </summary>
        public static MultipartForm Parse(string contentType, byte[] body)
        {
            var boundary = GetParameter(contentType, "boundary");
            if (contentType == null || !contentType.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase) ||
                string.IsNullOrEmpty(boundary))
            {
                return null;
            }

            var delimiter = Encoding.ASCII.GetBytes("--" + boundary);
            var form = new MultipartForm();
            var position = IndexOf(body, delimiter, 0);
            if (position < 0)
            {
                return null;
            }

            while (true)
            {
                position += delimiter.Length;
                if (position + 2 > body.Length)
                {
                    return null;
                }
                // "--" after a delimiter closes the body.
                if (body[position] == '-' && body[position + 1] == '-')
                {
                    return form;
                }
                position += 2; // CRLF after the delimiter

                var headerEnd = IndexOf(body, new[] { (byte)'\r', (byte)'\n', (byte)'\r', (byte)'\n' }, position);
                if (headerEnd < 0)
                {
                    return null;
                }
                var headers = Encoding.UTF8.GetString(body, position, headerEnd - position);
                var contentStart = headerEnd + 4;

                var next = IndexOf(body, Concat(new[] { (byte)'\r', (byte)'\n' }, delimiter), contentStart);
                if (next < 0)
                {
                    return null;
                }

                string disposition = null;
                foreach (var line in headers.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (line.StartsWith("Content-Disposition:", StringComparison.OrdinalIgnoreCase))
                    {
                        disposition = line.Substring("Content-Disposition:".Length);
                    }
                }

                var name = GetParameter(disposition, "name");
                // A name used in several parts keeps only its last part here, while
                // multipart/form-data allows one name to span several parts, as with several
                // files.
                if (name != null)
                {
                    var fileName = GetParameter(disposition, "filename");
                    if (fileName != null)
                    {
                        var data = new byte[next - contentStart];
                        Buffer.BlockCopy(body, contentStart, data, 0, data.Length);
                        form.Files[name] = new FilePart(fileName, data);
                    }
                    else
                    {
                        form.Fields[name] = Encoding.UTF8.GetString(body, contentStart, next - contentStart);
                    }
                }

                position = next + 2;
            }
        }

        /// <summary>
        /// Value of "key=value" (quoted or not) in a header value such as "form-data; name=file; filename=file.mp4".
        /// </summary>
        private static string GetParameter(string headerValue, string key)
        {
            if (headerValue == null)
            {
                return null;
            }
            foreach (var piece in headerValue.Split(';'))
            {
                var pair = piece.Trim();
                if (pair.StartsWith(key + "=", StringComparison.OrdinalIgnoreCase))
                {
                    return pair.Substring(key.Length + 1).Trim('"');
                }
            }
            return null;
        }

        private static byte[] Concat(byte[] first, byte[] second)
        {
            var result = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, result, 0, first.Length);
            Buffer.BlockCopy(second, 0, result, first.Length, second.Length);
            return result;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int start)
        {
            for (var i = start; i <= data.Length - pattern.Length; i++)
            {
                var j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                {
                    j++;
                }
                if (j == pattern.Length)
                {
                    return i;
                }
            }
            return -1;
        }
    }

    internal sealed class FilePart
    {
        public FilePart(string fileName, byte[] data)
        {
            FileName = fileName;
            Data = data;
        }

        public string FileName { get; }
        public byte[] Data { get; }
    }
}
