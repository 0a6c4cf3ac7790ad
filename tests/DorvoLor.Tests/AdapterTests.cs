using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AdapterJalvoZo;
using braredex;
using DorvoLor.Core;
using DorvoLor.Core.Logging;
using MidiSynth;
using StructureMap;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;
using ZeroMQ;
using static DorvoLor.Tests.PlatformStandIn;
using Dispatcher = braredex.Dispatcher;

namespace DorvoLor.Tests
{
    /// <summary>
    /// 001 AdapterJalvoZo between the SDK, signed in to the platform stand-in, and the bus the
    /// Control Centre runs. ObjectFactory, JALVOZO and the PlatformOverride setting are
    /// process-wide, so these tests share the ObjectFactory collection (with the core_wrapper
    /// tests). The SDK is created once, as Program.Main does, so the tests share one session and
    /// run in source order, Shutdown last.
    /// </summary>
    [Collection("ObjectFactory")]
    [TestCaseOrderer("DorvoLor.Tests.AdapterTests+InSourceOrder", "DorvoLor.Tests")]
    public class AdapterTests : IClassFixture<AdapterTests.Session>
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);

        public class InSourceOrder : ITestCaseOrderer
        {
            public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
            {
                return testCases.OrderBy(t => t.TestMethod.Method.ToRuntimeMethod().MetadataToken);
            }
        }

        /// <summary>
        /// The Control Centre as Program.Main and FormControlCentre join it: the container, the
        /// trade bus and the instrument request router, and on a UI thread JALVOZO created with
        /// the platform's app key and, on its completion, what JalvoZoInitComplete does.
        /// </summary>
        public class Session : IDisposable
        {
            internal readonly ZContext Context = new ZContext();
            internal readonly SettingsBag Bag;
            internal readonly ManualResetEventSlim Ready = new ManualResetEventSlim();
            internal readonly List<Task> Workers = new List<Task>();
            internal JalvoZoConnection Connection;
            // Work for the UI thread goes through a control made on it (the Control Centre's form).
            internal Control Ui;
            private readonly string _folder;
            private readonly Process _platform;
            private readonly Thread _uiThread;
            private volatile bool _stop;

            public Session()
            {
                var context = Context;
                ObjectFactory.Initialize(x =>
                {
                    x.For<ZContext>().Singleton().Use(context);
                    x.For<SettingsBag>().Singleton().Use<SettingsBag>();
                    x.For<ILogger>().Singleton().Use<SimpleLogger>();
                    x.For<InstrumentManager>().Singleton().Use<InstrumentManager>();
                    x.For<MidiSynthPlayer>().Singleton().Use<MidiSynthPlayer>();
                });
                Bag = ObjectFactory.GetInstance<SettingsBag>();
                _folder = Path.Combine(Path.GetTempPath(), "dorvolor-adapter-" + Guid.NewGuid().ToString("N"));
                Bag.SetValue(SettingsKeys.DorvoLorFolderPath, _folder);
                Bag.SetValue(SettingsKeys.LogPath, Path.Combine(_folder, "Log"));
                Bag.SetValue(SettingsKeys.Connection, new ConnectionSetting { Name = "JALVOZO", Mapping = "JALVOZO" });
                foreach (var key in new[] { SettingsKeys.BusTradeInfoIn, SettingsKeys.BusTradeInfoOut, SettingsKeys.IRequestIn, SettingsKeys.IRequestOut })
                {
                    Bag.SetValue(key, "tcp://127.0.0.1:" + FreePort());
                }
                // As FormControlCentre.Setup: the markets of the shipped instrument file (ES Mar27).
                ObjectFactory.GetInstance<InstrumentManager>().SetInstruments(
                    new InstrumentLoader(Utils.GetInstrumentFilePath(Bag)).GetInstruments("JALVOZO", "JALVOZO"));
                StartWorker(() => new MessageBroker("TrdInf", Bag.GetString(SettingsKeys.BusTradeInfoIn), Bag.GetString(SettingsKeys.BusTradeInfoOut)));
                StartWorker(() => new RouterDealer("InsReq", Bag.GetString(SettingsKeys.IRequestIn), Bag.GetString(SettingsKeys.IRequestOut)));

                int port = FreePort();
                _platform = StartPlatform(port);
                Environment.SetEnvironmentVariable("PlatformOverride", port.ToString());

                var started = new ManualResetEventSlim();
                _uiThread = new Thread(() =>
                {
                    using (Dispatcher disp = Dispatcher.AttachUIDispatcher())
                    {
                        Ui = new Control();
                        Ui.CreateControl();
                        started.Set();
                        var opts = new JALVOZOOptions(ServiceEnvironment.ProdLive, AppKey(), 5000);
                        JALVOZO.CreateJALVOZO(disp, opts, (api, ex) =>
                        {
                            if (ex != null)
                                return;
                            Connection = new JalvoZoConnection(api);
                            Connection.JalvoZoStartConnection(ObjectFactory.GetInstance<InstrumentManager>().GetInstruments());
                            Connection.InstrumentsEventHandler += (s, e) => Ready.Set();
                        }, null);
                        // The UI thread's message loop, until Dispose ends it.
                        while (!_stop)
                        {
                            Application.DoEvents();
                            Thread.Sleep(10);
                        }
                    }
                }) { IsBackground = true };
                _uiThread.SetApartmentState(ApartmentState.STA);
                _uiThread.Start();
                started.Wait(Timeout);
                Ready.Wait(Timeout);
            }

            public void Dispose()
            {
                try
                {
                    var completed = new ManualResetEventSlim();
                    Ui?.BeginInvoke(new Action(() =>
                    {
                        JALVOZO.ShutdownCompleted += (s, e) => completed.Set();
                        JALVOZO.Shutdown();
                    }));
                    completed.Wait(Timeout);
                    _stop = true;
                    _uiThread.Join(Timeout);
                }
                finally
                {
                    _platform.Kill();
                    _platform.WaitForExit(5000);
                    Environment.SetEnvironmentVariable("PlatformOverride", null);
                    // Terminating the context ends the relays, the price feed and the queue handler.
                    Context.Terminate();
                    Task.WaitAll(Workers.ToArray(), Timeout);
                    if (Directory.Exists(_folder))
                    {
                        Directory.Delete(_folder, true);
                    }
                }
            }

            internal void StartWorker(Action work)
            {
                lock (Workers)
                {
                    Workers.Add(Task.Factory.StartNew(work, TaskCreationOptions.LongRunning));
                }
            }
        }

        private readonly Session _session;

        public AdapterTests(Session session)
        {
            _session = session;
            Assert.True(session.Ready.IsSet, "the connection never became ready");
        }

        /// <summary>
        /// A price window's instrument request (Host.RequestQuotes) through the InsReq router.
        /// </summary>
        private IDictionary<string, string> RequestInstrument(string symbol = "ES", string boundEndpoint = null)
        {
            // ReceiveFrame waits until the reply comes or the session terminates the context.
            var reply = new TaskCompletionSource<string>();
            _session.StartWorker(() =>
            {
                using (var socket = new ZSocket(_session.Context, ZSocketType.REQ))
                {
                    if (boundEndpoint == null)
                        socket.Connect(_session.Bag.GetString(SettingsKeys.IRequestIn));
                    else
                        socket.Bind(boundEndpoint);
                    socket.SendFrame(new ZFrame("request=subscribe|genericSymbol=" + symbol + "|expiryDate=202703", Encoding.UTF8));
                    reply.SetResult(socket.ReceiveFrame().ReadString());
                }
            });
            Assert.True(reply.Task.Wait(Timeout), "no reply to the instrument request");
            return reply.Task.Result.ToMessageDictionary();
        }

        /// <summary>
        /// A request to a feed of its own, on an endpoint of its own, from a connection given
        /// these symbols; the feed runs in the caller's culture.
        /// </summary>
        private IDictionary<string, string> RequestFromOwnFeed(string symbol, IEnumerable<IContract> symbols)
        {
            var shared = _session.Bag.GetString(SettingsKeys.IRequestOut);
            var endpoint = "tcp://127.0.0.1:" + FreePort();
            _session.Bag.SetValue(SettingsKeys.IRequestOut, endpoint);
            try
            {
                new JalvoZoConnection(symbols).StartPriceFeeds();
                return RequestInstrument(symbol, endpoint);
            }
            finally
            {
                _session.Bag.SetValue(SettingsKeys.IRequestOut, shared);
            }
        }

        /// <summary>
        /// What a price window hears on the trade bus (Host.RegisterZmqSubscriptionsCallbacks).
        /// </summary>
        private BlockingCollection<string> ListenToTrades()
        {
            var received = new BlockingCollection<string>();
            _session.StartWorker(() =>
            {
                var listener = new SubscriptionListener(Utils.SetSubscription("ES202703"));
                listener.ListnerUpdate += received.Add;
                listener.Run(_session.Bag.GetString(SettingsKeys.BusTradeInfoOut));
            });
            return received;
        }

        private static IDictionary<string, string> NextFrame(BlockingCollection<string> frames, Func<IDictionary<string, string>, bool> match)
        {
            var deadline = DateTime.Now + Timeout;
            string frame;
            while (deadline > DateTime.Now && frames.TryTake(out frame, deadline - DateTime.Now))
            {
                var fields = frame.ToMessageDictionary();
                if (match(fields))
                    return fields;
            }
            return null;
        }

        /// <summary>
        /// The adapter's log lines, the kept ones first.
        /// </summary>
        private static ConcurrentQueue<string> Log()
        {
            var log = new ConcurrentQueue<string>();
            ObjectFactory.GetInstance<ILogger>().NewLogEvent += e => log.Enqueue(e.LogMessage);
            return log;
        }

        [Fact]
        public void FirstRequestInLowerCaseGetsTheInstrumentAndEachQuoteSideOneMessage()
        {
            var trades = ListenToTrades();

            // The first request of the session, so no cached subscription answers it.
            Assert.Equal("ESMar27", RequestInstrument("es")["2"]);

            // The first bid changes price and size at once; what follows is not a copy of it.
            var bid = NextFrame(trades, f => f["4"] == "0");
            var next = NextFrame(trades, f => true);
            Assert.False(next["4"] == "0" && next["6"] == bid["6"] && next["7"] == bid["7"], "the bid was sent twice");
        }

        [Fact]
        public void InstrumentRequestGetsReplyAndStartsSubscriptions()
        {
            var trades = ListenToTrades();

            var reply = RequestInstrument();

            // Every field Host.RequestQuotes reads.
            Assert.Equal("ESMar27", reply["2"]);
            Assert.Equal("ESMar27", reply["1"]);
            Assert.Equal("Mar27", reply["26"]);
            Assert.Equal("202703", reply["27"]);
            Assert.Equal("0.25", reply["22"]);
            Assert.Equal("50", reply["23"]);
            Assert.Equal("0", reply["24"]);
            Assert.Equal("2", reply["25"]);
            Assert.Equal("ES", reply["44"]);
            Assert.Equal("08:30", reply["77"]);
            Assert.Equal("15:15", reply["78"]);
            // The lookup found the instrument and its subscriptions deliver prices.
            Assert.NotNull(NextFrame(trades, f => true));
            // A second window for the same contract is answered from the running subscription.
            Assert.Equal("ESMar27", RequestInstrument()["2"]);
        }

        [Fact]
        public void UnknownSymbolIsAnsweredAndTheNextWindowGetsItsInstrument()
        {
            Assert.Empty(RequestInstrument("XX"));
            Assert.Equal("ESMar27", RequestInstrument()["2"]);
        }

        [Fact]
        public void ConnectionReadyAgainStartsNoSecondPriceFeed()
        {
            RequestInstrument();
            var done = new ManualResetEventSlim();
            _session.Ui.BeginInvoke(new Action(() =>
            {
                _session.Connection.StartPriceFeeds();
                done.Set();
            }));
            Assert.True(done.Wait(Timeout));
            // A new handler gets the kept entries too: only later ones count.
            var log = Log();
            Func<int> handlers = () => log.Count(l => l.StartsWith("Instrument data handler started"));
            var before = handlers();

            // A second feed would take one of these with an empty cache and subscribe again.
            RequestInstrument();
            RequestInstrument();
            Assert.Equal(before, handlers());
        }

        [Fact]
        public void FeedWithoutASymbolListAnswersAnUnknownSymbol()
        {
            Assert.Empty(RequestFromOwnFeed("XX", null));
        }

        [Fact]
        public void OnACommaDecimalLocaleTheIncrementIsSentWithAPoint()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // Source "XT" is answered without a platform subscription.
                var contract = new Future { GenericSymbol = "XT", ExpiryDate = "202703", Source = "XT", Increment = 0.25m, Multiplier = 12.5m };
                var reply = RequestFromOwnFeed("XT", new[] { contract });
                Assert.Equal("0.25", reply["22"]);
                Assert.Equal("12.5", reply["23"]);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void QuoteAndTradeReachTradeBusAsHostParsesThem()
        {
            var trades = ListenToTrades();
            RequestInstrument();

            // The feed bids 12 at 5120.00, then trades a buy of 3 at 5120.25 and a sell of 2 at
            // 5120.00: a buy is an up tick (86=1), a sell a down tick (86=0).
            var bid = NextFrame(trades, f => f["4"] == "0" && f["7"] == "12");
            Assert.NotNull(bid);
            Assert.Equal("ES", bid["1"]);
            Assert.Equal(5120.00, double.Parse(bid["87"], CultureInfo.InvariantCulture));
            Assert.Equal(5120.00, double.Parse(bid["6"], CultureInfo.InvariantCulture));
            var buy = NextFrame(trades, f => f["4"] == "2" && f["7"] == "3");
            Assert.NotNull(buy);
            Assert.Equal(5120.25, double.Parse(buy["6"], CultureInfo.InvariantCulture));
            Assert.Equal("1", buy["86"]);
            var sell = NextFrame(trades, f => f["4"] == "2" && f["7"] == "2");
            Assert.NotNull(sell);
            Assert.Equal(5120.00, double.Parse(sell["6"], CultureInfo.InvariantCulture));
            Assert.Equal("0", sell["86"]);
        }

        [Fact]
        public void ShutdownReleasesSubscriptions()
        {
            var trades = ListenToTrades();
            RequestInstrument();
            Assert.NotNull(NextFrame(trades, f => true));

            var done = new ManualResetEventSlim();
            _session.Ui.BeginInvoke(new Action(() =>
            {
                _session.Connection.Shutdown();
                done.Set();
            }));
            Assert.True(done.Wait(Timeout));

            // Frames already on their way may still arrive; then the feed falls silent.
            Thread.Sleep(500);
            while (trades.TryTake(out _))
            {
            }
            string frame;
            Assert.False(trades.TryTake(out frame, TimeSpan.FromSeconds(1)), "prices still arrive after Shutdown: " + frame);
        }
    }
}
