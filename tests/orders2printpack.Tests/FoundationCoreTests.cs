/*
 * Checks file and string helpers, mostly against an in-memory MockFileSystem so that the disk is
 * not touched.
 */
using System.IO.Abstractions;
using System.IO.Abstractions.TestingHelpers;
using System.Security.Cryptography;
using System.Text;
using Ixnezo.Foundation.Core.IO;
using Ixnezo.Foundation.Core.IO.Extensions;
using Ixnezo.Foundation.Core.Value;
using Xunit;

namespace orders2printpack.Tests;

public class FoundationCoreTests
{
    [Fact]
    public void FileSearchComparer_IncludesThenExcludes()
    {
        // Excludes win over includes, so photo_preview.jpg matches *.jpg but is rejected. A name
        // that matches no include, the empty one among them, is also rejected.
        var comparer = new FileSearchComparer(["*.jpg", "raw/*"], ["*_preview*"]);

        Assert.True(comparer.Match("photo.jpg"));
        Assert.True(comparer.Match("raw/a.cr2"));
        Assert.False(comparer.Match("photo_preview.jpg"));
        Assert.False(comparer.Match("photo.png"));
        Assert.False(comparer.Match(""));

        // A star may match zero characters, so * accepts the empty name and *raw*.jpg accepts
        // raw.jpg. a*c fails on abbd because the whole name must match.
        Assert.True(new FileSearchComparer(["*"], []).Match(""));
        Assert.True(new FileSearchComparer(["a*c"], []).Match("abbc"));
        Assert.False(new FileSearchComparer(["a*c"], []).Match("abbd"));
        Assert.True(new FileSearchComparer(["*raw*.jpg"], []).Match("raw.jpg"));
        // With no includes nothing matches, and an exclude of * rejects everything.
        Assert.False(new FileSearchComparer([], []).Match("photo.jpg"));
        Assert.False(new FileSearchComparer(["*"], ["*"]).Match("photo.jpg"));
    }

    [Fact]
    public void FileUtils_SanitizesNamesAndSeparatorsOnce()
    {
        var fs = new MockFileSystem();
        var invalid = fs.Path.GetInvalidFileNameChars();
        var sep = fs.Path.DirectorySeparatorChar;

        // Each invalid character becomes an underscore: a, invalid, b, invalid, .txt gives
        // a_b_.txt.
        Assert.Equal("a_b_.txt", FileUtils.SanitizedFileName(fs, $"a{invalid[0]}b{invalid[invalid.Length - 1]}.txt"));
        // Surrounding spaces are trimmed, and an existing separator is not doubled.
        Assert.Equal($"dir{sep}", FileUtils.EnsurePathEndsWithDirSeparator(fs, " dir "));
        Assert.Equal($"dir{sep}", FileUtils.EnsurePathEndsWithDirSeparator(fs, $"dir{sep}"));
        // Only one trailing separator is removed, so a path ending in two separators keeps one.
        Assert.Equal($"dir{sep}", FileUtils.EnsurePathNotEndsWithDirSeparator(fs, $"dir{sep}{sep}"));
        Assert.Equal("dir", FileUtils.EnsurePathNotEndsWithDirSeparator(fs, "dir"));

        // Empty and null paths come back unchanged without the file system being used. A real path
        // with a null file system throws, and so does sanitizing an empty name.
        Assert.Equal("", FileUtils.EnsurePathEndsWithDirSeparator(null!, ""));
        Assert.Null(FileUtils.EnsurePathNotEndsWithDirSeparator(null!, null!));
        Assert.Throws<ArgumentNullException>(() => FileUtils.EnsurePathEndsWithDirSeparator(null!, "dir"));
        Assert.Throws<ArgumentNullException>(() => FileUtils.SanitizedFileName(fs, ""));
    }

    [Fact]
    public void DirectoryInfoExt_CreatesFindsAndDeletesFiles()
    {
        var fs = new MockFileSystem();
        var root = fs.DirectoryInfo.New(fs.Path.Combine(fs.Path.GetTempPath(), "root"));
        root.Create();
        root.CreateSubdirectory("sub");

        using (var stream = root.CreateFile("a.txt"))
            stream.Write([1, 2, 3], 0, 3);
        // The second call replaces the file rather than appending to it, so its length is 1.
        using (var stream = root.CreateFile("a.txt", forceOverwrite: true))
            stream.Write([4], 0, 1);

        Assert.Equal(1, fs.FileInfo.New(root.GetFullFileName("a.txt")).Length);
        Assert.True(root.ExistsFile("a.txt"));
        Assert.True(root.Exists("sub"));
        Assert.Equal("sub", root.GetDirectory("sub")?.Name);
        Assert.Null(root.GetDirectory("none"));
        // Exists on a directory that does not exist gives false instead of throwing.
        Assert.False(fs.DirectoryInfo.New(root.GetFullFileName("missing")).Exists("sub"));

        Assert.True(root.DeleteFile("a.txt"));
        // DeleteFile reports whether there was a file to delete.
        Assert.False(root.DeleteFile("a.txt"));
        Assert.False(root.ExistsFile("a.txt"));
    }

    [Fact]
    public void GetCalculatedHash_IsLowercaseSha256()
    {
        var fs = new MockFileSystem();
        fs.AddFile("/abc.txt", new MockFileData(Encoding.ASCII.GetBytes("abc")));

        using var sha = SHA256.Create();
        Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad",
            fs.FileInfo.New("/abc.txt").GetCalculatedHash(sha));
        // The same algorithm instance serves twice, so the result must not change when the
        // instance is reused.
        Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad",
            fs.FileInfo.New("/abc.txt").GetCalculatedHash(sha));
    }

    [Fact]
    public void ParameterizedString_ReplacesKnownNamesOnly()
    {
        // Only added names are replaced: the bare a stays and the unknown {c} is kept as written.
        var text = new ParameterizedString("{a}-{b}-a-{c}", "{", "}");
        text.AddParameter("a", "1");
        text.AddParameter("b", "2");

        Assert.Equal("1-2-a-{c}", text.ToString());
    }
}
