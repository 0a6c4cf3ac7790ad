using System;
using System.Collections.Generic;
using braredex.util;
using braredex.subscription;
using System.Collections.ObjectModel;
using System.Linq;

namespace braredex
{
    /// <summary>
    /// Class for returning a TimeAndSales object with an instrument, a TimeAndSales data array and possibly an error message
    /// into the user event space via the subscription. 
    /// </summary>
    public class TimeAndSalesEventArgs : EventArgs
    {
        private readonly Instrument instrument;
        private readonly ICollection<TimeAndSalesData> data;
        private readonly Exception error;
        /// <summary>
        /// The NotSet initializer is always overwritten by the constructor; the short constructor
        /// passes Ok.
        /// </summary>
        private readonly SubscriptionStatus status = SubscriptionStatus.NotSet;

        /// <summary>
        /// Default constructor.
        /// <param name="instrument"><see cref="Instrument"/></param>
        /// <param name="data">Array of time and sales data</param>
        /// </summary>
        public TimeAndSalesEventArgs(Instrument instrument, ICollection<TimeAndSalesData> data)
            : this(instrument, data, SubscriptionStatus.Ok, null)
        {
        }

        /// <summary>
        /// Constructor that includes an error message.
        /// </summary>
        /// <param name="instrument"><see cref="Instrument"/></param>
        /// <param name="data">Array of time and sales data</param>
        /// <param name="status"><see cref="SubscriptionStatus"/></param> 
        /// <param name="error">Exception raised</param>
        public TimeAndSalesEventArgs(Instrument instrument, ICollection<TimeAndSalesData> data, SubscriptionStatus status, Exception error)
        {
            this.instrument = instrument;
            // Copies the caller's collection into a read-only wrapper, so handlers cannot change
            // the list and later changes by the sender are not seen. A null data argument throws
            // here from ToList.
            this.data = new ReadOnlyCollection<TimeAndSalesData>(data.ToList());
            this.status = status;
            this.error = error;
        }

        /// <summary>
        /// Accessor for instrument
        /// </summary>
        public Instrument Instrument { get { return instrument; } }

        /// <summary>
        /// Accessor for data
        /// </summary>
        public ICollection<TimeAndSalesData> Data { get { return this.data; } }

        /// <summary>
        /// Accessor for error
        /// </summary>
        public Exception Error { get { return error; } }

        /// <summary>
        /// Accessor for status
        /// </summary>
        public SubscriptionStatus SubscriptionStatus { get { return status; } }


        /// <summary>
        /// Returns the request object in string format.
        /// </summary>
        /// <returns>String value</returns>
        public override string ToString()
        {
            // Status is not included in the printed text, only instrument, data and error.
            return string.Format("{0}: {1}, {2}: {3}, {4}: {5}", "Instrument", Instrument, "Data", util.ApiUtils.CollectionToString(Data), "Error", Error);
        }
    }
}
