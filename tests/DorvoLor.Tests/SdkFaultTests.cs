// Tests of the rules and error paths of the SDK (006) that its jobs rest on, each
// through the SDK's own classes, against the platform stand-in where the fault is on a job's path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using braredex;
using braredex.messages.edge_server;
using braredex.subscription;
using Xunit;
using Environment = System.Environment;

namespace DorvoLor.Tests
{
    internal static class ServerModeData
    {
        /// <summary>
        /// The server SDK key (type 2) the platform's data lists, for server mode.
        /// </summary>
        internal static readonly string ServerKey = File.ReadLines(Path.Combine(PlatformStandIn.RepoRoot(), "stubs", "Platform", "data", "appkeys.csv"))
            .Select(l => l.Split(',')).First(f => f.Length > 1 && f[1] == "2")[0];

        /// <summary>
        /// A copy of the platform's data (which lists the server key), for a server-mode test.
        /// </summary>
        internal static string WithServerKey()
        {
            return PlatformStandIn.CopyData();
        }

        internal static JALVOZOOptions ServerOptions()
        {
            return new JALVOZOOptions(JALVOZOOptions.SDKMode.Server, ServiceEnvironment.ProdLive, ServerKey, 5000);
        }
    }

    /// <summary>
    /// RestRetriever.MakeRESTApiGatewayRequest: a successful reply is not asked for again.
    /// </summary>
    [Collection("PlatformOverride")]
    public class RestRetrieverFaultTests
    {
        /// <summary>
        /// Signing in fetches the user, accounts and lines from the user service; each of those
        /// GETs (told apart by their request ids) reaches the platform once.
        /// </summary>
        [Fact]
        public void EachSuccessfulGetIsSentOnce()
        {
            using (var sdk = new SignedInSdk())
            {
                var gets = sdk.PlatformOutput.Where(l => l.StartsWith("GET ") && l.Contains("request_id=") && l.EndsWith("-> 200")).ToList();
                Assert.NotEmpty(gets);
                Assert.Equal(gets.Count, gets.Distinct().Count());
            }
        }

        /// <summary>
        /// A delete answered 204 with no content type gives its status and an empty body; it does
        /// not throw.
        /// </summary>
        [Fact]
        public void AReplyWithNoContentTypeIsNotThrown()
        {
            var server = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            server.Start();
            try
            {
                new Thread(() =>
                {
                    using (var client = server.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        var reader = new StreamReader(stream);
                        while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                        byte[] reply = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 204 No Content\r\nConnection: close\r\n\r\n");
                        stream.Write(reply, 0, reply.Length);
                    }
                }) { IsBackground = true }.Start();
                System.Net.HttpStatusCode code;
                string body = braredex.web_connectivity.RestRetriever.MakeApiGatewayDeleteRequest(
                    "http://127.0.0.1:" + ((System.Net.IPEndPoint)server.LocalEndpoint).Port + "/", "instruments/1", "token", out code);
                Assert.Equal(System.Net.HttpStatusCode.NoContent, code);
                Assert.Equal("", body);
            }
            finally
            {
                server.Stop();
            }
        }
    }

    /// <summary>
    /// JALVOZO.Start: an error while starting is told to the caller and leaves Start open again.
    /// </summary>
    [Collection("PlatformOverride")]
    public class JalvozoStartFaultTests
    {
        /// <summary>
        /// In server mode the core engine cannot open its log, so starting throws: the status
        /// handler hears it (not ready, with the error), and a second Start, with the log fixed,
        /// brings the SDK up.
        /// </summary>
        [Fact]
        public void AFailedStartIsReportedAndStartCanBeTriedAgain()
        {
            string data = ServerModeData.WithServerKey();
            int port = PlatformStandIn.FreePort();
            var platform = PlatformStandIn.StartPlatform(port, data);
            string log = Path.GetTempFileName();
            try
            {
                Environment.SetEnvironmentVariable("PlatformOverride", port.ToString());
                Environment.SetEnvironmentVariable("CoreEngineLogFile", Path.Combine(data, "no-such-folder", "engine.log"));
                using (Dispatcher disp = Dispatcher.AttachUIDispatcher())
                {
                    JALVOZO api = null;
                    JALVOZO.CreateJALVOZO(disp, ServerModeData.ServerOptions(), (a, e) => api = a, null);
                    Assert.True(CoreWrapperTests.Pump(() => api != null), "no SDK");

                    var statuses = new List<JALVOZOStatusUpdateEventArgs>();
                    api.JALVOZOStatusUpdate += (s, e) => statuses.Add(e);
                    api.Start();
                    Assert.True(CoreWrapperTests.Pump(() => statuses.Count > 0), "a failed start was not reported");
                    Assert.False(statuses[0].IsReady);
                    Assert.Contains("Error in starting", statuses[0].StatusMessage);

                    Environment.SetEnvironmentVariable("CoreEngineLogFile", log);
                    api.Start();
                    Assert.True(CoreWrapperTests.Pump(() => statuses.Any(s => s.IsReady)), "a second Start did not bring the SDK up");

                    bool stopped = false;
                    JALVOZO.ShutdownCompleted += (s, e) => stopped = true;
                    JALVOZO.Shutdown();
                    Assert.True(CoreWrapperTests.Pump(() => stopped), "no ShutdownCompleted");
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PlatformOverride", null);
                Environment.SetEnvironmentVariable("CoreEngineLogFile", null);
                platform.Kill();
                platform.WaitForExit(5000);
            }
        }
    }

    /// <summary>
    /// EdgeService: the link to the edge comes back after a reconnect the edge asked for fails.
    /// </summary>
    [Collection("PlatformOverride")]
    public class EdgeServiceFaultTests
    {
        /// <summary>
        /// The edge asks the SDK to move to a host that takes the connection and never answers:
        /// the current link closes, the new one times out (UnableToLogin), and the SDK goes back
        /// to its own line search and is ready again.
        /// </summary>
        [Fact]
        public void AFailedReconnectRequestFallsBackToTheLineSearch()
        {
            var silent = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                using (var sdk = new SignedInSdk(null, new JALVOZOOptions(ServiceEnvironment.ProdLive, PlatformStandIn.AppKey(), 500)))
                {
                    var statuses = new List<bool>();
                    sdk.Api.JALVOZOStatusUpdate += (s, e) => statuses.Add(e.IsReady);
                    Action<braredex.messages.TTMessageType.ITTMessage> reconnect;
                    braredex.messages.TTMessageType.GetTypeAndActionByName("ReconnectRequest", out reconnect);
                    reconnect(new ReconnectRequest { request_id = "fault-test", new_host = "ws://127.0.0.1:" + ((System.Net.IPEndPoint)silent.LocalEndpoint).Port + "/" });
                    Assert.True(CoreWrapperTests.Pump(() => statuses.Contains(false)), "the link did not go down");
                    Assert.True(CoreWrapperTests.Pump(() => statuses.Last()), "the link did not come back");
                }
            }
            finally
            {
                silent.Stop();
            }
        }
    }

    /// <summary>
    /// WorkerDispatcher, the SDK's queue of work on its own thread.
    /// </summary>
    [Collection("PlatformOverride")]
    public class WorkerDispatcherFaultTests
    {
        [Fact]
        public void InvokeReturnsWhenTheActionThrows()
        {
            var worker = new WorkerDispatcher("fault-test");
            worker.Run();
            try
            {
                var call = new Thread(() => worker.Invoke(() => { throw new InvalidOperationException("test"); }));
                call.Start();
                Assert.True(call.Join(5000), "Invoke blocked after its action threw");
            }
            finally
            {
                worker.Shutdown();
            }
        }

        [Fact]
        public void AThrowingActionDoesNotDropTheRestOfItsBatch()
        {
            var worker = new WorkerDispatcher("fault-test");
            int ran = 0;
            // Queued before the thread runs, so the three make one batch.
            worker.DispatchAction(() => { throw new InvalidOperationException("test"); });
            worker.DispatchAction(() => Interlocked.Increment(ref ran));
            worker.DispatchAction(() => Interlocked.Increment(ref ran));
            worker.Run();
            worker.Shutdown();
            Assert.Equal(2, ran);
        }

        [Fact]
        public void BeginInvokeShutdownEndsTheDispatchThread()
        {
            var worker = new WorkerDispatcher("fault-test");
            worker.Run();
            Thread thread = null;
            worker.Invoke(() => thread = Thread.CurrentThread);
            worker.BeginInvokeShutdown();
            Assert.True(thread.Join(5000), "the dispatch thread did not end");
        }

        /// <summary>
        /// The SDK's shutdown stops the user's attached dispatcher from its own
        /// thread and then the logger, so it must return only once that loop has ended (its last
        /// action run and its last line logged); a line after it restarted the logger, whose
        /// thread kept the process alive.
        /// </summary>
        [Fact]
        public void ShutdownFromAnotherThreadReturnsOnceAnAttachedDispatcherHasEnded()
        {
            WorkerDispatcher worker = null;
            var running = new ManualResetEvent(false);
            bool lastRan = false;
            var owner = new Thread(() =>
            {
                worker = Dispatcher.AttachWorkerDispatcher();
                worker.DispatchAction(() => running.Set());
                worker.Run();
            });
            owner.Start();
            Assert.True(running.WaitOne(5000), "the attached dispatcher did not run");
            worker.DispatchAction(() => { Thread.Sleep(500); lastRan = true; });
            worker.Shutdown();
            Assert.True(lastRan, "Shutdown returned while the attached dispatcher still ran");
            Assert.True(owner.Join(5000));
        }
    }

    /// <summary>
    /// SubscriptionManager, which hands each update to the SDK's internal subscribers.
    /// </summary>
    [Collection("PlatformOverride")]
    public class SubscriptionManagerFaultTests
    {
        private class Probe
        {
        }

        [Fact]
        public void OneThrowingSubscriberDoesNotStarveTheOthers()
        {
            var got = new List<Probe>();
            var throwing = new ISubscriber<Probe>(p => { throw new InvalidOperationException("test"); });
            var after = new ISubscriber<Probe>(p => got.Add(p));
            SubscriptionManager<Probe>.Instance.CreateSubscription(throwing);
            SubscriptionManager<Probe>.Instance.CreateSubscription(after);
            try
            {
                var update = new Probe();
                SubscriptionManager<Probe>.Instance.HandleUpdate(update);
                Assert.Equal(new[] { update }, got);
            }
            finally
            {
                SubscriptionManager<Probe>.Instance.Unsubscribe(throwing);
                SubscriptionManager<Probe>.Instance.Unsubscribe(after);
            }
        }
    }

    /// <summary>
    /// MarketDataSubcriptionManager: the book of an instrument stays while any subscriber waits.
    /// </summary>
    [Collection("PlatformOverride")]
    public class MarketDataSubscriptionFaultTests
    {
        /// <summary>
        /// Two price subscriptions of one instrument start, and the first is disposed before its
        /// snapshot comes; the second, still waiting for it, gets prices.
        /// </summary>
        [Fact]
        public void APriceSubscriptionWaitingBesideADisposedOneGetsPrices()
        {
            using (var sdk = new SignedInSdk())
            {
                var es = sdk.LookUp("ES", "ES Mar27");
                var first = new PriceSubscription(es, sdk.Dispatcher) { Settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket) };
                var second = new PriceSubscription(es, sdk.Dispatcher) { Settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket) };
                string bid = null;
                second.FieldsUpdated += (s, e) =>
                {
                    if (e.Fields != null && e.Fields.GetBestBidPriceField().HasValidValue)
                        bid = e.Fields.GetBestBidPriceField().FormattedValue;
                };
                first.Start();
                second.Start();
                first.Dispose();
                Assert.True(CoreWrapperTests.Pump(() => bid != null), "the second subscription got no prices");
                second.Dispose();
            }
        }
    }

    /// <summary>
    /// ApiDepthBook, the book of a price subscription's levels and their detailed depth.
    /// </summary>
    [Collection("PlatformOverride")]
    public class ApiDepthBookFaultTests
    {
        /// <summary>
        /// A bid level with a full detailed depth is deleted: every detail quantity goes with it,
        /// the last one included.
        /// </summary>
        [Fact]
        public void ADeletedLevelClearsAllItsDetailedDepth()
        {
            using (var sdk = new SignedInSdk())
            {
                var es = sdk.LookUp("ES", "ES Mar27");
                var sub = new PriceSubscription(es, sdk.Dispatcher) { Settings = new PriceSubscriptionSettings(PriceSubscriptionType.DetailedDepth) };
                var cache = new InstrumentMarketDataCache(sub, es);
                uint last = (uint)cache.Book.BookDetailedDepth - 1;
                var add = new MarketDataUpdate();
                add.Bids.Add(new MarketBookLevelUpdate(new MarketDepthUpdate.Tier
                {
                    action = MarketDepthUpdate.Action.Add, index = 0u, price = 5120m, quantity = 10m,
                    detail = Enumerable.Range(0, (int)last + 1).Select(n => new MarketDetailedDepthPerTier { quantity = 1m }).ToArray()
                }));
                cache.HandleUpdate(new List<MarketDataUpdate> { add }, PriceSubscriptionType.DetailedDepth);
                Assert.True(cache.Book.GetFieldAt(FieldId.BidDetailedDepthQuantity, 0, last).HasValidValue);

                var delete = new MarketDataUpdate();
                delete.Bids.Add(new MarketBookLevelUpdate(MarketDepthUpdate.Action.Delete, 0, double.NaN, double.NaN, double.NaN, ulong.MaxValue));
                cache.HandleUpdate(new List<MarketDataUpdate> { delete }, PriceSubscriptionType.DetailedDepth);
                Assert.False(cache.Book.GetFieldAt(FieldId.BidDetailedDepthQuantity, 0, last).HasValidValue);
                sub.Dispose();
            }
        }

        /// <summary>
        /// A batch adds and then changes a bid one past the book's slots before it adds the best
        /// bid: the level past the slots is left out and the best bid still lands.
        /// </summary>
        [Fact]
        public void ALevelPastTheBookSlotsDoesNotAbortItsBatch()
        {
            using (var sdk = new SignedInSdk())
            {
                var es = sdk.LookUp("ES", "ES Mar27");
                var sub = new PriceSubscription(es, sdk.Dispatcher) { Settings = new PriceSubscriptionSettings(PriceSubscriptionType.MarketDepth) };
                var cache = new InstrumentMarketDataCache(sub, es);
                uint past = (uint)cache.Book.BookDepth;
                var update = new MarketDataUpdate();
                update.Bids.Add(new MarketBookLevelUpdate(MarketDepthUpdate.Action.Add, past, 5110, 5, double.NaN, 1));
                update.Bids.Add(new MarketBookLevelUpdate(MarketDepthUpdate.Action.Modify, past, 5110, 6, double.NaN, 1));
                update.Bids.Add(new MarketBookLevelUpdate(MarketDepthUpdate.Action.Add, 0, 5120, 10, double.NaN, 1));
                cache.HandleUpdate(new List<MarketDataUpdate> { update }, PriceSubscriptionType.MarketDepth);
                Assert.Equal("5120.00", cache.Book.GetFieldAt(FieldId.BestBidPrice, 0, 0).FormattedValue);
                sub.Dispose();
            }
        }
    }

    /// <summary>
    /// TimeAndSalesSubscription: what reaches its Update handlers.
    /// </summary>
    [Collection("PlatformOverride")]
    public class TimeAndSalesFaultTests
    {
        /// <summary>
        /// The feed has a block (off-exchange) trade of 50, bought: a subscription made with
        /// shouldSkipOTC gets the feed's trades but not that one, while a plain one gets it, a
        /// take (its side, not the sell trade's before it).
        /// </summary>
        [Fact]
        public void SkipOtcLeavesOffExchangeTradesOut()
        {
            string data = PlatformStandIn.CopyData();
            File.AppendAllText(Path.Combine(data, "feed.csv"), "100001,block,5121.00,50,buy\n");
            using (var sdk = new SignedInSdk(data))
            {
                var es = sdk.LookUp("ES", "ES Mar27");
                var all = new List<TimeAndSalesData>();
                var skipping = new List<TimeAndSalesData>();
                var plain = new TimeAndSalesSubscription(es, sdk.Dispatcher, false);
                var skipOtc = new TimeAndSalesSubscription(es, sdk.Dispatcher, true);
                plain.Update += (s, e) => all.AddRange(e.Data);
                skipOtc.Update += (s, e) => skipping.AddRange(e.Data);
                plain.Start();
                skipOtc.Start();
                Assert.True(CoreWrapperTests.Pump(() => all.Any(t => t.IsOverTheCounter && t.TradeQuantity.ToDecimal() == 50)), "no block trade in the plain subscription");
                Assert.Equal(TradeDirection.Take, all.First(t => t.IsOverTheCounter).Direction);
                Assert.True(CoreWrapperTests.Pump(() => skipping.Count >= all.Count(t => !t.IsOverTheCounter)), "the skipping subscription got no trades");
                Assert.NotEmpty(skipping);
                Assert.DoesNotContain(skipping, t => t.IsOverTheCounter);
                plain.Dispose();
                skipOtc.Dispose();
            }
        }

        /// <summary>
        /// A batch where a failure status follows an update: the failure reaches the handler.
        /// </summary>
        [Fact]
        public void AFailureBehindAnUpdateInOneBatchReachesTheHandlers()
        {
            using (var sdk = new SignedInSdk())
            {
                var statuses = new List<SubscriptionStatus>();
                var tas = new TimeAndSalesSubscription(sdk.LookUp("ES", "ES Mar27"), sdk.Dispatcher);
                tas.Update += (s, e) => statuses.Add(e.SubscriptionStatus);
                // Both come before the test thread's dispatcher runs, so they make one batch.
                tas.HandleUpdate(new MarketDataUpdate());
                tas.HandleUpdate(new MarketDataUpdate { IsStatusMsg = true, Status = SubscriptionStatus.InvalidId });
                Assert.True(CoreWrapperTests.Pump(() => statuses.Count > 0), "the failure did not reach the handler");
                Assert.Equal(SubscriptionStatus.InvalidId, Assert.Single(statuses));
                tas.Dispose();
            }
        }
    }

    /// <summary>
    /// Server mode (CoreService on the core engine stand-in).
    /// </summary>
    [Collection("PlatformOverride")]
    public class CoreServiceFaultTests
    {
        /// <summary>
        /// Disposing the only time and sales subscription of an instrument ends its trades too:
        /// the engine stops the instrument's edge subscription at the platform.
        /// </summary>
        [Fact]
        public void StopEndsTheTradesOfTheInstrument()
        {
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("CoreEngineLogFile", log);
            try
            {
                using (var sdk = new SignedInSdk(ServerModeData.WithServerKey(), ServerModeData.ServerOptions()))
                {
                    var es = sdk.LookUp("ES", "ES Mar27");
                    var trades = new List<TimeAndSalesData>();
                    var tas = new TimeAndSalesSubscription(es, sdk.Dispatcher);
                    tas.Update += (s, e) => trades.AddRange(e.Data);
                    tas.Start();
                    Assert.True(CoreWrapperTests.Pump(() => trades.Count > 0), "no trades");
                    tas.Dispose();
                    string stop = "\"action\":2,\"instrument_id\":" + es.InstrumentDetails.Id;
                    Assert.True(CoreWrapperTests.Pump(() => sdk.PlatformOutput.Any(l => l.Contains("PriceSubscriptionRequest") && l.Contains(stop))),
                        "the instrument's trades were not stopped");
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("CoreEngineLogFile", null);
            }
        }

        /// <summary>
        /// The platform goes away: a price subscription hears that its prices are lost.
        /// </summary>
        [Fact]
        public void ALostPriceFeedIsReported()
        {
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("CoreEngineLogFile", log);
            try
            {
                using (var sdk = new SignedInSdk(ServerModeData.WithServerKey(), ServerModeData.ServerOptions()))
                {
                    var es = sdk.LookUp("ES", "ES Mar27");
                    bool prices = false;
                    var statuses = new List<SubscriptionStatus>();
                    var sub = new PriceSubscription(es, sdk.Dispatcher) { Settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket) };
                    sub.FieldsUpdated += (s, e) =>
                    {
                        if (e.Error == null)
                            prices = true;
                        else
                            statuses.Add(e.SubscriptionStatus);
                    };
                    sub.Start();
                    Assert.True(CoreWrapperTests.Pump(() => prices), "no prices");
                    sdk.Platform.Kill();
                    Assert.True(CoreWrapperTests.Pump(() => statuses.Contains(SubscriptionStatus.NoConnectivity)), "the lost feed was not reported");
                    sub.Dispose();
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("CoreEngineLogFile", null);
            }
        }
    }

    /// <summary>
    /// Price and Quantity: tick moves through a tick table, and quantities given in flow.
    /// </summary>
    [Collection("PlatformOverride")]
    public class PriceAndQuantityFaultTests
    {
        /// <summary>
        /// The platform gives each instrument a tick table of one row: a price moves down one tick.
        /// </summary>
        [Fact]
        public void APriceMovesDownOneTick()
        {
            using (var sdk = new SignedInSdk())
            {
                var es = sdk.LookUp("ES", "ES Mar27");
                Assert.Equal(5119.75m, (Price.FromDecimal(es, 5120m) - 1).ToDecimal());
            }
        }

        /// <summary>
        /// A move down across a row of the tick table takes the coarse ticks to the row's price
        /// and the fine ticks below it.
        /// </summary>
        [Fact]
        public void APriceMovesDownAcrossARowOfTheTickTable()
        {
            using (var sdk = new SignedInSdk())
            {
                var es = sdk.LookUp("ES", "ES Mar27");
                es.InstrumentDetails.TickTable.AddRow(5000, 5000m, 0.05m);
                Assert.Equal(4999.95m, (Price.FromDecimal(es, 5000.50m) - 3).ToDecimal());
            }
        }

        /// <summary>
        /// For an instrument traded in flow, 24 flow to one quantity: a flow is divided by the
        /// factor, a flow that is a whole quantity converts when rounding, and a part flow rounds
        /// up to the next whole quantity.
        /// </summary>
        [Fact]
        public void AFlowConvertsToQuantityByTheConversionFactor()
        {
            var instrument = new Instrument(new braredex.messages.pds.InstrumentDownloadRecord
            {
                id = 900001UL,
                name = "Power Base",
                marketid = (int)MarketId.CME,
                producttypeid = (int)ProductType.Future,
                tradesinflow = true,
                minlotsize = 24L
            });
            Assert.Equal(2m, Quantity.Empty.FromFlow(instrument, 48).Value);
            Assert.Equal(2m, Quantity.Empty.FromFlow(instrument, 48, Rounding.Nearest).Value);
            Assert.Equal(3m, Quantity.Empty.FromFlow(instrument, 50, Rounding.Up).Value);
        }
    }

    /// <summary>
    /// ProductKey and InstrumentKey as keys, and an order made from an error reply.
    /// </summary>
    public class KeyAndOrderFaultTests
    {
        /// <summary>
        /// Two product keys with one id are equal whatever their names, so a set holding one
        /// finds the other.
        /// </summary>
        [Fact]
        public void ProductKeysEqualByIdShareAnEntry()
        {
            var set = new HashSet<ProductKey> { new ProductKey(MarketId.CME, ProductType.Future, "ES", 2001) };
            Assert.Contains(new ProductKey(MarketId.CME, ProductType.Future, "ES mini", 2001), set);
        }

        [Fact]
        public void AKeyOfOnlyAnInstrumentIdIsNotEmpty()
        {
            Assert.False(InstrumentKey.IsEmpty(new InstrumentKey(100001UL)));
            Assert.True(InstrumentKey.IsEmpty(InstrumentKey.Empty));
        }

        /// <summary>
        /// An error reply to a new order has no original order: the order is still made, rejected
        /// with the reply's text.
        /// </summary>
        [Fact]
        public void AnErrorReplyWithoutAnOriginalOrderMakesARejectedOrder()
        {
            var order = new Order(new ErrorResponse { status_text = "not supported" });
            Assert.Equal(OrdStatus.Rejected, order.OrdStatus);
            Assert.Equal("not supported", order.Text);
        }
    }
}
