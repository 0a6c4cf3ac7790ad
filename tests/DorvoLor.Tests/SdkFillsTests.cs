using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using braredex;
using braredex.messages;
using braredex.messages.sdk;
using Xunit;

namespace DorvoLor.Tests
{
    /// <summary>
    /// 006 braredex, the trading jobs after the orders: accounts with their broker and company,
    /// order tag defaults, fills, positions and algos, each through the SDK's public classes
    /// against the platform stand-in; then the rules they rest on.
    /// </summary>
    [Collection("PlatformOverride")]
    public class SdkFillsTests
    {
        static JALVOZOOptions Options()
        {
            return new JALVOZOOptions(ServiceEnvironment.ProdLive, PlatformStandIn.AppKey(), 5000)
            {
                EnablePositions = true,
                ProfitLossCalculationType = ProfitLossCalculationType.Last
            };
        }

        /// <summary>
        /// A trade subscription started (its order book downloaded) with the orders it added,
        /// filled and deleted.
        /// </summary>
        static TradeSubscription Started(TradeSubscription subscription, List<Order> added, List<Order> filled = null, List<Order> deleted = null)
        {
            bool download = false;
            subscription.OrderBookDownload += (s, e) => download = true;
            subscription.OrderAdded += (s, e) => added.Add(e.Order);
            subscription.OrderFilled += (s, e) => filled?.Add(e.NewOrder);
            subscription.OrderDeleted += (s, e) => deleted?.Add(e.DeletedUpdate);
            subscription.Start();
            Assert.True(CoreWrapperTests.Pump(() => download), "no order book download");
            return subscription;
        }

        // ---- Accounts ----

        /// <summary>
        /// The accounts of the signed-in user come with the broker that clears them (its name from
        /// the companies listed with the account) and the company that owns them.
        /// </summary>
        [Fact]
        public void AccountsShowTheirBrokerAndCompany()
        {
            using (var sdk = new SignedInSdk())
            {
                Account account = sdk.Api.GetAccountByName("TRADER1-SIM");
                Assert.Equal(5001UL, account.AccountId);
                Assert.Equal(3001UL, account.BrokerId);
                Assert.Equal("Sim Clearing Broker", account.BrokerName);
                Assert.Equal(3002UL, account.CompanyId);
                Assert.Equal(account, sdk.Api.DefaultAccount);
            }
        }

        // ---- Order tag defaults ----

        /// <summary>
        /// The order tag defaults profiles of the user's company are listed and found by name; an
        /// OrderTagDefaults message of the edge is read as the same profiles message.
        /// </summary>
        [Fact]
        public void OrderTagDefaultsProfilesAreListed()
        {
            using (var sdk = new SignedInSdk())
            {
                Assert.Equal(new[] { "Default Sim Tags", "Give-Up Desk" }, sdk.Api.OrderTagDefaults.Select(p => p.Name).OrderBy(n => n));
                OrderTagDefaults desk = sdk.Api.GetOrderTagDefaultsByName("Give-Up Desk");
                Assert.Equal(4002UL, desk.Id);
                Assert.Equal(3002UL, desk.CompanyId);
            }

            var pushed = TTMessageType.DeserializeTTJsonMessage("{\"OrderTagDefaults\":{\"aResult\":[{\"oInfo\":{\"iCustomerId\":4003,\"sCustomerName\":\"Night Desk\",\"iCompanyId\":3002}}]}}");
            var profiles = Assert.IsType<ProfilesMsgResponse>(pushed);
            Assert.Equal("Night Desk", (string)profiles.profiles.Single().profiles_info.name);
        }

        /// <summary>
        /// A platform that answers no order tag defaults makes the start fail with that
        /// reason, instead of reporting a good start.
        /// </summary>
        [Fact]
        public void FailedOrderTagDefaultsDownloadFailsTheStart()
        {
            string data = PlatformStandIn.CopyData();
            try
            {
                File.Delete(Path.Combine(data, "ordertagdefaults.csv"));
                var error = Assert.Throws<InvalidOperationException>(() => new SignedInSdk(data).Dispose());
                Assert.Contains("order tag defaults", error.Message);
            }
            finally
            {
                Directory.Delete(data, true);
            }
        }

        // ---- Fills ----

        /// <summary>
        /// A fill made through the platform arrives live (FillAdded); at the user's next start it
        /// is downloaded from the ledger (FillBookDownload, then HistoricalFillDownloadComplete).
        /// </summary>
        [Fact]
        public void FillArrivesLiveAndIsDownloadedAtTheNextStart()
        {
            using (var sdk = new SignedInSdk(null, Options()))
            {
                Instrument es = sdk.LookUp("ES", "ES Mar27");
                var live = new List<Fill>();
                using (var fills = new FillsSubscription(sdk.Dispatcher))
                using (sdk.Prices(es))
                using (var orders = Started(new InstrumentTradeSubscription(sdk.Dispatcher, es), new List<Order>()))
                {
                    fills.FillAdded += (s, e) => live.Add(e.Fill);
                    // A fill made while the day's fills are downloaded comes with them, not live.
                    bool booked = false;
                    sdk.Api.HistoricalFillDownloadComplete += (s, e) => booked = true;
                    fills.Start();
                    Assert.True(CoreWrapperTests.Pump(() => booked), "no fill download");
                    Assert.True(orders.SendOrder(sdk.Limit(es, OrderSide.Buy, 1, 5120.25m)));
                    Assert.True(CoreWrapperTests.Pump(() => live.Count == 1), "no live fill");
                }
                Assert.Equal(5120.25m, live[0].MatchPrice.ToDecimal());

                sdk.Restart();
                var downloaded = new List<Fill>();
                bool complete = false;
                sdk.Api.HistoricalFillDownloadComplete += (s, e) => complete = true;
                using (var fills = new FillsSubscription(sdk.Dispatcher))
                {
                    fills.FillBookDownload += (s, e) => downloaded.AddRange(e.Fills);
                    fills.Start();
                    Assert.True(CoreWrapperTests.Pump(() => complete && downloaded.Count > 0), "no fill download");
                }
                Fill fill = Assert.Single(downloaded);
                Assert.Equal(live[0].ExchangeTransactionNumber, fill.ExchangeTransactionNumber);
                Assert.Equal(1m, fill.Quantity.ToDecimal());
                Assert.Equal(BuySell.Buy, fill.BuySell);
                Assert.Equal("TRADER1-SIM", fill.Account.AccountName);
            }
        }

        /// <summary>
        /// FillDownload of a market over a window in Unix seconds (an hour ago to a minute ahead)
        /// returns the fills made; one from an hour ahead up to now (end 0) is refused.
        /// The end stays "now", so the same download asked again later still reaches the present.
        /// </summary>
        [Fact]
        public void FillDownloadReturnsTheFillsOfItsWindow()
        {
            using (var sdk = new SignedInSdk(null, Options()))
            {
                Instrument es = sdk.LookUp("ES", "ES Mar27");
                var filled = new List<Order>();
                using (sdk.Prices(es))
                using (var orders = Started(new InstrumentTradeSubscription(sdk.Dispatcher, es), new List<Order>(), filled))
                {
                    Assert.True(orders.SendOrder(sdk.Limit(es, OrderSide.Sell, 2, 5120.00m)));
                    Assert.True(CoreWrapperTests.Pump(() => filled.Count > 0), "not filled");
                }

                ulong now = (ulong)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                var download = new FillDownload(sdk.Dispatcher, MarketId.CME, now - 3600, now + 60);
                Assert.Equal(FillDownloadResult.Success, download.Get());
                Assert.Equal(2m, download.Fills.Sum(f => f.Quantity.ToDecimal()));
                Assert.All(download.Fills, f => Assert.Equal(BuySell.Sell, f.BuySell));

                var ahead = new FillDownload(sdk.Dispatcher, MarketId.CME, now + 3600, 0);
                Assert.Equal(FillDownloadResult.InvalidRequest, ahead.Get());
                Assert.Equal(0UL, ahead.EndTimeEpoch);
            }
        }

        // ---- Positions ----

        /// <summary>
        /// The start-of-day position of the platform's data appears with its P&amp;L from the
        /// feed's last price; a fill makes a new position whose P&amp;L follows the feed
        /// (ProfitLossChanged raised for it).
        /// </summary>
        [Fact]
        public void PositionsStartOfDayAndFromFillsFollowThePrices()
        {
            using (var sdk = new SignedInSdk(null, Options()))
            {
                Instrument es = sdk.LookUp("ES", "ES Mar27");
                Instrument nq = sdk.LookUp("NQ", "NQ Mar27");
                AccountKey account = sdk.Api.DefaultAccount.Key;
                var changed = new List<InstrumentKey>();
                sdk.Api.ProfitLossChanged += (s, e) => changed.Add(e.InstrumentKey);

                // NQ: 2 held from the day before at 18300, the feed's last trade 18340.25: 2 x 40.25 x 20.
                Assert.True(CoreWrapperTests.Pump(() => sdk.Api.GetPositionSnapshot(account, nq.Key).NativeCurrencyPL == 1610m), "no start-of-day P&L");
                Position sod = sdk.Api.GetPositionSnapshot(account, nq.Key);
                Assert.Equal(2m, sod.SodQty);
                Assert.Equal(2m, sod.NetPosition);

                using (sdk.Prices(es))
                using (var orders = Started(new InstrumentTradeSubscription(sdk.Dispatcher, es), new List<Order>()))
                {
                    Assert.True(orders.SendOrder(sdk.Limit(es, OrderSide.Buy, 1, 5120.25m)));
                    Assert.True(CoreWrapperTests.Pump(() => changed.Contains(es.Key) && sdk.Api.GetPositionSnapshot(account, es.Key).NetPosition == 1m), "no position from the fill");
                    Assert.Equal(5120.25m, sdk.Api.GetPositionSnapshot(account, es.Key).AverageBuyPrice);
                    // Bought at 5120.25: worth nothing at a last trade there, -0.25 x 50 at 5120.00.
                    Assert.True(CoreWrapperTests.Pump(() => sdk.Api.GetPositionSnapshot(account, es.Key).NativeCurrencyPL == -12.5m), "P&L does not follow the feed");
                    Assert.True(CoreWrapperTests.Pump(() => sdk.Api.GetPositionSnapshot(account, es.Key).NativeCurrencyPL == 0m), "P&L does not follow the feed");
                }
            }
        }

        /// <summary>
        /// A position bought and sold back shows its realized P&amp;L, the same at the user's next
        /// start (from the platform's positions), and its P&amp;L in the primary currency (USD,
        /// ES's own) in dollars.
        /// </summary>
        [Fact]
        public void RealizedProfitLossIsKeptAtTheNextStart()
        {
            using (var sdk = new SignedInSdk(null, Options()))
            {
                Instrument es = sdk.LookUp("ES", "ES Mar27");
                AccountKey account = sdk.Api.DefaultAccount.Key;
                using (sdk.Prices(es))
                using (var orders = Started(new InstrumentTradeSubscription(sdk.Dispatcher, es), new List<Order>()))
                {
                    Assert.True(orders.SendOrder(sdk.Limit(es, OrderSide.Buy, 1, 5120.25m)));
                    Assert.True(orders.SendOrder(sdk.Limit(es, OrderSide.Sell, 1, 5120.00m)));
                    // Bought at 5120.25 and sold at 5120.00: -0.25, or -0.25 x 50 dollars.
                    Assert.True(CoreWrapperTests.Pump(() => sdk.Api.GetPositionSnapshot(account, es.Key).RealizedPL == -0.25m), "no realized P&L");
                }
                Assert.Equal(-12.5m, sdk.Api.GetPositionSnapshot(account, es.Key).PrimaryCurrencyPL);

                sdk.Restart();
                es = sdk.LookUp("ES", "ES Mar27");
                Assert.True(CoreWrapperTests.Pump(() => sdk.Api.GetPositionSnapshot(account, es.Key).Valid), "no position at the next start");
                Assert.Equal(-0.25m, sdk.Api.GetPositionSnapshot(account, es.Key).RealizedPL);
            }
        }

        /// <summary>
        /// An interest-rate contract (DI1 on BVMF) held from the day before at the rate
        /// the feed still trades has no P&amp;L; its start-of-day value is its quantity, not its
        /// rate, times the unit price.
        /// </summary>
        [Fact]
        public void InterestRateStartOfDayPositionIsValuedByItsQuantity()
        {
            string data = PlatformStandIn.CopyData();
            try
            {
                File.AppendAllText(Path.Combine(data, "markets.csv"), "90,BVMF\n");
                File.AppendAllText(Path.Combine(data, "instruments.csv"), "100009,90,2009,34,DI1,DI1 F27,DI1 F27,0.01,1,2027-01-04,200001\n");
                File.AppendAllText(Path.Combine(data, "positions.csv"), "5001,100009,2,10.50\n");
                File.AppendAllText(Path.Combine(data, "feed.csv"), "100009,trade,10.50,1,buy\n");
                using (var sdk = new SignedInSdk(data, Options()))
                {
                    AccountKey account = sdk.Api.DefaultAccount.Key;
                    Instrument di1 = null;
                    using (var lookup = new InstrumentLookupSubscription(sdk.Dispatcher, new InstrumentKey(MarketId.BVMF, ProductType.Future, "DI1", "DI1 F27")))
                    {
                        lookup.OnData += (s, e) => di1 = e.InstrumentLookup.Instrument;
                        lookup.Start();
                        Assert.True(CoreWrapperTests.Pump(() => di1 != null), "no DI1");
                    }
                    Func<Position> position = () => sdk.Api.GetPositionSnapshot(account, di1.Key);
                    Assert.True(CoreWrapperTests.Pump(() => position().SodQty == 2m && position().NativeCurrencyPL != decimal.MinValue), "no start-of-day P&L");
                    Assert.Equal(0m, position().NativeCurrencyPL);
                }
            }
            finally
            {
                Directory.Delete(data, true);
            }
        }

        // ---- Algos ----

        /// <summary>
        /// An algo found by its name among those the SDK downloads; an order for it with its
        /// parameters through an AlgoTradeSubscription is added (carrying the algo and its
        /// parameters) and cancelled, in client mode and in server mode (through the core engine).
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AlgoOrderIsAddedAndCancelled(bool server)
        {
            string data = server ? ServerModeData.WithServerKey() : null;
            try
            {
                using (var sdk = new SignedInSdk(data, server ? ServerModeData.ServerOptions() : null))
                {
                    Instrument es = sdk.LookUp("ES", "ES Mar27");
                    Algo algo = sdk.Api.GetAlgoByName("SliceTwap");
                    Assert.Equal(900001UL, algo.Id);
                    Assert.Equal("Slice TWAP", algo.Alias);
                    Assert.Same(algo, sdk.Api.GetAlgoByName("Slice TWAP"));

                    var added = new List<Order>();
                    var deleted = new List<Order>();
                    using (var subscription = Started(new AlgoTradeSubscription(sdk.Dispatcher, algo), added, null, deleted))
                    {
                        OrderProfile profile = sdk.Limit(es, OrderSide.Buy, 2, 5119.00m);
                        profile.Algo = algo;
                        profile.UserParameters["Duration"] = 60;
                        profile.UserParameters["Slices"] = 4;
                        Assert.True(subscription.SendOrder(profile));
                        Assert.True(CoreWrapperTests.Pump(() => added.Count == 1), "no OrderAdded");
                        Order order = added[0];
                        Assert.Same(algo, order.Algo);
                        Assert.Equal(60, order.UserParameters["Duration"]);

                        OrderProfile cancel = order.GetOrderProfile();
                        cancel.Action = OrderAction.Delete;
                        Assert.True(subscription.SendOrder(cancel));
                        Assert.True(CoreWrapperTests.Pump(() => deleted.Count == 1), "no OrderDeleted");
                        Assert.Equal(order.SiteOrderKey, deleted[0].SiteOrderKey);
                    }
                }
            }
            finally
            {
                if (data != null)
                    Directory.Delete(data, true);
            }
        }

        /// <summary>
        /// A disposed algo trade subscription raises no more events; orders for the
        /// algo reach only the one still open.
        /// </summary>
        [Fact]
        public void DisposedAlgoSubscriptionRaisesNoMoreEvents()
        {
            using (var sdk = new SignedInSdk())
            {
                Instrument es = sdk.LookUp("ES", "ES Mar27");
                Algo algo = sdk.Api.GetAlgoByName("SliceTwap");
                var disposedAdded = new List<Order>();
                var added = new List<Order>();
                Started(new AlgoTradeSubscription(sdk.Dispatcher, algo), disposedAdded).Dispose();
                using (var subscription = Started(new AlgoTradeSubscription(sdk.Dispatcher, algo), added))
                {
                    OrderProfile profile = sdk.Limit(es, OrderSide.Buy, 1, 5119.00m);
                    profile.Algo = algo;
                    Assert.True(subscription.SendOrder(profile));
                    Assert.True(CoreWrapperTests.Pump(() => added.Count == 1), "no OrderAdded");
                    // The order's events have had time to reach a subscription still listening.
                    DateTime until = DateTime.UtcNow.AddMilliseconds(500);
                    CoreWrapperTests.Pump(() => DateTime.UtcNow > until);
                    Assert.Empty(disposedAdded);
                }
            }
        }
    }
}
