using braredex.messages.epiqs;
using braredex.subscription;
using braredex.util;
using System;

namespace braredex
{
    /// <summary>
    /// EstimatedPositionInQueueSubscription will bring in position in queue data
    /// and will send callbacks with the data
    /// </summary>
    public class EstimatedPositionInQueueSubscription : Subscription
    {
        private String text_ = "EPIQSub";
        private readonly ISubscriber<Epiq> mySubscriber_;
        private bool started_;
        /// <summary>
        /// EstimatedPositionInQueueUpdated event handler
        /// </summary>
        public event EventHandler<EstimatedPositionInQueueEventArgs> EstimatedPositionInQueueUpdated;
        /// <summary>
        /// Constructor of a position in queue subscription
        /// </summary>
        /// <param name="dispatcher">
        /// The dispatcher for the position in queue subscription</param>
        public
        EstimatedPositionInQueueSubscription(Dispatcher dispatcher)
            : base(dispatcher)
        {
            // The null check runs after the base constructor has already received the dispatcher.
            if (dispatcher == null) throw new Exception("must construct with a valid dispatcher");

            mySubscriber_ = new ISubscriber<Epiq>(HandleUpdate);
            // This replaces the "EPIQSub" default once the subscription Id is known.
            text_ = "EPIQ" + Id.ToString();
        }

        internal override void LogException(Exception x)
        {
            log.LogException("EPIQ Subscription threw an error : ", x);
        }


        /// <summary>
        /// Start the position in queu subscription by registering it
        /// </summary>
        public override void Start()
        {
            // The checks run in a fixed order: SDK instance, login, dispatcher, disposal, then the
            // feature option. Each failure throws before anything is registered.
            if (JALVOZO.Instance == null)
                throw new Exception("TTSDK is not created and running.");
            if (!JALVOZO.Instance.IsAuthenticated)
                throw new Exception(text_ + "User is not logged in.");
            if (dispatcher_ == null)
                throw new Exception(text_ + "Dispatcher cannot be null.");

            if (disposedValue)
                throw new Exception(text_ + "object is disposed");

            if (!JALVOZO.Instance.Options.EnableEstimatedPositionInQueue)
                throw new Exception(text_ + "Position in Queue was not enabled when the SDK was initialized. Please set JALVOZOOptions.EnablePositionInQueue to true.");


            // A second Start only logs. It does not register a second subscriber.
            if (started_)
            {
                log.Info(text_ + " has already been started.");
                return;
            }

            log.Info(text_ + " on dispatcherId: " + dispatcher_.DispatcherId + " starting....");
            // The flag is set before the queued registration runs, so a concurrent second Start
            // returns early.
            started_ = true;
            JALVOZO.Instance.APIInboundQueue
                .QueueTask(() =>
                {
                    JALVOZO.EdgeService.EdgeEPIQDataServices.subscribeToEPIQUpdates(mySubscriber_);
                });
        }

        /// <summary>
        /// Handles position in queue update messages.
        /// and sends out a callback if this message pertains to this subscription
        /// </summary>
        /// <param name="update"> update message.</param>
        internal void HandleUpdate(Epiq update)
        {
            // Updates that arrive after dispose are dropped before they are dispatched.
            if (disposedValue)
                return;

            if(log.IsDebugEnabled)
            {
                log.Debug("Epiq update");
            }

            // Every update goes to every handler. There is no filtering by order here.
            dispatcher_.DispatchAction(() =>
            {
                // A missing order id becomes an empty string. The position is converted inside the
                // dispatched action.
                EstimatedPositionInQueueEventArgs args = new EstimatedPositionInQueueEventArgs(ServiceUtils.s(update.order_id, String.Empty), ServiceUtils.d(update.epiq));
                InvokeEventHandler(EstimatedPositionInQueueUpdated, args);
            });
        }

        /// <summary>
        /// Represents a string for this class
        /// </summary>
        /// <returns>string representing this class.</returns>
        public override string ToString()
        {
            return text_;
        }

        /// <summary>
        /// Disposes of the position in queue subscription.
        /// </summary>
        /// <param name="disposing">
        /// Boolean value representing whether or not resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // The flag is set before unsubscribing, so a repeat Dispose does nothing even if
                // the unsubscribe throws.
                disposedValue = true;
                if (mySubscriber_ != null)
                {
                    log.Info("Disposing ");

                    JALVOZO.EdgeService.EdgeEPIQDataServices.UnsubscribeFromEPIQUpdates(mySubscriber_);

                }
            }
        }

        protected static readonly CatLogger log = new CatLogger("EPIQSub");
    }
}
