/*
 * Names four ways a strike price is set: fixed, set at expiration, averaged over the option's life
 * from underlying settlement prices, or set to an optimal value.
 */
namespace galrotor.order.enums
{
    public enum StrikePriceDeterminationMethod
    {
        STRIKE_PRICE_DETERMINATION_METHOD_FIXED_STRIKE = 1,
        STRIKE_PRICE_DETERMINATION_METHOD_STRIKE_SET_AT_EXPIRATION_TO_UNDERLYING_OR_OTHER_VALUE = 2,
        STRIKE_PRICE_DETERMINATION_METHOD_STRIKE_SET_TO_AVERAGE_OF_UNDERLYING_SETTLEMENT_PRICE_ACROSS_THE_LIFE_OF_THE_OPTION = 3,
        STRIKE_PRICE_DETERMINATION_METHOD_STRIKE_SET_TO_OPTIMAL_VALUE = 4,
    }
}
