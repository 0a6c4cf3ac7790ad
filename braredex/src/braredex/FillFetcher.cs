/*
 * Downloads fills from the API gateway in pages of up to 1000 and collects them, without
 * duplicates, in a UniqFillList. Two cursors walk the same time window, one over the regular fill
 * endpoint and one over the usergroup endpoint. After each page, downloadBatch moves its cursor
 * forward from the newest timestamp it read. DownloadThrottled runs both walks once the shared
 * throttle allows it, while Download runs them with no throttle and can query all markets. Fills
 * exposes the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using braredex.util;
using braredex.web_connectivity;
using braredex.messages.ledger;
using System.Net;

namespace braredex
{
    /// <summary>
    /// Downloads fills
    /// </summary>
    class FillFetcher
	{
        private static readonly CatLogger log = new CatLogger("FilFch");
        private FeedConnectionKey feedKey_;
        private ulong? acctId_;
        /// <summary>
        /// Both endpoints share this list, so a fill that comes back from both endpoints, or is
        /// fetched again across a page boundary, is stored once.
        /// </summary>
        private UniqFillList fillList_ = new UniqFillList();
        private ulong startTimeEpoch_;
        private ulong endTimeEpoch_;
        /// <summary>
        /// This is the end bound for the usergroup walk, and both constructors set it equal to the
        /// regular end. The max_ts in both queries still comes from endTimeEpoch_.
        /// </summary>
        private ulong endTimeUgEpoch_;
        private ulong nextBatchEpoch_ = ulong.MaxValue;
        private ulong nextBatchUgEpoch_ = ulong.MaxValue;

		/// <summary>
		/// Because the throttle is static, every FillFetcher instance shares the same
		/// one-request-per-ten-seconds budget.
		/// </summary>
		static private TenSecondThrottle throttle_ = new TenSecondThrottle(1);
        private string fillUrl_ = ServiceUrls.RawFillDownloadUrl();

        internal FillFetcher(
           ulong? acctId,
           FeedConnectionKey feedKey,
            ulong startTimeEpoch,
           ulong endTimeEpoch
       )
        {
            feedKey_ = feedKey;
            acctId_ = acctId;
            this.endTimeEpoch_ = endTimeEpoch;
            endTimeUgEpoch_ = endTimeEpoch;
            this.startTimeEpoch_ = startTimeEpoch;
            nextBatchEpoch_ = startTimeEpoch;
            nextBatchUgEpoch_ = startTimeEpoch;
        }

        internal FillFetcher(
           ulong? acctId,
            ulong startTimeEpoch,
           ulong endTimeEpoch
       )
        {
            this.acctId_ = acctId;
            this.endTimeEpoch_ = endTimeEpoch;
            endTimeUgEpoch_ = endTimeEpoch;
            this.startTimeEpoch_ = startTimeEpoch;
            nextBatchEpoch_ = startTimeEpoch;
            nextBatchUgEpoch_ = startTimeEpoch;
        }

        public FeedConnectionKey FeedKey { get { return feedKey_; } }
        public LinkedList<Fill> Fills { get { return fillList_.fillList_; } }
        public void Download(bool allMarkets = false)
        {
            var retCode = System.Net.HttpStatusCode.BadRequest;

            // A batch that returns 0 records ends the walk; otherwise the loop repeats until the
            // cursor moves past the end time.
            while (nextBatchEpoch_ <= endTimeEpoch_)
            {
                if (downloadBatch(ref nextBatchEpoch_, out retCode, false,allMarkets) == 0)
                    break;
            }

            retCode = System.Net.HttpStatusCode.BadRequest;

            while (nextBatchUgEpoch_ <= endTimeUgEpoch_)
            {
                if (downloadBatch(ref nextBatchUgEpoch_, out retCode, true,allMarkets) == 0)
                    break;
            }
        }

        public FillDownloadResult DownloadThrottled()
        {
            //Limit is 1 request per 10 seconds according to RTS API gateway docs.
            var ticksNow = DateTime.Now.Ticks;
            // Ticks are 100 ns units, so ticks*100 is nanoseconds. A true result from Check means
            // the limit is exceeded, and nothing is fetched.
            if (throttle_.Check((ulong)ticksNow*100))
            {
                log.Warning("Fill download request was throttled.");
                return FillDownloadResult.ThrottleExceeded;
            }
            var retCode = System.Net.HttpStatusCode.BadRequest;
            while (nextBatchEpoch_ <= endTimeEpoch_)
            {
                if (downloadBatch(ref nextBatchEpoch_, out retCode, false) == 0)
                    break;
            }

            var retCodeUg = System.Net.HttpStatusCode.BadRequest;

            while (nextBatchUgEpoch_ <= endTimeUgEpoch_)
            {
                if (downloadBatch(ref nextBatchUgEpoch_, out retCodeUg, true) == 0)
                    break;
            }
            // Only the status of the last request in each walk is checked. A walk that never
            // enters its loop keeps BadRequest, which gives RequestFailed.
            if (retCode == HttpStatusCode.OK &&
                retCodeUg == HttpStatusCode.OK)
                return FillDownloadResult.Success;
            return FillDownloadResult.RequestFailed;

        }
        /// <summary>
        /// Downloads fills in batches of 1000,set timestamp to last processed
        /// </summary>
        private int downloadBatch(ref ulong nextBatchEpoch,out HttpStatusCode retCode,bool usergroupFills,bool allMarkets=false)
        {
            var querySuffix = "&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            retCode = HttpStatusCode.BadRequest;
            var query = string.Empty;
            if (!usergroupFills)
            {
                query = "fill?consolidated=true&supports_usergroup_fill_endpoint=true&count=1000&min_ts=" +
                           nextBatchEpoch.ToString() + "&max_ts=" + endTimeEpoch_.ToString() + querySuffix;

                
            }
            else
            {
                query = "fill/usergroup?consolidated=true&count=1000&min_ts=" +
                            nextBatchEpoch.ToString() + "&max_ts=" + endTimeEpoch_.ToString() + querySuffix;
            }

            // The market filter is left out when allMarkets is set or there is no feed key. The
            // account filter is added only when an account id was given.
            if (!allMarkets && feedKey_ != null) query += ("&market_id=" + (int)feedKey_.Id);

            if (acctId_ != null)
            {
                query += "&account_id=" + acctId_;
            }
            var body = RestRetriever.MakeApiGatewayRequest(fillUrl_, query, JALVOZO.Instance.AuthToken, out retCode);
            OrderDataDownloadResponse downloadResult = null;
            try
            {
                downloadResult = ApiUtils.DeserializeJson<OrderDataDownloadResponse>(body);
            }
            catch (Exception x)
            {
                log.LogException("Error FillFetcher downloadBatch[usergroupFillEndpoint = " + usergroupFills + "]  DeserializeJson: " + x.Message, x);
                // A body that fails to parse ends the walk the same way an empty page does, and
                // retCode keeps the status from the HTTP call.
                return 0;
            }
            var fillCount = downloadResult?.records?.Length ?? 0;
            log.Info("FillFetcher downloadBatch[usergroupFillEndpoint = " + usergroupFills + "] from:" + feedKey_?.ToString() + " fill count:" + fillCount);
            if (fillCount == 0)
                return fillCount;

            var minEpochTs = ulong.MaxValue;
            var maxEpochTs = 0ul;
            // Only execution reports become fills, and min and max track their time_sent values. A
            // record that throws is logged and skipped, and the rest of the page is still
            // processed.
            foreach (var record in downloadResult.records)
            {
                try {
                    if (record != null&&record.type == messages.Header.MessageType.MsgExecutionReport)
                    {

                        var fill = new Fill(record.er,true);
                        fillList_.AddFill(fill);
                        if (record.er.time_sent.HasValue)
                        {
                            minEpochTs = Math.Min(record.er.time_sent.Value.Value, minEpochTs);
                            maxEpochTs = Math.Max(record.er.time_sent.Value.Value, maxEpochTs);
                        }
                    }
                }
                catch (Exception x)
                {
                    log.LogException("Error processing " + record + ": " + x.Message,x);
                }

            }
            // A full page with different timestamps restarts just below the newest one. For
            // example, times 5000..9000 give a next min_ts of 8999, so fills at the edge are
            // requested again and UniqFillList drops the repeats.
            if (fillCount >= 1000 && minEpochTs != maxEpochTs)
            {
                nextBatchEpoch = maxEpochTs - 1;
            }
            else if (fillCount >= 1000 && (minEpochTs == maxEpochTs))
            {
                // When a full page shares one timestamp, the cursor steps past it, because
                // restarting there would return the same page. Other fills at that timestamp may
                // be skipped.
                log.Warning("Could be missing fills from: " + feedKey_?.ToString());
                nextBatchEpoch = maxEpochTs + 1;
            }else if(fillCount > 0 && fillCount < 1000)
            {
                // No execution report carried a timestamp, so the cursor has no position to move
                // to and the walk stops.
                if (minEpochTs == ulong.MaxValue)
                    return 0;
                // A partial page still returns its count, so the caller sends one more request
                // from the new cursor. The walk ends when that request comes back empty or the
                // cursor passes the end time.
                nextBatchEpoch = maxEpochTs + 1;
            }
            return fillCount;
        }
    }
}
