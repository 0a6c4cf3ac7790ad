using System;

namespace braredex
{
    /// <summary>
    /// A representation of a new Fill update event data.
    /// </summary>
    public class FillConfirmedEventArgs : EventArgs
    {
        private readonly Fill fill;

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="fill">a fill</param>
        public FillConfirmedEventArgs(Fill fill)
        {
            // The fill is stored as given. A null fill is not rejected.
            this.fill = fill;
        }

        /// <summary>
        /// The fill of the event.
        /// </summary>
        public Fill Fill
        {
            get { return fill; }
        }

        /// <summary>
        /// A printable representation of this object
        /// </summary>
        /// <returns>a string</returns>
        public override string ToString()
        {
            return string.Format("FillConfirmed: {0}", Fill);
        }
    }
}
