namespace braredex.lordatia
{
    /// <summary>
    /// Bracket child order type.
    /// </summary>
    public enum BracketOrderType
    {
        /// <summary>
        /// Limit is 0 and is the default, so an unset bracket child type reads as Limit. StopLimit
        /// and StopMarket share their numbers (1 and 2) with the same names in StopOrderType, so a
        /// cast between the two enums keeps the meaning for those two.
        /// </summary>
        Limit = 0,
        StopLimit = 1,
        StopMarket = 2,
    }

    /// <summary>
    /// Bracket child order timeact.
    /// </summary>
    public enum ETimeAct
    {
        /// <summary>
        /// Cancel is 1 and is the only member, so default(ETimeAct), which is 0, has no name.
        /// </summary>
        Cancel = 1,
    }

    /// <summary>
    /// Bracket parent order TIF.
    /// </summary>
    public enum ParentTIF
    {
        /// <summary>
        /// The values match TimeInForce: Day = 1, GoodTillCancel = 2, GoodTillDate = 7. Members are
        /// declared out of numeric order. There is no 0 member, so default(ParentTIF) has no name.
        /// </summary>
        GTC = 2,
        Day = 1,
        Time = 7,
    }

    /// <summary>
    /// Bracket child order stoptype.
    /// </summary>
    public enum StopOrderType
    {
        /// <summary>
        /// StopLimit and StopMarket use the same numbers as in BracketOrderType. TTStop is 3 and
        /// has no counterpart there.
        /// </summary>
        StopLimit = 1,
        StopMarket = 2,
        TTStop = 3,
    }

    /// <summary>
    /// Stop child order TIF override.
    /// </summary>
    public enum TTStopChildTIFOverride
    {
        /// <summary>
        /// The numbers match TimeInForce (Day 1, GoodTillCancel 2, ImmediateOrCancel 4, FillOrKill
        /// 5). There is no 0 member.
        /// </summary>
        Day = 1,
        GTC = 2,
        FOK = 5,
        IOC = 4,
    }

    /// <summary>
    /// Stop limit child order limitpricetype
    /// </summary>
    public enum TTStopLimitPriceType
    {
        /// <summary>
        /// Price-source numbers are shared with the trigger enums below (Bid 1, Ask 2, Ltp 3,
        /// SameSide 6, OppositeSide 7). Trigger 4 exists only here, and 5 is unused.
        /// </summary>
        Ltp = 3,
        Bid = 1,
        Ask = 2,
        Trigger = 4,
        SameSide = 6,
        OppositeSide = 7,
    }

    /// <summary>
    ///  Stop child order secondarytriggerpricetype
    /// </summary>
    public enum TTStopSecondTriggerPriceType
    {
        /// <summary>
        /// Same numbering as TTStopTriggerPriceType, without Trigger.
        /// </summary>
        Ltp = 3,
        Bid = 1,
        Ask = 2,
        SameSide = 6,
        OppositeSide = 7,
    }

    /// <summary>
    /// Stop child order triggerbid1qtycondition
    /// </summary>
    public enum TTStopSecondTriggerQtyCompare
    {
        /// <summary>
        /// LTE is 3 and GTE is 5. There is no 0 member, so the default has no name.
        /// </summary>
        LTE = 3,
        GTE = 5,
    }

    /// <summary>
    /// Stop child order triggerBid1Qty
    /// </summary>
    public enum TTStopSecondTriggerQtyType
    {
        /// <summary>
        /// Qty is 1 and Percentage is 2. A default of 0 has no name.
        /// </summary>
        Qty = 1,
        Percentage = 2,
    }

    /// <summary>
    /// Stop child order triggerpricetype
    /// </summary>
    public enum TTStopTriggerPriceType
    {
        /// <summary>
        /// No 0 member. Values match TTStopSecondTriggerPriceType, so a cast between the two keeps
        /// the meaning.
        /// </summary>
        Ltp = 3,
        Bid = 1,
        Ask = 2,
        SameSide = 6,
        OppositeSide = 7,
    }

    /// <summary>
    /// Stop child order triggerqtytype
    /// </summary>
    public enum TTStopTriggerQtyCompare
    {
        /// <summary>
        /// Same numbers as TTStopSecondTriggerQtyCompare.
        /// </summary>
        LTE = 3,
        GTE = 5,
    }
}
