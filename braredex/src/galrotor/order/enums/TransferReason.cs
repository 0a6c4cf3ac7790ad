/*
 * Reasons for a transfer. The numbering has gaps (1, 3, 8, 9 and 14 to 19 are among those unused),
 * so values must be matched by exact number, not by range. TRADE is zero and the default, and
 * UNKNOWN, at 43, is the largest value.
 */
namespace galrotor.order.enums
{
    public enum TransferReason
        {
            TRANSFER_REASON_TRADE = 0,
            TRANSFER_REASON_TRANSACTION_OPEN_CLOSE_ADJUSTMENT = 2,
            TRANSFER_REASON_TRANSACTION_ACCOUNT_TRANSFER = 4,
            TRANSFER_REASON_TRANSACTION_ADJUSTMENT = 5,
            TRANSFER_REASON_SEPARATION = 6,
            TRANSFER_REASON_TRADE_REVERSAL = 7,
            TRANSFER_REASON_TRANSACTION_WITH_CLOSING_ERROR = 10,
            TRANSFER_REASON_AVERAGE_PRICING = 11,
            TRANSFER_REASON_DE_MERGE = 12,
            TRANSFER_REASON_FINAL_PRICE_ADJUSTMENT = 13,
            TRANSFER_REASON_GIVE_UP = 20,
            TRANSFER_REASON_TAKE_UP = 30,
            TRANSFER_REASON_TAKE_UP_WITH_CLOSING_ERROR = 35,
            TRANSFER_REASON_OFF_BOOK_TRADE = 40,
            TRANSFER_REASON_OFF_BOOK_TRADE_WITH_CLOSING_ERROR = 42,
            TRANSFER_REASON_UNKNOWN = 43
        }
    
}
