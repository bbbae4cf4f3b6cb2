// Replacement for outside code: the file library's XML settings reader.
using System;
using System.Collections;
using System.IO;
using System.Xml;
using UtilCommon;

namespace UtilFile.XML
{
    /// <summary>
    /// Reads sections of an XML settings file shaped as
    /// &lt;Configuration&gt;&lt;Report&gt;&lt;TabpageRefreshTime&gt;20&lt;/TabpageRefreshTime&gt;...&lt;/Report&gt;&lt;/Configuration&gt;:
    /// a section is a child element of the root, each key a child element of the section.
    /// &lt;add key=".." value=".."/&gt; children are read as well.
    /// </summary>
    public class Configuration
    {
        private readonly string path;

        /// <summary>path: the XML file; a relative path is taken under the program's folder.</summary>
        public Configuration(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentException("Configuration file path is empty.", "path");
            }
            this.path = EnvironmentUtil.GetFullPath(path);
        }

        /// <summary>
        /// The keys of the section (element name → trimmed text, or key → value for &lt;add&gt;),
        /// read fresh from the file; the first occurrence of a key wins. A missing section gives
        /// an empty table; a missing or malformed file throws.
        /// </summary>
        public Hashtable GetSection(string sectionName)
        {
            Hashtable table = new Hashtable();
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Configuration file not found: " + path, path);
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            if (doc.DocumentElement == null)
            {
                return table;
            }
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                XmlElement section = node as XmlElement;
                if (section == null || section.Name != sectionName)
                {
                    continue;
                }
                foreach (XmlNode child in section.ChildNodes)
                {
                    XmlElement entry = child as XmlElement;
                    if (entry == null)
                    {
                        continue;
                    }
                    string key;
                    string value;
                    if (entry.Name == "add" && entry.HasAttribute("key"))
                    {
                        key = entry.GetAttribute("key");
                        value = entry.GetAttribute("value");
                    }
                    else
                    {
                        key = entry.Name;
                        value = entry.InnerText.Trim();
                    }
                    if (!table.ContainsKey(key))
                    {
                        table[key] = value;
                    }
                }
                break;
            }
            return table;
        }
    }
}
