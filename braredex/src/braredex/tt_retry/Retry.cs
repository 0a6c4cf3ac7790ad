/*
 * Declares start-timing and parent time-in-force enums for this namespace. Its ParentTIF has only
 * GTC and Day, with no Time member and no 0.
 */
using System;

namespace braredex.tt_retry
{
    public enum WaitingOption
    {
        Now = 0,
        Time = 1,
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/files/rule-534.pdf. Use TriggerPriceType.Ltp instead.")]
        PreOpen = 2,
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/files/rule-534.pdf. Use TriggerPriceType.Ltp instead.")]
        Open = 3
    }

    public enum ParentTIF
    {
        GTC = 2,
        Day = 1
    }
}
