/*
 * Merges one ExecutionReport into a builder using the usual protocol-buffer merge rules. Scalar
 * fields that are set in the source overwrite the builder's values. Fields handled by a MergeX
 * call are combined recursively. Repeated lists are appended, and then extension and unknown
 * fields are carried over. The stream overload reads wire data with an empty extension registry.
 * Both overloads return the builder itself, so calls can be chained. State lives in the builder's
 * result object, which PrepareBuilder readies before any list field is written into it directly.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;

namespace galrotor.order {
  #region Messages
  public sealed partial class ExecutionReport : pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder> {
    public sealed partial class Builder : pb::ExtendableBuilder<ExecutionReport, Builder> {
      /// <summary>
      /// Walks the fields of other in a fixed sequence and copies only those that other actually
      /// holds. Scalars are tested with HasX, and repeated lists with a nonzero Count. A field that
      /// other leaves unset keeps whatever this builder already had. Merging is therefore a layered
      /// overlay, not a replacement. The builder's own state is changed in place, and other is only
      /// read. A null other is not caught by the early return and would fail at the first HasX
      /// access.
      /// </summary>
      public override Builder MergeFrom(ExecutionReport other) {
        // Nothing in the default instance is set, so merging it would change nothing. Returning
        // here skips PrepareBuilder and the whole field walk. This is a comparison with == against
        // the single DefaultInstance, so a separately built but empty report still goes through
        // the full walk, with the same net effect.
        if (other == global::galrotor.order.ExecutionReport.DefaultInstance) return this;
        // Must run before the first write into result. The repeated-field branches further down
        // append straight into result's list fields instead of going through a property setter. If
        // result were not ready, those direct Add calls would have no prepared target to write
        // into.
        PrepareBuilder();
        // Example of scalar overwrite. If this builder has SenderSubId "a" and other has "b", the
        // builder ends with "b". If other has no SenderSubId, "a" is left as it is. Each
        // HasX-guarded assignment below follows this same last-writer-wins rule.
        if (other.HasSenderSubId) {
          SenderSubId = other.SenderSubId;
        }
        // OrderId is merged rather than assigned. If the builder's OrderId already has some
        // subfields set, and other's OrderId sets only some of them, the subfields that other
        // leaves unset survive. A plain assignment would discard them.
        if (other.HasOrderId) {
          MergeOrderId(other.OrderId);
        }
        // ParentOrderId follows the same recursive merge as OrderId. This means a partially filled
        // parent id in other refines the existing one rather than replacing it.
        if (other.HasParentOrderId) {
          MergeParentOrderId(other.ParentOrderId);
        }
        if (other.HasApplId) {
          MergeApplId(other.ApplId);
        }
        // String fields such as ClOrdId take other's value as a whole. Nothing is concatenated, so
        // an existing id is fully replaced whenever other has one set.
        if (other.HasClOrdId) {
          ClOrdId = other.ClOrdId;
        }
        if (other.HasAccount) {
          Account = other.Account;
        }
        if (other.HasOrdType) {
          OrdType = other.OrdType;
        }
        // Price, LastPx and the quantity fields that follow are independent assignments. Merging a
        // report that carries only LastPx and CumQty updates those two and leaves Price, OrderQty
        // and LeavesQty as they were. The builder does not recompute any field from the others.
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasLastPx) {
          LastPx = other.LastPx;
        }
        if (other.HasOrderQty) {
          OrderQty = other.OrderQty;
        }
        if (other.HasLeavesQty) {
          LeavesQty = other.LeavesQty;
        }
        if (other.HasCumQty) {
          CumQty = other.CumQty;
        }
        if (other.HasTimeInForce) {
          TimeInForce = other.TimeInForce;
        }
        if (other.HasStopPx) {
          StopPx = other.StopPx;
        }
        if (other.HasMinQty) {
          MinQty = other.MinQty;
        }
        if (other.HasDeprecatedMaxShow) {
          DeprecatedMaxShow = other.DeprecatedMaxShow;
        }
        if (other.HasPositionEffect) {
          PositionEffect = other.PositionEffect;
        }
        if (other.HasExpireDate) {
          ExpireDate = other.ExpireDate;
        }
        if (other.HasManualOrderIndicator) {
          ManualOrderIndicator = other.ManualOrderIndicator;
        }
        if (other.HasCustOrderCapacity) {
          CustOrderCapacity = other.CustOrderCapacity;
        }
        if (other.HasOrderCapacity) {
          OrderCapacity = other.OrderCapacity;
        }
        if (other.HasSide) {
          Side = other.Side;
        }
        if (other.HasMultiLegReportingType) {
          MultiLegReportingType = other.MultiLegReportingType;
        }
        // Text is replaced, not appended to, so the builder keeps only the most recently merged
        // text.
        if (other.HasText) {
          Text = other.Text;
        }
        if (other.HasExecType) {
          ExecType = other.ExecType;
        }
        if (other.HasOrdStatus) {
          OrdStatus = other.OrdStatus;
        }
        if (other.HasOrdRejReason) {
          OrdRejReason = other.OrdRejReason;
        }
        if (other.HasTimeSent) {
          TimeSent = other.TimeSent;
        }
        if (other.HasExecRestatementReason) {
          ExecRestatementReason = other.ExecRestatementReason;
        }
        if (other.HasTransactTime) {
          TransactTime = other.TransactTime;
        }
        if (other.HasSecurityId) {
          SecurityId = other.SecurityId;
        }
        if (other.HasExecId) {
          ExecId = other.ExecId;
        }
        if (other.HasTradeDate) {
          TradeDate = other.TradeDate;
        }
        if (other.HasLastQty) {
          LastQty = other.LastQty;
        }
        if (other.HasSecondaryOrderId) {
          SecondaryOrderId = other.SecondaryOrderId;
        }
        if (other.HasSecondaryClOrdId) {
          SecondaryClOrdId = other.SecondaryClOrdId;
        }
        // Repeated fields have no HasX flag, so emptiness is tested with Count instead. Add
        // appends every element of other's list after the builder's existing elements. Example: a
        // builder holding [t1] merged with other holding [t2, t3] ends with [t1, t2, t3].
        // Duplicates are kept, so merging the same report twice doubles the entries.
        if (other.oBSOLETETrdRegTimestamps_.Count != 0) {
          result.oBSOLETETrdRegTimestamps_.Add(other.oBSOLETETrdRegTimestamps_);
        }
        if (other.HasInstrumentId) {
          InstrumentId = other.InstrumentId;
        }
        if (other.HasSecurityDesc) {
          SecurityDesc = other.SecurityDesc;
        }
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasAccountId) {
          AccountId = other.AccountId;
        }
        if (other.HasConnectionId) {
          ConnectionId = other.ConnectionId;
        }
        if (other.HasOrderSequence) {
          OrderSequence = other.OrderSequence;
        }
        if (other.HasLegFillSequence) {
          LegFillSequence = other.LegFillSequence;
        }
        if (other.HasDeltaQty) {
          DeltaQty = other.DeltaQty;
        }
        if (other.HasParentInstrumentId) {
          ParentInstrumentId = other.ParentInstrumentId;
        }
        if (other.HasExchOrderAssoc) {
          ExchOrderAssoc = other.ExchOrderAssoc;
        }
        // UserParameters is combined recursively. Parameters already present in the builder and
        // not set in other's UserParameters remain after the merge.
        if (other.HasUserParameters) {
          MergeUserParameters(other.UserParameters);
        }
        if (other.HasReceivedFromExchange) {
          ReceivedFromExchange = other.ReceivedFromExchange;
        }
        if (other.HasOrderStimulusReceivedOc) {
          OrderStimulusReceivedOc = other.OrderStimulusReceivedOc;
        }
        if (other.HasOrderStimulusResponseSentOc) {
          OrderStimulusResponseSentOc = other.OrderStimulusResponseSentOc;
        }
        if (other.HasOrderStimulusReceivedAlgo) {
          OrderStimulusReceivedAlgo = other.OrderStimulusReceivedAlgo;
        }
        if (other.HasOrderStimulusResponseSentAlgo) {
          OrderStimulusResponseSentAlgo = other.OrderStimulusResponseSentAlgo;
        }
        if (other.HasSource) {
          Source = other.Source;
        }
        if (other.HasCorrelationClOrdId) {
          CorrelationClOrdId = other.CorrelationClOrdId;
        }
        if (other.HasCurrUserId) {
          CurrUserId = other.CurrUserId;
        }
        if (other.HasManualFill) {
          ManualFill = other.ManualFill;
        }
        if (other.HasAlgoInstrumentId) {
          AlgoInstrumentId = other.AlgoInstrumentId;
        }
        if (other.HasRejectSource) {
          RejectSource = other.RejectSource;
        }
        if (other.HasExtendedRejectReason) {
          // ExtendedRejectReason is merged, so a second report can add detail to a reject reason
          // without erasing the parts the first one supplied.
          MergeExtendedRejectReason(other.ExtendedRejectReason);
        }
        if (other.HasOrderReceivedOc) {
          OrderReceivedOc = other.OrderReceivedOc;
        }
        if (other.HasTimeSentExchange) {
          TimeSentExchange = other.TimeSentExchange;
        }
        if (other.HasDisplayQty) {
          DisplayQty = other.DisplayQty;
        }
        if (other.HasRefreshQty) {
          RefreshQty = other.RefreshQty;
        }
        if (other.HasSynthStatus) {
          SynthStatus = other.SynthStatus;
        }
        if (other.HasSimPartyId) {
          SimPartyId = other.SimPartyId;
        }
        if (other.HasMarketId) {
          MarketId = other.MarketId;
        }
        // parties_ is appended with the same Count check. Merging two reports that each list the
        // same party leaves that party in the list twice.
        if (other.parties_.Count != 0) {
          result.parties_.Add(other.parties_);
        }
        if (other.HasOrderState) {
          OrderState = other.OrderState;
        }
        if (other.HasSyntheticType) {
          SyntheticType = other.SyntheticType;
        }
        if (other.HasExecRefId) {
          ExecRefId = other.ExecRefId;
        }
        if (other.HasSecondaryExecId) {
          SecondaryExecId = other.SecondaryExecId;
        }
        if (other.HasExchOrderQty) {
          ExchOrderQty = other.ExchOrderQty;
        }
        if (other.HasExchLeavesQty) {
          ExchLeavesQty = other.ExchLeavesQty;
        }
        if (other.HasExchCumQty) {
          ExchCumQty = other.ExchCumQty;
        }
        if (other.HasSelfMatchPreventionId) {
          SelfMatchPreventionId = other.SelfMatchPreventionId;
        }
        // fillsGrp_ grows with every merge that carries fills. A builder fed a series of reports
        // accumulates their fills in the order the reports were merged.
        if (other.fillsGrp_.Count != 0) {
          result.fillsGrp_.Add(other.fillsGrp_);
        }
        if (other.HasAlgoType) {
          AlgoType = other.AlgoType;
        }
        if (other.HasExecInst) {
          ExecInst = other.ExecInst;
        }
        if (other.HasContingencyType) {
          ContingencyType = other.ContingencyType;
        }
        if (other.HasCrossId) {
          // CrossId is merged, while CrossType on the next test is simply overwritten. The two are
          // handled independently, so a report can change one without the other.
          MergeCrossId(other.CrossId);
        }
        if (other.HasCrossType) {
          CrossType = other.CrossType;
        }
        if (other.HasRevisionNo) {
          RevisionNo = other.RevisionNo;
        }
        if (other.HasPrimaryMarketId) {
          PrimaryMarketId = other.PrimaryMarketId;
        }
        if (other.HasTradeReportId) {
          MergeTradeReportId(other.TradeReportId);
        }
        if (other.HasOtcIndicator) {
          OtcIndicator = other.OtcIndicator;
        }
        if (other.HasApplMsgId) {
          ApplMsgId = other.ApplMsgId;
        }
        if (other.HasSecondaryReportId) {
          SecondaryReportId = other.SecondaryReportId;
        }
        if (other.HasOrderProperties) {
          OrderProperties = other.OrderProperties;
        }
        if (other.HasTradeType) {
          TradeType = other.TradeType;
        }
        if (other.HasComplianceId) {
          ComplianceId = other.ComplianceId;
        }
        if (other.HasPersistent) {
          Persistent = other.Persistent;
        }
        if (other.HasCreationDate) {
          CreationDate = other.CreationDate;
        }
        if (other.HasCrossingOrderPreventionActionType) {
          CrossingOrderPreventionActionType = other.CrossingOrderPreventionActionType;
        }
        if (other.HasClientTimeSent) {
          ClientTimeSent = other.ClientTimeSent;
        }
        if (other.HasLastParPx) {
          LastParPx = other.LastParPx;
        }
        if (other.HasAvgPx) {
          AvgPx = other.AvgPx;
        }
        if (other.HasExchSequence) {
          ExchSequence = other.ExchSequence;
        }
        if (other.HasTrdMatchId) {
          TrdMatchId = other.TrdMatchId;
        }
        if (other.HasReleaseWorkingQtyToReserved) {
          ReleaseWorkingQtyToReserved = other.ReleaseWorkingQtyToReserved;
        }
        if (other.HasSuppressQtyChange) {
          SuppressQtyChange = other.SuppressQtyChange;
        }
        if (other.HasBrokerId) {
          BrokerId = other.BrokerId;
        }
        if (other.HasInternalOcData) {
          InternalOcData = other.InternalOcData;
        }
        if (other.HasOmaParentOrderId) {
          MergeOmaParentOrderId(other.OmaParentOrderId);
        }
        if (other.HasAggressorIndicator) {
          AggressorIndicator = other.AggressorIndicator;
        }
        if (other.HasWorkingQty) {
          WorkingQty = other.WorkingQty;
        }
        if (other.HasClaimingUserId) {
          ClaimingUserId = other.ClaimingUserId;
        }
        if (other.HasStagedOrderIndicator) {
          StagedOrderIndicator = other.StagedOrderIndicator;
        }
        if (other.HasMdrcRecvTime) {
          MdrcRecvTime = other.MdrcRecvTime;
        }
        if (other.HasExchOrdType) {
          ExchOrdType = other.ExchOrdType;
        }
        // instrumentLegs_ entries from other are added after the existing legs, with no matching
        // by leg identity.
        if (other.instrumentLegs_.Count != 0) {
          result.instrumentLegs_.Add(other.instrumentLegs_);
        }
        if (other.HasStagedOrderId) {
          MergeStagedOrderId(other.StagedOrderId);
        }
        if (other.HasStagedOrderMsg) {
          StagedOrderMsg = other.StagedOrderMsg;
        }
        if (other.HasStagedRoutingLevel) {
          StagedRoutingLevel = other.StagedRoutingLevel;
        }
        if (other.HasHandlInst) {
          HandlInst = other.HandlInst;
        }
        if (other.HasStagedOrderStatus) {
          StagedOrderStatus = other.StagedOrderStatus;
        }
        if (other.HasSenderLocationId) {
          SenderLocationId = other.SenderLocationId;
        }
        if (other.HasBehavior) {
          Behavior = other.Behavior;
        }
        if (other.HasFillUpdateRequestId) {
          MergeFillUpdateRequestId(other.FillUpdateRequestId);
        }
        if (other.HasQueuedOrder) {
          QueuedOrder = other.QueuedOrder;
        }
        if (other.HasPassToGroupId) {
          PassToGroupId = other.PassToGroupId;
        }
        if (other.HasPreviousPassToGroupId) {
          PreviousPassToGroupId = other.PreviousPassToGroupId;
        }
        if (other.HasOrderUpdateReason) {
          OrderUpdateReason = other.OrderUpdateReason;
        }
        if (other.HasFilterId) {
          FilterId = other.FilterId;
        }
        if (other.HasCalculateEpiq) {
          CalculateEpiq = other.CalculateEpiq;
        }
        if (other.HasSelfMatchPreventionInstruction) {
          SelfMatchPreventionInstruction = other.SelfMatchPreventionInstruction;
        }
        if (other.HasOriginalGroupId) {
          OriginalGroupId = other.OriginalGroupId;
        }
        if (other.HasExternallyCreated) {
          ExternallyCreated = other.ExternallyCreated;
        }
        if (other.HasSecurityIdSource) {
          SecurityIdSource = other.SecurityIdSource;
        }
        if (other.HasTextTt) {
          TextTt = other.TextTt;
        }
        if (other.HasExchCxlQty) {
          ExchCxlQty = other.ExchCxlQty;
        }
        if (other.HasLinkedInstrumentId) {
          LinkedInstrumentId = other.LinkedInstrumentId;
        }
        if (other.HasTradingProtectionLimit) {
          TradingProtectionLimit = other.TradingProtectionLimit;
        }
        if (other.HasCurrUserGroupId) {
          CurrUserGroupId = other.CurrUserGroupId;
        }
        if (other.HasTradingSessionSubId) {
          TradingSessionSubId = other.TradingSessionSubId;
        }
        if (other.HasMock) {
          Mock = other.Mock;
        }
        if (other.HasConfirmed) {
          Confirmed = other.Confirmed;
        }
        if (other.HasRetryInstructions) {
          MergeRetryInstructions(other.RetryInstructions);
        }
        if (other.HasTradeRevisionNo) {
          TradeRevisionNo = other.TradeRevisionNo;
        }
        if (other.HasAllocId) {
          AllocId = other.AllocId;
        }
        if (other.HasDeltaEr) {
          DeltaEr = other.DeltaEr;
        }
        if (other.HasFixClOrdId) {
          FixClOrdId = other.FixClOrdId;
        }
        if (other.HasFixOrigClOrdId) {
          FixOrigClOrdId = other.FixOrigClOrdId;
        }
        if (other.HasMarketSubtype) {
          MarketSubtype = other.MarketSubtype;
        }
        if (other.HasExchReceivedFromOc) {
          ExchReceivedFromOc = other.ExchReceivedFromOc;
        }
        if (other.HasRelatedExecId) {
          RelatedExecId = other.RelatedExecId;
        }
        if (other.HasCancelReplacePrevOrderId) {
          MergeCancelReplacePrevOrderId(other.CancelReplacePrevOrderId);
        }
        if (other.HasAckFollowingTimeout) {
          AckFollowingTimeout = other.AckFollowingTimeout;
        }
        if (other.HasOrderOrigination) {
          OrderOrigination = other.OrderOrigination;
        }
        if (other.HasTrdRegPublicationReason) {
          TrdRegPublicationReason = other.TrdRegPublicationReason;
        }
        if (other.HasLastLiquidityIndicator) {
          LastLiquidityIndicator = other.LastLiquidityIndicator;
        }
        // orderAttributes_ is appended as a list. An attribute present in both the builder and
        // other appears twice after the merge.
        if (other.orderAttributes_.Count != 0) {
          result.orderAttributes_.Add(other.orderAttributes_);
        }
        if (other.HasTradingVenueTradeIdCode) {
          TradingVenueTradeIdCode = other.TradingVenueTradeIdCode;
        }
        if (other.HasGiveup) {
          Giveup = other.Giveup;
        }
        if (other.HasOrderRestriction) {
          OrderRestriction = other.OrderRestriction;
        }
        if (other.HasOriginalTimeSent) {
          OriginalTimeSent = other.OriginalTimeSent;
        }
        if (other.HasFixadapterCompId) {
          FixadapterCompId = other.FixadapterCompId;
        }
        if (other.HasPrevExchOrderAssoc) {
          PrevExchOrderAssoc = other.PrevExchOrderAssoc;
        }
        if (other.HasNonMatching) {
          NonMatching = other.NonMatching;
        }
        if (other.HasTextA) {
          TextA = other.TextA;
        }
        if (other.HasTextB) {
          TextB = other.TextB;
        }
        if (other.HasTextC) {
          TextC = other.TextC;
        }
        if (other.HasEchoDc1) {
          EchoDc1 = other.EchoDc1;
        }
        if (other.HasEchoDc2) {
          EchoDc2 = other.EchoDc2;
        }
        if (other.HasEchoDc3) {
          EchoDc3 = other.EchoDc3;
        }
        if (other.HasEchoDc4) {
          EchoDc4 = other.EchoDc4;
        }
        if (other.HasEchoDc5) {
          EchoDc5 = other.EchoDc5;
        }
        if (other.HasEchoDc6) {
          EchoDc6 = other.EchoDc6;
        }
        if (other.HasEchoDc7) {
          EchoDc7 = other.EchoDc7;
        }
        if (other.HasEchoDc8) {
          EchoDc8 = other.EchoDc8;
        }
        if (other.HasEchoDc9) {
          EchoDc9 = other.EchoDc9;
        }
        if (other.HasEchoDc10) {
          EchoDc10 = other.EchoDc10;
        }
        if (other.HasAlgoId) {
          AlgoId = other.AlgoId;
        }
        if (other.HasCancelOnDisconnect) {
          CancelOnDisconnect = other.CancelOnDisconnect;
        }
        if (other.HasOrderPassState) {
          OrderPassState = other.OrderPassState;
        }
        if (other.HasRecvExchSeq) {
          RecvExchSeq = other.RecvExchSeq;
        }
        if (other.HasExchSeqKey) {
          ExchSeqKey = other.ExchSeqKey;
        }
        if (other.HasExchOrdStatus) {
          ExchOrdStatus = other.ExchOrdStatus;
        }
        if (other.HasUniqueExecId) {
          UniqueExecId = other.UniqueExecId;
        }
        // autotoolOrderInfos_ is appended like the other lists. An empty list in other leaves the
        // builder's list untouched.
        if (other.autotoolOrderInfos_.Count != 0) {
          result.autotoolOrderInfos_.Add(other.autotoolOrderInfos_);
        }
        if (other.HasLinkedOrderId) {
          MergeLinkedOrderId(other.LinkedOrderId);
        }
        if (other.HasTransactionDelayIndicator) {
          TransactionDelayIndicator = other.TransactionDelayIndicator;
        }
        if (other.HasCustDefaultsProfileId) {
          CustDefaultsProfileId = other.CustDefaultsProfileId;
        }
        if (other.HasAccountOverride) {
          AccountOverride = other.AccountOverride;
        }
        if (other.HasLegCumQty) {
          LegCumQty = other.LegCumQty;
        }
        if (other.HasExtendedStagedOrderStatus) {
          ExtendedStagedOrderStatus = other.ExtendedStagedOrderStatus;
        }
        if (other.HasPendingChangeQty) {
          PendingChangeQty = other.PendingChangeQty;
        }
        if (other.HasPendingChangePrice) {
          PendingChangePrice = other.PendingChangePrice;
        }
        if (other.HasPendingClOrdId) {
          PendingClOrdId = other.PendingClOrdId;
        }
        if (other.HasOrderProfileName) {
          OrderProfileName = other.OrderProfileName;
        }
        // BulkedToOrderId is a single value merged in place, while bulkedFromOrderIds_ on the next
        // test is a list that is appended. Neither step reads the other, so the merge does not
        // check that they agree.
        if (other.HasBulkedToOrderId) {
          MergeBulkedToOrderId(other.BulkedToOrderId);
        }
        if (other.bulkedFromOrderIds_.Count != 0) {
          result.bulkedFromOrderIds_.Add(other.bulkedFromOrderIds_);
        }
        if (other.HasOcVersion) {
          OcVersion = other.OcVersion;
        }
        if (other.HasClientIp) {
          ClientIp = other.ClientIp;
        }
        if (other.HasAlgoServerInterfaceVersion) {
          AlgoServerInterfaceVersion = other.AlgoServerInterfaceVersion;
        }
        if (other.HasPendingExecutionReason) {
          PendingExecutionReason = other.PendingExecutionReason;
        }
        if (other.HasPostTradeSettleInfo) {
          PostTradeSettleInfo = other.PostTradeSettleInfo;
        }
        if (other.HasExchTimeInForce) {
          ExchTimeInForce = other.ExchTimeInForce;
        }
        if (other.HasSyntheticParentInstrumentId) {
          SyntheticParentInstrumentId = other.SyntheticParentInstrumentId;
        }
        if (other.HasVendorDefinedField1) {
          VendorDefinedField1 = other.VendorDefinedField1;
        }
        if (other.HasVendorDefinedField2) {
          VendorDefinedField2 = other.VendorDefinedField2;
        }
        if (other.HasVendorDefinedField3) {
          VendorDefinedField3 = other.VendorDefinedField3;
        }
        if (other.HasVendorDefinedField4) {
          VendorDefinedField4 = other.VendorDefinedField4;
        }
        if (other.HasVendorDefinedField5) {
          VendorDefinedField5 = other.VendorDefinedField5;
        }
        if (other.HasCustOrderHandlingInst) {
          CustOrderHandlingInst = other.CustOrderHandlingInst;
        }
        if (other.HasExchangeOrderId) {
          ExchangeOrderId = other.ExchangeOrderId;
        }
        if (other.HasUnsolicitedRecovery) {
          UnsolicitedRecovery = other.UnsolicitedRecovery;
        }
        if (other.HasOrigClOrdId) {
          OrigClOrdId = other.OrigClOrdId;
        }
        if (other.HasOrganization) {
          Organization = other.Organization;
        }
        if (other.HasTimeReceivedByExchange) {
          TimeReceivedByExchange = other.TimeReceivedByExchange;
        }
        if (other.HasInternalStagedOrderUpdate) {
          InternalStagedOrderUpdate = other.InternalStagedOrderUpdate;
        }
        if (other.HasPositionTransferQty) {
          PositionTransferQty = other.PositionTransferQty;
        }
        if (other.HasStagedOrderLocked) {
          StagedOrderLocked = other.StagedOrderLocked;
        }
        // allocationInfo_ from other is added after the builder's existing entries.
        if (other.allocationInfo_.Count != 0) {
          result.allocationInfo_.Add(other.allocationInfo_);
        }
        // The stitched and split relations come in both forms. StitchedToOrderId and
        // SplitFromOrderId are single ids merged recursively. stitchedFromOrderIds_ and
        // splitToOrderIds_ are lists appended element by element. Each is tested and merged on its
        // own.
        if (other.HasStitchedToOrderId) {
          MergeStitchedToOrderId(other.StitchedToOrderId);
        }
        if (other.stitchedFromOrderIds_.Count != 0) {
          result.stitchedFromOrderIds_.Add(other.stitchedFromOrderIds_);
        }
        if (other.splitToOrderIds_.Count != 0) {
          result.splitToOrderIds_.Add(other.splitToOrderIds_);
        }
        if (other.HasSplitFromOrderId) {
          MergeSplitFromOrderId(other.SplitFromOrderId);
        }
        if (other.HasReleasedQty) {
          ReleasedQty = other.ReleasedQty;
        }
        if (other.HasEchoClientData) {
          MergeEchoClientData(other.EchoClientData);
        }
        if (other.HasUnconfirmedExchangeStatus) {
          UnconfirmedExchangeStatus = other.UnconfirmedExchangeStatus;
        }
        if (other.HasVolatilityQuotedLegType) {
          VolatilityQuotedLegType = other.VolatilityQuotedLegType;
        }
        if (other.HasOriginatingUserId) {
          OriginatingUserId = other.OriginatingUserId;
        }
        if (other.HasLegAvgPx) {
          LegAvgPx = other.LegAvgPx;
        }
        if (other.HasReviewStatus) {
          ReviewStatus = other.ReviewStatus;
        }
        if (other.HasReviewUserId) {
          ReviewUserId = other.ReviewUserId;
        }
        if (other.HasPerfAttribute) {
          PerfAttribute = other.PerfAttribute;
        }
        if (other.HasSideTradeId) {
          SideTradeId = other.SideTradeId;
        }
        if (other.HasSecondaryCrossId) {
          SecondaryCrossId = other.SecondaryCrossId;
        }
        if (other.HasTradingStrategy) {
          TradingStrategy = other.TradingStrategy;
        }
        if (other.HasReverseSpread) {
          ReverseSpread = other.ReverseSpread;
        }
        if (other.HasInstrumentVersion) {
          InstrumentVersion = other.InstrumentVersion;
        }
        if (other.HasEchoDc11) {
          EchoDc11 = other.EchoDc11;
        }
        if (other.HasEchoDc12) {
          EchoDc12 = other.EchoDc12;
        }
        if (other.HasEchoDc13) {
          EchoDc13 = other.EchoDc13;
        }
        if (other.HasEchoDc14) {
          EchoDc14 = other.EchoDc14;
        }
        if (other.HasEchoDc15) {
          EchoDc15 = other.EchoDc15;
        }
        if (other.HasEchoDc16) {
          EchoDc16 = other.EchoDc16;
        }
        if (other.HasEchoDc17) {
          EchoDc17 = other.EchoDc17;
        }
        if (other.HasEchoDc18) {
          EchoDc18 = other.EchoDc18;
        }
        if (other.HasEchoDc19) {
          EchoDc19 = other.EchoDc19;
        }
        if (other.HasEchoDc20) {
          EchoDc20 = other.EchoDc20;
        }
        if (other.HasOfuTextTtModifierId) {
          OfuTextTtModifierId = other.OfuTextTtModifierId;
        }
        if (other.HasAccountType) {
          AccountType = other.AccountType;
        }
        if (other.HasOtdRequestOverridesMask) {
          OtdRequestOverridesMask = other.OtdRequestOverridesMask;
        }
        if (other.HasComplianceText) {
          ComplianceText = other.ComplianceText;
        }
        // The single TradeAllocatedToAccountFromOrderId is merged here, while the plural
        // tradeAllocatedToAccountFromOrderIds_ list is appended further down. A report can carry
        // either one, both or neither.
        if (other.HasTradeAllocatedToAccountFromOrderId) {
          MergeTradeAllocatedToAccountFromOrderId(other.TradeAllocatedToAccountFromOrderId);
        }
        if (other.HasRootAlgoOrderId) {
          MergeRootAlgoOrderId(other.RootAlgoOrderId);
        }
        if (other.HasDequeueToExchange) {
          DequeueToExchange = other.DequeueToExchange;
        }
        if (other.HasDequeueFromExchange) {
          DequeueFromExchange = other.DequeueFromExchange;
        }
        if (other.HasAccountAllocationId) {
          MergeAccountAllocationId(other.AccountAllocationId);
        }
        // Appended with the same Count guard as every other repeated field, so nothing is added
        // when other's list is empty.
        if (other.tradeAllocatedToAccountFromOrderIds_.Count != 0) {
          result.tradeAllocatedToAccountFromOrderIds_.Add(other.tradeAllocatedToAccountFromOrderIds_);
        }
        if (other.HasExchExecType) {
          ExchExecType = other.ExchExecType;
        }
        if (other.HasScoreParameters) {
          MergeScoreParameters(other.ScoreParameters);
        }
        if (other.HasOrigUniqueExecId) {
          OrigUniqueExecId = other.OrigUniqueExecId;
        }
        if (other.HasLastAmendmentTime) {
          LastAmendmentTime = other.LastAmendmentTime;
        }
        if (other.HasFillReleaseStrategy) {
          FillReleaseStrategy = other.FillReleaseStrategy;
        }
        if (other.HasIsFullyReleased) {
          IsFullyReleased = other.IsFullyReleased;
        }
        if (other.HasTotalNumSecurities) {
          TotalNumSecurities = other.TotalNumSecurities;
        }
        if (other.HasTtSmpId) {
          TtSmpId = other.TtSmpId;
        }
        if (other.HasNvdr) {
          Nvdr = other.Nvdr;
        }
        if (other.HasTtf) {
          Ttf = other.Ttf;
        }
        if (other.HasUserType) {
          UserType = other.UserType;
        }
        if (other.HasTtSmpInstruction) {
          TtSmpInstruction = other.TtSmpInstruction;
        }
        if (other.HasIntentToCross) {
          IntentToCross = other.IntentToCross;
        }
        // TrayportParameters is the last field combined recursively. After this, only plain scalar
        // assignments remain before the extensions.
        if (other.HasTrayportParameters) {
          MergeTrayportParameters(other.TrayportParameters);
        }
        if (other.HasExchStopPx) {
          ExchStopPx = other.ExchStopPx;
        }
        if (other.HasUsesSynthServers) {
          UsesSynthServers = other.UsesSynthServers;
        }
        // Known fields are all handled by this point. Extension values set on other are then
        // merged into the builder through the ExtendableBuilder base, which is why this type
        // derives from ExtendableBuilder rather than a plain builder.
        this.MergeExtensionFields(other);
        // Carries over fields that other read from the wire but this type does not declare.
        // Without this step, a merge would silently drop them, and re-serializing the builder
        // would lose data that passed through unchanged.
        this.MergeUnknownFields(other.UnknownFields);
        // Returning the builder lets callers chain calls, for example MergeFrom(a).MergeFrom(b).
        // In that chain b's set scalars win over a's, and b's list entries follow a's.
        return this;
      }

      /// <summary>
      /// Reads a serialized report from input and merges it into this builder, following the same
      /// set-field-wins and list-append rules as the message overload.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Passing ExtensionRegistry.Empty means no extension is recognized while parsing.
        // Extension data on the wire is therefore kept as unknown fields rather than as typed
        // extension values.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
    }

    #endregion
  }
}
#endregion Designer generated code
