using System;
using System.Collections.Generic;
using braredex.util;

namespace braredex
{
    /// <summary>
    /// A representation of a Fill Download event data
    /// </summary>
    public class FillBookDownloadEventArgs : EventArgs
    {

        private readonly IReadOnlyCollection<Fill> fills;
        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="fills">the downloaded fills</param>
        public FillBookDownloadEventArgs(IReadOnlyCollection<Fill> fills)
        {
            // The collection is stored by reference. A caller holding a mutable source can still
            // change what Fills shows.
            this.fills = fills;
        }

        /// <summary>
        /// The Fills
        /// </summary>
        public IReadOnlyCollection<Fill> Fills
        {
            get { return fills; }
        }
        /// <summary>
        /// A printable representation of this object
        /// </summary>
        /// <returns>a string</returns>
        public override string ToString()
        {
            // The fills are printed on the lines after a newline header.
            return "FillsDownloaded: \n" + ApiUtils.CollectionToString(Fills);
        }
    }
}
