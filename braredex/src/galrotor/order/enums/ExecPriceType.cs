/*
 * Names the basis for an execution price: bid, offer or single price, or a creation or offer price
 * adjusted by a percentage or an amount.
 */
namespace galrotor.order.enums
{
    public enum ExecPriceType
    {
        EXEC_PRICE_TYPE_BID_PRICE = 1,
        EXEC_PRICE_TYPE_CREATION_PRICE = 2,
        EXEC_PRICE_TYPE_CREATION_PRICE_PLUS_ADJUSTMENT_PERCENT = 3,
        EXEC_PRICE_TYPE_CREATION_PRICE_PLUS_ADJUSTMENT_AMOUNT = 4,
        EXEC_PRICE_TYPE_OFFER_PRICE = 5,
        EXEC_PRICE_TYPE_OFFER_PRICE_MINUS_ADJUSTMENT_PERCENT = 6,
        EXEC_PRICE_TYPE_OFFER_PRICE_MINUS_ADJUSTMENT_AMOUNT = 7,
        EXEC_PRICE_TYPE_SINGLE_PRICE = 8,
    }
}
