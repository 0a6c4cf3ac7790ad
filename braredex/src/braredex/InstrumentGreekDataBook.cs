using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace braredex
{
    /// <summary>
    /// Holds the latest Greeks state for one instrument. All reads and writes of that state go
    /// through bookLock_, except the GreekData property and ToString.
    /// </summary>
    internal class InstrumentGreekDataBook
    {
        private GreekDataUpdate internalUpdateState_;

        private readonly UInt64 instrumentId = UInt64.MaxValue;

        private readonly Object bookLock_ = new Object();

        /// <summary>
        /// Market Book
        /// This structure contains a copy of the market book and a sequence number
        /// The sequencenumber can be used to compare book states
        /// </summary>
        private InstrumentGreekDataBook(GreekDataUpdate snapshot)
        {
            this.instrumentId = snapshot.InstrumentId;

            // The contructor should only be caled on the book proccesing thread
            // Apply the snapshot
            ApplySnapshot(snapshot);
        }

        #region Properties
        /// <summary>
        /// Get the id of instrument associapted with the book
        /// </summary>
        public UInt64 InstrumentId
        {
            get
            {
                return instrumentId;
            }
        }

        /// <summary>
        /// Get the actual market book
        /// </summary>
        public MarketBookGreekData GreekData
        {
            get
            {
                // Read without the lock, and null-reference safe only because the constructor
                // always sets the state.
                return internalUpdateState_.GreekData;
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Copy the current state of the market book
        /// </summary>
        public GreekDataUpdate GetCurrentSnapshot()
        {
            GreekDataUpdate result;
            lock (bookLock_)
            {
                // Returns a copy so callers cannot mutate the book's state.
                result = new GreekDataUpdate(this.internalUpdateState_);
            }
            return result;
        }
        #endregion

        #region internals
        internal static InstrumentGreekDataBook CreateBookFromSnapshot(GreekDataUpdate snapshot)
        {
            // Create and return a book instance
            return new InstrumentGreekDataBook(snapshot);
        }

        internal void ApplySnapshot(GreekDataUpdate snapshot)
        {
            // This function will apply the recieved contract snapshot
            // and overwrite the internal state
            lock (bookLock_)
            {
                // Replaces the state with a copy. The snapshot's SeqNum is kept, so ApplyUpdate
                // rejects anything not newer than it.
                internalUpdateState_ = new GreekDataUpdate(snapshot);
            }
        }

        internal GreekDataUpdate ApplyUpdate(GreekDataUpdate marketUpdate)
        {
            // This function will apply the update to our market book
            lock (bookLock_)
            {
                // If not valid update, return existing state
                if (internalUpdateState_.SeqNum >= marketUpdate.SeqNum)
                {
                    return internalUpdateState_;
                }

                // The update's SeqNum is kept with its data, so an older update cannot follow it.
                this.internalUpdateState_ = new GreekDataUpdate(marketUpdate);
            }
            return internalUpdateState_;
        }
        #endregion

        public override String ToString()
        {
            return internalUpdateState_.ToString();
        }
    }
}
