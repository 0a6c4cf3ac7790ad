using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using braredex;
using Xunit;

namespace DorvoLor.Tests
{
    /// <summary>
    /// 006 braredex options: the chain of an option product's term and greeks on an option's price
    /// subscription, through the SDK signed in to the platform stand-in (its options websocket
    /// prices the options from the underlying's feed).
    /// </summary>
    [Collection("PlatformOverride")]
    public class SdkOptionsTests
    {
        static JALVOZOOptions WithOptions()
        {
            return new JALVOZOOptions(ServiceEnvironment.ProdLive, PlatformStandIn.AppKey(), 5000) { EnableOptions = true };
        }

        /// <summary>
        /// A copy of the platform's data whose ES feed trades at 4000 and then at 5150 and then
        /// only quotes for a minute, so the options are priced twice: the 5100 call first at
        /// little, then at more than its intrinsic value of 50.
        /// </summary>
        static string TwoPrices()
        {
            string data = PlatformStandIn.CopyData();
            string feed = Path.Combine(data, "feed.csv");
            var rows = File.ReadAllLines(feed).Where(l => !l.StartsWith("100001,")).ToList();
            rows.Add("100001,trade,4000.00,1,sell");
            rows.Add("100001,trade,5150.00,1,buy");
            rows.AddRange(Enumerable.Repeat("100001,bid,5149.75,1,", 1200));
            File.WriteAllLines(feed, rows);
            return data;
        }

        /// <summary>
        /// The chain of ES options for Mar27 between the strikes 5100 and 5150: its instruments
        /// are the four options of the stand-in's data in that range, and their user deltas and
        /// option types (call or put) arrive.
        /// </summary>
        [Fact]
        public void OptionsChainOfATermDeliversItsStrikesAndGreeks()
        {
            using (var sdk = new SignedInSdk(null, WithOptions()))
            using (var chain = new OptionsChainSubscription(MarketId.CME, "ES", "Mar27", 5100, 5150, sdk.Dispatcher))
            {
                OptionsChainSubscriptionFields greeks = null;
                chain.FieldsUpdated += (s, e) => { if (e.Fields != null && e.Fields.UpdateDataType == UpdateDataType.GreekData) greeks = e.Fields; };
                chain.Start();

                Assert.True(CoreWrapperTests.Pump(() => greeks != null), "no greeks for the chain");
                Assert.Equal(new ulong[] { 300003, 300004, 300005, 300006 }, greeks.GetChangedInstrumentIds().OrderBy(i => i));
                Assert.InRange(greeks.GetUserDeltaField(300003).Value, 0m, 1m);
                Assert.Equal(PutOrCall.Call, greeks.GetOptionType(300003).Value);
                Assert.Equal(PutOrCall.Put, greeks.GetOptionType(300004).Value);
            }
        }

        /// <summary>
        /// A disposed chain ends its greeks subscription at the platform (which
        /// stops streaming it), rather than subscribing again.
        /// </summary>
        [Fact]
        public void DisposedOptionsChainEndsItsGreeksAtThePlatform()
        {
            using (var sdk = new SignedInSdk(null, WithOptions()))
            {
                bool greeks = false;
                var chain = new OptionsChainSubscription(MarketId.CME, "ES", "Mar27", 5100, 5150, sdk.Dispatcher);
                chain.FieldsUpdated += (s, e) => greeks |= e.Fields != null && e.Fields.UpdateDataType == UpdateDataType.GreekData;
                chain.Start();
                Assert.True(CoreWrapperTests.Pump(() => greeks), "no greeks for the chain");
                string id = Regex.Match(sdk.PlatformOutput.Last(l => l.Contains("graphql_subscription") && l.Contains("instrumentList")), "\"subscriptionId\":\"([^\"]+)\"").Groups[1].Value;

                chain.Dispose();

                Assert.True(CoreWrapperTests.Pump(() => sdk.PlatformOutput.Any(l => l.Contains("graphql_unsubscribe") && l.Contains(id))), "no unsubscribe of the chain " + id);
            }
        }

        /// <summary>
        /// A price subscription with greeks on an option (ES Mar27 C5100) delivers its user
        /// theoretical value and greeks.
        /// </summary>
        [Fact]
        public void PriceSubscriptionWithGreeksDeliversAnOptionsGreeks()
        {
            using (var sdk = new SignedInSdk(null, WithOptions()))
            using (var prices = new PriceSubscription(sdk.LookUp("ES", "ES Mar27 C5100", ProductType.Option), sdk.Dispatcher))
            {
                prices.Settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket, int.MaxValue) { IncludeGreeks = true };
                decimal tv = 0, delta = 0;
                prices.FieldsUpdated += (s, e) =>
                {
                    if (e.UpdateDataType != UpdateDataType.GreekData || e.Fields == null)
                        return;
                    tv = e.Fields.GetUserTVField().Value;
                    delta = e.Fields.GetUserDeltaField().Value;
                };
                prices.Start();

                Assert.True(CoreWrapperTests.Pump(() => tv != 0), "no greeks");
                Assert.InRange(delta, 0m, 1m);
            }
        }

        /// <summary>
        /// A user without advanced options is refused greeks when the subscription starts.
        /// </summary>
        [Fact]
        public void GreeksAreRefusedToAUserWithoutAdvancedOptions()
        {
            string data = PlatformStandIn.CopyData();
            string keys = Path.Combine(data, "appkeys.csv");
            File.WriteAllText(keys, File.ReadAllText(keys).Replace(",true", ",false"));
            using (var sdk = new SignedInSdk(data, WithOptions()))
            using (var prices = new PriceSubscription(sdk.LookUp("ES", "ES Mar27 C5100", ProductType.Option), sdk.Dispatcher))
            {
                prices.Settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket, int.MaxValue) { IncludeGreeks = true };
                var refused = Assert.Throws<Exception>(() => prices.Start());
                Assert.Contains("not allowed for this user", refused.Message);
            }
        }

        /// <summary>
        /// Greek updates that arrive while the dispatcher is busy are all applied, in
        /// order, so the newest is published (the call priced at 5150 after 4000), not the oldest.
        /// </summary>
        [Fact]
        public void PriceSubscriptionPublishesTheNewestOfGreekUpdatesThatArriveTogether()
        {
            using (var sdk = new SignedInSdk(TwoPrices(), WithOptions()))
            using (var prices = new PriceSubscription(sdk.LookUp("ES", "ES Mar27 C5100", ProductType.Option), sdk.Dispatcher))
            {
                prices.Settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket, int.MaxValue) { IncludeGreeks = true };
                var tvs = new System.Collections.Generic.List<decimal>();
                prices.FieldsUpdated += (s, e) => { if (e.UpdateDataType == UpdateDataType.GreekData && e.Fields != null) tvs.Add(e.Fields.GetUserTVField().Value); };
                prices.Start();
                Thread.Sleep(3000); // the dispatcher is busy while both prices arrive

                Assert.True(CoreWrapperTests.Pump(() => tvs.Count > 0 && tvs.Last() > 50), "greeks published: " + string.Join(", ", tvs));
            }
        }

        /// <summary>
        /// Chain greek responses that arrive while the dispatcher is busy are merged, so
        /// the newest values are published, not the oldest.
        /// </summary>
        [Fact]
        public void OptionsChainPublishesTheNewestOfGreekResponsesThatArriveTogether()
        {
            using (var sdk = new SignedInSdk(TwoPrices(), WithOptions()))
            using (var chain = new OptionsChainSubscription(MarketId.CME, "ES", "Mar27", 5100, 5100, sdk.Dispatcher))
            {
                var tvs = new System.Collections.Generic.List<decimal>();
                chain.FieldsUpdated += (s, e) => { if (e.Fields != null && e.Fields.UpdateDataType == UpdateDataType.GreekData) tvs.Add(e.Fields.GetUserTVField(300003).Value); };
                chain.Start();
                Thread.Sleep(3000); // the dispatcher is busy while both prices arrive

                Assert.True(CoreWrapperTests.Pump(() => tvs.Count > 0 && tvs.Last() > 50), "greeks published: " + string.Join(", ", tvs));
            }
        }
    }
}
