using System;

namespace braredex
{
    /// <summary>
    /// EventArgs sent in a FieldsUpdatedEvent.
    /// </summary>
    public class FieldsUpdatedEventArgs : EventArgs
    {

        
        private readonly PriceSubscriptionFields fields;
        private readonly UpdateType updateType;
        private readonly UpdateDataType updateDataType;
        private readonly AsyncOperationError error;

        internal FieldsUpdatedEventArgs(PriceSubscriptionFields fields, UpdateType updateType,
        UpdateDataType dataType = UpdateDataType.MarketData)
        : this(fields, updateType, null, SubscriptionStatus.Ok, dataType)
        {}

        /// <summary>
        /// NotSet appears only in an instance that has not been constructed. Both constructors
        /// assign the status.
        /// </summary>
        private readonly SubscriptionStatus status = SubscriptionStatus.NotSet;

        internal FieldsUpdatedEventArgs(PriceSubscriptionFields fields, UpdateType updateType, AsyncOperationError error, SubscriptionStatus status, UpdateDataType dataType)
        {
            this.fields = fields;
            this.updateType = updateType;
            this.updateDataType = dataType;
            this.error = error;
            this.status = status;
        }
        

        /// <summary>
        /// The fields of the EventArgs.
        /// </summary>
        public PriceSubscriptionFields Fields
        {
            get { return fields; }
        }

        /// <summary>
        /// Whether the update is a new subscription or a change to an existing subscription.
        /// </summary>
        public UpdateType UpdateType
        {
            get { return updateType; }
        }

        /// <summary>
        /// The forms of data in the event.
        /// </summary>
        public UpdateDataType UpdateDataType { get { return updateDataType; } }

        /// <summary>
        /// The error that may have been sent with the event.
        /// </summary>
        public AsyncOperationError Error { get { return error; } }

        /// <summary>
        /// Status of this subscription.
        /// </summary>
        public SubscriptionStatus SubscriptionStatus { get { return status; } }

        /// <summary>
        /// A user-intelligible string.
        /// </summary>
        /// <returns>a printable string for this object.</returns>
        public override string ToString()
        {
            // Only three of the six placeholders are filled, so string.Format throws
            // FormatException when this is called.
            return string.Format("{0}: {1}, {2}: {3}, {4}: {5}",
                "Fields", Fields,
                "UpdateType", UpdateType,
                "Error", Error);
        }
    }
}
