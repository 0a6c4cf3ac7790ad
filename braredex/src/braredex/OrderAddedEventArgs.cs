using System;

namespace braredex
{
    /// <summary>
    /// OrderAdded event for posting raw and low-latency order data changes as they happen
    /// </summary>
    public class OrderAddedEventArgs : EventArgs
    {
        /// <summary>
        /// Both fields are fixed at construction, so every handler of one event sees the same order
        /// and message.
        /// </summary>
        private readonly string message_;
        private readonly Order order_;


        /// <summary>
        /// Constructor for OrderAddedEventArgs
        /// </summary>
        /// <param name="order">The order.</param>
        /// <param name="message">Additional detail about order add</param>
        internal OrderAddedEventArgs(Order order, string message)
        {
            message_ = message;
            order_ = order;
        }

        /// <summary>
        /// Retrieves a Human readable string detailing why the order was added.
        /// </summary>
        /// <value>Message string.</value>
        public string Message
        {
            get { return message_; }
        }

        /// <summary>
        /// Contains the added order data.
        /// </summary>
        /// <value>The order.</value>
        public Order Order
        {
            get { return order_; }
        }

        /// <summary>
        /// Provides string representation of an OrderAddedEventArgs instance
        /// </summary>
        public override string ToString()
        {
            // This builds the text by dereferencing Order, so a null order throws here. A null
            // Message is added as an empty string.
            return "Order " + Order.SiteOrderKey + " Added. " + Message;
        }
    }
}
