/*
 * Declares style, order type, duration unit and disclosed quantity enums. Aggressive is 0 and is
 * the only TwapStyle member not marked Obsolete, so default values land on it.
 */
using System;

namespace braredex.tt_twap
{
    public enum TwapStyle
    {
        Aggressive = 0,
        [Obsolete("This algorithm parameter is obsolete. Aggressive is implied.")]
        Default = 1,
        [Obsolete("This algorithm parameter is obsolete. Aggressive is implied.")]
        Passive = 2
    }

    public enum SupportedOrderType
    {
        Mkt = 1,
        Limit = 2,
    }

    public enum DurationBaseUnit
    {
        Hour = 1,
        Minute = 2,
        Second = 3,
    }

    public enum DiscValType
    {
        Qty = 1,
        Percent = 2,
    }
}
