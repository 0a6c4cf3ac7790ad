/*
 * Declares the option enums for this namespace: start timing, with-a-tick sizing, trigger kind and
 * price source, order type, parent time in force, limit price source, duration unit, expiry
 * action, leftover handling and disclosed quantity type. LeftoverAction and LeftoverTime start at
 * 0, so their first member is what a default value holds.
 */
using System;

namespace braredex.tt_time_duration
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

    public enum TriggerType
    {
        Stop = 1,
        [Obsolete("This order type is obsolete according to cmegroup.com/tools-information/FAQ-New-CGMonitor.html. Use an If Touched to trigger a Limit instead.")]
        IT = 2
    }

    public enum TriggerPriceType
    {
        Ltp = 3,
        Bid = 1,
        Ask = 2,
        SameSide = 6,
        OppositeSide = 7
    }

    public enum SupportedOrderType
    {
        Mkt = 1,
        /// <summary>
        /// Only Mkt and Limit are defined here. MLM (21) exists in sibling namespaces but not in
        /// this enum.
        /// </summary>
        Limit = 2,
    }

    public enum ParentTIF
    {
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

    public enum DurationBaseUnit
    {
        /// <summary>
        /// Hour is 1 and Second is 3, so the numbers run from the largest unit to the smallest.
        /// </summary>
        Hour = 1,
        Minute = 2,
        Second = 3,
    }

    public enum ETimeAct
    {
        Cancel = 1,
        [Obsolete("This order type is obsolete according to cmegroup.com/tools-information/FAQ-New-CGMonitor.html. Use a MIT instead.")]
        ETAGoToMkt = 2,
    }

    public enum LeftoverAction
    {
        Leave = 0,
        Payup = 1,
        Merge = 2,
        GoToMarket = 3
    }

    public enum LeftoverTime
    {
        AtEnd = 0,
        AtHalfLife = 1
    }

    public enum DiscValType
    {
        Qty = 1,
        Percent = 2,
    }
}
