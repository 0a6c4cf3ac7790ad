/*
 * Yes/no switch numbered 1 and 2, so zero, the default, matches neither.
 */
namespace galrotor.order.enums
{
    public enum TradedFlatSwitch
        {
            TRADED_FLAT_SWITCH_NO = 1,
            TRADED_FLAT_SWITCH_YES = 2
        }
    
}
