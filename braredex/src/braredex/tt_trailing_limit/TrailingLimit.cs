/*
 * Declares start-timing, parent time-in-force, limit price source and expiry action enums for this
 * namespace, each numbered explicitly.
 */
using System;

namespace braredex.tt_trailing_limit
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
        Day = 1,
        Time = 7
    }

    /// <summary>
    /// This LimitPriceType has no 4, so casting 4 to it gives an unnamed value, although Trigger is
    /// 4 in other namespaces.
    /// </summary>
    public enum LimitPriceType
    {
        Ltp = 3,
        Bid = 1,
        Ask = 2,
        SameSide = 6,
        OppositeSide = 7,
    }

    public enum ETimeAct
    {
        Cancel = 1,
        [Obsolete("This order type is obsolete according to cmegroup.com/tools-information/FAQ-New-CGMonitor.html. Use a MIT instead.")]
        ETAGoToMkt = 2,
    }
}
