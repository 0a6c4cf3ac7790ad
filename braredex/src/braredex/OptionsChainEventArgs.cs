using System;

namespace braredex
{
    /// <summary>
    /// EventArgs sent in an OptionsChainSubscription event.
    /// </summary>
    public class OptionsChainEventArgs : EventArgs
    {


        private readonly OptionsChainSubscriptionFields fields;
        private readonly AsyncOperationError error;

        /// <summary>
        /// The short form supplies a new empty error object rather than null, so Error is never
        /// null through this path.
        /// </summary>
        internal OptionsChainEventArgs(OptionsChainSubscriptionFields fields) : this(fields, new AsyncOperationError(), SubscriptionStatus.Ok) { }

        private readonly SubscriptionStatus status = SubscriptionStatus.NotSet;

        internal OptionsChainEventArgs(OptionsChainSubscriptionFields fields, AsyncOperationError error, SubscriptionStatus status)
        {
            this.fields = fields;
            this.error = error;
            this.status = status;
        }


        /// <summary>
        /// The fields of the EventArgs.
        /// </summary>
        public OptionsChainSubscriptionFields Fields
        {
            get { return fields; }
        }

        /// <summary>
        /// The Error, if any, with the event args.
        /// </summary>
        public AsyncOperationError Error { get { return error; } }

        /// <summary>
        /// Status of this subscription.
        /// </summary>
        public SubscriptionStatus SubscriptionStatus { get { return status; } }

        /// <summary>
        /// A user-intelligible string.
        /// </summary>
        /// <returns>a printable representation of this object.</returns>
        public override string ToString()
        {
            // Example output: "Fields: ..., Error: ...". The status is not included.
            return string.Format("{0}: {1}, {2}: {3}",
                "Fields", Fields,
                "Error", Error);
        }
    }
}
