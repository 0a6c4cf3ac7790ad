using System;
using System.Collections.Generic;
using System.Linq;
using braredex;
using Xunit;

namespace DorvoLor.Tests
{
    /// <summary>
    /// 006 braredex orders: a caller's trade subscription on ES Mar27 against the platform
    /// stand-in's order engine, new orders built with OrderProfile, and the order events it gets.
    /// </summary>
    [Collection("PlatformOverride")]
    public class SdkOrderTests
    {
        /// <summary>
        /// A started trade subscription (of the instrument, or of all orders) with the events it
        /// raised, in order, and the last order each event carried.
        /// </summary>
        sealed class Book : IDisposable
        {
            internal readonly TradeSubscription Subscription;
            internal readonly List<string> Events = new List<string>();
            internal readonly Instrument Instrument;
            internal Order Last;
            readonly SignedInSdk sdk_;

            internal Book(SignedInSdk sdk, Instrument instrument, bool allInstruments = false)
            {
                Instrument = instrument;
                sdk_ = sdk;
                Subscription = allInstruments ? new TradeSubscription(sdk.Dispatcher) : new InstrumentTradeSubscription(sdk.Dispatcher, instrument);
                Subscription.OrderBookDownload += (s, e) => Events.Add("download");
                Subscription.OrderAdded += (s, e) => { Events.Add("added"); Last = e.Order; };
                Subscription.OrderUpdated += (s, e) => { Events.Add("updated"); Last = e.NewOrder; };
                Subscription.OrderFilled += (s, e) => { Events.Add("filled " + e.FillType); Last = e.NewOrder; };
                Subscription.OrderDeleted += (s, e) => { Events.Add("deleted"); Last = e.DeletedUpdate; };
                Subscription.OrderRejected += (s, e) => { Events.Add("rejected"); Last = e.Order; };
                Subscription.OrderTimeout += (s, e) => Events.Add("timeout");
                Subscription.Start();
                Assert.True(CoreWrapperTests.Pump(() => Events.Contains("download")), "no order book download");
            }

            /// <summary>
            /// A day limit order of the default account.
            /// </summary>
            internal OrderProfile Limit(OrderSide side, decimal qty, decimal price)
            {
                return sdk_.Limit(Instrument, side, qty, price);
            }

            /// <summary>
            /// Sends the profile and waits for the event; false when it does not come.
            /// </summary>
            internal bool Send(OrderProfile profile, string awaited)
            {
                int seen = Events.Count(e => e == awaited);
                Assert.True(Subscription.SendOrder(profile));
                return CoreWrapperTests.Pump(() => Events.Count(e => e == awaited) > seen);
            }

            public void Dispose()
            {
                Subscription.Dispose();
            }
        }

        /// <summary>
        /// An order of an account the user does not hold is rejected. A buy limit below the market
        /// rests (OrderAdded, working 2), is changed in price and quantity (OrderUpdated) and
        /// cancelled (OrderDeleted); a second cancel of it, which the platform no longer knows,
        /// comes back rejected.
        /// </summary>
        [Fact]
        public void OrderPlacedChangedAndCancelled()
        {
            using (var sdk = new SignedInSdk())
            using (var book = new Book(sdk, sdk.LookUp("ES", "ES Mar27")))
            {
                OrderProfile noAccount = book.Limit(OrderSide.Buy, 2, 5119.00m);
                noAccount.Account = Account.Empty;
                Assert.True(book.Send(noAccount, "rejected"));
                Assert.Equal(OrdStatus.Rejected, book.Last.OrdStatus);

                Assert.True(book.Send(book.Limit(OrderSide.Buy, 2, 5119.00m), "added"));
                Assert.Equal(OrdStatus.New, book.Last.OrdStatus);
                Assert.Equal(2m, book.Last.WorkingQuantity.ToDecimal());

                OrderProfile change = book.Last.GetOrderProfile();
                change.LimitPrice = Price.FromDecimal(book.Instrument, 5118.75m);
                change.OrderQuantity = Quantity.FromDecimal(book.Instrument, 3);
                Assert.True(book.Send(change, "updated"));
                Assert.Equal(5118.75m, book.Last.LimitPrice.ToDecimal());
                Assert.Equal(3m, book.Last.OrderQuantity.ToDecimal());

                Order working = book.Last;
                OrderProfile cancel = working.GetOrderProfile();
                cancel.Action = OrderAction.Delete;
                Assert.True(book.Send(cancel, "deleted"));
                Assert.Equal(OrdStatus.Canceled, book.Last.OrdStatus);

                OrderProfile again = working.GetOrderProfile();
                again.Action = OrderAction.Delete;
                Assert.True(book.Send(again, "rejected"));
                Assert.DoesNotContain("timeout", book.Events);
            }
        }

        /// <summary>
        /// With ES's prices played through once (its session rows too): a buy limit below the
        /// market rests, and one at the best ask (5120.25) fills at once at the ask's price.
        /// </summary>
        [Fact]
        public void OrderReachingThePlayedPriceIsFilled()
        {
            using (var sdk = new SignedInSdk())
            {
                Instrument es = sdk.LookUp("ES", "ES Mar27");
                using (var prices = sdk.Prices(es))
                using (var book = new Book(sdk, es))
                {
                    // The stand-in plays ES's 18 rows one each 50 ms.
                    DateTime until = DateTime.UtcNow.AddSeconds(1);
                    CoreWrapperTests.Pump(() => DateTime.UtcNow > until);

                    Assert.True(book.Send(book.Limit(OrderSide.Buy, 1, 5119.00m), "added"));
                    Assert.True(book.Send(book.Limit(OrderSide.Buy, 1, 5120.25m), "filled Full"));
                    Assert.Equal(5120.25m, book.Last.AverageFillPrice.ToDecimal());
                    Assert.Equal(1, book.Events.Count(e => e == "filled Full"));
                    Assert.DoesNotContain("timeout", book.Events);
                }
            }
        }

        /// <summary>
        /// Server mode (core_service through the core engine): the same order placed, changed,
        /// filled when changed to the ask, and a cancel of the filled order rejected.
        /// </summary>
        [Fact]
        public void OrdersInServerMode()
        {
            string data = ServerModeData.WithServerKey();
            try
            {
                using (var sdk = new SignedInSdk(data, ServerModeData.ServerOptions()))
                {
                    Instrument es = sdk.LookUp("ES", "ES Mar27");
                    using (var prices = sdk.Prices(es))
                    using (var book = new Book(sdk, es))
                    {
                        Assert.True(book.Send(book.Limit(OrderSide.Buy, 2, 5119.00m), "added"));
                        Order working = book.Last;

                        OrderProfile change = working.GetOrderProfile();
                        change.LimitPrice = Price.FromDecimal(es, 5118.75m);
                        Assert.True(book.Send(change, "updated"));
                        Assert.Equal(5118.75m, book.Last.LimitPrice.ToDecimal());

                        change = book.Last.GetOrderProfile();
                        change.LimitPrice = Price.FromDecimal(es, 5120.25m);
                        Assert.True(book.Send(change, "filled Full"));

                        OrderProfile cancel = working.GetOrderProfile();
                        cancel.Action = OrderAction.Delete;
                        Assert.True(book.Send(cancel, "rejected"));
                    }
                }
            }
            finally
            {
                System.IO.Directory.Delete(data, true);
            }
        }

        /// <summary>
        /// A change the platform does not answer (its process stopped) times out after the
        /// OrderTimeoutSeconds the caller set (10 s), not at the next 5-second check.
        /// </summary>
        [Fact]
        public void UnansweredChangeTimesOutAfterTheSetTimeout()
        {
            var options = new JALVOZOOptions(ServiceEnvironment.ProdLive, PlatformStandIn.AppKey(), 5000) { OrderTimeoutSeconds = 10 };
            using (var sdk = new SignedInSdk(null, options))
            using (var book = new Book(sdk, sdk.LookUp("ES", "ES Mar27")))
            {
                Assert.True(book.Send(book.Limit(OrderSide.Buy, 1, 5119.00m), "added"));
                OrderProfile change = book.Last.GetOrderProfile();
                change.LimitPrice = Price.FromDecimal(book.Instrument, 5118.75m);
                Signal("STOP", sdk.Platform.Id);
                try
                {
                    DateTime sent = DateTime.UtcNow;
                    Assert.True(book.Send(change, "timeout"), "no OrderTimeout");
                    Assert.True(DateTime.UtcNow - sent >= TimeSpan.FromSeconds(10), "timed out after " + (DateTime.UtcNow - sent));
                }
                finally
                {
                    Signal("CONT", sdk.Platform.Id);
                }
            }
        }

        // The rules and error paths that these jobs rest on, by class.

        /// <summary>
        /// Order: a hold the platform answers with an ErrorResponse is rejected, and the working
        /// order the caller holds stays New (the rejected copy no longer shares its report).
        /// </summary>
        [Fact]
        public void ErrorResponseLeavesTheWorkingOrderAsItWas()
        {
            using (var sdk = new SignedInSdk())
            using (var book = new Book(sdk, sdk.LookUp("ES", "ES Mar27")))
            {
                Assert.True(book.Send(book.Limit(OrderSide.Buy, 1, 5119.00m), "added"));
                Order working = book.Last;
                OrderProfile hold = working.GetOrderProfile();
                hold.Action = OrderAction.Hold;
                Assert.True(book.Send(hold, "rejected"));
                Assert.Equal(OrdStatus.Rejected, book.Last.OrdStatus);
                Assert.Equal(OrdStatus.New, working.OrdStatus);
            }
        }

        /// <summary>
        /// TradeSubscription: a cancel through REST raises AfterSendOrder like any other send.
        /// </summary>
        [Fact]
        public void CancelViaRestRaisesAfterSendOrder()
        {
            using (var sdk = new SignedInSdk())
            using (var book = new Book(sdk, sdk.LookUp("ES", "ES Mar27")))
            {
                Assert.True(book.Send(book.Limit(OrderSide.Buy, 1, 5119.00m), "added"));
                bool after = false;
                sdk.Api.AfterSendOrder += (s, e) => after = true;
                OrderProfile cancel = book.Last.GetOrderProfile();
                cancel.Action = OrderAction.Delete;
                book.Subscription.CancelOrderViaREST(cancel);
                Assert.True(CoreWrapperTests.Pump(() => after), "no AfterSendOrder");
            }
        }

        /// <summary>
        /// TradeSubscription: a refused SetFilter (no filter to clear, on a subscription of all
        /// orders) leaves the book as it is: its working order is not added again.
        /// </summary>
        [Fact]
        public void RefusedSetFilterKeepsTheBook()
        {
            using (var sdk = new SignedInSdk())
            using (var book = new Book(sdk, sdk.LookUp("ES", "ES Mar27"), true))
            {
                Assert.True(book.Send(book.Limit(OrderSide.Buy, 1, 5119.00m), "added"));
                Assert.False(book.Subscription.SetFilter(null));
                Assert.True(book.Send(book.Limit(OrderSide.Buy, 1, 5118.75m), "added"));
                Assert.Equal(2, book.Events.Count(e => e == "added"));
            }
        }

        static void Signal(string signal, int pid)
        {
            System.Diagnostics.Process.Start("kill", "-" + signal + " " + pid).WaitForExit();
        }
    }
}
