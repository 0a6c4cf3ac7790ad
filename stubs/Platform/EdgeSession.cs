// Stand-in for the trading platform (not the product's code): one edge websocket session
// (subprotocol "json-1", frames {"TypeName":{...}}). It logs the user in with a token the REST
// side issued, sends heartbeats, and answers price subscriptions with a PriceSnap and then a
// PriceUpdate for each row of the feed file for that instrument (quotes as depth changes, trades
// as trade data and time and sales), played again from the top when the rows run out. Order
// messages go to the order engine the whole process shares (Orders.cs), and so does each played row.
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
    class EdgeSession
    {
        const int SubscriptionOk = 1;
        const int SubscriptionInvalidId = 4;
        const int ActionStop = 2;
        const int LoggedIn = 1;
        const int NotLoggedIn = 2;

        readonly PlatformData data_;
        readonly ConcurrentDictionary<string, AppKeyRecord> tokens_;
        readonly int interval_;
        readonly SemaphoreSlim sendLock_ = new SemaphoreSlim(1, 1);
        readonly CancellationTokenSource closed_ = new CancellationTokenSource();
        readonly Dictionary<ulong, CancellationTokenSource> feeds_ = new Dictionary<ulong, CancellationTokenSource>();
        WebSocket ws_;
        AppKeyRecord user_;

        public EdgeSession(PlatformData data, ConcurrentDictionary<string, AppKeyRecord> tokens, int interval)
        {
            data_ = data;
            tokens_ = tokens;
            interval_ = interval;
        }

        public async Task Run(HttpListenerContext ctx)
        {
            var wsCtx = await ctx.AcceptWebSocketAsync("json-1");
            ws_ = wsCtx.WebSocket;
            Console.WriteLine("edge: connected " + ctx.Request.Url.PathAndQuery);

            _ = Heartbeat();

            var buffer = new byte[8192];
            try
            {
                while (ws_.State == WebSocketState.Open)
                {
                    var msg = new List<byte>();
                    WebSocketReceiveResult result;
                    do
                    {
                        result = await ws_.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                        if (result.MessageType == WebSocketMessageType.Close)
                        {
                            await ws_.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
                            break;
                        }
                        msg.AddRange(new ArraySegment<byte>(buffer, 0, result.Count));
                    } while (!result.EndOfMessage);

                    if (result.MessageType == WebSocketMessageType.Text)
                        await OnMessage(Encoding.UTF8.GetString(msg.ToArray()));
                }
            }
            catch (WebSocketException ex)
            {
                Console.WriteLine("edge: " + ex.Message);
            }
            finally
            {
                closed_.Cancel();
                OrderEngine.Of(data_).Unsubscribe(this);
                Console.WriteLine("edge: disconnected");
            }
        }

        async Task OnMessage(string json)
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
                        await Send("KillUserPriceSubscriptionsResponse", new JsonObject { ["request_id"] = (string)msg["request_id"], ["status"] = 1 });
                    else if (type == "TTNotifySubscriptionRequest")
                        await Send("TTNotifySubscriptionResponse", new JsonObject { ["request_id"] = (string)msg["request_id"], ["status"] = SubscriptionOk });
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
            await Send("UserLoginResponse", new JsonObject
            {
                ["user_request_id"] = requestId,
                ["user_id"] = key.UserId,
                ["status"] = LoggedIn,
                ["status_text"] = "Logged in",
                ["client_connection_id"] = Guid.NewGuid().ToString(),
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

        async Task Play(ulong instrumentId, Book book, CancellationToken ct)
        {
            var rows = data_.Feed.Where(r => r.InstrumentId == instrumentId).ToList();
            if (rows.Count == 0)
                return;

            try
            {
                while (!ct.IsCancellationRequested)
                {
                    foreach (var row in rows)
                    {
                        await Task.Delay(interval_, ct);
                        var update = book.Apply(row, Now());
                        OrderEngine.Of(data_).OnFeed(row);
                        if (update.Count > 1)
                            await Send("PriceUpdate", update);
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (WebSocketException)
            {
            }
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
        /// {"Ping":{}} is the 11-byte heartbeat frame the SDK answers with a Pong.
        /// </summary>
        async Task Heartbeat()
        {
            try
            {
                while (!closed_.IsCancellationRequested)
                {
                    await Task.Delay(5000, closed_.Token);
                    await Send("Ping", new JsonObject());
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (WebSocketException)
            {
            }
        }

        async Task Send(string type, JsonObject body)
        {
            var json = new JsonObject { [type] = body }.ToJsonString();
            var bytes = Encoding.UTF8.GetBytes(json);
            await sendLock_.WaitAsync();
            try
            {
                if (ws_.State == WebSocketState.Open)
                    await ws_.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            finally
            {
                sendLock_.Release();
            }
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

                if (row.Kind == "trade")
                {
                    volume_ += row.Quantity;
                    high_ = volume_ == row.Quantity ? row.Price : Math.Max(high_, row.Price);
                    low_ = volume_ == row.Quantity ? row.Price : Math.Min(low_, row.Price);
                    // Trade side: 1 = bid (buyer aggressed), 2 = ask (seller aggressed).
                    int side = row.Side == "buy" ? 1 : row.Side == "sell" ? 2 : 0;
                    update["td"] = new JsonObject { ["t"] = time, ["tp"] = row.Price, ["tq"] = row.Quantity, ["ts"] = side, ["ttq"] = volume_, ["h"] = high_, ["l"] = low_ };
                    if (timeAndSales_)
                        update["tas"] = new JsonArray(new JsonObject { ["t"] = time, ["tp"] = row.Price, ["tq"] = row.Quantity, ["ts"] = side, ["iid"] = row.InstrumentId });
                    return update;
                }

                bool bid = row.Kind == "bid";
                var levels = bid ? bids_ : asks_;
                var before = levels.Take(depth_).Select(l => (decimal[])l.Clone()).ToList();

                int index = levels.FindIndex(l => l[0] == row.Price);
                if (index >= 0 && row.Quantity == 0)
                    levels.RemoveAt(index);
                else if (index >= 0)
                    levels[index][1] = row.Quantity;
                else if (row.Quantity != 0)
                {
                    index = levels.FindIndex(l => bid ? l[0] < row.Price : l[0] > row.Price);
                    levels.Insert(index < 0 ? levels.Count : index, new[] { row.Price, row.Quantity });
                }

                var after = levels.Take(depth_).ToList();
                var tiers = new JsonArray();
                for (int i = 0; i < after.Count; i++)
                {
                    if (i >= before.Count)
                        tiers.Add(Tier(Add, i, after[i]));
                    else if (before[i][0] != after[i][0] || before[i][1] != after[i][1])
                        tiers.Add(Tier(Modify, i, after[i]));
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

            static JsonObject Tier(int action, int index, decimal[] level)
            {
                return new JsonObject { ["a"] = action, ["i"] = index, ["p"] = level[0], ["q"] = level[1] };
            }
        }
    }
}
