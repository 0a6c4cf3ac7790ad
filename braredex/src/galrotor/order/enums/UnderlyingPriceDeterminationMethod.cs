/*
 * Method used to fix an underlying price, numbered 1 to 4 without gaps; REGULAR is 1, so zero
 * matches no member.
 */
namespace galrotor.order.enums
{
    public enum UnderlyingPriceDeterminationMethod
        {
            UNDERLYING_PRICE_DETERMINATION_METHOD_REGULAR = 1,
            UNDERLYING_PRICE_DETERMINATION_METHOD_SPECIAL_REFERENCE = 2,
            UNDERLYING_PRICE_DETERMINATION_METHOD_OPTIMAL_VALUE = 3,
            UNDERLYING_PRICE_DETERMINATION_METHOD_AVERAGE_VALUE = 4
        }
    
}
