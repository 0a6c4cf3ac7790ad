using System;
using System.Collections.Generic;

namespace braredex
{
    /// <summary>
    /// An order request: the order state to send (new order, change, cancel and the other actions)
    /// with what the SDK adds on the way (the trade subscription that sends it, the time sent).
    /// Made from an order's report (its current state, or a copy that becomes a new order).
    /// </summary>
    public class OrderProfile
    {
        private OrderReport orderRpt_;

        /// <summary>
        /// A new order on the instrument, to be given its account, side, type, quantity and prices.
        /// </summary>
        public OrderProfile(Instrument instrument)
        {
            orderRpt_ = new OrderReport(instrument);
            Action = OrderAction.Add;
        }

        /// <summary>
        /// With createCopy the profile works on a copy with a new order id (a new order like the
        /// existing one); otherwise it works on a copy of the order's state under the same id.
        /// </summary>
        internal OrderProfile(OrderReport rpt, bool createCopy)
        {
            orderRpt_ = new OrderReport(rpt, true);
            if (createCopy)
            {
                orderRpt_.SetNewOrderId();
                Action = OrderAction.Add;
                OriginalOrder = null;
            }
            else
            {
                Action = OrderAction.Change;
                OriginalOrder = new Order(rpt);
            }
        }

        /// <summary>
        /// A copy of another profile, as the execution book keeps it while it is in flight.
        /// </summary>
        internal OrderProfile(OrderProfile other)
        {
            CopyFrom(other);
        }

        private void CopyFrom(OrderProfile other)
        {
            orderRpt_ = new OrderReport(other.orderRpt_, true);
            Action = other.Action;
            OriginalOrder = other.OriginalOrder;
            TradeSubscription = other.TradeSubscription;
            TimeSent = other.TimeSent;
        }

        /// <summary>
        /// A later request for the same order while this one waits: the queued request becomes
        /// the later one.
        /// </summary>
        internal void QueueProfile(OrderProfile newer)
        {
            CopyFrom(newer);
        }

        internal OrderReport OrderReport { get { return orderRpt_; } }

        public OrderAction Action { get; set; }

        public Account Account { get { return orderRpt_.account_; } set { orderRpt_.account_ = value; } }

        public Instrument Instrument { get { return orderRpt_.instrument_; } }

        public OrderSide Side { get { return orderRpt_.side_; } set { orderRpt_.side_ = value; } }

        public OrderType OrderType { get { return orderRpt_.ordType_; } set { orderRpt_.ordType_ = value; } }

        public TimeInForce TimeInForce { get { return orderRpt_.tif_; } set { orderRpt_.tif_ = value; } }

        public Quantity OrderQuantity { get { return orderRpt_.quantity_; } set { orderRpt_.quantity_ = value; } }

        public Price LimitPrice { get { return orderRpt_.limitPrice_; } set { orderRpt_.limitPrice_ = value; } }

        public Price StopPrice { get { return orderRpt_.stopPrice_; } set { orderRpt_.stopPrice_ = value; } }

        public string SiteOrderKey { get { return orderRpt_.siteOrderKey_; } }

        /// <summary>
        /// The order the profile was made from; null for a new order.
        /// </summary>
        public Order OriginalOrder { get; private set; }

        internal TradeSubscription TradeSubscription { get; set; }

        /// <summary>
        /// When the request went out (UTC); DateTime.MinValue before.
        /// </summary>
        public DateTime TimeSent { get; internal set; } = DateTime.MinValue;

        /// <summary>
        /// The algo that works the order (sent as its algo instrument id); null for none.
        /// </summary>
        public Algo Algo
        {
            get { return orderRpt_.algo_; }
            set { orderRpt_.algo_ = value; orderRpt_.algoInstrumentId_ = value == null ? 0 : value.Id; }
        }

        /// <summary>
        /// The order's parameters for its algo, by the names of the algo's parameter definitions.
        /// </summary>
        public IDictionary<string, object> UserParameters { get { return orderRpt_.userParameters_; } }

        /// <summary>
        /// The order as rejected by the SDK before it reached the platform.
        /// </summary>
        internal Order RejectedOrder(OrderRejectReason reason, RejectSource source, string message)
        {
            return new Order(new OrderReport(orderRpt_, true), reason, source, message);
        }

        public override string ToString()
        {
            return Action.ToString() + " " + SiteOrderKey + " " + Side.ToString() + " " + orderRpt_.quantity_.ToString() + "@" + orderRpt_.limitPrice_.ToString() +
                   " " + (Instrument == null ? string.Empty : Instrument.ToString()) + " " + Account.ToString();
        }
    }
}
