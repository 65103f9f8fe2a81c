/*
 * Reads and writes whole text files: ReadFromFile returns all of a file's text, and WriteToFile
 * replaces a file's text after creating any missing folders on its path.
 */
using System.IO;

namespace QQ.Common
{
    /// <summary>
    /// 文件读写
    /// </summary>
    public class FileHelper
    {
        /// <summary>
        /// 读取文件的全部内容（UTF-8），文件不存在时抛出异常
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>文件内容</returns>
        public static string ReadFromFile(string filePath)
        {
            return File.ReadAllText(filePath);
        }

        /// <summary>
        /// 写入文件（UTF-8），覆盖原有内容，目录不存在时先创建目录
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <param name="content">文件内容</param>
        public static void WriteToFile(string filePath, string content)
        {
            string directory = Path.GetDirectoryName(filePath);
            // A bare name like "a.txt" gives an empty directory and a root path gives null, so
            // both skip folder creation.
            if (!string.IsNullOrEmpty(directory))
            {
                Directory.CreateDirectory(directory);
            }
            File.WriteAllText(filePath, content);
        }
    }
}
