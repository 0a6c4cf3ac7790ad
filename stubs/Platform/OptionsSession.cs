// Stand-in for the trading platform (not the product's code): one options websocket session
// (/options-<env>/options-websocket/theos/, subprotocol "json-1", flat frames {"type":...}). It logs
// in a user with a token the REST side issued and the advanced-options flag, sends heartbeats
// ({"activeSince":...}), answers token refreshes, and answers each graphql_subscription with
// SubscriptionData for the options its query names: the theoretical value and greeks (Black-76,
// no interest) from the underlying's last traded price as the feed plays it, the strike, the time
// to expiry and the option's volatility in options.csv, sent again each time that price changes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Platform
{
    class OptionsSession : WebSocketSession
    {
        readonly Dictionary<string, CancellationTokenSource> subscriptions_ = new Dictionary<string, CancellationTokenSource>();
        readonly long since_ = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        public OptionsSession(PlatformData data, ConcurrentDictionary<string, AppKeyRecord> tokens, int interval)
            : base("options", data, tokens, interval)
        {
        }

        protected override async Task OnMessage(string json)
        {
            var msg = JsonNode.Parse(json) as JsonObject;
            var type = (string)msg?["type"];
            Console.WriteLine("options in: " + json);

            switch (type)
            {
                case "LoginRequest":
                    // Only a known token of a user with advanced options logs in; anyone else is
                    // closed out (the SDK takes any LoginResponse for success).
                    if (tokens_.TryGetValue((string)msg["authToken"] ?? "", out var key) && data_.AppKeys.Any(k => k.UserId == key.UserId && k.AdvancedOptions))
                    {
                        user_ = key;
                        await Send(new JsonObject { ["type"] = "LoginResponse", ["requestId"] = (string)msg["requestId"] });
                    }
                    else
                        await ws_.CloseAsync(WebSocketCloseStatus.PolicyViolation, "Not permitted for advanced options", CancellationToken.None);
                    break;
                case "TokenRefreshRequest":
                    await Send(new JsonObject { ["type"] = "TokenRefreshResponse", ["requestId"] = (string)msg["requestId"] });
                    break;
                case "graphql_subscription":
                    if (user_ != null)
                        Subscribe((string)msg["subscriptionId"], (string)msg["query"] ?? "");
                    break;
                case "graphql_unsubscribe":
                    lock (subscriptions_)
                    {
                        if (subscriptions_.TryGetValue((string)msg["subscriptionId"] ?? "", out var cts))
                            cts.Cancel();
                        subscriptions_.Remove((string)msg["subscriptionId"] ?? "");
                    }
                    break;
            }
        }

        /// <summary>
        /// The options of the query: instrument(instrumentId: "..") for one, or
        /// instrumentList(exchange: "CME", symbol: "ES", contract: "Mar27", lowStrike: "..",
        /// highStrike: "..") for a chain; its theo blocks (userTheo { tv, delta, ...}) name the
        /// values sent.
        /// </summary>
        void Subscribe(string subscriptionId, string query)
        {
            var args = Regex.Matches(query, @"(\w+):\s*""([^""]*)""").Cast<Match>().GroupBy(m => m.Groups[1].Value).ToDictionary(g => g.Key, g => g.First().Groups[2].Value);
            string Arg(string name) => args.TryGetValue(name, out var v) ? v : "";
            bool chain = query.Contains("instrumentList(");
            var inv = CultureInfo.InvariantCulture;

            var options = data_.Options.Where(o => chain
                ? data_.Markets.Any(m => m.Id == o.MarketId && m.Name == Arg("exchange")) && o.Product == Arg("symbol") &&
                  o.Expiry.ToString("MMMyy", inv) == Arg("contract") &&
                  decimal.TryParse(Arg("lowStrike"), NumberStyles.Float, inv, out var low) && o.Strike >= low &&
                  decimal.TryParse(Arg("highStrike"), NumberStyles.Float, inv, out var high) && o.Strike <= high
                : o.Id.ToString(inv) == Arg("instrumentId")).ToList();
            var theos = Regex.Matches(query, @"(\w+Theo)\s*\{([^}]*)\}").Cast<Match>()
                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value.Split(',').Select(f => f.Trim()).Where(f => f.Length > 0).ToList());

            var cts = CancellationTokenSource.CreateLinkedTokenSource(closed_.Token);
            lock (subscriptions_)
            {
                if (subscriptions_.TryGetValue(subscriptionId, out var old))
                    old.Cancel();
                subscriptions_[subscriptionId] = cts;
            }
            _ = Play(subscriptionId, chain, options, theos, cts.Token);
        }

        /// <summary>
        /// Plays the feed of each underlying row by row at the feed's interval; when a trade moves
        /// an underlying's price, sends the values of its options.
        /// </summary>
        Task Play(string subscriptionId, bool chain, List<OptionRecord> options, Dictionary<string, List<string>> theos, CancellationToken ct)
        {
            var underlyings = new HashSet<ulong>(options.Select(o => o.UnderlyingId));
            var prices = new Dictionary<ulong, decimal>();
            return PlayRows(data_.Feed.Where(r => underlyings.Contains(r.InstrumentId)).ToList(), ct, async row =>
            {
                if (row.Kind != "trade" || (prices.TryGetValue(row.InstrumentId, out var last) && last == row.Price))
                    return;
                prices[row.InstrumentId] = row.Price;

                var values = new JsonArray(options.Where(o => o.UnderlyingId == row.InstrumentId).Select(o => (JsonNode)Values(o, row.Price, theos)).ToArray());
                var queryData = chain ? new JsonObject { ["instrumentList"] = values } : new JsonObject { ["instrument"] = values.Count > 0 ? values[0].DeepClone() : null };
                await Send(new JsonObject { ["type"] = "SubscriptionData", ["subscriptionId"] = subscriptionId, ["queryData"] = queryData.ToJsonString() });
            });
        }

        /// <summary>
        /// One option's values at an underlying price: Black-76 without interest, the volatility
        /// of options.csv for every theo curve asked for.
        /// </summary>
        static JsonObject Values(OptionRecord o, decimal underlying, Dictionary<string, List<string>> theos)
        {
            double f = (double)underlying, k = (double)o.Strike, sigma = o.Volatility / 100.0;
            double t = Math.Max((o.Expiry - DateTime.UtcNow).TotalDays, 0.0001) / 365.0;
            double sd = sigma * Math.Sqrt(t);
            double d1 = (Math.Log(f / k) + sd * sd / 2) / sd, d2 = d1 - sd;
            bool call = o.PutCall != "put";
            double tv = call ? f * N(d1) - k * N(d2) : k * N(-d2) - f * N(-d1);
            double pdf = Math.Exp(-d1 * d1 / 2) / Math.Sqrt(2 * Math.PI);
            var greeks = new Dictionary<string, double>
            {
                ["vol"] = o.Volatility,
                ["tv"] = tv,
                ["delta"] = call ? N(d1) : N(d1) - 1,
                ["gamma"] = pdf / (f * sd),
                ["vega"] = f * pdf * Math.Sqrt(t) / 100,
                ["theta"] = -f * pdf * sigma / (2 * Math.Sqrt(t)) / 365,
                ["rho"] = -t * tv / 100
            };

            var json = new JsonObject
            {
                ["instrumentId"] = o.Id.ToString(CultureInfo.InvariantCulture),
                ["optionType"] = call ? "Call" : "Put",
                ["strike"] = o.Strike,
                ["underlyingPx"] = underlying,
                ["atmVol"] = o.Volatility,
                ["stdDev"] = Math.Round(f * sd, 4)
            };
            foreach (var theo in theos)
            {
                var values = new JsonObject();
                foreach (var field in theo.Value)
                {
                    if (greeks.TryGetValue(field, out var v))
                        values[field] = Math.Round(v, 6);
                    else if (field == "formattedTheoPrice")
                        values[field] = (Math.Round((decimal)tv / o.TickSize) * o.TickSize).ToString(CultureInfo.InvariantCulture);
                }
                json[theo.Key] = values;
            }
            return json;
        }

        /// <summary>
        /// The standard normal distribution function (Abramowitz and Stegun 26.2.17).
        /// </summary>
        static double N(double x)
        {
            double t = 1 / (1 + 0.2316419 * Math.Abs(x));
            double poly = t * (0.319381530 + t * (-0.356563782 + t * (1.781477937 + t * (-1.821255978 + t * 1.330274429))));
            double upper = Math.Exp(-x * x / 2) / Math.Sqrt(2 * Math.PI) * poly;
            return x >= 0 ? 1 - upper : upper;
        }

        /// <summary>
        /// Any message without a type and with activeSince is a heartbeat to the SDK.
        /// </summary>
        protected override Task Beat()
        {
            return Send(new JsonObject { ["activeSince"] = since_ });
        }

        async Task Send(JsonObject message)
        {
            var json = message.ToJsonString();
            await SendText(json);
            if (message["type"] != null && (string)message["type"] != "SubscriptionData")
                Console.WriteLine("options out: " + json);
        }
    }
}
