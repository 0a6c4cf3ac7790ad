using System;

namespace braredex
{
    /// <summary>
    /// OrderStatusUnknownEventArgs event for posting raw and low-latency order data on status change
    /// </summary>
    public class OrderStatusUnknownEventArgs : EventArgs
    {
        /// <summary>
        /// Only one order is carried here; unknown status gives no before-and-after pair to
        /// compare.
        /// </summary>
        private readonly string message_;
        private readonly Order order_;


        /// <summary>
        /// Constructor for OrderStatusUnknownEventArgs
        /// </summary>
        /// <param name="order">The order.</param>
        /// <param name="message">Additional order status details</param>
        internal OrderStatusUnknownEventArgs(Order order, string message)
        {
            message_ = message;
            order_ = order;
        }

        /// <summary>
        /// Retrieves a human readable string detailing why the event was released.
        /// </summary>
        /// <value>Message string (variable length).</value>
        public string Message
        {
            get { return message_; }
        }

        /// <summary>
        /// Contains the new order data.
        /// </summary>
        /// <value>The order.</value>
        public Order Order
        {
            get { return order_; }
        }


        /// <summary>
        /// Provides string representation of an OrderStatusUnknownEventArgs instance
        /// </summary>
        public override string ToString()
        {
            // A null Order throws here. A null Message becomes an empty string when concatenated.
            return "Order " + Order.SiteOrderKey + " Status Unknown. " + Message;
        }
    }
}
