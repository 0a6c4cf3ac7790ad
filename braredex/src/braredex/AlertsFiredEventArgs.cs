using System;
using System.Collections.Generic;

namespace braredex
{
    /// <summary>
    /// EventArgs that are passed in the AlertsFired callbacks.
    /// </summary>
    public class AlertsFiredEventArgs : EventArgs
    {
        private readonly Algo algo_;
        private Dictionary<string, string> alerts_;
        private readonly string orderId_;
        private readonly ulong accountId_;

        ///<summary>
        /// Not intended for users to create.
        /// </summary>
        internal AlertsFiredEventArgs(Algo algo, Dictionary<string, string> alerts, string orderId, ulong accountId)
        {
            algo_ = algo;
            // The dictionary is kept by reference, not copied.
            alerts_ = alerts;
            orderId_ = orderId;
            accountId_ = accountId;

        }


        /// <summary>
        /// The algo whose alerts were fired.
        /// </summary>
        public Algo Algo
        {
            get { return algo_; }
        }

        /// <summary>
        /// The Alerts key value pair values.
        /// </summary>
        public IDictionary<string, string> Alerts
        {
            get { return alerts_; }
        }

        /// <summary>
        /// Account id for which these alerts were emitted.
        /// </summary>
        public ulong AccountId
        {
            get { return accountId_; }
        }

        /// <summary>
        /// The order id for which these alerts were emitted.
        /// </summary>
        public string OrderId
        {
            get { return orderId_; }
        }


        //<inheritdoc>
        public override String ToString()
        {
            // Uses Algo.Alias, so a null algo makes this throw.
            return "Algo " + this.Algo.Alias + " Alerts Fired.";
        }
    }
}
