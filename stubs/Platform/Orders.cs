// Stand-in for the trading platform (not the product's code): the order engine. One engine serves
// the whole process, shared by every edge session (client SDKs and the server-mode core engine
// alike). It keeps the working orders of each instrument and the fills it made (each with its
// ExecutionReport JSON, account, market, instrument and time), answers order subscriptions, new,
// replace and cancel requests with execution reports (a hold, which it does not support, with an
// ErrorResponse), fills orders against the price feed as the sessions play it, and sends the
// estimated position in queue of each working order.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Channels;
using System.Threading.Tasks;

namespace Platform
{
    /// <summary>
    /// A working order: the request as sent (its fields are echoed in each report) and its state.
    /// </summary>
    class WorkingOrder
    {
        public JsonObject Request;
        public string OrderId;
        public ulong AccountId;
        public ulong InstrumentId;
        public int Side;
        public int OrdType;
        public decimal? Price;
        public decimal OrderQty;
        public decimal CumQty;
        public decimal Notional;

        public decimal Leaves { get { return OrderQty - CumQty; } }
        // Buy and BuyMinus buy; every other side sells.
        public bool Buy { get { return Side == 1 || Side == 3; } }
    }

    /// <summary>
    /// A fill the engine made, kept for the day with the ExecutionReport that reported it.
    /// </summary>
    class FillRecord
    {
        public JsonObject Report;
        public ulong AccountId;
        public int MarketId;
        public ulong InstrumentId;
        public DateTime Time;
    }

    class OrderEngine
    {
        // ExecType and OrdStatus numbers of the reports.
        const int ExecNew = 1, ExecCanceled = 3, ExecReplaced = 4, ExecRejected = 7, ExecTrade = 14;
        const int StatusNew = 1, StatusPartial = 2, StatusFilled = 3, StatusCanceled = 5, StatusRejected = 8;
        const int Market = 1, Limit = 2;
        const int SubscriptionOk = 1, SubscriptionInvalidId = 4, ActionStop = 2;

        static OrderEngine shared_;
        static readonly object sharedLock_ = new object();

        readonly PlatformData data_;
        readonly object lock_ = new object();
        readonly Dictionary<string, WorkingOrder> working_ = new Dictionary<string, WorkingOrder>();
        // Bids and asks of each instrument as the feed has set them: price to quantity.
        readonly Dictionary<ulong, SortedDictionary<decimal, decimal>[]> books_ = new Dictionary<ulong, SortedDictionary<decimal, decimal>[]>();
        readonly List<Listener> listeners_ = new List<Listener>();
        readonly Channel<Func<Task>> out_ = Channel.CreateUnbounded<Func<Task>>(new UnboundedChannelOptions { SingleReader = true });

        /// <summary>
        /// Every fill made since the stand-in started; lock Fills while reading it.
        /// </summary>
        public readonly List<FillRecord> Fills = new List<FillRecord>();

        /// <summary>
        /// An edge session with its user, the accounts whose orders it subscribed to (0: all the
        /// user's accounts), and whether it asked for positions in queue.
        /// </summary>
        class Listener
        {
            public object Session;
            public AppKeyRecord User;
            public Func<string, JsonObject, Task> Send;
            public HashSet<ulong> Accounts = new HashSet<ulong>();
            public bool Epiq;
            public Dictionary<string, decimal> EpiqSent = new Dictionary<string, decimal>();
        }

        public static OrderEngine Of(PlatformData data)
        {
            lock (sharedLock_)
                return shared_ ?? (shared_ = new OrderEngine(data));
        }

        OrderEngine(PlatformData data)
        {
            data_ = data;
            _ = Task.Run(Deliver);
        }

        public static bool Handles(string type)
        {
            return type == "OrderSubscriptionRequest" || type == "NewOrderSingle" || type == "ProtoOrder" ||
                   type == "OrderCancelReplaceRequest" || type == "OrderCancelRequest" || type == "EPIQSubscriptionRequest";
        }

        /// <summary>
        /// One order message of a logged-in session; send is the session's way to send a frame.
        /// </summary>
        public void OnMessage(object session, AppKeyRecord user, string type, JsonObject msg, Func<string, JsonObject, Task> send)
        {
            lock (lock_)
            try
            {
                var listener = listeners_.FirstOrDefault(l => l.Session == session);
                if (listener == null)
                    listeners_.Add(listener = new Listener { Session = session, User = user, Send = send });

                switch (type)
                {
                    case "OrderSubscriptionRequest":
                        Subscribe(listener, msg);
                        break;
                    case "EPIQSubscriptionRequest":
                        listener.Epiq = msg["action"] == null || (int)msg["action"] != ActionStop;
                        listener.EpiqSent.Clear();
                        Post(listener, "EPIQSubscriptionResponse", new JsonObject { ["request_id"] = (string)msg["request_id"], ["status"] = SubscriptionOk, ["account_id"] = (ulong?)msg["account_id"] ?? 0 });
                        SendEpiq();
                        break;
                    case "NewOrderSingle":
                        NewOrder(listener, msg);
                        break;
                    case "ProtoOrder":
                        NewOrder(listener, ProtoOrder.Read(Convert.FromBase64String((string)msg["data"])));
                        break;
                    case "OrderCancelReplaceRequest":
                    case "OrderCancelRequest":
                        ReplaceOrCancel(listener, msg, type == "OrderCancelRequest");
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("orders: " + type + " not taken: " + ex.Message);
            }
        }

        public void Unsubscribe(object session)
        {
            lock (lock_)
                listeners_.RemoveAll(l => l.Session == session);
        }

        /// <summary>
        /// A row of the price feed as a session plays it: the book takes its bid and ask rows, and
        /// working orders whose price it reaches are filled.
        /// </summary>
        public void OnFeed(FeedRow row)
        {
            lock (lock_)
            {
                if (row.Kind == "trade")
                {
                    decimal left = row.Quantity;
                    foreach (var o in Working(row.InstrumentId).Where(o => Reaches(o, row.Price)).ToList())
                    {
                        decimal qty = Math.Min(o.Leaves, left);
                        if (qty <= 0)
                            break;
                        Fill(o, o.Price ?? row.Price, qty);
                        left -= qty;
                    }
                }
                else if (row.Kind == "bid" || row.Kind == "ask")
                {
                    var levels = Book(row.InstrumentId)[row.Kind == "bid" ? 0 : 1];
                    if (row.Quantity == 0)
                        levels.Remove(row.Price);
                    else
                        levels[row.Price] = row.Quantity;
                    foreach (var o in Working(row.InstrumentId).ToList())
                        Match(o);
                }
                SendEpiq();
            }
        }

        void Subscribe(Listener listener, JsonObject msg)
        {
            ulong account = (ulong?)msg["account_id"] ?? 0;
            var response = new JsonObject { ["account_id"] = account };
            if (msg["request_id"] != null)
                response["request_id"] = (string)msg["request_id"];
            if (msg["action"] != null && (int)msg["action"] == ActionStop)
            {
                listener.Accounts.Remove(account);
                response["status"] = SubscriptionOk;
                Post(listener, "OrderSubscriptionResponse", response);
                return;
            }
            if (account != 0 && !Holds(listener.User, account))
            {
                response["status"] = SubscriptionInvalidId;
                Post(listener, "OrderSubscriptionResponse", response);
                return;
            }

            // The working orders of the accounts first, then the end of the download.
            listener.Accounts.Add(account);
            foreach (var o in working_.Values.Where(o => Covers(listener, o.AccountId)))
                Post(listener, "ExecutionReport", Report(o, ExecNew));
            foreach (var a in data_.Accounts.Where(a => (account == 0 || a.Id == account) && a.UserId == listener.User.UserId))
                Post(listener, "AccountPositions", Positions(a.Id));
            response["status"] = SubscriptionOk;
            response["is_synchronized"] = true;
            response["needs_reconcile"] = false;
            response["connection_stats"] = new JsonArray(data_.Markets.Select(m => (JsonNode)new JsonObject { ["market_id"] = m.Id, ["connection_id"] = m.Id, ["status"] = 1 }).ToArray());
            Post(listener, "OrderSubscriptionResponse", response);
        }

        /// <summary>
        /// The positions of an account: its start-of-day positions (the positions file, at their
        /// price as the settlement) with the day's fills of each instrument, and the lots still
        /// open (first in, first out: a fill closes the oldest opposite lots, its remainder opens
        /// one) with their average price.
        /// </summary>
        JsonObject Positions(ulong account)
        {
            List<FillRecord> fills;
            lock (Fills)
                fills = Fills.Where(f => f.AccountId == account).ToList();
            var sod = data_.Trading.Positions.Where(p => p.AccountId == account).ToList();
            var instruments = sod.Select(p => p.InstrumentId).Union(fills.Select(f => f.InstrumentId));
            var positions = instruments.Select(id =>
            {
                var p = sod.FirstOrDefault(s => s.InstrumentId == id);
                var mine = fills.Where(f => f.InstrumentId == id).ToList();
                // side 1 (Buy) and 3 (BuyMinus) buy; a fill's quantity and price are last_qty, last_px.
                var buys = mine.Where(f => (int?)f.Report["side"] is 1 or 3).ToList();
                var sells = mine.Except(buys).ToList();
                decimal buyQty = buys.Sum(f => (decimal)f.Report["last_qty"]), sellQty = sells.Sum(f => (decimal)f.Report["last_qty"]);
                decimal buyValue = buys.Sum(f => (decimal)f.Report["last_qty"] * (decimal)f.Report["last_px"]);
                decimal sellValue = sells.Sum(f => (decimal)f.Report["last_qty"] * (decimal)f.Report["last_px"]);
                var position = new JsonObject { ["instrument_id"] = id, ["buys"] = buyQty, ["sells"] = sellQty, ["revenue"] = sellValue - buyValue };
                if (buyQty > 0)
                    position["average_buy_price"] = buyValue / buyQty;
                if (sellQty > 0)
                    position["average_sell_price"] = sellValue / sellQty;
                if (p != null)
                {
                    position["sod"] = p.Quantity;
                    position["sod_price"] = p.Price;
                    position["sod_price_type"] = 1; // Settle
                }
                var lots = new List<decimal[]>();
                if (p != null && p.Quantity != 0)
                    lots.Add(new[] { p.Quantity, p.Price });
                foreach (var f in mine.OrderBy(f => f.Time))
                {
                    decimal q = buys.Contains(f) ? (decimal)f.Report["last_qty"] : -(decimal)f.Report["last_qty"];
                    while (q != 0 && lots.Count > 0 && Math.Sign(lots[0][0]) != Math.Sign(q))
                    {
                        decimal closed = Math.Min(Math.Abs(q), Math.Abs(lots[0][0])) * Math.Sign(q);
                        lots[0][0] += closed;
                        q -= closed;
                        if (lots[0][0] == 0)
                            lots.RemoveAt(0);
                    }
                    if (q != 0)
                        lots.Add(new[] { q, (decimal)f.Report["last_px"] });
                }
                if (lots.Count > 0)
                {
                    position["open_pos_data"] = new JsonArray(lots.Select(l => (JsonNode)new JsonObject { ["position"] = l[0], ["price"] = l[1] }).ToArray());
                    position["open_avg_price"] = lots.Sum(l => Math.Abs(l[0]) * l[1]) / lots.Sum(l => Math.Abs(l[0]));
                }
                return (JsonNode)position;
            }).ToArray();
            return new JsonObject { ["account_id"] = account, ["instrument_positions_no_children"] = new JsonArray(positions) };
        }

        void NewOrder(Listener listener, JsonObject nos)
        {
            var o = new WorkingOrder { Request = nos, OrderId = (string)nos["order_id"] };
            Take(o, nos);
            if (!Holds(listener.User, o.AccountId))
            {
                var reject = Report(o, ExecRejected);
                reject["ord_status"] = StatusRejected;
                reject["leaves_qty"] = 0;
                reject["ord_rej_reason"] = 8; // UnknownAccount
                reject["reject_source"] = 1;  // Risk
                reject["text"] = "Account " + o.AccountId + " is not one of the user's accounts.";
                Post(listener, "ExecutionReport", reject);
                return;
            }

            working_[o.OrderId] = o;
            Report(o, ExecNew, listener);
            Match(o);
            SendEpiq();
        }

        void ReplaceOrCancel(Listener listener, JsonObject msg, bool cancel)
        {
            string orderId = (string)msg["order_id"];
            if (orderId == null || !working_.TryGetValue(orderId, out var o) || !Holds(listener.User, o.AccountId))
            {
                var reject = new JsonObject
                {
                    ["order_id"] = orderId,
                    ["appl_id"] = (string)msg["appl_id"],
                    ["account_id"] = (ulong?)msg["account_id"],
                    ["instrument_id"] = (ulong?)msg["instrument_id"],
                    ["market_id"] = (int?)msg["market_id"],
                    ["side"] = (int?)msg["side"],
                    ["ord_status"] = StatusRejected, // an unknown order's status
                    ["cxl_rej_response_to"] = cancel ? 1 : 2,
                    ["cxl_rej_reason"] = 2, // UnknownOrder
                    ["text"] = "Unknown order",
                    ["transact_time"] = Now()
                };
                Post(listener, "OrderCancelReject", reject);
                return;
            }

            if (!cancel && msg["exec_inst"] != null)
            {
                // Holding (suspending) an order is not supported here.
                // The request is named with its message type, as "order.OrderCancelReplaceRequest".
                var request = "order.OrderCancelReplaceRequest " + msg.ToJsonString();
                Post(listener, "ErrorResponse", new JsonObject { ["status"] = 3, ["status_text"] = "exec_inst is not supported", ["request"] = request });
                return;
            }
            o.Request["appl_id"] = msg["appl_id"]?.DeepClone();
            if (cancel)
            {
                working_.Remove(orderId);
                var report = Report(o, ExecCanceled);
                report["ord_status"] = StatusCanceled;
                report["leaves_qty"] = 0;
                To(o, listener, "ExecutionReport", report);
                return;
            }

            foreach (var key in new[] { "price", "stop_px", "order_qty", "ord_type", "time_in_force" })
                if (msg[key] != null)
                    o.Request[key] = msg[key].DeepClone();
            Take(o, o.Request);
            Report(o, ExecReplaced, listener);
            Match(o);
            SendEpiq();
        }

        /// <summary>
        /// Fills the order against the best opposite price of its instrument's book while its
        /// price reaches it, each fill at most the quantity at that price.
        /// </summary>
        void Match(WorkingOrder o)
        {
            var opposite = Book(o.InstrumentId)[o.Buy ? 1 : 0];
            while (o.Leaves > 0 && opposite.Count > 0)
            {
                var best = o.Buy ? opposite.First() : opposite.Last();
                if (!Reaches(o, best.Key))
                    return;
                decimal qty = Math.Min(o.Leaves, best.Value);
                if (best.Value - qty <= 0)
                    opposite.Remove(best.Key);
                else
                    opposite[best.Key] = best.Value - qty;
                Fill(o, best.Key, qty);
            }
        }

        void Fill(WorkingOrder o, decimal price, decimal qty)
        {
            o.CumQty += qty;
            o.Notional += price * qty;
            if (o.Leaves <= 0)
                working_.Remove(o.OrderId);

            var report = Report(o, ExecTrade);
            report["ord_status"] = o.Leaves <= 0 ? StatusFilled : StatusPartial;
            report["last_px"] = price;
            report["last_qty"] = qty;
            report["avg_px"] = o.Notional / o.CumQty;
            report["exec_id"] = Guid.NewGuid().ToString();
            report["unique_exec_id"] = Guid.NewGuid().ToString();
            lock (Fills)
                Fills.Add(new FillRecord { Report = (JsonObject)report.DeepClone(), AccountId = o.AccountId, MarketId = Instrument(o.InstrumentId)?.MarketId ?? 0, InstrumentId = o.InstrumentId, Time = DateTime.UtcNow });
            To(o, null, "ExecutionReport", report);
        }

        void Report(WorkingOrder o, int execType, Listener sender)
        {
            To(o, sender, "ExecutionReport", Report(o, execType));
        }

        /// <summary>
        /// The order's request with its state: the fields every report carries.
        /// </summary>
        JsonObject Report(WorkingOrder o, int execType)
        {
            var r = (JsonObject)o.Request.DeepClone();
            r["exec_id"] = Guid.NewGuid().ToString();
            r["exec_type"] = execType;
            r["ord_status"] = o.CumQty > 0 ? StatusPartial : StatusNew;
            r["market_id"] = Instrument(o.InstrumentId)?.MarketId ?? (int?)o.Request["market_id"];
            r["order_qty"] = o.OrderQty;
            r["leaves_qty"] = o.Leaves;
            r["cum_qty"] = o.CumQty;
            r["transact_time"] = Now();
            return r;
        }

        /// <summary>
        /// Sends to every session subscribed to the order's account, and to the sender.
        /// </summary>
        void To(WorkingOrder o, Listener sender, string type, JsonObject body)
        {
            foreach (var l in listeners_.Where(l => l == sender || Covers(l, o.AccountId)))
                Post(l, type, body);
        }

        /// <summary>
        /// The quantity ahead of each working order (the book's quantity at its price on its
        /// side) to the sessions that asked for it, when it changed.
        /// </summary>
        void SendEpiq()
        {
            foreach (var l in listeners_.Where(l => l.Epiq))
            {
                foreach (var o in working_.Values.Where(o => o.Price != null && Holds(l.User, o.AccountId)))
                {
                    Book(o.InstrumentId)[o.Buy ? 0 : 1].TryGetValue(o.Price.Value, out decimal ahead);
                    if (l.EpiqSent.TryGetValue(o.OrderId, out decimal sent) && sent == ahead)
                        continue;
                    l.EpiqSent[o.OrderId] = ahead;
                    Post(l, "Epiq", new JsonObject { ["order_id"] = o.OrderId, ["epiq"] = ahead });
                }
            }
        }

        static void Take(WorkingOrder o, JsonObject r)
        {
            o.AccountId = (ulong?)r["account_id"] ?? 0;
            o.InstrumentId = (ulong?)r["instrument_id"] ?? 0;
            o.Side = (int?)r["side"] ?? 0;
            o.OrdType = (int?)r["ord_type"] ?? Limit;
            o.Price = (decimal?)r["price"];
            o.OrderQty = (decimal?)r["order_qty"] ?? 0;
        }

        static bool Reaches(WorkingOrder o, decimal price)
        {
            if (o.OrdType == Market)
                return true;
            return o.OrdType == Limit && o.Price != null && (o.Buy ? price <= o.Price : price >= o.Price);
        }

        IEnumerable<WorkingOrder> Working(ulong instrumentId)
        {
            return working_.Values.Where(o => o.InstrumentId == instrumentId);
        }

        SortedDictionary<decimal, decimal>[] Book(ulong instrumentId)
        {
            if (!books_.TryGetValue(instrumentId, out var book))
                books_[instrumentId] = book = new[] { new SortedDictionary<decimal, decimal>(Comparer<decimal>.Create((a, b) => b.CompareTo(a))), new SortedDictionary<decimal, decimal>() };
            return book;
        }

        InstrumentRecord Instrument(ulong id)
        {
            return data_.Instruments.FirstOrDefault(i => i.Id == id);
        }

        bool Holds(AppKeyRecord user, ulong account)
        {
            return data_.Accounts.Any(a => a.Id == account && a.UserId == user.UserId);
        }

        bool Covers(Listener l, ulong account)
        {
            return (l.Accounts.Contains(0) || l.Accounts.Contains(account)) && Holds(l.User, account);
        }

        void Post(Listener l, string type, JsonObject body)
        {
            var copy = (JsonObject)body.DeepClone();
            out_.Writer.TryWrite(() => l.Send(type, copy));
        }

        /// <summary>
        /// Sends the queued frames one at a time, in the order the engine made them.
        /// </summary>
        async Task Deliver()
        {
            await foreach (var send in out_.Reader.ReadAllAsync())
            {
                try
                {
                    await send();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("orders: " + ex.Message);
                }
            }
        }

        static ulong Now()
        {
            return (ulong)(DateTime.UtcNow - DateTime.UnixEpoch).Ticks * 100UL;
        }
    }
}
