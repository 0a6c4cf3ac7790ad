// Stand-in for the trading platform (not the product's code): one edge websocket session
// (subprotocol "json-1", frames {"TypeName":{...}}). It logs the user in with a token the REST
// side issued, sends heartbeats, and answers price subscriptions with a PriceSnap and then a
// PriceUpdate for each row of the feed file for that instrument (quotes as depth changes, trades
// as trade data and time and sales), played again from the top when the rows run out. Requests
// for quote of a product are answered with an RFQSubscriptionResponse and then a RequestForQuote
// for each row of the quote request file whose instrument is of that product. Order messages go
// to the order engine the whole process shares (Orders.cs), and so does each played row.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;

namespace Platform
{
    class EdgeSession : WebSocketSession
    {
        const int SubscriptionOk = 1;
        const int SubscriptionInvalidId = 4;
        const int SubscriptionUnknownFail = 8;
        const int KillSuccess = 1;
        const int KillConnectionNotFound = 5;
        const int ActionStop = 2;
        const int LoggedIn = 1;
        const int NotLoggedIn = 2;

        readonly Dictionary<ulong, CancellationTokenSource> feeds_ = new Dictionary<ulong, CancellationTokenSource>();
        readonly Dictionary<ulong, CancellationTokenSource> quoteRequests_ = new Dictionary<ulong, CancellationTokenSource>();
        // The logged-in sessions by client_connection_id, so a kill request can name another one.
        static readonly ConcurrentDictionary<string, EdgeSession> sessions_ = new ConcurrentDictionary<string, EdgeSession>();
        string connectionId_;

        public EdgeSession(PlatformData data, ConcurrentDictionary<string, AppKeyRecord> tokens, int interval)
            : base("edge", data, tokens, interval)
        {
        }

        protected override void OnClosed()
        {
            OrderEngine.Of(data_).Unsubscribe(this);
            if (connectionId_ != null)
                sessions_.TryRemove(connectionId_, out _);
        }

        protected override async Task OnMessage(string json)
        {
            var frame = JsonNode.Parse(json) as JsonObject;
            if (frame == null || frame.Count == 0)
                return;

            var type = frame.First().Key;
            var msg = frame[type] as JsonObject ?? new JsonObject();
            if (type != "Pong")
                Console.WriteLine("edge in: " + json);

            switch (type)
            {
                case "UserLoginRequest":
                    await Login(msg);
                    break;
                case "UserLogoutRequest":
                    StopFeeds();
                    await ws_.CloseAsync(WebSocketCloseStatus.NormalClosure, "Logged out", CancellationToken.None);
                    break;
                case "AuthTokenRefreshRequest":
                    bool known = tokens_.TryGetValue((string)msg["auth_token"] ?? "", out _);
                    await Send("AuthTokenRefreshResponse", new JsonObject { ["request_id"] = (string)msg["request_id"], ["status"] = known ? 1 : 2 });
                    break;
                case "Pong":
                    break;
                case "AlgoSideChannelSubscriptionRequest":
                    await AlgoSideChannel(msg);
                    break;
                default:
                    if (user_ == null)
                    {
                        Console.WriteLine("edge: " + type + " before login, ignored");
                        break;
                    }
                    if (type == "PriceSubscriptionRequest")
                        await PriceSubscription(msg);
                    else if (type == "KillUserPriceSubscriptionsRequest")
                        await Send("KillUserPriceSubscriptionsResponse", new JsonObject { ["request_id"] = (string)msg["request_id"], ["status"] = KillPriceSubscriptions((string)msg["target_connection_id"]) });
                    else if (type == "TTNotifySubscriptionRequest")
                        await Send("TTNotifySubscriptionResponse", new JsonObject { ["request_id"] = (string)msg["request_id"], ["status"] = SubscriptionOk });
                    else if (type == "RFQSubscriptionRequest")
                        await QuoteRequestSubscription(msg);
                    else if (OrderEngine.Handles(type))
                        OrderEngine.Of(data_).OnMessage(this, user_, type, msg, Send);
                    break;
            }
        }

        async Task Login(JsonObject msg)
        {
            var requestId = (string)msg["user_request_id"];
            if (!tokens_.TryGetValue((string)msg["auth_token"] ?? "", out var key))
            {
                await Send("UserLoginResponse", new JsonObject { ["user_request_id"] = requestId, ["status"] = NotLoggedIn, ["status_text"] = "Invalid or expired token" });
                return;
            }

            user_ = key;
            connectionId_ = Guid.NewGuid().ToString();
            sessions_[connectionId_] = this;
            await Send("UserLoginResponse", new JsonObject
            {
                ["user_request_id"] = requestId,
                ["user_id"] = key.UserId,
                ["status"] = LoggedIn,
                ["status_text"] = "Logged in",
                ["client_connection_id"] = connectionId_,
                ["server_id"] = "platform-stand-in"
            });
        }

        async Task PriceSubscription(JsonObject msg)
        {
            var requestId = (string)msg["request_id"];
            ulong instrumentId = msg["instrument_id"] != null ? (ulong)msg["instrument_id"] : 0;
            int action = msg["action"] != null ? (int)msg["action"] : 1;

            lock (feeds_)
            {
                if (feeds_.TryGetValue(instrumentId, out var old))
                {
                    old.Cancel();
                    feeds_.Remove(instrumentId);
                }
            }

            if (action == ActionStop)
            {
                await Send("PriceSubscriptionResponse", new JsonObject { ["request_id"] = requestId, ["instrument_id"] = instrumentId, ["status"] = SubscriptionOk });
                return;
            }

            if (!data_.Instruments.Any(i => i.Id == instrumentId))
            {
                await Send("PriceSubscriptionResponse", new JsonObject { ["request_id"] = requestId, ["instrument_id"] = instrumentId, ["status"] = SubscriptionInvalidId });
                return;
            }

            await Send("PriceSubscriptionResponse", new JsonObject { ["request_id"] = requestId, ["instrument_id"] = instrumentId, ["status"] = SubscriptionOk });

            // Depth is sent down to maximum_depth levels; time and sales only when asked for.
            int depth = msg["maximum_depth"] != null && (int)msg["maximum_depth"] > 0 ? (int)msg["maximum_depth"] : 10;
            bool timeAndSales = msg["unconflated_time_sales_data"] != null && (bool)msg["unconflated_time_sales_data"];
            var book = new Book(depth, timeAndSales);
            await Send("PriceSnap", new JsonObject
            {
                ["iid"] = instrumentId,
                ["reqs"] = new JsonArray(requestId),
                ["md"] = new JsonObject { ["iid"] = instrumentId, ["bid"] = new JsonArray(), ["ask"] = new JsonArray() },
                ["td"] = new JsonObject { ["t"] = Now(), ["ttq"] = 0, ["sts"] = 1 }
            });

            var cts = CancellationTokenSource.CreateLinkedTokenSource(closed_.Token);
            lock (feeds_)
                feeds_[instrumentId] = cts;
            _ = Play(instrumentId, book, cts.Token);
        }

        /// <summary>
        /// Starts or stops the requests for quote of one product. A product the stand-in does not
        /// hold fails (UnknownFail); a started one gets the quote request file's rows for its
        /// instruments, one each interval, once.
        /// </summary>
        async Task QuoteRequestSubscription(JsonObject msg)
        {
            var requestId = (string)msg["request_id"];
            ulong productId = msg["product_id"] != null ? (ulong)msg["product_id"] : 0;
            int action = msg["action"] != null ? (int)msg["action"] : 1;

            lock (quoteRequests_)
            {
                if (quoteRequests_.TryGetValue(productId, out var old))
                {
                    old.Cancel();
                    quoteRequests_.Remove(productId);
                }
            }

            var instruments = data_.Instruments.Where(i => i.ProductId == productId).ToList();
            int status = action == ActionStop || instruments.Count > 0 ? SubscriptionOk : SubscriptionUnknownFail;
            await Send("RFQSubscriptionResponse", new JsonObject { ["request_id"] = requestId, ["product_id"] = productId, ["status"] = status });
            if (action == ActionStop || status != SubscriptionOk)
                return;

            var cts = CancellationTokenSource.CreateLinkedTokenSource(closed_.Token);
            lock (quoteRequests_)
                quoteRequests_[productId] = cts;
            _ = PlayQuoteRequests(productId, instruments, cts.Token);
        }

        async Task PlayQuoteRequests(ulong productId, List<InstrumentRecord> instruments, CancellationToken ct)
        {
            try
            {
                foreach (var row in data_.QuoteRequests)
                {
                    var inst = instruments.FirstOrDefault(i => i.Id == row.InstrumentId);
                    if (inst == null)
                        continue;
                    await Task.Delay(interval_, ct);
                    // Side: 1 = buy, 2 = sell; quote type: 0 = indicative, 1 = tradable.
                    var quote = new JsonObject
                    {
                        ["symbol"] = inst.Product,
                        ["security_id"] = inst.SecurityId,
                        ["quantity"] = row.Quantity,
                        ["side"] = row.Side == "buy" ? 1 : 2,
                        ["quote_type"] = row.QuoteType == "tradable" ? 1 : 0,
                        ["product_id"] = productId,
                        ["instrument_name"] = inst.Name,
                        ["time_stamp"] = Now()
                    };
                    if (row.Price != "")
                        quote["price"] = decimal.Parse(row.Price, System.Globalization.CultureInfo.InvariantCulture);
                    await Send("RequestForQuote", quote);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (WebSocketException)
            {
            }
        }

        Task Play(ulong instrumentId, Book book, CancellationToken ct)
        {
            return PlayRows(data_.Feed.Where(r => r.InstrumentId == instrumentId).ToList(), ct, async row =>
            {
                var update = book.Apply(row, Now());
                OrderEngine.Of(data_).OnFeed(row);
                if (update.Count > 1)
                    await Send("PriceUpdate", update);
            });
        }

        /// <summary>
        /// The side channel (export values, alerts) of algo orders: taken, its request echoed with
        /// status Ok. The stand-in's algo orders export nothing, so no AlgoSideChannelMessage follows.
        /// </summary>
        async Task AlgoSideChannel(JsonObject msg)
        {
            if (user_ == null)
                return;
            await Send("AlgoSideChannelSubscriptionResponse", new JsonObject
            {
                ["request_id"] = (string)msg["request_id"],
                ["status"] = SubscriptionOk,
                ["server_id"] = (string)msg["server_id"],
                ["account_id"] = msg["account_id"]?.DeepClone(),
                ["order_ids"] = msg["order_ids"]?.DeepClone()
            });
        }

        void StopFeeds()
        {
            lock (feeds_)
            {
                foreach (var f in feeds_.Values)
                    f.Cancel();
                feeds_.Clear();
            }
        }

        /// <summary>
        /// Ends the price feeds of the user's session named by target_connection_id, or of all the
        /// user's sessions when none is named; the status tells whether a named one was found.
        /// </summary>
        int KillPriceSubscriptions(string target)
        {
            var sessions = sessions_.Values.Where(s => s.user_.UserId == user_.UserId && (string.IsNullOrEmpty(target) || s.connectionId_ == target)).ToList();
            foreach (var s in sessions)
                s.StopFeeds();
            return sessions.Count > 0 || string.IsNullOrEmpty(target) ? KillSuccess : KillConnectionNotFound;
        }

        /// <summary>
        /// {"Ping":{}} is the 11-byte heartbeat frame the SDK answers with a Pong.
        /// </summary>
        protected override Task Beat()
        {
            return Send("Ping", new JsonObject());
        }

        async Task Send(string type, JsonObject body)
        {
            var json = new JsonObject { [type] = body }.ToJsonString();
            await SendText(json);
            if (type != "Ping" && type != "PriceUpdate")
                Console.WriteLine("edge out: " + json);
        }

        static ulong Now()
        {
            return (ulong)(DateTime.UtcNow - DateTime.UnixEpoch).Ticks * 100UL;
        }

        /// <summary>
        /// The depth of one subscription, best price first on each side, and its traded volume. Each
        /// feed row changes it and gives the PriceUpdate body that describes the change: the levels
        /// within the subscribed depth that changed (modify, add at the end, delete past the new
        /// end), or the trade.
        /// </summary>
        class Book
        {
            const int Add = 0, Delete = 1, Modify = 2;

            readonly int depth_;
            readonly bool timeAndSales_;
            // A session kind of the feed and the trade data key it sets.
            static readonly Dictionary<string, string> SessionKeys = new Dictionary<string, string>
            {
                ["open"] = "o", ["close"] = "c", ["settlement"] = "s", ["open_interest"] = "oi", ["indicative"] = "ip",
                ["indicative_bid"] = "ibp", ["indicative_ask"] = "iap", ["indicative_settlement"] = "is"
            };

            readonly List<decimal[]> bids_ = new List<decimal[]>();
            readonly List<decimal[]> asks_ = new List<decimal[]>();
            decimal volume_;
            decimal high_;
            decimal low_;

            public Book(int depth, bool timeAndSales)
            {
                depth_ = depth;
                timeAndSales_ = timeAndSales;
            }

            public JsonObject Apply(FeedRow row, ulong time)
            {
                var update = new JsonObject { ["iid"] = row.InstrumentId };

                // Trade side: 1 = bid (buyer aggressed), 2 = ask (seller aggressed).
                int side = row.Side == "buy" ? 1 : row.Side == "sell" ? 2 : 0;

                // A block trade is off-exchange: told only in time and sales, with its side, its OTC
                // type (6, block) and its price and quantity as the alternate ones.
                if (row.Kind == "block")
                {
                    if (timeAndSales_)
                        update["tas"] = new JsonArray(new JsonObject { ["t"] = time, ["at"] = time, ["alp"] = row.Price, ["alq"] = row.Quantity, ["ts"] = side, ["ott"] = 6, ["iid"] = row.InstrumentId });
                    return update;
                }

                if (row.Kind == "trade")
                {
                    volume_ += row.Quantity;
                    high_ = volume_ == row.Quantity ? row.Price : Math.Max(high_, row.Price);
                    low_ = volume_ == row.Quantity ? row.Price : Math.Min(low_, row.Price);
                    update["td"] = new JsonObject { ["t"] = time, ["tp"] = row.Price, ["tq"] = row.Quantity, ["ts"] = side, ["ttq"] = volume_, ["h"] = high_, ["l"] = low_ };
                    if (timeAndSales_)
                        update["tas"] = new JsonArray(new JsonObject { ["t"] = time, ["tp"] = row.Price, ["tq"] = row.Quantity, ["ts"] = side, ["iid"] = row.InstrumentId });
                    return update;
                }

                if (SessionKeys.TryGetValue(row.Kind, out var key))
                {
                    var td = new JsonObject { ["t"] = time, [key] = row.Kind == "open_interest" ? row.Quantity : row.Price };
                    if (row.Kind == "indicative")
                        td["iq"] = row.Quantity;
                    if (row.Kind == "settlement")
                        td["st"] = time;
                    update["td"] = td;
                    return update;
                }

                bool bid = row.Kind == "bid";
                var levels = bid ? bids_ : asks_;
                var before = levels.Take(depth_).Select(l => (decimal[])l.Clone()).ToList();

                int index = levels.FindIndex(l => l[0] == row.Price);
                if (index >= 0 && row.Quantity == 0)
                    levels.RemoveAt(index);
                else if (index >= 0)
                    levels[index] = Level(row);
                else if (row.Quantity != 0)
                {
                    index = levels.FindIndex(l => bid ? l[0] < row.Price : l[0] > row.Price);
                    levels.Insert(index < 0 ? levels.Count : index, Level(row));
                }

                var after = levels.Take(depth_).ToList();
                var tiers = new JsonArray();
                for (int i = 0; i < after.Count; i++)
                {
                    if (i >= before.Count)
                        tiers.Add(Tier(Add, i, after[i]));
                    else if (!before[i].SequenceEqual(after[i]))
                        tiers.Add(Tier(Modify, i, after[i], before[i]));
                }
                for (int i = after.Count; i < before.Count; i++)
                    tiers.Add(new JsonObject { ["a"] = Delete, ["i"] = after.Count });

                if (tiers.Count > 0)
                {
                    update["md"] = new JsonObject { [bid ? "bid" : "ask"] = tiers };
                    update["et"] = time;
                }
                return update;
            }

            /// <summary>
            /// A level: price, quantity, implied quantity and number of orders (-1 when the feed
            /// gives none), then its orders' quantities. A tier carries those the level has, and
            /// clears those the level it replaces had (the SDK keeps what a tier leaves out).
            /// </summary>
            static decimal[] Level(FeedRow row)
            {
                return new[] { row.Price, row.Quantity, row.ImpliedQuantity, row.Orders }.Concat(row.Detail).ToArray();
            }

            static JsonObject Tier(int action, int index, decimal[] level, decimal[] replaced = null)
            {
                var tier = new JsonObject { ["a"] = action, ["i"] = index, ["p"] = level[0], ["q"] = level[1] };
                if (level[2] >= 0 || replaced?[2] >= 0)
                    tier["iq"] = Math.Max(level[2], 0);
                if (level[3] >= 0 || replaced?[3] >= 0)
                    tier["no"] = (ulong)Math.Max(level[3], 0);
                if (level.Length > 4 || replaced?.Length > 4)
                    tier["detail"] = new JsonArray(level.Skip(4).Select(q => (JsonNode)new JsonObject { ["q"] = q }).ToArray());
                return tier;
            }
        }
    }
}
