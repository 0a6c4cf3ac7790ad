using System;

namespace braredex
{
    /// <summary>
    /// OrderUpdated event for posting raw and low-latency order data changes as they happen
    /// </summary>
    public class OrderUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the orders before and after the update together with the message describing the
        /// change.
        /// </summary>
        private readonly string message_;
        private readonly Order newOrder_;
        private readonly Order oldOrder_;


        /// <summary>
        /// Constructor for OrderUpdatedEventArgs
        /// </summary>
        /// <param name="newOrder">The new order.</param>
        /// <param name="oldOrder">The old order.</param>
        /// <param name="message">Additional details on order updated</param>
        internal OrderUpdatedEventArgs(Order newOrder, Order oldOrder, string message)
        {
            // Parameters arrive as new, old, message, but they are assigned in a different order.
            // The order of assignment has no effect because the fields are independent.
            message_ = message;
            newOrder_ = newOrder;
            oldOrder_ = oldOrder;
        }

        /// <summary>
        /// Retrieves a Human readable string detailing the changes made to the order.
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
        /// Contains the old order data prior to the updates.
        /// </summary>
        /// <value>The old order.</value>
        public Order OldOrder
        {
            get { return oldOrder_; }
        }

        /// <summary>
        /// Provides string representation of an OrderUpdatedEventArgs instance
        /// </summary>
        public override string ToString()
        {
            // The key comes from OldOrder, as in the pending text. A null old order throws even
            // when NewOrder is set.
            return "Order " + OldOrder.SiteOrderKey + " Updated. " + Message;
        }
    }
}
