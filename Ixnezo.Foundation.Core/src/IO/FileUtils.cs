/*
 * Helpers for file names and directory paths that go through an IFileSystem abstraction, plus
 * derivation of configuration and log folders. The config path is the current directory, or the
 * entry assembly location when that is empty, with the entry assembly name appended, and the log
 * path reuses the same base. Trailing-separator helpers normalise each derived path, and the
 * file-name sanitiser keeps one compiled regex in a static field.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.Reflection;
using System.Text.RegularExpressions;
using Ixnezo.Foundation.Core.Value.Extensions;


namespace Ixnezo.Foundation.Core.IO
{
    public static class FileUtils
    {
        private const string CS_CFG_VAR = "LocalAppData";
        /// <summary>
        /// Built lazily on first use from the invalid file-name characters of whichever abstraction
        /// is passed then, and reused for all later calls.
        /// </summary>
        private static Regex _removeInvalidChars;


        public static string SanitizedFileName (IFileSystem fileSystemAbstraction
                                              , string fileName
                                              , string replacement = "_")
        {
            if (fileSystemAbstraction is null) throw new ArgumentNullException(nameof(fileSystemAbstraction));
            if (string.IsNullOrEmpty(fileName)) throw new ArgumentNullException(nameof(fileName));

            if (_removeInvalidChars is null)
                _removeInvalidChars = new Regex ("[" + Regex.Escape (new string (
                fileSystemAbstraction.Path.GetInvalidFileNameChars ())) + "]", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);

            // Each invalid character is replaced separately, so 'a/b' becomes 'a_b' with the
            // default replacement.
            return _removeInvalidChars.Replace (fileName, replacement);
        }


        public static void TestWriteTempFile (IFileSystem fileSystemAbstraction
                                            , string directory)
        {
            if (fileSystemAbstraction is null) throw new ArgumentNullException(nameof(fileSystemAbstraction));
            // A random name keeps the probe apart from existing files; any exception from creating
            // or writing propagates to the caller, and the file is deleted only after the write
            // succeeds.
            var fileName = fileSystemAbstraction.Path.GetRandomFileName();
            var path     = directory.EnsurePathBackslash() + fileName;

            using (var writer = fileSystemAbstraction.File.CreateText(path))
            {
                writer.Write('T');
                writer.Flush();
            }
            
            if (fileSystemAbstraction.File.Exists(path)) fileSystemAbstraction.File.Delete(path);
        }


        // https://stackoverflow.com/a/2029269/6904769
        // https://stackoverflow.com/a/747246/6904769
        public static string EnsurePathEndsWithDirSeparator (IFileSystem fileSystemAbstraction
                                                           , string      directoryPath)
        {
            // A null abstraction is tolerated only for a null or empty path, which is returned
            // unchanged.
            if (fileSystemAbstraction is null && !string.IsNullOrEmpty(directoryPath)) throw new ArgumentNullException(nameof(fileSystemAbstraction));
            var dirSep = '\\';
            if (fileSystemAbstraction is not null) dirSep = fileSystemAbstraction.Path.DirectorySeparatorChar;
            if (string.IsNullOrEmpty (directoryPath)) return directoryPath;
            // Whitespace is trimmed before the check, so 'data ' with separator '/' becomes
            // 'data/'.
            directoryPath = directoryPath.Trim ();
            if (directoryPath.EndsWith (dirSep)) return directoryPath;
            return $"{directoryPath}{dirSep}";
        }


        public static string EnsurePathNotEndsWithDirSeparator (IFileSystem fileSystemAbstraction
                                                              , string      directoryPath)
        {
            if (fileSystemAbstraction is null && !string.IsNullOrEmpty(directoryPath)) throw new ArgumentNullException(nameof(fileSystemAbstraction));
            if (string.IsNullOrEmpty (directoryPath)) return directoryPath;
            directoryPath = directoryPath.Trim ();
            // Returns the trimmed path as is when it does not end in the separator; otherwise it
            // goes on to RemoveLast.
            if (fileSystemAbstraction is not null && !directoryPath.EndsWith (GetDirSepChar (fileSystemAbstraction))) return directoryPath;
            return directoryPath.RemoveLast ();
        }


        public static string GetConfigBasePath (IFileSystem fileSystemAbstraction)
        {
            var currDirPath = fileSystemAbstraction.Directory.GetCurrentDirectory ();
            // An empty current directory falls back to the entry assembly's file location, which
            // is null when there is no entry assembly.
            if (string.IsNullOrEmpty(currDirPath)) return Assembly.GetEntryAssembly()?.Location;
            return EnsurePathNotEndsWithDirSeparator (fileSystemAbstraction, currDirPath.EnsurePathNonBackslash ());
        }


        public static string GetConfigPath (IFileSystem fileSystemAbstraction)
        {
            // Without an entry assembly the name interpolates as empty, so base '/app' yields
            // '/app/' and the trailing-separator step decides the result.
            return EnsurePathNotEndsWithDirSeparator (fileSystemAbstraction, $"{GetConfigBasePath (fileSystemAbstraction)}{fileSystemAbstraction.Path.DirectorySeparatorChar}{Assembly.GetEntryAssembly()?.GetName().Name}");
        }


        public static string GetLogsPath (IFileSystem fileSystemAbstraction)
        {
            return EnsurePathNotEndsWithDirSeparator (fileSystemAbstraction, $"{GetLogBasePath (fileSystemAbstraction)}{Path.DirectorySeparatorChar}{Assembly.GetEntryAssembly()?.GetName().Name}");
        }


        public static string GetLogBasePath (IFileSystem fileSystemAbstraction)
        {
            // Logs share the config base, so both folders hang off the same directory.
            return GetConfigBasePath(fileSystemAbstraction);
        }


        private static char GetDirSepChar (IFileSystem fileSystemAbstraction)
        {
            return fileSystemAbstraction.Path.DirectorySeparatorChar;
        }

    }
}
