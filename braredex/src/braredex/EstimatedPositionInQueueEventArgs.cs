using System;

namespace braredex
{
    /// <summary>
    /// Represents position in queue event data
    /// </summary>
    public class EstimatedPositionInQueueEventArgs : EventArgs
    {
        private readonly string orderId_;
        /// <summary>
        /// The initializer is always overwritten by the constructor, so long.MinValue never
        /// survives.
        /// </summary>
        private readonly decimal position_ = long.MinValue;

        /// <summary>
        /// Initializes a new instance of EstimatedPositionInQueueEventArgs
        /// </summary>
        /// <param name="orderId">The order id</param>
        /// <param name="position">The estimated position in queue for the order</param>
        internal EstimatedPositionInQueueEventArgs(string orderId, decimal position)
        {
            this.orderId_ = orderId;
            this.position_ = position;
        }

        /// <summary>
        /// The Order Id.
        /// </summary>
        public string OrderId { get { return orderId_; } }

        /// <summary>
        /// The estimated position in queue
        /// </summary>
        public decimal PositionInQueue { get { return position_; } }

        /// <summary>
        /// Returns a string representing this object.
        /// </summary>
        /// <returns> a string.</returns>
        public override string ToString()
        {
            // The labels are the private field names, e.g. "orderId_: 42, position_: 3".
            return string.Format("{0}: {1}, {2}: {3}",
                "orderId_", orderId_,
                "position_", position_);
        }
    }
}
