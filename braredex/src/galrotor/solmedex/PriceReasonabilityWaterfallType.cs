/*
 * Waterfall choices for price reasonability; LTP_MIDPOINT is zero and therefore the default.
 */
namespace galrotor.solmedex
{
    public enum PriceReasonabilityWaterfallType
        {
            LTP_MIDPOINT = 0,
            BID_THEN_ASK = 1
        }
    
}
