/*
 * Price a trigger watches, numbered 1 to 6 without gaps. Zero matches no member, and members 4 and
 * 5 each name two prices.
 */
namespace galrotor.order.enums
{
    public enum TriggerPriceType
        {
            TRIGGER_PRICE_TYPE_BEST_OFFER = 1,
            TRIGGER_PRICE_TYPE_LAST_TRADE = 2,
            TRIGGER_PRICE_TYPE_BEST_BID = 3,
            TRIGGER_PRICE_TYPE_BEST_BID_OR_LAST_TRADE = 4,
            TRIGGER_PRICE_TYPE_BEST_OFFER_OR_LAST_TRADE = 5,
            TRIGGER_PRICE_TYPE_BEST_MID = 6
        }
    
}
