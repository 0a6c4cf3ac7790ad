/*
 * Names five rules for which strike prices count as in the money against the underlying price,
 * running from strictly less than, through equal, to strictly greater than.
 */
namespace galrotor.order.enums
{
    public enum StrikePriceBoundaryMethod
    {
        STRIKE_PRICE_BOUNDARY_METHOD_LESS_THAN_UNDERLYING_PRICE_IS_IN_THE_MONEY = 1,
        STRIKE_PRICE_BOUNDARY_METHOD_LESS_THAN_OR_EQUAL_TO_THE_UNDERLYING_PRICE_IS_IN_THE_MONEY = 2,
        STRIKE_PRICE_BOUNDARY_METHOD_EQUAL_TO_THE_UNDERLYING_PRICE_IS_IN_THE_MONEY = 3,
        STRIKE_PRICE_BOUNDARY_METHOD_GREATER_THAN_OR_EQUAL_TO_UNDERLYING_PRICE_IS_IN_THE_MONEY = 4,
        STRIKE_PRICE_BOUNDARY_METHOD_GREATER_THAN_UNDERLYING_IS_IN_THE_MONEY = 5,
    }
}
