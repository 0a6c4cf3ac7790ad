/*
 * Event data pairing a market with whether trading on it is enabled. Only code in the same
 * assembly can build it, and neither value can change afterwards.
 */
using System;

namespace braredex {

    public class MarketStatusEventArgs : EventArgs {
        private Market market_;
        private bool isUp_;

        internal MarketStatusEventArgs(Market market, bool isUp) {
            market_ = market;
            isUp_ = isUp;
        }

        public Market Market {
            get {
                return market_;
            }
        }

        public bool IsTradingEnabled {
            get { return isUp_; }
        }
    }
}
