/*
 * Runs the stand-alone window's Host in this process, and once as a child process, against relays
 * on a random block of loopback ports, then drives it through bus messages and checks its labels,
 * ladder grid, logged notes and app-bus replies. The constructor builds the container, starts the
 * relays, a REP responder and an app-bus listener as long-running tasks, and connects two
 * publishers. Dispose terminates the shared ZContext so those blocked tasks end. Every window
 * lives on one lazily created STA UI thread, and every control read goes through Invoke on it.
 * Helpers poll against a ten-second deadline and resend their messages, because a publish can be
 * lost before a subscriber is connected.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DorvoLor.Core;
using DorvoLor.Core.Logging;
using DorvoLor.Lib;
using DorvoLor.UI;
using StructureMap;
using Xunit;
using ZeroMQ;

namespace DorvoLor.Tests
{
    /// <summary>
    /// DorvoLor_SA (005): Host as Main joins it, with the Control Centre's bus relays on free
    /// loopback ports, a fake instrument service answering as the adapter does, and the window
    /// under Xvfb. Prices are published on the trade bus, app messages on the app bus.
    /// </summary>
    [Collection("ObjectFactory")]
    public class DorvoLorSaTests : IDisposable
    {
        /// <summary>
        /// Shared deadline for WaitFor, the blocking takes, the background tasks' end and the
        /// child's exit; SettingsReply can multiply it.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);
        /// <summary>
        /// The feed sends this same reply to every request, whatever was asked; the tests see its
        /// fields only through the window.
        /// </summary>
        private const string Reply = "2=ESH7|1=ESH7|26=H7|27=20270319|22=0.25|23=50|24=1|25=2|44=ES|77=08:30|78=15:15";
        /// <summary>
        /// Every published trade starts with this prefix, and Trade appends the caller's fields
        /// straight after its trailing separator.
        /// </summary>
        private const string Key = "2=ES20270319|1=ES|5=12:00:00.000|10=0|";

        private readonly ZContext _context;
        private readonly int _basePort;
        private readonly string _folder;
        /// <summary>
        /// Filled from the logger's event on whatever thread logs; Notes filters it.
        /// </summary>
        private readonly ConcurrentQueue<string> _log = new ConcurrentQueue<string>();
        /// <summary>
        /// Each request string the feed receives, in arrival order.
        /// </summary>
        private readonly BlockingCollection<string> _requests = new BlockingCollection<string>();
        /// <summary>
        /// Everything the listener receives on the relay's outgoing end. This can include the
        /// tests' own requests, so the readers skip messages by prefix.
        /// </summary>
        private readonly BlockingCollection<string> _appMessages = new BlockingCollection<string>();
        private readonly ZSocket _appOut;
        private readonly ZSocket _tradesOut;
        /// <summary>
        /// The tasks Dispose waits for once the context is terminated.
        /// </summary>
        private readonly List<Task> _background = new List<Task>();

        public DorvoLorSaTests()
        {
            // The same ZContext is registered for the window, so terminating it in Dispose also
            // ends the window's sockets.
            _context = MidiSynthTests.InitializeAsMain();
            // Subscribed before any Host exists, so every line the window logs, notes included, is
            // captured.
            ObjectFactory.GetInstance<ILogger>().NewLogEvent += e => _log.Enqueue(e.LogMessage);
            // A unique folder per test, passed as LogPath. Nothing creates it here, so Dispose
            // deletes it only if it exists.
            _folder = Path.Combine(Path.GetTempPath(), "dorvolor-sa-" + Guid.NewGuid().ToString("N"));

            // The relays the Control Centre starts, at BasePort + the offsets of App.config.
            _basePort = FreeBasePort();
            // Offsets 1, 2, 4, 5, 12 and 13 all fall inside the 1 to 17 range that FreeBasePort
            // checks.
            Background(() => new MessageBroker("AppMsg", Endpoint(1), Endpoint(2)));
            Background(() => new MessageBroker("TrdInf", Endpoint(4), Endpoint(5)));
            Background(() => new RouterDealer("InsReq", Endpoint(12), Endpoint(13)));
            Background(() =>
            {
                // The adapter's price feed: a REP on the DEALER end answering each subscription.
                using (var feed = new ZSocket(_context, ZSocketType.REP))
                {
                    // Connecting to the dealer end makes this REP the service behind the
                    // RouterDealer. REP must alternate receive and send, so each request gets
                    // exactly one reply before the next one is read.
                    feed.Connect(Endpoint(13));
                    // The loop can only be left by an exception, which Background swallows when it
                    // is a ZException.
                    while (true)
                    {
                        _requests.Add(feed.ReceiveFrame().ReadString());
                        feed.Send(new ZFrame(Reply, Encoding.UTF8));
                    }
                }
            });
            Background(() =>
            {
                var listener = new SubscriptionListener();
                // Each app-bus message is added to the collection from the listener's own thread.
                listener.ListnerUpdate += _appMessages.Add;
                listener.Run(Endpoint(2));
            });
            // Both publishers connect to the relays' input ends. Anything sent before a connection
            // completes is dropped, which is why FirstPrice, TradeUntil and SettingsReply repeat
            // their sends.
            _appOut = new ZSocket(_context, ZSocketType.PUB);
            _appOut.Connect(Endpoint(1));
            _tradesOut = new ZSocket(_context, ZSocketType.PUB);
            _tradesOut.Connect(Endpoint(4));
        }

        public void Dispose()
        {
            // Ends the relays, the feed and the window's listeners, and frees the ports.
            _appOut.Linger = TimeSpan.Zero;
            _appOut.Close();
            _tradesOut.Linger = TimeSpan.Zero;
            _tradesOut.Close();
            _context.Terminate();
            // Failing here fails the test that just ran. A task that ended on anything but a
            // ZException makes WaitAll throw instead.
            Assert.True(Task.WaitAll(_background.ToArray(), Timeout), "a relay did not end");
            // The folder exists only if the window logged into it or a test wrote a sound font.
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
        }

        private void Background(Action action)
        {
            // LongRunning gives each blocking loop its own thread instead of holding a pool
            // thread.
            _background.Add(Task.Factory.StartNew(() =>
            {
                try
                {
                    // A ZException is the expected end once the context is terminated; any other
                    // exception faults the task.
                    action();
                }
                catch (ZException)
                {
                }
            }, TaskCreationOptions.LongRunning));
        }

        /// <summary>
        /// Picks a random base from 20000 to 59999 and binds every port from base+1 to base+17 on
        /// loopback. For example, base 31000 checks 31001 through 31017. If any port is taken,
        /// Start throws SocketException and another base is drawn.
        /// </summary>
        private static int FreeBasePort()
        {
            var random = new Random();
            while (true)
            {
                int basePort = random.Next(20000, 60000);
                var listeners = Enumerable.Range(1, 17).Select(i => new TcpListener(IPAddress.Loopback, basePort + i)).ToList();
                try
                {
                    listeners.ForEach(l => l.Start());
                    return basePort;
                }
                catch (SocketException)
                {
                }
                finally
                {
                    // Every listener is stopped, including on success, so the ports are free again
                    // when the relays bind them.
                    listeners.ForEach(l => l.Stop());
                }
            }
        }

        private string Endpoint(int offset)
        {
            return "tcp://127.0.0.1:" + (_basePort + offset);
        }

        /// <summary>
        /// The settings XML as the Control Centre's Launcher passes it: quotes as ', the
        /// connection fields filled in.
        /// </summary>
        private string Settings(string symbol = "ES", string extra = "")
        {
            // Symbol and extra are inserted unescaped, so they must already be valid XML. The
            // quote replacement also touches double quotes inside extra.
            return ($"<ApplicationSettingCollection SettingsName=\"W1\"><Symbol>{symbol}</Symbol><ExpiryDate>20270319</ExpiryDate>" +
                    $"<BaseIp>127.0.0.1</BaseIp><BasePort>{_basePort}</BasePort><HeartBeat>1000</HeartBeat><LogPath>{_folder}</LogPath>" +
                    "<UserAlerts><AlertPrice>4513</AlertPrice></UserAlerts>" + extra + "</ApplicationSettingCollection>").Replace('"', '\'');
        }

        /// <summary>
        /// One UI thread for every window of these tests (Mono's X11 driver does not bear message
        /// loops on several threads): a hidden control's handle lets the tests run work on it.
        /// </summary>
        internal static readonly Lazy<Control> UiThread = new Lazy<Control>(() =>
        {
            // Written on the UI thread and read after ready.Wait, which orders the write before
            // the read.
            Control dispatcher = null;
            var ready = new ManualResetEventSlim();
            var ui = new Thread(() =>
            {
                dispatcher = new Control();
                // Forces handle creation, because Invoke needs a handle to post to.
                dispatcher.CreateControl();
                ready.Set();
                // A message loop with no form runs until the process ends; the thread is a
                // background thread, so it does not hold the test run open.
                Application.Run();
            }) { IsBackground = true };
            // WinForms requires an STA thread.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ready.Wait();
            return dispatcher;
        });

        /// <summary>
        /// Runs Host on the UI thread as Main does: new Host, then show the window. The windows of
        /// earlier tests stay open on it: closing one ends the process.
        /// </summary>
        private Host StartHost(string extra = "")
        {
            return OnUi(UiThread.Value, () =>
            {
                // Host is built and shown inside Invoke, so its window belongs to the shared UI
                // thread.
                var host = new Host(Settings(extra: extra));
                host.Instance.Show();
                return host;
            });
        }

        private static T OnUi<T>(Control control, Func<T> func)
        {
            // Invoke runs func synchronously on the control's thread and rethrows its exceptions
            // here, so a failure inside it fails the caller instead of being retried.
            return (T)control.Invoke(func);
        }

        private static void WaitFor(Func<bool> condition, string what)
        {
            // Checks the condition first, then every 20 ms. The deadline is only asserted after a
            // false result, so a condition that is already true never fails.
            var deadline = DateTime.Now + Timeout;
            while (!condition())
            {
                Assert.True(DateTime.Now < deadline, "timed out waiting for " + what);
                Thread.Sleep(20);
            }
        }

        private void Trade(string fields)
        {
            _tradesOut.Send(new ZFrame(Key + fields, Encoding.UTF8));
        }

        /// <summary>
        /// The first price initialises the window; bids repeat until it has one.
        /// </summary>
        private void FirstPrice(Host host)
        {
            // IsInitialized is read on the form's own thread. The same bid is republished until it
            // is true.
            TradeUntil("7=10|4=0|87=4512|6=4512", () => OnUi(host.Instance, () => host.Instance.IsInitialized), "the first price");
        }

        private void TradeUntil(string fields, Func<bool> condition, string what)
        {
            // Each attempt publishes again and then waits 50 ms for the window to handle it, so
            // the condition must tolerate repeated messages.
            WaitFor(() =>
            {
                Trade(fields);
                Thread.Sleep(50);
                return condition();
            }, what);
        }

        /// <summary>
        /// The Control Centre's settings request, repeated until the window answers; after it the
        /// app bus carries each message both ways.
        /// </summary>
        private string SettingsReply(int timeoutFactor = 1)
        {
            // A factor of 3 gives thirty seconds, which the child-process test needs.
            var deadline = DateTime.Now + TimeSpan.FromTicks(Timeout.Ticks * timeoutFactor);
            string message;
            do
            {
                // The request is resent every round, because the window may not be listening yet.
                _appOut.Send(new ZFrame("2=74|5=OK", Encoding.UTF8));
                Assert.True(DateTime.Now < deadline, "no settings reply");
            } while (!_appMessages.TryTake(out message, 100) || !message.StartsWith("2=75"));
            return message;
        }

        private string NextAppMessage(string prefix)
        {
            string message;
            do
            {
                // Skipped messages are lost to later calls. Each take may wait the full Timeout.
                Assert.True(_appMessages.TryTake(out message, Timeout), "no message " + prefix);
            } while (!message.StartsWith(prefix));
            return message;
        }

        private void App(string message)
        {
            _appOut.Send(new ZFrame(message, Encoding.UTF8));
        }

        private string[] Notes()
        {
            // A snapshot of the queue; later notes do not change the returned array.
            return _log.Where(l => l.StartsWith("Note:")).ToArray();
        }

        private static string LabelText(Form form, string start)
        {
            // First throws when no label starts with start. Through Invoke, that ends a WaitFor
            // poll with a failure instead of another try.
            return OnUi(form, () => form.Controls.OfType<Label>().Select(l => l.Text).First(t => t.StartsWith(start)));
        }

        private static DataGridView Ladder(Form form)
        {
            // Single requires exactly one grid among the form's direct controls. Callers run this
            // only inside OnUi.
            return form.Controls.OfType<DataGridView>().Single();
        }

        // The centre row's price and the volume column of the ladder.
        private static string CentrePrice(Form form)
        {
            // The centre is row Count/2: with 41 rows it reads row 20.
            return OnUi(form, () => (string)Ladder(form).Rows[Ladder(form).Rows.Count / 2].Cells[1].Value);
        }

        private static bool AnyVolume(Form form)
        {
            // A cell is empty only when it holds "".
            return OnUi(form, () => Ladder(form).Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[3].Value != ""));
        }

        [Fact]
        public void StartedWithSettingsItAsksForItsInstrumentTitlesItselfAndPricesUpdateAndSound()
        {
            var host = StartHost();
            // The subscription comes from the settings' Symbol and ExpiryDate; nothing here asks
            // for it.
            Assert.True(_requests.TryTake(out var request, Timeout));
            Assert.Equal("request=subscribe|genericSymbol=ES|expiryDate=20270319", request);
            Assert.Equal("ES20270319", OnUi(host.Instance, () => host.Instance.Text));

            // After initialisation each trade below is sent once, and the wait on the last label
            // covers them all.
            FirstPrice(host);
            Trade("7=10|4=0|87=4512|6=4512");
            Trade("7=12|4=1|88=4512.25|6=4512.25");
            Trade("7=3|4=2|6=4512.25|86=1");
            Trade("7=25|4=2|6=4512|86=0");
            WaitFor(() => LabelText(host.Instance, "Last") == "Last 4512 x 25", "the trades");
            Assert.Equal("Bid 4512 (10)   Ask 4512.25 (12)", LabelText(host.Instance, "Bid"));

            // The window logs into the LogPath it was given.
            Assert.NotEmpty(Directory.GetFiles(_folder, "*.log"));

            // A buy a tick above the centre, small; a big sell at the centre.
            Assert.Equal(new[]
            {
                "Note: preset 0:1 'Buy Female' of 'Default' pitch 61 volume 40 duration 50ms speaker Right",
                "Note: preset 0:0 'Sell Female' of 'Default' pitch 60 volume 127 duration 50ms speaker Left"
            }, Notes());
        }

        [Fact]
        public void OnACommaDecimalLocaleTheLadderStepsByTheIncrementSent()
        {
            // The culture flows with the call to the UI thread, where Host asks for its instrument.
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma. The ladder must still step by the increment sent
            // and show it with a point.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var host = StartHost();
                FirstPrice(host);
                var form = host.Instance;
                Assert.Equal("4512", CentrePrice(form));
                // The row above the centre holds one increment higher: 4512 + 0.25 gives 4512.25.
                Assert.Equal("4512.25", OnUi(form, () => (string)Ladder(form).Rows[Ladder(form).Rows.Count / 2 - 1].Cells[1].Value));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SettingsRequestGetsTheWindowsSettingsForTheWorkspace()
        {
            var host = StartHost();
            FirstPrice(host);

            var reply = SettingsReply();
            // The id is this test process's own, because Host runs here.
            Assert.StartsWith($"2=75|73={Process.GetCurrentProcess().Id}|XML=<ApplicationSettingCollection SettingsName=\"W1\">", reply);
            // Everything after the first "XML=" is parsed; the 4 skips the marker itself.
            var xml = XElement.Parse(reply.Substring(reply.IndexOf("XML=", StringComparison.Ordinal) + 4));
            Assert.Equal("ES", xml.Element("Symbol").Value);
            Assert.Equal("20270319", xml.Element("ExpiryDate").Value);
            Assert.Equal("Buy Female", xml.Element("TradeAskSound").Value);
            Assert.Equal("4513", xml.Element("UserAlerts").Element("AlertPrice").Value);
            // The reply keeps the element but leaves the port out.
            Assert.Equal(string.Empty, xml.Element("BasePort").Value);
        }

        [Fact]
        public void GlobalHotkeysActOnTheWindow()
        {
            var host = StartHost();
            FirstPrice(host);
            SettingsReply();
            var form = host.Instance;

            // A trade at the alert price sounds the alert; acknowledging drops it from the list.
            Trade("7=1|4=2|6=4513|86=1");
            WaitFor(() => Notes().Any(n => n.Contains("'PriceAlert'")), "the price alert");
            App("91=HotkeyGlobalAckAlerts");
            WaitFor(() => OnUi(form, () => form.AlertsList.Count == 0), "the alerts acknowledged");

            // Off the ladder, then centred on the last trade.
            Trade("7=1|4=2|6=4520|86=1");
            WaitFor(() => LabelText(form, "Last") == "Last 4520 x 1", "the trade at 4520");
            // A trade off the ladder does not move the centre until the hotkey does.
            Assert.Equal("4512", CentrePrice(form));
            App("91=HotkeyGlobalCenter");
            WaitFor(() => CentrePrice(form) == "4520", "the ladder centred");

            // The trades sent so far must have left volume in the grid, or the reset below would
            // prove nothing.
            Assert.True(AnyVolume(form));
            App("91=HotkeyGlobalResetVP");
            WaitFor(() => !AnyVolume(form), "the volume profile reset");

            App("91=HotkeyGlobalMute");
            // Counted after the mute is sent. The muted trade must be on screen before the count
            // is compared.
            var notes = Notes().Length;
            // The button panel's second control shows "Unmute" once muted.
            WaitFor(() => OnUi(form, () => form.Controls.OfType<FlowLayoutPanel>().Single().Controls[1].Text == "Unmute"), "mute");
            Trade("7=1|4=2|6=4520.25|86=1");
            WaitFor(() => LabelText(form, "Last") == "Last 4520.25 x 1", "the muted trade");
            Assert.Equal(notes, Notes().Length);
        }

        [Fact]
        public void SettingOrRemovingAHotkeyInTheWindowTellsTheControlCentre()
        {
            var host = StartHost();
            SettingsReply();
            var form = host.Instance;

            // The dialog is built and filled on the UI thread, because its controls belong to that
            // thread.
            var dialog = OnUi(form, () =>
            {
                var hotkeys = new HotkeyForm();
                hotkeys.Show();
                hotkeys.Controls.OfType<ComboBox>().Single().SelectedItem = "HotkeyGlobalMute";
                hotkeys.Controls.OfType<TextBox>().Single().Text = "Ctrl+M";
                return hotkeys;
            });
            // OnUi needs a result, so the action returns a dummy 0.
            OnUi(form, () => { dialog.Controls.OfType<Button>().First(b => b.Text == "Set").PerformClick(); return 0; });
            Assert.Equal("90=HotkeyGlobalMute:Ctrl+M", NextAppMessage("90"));
            OnUi(form, () => { dialog.Controls.OfType<Button>().First(b => b.Text == "Remove").PerformClick(); return 0; });
            Assert.Equal("92=HotkeyGlobalMute", NextAppMessage("92"));
        }

        [Fact]
        public void NewSoundListRestartsTheWindow()
        {
            var host = StartHost();
            FirstPrice(host);
            SettingsReply();
            var first = host.Instance;

            // The message only has to change host.Instance. That reference is read without Invoke,
            // just to detect the replacement.
            App("93=Sell Female,Buy Female,PriceAlert");
            WaitFor(() => host.Instance != first, "a new window");
            var second = host.Instance;
            // IsHandleCreated is tested first because Invoke on a control without a handle fails;
            // the && skips the call until then.
            WaitFor(() => second.IsHandleCreated && OnUi(second, () => second.Visible && second.Text == "ES20270319"), "the new window shown");
            WaitFor(() => first.IsDisposed, "the old window gone");

            // The new window's first price initialises it again; the next ones show.
            TradeUntil("7=2|4=2|6=4512.5|86=1", () => LabelText(second, "Last") == "Last 4512.5 x 2", "a trade in the new window");
        }

        /// <summary>
        /// A "93" sound list: the window restarts; returns once the new one is shown.
        /// </summary>
        private void Restart(Host host, string message)
        {
            // Keeps the old reference so the wait can detect the replacement.
            var old = host.Instance;
            App(message);
            WaitFor(() => host.Instance != old, "a new window");
            var restarted = host.Instance;
            WaitFor(() => restarted.IsHandleCreated && OnUi(restarted, () => restarted.Visible), "the new window shown");
        }

        [Fact]
        public void TheWindowPlaysTheSoundFontOfTheControlCentre()
        {
            // WriteSoundFont writes into the folder but does not create it.
            Directory.CreateDirectory(_folder);
            var font = MidiSynthTests.WriteSoundFont(_folder);
            // Opened from a workspace with a sound font: the Launcher passes its path.
            var host = StartHost($"<SoundPath>{font}</SoundPath>");
            FirstPrice(host);
            SettingsReply();
            TradeUntil("7=3|4=2|6=4512.25|86=1", () => Notes().Any(), "a note");
            Assert.Contains("of 'custom.sf2'", Notes().Last());

            // Unload: without a path the window returns to the default font.
            Restart(host, "93=Default");
            TradeUntil("7=3|4=2|6=4512.5|86=1", () => Notes().Last().Contains("of 'Default'"), "a note of the default font");

            // A font chosen in the Control Centre comes with its path.
            Restart(host, "93=Sell Female,Buy Female|SoundPath=" + font);
            TradeUntil("7=3|4=2|6=4512.25|86=1", () => Notes().Last().Contains("of 'custom.sf2'"), "a note of the chosen font");
        }

        [Fact]
        public void ClosingTheWindowEndsTheProcess()
        {
            // The program itself, as the Control Centre's Launcher starts it; its own title keeps it
            // apart from the windows of this process.
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DorvoLor_SA.exe");
            // Settings has already turned every double quote into a single quote, so the XML
            // passes as one quoted argument.
            var child = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" \"{Settings("NQ")}\"") { UseShellExecute = false });
            try
            {
                // A new process starts slower than a window in this one.
                Assert.StartsWith($"2=75|73={child.Id}|", SettingsReply(3));

                // The window manager's close: WM_DELETE_WINDOW to the window titled by Host.
                var display = X11.XOpenDisplay(IntPtr.Zero);
                try
                {
                    IntPtr window = IntPtr.Zero;
                    // Assigns inside the lambda, so the window found is available after the wait.
                    // The whole tree is searched from the root window.
                    WaitFor(() => (window = X11.Find(display, X11.XDefaultRootWindow(display), "NQ20270319")) != IntPtr.Zero, "the window");
                    X11.Close(display, window);
                }
                finally
                {
                    X11.XCloseDisplay(display);
                }

                // Only the process ending counts here, not its exit code.
                Assert.True(child.WaitForExit((int)Timeout.TotalMilliseconds), "the process did not end");
            }
            finally
            {
                // Kills the child whenever an assertion left it running.
                if (!child.HasExited)
                {
                    child.Kill();
                }
            }
        }

        /// <summary>
        /// Calls into libX11 to find a window by its title and ask it to close as a window manager
        /// would.
        /// </summary>
        private static class X11
        {
            /// <summary>
            /// Sequential layout pads each int to IntPtr alignment, as C pads the fields of
            /// XClientMessageEvent. On 64-bit the seven fields take 56 bytes and Data 136, for 192
            /// bytes in all, the size of an XEvent that XSendEvent reads.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            private struct ClientMessage
            {
                public int Type;
                public IntPtr Serial;
                public int SendEvent;
                public IntPtr Display;
                public IntPtr Window;
                public IntPtr MessageType;
                public int Format;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
                public IntPtr[] Data; // five longs, then the rest of the 24-long XEvent
            }

            [DllImport("libX11")] public static extern IntPtr XOpenDisplay(IntPtr name);
            [DllImport("libX11")] public static extern IntPtr XDefaultRootWindow(IntPtr display);
            [DllImport("libX11")] public static extern int XCloseDisplay(IntPtr display);
            [DllImport("libX11")] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
            [DllImport("libX11")] private static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
            [DllImport("libX11")] private static extern int XFree(IntPtr data);
            [DllImport("libX11")] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
            [DllImport("libX11")] private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref ClientMessage e);
            [DllImport("libX11")] private static extern int XFlush(IntPtr display);

            /// <summary>
            /// Depth first: the window's own name, then each child in turn, stopping at the first
            /// match. Returns IntPtr.Zero when no window in the tree has the title.
            /// </summary>
            public static IntPtr Find(IntPtr display, IntPtr window, string title)
            {
                // XFetchName returns nonzero only when the window has a name, and the name must
                // then be freed.
                if (XFetchName(display, window, out var name) != 0)
                {
                    var found = Marshal.PtrToStringAnsi(name) == title;
                    XFree(name);
                    if (found)
                    {
                        return window;
                    }
                }
                // Children arrive as an array of Window values, each IntPtr.Size wide, which
                // ReadIntPtr reads at i times that size.
                XQueryTree(display, window, out _, out _, out var children, out var count);
                var result = IntPtr.Zero;
                for (int i = 0; i < count && result == IntPtr.Zero; i++)
                {
                    result = Find(display, Marshal.ReadIntPtr(children, i * IntPtr.Size), title);
                }
                // The array is freed only after the loop has finished reading it.
                if (children != IntPtr.Zero)
                {
                    XFree(children);
                }
                return result;
            }

            public static void Close(IntPtr display, IntPtr window)
            {
                // Format 32 makes the data travel as longs, so Data[0] carries the
                // WM_DELETE_WINDOW atom.
                var message = new ClientMessage
                {
                    Type = 33, // ClientMessage
                    Window = window,
                    MessageType = XInternAtom(display, "WM_PROTOCOLS", false),
                    Format = 32,
                    Data = new IntPtr[17]
                };
                message.Data[0] = XInternAtom(display, "WM_DELETE_WINDOW", false);
                // An empty event mask sends the event to the client that created the window, which
                // is the program that handles the close.
                XSendEvent(display, window, false, IntPtr.Zero, ref message);
                // Pushes the buffered request to the server now instead of leaving it in the
                // output buffer.
                XFlush(display);
            }
        }
    }
}
