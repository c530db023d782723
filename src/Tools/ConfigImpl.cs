using System;
using System.Collections.Generic;
using System.IO;

namespace TaltaVel.Tools
{
    /// <summary>
    /// The menu configuration: MenuConfig.properties beside the exe, one line "&lt;model&gt;,&lt;link&gt;=&lt;menu
    /// item names, comma separated&gt;" per model and link; lines starting with # are comments.
    /// </summary>
    public static class ConfigImpl
    {
        private static readonly Dictionary<string, string> properties = new Dictionary<string, string>();

        public static void loadConfig()
        {
            properties.Clear();
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MenuConfig.properties")))
            {
                int equals = line.IndexOf('=');
                if (line.TrimStart().StartsWith("#") || equals < 0)
                    continue;
                properties[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
            }
        }

        /// <summary>The value stored under key, "" when there is none.</summary>
        public static string getConfigProperties(string key)
        {
            string value;
            return properties.TryGetValue(key, out value) ? value : "";
        }
    }
}
