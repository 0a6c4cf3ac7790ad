/*
 * Leaf filter that matches orders and fills by instrument key. An order matches when its key
 * equals the filter's key, or when its synthetic parent instrument id equals the key's instrument
 * id. For an aggregator or autospreader key, the constructor also asks the product data service
 * for the instrument and records the key of each of its legs.
 */
using System.Collections.Generic;

namespace braredex
{
    public class TradeSubscriptionInstrumentFilter : TradeSubscriptionFilter
    {
        private InstrumentKey instrumentKey_ = InstrumentKey.Empty;
        private List<Order> pendingLegOrder_ = new List<Order>();
        private LinkedList<Fill> pendingLegFills_ = new LinkedList<Fill>();
        Dictionary<InstrumentKey, bool> legInstrumentKeys_ = new Dictionary<InstrumentKey, bool>();

        public TradeSubscriptionInstrumentFilter(InstrumentKey instrKey, bool negates, string name)
            : base(negates, name)
        {
            this.instrumentKey_ = instrKey;
            // Other instruments skip the lookup. If the lookup fails, returns the empty instrument
            // or has no legs, no leg keys are recorded and construction still succeeds.
            if (instrumentKey_.IsAggregator || instrumentKey_.IsAutospreader)
            {
                ProductDataService.ReturnCode retval = ProductDataService.ReturnCode.Success;
                Instrument instr = JALVOZO.PDSService.GetInstrumentByKey(instrumentKey_, out retval);
                if ((retval == ProductDataService.ReturnCode.Success) && (instr != Instrument.Empty))
                {
                    // An aggregator or autospreader will have leg instruments
                    LegList legs = instr.GetLegs();
                    if (legs != null)
                    {
                        foreach (Leg leg in legs)
                        {
                            // This is an indexer assignment, so a leg instrument that appears
                            // twice is stored once.
                            this.legInstrumentKeys_[leg.Instrument.Key] = true;
                        }
                    }
                }
            }
        }

        public InstrumentKey InstrumentKey
        {
            get { return instrumentKey_; }
        }

        public override bool IsMatch(Order order)
        {
            return ((this.instrumentKey_ == order.InstrumentKey) || // matches normal instrument key
                   (this.instrumentKey_.InstrumentId == order.SyntheticParentInstrumentId)); // for a leg the parent may be the aggregator which can be instrument this filter subscribes to so they can see accumulated position
            
        }

        /// <summary>
        /// A fill matches exactly when its order does.
        /// </summary>
        public override bool IsMatch(Fill fill)
        {
            return this.IsMatch(fill.Order);
        }

        /// <summary>
        /// Compares only the key and Negates, not Name.
        /// </summary>
        public override bool IsEqual(TradeSubscriptionFilter filter)
        {
            TradeSubscriptionInstrumentFilter otherInstrFilter = filter as TradeSubscriptionInstrumentFilter;
            return (otherInstrFilter != null)
                && (this.InstrumentKey == otherInstrFilter.InstrumentKey)
                && (this.Negates == otherInstrFilter.Negates);
        }

        public override int GetHashCode() { return instrumentKey_.GetHashCode() ^ this.Negates.GetHashCode(); }

        /// <summary>
        /// Goes through the constructor, so for an aggregator or autospreader the product data
        /// lookup runs again for the copy.
        /// </summary>
        public override TradeSubscriptionFilter Clone()
        {
            return new TradeSubscriptionInstrumentFilter(this.InstrumentKey, this.Negates, this.Name);
        }

        internal override string GetDetails()
        {
            string s = this.ToString();
            s += " InstrumentKey:" + instrumentKey_.ToString();
            s += " negates:" + negate_.ToString();
            return s;
        }
    }
}
