using braredex.messages.order;
using braredex.subscription;
using braredex.util;

namespace braredex
{
    using System;
    using System.Collections.Generic;

    internal class FillFetcherThread
    {
        private volatile bool stopDownload_ = false;
        private volatile bool fillsDownloaded_ = false;
        private volatile bool shutdown = false;
        private readonly WorkerDispatcher workQueue_ = new WorkerDispatcher("FillFetcherThread");
        private ExecutionBook executionBook_;
        private Dictionary<MarketId, ulong> sessionTimes_;

        private static readonly CatLogger log = new CatLogger("FilFch");

        private FillFetcherThread() { }

        /// <summary>
        /// Creates a FillFetcherThread instance
        /// </summary>
        /// <param name="executionBook"></param>
        public FillFetcherThread(ExecutionBook executionBook)
        {
            // Session start times are read only once, here, and are not refreshed for later
            // downloads.
            this.sessionTimes_ = JALVOZO.PDSService.GetSessionStartEpochTimes();
            this.executionBook_ = executionBook;

            // The worker queue starts processing immediately, so downloads can be dispatched as
            // soon as construction finishes.
            this.workQueue_.Run();
        }

        /// <summary>
        /// Shutdowns the FillFetcherThread instance
        /// </summary>
        public void Shutdown()
        {
            // Calling this again after the first call does nothing.
            if (this.shutdown) { return; }
            this.shutdown = true;

            this.workQueue_.Shutdown();
        }

        /// <summary>
        /// Aborts the current fill download
        /// </summary>
        public void AbortFillDownload()
        {
            // Both flags are volatile, so worker threads see these writes without locking.
            this.fillsDownloaded_ = false;
            this.stopDownload_ = true;
        }

        /// <summary>
        /// Resumes the fill download
        /// </summary>
        public void ResumeFillDownload()
        {
            this.fillsDownloaded_ = false;
            this.stopDownload_ = false;
        }

        /// <summary>
        /// Download fills for the session for all markets and broadcasts them
        /// after they are downloaded
        /// </summary>
        public void DownloadAllFills(ulong connectionDownTimestamp)
        {
            // Once a download has completed, further calls do nothing until AbortFillDownload or
            // ResumeFillDownload clears the flag.
            if (this.fillsDownloaded_ == true) { return; }

            this.workQueue_.DispatchAction(() =>
            {
                this.downloadAllFillsMain(null, null, true, connectionDownTimestamp);

                // Completion is reported after the queued download finishes, including when it
                // returned early because the application was stopping.
                JALVOZO.Instance.OnHistoricalFillDownloadComplete();
            });
        }

        /// <summary>
        /// Downloads session fills for the given accountId
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="marketIds"></param> 
        public void DownloadFillsForAccount(ulong? accountId, List<MarketId> marketIds)
        {
            workQueue_.DispatchAction(() =>
            {
                // A null marketIds falls back to all assigned markets. Zero selects the
                // per-session-start path.
                downloadAllFillsMain(accountId, marketIds, true, 0);
            });
        }

        /// <summary>
        /// Download session fills for all asscoiated markets for the provided accountIds
        /// </summary>
        /// <param name="accountIds"></param>
        public void DownloadFillsForAccount(List<ulong> accountIds, ulong connectionDownTimestamp)
        {
            this.workQueue_.DispatchAction(() =>
            {
                foreach (ulong accountId in accountIds)
                {
                    // Each account is downloaded with complete set to false, so lists go out once,
                    // after every account is done, instead of once per account.
                    this.downloadAllFillsMain(accountId, null, false, connectionDownTimestamp);
                }

	            // Lists are sent for all assigned markets, whatever accounts were requested.
	            this.sendLists(JALVOZO.Instance.UserManager.AssignedMarketIds);
                log.Info($"--Fill Download completed--");

                JALVOZO.Instance.OnHistoricalFillDownloadComplete();

            });
        }

        /// <summary>
        /// Downloads session fills for the given account and markets
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="markets"></param>
        /// <param name="complete"></param>
        private void downloadAllFillsMain(ulong? accountId, List<MarketId> markets, Boolean complete, ulong connectionDownTimestamp)
        {
            // When the application is stopping, nothing is downloaded and the downloaded flag is
            // left unchanged.
            if (JALVOZO.IsStopping()) return;

            //Assigned markets are all markets user is authorized to for fills
            IEnumerable<MarketId> marketIds = JALVOZO.Instance.UserManager.AssignedMarketIds;

            //If markets provided, just download them. Otherwise, go for assigned markets
            if (markets != null)
            {
                marketIds = markets;
            }

            log.Info($"--Starting Fill Download--");

            // Cleared while a download is in progress, so a DownloadAllFills call during this time
            // queues another download.
            this.fillsDownloaded_ = false;

            // A zero timestamp means a fresh download: each market is fetched from its own session
            // start. Any other value means a reconnect: one fetch for all markets, starting at the
            // time the connection went down.
            if (connectionDownTimestamp == 0)
            {
                this.downloadAllFills(marketIds, accountId);
                if (JALVOZO.IsStopping()) return;

                // The whole download is run a second time after a one second pause. Fills from
                // both passes go to the execution book, so ProcessLedgerFillReport receives the
                // first pass's fills again.
                System.Threading.Thread.Sleep(1000);
                this.downloadAllFills(marketIds, accountId);

                if (complete == true)
                {
                    this.sendLists(marketIds);
                    log.Info($"--Fill Download completed--");
                }
            }
            else
            {
                this.downloadFills(accountId, null, connectionDownTimestamp);
                if (JALVOZO.IsStopping()) return;

                // Same two-pass pattern as the per-market path, here as a single fetch covering
                // all markets.
                System.Threading.Thread.Sleep(1000);
                this.downloadFills(accountId, null, connectionDownTimestamp);

                if (complete == true)
                {
                    // On the reconnect path each market is sent without the session-open check
                    // that sendLists applies, so closed markets also get a normal start/end pair.
                    foreach (MarketId marketId in marketIds)
						this.sendFills(marketId);
                }
            }

            // Set after both passes, even if a stop request cut them short.
            this.fillsDownloaded_ = true;
        }

        /// <summary>
        /// For the given market ids, put all downloaded fill in a list and then send it to the
        /// execution service subscribers that are waiting for it. If a market subscription didn't download
        /// fills, send an empty notification indicating the fill download is complete. (sending an empty
        /// is necessary because user's subscriptions to fill services are keyed off of the downloads.)
        /// </summary>
        /// <param name="marketIds"></param>
        private void sendLists(IEnumerable<MarketId> marketIds)
        {
 	        foreach (MarketId marketId in marketIds)
            {
                // The stop flag is checked before each market. Markets not yet reached get no
                // start/end notifications at all.
                if (this.stopDownload_)
                {
                    log.Info($"Fill Download stopped - connection is no longer up.");
                    return;
                }

                ulong openEpoch = 0;
                // A market with no known session start, or whose session starts later than now,
                // still gets a DownloadStart followed at once by a DownloadEnd. That way its
                // subscribers see the download finish even though nothing was fetched.
                if (!this.sessionTimes_.TryGetValue(marketId, out openEpoch) || (openEpoch >  DateUtils.ToEpochNanos(DateTime.UtcNow)))
                {
                    FeedConnectionKey key = FeedConnectionKeyFactory.Create(marketId);
                    log.Info($"Session currently closed for {key} so no fills to download");
                    SubscriptionManager<OrderExecutionServiceEvent>.Instance.HandleUpdate(new OrderExecutionServiceEvent(ExecutionService.Historical,
                        OrderExecutionServiceEvent.EventType.DownloadStart, key));
                    SubscriptionManager<OrderExecutionServiceEvent>.Instance.HandleUpdate(new OrderExecutionServiceEvent(ExecutionService.Historical,
                        OrderExecutionServiceEvent.EventType.DownloadEnd, key));
                    continue;
                }

                this.sendFills(marketId);
	        }
        }

        /// <summary>
        /// Downloads fills for all markets
        /// </summary>
        private void downloadAllFills(IEnumerable<MarketId> marketIds, ulong? acctId = null)
        {
            List<System.Threading.Thread> threadList = new List<System.Threading.Thread>();

            foreach (MarketId marketId in marketIds)
            {
                // A stop request only prevents workers for the remaining markets from starting.
                // Workers already started run to completion and are still joined below.
                if (this.stopDownload_)
                {
                    log.Info($"Fill Download stopped - connection is no longer up.");
                    break;
                }

                //Start a thread to download the fills for the market
                System.Threading.Thread thread = new System.Threading.Thread(() =>
                    {
                        FeedConnectionKey key = FeedConnectionKeyFactory.Create(marketId);
                        ulong openEpoch = 0;
                        // The same session rule decides whether a worker fetches anything. A
                        // market with no session time, or a session not yet open, gets a worker
                        // that exits without downloading.
                        if (this.sessionTimes_.TryGetValue(marketId, out openEpoch) && (openEpoch <= DateUtils.ToEpochNanos(DateTime.UtcNow)))
                        {
                            log.Info($"Market {marketId} is up and starting Fill Download");
                            this.downloadFills(acctId, key, openEpoch);
                        }
                    });

                threadList.Add(thread);                
                thread.Start();
            }

            // Waiting for every worker ensures all fills are in the execution book before the
            // caller sends lists or runs the second pass.
            foreach (System.Threading.Thread t in threadList)
            {
                if(t.IsAlive)
                    t.Join();
            }
        }

        /// <summary>
        /// Downloads historical fills from the trading snapshot server.
        /// </summary>
        /// <param name="acctId"></param>
        /// <param name="feedKey"></param>
        /// <param name="startTimeEpoch"></param>
        private void downloadFills(ulong? acctId, FeedConnectionKey feedKey, ulong startTimeEpoch)
        {
            FillFetcher fillFetcher = null;

            if (feedKey != null)
            {
                //Download fills for the gateway
                fillFetcher = new FillFetcher(acctId, feedKey, startTimeEpoch, DateUtils.UnixTimeNowWithOffset(60));
                fillFetcher.Download(false);
                log.Info($"Market {feedKey.Id.ToString()} Adding historical fills---");
            }
            else
            {
                //downloadn all fills
                fillFetcher = new FillFetcher(acctId, startTimeEpoch, DateUtils.UnixTimeNowWithOffset(60));
                fillFetcher.Download(true);
                log.Info($" Downloading historical fills for all markets");
            }

            // If an abort arrives while the fetch is running, the downloaded fills are dropped and
            // never reach the execution book.
            if (this.stopDownload_)
            {
                return;
            }

            LinkedList<Fill> fills = fillFetcher.Fills;
            if (fills.Count > 0)
            {
                foreach (Fill fill in fills)
                {
                    this.executionBook_.ProcessLedgerFillReport(fill);
                }
                if (feedKey != null)
                {
                    log.Info($"Market {feedKey.Id.ToString()} Finished historical fills---");
                }
                else
                {
                    log.Info(" Finished historical fills download for all markets");
                }
            }
        }

        private void sendFills(MarketId marketId)
        {
            FeedConnectionKey feedKey = FeedConnectionKeyFactory.Create(marketId);
			SubscriptionManager<OrderExecutionServiceEvent>.Instance.HandleUpdate(new OrderExecutionServiceEvent(ExecutionService.Historical,
						OrderExecutionServiceEvent.EventType.DownloadStart, feedKey));

			// Fills are read back from the execution book, so this includes everything the book
			// holds for the market, not just this download's fills.
			LinkedList<Fill> listFills = executionBook_.GetFillListForNotification(feedKey.Id);

			// When a market has no fills, the fill-list event is skipped, but the start and end
			// events are still sent.
			if (listFills.Count > 0)
				SubscriptionManager<OrderExecutionServiceEvent>.Instance.HandleUpdate(new OrderExecutionServiceEvent(ExecutionService.Historical, feedKey, listFills));

			SubscriptionManager<OrderExecutionServiceEvent>.Instance.HandleUpdate(new OrderExecutionServiceEvent(ExecutionService.Historical,
						OrderExecutionServiceEvent.EventType.DownloadEnd, feedKey));
		}
	}

    /// <summary>
    /// This class is intended to be a wrapper around 
    /// trade event from the ORS. It is designed for this 
    /// purpose and equality succeeds only if the Exchange 
    /// transaction number is the same. Otherwise if the 
    /// instances have differing transaction numbers the 
    /// are not considered equal.
    /// </summary>
    public class FillGrpItem : IEquatable<FillGrpItem>, IComparable<FillGrpItem>
    {
        protected string execId_;
        protected Int32? liquidityInd_;
        protected string tradingVenueCode_;
        protected string uniqueExecId_;
        protected Price price_ = Price.Empty;
        protected Quantity quantity_ = Quantity.Empty;

        internal FillGrpItem(Instrument i, FillsGrp fgMsg)
        {
            // Missing string fields become empty strings, so the comparisons below never run on a
            // null receiver.
            this.execId_ = ServiceUtils.s(fgMsg.fill_exec_id, string.Empty);

            // A missing price keeps Price.Empty. Quantity and liquidity indicator likewise keep
            // their defaults when absent.
            if (fgMsg.fill_px != null && fgMsg.fill_px.HasValue)
                this.price_ = Price.FromDecimal(i, fgMsg.fill_px.Value.Value, Rounding.None);

            if (fgMsg.fill_qty != null && fgMsg.fill_qty.HasValue)
                this.quantity_ = Quantity.FromDecimal(i, fgMsg.fill_qty.Value.Value, Rounding.None);

            if (fgMsg.fill_liquidity_ind != null && fgMsg.fill_liquidity_ind.HasValue)
                this.liquidityInd_ = fgMsg.fill_liquidity_ind.Value;

			this.tradingVenueCode_ = ServiceUtils.s(fgMsg.fill_trading_venue_trade_id_code, string.Empty);

            this.uniqueExecId_ = ServiceUtils.s(fgMsg.fill_unique_exec_id, string.Empty);
        }

        public Price MatchPrice { get { return this.price_; } }
        public Quantity Quantity { get { return this.quantity_; } }

        public string ExchangeTransactionNumber { get { return this.execId_; } }

        public string UniqueTransactionId { get { return this.uniqueExecId_; } }
        public string TradingVenueTradeIdCode { get { return this.tradingVenueCode_; } }

        public Int32? LiquidityIndicator { get { return this.liquidityInd_; } }

        Int32 IComparable<FillGrpItem>.CompareTo(FillGrpItem other)
        {
            // Ordering and equality use only the unique execution id, not
            // ExchangeTransactionNumber. A null other makes CompareTo return a positive value and
            // Equals return false.
            return this.uniqueExecId_.CompareTo(other?.uniqueExecId_);
        }

        Boolean IEquatable<FillGrpItem>.Equals(FillGrpItem other)
        {
            return this.uniqueExecId_.Equals(other?.uniqueExecId_);
        }
    }

    /// <summary>
    /// Class used to notify subscribers take implement <see cref="IFillListSubscriptionHandler"/>
    /// when a list of fill objects is returned by the system. The fill list event args are
    /// generally delivered by classes that inherit from <see cref="OrderMonitorSnapshotManager{TList}"/>
    /// and implement <see cref="IOrderMonitorSnapshotManager"/> which specifies a delegate for
    /// delivering the event as a collection of Fill objects keyed on Market.
    /// </summary>
    public class FillListEventArgs : EventArgs
    {
        /// <summary>
        /// The constructor always replaces this default with the key it is given.
        /// </summary>
        private readonly FeedConnectionKey feedConnectionKey_ = FeedConnectionKeyFactory.Create(MarketId.INVALID, "ALL");

        /// <summary>
        /// Constructs an instance of the FillListEventArgs class
        /// </summary>
        /// <param name="feedConnectionKey">feed connection key for which the list of Fill objects provided</param>
        public FillListEventArgs(FeedConnectionKey feedConnectionKey)
        {
            // The key is stored as given. A null argument leaves FeedConnectionKey null.
            feedConnectionKey_ = feedConnectionKey;
        }

        /// <summary>
        /// Returns the feed connection key this event args is based on
        /// </summary>
        public FeedConnectionKey FeedConnectionKey { get { return this.feedConnectionKey_; } }

        /// <summary>
        /// String value of FillListEventArgs instance
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(FillListEventArgs)}: {this.feedConnectionKey_}";
        }
    }

    /// <summary>
    /// An order matching profile defines a set of parameters the order server will
    /// use to locally determine a potential fill
    /// </summary>
    public class FillProfile
    {
		Instrument instrument_;
		SDKUser user_ = null;
        Account account_ = null;
        /// <summary>
        /// Fields not set by the caller keep these unset or empty defaults. Only the instrument is
        /// required at construction.
        /// </summary>
        MarketId marketId_ = braredex.MarketId.NotSet;
        Quantity quantity_ = braredex.Quantity.Empty;
		BuySell buySell_ = braredex.BuySell.Unknown;
		Price price_ = braredex.Price.Empty;

        /// <summary>
        /// Creates a new order profile
        /// </summary>
        public FillProfile(Instrument instrument)
        {
            instrument_ = instrument;
        }

        /// <summary>
        /// Sets the price to be included in the profile
        /// </summary>
        public Price Price
        {
            get
            {
                return price_;
            }
            set
            {
                price_ = value;
            }
        }

        /// <summary>
        /// Sets the buy/sell indicator to be included in the profile
        /// </summary>
        public BuySell BuySell
        {
            get
            {
                return buySell_;
            }
            set
            {
                buySell_ = value;
            }
        }

        /// <summary>
        /// Sets the quantity to be included in the profile
        /// </summary>
        public Quantity Quantity
        {
            get
            {
                return quantity_;
            }
            set
            {
                quantity_ = value;
            }
        }
		
        /// <summary>
        /// Sets the account to be included in the profile
        /// </summary>
        public Account Account
        {
            get
            {
                return account_;
            }
            set
            {
                account_ = value;
            }
        }

		/// <summary>
		/// Sets the user to be included in the profile
		/// </summary>
		public SDKUser User
		{
			get
			{
				return user_;
			}
			set
			{
				user_ = value;
			}
		}

        /// <summary>
        /// Sets the market to be included in the profile
        /// </summary>
        public MarketId MarketId
        {
            get
            {
                return marketId_;
            }
            set
            {
                marketId_ = value;
            }
        }

        /// <summary>
        /// Returns the profile's Instrument
        /// </summary>
        public Instrument Instrument
        {
            get
            {
				return instrument_;
			}
		}
    }
}
