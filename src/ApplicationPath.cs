using System.IO;

namespace ZalleDor
{
    /// <summary>
    /// Checks on the folders and files the program reads.
    /// </summary>
    public static class ApplicationPath
    {
        public static bool DirectoryExists(string pathname)
        {
            return Directory.Exists(pathname);
        }

        public static bool FileExists(string pathname)
        {
            return File.Exists(pathname);
        }
    }
}
