/*
 * Caches product, instrument, market, tick table, counterparty, currency rate and algo definitions
 * downloaded through PdsDataFetcher, and keeps them current from pushed notifications. Start
 * queues buildCache on the idle queue; it loads system data once, reloads instrument ids saved by
 * Shutdown, then loads currency rates and subscribes to their topic. Lookup methods first search
 * the dictionaries under lock_ (lockAlgo_ for algos). On a miss they download, usually subject to
 * a throttle, and store the results through StoreInstrument or StoreProduct. Topics are remembered
 * in ttNotifyTopics and sent only while the edge connection is up, and pushed records reach
 * ProcessTTNotify, which updates or invalidates caches and forwards events to the subscription
 * managers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using braredex.internals;
using braredex.messages;
using braredex.messages.edge_server;
using braredex.messages.pds;
using braredex.messages.sdk;
using braredex.subscription;
using braredex.util;

namespace braredex
{
    /// <summary>
    /// Receives connection events from the edge service through IConnectionListener; they decide
    /// whether subscription requests can be sent now, and a token refresh triggers a spread rule
    /// resynchronisation.
    /// </summary>
    internal class ProductDataService : EdgeServiceBase.IConnectionListener
    {
        private readonly CatLogger log = new CatLogger("PDS");

        /// <summary>
        /// Instrument states as carried in a download record's state field; buildCache keeps a
        /// record from the cache file only when its state equals Active exactly.
        /// </summary>
        private enum InstrumentState
        {
            Deleted = 0x01,
            Inactive = 0x02,
            Active = 0x04,
        }

        /// <summary>
        /// Outcome reported through the out parameter of most lookups; GetReturnCode maps HTTP
        /// statuses onto Success, NotAllowed, NotFound, ServerError and Failed, while
        /// ThrottleExceeded, Invalid and Duplicate are set directly by the calling methods.
        /// </summary>
        public enum ReturnCode
        {
            Success = 0,
            Failed,
            NotAllowed,
            ThrottleExceeded,
            NotFound,
            Invalid,
            ServerError,
            Duplicate
        }

        /// <summary>
        /// Joined to ApiSettings.InstrumentCacheDirectory in the constructor; Shutdown writes the
        /// recently stored instrument ids to that path and buildCache reads them back on the next
        /// start.
        /// </summary>
        private const string INSTRUMENT_CACHE_FILE = "instrument_cache.dat";
        private string instrumentCacheFile_ = string.Empty;

        /// <summary>
        /// Topic for pushed currency rate changes, subscribed at the very end of buildCache, after
        /// the full rate table has been requested.
        /// </summary>
        private const string CURRENCY_RATE_NOTIFICATION_TOPIC = "pds.native.currency";
        /// <summary>
        /// True only between ConnectionUp and ConnectionDown; while false, SubscribeTTNotifyTopic
        /// just records topics, and HandleConnectionUp sends them all once the connection returns.
        /// </summary>
        private bool canSendNotifyRequests_ = false;

        /// <summary>
        /// Upper bound on cacheInstrumentIds; once 150 ids are queued, each new id pushes the
        /// oldest out, so the cache file never holds more than 150 lines.
        /// </summary>
        private const int MAX_CACHE_SIZE = 150;

        /// <summary>
        /// Read only in the batch loop of buildCache, where a true value suppresses the 50-id batch
        /// downloads; ids then keep accumulating into the single request sent after the loop.
        /// </summary>
        internal volatile bool shutdown_;

        private readonly PdsDataFetcher dataFetcher;
        /// <summary>
        /// Throttle for read requests, consulted through IsRequestAllowed before most downloads;
        /// methods called with skipThreadholdCheck set bypass it.
        /// </summary>
        private Throttle throttle_;
        /// <summary>
        /// Separate throttle for POST requests, consulted only by PostInstrumentRequest through
        /// IsPostRequestAllowed.
        /// </summary>
        private Throttle throttlePost_;

        /// <summary>
        /// Starts as 21:15 on the current UTC date when buildCache runs, and is replaced by the CME
        /// session end in UTC each time GetSessionStartEpochTimes finds a CME schedule.
        /// </summary>
        private DateTime cmeCloseTime_;

        internal DateTime CMESessionEndTime { get { return cmeCloseTime_; } }

        /// <summary>
        /// Cleared only after buildCache has loaded every section of the system data, so a failed
        /// or abandoned build leaves it true and the next build attempt repeats the download.
        /// </summary>
        private bool needsCacheBuild_ = true;

        // These caches hold the known instruments so that the same instrument is not requested
        // more than once. instrumentById is keyed by the Instrument Id; instrumentByFullAlias and
        // instrumentByFullName are keyed by a concatenation of MarketId, Product Type, and Alias/Name;
        // instrumentBySecurityId is keyed by a concatenation of Product Id and Security Id.
        private Dictionary<ulong, Instrument> instrumentById = new Dictionary<ulong, Instrument>();
        private Dictionary<string, Instrument> instrumentByFullAlias = new Dictionary<string, Instrument>();
        private Dictionary<string, Instrument> instrumentByFullName = new Dictionary<string, Instrument>();
        private Dictionary<string, Instrument> instrumentBySecurityId = new Dictionary<string, Instrument>();

        /// <summary>
        /// Instrument ids the server reported as not found; GetInstrumentById and
        /// GetInstrumentByIdInternal answer NotFound for them without a new request.
        /// ReloadSynthetic and GetInstrumentByIdInternal add entries, and nothing in this class
        /// removes them.
        /// </summary>
        private HashSet<ulong> invalidInstrumentIds = new HashSet<ulong>();
        
        /// <summary>
        /// Every topic ever requested, including ones requested while disconnected; it stops repeat
        /// requests for the same topic and is replayed by HandleConnectionUp on each reconnection.
        /// </summary>
        private HashSet<string> ttNotifyTopics = new HashSet<string>();
        /// <summary>
        /// Request id to topic for subscription requests that have been sent but not acknowledged;
        /// Ok and Duplicate responses remove the entry, while any other status looks the topic up
        /// and passes it back to SubscribeTTNotifyTopic.
        /// </summary>
        private IDictionary<string, string> pengingSubsriptions_ = new Dictionary<string, string>();

        /// <summary>
        /// Recently stored instrument ids in arrival order, guarded by cacheLock_; Shutdown writes
        /// them out and buildCache downloads them again at start.
        /// </summary>
        private Queue<UInt64> cacheInstrumentIds = new Queue<ulong>();

        /// <summary>
        /// Guards cacheInstrumentIds and the reading and writing of the cache file, independently
        /// of lock_.
        /// </summary>
        private object cacheLock_ = new object();

        /// <summary>
        /// Keyed by tick table id; buildCache replaces this with a new dictionary on every build.
        /// </summary>
        private Dictionary<ulong, TickTable> tickTables = new Dictionary<ulong, TickTable>();
        /// <summary>
        /// Filled by buildCache and keyed by each counterparty's participant number rather than by
        /// its id.
        /// </summary>
        private Dictionary<Int64, CounterpartyInfo> counterparties = new Dictionary<Int64, CounterpartyInfo>();

        // GetProductById and GetProductByKey use this cache.
        private Dictionary<ulong, Product> productById = new Dictionary<ulong, Product>();
        private Dictionary<string, Product> productByFullAlias = new Dictionary<string, Product>();

        // These are used as part of dup request elimination mechanism.  If two requests for
        // a product are being made, then the second one will wait for the first one to finish.
        // See GetProductByKey for details.
        private ConcurrentDictionary<string,int> inflightProductByKey = new ConcurrentDictionary<string, int>();
        private ConcurrentDictionary<ulong,int> inflightInstrumentsByProduct = new ConcurrentDictionary<ulong, int>();

        // Lists of products by market and of instruments by product.
        private Dictionary<int, LinkedList<Product>> productsByMarketId = new Dictionary<int, LinkedList<Product>>();
        private Dictionary<ulong, LinkedList<Instrument>> instrumentsByProductId = new Dictionary<ulong, LinkedList<Instrument>>();

        /// <summary>
        /// Option strategies keyed by their leg text (StrategyAsString); filled only when
        /// Options.StoreStrategies is on, and searched by GetInstrumentByLegs before any download.
        /// </summary>
        private Dictionary<String, Instrument> strategyByLegs = new Dictionary<string, Instrument>();

        /// <summary>
        /// Guards algos_, algoInfosByAlias_, forbiddenAlgoIds_ and algoList_, separately from
        /// lock_.
        /// </summary>
        private object lockAlgo_ = new object();
        private Dictionary<ulong, Algo> algos_ = new Dictionary<ulong, Algo>();
        private Dictionary<string, AlgoInfo> algoInfosByAlias_ = new Dictionary<string, AlgoInfo>();
        /// <summary>
        /// Algo ids for which the server returned no definition records; GetAlgoByKey answers
        /// NotAllowed for them until ReloadAlgo removes the id.
        /// </summary>
        private HashSet<ulong> forbiddenAlgoIds_ = new HashSet<ulong>();

        /// <summary>
        /// Null until GetAlgoList first succeeds and again after an algo notification resets it;
        /// GetAlgoList then downloads the whole list again.
        /// </summary>
        private LinkedList<AlgoInfo> algoList_ = null;

        /// <summary>
        /// Null until buildCache loads system data; GetMarket copes with that by building a market
        /// from the id alone.
        /// </summary>
        private Dictionary<MarketId, Market> markets = null;

        // This is used for given currency pair rate lookup: (From << 32) | To.
        private Dictionary<ulong, decimal> currencyRates = new Dictionary<ulong, decimal>();

        // Guards the product, instrument, market, tick table, counterparty and currency caches.
        private object lock_ = new object();

        /// <summary>
        /// Creates the fetcher and both throttles, builds the cache file path and registers
        /// handlers for three message types; no download starts until Start queues buildCache.
        /// </summary>
        internal ProductDataService()
        {
            dataFetcher = new PdsDataFetcher();
            throttle_ = new Throttle();
            throttle_.Set(5);

            throttlePost_ = new Throttle();
            throttlePost_.Set(10);

            // With a directory "cache" and separator '/', the path becomes
            // "cache/instrument_cache.dat".
            instrumentCacheFile_ = ApiSettings.InstrumentCacheDirectory + ApiSettings.DirectorySeparator.ToString() + INSTRUMENT_CACHE_FILE;

            // Handles acknowledgements of subscription requests; like the two handlers below, it
            // queues its work on the idle queue instead of processing in the message callback.
            TTMessageType.SetAction("TTNotifySubscriptionResponse", (TTMessageType.ITTMessage msg) =>
            {
                JALVOZO.Instance.IdleQueue.QueueTask(() =>
                {
                    TTNotifySubscriptionResponse rep = msg as TTNotifySubscriptionResponse;

                    // Ok and Duplicate both count as subscribed, and in either case the pending
                    // entry for that request id is dropped.
                    if (rep.status == SubscriptionStatus.Ok)
                    {
                        if (!string.IsNullOrEmpty((string) rep.request_id) && pengingSubsriptions_.Keys.Contains((string)rep.request_id))
                        {
                            pengingSubsriptions_.Remove((string)rep.request_id);
                        }
                    }
                    else if (rep.status == SubscriptionStatus.Duplicate)
                    {
                        log.Warning("Duplicate request to TTNotify status:" + rep.status.ToString() + " request_id:" + (string)rep.request_id);

                        if (!string.IsNullOrEmpty((string)rep.request_id) && pengingSubsriptions_.Keys.Contains((string)rep.request_id))
                        {
                            pengingSubsriptions_.Remove((string)rep.request_id);
                        }
                    }
                    else
                    {
                        // Any other status leaves the pending entry in place and hands its topic
                        // back to SubscribeTTNotifyTopic.
                        log.Warning("Failed to subscribe to TTNotify status:" + rep.status.ToString() + " request_id:" + (string)rep.request_id + ", ReceivedMsg: " + rep.ReceivedMsg);

                        string topic;

                        if (pengingSubsriptions_.TryGetValue((string)rep.request_id, out topic) && !string.IsNullOrEmpty(topic))
                        {
                            log.Warning("Resubscribe topic " + topic + " ...");

                            SubscribeTTNotifyTopic(topic);
                        }
                    }
                });
            });

            // TTNotifyData carries the record as a JSON string that the first ProcessTTNotify
            // overload deserializes; PdsNotifyRecord messages arrive already parsed and go
            // straight to the second overload.
            TTMessageType.SetAction("TTNotifyData", (TTMessageType.ITTMessage msg) =>
            {
                JALVOZO.Instance.IdleQueue.QueueTask(() =>
                {
                    TTNotifyData data = msg as TTNotifyData;
                    ProcessTTNotify(data);
                });
            });

            TTMessageType.SetAction("PdsNotifyRecord", (TTMessageType.ITTMessage msg) =>
            {
                JALVOZO.Instance.IdleQueue.QueueTask(() =>
                {
                    braredex.messages.pds.PdsNotifyRecord data = msg as braredex.messages.pds.PdsNotifyRecord;
                    ProcessTTNotify(data);
                });
            });
        }

        /// <summary>
        /// Runs on the idle queue. Under lock_ it downloads system data once and rebuilds markets,
        /// tick tables and counterparties; outside the lock it reloads instruments listed in the
        /// cache file, then downloads currency rates and subscribes to the currency topic. A failed
        /// system data download requeues the whole method.
        /// </summary>
        private void buildCache()
        {
            bool bLock = false;

            try
            {
                // Monitor.Enter with a ref flag lets the finally block release lock_ only if it
                // was actually taken, which also covers every early return inside the try.
                System.Threading.Monitor.Enter(lock_, ref bLock);

                // A call made after a successful build returns here, releasing the lock through
                // the finally block, without repeating any download.
                if (!needsCacheBuild_)
                    return;

                this.cmeCloseTime_ = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day, 21, 15, 0);

                System.Net.HttpStatusCode responseCode;

                var systemData = dataFetcher.FetchSystemData(out responseCode);

                // A non-OK HTTP status, a missing body or a non-OK result status all count as
                // failure; the method is requeued, so the build keeps retrying until it succeeds
                // or JALVOZO is stopping.
                if (responseCode != System.Net.HttpStatusCode.OK || systemData == null || systemData.result.status?.status != ResultBase.ResultStatus.Status.StatusOk)
                {
                    log.Warning("PDS | Error downloading system data from pds. (" + responseCode.ToString() + ")");
                    needsCacheBuild_ = true;
					// Each IsStopping check between steps lets shutdown abandon the build; an
					// abandoned build leaves needsCacheBuild_ true.
					if (JALVOZO.IsStopping()) return;
                    JALVOZO.Instance.IdleQueue.QueueTask(() => { buildCache(); });
					return;
                }

				if (JALVOZO.IsStopping()) return;

                var gd = systemData.data.globaldata;

                //
                // Load markets
                //
                markets = new Dictionary<MarketId, Market>(gd.markets.Length);

                foreach (var rec in gd.markets)
                {
                    var mkt = new Market(ServiceUtils.toEnum<MarketId>(rec.id, MarketId.INVALID), (string)rec.name, ServiceUtils.i(rec.ratioext, 100));
                    // Keyed by Market.Key, so a later record with the same key replaces an earlier
                    // one.
                    markets[mkt.Key] = mkt;
                }

                Product.InitSyntheticProducts();

				if (JALVOZO.IsStopping()) return;

                //
                // Load tick tables
                //
                var instr = systemData.data.instrumentdata;

                // Tick table records arrive as flat rows; each row is appended to the table for
                // its table id, creating the table on first sight. Rows with table ids 7, 7 and 9
                // give two tables, the first holding two rows.
                tickTables = new Dictionary<ulong, TickTable>();

                foreach (var rec in instr.ticktablerecords)
                {
                    TickTable tt;
                    ulong tableId = ServiceUtils.ul(rec.tableid, ulong.MaxValue);

                    if (!tickTables.TryGetValue(tableId, out tt))
                    {
                        tt = new TickTable(tableId);
                        tickTables.Add(tableId, tt);
                    }

                    tt.AddRow(ServiceUtils.i(rec.price), ServiceUtils.d(rec.fprice), ServiceUtils.d(rec.ticksize));
                }

				if (JALVOZO.IsStopping()) return;

                // Load counterparties
                var cps = systemData.data.globaldata.counterparty;

                // Dictionary.Add throws on a repeated participant number; such an exception leaves
                // buildCache before needsCacheBuild_ is cleared, while the finally block still
                // releases lock_.
                counterparties = new Dictionary<long, CounterpartyInfo>();

                foreach (var cp in cps)
                {
                    var rec = new CounterpartyInfo(ServiceUtils.i(cp.id));

                    rec.MarketId = ServiceUtils.toEnum<MarketId>(cp.marketid, MarketId.NotSet);
                    rec.Institution = ServiceUtils.s((string)cp.institution, string.Empty);
                    rec.ParticipantNumber = ServiceUtils.l(cp.participantnumber, long.MaxValue);

                    counterparties.Add(rec.ParticipantNumber, rec);
                }

				if (JALVOZO.IsStopping()) return;

                // Subscribe for rule notifictions
                SubscribeForRuleNotifications();

                JALVOZO.AutospreaderManager.LoadSpreadRules();

                // Reached only after every section above has loaded, so later calls skip the
                // system data download.
                this.needsCacheBuild_ = false;
            }

            finally
            {
                if (bLock)
                    System.Threading.Monitor.Exit(lock_);
            }

			if (JALVOZO.IsStopping()) return;

            // Load old instrument cache if its existence was found and it is enabled.
            if (JALVOZO.Instance.Options.UseInstrumentCache)
            {
                // Reloading runs only with the instrument cache option on, and any exception in
                // this section is caught and ignored, so an unreadable file just leaves the caches
                // to fill on demand.
                try
                {
                    string fn = instrumentCacheFile_;
                    bool isOldFile = false;

                    // Falls back to instrument_cache.dat in the parent directory; when that
                    // fallback is used the file is deleted after reading, so it is read at most
                    // once.
                    if (!System.IO.File.Exists(fn))
                    {
                        fn = "../instrument_cache.dat";
                        isOldFile = true;
                    }

                    if (System.IO.File.Exists(fn))
                    {
                        log.Info("PDS | Loading instrument cache file (" + fn + ")");

                        string ids = string.Empty;
                        int count = 0;
                        System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;
                        // Sized for the full file, since Shutdown writes at most MAX_CACHE_SIZE
                        // ids.
                        List<InstrumentDownloadRecord> instrumentsFromFile = new List<InstrumentDownloadRecord>(MAX_CACHE_SIZE);

                        bLock = false;
                        System.IO.StreamReader file;
                        try
                        {
                            // cacheLock_ is held while the file is read and batches are
                            // downloaded, so Shutdown cannot rewrite the file and StoreInstrument
                            // calls on other threads wait at their cacheLock_ section until
                            // reading ends.
                            System.Threading.Monitor.Enter(cacheLock_, ref bLock);
                            file = System.IO.File.OpenText(fn);
                            string id = file.ReadLine();

                            // An empty line or end of file, where ReadLine returns null, ends the
                            // loop.
                            while (!string.IsNullOrEmpty(id) && !JALVOZO.IsStopping())
                            {
                                count++;
                                // Ids are joined with trailing commas and sent 50 at a time, the
                                // list restarting after each request. With 120 ids, the loop sends
                                // two requests of 50 and the remaining 20 go in the request after
                                // the loop.
                                ids = ids + id.ToString() + ",";

                                if (count >= 50 && !shutdown_)
                                {
                                    InstrumentsDownloadResult instrumentBatch = dataFetcher.FetchMultipleInstrumentById(ids, out responseCode);

                                    if (instrumentBatch.instruments != null)
                                    {
                                        instrumentsFromFile.AddRange(instrumentBatch.instruments.ToList());
                                    }

                                    count = 0;
                                    ids = string.Empty;
                                }
                                id = file.ReadLine();
                            }

                            file.Close();
                        }
                        finally
                        {
                            if (bLock)
                                System.Threading.Monitor.Exit(cacheLock_);
                        }

                        if (isOldFile)
                        {
                            System.IO.File.Delete(fn);
                        }

                        // Sends whatever is left over when the id count is not a multiple of 50,
                        // or every id when the loop never reached 50.
                        if (!string.IsNullOrEmpty(ids) && !JALVOZO.IsStopping())
                        {
                            InstrumentsDownloadResult instrumentBatch = dataFetcher.FetchMultipleInstrumentById(ids, out responseCode);

                            if (instrumentBatch.instruments != null)
                            {
                                instrumentsFromFile.AddRange(instrumentBatch.instruments.ToList());
                            }
                        }

                        if (JALVOZO.IsStopping()) return;

                        // First process the normal instruments
                        foreach (var i in instrumentsFromFile)
                        {
                            // Only Active records are stored; records with legs wait for the
                            // second pass, so every outright instrument from the file is stored
                            // before any strategy.
                            if (i.state.HasValue && i.state.Value == (ulong)InstrumentState.Active && i.legs == null)
                            {
                                Instrument inst = new Instrument(i);
                                this.StoreInstrument(inst);
                            }
                        }

                        if (JALVOZO.IsStopping()) return;

                        // Then process the covered strategies
                        foreach (var i in instrumentsFromFile)
                        {
                            if (i.state.HasValue && i.state.Value == (ulong)InstrumentState.Active && i.legs != null)
                            {
                                Instrument inst = new Instrument(i);
                                this.StoreInstrument(inst);
                            }
                        }
                    }
                    else
                    {
                        log.Info("PDS | Instrument cache file does not exist (" + fn + ")");
                    }
                }
                catch (Exception)
                {
                }
            }

            if (JALVOZO.IsStopping()) return;

            // Load currencies
            this.LoadCurrencyRates();

            // Subscribed only after the full rate download; while disconnected the topic is merely
            // recorded and is sent on the next ConnectionUp.
            SubscribeTTNotifyTopic(CURRENCY_RATE_NOTIFICATION_TOPIC);
        }

        /// <summary>
        /// Downloads the rates for a single currency code and merges them into currencyRates; any
        /// failure is silent and leaves the table as it was. GetCurrencyRate uses it on a miss and
        /// LoadCurrencyRates after a gateway timeout.
        /// </summary>
        protected void LoadSingleCurrency(CurrencyCode code)
        {
            System.Net.HttpStatusCode responseCode;

            CurrencyRates ratesMsg = dataFetcher.FetchCurrencyRates(out responseCode, code);

            if (responseCode == System.Net.HttpStatusCode.OK && ratesMsg != null)
            {
                if (ratesMsg.result.status?.status == ResultBase.ResultStatus.Status.StatusOk)
                {
                    this.ProcessCurrencyRates(ratesMsg);
                }
            }
        }

        /// <summary>
        /// Accepts a null message or null record list without change; each record overwrites the
        /// entry for its pair and no entry is ever removed.
        /// </summary>
        protected void ProcessCurrencyRates(CurrencyRates ratesMsg)
        {
            if (ratesMsg?.records != null)
            {
                lock (lock_)
                {
                    foreach (var rec in ratesMsg.records)
                    {
                        // Returning here releases the lock; entries written before the stop stay
                        // in the table.
                        if (JALVOZO.IsStopping()) return;

                        ulong from = (ulong)ServiceUtils.i(rec.fromid);
                        ulong to = (ulong)ServiceUtils.i(rec.toid);

                        // Packs the pair into one 64-bit key with from in the high half and to in
                        // the low half: from 3 and to 7 give 0x0000000300000007. GetCurrencyRate
                        // and the currency notification handler build the same key.
                        ulong key = (from << 32) | to;

                        currencyRates[key] = ServiceUtils.d(rec.rate);
                    }
                }
            }
        }

        /// <summary>
        /// Downloads the full rate table; attempt counts retries. A failure requeues the method
        /// with attempt + 1 until attempt reaches 3, so at most four downloads run, and after the
        /// last failure an error is logged and ProcessCurrencyRates still receives whatever came
        /// back.
        /// </summary>
        protected void LoadCurrencyRates(int attempt = 0)
        {
            System.Net.HttpStatusCode responseCode;

            CurrencyRates ratesMsg = dataFetcher.FetchCurrencyRates(out responseCode, CurrencyCode.NotSet);

            if (responseCode != System.Net.HttpStatusCode.OK || ratesMsg == null || ratesMsg.result.status?.status != ResultBase.ResultStatus.Status.StatusOk)
            {
                log.Warning("PDS | Error downloading system data from pds. (" + responseCode.ToString() + ")");

				if (JALVOZO.IsStopping()) return;

                // Only on the first attempt and only for a gateway timeout, the rates of the
                // configured primary currency are fetched on their own before the retry is queued.
                if (attempt == 0 && responseCode == System.Net.HttpStatusCode.GatewayTimeout)
                {
                    LoadSingleCurrency(JALVOZO.Instance.Options.PrimaryCurrency);
                }

                if (attempt < 3)
                {
                    JALVOZO.Instance.IdleQueue.QueueTask(() => { LoadCurrencyRates(attempt + 1); });
                    return;
                }
                else
                {
                    log.Error("PDS | Currency rates will not be available since they could not be downloaded.");
                }
            }

            ProcessCurrencyRates(ratesMsg);
        }

        /// <summary>
        /// Abbreviates a weekday: Sunday gives "Su", Thursday "Th", Saturday "Sa" and the other
        /// days one letter; a value outside the seven days gives an empty string.
        /// </summary>
        private string GetShortDay(DateTime dt)
        {
            switch (dt.DayOfWeek)
            {
                case DayOfWeek.Sunday: { return "Su"; }
                case DayOfWeek.Monday: { return "M"; }
                case DayOfWeek.Tuesday: { return "T"; }
                case DayOfWeek.Wednesday: { return "W"; }
                case DayOfWeek.Thursday: { return "Th"; }
                case DayOfWeek.Friday: { return "F"; }
                case DayOfWeek.Saturday: { return "Sa"; }
            }

            return string.Empty;
        }

        /// <summary>
        /// For each market schedule with a known market id and at least one event, works out the
        /// start of the current or next session in the schedule's time zone and returns it,
        /// converted to UTC, through DateUtils.ToEpochNanos. Only the first event of a schedule is
        /// used, and a CME schedule also updates cmeCloseTime_. A non-OK response gives an empty
        /// dictionary.
        /// </summary>
        public Dictionary<MarketId, ulong> GetSessionStartEpochTimes()
        {
            Dictionary<MarketId, ulong> times = new Dictionary<MarketId, ulong>();

            System.Net.HttpStatusCode responseCode;

            MarketSchedules schedules = dataFetcher.FetchMarketSchedules(out responseCode);

            // All later calculations start from this UTC instant converted into each schedule's
            // zone.
            DateTime now = DateTime.Now.ToUniversalTime();

            if (responseCode == System.Net.HttpStatusCode.OK)
            {
                if (schedules?.market_level_schedules != null)
                {
                    foreach (var schedule in schedules.market_level_schedules)
                    {
                        MarketId key = ServiceUtils.toEnum<MarketId>(schedule.market_id, MarketId.INVALID);

                        if (key != MarketId.INVALID && schedule.events != null && schedule.events.Length > 0)
                        {
                            var zone = ServiceUtils.s((string)schedule.timezone, string.Empty);

                            var evt = schedule.events[0];

                            // Times are "HH:mm:ss" strings split on ':'; fewer than three parts or
                            // non-numeric parts throw inside the try below, and the catch logs and
                            // skips that market.
                            var startTimes = ServiceUtils.s((string)evt.start_time, string.Empty).Split(':');
                            var endTimes = ServiceUtils.s((string)evt.end_time, string.Empty).Split(':');
                            var startOffset = ServiceUtils.i(evt.start_day_offset, 0);

                            try
                            {
                                // TZConvert accepts both IANA and Windows zone names and throws
                                // for an unknown name, which the catch below logs.
                                var tzone = TimeZoneConverter.TZConvert.GetTimeZoneInfo(zone);

                                var nowInTimeZone = TimeZoneInfo.ConvertTimeFromUtc(now, tzone);
                                var nowInTMZone = nowInTimeZone;

                                var schedEnd = new DateTime(nowInTimeZone.Year, nowInTimeZone.Month, nowInTimeZone.Day, Convert.ToInt32(endTimes[0]), Convert.ToInt32(endTimes[1]), Convert.ToInt32(endTimes[2]));

                                // Check if desired end time has already passed ... if so, then add another day
                                //
                                if (nowInTimeZone > schedEnd)
                                {
                                    // When today's end time has already passed, the session of
                                    // interest ends tomorrow. Example: now 22:00 local with end
                                    // 16:00 moves schedEnd to tomorrow 16:00 and nowInTMZone to
                                    // tomorrow 22:00; with start offset -1 and start 17:00, the
                                    // start becomes today 17:00.
                                    schedEnd = schedEnd.AddDays(1);
                                    nowInTMZone = nowInTimeZone.AddDays(1);
                                }

                                // Add the time offset: usually it is specified as 0.
                                var midnightOfToday = nowInTMZone.AddDays(startOffset);

                                // Now create desired start date --> adjusting date by the time offset and setting time as specified.
                                //
                                var schedStart = new DateTime(midnightOfToday.Year, midnightOfToday.Month, midnightOfToday.Day, Convert.ToInt32(startTimes[0]), Convert.ToInt32(startTimes[1]), Convert.ToInt32(startTimes[2]));

                                log.Info("Market " + key.ToString() + " session " + schedStart.ToString() + " - " + schedEnd.ToString() + " " + tzone.StandardName + " (now:" + nowInTimeZone.ToString() + ")");

                                // The CME end time is converted back to UTC and stored under lock_
                                // for CMESessionEndTime.
                                if (key == MarketId.CME)
                                {
                                    DateTime closeTimeUTC = TimeZoneInfo.ConvertTimeToUtc(schedEnd, tzone);

                                    log.Info("Market " + key.ToString() + " session end time set to " + closeTimeUTC.ToString() + " UTC");

                                    lock (lock_)
                                    {
                                        this.cmeCloseTime_ = closeTimeUTC;
                                    }
                                }

                                DateTime startTimeUTC = TimeZoneInfo.ConvertTimeToUtc(schedStart, tzone);

                                // This comparison only chooses which message is logged; the start
                                // time is recorded in either case.
                                if (nowInTimeZone < schedStart && nowInTimeZone > schedEnd)
                                {
                                    log.Info("Market " + key.ToString() + " currently closed. [Next start time is " + startTimeUTC.ToString() + " UTC]");
                                }
                                else
                                {
                                    log.Info("Market " + key.ToString() + " session start time set to " + startTimeUTC.ToString() + " UTC");
                                }

                                // A market that appears in several schedules keeps the value
                                // computed last.
                                times[key] = DateUtils.ToEpochNanos(startTimeUTC);
                            }
                            catch (Exception e)
                            {
                                log.LogException("PDS | Unable to find timezone for schedule.", e);
                            }
                        }
                    }
                }
            }

            return times;
        }

        /// <summary>
        /// Returns the dictionary itself without taking lock_; buildCache swaps in a new instance,
        /// so a reference obtained earlier keeps the old tables.
        /// </summary>
        public Dictionary<ulong, TickTable> GetAllTickTables()
        {
            return this.tickTables;
        }

        /// <summary>
        /// Null both when tickTables is null and when the id is unknown.
        /// </summary>
        public TickTable GetTickTable(ulong tableId)
        {
            lock (lock_)
            {
                if (this.tickTables == null)
                    return null;

                TickTable tbl = null;

                this.tickTables.TryGetValue(tableId, out tbl);

                return tbl;
            }
        }

        /// <summary>
        /// Returns the live rate table, keyed by the packed pair built in ProcessCurrencyRates;
        /// later merges show through the returned reference.
        /// </summary>
        public Dictionary<ulong,decimal> GetAllCurrencyRates()
        {
            return this.currencyRates;
        }

        /// <summary>
        /// Looks up the packed pair; on a miss it downloads rates for the target currency and looks
        /// once more. The not-found result is long.MinValue converted to decimal, not zero. The
        /// download runs between the two lock sections, so lock_ is not held during the request.
        /// </summary>
        public decimal GetCurrencyRate(CurrencyCode from, CurrencyCode to)
        {
            decimal rate = long.MinValue;

            bool bLock = false;

            try
            {
                System.Threading.Monitor.Enter(lock_, ref bLock);

                ulong key = ((ulong)from << 32) | (ulong)to;

                if (this.currencyRates.TryGetValue(key, out rate))
                {
                    return rate;
                }
            }

            finally
            {
                if (bLock)
                    System.Threading.Monitor.Exit(lock_);
            }

            // When we can't find desired rate we load individual
            // current, and then try again.
            //
            LoadSingleCurrency(to);

            bLock = false;

            try
            {
                System.Threading.Monitor.Enter(lock_, ref bLock);

                ulong key = ((ulong)from << 32) | (ulong)to;

                if (this.currencyRates.TryGetValue(key, out rate))
                {
                    return rate;
                }
            }

            finally
            {
                if (bLock)
                    System.Threading.Monitor.Exit(lock_);
            }

            return long.MinValue;
        }

        /// <summary>
        /// Searches counterparties, which buildCache keys by participant number, with the given id;
        /// returns CounterpartyInfo.Empty when the table is null or nothing matches.
        /// </summary>
        public CounterpartyInfo GetCounterpartyInfo(int id)
        {
            lock (lock_)
            {
                var rec = CounterpartyInfo.Empty;

                if (counterparties != null && counterparties.TryGetValue(id, out rec))
                {
                    return rec;
                }

                return CounterpartyInfo.Empty;
            }
        }

        /// <summary>
        /// Returns the dictionary itself, null before buildCache has loaded it; the lock covers
        /// only reading the field.
        /// </summary>
        public Dictionary<MarketId, Market> GetAllMarkets()
        {
            lock (lock_)
            {
                return this.markets;
            }
        }

        /// <summary>
        /// An unknown id, or a markets table not yet loaded, yields a new Market named after the
        /// enum value; that object is not added to markets.
        /// </summary>
        public Market GetMarket(MarketId key)
        {
            lock (lock_)
            {
                var rec = Market.Empty;

                if (markets != null && markets.TryGetValue(key, out rec))
                {
                    return rec;
                }

                return new Market(key, key.ToString());
            }
        }

        /// <summary>
        /// Asks throttle_ with a value scaled from the local clock's ticks; a true result from
        /// Check means the request is refused and a warning is logged. Callers turn a false return
        /// into ThrottleExceeded or an empty result.
        /// </summary>
        public bool IsRequestAllowed()
        {
            DateTime dt = DateTime.Now;

            if (throttle_.Check((ulong)(dt.Ticks * 100)))
            {
                log.Warning("PDS Request was throttled.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same pattern as IsRequestAllowed but against throttlePost_, so POST requests never use
        /// up the read allowance.
        /// </summary>
        public bool IsPostRequestAllowed()
        {
            DateTime dt = DateTime.Now;

            if (throttlePost_.Check((ulong)(dt.Ticks * 100)))
            {
                log.Warning("PDS POST Request was throttled.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Joins product id and security id with no separator: product 42 with security id "9"
        /// gives "429". StoreInstrument writes keys with this overload and
        /// GetInstrumentBySecurityId reads with the other, so both must keep the same format.
        /// </summary>
        private string MakeSecurityIdKey(Instrument i)
        {
            return string.Format("{0}{1}", i.InstrumentDetails.Key.ProductKey.ProductId, i.InstrumentDetails.SecurityId);
        }

        private string MakeSecurityIdKey(ulong productId, string securityId)
        {
            return string.Format("{0}{1}", productId, securityId);
        }

        /// <summary>
        /// Drops every stored option strategy from the alias, id and security id caches and removes
        /// the cached instrument list of each strategy's product, so the next
        /// GetInstrumentsByProduct for that product downloads again; strategyByLegs is then
        /// emptied.
        /// </summary>
        internal void ClearOptionStrategies()
        {
            lock(lock_)
            {
                foreach (var entry in strategyByLegs)
                {
                    var i = entry.Value;

                    string baseKey = i.InstrumentDetails.Key.MarketId.ToString() + i.InstrumentDetails.Key.ProductKey.Type.ToString() + i.InstrumentDetails.Alias;

                    instrumentByFullAlias.Remove(baseKey);
                    instrumentById.Remove(i.InstrumentDetails.Id);
                    instrumentBySecurityId.Remove(this.MakeSecurityIdKey(i));
                    instrumentsByProductId.Remove(i.Product.Id);
                }

                strategyByLegs.Clear();
            }
        }

        /// <summary>
        /// Every downloaded or pushed instrument enters the caches here; a later instrument with
        /// the same id, alias key, name key or security key replaces the earlier one. Keys are
        /// built before lock_ is taken. Market CME, type Option and alias "XYZ" give the alias key
        /// "CMEOptionXYZ".
        /// </summary>
        private void StoreInstrument(Instrument i)
        {
            string baseAliasKey = i.InstrumentDetails.Key.MarketId.ToString()
                + i.InstrumentDetails.Key.ProductKey.Type.ToString()
                + i.InstrumentDetails.Alias;

            string baseNameKey = i.InstrumentDetails.Key.MarketId.ToString() + i.InstrumentDetails.Key.ProductKey.Type.ToString() + i.InstrumentDetails.Name;

            string secIdKey = this.MakeSecurityIdKey(i);

            lock (lock_)
            {
                instrumentById[i.InstrumentDetails.Id] = i;
                instrumentByFullAlias[baseAliasKey] = i;
                instrumentBySecurityId[secIdKey] = i;
                instrumentByFullName[baseNameKey] = i;
            }

            // Strategies are indexed by leg text only when Options.StoreStrategies is on, and
            // GetInstrumentByLegs depends on that index for cache hits.
            if (i.Product.Type == ProductType.OptionStrategy && JALVOZO.Instance.Options.StoreStrategies)
            {
                lock (lock_)
                {
                    strategyByLegs[i.InstrumentDetails.StrategyAsString] = i;
                }
            }

            if (JALVOZO.Instance.Options.UseInstrumentCache)
            {
                lock (cacheLock_)
                {
                    // An id is skipped only when it is an option strategy in an algo market and
                    // already queued; any other instrument is enqueued each time it is stored, so
                    // one id can fill several of the 150 slots.
                    if (!Market.IsAlgo(i.Key.MarketId) || i.Product.Type != ProductType.OptionStrategy || !cacheInstrumentIds.Contains(i.InstrumentDetails.Id))
                    {
                        if (cacheInstrumentIds.Count >= MAX_CACHE_SIZE)
                        {
                            cacheInstrumentIds.Dequeue();
                        }

                        cacheInstrumentIds.Enqueue(i.InstrumentDetails.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the instrument topic for a product and subscribes on the idle queue thread.
        /// Synthetic markets use a per-user topic: market 7 for user 99 gives
        /// "pds.synth.7.99.instr"; other markets use the product id: market 7 with product 12345
        /// gives "pds.native.7.12345.instr".
        /// </summary>
        public void SubscribeForInstrumentUpdates(ProductKey key)
        {
            JALVOZO.Instance.IdleQueue.InvokeOrQueueOnThread(() =>
            {
                if (Market.IsSynthetic(key.MarketId))
                {
                    SubscribeTTNotifyTopic("pds.synth." + ((int)key.MarketId).ToString() + "." + JALVOZO.Instance.UserManager.CurrentUserId.ToString() + ".instr");
                }
                else
                {
                    // When the key has no valid id, resolving it may download the product with the
                    // throttle skipped.
                    ulong productId = GetProductId(key);
                    SubscribeTTNotifyTopic("pds.native." + ((int)key.MarketId).ToString() + "." + productId.ToString() + ".instr");
                }
            });
        }

        /// <summary>
        /// Subscribes to the same topics as SubscribeForInstrumentUpdates; because known topics are
        /// ignored, calling both for one product sends a single request.
        /// </summary>
        public void SubscribeForInstrumentCreates(ProductKey key)
        {
            JALVOZO.Instance.IdleQueue.InvokeOrQueueOnThread(() =>
            {
                if (Market.IsSynthetic(key.MarketId))
                {
                    SubscribeTTNotifyTopic("pds.synth." + ((int)key.MarketId).ToString() + "." + JALVOZO.Instance.UserManager.CurrentUserId.ToString() + ".instr");
                }
                else
                {
                    ulong productId = GetProductId(key);
                    SubscribeTTNotifyTopic("pds.native." + ((int)key.MarketId).ToString() + "." + productId.ToString() + ".instr");
                }
            });
        }

        /// <summary>
        /// Uses the key's own id when valid, otherwise resolves the product through GetProductByKey
        /// on JALVOZO.PDSService with the throttle skipped.
        /// </summary>
        private ulong GetProductId(ProductKey key)
        {
            if (key.IsIdValid)
            {
                return key.ProductId;
            }

            ReturnCode retc;
            return JALVOZO.PDSService.GetProductByKey(key, out retc, true).Key.ProductId;
        }

        /// <summary>
        /// Subscribes to one topic covering all synthetic rules and one for the current user's
        /// rules; nothing is subscribed while the instance or its user manager is absent.
        /// </summary>
        private void SubscribeForRuleNotifications()
        {
            JALVOZO.Instance.IdleQueue.InvokeOrQueueOnThread(() =>
            {
                if (JALVOZO.Instance != null && JALVOZO.Instance.UserManager != null)
                {
                    SubscribeTTNotifyTopic("pds.native.syntheticrule.all");
                    SubscribeTTNotifyTopic("pds.native.syntheticrule." + JALVOZO.Instance.UserManager.CurrentUserId.ToString());
                }
            });
        }

        /// <summary>
        /// Subscribes to the per-user instrument topics of the three algo markets, ALGO, CMEAlgos
        /// and OSEAlgos.
        /// </summary>
        public void SubscribeForAlgoNotifications()
        {
            JALVOZO.Instance.IdleQueue.InvokeOrQueueOnThread(() =>
            {
                SubscribeTTNotifyTopic("pds.synth." + ((int)MarketId.ALGO).ToString() + "." + JALVOZO.Instance.UserManager.CurrentUserId.ToString() + ".instr");
                SubscribeTTNotifyTopic("pds.synth." + ((int)MarketId.CMEAlgos).ToString() + "." + JALVOZO.Instance.UserManager.CurrentUserId.ToString() + ".instr");
                SubscribeTTNotifyTopic("pds.synth." + ((int)MarketId.OSEAlgos).ToString() + "." + JALVOZO.Instance.UserManager.CurrentUserId.ToString() + ".instr");
            });
        }

        /// <summary>
        /// Uses the same market, type and name key that GetProductByKey builds, so a stored product
        /// is found by later key lookups.
        /// </summary>
        private void StoreProduct(Product p)
        {
            string fullKey = p.Key.MarketId.ToString() + p.Key.Type.ToString() + p.Key.Name;

            lock (lock_)
            {
                productById[p.Id] = p;
                productByFullAlias[fullKey] = p;
            }
        }

        /// <summary>
        /// Returns the cached list for the market or downloads all its products. AGGREGATOR and ASE
        /// give a fresh one-element list and ALGO an empty one, none of them cached. A throttled
        /// call returns an empty list with ret still Success. Only a non-empty download is cached,
        /// and each product in it is also stored by id and key.
        /// </summary>
        public LinkedList<Product> GetProductsByMarketKey(MarketId key, out ReturnCode ret)
        {
            ret = ReturnCode.Success;

            LinkedList<Product> products = null;

            lock (lock_)
            {
                // If the list is already available then return it immediately.
                if (productsByMarketId.TryGetValue((int)key, out products))
                {
                    // The cached list object is handed out directly and shared by every caller.
                    return products;
                }
            }

            if (key == MarketId.AGGREGATOR)
            {
                products = new LinkedList<Product>();
                products.AddLast(Product.Aggregator);
                return products;
            }

            if (key == MarketId.ASE)
            {
                products = new LinkedList<Product>();
                products.AddLast(Product.Autospreader);
                return products;
            }

            if (key == MarketId.ALGO)
            {
                return new LinkedList<Product>();
            }

            if (!IsRequestAllowed())
            {
                return new LinkedList<Product>();
            }

            System.Net.HttpStatusCode responseCode;

            ProductsDownloadResult productList = dataFetcher.FetchProductsByMarket((int)key, string.Empty, out responseCode);

            ret = this.GetReturnCode(responseCode);

            if (ret == ReturnCode.Success && productList != null)
            {
                var n = productList.products?.Length;

                if (n > 0)
                {
                    products = new LinkedList<Product>();

                    foreach (var p in productList.products)
                    {
                        if (p != null)
                        {
                            Product product = new Product(p);
                            products.AddLast(product);
                            StoreProduct(product);
                        }
                    }

                    lock (lock_)
                    {
                        productsByMarketId[(int)key] = products;
                    }

                    return products;
                }
            }
            return new LinkedList<Product>();
        }

        /// <summary>
        /// Resolves an instrument record's product: synthetic markets give their fixed products,
        /// otherwise productById is searched by the record's product id. On a miss TryGetValue
        /// leaves rec null, so a product embedded in the record is built, stored and returned;
        /// without one, Product.Empty comes back.
        /// </summary>
        public Product GetProductById(InstrumentDownloadRecord i)
        {
            var rec = Product.Empty;

            var key = ServiceUtils.toEnum<MarketId>(i.marketid, MarketId.INVALID);

            if (key == MarketId.AGGREGATOR)
            {
                return Product.Aggregator;
            }

            if (key == MarketId.ASE)
            {
                return Product.Autospreader;
            }

            if (key == MarketId.ALGO)
            {
                return Product.Algo;
            }

            lock (lock_)
            {
                if (productById.TryGetValue(ServiceUtils.ul(i.productid, ulong.MaxValue), out rec))
                {
                    return rec;
                }
            }

            // If the product record is embedded in the instrument download record,
            // then deserialize it and store it internally if it cannot be found.
            if (rec == null && i.product != null)
            {
                rec = new Product(i.product);
                StoreProduct(rec);
                return rec;
            }

            return Product.Empty;
        }

        /// <summary>
        /// Searches by id when the key has a valid one, then by the market, type and name key, and
        /// downloads only on a miss. The in-flight key fullKey1 leaves out the type, so concurrent
        /// requests for the same market and name with different types also wait for each other.
        /// </summary>
        public Product GetProductByKey(ProductKey key, out ReturnCode ret, bool skipThreadholdCheck = false)
        {
            ret = ReturnCode.Success;

            Product product = Product.Empty;

            string fullKey = key.MarketId.ToString() + key.Type.ToString() + key.Name;
            string fullKey1 = key.MarketId.ToString() + key.Name;

            bool again = false;
            do
            {
                again = false;
                lock (lock_)
                {
                    if (key.IsIdValid && productById.TryGetValue(key.ProductId, out product))
                    {
                        return product;
                    }

                    if (productByFullAlias.TryGetValue(fullKey, out product))
                    {
                        return product;
                    }

                    int i;
                    // If there is currently retrieval under way then wait ... using "sleep" is not just the most straightforward way,
                    // but in this particular case it is also friendly to the server which under these conditions will not be expe-
                    // riencing the load from many competing requests.
                    if (inflightProductByKey.TryGetValue(fullKey1, out i))
                    {
                        again = true;
                    }
                    else
                    {
                        // Checking for a marker and adding one happen in the same lock_ block, so
                        // only one caller downloads for a key while the others sleep 200 ms and
                        // search the caches again.
                        inflightProductByKey.TryAdd(fullKey1, 1);
                    }
                }

                if (again)
                {
                    System.Threading.Thread.Sleep(200);
                }

            } while (again);

            // The marker is removed after the download whatever its outcome; a failed download is
            // not cached, so a caller that was waiting then finds no entry and downloads again
            // itself.
            product = DownloadProductByKey(key, out ret, skipThreadholdCheck);

            if (ret == ReturnCode.Success)
            {
                StoreProduct(product);
            }

            {
                int i;
                inflightProductByKey.TryRemove(fullKey1, out i);
            }

            return product;
        }

        /// <summary>
        /// Fetches products of the key's market filtered by name, honouring the throttle unless
        /// skipThreadholdCheck is set. An HTTP failure returns its mapped code, and a missing body
        /// or a non-OK result status returns Failed.
        /// </summary>
        private Product DownloadProductByKey(ProductKey key, out ReturnCode ret, bool skipThreadholdCheck = false)
        {
            ret = ReturnCode.Success;

            if (key.MarketId == MarketId.AGGREGATOR)
            {
                return Product.Aggregator;
            }

            if (key.MarketId == MarketId.ASE)
            {
                return Product.Autospreader;
            }

            if (key.MarketId == MarketId.ALGO)
            {
                return Product.Algo;
            }
            
            Product product = Product.Empty;

            if (!skipThreadholdCheck && !IsRequestAllowed())
            {
                ret = ReturnCode.ThrottleExceeded;
                return Product.Empty;
            }

            System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

            ProductsDownloadResult productList = dataFetcher.FetchProductsByMarket((int)key.MarketId, key.Name, out responseCode);

            ret = this.GetReturnCode(responseCode);

            if (ret != ReturnCode.Success)
            {
                return Product.Empty;
            }

            if (productList == null || productList.result.status?.status != ResultBase.ResultStatus.Status.StatusOk)
            {
                ret = ReturnCode.Failed;
                return Product.Empty;
            }

            product = Product.Empty;
            ret = ReturnCode.NotFound;

            foreach (var p in productList.products)
            {
                Product rec = new Product(p);

                StoreProduct(rec);

                // Every product returned is cached, but only an exact key match is returned. If
                // there is none, Product.Empty comes back with NotFound (and is not cached).
                if (rec.Key == key)
                {
                    ret = ReturnCode.Success;
                    product = rec;
                }
            }

            return product;
        }

        /// <summary>
        /// Example: 401 and 403 become NotAllowed, 400, 500 and 503 become ServerError, and any
        /// unlisted status such as 504 becomes Failed.
        /// </summary>
        public ReturnCode GetReturnCode(System.Net.HttpStatusCode code)
        {
            switch(code)
            {
                case System.Net.HttpStatusCode.OK: { return ReturnCode.Success; }

                case System.Net.HttpStatusCode.Unauthorized:
                case System.Net.HttpStatusCode.Forbidden: { return ReturnCode.NotAllowed; }

                case System.Net.HttpStatusCode.NotFound: { return ReturnCode.NotFound; }

                case System.Net.HttpStatusCode.BadRequest:
                case System.Net.HttpStatusCode.InternalServerError:
                case System.Net.HttpStatusCode.ServiceUnavailable: { return ReturnCode.ServerError; }
            }

            return ReturnCode.Failed;
        }

        /// <summary>
        /// Downloads all instruments of an option product for one term and returns those whose
        /// strike lies between the bounds, both ends included: with 100 and 110, strikes 100 and
        /// 110 are returned while 112 is only stored. Every downloaded instrument is stored. Null
        /// comes back on throttling, an HTTP failure or a stop request during the loop.
        /// </summary>
        public Dictionary<ulong, Instrument> GetStrikesForProductAndTerm(MarketId market, string productName, string term, decimal startStrike, decimal endStrike, Boolean throttle, out ReturnCode ret)
        {
            ret = ReturnCode.Success;

            ProductKey key = new ProductKey(market, ProductType.Option, productName);

            Product product = this.GetProductByKey(key, out ret);

            if (product == null)
            {
                return null;
            }

            if (throttle && !IsRequestAllowed())
            {
                ret = ReturnCode.ThrottleExceeded;
                return null;
            }

            System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

            List<InstrumentDownloadRecord> instruments = dataFetcher.FetchInstrumentsByProductAndTerm(product.Id, term, out responseCode);

            ret = this.GetReturnCode(responseCode);

            if (ret != ReturnCode.Success)
            {
                return null;
            }

            ret = ReturnCode.Success;
            Dictionary<ulong, Instrument> instrumentList = null;

            instrumentList = new Dictionary<ulong, Instrument>();

            foreach (var instr in instruments)
            {
                if (JALVOZO.IsStopping())
                    return null;

                if (instr != null)
                {
                    var i = new Instrument(product.Key, instr);

                    if (i.Strike >= startStrike && i.Strike <= endStrike)
                    {
                        // Dictionary.Add throws if the download lists the same instrument id twice
                        // within the strike range.
                        instrumentList.Add(i.Key.InstrumentId, i);
                    }

                    this.StoreInstrument(i);
                }
            }

            return instrumentList;
        }

        /// <summary>
        /// Resolves the product through GetProductByKey and then delegates, so ret ends up holding
        /// the code of whichever call ran last.
        /// </summary>
        public LinkedList<Instrument> GetInstrumentsByProduct(MarketId market, ProductType productType, string productName, out ReturnCode ret)
        {
            var key = new ProductKey(market, productType, productName);

            var product = this.GetProductByKey(key, out ret);

            if (product != null)
            {
                return this.GetInstrumentsByProduct(product, out ret);
            }

            return new LinkedList<Instrument>();
        }

        /// <summary>
        /// Returns the cached list for the product or downloads it once, using the same in-flight
        /// marker scheme as GetProductByKey but keyed by product id. The list is cached and each
        /// instrument stored; notifications and ClearOptionStrategies remove the cached list to
        /// force a new download.
        /// </summary>
        public LinkedList<Instrument> GetInstrumentsByProduct(Product p, out ReturnCode ret)
        {
            ret = ReturnCode.Success;

            LinkedList<Instrument> instruments = null;

            bool again = false;

            do
            {
                again = false;

                lock (lock_)
                {
                    if (instrumentsByProductId.TryGetValue(p.Id, out instruments))
                    {
                        return instruments;
                    }

                    int i;
                    // If there is currently retrieval under way then wait ... using "sleep" is not just the most straightforward way, 
                    // but in this particular case it is also friendly to the server which under these conditions will not be expe-
                    // riencing the load from many competing requests.
                    if (inflightInstrumentsByProduct.TryGetValue(p.Id, out i))
                    {
                        again = true;
                    }
                    else
                    {
                        inflightInstrumentsByProduct.TryAdd(p.Id, 1);
                    }
                }

                if (again)
                {
                    System.Threading.Thread.Sleep(200);
                }
            } while (again);

            // Each early exit below removes the in-flight marker first, so callers sleeping on it
            // are released.
            if (!IsRequestAllowed())
            {
                // TryRemove is thread-safe, so no lock is needed here.
                {
                    int i;
                    inflightInstrumentsByProduct.TryRemove(p.Id, out i);
                }
                ret = ReturnCode.ThrottleExceeded;
                return null;
            }

            System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

            List<InstrumentDownloadRecord> instrumentDefs;

            // Synthetic markets are downloaded by market id, not by product id.
            if (p.Market.IsSynthetic())
            {
                instrumentDefs = dataFetcher.FetchSyntheticInstrumentsByProduct((int)p.Market.MarketId, out responseCode);
            }
            else
            {
                instrumentDefs = dataFetcher.FetchInstrumentsByProduct(p.Id, out responseCode);
            }

            ret = this.GetReturnCode(responseCode);

            if (ret != ReturnCode.Success)
            {
                // TryRemove is thread-safe, so no lock is needed here.
                {
                    int i;
                    inflightInstrumentsByProduct.TryRemove(p.Id, out i);
                }
                return null;
            }

            ret = ReturnCode.Success;

            instruments = new LinkedList<Instrument>();

            foreach (var instr in instrumentDefs)
            {
                if (JALVOZO.IsStopping())
                    return null;

                if (instr != null)
                {
                    var i = new Instrument(p.Key, instr);

                    instruments.AddLast(i);

                    this.StoreInstrument(i);
                }
            }

            // The list is published to the cache before the marker is removed, so a caller woken
            // afterwards gets a cache hit instead of starting its own download.
            lock (lock_)
            {
                instrumentsByProductId[p.Id] = instruments;
            }

            // TryRemove is thread-safe, so no lock is needed here.
            {
                int i;
                inflightInstrumentsByProduct.TryRemove(p.Id, out i);
            }
            return instruments;
        }

        /// <summary>
        /// Posts an autospread definition under the separate POST throttle and stores the first
        /// instrument of a successful response. On failure, a result errorcode of 1046 turns the
        /// return code into Duplicate; the returned instrument is null on every failure.
        /// </summary>
        public Instrument PostInstrumentRequest(string postData, out ReturnCode ret)
        {
            ret = ReturnCode.Success;

            if (!IsPostRequestAllowed())
            {
                ret = ReturnCode.ThrottleExceeded;
                return null;
            }

            System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

            InstrumentsDownloadResult newInstrument = dataFetcher.PostAutospread(postData, out responseCode);

            ret = this.GetReturnCode(responseCode);

            if (ret != ReturnCode.Success)
            {
                if (newInstrument != null && ServiceUtils.i(newInstrument.result.status.errorcode, 0) == 1046)
                {
                    ret = ReturnCode.Duplicate;
                }

                return null;
            }

            ret = ReturnCode.Success;

            var response = new Instrument(newInstrument.instruments.First());

            this.StoreInstrument(response);

            return response;
        }

        /// <summary>
        /// Only reports the mapped HTTP status; cached entries for the instrument are removed
        /// solely by the Instrumentdeleterecord notification handler.
        /// </summary>
        public void DeleteSpreadRequest(ulong instrumentId, out ReturnCode ret)
        {
            System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

            dataFetcher.DeleteAutospread(instrumentId, out responseCode);

            ret = this.GetReturnCode(responseCode);
        }

        /// <summary>
        /// A null id gives Instrument.Empty at once; otherwise the return code of the lookup is
        /// discarded.
        /// </summary>
        public Instrument GetInstrumentById(ulong? id)
        {
            if (!id.HasValue)
            {
                return Instrument.Empty;
            }

            ReturnCode retc = ReturnCode.Failed;
            return GetInstrumentById(id.Value, out retc);
        }

        /// <summary>
        /// Answers from instrumentById alone and never downloads.
        /// </summary>
        internal Instrument GetLocalInstrumentById(ulong id)
        {
            var rec = Instrument.Empty;

            lock (lock_)
            {
                if (instrumentById.TryGetValue(id, out rec))
                {
                    return rec;
                }

                return Instrument.Empty;
            }
        }

        /// <summary>
        /// Tries the cache, then the set of ids known to be invalid, then the throttle, and finally
        /// DownloadInstrumentById, which stores what it finds. Failures here are not added to
        /// invalidInstrumentIds.
        /// </summary>
        public Instrument GetInstrumentById(ulong id, out ReturnCode ret)
        {
            ret = ReturnCode.Success;

            var rec = Instrument.Empty;

            lock (lock_)
            {
                if (instrumentById.TryGetValue(id, out rec))
                {
                    return rec;
                }

                // Found that in this case it is useful to remember instrument IDs that cannot be retrieved,
                // otherwise the same failing instrument ID will cause the same expensive and ineffctual
                // request all over again.
                //
                if (invalidInstrumentIds.Contains(id))
                {
                    ret = ReturnCode.NotFound;
                    return Instrument.Empty;
                }
            }

            if (!IsRequestAllowed())
            {
                ret = ReturnCode.ThrottleExceeded;
                return Instrument.Empty;
            }

            return DownloadInstrumentById(id, out ret);
        }

        /// <summary>
        /// Downloads the instrument again by id, bypassing the caches and the throttle, and marks
        /// the id invalid when the server reports it missing; the result may be Instrument.Empty.
        /// </summary>
        private Instrument ReloadSynthetic(Instrument i)
        {
            ReturnCode retc;
            var r = DownloadInstrumentById(i.InstrumentDetails.Id, out retc);

            // If the instrument cannot be found, remember its id as invalid.
            //
            if (retc == ReturnCode.NotFound)
            {
                lock (lock_)
                {
                    this.invalidInstrumentIds.Add(i.InstrumentDetails.Id);
                }
            }

            return r;
        }

        /// <summary>
        /// Unlike GetInstrumentById this never consults the throttle, and with noDownload it
        /// answers only from the cache. A NotFound download adds the id to invalidInstrumentIds, so
        /// later calls for it stop at the cache check.
        /// </summary>
        internal Instrument GetInstrumentByIdInternal(ulong id, bool noDownload = false)
        {
            ReturnCode ret = ReturnCode.Success;

            var instrument = Instrument.Empty;

            lock (lock_)
            {
                if (instrumentById.TryGetValue(id, out instrument))
                {
                    return instrument;
                }

                // Found that in this case it is useful to remember instrument IDs that cannot be retrieved,
                // otherwise the same failing instrument ID will cause the same expensive and ineffctual
                // request all over again.
                //
                if (invalidInstrumentIds.Contains(id) || noDownload)
                {
                    ret = ReturnCode.NotFound;
                    return Instrument.Empty;
                }
            }

            instrument = DownloadInstrumentById(id, out ret);

            // If the instrument cannot be found, remember its id as invalid.
            //
            if (ret == ReturnCode.NotFound)
            {
                lock (lock_)
                {
                    this.invalidInstrumentIds.Add(id);
                }
            }

            return instrument;
        }

        /// <summary>
        /// Id 0 is rejected as Invalid without any request; a found instrument is stored before
        /// being returned.
        /// </summary>
        private Instrument DownloadInstrumentById(ulong id, out ReturnCode ret)
        {
            ret = ReturnCode.Invalid;

            if (id == 0)
                return Instrument.Empty;

            ret = ReturnCode.Success;

            System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

            var instrumentDef = dataFetcher.FetchInstrumentById(id, out responseCode);

            ret = this.GetReturnCode(responseCode);

            if (ret != ReturnCode.Success)
            {
                return Instrument.Empty;
            }

            if (instrumentDef == null || instrumentDef.result.status?.status != ResultBase.ResultStatus.Status.StatusOk)
            {
                ret = ReturnCode.Failed;
                return Instrument.Empty;
            }

            ret = ReturnCode.Success;

            var instrument = new Instrument(instrumentDef.instrument);

            this.StoreInstrument(instrument);

            return instrument;
        }

        /// <summary>
        /// Resolves a strategy from its leg text: strategyByLegs first, then, unless noDownload is
        /// set, a server query with the legs URL-encoded. Only the first returned instrument is
        /// used, and only if it has an id; storing it also adds it to strategyByLegs when
        /// strategies are stored.
        /// </summary>
        internal Instrument GetInstrumentByLegs(String legs, bool noDownload, out ReturnCode ret)
        {
            ret = ReturnCode.Invalid;

            if (legs == string.Empty)
            {
                return Instrument.Empty;
            }

            Instrument i = Instrument.Empty;

            lock (lock_)
            {
                if (strategyByLegs.TryGetValue(legs, out i))
                {
                    return i;
                }
            }

            if (noDownload)
                return i;

            System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

            var instrumentDef = dataFetcher.FetchStrategyInstrumentByLegs(System.Net.WebUtility.UrlEncode(legs), out responseCode);

            ret = this.GetReturnCode(responseCode);

            if (ret != ReturnCode.Success)
            {
                return Instrument.Empty;
            }

            if (instrumentDef == null || instrumentDef.result.status?.status != ResultBase.ResultStatus.Status.StatusOk)
            {
                return Instrument.Empty;
            }

            var n = instrumentDef.instruments.Count();

            if (n > 0)
            {
                if (instrumentDef.instruments[0].id != null && instrumentDef.instruments[0].id.HasValue)
                {
                    i = new Instrument(instrumentDef.instruments[0]);
                    this.StoreInstrument(i);
                }
            }

            return i;
        }

        /// <summary>
        /// Returns immediately and does the work on the idle queue; every strategy in an OK
        /// response is stored and the count is logged, zero for any other status.
        /// </summary>
        internal void DownloadOptionStrategiesForFamily(ulong productFamilyId)
        {
            JALVOZO.Instance.IdleQueue.QueueTask(() =>
            {
                System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

                var instrumentDefs = dataFetcher.FetchOptionStrategies(productFamilyId, out responseCode);

                uint count = 0;

                if (responseCode == System.Net.HttpStatusCode.OK)
                {
                    foreach (var instrumentDef in instrumentDefs.instruments)
                    {
                        Instrument instrument = new Instrument(instrumentDef);
                        this.StoreInstrument(instrument);
                        count += 1;
                    }
                }

                log.Info("Received " + count.ToString() + " covered strategies for product " + productFamilyId.ToString());
            });
        }

        /// <summary>
        /// Passes ids unchanged to the multi-id fetch, in the same comma-separated form buildCache
        /// builds; runs on the caller's thread and stores nothing for a non-OK response.
        /// </summary>
        internal void DownloadInstruments(string ids)
        {
            System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

            var instrumentDefs = dataFetcher.FetchMultipleInstrumentById(ids, out responseCode);

            if (responseCode == System.Net.HttpStatusCode.OK)
            {
                foreach (var instrumentDef in instrumentDefs.instruments)
                {
                    Instrument instrument = new Instrument(instrumentDef);
                    this.StoreInstrument(instrument);
                }
            }
        }

        /// <summary>
        /// A valid id takes precedence; otherwise the lookup uses market, product type, product
        /// name and alias.
        /// </summary>
        public Instrument GetInstrumentByKey(InstrumentKey key, out ReturnCode ret)
        {
            if (key.IsIdValid)
            {
                return GetInstrumentById(key.InstrumentId, out ret);
            }
            else
            {
                return GetInstrumentByMarketTypeAndAlias(key.MarketId, key.ProductKey.Type, key.ProductKey.Name, key.Alias, out ret);
            }
        }

        /// <summary>
        /// Trims the alias, searches the cache with the same key format as StoreInstrument, and on
        /// a miss downloads instruments by market and alias under the throttle.
        /// </summary>
        public Instrument GetInstrumentByMarketTypeAndAlias(MarketId market, ProductType productType, string productName, string alias, out ReturnCode ret)
        {
            ret = ReturnCode.Success;

            alias = alias.Trim();
            string key = market.ToString() + productType.ToString() + alias;

            lock (lock_)
            {
                Instrument i = Instrument.Empty;

                if (instrumentByFullAlias.TryGetValue(key, out i))
                {
                    return i;
                }
            }

            if (!IsRequestAllowed())
            {
                ret = ReturnCode.ThrottleExceeded;
                return Instrument.Empty;
            }

            System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

            var instrumentDef = dataFetcher.FetchInstrumentByAlias((int)market, alias, out responseCode);

            // A 404 triggers a product lookup for the same key with the throttle skipped, which
            // caches the product if it exists; this method still returns Instrument.Empty with
            // NotFound.
            if (responseCode == System.Net.HttpStatusCode.NotFound)
            {
                ProductKey productKey = new ProductKey(market, productType, productName);
                ReturnCode retc;

                GetProductByKey(productKey, out retc, true);
            }

            ret = this.GetReturnCode(responseCode);

            if (ret != ReturnCode.Success)
            {
                return Instrument.Empty;
            }

            if (instrumentDef == null || instrumentDef.result.status?.status != ResultBase.ResultStatus.Status.StatusOk)
            {
                ret = ReturnCode.Failed;
                return Instrument.Empty;
            }

            ret = ReturnCode.NotFound;
            Instrument instrument = Instrument.Empty;

            // Every returned instrument is stored whether it matches or not. A match needs the
            // same market and type, the same product alias ignoring case (not checked for ASE and
            // AGGREGATOR) and the same instrument alias ignoring case; several matches leave the
            // last one, and none leaves ret NotFound.
            foreach (var instr in instrumentDef.instruments)
            {
                Instrument i = new Instrument(instr);

                // Compare values ignoring case
                if (i.Product.Key.MarketId == market)
                {
                    if (i.Product.Key.Type == productType)
                    {
                        if (market != MarketId.ASE && market != MarketId.AGGREGATOR)
                        {
                            if (!string.Equals(i.Product.Alias, productName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                this.StoreInstrument(i);
                                continue;
                            }
                        }

                        if (string.Equals(i.InstrumentDetails.Alias, alias, StringComparison.CurrentCultureIgnoreCase))
                        {
                            instrument = i;
                            ret = ReturnCode.Success;
                        }
                    }
                }

                this.StoreInstrument(i);
            }

            return instrument;
        }

        /// <summary>
        /// Same flow as the alias lookup but on instrument names. A cached entry counts only when
        /// its product alias equals productName exactly, case included, whereas downloaded
        /// instruments match ignoring case.
        /// </summary>
        internal Instrument GetInstrumentByName(MarketId market, ProductType productType, string productName, string name, out ReturnCode ret)
        {
            ret = ReturnCode.Success;

            name = name.Trim();
            string key = market.ToString() + productType.ToString() + name;

            lock (lock_)
            {
                Instrument i = Instrument.Empty;

                Product product;

                if (instrumentByFullName.TryGetValue(key, out i))
                {
                    product = i.Product;

                    if (product.Alias == productName)
                    {
                        return i;
                    }
                }
            }

            if (!IsRequestAllowed())
            {
                ret = ReturnCode.ThrottleExceeded;
                return Instrument.Empty;
            }

            System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

            var instrumentDef = dataFetcher.FetchInstrumentByName((int)market, name, out responseCode);

            if (responseCode == System.Net.HttpStatusCode.NotFound)
            {
                ProductKey productKey = new ProductKey(market, productType, productName);
                ReturnCode retc;
                GetProductByKey(productKey, out retc, true);
            }

            ret = this.GetReturnCode(responseCode);

            if (ret != ReturnCode.Success)
            {
                return Instrument.Empty;
            }

            if (instrumentDef == null || instrumentDef.result.status?.status != ResultBase.ResultStatus.Status.StatusOk)
            {
                ret = ReturnCode.Failed;
                return Instrument.Empty;
            }

            ret = ReturnCode.NotFound;
            Instrument instrument = Instrument.Empty;

            foreach (var instr in instrumentDef.instruments)
            {
                Instrument i = new Instrument(instr);

                // Compare values ignoring case
                if (i.Product.Key.MarketId == market)
                {
                    if (i.Product.Key.Type == productType)
                    {
                        if (market != MarketId.ASE && market != MarketId.AGGREGATOR)
                        {
                            if (!string.Equals(i.Product.Alias, productName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                this.StoreInstrument(i);
                                continue;
                            }
                        }

                        if (string.Equals(i.InstrumentDetails.Name, name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            instrument = i;
                            ret = ReturnCode.Success;
                        }
                    }
                }

                this.StoreInstrument(i);
            }

            return instrument;
        }

        /// <summary>
        /// Trims the security id, searches the cache with the key built by MakeSecurityIdKey, and
        /// on a miss downloads under the throttle, retrying while nothing matches.
        /// </summary>
        internal Instrument GetInstrumentBySecurityId(ulong productId, string securityId, out ReturnCode ret)
        {
            ret = ReturnCode.Success;

            securityId = securityId.Trim();
            string key = this.MakeSecurityIdKey(productId, securityId);

            lock (lock_)
            {
                Instrument i = Instrument.Empty;

                if (instrumentBySecurityId.TryGetValue(key, out i))
                {
                    return i;
                }
            }

            if (!IsRequestAllowed())
            {
                ret = ReturnCode.ThrottleExceeded;
                return Instrument.Empty;
            }

            var instrument = Instrument.Empty;

            ret = ReturnCode.NotFound;

            // Due to Autospreaders being added by the simulator upon receiving the request, we need to retry
            // on Instrument not found.  Most of the time <2 retries is needed, but seems in some circumstances
            // up to 5 retries is necessary.
            ushort retryCount = 0;

            // Up to five requests, sleeping retryCount seconds before each one: 0, 1, 2, 3 and 4,
            // so the fifth request starts about ten seconds after the first. The loop ends as soon
            // as a match is found, and a failed HTTP status or result returns at once.
            while (instrument.IsEmpty() && retryCount < 5)
            {
                System.Threading.Thread.Sleep(retryCount * 1000);
                retryCount++;

                System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

                var instrumentDef = dataFetcher.FetchInstrumentBySecurityId(productId, securityId, out responseCode);

                ret = this.GetReturnCode(responseCode);

                if (ret != ReturnCode.Success)
                {
                    return Instrument.Empty;
                }

                if (instrumentDef == null || instrumentDef.result.status?.status != ResultBase.ResultStatus.Status.StatusOk)
                {
                    ret = ReturnCode.Failed;
                    return Instrument.Empty;
                }

                foreach (var instr in instrumentDef.instruments)
                {
                    Instrument i = new Instrument(instr);

                    if (i.Product.Key.ProductId == productId && string.Equals(i.InstrumentDetails.SecurityId, securityId, StringComparison.CurrentCultureIgnoreCase))
                    {
                        instrument = i;
                        ret = ReturnCode.Success;
                    }

                    this.StoreInstrument(i);
                }
            }

            return instrument;
        }

        /// <summary>
        /// Runs up to three searches into one list. The native search runs when no market list was
        /// given or something remains after removing ASE and AGGREGATOR. The aggregator and
        /// synthetic spread searches run only for product type NotSet or Synthetic and only when
        /// their market is listed or no list was given. Example: [CME, ASE] with NotSet runs
        /// instrumentsearch for [CME], then syntheticspreadsearch. A failure stops later searches.
        /// </summary>
        internal List<InstrumentSearchResult> SearchInstruments(string query, List<MarketId> marketIds, ProductType productTypeId, int startIndex, out ReturnCode ret)
        {
            if (!IsRequestAllowed())
            {
                ret = ReturnCode.ThrottleExceeded;
                return null;
            }

            List<InstrumentSearchResult> instruments = new List<InstrumentSearchResult>();

            ret = ReturnCode.Success;

            var filteredMarketIds = marketIds?.FindAll(marketId => marketId != MarketId.ASE && marketId != MarketId.AGGREGATOR);
            if (marketIds == null || filteredMarketIds.Any())
            {
                // With no market list, filteredMarketIds is null and the search is sent without a
                // market filter.
                ret = SearchInstrumentsInternal("instrumentsearch", query, filteredMarketIds, productTypeId, startIndex, ref instruments);
            }

            if (ret == ReturnCode.Success)
            {
                if (productTypeId == ProductType.NotSet || productTypeId == ProductType.Synthetic)
                {
                    if (marketIds == null || marketIds.Exists(marketId => marketId == MarketId.AGGREGATOR))
                    {
                        ret = SearchInstrumentsInternal("aggregatorspreadsearch", query, null, ProductType.NotSet, startIndex, ref instruments);
                    }

                    if (ret == ReturnCode.Success)
                    {
                        if (marketIds == null || marketIds.Exists(marketId => marketId == MarketId.ASE))
                        {
                            ret = SearchInstrumentsInternal("syntheticspreadsearch", query, null, ProductType.NotSet, startIndex, ref instruments);
                        }
                    }
                }
            }

            return instruments;
        }

        /// <summary>
        /// Appends results to the shared list; a failed search clears everything collected so far,
        /// including results of earlier searches.
        /// </summary>
        private ReturnCode SearchInstrumentsInternal(string endPoint, string query, List<MarketId> marketIds, ProductType productTypeId, int startIndex, ref List<InstrumentSearchResult> instruments)
        {
            System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

            var results = dataFetcher.SearchInstruments(endPoint, query, marketIds, productTypeId, startIndex, out responseCode);

            ReturnCode ret = this.GetReturnCode(responseCode);

            if (ret == ReturnCode.Success)
            {
                foreach (var result in results?.answers)
                {
                    InstrumentSearchResult instrument = new InstrumentSearchResult(result);
                    instruments.Add(instrument);
                }
            }
            else
            {
                instruments.Clear();
            }

            return ret;
        }

        /// <summary>
        /// Builds a new ConcurrentDictionary from algos_ under lockAlgo_, so later changes to
        /// algos_ do not show in the returned collection.
        /// </summary>
        public ConcurrentDictionary<ulong, Algo> Algos { get {
                lock (lockAlgo_)
                {
                    return new ConcurrentDictionary<ulong, Algo>(algos_);
                }
            }
        }

        /// <summary>
        /// Downloads the algo list once and keeps it until an algo notification resets algoList_ to
        /// null. All of the work, including the request and the wait for accounts, runs under
        /// lockAlgo_, so concurrent callers and other algo lookups wait for it.
        /// </summary>
        public LinkedList<AlgoInfo> GetAlgoList(out ReturnCode ret)
        {
            ret = ReturnCode.Success;

            lock (lockAlgo_)
            {
                if (algoList_ != null)
                {
                    return algoList_;
                }

                System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;

                var pdsAlgoList = dataFetcher.FetchAlgoList(out responseCode);

                ret = this.GetReturnCode(responseCode);

                if (ret != ReturnCode.Success)
                {
                    return null;
                }

                if (pdsAlgoList == null || pdsAlgoList.result.status?.status != ResultBase.ResultStatus.Status.StatusOk)
                {
                    ret = ReturnCode.Failed;
                    return null;
                }

                // Polls up to 20 times at 200 ms, about four seconds, for accounts; if they are
                // still missing, Failed is returned and algoList_ stays null so the next call
                // tries again.
                if (!JALVOZO.Instance.UserManager.AccountsLoaded)
                {
                    int i = 0;
                    log.Info("Waiting for accounts to be loaded...");
                    for (; !JALVOZO.Instance.UserManager.AccountsLoaded && i < 20; i++)
                    {
                        System.Threading.Thread.Sleep(200);
                    }
                    if (!JALVOZO.Instance.UserManager.AccountsLoaded)
                    {
                        ret = ReturnCode.Failed;
                        return null;
                    }
                }
                ret = ReturnCode.Success;
                algoList_ = new LinkedList<AlgoInfo>();

                foreach (var pdsAlgo in pdsAlgoList.records)
                {
                    var algoInfo = new AlgoInfo(pdsAlgo);

                    // Only algos of type Sse, Unknown, Vendor or Sdk are listed, indexed by alias
                    // and stored as instruments; every other type is skipped.
                    if (algoInfo.AlgoType == AlgoType.Sse || algoInfo.AlgoType == AlgoType.Unknown || algoInfo.AlgoType == AlgoType.Vendor || algoInfo.AlgoType == AlgoType.Sdk)
                    {
                        log.Info("ALGO DEFINITION | " + algoInfo.Alias + " Id:" + algoInfo.Id.ToString() + " Name:" + algoInfo.Name + " Type:" + algoInfo.AlgoType.ToString() + " Version:" + algoInfo.Version + " [" + algoInfo.SyntheticOrderType.ToString() + " " + algoInfo.Category.ToString() + "]");

                        algoInfosByAlias_[algoInfo.Alias] = algoInfo;
                        algoList_.AddLast(algoInfo);

                        Instrument i = new Instrument(algoInfo);
                        this.StoreInstrument(i);
                    }
                }
            }

            return algoList_;
        }

        /// <summary>
        /// Answers from algos_ alone and never downloads; null when the id is not cached.
        /// </summary>
        public Algo GetAlgo(ulong id)
        {
            Algo a = null;

            lock (lockAlgo_)
            {
                if (algos_.TryGetValue(id, out a))
                {
                    return a;
                }
            }

            return null;
        }

        /// <summary>
        /// Forgets everything cached for the algo, including a forbidden mark, then downloads it
        /// again through GetAlgoByKey with the throttle skipped.
        /// </summary>
        private Algo ReloadAlgo(Instrument i)
        {
            lock (lockAlgo_)
            {
                algos_.Remove(i.InstrumentDetails.Id);
                algoInfosByAlias_.Remove(i.InstrumentDetails.Alias);
                forbiddenAlgoIds_.Remove(i.InstrumentDetails.Id);
            }

            ReturnCode retc;
            return GetAlgoByKey(new AlgoKey(i), out retc, true);
        }

        internal Algo GetAlgoByKey(AlgoKey key, out ReturnCode ret, bool skipThreadholdCheck = false)
        {
            ret = ReturnCode.Success;
            Algo algo = null;
            // Alias comes from field "display_name" and may be replaced in some older releases by the key "id".
            // Name comes from field "name".
            GetAlgoList(out ret);

            // The list is refreshed first so the alias index is filled; a known alias replaces the
            // key with one carrying the listed id, name and alias.
            if (algoInfosByAlias_.ContainsKey(key.Alias))
            {
                var algoInfo = algoInfosByAlias_[key.Alias];
                // Replace key with one that only contains Name
                key = new AlgoKey(algoInfo.Id, algoInfo.Name, algoInfo.Alias);
            }

            lock (lockAlgo_)
            {
                // With an id the lookup is by id; otherwise the first cached algo whose name
                // equals the key's name exactly.
                if (key.Id != AlgoKey.EmptyId)
                {
                    algos_.TryGetValue(key.Id, out algo);
                }
                else
                {
                    algo = algos_.Values.FirstOrDefault(a => a.Name == key.Name);
                }
            }

            if (algo != null)
            {
                return algo;
            }

            if (!skipThreadholdCheck && !IsRequestAllowed())
            {
                ret = ReturnCode.ThrottleExceeded;
                return Algo.Empty;
            }

            lock (lockAlgo_)
            {
                // An id marked forbidden is refused with NotAllowed and null before any request is
                // made.
                if (forbiddenAlgoIds_.Contains(key.Id))
                {
                    ret = ReturnCode.NotAllowed;
                    return null;
                }
            }
            System.Net.HttpStatusCode responseCode;

            var pdsAlgoDef = dataFetcher.FetchAlgo(key.Name, out responseCode);

            ret = this.GetReturnCode(responseCode);

            if (ret != ReturnCode.Success)
            {
                return Algo.Empty;
            }

            if (pdsAlgoDef == null || pdsAlgoDef.result.status?.status != ResultBase.ResultStatus.Status.StatusOk)
            {
                ret = ReturnCode.Failed;
                return Algo.Empty;
            }

            // Every record whose metadata loads is cached by id and stored as an instrument, but
            // only one whose name matches the key's name ignoring case is returned; with no match
            // ret stays NotFound and null comes back. A response without records marks the key's
            // id as forbidden.
            ret = ReturnCode.NotFound;

            if (pdsAlgoDef.records != null && pdsAlgoDef.records.Length > 0)
            {
                foreach (var pdsAlgoInfo in pdsAlgoDef.records)
                {
                    if (JALVOZO.IsStopping())
                        return Algo.Empty;

                    var algoInfo = new AlgoInfo(pdsAlgoInfo);

                    var i = new Instrument(algoInfo);

                    Algo newAlgo = new Algo(algoInfo, i);

                    if (newAlgo.LoadAlgoMetaData(pdsAlgoInfo))
                    {
                        lock (lockAlgo_)
                        {
                            algos_[newAlgo.Id] = newAlgo;
                        }

                        if (newAlgo.Name.Equals(key.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            ret = ReturnCode.Success;
                            algo = newAlgo;
                        }
                        this.StoreInstrument(i);
                    }
                    else
                    {
                        log.Info("Unable to load Algo meta data for algo alias:" + algoInfo.Alias + " name:" + algoInfo.Name);
                    }
                }
            }
            else
            {
                lock (lockAlgo_)
                {
                    forbiddenAlgoIds_.Add(key.Id);
                }
            }

            return algo;
        }

        /// <summary>
        /// Builds a new dictionary keyed by rule name, so two rules with the same name keep the
        /// later one; null on any failure.
        /// </summary>
        internal Dictionary<string, SpreadRule> LoadAllSpreadRules(out ReturnCode ret)
        {
            ret = ReturnCode.Success;

            System.Net.HttpStatusCode responseCode = System.Net.HttpStatusCode.BadRequest;
            var rulesDef = dataFetcher.FetchAllSpreadRules(out responseCode);

            ret = this.GetReturnCode(responseCode);

            if (ret != ReturnCode.Success)
            {
                return null;
            }

            if (rulesDef == null || rulesDef.result.status?.status != ResultBase.ResultStatus.Status.StatusOk)
            {
                ret = ReturnCode.Failed;
                return null;
            }

            ret = ReturnCode.Success;

            Dictionary<string, SpreadRule> newRules = new Dictionary<string, SpreadRule>();

            foreach (var rule in rulesDef.rules)
            {
                newRules[(string)rule.name] = new SpreadRule(rule);
            }

            return newRules;
        }

        /// <summary>
        /// A successful response that carries no rule returns null with ret still Success.
        /// </summary>
        internal SpreadRule LoadSpreadRule(string key, out ReturnCode ret)
        {
            System.Net.HttpStatusCode responseCode;

            var rulesDef = dataFetcher.FetchSpreadRule(key, out responseCode);

            ret = this.GetReturnCode(responseCode);

            if (ret != ReturnCode.Success)
            {
                return null;
            }

            if (rulesDef == null || rulesDef.result.status?.status != ResultBase.ResultStatus.Status.StatusOk)
            {
                ret = ReturnCode.Failed;
                return null;
            }

            ret = ReturnCode.Success;

            if (rulesDef.rule == null)
            {
                return null;
            }

            return new SpreadRule(rulesDef.rule);
        }

        /// <summary>
        /// ASE and AGGREGATOR offer only Synthetic. For other markets the supported types are
        /// downloaded; ids that do not parse become Invalid and are dropped, and a missing result
        /// gives an empty set. The set is ordered by enum value.
        /// </summary>
        public SortedSet<ProductType> GetProductTypesForMarket(Market mrk)
        {
            SortedSet<ProductType> productTypes = new SortedSet<ProductType>(Comparer<ProductType>.Create((a,b) => a.CompareTo(b)));

            if (MarketId.AGGREGATOR == mrk.MarketId || mrk.MarketId == MarketId.ASE)
            {
                productTypes.Add(ProductType.Synthetic);
            }
            else
            {
                System.Net.HttpStatusCode responseCode;

                var productTypeResult = dataFetcher.FetchSupportedProductTypes((int)mrk.MarketId, out responseCode);

                if (productTypeResult != null && productTypeResult.producttypes != null)
                {
                    foreach (var pType in productTypeResult.producttypes)
                    {
                        var pt = ServiceUtils.toEnum<ProductType>(pType.id, ProductType.Invalid);

                        if (pt != ProductType.Invalid && !productTypes.Contains(pt))
                        {
                            productTypes.Add(pt);
                        }
                    }
                }
            }

            return productTypes;
        }

        /// <summary>
        /// A null maturity gives null; any value is handed to ServiceUtils.datetime.
        /// </summary>
        public static DateTime? ParseMatDate(ulong? maturityDate)
        {
            if (!maturityDate.HasValue)
            {
                return null;
            }

            return ServiceUtils.datetime(maturityDate);
        }

        /// <summary>
        /// A topic already recorded returns at once. A new topic is sent immediately only while
        /// connected, but it is recorded either way, so HandleConnectionUp sends it after the next
        /// ConnectionUp.
        /// </summary>
        private void SubscribeTTNotifyTopic(string topic)
        {
            if (ttNotifyTopics.Contains(topic))
            {
                return;
            }

            if (canSendNotifyRequests_)
            {
                SendSubscriptionRequest(topic);
            }
            ttNotifyTopics.Add(topic);
        }
        
        /// <summary>
        /// Creates a Start request with a fresh request id, records the id and topic as pending,
        /// then queues the send on APIInboundQueue. Only an explicit false from SendMessage is
        /// logged; with no edge service the null-conditional result is not false, so nothing is
        /// sent or logged and the pending entry remains.
        /// </summary>
        private void SendSubscriptionRequest(string topic)
        {
            TTNotifySubscriptionRequest ttNotifyRequest = new TTNotifySubscriptionRequest();

            ttNotifyRequest.topic = (NullableString)topic;
            ttNotifyRequest.request_id = (NullableString)ApiUtils.GenerateRequestId();
            ttNotifyRequest.action = SubscriptionAction.Start;
            pengingSubsriptions_.Add((string)ttNotifyRequest.request_id, (string)ttNotifyRequest.topic);

            JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
            {
                if (JALVOZO.EdgeService?.SendMessage(ttNotifyRequest) == false)
                {
                    log.Error("TTNotifySubscriptionRequest id:" + (string)ttNotifyRequest.request_id + " for topic:" + topic + " failed to send.");
                }
            });
        }

        /// <summary>
        /// Deserializes the JSON message body into a PdsNotifyRecord and handles it like a directly
        /// received record.
        /// </summary>
        private void ProcessTTNotify(TTNotifyData ttmsg)
        {
            var rec = ApiUtils.DeserializeJson<PdsNotifyRecord>((string)ttmsg.message);
            ProcessTTNotify(rec);
        }

        /// <summary>
        /// Applies one pushed record to the caches and then notifies the matching
        /// SubscriptionManager; datatypes not handled below, including NotSet for an unparsed
        /// value, are ignored.
        /// </summary>
        private void ProcessTTNotify(PdsNotifyRecord rec)
        {
            var datatype = ServiceUtils.toEnum(rec.datatype, PdsNotifyDataType.NotSet);

            switch (datatype)
            {
                case PdsNotifyDataType.Currencyuploadrecord:
                    {
                        CurrencyRates currencyRatesRecord = ApiUtils.DeserializeJson<CurrencyRates>((string)rec.data);

                        if (currencyRatesRecord != null)
                        {
                            // Rates are written under lock_, and listeners are notified after the
                            // lock is released, once per record, so a source currency appearing in
                            // several records is announced several times.
                            List<int> list = new List<int>();

                            lock (lock_)
                            {
                                foreach (var d in currencyRatesRecord.records)
                                {
                                    ulong from = (ulong)ServiceUtils.i(d.fromid);
                                    ulong to = (ulong)ServiceUtils.i(d.toid);

                                    ulong key = (from << 32) | to;

                                    currencyRates[key] = ServiceUtils.d(d.rate);

                                    list.Add(ServiceUtils.i(d.fromid));
                                }
                            }

                            foreach (var fromId in list)
                            {
                                var data = new CurrencySubscriptionData(fromId);
                                SubscriptionManager<CurrencySubscriptionData>.Instance.HandleUpdate(data);
                            }
                        }

                        break;
                    }

                case PdsNotifyDataType.Instrumentdownloadrecord:
                    {
                        if (rec.id == null)
                        {
                            return; // should never happen.
                        }
                        var id = Convert.ToUInt64((string)rec.id);

                        // An Update for an instrument not already cached is ignored, while a
                        // Create is processed even for an unknown id.
                        if (rec.eventtype == PdsNotifyEventType.Update)
                        {
                            Instrument localInstrument = Instrument.Empty;
                            lock (lock_)
                            {
                                if (!instrumentById.TryGetValue(id, out localInstrument))
                                    return;
                            }
                        }

                        var item = ApiUtils.DeserializeJson<InstrumentDownloadRecord>((string)rec.data);

                        if (item == null)
                        {
                            return;
                        }

                        Instrument instrument = new Instrument(item);

                        Algo algo = null;
                        MarketId marketId = ServiceUtils.toEnum<MarketId>(item.marketid, MarketId.INVALID);

                        // For ASE and AGGREGATOR the pushed record is replaced by a fresh
                        // download, which also stores it; when the server no longer has it the
                        // result is Instrument.Empty and the id is marked invalid.
                        if (marketId == MarketId.ASE || marketId == MarketId.AGGREGATOR)
                        {
                            instrument = ReloadSynthetic(instrument);
                        }

                        // Algo markets rebuild the algo definition and reset algoList_ so the next
                        // GetAlgoList downloads again. Other markets store the instrument and drop
                        // its product's cached list so GetInstrumentsByProduct downloads it
                        // afresh.
                        if (Market.IsAlgo(marketId))
                        {
                            algo = ReloadAlgo(instrument);
                            lock (lockAlgo_)
                            {
                                algoList_ = null;
                            }
                        }
                        else
                        {
                            this.StoreInstrument(instrument);
                            lock (lock_)
                            {
                                instrumentsByProductId.Remove(instrument.Product.Id);
                            }
                        }

                        var data = new InstrumentSubscriptionData(instrument, algo, (rec.eventtype == PdsNotifyEventType.Create) ? InstrumentSubscriptionData.EventType.Create : InstrumentSubscriptionData.EventType.Update);
                        SubscriptionManager<InstrumentSubscriptionData>.Instance.HandleUpdate(data);

                        break;
                    }

                case PdsNotifyDataType.Instrumentdeleterecord:
                    {
                        if (rec.id == null)
                        {
                            return; // should never happen.
                        }
                        var id = Convert.ToUInt64((string)rec.id);

                        // Removes the instrument from the id, alias and security id caches, drops
                        // its product's instrument list and, when strategies are stored, its leg
                        // entry. An id not in the cache ends processing without a notification.
                        var instrument = Instrument.Empty;

                        lock (lock_)
                        {
                            if (instrumentById.TryGetValue(id, out instrument))
                            {
                                string baseKey = instrument.InstrumentDetails.Key.MarketId.ToString() + instrument.InstrumentDetails.Key.ProductKey.Type.ToString() + instrument.InstrumentDetails.Alias;

                                instrumentByFullAlias.Remove(baseKey);
                                instrumentById.Remove(id);
                                instrumentBySecurityId.Remove(this.MakeSecurityIdKey(instrument));
                                instrumentsByProductId.Remove(instrument.Product.Id);
                                if (instrument.Product.Type == ProductType.OptionStrategy && JALVOZO.Instance.Options.StoreStrategies)
                                {
                                    strategyByLegs.Remove(instrument.InstrumentDetails.StrategyAsString);
                                }
                            }
                        }

                        if (Instrument.IsNullOrEmpty(instrument))
                        {
                            return;
                        }

                        Algo algo = null;
                        // Only MarketId.ALGO removes the algo definition; instruments of the other
                        // algo markets are removed from the instrument caches only.
                        if (instrument.InstrumentDetails.Key.MarketId == MarketId.ALGO)
                        {
                            lock (lockAlgo_)
                            {
                                if (algos_.TryGetValue(id, out algo))
                                {
                                    algos_.Remove(id);
                                }
                                algoInfosByAlias_.Remove(instrument.InstrumentDetails.Alias);
                            }
                        }

                        var data = new InstrumentSubscriptionData(instrument, algo, InstrumentSubscriptionData.EventType.Delete);
                        SubscriptionManager<InstrumentSubscriptionData>.Instance.HandleUpdate(data);

                        break;
                    }

                case PdsNotifyDataType.Productdownloadrecord:
                    {
                        if (rec.id == null)
                        {
                            return; // should never happen.
                        }

                        // An Update for a product not already cached is ignored; a Create is
                        // processed regardless.
                        if (rec.eventtype == PdsNotifyEventType.Update)
                        {
                            Product product = Product.Empty;
                            var id = Convert.ToUInt64((string)rec.id);
                            lock (lock_)
                            {
                                if (!productById.TryGetValue(id, out product))
                                    return;
                            }
                        }

                        var item = ApiUtils.DeserializeJson<ProductDownloadRecord>((string)rec.data);

                        if (item == null)
                        {
                            return;
                        }

                        Product p = new Product(item);
                        this.StoreProduct(p);

                        // The market's product list is dropped so the next GetProductsByMarketKey
                        // downloads it again, now including this product.
                        lock (lock_)
                        {
                            productsByMarketId.Remove((int)p.Market.MarketId);
                        }

                        var data = new ProductSubscriptionData(p, (rec.eventtype == PdsNotifyEventType.Create) ? ProductSubscriptionData.EventType.Create : ProductSubscriptionData.EventType.Update);
                        SubscriptionManager<ProductSubscriptionData>.Instance.HandleUpdate(data);

                        break;
                    }

                case PdsNotifyDataType.Productdeleterecord:
                    {
                        if (rec.id == null)
                        {
                            return; // should never happen.
                        }

                        var id = Convert.ToUInt64((string)rec.id);
                        var product = Product.Empty;

                        // Removes the product from both product caches and drops its market's
                        // list; an unknown id ends processing without a notification.
                        lock (lock_)
                        {
                            if (productById.TryGetValue(id, out product))
                            {
                                string fullKey = product.Key.MarketId.ToString() + product.Key.Type.ToString() + product.Key.Name;

                                productByFullAlias.Remove(fullKey);
                                productById.Remove(id);
                                productsByMarketId.Remove((int)product.Market.MarketId);
                            }
                        }

                        if (Product.IsNullOrEmpty(product))
                        {
                            return;
                        }

                        var data = new ProductSubscriptionData(product, ProductSubscriptionData.EventType.Delete);
                        SubscriptionManager<ProductSubscriptionData>.Instance.HandleUpdate(data);

                        break;
                    }

                case PdsNotifyDataType.Syntheticruleuploadrecord:
                    {
                        var item = ApiUtils.DeserializeJson<braredex.messages.pds.SyntheticRuleRecord>((string)rec.data);

                        if (item == null)
                        {
                            return;
                        }

                        SpreadRule rule = new SpreadRule(item);

                        // Any event type other than Update, Create and unset values included, is
                        // reported as Create.
                        var data = new SpreadRuleSubscriptionData(rule, (rec.eventtype == PdsNotifyEventType.Update) ? SpreadRuleSubscriptionData.EventType.Update : SpreadRuleSubscriptionData.EventType.Create);
                        SubscriptionManager<SpreadRuleSubscriptionData>.Instance.HandleUpdate(data);

                        break;
                    }

                case PdsNotifyDataType.Syntheticruledeleterecord:
                    {
                        var item = ApiUtils.DeserializeJson<braredex.messages.pds.SyntheticRuleRecord>((string)rec.data);

                        if (item != null)
                        {
                            if (item.id == null)
                            {
                                return; // should never happen.
                            }

                            var data = new SpreadRuleSubscriptionData(item.id.Value.Value, SpreadRuleSubscriptionData.EventType.Delete);
                            SubscriptionManager<SpreadRuleSubscriptionData>.Instance.HandleUpdate(data);
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Queues buildCache on the idle queue and returns at once; lookups made before it finishes
        /// download on demand.
        /// </summary>
        internal void Start()
        {
            JALVOZO.Instance.IdleQueue.QueueTask(() => { buildCache(); });
        }

        /// <summary>
        /// Writes the queued ids, oldest first and one per line, replacing any earlier file;
        /// buildCache reads them back on the next start. Any exception while writing is caught and
        /// ignored.
        /// </summary>
        internal void Shutdown()
        {
            if (JALVOZO.Instance.Options.UseInstrumentCache)
            {
                try
                {
                    lock (cacheLock_)
                    {
                        var file = System.IO.File.CreateText(instrumentCacheFile_);

                        foreach (var id in this.cacheInstrumentIds)
                        {
                            file.WriteLine(id);
                        }

                        file.Flush();
                        file.Close();
                    }
                }
                catch (Exception) { };
            }
        }

        /// <summary>
        /// Moves the reconnection work onto the idle queue.
        /// </summary>
        void EdgeServiceBase.IConnectionListener.ConnectionUp()
        {
            JALVOZO.Instance.IdleQueue.QueueTask(() => { this.HandleConnectionUp(); });
        }

        /// <summary>
        /// Sets the flag and sends every recorded topic again, each with a new request id and a new
        /// pending entry.
        /// </summary>
        private void HandleConnectionUp()
        {
            canSendNotifyRequests_ = true;

            // Re-subscribe notifications for the topic if connection is re-established.
            foreach (var topic in ttNotifyTopics)
            {
                if (canSendNotifyRequests_)
                {
                    SendSubscriptionRequest(topic);
                }
            }
        }

        /// <summary>
        /// Only stops new sends; recorded topics and pending entries are kept for the next
        /// ConnectionUp.
        /// </summary>
        void EdgeServiceBase.IConnectionListener.ConnectionDown()
        {
            canSendNotifyRequests_ = false;
        }
        /// <summary>
        /// Reconciles spread rules with the server after a token refresh. A downloaded rule known
        /// to AutospreaderManager and not deleted is sent as Update, an unknown one as Create, and
        /// a known deleted one is left alone. Then each local rule whose id is absent from the
        /// download gets a Delete event; the flag named deleted is set when a match is found. A
        /// failed download changes nothing.
        /// </summary>
        void EdgeServiceBase.IConnectionListener.TokenRefreshed()
        {
            ReturnCode retc;
            var rules = JALVOZO.PDSService.LoadAllSpreadRules(out retc);

            if (retc == ReturnCode.Success)
            {
                foreach(var kvp in rules)
                {
                    bool isDeleted;
                    bool exists = JALVOZO.AutospreaderManager.DoesRuleExists(kvp.Value.RuleId, kvp.Value.Version, out isDeleted);

                    if (exists && !isDeleted)
                    {
                        var data = new SpreadRuleSubscriptionData(kvp.Value, SpreadRuleSubscriptionData.EventType.Update);
                        SubscriptionManager<SpreadRuleSubscriptionData>.Instance.HandleUpdate(data);
                        continue;
                    }

                    if (!exists)
                    {
                        var data = new SpreadRuleSubscriptionData(kvp.Value, SpreadRuleSubscriptionData.EventType.Create);
                        SubscriptionManager<SpreadRuleSubscriptionData>.Instance.HandleUpdate(data);
                    }
                }

                foreach (var rule in JALVOZO.AutospreaderManager.GetSpreadRules())
                {
                    bool deleted = false;

                    foreach (var kvp in rules)
                    {
                        if (kvp.Value.RuleId == rule.Value.RuleId)
                        {
                            deleted = true;
                            break;
                        }
                    }

                    if (!deleted)
                    {
                        var data = new SpreadRuleSubscriptionData(rule.Value.RuleId, SpreadRuleSubscriptionData.EventType.Delete);
                        SubscriptionManager<SpreadRuleSubscriptionData>.Instance.HandleUpdate(data);
                    }
                }
            }
        }
        /// <summary>
        /// Nothing in this service reacts to a relinquished token.
        /// </summary>
        void EdgeServiceBase.IConnectionListener.TokenRelinquished(string msg)
        {
        }
    }
}
