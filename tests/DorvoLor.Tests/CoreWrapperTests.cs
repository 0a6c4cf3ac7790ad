using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using braredex;
using Xunit;
using static DorvoLor.Tests.PlatformStandIn;
using Environment = System.Environment;

namespace DorvoLor.Tests
{
    /// <summary>
    /// 002 core_wrapper: CoreSDK as server mode drives it, over the engine stand-in and the local
    /// platform stand-in. The PlatformOverride setting and JALVOZO are process-wide, so tests that
    /// set them share one collection and do not run side by side: the adapter tests set them
    /// along with ObjectFactory, so that collection is ObjectFactory's.
    /// </summary>
    [Collection("ObjectFactory")]
    public class CoreWrapperTests
    {
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);

        internal static bool Pump(Func<bool> done)
        {
            var deadline = DateTime.UtcNow + Wait;
            while (!done() && DateTime.UtcNow < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>
        /// The SDK in server mode, as a client program creates and starts it: it comes up through
        /// CoreService and the core engine, prices of an instrument reach a price subscription, its
        /// log lines go to the engine's log, and it shuts down. Server mode takes the server SDK key
        /// (type 2) of the platform's data.
        /// </summary>
        [Fact]
        public void JalvozoInServerModeRunsOnTheCoreEngine()
        {
            int port = FreePort();
            Process platform = StartPlatform(port);
            string log = Path.GetTempFileName();
            try
            {
                Environment.SetEnvironmentVariable("PlatformOverride", port.ToString());
                Environment.SetEnvironmentVariable("CoreEngineLogFile", log);
                using (Dispatcher disp = Dispatcher.AttachUIDispatcher())
                {
                    JALVOZO api = null;
                    ApiCreationException error = null;
                    JALVOZO.CreateJALVOZO(disp, ServerModeData.ServerOptions(), (a, e) => { api = a; error = e; }, null);
                    Assert.True(Pump(() => api != null || error != null), "no answer to CreateJALVOZO");
                    Assert.Null(error);

                    bool? ready = null;
                    api.JALVOZOStatusUpdate += (s, e) => ready = e.IsReady;
                    api.Start();
                    Assert.True(Pump(() => ready != null), "no status after Start");
                    Assert.True(ready);

                    Instrument instrument = null;
                    var lookup = new InstrumentLookupSubscription(Dispatcher.Current, new InstrumentKey(100001));
                    lookup.OnData += (s, e) => instrument = e.InstrumentLookup.Instrument;
                    lookup.Start();
                    Assert.True(Pump(() => instrument != null), "instrument not found");

                    string bid = null;
                    var prices = new PriceSubscription(instrument, Dispatcher.Current) { Settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket) };
                    prices.FieldsUpdated += (s, e) =>
                    {
                        if (e.Fields.GetBestBidPriceField().HasValidValue)
                            bid = e.Fields.GetBestBidPriceField().FormattedValue;
                    };
                    // Time and sales of the same instrument beside its prices, as the adapter asks.
                    var trades = new List<TimeAndSalesData>();
                    var timeAndSales = new TimeAndSalesSubscription(instrument, Dispatcher.Current);
                    timeAndSales.Update += (s, e) => { if (e.Data != null) trades.AddRange(e.Data); };
                    prices.Start();
                    timeAndSales.Start();
                    // The feed's first row bids 12 at 5120.00, its fifth trades 3 at 5120.25.
                    Assert.True(Pump(() => bid != null && trades.Count > 0), "no prices or no trades");
                    Assert.Equal("5120.00", bid);
                    Assert.Equal(5120.25m, trades[0].TradePrice.Value);

                    bool stopped = false;
                    JALVOZO.ShutdownCompleted += (s, e) => stopped = true;
                    JALVOZO.Shutdown();
                    Assert.True(Pump(() => stopped), "no ShutdownCompleted");
                }
                // The dispatcher's form closes here, not later in the next test's dispatcher.
                Pump(() => UIDispatcher.UIContext == null);

                string lines;
                using (var reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    lines = reader.ReadToEnd();
                // The SDK's own line for the subscription, written through CoreSDK.Log.
                Assert.Contains("EDGE OUT: {\"PriceSubscriptionRequest\"", lines);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PlatformOverride", null);
                platform.Kill();
                platform.WaitForExit(5000);
            }
        }

        /// <summary>
        /// The platform refuses an account's order download in server mode (it was taken from the
        /// user while the SDK ran, so the engine's subscription of it after a reconnect is
        /// refused): core_service tells the user through a PositionDownloadError.
        /// </summary>
        [Fact]
        public void ARefusedAccountDownloadIsReportedInServerMode()
        {
            string data = CopyData();
            File.WriteAllText(Path.Combine(data, "accounts.csv"), File.ReadAllText(Path.Combine(data, "accounts.csv")).Replace("5001,TRADER1-SIM,1001,", "5001,TRADER1-SIM,1002,"));
            Environment.SetEnvironmentVariable("CoreEngineLogFile", Path.GetTempFileName());
            JALVOZOOptions options = ServerModeData.ServerOptions();
            options.EnableOrderExecution = true;
            Process platform = null;
            try
            {
                using (var sdk = new SignedInSdk(null, options))
                {
                    var errors = new List<ErrorType>();
                    sdk.Api.JalvoZoError += (s, e) => errors.Add(e.ErrorType);
                    sdk.Api.SubscribeAccounts(new List<Account>(sdk.Api.Accounts));
                    Assert.True(Pump(() => sdk.PlatformOutput.Any(l => l.Contains("OrderSubscriptionRequest") && l.Contains("\"account_id\":5001"))), "the account was not subscribed");
                    sdk.Platform.Kill();
                    sdk.Platform.WaitForExit(5000);
                    platform = StartPlatform(int.Parse(Environment.GetEnvironmentVariable("PlatformOverride")), data);
                    Assert.True(Pump(() => errors.Contains(ErrorType.PositionDownloadError)), "the refused download was not reported");
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("CoreEngineLogFile", null);
                platform?.Kill();
                platform?.WaitForExit(5000);
                Directory.Delete(data, true);
            }
        }
    }
}
