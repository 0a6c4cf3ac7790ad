// Stand-in for the native core engine (ttsdk) that 002 core_wrapper drives in the SDK's server
// mode. It keeps the engine's state, writes the engine's log, runs the handler callbacks on its
// own thread, and carries subscriptions and orders to the edge server (EdgeConnection.cs).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using core_wrapper;
using core_wrapper.messages;
using Newtonsoft.Json.Linq;

namespace ttsdk
{
    internal static unsafe class Engine
    {
        /// <summary>
        /// The SDK's setting that points the platform's addresses at this machine: the port of the
        /// local platform. Without it the engine has no platform to reach.
        /// </summary>
        internal const string PlatformSetting = "PlatformOverride";

        /// <summary>
        /// Environment variable naming the engine's log file; by default CoreEngine-PID.log in the
        /// working directory.
        /// </summary>
        internal const string LogFileSetting = "CoreEngineLogFile";

        internal class Subscription
        {
            internal ulong id;
            internal ulong instrumentId;
            internal int depth;
            internal bool tas;
            internal BasePriceHandlerCPP* handler;
        }

        private static readonly object lock_ = new object();
        /// <summary>
        /// Held while a subscription's handler is called, and while subscriptions are dropped, so
        /// no handler is called once its subscription is gone.
        /// </summary>
        private static readonly object deliverLock_ = new object();
        private static readonly object logLock_ = new object();
        private static bool running_;
        private static bool connectWanted_;
        private static IEventHandler* events_;
        private static ISDKMessageEventHandler* messages_;
        private static string appKey_;
        private static BlockingCollection<Action> callbacks_;
        private static EdgeConnection edge_;
        private static readonly Dictionary<ulong, Subscription> subs_ = new Dictionary<ulong, Subscription>();
        private static readonly HashSet<ulong> accounts_ = new HashSet<ulong>();
        private static readonly List<string> notifyTopics_ = new List<string>();
        private static ulong lastSubId_;
        private static StreamWriter log_;

        internal static string AppKey => appKey_;

        /// <summary>
        /// Starts the engine, its log (in the file the log setting names now) and its connection
        /// to the edge server; false when it is already running. The event handler hears STATUS_INITIALIZED once the engine is logged in, or
        /// STATUS_CONNECTION_FAILED.
        /// </summary>
        internal static bool Initialize(TTSDKOptions* options, IEventHandler* events, ISDKMessageEventHandler* messages)
        {
            lock (lock_)
            {
                if (running_)
                {
                    return false;
                }
                // A log that cannot be opened fails the start before the engine runs.
                RollLog();
                running_ = true;
                connectWanted_ = true;
                events_ = events;
                messages_ = messages;
                appKey_ = Module1.FromNative(options->app_key) ?? string.Empty;
                callbacks_ = new BlockingCollection<Action>();
                BlockingCollection<Action> callbacks = callbacks_;
                new Thread(() => RunCallbacks(callbacks)) { IsBackground = true, Name = "CoreEngine callbacks" }.Start();
                Log(LogLevel.INFO, "CoreEngine", "Engine starting, instance " + options->sdk_instance_id);
                edge_ = new EdgeConnection(System.Environment.GetEnvironmentVariable(PlatformSetting));
                edge_.Start();
                return true;
            }
        }

        /// <summary>
        /// Stops the engine: drops the edge connection and every subscription, and reports
        /// STATUS_SHUTDOWN as the last callback.
        /// </summary>
        internal static void Shutdown()
        {
            lock (deliverLock_)
            lock (lock_)
            {
                if (!running_)
                {
                    return;
                }
                running_ = false;
                connectWanted_ = false;
                edge_.Stop();
                edge_ = null;
                subs_.Clear();
                accounts_.Clear();
                notifyTopics_.Clear();
                Log(LogLevel.INFO, "CoreEngine", "Engine shut down");
                PostStatus(CoreSDKEventHandlerStatus.STATUS_SHUTDOWN);
                callbacks_.CompleteAdding();
                callbacks_ = null;
                CloseLog();
            }
        }

        private static void RunCallbacks(BlockingCollection<Action> callbacks)
        {
            foreach (Action callback in callbacks.GetConsumingEnumerable())
            {
                try
                {
                    callback();
                }
                catch (Exception e)
                {
                    Log(LogLevel.EXCEPTION, "CoreEngine", "Callback failed: " + e);
                }
            }
        }

        private static void Post(Action callback)
        {
            lock (lock_)
            {
                if (callbacks_ != null && !callbacks_.IsAddingCompleted)
                {
                    callbacks_.Add(callback);
                }
            }
        }

        internal static void PostStatus(CoreSDKEventHandlerStatus status)
        {
            IEventHandler* events = events_;
            Post(() => Module1.HandleStatus((CoreSDKEventHandlerCPP*)events, status));
        }

        internal static void PostMessage(Action<ITTMessageEventHandler> deliver)
        {
            ISDKMessageEventHandler* messages = messages_;
            Post(() => deliver(Module1.GetMessageHandler((TTMessageEventHandlerCPP*)messages)));
        }

        #region Log
        private static void OpenLog()
        {
            string file = System.Environment.GetEnvironmentVariable(LogFileSetting);
            if (string.IsNullOrEmpty(file))
            {
                file = "CoreEngine-" + System.Diagnostics.Process.GetCurrentProcess().Id + ".log";
            }
            lock (logLock_)
            {
                if (log_ == null)
                {
                    log_ = new StreamWriter(new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
                }
            }
        }

        private static void CloseLog()
        {
            lock (logLock_)
            {
                log_?.Dispose();
                log_ = null;
            }
        }

        /// <summary>
        /// Starts the log afresh: the current file is closed and the file the setting names now is
        /// opened.
        /// </summary>
        internal static void RollLog()
        {
            lock (logLock_)
            {
                CloseLog();
                OpenLog();
            }
        }

        /// <summary>
        /// Writes one line: time, level, category and message. The log is opened on first use.
        /// </summary>
        internal static void Log(LogLevel level, string category, string message)
        {
            lock (logLock_)
            {
                OpenLog();
                log_.WriteLine(DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fffffff") + " | " + level + " | " + category + " | " + message);
                log_.Flush();
            }
        }
        #endregion

        #region Connection
        /// <summary>
        /// KnockKnock: false drops the edge connection and keeps it down, true brings it back.
        /// </summary>
        internal static void SetConnect(bool connect)
        {
            lock (lock_)
            {
                if (!running_ || connectWanted_ == connect)
                {
                    return;
                }
                connectWanted_ = connect;
                if (connect)
                {
                    edge_.Start();
                }
                else
                {
                    edge_.Drop();
                }
            }
        }

        internal static bool ConnectWanted
        {
            get { lock (lock_) { return running_ && connectWanted_; } }
        }

        /// <summary>
        /// Called once the edge server has logged the engine in: every open subscription and order
        /// book is asked for again.
        /// </summary>
        internal static void OnLoggedIn(EdgeConnection edge, bool first)
        {
            lock (lock_)
            {
                if (edge != edge_)
                {
                    return;
                }
                foreach (ulong instrumentId in subs_.Values.Select(sub => sub.instrumentId).Distinct())
                {
                    edge.Send(InstrumentRequest(instrumentId));
                }
                foreach (ulong account in accounts_)
                {
                    edge.Send(OrderSubscriptionRequest(account));
                }
                foreach (string topic in notifyTopics_)
                {
                    edge.Send(NotifyRequest(topic));
                }
            }
            PostStatus(first ? CoreSDKEventHandlerStatus.STATUS_INITIALIZED : CoreSDKEventHandlerStatus.STATUS_CONNECTED);
        }
        #endregion

        #region Subscriptions
        /// <summary>
        /// Opens a price (or time-and-sales) subscription for the handler and returns its id, 0
        /// when the engine is not running. The engine holds one edge subscription per instrument,
        /// asked again with the deepest depth and time and sales if any of its subscriptions want
        /// them, and hands what comes to each.
        /// </summary>
        internal static ulong Subscribe(ulong instrumentId, int depth, bool tas, BasePriceHandlerCPP* handler)
        {
            lock (lock_)
            {
                if (!running_)
                {
                    return 0;
                }
                Subscription sub = new Subscription { id = ++lastSubId_, instrumentId = instrumentId, depth = depth, tas = tas, handler = handler };
                subs_[sub.id] = sub;
                edge_.Send(InstrumentRequest(instrumentId));
                return sub.id;
            }
        }

        /// <summary>
        /// Closes the subscription; its handler hears OnUnsubscribed before this returns, and
        /// nothing after. The instrument's edge subscription stops with its last subscription.
        /// </summary>
        internal static void Release(ulong subId)
        {
            lock (deliverLock_)
            {
                Subscription sub;
                lock (lock_)
                {
                    if (!subs_.TryGetValue(subId, out sub))
                    {
                        return;
                    }
                    subs_.Remove(subId);
                    edge_.Send(InstrumentRequest(sub.instrumentId));
                }
                Module1.HandleUnsubscribed(sub.handler);
            }
        }

        internal static string RequestId(ulong instrumentId)
        {
            return "core-" + instrumentId;
        }

        /// <summary>
        /// The edge request for what the instrument's subscriptions want now: a start with the
        /// deepest depth, and time and sales if any wants them, or a stop when none is left.
        /// </summary>
        private static JObject InstrumentRequest(ulong instrumentId)
        {
            List<Subscription> subs = subs_.Values.Where(sub => sub.instrumentId == instrumentId).ToList();
            JObject request = new JObject { ["request_id"] = RequestId(instrumentId), ["action"] = subs.Count > 0 ? 1 : 2, ["instrument_id"] = instrumentId };
            if (subs.Count > 0)
            {
                request["maximum_depth"] = subs.Max(sub => sub.depth);
                if (subs.Any(sub => sub.tas))
                {
                    request["unconflated_time_sales_data"] = true;
                }
            }
            return new JObject { ["PriceSubscriptionRequest"] = request };
        }

        /// <summary>
        /// All open subscriptions.
        /// </summary>
        internal static List<Subscription> Subscriptions()
        {
            lock (lock_)
            {
                return subs_.Values.ToList();
            }
        }

        /// <summary>
        /// The open subscriptions of the given kind on the instrument.
        /// </summary>
        internal static List<Subscription> SubscriptionsFor(ulong instrumentId, bool tas)
        {
            lock (lock_)
            {
                return subs_.Values.Where(sub => sub.instrumentId == instrumentId && sub.tas == tas).ToList();
            }
        }

        /// <summary>
        /// Delivers to a subscription's handler on the callback thread, unless the subscription
        /// has been released by then.
        /// </summary>
        internal static void PostToSubscription(Subscription sub, Action<IntPtr> deliver)
        {
            Post(() =>
            {
                lock (deliverLock_)
                {
                    lock (lock_)
                    {
                        if (!subs_.ContainsKey(sub.id))
                        {
                            return;
                        }
                    }
                    deliver((IntPtr)sub.handler);
                }
            });
        }

        /// <summary>
        /// Turns on the order book of the account; false when the engine is not running.
        /// </summary>
        internal static bool EnableAccount(ulong accountId)
        {
            lock (lock_)
            {
                if (!running_)
                {
                    return false;
                }
                if (accounts_.Add(accountId))
                {
                    edge_.Send(OrderSubscriptionRequest(accountId));
                }
                return true;
            }
        }

        private static JObject OrderSubscriptionRequest(ulong accountId)
        {
            return new JObject { ["OrderSubscriptionRequest"] = new JObject { ["account_id"] = accountId } };
        }

        internal static bool SubscribeNotify(string topic)
        {
            lock (lock_)
            {
                if (!running_)
                {
                    return false;
                }
                notifyTopics_.Add(topic);
                return edge_.Send(NotifyRequest(topic));
            }
        }

        private static JObject NotifyRequest(string topic)
        {
            return new JObject { ["TTNotifySubscriptionRequest"] = new JObject { ["topic"] = topic } };
        }
        #endregion

        #region Orders
        /// <summary>
        /// Sends a JSON message to the edge server as it is.
        /// </summary>
        internal static IOrderEventHandler.SendCode SendJson(string json)
        {
            JObject message;
            try
            {
                message = JObject.Parse(json);
            }
            catch (Newtonsoft.Json.JsonException)
            {
                return IOrderEventHandler.SendCode.SERVER_SENDCODE_MALFORMED_ORDER;
            }
            lock (lock_)
            {
                if (!running_ || !edge_.Send(message))
                {
                    return IOrderEventHandler.SendCode.SERVER_SENDCODE_NETWORK_ERROR;
                }
            }
            return IOrderEventHandler.SendCode.SERVER_SENDCODE_SUCCESS;
        }

        /// <summary>
        /// Sends a protobuf order to the edge server as a ProtoOrder frame: the message type, the
        /// instrument, the side and the bytes in base64.
        /// </summary>
        internal static IOrderEventHandler.SendCode SendProto(uint messageType, byte[] data, ulong instrumentId, OrderSide side)
        {
            JObject frame = new JObject
            {
                ["ProtoOrder"] = new JObject
                {
                    ["msg_type"] = messageType,
                    ["instrument_id"] = instrumentId,
                    ["side"] = (int)side,
                    ["data"] = Convert.ToBase64String(data)
                }
            };
            lock (lock_)
            {
                if (!running_ || !edge_.Send(frame))
                {
                    return IOrderEventHandler.SendCode.SERVER_SENDCODE_NETWORK_ERROR;
                }
            }
            return IOrderEventHandler.SendCode.SERVER_SENDCODE_SUCCESS;
        }
        #endregion
    }
}
