using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using DorvoLor.Core;
using DorvoLor.Core.Logging;
using StructureMap;
using Xunit;
using ZeroMQ;

namespace DorvoLor.Tests
{
    /// <summary>
    /// The shared core (003): the bus relays the Control Centre starts, the instrument file, the
    /// logger and the container. ObjectFactory is process-wide, so every test class that sets it
    /// up belongs to this collection.
    /// </summary>
    [Collection("ObjectFactory")]
    public class CoreTests : IDisposable
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        private readonly ZContext _context;
        private readonly SettingsBag _bag;
        private readonly string _folder;
        private readonly List<Task> _relays = new List<Task>();

        public CoreTests()
        {
            // The container as Program.Main (004) builds it, less the synthesizer of MidiSynth.
            _context = new ZContext();
            var context = _context;
            ObjectFactory.Initialize(x =>
            {
                x.For<ZContext>().Singleton().Use(context);
                x.For<SettingsBag>().Singleton().Use<SettingsBag>();
                x.For<ILogger>().Singleton().Use<SimpleLogger>();
                x.For<InstrumentManager>().Singleton().Use<InstrumentManager>();
            });
            _bag = ObjectFactory.GetInstance<SettingsBag>();
            _folder = Path.Combine(Path.GetTempPath(), "dorvolor-core-" + Guid.NewGuid().ToString("N"));
            _bag.SetValue(SettingsKeys.DorvoLorFolderPath, _folder);
            _bag.SetValue(SettingsKeys.LogPath, Path.Combine(_folder, "Log"));
            _bag.SetValue(SettingsKeys.Connection, new ConnectionSetting { Name = "JALVOZO", Mapping = "JALVOZO" });
        }

        public void Dispose()
        {
            // Terminating the context ends every relay and listener; their sockets close and the
            // ports are free again.
            _context.Terminate();
            Assert.True(Task.WaitAll(_relays.ToArray(), Timeout), "a relay did not end");
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
        }

        private static string FreeEndpoint()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "tcp://127.0.0.1:" + port;
        }

        private void StartRelay(Action relay)
        {
            _relays.Add(Task.Factory.StartNew(relay, TaskCreationOptions.LongRunning));
        }

        private BlockingCollection<string> Listen(string filter, string key)
        {
            var received = new BlockingCollection<string>();
            StartRelay(() =>
            {
                var listener = new SubscriptionListener(filter);
                listener.ListnerUpdate += received.Add;
                listener.Run(_bag.GetString(key));
            });
            return received;
        }

        /// <summary>
        /// A subscriber may join after the first messages went out, so the producer repeats until
        /// one arrives.
        /// </summary>
        private static string SendUntilReceived(Action send, BlockingCollection<string> received)
        {
            var deadline = DateTime.Now + Timeout;
            string message;
            do
            {
                send();
            } while (!received.TryTake(out message, 100) && DateTime.Now < deadline);
            return message;
        }

        [Theory]
        [InlineData("TrdInf", SettingsKeys.BusTradeInfoIn, SettingsKeys.BusTradeInfoOut)]
        [InlineData("AppMsg", SettingsKeys.ApplicationMsgsOut, SettingsKeys.ControlCenterRequests)]
        public void MessageBrokerRelaysPublishedMessagesToSubscribers(string name, string inKey, string outKey)
        {
            _bag.SetValue(inKey, FreeEndpoint());
            _bag.SetValue(outKey, FreeEndpoint());
            StartRelay(() => new MessageBroker(name, _bag.GetString(inKey), _bag.GetString(outKey)));
            var received = Listen(string.Empty, outKey);

            using (var publisher = new ZSocket(_context, ZSocketType.PUB))
            {
                publisher.Connect(_bag.GetString(inKey));
                var message = SendUntilReceived(() => publisher.Send(new ZFrame("2=74|5=OK", Encoding.UTF8)), received);
                Assert.Equal("2=74|5=OK", message);
            }
        }

        [Theory]
        [InlineData("InsReq", SettingsKeys.IRequestIn, SettingsKeys.IRequestOut)]
        public async Task RouterDealerCarriesRequestToWorkerAndReplyBack(string name, string inKey, string outKey)
        {
            _bag.SetValue(inKey, FreeEndpoint());
            _bag.SetValue(outKey, FreeEndpoint());
            StartRelay(() => new RouterDealer(name, _bag.GetString(inKey), _bag.GetString(outKey)));

            // The worker as the adapter's price feed runs it: REP connected to the DEALER end,
            // answering each request with the contract until the context ends.
            StartRelay(() =>
            {
                try
                {
                    using (var worker = new ZSocket(_context, ZSocketType.REP))
                    {
                        worker.Connect(_bag.GetString(outKey));
                        while (true)
                        {
                            var request = worker.ReceiveFrame().ReadString().ToMessageDictionary();
                            worker.Send(new ZFrame("2=" + request["genericSymbol"] + "Mar27|27=" + request["expiryDate"], Encoding.UTF8));
                        }
                    }
                }
                catch (ZException)
                {
                }
            });

            // The client as a price window (005) asks: REQ connected to the ROUTER end.
            var reply = Task.Factory.StartNew(() =>
            {
                using (var client = new ZSocket(_context, ZSocketType.REQ))
                {
                    client.Connect(_bag.GetString(inKey));
                    client.SendFrame(new ZFrame("request=subscribe|genericSymbol=ES|expiryDate=202703", Encoding.UTF8));
                    return client.ReceiveFrame().ReadString();
                }
            }, TaskCreationOptions.LongRunning);

            Assert.Same(reply, await Task.WhenAny(reply, Task.Delay(Timeout)));
            Assert.Equal("2=ESMar27|27=202703", await reply);
        }

        [Fact]
        public void MessageQueueHandlerPutsItemOnTradeBusWithVolume()
        {
            _bag.SetValue(SettingsKeys.BusTradeInfoIn, FreeEndpoint());
            _bag.SetValue(SettingsKeys.BusTradeInfoOut, FreeEndpoint());
            StartRelay(() => new MessageBroker("TrdInf", _bag.GetString(SettingsKeys.BusTradeInfoIn), _bag.GetString(SettingsKeys.BusTradeInfoOut)));
            // A price window hears only its own contract.
            var received = Listen(Utils.SetSubscription("ES202703"), SettingsKeys.BusTradeInfoOut);

            var handler = new MessageQueueHandler();
            var message = SendUntilReceived(() =>
            {
                handler.Enqueue(new MessageItem('2', "NQ202703", '0', "2=NQ202703|1=NQ|7={0}|4=2|6=21000", 21000) { Volume = 3 });
                handler.Enqueue(new MessageItem('2', "ES202703", '0', "2=ES202703|1=ES|7={0}|4=2|6=4512.25", 4512.25) { Volume = 7 });
            }, received);

            Assert.Equal("2=ES202703|1=ES|7=7|4=2|6=4512.25", message);
            Assert.All(received.ToArray(), m => Assert.StartsWith("2=ES202703|", m));
        }

        [Fact]
        public void InstrumentLoaderLoadsShippedFileAndSavesNewInstrument()
        {
            // As FormControlCentre.Setup: a new user's folder gets the shipped instrument file.
            var file = new InstrumentLoader(Utils.GetInstrumentFilePath(_bag));
            Assert.True(File.Exists(Path.Combine(_folder, "instruments.xml")));
            var manager = ObjectFactory.GetInstance<InstrumentManager>();
            manager.SetInstruments(file.GetInstruments("JALVOZO", "JALVOZO"));

            var es = Assert.Single(manager.GetInstruments());
            Assert.Equal("ES", es.GenericSymbol);
            Assert.Equal("CME", es.Exchange);
            Assert.Equal("ESMar27", es.Local);
            Assert.Equal("202703", es.ExpiryDate);
            Assert.Equal(0.25m, es.Increment);
            Assert.Same(es, manager.GetInstrument("ESMar27"));

            // A new instrument and its expiry are added for the active connection and saved.
            new InstrumentLoader(new Future
            {
                GenericSymbol = "NQ", Symbol = "NQ", Name = "E-mini Nasdaq", Class = "FUTURE", Exchange = "CME",
                Increment = 0.25m, Multiplier = 20, Digits = 2, RthOpen = "08:30", RthClose = "15:15",
                ExpiryCode = "Mar27", ExpiryDate = "202703"
            });
            // A known instrument with a new expiry gets a second dom.
            new InstrumentLoader(new Future { GenericSymbol = "ES", Symbol = "ES", Exchange = "CME", ExpiryCode = "Jun27", ExpiryDate = "202706" });

            var saved = new InstrumentLoader().GetInstruments("JALVOZO", "JALVOZO");
            Assert.Equal(new[] { "ESJun27", "ESMar27", "NQMar27" }, saved.Select(c => c.Local).OrderBy(l => l));
            var nq = saved.Single(c => c.GenericSymbol == "NQ");
            Assert.Equal(20m, nq.Multiplier);
            Assert.Equal("CME", nq.Exchange);
            var mapping = XDocument.Load(Path.Combine(_folder, "instruments.xml")).Descendants("mapping").Last();
            Assert.Equal("jalvozo", mapping.Attribute("type").Value);
        }

        /// <summary>
        /// The instrument file of a new user's folder, with its text changed.
        /// </summary>
        private void EditInstrumentFile(string from, string to)
        {
            new InstrumentLoader(Utils.GetInstrumentFilePath(_bag));
            var path = Path.Combine(_folder, "instruments.xml");
            File.WriteAllText(path, File.ReadAllText(path).Replace(from, to));
        }

        private static Future Es(string name)
        {
            return new Future
            {
                GenericSymbol = "ES", Symbol = "ES", Name = name, Class = "FUTURE", Exchange = "CME",
                Increment = 0.25m, Multiplier = 50, Digits = 2, RthOpen = "08:30", RthClose = "15:15",
                ExpiryCode = "Mar27", ExpiryDate = "202703"
            };
        }

        [Fact]
        public void SymbolUtilitySavingAKnownContractUpdatesItsEntries()
        {
            new InstrumentLoader(Utils.GetInstrumentFilePath(_bag));
            new InstrumentLoader(Es("E-mini S&P"));

            var file = XDocument.Load(Path.Combine(_folder, "instruments.xml"));
            Assert.Equal("E-mini S&P", file.Descendants("instrument").Single().Attribute("name").Value);
            Assert.Single(file.Descendants("dom"));
        }

        [Fact]
        public void InstrumentStoredInLowerCaseIsNotAddedAgain()
        {
            EditInstrumentFile("genericSymbol=\"ES\"", "genericSymbol=\"es\"");
            new InstrumentLoader(Es("E-mini S&P 500"));

            Assert.Single(XDocument.Load(Path.Combine(_folder, "instruments.xml")).Descendants("instrument"));
        }

        [Fact]
        public void NewExpiryIsAddedToASetupNamedInLowerCase()
        {
            EditInstrumentFile("setup name=\"JALVOZO\"", "setup name=\"jalvozo\"");
            var jun = Es("E-mini S&P 500");
            jun.ExpiryCode = "Jun27";
            jun.ExpiryDate = "202706";
            new InstrumentLoader(jun);

            Assert.Equal(2, XDocument.Load(Path.Combine(_folder, "instruments.xml")).Descendants("dom").Count());
        }

        [Fact]
        public void LoggerShowsEntriesAtAndAboveItsLevel()
        {
            var logger = ObjectFactory.GetInstance<ILogger>();
            logger.LogLevel = (LogEntryType)"7".ToInt();
            var shown = new List<LogEventArgs>();
            logger.NewLogEvent += shown.Add;

            logger.AddLog(LogEntryType.Debug, "debug");
            logger.AddLog(LogEntryType.Note, "note");
            logger.AddLog(LogEntryType.Warning, "warning");
            logger.AddLog(LogEntryType.Error, System.Reflection.MethodBase.GetCurrentMethod(), new InvalidOperationException("failed"));

            Assert.Equal(new[] { LogEntryType.Warning, LogEntryType.Error }, shown.Select(e => e.LogEntryType).ToArray());
            Assert.Contains("failed", shown[1].LogMessage);

            // A handler hooked later (the Control Centre's log list) still gets the kept entries.
            var late = new List<LogEventArgs>();
            logger.NewLogEvent += late.Add;
            Assert.Equal(new[] { "warning" }, late.Take(1).Select(e => e.LogMessage));
            Assert.Equal(2, late.Count);

            var log = Directory.GetFiles(Path.Combine(_folder, "Log")).Single();
            var lines = File.ReadAllLines(log);
            Assert.Equal(2, lines.Length);
            Assert.Contains("Warning warning", lines[0]);
        }

        [Fact]
        public void MessageDictionarySplitsEachPairAtItsFirstEquals()
        {
            var dict = "2=75|73=1234|XML=<a b=\"1\">x</a> ".ToMessageDictionary();
            Assert.Equal("75", dict["2"]);
            Assert.Equal("1234", dict["73"]);
            Assert.Equal("<a b=\"1\">x</a> ", dict["XML"]);
        }

        [Theory]
        [InlineData("Mar27", "202703")]
        [InlineData("CME  Dec26", "202612")]
        [InlineData("Z26", "202612")]
        [InlineData("nothing", "")]
        public void ExpiryCodeOfPlatformNameGivesExpiryDateOfInstrumentFile(string code, string date)
        {
            Assert.Equal(date, Utils.GetDateFromExpiryCode(code));
        }
    }
}
