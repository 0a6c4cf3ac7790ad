using System;
using System.Text;
using braredex;

namespace core_wrapper
{
    internal partial class CoreSDK
    {
        /// <summary>
        /// The engine reports status through the event handler's native side, messages through
        /// a native handler made here, and prices through the price handler per subscription.
        /// </summary>
        public unsafe CoreSDK(CoreSDKEventHandler eventHandler, IPriceHandler priceHandler, ITTMessageEventHandler messageHandler)
        {
            handler_ = (ttsdk.IEventHandler*)eventHandler.NativeHandler;
            ttMessageHandler_ = (ttsdk.ISDKMessageEventHandler*)Module1.NewMessageEventHandler(messageHandler);
            priceHandler_ = priceHandler;
            priceLock_ = new object();
            tasLock_ = new object();
            priceSubs_ = (std.PriceHandlerMap*)Module1.NewSubscriptionList();
            unsubscribedPriceHandlers_ = (std.PriceHandlerMap*)Module1.NewSubscriptionList();
            tasSubs_ = (std.TasHandlerMap*)Module1.NewSubscriptionList();
            unsubscribedTasHandlers_ = (std.TasHandlerMap*)Module1.NewSubscriptionList();
        }

        /// <summary>
        /// Starts the engine; false when it refuses the options. The status handler is told when
        /// the engine is up.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Initialize(CoreOptions options)
        {
            ttsdk.TTSDKOptions sdkOptions = new ttsdk.TTSDKOptions();
            sdkOptions.environment = (int)options.environment_;
            sdkOptions.log_to_console = options.logToConsole_ ? (byte)1 : (byte)0;
            sdkOptions.num_price_threads = options.numPriceThreads_;
            sdkOptions.enable_pnl = options.enablePNL_ ? (byte)1 : (byte)0;
            sdkOptions.sdk_instance_id = options.sdkInstanceId_;
            bool result;
            fixed (byte* appKey = ToNative(options.appKeySecret_))
            {
                sdkOptions.app_key = (sbyte*)appKey;
                result = Module1.InitializeSdk(&sdkOptions, handler_, ttMessageHandler_);
            }
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Subscribes prices for a request. A request already subscribed to the instrument keeps
        /// its subscription, and sendSnap tells the caller to answer it from data already held.
        /// Returns the subscription id, 0 when the engine refused it.
        /// </summary>
        public unsafe ulong SubscribePrices(string requestId, ulong instrumentId, ushort depth, bool includeImplieds, bool conflate, bool includeTrades, ref bool sendSnap)
        {
            lock (priceLock_)
            {
                BasePriceHandlerCPP* handler = Module1.FindPriceHandler((ObjectSlot*)priceSubs_, requestId, instrumentId);
                if (handler != null)
                {
                    sendSnap = true;
                    return handler->subId;
                }

                sendSnap = false;
                handler = Module1.NewPriceHandler(priceHandler_, requestId, instrumentId, false);
                handler->subId = Module1.SubscribePrices(instrumentId, depth, includeImplieds, conflate, includeTrades, (ttsdk.IPriceEventHandler*)handler);
                return Keep((ObjectSlot*)priceSubs_, handler);
            }
        }

        /// <summary>
        /// Lists the handler of a subscription the engine opened; frees it when it refused.
        /// </summary>
        private static unsafe ulong Keep(ObjectSlot* subs, BasePriceHandlerCPP* handler)
        {
            if (handler->subId == 0)
            {
                Module1.FreePriceHandler(handler);
                return 0;
            }
            Module1.GetSubscriptionList(subs).Add((IntPtr)handler);
            return handler->subId;
        }

        public unsafe void UnsubscribePrices(string requestId, ulong instrumentId)
        {
            lock (priceLock_)
            {
                Release((ObjectSlot*)priceSubs_, (ObjectSlot*)unsubscribedPriceHandlers_, requestId, instrumentId);
            }
        }

        public unsafe ulong SubscribeTrades(string requestId, ulong instrumentId, bool unconflated)
        {
            lock (tasLock_)
            {
                BasePriceHandlerCPP* handler = Module1.FindPriceHandler((ObjectSlot*)tasSubs_, requestId, instrumentId);
                if (handler != null)
                {
                    return handler->subId;
                }

                handler = Module1.NewPriceHandler(priceHandler_, requestId, instrumentId, true);
                handler->subId = Module1.SubscribeTimeAndSales(instrumentId, unconflated, (ttsdk.ITimeSalesEventHandler*)handler);
                return Keep((ObjectSlot*)tasSubs_, handler);
            }
        }

        public unsafe void UnsubscribeTrades(string requestId, ulong instrumentId)
        {
            lock (tasLock_)
            {
                Release((ObjectSlot*)tasSubs_, (ObjectSlot*)unsubscribedTasHandlers_, requestId, instrumentId);
            }
        }

        /// <summary>
        /// Moves the request's handler to the unsubscribed list and releases its subscription;
        /// the handler is freed when the engine reports it unsubscribed.
        /// </summary>
        private unsafe void Release(ObjectSlot* subs, ObjectSlot* unsubscribed, string requestId, ulong instrumentId)
        {
            BasePriceHandlerCPP* handler = Module1.FindPriceHandler(subs, requestId, instrumentId);
            if (handler == null)
            {
                return;
            }
            Module1.GetSubscriptionList(subs).Remove((IntPtr)handler);
            Module1.GetSubscriptionList(unsubscribed).Add((IntPtr)handler);
            ulong subId = handler->subId;
            handler->subId = 0;
            Module1.ReleaseSubscription(subId);
        }

        public unsafe void OnUnsubscribedPrices(ulong instrumentId)
        {
            lock (priceLock_)
            {
                Module1.FreeUnsubscribedHandlers((ObjectSlot*)unsubscribedPriceHandlers_, instrumentId);
            }
        }

        public unsafe void OnUnsubscribedTrades(ulong instrumentId)
        {
            lock (tasLock_)
            {
                Module1.FreeUnsubscribedHandlers((ObjectSlot*)unsubscribedTasHandlers_, instrumentId);
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SubscribeTTNotify(string topic)
        {
            bool result;
            fixed (byte* text = ToNative(topic))
            {
                result = Module1.SubscribeNotifyTopic((sbyte*)text);
            }
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Sends a JSON order message; on failure errorMessage tells why.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SendOrderMessage(Header.MessageType type, string json, ulong instrumentId, OrderSide side, ref string errorMessage)
        {
            byte[] bytes = ToNative(json);
            ttsdk.IOrderEventHandler.SendCode code;
            fixed (byte* text = bytes)
            {
                std.dn key = new std.dn();
                key.data = (sbyte*)text;
                key.size = (ulong)(bytes.Length - 1);
                code = Module1.SendOrderWithKey((uint)type, &key, instrumentId, (ttsdk.OrderSide)side);
            }
            GC.KeepAlive(this);
            return Sent(code, ref errorMessage);
        }

        /// <summary>
        /// Sends a protobuf order message of the given length; on failure errorMessage tells why.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SendProtoOrderMessage(Header.MessageType type, byte[] data, uint length, ulong instrumentId, OrderSide side, ref string errorMessage)
        {
            ttsdk.IOrderEventHandler.SendCode code;
            fixed (byte* bytes = data)
            {
                code = Module1.SendOrder((uint)type, (sbyte*)bytes, length, instrumentId, (ttsdk.OrderSide)side);
            }
            GC.KeepAlive(this);
            return Sent(code, ref errorMessage);
        }

        /// <summary>
        /// Sends a JSON message to the edge server as it is; false when it could not be sent.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DirectSendEdgeMessage(string json, ref string errorMessage)
        {
            byte[] bytes = ToNative(json);
            ttsdk.IOrderEventHandler.SendCode code;
            fixed (byte* text = bytes)
            {
                std.dn message = new std.dn();
                message.data = (sbyte*)text;
                message.size = (ulong)(bytes.Length - 1);
                code = Module1.SendEdgeMessage(&message);
            }
            GC.KeepAlive(this);
            return Sent(code, ref errorMessage);
        }

        private static bool Sent(ttsdk.IOrderEventHandler.SendCode code, ref string errorMessage)
        {
            if (code == ttsdk.IOrderEventHandler.SendCode.SERVER_SENDCODE_SUCCESS)
            {
                return true;
            }
            GetErrorMessage(code, ref errorMessage);
            return false;
        }

        /// <summary>
        /// Writes a line to the engine's log.
        /// </summary>
        public static unsafe void Log(LogLevel level, string category, string message)
        {
            fixed (byte* file = ToNative(category))
            fixed (byte* text = ToNative(message))
            {
                Module1.LogNativeMessage((ttsdk.LogLevel)level, (sbyte*)file, (sbyte*)text);
            }
        }

        /// <summary>
        /// A managed string as the engine takes it: UTF-8 with a terminating zero.
        /// </summary>
        private static byte[] ToNative(string text)
        {
            return Encoding.UTF8.GetBytes((text ?? string.Empty) + "\0");
        }
    }
}
