using System.IO;
using System.Linq;

namespace DorroRia.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// Drops the characters that a file name may not hold. Folder separators stay, because a
        /// name may carry subfolders.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            var invalid = Path.GetInvalidFileNameChars().Where(c => c != '\\' && c != '/').ToArray();
            return new string(fileName.Where(c => !invalid.Contains(c)).ToArray());
        }
    }
}
