// Replacement for outside code: the utility library's program-folder path helper.
using System;
using System.IO;

namespace UtilCommon
{
    public static class EnvironmentUtil
    {
        /// <summary>
        /// Resolves a path against the program's folder (AppDomain base directory, so it also
        /// holds under a test runner whose exe lives elsewhere). A rooted path is kept as it is.
        /// A trailing separator is kept, so callers may append a file name directly:
        /// GetFullPath("ReportModule/Config/") gives "&lt;program folder&gt;/ReportModule/Config/".
        /// Never throws (it is used from static initializers).
        /// </summary>
        public static string GetFullPath(string path)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory ?? string.Empty;
            if (string.IsNullOrEmpty(path))
            {
                return EnsureTrailingSeparator(baseDir);
            }
            string local = path.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            bool trailing = local[local.Length - 1] == Path.DirectorySeparatorChar;
            try
            {
                string full = Path.GetFullPath(Path.IsPathRooted(local) ? local : Path.Combine(baseDir, local));
                return trailing ? EnsureTrailingSeparator(full) : full;
            }
            catch (Exception)
            {
                return Path.IsPathRooted(local) ? local : EnsureTrailingSeparator(baseDir) + local;
            }
        }

        private static string EnsureTrailingSeparator(string dir)
        {
            if (dir.Length == 0 || dir[dir.Length - 1] == Path.DirectorySeparatorChar || dir[dir.Length - 1] == Path.AltDirectorySeparatorChar)
            {
                return dir;
            }
            return dir + Path.DirectorySeparatorChar;
        }
    }
}
