/*
 * Declares the option enums for this namespace. Alongside the plain set is a TTStop-prefixed set
 * for start timing, trigger price sources, parent and child time in force, stop order style,
 * triggered order type, limit price source, second trigger and quantity rules. Numbers are
 * explicit and often out of declaration order, so stored or transmitted values depend on the
 * numbers alone.
 */
using System;

namespace braredex.tt_oco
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

    public enum ParentTIF
    {
        GTC = 2,
        Day = 1,
        Time = 7
    }

    public enum TTStopTriggerPriceType
    {
        Ltp = 3,
        Bid = 1,
        Ask = 2,
        SameSide = 6,
        OppositeSide = 7
    }

    public enum TTStopTriggeredOrderType
    {
        Mkt = 1,
        Limit = 2,
        MLM = 21
    }

    public enum TTStopWithATickType
    {
        Qty = 1,
        /// <summary>
        /// Percent carries no Obsolete mark here, unlike WithATickType above, so using it raises no
        /// warning.
        /// </summary>
        Percent = 2
    }

    public enum StopOrderType
    {
        /// <summary>
        /// Numbering starts at 1, so default(StopOrderType) matches none of the three styles.
        /// </summary>
        StopLimit = 1,
        StopMarket = 2,
        TTStop = 3
    }

    public enum TTStopChildTIFOverride
    {
        Day = 1,
        GTC = 2,
        /// <summary>
        /// FOK is 5 and IOC is 4 but they are declared in that order, so sorting by position and
        /// sorting by value give different results.
        /// </summary>
        FOK = 5,
        IOC = 4,
    }

    public enum TTStopLimitPriceType
    {
        Ltp = 3,
        Bid = 1,
        Ask = 2,
        /// <summary>
        /// Trigger (4) appears in this limit price source but not in TTStopTriggerPriceType or
        /// TTStopSecondTriggerPriceType.
        /// </summary>
        Trigger = 4,
        SameSide = 6,
        OppositeSide = 7,
    }

    public enum TTStopSecondTriggerPriceType
    {
        Ltp = 3,
        Bid = 1,
        Ask = 2,
        SameSide = 6,
        OppositeSide = 7
    }

    public enum ETimeAct
    {
        /// <summary>
        /// Cancel is the only action defined here, and no member is 0.
        /// </summary>
        Cancel = 1,
    }

    public enum TTStopTriggerQtyType
    {
        Qty = 1,
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/new-functionality-guide-consolidated.html. Use quantity instead.")]
        Percentage = 2
    }

    public enum TTStopTriggerQtyCompare
    {
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/new-functionality-guide-consolidated.html. Use GTE instead.")]
        LTE = 3,
        GTE = 5
    }

    public enum TTStopSecondTriggerQtyType
    {
        Qty = 1,
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/new-functionality-guide-consolidated.html. Use quantity instead.")]
        Percentage = 2
    }

    public enum TTStopSecondTriggerQtyCompare
    {
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/new-functionality-guide-consolidated.html. Use GTE instead.")]
        LTE = 3,
        GTE = 5
    }
}
