using System;
using System.IO;
using System.Xml.Linq;

namespace NanoradarLib
{
    /// <summary>
    /// The program's texts by section and key, from Language/&lt;language&gt;.xml beside the exe
    /// ("ChineseSimplified" or "English"). The chosen language is kept in the setting Language.
    /// </summary>
    public static class MultiLanguage
    {
        private static readonly object sync = new object();
        private static string language;
        private static XDocument texts;

        public static string GetDefaultLanguage()
        {
            lock (sync)
            {
                if (language == null)
                    language = ConfigXML.GetKeyString("Language", "ChineseSimplified");
                return language;
            }
        }

        public static void SetDefaultLanguage(string newLanguage)
        {
            lock (sync)
            {
                language = newLanguage;
                texts = null;
                ConfigXML.SetKeyValue("Language", newLanguage);
            }
        }

        /// <summary>The text of key in section; the key itself when the file has none.</summary>
        public static string LanguageText(string section, string key)
        {
            lock (sync)
            {
                if (texts == null)
                    texts = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", GetDefaultLanguage() + ".xml"));
                XElement text = texts.Root.Element(section)?.Element(key);
                return text == null ? key : text.Value;
            }
        }
    }
}
