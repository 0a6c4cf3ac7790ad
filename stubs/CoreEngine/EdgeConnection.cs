// Stand-in for the native core engine's link to the platform: it signs in with the engine's app
// key for a token (the platform's /oauth/token), opens the edge websocket (subprotocol json-1,
// frames {"TypeName":{...}}), logs in with the token, keeps the link up while the engine wants it,
// and turns what the edge sends into the engine's callbacks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using braredex;
using core_wrapper;
using core_wrapper.messages;
using Newtonsoft.Json.Linq;

namespace ttsdk
{
    internal unsafe class EdgeConnection
    {
        private readonly string port_;
        private readonly object sendLock_ = new object();
        private ClientWebSocket socket_;
        private Thread thread_;
        private volatile bool stopped_;
        private bool everLoggedIn_;
        private bool loggedIn_;
        private readonly Dictionary<ulong, Book> books_ = new Dictionary<ulong, Book>();

        /// <summary>
        /// What the engine holds of one instrument's prices, updated by each snap and update.
        /// </summary>
        private class Book
        {
            internal List<MarketDepthLevel> bids = new List<MarketDepthLevel>();
            internal List<MarketDepthLevel> asks = new List<MarketDepthLevel>();
            internal JObject trade = new JObject();
        }

        internal EdgeConnection(string port)
        {
            port_ = port;
        }

        internal void Start()
        {
            if (thread_ != null && thread_.IsAlive)
            {
                return;
            }
            thread_ = new Thread(Run) { IsBackground = true, Name = "CoreEngine edge" };
            thread_.Start();
        }

        internal void Stop()
        {
            stopped_ = true;
            Drop();
        }

        internal void Drop()
        {
            ClientWebSocket socket = socket_;
            if (socket != null)
            {
                try
                {
                    socket.Abort();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Sends one frame; false when the link is not up.
        /// </summary>
        internal bool Send(JObject frame)
        {
            lock (sendLock_)
            {
                ClientWebSocket socket = socket_;
                if (socket == null || socket.State != WebSocketState.Open || !loggedIn_ && frame["UserLoginRequest"] == null)
                {
                    return false;
                }
                try
                {
                    string json = frame.ToString(Newtonsoft.Json.Formatting.None);
                    Engine.Log(LogLevel.DEBUG, "EDGE OUT", json);
                    socket.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(json)), WebSocketMessageType.Text, true, CancellationToken.None).Wait();
                    return true;
                }
                catch (Exception e)
                {
                    Engine.Log(LogLevel.ERROR, "CoreEngine", "Send failed: " + e.Message);
                    return false;
                }
            }
        }

        private enum Link { Up, Failed, Refused }

        /// <summary>
        /// Connects, logs in and reads until the link drops, then tries again every second while
        /// the engine wants the link. A first connection that fails, and a refused sign-in, are
        /// reported and not retried.
        /// </summary>
        private void Run()
        {
            while (!stopped_ && Engine.ConnectWanted)
            {
                Link link = Connect();
                if (link == Link.Refused)
                {
                    Engine.PostStatus(CoreSDKEventHandlerStatus.STATUS_NOT_AUTHORIZED);
                    return;
                }
                if (link == Link.Failed && !everLoggedIn_)
                {
                    Engine.PostStatus(CoreSDKEventHandlerStatus.STATUS_CONNECTION_FAILED);
                    return;
                }
                if (link == Link.Up)
                {
                    Read();
                    lock (sendLock_)
                    {
                        loggedIn_ = false;
                    }
                    if (stopped_)
                    {
                        return;
                    }
                    Engine.PostStatus(CoreSDKEventHandlerStatus.STATUS_DISCONNECT_EDGE);
                    // Every open subscription hears that its prices are lost.
                    foreach (Engine.Subscription sub in Engine.Subscriptions())
                    {
                        ulong subId = sub.id;
                        ulong instrumentId = sub.instrumentId;
                        Engine.PostToSubscription(sub, handler =>
                        {
                            Dictionary instrument = new Dictionary { instrument_id = instrumentId };
                            Module1.HandlePriceDisconnect((BasePriceHandlerCPP*)handler, subId, &instrument, PriceEventType.DISCONNECTED);
                        });
                    }
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Signs in with the engine's app key for a token, opens the edge websocket and sends the
        /// login; the edge's answer comes in through Read.
        /// </summary>
        private Link Connect()
        {
            if (string.IsNullOrEmpty(port_))
            {
                Engine.Log(LogLevel.ERROR, "CoreEngine", "No platform address: set " + Engine.PlatformSetting);
                return Link.Failed;
            }
            string token;
            try
            {
                using (HttpClient http = new HttpClient())
                {
                    FormUrlEncodedContent form = new FormUrlEncodedContent(new Dictionary<string, string> { { "grant_type", "user_app" }, { "app_key", Engine.AppKey } });
                    HttpResponseMessage response = http.PostAsync("http://127.0.0.1:" + port_ + "/id/oauth/token", form).Result;
                    string body = response.Content.ReadAsStringAsync().Result;
                    if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        Engine.Log(LogLevel.ERROR, "CoreEngine", "Sign-in refused: " + body);
                        return Link.Refused;
                    }
                    token = (string)JObject.Parse(body)["access_token"];
                }

                string url = "ws://127.0.0.1:" + port_ + "/edge/";
                ClientWebSocket socket = new ClientWebSocket();
                socket.Options.AddSubProtocol("json-1");
                socket.ConnectAsync(new Uri(url), CancellationToken.None).Wait(10000);
                if (socket.State != WebSocketState.Open)
                {
                    socket.Abort();
                    Engine.Log(LogLevel.ERROR, "CoreEngine", "Unable to connect to " + url);
                    return Link.Failed;
                }
                lock (sendLock_)
                {
                    socket_ = socket;
                }
                Engine.Log(LogLevel.INFO, "CoreEngine", "Connected to " + url);
                bool sent = Send(new JObject
                {
                    ["UserLoginRequest"] = new JObject
                    {
                        ["user_request_id"] = Guid.NewGuid().ToString(),
                        ["auth_token"] = token,
                        ["sender_client_type"] = 7
                    }
                });
                return sent ? Link.Up : Link.Failed;
            }
            catch (Exception e)
            {
                Engine.Log(LogLevel.ERROR, "CoreEngine", "Unable to reach the platform on port " + port_ + ": " + (e.InnerException ?? e).Message);
                return Link.Failed;
            }
        }

        private void Read()
        {
            byte[] buffer = new byte[65536];
            MemoryStream message = new MemoryStream();
            try
            {
                while (socket_.State == WebSocketState.Open)
                {
                    WebSocketReceiveResult result = socket_.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None).Result;
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        break;
                    }
                    message.Write(buffer, 0, result.Count);
                    if (result.EndOfMessage)
                    {
                        string json = Encoding.UTF8.GetString(message.ToArray());
                        message.SetLength(0);
                        OnFrame(json);
                    }
                }
            }
            catch (Exception e)
            {
                if (!stopped_)
                {
                    Engine.Log(LogLevel.WARNING, "CoreEngine", "Edge link lost: " + (e.InnerException ?? e).Message);
                }
            }
        }

        private void OnFrame(string json)
        {
            JObject frame;
            try
            {
                frame = JObject.Parse(json);
            }
            catch (Newtonsoft.Json.JsonException)
            {
                Engine.Log(LogLevel.WARNING, "EDGE  IN", "(Not JSON) " + json);
                return;
            }
            foreach (JProperty message in frame.Properties())
            {
                // Heartbeats and price updates are too many to log.
                if (message.Name != "Ping" && message.Name != "PriceUpdate")
                {
                    Engine.Log(LogLevel.DEBUG, "EDGE  IN", json);
                }
                JObject body = message.Value as JObject ?? new JObject();
                switch (message.Name)
                {
                    case "Ping":
                        Send(new JObject { ["Pong"] = new JObject() });
                        break;
                    case "UserLoginResponse":
                        OnLogin(body);
                        break;
                    case "PriceSubscriptionResponse":
                        OnSubscriptionResponse(body);
                        break;
                    case "PriceSnap":
                        OnPrices(body, true);
                        break;
                    case "PriceUpdate":
                        OnPrices(body, false);
                        break;
                    case "OrderSubscriptionResponse":
                        ulong account = (ulong)body["account_id"];
                        if ((bool?)body["is_synchronized"] == true)
                        {
                            Engine.PostMessage(handler => handler.OnAccountDownloadEnd(account));
                        }
                        else
                        {
                            Engine.PostMessage(handler => handler.OnAccountDownloadFailed(account));
                        }
                        break;
                    case "OrderCancelReject":
                        Engine.PostMessage(handler => handler.OnOrderCancelReject(json));
                        break;
                    case "Epiq":
                        Engine.PostMessage(handler => handler.OnEpiqUpdate(json));
                        break;
                    case "ProtoExecutionReport":
                        byte[] report = Convert.FromBase64String((string)body["data"]);
                        Engine.PostMessage(handler => handler.OnExecutionReport(report));
                        break;
                    default:
                        Engine.PostMessage(handler => handler.OnTTMessage(json));
                        break;
                }
            }
        }

        private void OnLogin(JObject body)
        {
            if ((int?)body["status"] == 1)
            {
                bool first;
                lock (sendLock_)
                {
                    loggedIn_ = true;
                    first = !everLoggedIn_;
                    everLoggedIn_ = true;
                }
                Engine.OnLoggedIn(this, first);
            }
            else
            {
                Engine.Log(LogLevel.ERROR, "CoreEngine", "Edge refused the login: " + body);
                Engine.PostStatus(CoreSDKEventHandlerStatus.STATUS_NOT_AUTHORIZED);
                Stop();
            }
        }

        /// <summary>
        /// A refused subscription is reported to the handlers of the instrument's subscriptions;
        /// an accepted one needs no report, since its prices follow.
        /// </summary>
        private void OnSubscriptionResponse(JObject body)
        {
            SubscriptionStatus status = (SubscriptionStatus)((int?)body["status"] ?? (int)SubscriptionStatus.Unknown);
            ulong instrumentId = (ulong?)body["instrument_id"] ?? 0;
            if (status == SubscriptionStatus.Ok || (string)body["request_id"] != Engine.RequestId(instrumentId))
            {
                return;
            }
            SubscriptionError code = ToError(status);
            foreach (Engine.Subscription sub in Engine.SubscriptionsFor(instrumentId, false).Concat(Engine.SubscriptionsFor(instrumentId, true)))
            {
                ulong subId = sub.id;
                Engine.PostToSubscription(sub, handler =>
                {
                    Dictionary instrument = new Dictionary { instrument_id = instrumentId };
                    Module1.HandleSubscriptionError((BasePriceHandlerCPP*)handler, subId, &instrument, code, null);
                });
            }
        }

        private static SubscriptionError ToError(SubscriptionStatus status)
        {
            switch (status)
            {
                case SubscriptionStatus.Duplicate: return SubscriptionError.ALREADY_SUBSCRIBED;
                case SubscriptionStatus.InvalidId: return SubscriptionError.INVALID_SUBSCRIPTION_ID;
                case SubscriptionStatus.NoConnectivity: return SubscriptionError.CONNECTION_LOST;
                case SubscriptionStatus.PricesCollision: return SubscriptionError.ALREADY_SUBSCRIBED_UNDER_ANOTHER_NAME;
                case SubscriptionStatus.PricesInactiveInstrument: return SubscriptionError.INACTIVE_INSTRUMENT;
                case SubscriptionStatus.SubscriptionNotFound: return SubscriptionError.SUBSCRIPTION_NOT_FOUND;
                case SubscriptionStatus.FeatureNotEnabled: return SubscriptionError.FEATURE_NOT_ENABLED;
                case SubscriptionStatus.NoEntitlement: return SubscriptionError.NO_ENTITLEMENT;
                case SubscriptionStatus.NotReady: return SubscriptionError.NOT_READY;
                case SubscriptionStatus.PricesNottradableInstrument: return SubscriptionError.NON_TRADEABLE_INSTRUMENT;
                default: return SubscriptionError.INVALID_TERMS;
            }
        }

        /// <summary>
        /// Applies a snap (whole book) or an update (tiers added, deleted or modified at an index)
        /// to the instrument's book, then hands the whole book to each price subscription and the
        /// trades to each time-and-sales subscription.
        /// </summary>
        private void OnPrices(JObject body, bool snapshot)
        {
            ulong instrumentId = (ulong)body["iid"];
            Book book;
            if (!books_.TryGetValue(instrumentId, out book) || snapshot)
            {
                book = new Book();
                books_[instrumentId] = book;
            }
            JObject depth = body["md"] as JObject;
            if (depth != null)
            {
                Apply(book.bids, depth["bid"] as JArray, snapshot);
                Apply(book.asks, depth["ask"] as JArray, snapshot);
            }
            JObject trade = body["td"] as JObject;
            if (trade != null)
            {
                book.trade.Merge(trade);
            }

            foreach (Engine.Subscription sub in Engine.SubscriptionsFor(instrumentId, false))
            {
                PriceSnap snap = NewSnap(instrumentId, book, body, snapshot);
                Engine.PostToSubscription(sub, handler => Module1.HandlePriceUpdate((BasePriceHandlerCPP*)handler, snap));
            }

            JArray trades = body["tas"] as JArray;
            if (trades != null && trades.Count > 0)
            {
                TimeAndSales tas = new TimeAndSales();
                tas.instrument_id = instrumentId;
                tas.count = (ulong)trades.Count;
                tas.trades = new Trade[trades.Count];
                for (int i = 0; i < trades.Count; i++)
                {
                    tas.trades[i] = ToTrade((JObject)trades[i]);
                }
                foreach (Engine.Subscription sub in Engine.SubscriptionsFor(instrumentId, true))
                {
                    Engine.PostToSubscription(sub, handler => Module1.HandleTimeAndSales((BasePriceHandlerCPP*)handler, tas));
                }
            }
        }

        private static void Apply(List<MarketDepthLevel> levels, JArray tiers, bool snapshot)
        {
            if (tiers == null)
            {
                return;
            }
            foreach (JObject tier in tiers)
            {
                MarketDepthLevel level = new MarketDepthLevel();
                level.Init();
                if (tier["p"] != null) level.price = (double)tier["p"];
                if (tier["q"] != null) level.quantity = (double)tier["q"];
                if (tier["iq"] != null) level.implied_quantity = (double)tier["iq"];
                if (tier["no"] != null) level.num_orders = (ulong)tier["no"];
                if (snapshot)
                {
                    levels.Add(level);
                    continue;
                }
                int index = Math.Min((int?)tier["i"] ?? 0, levels.Count);
                switch ((int?)tier["a"] ?? 0)
                {
                    case 0:
                        levels.Insert(index, level);
                        break;
                    case 1:
                        if (index < levels.Count) levels.RemoveAt(index);
                        break;
                    default:
                        if (index < levels.Count) levels[index] = level;
                        else levels.Add(level);
                        break;
                }
            }
        }

        private static PriceSnap NewSnap(ulong instrumentId, Book book, JObject body, bool snapshot)
        {
            PriceSnap snap = new PriceSnap();
            snap.instrument_id = instrumentId;
            snap.is_snapshot = snapshot;
            snap.market_depth.instrument_id = instrumentId;
            snap.market_depth.bid_list = book.bids.ToArray();
            snap.market_depth.bid_depth = (uint)book.bids.Count;
            snap.market_depth.ask_list = book.asks.ToArray();
            snap.market_depth.ask_depth = (uint)book.asks.Count;
            snap.trade_data = ToTradeData(book.trade);
            if (body["cc"] != null) snap.conflation_count = (uint)body["cc"];
            if (body["et"] != null) snap.exchange_time = (ulong)body["et"];
            if (body["rs"] != null) snap.server_recv_time = (ulong)body["rs"];
            if (body["is"] != null) snap.implieds_source = (ImpliedsSource)(int)body["is"];
            snap.sdk_recv_time = (ulong)(DateTime.UtcNow - new DateTime(1970, 1, 1)).Ticks * 100;
            return snap;
        }

        /// <summary>
        /// The trade data held for the instrument; a price the edge has not sent is NaN.
        /// </summary>
        private static TradeData ToTradeData(JObject td)
        {
            TradeData trade = new TradeData();
            trade.last_traded_price = Price(td, "tp");
            trade.last_traded_quantity = Price(td, "tq");
            trade.total_traded_quantity = Price(td, "ttq");
            trade.cumulated_last_traded_quantity = Price(td, "ctq");
            trade.high = Price(td, "h");
            trade.low = Price(td, "l");
            trade.open = Price(td, "o");
            trade.close = Price(td, "c");
            trade.settlement = Price(td, "s");
            trade.open_interest = Price(td, "oi");
            trade.indicative_settlement = Price(td, "is");
            trade.indicative_price = Price(td, "ip");
            trade.indicative_quantity = Price(td, "iq");
            trade.indicative_ask_price = Price(td, "iap");
            trade.indicative_bid_price = Price(td, "ibp");
            if (td["st"] != null) trade.settlement_time = (ulong)td["st"];
            if (td["sts"] != null) trade.status = (TradingStatus)(int)td["sts"];
            if (td["it"] != null) trade.isimpliedtrade = (bool)td["it"];
            return trade;
        }

        private static double Price(JObject o, string key)
        {
            return o[key] != null ? (double)o[key] : double.NaN;
        }

        private static Trade ToTrade(JObject t)
        {
            Trade trade = new Trade();
            if (t["t"] != null) trade.time_stamp = (ulong)t["t"];
            if (t["tp"] != null) trade.last_traded_price = (double)t["tp"];
            if (t["tq"] != null) trade.last_traded_quantity = (double)t["tq"];
            if (t["ts"] != null) trade.side = (braredex.messages.edge_server.TradeData.TradeSide)(int)t["ts"];
            if (t["ti"] != null) trade.trade_indicator = (TradeIndicator)(int)t["ti"];
            if (t["tn"] != null) trade.trade_id = (string)t["tn"];
            if (t["ott"] != null) trade.otc_trade_type = (core_wrapper.ExchSupportedOTCTypes)(int)t["ott"];
            if (t["it"] != null) trade.isimpliedtrade = (bool)t["it"];
            if (t["lt"] != null) trade.islegtrade = (bool)t["lt"];
            if (t["alp"] != null) trade.alternate_last_traded_price = (double)t["alp"];
            if (t["alq"] != null) trade.alternate_last_traded_quantity = (double)t["alq"];
            if (t["at"] != null) trade.alternate_time_stamp = (ulong)t["at"];
            return trade;
        }
    }
}
