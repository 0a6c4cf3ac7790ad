// Stand-in for the trading platform (not the product's code): the data it serves, read from the
// CSV files in its data folder (app keys, accounts, markets, instruments, options, the price feed,
// currency rates, requests for quote and the minimum SDK version).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Platform
{
    class AppKeyRecord
    {
        public string Secret;
        public string Key;
        public int KeyType;
        public ulong UserId;
        public string UserAlias;
        public bool AdvancedOptions;
    }

    class AccountRecord
    {
        public ulong Id;
        public string Name;
        public ulong UserId;
        public ulong BrokerId;
        public ulong CompanyId;
        public List<int> Markets = new List<int>();
    }

    class MarketRecord
    {
        public int Id;
        public string Name;
    }

    class InstrumentRecord
    {
        public ulong Id;
        public int MarketId;
        public ulong ProductId;
        public int ProductType;
        public string Product;
        public string Alias;
        public string Name;
        public decimal TickSize;
        public decimal PointValue;
        public DateTime Expiry;
        public string SecurityId;
    }

    /// <summary>
    /// An option: an instrument of an option product on an underlying instrument.
    /// </summary>
    class OptionRecord : InstrumentRecord
    {
        public ulong UnderlyingId;
        public string PutCall;
        public decimal Strike;
        public double Volatility;
    }

    class FeedRow
    {
        public ulong InstrumentId;
        public string Kind;
        public decimal Price;
        public decimal Quantity;
        public string Side;
        // Of a bid or ask level, where the feed gives them (else -1 and no detail): its implied
        // quantity, its number of orders and the quantities of its orders.
        public decimal ImpliedQuantity;
        public decimal Orders;
        public decimal[] Detail;
    }

    class CurrencyRateRecord
    {
        public int FromId;
        public string From;
        public int ToId;
        public string To;
        public decimal Rate;
    }

    class QuoteRequestRecord
    {
        public ulong InstrumentId;
        public string Side;
        public int Quantity;
        public string Price;
        public string QuoteType;
    }

    class PlatformData
    {
        public List<AppKeyRecord> AppKeys = new List<AppKeyRecord>();
        public List<AccountRecord> Accounts = new List<AccountRecord>();
        public List<MarketRecord> Markets = new List<MarketRecord>();
        public List<InstrumentRecord> Instruments = new List<InstrumentRecord>();
        public List<OptionRecord> Options = new List<OptionRecord>();
        public List<FeedRow> Feed = new List<FeedRow>();
        public List<CurrencyRateRecord> CurrencyRates = new List<CurrencyRateRecord>();
        public List<QuoteRequestRecord> QuoteRequests = new List<QuoteRequestRecord>();
        public Version MinimumVersion;
        public TradingData Trading;

        public static PlatformData Load(string dir)
        {
            var data = new PlatformData();
            var inv = CultureInfo.InvariantCulture;

            foreach (var f in Rows(Path.Combine(dir, "appkeys.csv")))
                data.AppKeys.Add(new AppKeyRecord
                {
                    Secret = f["app_secret"],
                    // The key is the part of the secret before the ':'.
                    Key = f["app_secret"].Split(':')[0],
                    KeyType = int.Parse(f["key_type"], inv),
                    UserId = ulong.Parse(f["user_id"], inv),
                    UserAlias = f["user_alias"],
                    AdvancedOptions = f["advanced_options"] == "true"
                });

            foreach (var f in Rows(Path.Combine(dir, "accounts.csv")))
                data.Accounts.Add(new AccountRecord
                {
                    Id = ulong.Parse(f["account_id"], inv), Name = f["account_name"], UserId = ulong.Parse(f["user_id"], inv),
                    BrokerId = ulong.Parse(f["broker_id"], inv), CompanyId = ulong.Parse(f["company_id"], inv),
                    Markets = f["markets"].Split(';', StringSplitOptions.RemoveEmptyEntries).Select(m => int.Parse(m, inv)).ToList()
                });

            foreach (var f in Rows(Path.Combine(dir, "markets.csv")))
                data.Markets.Add(new MarketRecord { Id = int.Parse(f["market_id"], inv), Name = f["name"] });

            foreach (var f in Rows(Path.Combine(dir, "instruments.csv")))
                data.Instruments.Add(new InstrumentRecord
                {
                    Id = ulong.Parse(f["instrument_id"], inv),
                    MarketId = int.Parse(f["market_id"], inv),
                    ProductId = ulong.Parse(f["product_id"], inv),
                    ProductType = int.Parse(f["product_type"], inv),
                    Product = f["product"],
                    Alias = f["alias"],
                    Name = f["name"],
                    TickSize = decimal.Parse(f["tick_size"], inv),
                    PointValue = decimal.Parse(f["point_value"], inv),
                    Expiry = DateTime.ParseExact(f["expiry"], "yyyy-MM-dd", inv, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal),
                    SecurityId = f["security_id"]
                });

            // Options are instruments too (prices, tick tables, lookups), with their option fields.
            foreach (var f in Rows(Path.Combine(dir, "options.csv")))
                data.Options.Add(new OptionRecord
                {
                    Id = ulong.Parse(f["instrument_id"], inv),
                    MarketId = int.Parse(f["market_id"], inv),
                    ProductId = ulong.Parse(f["product_id"], inv),
                    ProductType = 51,
                    Product = f["product"],
                    Alias = f["alias"],
                    Name = f["name"],
                    TickSize = decimal.Parse(f["tick_size"], inv),
                    PointValue = decimal.Parse(f["point_value"], inv),
                    Expiry = DateTime.ParseExact(f["expiry"], "yyyy-MM-dd", inv, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal),
                    UnderlyingId = ulong.Parse(f["underlying_id"], inv),
                    PutCall = f["put_call"],
                    Strike = decimal.Parse(f["strike"], inv),
                    SecurityId = f["security_id"],
                    Volatility = double.Parse(f["volatility"], inv)
                });
            data.Instruments.AddRange(data.Options);

            foreach (var f in Rows(Path.Combine(dir, "feed.csv")))
                data.Feed.Add(new FeedRow
                {
                    InstrumentId = ulong.Parse(f["instrument_id"], inv),
                    Kind = f["kind"],
                    Price = f["price"] == "" ? 0 : decimal.Parse(f["price"], inv),
                    Quantity = f["quantity"] == "" ? 0 : decimal.Parse(f["quantity"], inv),
                    Side = f["side"],
                    ImpliedQuantity = f["implied_quantity"] == "" ? -1 : decimal.Parse(f["implied_quantity"], inv),
                    Orders = f["orders"] == "" ? -1 : decimal.Parse(f["orders"], inv),
                    Detail = f["detail"].Split(';', StringSplitOptions.RemoveEmptyEntries).Select(q => decimal.Parse(q, inv)).ToArray()
                });

            foreach (var f in Rows(Path.Combine(dir, "currencyrates.csv")))
                data.CurrencyRates.Add(new CurrencyRateRecord
                {
                    FromId = int.Parse(f["from_id"], inv),
                    From = f["from"],
                    ToId = int.Parse(f["to_id"], inv),
                    To = f["to"],
                    Rate = decimal.Parse(f["rate"], inv)
                });

            foreach (var f in Rows(Path.Combine(dir, "quoterequests.csv")))
                data.QuoteRequests.Add(new QuoteRequestRecord
                {
                    InstrumentId = ulong.Parse(f["instrument_id"], inv),
                    Side = f["side"],
                    Quantity = int.Parse(f["quantity"], inv),
                    Price = f["price"],
                    QuoteType = f["quote_type"]
                });

            foreach (var f in Rows(Path.Combine(dir, "version.csv")))
                data.MinimumVersion = Version.Parse(f["minimum_version"]);

            data.Trading = TradingData.Load(dir);
            return data;
        }

        /// <summary>
        /// Rows of a CSV file with a header line; lines starting with '#' and blank lines are skipped.
        /// </summary>
        internal static IEnumerable<Dictionary<string, string>> Rows(string path)
        {
            string[] header = null;
            foreach (var raw in File.ReadAllLines(path))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;

                var cells = line.Split(',').Select(c => c.Trim()).ToArray();
                if (header == null)
                {
                    header = cells;
                    continue;
                }

                var row = new Dictionary<string, string>();
                for (int i = 0; i < header.Length; i++)
                    row[header[i]] = i < cells.Length ? cells[i] : "";
                yield return row;
            }
        }
    }
}
