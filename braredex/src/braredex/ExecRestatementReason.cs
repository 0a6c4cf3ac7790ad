namespace braredex
{
    /// <summary>
    /// Represents the execution restatement reason
    /// </summary>
    public enum ExecRestatementReason
    {
        /// <summary>
        /// Not set
        /// </summary>
        NotSet = -1,

        /// <summary>
        /// Unknown reason
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// GT corporate action
        /// </summary>
        GtCorporateAction = 1,

        /// <summary>
        /// GT renewal
        /// </summary>
        GtRenewal = 2,

        /// <summary>
        /// Warehouse recap
        /// </summary>
        WarehouseRecap = 3,

        /// <summary>
        /// Verbal change
        /// </summary>
        VerbalChange = 4,

        /// <summary>
        /// Repricing of order
        /// </summary>
        RepricingOfOrder = 5,

        /// <summary>
        /// Broker option
        /// </summary>
        BrokerOption = 6,

        /// <summary>
        /// Partial decline of order quantity
        /// </summary>
        PartialDeclineOfOrderqty = 7,

        /// <summary>
        /// Cancal on trading halt
        /// </summary>
        CancelOnTradingHalt = 8,

        /// <summary>
        /// Cancel on system failure
        /// </summary>
        CancelOnSystemFailure = 9,

        /// <summary>
        /// Market
        /// </summary>
        Market = 10,

        /// <summary>
        /// Canceled not best
        /// </summary>
        CanceledNotBest = 11,

        /// <summary>
        /// Other
        /// </summary>
        Other = 12,

        /// <summary>
        /// Peg refresh
        /// </summary>
        PegRefresh = 13,

        /// <summary>
        /// Cancel on disconnect
        /// </summary>
        CancelOnDisconnect = 14,

        /// <summary>
        /// Cancel from credit violation
        /// </summary>
        CancelFromCreditViolation = 15,

        /// <summary>
        /// Cancel from firmsoft
        /// </summary>
        CancelFromFirmsoft = 16,

        /// <summary>
        /// Cancel from risk
        /// </summary>
        CancelFromRisk = 17,

        /// <summary>
        /// Cancel resting SMP
        /// </summary>
        CancelRestingSmp = 18,

        /// <summary>
        /// Cancel aggressing SMP
        /// </summary>
        CancelAggressingSmp = 19,

        /// <summary>
        /// Cancel from min lot size
        /// </summary>
        CancelFromMinLotSize = 20,

        /// <summary>
        /// Cancel by system
        /// </summary>
        CancelBySystem = 21,

        /// <summary>
        /// Cancel by proxy
        /// </summary>
        CancelByProxy = 22,

        /// <summary>
        /// Cancel order expired
        /// </summary>
        CancelOrderExpired = 23,

        /// <summary>
        /// Cancel outside price limits
        /// </summary>
        CancelOutsidePriceLimits = 24,

        /// <summary>
        /// Cancel session transition
        /// </summary>
        CancelSessionTransition = 25,

        /// <summary>
        /// Cancel auction delete
        /// </summary>
        CancelAuctionDelete = 26,

        /// <summary>
        /// Cancel other
        /// </summary>
        CancelOther = 27,

        /// <summary>
        /// Order passing request accepted
        /// </summary>
        OrderPassingRequestAccepted = 28,

        /// <summary>
        /// Order passing request rejected
        /// </summary>
        OrderPassingRequestRejected = 29,

        /// <summary>
        /// GTC GTD carryover
        /// </summary>
        GtcGtdCarryover = 30,

        /// <summary>
        /// Reduction of ordqty
        /// </summary>
        ReductionOfOrdqty = 31,

        /// <summary>
        /// Price sliding reprice
        /// </summary>
        PriceSlidingReprice = 32,

        /// <summary>
        /// State change
        /// </summary>
        StateChange = 33,

        /// <summary>
        /// Values 34 through 39 have no name in this enum, so the numbering jumps from StateChange
        /// = 33 to 40. An incoming 36 cast to this type is accepted but undefined: ToString() gives
        /// "36" and Enum.IsDefined returns false. The order here differs from the earlier SMP pair.
        /// In this pair the aggressing case is 40 and the resting case 41, while CancelRestingSmp
        /// is 18 and CancelAggressingSmp is 19. So one pair cannot be mapped onto the other by
        /// adding a fixed offset.
        /// </summary>
        TradeAggressingSmp = 40,
        TradeRestingSmp = 41,
        /// <summary>
        /// CancelSmp = 42 is a separate value from CancelRestingSmp (18) and CancelAggressingSmp
        /// (19), so a test for SMP cancellations that checks only 18 and 19 will not match it.
        /// After 42 the next named value is CancelPendingApproval = 1000, followed later by 9000
        /// and 9001. The defined values are therefore not one contiguous range, and a bounds check
        /// such as "between -1 and 42" excludes the 1000 and 9000 blocks.
        /// </summary>
        CancelSmp = 42,

        /// <summary>
        /// Cancel pending approval
        /// </summary>
        CancelPendingApproval = 1000,

        /// <summary>
        /// Replaced
        /// </summary>
        Replaced = 1001,

        /// <summary>
        /// Replace rejected
        /// </summary>
        ReplaceRejected = 1002,

        /// <summary>
        /// Order rejected
        /// </summary>
        OrderRejected = 1003,

        /// <summary>
        /// Order accepted
        /// </summary>
        OrderAccepted = 1004,

        /// <summary>
        /// Order bulked
        /// </summary>
        OrderBulked = 1005,

        /// <summary>
        /// Order Debulked
        /// </summary>
        OrderDebulked = 1006,

        /// <summary>
        /// Order added to bulked
        /// </summary>
        OrderAddedToBulked = 1007,

        /// <summary>
        /// Order removed from bulked
        /// </summary>
        OrderRemovedFromBulked = 1008,

        /// <summary>
        /// Order locked
        /// </summary>
        OrderLocked = 1009,

        /// <summary>
        /// Order unlocked
        /// </summary>
        OrderUnlocked = 1010,

        /// <summary>
        /// Order stitched
        /// </summary>
        OrderStitched = 1011,

        /// <summary>
        /// Order unstitched
        /// </summary>
        OrderUnstitched = 1012,

        /// <summary>
        /// Order split
        /// </summary>
        OrderSplit = 1013,

        /// <summary>
        /// Order unsplit
        /// </summary>
        OrderUnsplit = 1014,

        /// <summary>
        /// Child updated
        /// </summary>
        ChildUpdated = 1015,

        /// <summary>
        /// Fill allocated
        /// </summary>
        FillAllocated = 1016,

        /// <summary>
        /// Initial Ack
        /// </summary>
        InitialAck = 1017,

        /// <summary>
        /// Internal cancel
        /// </summary>
        InternalCancel = 1018,

        /// <summary>
        /// Unsolicited order recovery
        /// </summary>
        UnsolicitedOrderRecovery = 9000,

        /// <summary>
        /// Timeout
        /// </summary>
        Timeout = 9001,
    }
}
