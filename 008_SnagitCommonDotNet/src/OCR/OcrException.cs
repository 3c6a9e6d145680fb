/*
 * Exception type that wraps failures raised inside the OCR worker, with the usual message,
 * inner-exception and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace SnagitCommonDotNet.OCR
{
    [Serializable]
    public class OcrException : Exception
    {
        public OcrException()
        {
        }

        public OcrException(string message) : base(message)
        {
        }

        public OcrException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected OcrException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
