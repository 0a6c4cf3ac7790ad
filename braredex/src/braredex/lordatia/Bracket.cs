/*
 * Declares the option enums for this namespace: start timing, with-a-tick sizing, trigger kind,
 * trigger price source, and TTStop quantity and triggered order settings. Every member has an
 * explicit number, so casts and stored values depend on those numbers rather than on declaration
 * order. Members marked Obsolete still compile but warn callers toward the named replacement.
 */
using System;

namespace braredex.lordatia
{
    public enum WaitingOption
    {
        /// <summary>
        /// Now is 0, so a default or uninitialized WaitingOption field reads as Now.
        /// </summary>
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
        /// <summary>
        /// Bid and Ask are declared after Ltp but numbered 1 and 2. No member is 0, so
        /// default(TriggerPriceType) names no member.
        /// </summary>
        Ltp = 3,
        Bid = 1,
        Ask = 2,
        SameSide = 6,
        OppositeSide = 7
    }

    public enum TTStopTriggerQtyType
    {
        Qty = 1,
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/new-functionality-guide-consolidated.html. Use quantity instead.")]
        Percentage = 2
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
        [Obsolete("This order type is obsolete according to www.cmegroup.com/education/new-functionality-guide-consolidated.html. Use an Iceberg instead.")]
        Percent = 2
    }
}
