/*
 * Event data naming why a trade subscription was reset: a filter was added, removed or updated, or
 * profit-loss enabling changed.
 */
using System;

namespace braredex
{
    public class TradeSubscriptionResetEventArgs : EventArgs
    {
        public enum TradeSubscriptionResetReason : int
        {
            FilterAdded = 0,   
            FilterRemoved = 1, 
            ProfitLossEnableStatusChanged = 2,
            FilterUpdated = 3
        } ;

        public TradeSubscriptionResetReason ResetReason;

        internal TradeSubscriptionResetEventArgs(TradeSubscriptionResetReason resetReason)
        {
            ResetReason = resetReason;
        }
    }
}
