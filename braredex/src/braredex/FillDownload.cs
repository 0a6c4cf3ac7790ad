using System;
using System.Collections.Generic;
using System.Linq;
using braredex.util;

namespace braredex
{
    internal class FeedConnectionKeyFactory
    {
        /// <summary>
        /// This is a process-wide cache that is never cleared; the first name registered for a
        /// market stays for the life of the process.
        /// </summary>
        static Dictionary<MarketId, FeedConnectionKey> createdKeys_ = new Dictionary<MarketId, FeedConnectionKey>();
        static object lock_ = new object();

        internal static FeedConnectionKey Create(MarketId id)
        {
            FeedConnectionKey key = null;
            lock (lock_)
            {
                if (createdKeys_.TryGetValue(id, out key))
                {
                    return key;
                }
                var friendlyName = id.ToString();
                key = new FeedConnectionKey(id, friendlyName);
                createdKeys_.Add(id, key);
            }
            return key;
        }

        /// <summary>
        /// If a key already exists for the market, the name passed here is ignored and the cached
        /// key is returned.
        /// </summary>
        internal static FeedConnectionKey Create(MarketId id, string name)
        {
            FeedConnectionKey key = null;
            lock (lock_)
            {
                if (createdKeys_.TryGetValue(id, out key))
                {
                    return key;
                }
                key = new FeedConnectionKey(id, name);
                createdKeys_.Add(id, key);
            }
            return key;
        }

        /// <summary>
        /// This never adds to the cache; an unknown market gets a fresh key each time, named after
        /// the id.
        /// </summary>
        internal static FeedConnectionKey Get(MarketId id)
        {
            FeedConnectionKey key = null;
            lock (lock_)
            {
                if (createdKeys_.TryGetValue(id, out key))
                {
                    return key;
                }
            }
            return new FeedConnectionKey(id, id.ToString());
        }
    }

    /// <summary>
    /// Used to communicate the progress and results of a <see cref="FillDownload"/> request.
    /// </summary>
    public class FillDownloadEventArgs : EventArgs
    {
        FillDownload lookup_;
        FillDownloadResult result_ = FillDownloadResult.InvalidRequest;
        string message_ = string.Empty;

        internal FillDownloadEventArgs(FillDownload lookup) : this(lookup, FillDownloadResult.Success, "") { }
        internal FillDownloadEventArgs(FillDownload lookup, FillDownloadResult code, string message)
        {
            lookup_ = lookup;
            result_ = code;
            message_ = message;
        }

        /// <summary>
        /// Returns a reference to the associated <see cref="FillDownload"/> object that generated this object.
        /// </summary>
        public FillDownload FillDownload { get { return lookup_; } }
        /// <summary>
        /// Returns transfer status.
        /// </summary>
        public FillDownloadResult Result { get { return result_; } }

        /// <summary>
        /// Success or error message.
        /// </summary>
        public string Message { get { return message_; } }

        /// <summary>
        /// A collection of <see cref="Fill"/> objects.
        /// </summary>
        public ICollection<Fill> Fills { get { return lookup_.downloadedFills_; } }
    }

    /// <summary>
    /// Downloads API gateway fills within a specified time range.
    /// <remarks>Specified timestamps are treated as seconds since Unix epoch.</remarks>
    /// </summary>
    public class FillDownload : UserEventHandler, IDisposable
    {
        protected static readonly CatLogger log = new CatLogger("FILLDL");
       
        protected MarketId marketId_ = MarketId.INVALID;
        protected ulong startTimeEpoch_;
        protected ulong endTimeEpoch_;
        internal LinkedList<Fill> downloadedFills_;

        /// <summary>
        /// Triggered by calling <see cref="GetAsync"/>.<para />
        /// Returns <see cref="FillDownloadEventArgs"/> as an argument.
        /// </summary>
        public event EventHandler<FillDownloadEventArgs> OnData;

        protected Dispatcher dispatcher_;

        /// <summary>
        /// Creates a new instance of <see cref="FillDownload"/> to retrieve fills from API gateway.
        /// </summary>
        /// <param name="dispatcher">User dispatcher to invoke data events on.</param>
        /// <param name="marketId">Download fills pertaining to a specified <see cref="MarketId"/>.</param>
        /// <param name="startTimeEpoch">Unix epoch (seconds).</param>
        /// <param name="endTimeEpoch">Unix epoch (seconds). 
        /// Maybe set to 0 indicating current time.</param>
        public FillDownload(
            Dispatcher dispatcher, 
            MarketId marketId, 
            ulong startTimeEpoch, 
            ulong endTimeEpoch)
        {
            marketId_ = marketId;
            startTimeEpoch_ = startTimeEpoch;
            endTimeEpoch_ = endTimeEpoch;
            dispatcher_ = dispatcher;
        }

        /// <summary>
        /// Get the associated <see cref="MarketId"/>.
        /// </summary>
        public MarketId MarketId { get { return marketId_; } }
        /// <summary>
        /// Get associated start epoch.
        /// </summary>
        public ulong StartTimeEpoch { get { return startTimeEpoch_;  } }
        /// <summary>
        /// Get associated end timestamp epoch.
        /// </summary>
        public ulong EndTimeEpoch { get { return endTimeEpoch_; } }
        /// <summary>
        /// Downloaded fills. Populated after calling <see cref="Get"/> or <see cref="GetAsync"/> successfully.
        /// </summary>
        public ICollection<Fill> Fills { get { return downloadedFills_; } }

        internal override void LogException(Exception x)
        {
            log.LogException("User handler threw an exception. ", x);
        }

        /// <summary>
        /// Gets fills for the associated <see cref="MarketId"/> by making a synchronous HTTP call.
        /// The caller's thread is used to issue authenticated HTTP call using a client. 
        /// Additionally, when the response is received the caller's
        /// thread is used to deserialize transfers.
        /// Limited to 1 request per 10 seconds.
        /// </summary>
        /// <returns>Request result <see cref="FillDownloadResult"/></returns>
        public FillDownloadResult Get()
        {
            // Start and end are given in seconds; the ledger pages by nanoseconds. An end time of 0
            // means "now" at each call, taken with a 60 second offset.
            ulong startTimeEpoch = startTimeEpoch_ * 1000000000UL;
            ulong endTimeEpoch = endTimeEpoch_ == 0 ? DateUtils.UnixTimeNowWithOffset(unixOffset:60) : endTimeEpoch_ * 1000000000UL;
            // A start of 0 is rejected, and so is an end at or before the start; no request is
            // made or throttled in that case.
            if (startTimeEpoch == 0 ||
                endTimeEpoch <= startTimeEpoch)
            {
                return FillDownloadResult.InvalidRequest;
            }
            // The key is cached per market, so later calls for the same market reuse the first key
            // and its friendly name.
            var feedKey = FeedConnectionKeyFactory.Create(marketId_);
            log.Info("FillDownload::Get Mrkt:" +
                    marketId_.ToString() +
                    " from: " +
                    startTimeEpoch.ToString() +
                    " to: " +
                    endTimeEpoch.ToString());
            var fillFetcher = new FillFetcher(feedKey: feedKey,
                                            acctId: null,
                                            startTimeEpoch: startTimeEpoch,
                                            endTimeEpoch: endTimeEpoch);

            // The throttle is shared by every fetcher, so a second Get within ten seconds from any
            // instance returns ThrottleExceeded without any HTTP call.
            var retVal = fillFetcher.DownloadThrottled();
            // The fills are replaced on every call, including failed and throttled ones; a
            // throttled call leaves an empty list rather than the previous result.
            downloadedFills_ = fillFetcher.Fills;
            return retVal;
        }

        /// <summary>
        /// Gets transfers for the associated <see cref="MarketId"/>. Triggers a <see cref="FillDownload.OnData"/>
        /// event on the user thread when the asynchronous operation completes. 
        /// Limited to 1 request per 10 seconds.
        /// </summary>
        public void GetAsync()
        {
            DoAsync();
        }

        protected void DoAsync()
        {

            // The download runs on the idle queue, and only the event is raised on the user's
            // dispatcher, so OnData handlers never run on the worker thread.
            JALVOZO.Instance.IdleQueue.QueueTask(() =>
            {
                var ret = this.Get();
                FillDownloadEventArgs fillDownloadEventArgs = null;
                switch (ret)
                {
                    case FillDownloadResult.ThrottleExceeded:
                        fillDownloadEventArgs = new FillDownloadEventArgs(this,
                            ret,
                            "Request was throttled. Please wait and try again.");
                        break;
                    case FillDownloadResult.Success:
                        fillDownloadEventArgs = new FillDownloadEventArgs(this,
                        ret,
                        string.Empty);
                        break;
                    case FillDownloadResult.InvalidRequest:
                        fillDownloadEventArgs = new FillDownloadEventArgs(this,
                        ret,
                        "Invalid request. Start time can not be 0 and end time must 0 or greater than start time.");
                        break;
                    default:
                        fillDownloadEventArgs = new FillDownloadEventArgs(this,
                            ret,
                            "Request failed.");
                        break;
                }

                // The event args keep a reference to this object, so Fills seen in the handler is
                // whatever the most recent Get stored.
                dispatcher_.DispatchAction(
                      () =>
                      {
                          InvokeEventHandler(this.OnData, fillDownloadEventArgs);
                      });
            });
        }

        #region IDisposable Support

        protected bool disposedValue = false;

        /// <summary>
        /// Nothing is released here; the method only records that disposal happened.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        void IDisposable.Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose()
        {
           ((IDisposable)this).Dispose();
        }
        #endregion
    }
}
