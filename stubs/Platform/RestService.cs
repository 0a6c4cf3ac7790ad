// Stand-in for the trading platform (not the product's code): the REST side. With the SDK's
// PlatformOverride setting, a service host such as pds-ext-prod-live.platform.example becomes the
// first path part (/pds-ext-prod-live/...), so requests are routed on it. Replies use the JSON
// keys the SDK's message classes read.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Web;

namespace Platform
{
    class RestService
    {
        readonly PlatformData data_;
        readonly ConcurrentDictionary<string, AppKeyRecord> tokens_;
        readonly int port_;

        public RestService(PlatformData data, ConcurrentDictionary<string, AppKeyRecord> tokens, int port)
        {
            data_ = data;
            tokens_ = tokens;
            port_ = port;
        }

        public void Handle(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            string body;
            using (var reader = new StreamReader(req.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();

            // The first path part is the service host's first label: id, apigateway, pds-<env>,
            // risk-<env>, ... The gateway host carries the service in its path instead:
            // apigateway/dotnetclient/<env>/, apigateway/TTUSnetapi/<env>/, apigateway/<service>/<env>/.
            var parts = req.Url.AbsolutePath.Trim('/').Split('/').ToList();
            string service = parts[0].Split('-')[0];
            parts.RemoveAt(0);
            if (service == "apigateway" && parts.Count >= 2)
            {
                service = parts[0] == "TTUSnetapi" ? "risk" : parts[0];
                parts.RemoveRange(0, 2);
            }
            else if (parts.Count >= 2 && parts[0] == "api" && parts[1] == "1")
            {
                parts.RemoveRange(0, 2);
            }
            string path = string.Join("/", parts);
            var query = HttpUtility.ParseQueryString(req.Url.Query);

            int status;
            JsonNode reply;

            if (service == "id")
                reply = Token(req.HttpMethod, path, body, out status);
            else if (service == "edge")
                reply = Reply(200, new JsonObject { ["status"] = "ok" }, out status); // access line health check
            else if (service == "dotnetclient" && path == "version")
                reply = Version(body, out status);
            else if (service == "dotnetclient" && path == "defaults")
                reply = Reply(200, new JsonObject(), out status);
            else if (!Authorized(req, out var key))
                reply = Reply(401, new JsonObject { ["error"] = "invalid_token", ["error_description"] = "The access token is missing, unknown or expired." }, out status);
            else if (service == "pds")
                reply = Pds(path, query, out status);
            else if (service == "risk")
                reply = Risk(path, key, out status);
            else if (service == "schedules")
                reply = Schedules(out status);
            else if (service == "algostore" && path == "algos")
                reply = Algos(query, out status);
            else if (service == "ledgerweb" && (path == "ledgerweb/1/fill" || path == "ledgerweb/1/fill/usergroup"))
                reply = Fills(path.EndsWith("usergroup"), query, key, out status);
            else
                reply = Reply(404, new JsonObject { ["error"] = "not_found" }, out status);

            Console.WriteLine(req.HttpMethod + " " + req.Url.PathAndQuery + " -> " + status);

            var bytes = Encoding.UTF8.GetBytes(reply.ToJsonString());
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        static JsonNode Reply(int code, JsonNode node, out int status)
        {
            status = code;
            return node;
        }

        bool Authorized(HttpListenerRequest req, out AppKeyRecord key)
        {
            key = null;
            var auth = req.Headers["Authorization"];
            if (auth == null || !auth.StartsWith("Bearer ") || !tokens_.TryGetValue(auth.Substring(7), out key))
                return false;
            // A request naming an app key (x-api-key) must name the key the token was issued for.
            var apiKey = req.Headers["x-api-key"];
            return apiKey == null || apiKey == key.Key;
        }

        /// <summary>
        /// OAuth token for an app key: grant_type=user_app&amp;app_key=&lt;key:secret&gt;. Only the secrets
        /// listed in appkeys.csv get a token.
        /// </summary>
        JsonNode Token(string method, string path, string body, out int status)
        {
            if (method != "POST" || path != "oauth/token")
                return Reply(404, new JsonObject { ["error"] = "not_found" }, out status);

            var form = HttpUtility.ParseQueryString(body);
            if (form["grant_type"] != "user_app")
                return Reply(400, new JsonObject { ["error"] = "unsupported_grant_type" }, out status);

            var key = data_.AppKeys.FirstOrDefault(k => k.Secret == form["app_key"]);
            if (key == null)
                return Reply(401, new JsonObject { ["error"] = "invalid_client", ["error_description"] = "Unknown app key or secret." }, out status);

            var token = Guid.NewGuid().ToString("N");
            tokens_[token] = key;
            return Reply(200, new JsonObject
            {
                ["access_token"] = token,
                ["token_type"] = "bearer",
                ["expires_in"] = 86400
            }, out status);
        }

        JsonNode Version(string body, out int status)
        {
            var req = JsonNode.Parse(body)?["APIVersionRequest"];
            if (req == null)
                return Reply(400, new JsonObject { ["error"] = "APIVersionRequest expected" }, out status);

            // Parts equal to 0 are left out of the request.
            string version = string.Join(".", new[] { "major", "minor", "build", "revision" }.Select(n => req[n] != null ? req[n].ToString() : "0"));
            // An SDK below the data's minimum version is told to upgrade to it.
            bool required = System.Version.Parse(version) < data_.MinimumVersion;
            return Reply(200, new JsonObject
            {
                ["newVersionAvailable"] = false,
                ["newVersionRequired"] = required,
                ["version"] = required ? data_.MinimumVersion.ToString() : version,
                ["message"] = required ? "Version " + version + " is below the minimum " + data_.MinimumVersion + "." : "Version " + version + " accepted."
            }, out status);
        }

        static JsonObject OkResult()
        {
            return new JsonObject { ["status"] = new JsonObject { ["stat"] = 1 } };
        }

        JsonNode Pds(string path, System.Collections.Specialized.NameValueCollection query, out int status)
        {
            if (path == "systemdata")
            {
                var markets = new JsonArray(data_.Markets.Select(m => (JsonNode)new JsonObject { ["i"] = m.Id, ["n"] = m.Name, ["rx"] = 100 }).ToArray());
                // One tick table per instrument, its id the instrument id: a single row, whose price is the
                // upper bound of its tick size, covering every price.
                var ticks = new JsonArray(data_.Instruments.Select(i => (JsonNode)new JsonObject { ["m"] = i.MarketId, ["i"] = i.Id, ["p"] = int.MaxValue, ["fp"] = int.MaxValue, ["ts"] = i.TickSize }).ToArray());
                return Reply(200, new JsonObject
                {
                    ["result"] = OkResult(),
                    ["data"] = new JsonObject
                    {
                        ["globalData"] = new JsonObject { ["markets"] = markets, ["counterParty"] = new JsonArray() },
                        ["instrumentData"] = new JsonObject { ["tickTables"] = ticks }
                    }
                }, out status);
            }

            if (path.StartsWith("instruments/"))
            {
                var inst = data_.Instruments.FirstOrDefault(i => i.Id.ToString() == path.Substring("instruments/".Length));
                if (inst == null)
                    return Reply(404, new JsonObject { ["result"] = new JsonObject { ["status"] = new JsonObject { ["stat"] = 2, ["msg"] = "Instrument not found" } } }, out status);
                return Reply(200, new JsonObject { ["result"] = OkResult(), ["instrument"] = Instrument(inst) }, out status);
            }

            if (path == "instruments")
            {
                var found = data_.Instruments.Where(i =>
                    (query["alias"] == null || string.Equals(i.Alias, query["alias"], StringComparison.OrdinalIgnoreCase)) &&
                    (query["name"] == null || string.Equals(i.Name, query["name"], StringComparison.OrdinalIgnoreCase)) &&
                    (query["marketIds"] == null || query["marketIds"].Split(',').Contains(i.MarketId.ToString())) &&
                    (query["productIds"] == null || query["productIds"].Split(',').Contains(i.ProductId.ToString())) &&
                    (query["instrumentIds"] == null || query["instrumentIds"].Split(',').Contains(i.Id.ToString())) &&
                    (query["symbols"] == null || query["symbols"].Split(',').Contains(i.Product, StringComparer.OrdinalIgnoreCase)) &&
                    (query["securityIds"] == null || query["securityIds"].Split(',').Contains(i.SecurityId)) &&
                    (query["term"] == null || i.Expiry.ToString("MMMyy", System.Globalization.CultureInfo.InvariantCulture) == query["term"])).ToList();
                // One page holds every instrument found: the paging block marks it the last.
                var result = OkResult();
                result["pd"] = new JsonObject { ["lp"] = 1 };
                return Reply(200, new JsonObject
                {
                    ["result"] = result,
                    ["instruments"] = new JsonArray(found.Select(i => (JsonNode)Instrument(i)).ToArray()),
                    ["instrumentsCount"] = found.Count
                }, out status);
            }

            if (path == "products")
            {
                var found = data_.Instruments.Where(i =>
                    (query["marketIds"] == null || query["marketIds"].Split(',').Contains(i.MarketId.ToString())) &&
                    (query["symbols"] == null || query["symbols"].Split(',').Contains(i.Product, StringComparer.OrdinalIgnoreCase)))
                    .GroupBy(i => i.ProductId).Select(g => (JsonNode)Product(g.First())).ToArray();
                return Reply(200, new JsonObject { ["result"] = OkResult(), ["products"] = new JsonArray(found), ["productsCount"] = found.Length }, out status);
            }

            // Every rate, or (currencyrates/<code>) the rates from or to one currency.
            if (path == "currencyrates" || path.StartsWith("currencyrates/"))
            {
                string code = path.Length > "currencyrates/".Length ? path.Substring("currencyrates/".Length) : null;
                var rates = data_.CurrencyRates.Where(r => code == null || r.From == code || r.To == code).Select(r => (JsonNode)new JsonObject
                {
                    ["fi"] = r.FromId, ["ft"] = r.From, ["ti"] = r.ToId, ["tt"] = r.To, ["r"] = r.Rate, ["u"] = Now()
                }).ToArray();
                return Reply(200, new JsonObject { ["result"] = OkResult(), ["records"] = new JsonArray(rates) }, out status);
            }

            if (path == "spreadrules")
                return Reply(200, new JsonObject { ["result"] = OkResult(), ["rules"] = new JsonArray() }, out status);

            return Reply(404, new JsonObject { ["result"] = new JsonObject { ["status"] = new JsonObject { ["stat"] = 2, ["msg"] = "Unknown request " + path } } }, out status);
        }

        static ulong Now()
        {
            return (ulong)(DateTime.UtcNow - DateTime.UnixEpoch).Ticks * 100UL;
        }

        static JsonObject Product(InstrumentRecord i)
        {
            return new JsonObject
            {
                ["i"] = i.ProductId,
                ["m"] = i.MarketId,
                ["s"] = i.Product,
                ["n"] = i.Product,
                ["a"] = i.Product,
                ["t"] = i.ProductType
            };
        }

        static JsonObject Instrument(InstrumentRecord i)
        {
            ulong expiryNs = (ulong)(i.Expiry - DateTime.UnixEpoch).Ticks * 100UL;
            var json = new JsonObject
            {
                ["i"] = i.Id,
                ["n"] = i.Name,
                ["a"] = i.Alias,
                ["p"] = i.ProductId,
                ["m"] = i.MarketId,
                ["pt"] = i.ProductType,
                ["ps"] = i.Product,
                ["s"] = i.Product,
                ["ts"] = i.TickSize,
                ["tv"] = i.TickSize * i.PointValue,
                ["v"] = i.PointValue,
                ["tk"] = i.Id,
                ["d"] = i.SecurityId,
                ["e"] = expiryNs,
                ["exp"] = expiryNs,
                ["term"] = i.Expiry.ToString("MMMyy", System.Globalization.CultureInfo.InvariantCulture),
                ["product"] = Product(i)
            };
            // An option's strike, call (0) or put (1) and underlying.
            if (i is OptionRecord o)
            {
                json["x"] = o.Strike;
                json["oc"] = o.PutCall == "put" ? 1 : 0;
                json["uii"] = o.UnderlyingId;
            }
            return json;
        }

        /// <summary>
        /// The session schedule of each market (schedules-&lt;env&gt;/api/1/schedule/marketLevel).
        /// </summary>
        JsonNode Schedules(out int status)
        {
            var schedules = data_.Trading.Schedules.Select(m => (JsonNode)new JsonObject
            {
                ["marketId"] = m.MarketId,
                ["timezone"] = m.TimeZone,
                ["events"] = new JsonArray(new JsonObject { ["repeat"] = "daily", ["startTime"] = m.StartTime, ["endTime"] = m.EndTime, ["startDayOffset"] = m.StartDayOffset })
            }).ToArray();
            return Reply(200, new JsonObject { ["marketLevelSchedules"] = new JsonArray(schedules) }, out status);
        }

        /// <summary>
        /// The fills of the ledger (ledgerweb-&lt;env&gt;/ledgerweb/1/fill and fill/usergroup) made by
        /// the order engine whose time (their reports' time_sent, the fill's own, which the reader
        /// pages by) is from min_ts to max_ts (epoch nanoseconds), of the market and account
        /// when asked, oldest first, at most count: each an ExecutionReport record. fill holds the
        /// fills of the user's own orders; fill/usergroup those of other users' orders in the
        /// user's accounts.
        /// </summary>
        JsonNode Fills(bool userGroup, System.Collections.Specialized.NameValueCollection query, AppKeyRecord key, out int status)
        {
            ulong min = ulong.Parse(query["min_ts"] ?? "0"), max = ulong.Parse(query["max_ts"] ?? ulong.MaxValue.ToString());
            int count = int.Parse(query["count"] ?? "1000");
            var accounts = data_.Accounts.Where(a => a.UserId == key.UserId).Select(a => a.Id).ToHashSet();
            var engine = OrderEngine.Of(data_);
            FillRecord[] fills;
            lock (engine.Fills)
                fills = engine.Fills.ToArray();
            Func<FillRecord, ulong> time = f => (ulong)f.Report["time_sent"];
            var records = fills.Where(f => accounts.Contains(f.AccountId) && ((ulong?)f.Report["user_id"] == key.UserId) != userGroup &&
                    time(f) >= min && time(f) <= max &&
                    (query["market_id"] == null || query["market_id"] == f.MarketId.ToString()) &&
                    (query["account_id"] == null || query["account_id"] == f.AccountId.ToString()))
                .OrderBy(f => f.Time).Take(count)
                .Select(f => (JsonNode)new JsonObject { ["type"] = 4, ["time_stamp"] = f.Report["transact_time"].DeepClone(), ["er"] = f.Report.DeepClone() }).ToArray();
            return Reply(200, new JsonObject { ["records"] = new JsonArray(records) }, out status);
        }

        /// <summary>
        /// The algo store (algostore-&lt;env&gt;/api/1/algos): every algo of the data, or those of
        /// the name asked for.
        /// </summary>
        JsonNode Algos(System.Collections.Specialized.NameValueCollection query, out int status)
        {
            var algos = data_.Trading.Algos.Where(a => query["name"] == null || string.Equals((string)a["name"], query["name"], StringComparison.OrdinalIgnoreCase))
                .Select(a => a.DeepClone()).ToArray();
            return Reply(200, new JsonObject { ["result"] = OkResult(), ["algos"] = new JsonArray(algos) }, out status);
        }

        /// <summary>
        /// The user and account service (apigateway/TTUSnetapi/&lt;env&gt;/). The user records (user,
        /// user/&lt;id&gt;, user/admin, user/admin/appkeys, user/accesslines) share one reply shape, so
        /// each gets a full record: user/&lt;id&gt; that of the user of that id in the data (not found
        /// when it holds none), the others the signed-in user's.
        /// </summary>
        JsonNode Risk(string path, AppKeyRecord key, out int status)
        {
            if (path == "accounts")
            {
                var accounts = data_.Accounts.Where(a => a.UserId == key.UserId).Select(a => (JsonNode)new JsonObject
                {
                    ["oInfo"] = new JsonObject { ["iAccountId"] = a.Id, ["sAccountName"] = a.Name, ["bTradingAllowed"] = true, ["iBrokerId"] = a.BrokerId, ["iCompanyId"] = a.CompanyId },
                    ["aCompanies"] = new JsonArray(data_.Trading.Companies.Where(c => c.Id == a.BrokerId || c.Id == a.CompanyId)
                        .Select(c => (JsonNode)new JsonObject { ["iCompanyId"] = c.Id, ["sCompanyName"] = c.Name, ["iAccountId"] = a.Id }).ToArray()),
                    // One connection per market, its id the market id.
                    ["aConnections"] = new JsonArray(a.Markets.Select(m => (JsonNode)new JsonObject { ["iConnectionId"] = m, ["iConnectionExchangeId"] = m, ["iConnectionTypeId"] = 1 }).ToArray())
                }).ToArray();
                return Reply(200, new JsonObject { ["aResult"] = new JsonArray(accounts), ["bLastPage"] = true, ["iRequestVersion"] = 1, ["iReqUserId"] = key.UserId }, out status);
            }

            if (path == "ordertagdefaults/profiles" && data_.Trading.TagDefaults != null)
            {
                // The profiles of the companies that own the user's accounts.
                var companies = data_.Accounts.Where(a => a.UserId == key.UserId).Select(a => a.CompanyId).ToHashSet();
                var profiles = data_.Trading.TagDefaults.Where(p => companies.Contains(p.CompanyId)).Select(p => (JsonNode)new JsonObject
                {
                    ["oInfo"] = new JsonObject { ["iCustomerId"] = p.Id, ["sCustomerName"] = p.Name, ["iCompanyId"] = p.CompanyId }
                }).ToArray();
                return Reply(200, new JsonObject { ["aResult"] = new JsonArray(profiles), ["bLastPage"] = true }, out status);
            }

            if (path == "common/connectiontypes")
                return Reply(200, new JsonObject { ["aResult"] = new JsonArray(new JsonObject { ["aConnectionTypes"] = new JsonArray() }), ["bLastPage"] = true }, out status);

            if (path == "user" || path.StartsWith("user/"))
            {
                var asked = path == "user" || path == "user/admin" || path == "user/admin/appkeys" || path == "user/accesslines" ? key
                    : data_.AppKeys.FirstOrDefault(k => ulong.TryParse(path.Substring("user/".Length), out var id) && k.UserId == id);
                if (asked == null)
                    return Reply(404, new JsonObject { ["error"] = "not_found", ["error_description"] = "No such user." }, out status);
                var keys = data_.AppKeys.Where(k => k.UserId == asked.UserId).Select(k => (JsonNode)new JsonObject
                {
                    ["sAppKeyValue"] = k.Key,
                    ["sAppKeyName"] = k.UserAlias,
                    ["iAppKeyTypeId"] = k.KeyType,
                    ["bAppKeyInactive"] = false
                }).ToArray();
                var user = new JsonObject
                {
                    ["oInfo"] = new JsonObject { ["iUserId"] = asked.UserId, ["sAlias"] = asked.UserAlias, ["bUserActive"] = true, ["bAdvancedOptionsEnabled"] = data_.AppKeys.Any(k => k.UserId == asked.UserId && k.AdvancedOptions) },
                    ["aAppKeys"] = new JsonArray(keys),
                    ["oAccessLines"] = new JsonObject
                    {
                        ["aLines"] = new JsonArray(new JsonObject
                        {
                            ["sUrl"] = "ws://127.0.0.1:" + port_ + "/edge",
                            ["sHealthUrl"] = "http://127.0.0.1:" + port_ + "/edge/health",
                            ["bPrivate"] = true,
                            ["bSpecific"] = true,
                            ["iWeight"] = 1
                        })
                    }
                };
                return Reply(200, new JsonObject { ["aResult"] = new JsonArray(user), ["bLastPage"] = true, ["iRequestVersion"] = 1, ["iReqUserId"] = key.UserId }, out status);
            }

            return Reply(404, new JsonObject { ["error"] = "not_found" }, out status);
        }
    }
}
