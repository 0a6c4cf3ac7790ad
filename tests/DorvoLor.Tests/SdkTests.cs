using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using braredex;
using Xunit;
using Environment = System.Environment;

namespace DorvoLor.Tests
{
    /// <summary>
    /// PlatformOverride and the SDK's single instance are process-wide, so the tests that set them
    /// run alone.
    /// </summary>
    [CollectionDefinition("PlatformOverride", DisableParallelization = true)]
    public class PlatformOverrideCollection
    {
    }

    /// <summary>
    /// 006 braredex: the SDK created through JALVOZO.CreateJALVOZO with a UI dispatcher and an
    /// init handler, as the Control Centre's Main does.
    /// </summary>
    [Collection("PlatformOverride")]
    public class SdkTests
    {
        /// <summary>
        /// Against the platform stand-in the SDK signs in, starts and reports itself ready; then
        /// the adapter's path: the instrument looked up by its key, its inside market (the feed's
        /// first bid and ask), its book levels in price order and its trades delivered on the
        /// dispatcher. Shutdown completes.
        /// </summary>
        [Fact]
        public void SdkSignsInToThePlatformAndDeliversInsideMarketAndTrades()
        {
            int port = PlatformStandIn.FreePort();
            Process platform = PlatformStandIn.StartPlatform(port);
            Environment.SetEnvironmentVariable("PlatformOverride", port.ToString());
            try
            {
                using (Dispatcher disp = Dispatcher.AttachUIDispatcher())
                {
                    // The handler writes these locals, and the asserts after the first pump read
                    // them; calls must end at exactly 1.
                    JALVOZO api = null;
                    ApiCreationException error = null;
                    int calls = 0;
                    bool ready = false;
                    JALVOZO.CreateJALVOZO(disp, new JALVOZOOptions(ServiceEnvironment.ProdLive, PlatformStandIn.AppKey(), 5000), (created, ex) =>
                    {
                        calls++;
                        api = created;
                        error = ex;
                        // Start runs only on success, and the status handler is attached before
                        // Start so that a ready status raised during Start is not missed.
                        if (created != null && ex == null)
                        {
                            // The |= keeps ready true once any update has reported it, so a later
                            // not-ready update cannot undo it.
                            created.JALVOZOStatusUpdate += (s, e) => ready |= e.IsReady;
                            created.Start();
                        }
                    }, null);

                    Assert.True(CoreWrapperTests.Pump(() => ready), "the SDK did not report ready: calls " + calls + " api " + (api != null) + " " + error);
                    Assert.Equal(1, calls);
                    Assert.Null(error);
                    // A successful creation also publishes the SDK as the process-wide single
                    // instance.
                    Assert.Same(api, JALVOZO.Instance);

                    Instrument instrument = null;
                    // The lookup event starts as InvalidRequest, so a failed wait shows
                    // InvalidRequest if no event arrived, or else the last event that did.
                    ProductDataEvent lookupEvent = ProductDataEvent.InvalidRequest;
                    var lookup = new InstrumentLookupSubscription(disp, new InstrumentKey(MarketId.CME, ProductType.Future, "ES", "ES Mar27"));
                    lookup.OnData += (s, e) => { lookupEvent = e.Event; instrument = e.InstrumentLookup.Instrument; };
                    lookup.Start();
                    Assert.True(CoreWrapperTests.Pump(() => instrument != null), "lookup: " + lookupEvent);
                    Assert.Equal(ProductDataEvent.Found, lookupEvent);
                    Assert.Equal("ES Mar27", instrument.Name);
                    Assert.Equal("ES", instrument.Key.ProductKey.Name);

                    string bid = null, ask = null;
                    var updateTypes = new List<UpdateType>();
                    var prices = new PriceSubscription(instrument, disp) { Settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket, int.MaxValue) };
                    prices.FieldsUpdated += (s, e) =>
                    {
                        Assert.Null(e.Error);
                        updateTypes.Add(e.UpdateType);
                        // A side is copied only when its field holds a valid value, so an update
                        // that lacks the bid keeps the bid seen earlier.
                        if (e.Fields.GetBestBidPriceField().HasValidValue) bid = e.Fields.GetBestBidPriceField().FormattedValue;
                        if (e.Fields.GetBestAskPriceField().HasValidValue) ask = e.Fields.GetBestAskPriceField().FormattedValue;
                    };
                    prices.Start();

                    // The same instrument with its book: the levels stay in price order.
                    string[] levels = null;
                    var depth = new PriceSubscription(instrument, disp) { Settings = new PriceSubscriptionSettings(PriceSubscriptionType.MarketDepth, int.MaxValue) };
                    depth.FieldsUpdated += (s, e) =>
                    {
                        var f = e.Fields;
                        // The book is taken only once both sides have a second level. Index 0 is
                        // the best price, so bids fall and asks rise: 5120.00 then 5119.75, and
                        // 5120.25 then 5120.50.
                        if (f.GetBestBidPriceField(1).HasValidValue && f.GetBestAskPriceField(1).HasValidValue)
                            levels = new[] { f.GetBestBidPriceField(0).FormattedValue, f.GetBestBidPriceField(1).FormattedValue,
                                             f.GetBestAskPriceField(0).FormattedValue, f.GetBestAskPriceField(1).FormattedValue };
                    };
                    depth.Start();

                    var trades = new List<TimeAndSalesData>();
                    var tas = new TimeAndSalesSubscription(instrument, disp);
                    tas.Update += (s, e) => trades.AddRange(e.Data);
                    tas.Start();

                    // The single wait covers all four deliveries, and its message names the one
                    // that never came.
                    Assert.True(CoreWrapperTests.Pump(() => bid != null && ask != null && trades.Count > 0 && levels != null), "bid " + bid + " ask " + ask + " trades " + trades.Count + " depth " + (levels != null));
                    // The first price update is the snapshot, and any later ones are incremental.
                    Assert.Equal(UpdateType.Snapshot, updateTypes[0]);
                    Assert.Equal("5120.00", bid);
                    Assert.Equal("5120.25", ask);
                    Assert.Equal(new[] { "5120.00", "5119.75", "5120.25", "5120.50" }, levels);
                    // The feed's first trade of the instrument.
                    var trade = File.ReadLines(Path.Combine(PlatformStandIn.RepoRoot(), "stubs", "Platform", "data", "feed.csv"))
                        .Select(l => l.Split(','))
                        .First(f => f[0] == instrument.InstrumentDetails.Id.ToString() && f[1] == "trade");
                    // Feed rows read as id, type, price, quantity; the invariant culture parses
                    // "5120.25" with a dot under any locale.
                    Assert.Equal(decimal.Parse(trade[2], System.Globalization.CultureInfo.InvariantCulture), trades[0].TradePrice.ToDecimal());
                    Assert.Equal(decimal.Parse(trade[3], System.Globalization.CultureInfo.InvariantCulture), trades[0].TradeQuantity.ToDecimal());

                    // Every subscription is disposed before Shutdown.
                    prices.Dispose();
                    depth.Dispose();
                    tas.Dispose();
                    lookup.Dispose();
                    bool shutdown = false;
                    // The completion handler is attached before Shutdown is called so its event
                    // cannot be missed.
                    JALVOZO.ShutdownCompleted += (s, e) => shutdown = true;
                    JALVOZO.Shutdown();
                    // A null UIContext shows that the dispatcher has closed along with the SDK.
                    Assert.True(CoreWrapperTests.Pump(() => shutdown && UIDispatcher.UIContext == null), "shutdown did not complete");
                    Assert.Null(JALVOZO.Instance);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PlatformOverride", null);
                platform.Kill();
                platform.WaitForExit(5000);
            }
        }

        /// <summary>
        /// The service addresses point at a loopback port nobody listens on, so the creation path
        /// runs to its first request (the version check), and the handler hears of the failure
        /// with no SDK; a second creation is then possible.
        /// </summary>
        [Fact]
        public void CreateJalvozoReachesTheVersionCheckAndReportsItsFailureToTheHandler()
        {
            // A free port with nothing started on it, so each request the SDK makes fails.
            Environment.SetEnvironmentVariable("PlatformOverride", PlatformStandIn.FreePort().ToString());
            try
            {
                // The second pass shows that a failed creation leaves nothing behind that would
                // block a new one.
                for (int attempt = 0; attempt < 2; attempt++)
                {
                    using (Dispatcher disp = Dispatcher.AttachUIDispatcher())
                    {
                        int calls = 0;
                        JALVOZO sender = null;
                        ApiCreationException error = null;
                        ApiInitializeHandler handler = (api, ex) => { calls++; sender = api; error = ex; };

                        JALVOZO.CreateJALVOZO(disp, new JALVOZOOptions(ServiceEnvironment.ProdLive, "app-key:secret", 5000), handler, null);

                        // The pump's result is not asserted; the count asserted next shows whether
                        // the handler ran, and that it ran only once.
                        CoreWrapperTests.Pump(() => calls > 0);
                        Assert.Equal(1, calls);
                        Assert.Null(sender);
                        Assert.NotNull(error);
                        // The version check is the first request, so the failure code names it.
                        Assert.Equal(ApiCreationException.ApiCreationError.UnableToValidateVersion, error.Code);
                        Assert.Null(JALVOZO.Instance);
                        // The failed creation shuts its dispatcher down (the UI context closes).
                        Assert.True(CoreWrapperTests.Pump(() => UIDispatcher.UIContext == null));
                    }
                }
            }
            finally
            {
                // The variable is cleared even when an assert fails, so later tests do not see the
                // unused port.
                Environment.SetEnvironmentVariable("PlatformOverride", null);
            }
        }
    }
}
