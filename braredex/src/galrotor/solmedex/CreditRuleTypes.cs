/*
 * Credit rule kinds. Value 3 equals 1 OR 2, matching its name, but 5 breaks that pattern, so these
 * are not flags.
 */
namespace galrotor.solmedex
{
    public enum CreditRuleTypes
        {
            APPLY_PL = 1,
            APPLY_MARGIN = 2,
            APPLY_PL_AND_MARGIN = 3,
            APPLY_POST_TRADE_SPAN_MARGIN = 4,
            APPLY_PRE_POST_TRADE_SPAN_MARGIN_CALC = 5
        }
    
}
