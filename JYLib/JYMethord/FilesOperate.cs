/*
 * Writes text to a file, replacing any existing content, after creating its directory.
 */
using System.IO;

namespace JYMethord
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public class FilesOperate
    {
        /// <summary>
        /// 写入文本（覆盖），目录不存在时创建；路径中的 \ 在非 Windows 系统上换成 /
        /// </summary>
        public static void writeFile(string path, string text)
        {
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            string dir = Path.GetDirectoryName(path);
            // A bare file name has no directory part, so no directory is created and the file is
            // written relative to the current directory.
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllText(path, text);
        }
    }
}
