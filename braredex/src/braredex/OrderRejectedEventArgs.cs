using System;

namespace braredex
{
    /// <summary>
    /// OrderRejected event for posting raw and low-latency order data changes as they happen
    /// </summary>
    public class OrderRejectedEventArgs : EventArgs
    {
        /// <summary>
        /// The message, reject reason and reject source are all read from the order on every access
        /// rather than stored. They follow any later change to that order object.
        /// </summary>
        private readonly Order order_;


        internal OrderRejectedEventArgs(Order order)
        {
            order_ = order;
        }

        /// <summary>
        /// Retrieves a human readable string detailing why the event was released.
        /// </summary>
        /// <value>Message string.</value>
        public string Message
        {
            // The reject text comes from the order's Text property. Unlike the other events, there
            // is no separate message argument.
            get { return order_.Text; }
        }

        /// <summary>
        /// Contains the rejected order data.
        /// </summary>
        /// <value>The order.</value>
        public Order Order
        {
            get { return order_; }
        }

        /// <summary>
        /// Retrieves a code detailing the reason for the reject (if the information available)
        /// </summary>
        /// <value>The order reject reason.</value>
        public OrderRejectReason OrderRejectReason
        {
            get { return order_.RejectReason; }
        }


        /// <summary>
        /// Retrieves a code detailing the source for the reject.
        /// </summary>
        /// <value>The reject source.</value>
        public RejectSource RejectSource
        {
            get { return order_.RejectSource; }
        }

        /// <summary>
        /// Provides string representation of an OrderRejectedEventArgs instance
        /// </summary>
        public override string ToString()
        {
            // The trailing space in the format string is part of the output, so text comparisons
            // must include it.
            return string.Format("Order {0} Rejected by {1}. {2} [{3}] ", Order.SiteOrderKey, RejectSource, Message,
                OrderRejectReason);
        }
    }
}
