// A short example of the Foundation.Core library: each public call on a folder given as the
// argument, with its result printed.
// Usage: mono Ixnezo.Foundation.Core.Example.exe <folder>
using System.IO.Abstractions;
using System.Security.Cryptography;
using Ixnezo.Foundation.Core.IO;
using Ixnezo.Foundation.Core.IO.Extensions;
using Ixnezo.Foundation.Core.Value;

namespace Ixnezo.Foundation.Core.Example
{
    internal static class Program
    {
        /// <summary>
        /// Runs each call once against the folder from the first argument, or the current directory
        /// when none is given; nothing here catches, so any exception ends the run.
        /// </summary>
        private static void Main(string[] args)
        {
            var fs = new FileSystem();
            var folder = fs.DirectoryInfo.New(args.Length > 0 ? args[0] : ".");
            // Makes the folder exist before the file and subfolder below are written into it.
            folder.Create();

            Console.WriteLine($"SanitizedFileName: {FileUtils.SanitizedFileName(fs, "order/2026\0.csv")}");
            Console.WriteLine($"EnsurePathEndsWithDirSeparator: {FileUtils.EnsurePathEndsWithDirSeparator(fs, folder.FullName)}");
            // A separator is appended first, so this call gets a path that ends with one.
            Console.WriteLine($"EnsurePathNotEndsWithDirSeparator: {FileUtils.EnsurePathNotEndsWithDirSeparator(fs, folder.FullName + fs.Path.DirectorySeparatorChar)}");
            Console.WriteLine($"GetConfigPath: {FileUtils.GetConfigPath(fs)}");
            Console.WriteLine($"GetLogsPath: {FileUtils.GetLogsPath(fs)}");
            FileUtils.TestWriteTempFile(fs, folder.FullName + fs.Path.DirectorySeparatorChar);
            // Printed only when the call above returned without throwing.
            Console.WriteLine("TestWriteTempFile: the folder is writable");

            var comparer = new FileSearchComparer(["*.txt"], ["*secret*"]);
            Console.WriteLine($"FileSearchComparer.Match(notes.txt): {comparer.Match("notes.txt")}");
            Console.WriteLine($"FileSearchComparer.Match(secret.txt): {comparer.Match("secret.txt")}");

            // The nested usings dispose the writer and then the stream before the next line, so
            // the three characters are in the file before it is checked and hashed.
            using (var stream = folder.CreateFile("example.txt", forceOverwrite: true))
            using (var writer = new StreamWriter(stream))
                writer.Write("abc");
            Console.WriteLine($"CreateFile, ExistsFile(example.txt): {folder.ExistsFile("example.txt")}");
            Console.WriteLine($"GetFullFileName(example.txt): {folder.GetFullFileName("example.txt")}");
            using (var sha = SHA256.Create())
                Console.WriteLine($"GetCalculatedHash(example.txt): {fs.FileInfo.New(folder.GetFullFileName("example.txt")).GetCalculatedHash(sha)}");

            folder.CreateSubdirectory("sub");
            Console.WriteLine($"Exists(sub): {folder.Exists("sub")}");
            // The ?. prints an empty value when GetDirectory returns null.
            Console.WriteLine($"GetDirectory(sub): {folder.GetDirectory("sub")?.FullName}");
            Console.WriteLine($"DeleteFile(example.txt): {folder.DeleteFile("example.txt")}");
            // Checked again after the delete to show the change.
            Console.WriteLine($"ExistsFile(example.txt): {folder.ExistsFile("example.txt")}");

            // Only order_no and email are added, so {order_no} becomes 1001 while {unknown} is
            // printed as written.
            var text = new ParameterizedString("Order {order_no} for {email}, {unknown} stays", "{", "}");
            text.AddParameter("order_no", "1001");
            text.AddParameter("email", "anna@example.com");
            Console.WriteLine($"ParameterizedString: {text}");
        }
    }
}
