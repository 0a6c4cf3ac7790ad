/*
 * Receives callbacks from the native core wrapper and turns them into braredex messages for
 * CoreService. PriceEventHandlerCallback wraps price snapshots and time-and-sales data in
 * MarketDataUpdate objects and relays subscription responses. TTMessageEventHandlerCallback
 * handles cancel rejects, execution reports, account download events and JSON messages. Each
 * callback holds the CoreService it was built with and runs on whatever thread the wrapper calls
 * it on. Most callbacks log and swallow ordinary exceptions, so a bad message does not propagate
 * back into the wrapper; where a method catches AccessViolationException separately, it logs it
 * and rethrows it.
 */
using core_wrapper;
using core_wrapper.messages;
using Google.ProtocolBuffers;
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using braredex.messages;
using braredex.messages.order;
using braredex.subscription;
using braredex.util;

namespace braredex
{
    /// <summary>
    /// Adapts the wrapper's price interface to CoreService, and every method routes its result
    /// through the server passed to the constructor.
    /// </summary>
    internal class PriceEventHandlerCallback : core_wrapper.IPriceHandler
    {
        /// <summary>
        /// Target of every update and response, set once in the constructor.
        /// </summary>
        private CoreService server_;

        public PriceEventHandlerCallback(CoreService server)
        {
            this.server_ = server;
        }

        /// <summary>
        /// The attribute lets the catch blocks below observe corrupted-state exceptions such as
        /// AccessViolationException, which .NET Framework otherwise does not hand to managed
        /// handlers.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public void OnPriceUpdate(string requestId, core_wrapper.messages.PriceSnap coreSnap, int prevBidLevels, int prevAskLevels)
        {
            try
            {
                MarketDataUpdate marketDataUpdate = new MarketDataUpdate(coreSnap, prevBidLevels, prevAskLevels);
                server_.HandlePriceUpdate(requestId, marketDataUpdate);
            }
            catch (AccessViolationException ave)
            {
                server_.Logger.LogException("PriceEventHandlerCallback::OnPriceUpdate", ave);
                // Rethrown after logging so the access violation still reaches the caller, unlike
                // the ordinary exceptions below, which are only logged.
                throw ave;
            }
            catch (Exception e)
            {
                server_.Logger.LogException("PriceEventHandlerCallback::OnPriceUpdate", e);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public void OnTimeAndSalesUpdate(string requestId, core_wrapper.messages.TimeAndSales coreTs)
        {
            try
            {
                MarketDataUpdate marketDataUpdate = new MarketDataUpdate(coreTs);
                // A non-null requestId flags the data as a snapshot, while null leaves the flag as
                // the MarketDataUpdate constructor set it.
                if (requestId != null)
                    marketDataUpdate.IsSnaphsot = true;

                // Set here and never in OnPriceUpdate, which is what separates the two kinds of
                // update that both go through HandlePriceUpdate.
                marketDataUpdate.IsTimeAndSalesOnly = true;

                server_.HandlePriceUpdate(requestId, marketDataUpdate);
            }
            catch (AccessViolationException ave)
            {
                server_.Logger.LogException("PriceEventHandlerCallback::OnPriceUpdate", ave);
                throw ave;
            }
            catch (Exception e)
            {
                server_.Logger.LogException("PriceEventHandlerCallback::OnTimeAndSalesUpdate", e);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public void OnUnsubscribed(core_wrapper.messages.PriceSubscriptionResponse coreResp, bool TAS)
        {
            try
            {
                // TAS selects which CoreService notification runs: true for a time-and-sales
                // subscription, false for a price subscription, and both are keyed by the
                // response's instrument_id.
                if (TAS)
                {
                    server_.OnUnsubscribedTrades(coreResp.instrument_id);
                }
                else
                {
                    server_.OnUnsubscribedPrices(coreResp.instrument_id);
                }

                // The same response is then forwarded as an ordinary subscription response, so the
                // registered PriceSubscriptionResponseHandler also sees unsubscribes.
                OnResponse(coreResp);
            }
            catch (AccessViolationException ave)
            {
                server_.Logger.LogException("AccessViolationException PriceEventHandlerCallback::OnPriceUpdate", ave);
                throw ave;
            }
            catch (Exception e)
            {
                server_.Logger.LogException("PriceEventHandlerCallback::OnUnsubscribed", e);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public void OnResponse(core_wrapper.messages.PriceSubscriptionResponse coreResp)
        {
            try
            {
                // With no handler registered, the response is only logged as a warning and
                // dropped.
                if (server_.PriceSubscriptionResponseHandler == null)
                {
                    server_.Logger.Warning("EDGE  IN: (No handler): PriceSubscriptionResponse");
                }
                else
                {
                    // Copies request_id, instrument_id and status from the core type into the
                    // braredex edge_server message type before handing it to the handler.
                    var msg = new braredex.messages.edge_server.PriceSubscriptionResponse()
                    {
                        request_id = coreResp.request_id,
                        instrument_id = coreResp.instrument_id,
                        status = coreResp.status
                    };

                    server_.Logger.Info("EDGE  IN: " + msg.ToString());
                    server_.PriceSubscriptionResponseHandler(msg);
                }
            }
            catch (Exception e)
            {
                server_.Logger.LogException("PriceEventHandlerCallback::OnResponse", e);
            }
        }
    }

    /// <summary>
    /// The native interop CoreWrapper expects all callbacks to implement 
    /// ITTMessageEventHandler
    /// </summary>
    internal class TTMessageEventHandlerCallback : core_wrapper.ITTMessageEventHandler
    {
        /// <summary>
        /// Target of every callback's result, set once in the constructor.
        /// </summary>
        private CoreService server_;

        public TTMessageEventHandlerCallback(CoreService server)
        {
            this.server_ = server;
        }

        public void OnConfigured(string exchAssocId)
        {
            // Stores the association id on the JALVOZO singleton, and no other work happens on
            // configuration.
            JALVOZO.Instance.ExchAssocId = exchAssocId;
        }

        public void OnOrderCancelReject(string orderCancelRejJson)
        {
            try
            {
                // The handler is checked first, so with none registered the JSON is never parsed,
                // only logged.
                if (server_.OrderCancelRejectHandler == null)
                {
                    server_.Logger.Warning("EDGE  IN: (No OrderCancelReject handler): " + orderCancelRejJson);
                    return;
                }

                // A null result is treated below as a failed deserialization and logged as a
                // warning.
                var orderCancelReject = TTMessageType.DeserializeTTJsonMessage(orderCancelRejJson);

                if (!object.Equals(orderCancelReject, null))
                {
                    // The as cast hands the handler null when the parsed message is of some other
                    // type than OrderCancelReject.
                    server_.OrderCancelRejectHandler(orderCancelReject as braredex.messages.order.OrderCancelReject);

                }
                else
                {
                    server_.Logger.Warning("Unable to deserialize OrderCancelReject: " + orderCancelRejJson);
                }

            }
            catch (AccessViolationException ave)
            {
                server_.Logger.Warning("Unable to load OrderCancelReject. Details:" + ave.ToString());
                server_.Logger.LogException("AccessViolationException TalraVanHandlerCallback::OnOrderCancelReject", ave);
                // Logged twice, as a warning and as an exception, then rethrown to the wrapper.
                throw ave;
            }
            catch (Exception e)
            {
                server_.Logger.LogException("TalraVanHandlerCallback::OnOrderCancelReject", e);
                server_.Logger.Warning("Unable to load OrderCancelReject. Details:" + e.ToString());
            }
        }

        [HandleProcessCorruptedStateExceptions]
        public void OnExecutionReport(byte[] data)
        {
            try
            {
                // data holds a serialized protobuf ExecutionReport, and ParseFrom throws on
                // malformed bytes, which lands in the general catch and is logged.
                galrotor.order.ExecutionReport report = galrotor.order.ExecutionReport.ParseFrom(data);

                var executionReport = new braredex.messages.order.ExecutionReport();
                // LoadFromProtobuf fills the braredex ExecutionReport that CoreService receives
                // from the parsed wire message.
                executionReport.LoadFromProtobuf(report);

                server_.HandleExecutionReport(executionReport);

            }
            catch (AccessViolationException ave)
            {
                server_.Logger.Warning("Unable to load OnExecutionReport. Details:" + ave.ToString());
                server_.Logger.LogException("AccessViolationException TalraVanHandlerCallback::OnExecutionReport", ave);
                throw ave;
            }
            catch (Exception e)
            {
                server_.Logger.LogException("TalraVanHandlerCallback::OnExecutionReport", e);
                server_.Logger.Warning("Unable to load ExecutionReport. Details:" + e.ToString());
            }
        }

        public void OnRiskUp(byte[] data)
        {
            try
            {
                galrotor.order.ExecutionReport report = galrotor.order.ExecutionReport.ParseFrom(data);

                var executionReport = new braredex.messages.order.ExecutionReport();
                executionReport.LoadFromProtobuf(report);

            }
            catch (Exception e)
            {
                // Parse or conversion failures here are logged only as a warning, without the
                // exception log that the other callbacks write.
                server_.Logger.Warning("OnRiskUp : Unable to load ExecutionReport. Details:" + e.ToString());
            }
        }

        public void OnAccountDownloadEnd(ulong accountId)
        {
            try
            {
                // Marks the account as synchronized by building an OrderSubscriptionResponse with
                // is_synchronized true for that account id.
                var msg = new braredex.messages.edge_server.OrderSubscriptionResponse()
                {
                    account_id = accountId,
                    is_synchronized = true
                };

                // The message is serialized to JSON and passed to OnEdgeMessage rather than handed
                // to a handler directly.
                server_.OnEdgeMessage(msg.AsJson());
            }
            catch (Exception e)
            {
                // The log label names PriceEventHandlerCallback although this is
                // TTMessageEventHandlerCallback.
                server_.Logger.LogException("PriceEventHandlerCallback::OnAccountDownloadEnd", e);
            }
        }

        public void OnAccountDownloadFailed(ulong accountId)
        {
            // Without a JALVOZO instance the failure is dropped without logging; otherwise it is
            // reported as a PositionDownloadError naming the account id. There is no try/catch, so
            // an exception from HandleError reaches the wrapper.
            if (JALVOZO.Instance != null)
            {
                JALVOZO.Instance.HandleError(new ErrorEventArgs(ErrorType.PositionDownloadError,
                    "Unable to download positions for account:" + accountId));
            }
        }

        public void OnTTMessage(string jsonMsg)
        {
            try
            {
                Action<TTMessageType.ITTMessage> handler;
                // Besides the message, deserialization returns through handler the action that
                // TTMessageType holds for the message's type, or null when none is set.
                TTMessageType.ITTMessage ttMsg = TTMessageType.DeserializeTTJsonMessage(jsonMsg, out handler);

                // There are three outcomes: unparseable or unknown JSON is logged at info level, a
                // known type with no action is logged as a warning, and only a message with an
                // action is dispatched.
                if (ttMsg == null)
                {
                    server_.Logger.Info("EDGE  IN: (Unknown msg): " + jsonMsg);
                }
                else if (handler == null)
                {
                    server_.Logger.Warning("EDGE  IN: (No handler): " + jsonMsg);
                }
                else
                {
                    server_.Logger.Info("EDGE  IN: " + jsonMsg);
                    // The action runs synchronously on the wrapper's callback thread, so an action
                    // that needs another thread must hand off itself, as the EPIQ actions do
                    // through their dispatcher.
                    handler(ttMsg);
                }
            }
            catch (Exception e)
            {
                // Exceptions from deserialization or from the action are logged together with the
                // raw JSON and not rethrown.
                server_.Logger.LogException("TalraVanHandlerCallback::OnTalraVan: " + jsonMsg, e);
            }
        }

        public void OnUnsubscribed()
        {
        }

        public void OnEpiqUpdate(string jsonMsg)
        {
            // to catch any error relating to parsing the json message.
            try
            {
                // As in OnOrderCancelReject, a missing handler means the JSON is logged and never
                // parsed.
                if (server_.EpiqUpdateHandler == null)
                {
                    server_.Logger.Warning("EDGE  IN: (No EPIQ Handler handler): " + jsonMsg);
                    return;
                }

                var epiqMessage = TTMessageType.DeserializeTTJsonMessage(jsonMsg);

                if (!object.Equals(epiqMessage, null))
                {
                    // The as cast means a parsed message that is not an Epiq reaches the handler
                    // as null.
                    server_.EpiqUpdateHandler(epiqMessage as braredex.messages.epiqs.Epiq);
                }
                else
                {
                    server_.Logger.Warning("Unable to deserialize the message: " + jsonMsg);
                }

            }
            catch (AccessViolationException ave)
            {
                server_.Logger.Warning("Unable to load epiq message. Details:" + ave.ToString());
                server_.Logger.LogException("AccessViolationException TalraVanHandlerCallback::OnEpiqUpdate", ave);
                throw ave;
            }
            catch (Exception e)
            {
                server_.Logger.LogException("TalraVanHandlerCallback::OnEpiqUpdate", e);
                server_.Logger.Warning("Unable to load OnEpiqUpdate. Details:" + e.ToString());
            }
        }
    }
}
