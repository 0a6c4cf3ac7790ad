using System;

namespace braredex
{
    /// <summary>
    /// A representation of a removal of a Fill update event data
    /// </summary>
    public class FillDeletedEventArgs : EventArgs
    {
        private readonly Fill fill;

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="fill">the deleted fill</param>
        public FillDeletedEventArgs(Fill fill)
        {
            // The fill is stored as given. A null fill is not rejected.
            this.fill = fill;
        }

        /// <summary>
        /// The Fill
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
            return string.Format("FillDeleted: {0}", Fill);
        }
    }
}
