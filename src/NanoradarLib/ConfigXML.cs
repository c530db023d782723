/*
 * Keeps string settings as child elements of the root of Config.xml, loading the file once on
 * first use and saving the whole file after each write.
 */
using System;
using System.IO;
using System.Xml.Linq;

namespace NanoradarLib
{
    /// <summary>
    /// The program's settings: one element per key in Config.xml beside the exe. SetKeyValue saves
    /// the file at once.
    /// </summary>
    public static class ConfigXML
    {
        private static readonly object sync = new object();
        private static XDocument doc;

        private static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"); }
        }

        private static XElement Root
        {
            get
            {
                // With no file, an empty Config root lives only in memory until the first
                // SetKeyValue creates the file, and edits made to the file from outside after
                // loading are not seen.
                if (doc == null)
                    doc = File.Exists(FilePath) ? XDocument.Load(FilePath) : new XDocument(new XElement("Config"));
                return doc.Root;
            }
        }

        public static string GetKeyString(string key, string defaultValue)
        {
            lock (sync)
            {
                XElement item = Root.Element(key);
                return item == null ? defaultValue : item.Value;
            }
        }

        public static void SetKeyValue(string key, string value)
        {
            lock (sync)
            {
                // Adds the element if it is absent; null is stored as an empty value, which reads
                // back as "" rather than as the caller's default.
                Root.SetElementValue(key, value ?? "");
                doc.Save(FilePath);
            }
        }
    }
}
