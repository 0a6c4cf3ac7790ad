using System;
using System.Collections.Generic;


namespace braredex
{
    /// <summary>
    /// EventArgs that are passed in the ExportValuesUpdated callbacks.
    /// </summary>
    public class ExportValuesUpdatedEventArgs : EventArgs
    {
        private readonly Algo algo_;
        private Dictionary<string, object> exportValues_;
        private readonly string orderId_;
        private readonly ulong accountId_;


        /// <summary>
        /// Not intended for users to create.
        /// </summary>
        internal ExportValuesUpdatedEventArgs(Algo algo, Dictionary<string, object> exportValues, string orderId, ulong accountId)
        {
            algo_ = algo;
            // The dictionary is kept by reference, not copied.
            exportValues_ = exportValues;
            orderId_ = orderId;
            accountId_ = accountId;

        }


        /// <summary>
        /// The algo whose export values were updated.
        /// </summary>
        public Algo Algo
        {
            get { return algo_; }
        }

        /// <summary>
        /// The Exportvalue key value pair values.
        /// </summary>
        public IDictionary<string, object> ExportValues
        {
            get { return exportValues_; }
        }


        /// <summary>
        /// The order id of the algo
        /// </summary>
        public string OrderId
        {
            get { return orderId_; }
        }


        /// <summary>
        /// Account id of the algo order
        /// </summary>
        public ulong AccountId
        {
            get { return accountId_; }
        }


        //<inheritdoc>
        public override String ToString()
        {
            // Throws if Algo is null. Example output: "Algo : A OrderId : 9 Account Id : 5 Export
            // Values : {  Name : x, Value : 1,  } ".
            string s = "Algo : " + this.Algo.Alias
                            + " OrderId : " + this.OrderId
                            + " Account Id : " + AccountId
                            + " Export Values : { ";

            foreach(KeyValuePair<string, Object> p in exportValues_)
            {
                s += " Name : " + p.Key + ", Value : " + p.Value + ", ";
            }

            s += " } ";

            return s;
        }
    }
}
