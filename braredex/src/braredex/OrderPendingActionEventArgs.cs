using System;

namespace braredex
{
    /// <summary>
    /// OrderPendingAction event for posting raw and low-latency order data on status change
    /// </summary>
    public class OrderPendingActionEventArgs : EventArgs
    {
        /// <summary>
        /// The constructor takes the new order first, then the old order, then the message. Passing
        /// two Order arguments in the wrong order compiles, so a swap would go unnoticed.
        /// </summary>
        private readonly Order newOrder_;
        private readonly Order oldOrder_;
        private readonly string message_;

        /// <summary>
        /// Constructor for Order Pending event
        /// </summary>
        internal OrderPendingActionEventArgs(Order newOrder, Order oldOrder, string message)
        {
            newOrder_ = newOrder;
            oldOrder_ = oldOrder;
            message_ = message;
        }

        /// <summary>
        /// Retrieves any additional information about the pending action.
        /// </summary>
        /// <value>Message string.</value>
        public string Message
        {
            get { return message_; }
        }

        /// <summary>
        /// Contains the new order data.
        /// </summary>
        /// <value>The new order.</value>
        public Order NewOrder
        {
            get { return newOrder_; }
        }


        /// <summary>
        /// Contains the old order data prior to the pending action state.
        /// </summary>
        /// <value>The old order.</value>
        public Order OldOrder
        {
            get { return oldOrder_; }
        }

        /// <summary>
        /// Provides string representation of an OrderPendingActionEventArgs instance
        /// </summary>
        public override string ToString()
        {
            // The key comes from OldOrder, not NewOrder. The text form therefore needs a non-null
            // old order even when a new one is present.
            return "Order " + OldOrder.SiteOrderKey + " Pending . " + Message;
        }
    }
}
