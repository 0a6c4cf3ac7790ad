using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using braredex;
using Xunit;

namespace DorvoLor.Tests
{
    /// <summary>
    /// 006 braredex, product and market data against the platform stand-in: instrument catalogs,
    /// followed lookups, session prices, currency rates and requests for quote.
    /// </summary>
    [Collection("PlatformOverride")]
    public class SdkDataTests
    {
        /// <summary>
        /// A catalog of ES lists its instruments; a catalog of a product the platform does not
        /// know reports the failure instead of an empty list.
        /// </summary>
        [Fact]
        public void InstrumentCatalogListsTheInstrumentsOfAProduct()
        {
            using (var sdk = new SignedInSdk())
            using (var es = new InstrumentCatalogSubscription(MarketId.CME, ProductType.Future, "ES", sdk.Dispatcher))
            using (var unknown = new InstrumentCatalogSubscription(MarketId.CME, ProductType.Future, "ZZ", sdk.Dispatcher))
            {
                InstrumentCatalogEventArgs found = null, failed = null;
                es.OnData += (s, e) => found = e;
                unknown.OnData += (s, e) => failed = e;
                es.Start();
                unknown.Start();
                Assert.True(CoreWrapperTests.Pump(() => found != null && failed != null), "no catalog data");

                Assert.Equal(ProductDataEvent.Found, found.Event);
                Assert.Equal(new[] { "ES Mar27" }, es.Instruments.Select(i => i.Name).ToArray());
                Assert.Equal("ES", es.Product.Name);
                Assert.NotEqual(ProductDataEvent.Found, failed.Event);
                Assert.NotEmpty(failed.Message);
            }
        }

        /// <summary>
        /// A started lookup follows its instrument: the SDK asks the platform for the instrument
        /// topic of its product.
        /// </summary>
        [Fact]
        public void FollowedLookupAsksTheInstrumentTopicOfItsProduct()
        {
            using (var sdk = new SignedInSdk())
            {
                sdk.LookUp("ES", "ES Mar27");
                string request = null;
                Assert.True(CoreWrapperTests.Pump(() => (request = sdk.PlatformOutput.FirstOrDefault(l => l.Contains("TTNotifySubscriptionRequest") && l.Contains("\"pds.native.7.2001.instr\""))) != null),
                            "the instrument topic was not asked for");
                string requestId = Regex.Match(request, "\"request_id\":\"([^\"]+)\"").Groups[1].Value;
                Assert.True(CoreWrapperTests.Pump(() => sdk.PlatformOutput.Any(l => l.Contains("TTNotifySubscriptionResponse") && l.Contains(requestId) && l.Contains("\"status\":1"))),
                            "the topic was not acknowledged");
            }
        }

        /// <summary>
        /// A trade data subscription shows the session values of the feed (open, close,
        /// settlement, open interest, indicative) and reads its empty book without throwing; a
        /// detailed depth subscription shows implied prices and the orders of a level.
        /// </summary>
        [Fact]
        public void PriceSubscriptionShowsTheSessionPrices()
        {
            using (var sdk = new SignedInSdk())
            {
                var es = sdk.LookUp("ES", "ES Mar27");
                var session = new Dictionary<string, string>();
                Exception bookError = null;
                using (var trade = new PriceSubscription(es, sdk.Dispatcher) { Settings = new PriceSubscriptionSettings(PriceSubscriptionType.TradeData) })
                using (var detailed = new PriceSubscription(es, sdk.Dispatcher) { Settings = new PriceSubscriptionSettings(PriceSubscriptionType.DetailedDepth, int.MaxValue) })
                {
                    trade.FieldsUpdated += (s, e) =>
                    {
                        try
                        {
                            e.Fields.GetBestBidPriceField(0);
                        }
                        catch (Exception x)
                        {
                            bookError = x;
                        }
                        var f = e.Fields;
                        foreach (var field in new Field[] { f.GetOpenPriceField(), f.GetClosePriceField(), f.GetSettlementPriceField(), f.GetOpenInterestField(),
                                                            f.GetIndicativePriceField(), f.GetIndicativeQuantityField(), f.GetIndicativeBidPriceField(),
                                                            f.GetIndicativeAskPriceField(), f.GetIndicativeSettlPrcField() })
                            if (field.HasValidValue)
                                session[field.FieldId.ToString()] = field.FormattedValue;
                    };
                    string implied = null, orders = null;
                    detailed.FieldsUpdated += (s, e) =>
                    {
                        if (e.Fields.GetImpliedBidPriceField(0).HasValidValue)
                            implied = e.Fields.GetImpliedBidPriceField(0).FormattedValue;
                        if (e.Fields.GetBidDetailedDepthQuantityField(0, 2).HasValidValue)
                            orders = e.Fields.GetBidDetailedDepthQuantityField(0, 0).FormattedValue + " " + e.Fields.GetBidDetailedDepthQuantityField(0, 2).FormattedValue;
                    };
                    trade.Start();
                    detailed.Start();

                    Assert.True(CoreWrapperTests.Pump(() => session.Count == 9 && implied != null && orders != null),
                                "session " + string.Join(", ", session.Select(p => p.Key + "=" + p.Value)) + " implied " + implied + " orders " + orders);
                    Assert.Null(bookError);
                    Assert.Equal("5118.50", session[FieldId.OpenPrice.ToString()]);
                    Assert.Equal("5117.75", session[FieldId.ClosePrice.ToString()]);
                    Assert.Equal("5117.50", session[FieldId.SettlementPrice.ToString()]);
                    Assert.Equal("2150000", session[FieldId.OpenInterst.ToString()]);
                    Assert.Equal("5120.25", session[FieldId.IndicativePrice.ToString()]);
                    Assert.Equal("40", session[FieldId.IndicativeQuantity.ToString()]);
                    Assert.Equal("5120.00", implied);
                    Assert.Equal("5 2", orders);
                }
            }
        }

        /// <summary>
        /// An instrument in USD converts to EUR at the platform's rate; a code the platform lists
        /// no rate for gives long.MinValue, the SDK's "no rate", not 0.
        /// </summary>
        [Fact]
        public void CurrencyRateOfAListedCodeAndNoneOfAnUnlistedOne()
        {
            using (var sdk = new SignedInSdk())
            {
                var es = sdk.LookUp("ES", "ES Mar27");
                Assert.Equal(0.9215m, es.InstrumentDetails.GetCurrencyConversionRate("EUR"));
                Assert.Equal(long.MinValue, es.InstrumentDetails.GetCurrencyConversionRate("JPY"));
            }
        }

        /// <summary>
        /// A request for quote subscription of ES is confirmed and then gets the platform's
        /// requests for quote of ES, each resolved to its instrument through its security id.
        /// </summary>
        [Fact]
        public void RequestForQuoteArrivesForASubscribedProduct()
        {
            using (var sdk = new SignedInSdk())
            {
                var es = sdk.LookUp("ES", "ES Mar27");
                var quotes = new List<RequestForQuoteData>();
                var statuses = new List<SubscriptionStatus>();
                using (var rfq = new RequestForQuoteSubscription(es.Product, sdk.Dispatcher))
                {
                    rfq.Update += (s, e) => { statuses.Add(e.SubscriptionStatus); quotes.AddRange(e.Data); };
                    rfq.Start();
                    Assert.True(CoreWrapperTests.Pump(() => quotes.Count >= 2), "quotes: " + quotes.Count + " statuses: " + string.Join(",", statuses));
                    Assert.Equal(SubscriptionStatus.Ok, statuses[0]);
                    Assert.Equal("ES Mar27", quotes[0].Instrument.Name);
                    Assert.Equal(RFQOrderSide.Buy, quotes[0].Side);
                    Assert.Equal(RFQQuoteType.Tradable, quotes[0].QuoteType);
                    Assert.Equal(5120.25m, quotes[0].Price.ToDecimal());
                    Assert.Equal(25m, quotes[0].Quantity.ToDecimal());
                    Assert.Equal(RFQOrderSide.Sell, quotes[1].Side);
                }
            }
        }

        /// <summary>
        /// A subscription the platform fails (UnknownFail, here for the synthetic Autospreader product it does not
        /// hold) reaches the handlers with the status and an error.
        /// </summary>
        [Fact]
        public void RequestForQuoteFailureReachesTheHandlers()
        {
            using (var sdk = new SignedInSdk())
            using (var rfq = new RequestForQuoteSubscription(Product.Autospreader, sdk.Dispatcher))
            {
                RequestForQuoteEventArgs update = null;
                rfq.Update += (s, e) => update = e;
                rfq.Start();
                Assert.True(CoreWrapperTests.Pump(() => update != null), "no event for the failed subscription");
                Assert.Equal(SubscriptionStatus.UnknownFail, update.SubscriptionStatus);
                Assert.NotNull(update.Error);
            }
        }

        /// <summary>
        /// The first reload value a signed-in user gives a new spread turns its reload
        /// flag on.
        /// </summary>
        [Fact]
        public void FirstReloadValueSetsTheSpreadReloadFlag()
        {
            using (new SignedInSdk())
            {
                var spread = new SpreadDetails("ES calendar") { DefaultReloadQty = 5 };
                Assert.True(spread.ReloadFlag);
                Assert.Equal(5, spread.DefaultReloadQty);
            }
        }

        /// <summary>
        /// A copy of a spread keeps its business rules; a spread on a user tick size with neither
        /// half given fails validation with the override tick code instead of throwing.
        /// </summary>
        [Fact]
        public void SpreadCopyKeepsItsRulesAndAnEmptyUserTickIsRefused()
        {
            using (var sdk = new SignedInSdk())
            {
                var spread = new SpreadDetails("ES-NQ");
                spread.AppendLeg(new SpreadLegDetails(sdk.LookUp("ES", "ES Mar27")) { ActiveQuoting = true });
                spread.AppendLeg(new SpreadLegDetails(sdk.LookUp("NQ", "NQ Mar27"), -1, -1));
                spread.AppendRule(new SpreadRule(new braredex.messages.pds.SyntheticRuleRecord { id = 1, versionid = 1, name = "Hedge" }));
                Assert.Equal(1, spread.Clone().RuleCount());

                spread.UsingUserDefinedTickSize = true;
                Assert.Equal(ASReturnCodes.InvalideOverrideTickSize, spread.BuildUploadMsgAndValidate());
            }
        }

        /// <summary>
        /// An order tag defaults profile is found by its name and its company.
        /// </summary>
        [Fact]
        public void OrderTagDefaultsAreFoundByNameAndCompany()
        {
            using (var sdk = new SignedInSdk())
            {
                Assert.Equal(4002UL, sdk.Api.UserManager.GetOrderTagDefaultsByNameAndCompany("Give-Up Desk", 3002).Id);
            }
        }
    }
}
