/*
 * Declares the option enums for this namespace: start timing, with-a-tick sizing, trigger kind and
 * price source, submitted order type, parent time in force, limit price source, expiry action,
 * leftover handling and disclosed quantity type. Members and numbers match tt_time_sliced, but the
 * types are distinct and need explicit casts between namespaces.
 */
using System;

namespace braredex.tt_volume_sliced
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
        Limit = 2,
        /// <summary>
        /// MLM is 21 here, unlike the Mkt-and-Limit-only set in tt_volume_duration.
        /// </summary>
        MLM = 21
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

    public enum ETimeAct
    {
        Cancel = 1,
        [Obsolete("This order type is obsolete according to cmegroup.com/tools-information/FAQ-New-CGMonitor.html. Use a MIT instead.")]
        ETAGoToMkt = 2,
    }

    public enum LeftoverAction
    {
        /// <summary>
        /// Leave is 0, so an unset LeftoverAction reads as Leave.
        /// </summary>
        Leave = 0,
        Payup = 1,
        Merge = 2,
        GoToMarket = 3
    }

    public enum LeftoverTime
    {
        /// <summary>
        /// AtEnd is 0 and is likewise what a default LeftoverTime holds.
        /// </summary>
        AtEnd = 0,
        AtHalfLife = 1
    }

    public enum DiscValType
    {
        Qty = 1,
        Percent = 2,
    }
}
