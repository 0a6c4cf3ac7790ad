// Stand-in for the trading platform (not the product's code): the data it serves, read from the
// CSV files in its data folder (app keys, accounts, markets, instruments and the price feed).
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
    }

    class FeedRow
    {
        public ulong InstrumentId;
        public string Kind;
        public decimal Price;
        public decimal Quantity;
        public string Side;
    }

    class PlatformData
    {
        public List<AppKeyRecord> AppKeys = new List<AppKeyRecord>();
        public List<AccountRecord> Accounts = new List<AccountRecord>();
        public List<MarketRecord> Markets = new List<MarketRecord>();
        public List<InstrumentRecord> Instruments = new List<InstrumentRecord>();
        public List<FeedRow> Feed = new List<FeedRow>();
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
                    UserAlias = f["user_alias"]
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
                    Expiry = DateTime.ParseExact(f["expiry"], "yyyy-MM-dd", inv, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal)
                });

            foreach (var f in Rows(Path.Combine(dir, "feed.csv")))
                data.Feed.Add(new FeedRow
                {
                    InstrumentId = ulong.Parse(f["instrument_id"], inv),
                    Kind = f["kind"],
                    Price = decimal.Parse(f["price"], inv),
                    Quantity = decimal.Parse(f["quantity"], inv),
                    Side = f["side"]
                });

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
