/*
 * Starts the desktop app as a single instance: it stops when another process from the same
 * executable is running, registers shared singletons in the StructureMap container, shows the
 * control-centre form and passes a dispatcher, options and completion handler to
 * JALVOZO.CreateJALVOZO. The app key is read from a per-user file encrypted with RSA from a named
 * machine-level container. When that file is missing or cannot be decrypted, the user is asked for
 * the key in an input box. Exceptions in Main are logged through the container's logger.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;

using DorvoLor.Core;
using DorvoLor.Core.Logging;

using MidiSynth;

using StructureMap;
using StructureMap.Configuration.DSL;

using braredex;

using ZeroMQ;

using System.IO;
using System.Security.Cryptography;

namespace DorvoLor.UI
{
  static class Program
  {
    /// <summary>
    /// This is set in Main only after the container is configured and is null before that, which is
    /// why PriorProcess uses a null-conditional call.
    /// </summary>
    static ILogger _logger;

    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      try
      {
        if (PriorProcess() != null)
        {
          MessageBox.Show("Another instance is already running.");
          return;
        }

        var zmqContext = new ZContext();

        // Each registration is a singleton, so every GetInstance call returns the same object. The
        // ZContext registered here is the instance built just above.
        ObjectFactory.Initialize(x =>
        {
          x.For<ZContext>().Singleton().Use(zmqContext);
          x.For<SettingsBag>().Singleton().Use<SettingsBag>();
          x.For<ILogger>().Singleton().Use<SimpleLogger>();
          x.For<InstrumentManager>().Singleton().Use<InstrumentManager>();
          x.For<MidiSynthPlayer>().Singleton().Use<MidiSynthPlayer>();
        });
        _logger = ObjectFactory.GetInstance<ILogger>();

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        // The dispatcher is disposed only after Application.Run returns, once the main form has
        // closed.
        using (Dispatcher disp = Dispatcher.AttachUIDispatcher())
        {
          var cc = new FormControlCentre();
          cc.Show();
          ApiInitializeHandler apiHandler = new ApiInitializeHandler(cc.JalvoZoInitComplete);

          string userKeyPath = Path.Combine(new DirectoryInfo(Application.LocalUserAppDataPath).FullName, "dorvolor.bin");
          // A null or empty result means there is no usable stored key, either because the file is
          // absent or because decryption failed.
          string appKey = RetrieveUserKey(userKeyPath);
          if (string.IsNullOrEmpty(appKey))
          {
            using (InputBox dlg = new InputBox())
            {
              dlg.Text = "Please enter your App key";
              if (dlg.ShowDialog() == DialogResult.OK)
              {
                appKey = dlg.Name;
                StoreUserKey(appKey, userKeyPath);
              }
            }
          }

          JALVOZOOptions opts = new JALVOZOOptions(ServiceEnvironment.ProdLive, appKey, 5000);
          JALVOZO.CreateJALVOZO(disp, opts, apiHandler, null);

          Application.Run(cc);
        }
      }
      catch (Exception e)
      {
        _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
      }
    }

    private static string ContainerName { get; } = "DorvoLor";
    
    /// <summary>
    /// Looks for a running process named "guardian". If there is none, it launches the fixed
    /// GuardianStart path and blocks until that process exits, showing a prompt if the launch
    /// throws.
    /// </summary>
    private static void StartTtGuardian(FormControlCentre controlCenter)
    {
      try
      {
        Process[] procs = Process.GetProcessesByName("guardian");
        if (procs.Length == 0)
        {
          var guard = new Process { StartInfo = {
            FileName = @"C:\tt\Guardian\GuardianStart" } };

          try
          {
            _logger.AddLog(LogEntryType.Information, "Starting TT Guardian...");

            guard.Start();
            guard.WaitForExit();
          }
          catch (Exception)
          {
            MessageBox.Show("Please start TT Guardian.", "Failed to start TT Guardian");
          }
        }
      }
      catch (Exception ex)
      {
        _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
      }
    }

    /// <summary>
    /// Returns another process with the same name and the same executable file, or null. Any
    /// exception, such as reading MainModule of an inaccessible process, also yields null, so
    /// startup carries on.
    /// </summary>
    public static Process PriorProcess()
    {
      try
      {
        // Get the current process.
        Process curr = Process.GetCurrentProcess();

        // Get all processes by current process name.
        return Utils.GetProcessesByName(curr.ProcessName)
          // Filter out the current process.
          .FirstOrDefault(p => (p.Id != curr.Id && p.MainModule.FileName == curr.MainModule.FileName));
      }
      catch (Exception ex)
      {
        _logger?.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
      }
      return null;
    }


    private static void StoreUserKey(string userKey, string path)
    {
      // Uses the same container name and machine key store as RetrieveUserKey, so both methods
      // share one RSA key pair. The pair is created the first time a named container is opened.
      var cp = new CspParameters
      {
        KeyContainerName = ContainerName,
        Flags = CspProviderFlags.UseMachineKeyStore
      };
      using (var rsa = new RSACryptoServiceProvider(cp))
      {
        // Passing false selects PKCS#1 v1.5 padding. With a 1024-bit key, the UTF-8 input may be
        // at most 128 − 11 = 117 bytes.
        byte[] enc = rsa.Encrypt(Encoding.UTF8.GetBytes(userKey), false);
        File.WriteAllBytes(path, enc);
      }
    }

    private static string RetrieveUserKey(string path)
    {
      var cp = new CspParameters
      {
        KeyContainerName = ContainerName,
        Flags = CspProviderFlags.UseMachineKeyStore
      };

      // A missing file means no key has been stored yet, so null makes Main prompt for one.
      if (!File.Exists(path))
      {
        return null;
      }

      byte[] enc = File.ReadAllBytes(path);
      using (var rsa = new RSACryptoServiceProvider(cp))
      {
        // Decryption uses the same named container as StoreUserKey; with a different container, or
        // a file written on another machine, Decrypt throws: the key is then asked for again.
        try
        {
          byte[] dec = rsa.Decrypt(enc, false);
          return Encoding.UTF8.GetString(dec);
        }
        catch (CryptographicException ex)
        {
          _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
          return null;
        }
      }
    }
  }
}
