using System;

namespace braredex
{
    /// <summary>
    /// OrderFilled event for posting raw and low-latency order data changes as they happen
    /// </summary>
    public class OrderFilledEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the fill, its type, and the order both after and before the fill, so handlers can
        /// compare the two states.
        /// </summary>
        private readonly Fill fill_;
        private readonly FillType fillType_;
        private readonly string message_;
        private readonly Order newOrder_;
        private readonly Order oldOrder_;
        /// <summary>
        /// Constructor for OrderFilledEventArgs
        /// </summary>
        /// <param name="fill">Fill contains all fill data</param>
        /// <param name="fillType">Type of the fill.</param>
        /// <param name="message">A human readable string detailing order fill progress</param>
        /// <param name="newOrder">The new order.</param>
        /// <param name="oldOrder">The old order.</param>
        public OrderFilledEventArgs(Fill fill, FillType fillType, string message, Order newOrder, Order oldOrder)
        {
            fill_ = fill;
            fillType_ = fillType;
            message_ = message;
            newOrder_ = newOrder;
            oldOrder_ = oldOrder;
        }

        /// <summary>
        /// Gets the fill.
        /// </summary>
        /// <value>The fill.</value>
        public Fill Fill
        {
            get { return fill_; }
        }

        /// <summary>
        /// Gets the type of the fill.
        /// </summary>
        /// <value>The type of the fill.</value>
        public FillType FillType
        {
            get { return fillType_; }
        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <value>The message.</value>
        public string Message
        {
            get { return message_; }
        }

        /// <summary>
        /// Gets the new order.
        /// </summary>
        /// <value>The new order.</value>
        public Order NewOrder
        {
            get { return newOrder_; }
        }

        /// <summary>
        /// Gets the old order.
        /// </summary>
        /// <value>The old order.</value>
        public Order OldOrder
        {
            get { return oldOrder_; }
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            // The key comes from NewOrder, and the fill type is printed using its enum name. A
            // null NewOrder throws here.
            return string.Format("Order {0} {1} {2}", NewOrder.SiteOrderKey, fillType_, Message);
        }
    }
}
