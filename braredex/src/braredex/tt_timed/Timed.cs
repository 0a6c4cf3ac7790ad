/*
 * Declares the option enums for this namespace: start timing, with-a-tick sizing, submitted order
 * type, parent time in force, limit price source and expiry action. It defines no trigger enums.
 */
using System;

namespace braredex.tt_timed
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

    public enum WithATickType
    {
        Qty = 1,
        [Obsolete("This order type is obsolete according to cmegroup.com/tools-information/FAQ-New-CGMonitor.html. Use an Iceberg instead.")]
        Percent = 2
    }

    public enum SupportedOrderType
    {
        Mkt = 1,
        Limit = 2,
        MLM = 21
    }

    public enum ParentTIF
    {
        /// <summary>
        /// ParentTIF values are 2, 1 and 7 in declaration order. Time at 7 leaves 3 through 6
        /// unnamed, and 0 is unnamed as well.
        /// </summary>
        GTC = 2,
        Day = 1,
        Time = 7
    }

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
