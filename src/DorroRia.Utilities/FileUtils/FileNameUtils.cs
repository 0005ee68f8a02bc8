using System.IO;

namespace DorroRia.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A name beside the file that no file has yet: "name.tmp", else "name1.tmp", "name2.tmp"...
        /// </summary>
        public static string GetFileTempName(string fullPath)
        {
            string folder = Path.GetDirectoryName(fullPath);
            string name = Path.GetFileNameWithoutExtension(fullPath);
            string result = Path.Combine(folder, name + ".tmp");
            for (int i = 1; File.Exists(result); i++)
                result = Path.Combine(folder, name + i + ".tmp");

            return result;
        }
    }
}
