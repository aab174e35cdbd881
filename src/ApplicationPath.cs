/*
 * Thin static wrappers answering whether a directory or a file exists at a path.
 */
using System.IO;

namespace ZalleDor;

public static class ApplicationPath
{
    public static bool DirectoryExists(string path) => Directory.Exists(path);

    public static bool FileExists(string path) => File.Exists(path);
}
