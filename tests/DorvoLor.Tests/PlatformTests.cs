using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using braredex;
using Xunit;
using Environment = System.Environment;

namespace DorvoLor.Tests
{
    /// <summary>
    /// The SDK against the platform stand-in (stubs/Platform, started here on a free loopback port
    /// with its own data files), reached through the PlatformOverride setting. The SDK is created
    /// as the Control Centre's Main does (UI dispatcher, JALVOZO.CreateJALVOZO with a handler) and
    /// driven as the adapter does (Start, then lookups and subscriptions once IsReady).
    /// </summary>
    [Collection("PlatformOverride")]
    public class PlatformTests : IDisposable
    {
        // The key listed in stubs/Platform/data/appkeys.csv, and one that is not.
        private const string ListedSecret = "bda58249-fd9c-4dc7-baa5-ab84cee3a3d3:2eeb7a93-f6b1-43f8-ae4f-afac00dc69a4";
        private const string UnlistedSecret = "0c4d1e2f-3a4b-4c5d-8e6f-7a8b9c0d1e2f:1a2b3c4d-5e6f-4a7b-8c9d-0e1f2a3b4c5d";

        private readonly Process platform_;
        private bool ready_;

        public PlatformTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            string dll = new[] { "Debug", "Release" }.Select(c => Path.Combine(root, "stubs/Platform/bin", c, "net10.0/Platform.dll")).First(File.Exists);

            var listening = new ManualResetEventSlim(false);
            platform_ = new Process
            {
                StartInfo = new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + port + " --interval 20")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                }
            };
            platform_.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) listening.Set(); };
            platform_.ErrorDataReceived += (s, e) => { };
            platform_.Start();
            platform_.BeginOutputReadLine();
            platform_.BeginErrorReadLine();
            Assert.True(listening.Wait(30000), "the platform stand-in did not start");

            Environment.SetEnvironmentVariable("PlatformOverride", port.ToString());
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PlatformOverride", null);
            platform_.Kill();
            platform_.WaitForExit(5000);
            platform_.Dispose();
        }

        /// <summary>
        /// Pumps the UI dispatcher until the condition holds or 30 s pass.
        /// </summary>
        private static bool Pump(Func<bool> condition)
        {
            var deadline = DateTime.UtcNow.AddSeconds(30);
            while (!condition() && DateTime.UtcNow < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>
        /// A UI dispatcher, as Main attaches. The SDK's UI dispatcher keeps its form in a static and
        /// closes it through a queued action, so a close still queued by an earlier dispatcher is
        /// pumped first; it would otherwise close the new form.
        /// </summary>
        private static Dispatcher AttachUIDispatcher()
        {
            Assert.True(Pump(() => UIDispatcher.UIContext == null), "an earlier UI dispatcher was not shut down");
            return Dispatcher.AttachUIDispatcher();
        }

        /// <summary>
        /// Creates the SDK with the given secret and starts it once the handler reports success, as
        /// the adapter does. Returns the handler's error (null on success).
        /// </summary>
        private ApiCreationException Create(Dispatcher disp, string secret)
        {
            int calls = 0;
            ApiCreationException error = null;
            ready_ = false;
            ApiInitializeHandler handler = (api, ex) =>
            {
                calls++;
                error = ex;
                if (ex == null)
                {
                    api.JALVOZOStatusUpdate += (s, e) => { if (e.IsReady) ready_ = true; };
                    api.Start();
                }
            };
            JALVOZO.CreateJALVOZO(disp, new JALVOZOOptions(ServiceEnvironment.ProdSim, secret, 5000), handler, null);

            Assert.True(Pump(() => calls > 0), "the creation handler was not called");
            return error;
        }

        /// <summary>
        /// Signs in with the listed key and waits for JALVOZOStatusUpdate with IsReady.
        /// </summary>
        private void CreateReady(Dispatcher disp)
        {
            Assert.Null(Create(disp, ListedSecret));
            Assert.True(Pump(() => ready_), "JALVOZOStatusUpdate with IsReady was not raised");
        }

        private static void Shutdown()
        {
            bool completed = false;
            EventHandler onCompleted = (s, e) => completed = true;
            JALVOZO.ShutdownCompleted += onCompleted;
            try
            {
                JALVOZO.Shutdown();
                Assert.True(Pump(() => completed), "ShutdownCompleted was not raised");
                // The SDK shuts its dispatcher down after ShutdownCompleted.
                Assert.True(Pump(() => UIDispatcher.UIContext == null), "the dispatcher was not shut down");
            }
            finally
            {
                JALVOZO.ShutdownCompleted -= onCompleted;
            }
        }

        /// <summary>
        /// A listed key signs in, becomes ready, and shuts down; an unlisted key is refused at
        /// sign-in: the handler gets InvalidAppKey, and the SDK can still be shut down.
        /// </summary>
        [Fact]
        public void ListedKeyBecomesReadyAndShutsDownUnlistedKeyIsRefused()
        {
            using (Dispatcher disp = AttachUIDispatcher())
            {
                CreateReady(disp);
                Shutdown();
                Assert.Null(JALVOZO.Instance);
            }

            using (Dispatcher disp = AttachUIDispatcher())
            {
                var error = Create(disp, UnlistedSecret);
                Assert.NotNull(error);
                Assert.Equal(ApiCreationException.ApiCreationError.InvalidAppKey, error.Code);
                Shutdown();
            }
        }

        /// <summary>
        /// The adapter's lookup ("ES" + " " + expiry on CME, future) finds the data file's
        /// instrument, and a price and a time-and-sales subscription on it receive the feed file's
        /// quotes (best bid 5120.00, best ask 5120.25) and trades (3 @ 5120.25, 2 @ 5120.00).
        /// </summary>
        [Fact]
        public void LookupFindsInstrumentAndSubscriptionsReceiveTheFeed()
        {
            using (Dispatcher disp = AttachUIDispatcher())
            {
                CreateReady(disp);

                Instrument instrument = null;
                var lookup = new InstrumentLookupSubscription(Dispatcher.Current, new InstrumentKey(MarketId.CME, ProductType.Future, "ES", "ES Mar27"));
                lookup.OnData += (s, e) => { if (e.Event == ProductDataEvent.Found) instrument = e.InstrumentLookup.Instrument; };
                lookup.Start();
                Assert.True(Pump(() => instrument != null), "the data file's instrument was not found");
                Assert.Equal("ES Mar27", instrument.InstrumentDetails.Alias);

                var bids = new List<decimal>();
                var asks = new List<decimal>();
                var trades = new List<Tuple<decimal, decimal>>();
                var prices = new PriceSubscription(instrument, Dispatcher.Current)
                {
                    Settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket, int.MaxValue)
                };
                prices.FieldsUpdated += (s, e) =>
                {
                    if (e.Error != null)
                        return;
                    if (e.Fields.GetBestBidPriceField().HasValidValue)
                        bids.Add(e.Fields.GetBestBidPriceField().Value.ToDecimal());
                    if (e.Fields.GetBestAskPriceField().HasValidValue)
                        asks.Add(e.Fields.GetBestAskPriceField().Value.ToDecimal());
                };
                var tas = new TimeAndSalesSubscription(instrument, Dispatcher.Current);
                tas.Update += (s, e) =>
                {
                    if (e.Error == null)
                        trades.AddRange(e.Data.Select(d => Tuple.Create(d.TradePrice.ToDecimal(), d.TradeQuantity.ToDecimal())));
                };
                prices.Start();
                tas.Start();

                Assert.True(Pump(() => bids.Contains(5120.00m) && asks.Contains(5120.25m)),
                    "the feed's quotes did not arrive: bids " + string.Join(",", bids) + " asks " + string.Join(",", asks));
                Assert.True(Pump(() => trades.Contains(Tuple.Create(5120.25m, 3m)) && trades.Contains(Tuple.Create(5120.00m, 2m))),
                    "the feed's trades did not arrive: " + string.Join(",", trades));

                prices.Dispose();
                tas.Dispose();
                lookup.Dispose();
                Shutdown();
            }
        }
    }
}
