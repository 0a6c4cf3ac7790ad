/*
 * Declares the option enums for this namespace: start timing, triggers, price sources, time in
 * force, disclosed quantity and expiry action. Unlike the same-named enums elsewhere,
 * WaitingOption here carries no Obsolete marks, and LimitPriceType adds DRO as 5.
 */
using System;

namespace braredex.tt_iceberg
{
    public enum WaitingOption
    {
        Now = 0,
        Time = 1,
        PreOpen = 2,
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
        /// <summary>
        /// GTC is declared first but numbered 2. No member is 0, so an unset ParentTIF holds a
        /// value with no name.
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
        DRO = 5,
        SameSide = 6,
        OppositeSide = 7,
    }

    public enum DiscValType
    {
        Qty = 1,
        Percent = 2,
    }

    public enum ETimeAct
    {
        Cancel = 1,
        [Obsolete("This order type is obsolete according to cmegroup.com/tools-information/FAQ-New-CGMonitor.html. Use a MIT instead.")]
        ETAGoToMkt = 2,
    }
}
