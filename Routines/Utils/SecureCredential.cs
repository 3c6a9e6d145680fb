using System;
using System.Security.Cryptography;
using System.Text;

namespace Routines.Utils
{
    /// <summary>
    /// Holds a credential (such as an access token) in protected form. The plain characters are only
    /// handed out on request, and the caller clears them again with <see cref="ClearDecryptedCredential"/>.
    /// </summary>
    public sealed class SecureCredential
    {
        private static readonly byte[] _entropy = Encoding.UTF8.GetBytes("Routines.Utils.SecureCredential");

        private readonly byte[] _protectedData;
        private readonly bool _isEmpty;

        /// <summary>
        /// Protects the given characters; the caller may clear its own copy afterwards.
        /// </summary>
        public SecureCredential(char[] credential)
        {
            _isEmpty = credential == null || credential.Length == 0;
            _protectedData = _isEmpty ? new byte[0] : Protect(Encoding.UTF8.GetBytes(credential));
        }

        public SecureCredential(string credential)
            : this(credential?.ToCharArray())
        {
        }

        /// <summary>
        /// Returns the plain characters of the credential. Clear them with
        /// <see cref="ClearDecryptedCredential"/> as soon as they are used.
        /// </summary>
        public char[] GetDecryptedCredential()
        {
            if (_isEmpty)
            {
                return new char[0];
            }

            var bytes = Unprotect(_protectedData);
            try
            {
                return Encoding.UTF8.GetChars(bytes);
            }
            finally
            {
                Array.Clear(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// Overwrites decrypted characters so they do not linger in memory.
        /// </summary>
        public static void ClearDecryptedCredential(char[] decryptedCredential)
        {
            if (decryptedCredential != null)
            {
                Array.Clear(decryptedCredential, 0, decryptedCredential.Length);
            }
        }

        public static bool IsNullOrEmpty(SecureCredential credential)
        {
            return credential == null || credential._isEmpty;
        }

        private static byte[] Protect(byte[] data)
        {
            try
            {
                return ProtectedData.Protect(data, _entropy, DataProtectionScope.CurrentUser);
            }
            finally
            {
                Array.Clear(data, 0, data.Length);
            }
        }

        private static byte[] Unprotect(byte[] data)
        {
            return ProtectedData.Unprotect(data, _entropy, DataProtectionScope.CurrentUser);
        }
    }
}
