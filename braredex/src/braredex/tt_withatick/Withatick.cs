/*
 * Declares with-a-tick sizing, order type and limit price source enums. Both WithATickType members
 * are Obsolete, and SupportedOrderType holds only Limit (2), so its default of 0 names no member.
 */
using System;

namespace braredex.tt_withatick
{
    public enum WithATickType
    {
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/new-functionality-guide-consolidated.html. Use quantity instead.")]
        Qty = 1,
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/new-functionality-guide-consolidated.html. Use Iceberg orders instead.")]
        Percent = 2
    }

    public enum SupportedOrderType
    {
        Limit = 2,
    }

    public enum LimitPriceType
    {
        Ltp = 3,
        Bid = 1,
        Ask = 2,
        SameSide = 6,
        OppositeSide = 7,
    }
}
