/*
 * Names order-side codes with explicit integers 1 through 18 and no gaps, so a stored number keeps
 * its meaning if members are reordered.
 */
namespace galrotor.order.enums
{
    public enum Side
    {
        SIDE_BUY = 1,
        SIDE_SELL = 2,
        SIDE_BUY_MINUS = 3,
        SIDE_SELL_PLUS = 4,
        SIDE_SELL_SHORT = 5,
        SIDE_SELL_SHORT_EXEMPT = 6,
        SIDE_UNDISCLOSED = 7,
        SIDE_CROSS = 8,
        SIDE_CROSS_SHORT = 9,
        SIDE_CROSS_SHORT_EXEMPT = 10,
        SIDE_AS_DEFINED = 11,
        SIDE_OPPOSITE = 12,
        SIDE_SUBSCRIBE = 13,
        SIDE_REDEEM = 14,
        SIDE_LEND = 15,
        SIDE_BORROW = 16,
        /// <summary>
        /// Invalid is an ordinary member at 17 and Held follows at 18, so Invalid does not mark the
        /// end of the range.
        /// </summary>
        SIDE_INVALID = 17,
        SIDE_HELD = 18,
    }
}
