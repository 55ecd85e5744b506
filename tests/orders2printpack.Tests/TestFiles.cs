using Xunit;

// The settings tests write the test host's user.config, which the other tests read.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace orders2printpack.Tests;

internal static class TestFiles
{
    public static string NewDir()
    {
        var dir = Path.Combine(Path.GetTempPath(), "o2p-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public static string Write(string dir, string relativePath, params string[] lines)
    {
        var path = Path.Combine(dir, relativePath);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        File.WriteAllLines(path, lines);
        return path;
    }
}
