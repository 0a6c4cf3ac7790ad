/*
 * Keeps the list of subscribers to EPIQ updates and starts an edge-server EPIQ subscription when
 * the first subscriber arrives. The constructor registers actions for the EPIQSubscriptionResponse
 * and Epiq message types, and each action moves its message onto a dedicated EPIQMgr worker.
 * There, responses are checked and Epiq messages are validated and distributed to subscribers.
 * Removing the last subscriber stops the edge subscription, and connection events reset it or
 * restore it. The started flag is static, so every instance shares it.
 */
using System;
using System.Collections.Generic;
using braredex.messages;
using braredex.messages.edge_server;
using braredex.messages.epiqs;
using braredex.subscription;
using braredex.util;

namespace braredex
{
    /// <summary>
    /// Registered as a connection listener so it can drop and re-request the subscription across a
    /// connection loss.
    /// </summary>
    internal class EdgeEPIQDataServices : EdgeServiceBase.IConnectionListener
    {
        private static readonly CatLogger log = new CatLogger("EPIQMgr");
        /// <summary>
        /// A single worker, so EPIQ responses and messages are processed off the thread that
        /// delivered them.
        /// </summary>
        private WorkerDispatcher dispatcher_;

        /// <summary>
        /// Guards subscribers_ for adds, removals and distribution.
        /// </summary>
        private object subscriberLock_ = new object();
        private List<ISubscriber<braredex.messages.epiqs.Epiq>> subscribers_ = new List<ISubscriber<braredex.messages.epiqs.Epiq>>();

        /// <summary>
        /// Set true as soon as a start request is sent, not when the response arrives, and cleared
        /// on a stop or a connection loss.
        /// </summary>
        private static bool isStarted_ = false;

        internal EdgeEPIQDataServices()
        {
            dispatcher_ = new WorkerDispatcher("EPIQMgr");
            dispatcher_.Run();

            // setup edge response handlers
            TTMessageType.SetAction("EPIQSubscriptionResponse",
                (msg) =>
                {
                    if (log.IsDebugEnabled)
                        log.Debug("Got EPIQ Subscription Response " + msg);

                    // The response is handled later on the EPIQMgr worker rather than on the
                    // thread that delivered it.
                    dispatcher_.DispatchAction(() => OnEPIQSubscriptionResponse(msg as EPIQSubscriptionResponse));
                });

            // setup edge response handlers
            TTMessageType.SetAction("Epiq",
                (msg) =>
                {
                    if (log.IsDebugEnabled)
                        log.Debug("Got EPIQ batch message " + msg);

                    dispatcher_.DispatchAction(() => OnEPIQMessage(msg as braredex.messages.epiqs.Epiq));
                });

        }

        void EdgeServiceBase.IConnectionListener.ConnectionUp()
        {
            // After a reconnect the subscription is re-requested only when the
            // EnableEstimatedPositionInQueue option is on and someone is still subscribed;
            // ConnectionDown has already cleared isStarted_.
            if (JALVOZO.Instance.Options.EnableEstimatedPositionInQueue && subscribers_.Count > 0)
            {
                if (!StartNewEPIQSubscription())
                {
                    log.Error("Could not start the EPIQ Subscription ");
                    return;
                }
            }
        }

        void EdgeServiceBase.IConnectionListener.ConnectionDown()
        {
            // Cleared so the next subscriber or ConnectionUp sends a fresh start request.
            isStarted_ = false;
        }

        void EdgeServiceBase.IConnectionListener.TokenRefreshed()
        {
        }

        void EdgeServiceBase.IConnectionListener.TokenRelinquished(string msg)
        {
        }

        internal bool StartNewEPIQSubscription()
        {
            // account_id 0 is sent with every start request, while stop requests leave it unset.
            var request = new EPIQSubscriptionRequest
            {
                request_id = ApiUtils.GenerateRequestId(),
                account_id = 0ul,
                action = SubscriptionAction.Start
            };

            // On a send failure isStarted_ keeps its old value and the error is raised through
            // JALVOZO as an EstimatedPositionInQueueDownloadError.
            if (!JALVOZO.EdgeService.SendMessage(request))
            {
                string errmsg = "Error subscribing to EPIQ ";
                log.Error(errmsg);
                JALVOZO.Instance.HandleError(new ErrorEventArgs(ErrorType.EstimatedPositionInQueueDownloadError, errmsg));
                return false;
            }

            isStarted_ = true;
            return true;
        }

        internal bool StopEPIQSubscription()
        {
            var request = new EPIQSubscriptionRequest
            {
                request_id = ApiUtils.GenerateRequestId(),
                action = SubscriptionAction.Stop,
            };

            if (!JALVOZO.EdgeService.SendMessage(request))
            {
                string errmsg = "Error unsubscribing to EPIQ ";
                log.Error(errmsg);
                JALVOZO.Instance.HandleError(new ErrorEventArgs(ErrorType.EstimatedPositionInQueueDownloadError, errmsg));
                return false;
            }

            isStarted_ = false;
            return true;
        }

        private void OnEPIQSubscriptionResponse(EPIQSubscriptionResponse response)
        {
            // A non-Ok status is reported as an error, and isStarted_ stays true because the start
            // was marked when the request was sent.
            if (response.status != SubscriptionStatus.Ok)
            {
                string errmsg = "OnEPIQSubscriptionResponse : Subscription Status is " + response.status;
                log.Error(errmsg);
                JALVOZO.Instance.HandleError(new ErrorEventArgs(ErrorType.EstimatedPositionInQueueDownloadError, errmsg));
                return;
            }

            // An Ok response still counts as failed if it carries no account id, and a valid
            // response needs no further action.
            if (response.account_id == null)
            {
                string errmsg = "OnEPIQSubscriptionResponse: AccountId is null";
                log.Error(errmsg);
                JALVOZO.Instance.HandleError(new ErrorEventArgs(ErrorType.EstimatedPositionInQueueDownloadError, errmsg));
                return;
            }
        }

        private void OnEPIQMessage(braredex.messages.epiqs.Epiq message)
        {

            if (log.IsDebugEnabled)
                log.Debug("OnEPIQMessage " + Environment.NewLine + message.ToString());

            // Messages without an order_id or an epiq are logged and dropped, never reaching
            // subscribers.
            if (message.order_id == null)
            {
                log.Error("OnEPIQMessage: Bad message, Order_id is null");
                return;
            }

            if (message.epiq == null)
            {
                log.Error("OnEPIQMessage: Bad message, epiq is null");
                return;
            }

            lock (subscriberLock_)
            {
                if (subscribers_.Count > 0)
                {
                    // Distribution runs while holding the lock, so adds and removals wait until
                    // DistributeUpdate returns.
                    SubscriptionManager<braredex.messages.epiqs.Epiq>.Instance.DistributeUpdate(subscribers_, message);
                }
            }
        }

        internal void subscribeToEPIQUpdates(ISubscriber<braredex.messages.epiqs.Epiq> subscriber)
        {
            lock (subscriberLock_)
            {
                // The list allows duplicates: subscribing the same object twice stores two
                // entries, and one unsubscribe removes only one of them.
                subscribers_.Add(subscriber);
            }

            // The start check runs outside the lock and after the add, so a failed start leaves
            // the subscriber in the list, and the next subscribe tries again.
            if (!isStarted_)
            {
                if (!StartNewEPIQSubscription())
                {
                    log.Error("Could not start the EPIQ Subscription ");
                    return;
                }
            }
        }

        public void UnsubscribeFromEPIQUpdates(ISubscriber<braredex.messages.epiqs.Epiq> subscriber)
        {
            log.Info("Unsubscribe from EPIQ Updates : " + subscriber);

            lock (subscriberLock_)
            {
                subscribers_.Remove(subscriber);
                // Stop is sent only when the last subscriber leaves and a start is marked, and a
                // failed stop leaves isStarted_ true.
                if ((subscribers_.Count == 0) && isStarted_ && !StopEPIQSubscription())
                {
                    log.Error("Could not stop the EPIQ Subscription ");
                    return;
                }
            }
        }
    }
}
