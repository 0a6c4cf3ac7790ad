using System;

namespace braredex
{
    /// <summary>
    /// OrderDeleted event for posting raw and low-latency order data changes as they happen
    /// </summary>
    public class OrderDeletedEventArgs : EventArgs
    {
        /// <summary>
        /// DeletedUpdate is the state in the delete notification itself. OldOrder is the state
        /// before the delete, and the two can differ.
        /// </summary>
        private readonly Order deletedUpdate_;
        private readonly string message_;
        private readonly Order oldOrder_;

        /// <summary>
        /// Constructor for OrderDeletedEventArgs
        /// </summary>
        /// <param name="deletedUpdate">The delete update.</param>
        /// <param name="oldOrder">The old order.</param>
        /// <param name="message">Additional info on order delete.</param>
        internal OrderDeletedEventArgs(Order deletedUpdate, Order oldOrder, string message)
        {
            deletedUpdate_ = deletedUpdate;
            message_ = message;
            oldOrder_ = oldOrder;
        }

        /// <summary>
        /// Contains the deleted order data.
        /// </summary>
        /// <value>The deleted update.</value>
        public Order DeletedUpdate
        {
            get { return deletedUpdate_; }
        }

        /// <summary>
        /// Retrieves a Human readable string detailing why the order was deleted.
        /// </summary>
        /// <value>Message string.</value>
        public string Message
        {
            get { return message_; }
        }

        /// <summary>
        /// Contains the old order data prior to the deleted state.
        /// </summary>
        /// <value>The old order.</value>
        public Order OldOrder
        {
            get { return oldOrder_; }
        }

        /// <summary>
        /// Provides string representation of an OrderDeletedEventArgs instance
        /// </summary>
        public override string ToString()
        {
            // The key comes from DeletedUpdate, not OldOrder, so the text works even if the old
            // order passed in was null. A null DeletedUpdate throws.
            return "Order " + DeletedUpdate.SiteOrderKey + " Deleted. " + Message;
        }
    }
}
