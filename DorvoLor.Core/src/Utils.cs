using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DorvoLor.Core.Logging;
using StructureMap;

namespace DorvoLor.Core
{
    public static class Utils
    {
        private const string InstrumentFileName = "instruments.xml";

        private static readonly string[] MonthNames = { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };
        private const string MonthCodes = "FGHJKMNQUVXZ";

        /// <summary>
        /// The instrument file in the DorvoLor folder of the settings. A user who has none yet gets
        /// a copy of the one shipped beside the program, which later edits (Symbol Utility, new
        /// contracts) then change.
        /// </summary>
        public static string GetInstrumentFilePath(SettingsBag settings)
        {
            var shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, InstrumentFileName);
            var folder = settings.GetString(SettingsKeys.DorvoLorFolderPath);
            if (string.IsNullOrEmpty(folder))
            {
                return shipped;
            }

            var path = Path.Combine(folder, InstrumentFileName);
            if (!File.Exists(path) && File.Exists(shipped))
            {
                CheckPath(folder);
                File.Copy(shipped, path);
            }
            return path;
        }

        /// <summary>
        /// Adds the text to the list box from any thread.
        /// </summary>
        public static void InvokeSetter(ListBox listBox, string text)
        {
            if (listBox.IsDisposed)
            {
                // Its window has closed: entries logged while the program ends have nowhere to go.
                return;
            }
            if (listBox.InvokeRequired)
            {
                listBox.BeginInvoke(new MethodInvoker(() => listBox.Items.Add(text)));
            }
            else
            {
                listBox.Items.Add(text);
            }
        }

        /// <summary>
        /// Creates the folder when it does not exist.
        /// </summary>
        public static void CheckPath(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// The running processes of a program. Under Mono every other managed process is named
        /// after the runtime (mono-sgen), so those whose command line runs name.exe are found too.
        /// </summary>
        public static Process[] GetProcessesByName(string name)
        {
            var processes = Process.GetProcessesByName(name).ToList();
            if (Type.GetType("Mono.Runtime") != null)
            {
                foreach (var process in Process.GetProcesses())
                {
                    try
                    {
                        var commandLine = File.ReadAllText("/proc/" + process.Id + "/cmdline").Split('\0');
                        if (commandLine.Any(a => Path.GetFileName(a) == name + ".exe") && processes.All(p => p.Id != process.Id))
                        {
                            processes.Add(process);
                        }
                    }
                    catch (Exception)
                    {
                        // The process has ended, or the system has no /proc.
                    }
                }
            }
            return processes.ToArray();
        }

        public static void KillProcesses(string name)
        {
            foreach (var process in GetProcessesByName(name))
            {
                try
                {
                    process.Kill();
                }
                catch (Exception ex)
                {
                    ObjectFactory.GetInstance<ILogger>().AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
                }
            }
        }

        /// <summary>
        /// The subscription filter for the trade messages of a request: they start with
        /// "2=&lt;request id&gt;|".
        /// </summary>
        public static string SetSubscription(string requestId)
        {
            return string.Format("2={0}|", requestId);
        }

        public static string SerializeXml(object value)
        {
            var serializer = new XmlSerializer(value.GetType());
            using (var writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                using (var xmlWriter = XmlWriter.Create(writer, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    serializer.Serialize(xmlWriter, value);
                }
                return writer.ToString();
            }
        }

        /// <summary>
        /// Turns the expiry part of a platform instrument name ("Mar27", "H7", "H27", possibly with
        /// the market around it) into the expiryDate of the instrument file, "yyyyMM" ("202703").
        /// Empty when no month and year are found.
        /// </summary>
        public static string GetDateFromExpiryCode(string expiryCode)
        {
            if (string.IsNullOrEmpty(expiryCode))
            {
                return string.Empty;
            }

            var code = expiryCode.ToUpperInvariant();
            var named = Regex.Match(code, @"(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\s*(\d{2}|\d{4})\b");
            if (named.Success)
            {
                return FormatExpiry(named.Groups[2].Value, Array.IndexOf(MonthNames, named.Groups[1].Value) + 1);
            }

            var coded = Regex.Match(code, @"\b([" + MonthCodes + @"])(\d{1,2})\b");
            if (coded.Success)
            {
                return FormatExpiry(coded.Groups[2].Value, MonthCodes.IndexOf(coded.Groups[1].Value[0]) + 1);
            }

            return string.Empty;
        }

        private static string FormatExpiry(string year, int month)
        {
            var now = DateTime.Now.Year;
            var value = year.ToInt();
            if (year.Length == 1)
            {
                // One digit names the year of this decade, or of the next once it has passed.
                value += now - now % 10;
                if (value < now - 1)
                {
                    value += 10;
                }
            }
            else if (year.Length == 2)
            {
                value += 2000;
            }
            return string.Format(CultureInfo.InvariantCulture, "{0:0000}{1:00}", value, month);
        }
    }
}
