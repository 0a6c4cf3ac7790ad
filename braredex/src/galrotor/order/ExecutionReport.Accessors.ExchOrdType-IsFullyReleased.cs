using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace galrotor.order {

  #region Messages

  public sealed partial class ExecutionReport : pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder> {
    #region Accessors

    /// <summary>
    /// Indicates the order type of the filled order.  Some exchanges allow
    /// executions of different order types compared to the working orders.
    /// Keep in mind that currently, an LMT order can be filled with a MKT
    /// order in the case of auction situations.
    /// </summary>
    public bool HasExchOrdType  {
      // Every scalar field in this message has a paired Has flag. The value getter returns the
      // field's default (zero, false, the first enum value or an empty string) when the flag is
      // false, so read the flag before trusting the value.
      get { return hasExchOrdType; }
    }

    /// <summary>
    /// Indicates the order type of the filled order.  Some exchanges allow
    /// executions of different order types compared to the working orders.
    /// Keep in mind that currently, an LMT order can be filled with a MKT
    /// order in the case of auction situations.
    /// </summary>
    public global::galrotor.order.enums.OrdType ExchOrdType  {
      // This can differ from the working order's type, for example an LMT order filled as MKT in
      // an auction. Do not assume it matches the original order type.
      get { return exchOrdType_; }
    }

    /// <summary>
    /// **************************************************************
    /// Leg Executions information
    /// **************************************************************
    /// </summary>
    public scg::IList<global::galrotor.order.InstrumentLegExec> InstrumentLegsList {
      // Repeated field: an absent field gives an empty list, never null. There is no Has flag, so
      // Count == 0 is the only way to detect absence.
      get { return instrumentLegs_; }
    }
    /// <summary>
    /// **************************************************************
    /// Leg Executions information
    /// **************************************************************
    /// </summary>
    public int InstrumentLegsCount {
      get { return instrumentLegs_.Count; }
    }
    /// <summary>
    /// **************************************************************
    /// Leg Executions information
    /// **************************************************************
    /// </summary>
    public global::galrotor.order.InstrumentLegExec GetInstrumentLegs(int index) {
      // The index must be in the range 0 to InstrumentLegsCount - 1. An index outside that range
      // throws rather than returning a default.
      return instrumentLegs_[index];
    }

    /// <summary>
    /// Staged Order ID of an autospreader order
    /// </summary>
    public bool HasStagedOrderId  {
      get { return hasStagedOrderId; }
    }

    /// <summary>
    /// Staged Order ID of an autospreader order
    /// </summary>
    public global::galrotor.order.Uuid StagedOrderId  {
      // Returns the shared default Uuid when no staged order ID was set, so this getter is never
      // null. Test HasStagedOrderId to tell an absent ID from a default one.
      get { return stagedOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    /// <summary>
    /// Staged Orders Message
    /// </summary>
    public bool HasStagedOrderMsg  {
      get { return hasStagedOrderMsg; }
    }

    /// <summary>
    /// Staged Orders Message
    /// </summary>
    public string StagedOrderMsg  {
      get { return stagedOrderMsg_; }
    }

    /// <summary>
    /// Message statged status
    /// </summary>
    public bool HasStagedRoutingLevel  {
      get { return hasStagedRoutingLevel; }
    }

    /// <summary>
    /// Message statged status
    /// </summary>
    public global::galrotor.order.enums.StagedRoutingLevel StagedRoutingLevel  {
      get { return stagedRoutingLevel_; }
    }

    /// <summary>
    /// handling instructions
    /// </summary>
    public bool HasHandlInst  {
      get { return hasHandlInst; }
    }

    /// <summary>
    /// handling instructions
    /// </summary>
    public global::galrotor.order.enums.HandlInst HandlInst  {
      get { return handlInst_; }
    }

    /// <summary>
    /// Message staged status
    /// </summary>
    public bool HasStagedOrderStatus  {
      get { return hasStagedOrderStatus; }
    }

    /// <summary>
    /// Message staged status
    /// </summary>
    public global::galrotor.order.enums.StagedOrderStatus StagedOrderStatus  {
      get { return stagedOrderStatus_; }
    }

    /// <summary>
    /// Physical location of order server. Please see WorkingOrder.cs for more
    /// detailed description
    /// </summary>
    public bool HasSenderLocationId  {
      get { return hasSenderLocationId; }
    }

    /// <summary>
    /// Physical location of order server. Please see WorkingOrder.cs for more
    /// detailed description
    /// </summary>
    public string SenderLocationId  {
      get { return senderLocationId_; }
    }

    public bool HasBehavior  {
      get { return hasBehavior; }
    }
    public global::galrotor.solmedex.Account.Types.AotcBehavior Behavior  {
      get { return behavior_; }
    }

    public bool HasFillUpdateRequestId  {
      get { return hasFillUpdateRequestId; }
    }
    public global::galrotor.order.Uuid FillUpdateRequestId  {
      // Falls back to the default Uuid instance when the field is unset, so callers must check
      // HasFillUpdateRequestId rather than compare against null.
      get { return fillUpdateRequestId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public bool HasQueuedOrder  {
      get { return hasQueuedOrder; }
    }
    public bool QueuedOrder  {
      // This is a bool with a presence flag: false here can mean "explicitly not queued" or "not
      // sent", so check HasQueuedOrder.
      get { return queuedOrder_; }
    }

    public bool HasPassToGroupId  {
      get { return hasPassToGroupId; }
    }
    /// <summary>
    /// ulong is not CLS-compliant, which is why it carries this attribute. Languages without
    /// unsigned 64-bit support cannot use the property directly.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong PassToGroupId  {
      get { return passToGroupId_; }
    }

    public bool HasPreviousPassToGroupId  {
      get { return hasPreviousPassToGroupId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PreviousPassToGroupId  {
      get { return previousPassToGroupId_; }
    }

    public bool HasOrderUpdateReason  {
      get { return hasOrderUpdateReason; }
    }
    public global::galrotor.order.enums.OrderUpdateReason OrderUpdateReason  {
      get { return orderUpdateReason_; }
    }

    public bool HasFilterId  {
      get { return hasFilterId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong FilterId  {
      get { return filterId_; }
    }

    public bool HasCalculateEpiq  {
      get { return hasCalculateEpiq; }
    }
    public bool CalculateEpiq  {
      get { return calculateEpiq_; }
    }

    public bool HasSelfMatchPreventionInstruction  {
      get { return hasSelfMatchPreventionInstruction; }
    }
    public global::galrotor.order.enums.SMPInstructionType SelfMatchPreventionInstruction  {
      get { return selfMatchPreventionInstruction_; }
    }

    /// <summary>
    /// ENTITLEMENTS
    /// This field if for showing what the group id was prior to a pass down.
    /// This allows for a fixed gateway to send out a execution report to
    /// swim lanes they don't know about overriding the group id they don't know
    /// about (say for instance a pass down or pass out group)
    /// </summary>
    public bool HasOriginalGroupId  {
      get { return hasOriginalGroupId; }
    }
    /// <summary>
    /// ENTITLEMENTS
    /// This field if for showing what the group id was prior to a pass down.
    /// This allows for a fixed gateway to send out a execution report to
    /// swim lanes they don't know about overriding the group id they don't know
    /// about (say for instance a pass down or pass out group)
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong OriginalGroupId  {
      // This holds the group before a pass down. Compare it with PassToGroupId and
      // PreviousPassToGroupId, which are separate fields.
      get { return originalGroupId_; }
    }

    public bool HasExternallyCreated  {
      get { return hasExternallyCreated; }
    }
    /// <summary>
    /// This flag indicates if the execution originated outside the trading system. An
    /// example of this, if the order is created on the exchange and an execution
    /// is generated without the trading system's involvement.
    /// </summary>
    public bool ExternallyCreated  {
      get { return externallyCreated_; }
    }

    public bool HasSecurityIdSource  {
      get { return hasSecurityIdSource; }
    }
    public global::galrotor.order.enums.SecurityIDSource SecurityIdSource  {
      get { return securityIdSource_; }
    }

    public bool HasTextTt  {
      get { return hasTextTt; }
    }
    public string TextTt  {
      get { return textTt_; }
    }

    public bool HasExchCxlQty  {
      get { return hasExchCxlQty; }
    }
    public double ExchCxlQty  {
      // This is a double, so quantities compare under floating-point rules. Avoid exact equality
      // tests on derived values.
      get { return exchCxlQty_; }
    }

    /// <summary>
    /// If the instrument is a strategy, it generates two separate execution
    /// linkages to the securities in the trade database table.  This sorta
    /// indicates that these two executions actually comprise one fill (which
    /// fundamentally differs from a fill with multiple executions like a fill
    /// over multiple price levels).
    /// </summary>
    public bool HasLinkedInstrumentId  {
      get { return hasLinkedInstrumentId; }
    }
    /// <summary>
    /// If the instrument is a strategy, it generates two separate execution
    /// linkages to the securities in the trade database table.  This sorta
    /// indicates that these two executions actually comprise one fill (which
    /// fundamentally differs from a fill with multiple executions like a fill
    /// over multiple price levels).
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong LinkedInstrumentId  {
      // Per the comment above, two executions that share this ID make up one strategy fill. Group
      // by it before counting fills.
      get { return linkedInstrumentId_; }
    }

    public bool HasTradingProtectionLimit  {
      get { return hasTradingProtectionLimit; }
    }
    public global::galrotor.order.enums.TradingProtectionLimit TradingProtectionLimit  {
      get { return tradingProtectionLimit_; }
    }

    public bool HasCurrUserGroupId  {
      get { return hasCurrUserGroupId; }
    }
    /// <summary>
    /// The ID of the user group that is seeing the report.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong CurrUserGroupId  {
      get { return currUserGroupId_; }
    }

    public bool HasTradingSessionSubId  {
      get { return hasTradingSessionSubId; }
    }
    public global::galrotor.order.enums.TradingSessionSubID TradingSessionSubId  {
      get { return tradingSessionSubId_; }
    }

    public bool HasMock  {
      get { return hasMock; }
    }
    public bool Mock  {
      // False may mean either absent or explicitly false. HasMock tells the two apart.
      get { return mock_; }
    }

    public bool HasConfirmed  {
      get { return hasConfirmed; }
    }
    public bool Confirmed  {
      get { return confirmed_; }
    }

    /// <summary>
    /// If set, tells how to handle resubmitting this request when FTI client is
    /// disconnected
    /// </summary>
    public bool HasRetryInstructions  {
      get { return hasRetryInstructions; }
    }
    /// <summary>
    /// If set, tells how to handle resubmitting this request when FTI client is
    /// disconnected
    /// </summary>
    public global::galrotor.order.RetryInstructions RetryInstructions  {
      // Never returns null: an unset field yields RetryInstructions.DefaultInstance. Only
      // HasRetryInstructions shows whether resubmission handling was actually specified.
      get { return retryInstructions_ ?? global::galrotor.order.RetryInstructions.DefaultInstance; }
    }

    /// <summary>
    /// Revision number for trade amendments and cancels.
    /// </summary>
    public bool HasTradeRevisionNo  {
      get { return hasTradeRevisionNo; }
    }
    /// <summary>
    /// Revision number for trade amendments and cancels.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong TradeRevisionNo  {
      get { return tradeRevisionNo_; }
    }

    public bool HasAllocId  {
      get { return hasAllocId; }
    }
    public string AllocId  {
      get { return allocId_; }
    }

    public bool HasDeltaEr  {
      get { return hasDeltaEr; }
    }
    public bool DeltaEr  {
      // False may mean either absent or explicitly false. HasDeltaEr tells the two apart.
      get { return deltaEr_; }
    }

    public bool HasFixClOrdId  {
      get { return hasFixClOrdId; }
    }
    /// <summary>
    /// ClOrdId is always populated for any new order,
    /// FIXClOrdId will always come back on the related execution report.
    /// In the message oriented protocol, it will always be the field and never nil.
    /// </summary>
    public string FixClOrdId  {
      get { return fixClOrdId_; }
    }

    public bool HasFixOrigClOrdId  {
      get { return hasFixOrigClOrdId; }
    }
    /// <summary>
    /// ClOrdId is always populated for any new order,
    /// FIXClOrdId will always come back on the related execution report.
    /// In the message oriented protocol, it will always be the field and never nil.
    /// </summary>
    public string FixOrigClOrdId  {
      get { return fixOrigClOrdId_; }
    }

    /// <summary>
    /// Market Segment that was matched, used for EU MiFID II
    /// </summary>
    public bool HasMarketSubtype  {
      get { return hasMarketSubtype; }
    }
    /// <summary>
    /// Market Segment that was matched, used for EU MiFID II
    /// </summary>
    public string MarketSubtype  {
      get { return marketSubtype_; }
    }

    public bool HasExchReceivedFromOc  {
      get { return hasExchReceivedFromOc; }
    }
    /// <summary>
    /// Market that the originating order came from
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong ExchReceivedFromOc  {
      get { return exchReceivedFromOc_; }
    }

    public bool HasRelatedExecId  {
      get { return hasRelatedExecId; }
    }
    /// <summary>
    /// Fix execution report ExecID
    /// Exchange Execution Id = 71  if PASS2.0.4 or above, allows longer ExecIds
    /// Exchange Execution Id = 17  if pre-PASS2.0.4
    /// </summary>
    public string RelatedExecId  {
      get { return relatedExecId_; }
    }

    public bool HasCancelReplacePrevOrderId  {
      get { return hasCancelReplacePrevOrderId; }
    }
    public global::galrotor.order.Uuid CancelReplacePrevOrderId  {
      // Returns the default Uuid when unset. A default value here does not mean that no previous
      // order existed; check HasCancelReplacePrevOrderId for that.
      get { return cancelReplacePrevOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public bool HasAckFollowingTimeout  {
      get { return hasAckFollowingTimeout; }
    }
    public bool AckFollowingTimeout  {
      get { return ackFollowingTimeout_; }
    }

    /// <summary>
    /// -----------------Start Regulatory Fields----------------------
    /// This is an origination flag for US Reg Audit trail for the Order State
    /// message
    /// </summary>
    public bool HasOrderOrigination  {
      get { return hasOrderOrigination; }
    }
    /// <summary>
    /// This is an origination flag for US Reg Audit trail for the Order State
    /// message
    /// </summary>
    public global::galrotor.order.enums.OrderOrigination OrderOrigination  {
      get { return orderOrigination_; }
    }

    public bool HasTrdRegPublicationReason  {
      get { return hasTrdRegPublicationReason; }
    }
    public global::galrotor.order.enums.TrdRegPublicationReason TrdRegPublicationReason  {
      get { return trdRegPublicationReason_; }
    }

    /// <summary>
    /// Indicates whether the resulting trade provided or removed liquidity; used for
    /// Reg NMS fill transparency
    /// </summary>
    public bool HasLastLiquidityIndicator  {
      get { return hasLastLiquidityIndicator; }
    }
    /// <summary>
    /// Indicates whether the resulting trade provided or removed liquidity; used for
    /// Reg NMS fill transparency
    /// </summary>
    public global::galrotor.order.enums.LastLiquidityInd LastLiquidityIndicator  {
      get { return lastLiquidityIndicator_; }
    }

    /// <summary>
    /// Origination information for Reg Audit Trail compliance
    /// </summary>
    public scg::IList<global::galrotor.order.OrderAttributes> OrderAttributesList {
      get { return orderAttributes_; }
    }
    /// <summary>
    /// Origination information for Reg Audit Trail compliance
    /// </summary>
    public int OrderAttributesCount {
      get { return orderAttributes_.Count; }
    }
    /// <summary>
    /// Origination information for Reg Audit Trail compliance
    /// </summary>
    public global::galrotor.order.OrderAttributes GetOrderAttributes(int index) {
      // The index must be in the range 0 to OrderAttributesCount - 1. An index outside that range
      // throws.
      return orderAttributes_[index];
    }

    public bool HasTradingVenueTradeIdCode  {
      get { return hasTradingVenueTradeIdCode; }
    }
    public string TradingVenueTradeIdCode  {
      get { return tradingVenueTradeIdCode_; }
    }

    public bool HasGiveup  {
      get { return hasGiveup; }
    }
    public string Giveup  {
      get { return giveup_; }
    }

    public bool HasOrderRestriction  {
      get { return hasOrderRestriction; }
    }
    public global::galrotor.order.enums.OrderRestriction OrderRestriction  {
      get { return orderRestriction_; }
    }

    public bool HasOriginalTimeSent  {
      get { return hasOriginalTimeSent; }
    }
    /// <summary>
    /// -----------------End Regulatory Fields------------------------
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong OriginalTimeSent  {
      get { return originalTimeSent_; }
    }

    public bool HasFixadapterCompId  {
      get { return hasFixadapterCompId; }
    }
    /// <summary>
    /// Specific to exchange setup
    /// </summary>
    public string FixadapterCompId  {
      get { return fixadapterCompId_; }
    }

    public bool HasPrevExchOrderAssoc  {
      get { return hasPrevExchOrderAssoc; }
    }
    public string PrevExchOrderAssoc  {
      get { return prevExchOrderAssoc_; }
    }

    public bool HasNonMatching  {
      get { return hasNonMatching; }
    }
    public bool NonMatching  {
      get { return nonMatching_; }
    }

    /// <summary>
    /// Create these entries to be extended per exchange format
    /// </summary>
    public bool HasTextA  {
      get { return hasTextA; }
    }
    public string TextA  {
      get { return textA_; }
    }

    public bool HasTextB  {
      get { return hasTextB; }
    }
    public string TextB  {
      get { return textB_; }
    }

    public bool HasTextC  {
      get { return hasTextC; }
    }
    public string TextC  {
      get { return textC_; }
    }

    public bool HasEchoDc1  {
      get { return hasEchoDc1; }
    }
    /// <summary>
    /// The string is empty, not null, when unset. The same holds for EchoDc2 through EchoDc20 and
    /// the other string getters here.
    /// </summary>
    public string EchoDc1  {
      get { return echoDc1_; }
    }

    public bool HasEchoDc2  {
      get { return hasEchoDc2; }
    }
    public string EchoDc2  {
      get { return echoDc2_; }
    }

    public bool HasEchoDc3  {
      get { return hasEchoDc3; }
    }
    public string EchoDc3  {
      get { return echoDc3_; }
    }

    public bool HasEchoDc4  {
      get { return hasEchoDc4; }
    }
    public string EchoDc4  {
      get { return echoDc4_; }
    }

    public bool HasEchoDc5  {
      get { return hasEchoDc5; }
    }
    public string EchoDc5  {
      get { return echoDc5_; }
    }

    public bool HasEchoDc6  {
      get { return hasEchoDc6; }
    }
    public string EchoDc6  {
      get { return echoDc6_; }
    }

    public bool HasEchoDc7  {
      get { return hasEchoDc7; }
    }
    public string EchoDc7  {
      get { return echoDc7_; }
    }

    public bool HasEchoDc8  {
      get { return hasEchoDc8; }
    }
    public string EchoDc8  {
      get { return echoDc8_; }
    }

    public bool HasEchoDc9  {
      get { return hasEchoDc9; }
    }
    public string EchoDc9  {
      get { return echoDc9_; }
    }

    public bool HasEchoDc10  {
      get { return hasEchoDc10; }
    }
    public string EchoDc10  {
      get { return echoDc10_; }
    }

    /// <summary>
    /// The AJC algo ID that processed this order.  Used for debugging.
    /// </summary>
    public bool HasAlgoId  {
      get { return hasAlgoId; }
    }
    /// <summary>
    /// The AJC algo ID that processed this order.  Used for debugging.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong AlgoId  {
      get { return algoId_; }
    }

    public bool HasCancelOnDisconnect  {
      get { return hasCancelOnDisconnect; }
    }
    public bool CancelOnDisconnect  {
      get { return cancelOnDisconnect_; }
    }

    /// <summary>
    /// This is used if a resting order was rejected due to an insufficient
    /// balance triggered by a fill on the other side.  This could happen
    /// when the AE has insufficient overall balance when multiple orders
    /// from different user groups route to the same gateway.
    /// </summary>
    public bool HasOrderPassState  {
      get { return hasOrderPassState; }
    }
    /// <summary>
    /// This is used if a resting order was rejected due to an insufficient
    /// balance triggered by a fill on the other side.  This could happen
    /// when the AE has insufficient overall balance when multiple orders
    /// from different user groups route to the same gateway.
    /// </summary>
    public global::galrotor.order.enums.OrderUpdateReason OrderPassState {
      // Reads a field separate from orderUpdateReason_. The two can hold different values in the
      // same report.
      get { return orderPassState_; }
    }

    /// <summary>
    /// Sequence number from the exchange for this execution report.  Currently, only Eurex
    /// supports this field, but for only for execution reports that adjust order quantity.
    /// Used to maintain proper order quantity ordering during disconnects.
    /// </summary>
    public bool HasRecvExchSeq  {
      get { return hasRecvExchSeq; }
    }
    /// <summary>
    /// Sequence number from the exchange for this execution report.  Currently, only Eurex
    /// supports this field, but for only for execution reports that adjust order quantity.
    /// Used to maintain proper order quantity ordering during disconnects.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong RecvExchSeq  {
      // Per the comment above, this is set only for some exchanges and reports, so absence is
      // normal. It orders quantity updates only within one ExchSeqKey.
      get { return recvExchSeq_; }
    }

    /// <summary>
    /// Created by combining the ExchangeCode and MarketSegmentId.  Must be required for this to make sense.
    /// </summary>
    public bool HasExchSeqKey  {
      get { return hasExchSeqKey; }
    }
    /// <summary>
    /// Created by combining the ExchangeCode and MarketSegmentId.  Must be required for this to make sense.
    /// </summary>
    public string ExchSeqKey  {
      // Per the comment above, this key is meant to be combined with UniqueExecId to identify a
      // fill globally. Using either one alone may collide.
      get { return exchSeqKey_; }
    }

    /// <summary>
    /// Current WorkingOrder for a working order execution or fill.
    /// </summary>
    public bool HasExchOrdStatus  {
      get { return hasExchOrdStatus; }
    }
    /// <summary>
    /// Current WorkingOrder for a working order execution or fill.
    /// </summary>
    public global::galrotor.order.enums.OrdStatus ExchOrdStatus  {
      get { return exchOrdStatus_; }
    }

    /// <summary>
    /// Sets the unique portion of the ExecId, aka the TradeId.
    /// EuronextEmudpFnntConnectionPlugin may process multiple logical fill messages in
    /// one execution report, so only this subfield identifies a unique fill.
    /// As established in PASS 2.14, the exchSeqKey is intended to be combined with
    /// this value to form a globally unique source identifier.
    /// </summary>
    public bool HasUniqueExecId  {
      get { return hasUniqueExecId; }
    }
    /// <summary>
    /// Sets the unique portion of the ExecId, aka the TradeId.
    /// EuronextEmudpFnntConnectionPlugin may process multiple logical fill messages in
    /// one execution report, so only this subfield identifies a unique fill.
    /// As established in PASS 2.14, the exchSeqKey is intended to be combined with
    /// this value to form a globally unique source identifier.
    /// </summary>
    public string UniqueExecId  {
      // One report can carry several logical fills, so this, not the report itself, identifies a
      // unique fill.
      get { return uniqueExecId_; }
    }

    public scg::IList<global::galrotor.autotools.AutotoolOrder> AutotoolOrderInfosList {
      get { return autotoolOrderInfos_; }
    }
    public int AutotoolOrderInfosCount {
      get { return autotoolOrderInfos_.Count; }
    }
    public global::galrotor.autotools.AutotoolOrder GetAutotoolOrderInfos(int index) {
      // The index must be in the range 0 to AutotoolOrderInfosCount - 1. The list is empty, not
      // null, when no entries were sent.
      return autotoolOrderInfos_[index];
    }

    public bool HasLinkedOrderId  {
      get { return hasLinkedOrderId; }
    }
    public global::galrotor.order.Uuid LinkedOrderId  {
      // Returns the default Uuid when no linked order was set, so the result is always safe to
      // dereference but is meaningless without HasLinkedOrderId.
      get { return linkedOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public bool HasTransactionDelayIndicator  {
      get { return hasTransactionDelayIndicator; }
    }
    public bool TransactionDelayIndicator  {
      get { return transactionDelayIndicator_; }
    }

    public bool HasCustDefaultsProfileId  {
      get { return hasCustDefaultsProfileId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CustDefaultsProfileId  {
      get { return custDefaultsProfileId_; }
    }

    public bool HasAccountOverride  {
      get { return hasAccountOverride; }
    }
    public string AccountOverride  {
      get { return accountOverride_; }
    }

    public bool HasLegCumQty  {
      get { return hasLegCumQty; }
    }
    public double LegCumQty  {
      // This is a double, so compare cumulative quantities with a tolerance rather than with ==.
      get { return legCumQty_; }
    }

    public bool HasExtendedStagedOrderStatus  {
      get { return hasExtendedStagedOrderStatus; }
    }
    public global::galrotor.order.enums.ExtendedStagedOrderStatus ExtendedStagedOrderStatus  {
      get { return extendedStagedOrderStatus_; }
    }

    public bool HasPendingChangeQty  {
      get { return hasPendingChangeQty; }
    }
    public double PendingChangeQty  {
      get { return pendingChangeQty_; }
    }

    public bool HasPendingChangePrice  {
      get { return hasPendingChangePrice; }
    }
    public double PendingChangePrice  {
      // Returns 0.0 when unset. Zero is not a valid pending price unless HasPendingChangePrice is
      // true.
      get { return pendingChangePrice_; }
    }

    public bool HasPendingClOrdId  {
      get { return hasPendingClOrdId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong PendingClOrdId  {
      get { return pendingClOrdId_; }
    }

    public bool HasOrderProfileName  {
      get { return hasOrderProfileName; }
    }
    public string OrderProfileName  {
      get { return orderProfileName_; }
    }

    public bool HasBulkedToOrderId  {
      get { return hasBulkedToOrderId; }
    }
    public global::galrotor.order.Uuid BulkedToOrderId  {
      // Returns the default Uuid when unset. Pair this with HasBulkedToOrderId, because a default
      // ID cannot be told apart from a missing one by value alone.
      get { return bulkedToOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public scg::IList<global::galrotor.order.Uuid> BulkedFromOrderIdsList {
      get { return bulkedFromOrderIds_; }
    }
    public int BulkedFromOrderIdsCount {
      get { return bulkedFromOrderIds_.Count; }
    }
    public global::galrotor.order.Uuid GetBulkedFromOrderIds(int index) {
      // The index must be in the range 0 to BulkedFromOrderIdsCount - 1. There is no Has flag for
      // this repeated field.
      return bulkedFromOrderIds_[index];
    }

    public bool HasOcVersion  {
      get { return hasOcVersion; }
    }
    /// <summary>
    /// Used to synchronize OC and DES bulking.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong OcVersion  {
      get { return ocVersion_; }
    }

    /// <summary>
    /// The IP address that submitted the order.
    /// </summary>
    public bool HasClientIp  {
      get { return hasClientIp; }
    }
    /// <summary>
    /// The IP address that submitted the order.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint ClientIp  {
      // The address is carried as a 32-bit unsigned value, so only IPv4 fits. Any conversion to
      // dotted form must use the producer's byte order, which this getter does not reveal.
      get { return clientIp_; }
    }

    public bool HasAlgoServerInterfaceVersion  {
      get { return hasAlgoServerInterfaceVersion; }
    }
    public global::galrotor.order.enums.AlgoVersionDescription AlgoServerInterfaceVersion  {
      get { return algoServerInterfaceVersion_; }
    }

    public bool HasPendingExecutionReason  {
      get { return hasPendingExecutionReason; }
    }
    public global::galrotor.order.enums.PendingExecutionReason PendingExecutionReason  {
      get { return pendingExecutionReason_; }
    }

    /// <summary>
    /// Produced by eurex Release flag.
    /// </summary>
    public bool HasPostTradeSettleInfo  {
      get { return hasPostTradeSettleInfo; }
    }
    /// <summary>
    /// Produced by eurex Release flag.
    /// </summary>
    public bool PostTradeSettleInfo  {
      get { return postTradeSettleInfo_; }
    }

    public bool HasExchTimeInForce  {
      get { return hasExchTimeInForce; }
    }
    public global::galrotor.order.enums.TimeInForce ExchTimeInForce  {
      get { return exchTimeInForce_; }
    }

    /// <summary>
    /// Sometimes the exchange will give execution reports on synthetics that
    /// are still on our books. If a synthetic is still on our books then it
    /// will not be removed from the TradingSystem. In order for other interested
    /// parties to know that this execution report is a synthetic that still exists
    /// we fill in this field with the instrumentId of the synthetic.
    /// </summary>
    public bool HasSyntheticParentInstrumentId  {
      get { return hasSyntheticParentInstrumentId; }
    }
    /// <summary>
    /// Sometimes the exchange will give execution reports on synthetics that
    /// are still on our books. If a synthetic is still on our books then it
    /// will not be removed from the TradingSystem. In order for other interested
    /// parties to know that this execution report is a synthetic that still exists
    /// we fill in this field with the instrumentId of the synthetic.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong SyntheticParentInstrumentId  {
      get { return syntheticParentInstrumentId_; }
    }

    public bool HasVendorDefinedField1  {
      get { return hasVendorDefinedField1; }
    }
    /// <summary>
    /// This is a string field where the vendor is free to put whatever they
    /// want. The main motivation is to allow for busts that are based
    /// on a condition that is specific to a vendor. This is good for instances
    /// when our normalized busts are not sufficient. Since this is dependent on
    /// a specific vendor no one else will be able to bust a trade on this
    /// particular value unless they are a client of that vendor.
    /// </summary>
    public string VendorDefinedField1  {
      get { return vendorDefinedField1_; }
    }

    public bool HasVendorDefinedField2  {
      get { return hasVendorDefinedField2; }
    }
    /// <summary>
    /// This is a string field where the vendor is free to put whatever they
    /// want. The main motivation is to allow for busts that are based
    /// on a condition that is specific to a vendor. This is good for instances
    /// when our normalized busts are not sufficient. Since this is dependent on
    /// a specific vendor no one else will be able to bust a trade on this
    /// particular value unless they are a client of that vendor.
    /// </summary>
    public string VendorDefinedField2  {
      get { return vendorDefinedField2_; }
    }

    public bool HasVendorDefinedField3  {
      get { return hasVendorDefinedField3; }
    }
    /// <summary>
    /// This is a string field where the vendor is free to put whatever they
    /// want. The main motivation is to allow for busts that are based
    /// on a condition that is specific to a vendor. This is good for instances
    /// when our normalized busts are not sufficient. Since this is dependent on
    /// a specific vendor no one else will be able to bust a trade on this
    /// particular value unless they are a client of that vendor.
    /// </summary>
    public string VendorDefinedField3  {
      get { return vendorDefinedField3_; }
    }

    public bool HasVendorDefinedField4  {
      get { return hasVendorDefinedField4; }
    }
    /// <summary>
    /// This is a string field where the vendor is free to put whatever they
    /// want. The main motivation is to allow for busts that are based
    /// on a condition that is specific to a vendor. This is good for instances
    /// when our normalized busts are not sufficient. Since this is dependent on
    /// a specific vendor no one else will be able to bust a trade on this
    /// particular value unless they are a client of that vendor.
    /// </summary>
    public string VendorDefinedField4  {
      get { return vendorDefinedField4_; }
    }

    public bool HasVendorDefinedField5  {
      get { return hasVendorDefinedField5; }
    }
    /// <summary>
    /// This is a string field where the vendor is free to put whatever they
    /// want. The main motivation is to allow for busts that are based
    /// on a condition that is specific to a vendor. This is good for instances
    /// when our normalized busts are not sufficient. Since this is dependent on
    /// a specific vendor no one else will be able to bust a trade on this
    /// particular value unless they are a client of that vendor.
    /// </summary>
    public string VendorDefinedField5  {
      get { return vendorDefinedField5_; }
    }

    /// <summary>
    /// This field is used to convey information between the gateway and Auto
    /// Tools.  Whenever the origination is set to a value of autotool, this flag
    /// is prohibited from use.
    /// </summary>
    public bool HasCustOrderHandlingInst  {
      get { return hasCustOrderHandlingInst; }
    }
    /// <summary>
    /// This field is used to convey information between the gateway and Auto
    /// Tools.  Whenever the origination is set to a value of autotool, this flag
    /// is prohibited from use.
    /// </summary>
    public global::galrotor.order.enums.CustOrderHandlingInst CustOrderHandlingInst  {
      get { return custOrderHandlingInst_; }
    }

    /// <summary>
    /// This field is required for OC recovery.  This number cannot be populated
    /// locally, it must be uniquely generated by the connection plugin.  We have
    /// one now based on CME and BRASS trade-ids (using fakes where necessary).
    /// </summary>
    public bool HasExchangeOrderId  {
      get { return hasExchangeOrderId; }
    }
    /// <summary>
    /// This field is required for OC recovery.  This number cannot be populated
    /// locally, it must be uniquely generated by the connection plugin.  We have
    /// one now based on CME and BRASS trade-ids (using fakes where necessary).
    /// </summary>
    public string ExchangeOrderId  {
      // Per the comment above, this value must come from the connection plugin. An empty string
      // means it was not provided.
      get { return exchangeOrderId_; }
    }

    public bool HasUnsolicitedRecovery  {
      get { return hasUnsolicitedRecovery; }
    }
    public bool UnsolicitedRecovery  {
      get { return unsolicitedRecovery_; }
    }

    public bool HasOrigClOrdId  {
      get { return hasOrigClOrdId; }
    }
    /// <summary>
    /// Still present for FIX and REST
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong OrigClOrdId  {
      // Numeric ClOrdId, distinct from the string FixOrigClOrdId above. The two are separate
      // fields and are not kept in sync by this class.
      get { return origClOrdId_; }
    }

    public bool HasOrganization  {
      get { return hasOrganization; }
    }
    public string Organization  {
      get { return organization_; }
    }

    public bool HasTimeReceivedByExchange  {
      get { return hasTimeReceivedByExchange; }
    }
    /// <summary>
    /// These fields are used for debugging purposes within the matching engines.
    /// The idea is to measure and log the timings when a fill is receieved by order server and when we process it.  Useful in finding 
    /// race conditions or wherever logs are emitted
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong TimeReceivedByExchange  {
      get { return timeReceivedByExchange_; }
    }

    public bool HasInternalStagedOrderUpdate  {
      get { return hasInternalStagedOrderUpdate; }
    }
    public bool InternalStagedOrderUpdate  {
      get { return internalStagedOrderUpdate_; }
    }

    public bool HasPositionTransferQty  {
      get { return hasPositionTransferQty; }
    }
    public double PositionTransferQty  {
      // This is a double, and 0.0 is also the value returned when HasPositionTransferQty is false.
      get { return positionTransferQty_; }
    }

    public bool HasStagedOrderLocked  {
      get { return hasStagedOrderLocked; }
    }
    public bool StagedOrderLocked  {
      get { return stagedOrderLocked_; }
    }

    public scg::IList<global::galrotor.order.AllocationInfo> AllocationInfoList {
      get { return allocationInfo_; }
    }
    public int AllocationInfoCount {
      get { return allocationInfo_.Count; }
    }
    public global::galrotor.order.AllocationInfo GetAllocationInfo(int index) {
      // The index must be in the range 0 to AllocationInfoCount - 1. An empty list means no
      // allocation info was sent.
      return allocationInfo_[index];
    }

    #region Order Stitching Fields

    /// <summary>
    /// The ID of the stitched parent order.  Required if this order is
    /// child of a stitched parent.
    /// </summary>
    public bool HasStitchedToOrderId  {
      get { return hasStitchedToOrderId; }
    }
    /// <summary>
    /// The ID of the stitched parent order.  Required if this order is
    /// child of a stitched parent.
    /// </summary>
    public global::galrotor.order.Uuid StitchedToOrderId  {
      // Returns the default Uuid when no stitched parent was set. Check HasStitchedToOrderId
      // before treating the value as a parent order.
      get { return stitchedToOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    /// <summary>
    /// The IDs of the stitched child orders.  Required if this order is
    /// stitched parent order
    /// </summary>
    public scg::IList<global::galrotor.order.Uuid> StitchedFromOrderIdsList {
      get { return stitchedFromOrderIds_; }
    }
    /// <summary>
    /// The IDs of the stitched child orders.  Required if this order is
    /// stitched parent order
    /// </summary>
    public int StitchedFromOrderIdsCount {
      get { return stitchedFromOrderIds_.Count; }
    }
    /// <summary>
    /// The IDs of the stitched child orders.  Required if this order is
    /// stitched parent order
    /// </summary>
    public global::galrotor.order.Uuid GetStitchedFromOrderIds(int index) {
      // The index must be in the range 0 to StitchedFromOrderIdsCount - 1. An empty list means
      // this report is not for a stitched parent.
      return stitchedFromOrderIds_[index];
    }
    #endregion

    #region Order Splitting Fields
    public scg::IList<global::galrotor.order.Uuid> SplitToOrderIdsList {
      get { return splitToOrderIds_; }
    }
    public int SplitToOrderIdsCount {
      get { return splitToOrderIds_.Count; }
    }
    public global::galrotor.order.Uuid GetSplitToOrderIds(int index) {
      // The index must be in the range 0 to SplitToOrderIdsCount - 1. An empty list means no split
      // children were reported.
      return splitToOrderIds_[index];
    }

    public bool HasSplitFromOrderId  {
      get { return hasSplitFromOrderId; }
    }
    public global::galrotor.order.Uuid SplitFromOrderId  {
      // Returns the default Uuid when no split source was set. HasSplitFromOrderId is the only
      // signal that this order came from a split.
      get { return splitFromOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    #endregion

    /// <summary>
    /// Used for workflow tasks.  This is the qty of the fill that the customer
    /// released for booking.
    /// </summary>
    public bool HasReleasedQty  {
      get { return hasReleasedQty; }
    }
    /// <summary>
    /// Used for workflow tasks.  This is the qty of the fill that the customer
    /// released for booking.
    /// </summary>
    public double ReleasedQty  {
      // Returns 0.0 both when nothing was released and when the field is absent. HasReleasedQty
      // separates the two.
      get { return releasedQty_; }
    }

    /// <summary>
    /// account_overrides even in the event of a clone reject and send sets the entire EchoClientData.  The
    /// clone reject will contain the account originally populated by the order client.
    /// </summary>
    public bool HasEchoClientData  {
      get { return hasEchoClientData; }
    }
    /// <summary>
    /// account_overrides even in the event of a clone reject and send sets the entire EchoClientData.  The
    /// clone reject will contain the account originally populated by the order client.
    /// </summary>
    public global::galrotor.order.EchoClientData EchoClientData {
      // Never null: an unset field yields EchoClientData.DefaultInstance. Use HasEchoClientData to
      // tell whether client data was echoed at all.
      get { return echoClientData_ ?? global::galrotor.order.EchoClientData.DefaultInstance; }
    }

    public bool HasUnconfirmedExchangeStatus  {
      get { return hasUnconfirmedExchangeStatus; }
    }
    public bool UnconfirmedExchangeStatus  {
      get { return unconfirmedExchangeStatus_; }
    }

    public bool HasVolatilityQuotedLegType  {
      get { return hasVolatilityQuotedLegType; }
    }
    public global::galrotor.order.enums.VolatilityQuotedLegType VolatilityQuotedLegType  {
      get { return volatilityQuotedLegType_; }
    }

    public bool HasOriginatingUserId  {
      get { return hasOriginatingUserId; }
    }
    /// <summary>
    /// This gateway-centric user ID is required for implementation of the CME
    /// Clean Value stategy.  Be sure to check PASS for the
    /// equivalent flag.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong OriginatingUserId  {
      get { return originatingUserId_; }
    }

    /// <summary>
    /// This field is intended only for internal order server use, AutoTools will
    /// not yet send it down.
    /// </summary>
    public bool HasLegAvgPx  {
      get { return hasLegAvgPx; }
    }
    /// <summary>
    /// This field is intended only for internal order server use, AutoTools will
    /// not yet send it down.
    /// </summary>
    public double LegAvgPx  {
      // Returns 0.0 when unset. A zero average price is indistinguishable from absence without
      // HasLegAvgPx.
      get { return legAvgPx_; }
    }

    public bool HasReviewStatus  {
      get { return hasReviewStatus; }
    }
    public global::galrotor.order.enums.ReviewStatus ReviewStatus  {
      get { return reviewStatus_; }
    }

    public bool HasReviewUserId  {
      get { return hasReviewUserId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ReviewUserId  {
      get { return reviewUserId_; }
    }

    /// <summary>
    /// Performance attribution bitmask.  This value rides with all orders and child orders coming from this gateway.
    /// </summary>
    public bool HasPerfAttribute  {
      get { return hasPerfAttribute; }
    }
    /// <summary>
    /// Performance attribution bitmask.  This value rides with all orders and child orders coming from this gateway.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong PerfAttribute  {
      // Treat this as a bitmask: test individual bits rather than comparing the whole value.
      get { return perfAttribute_; }
    }

    public bool HasSideTradeId  {
      get { return hasSideTradeId; }
    }
    /// <summary>
    /// FIX 5.0
    /// </summary>
    public string SideTradeId  {
      get { return sideTradeId_; }
    }

    public bool HasSecondaryCrossId  {
      get { return hasSecondaryCrossId; }
    }
    /// <summary>
    /// Internal GME alphanumeric trade ID
    /// </summary>
    public string SecondaryCrossId  {
      get { return secondaryCrossId_; }
    }

    public bool HasTradingStrategy  {
      get { return hasTradingStrategy; }
    }
    public global::galrotor.order.enums.TradingStrategy TradingStrategy  {
      get { return tradingStrategy_; }
    }

    public bool HasReverseSpread  {
      get { return hasReverseSpread; }
    }
    public global::galrotor.order.enums.ReverseSpread ReverseSpread  {
      get { return reverseSpread_; }
    }

    public bool HasInstrumentVersion  {
      get { return hasInstrumentVersion; }
    }
    /// <summary>
    /// Used to set the instrument version when using instrument templates.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong InstrumentVersion  {
      get { return instrumentVersion_; }
    }

    public bool HasEchoDc11  {
      get { return hasEchoDc11; }
    }
    public string EchoDc11  {
      get { return echoDc11_; }
    }

    public bool HasEchoDc12  {
      get { return hasEchoDc12; }
    }
    public string EchoDc12  {
      get { return echoDc12_; }
    }

    public bool HasEchoDc13  {
      get { return hasEchoDc13; }
    }
    public string EchoDc13  {
      get { return echoDc13_; }
    }

    public bool HasEchoDc14  {
      get { return hasEchoDc14; }
    }
    public string EchoDc14  {
      get { return echoDc14_; }
    }

    public bool HasEchoDc15  {
      get { return hasEchoDc15; }
    }
    public string EchoDc15  {
      get { return echoDc15_; }
    }

    public bool HasEchoDc16  {
      get { return hasEchoDc16; }
    }
    public string EchoDc16  {
      get { return echoDc16_; }
    }

    public bool HasEchoDc17  {
      get { return hasEchoDc17; }
    }
    public string EchoDc17  {
      get { return echoDc17_; }
    }

    public bool HasEchoDc18  {
      get { return hasEchoDc18; }
    }
    public string EchoDc18  {
      get { return echoDc18_; }
    }

    public bool HasEchoDc19  {
      get { return hasEchoDc19; }
    }
    public string EchoDc19  {
      get { return echoDc19_; }
    }

    public bool HasEchoDc20  {
      get { return hasEchoDc20; }
    }
    public string EchoDc20  {
      get { return echoDc20_; }
    }

    public bool HasOfuTextTtModifierId  {
      get { return hasOfuTextTtModifierId; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OfuTextTtModifierId  {
      get { return ofuTextTtModifierId_; }
    }

    public bool HasAccountType  {
      get { return hasAccountType; }
    }
    public string AccountType  {
      get { return accountType_; }
    }

    public bool HasOtdRequestOverridesMask  {
      get { return hasOtdRequestOverridesMask; }
    }
    [global::System.CLSCompliant(false)]
    public ulong OtdRequestOverridesMask  {
      // Treat this as a mask: combine or test bits, not compare for equality.
      get { return otdRequestOverridesMask_; }
    }

    /// <summary>
    /// sets free form text in FIX tag 58
    /// </summary>
    public bool HasComplianceText  {
      get { return hasComplianceText; }
    }
    /// <summary>
    /// sets free form text in FIX tag 58
    /// </summary>
    public string ComplianceText  {
      get { return complianceText_; }
    }

    public bool HasTradeAllocatedToAccountFromOrderId  {
      get { return hasTradeAllocatedToAccountFromOrderId; }
    }
    public global::galrotor.order.Uuid TradeAllocatedToAccountFromOrderId  {
      // Returns the default Uuid when unset. The repeated TradeAllocatedToAccountFromOrderIdsList
      // below is stored separately, and this single value is not derived from it.
      get { return tradeAllocatedToAccountFromOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public bool HasRootAlgoOrderId  {
      get { return hasRootAlgoOrderId; }
    }
    /// <summary>
    /// Only used for AutoTools git repository
    /// </summary>
    public global::galrotor.order.Uuid RootAlgoOrderId  {
      // Returns the default Uuid when no root algo order was set. Check HasRootAlgoOrderId first.
      get { return rootAlgoOrderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    public bool HasDequeueToExchange  {
      get { return hasDequeueToExchange; }
    }
    [global::System.CLSCompliant(false)]
    public ulong DequeueToExchange  {
      get { return dequeueToExchange_; }
    }

    public bool HasDequeueFromExchange  {
      get { return hasDequeueFromExchange; }
    }
    [global::System.CLSCompliant(false)]
    public ulong DequeueFromExchange  {
      get { return dequeueFromExchange_; }
    }

    public bool HasAccountAllocationId  {
      get { return hasAccountAllocationId; }
    }
    /// <summary>
    /// The UUID of the account allocation database table containing
    /// additional details.  Only set when there is an additional allocation &
    /// the option is enabled to store that information separately.
    /// </summary>
    public global::galrotor.order.Uuid AccountAllocationId  {
      // Returns the default Uuid when unset. Per the summary, it is set only in some allocation
      // setups, so HasAccountAllocationId is usually false.
      get { return accountAllocationId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }

    /// <summary>
    /// The IDs of the parent orders from which this execution was allocated.
    /// Required if this order is the result of an additional allocation
    /// where the agency & account belong to one of the original allocations.
    /// </summary>
    public scg::IList<global::galrotor.order.Uuid> TradeAllocatedToAccountFromOrderIdsList {
      get { return tradeAllocatedToAccountFromOrderIds_; }
    }
    /// <summary>
    /// The IDs of the parent orders from which this execution was allocated.
    /// Required if this order is the result of an additional allocation
    /// where the agency & account belong to one of the original allocations.
    /// </summary>
    public int TradeAllocatedToAccountFromOrderIdsCount {
      get { return tradeAllocatedToAccountFromOrderIds_.Count; }
    }
    /// <summary>
    /// The IDs of the parent orders from which this execution was allocated.
    /// Required if this order is the result of an additional allocation
    /// where the agency & account belong to one of the original allocations.
    /// </summary>
    public global::galrotor.order.Uuid GetTradeAllocatedToAccountFromOrderIds(int index) {
      // The index must be in the range 0 to TradeAllocatedToAccountFromOrderIdsCount - 1.
      return tradeAllocatedToAccountFromOrderIds_[index];
    }

    public bool HasExchExecType  {
      get { return hasExchExecType; }
    }
    public global::galrotor.order.enums.ExecType ExchExecType  {
      get { return exchExecType_; }
    }

    public bool HasScoreParameters  {
      get { return hasScoreParameters; }
    }
    public global::galrotor.order.ScoreParameters ScoreParameters  {
      // Never null: an unset field yields ScoreParameters.DefaultInstance. Check
      // HasScoreParameters to tell whether parameters were supplied.
      get { return scoreParameters_ ?? global::galrotor.order.ScoreParameters.DefaultInstance; }
    }

    public bool HasOrigUniqueExecId  {
      get { return hasOrigUniqueExecId; }
    }
    public string OrigUniqueExecId  {
      get { return origUniqueExecId_; }
    }

    /// <summary>
    /// Exchange timestamps of the latest amendment, binary in ns.
    /// </summary>
    public bool HasLastAmendmentTime  {
      get { return hasLastAmendmentTime; }
    }
    /// <summary>
    /// Exchange timestamps of the latest amendment, binary in ns.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong LastAmendmentTime  {
      // The value is in nanoseconds. Dividing by 1,000,000 gives milliseconds, for example
      // 1,500,000,000 ns is 1,500 ms.
      get { return lastAmendmentTime_; }
    }

    /// <summary>
    /// Can be used optionally to specify a fill release strategy. If the field is nil,
    /// the release will be with the IMMEDIATE_RELEASE strategy. The release strategy
    /// is only a placeholder and can change upon amendment.
    /// </summary>
    public bool HasFillReleaseStrategy  {
      get { return hasFillReleaseStrategy; }
    }
    /// <summary>
    /// Can be used optionally to specify a fill release strategy. If the field is nil,
    /// the release will be with the IMMEDIATE_RELEASE strategy. The release strategy
    /// is only a placeholder and can change upon amendment.
    /// </summary>
    public global::galrotor.order.enums.FillReleaseStrategy FillReleaseStrategy  {
      // When HasFillReleaseStrategy is false this returns the enum default. The comment above says
      // the release then behaves as IMMEDIATE_RELEASE, but the getter does not apply that rule
      // itself.
      get { return fillReleaseStrategy_; }
    }

    /// <summary>
    /// If ReleaseStrategy is not NULL, boolean field indicating whether this is the last fill before
    /// the order is fully released, and is allowed to be booked on the cp.
    /// </summary>
    public bool HasIsFullyReleased  {
      get { return hasIsFullyReleased; }
    }
    /// <summary>
    /// If ReleaseStrategy is not NULL, boolean field indicating whether this is the last fill before
    /// the order is fully released, and is allowed to be booked on the cp.
    /// </summary>
    public bool IsFullyReleased  {
      // This is meaningful only when HasFillReleaseStrategy is true, per the comment above. A
      // false value with no strategy set says nothing about release state.
      get { return isFullyReleased_; }
    }
    #endregion
  }
  #endregion
}
