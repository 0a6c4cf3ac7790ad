namespace braredex
{
    /// <summary>
    /// Represents execution type
    /// </summary>
    public enum ExecType
    {
        /// <summary>
        /// Not set
        /// </summary>
        NotSet = -1,

        /// <summary>
        /// Unknown state
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// New order execution type
        /// </summary>
        New = 1,

        /// <summary>
        /// Done for day execution type
        /// </summary>
        DoneForDay = 2,

        /// <summary>
        /// Canceled execution type
        /// </summary>
        Canceled = 3,

        /// <summary>
        /// Replaced execution type
        /// </summary>
        Replaced = 4,

        /// <summary>
        /// Pending cancel execution type
        /// </summary>
        PendingCancel = 5,

        /// <summary>
        /// Stopped execution type
        /// </summary>
        Stopped = 6,

        /// <summary>
        /// Rejected execution type
        /// </summary>
        Rejected = 7,

        /// <summary>
        /// Suspended execution type
        /// </summary>
        Suspended = 8,

        /// <summary>
        /// Pending new execution type
        /// </summary>
        PendingNew = 9,

        /// <summary>
        /// Calculated execution type
        /// </summary>
        Calculated = 10,

        /// <summary>
        /// Expired execution type
        /// </summary>
        Expired = 11,

        /// <summary>
        /// Restated execution type
        /// </summary>
        Restated = 12,

        /// <summary>
        /// Pending replace execution type
        /// </summary>
        PendingReplace = 13,

        /// <summary>
        /// Trade execution type
        /// </summary>
        Trade = 14,

        /// <summary>
        /// Trade correct execution type
        /// </summary>
        TradeCorrect = 15,

        /// <summary>
        /// Trade cancel execution type
        /// </summary>
        TradeCancel = 16,

        /// <summary>
        /// Order status execution type
        /// </summary>
        OrderStatus = 17,

        /// <summary>
        /// Trade in a clearing hold execution type
        /// </summary>
        TradeInAClearingHold = 18,

        /// <summary>
        /// Trade has been released to clearing execution type
        /// </summary>
        TradeHasBeenReleasedToClearing = 19,

        /// <summary>
        /// Triggered or activated by system execution type
        /// </summary>
        TriggeredOrActivatedBySystem = 20,

        /// <summary>
        /// Values 21 and 22 fill the slots between TriggeredOrActivatedBySystem = 20 and
        /// AlgoMessage = 23, which keeps the whole enum contiguous from -1 to 42. For this type an
        /// integer is a defined member exactly when it lies in that range. For example, 22 is
        /// PositionReserveReplaceReject, while 43 casts without error but has no name and prints as
        /// "43".
        /// </summary>
        PositionReserveCancelReject = 21,
        /// <summary>
        /// Every member here carries an explicit number, so moving or removing one of these two
        /// lines does not renumber its neighbours. Removing one does leave a gap, and then
        /// Enum.IsDefined returns false for that number while a plain -1..42 range check still
        /// accepts it. The cancel-reject and replace-reject cases differ only in the last word of
        /// the name and by one in value, so swapping them in a mapping still compiles.
        /// </summary>
        PositionReserveReplaceReject = 22,

        /// <summary>
        /// Algo message execution type
        /// </summary>
        AlgoMessage = 23,

        /// <summary>
        /// Expired orderbook execution type
        /// </summary>
        ExpiredOrderbook = 24,

        /// <summary>
        /// Square off execution type
        /// </summary>
        SquareOff = 25,

        /// <summary>
        /// OBP state change execution type
        /// </summary>
        ObpStateChange = 26,

        /// <summary>
        /// Stage order approval of pending accepted
        /// </summary>
        StageOrderApprovalOfPendingAccepted = 27,

        /// <summary>
        /// Stage order rejection of pending accepted
        /// </summary>
        StageOrderRejectionOfPendingAccepted = 28,

        /// <summary>
        /// Order tag
        /// </summary>
        Ordertag = 29,

        /// <summary>
        /// Cancelled by STP
        /// </summary>
        CancelledByStp = 30,

        /// <summary>
        /// Order cancelled due to COD mechanism
        /// </summary>
        OrderCancelledDueToCodMechanism = 31,

        /// <summary>
        /// Order cancelled due to potential trade outside FSP limits
        /// </summary>
        OrderCancelledDueToPotentialTradeOutsideFspLimits = 32,

        /// <summary>
        /// Order cancelled due to market maker protection
        /// </summary>
        OrderCancelledDueToMarketMakerProtection = 33,

        /// <summary>
        /// Order cancelled by clearing risk manager
        /// </summary>
        OrderCancelledByClearingRiskManager = 34,

        /// <summary>
        /// Order cancelled due to trade price validation
        /// </summary>
        OrderCancelledDueToTradePriceValidation = 35,

        /// <summary>
        /// Eliminated by corporate event
        /// </summary>
        EliminatedByCorporateEvent = 36,

        /// <summary>
        /// Cancelled by member risk manager
        /// </summary>
        CancelledByMemberRiskManager = 37,

        /// <summary>
        /// Order cancelled by market operations
        /// </summary>
        OrderCancelledByMarketOperations = 38,

        /// <summary>
        /// Cancelled due to kill command
        /// </summary>
        CancelledDueToKillCommand = 39,

        /// <summary>
        /// Remaining quantity killed
        /// </summary>
        RemainingQuantityKilled = 40,

        /// <summary>
        /// Beginning of PAKO Period
        /// </summary>
        BeginningOfPakoPeriod = 41,

        /// <summary>
        /// RFQ partially or fully matched with other counterparts
        /// </summary>
        RfqPartiallyOrFullyMatchedWithOtherCounterparts = 42,
    }
}
