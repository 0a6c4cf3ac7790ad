// Stand-in for the trading platform (not the product's code): the trading side of its data, read
// from its data folder: companies (brokers and account owners), market session schedules, order
// tag defaults profiles, start-of-day positions and the algos of the algo store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;

namespace Platform
{
    class CompanyRecord
    {
        public ulong Id;
        public string Name;
    }

    class ScheduleRecord
    {
        public int MarketId;
        public string TimeZone;
        public string StartTime;
        public string EndTime;
        public int StartDayOffset;
    }

    class TagDefaultsRecord
    {
        public ulong Id;
        public string Name;
        public ulong CompanyId;
    }

    class PositionRecord
    {
        public ulong AccountId;
        public ulong InstrumentId;
        public decimal Quantity;
        public decimal Price;
    }

    class TradingData
    {
        public List<CompanyRecord> Companies = new List<CompanyRecord>();
        public List<ScheduleRecord> Schedules = new List<ScheduleRecord>();
        public List<TagDefaultsRecord> TagDefaults = new List<TagDefaultsRecord>();
        public List<PositionRecord> Positions = new List<PositionRecord>();
        // Each algo as the algo store lists it (algoIdInt, name, algoType, paramDefData, ...).
        public JsonArray Algos = new JsonArray();

        public static TradingData Load(string dir)
        {
            var data = new TradingData();
            var inv = CultureInfo.InvariantCulture;

            foreach (var f in PlatformData.Rows(Path.Combine(dir, "companies.csv")))
                data.Companies.Add(new CompanyRecord { Id = ulong.Parse(f["company_id"], inv), Name = f["name"] });

            foreach (var f in PlatformData.Rows(Path.Combine(dir, "schedules.csv")))
                data.Schedules.Add(new ScheduleRecord
                {
                    MarketId = int.Parse(f["market_id"], inv),
                    TimeZone = f["timezone"],
                    StartTime = f["start_time"],
                    EndTime = f["end_time"],
                    StartDayOffset = int.Parse(f["start_day_offset"], inv)
                });

            // A platform without the file offers no order tag defaults service.
            if (!File.Exists(Path.Combine(dir, "ordertagdefaults.csv")))
                data.TagDefaults = null;
            else
                foreach (var f in PlatformData.Rows(Path.Combine(dir, "ordertagdefaults.csv")))
                    data.TagDefaults.Add(new TagDefaultsRecord { Id = ulong.Parse(f["profile_id"], inv), Name = f["name"], CompanyId = ulong.Parse(f["company_id"], inv) });

            foreach (var f in PlatformData.Rows(Path.Combine(dir, "positions.csv")))
                data.Positions.Add(new PositionRecord
                {
                    AccountId = ulong.Parse(f["account_id"], inv),
                    InstrumentId = ulong.Parse(f["instrument_id"], inv),
                    Quantity = decimal.Parse(f["sod_quantity"], inv),
                    Price = decimal.Parse(f["sod_price"], inv)
                });

            data.Algos = (JsonArray)JsonNode.Parse(File.ReadAllText(Path.Combine(dir, "algos.json")));
            return data;
        }
    }
}
