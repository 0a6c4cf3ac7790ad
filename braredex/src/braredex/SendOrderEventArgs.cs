using System;
using System.Collections.Generic;
using System.Linq;

namespace braredex
{
    /// <summary>
    /// Class to provide information about an order when new orders are handled prior to being sent to the exchange. Passed to the event handlers in
    /// both BeforeSendOrder, which is raised prior to the order being sent, and AfterSendOrder which is raised after all order validation logic. In
    /// the case of AfterSendOrder, the OrderProfile objects are constructed after the order is sent, but the information in terms of price and quantity
    /// reflects the order as sent.
    /// </summary>
    public class SendOrderEventArgs : System.EventArgs
    {
        #region Private members

        private bool cancel_;
        /// <summary>
        /// The order profiles being sent, exposed through OrderProfiles.
        /// </summary>
        private System.Collections.Generic.IEnumerable<OrderProfile> orderProfiles_;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        internal SendOrderEventArgs(IEnumerable<OrderProfile> orderProfiles)
        {
            orderProfiles_ = orderProfiles;
            cancel_ = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Defines whether the order should be cancelled. Valid only when received from the BeforeSendOrder event. Setting to true will cancel the order (it will not be sent to the exchange).
        /// </summary>
        public bool Cancel
        {
            get { return cancel_; }
            set { cancel_ = value; }
        }

        /// <summary>
        /// The profiles of the orders being sent.
        /// </summary>
        public IEnumerable<OrderProfile> OrderProfiles
        {
            get { return orderProfiles_; }
        }

        #endregion
    }

    /// <summary>
    /// SendOrderEventArgs adapted for the argument of OrderFactory.BeforeSendOrder
    /// </summary>
    public class BeforeSendOrderEventArgs : SendOrderEventArgs
    {
        internal BeforeSendOrderEventArgs(IEnumerable<OrderProfile> orderProfiles) : base(orderProfiles)
        { }
    }

    /// <summary>
    /// SendOrderEventArgs adapted for the argument of OrderFactory.AfterSendOrder
    /// </summary>
    public class AfterSendOrderEventArgs : SendOrderEventArgs
    {
        internal AfterSendOrderEventArgs(IEnumerable<OrderProfile> orderProfiles) : base(orderProfiles)
        { }
    }
}
