/*
 * Valuation methods numbered 1 to 5 without gaps; zero matches no member, and there are two
 * futures-style and two CDS members, each with its own value.
 */
namespace galrotor.order.enums
{
    public enum ValuationMethod
        {
            VALUATION_METHOD_PREMIUM_STYLE = 1,
            VALUATION_METHOD_FUTURES_STYLE_MARK_TO_MARKET = 2,
            VALUATION_METHOD_FUTURES_STYLE_WITH_AN_ATTACHED_CASH_ADJUSTMENT = 3,
            VALUATION_METHOD_CDS_STYLE_COLLATERALIZATION_OF_MARKET_TO_MARKET_AND_COUPON = 4,
            VALUATION_METHOD_CDS_IN_DELIVERY = 5
        }
    
}
