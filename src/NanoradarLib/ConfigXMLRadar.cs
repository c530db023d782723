using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace NanoradarLib
{
    /// <summary>The radar models and the links each one offers, read from RadarList.xml beside the exe.</summary>
    public class ConfigXMLRadar
    {
        private static readonly ConfigXMLRadar instance = new ConfigXMLRadar();

        public static ConfigXMLRadar getInstance()
        {
            return instance;
        }

        public Project OpenXML()
        {
            using (FileStream file = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RadarList.xml")))
                return (Project)new XmlSerializer(typeof(Project)).Deserialize(file);
        }

        public class Project
        {
            [XmlElement("radar")]
            public List<RadarType> radar = new List<RadarType>();
        }

        public class RadarType
        {
            [XmlAttribute]
            public string name;
            [XmlAttribute]
            public string id;
            /// <summary>Comma list of links: UDP, TCP, COM…, CAN….</summary>
            [XmlAttribute]
            public string communication;
        }
    }
}
