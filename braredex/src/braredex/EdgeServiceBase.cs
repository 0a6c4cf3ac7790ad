/*
 * Provides the shared core of an edge connection service. It owns the market data, execution and
 * EPIQ data services and registers all three as connection listeners at construction. It then fans
 * connection and token events out to every registered listener. Derived classes supply the
 * transport through the abstract members and call the protected On* methods as their state
 * changes. RFQ sends pass through a reject throttle before reaching SendMessage.
 */
using System;
using System.Collections.Generic;
using braredex.messages;
using braredex.util;
using static braredex.messages.TTMessageType;

namespace braredex
{
    internal abstract class EdgeServiceBase
    {
        /// <summary>
        /// Callback contract for objects that react to the connection's lifecycle. The three owned
        /// services are registered as listeners, and TokenRelinquished receives the failure detail
        /// passed to OnTokenFailure.
        /// </summary>
        public interface IConnectionListener
        {
            void ConnectionUp();
            void ConnectionDown();
            void TokenRefreshed();
            void TokenRelinquished(string msg);
        }

        /// <summary>
        /// Field initializers have already created the market data and EPIQ services when this body
        /// runs, so those two are non-null when registered. The execution service is created here,
        /// before its own AddServiceProvider call.
        /// </summary>
        internal EdgeServiceBase(PositionManager posMgr, OrderSource orderSource)
        {
            // The throttle limit is read once at construction, so later changes to
            // JALVOZO.Instance.RFQThrottle do not apply to this service.
            rfqThrottle_.Set(JALVOZO.Instance.RFQThrottle);
            orderSource_ = orderSource;
            edgeExecutionService_ = new EdgeExecutionService(posMgr);
            AddServiceProvider(edgeMarketDataService_);
            AddServiceProvider(edgeExecutionService_);
            AddServiceProvider(edgeEPIQDataServices_);
        }
        public EdgeMarketDataService MarketDataService { get { return edgeMarketDataService_; } }
        public EdgeExecutionService ExecutionService { get { return edgeExecutionService_; } }
        internal EdgeEPIQDataServices EdgeEPIQDataServices { get{ return edgeEPIQDataServices_; } }
        internal OrderSource OrderSource { get { return orderSource_; } }

        /// <summary>
        /// Listeners are kept in a HashSet, so adding the same instance twice keeps one entry and
        /// it is notified once per event. The notification order is not guaranteed to follow the
        /// order of registration.
        /// </summary>
        internal void AddServiceProvider(IConnectionListener listener)
        {
            lock (listenerLock_)
            {
                serviceListeners_.Add(listener);
            }
        }
        public void EnableOrderExecution()
        {
            edgeExecutionService_.EnableOrderExecution();
        }
        public void EnableLedger()
        {
            edgeExecutionService_.EnableLedger();
        }
        internal bool SubscribeToAccounts(List<Account> accountsToSubscribe)
        {
            return edgeExecutionService_.SubscribeToAccounts(accountsToSubscribe);
        }
        /// <summary>
        /// Snapshots the listener set under the lock so the On* methods can run callbacks without
        /// holding it. A listener added on another thread during a notification changes the set,
        /// not the snapshot being enumerated.
        /// </summary>
        protected List<IConnectionListener> getListenerListCopy()
        {
            List<IConnectionListener> retList = new List<IConnectionListener>(serviceListeners_.Count);
            lock (listenerLock_)
            {
                foreach (IConnectionListener listener in serviceListeners_)
                {
                    retList.Add(listener);
                }
            }
            return retList;
        }
        /// <summary>
        /// Each On* method logs the event, then calls the matching callback on every listener in
        /// the snapshot, one after another on the caller's thread. An exception thrown by one
        /// listener stops the remaining listeners from being called.
        /// </summary>
        protected void OnTokenRefreshed()
        {
            log.Info("TokenRefreshed");
            foreach (var listener in getListenerListCopy())
            {
                listener.TokenRefreshed();
            }
        }
        protected void OnTokenFailure(string msg)
        {
            log.Warning("Failed to refresh token. Details:" + msg);
            foreach (var listener in getListenerListCopy())
            {
                listener.TokenRelinquished(msg);
            }
        }
        protected void OnConnectionUp()
        {
            log.Info("Successfully connected. ");
            foreach (var listener in getListenerListCopy())
            {
                listener.ConnectionUp();
            }
        }
        protected void OnConnectionDown()
        {
            log.Info("Connection down. ");
            foreach (var listener in getListenerListCopy())
            {
                listener.ConnectionDown();
            }
        }
        /// <summary>
        /// Transport-specific operations that each derived service implements; SendRFQMessage
        /// relies on SendMessage for delivery.
        /// </summary>
        public abstract void Shutdown();
        public abstract void StopRetry();
        public abstract bool InitializeEdge(out string errorMsg);
        public abstract void RefreshToken();
        public abstract bool SendMessage(ITTMessage message);
        public abstract bool SendOrderMessage(ITTMessage message, OrderProfile profile);
        public abstract bool IsConnected();
        /// <summary>
        /// Asks the throttle about the current time before sending. A true Check means the limit
        /// set at construction was reached: the message is dropped, throttled is set, and false is
        /// returned without calling SendMessage. Otherwise throttled is false and the result is
        /// whatever SendMessage returns, so false with throttled false means the send itself
        /// failed.
        /// </summary>
        public bool SendRFQMessage(ITTMessage message, out bool throttled)
        {
            DateTime now = DateTime.Now;
            if (rfqThrottle_.Check((ulong)(now.Ticks * 100)))
            {
                log.Warning("RFQ Request was throttled.");
                throttled = true;
                return false;
            }
            throttled = false;
            return SendMessage(message);
        }

        protected readonly EdgeExecutionService edgeExecutionService_;
        protected readonly EdgeMarketDataService edgeMarketDataService_ = new EdgeMarketDataService();
        protected readonly EdgeEPIQDataServices edgeEPIQDataServices_ = new EdgeEPIQDataServices();
        protected static readonly CatLogger log = new CatLogger("EdgeSv");
        private object listenerLock_ = new object();
        private HashSet<IConnectionListener> serviceListeners_ = new HashSet<IConnectionListener>();
        /// <summary>
        /// This default only holds until the constructor assigns the value passed in.
        /// </summary>
        private OrderSource orderSource_ = OrderSource.DotnetApiClt;
        private RejectThrottle rfqThrottle_ = new RejectThrottle();

    }
}
