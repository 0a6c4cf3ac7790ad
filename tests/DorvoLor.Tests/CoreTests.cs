/*
 * Tests the shared core pieces against a freshly initialised process-wide container: the
 * instrument file written to a per-test temporary folder, the logger and its log file, message
 * parsing, a message broker under load, and expiry code conversion. The constructor registers the
 * singletons and points the settings bag at the new folder, log path and connection; every test
 * reads these through the bag or the container. Dispose terminates the ZeroMQ context and deletes
 * the folder, so files from one test never reach another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
    /// The shared core (003): the instrument file, the logger and the container. ObjectFactory is
    /// process-wide, so every test class that sets it up belongs to this collection.
    /// </summary>
    [Collection("ObjectFactory")]
    public class CoreTests : IDisposable
    {
        private readonly ZContext _context;
        private readonly SettingsBag _bag;
        private readonly string _folder;

        public CoreTests()
        {
            // The container as Program.Main (004) builds it, less the synthesizer of MidiSynth.
            _context = new ZContext();
            var context = _context;
            // Initialize replaces the whole container, so every test gets new singletons,
            // including a logger with no kept entries.
            ObjectFactory.Initialize(x =>
            {
                x.For<ZContext>().Singleton().Use(context);
                x.For<SettingsBag>().Singleton().Use<SettingsBag>();
                x.For<ILogger>().Singleton().Use<SimpleLogger>();
                x.For<InstrumentManager>().Singleton().Use<InstrumentManager>();
            });
            _bag = ObjectFactory.GetInstance<SettingsBag>();
            // A new GUID per test instance keeps the instrument file and log of each test in their
            // own folder.
            _folder = Path.Combine(Path.GetTempPath(), "dorvolor-core-" + Guid.NewGuid().ToString("N"));
            _bag.SetValue(SettingsKeys.DorvoLorFolderPath, _folder);
            _bag.SetValue(SettingsKeys.LogPath, Path.Combine(_folder, "Log"));
            // Name and Mapping here are the two values the tests pass to GetInstruments, such as
            // "JALVOZO", "JALVOZO".
            _bag.SetValue(SettingsKeys.Connection, new ConnectionSetting { Name = "JALVOZO", Mapping = "JALVOZO" });
        }

        public void Dispose()
        {
            _context.Terminate();
            // A test that writes nothing, such as the message dictionary test, leaves no folder to
            // delete.
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
        }

        [Fact]
        public void InstrumentLoaderLoadsShippedFileAndSavesNewInstrument()
        {
            // As FormControlCentre.Setup: a new user's folder gets the shipped instrument file.
            var file = new InstrumentLoader(Utils.GetInstrumentFilePath(_bag));
            // Building a loader from the settings path is what copies the shipped file into an
            // empty user folder.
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

            // A loader made with no arguments reads back what the two saving loaders wrote. Local
            // joins the generic symbol and expiry code, so ES with Jun27 gives ESJun27.
            var saved = new InstrumentLoader().GetInstruments("JALVOZO", "JALVOZO");
            // Ordering by Local makes the check independent of the order of entries in the file.
            Assert.Equal(new[] { "ESJun27", "ESMar27", "NQMar27" }, saved.Select(c => c.Local).OrderBy(l => l));
            var nq = saved.Single(c => c.GenericSymbol == "NQ");
            Assert.Equal(20m, nq.Multiplier);
            Assert.Equal("CME", nq.Exchange);
            // The last mapping element must carry its type in lower case, although the
            // connection's mapping was set as "JALVOZO".
            var mapping = XDocument.Load(Path.Combine(_folder, "instruments.xml")).Descendants("mapping").Last();
            Assert.Equal("jalvozo", mapping.Attribute("type").Value);
        }

        /// <summary>
        /// The instrument file of a new user's folder, with its text changed.
        /// </summary>
        private void EditInstrumentFile(string from, string to)
        {
            // Creating the loader first makes sure the file exists, so there is text to replace.
            new InstrumentLoader(Utils.GetInstrumentFilePath(_bag));
            var path = Path.Combine(_folder, "instruments.xml");
            // A plain text replace, so from must match the file's spelling exactly.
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
            // Saving ES Mar27 again under another name changes the name attribute of the one
            // instrument and adds no second dom.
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

            // One instrument means the stored "es" matched the incoming "ES" and was not added
            // again.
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

            // Two dom elements mean the Jun27 expiry was saved, although the setup's name now
            // differs in case from the connection's.
            Assert.Equal(2, XDocument.Load(Path.Combine(_folder, "instruments.xml")).Descendants("dom").Count());
        }

        [Fact]
        public void LoggerShowsEntriesAtAndAboveItsLevel()
        {
            var logger = ObjectFactory.GetInstance<ILogger>();
            // The level comes from the string "7" through ToInt. With it, Debug and Note are
            // filtered out and Warning and Error pass, as the assertion below requires.
            logger.LogLevel = (LogEntryType)"7".ToInt();
            var shown = new List<LogEventArgs>();
            logger.NewLogEvent += shown.Add;

            logger.AddLog(LogEntryType.Debug, "debug");
            logger.AddLog(LogEntryType.Note, "note");
            logger.AddLog(LogEntryType.Warning, "warning");
            // This overload takes the calling method and an exception, and the exception's message
            // ends up in LogMessage.
            logger.AddLog(LogEntryType.Error, System.Reflection.MethodBase.GetCurrentMethod(), new InvalidOperationException("failed"));

            Assert.Equal(new[] { LogEntryType.Warning, LogEntryType.Error }, shown.Select(e => e.LogEntryType).ToArray());
            Assert.Contains("failed", shown[1].LogMessage);

            // A handler hooked later (the Control Centre's log list) still gets the kept entries.
            var late = new List<LogEventArgs>();
            // No entry is added after this, yet the late handler gets two, so subscribing replays
            // the kept entries.
            logger.NewLogEvent += late.Add;
            Assert.Equal(new[] { "warning" }, late.Take(1).Select(e => e.LogMessage));
            Assert.Equal(2, late.Count);

            // The file sits under the log path the constructor set. It has two lines, so filtered
            // entries are not written either.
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

        /// <summary>
        /// A burst of trade messages, far more than ZeroMQ's default high watermark of 1000, goes
        /// through a broker to a subscriber that is busy until the burst has passed: none is lost.
        /// </summary>
        [Fact]
        public void BrokerKeepsABurstForABusySubscriber()
        {
            string input = "tcp://127.0.0.1:" + PlatformStandIn.FreePort();
            string output = "tcp://127.0.0.1:" + PlatformStandIn.FreePort();
            // A LongRunning task gives the broker its own thread and leaves the test thread free
            // to publish.
            Task.Factory.StartNew(() => new MessageBroker("TrdInf", input, output), TaskCreationOptions.LongRunning);
            string payload = new string('x', 10240);
            const int count = 10000;
            int received = 0;
            var joined = new ManualResetEventSlim();
            var busy = new ManualResetEventSlim();
            var subscriber = new ZSocket(_context, ZSocketType.SUB);
            var publisher = new ZSocket(_context, ZSocketType.PUB);
            var reader = new Thread(() =>
            {
                // If the context is terminated while ReceiveFrame blocks, the call throws and the
                // empty catch lets the thread end.
                try
                {
                    // The first frame is a probe, which proves the subscription reaches the
                    // publisher through the broker.
                    subscriber.ReceiveFrame();
                    joined.Set();
                    // The reader then stalls until busy is set, so the whole burst has to wait,
                    // unread, in the broker and the sockets.
                    busy.Wait();
                    string message;
                    while ((message = subscriber.ReceiveFrame().ReadString()) != "end")
                    {
                        // Probes still in flight after joined was set are skipped, so only
                        // payloads are counted.
                        if (message == payload)
                            received++;
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true };
            try
            {
                subscriber.Connect(output);
                subscriber.Subscribe("");
                reader.Start();
                // The test's own publisher keeps every message, so only the broker can drop one.
                publisher.SendHighWatermark = count * 2;
                publisher.Connect(input);
                // A PUB socket drops messages until the subscription reaches it, so probes go out
                // every 50 ms until the reader has one.
                while (!joined.Wait(50))
                {
                    publisher.SendFrame(new ZFrame("probe", System.Text.Encoding.UTF8));
                }
                for (int i = 0; i < count; i++)
                {
                    publisher.SendFrame(new ZFrame(payload, System.Text.Encoding.UTF8));
                }
                publisher.SendFrame(new ZFrame("end", System.Text.Encoding.UTF8));
                // The reader is still held during this sleep, while 10000 × 10240 bytes, about 100
                // MB, are pending.
                Thread.Sleep(2000);
                busy.Set();

                // "end" is the last frame sent, so the reader returns only after it has seen the
                // whole burst.
                Assert.True(reader.Join(120000), "the end of the burst did not arrive");
                Assert.Equal(count, received);
            }
            finally
            {
                // Terminating the context unblocks a reader still waiting, so Join(1000) can
                // return before the sockets are disposed.
                _context.Terminate();
                reader.Join(1000);
                subscriber.Dispose();
                publisher.Dispose();
            }
        }

        [Theory]
        [InlineData("CME  Dec26", "202612")]
        [InlineData("Z26", "202612")]
        [InlineData("nothing", "")]
        public void ExpiryCodeOfPlatformNameGivesExpiryDateOfInstrumentFile(string code, string date)
        {
            // "CME  Dec26" and "Z26" both give "202612", and text with no code gives an empty
            // string.
            Assert.Equal(date, Utils.GetDateFromExpiryCode(code));
        }
    }
}
