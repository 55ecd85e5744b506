/*
 * Hashes a file's contents by opening it read-only and passing the stream to a stream hashing
 * extension.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.Security.Cryptography;

namespace Ixnezo.Foundation.Core.IO.Extensions
{
    public static class FileInfoExt
    {
        public static string GetCalculatedHash(this IFileInfo fileInfo, HashAlgorithm algorithm)
        {
            if (fileInfo == null)
                throw new ArgumentNullException("fileInfo");

            if (algorithm == null)
                throw new ArgumentNullException("algorithm");

            // FileShare.ReadWrite lets other handles keep the file open for reading or writing
            // while it is hashed.
            using (var fileStream = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return fileStream.GetStreamCalculatedHash(algorithm);
            }
        }
    }
}
