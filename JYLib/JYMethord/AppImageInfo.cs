/*
 * Loads PNG icons from two folders under the program directory into dictionaries keyed by file
 * name, one for menu icons and one for equipment status icons. Initializer rebuilds both
 * dictionaries and replaces the fields, so calling it again reloads the icons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using TracerX;

namespace JYMethord
{
    /// <summary>
    /// 程序图标：Image\Menu 下的菜单图标与 Image\Status 下的设备状态图标，键为文件名（如 "db3.png"）
    /// </summary>
    public static class AppImageInfo
    {
        private static readonly Logger Log = Logger.GetLogger("AppImageInfo");
        public static Dictionary<string, Image> DicImage = new Dictionary<string, Image>();
        public static Dictionary<string, Image> DicStatusImage = new Dictionary<string, Image>();

        /// <summary>
        /// 重新读取全部图标
        /// </summary>
        public static void Initializer()
        {
            DicImage = Load("Menu");
            DicStatusImage = Load("Status");
        }

        private static Dictionary<string, Image> Load(string folder)
        {
            Dictionary<string, Image> dic = new Dictionary<string, Image>();
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Image", folder);
            // A missing folder yields an empty dictionary instead of an error.
            if (!Directory.Exists(dir))
            {
                return dic;
            }
            string[] files = Directory.GetFiles(dir, "*.png");
            // The ordinal sort fixes the load order, so it does not depend on how the file system
            // lists the files.
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files)
            {
                try
                {
                    //读入内存后复制，不锁住图片文件
                    using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(file)))
                    using (Image image = Image.FromStream(ms))
                    {
                        // The Bitmap copy is not tied to the stream, so the stream and the decoded
                        // image can be disposed here while the copy stays usable.
                        dic[Path.GetFileName(file)] = new Bitmap(image);
                    }
                }
                catch (Exception ex)
                {
                    // An unreadable or invalid file is skipped with a warning, and the remaining
                    // files still load.
                    Log.Warn("读取图标【" + file + "】失败：" + ex.Message);
                }
            }
            return dic;
        }
    }
}
