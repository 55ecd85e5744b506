/*
 * Extension methods on an abstracted directory create, delete, test for and look up files and
 * subdirectories by name, so they work with whatever IFileSystem the directory belongs to. Each
 * method first rejects a null directory or an empty name. It then either builds a path with the
 * directory's own Path.Combine or searches the directory with GetFiles or GetDirectories. Those
 * searches treat the name as a search pattern, so wildcards such as * can match several entries,
 * and the methods act only on the first match or on whether any match exists.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.Linq;

namespace Ixnezo.Foundation.Core.IO.Extensions
{
    public static class DirectoryInfoExt
    {
        public static Stream CreateFile(this IDirectoryInfo dirInfo, string fileNameWithExtension, bool forceOverwrite = false)
        {
            if (dirInfo == null)
                throw new ArgumentNullException("dirInfo");

            if (string.IsNullOrEmpty(fileNameWithExtension))
                throw new ArgumentNullException("fileNameWithExtension");

            // OpenWrite does not truncate an existing file, so deleting the first match here is
            // what gives the caller an empty file; without it, writing fewer bytes than the old
            // file held leaves the old tail in place.
            if (forceOverwrite == true)
                dirInfo.GetFiles(fileNameWithExtension).FirstOrDefault()?.Delete();

            string filePath = dirInfo.FileSystem.Path.Combine(dirInfo.FullName, fileNameWithExtension);

            return dirInfo.FileSystem.File.OpenWrite(filePath);
        }

        public static bool DeleteFile(this IDirectoryInfo dirInfo, string fileNameWithExtension)
        {
            if (dirInfo == null)
                throw new ArgumentNullException("dirInfo");

            if (string.IsNullOrEmpty(fileNameWithExtension))
                throw new ArgumentNullException("fileNameWithExtension");

            // The match is captured before deleting so the result reports whether one existed;
            // with a pattern like "*.log" only the first match is removed.
            IFileInfo? file = dirInfo.GetFiles(fileNameWithExtension).FirstOrDefault();

            bool fileExists = file != null;
            file?.Delete();

            return fileExists;
        }

        public static string GetFullFileName(this IDirectoryInfo dirInfo, string fileNameWithExtension)
        {
            if (dirInfo == null)
                throw new ArgumentNullException("dirInfo");

            if (string.IsNullOrEmpty(fileNameWithExtension))
                throw new ArgumentNullException("fileNameWithExtension");

            return dirInfo.FileSystem.Path.Combine(dirInfo.FullName, fileNameWithExtension);
        }

        public static bool ExistsFile(this IDirectoryInfo dirInfo, string fileNameWithExtension)
        {
            if (dirInfo == null)
                throw new ArgumentNullException("dirInfo");

            if (string.IsNullOrEmpty(fileNameWithExtension))
                throw new ArgumentNullException("fileNameWithExtension");

            return dirInfo.GetFiles(fileNameWithExtension).Any();
        }

        public static bool Exists(this IDirectoryInfo dirInfo, string subDirectoryName)
        {
            if (dirInfo == null)
                throw new ArgumentNullException("dirInfo");

            if (string.IsNullOrEmpty(subDirectoryName))
                throw new ArgumentNullException("subDirectoryName");

            // Checking Exists first short-circuits, so a missing parent gives false rather than
            // searching a directory that is not there.
            return dirInfo.Exists && dirInfo.GetDirectories(subDirectoryName, SearchOption.TopDirectoryOnly).Any();
        }

        public static IDirectoryInfo? GetDirectory(this IDirectoryInfo dirInfo, string subDirectoryName)
        {
            if (dirInfo == null)
                throw new ArgumentNullException("dirInfo");

            if (string.IsNullOrEmpty(subDirectoryName))
                throw new ArgumentNullException("subDirectoryName");

            return dirInfo.GetDirectories(subDirectoryName, SearchOption.TopDirectoryOnly).FirstOrDefault();
        }
    }
}
