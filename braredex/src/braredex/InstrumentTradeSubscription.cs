/*
 * Narrows a trade subscription to a single instrument. Both constructors install a filter on the
 * instrument's key, named "tsinst-" plus that key, and the shorter form passes false for
 * ownOrdersOnly.
 */
using braredex.util;

namespace braredex {
    public class InstrumentTradeSubscription : TradeSubscription {

        public InstrumentTradeSubscription(Dispatcher dispatcher, Instrument instrument)
            :base(dispatcher, false) {
                var filter = new TradeSubscriptionInstrumentFilter(instrument.Key, false, "tsinst-" + instrument.Key.ToString());
                this.filter_ = filter;
        }

        public InstrumentTradeSubscription(Dispatcher dispatcher, Instrument instrument, bool ownOrdersOnly)
            :base(dispatcher, ownOrdersOnly) {
                var filter = new TradeSubscriptionInstrumentFilter(instrument.Key, false, "tsinst-" + instrument.Key.ToString());
                this.filter_ = filter;
        }
    }

}
