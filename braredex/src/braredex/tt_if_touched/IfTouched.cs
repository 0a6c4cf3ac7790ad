/*
 * Declares the option enums for this namespace: start timing, trigger and second-trigger price
 * sources and quantity rules, parent time in force, limit price source, the order type submitted,
 * and expiry action. Each is a distinct type from the same-named enums in sibling namespaces, so
 * values must be converted explicitly when they cross namespaces.
 */
using System;

namespace braredex.tt_if_touched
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

    public enum TriggerPriceType
    {
        Ltp = 3,
        Bid = 1,
        Ask = 2,
        SameSide = 6,
        OppositeSide = 7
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
        /// <summary>
        /// Trigger is 4, a number the plain TriggerPriceType here does not define, so casting 4 to
        /// that type compiles but gives no named member.
        /// </summary>
        Trigger = 4,
        SameSide = 6,
        OppositeSide = 7,
    }

    public enum SecondTriggerPriceType
    {
        Ltp = 3,
        Bid = 1,
        Ask = 2,
        SameSide = 6,
        OppositeSide = 7
    }

    public enum ETimeAct
    {
        Cancel = 1,
        [Obsolete("This order type is obsolete according to cmegroup.com/tools-information/FAQ-New-CGMonitor.html. Use a MIT instead.")]
        ETAGoToMkt = 2,
    }

    public enum SupportedOrderType
    {
        Mkt = 1,
        Limit = 2,
        /// <summary>
        /// MLM is 21, which leaves 3 through 20 unnamed. A raw int should be checked with
        /// Enum.IsDefined before it is treated as an order type.
        /// </summary>
        MLM = 21
    }

    public enum TriggerQtyType
    {
        Qty = 1,
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/new-functionality-guide-consolidated.html. Use quantity instead.")]
        Percentage = 2
    }

    public enum TriggerQtyCompare
    {
        /// <summary>
        /// With LTE obsolete, GTE (5) is the only comparison left for new code.
        /// </summary>
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/new-functionality-guide-consolidated.html. Use GTE instead.")]
        LTE = 3,
        GTE = 5
    }

    public enum SecondTriggerQtyType
    {
        Qty = 1,
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/new-functionality-guide-consolidated.html. Use quantity instead.")]
        Percentage = 2
    }

    public enum SecondTriggerQtyCompare
    {
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/new-functionality-guide-consolidated.html. Use GTE instead.")]
        LTE = 3,
        GTE = 5
    }
}
