/*
 * Recovers missing full execution reports from the order history service. Callers register an
 * ExecutionReport or an OrderFillUpdateResp whose original report is missing, and a one-shot
 * ten-second timer later looks each one up. Pending items sit in inflight_, keyed by
 * unique_exec_id. Each timer pass moves them out under lock_, queries the history for the order,
 * and puts back only those not found. A found ExecutionReport goes to the ExecutionBook, while a
 * report found for a fill update becomes a pair of Fill objects published as a
 * FillExecutionDataEvent; items still unmatched after MaxRepeatCount passes are logged as errors
 * and dropped.
 */
using System;
using System.Timers;
using System.Net;
using System.Collections.Generic;
using System.Collections.Concurrent;
using braredex.web_connectivity;
using Newtonsoft.Json;
using braredex.messages.ledger;
using braredex.messages.order;
using braredex.util;
using braredex.subscription;

namespace braredex
{
    internal class OrderFetcher
    {
        /// <summary>
        /// Number of history queries allowed per item: count_ starts at 0 and goes up by one before
        /// each query, so after five failed passes the sixth pass sees 5 and drops the item without
        /// querying.
        /// </summary>
        private const int MaxRepeatCount = 5;
        private static readonly CatLogger log = new CatLogger("OrdFch");

        private string orderUrl_ = ServiceUrls.RawOrderDownloadUrl();
        private System.Timers.Timer inflightCheckTimer_;
        private ExecutionBook executionBook_;
        /// <summary>
        /// Pending lookups keyed by unique_exec_id, so registering the same id again replaces the
        /// earlier entry and resets its count_ to 0.
        /// </summary>
        private ConcurrentDictionary<string, ErUnit> inflight_ =
            new ConcurrentDictionary<string, ErUnit>();
        /// <summary>
        /// Guards the move-out of inflight_ in the timer callback and the check-then-start of the
        /// timer in both registration methods.
        /// </summary>
        private object lock_ = new object();

        internal OrderFetcher(ExecutionBook eb)
        {
            executionBook_ = eb;
            // With AutoReset false, the timer fires once per Start and then disables itself, so
            // each pass must restart it if work remains.
            inflightCheckTimer_ = new System.Timers.Timer(10 * 1000);
            inflightCheckTimer_.Elapsed += LedgerCheckElapsed;
            inflightCheckTimer_.AutoReset = false;
            inflightCheckTimer_.Enabled = false;
        }

        /// <summary>
        /// After the first call the timer is null, so a second call does nothing.
        /// </summary>
        internal void Stop()
        {
            if (inflightCheckTimer_ != null)
            {
                inflightCheckTimer_.Stop();
                inflightCheckTimer_.Dispose();
                inflightCheckTimer_ = null;
            }
        }

        internal void getFullExectionReport(ExecutionReport er)
        {
            lock (lock_)
            {
                inflight_[er.unique_exec_id] = new ErUnit(er);
                // Starting only when disabled avoids restarting an interval that is already
                // counting down, so a burst of registrations is handled in one pass.
                if (!inflightCheckTimer_.Enabled)
                {
                    inflightCheckTimer_.Start();
                }
            }
        }

        internal void getFullExectionReport(OrderFillUpdateResp ofu)
        {
            lock (lock_)
            {
                inflight_[ofu.unique_exec_id] = new ErUnit(ofu);
                if (!inflightCheckTimer_.Enabled)
                {
                    inflightCheckTimer_.Start();
                }
            }
        }

        /// <summary>
        /// Runs on a timer thread: it snapshots and clears the pending set under the lock, then
        /// does the slow network queries outside it.
        /// </summary>
        private void LedgerCheckElapsed(Object sender, ElapsedEventArgs e)
        {
            Dictionary<string, ErUnit> check = new Dictionary<string, ErUnit>();

            lock (lock_)
            {
                foreach (var er in inflight_)
                {
                    // Items that have used up their queries are logged and left out of the
                    // snapshot, so the Clear below discards them for good.
                    if (er.Value.count_ >= MaxRepeatCount)
                    {
                        if (er.Value.er_ != null)
                        {
                            log.Error(String.Format("The original ExecutionReport is not found: order_id {0}, unique_exec_id {1}",
                                              er.Value.er_.order_id, er.Value.er_.unique_exec_id));
                        }
                        else
                        {
                            // The else branch assumes a unit built from a fill update, since each
                            // ErUnit constructor sets exactly one of er_ and ofu_.
                            log.Error(String.Format("The original ExecutionReport is not found: order_id {0}, sequence {1}",
                                              er.Value.ofu_.order_id, er.Value.ofu_.original_order_sequence));
                        }
                    }
                    else
                    {
                        check.Add(er.Key, er.Value);
                    }
                }
                inflight_.Clear();
            }

            foreach (var er in check)
            {
                ErUnit erUnit = er.Value;
                // Counted before the query, so the log shows attempt numbers 1 through 5.
                ++erUnit.count_;
                if (erUnit.er_ != null)
                {
                    log.Info(String.Format("Query historical {0} for ExecReport: {1}, unique_exec_id {2}", erUnit.count_,
                                           erUnit.er_.order_id, erUnit.er_.unique_exec_id));
                    if (!DownloadAndProcess(erUnit.er_))
                    {
                        // Only a failed lookup returns the unit to the pending set, keeping its
                        // raised count_ for the next pass.
                        inflight_[erUnit.er_.unique_exec_id] = erUnit;
                    }
                }
                else if(erUnit.ofu_ != null)
                {
                    log.Info(String.Format("Query historical {0} for OrderFillUpdate: {1}, order_sequence {2}", erUnit.count_,
                                           erUnit.ofu_.order_id, erUnit.ofu_.original_order_sequence));
                    if (!DownloadAndProcess(erUnit.ofu_))
                    {
                        inflight_[erUnit.ofu_.unique_exec_id] = erUnit;
                    }
                }
            }

            // Restarts the one-shot timer only while something is still pending; otherwise the
            // next registration starts it.
            if (inflight_.Count > 0)
            {
                inflightCheckTimer_.Start();
            }
        }

        private bool DownloadAndProcess(ExecutionReport er2query)
        {
            ExecutionReport er = downloadExectionReportByUniqueExecId(er2query);
            if (er == null)
            {
                log.Warning(String.Format("There is no historical order found for ExecutionReport: {0}", er2query.order_id));
                return false;
            }
            // Returns true once the downloaded report is passed on; a false result keeps the item
            // queued for retry.
            executionBook_.ProcessExecutionReport(er, true, false);
            return true;
        }

        private bool DownloadAndProcess(OrderFillUpdateResp ofu2query)
        {
            ExecutionReport er = downloadOrderForOrderFillUpdate(ofu2query);
            if (er == null)
            {
                log.Warning(String.Format("There is no historical order found for OrderFillUpdate: {0}, order_sequence {1}",
                                          ofu2query.order_id, ofu2query.original_order_sequence));
                return false;
            }
            // The fill built from the downloaded report gives the base fill, and the second Fill
            // combines it with the update's fields.
            Fill fill = new Fill(er, true);           // all historical fills are confirmed.

            // Let us use the populated fill from the ER above...
            var xf = new Fill(fill, ofu2query);

            // True only when the update reports itself confirmed and the fill built from the
            // history does not; a missing confirmed value counts as false.
            var confirmedValueChanged = ofu2query.confirmed.GetValueOrDefault() && !fill.IsConfirmed;
            SubscriptionManager<FillExecutionDataEvent>.Instance.HandleUpdate(
                new FillExecutionDataEvent
                (fill,
                 xf,
                confirmedValueChanged)); 
            return true;
        }

        internal ExecutionReport downloadExectionReportByUniqueExecId(ExecutionReport er)
        {
            return downloadOrderByOrderIdUniqExecId(er);
        }

        internal ExecutionReport downloadOrderByOrderIdUniqExecId(ExecutionReport er)
        {
            if (er == null)
            {
                return null;
            }

            // Both lookups send the same history request for the order; picking the right record
            // is done afterwards on the client by id or sequence.
            string urlParams = String.Format("order/history?order_id={0}&reverse=true&msg_type=4", er.order_id) +
                               "&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();

            return queryLedgerWithUniqExecId(urlParams, (string)er.unique_exec_id);
        }

        internal ExecutionReport downloadOrderForOrderFillUpdate(OrderFillUpdateResp ofu)
        {
            if (ofu == null)
            {
                return null;
            }

            string urlParams = String.Format("order/history?order_id={0}&reverse=true&msg_type=4", ofu.order_id) +
                               "&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();

            // A missing original sequence becomes null, which the matcher treats as its own case
            // for the leg sequence.
            ulong? oseq = (ofu.original_order_sequence == null || ofu.original_order_sequence.HasValue == false
                            ? (ulong?)null : ofu.original_order_sequence.Value);
            ulong? lseq = (ofu.original_leg_fill_sequence == null || ofu.original_leg_fill_sequence.HasValue == false
                            ? (ulong?)null : ofu.original_leg_fill_sequence.Value);
            return queryLedgerWithOrderSequences(urlParams, oseq, lseq);
        }

        /// <summary>
        /// Returns every report in the history response, or an empty list when the body cannot be
        /// deserialized or holds no records.
        /// </summary>
        internal List<ExecutionReport> queryLedger(string urlParams)
        {
            var rtn = new List<ExecutionReport>();

            HttpStatusCode statusCode = HttpStatusCode.BadRequest;
            string jsonString = RestRetriever.MakeApiGatewayRequest(orderUrl_, urlParams, JALVOZO.Instance.AuthToken, out statusCode, true, 3u);

            OrderDataDownloadResponse ordersJson = null;
            try
            {
                ordersJson = ApiUtils.DeserializeJson<OrderDataDownloadResponse>(jsonString);
            }
            catch (Exception e)
            {
                log.LogException("Error OrderFetcher downloadBatch DeserializeJson: " + e.Message, e);
                return rtn;
            }

            // Yields 0 when the response or its records array is null, so both cases take the
            // early return.
            int total_records = (object.Equals(ordersJson?.records, null) ? 0 : ordersJson?.records?.Length) ?? 0;
            log.Info("OrderFetcher downloadOrder:" + total_records.ToString());
            if (total_records == 0)
            {
                return rtn;
            }

            foreach (Record rec in ordersJson.records)
            {
                // A record that throws when read is logged and skipped instead of ending the whole
                // list.
                try
                {
                    rtn.Add(rec.er);
                }
                catch (Exception e)
                {
                    log.LogException("Error processing " + rec + ": " + e.Message, e);
                }
            }
            return rtn;
        }

        /// <summary>
        /// This method gets the ledger snapshot with multiple records that is used for recovery process for pridalin-net-sdk
        /// </summary>
        private OrderDataDownloadResponse QueryLedger(string urlParams)
        {
            HttpStatusCode statusCode = HttpStatusCode.BadRequest;
            // Same request as queryLedger, but failure and an empty result both come back as null,
            // which the two matchers treat as not found.
            string jsonString = RestRetriever.MakeApiGatewayRequest(orderUrl_, urlParams, JALVOZO.Instance.AuthToken, out statusCode, true, 3u);

            OrderDataDownloadResponse ordersJson = null;
            try
            {
                ordersJson = ApiUtils.DeserializeJson<OrderDataDownloadResponse>(jsonString);
            }
            catch (Exception e)
            {
                log.LogException("Error OrderFetcher downloadBatch DeserializeJson: " + e.Message, e);
                return null;
            }

            int total_records = (object.Equals(ordersJson?.records, null) ? 0 : ordersJson?.records?.Length) ?? 0;
            log.Info("OrderFetcher downloadOrder:" + total_records.ToString());
            if (total_records == 0)
            {
                return null;
            }
            return ordersJson;
        }

        /// <summary>
        /// Returns the first record whose unique_exec_id equals the given id, or null when the
        /// query fails or nothing matches.
        /// </summary>
        internal ExecutionReport queryLedgerWithUniqExecId(string urlParams, string uniqExecId)
        {
            OrderDataDownloadResponse orders = QueryLedger(urlParams);
            if (orders == null)
            {
                return null;
            }

            foreach (Record rec in orders.records)
            {
                try
                {
                    // A record with missing fields throws here; the catch logs it and the scan
                    // goes on to the next record.
                    if (rec.er.unique_exec_id.Value.Equals(uniqExecId))
                    {
                        return rec.er;
                    }
                }
                catch (Exception e)
                {
                    log.LogException("Error processing " + rec + ": " + e.Message, e);
                }
            }
            return null;
        }

        /// <summary>
        /// Matches a record by order sequence and then by leg fill sequence, returning the first
        /// record that fits both.
        /// </summary>
        internal ExecutionReport queryLedgerWithOrderSequences(string urlParams, ulong? oseq, ulong? lseq)
        {
            OrderDataDownloadResponse orders = QueryLedger(urlParams);
            if (orders == null)
            {
                return null;
            }

            foreach (Record rec in orders.records)
            {
                try
                {
                    if (rec.er.order_sequence.Value.Equals(oseq))
                    {
                        ulong? rec_lseq = (rec.er.leg_fill_sequence == null || rec.er.leg_fill_sequence.HasValue == false
                            ? (ulong?)null : rec.er.leg_fill_sequence.Value);

                        // Leg sequences match when both are absent or both are present and equal;
                        // with lseq 2, a record with leg sequence 2 matches, while one without a
                        // leg sequence, or with leg sequence 3, is skipped.
                        if ((rec_lseq.HasValue == false && lseq.HasValue == false) ||
                            (rec_lseq.HasValue && lseq.HasValue &&  rec_lseq.Equals(lseq)))
                        {
                            return rec.er;
                        }
                    }
                }
                catch (Exception e)
                {
                    log.LogException("Error processing " + rec + ": " + e.Message, e);
                }
            }
            return null;
        }

        /// <summary>
        /// One pending lookup: the report or fill update to search for, plus the number of history
        /// queries already made for it.
        /// </summary>
        internal class ErUnit
        {
            internal int count_;
            internal ExecutionReport er_;
            internal OrderFillUpdateResp ofu_;

            internal ErUnit(ExecutionReport er)
            {
                er_ = er;
                count_ = 0;
            }

            internal ErUnit(OrderFillUpdateResp ofu)
            {
                ofu_ = ofu;
                count_ = 0;
            }

        }
    }
}
