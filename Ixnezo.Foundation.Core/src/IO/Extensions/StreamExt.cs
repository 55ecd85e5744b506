using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Ixnezo.Foundation.Core.IO.Extensions
{
    public static class StreamExt
    {
        /// <summary>
        /// Hashes the content from the stream's current position, as lowercase hex digits. The
        /// algorithm stays owned by the caller.
        /// </summary>
        public static string GetStreamCalculatedHash(this Stream stream, HashAlgorithm algorithm)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");

            if (algorithm == null)
                throw new ArgumentNullException("algorithm");

            return string.Concat(algorithm.ComputeHash(stream).Select(b => b.ToString("x2")));
        }
    }
}
