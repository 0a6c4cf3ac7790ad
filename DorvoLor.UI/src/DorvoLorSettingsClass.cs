using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using DorvoLor.Core;

namespace DorvoLor.Lib.SettingsHandler
{
    /// <summary>
    /// The Control Centre's saved settings: the global hotkeys, kept in settings.xml in
    /// Documents\DorvoLor, the file InitializeGlobalHotkeys reads at start.
    /// </summary>
    [Serializable]
    [XmlRoot("ApplicationSettings")]
    public class DorvoLorSettingsClass
    {
        [XmlArray("GlobalHotkeys")]
        [XmlArrayItem(typeof(HotkeySerializable), ElementName = "Hotkey")]
        public List<HotkeySerializable> GlobalHotkeys { get; set; }

        public DorvoLorSettingsClass()
        {
            GlobalHotkeys = new List<HotkeySerializable>();
        }

        private static string SavePath
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\DorvoLor\\"; }
        }

        /// <summary>
        /// Returns an empty settings object when there is no settings file yet.
        /// </summary>
        public static DorvoLorSettingsClass GetDorvoLorSavedXmlSettings()
        {
            if (!File.Exists(SavePath + "settings.xml"))
            {
                return new DorvoLorSettingsClass();
            }
            var fs = new XmlSerializer(typeof(DorvoLorSettingsClass));
            using (Stream reader = File.OpenRead(SavePath + "settings.xml"))
            {
                return (DorvoLorSettingsClass)fs.Deserialize(reader);
            }
        }

        public static void SaveSettingsToXml(DorvoLorSettingsClass settings)
        {
            Utils.CheckPath(SavePath);
            var fs = new XmlSerializer(typeof(DorvoLorSettingsClass));
            using (Stream writer = File.Create(SavePath + "settings.xml"))
            {
                fs.Serialize(writer, settings);
            }
        }
    }
}
