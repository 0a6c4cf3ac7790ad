using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using DorvoLor.Core;
using DorvoLor.Core.Logging;
using StructureMap;

namespace DorvoLor.Lib
{
    /// <summary>
    /// Starts one DorvoLor_SA process per price window. Its one argument is the window's settings
    /// XML with every '"' turned into '\'' (Host turns them back); BaseIp, BasePort, HeartBeat,
    /// LogPath and SoundPath are filled from this program's settings, as saved workspaces carry
    /// them blank.
    /// </summary>
    public class Launcher
    {
        private const string AppFile = "DorvoLor_SA.exe";
        private readonly ILogger _logger;

        public Launcher()
        {
            _logger = ObjectFactory.GetInstance<ILogger>();
        }

        /// <summary>
        /// A new window carries only its symbol and expiry, so Host starts it with default
        /// settings.
        /// </summary>
        public void LaunchNewDorvoLor(string symbol, string expiry)
        {
            LaunchDorvoLor(new XElement("Settings",
                new XElement("Symbol", symbol),
                new XElement("ExpiryDate", expiry)));
        }

        public void LaunchDorvoLor(XElement settings)
        {
            try
            {
                var bag = ObjectFactory.GetInstance<SettingsBag>();
                settings.SetElementValue("BaseIp", ConfigurationManager.AppSettings["DataStore"]);
                settings.SetElementValue("BasePort", ConfigurationManager.AppSettings["BasePort"]);
                settings.SetElementValue("HeartBeat", bag.GetString(SettingsKeys.HeartBeat));
                settings.SetElementValue("LogPath", bag.GetString(SettingsKeys.LogPath));
                settings.SetElementValue("SoundPath", bag.GetString(SettingsKeys.SoundPath));

                var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppFile);
                var argument = "\"" + settings.ToString(SaveOptions.DisableFormatting).Replace('"', '\'') + "\"";
                var startInfo = new ProcessStartInfo
                {
                    FileName = exe,
                    Arguments = argument,
                    WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                    UseShellExecute = false
                };
                // Off Windows, Mono runs the program through the mono launcher.
                if (Type.GetType("Mono.Runtime") != null && Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    startInfo.FileName = "mono";
                    startInfo.Arguments = "\"" + exe + "\" " + argument;
                }

                _logger.AddLog(LogEntryType.Note, string.Format("Launching DorvoLor: {0} {1}", settings.Element("Symbol")?.Value, settings.Element("ExpiryDate")?.Value));
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }
    }
}
