/*
 * Leaf filter that matches an order when its AncestorAlgoId equals the id given at construction. A
 * fill is matched through the order it belongs to.
 */
namespace braredex
{
    internal class TradeSubscriptionAlgoFilter : TradeSubscriptionFilter
    {
        ulong algoInstrumentId_;
        public TradeSubscriptionAlgoFilter(ulong algoInstrId, bool negates, string name)
            :
            base(negates, name)
        {
            algoInstrumentId_ = algoInstrId;
        }

        public ulong AlgoInstrumentId { get { return algoInstrumentId_; } }

        /// <summary>
        /// The id comparison is exact. With Negates set, PassFilter turns a match into a rejection.
        /// </summary>
        public override bool IsMatch(Order order)
        {
            return algoInstrumentId_ == order.AncestorAlgoId;
        }

        public override bool IsMatch(Fill fill)
        {
            return IsMatch(fill.Order);
        }

        /// <summary>
        /// Name plays no part, so two filters with the same id and Negates are equal even under
        /// different names.
        /// </summary>
        public override bool IsEqual(TradeSubscriptionFilter filter)
        {
            TradeSubscriptionAlgoFilter otherInstrFilter = filter as TradeSubscriptionAlgoFilter;
            return (otherInstrFilter != null)
                && (algoInstrumentId_ == otherInstrFilter.AlgoInstrumentId)
                && (this.Negates == otherInstrFilter.Negates);
        }

        /// <summary>
        /// Built from the same two values IsEqual compares, so equal filters hash alike.
        /// </summary>
        public override int GetHashCode() { return algoInstrumentId_.GetHashCode() ^ this.Negates.GetHashCode(); }

        public override TradeSubscriptionFilter Clone()
        {
            return new TradeSubscriptionAlgoFilter(this.AlgoInstrumentId, this.Negates, this.Name);
        }

        internal override string GetDetails()
        {
            string s = this.ToString();
            s += " AlgoInstrumentId:" + algoInstrumentId_.ToString();
            s += " negates:" + negate_.ToString();
            return s;
        }
    }
}
