using System;
using System.Collections.Generic;
using braredex.util;

namespace braredex
{
    public class RolloverEventArgs : EventArgs
    {
        private readonly FeedConnectionKey feedConnectionKey;
        /// <summary>
        /// Stored as given, with no copy, unlike the RFQ and time-and-sales args, so changes the
        /// caller makes to the collection are visible.
        /// </summary>
        private readonly IReadOnlyCollection<Fill> fills;
        private readonly int sessionId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="feedConnectionKey">Value for feedConnectionKey.</param>
        /// <param name="fills">Value for fills.</param>
        /// <param name="sessionId">Value for sessionId.</param>
        public RolloverEventArgs(FeedConnectionKey feedConnectionKey, IReadOnlyCollection<Fill> fills, int sessionId)
        {
            this.feedConnectionKey = feedConnectionKey;
            this.fills = fills;
            this.sessionId = sessionId;
        }

        /// <summary>
        /// Accessor for feedConnectionKey.
        /// </summary>
        public FeedConnectionKey FeedConnectionKey { get { return feedConnectionKey; } }

        /// <summary>
        /// Accessor for fills.
        /// </summary>
        public IReadOnlyCollection<Fill> Fills { get { return fills; } }

        /// <summary>
        /// Accessor for sessionId.
        /// </summary>
        public int SessionId { get { return sessionId; } }

        /// <summary>
        /// Printable.
        /// </summary>
        /// <returns>Csv of all values.</returns>
        public override string ToString()
        {
            // A null fills collection is passed straight to CollectionToString.
            return string.Format("{0}: {1}, {2}: {3}, {4}: {5}", "FeedConnectionKey", FeedConnectionKey, "Fills", ApiUtils.CollectionToString(Fills), "SessionId", SessionId);
        }
    };
}
