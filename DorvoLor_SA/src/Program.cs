using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;

using DorvoLor.Core;
using DorvoLor.Core.Logging;

using MidiSynth;

using StructureMap;

using ZeroMQ;

namespace DorvoLor.UI
{
  static class Program
  {
    static ILogger _logger;

    /// <summary>
    /// The entry point of one price window. The Control Centre's Launcher starts it with the
    /// window's settings XML (quotes passed as ') as the one argument.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
      try
      {
        var zmqContext = new ZContext();

        ObjectFactory.Initialize(x =>
        {
          x.For<ZContext>().Singleton().Use(zmqContext);
          x.For<SettingsBag>().Singleton().Use<SettingsBag>();
          x.For<ILogger>().Singleton().Use<SimpleLogger>();
          x.For<InstrumentManager>().Singleton().Use<InstrumentManager>();
          x.For<MidiSynthPlayer>().Singleton().Use<MidiSynthPlayer>();
        });
        _logger = ObjectFactory.GetInstance<ILogger>();
        _logger.LogLevel = (LogEntryType)ConfigurationManager.AppSettings["LogLevel"].ToInt();

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        var host = new Host(args[0]);
        if (host.Instance == null)
        {
          return;
        }
        host.Instance.Show();
        // No main form: a "93" restart replaces the window, and closing it ends the process
        // through Host.
        Application.Run();
      }
      catch (Exception e)
      {
        _logger?.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
      }
    }
  }
}
