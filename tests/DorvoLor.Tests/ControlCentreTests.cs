using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DorvoLor.Core;
using DorvoLor.Core.Logging;
using DorvoLor.Lib;
using DorvoLor.Lib.SettingsHandler;
using DorvoLor.UI;
using MidiSynth;
using StructureMap;
using Xunit;
using ZeroMQ;

namespace DorvoLor.Tests
{
    /// <summary>
    /// The Control Centre (004): its window built as Program.Main builds it, on a UI thread of its
    /// own under Xvfb, with the bus on free loopback ports. Price windows are real DorvoLor_SA
    /// processes; the test answers their instrument request as the adapter does. Modal dialogs
    /// are answered through their own buttons.
    /// </summary>
    [Collection("ObjectFactory")]
    public class ControlCentreTests : IDisposable
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);

        private readonly ZContext _context;
        private readonly SettingsBag _bag;
        private readonly string _folder;
        private readonly ConcurrentQueue<string> _log = new ConcurrentQueue<string>();
        private FormControlCentre _form;

        /// <summary>
        /// The one UI thread of the window tests: under Mono a UI thread that ends leaves the
        /// message loops of later ones (the adapter tests' dispatcher) dead.
        /// </summary>
        private static Control Ui
        {
            get { return DorvoLorSaTests.UiThread.Value; }
        }
        private readonly Dictionary<string, string> _config = new Dictionary<string, string>();
        private readonly Task _instrumentService;
        private readonly List<Process> _windows = new List<Process>();

        public ControlCentreTests()
        {
            _folder = Path.Combine(Path.GetTempPath(), "dorvolor-cc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            // Workspaces live under LocalUserAppDataPath, which follows XDG_DATA_HOME under Mono.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(_folder, "data"));
            WriteAppSettings(FreeBasePort());

            // The container as Program.Main builds it.
            _context = new ZContext();
            var context = _context;
            ObjectFactory.Initialize(x =>
            {
                x.For<ZContext>().Singleton().Use(context);
                x.For<SettingsBag>().Singleton().Use<SettingsBag>();
                x.For<ILogger>().Singleton().Use<SimpleLogger>();
                x.For<InstrumentManager>().Singleton().Use<InstrumentManager>();
                x.For<MidiSynthPlayer>().Singleton().Use<MidiSynthPlayer>();
            });
            _bag = ObjectFactory.GetInstance<SettingsBag>();
            ObjectFactory.GetInstance<ILogger>().NewLogEvent += e => _log.Enqueue(e.LogMessage);

            Ui.Invoke(new MethodInvoker(() =>
            {
                _form = new FormControlCentre();
                _form.Show();
            }));
            _instrumentService = Task.Factory.StartNew(AnswerInstrumentRequests, TaskCreationOptions.LongRunning);
        }

        public void Dispose()
        {
            // Setup writes the instrument file into the folder; it has ended once the markets show.
            WaitFor(() => { var n = 0; OnUi(() => n = Control<ListBox>("listBoxMarkets").Items.Count); return n > 0; }, "no markets listed");
            // The window logs into its list until the process ends; this process goes on, so its
            // handler is taken off the logger before the window goes.
            var newLogEvent = typeof(ILogger).GetEvent("NewLogEvent");
            newLogEvent.RemoveEventHandler(ObjectFactory.GetInstance<ILogger>(), Delegate.CreateDelegate(newLogEvent.EventHandlerType, _form, "OnNewLogEvent"));
            foreach (var window in _windows.Where(w => !w.HasExited))
            {
                window.Kill();
                window.WaitForExit();
            }
            _context.Terminate();
            OnUi(() => _form.Dispose());
            Assert.True(_instrumentService.Wait(Timeout), "the instrument service did not end");
            ObjectFactory.GetInstance<MidiSynthPlayer>().Dispose();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
            var settings = LoadedAppSettings();
            foreach (var pair in _config)
            {
                settings.Remove(pair.Key);
                if (pair.Value != null)
                {
                    settings.Add(pair.Key, pair.Value);
                }
            }
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// 17 ports after the base, all free on loopback.
        /// </summary>
        private static int FreeBasePort()
        {
            var random = new Random();
            while (true)
            {
                var basePort = random.Next(20000, 60000);
                var listeners = new List<TcpListener>();
                try
                {
                    for (var offset = 1; offset <= 17; offset++)
                    {
                        var listener = new TcpListener(IPAddress.Loopback, basePort + offset);
                        listener.Start();
                        listeners.Add(listener);
                    }
                    return basePort;
                }
                catch (SocketException)
                {
                }
                finally
                {
                    listeners.ForEach(l => l.Stop());
                }
            }
        }

        /// <summary>
        /// The keys of 004's App.config, on free ports, with the DorvoLor folder in the test's own;
        /// the log goes where the program's goes. They are set in the settings this process has
        /// loaded (the file is the price window's, which other tests read), and taken out again
        /// by Dispose.
        /// </summary>
        private void WriteAppSettings(int basePort)
        {
            var shipped = XDocument.Load(Path.Combine(PlatformStandIn.RepoRoot(), "DorvoLor.UI", "App.config"));
            var settings = LoadedAppSettings();
            foreach (var add in shipped.Descendants("appSettings").Elements("add"))
            {
                var key = add.Attribute("key").Value;
                _config[key] = settings[key]?.Value;
                settings.Remove(key);
                settings.Add(key, add.Attribute("value").Value);
            }
            settings["BasePort"].Value = basePort.ToString();
            settings["PsFolderPath"].Value = _folder + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Under Mono, ConfigurationManager.AppSettings is built afresh from this on every read.
        /// </summary>
        private static KeyValueConfigurationCollection LoadedAppSettings()
        {
            var system = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var config = (System.Configuration.Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            return config.AppSettings.Settings;
        }

        /// <summary>
        /// The worker behind the "InsReq" router, answering a price window's request as the adapter
        /// does, with the contract from the instrument file.
        /// </summary>
        private void AnswerInstrumentRequests()
        {
            using (var worker = new ZSocket(_context, ZSocketType.REP))
            {
                worker.Connect(_bag.GetString(SettingsKeys.IRequestOut));
                try
                {
                    while (true)
                    {
                        var request = worker.ReceiveFrame().ReadString().ToMessageDictionary();
                        var contract = ObjectFactory.GetInstance<InstrumentManager>().GetInstruments()
                            .First(c => c.GenericSymbol == request["genericSymbol"]);
                        var reply = string.Format("2=ESH7|1=ESH7|26={0}|27={1}|22={2}|23={3}|24=0|25={4}|44={5}|77={6}|78={7}",
                            contract.ExpiryCode, contract.ExpiryDate, contract.Increment, contract.Multiplier,
                            contract.Digits, contract.GenericSymbol, contract.RthOpen, contract.RthClose);
                        worker.Send(new ZFrame(reply, Encoding.UTF8));
                    }
                }
                catch (ZException)
                {
                    worker.Linger = TimeSpan.Zero;
                }
            }
        }

        private T Control<T>(string name) where T : Control
        {
            return (T)_form.Controls.Find(name, true).Single();
        }

        private void OnUi(Action action)
        {
            Ui.Invoke(new MethodInvoker(() => action()));
        }

        private void WaitFor(Func<bool> condition, string what)
        {
            var deadline = DateTime.Now + Timeout;
            while (!condition())
            {
                Assert.True(DateTime.Now < deadline, what + "; log: " + string.Join(" / ", _log));
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Clicks a button of the program on the UI thread, and the button of the modal dialog it
        /// opens (an InputBox, a MessageBox) once the dialog is up.
        /// </summary>
        private void ClickThroughDialog(string button, string dialogButton, Action<Form> fill = null)
        {
            AnswerDialog(() => Control<Button>(button).PerformClick(), dialogButton, fill);
        }

        private void AnswerDialog(Action open, string dialogButton, Action<Form> fill = null)
        {
            var known = new HashSet<Form>();
            OnUi(() => known.UnionWith(Application.OpenForms.Cast<Form>()));
            Ui.BeginInvoke(new MethodInvoker(() => open()));
            Form dialog = null;
            WaitFor(() =>
            {
                OnUi(() => dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !known.Contains(f) && f.Visible));
                return dialog != null;
            }, "no dialog opened");
            OnUi(() =>
            {
                fill?.Invoke(dialog);
                dialog.Controls.OfType<Button>().Single(b => b.Text == dialogButton).PerformClick();
            });
        }

        private static string CommandLine(Process p)
        {
            try
            {
                return File.ReadAllText("/proc/" + p.Id + "/cmdline").Replace('\0', ' ');
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private Process LaunchWindowForFirstMarket()
        {
            var markets = Control<ListBox>("listBoxMarkets");
            WaitFor(() => { var n = 0; OnUi(() => n = markets.Items.Count); return n > 0; }, "no markets listed");
            OnUi(() => markets.SetSelected(0, true));
            OnUi(() => Control<Button>("buttonRequest").PerformClick());
            Process window = null;
            WaitFor(() => (window = Utils.GetProcessesByName("DorvoLor_SA").FirstOrDefault(p => !_windows.Contains(p) && CommandLine(p).Contains(">" + BasePort() + "<"))) != null, "no price window started");
            _windows.Add(window);
            return window;
        }

        private ToolStripItem ToolStripButton(string name)
        {
            return Control<ToolStrip>("toolStrip1").Items[name];
        }

        /// <summary>
        /// What the Control Centre publishes to the windows from now on.
        /// </summary>
        private BlockingCollection<string> ListenToWindowsMessages()
        {
            var received = new BlockingCollection<string>();
            Task.Factory.StartNew(() =>
            {
                var listener = new SubscriptionListener();
                listener.ListnerUpdate += received.Add;
                listener.Run(_bag.GetString(SettingsKeys.ControlCenterRequests));
            }, TaskCreationOptions.LongRunning);
            // A subscriber misses what is sent before it has joined.
            Thread.Sleep(500);
            return received;
        }

        private static string Next(BlockingCollection<string> messages, string prefix)
        {
            var deadline = DateTime.Now + Timeout;
            string message;
            while (messages.TryTake(out message, deadline - DateTime.Now))
            {
                if (message.StartsWith(prefix))
                    return message;
            }
            return null;
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        private string BasePort()
        {
            return ConfigurationManager.AppSettings["BasePort"];
        }

        [Fact]
        public void StartBuildsTheBusAndListsTheMarketsOfTheInstrumentFile()
        {
            var markets = Control<ListBox>("listBoxMarkets");
            KeyValuePair<string, string> first = default(KeyValuePair<string, string>);
            WaitFor(() => { var n = 0; OnUi(() => n = markets.Items.Count); return n > 0; }, "no markets listed");
            OnUi(() => first = (KeyValuePair<string, string>)markets.Items[0]);
            Assert.Equal("ES", first.Key);
            Assert.Equal("(202703)  E-mini S&P 500", first.Value);

            // The log list holds "T=type|time : message", which its drawing colours by type.
            string firstLog = null;
            OnUi(() => firstLog = (string)Control<ListBox>("listBoxLog").Items[0]);
            Assert.StartsWith("T=Note|", firstLog);
            Assert.EndsWith(" : Initializing...", firstLog);
        }

        [Fact]
        public void WorkspacesAreAddedSavedFromTheWindowsOpenedMadeDefaultAndDeleted()
        {
            var window = LaunchWindowForFirstMarket();
            var workspaces = Control<ListBox>("listBox1");
            var name = "WS" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();

            // Add asks for a name and saves the running windows' "2=75" replies into the file.
            ClickThroughDialog("buttonAdd", "OK", d => d.Controls.OfType<TextBox>().Single().Text = name.ToLower());
            var path = Path.Combine(Application.LocalUserAppDataPath, name + ".ws");
            XElement saved = null;
            var asked = DateTime.Now;
            WaitFor(() =>
            {
                try
                {
                    saved = XElement.Parse(File.ReadAllText(path));
                    return true;
                }
                catch (Exception)
                {
                    // A window that was still starting missed the request: Save asks again.
                    if (DateTime.Now - asked > TimeSpan.FromSeconds(2))
                    {
                        OnUi(() => Control<Button>("buttonSave").PerformClick());
                        asked = DateTime.Now;
                    }
                    return false;
                }
            }, "the workspace was not saved");
            var collection = saved.Elements("ApplicationSettingCollection").Single();
            Assert.Contains("ES", collection.ToString());

            // Default renames it to .wsx and marks it.
            OnUi(() => Control<Button>("buttonDefault").PerformClick());
            Assert.True(File.Exists(path + "x"));
            Assert.False(File.Exists(path));
            string key = null;
            OnUi(() => key = workspaces.Items.Cast<KeyValuePair<string, string>>().Single(i => i.Value == path + "x").Key);
            Assert.Equal(name + " <default>", key);

            // Open kills the running windows and launches those of the workspace.
            OnUi(() => workspaces.SelectedIndex = workspaces.Items.Cast<KeyValuePair<string, string>>().ToList().FindIndex(i => i.Value == path + "x"));
            OnUi(() => Control<Button>("buttonOpen").PerformClick());
            Assert.True(window.WaitForExit((int)Timeout.TotalMilliseconds), "the running window was not killed");
            Process reopened = null;
            WaitFor(() => (reopened = Utils.GetProcessesByName("DorvoLor_SA").FirstOrDefault(p => p.Id != window.Id && CommandLine(p).Contains(">" + BasePort() + "<"))) != null, "the workspace's window was not launched");
            _windows.Add(reopened);

            // Delete asks first, then removes the file and the entry.
            ClickThroughDialog("buttonDelete", "OK");
            WaitFor(() => !File.Exists(path + "x"), "the workspace was not deleted");
            var count = -1;
            OnUi(() => count = workspaces.Items.Count);
            Assert.Equal(0, count);
        }

        [Fact]
        public void HotkeyMessagesOfTheWindowsUpdateSettingsXml()
        {
            var name = "Mute" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var settings = DorvoLorSettingsClass.GetDorvoLorSavedXmlSettings();
            settings.GlobalHotkeys.Add(new HotkeySerializable { Name = name, Sequence = "Ctrl+F5" });
            DorvoLorSettingsClass.SaveSettingsToXml(settings);
            Func<HotkeySerializable> saved = () => DorvoLorSettingsClass.GetDorvoLorSavedXmlSettings().GlobalHotkeys.FirstOrDefault(h => h.Name == name);

            using (var publisher = new ZSocket(_context, ZSocketType.PUB))
            {
                publisher.Connect(_bag.GetString(SettingsKeys.ApplicationMsgsOut));
                publisher.Linger = TimeSpan.Zero;

                // "90=name:sequence" binds the key and saves it; a binding the system refuses is
                // logged and the saved one stays.
                WaitFor(() =>
                {
                    publisher.Send(new ZFrame("90=" + name + ":Ctrl+F6", Encoding.UTF8));
                    return _log.Any(l => l.EndsWith("global hotkey: Ctrl+F6 as " + name));
                }, "the 90 message was not handled");
                var bound = _log.Contains("Registered global hotkey: Ctrl+F6 as " + name);
                Assert.Equal(bound ? "Ctrl+F6" : "Ctrl+F5", saved().Sequence);

                // "92=name" drops the saved hotkey, and the binding when there is one.
                WaitFor(() =>
                {
                    publisher.Send(new ZFrame("92=" + name, Encoding.UTF8));
                    return saved() == null;
                }, "the 92 message did not remove the hotkey");
                Assert.DoesNotContain(_log, l => l.Contains("NullReferenceException"));
            }
        }

        [Fact]
        public void SoundFontOfAWorkspaceGoesToTheWindows()
        {
            var font = MidiSynthTests.WriteSoundFont(_folder);

            // A workspace naming a font: the Control Centre loads it, and the window it opens is
            // given it.
            var path = Path.Combine(Application.LocalUserAppDataPath, "SF" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper() + ".ws");
            File.WriteAllText(path, "<Settings><ApplicationSettingCollection><Symbol>ES</Symbol><ExpiryDate>202703</ExpiryDate>" +
                "</ApplicationSettingCollection><SoundPath>" + font + "</SoundPath></Settings>");
            var workspaces = Control<ListBox>("listBox1");
            OnUi(() => workspaces.SelectedIndex = workspaces.Items.Add(new KeyValuePair<string, string>("SF", path)));
            OnUi(() => Control<Button>("buttonOpen").PerformClick());
            Process window = null;
            WaitFor(() => (window = Utils.GetProcessesByName("DorvoLor_SA").FirstOrDefault(p => CommandLine(p).Contains("<SoundPath>" + font + "</SoundPath>"))) != null, "the workspace's window was not given its font");
            _windows.Add(window);
        }

        [Fact]
        public void AStalledWindowRaisesTheHeartbeatAlarm()
        {
            // A workspace whose window plays to a stream device, which the heartbeat watches.
            var path = Path.Combine(Application.LocalUserAppDataPath, "HB" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper() + ".ws");
            File.WriteAllText(path, "<Settings><ApplicationSettingCollection><Symbol>ES</Symbol><ExpiryDate>202703</ExpiryDate>" +
                "<Options><SoundDevice>stream1</SoundDevice></Options></ApplicationSettingCollection></Settings>");
            var workspaces = Control<ListBox>("listBox1");
            OnUi(() => workspaces.SelectedIndex = workspaces.Items.Add(new KeyValuePair<string, string>("HB", path)));
            var messages = ListenToWindowsMessages();
            OnUi(() => Control<Button>("buttonOpen").PerformClick());
            Process window = null;
            WaitFor(() => (window = Utils.GetProcessesByName("DorvoLor_SA").FirstOrDefault(p => CommandLine(p).Contains(">" + BasePort() + "<"))) != null, "the workspace's window was not launched");
            _windows.Add(window);

            // Prices reach the window until its heartbeat tells of one; then its stream stalls.
            using (var trades = new ZSocket(_context, ZSocketType.PUB))
            {
                trades.Connect(_bag.GetString(SettingsKeys.BusTradeInfoIn));
                trades.Linger = TimeSpan.Zero;
                WaitFor(() =>
                {
                    trades.Send(new ZFrame("2=ES202703|1=ES|5=12:00:00.000|10=0|7=1|4=2|6=5120|86=1", Encoding.UTF8));
                    string beat;
                    return messages.TryTake(out beat, 100) && beat.StartsWith("96=stream1|97=") && beat != "96=stream1|97=0";
                }, "no heartbeat after a price");
            }
            WaitFor(() => _log.Contains("Failed stream: stream1"), "no heartbeat alarm");
        }
    }
}
