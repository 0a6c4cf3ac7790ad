// Example: the SDK signs in, looks up ES Mar27 and subscribes to its prices, then sends a buy
// limit order, changes it, cancels it and sends one that fills, printing the events.
// Run against the platform stand-in: PlatformOverride=<port> mono SdkExample.exe <app key secret>
using System;
using braredex;

namespace SdkExample
{
    static class Program
    {
        /// <summary>
        /// Every callback below runs on this dispatcher; Main keeps it running until one of the
        /// shutdown paths begins its shutdown.
        /// </summary>
        static WorkerDispatcher dispatcher_;
        /// <summary>
        /// Set only when creation succeeds; Send reads its default account, so no order can be
        /// built before this is set.
        /// </summary>
        static JALVOZO api_;
        static Instrument es_;
        static PriceSubscription prices_;
        /// <summary>
        /// Stays null until both best bid and best ask are valid; OnPrices uses that null so order
        /// handling is set up once.
        /// </summary>
        static InstrumentTradeSubscription orders_;
        /// <summary>
        /// Key of the first order sent, so OrderAdded changes only that order and not the later one
        /// that fills.
        /// </summary>
        static string first_;

        static void Main(string[] args)
        {
            using (dispatcher_ = Dispatcher.AttachWorkerDispatcher())
            {
                // Creation is queued onto the dispatcher, so its callback runs on the dispatcher
                // once Run below starts.
                dispatcher_.DispatchAction(() =>
                    JALVOZO.CreateJALVOZO(dispatcher_, new JALVOZOOptions(ServiceEnvironment.ProdLive, args[0], 5000), (api, error) =>
                    {
                        // On failure, shutdown is still requested, and the dispatcher stops only
                        // when shutdown completes, which lets Run in Main return.
                        if (error != null)
                        {
                            Console.WriteLine("not created: " + error.Message);
                            JALVOZO.ShutdownCompleted += (o, x) => dispatcher_.BeginInvokeShutdown();
                            JALVOZO.Shutdown();
                            return;
                        }
                        api_ = api;
                        api.JALVOZOStatusUpdate += (s, e) => { Console.WriteLine("status: " + e); if (e.IsReady) LookUp(); };
                        api.Start();
                    }, null));
                // Blocks here until BeginInvokeShutdown is called from a ShutdownCompleted
                // handler.
                dispatcher_.Run();
            }
        }

        static void LookUp()
        {
            var lookup = new InstrumentLookupSubscription(dispatcher_, new InstrumentKey(MarketId.CME, ProductType.Future, "ES", "ES Mar27"));
            lookup.OnData += (s, e) =>
            {
                es_ = e.InstrumentLookup.Instrument;
                Console.WriteLine("instrument: " + es_);
                // Inside market only, which is all OnPrices reads: the best bid and ask fields.
                prices_ = new PriceSubscription(es_, dispatcher_) { Settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket) };
                prices_.FieldsUpdated += OnPrices;
                prices_.Start();
            };
            lookup.Start();
        }

        static void OnPrices(object sender, FieldsUpdatedEventArgs e)
        {
            var bid = e.Fields.GetBestBidPriceField();
            var ask = e.Fields.GetBestAskPriceField();
            Console.WriteLine("prices: bid " + bid.FormattedValue + " ask " + ask.FormattedValue);
            // Once orders_ is set, later price updates are only printed.
            if (orders_ != null || !bid.HasValidValue || !ask.HasValidValue)
                return;

            // Orders once the market is there (the last one fills against its ask).
            orders_ = new InstrumentTradeSubscription(dispatcher_, es_);
            // The first order waits for the order book download: a buy of 2 at 5119.00.
            orders_.OrderBookDownload += (s, a) => { Console.WriteLine("order book: " + a.Orders.Count + " orders"); first_ = Send(OrderSide.Buy, 2, 5119.00m); };
            orders_.OrderAdded += (s, a) =>
            {
                Console.WriteLine("added: " + a.Order);
                // Moves the first order's limit from 5119.00 to 5118.75; that change raises
                // OrderUpdated.
                if (a.Order.SiteOrderKey == first_)
                    Change(a.Order, p => p.LimitPrice = Price.FromDecimal(es_, 5118.75m));
            };
            // Each update sends a delete for the updated order, and the deletion then sends a buy
            // of 1 at 5120.25.
            orders_.OrderUpdated += (s, a) => { Console.WriteLine("updated: " + a.NewOrder); Change(a.NewOrder, p => p.Action = OrderAction.Delete); };
            orders_.OrderDeleted += (s, a) => { Console.WriteLine("deleted: " + a.DeletedUpdate); Send(OrderSide.Buy, 1, 5120.25m); };
            orders_.OrderFilled += (s, a) =>
            {
                Console.WriteLine("filled: " + a.Fill.Quantity + " @ " + a.Fill.MatchPrice + " " + a.FillType);
                // The handler is attached before Shutdown so the dispatcher stops only after
                // shutdown completes.
                JALVOZO.ShutdownCompleted += (o, x) => dispatcher_.BeginInvokeShutdown();
                prices_.Dispose();
                orders_.Dispose();
                JALVOZO.Shutdown();
            };
            orders_.OrderRejected += (s, a) => Console.WriteLine("rejected: " + a.Message);
            orders_.Start();
        }

        static string Send(OrderSide side, decimal qty, decimal price)
        {
            var profile = new OrderProfile(es_)
            {
                Account = api_.DefaultAccount,
                Side = side,
                OrderType = OrderType.Limit,
                TimeInForce = TimeInForce.Day,
                OrderQuantity = Quantity.FromDecimal(es_, qty),
                LimitPrice = Price.FromDecimal(es_, price)
            };
            orders_.SendOrder(profile);
            // The key is read from the profile after SendOrder, and it is matched against the
            // added order's key.
            return profile.SiteOrderKey;
        }

        static void Change(Order order, Action<OrderProfile> change)
        {
            // Modifies a profile taken from the existing order and sends it back, so a price
            // change or a delete acts on that order.
            OrderProfile profile = order.GetOrderProfile();
            change(profile);
            orders_.SendOrder(profile);
        }
    }
}
