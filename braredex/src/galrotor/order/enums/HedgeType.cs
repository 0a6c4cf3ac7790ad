/*
 * Selects a hedge basis of duration, nominal or price factor, with zero meaning none.
 */
namespace galrotor.order.enums
{
    public enum HedgeType
    {
        HEDGE_TYPE_NONE = 0,
        HEDGE_TYPE_DURATION = 1,
        HEDGE_TYPE_NOMINAL = 2,
        HEDGE_TYPE_PRICE_FACTOR = 3,
    }
}
