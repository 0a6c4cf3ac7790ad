/*
 * Fill types for a volatility-quoted option leg, numbered 1 to 3; zero matches none.
 */
namespace galrotor.order.enums
{
    public enum VolatilityQuotedLegType
        {
            VOL_QUOTED_OPTION_FILL_VOL_QUOTED = 1,
            VOL_QUOTED_OPTION_FILL_PREMIUM = 2,
            VOL_QUOTED_OPTION_FILL_FUT_HEDGE = 3
        }
    
}
