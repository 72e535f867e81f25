/*
 * Reads and writes key/value "add" elements inside one named section under the root element of an
 * XML file. The path is resolved against the program directory once, in the constructor. getParams
 * reloads the file on every call. setParam loads, updates and saves the file, creating the file,
 * the root element and the section when they are absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace JYMethord
{
    /// <summary>
    /// XML 配置文件中的一节：&lt;configuration&gt;&lt;节名&gt;&lt;add key="k" value="v" /&gt;&lt;/节名&gt;&lt;/configuration&gt;
    /// </summary>
    public class CXMLConfig
    {
        private readonly string fileName;
        private readonly string section;

        /// <summary>
        /// file 为相对程序目录的路径（可用 \ 分隔）或绝对路径
        /// </summary>
        public CXMLConfig(string file, string section)
        {
            // Backslashes become the platform separator; Path.Combine returns the second path
            // unchanged when it is rooted, which is how absolute paths pass through.
            fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file.Replace('\\', Path.DirectorySeparatorChar));
            this.section = section;
        }

        /// <summary>
        /// 读取本节的参数；key 为 null 时读取全部。文件或节不存在时返回空字典
        /// </summary>
        public Dictionary<string, string> getParams(string key)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (!File.Exists(fileName))
            {
                return dic;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            // The indexer returns only the first direct child element with this name.
            XmlElement node = doc.DocumentElement[section];
            if (node != null)
            {
                // GetElementsByTagName searches all descendants of the section, not just its
                // direct children.
                foreach (XmlElement add in node.GetElementsByTagName("add"))
                {
                    if (key == null || add.GetAttribute("key") == key)
                    {
                        // With duplicate keys in the file, the last one wins; a missing value
                        // attribute yields an empty string.
                        dic[add.GetAttribute("key")] = add.GetAttribute("value");
                    }
                }
            }
            return dic;
        }

        /// <summary>
        /// 写入参数：已有的键改值，没有的键添加，其他键不变
        /// </summary>
        public void setParam(Dictionary<string, string> dic)
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(fileName))
            {
                doc.Load(fileName);
            }
            else
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                doc.AppendChild(doc.CreateElement("configuration"));
            }
            XmlElement node = doc.DocumentElement[section] ?? (XmlElement)doc.DocumentElement.AppendChild(doc.CreateElement(section));
            foreach (KeyValuePair<string, string> pair in dic)
            {
                XmlElement found = null;
                // The loop has no break, so with duplicate keys the last matching element is the
                // one updated.
                foreach (XmlElement add in node.GetElementsByTagName("add"))
                {
                    if (add.GetAttribute("key") == pair.Key)
                    {
                        found = add;
                    }
                }
                if (found == null)
                {
                    // New keys are appended at the end of the section.
                    found = (XmlElement)node.AppendChild(doc.CreateElement("add"));
                    found.SetAttribute("key", pair.Key);
                }
                found.SetAttribute("value", pair.Value);
            }
            doc.Save(fileName);
        }
    }
}
