using System;

namespace braredex
{
    /// <summary>
    /// A representation of a new version of a Fill update event data.
    /// </summary>
    public class FillAmendedEventArgs : EventArgs
    {
        private readonly Fill oldFill;
        private readonly Fill newFill;

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="newFill"> a new Fill</param>
        /// <param name="oldFill">the old Fill this replaces</param>
        public FillAmendedEventArgs(Fill newFill, Fill oldFill)
        {
            // The parameter order is new then old. The ToString output uses the same order.
            this.newFill = newFill;
            this.oldFill = oldFill;
        }

        /// <summary>
        /// The updated fill.
        /// </summary>
        public Fill NewFill
        {
            get { return newFill; }
        }

        /// <summary>
        /// The old fill.
        /// </summary>
        public Fill OldFill
        {
            get { return oldFill; }
        }

        /// <summary>
        /// A printable representation of this object
        /// </summary>
        /// <returns>a string</returns>
        public override string ToString()
        {
            // A null fill prints as an empty string here.
            return string.Format("FillAmended: {0}: {1}, {2}: {3}",
                "NewFill", NewFill,
                "OldFill", OldFill);
        }

    }
}
