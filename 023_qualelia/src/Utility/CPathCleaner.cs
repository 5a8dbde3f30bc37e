using System.IO;
using System.Text;

namespace qualelia.Utility
{
    /// <summary>
    /// Makes a configured directory usable as a path.
    /// </summary>
    public static class CPathCleaner
    {
        /// <summary>Drops the characters that a path may not hold.</summary>
        public static string CleanDirectory(string directory)
        {
            StringBuilder sb = new StringBuilder(directory.Length);
            foreach (char c in directory)
                if (System.Array.IndexOf(Path.GetInvalidPathChars(), c) < 0)
                    sb.Append(c);
            return sb.ToString();
        }
    }
}
