using System;

namespace braredex
{
    /// <summary>
    /// OrderTimeoutEventArgs for posting raw and low-latency order data on operation timeout
    /// </summary>
    public class OrderTimeoutEventArgs : EventArgs
    {

        /// <summary>
        /// Only the order is carried; there is no message, so the text form is fixed apart from the
        /// key.
        /// </summary>
        private readonly Order order_;

        /// <summary>
        /// Constructor for OrderTimeoutEventArgs
        /// </summary>
        internal OrderTimeoutEventArgs(Order order)
        {
            order_ = order;
        }

        /// <summary>
        /// Contains the order data.
        /// </summary>
        /// <value>The order.</value>
        public Order Order
        {
            get { return order_; }
        }

        /// <summary>
        /// Provides string representation of an OrderTimeoutEventArgs instance
        /// </summary>
        public override string ToString()
        {
            // This dereferences Order, so the args must not be built with a null order if ToString
            // will be called.
            return "Order " + Order.SiteOrderKey + " Timeout.";
        }
    }
}
