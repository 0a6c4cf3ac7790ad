/*
 * Works out how many bytes an ExecutionReport takes in the protocol buffer wire format, and keeps
 * that number. CalcSerializedSize adds up, field by field, what CodedOutputStream charges for each
 * set scalar, string, bytes or nested message field and for every element of each repeated field.
 * It then adds the sizes of extensions and unknown fields. The total is stored in
 * memoizedSerializedSize, the state this part shares with the rest of the class, so later calls
 * return it without walking the fields again. Nothing here clears that cache, so the number stays
 * right only while the fields do not change after the first call.
 */
using Google.ProtocolBuffers;

namespace galrotor.order
{
    public sealed partial class ExecutionReport : ExtendableMessage<ExecutionReport, ExecutionReport.Builder>
    {
        /// <summary>
        /// Returns the encoded length in bytes. It allocates nothing and writes nothing; it only
        /// asks CodedOutputStream's static Compute*Size helpers what each present field would cost.
        /// Each helper counts the field key (field number shifted left three bits, ORed with the
        /// wire type, written as a varint) plus the encoded value. A field numbered 1 to 15
        /// therefore spends one byte on its key, and a field numbered 16 to 2047 spends two.
        /// </summary>
        private int CalcSerializedSize()
        {
            // memoizedSerializedSize is -1 until the first full computation. Any other value is a
            // size already worked out for this instance and is returned at once. A report with
            // nothing set sums to 0, which differs from the -1 sentinel, so even an empty report
            // is cached instead of being summed again.
            var num = this.memoizedSerializedSize;
            // This early exit keeps repeated size queries cheap on a message with hundreds of
            // optional fields. The cost is that the old value would come back if fields were
            // changed after this point, because this method never resets the cache.
            if (num != -1) return num;

            // num doubles as the running total, so it must drop from the cached -1 to 0 before
            // anything is added. Without this line every computed size would be one byte short.
            num = 0;
            // An optional field costs nothing unless its has-flag is set. A field whose flag is
            // set still counts even if it holds an empty or default value. A string costs its key,
            // a varint length prefix and its UTF-8 bytes, so "ABC" in field 1 costs 1 + 1 + 3 = 5
            // bytes. A string of 128 or more UTF-8 bytes needs a two-byte length prefix.
            if (this.hasSenderSubId) num += CodedOutputStream.ComputeStringSize(1, this.SenderSubId);
            // A nested message is length-delimited: it costs its own serialized size, a varint
            // holding that size, and the key. A nested OrderId of 18 bytes in field 2 therefore
            // adds 1 + 1 + 18 = 20. The helper asks the nested message for its size, so the work
            // of sizing its contents happens inside this call.
            if (this.hasOrderId) num += CodedOutputStream.ComputeMessageSize(2, this.OrderId);
            if (this.hasParentOrderId) num += CodedOutputStream.ComputeMessageSize(3, this.ParentOrderId);
            if (this.hasApplId) num += CodedOutputStream.ComputeMessageSize(4, this.ApplId);
            // Unsigned 64-bit values are varints with 7 payload bits per byte. They take 1 byte
            // for values under 128 and up to 10 bytes for the largest. A ClOrdId of 300 in field 5
            // costs 1 key byte plus 2 value bytes, which is 3.
            if (this.hasClOrdId) num += CodedOutputStream.ComputeUInt64Size(5, this.ClOrdId);
            if (this.hasAccount) num += CodedOutputStream.ComputeStringSize(6, this.Account);
            // Enums are cast to int because the helper sizes the numeric value as a signed 32-bit
            // varint. Value 2 in field 7 costs 1 + 1 = 2 bytes. A negative enum value is
            // sign-extended and costs ten value bytes plus the key.
            if (this.hasOrdType) num += CodedOutputStream.ComputeEnumSize(7, (int) this.OrdType);
            // Doubles are fixed width, so Price in field 8 always costs 1 + 8 = 9 bytes. That
            // holds for any value, including zero, NaN and infinity.
            if (this.hasPrice) num += CodedOutputStream.ComputeDoubleSize(8, this.Price);
            if (this.hasLastPx) num += CodedOutputStream.ComputeDoubleSize(9, this.LastPx);
            // From here on, field numbers come from the class's FieldNumber constants instead of
            // literals. Each constant's value decides the key length: one byte up to 15, two up to
            // 2047, three up to 262143. Changing a constant therefore changes this total without
            // any edit to this line.
            if (this.hasOrderQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.OrderQtyFieldNumber, this.OrderQty);
            if (this.hasLeavesQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.LeavesQtyFieldNumber, this.LeavesQty);
            if (this.hasCumQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.CumQtyFieldNumber, this.CumQty);
            // The same enum rule applies here. The stored enum is sized by its numeric value, so a
            // member numbered 128 or higher takes two value bytes instead of one.
            if (this.hasTimeInForce) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.TimeInForceFieldNumber, (int) this.TimeInForce);
            if (this.hasStopPx) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.StopPxFieldNumber, this.StopPx);
            if (this.hasMinQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.MinQtyFieldNumber, this.MinQty);
            if (this.hasDeprecatedMaxShow) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.DeprecatedMaxShowFieldNumber, this.DeprecatedMaxShow);
            if (this.hasPositionEffect) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.PositionEffectFieldNumber, (int) this.PositionEffect);
            // ExpireDate is sized as fixed64, so it always costs eight value bytes plus the key,
            // however small the stored number is. Varint fields such as ClOrdId are different:
            // their small values shrink.
            if (this.hasExpireDate) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.ExpireDateFieldNumber, this.ExpireDate);
            // A bool always takes one value byte. A set flag costs its key plus 1, whether it
            // holds true or false.
            if (this.hasManualOrderIndicator) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.ManualOrderIndicatorFieldNumber, this.ManualOrderIndicator);
            if (this.hasCustOrderCapacity) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.CustOrderCapacityFieldNumber, (int) this.CustOrderCapacity);
            if (this.hasOrderCapacity) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.OrderCapacityFieldNumber, (int) this.OrderCapacity);
            if (this.hasSide) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.SideFieldNumber, (int) this.Side);
            if (this.hasMultiLegReportingType) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.MultiLegReportingTypeFieldNumber, (int) this.MultiLegReportingType);
            // The cost depends on UTF-8 byte length, not character count. A two-character string
            // made of characters outside ASCII can take four or six payload bytes, and the length
            // prefix grows with it once the byte count reaches 128.
            if (this.hasText) num += CodedOutputStream.ComputeStringSize(ExecutionReport.TextFieldNumber, this.Text);
            if (this.hasExecType) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.ExecTypeFieldNumber, (int) this.ExecType);
            if (this.hasOrdStatus) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.OrdStatusFieldNumber, (int) this.OrdStatus);
            if (this.hasOrdRejReason) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.OrdRejReasonFieldNumber, (int) this.OrdRejReason);
            if (this.hasTimeSent) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.TimeSentFieldNumber, this.TimeSent);
            if (this.hasExecRestatementReason) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.ExecRestatementReasonFieldNumber, (int) this.ExecRestatementReason);
            if (this.hasTransactTime) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.TransactTimeFieldNumber, this.TransactTime);
            // Identifier strings like SecurityId follow the string rule. Only the flag matters for
            // inclusion, so a flagged empty string still costs its key plus a one-byte zero
            // length.
            if (this.hasSecurityId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.SecurityIdFieldNumber, this.SecurityId);
            if (this.hasExecId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.ExecIdFieldNumber, this.ExecId);
            if (this.hasTradeDate) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.TradeDateFieldNumber, this.TradeDate);
            if (this.hasLastQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.LastQtyFieldNumber, this.LastQty);
            if (this.hasSecondaryOrderId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.SecondaryOrderIdFieldNumber, this.SecondaryOrderId);
            if (this.hasSecondaryClOrdId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.SecondaryClOrdIdFieldNumber, this.SecondaryClOrdId);
            // Repeated fields have no has-flag. Every element is sized on its own by the nested
            // message rule, and an empty list adds nothing. For example, three elements of 10
            // bytes each under a two-byte key add 3 × (2 + 1 + 10) = 39 bytes.
            var obj = this.OBSOLETETrdRegTimestampsList.GetEnumerator();
            while (obj.MoveNext())
            {
                var trdRegTimestamps = obj.Current;
                // The key is counted again for every element instead of once for the whole list,
                // as in the unpacked encoding of repeated message fields. This is why a long list
                // pays its key cost once per element.
                num += CodedOutputStream.ComputeMessageSize(ExecutionReport.OBSOLETETrdRegTimestampsFieldNumber, trdRegTimestamps);
            }
            // The unsigned ids from here on use the varint rule. An id below 128 costs key plus
            // one byte, while an id of 2^63 or more needs the full ten value bytes.
            if (this.hasInstrumentId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.InstrumentIdFieldNumber, this.InstrumentId);
            if (this.hasSecurityDesc) num += CodedOutputStream.ComputeStringSize(ExecutionReport.SecurityDescFieldNumber, this.SecurityDesc);
            if (this.hasUserId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.UserIdFieldNumber, this.UserId);
            if (this.hasAccountId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.AccountIdFieldNumber, this.AccountId);
            if (this.hasConnectionId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.ConnectionIdFieldNumber, this.ConnectionId);
            if (this.hasOrderSequence) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.OrderSequenceFieldNumber, this.OrderSequence);
            if (this.hasLegFillSequence) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.LegFillSequenceFieldNumber, this.LegFillSequence);
            if (this.hasDeltaQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.DeltaQtyFieldNumber, this.DeltaQty);
            if (this.hasParentInstrumentId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.ParentInstrumentIdFieldNumber, this.ParentInstrumentId);
            if (this.hasExchOrderAssoc) num += CodedOutputStream.ComputeStringSize(ExecutionReport.ExchOrderAssocFieldNumber, this.ExchOrderAssoc);
            // UserParameters is a nested message like OrderId. Its cost includes its whole encoded
            // body plus a length prefix, and that prefix grows to two bytes once the body reaches
            // 128 bytes.
            if (this.hasUserParameters) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.UserParametersFieldNumber, this.UserParameters);
            // This run of timestamps is all fixed64, so each set one costs exactly eight value
            // bytes plus its key. For example, five set timestamps with two-byte keys add 5 × 10 =
            // 50 bytes, whatever values they hold.
            if (this.hasReceivedFromExchange) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.ReceivedFromExchangeFieldNumber, this.ReceivedFromExchange);
            if (this.hasOrderStimulusReceivedOc) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.OrderStimulusReceivedOcFieldNumber, this.OrderStimulusReceivedOc);
            if (this.hasOrderStimulusResponseSentOc) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.OrderStimulusResponseSentOcFieldNumber, this.OrderStimulusResponseSentOc);
            if (this.hasOrderStimulusReceivedAlgo) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.OrderStimulusReceivedAlgoFieldNumber, this.OrderStimulusReceivedAlgo);
            if (this.hasOrderStimulusResponseSentAlgo) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.OrderStimulusResponseSentAlgoFieldNumber, this.OrderStimulusResponseSentAlgo);
            // Source is another enum. Its cost is the key plus one byte for values 0 to 127, two
            // bytes up to 16383, and ten for any negative value.
            if (this.hasSource) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.SourceFieldNumber, (int) this.Source);
            if (this.hasCorrelationClOrdId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.CorrelationClOrdIdFieldNumber, this.CorrelationClOrdId);
            if (this.hasCurrUserId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.CurrUserIdFieldNumber, this.CurrUserId);
            if (this.hasManualFill) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.ManualFillFieldNumber, this.ManualFill);
            if (this.hasAlgoInstrumentId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.AlgoInstrumentIdFieldNumber, this.AlgoInstrumentId);
            if (this.hasRejectSource) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.RejectSourceFieldNumber, (int) this.RejectSource);
            if (this.hasExtendedRejectReason) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.ExtendedRejectReasonFieldNumber, this.ExtendedRejectReason);
            if (this.hasOrderReceivedOc) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.OrderReceivedOcFieldNumber, this.OrderReceivedOc);
            if (this.hasTimeSentExchange) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.TimeSentExchangeFieldNumber, this.TimeSentExchange);
            if (this.hasDisplayQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.DisplayQtyFieldNumber, this.DisplayQty);
            if (this.hasRefreshQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.RefreshQtyFieldNumber, this.RefreshQty);
            if (this.hasSynthStatus) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.SynthStatusFieldNumber, (int) this.SynthStatus);
            if (this.hasSimPartyId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.SimPartyIdFieldNumber, this.SimPartyId);
            if (this.hasMarketId) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.MarketIdFieldNumber, (int) this.MarketId);
            // PartiesList is sized like the earlier repeated field: one key, one length prefix and
            // one body per element. The order of these additions does not change the total, so
            // where a loop sits in this method has no effect on the result.
            var obj2 = this.PartiesList.GetEnumerator();
            while (obj2.MoveNext())
            {
                var parties = obj2.Current;
                num += CodedOutputStream.ComputeMessageSize(ExecutionReport.PartiesFieldNumber, parties);
            }
            // OrderState is an unsigned 32-bit varint of 1 to 5 value bytes. For example, 70000 is
            // above 16383 and below 2097152, so it takes three bytes.
            if (this.hasOrderState) num += CodedOutputStream.ComputeUInt32Size(ExecutionReport.OrderStateFieldNumber, this.OrderState);
            if (this.hasSyntheticType) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.SyntheticTypeFieldNumber, (int) this.SyntheticType);
            if (this.hasExecRefId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.ExecRefIdFieldNumber, this.ExecRefId);
            if (this.hasSecondaryExecId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.SecondaryExecIdFieldNumber, this.SecondaryExecId);
            if (this.hasExchOrderQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.ExchOrderQtyFieldNumber, this.ExchOrderQty);
            if (this.hasExchLeavesQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.ExchLeavesQtyFieldNumber, this.ExchLeavesQty);
            if (this.hasExchCumQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.ExchCumQtyFieldNumber, this.ExchCumQty);
            if (this.hasSelfMatchPreventionId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.SelfMatchPreventionIdFieldNumber, this.SelfMatchPreventionId);
            // Each fill group is a separate nested message with its own key and length prefix. A
            // report that carries many fills therefore gains size with every element this loop
            // visits.
            var obj3 = this.FillsGrpList.GetEnumerator();
            while (obj3.MoveNext())
            {
                var fillsGrp = obj3.Current;
                num += CodedOutputStream.ComputeMessageSize(ExecutionReport.FillsGrpFieldNumber, fillsGrp);
            }
            if (this.hasAlgoType) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.AlgoTypeFieldNumber, (int) this.AlgoType);
            if (this.hasExecInst) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.ExecInstFieldNumber, (int) this.ExecInst);
            if (this.hasContingencyType) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.ContingencyTypeFieldNumber, (int) this.ContingencyType);
            if (this.hasCrossId) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.CrossIdFieldNumber, this.CrossId);
            if (this.hasCrossType) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.CrossTypeFieldNumber, (int) this.CrossType);
            if (this.hasRevisionNo) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.RevisionNoFieldNumber, this.RevisionNo);
            if (this.hasPrimaryMarketId) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.PrimaryMarketIdFieldNumber, (int) this.PrimaryMarketId);
            if (this.hasTradeReportId) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.TradeReportIdFieldNumber, this.TradeReportId);
            if (this.hasOtcIndicator) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.OtcIndicatorFieldNumber, this.OtcIndicator);
            // ApplMsgId is raw bytes: key, a varint length, and the byte count, with no UTF-8
            // step. A 16-byte id costs key + 1 + 16.
            if (this.hasApplMsgId) num += CodedOutputStream.ComputeBytesSize(ExecutionReport.ApplMsgIdFieldNumber, this.ApplMsgId);
            if (this.hasSecondaryReportId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.SecondaryReportIdFieldNumber, this.SecondaryReportId);
            // OrderProperties is an unsigned 64-bit varint. When it is used with its top bit set,
            // it needs the full ten value bytes instead of the eight a fixed64 would take.
            if (this.hasOrderProperties) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.OrderPropertiesFieldNumber, this.OrderProperties);
            if (this.hasTradeType) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.TradeTypeFieldNumber, (int) this.TradeType);
            if (this.hasComplianceId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.ComplianceIdFieldNumber, this.ComplianceId);
            if (this.hasPersistent) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.PersistentFieldNumber, this.Persistent);
            if (this.hasCreationDate) num += CodedOutputStream.ComputeStringSize(ExecutionReport.CreationDateFieldNumber, this.CreationDate);
            if (this.hasCrossingOrderPreventionActionType) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.CrossingOrderPreventionActionTypeFieldNumber, (int) this.CrossingOrderPreventionActionType);
            if (this.hasClientTimeSent) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.ClientTimeSentFieldNumber, this.ClientTimeSent);
            if (this.hasLastParPx) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.LastParPxFieldNumber, this.LastParPx);
            if (this.hasAvgPx) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.AvgPxFieldNumber, this.AvgPx);
            if (this.hasExchSequence) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.ExchSequenceFieldNumber, this.ExchSequence);
            if (this.hasTrdMatchId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.TrdMatchIdFieldNumber, this.TrdMatchId);
            if (this.hasReleaseWorkingQtyToReserved) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.ReleaseWorkingQtyToReservedFieldNumber, this.ReleaseWorkingQtyToReserved);
            if (this.hasSuppressQtyChange) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.SuppressQtyChangeFieldNumber, this.SuppressQtyChange);
            if (this.hasBrokerId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.BrokerIdFieldNumber, this.BrokerId);
            if (this.hasInternalOcData) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.InternalOcDataFieldNumber, this.InternalOcData);
            if (this.hasOmaParentOrderId) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.OmaParentOrderIdFieldNumber, this.OmaParentOrderId);
            if (this.hasAggressorIndicator) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.AggressorIndicatorFieldNumber, this.AggressorIndicator);
            if (this.hasWorkingQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.WorkingQtyFieldNumber, this.WorkingQty);
            if (this.hasClaimingUserId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.ClaimingUserIdFieldNumber, this.ClaimingUserId);
            if (this.hasStagedOrderIndicator) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.StagedOrderIndicatorFieldNumber, this.StagedOrderIndicator);
            if (this.hasMdrcRecvTime) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.MdrcRecvTimeFieldNumber, this.MdrcRecvTime);
            if (this.hasExchOrdType) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.ExchOrdTypeFieldNumber, (int) this.ExchOrdType);
            // Each instrument leg is sized by the same per-element message rule. An empty leg list
            // adds nothing, and each added leg adds its key, its length prefix and its body.
            var obj4 = this.InstrumentLegsList.GetEnumerator();
            while (obj4.MoveNext())
            {
                var leg = obj4.Current;
                num += CodedOutputStream.ComputeMessageSize(ExecutionReport.InstrumentLegsFieldNumber, leg);
            }
            if (this.hasStagedOrderId) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.StagedOrderIdFieldNumber, this.StagedOrderId);
            if (this.hasStagedOrderMsg) num += CodedOutputStream.ComputeStringSize(ExecutionReport.StagedOrderMsgFieldNumber, this.StagedOrderMsg);
            if (this.hasStagedRoutingLevel) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.StagedRoutingLevelFieldNumber, (int) this.StagedRoutingLevel);
            if (this.hasHandlInst) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.HandlInstFieldNumber, (int) this.HandlInst);
            if (this.hasStagedOrderStatus) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.StagedOrderStatusFieldNumber, (int) this.StagedOrderStatus);
            if (this.hasSenderLocationId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.SenderLocationIdFieldNumber, this.SenderLocationId);
            if (this.hasBehavior) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.BehaviorFieldNumber, (int) this.Behavior);
            if (this.hasFillUpdateRequestId) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.FillUpdateRequestIdFieldNumber, this.FillUpdateRequestId);
            if (this.hasQueuedOrder) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.QueuedOrderFieldNumber, this.QueuedOrder);
            if (this.hasPassToGroupId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.PassToGroupIdFieldNumber, this.PassToGroupId);
            if (this.hasPreviousPassToGroupId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.PreviousPassToGroupIdFieldNumber, this.PreviousPassToGroupId);
            if (this.hasOrderUpdateReason) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.OrderUpdateReasonFieldNumber, (int) this.OrderUpdateReason);
            if (this.hasFilterId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.FilterIdFieldNumber, this.FilterId);
            // CalculateEpiq and the other flags in this stretch each add key plus one byte when
            // flagged. An unflagged bool adds nothing, even when its property reads false.
            if (this.hasCalculateEpiq) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.CalculateEpiqFieldNumber, this.CalculateEpiq);
            if (this.hasSelfMatchPreventionInstruction) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.SelfMatchPreventionInstructionFieldNumber, (int) this.SelfMatchPreventionInstruction);
            if (this.hasOriginalGroupId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.OriginalGroupIdFieldNumber, this.OriginalGroupId);
            if (this.hasExternallyCreated) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.ExternallyCreatedFieldNumber, this.ExternallyCreated);
            if (this.hasSecurityIdSource) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.SecurityIdSourceFieldNumber, (int) this.SecurityIdSource);
            if (this.hasTextTt) num += CodedOutputStream.ComputeStringSize(ExecutionReport.TextTtFieldNumber, this.TextTt);
            if (this.hasExchCxlQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.ExchCxlQtyFieldNumber, this.ExchCxlQty);
            if (this.hasLinkedInstrumentId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.LinkedInstrumentIdFieldNumber, this.LinkedInstrumentId);
            if (this.hasTradingProtectionLimit) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.TradingProtectionLimitFieldNumber, (int) this.TradingProtectionLimit);
            if (this.hasCurrUserGroupId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.CurrUserGroupIdFieldNumber, this.CurrUserGroupId);
            if (this.hasTradingSessionSubId) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.TradingSessionSubIdFieldNumber, (int) this.TradingSessionSubId);
            if (this.hasMock) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.MockFieldNumber, this.Mock);
            if (this.hasConfirmed) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.ConfirmedFieldNumber, this.Confirmed);
            if (this.hasRetryInstructions) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.RetryInstructionsFieldNumber, this.RetryInstructions);
            if (this.hasTradeRevisionNo) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.TradeRevisionNoFieldNumber, this.TradeRevisionNo);
            if (this.hasAllocId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.AllocIdFieldNumber, this.AllocId);
            if (this.hasDeltaEr) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.DeltaErFieldNumber, this.DeltaEr);
            if (this.hasFixClOrdId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.FixClOrdIdFieldNumber, this.FixClOrdId);
            if (this.hasFixOrigClOrdId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.FixOrigClOrdIdFieldNumber, this.FixOrigClOrdId);
            if (this.hasMarketSubtype) num += CodedOutputStream.ComputeStringSize(ExecutionReport.MarketSubtypeFieldNumber, this.MarketSubtype);
            if (this.hasExchReceivedFromOc) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.ExchReceivedFromOcFieldNumber, this.ExchReceivedFromOc);
            if (this.hasRelatedExecId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.RelatedExecIdFieldNumber, this.RelatedExecId);
            if (this.hasCancelReplacePrevOrderId) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.CancelReplacePrevOrderIdFieldNumber, this.CancelReplacePrevOrderId);
            if (this.hasAckFollowingTimeout) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.AckFollowingTimeoutFieldNumber, this.AckFollowingTimeout);
            if (this.hasOrderOrigination) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.OrderOriginationFieldNumber, (int) this.OrderOrigination);
            if (this.hasTrdRegPublicationReason) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.TrdRegPublicationReasonFieldNumber, (int) this.TrdRegPublicationReason);
            if (this.hasLastLiquidityIndicator) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.LastLiquidityIndicatorFieldNumber, (int) this.LastLiquidityIndicator);
            // OrderAttributesList contributes nothing when empty. Otherwise it adds one keyed,
            // length-prefixed message per element, with no shared header for the list.
            var obj5 = this.OrderAttributesList.GetEnumerator();
            while (obj5.MoveNext())
            {
                var orderAttributes = obj5.Current;
                num += CodedOutputStream.ComputeMessageSize(ExecutionReport.OrderAttributesFieldNumber, orderAttributes);
            }
            if (this.hasTradingVenueTradeIdCode) num += CodedOutputStream.ComputeStringSize(ExecutionReport.TradingVenueTradeIdCodeFieldNumber, this.TradingVenueTradeIdCode);
            if (this.hasGiveup) num += CodedOutputStream.ComputeStringSize(ExecutionReport.GiveupFieldNumber, this.Giveup);
            if (this.hasOrderRestriction) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.OrderRestrictionFieldNumber, (int) this.OrderRestriction);
            if (this.hasOriginalTimeSent) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.OriginalTimeSentFieldNumber, this.OriginalTimeSent);
            if (this.hasFixadapterCompId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.FixadapterCompIdFieldNumber, this.FixadapterCompId);
            if (this.hasPrevExchOrderAssoc) num += CodedOutputStream.ComputeStringSize(ExecutionReport.PrevExchOrderAssocFieldNumber, this.PrevExchOrderAssoc);
            if (this.hasNonMatching) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.NonMatchingFieldNumber, this.NonMatching);
            // TextA through TextC and the EchoDc strings that follow are each counted only when
            // flagged. Ten flagged empty strings with two-byte keys still add 10 × (2 + 1) = 30
            // bytes.
            if (this.hasTextA) num += CodedOutputStream.ComputeStringSize(ExecutionReport.TextAFieldNumber, this.TextA);
            if (this.hasTextB) num += CodedOutputStream.ComputeStringSize(ExecutionReport.TextBFieldNumber, this.TextB);
            if (this.hasTextC) num += CodedOutputStream.ComputeStringSize(ExecutionReport.TextCFieldNumber, this.TextC);
            if (this.hasEchoDc1) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc1FieldNumber, this.EchoDc1);
            if (this.hasEchoDc2) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc2FieldNumber, this.EchoDc2);
            if (this.hasEchoDc3) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc3FieldNumber, this.EchoDc3);
            if (this.hasEchoDc4) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc4FieldNumber, this.EchoDc4);
            if (this.hasEchoDc5) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc5FieldNumber, this.EchoDc5);
            if (this.hasEchoDc6) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc6FieldNumber, this.EchoDc6);
            if (this.hasEchoDc7) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc7FieldNumber, this.EchoDc7);
            if (this.hasEchoDc8) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc8FieldNumber, this.EchoDc8);
            if (this.hasEchoDc9) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc9FieldNumber, this.EchoDc9);
            if (this.hasEchoDc10) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc10FieldNumber, this.EchoDc10);
            if (this.hasAlgoId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.AlgoIdFieldNumber, this.AlgoId);
            if (this.hasCancelOnDisconnect) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.CancelOnDisconnectFieldNumber, this.CancelOnDisconnect);
            if (this.hasOrderPassState) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.OrderPassStateFieldNumber, (int) this.OrderPassState);
            if (this.hasRecvExchSeq) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.RecvExchSeqFieldNumber, this.RecvExchSeq);
            if (this.hasExchSeqKey) num += CodedOutputStream.ComputeStringSize(ExecutionReport.ExchSeqKeyFieldNumber, this.ExchSeqKey);
            if (this.hasExchOrdStatus) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.ExchOrdStatusFieldNumber, (int) this.ExchOrdStatus);
            if (this.hasUniqueExecId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.UniqueExecIdFieldNumber, this.UniqueExecId);
            // AutotoolOrderInfosList is sized per element like the other repeated messages. Its
            // contribution grows with both the element count and each element's own size.
            var obj6 = this.AutotoolOrderInfosList.GetEnumerator();
            while (obj6.MoveNext())
            {
                var autotoolOrder = obj6.Current;
                num += CodedOutputStream.ComputeMessageSize(ExecutionReport.AutotoolOrderInfosFieldNumber, autotoolOrder);
            }
            if (this.hasLinkedOrderId) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.LinkedOrderIdFieldNumber, this.LinkedOrderId);
            if (this.hasTransactionDelayIndicator) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.TransactionDelayIndicatorFieldNumber, this.TransactionDelayIndicator);
            if (this.hasCustDefaultsProfileId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.CustDefaultsProfileIdFieldNumber, this.CustDefaultsProfileId);
            if (this.hasAccountOverride) num += CodedOutputStream.ComputeStringSize(ExecutionReport.AccountOverrideFieldNumber, this.AccountOverride);
            if (this.hasLegCumQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.LegCumQtyFieldNumber, this.LegCumQty);
            if (this.hasExtendedStagedOrderStatus) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.ExtendedStagedOrderStatusFieldNumber, (int) this.ExtendedStagedOrderStatus);
            if (this.hasPendingChangeQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.PendingChangeQtyFieldNumber, this.PendingChangeQty);
            if (this.hasPendingChangePrice) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.PendingChangePriceFieldNumber, this.PendingChangePrice);
            if (this.hasPendingClOrdId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.PendingClOrdIdFieldNumber, this.PendingClOrdId);
            if (this.hasOrderProfileName) num += CodedOutputStream.ComputeStringSize(ExecutionReport.OrderProfileNameFieldNumber, this.OrderProfileName);
            if (this.hasBulkedToOrderId) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.BulkedToOrderIdFieldNumber, this.BulkedToOrderId);
            // Each bulked-from id is a nested message sized on its own. A list of n ids costs n
            // keys, n length prefixes and n bodies.
            var obj7 = this.BulkedFromOrderIdsList.GetEnumerator();
            while (obj7.MoveNext())
            {
                var uuid = obj7.Current;
                num += CodedOutputStream.ComputeMessageSize(ExecutionReport.BulkedFromOrderIdsFieldNumber, uuid);
            }
            if (this.hasOcVersion) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.OcVersionFieldNumber, this.OcVersion);
            // ClientIp is a uint32 varint, not a fixed four bytes. A 32-bit value of 2^28 or more
            // needs five value bytes, while a value below 128 needs one.
            if (this.hasClientIp) num += CodedOutputStream.ComputeUInt32Size(ExecutionReport.ClientIpFieldNumber, this.ClientIp);
            if (this.hasAlgoServerInterfaceVersion) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.AlgoServerInterfaceVersionFieldNumber, (int) this.AlgoServerInterfaceVersion);
            if (this.hasPendingExecutionReason) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.PendingExecutionReasonFieldNumber, (int) this.PendingExecutionReason);
            if (this.hasPostTradeSettleInfo) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.PostTradeSettleInfoFieldNumber, this.PostTradeSettleInfo);
            if (this.hasExchTimeInForce) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.ExchTimeInForceFieldNumber, (int) this.ExchTimeInForce);
            if (this.hasSyntheticParentInstrumentId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.SyntheticParentInstrumentIdFieldNumber, this.SyntheticParentInstrumentId);
            if (this.hasVendorDefinedField1) num += CodedOutputStream.ComputeStringSize(ExecutionReport.VendorDefinedField1FieldNumber, this.VendorDefinedField1);
            if (this.hasVendorDefinedField2) num += CodedOutputStream.ComputeStringSize(ExecutionReport.VendorDefinedField2FieldNumber, this.VendorDefinedField2);
            if (this.hasVendorDefinedField3) num += CodedOutputStream.ComputeStringSize(ExecutionReport.VendorDefinedField3FieldNumber, this.VendorDefinedField3);
            if (this.hasVendorDefinedField4) num += CodedOutputStream.ComputeStringSize(ExecutionReport.VendorDefinedField4FieldNumber, this.VendorDefinedField4);
            if (this.hasVendorDefinedField5) num += CodedOutputStream.ComputeStringSize(ExecutionReport.VendorDefinedField5FieldNumber, this.VendorDefinedField5);
            if (this.hasCustOrderHandlingInst) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.CustOrderHandlingInstFieldNumber, (int) this.CustOrderHandlingInst);
            if (this.hasExchangeOrderId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.ExchangeOrderIdFieldNumber, this.ExchangeOrderId);
            if (this.hasUnsolicitedRecovery) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.UnsolicitedRecoveryFieldNumber, this.UnsolicitedRecovery);
            if (this.hasOrigClOrdId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.OrigClOrdIdFieldNumber, this.OrigClOrdId);
            if (this.hasOrganization) num += CodedOutputStream.ComputeStringSize(ExecutionReport.OrganizationFieldNumber, this.Organization);
            // Unlike the fixed64 timestamps above, this field is an unsigned varint, so its cost
            // depends on its size. A value of 2^49 or more takes 8 value bytes, and one of 2^56 or
            // more takes 9 or 10.
            if (this.hasTimeReceivedByExchange) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.TimeReceivedByExchangeFieldNumber, this.TimeReceivedByExchange);
            if (this.hasInternalStagedOrderUpdate) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.InternalStagedOrderUpdateFieldNumber, this.InternalStagedOrderUpdate);
            if (this.hasPositionTransferQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.PositionTransferQtyFieldNumber, this.PositionTransferQty);
            if (this.hasStagedOrderLocked) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.StagedOrderLockedFieldNumber, this.StagedOrderLocked);
            // AllocationInfoList adds one keyed, length-prefixed message per allocation element.
            // An empty list leaves the total unchanged.
            var obj8 = this.AllocationInfoList.GetEnumerator();
            while (obj8.MoveNext())
            {
                var allocationInfo = obj8.Current;
                num += CodedOutputStream.ComputeMessageSize(ExecutionReport.AllocationInfoFieldNumber, allocationInfo);
            }
            if (this.hasStitchedToOrderId) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.StitchedToOrderIdFieldNumber, this.StitchedToOrderId);
            // StitchedFromOrderIdsList and SplitToOrderIdsList below are summed separately. Each
            // element of either list is charged its own key and length prefix.
            var obj9 = this.StitchedFromOrderIdsList.GetEnumerator();
            while (obj9.MoveNext())
            {
                var uuid2 = obj9.Current;
                num += CodedOutputStream.ComputeMessageSize(ExecutionReport.StitchedFromOrderIdsFieldNumber, uuid2);
            }
            // The split-to ids are counted element by element, the same way as the stitched-from
            // ids above. The two loops do not share any state beyond the running total.
            var obj10 = this.SplitToOrderIdsList.GetEnumerator();
            while (obj10.MoveNext())
            {
                var uuid3 = obj10.Current;
                num += CodedOutputStream.ComputeMessageSize(ExecutionReport.SplitToOrderIdsFieldNumber, uuid3);
            }
            if (this.hasSplitFromOrderId) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.SplitFromOrderIdFieldNumber, this.SplitFromOrderId);
            if (this.hasReleasedQty) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.ReleasedQtyFieldNumber, this.ReleasedQty);
            if (this.hasEchoClientData) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.EchoClientDataFieldNumber, this.EchoClientData);
            if (this.hasUnconfirmedExchangeStatus) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.UnconfirmedExchangeStatusFieldNumber, this.UnconfirmedExchangeStatus);
            if (this.hasVolatilityQuotedLegType) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.VolatilityQuotedLegTypeFieldNumber, (int) this.VolatilityQuotedLegType);
            if (this.hasOriginatingUserId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.OriginatingUserIdFieldNumber, this.OriginatingUserId);
            if (this.hasLegAvgPx) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.LegAvgPxFieldNumber, this.LegAvgPx);
            if (this.hasReviewStatus) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.ReviewStatusFieldNumber, (int) this.ReviewStatus);
            if (this.hasReviewUserId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.ReviewUserIdFieldNumber, this.ReviewUserId);
            if (this.hasPerfAttribute) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.PerfAttributeFieldNumber, this.PerfAttribute);
            if (this.hasSideTradeId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.SideTradeIdFieldNumber, this.SideTradeId);
            if (this.hasSecondaryCrossId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.SecondaryCrossIdFieldNumber, this.SecondaryCrossId);
            if (this.hasTradingStrategy) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.TradingStrategyFieldNumber, (int) this.TradingStrategy);
            if (this.hasReverseSpread) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.ReverseSpreadFieldNumber, (int) this.ReverseSpread);
            if (this.hasInstrumentVersion) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.InstrumentVersionFieldNumber, this.InstrumentVersion);
            // The second block of EchoDc strings follows the same rule as the first: included only
            // when flagged, with cost set by each string's UTF-8 length.
            if (this.hasEchoDc11) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc11FieldNumber, this.EchoDc11);
            if (this.hasEchoDc12) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc12FieldNumber, this.EchoDc12);
            if (this.hasEchoDc13) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc13FieldNumber, this.EchoDc13);
            if (this.hasEchoDc14) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc14FieldNumber, this.EchoDc14);
            if (this.hasEchoDc15) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc15FieldNumber, this.EchoDc15);
            if (this.hasEchoDc16) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc16FieldNumber, this.EchoDc16);
            if (this.hasEchoDc17) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc17FieldNumber, this.EchoDc17);
            if (this.hasEchoDc18) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc18FieldNumber, this.EchoDc18);
            if (this.hasEchoDc19) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc19FieldNumber, this.EchoDc19);
            if (this.hasEchoDc20) num += CodedOutputStream.ComputeStringSize(ExecutionReport.EchoDc20FieldNumber, this.EchoDc20);
            if (this.hasOfuTextTtModifierId) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.OfuTextTtModifierIdFieldNumber, this.OfuTextTtModifierId);
            if (this.hasAccountType) num += CodedOutputStream.ComputeStringSize(ExecutionReport.AccountTypeFieldNumber, this.AccountType);
            if (this.hasOtdRequestOverridesMask) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.OtdRequestOverridesMaskFieldNumber, this.OtdRequestOverridesMask);
            if (this.hasComplianceText) num += CodedOutputStream.ComputeStringSize(ExecutionReport.ComplianceTextFieldNumber, this.ComplianceText);
            if (this.hasTradeAllocatedToAccountFromOrderId) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.TradeAllocatedToAccountFromOrderIdFieldNumber, this.TradeAllocatedToAccountFromOrderId);
            if (this.hasRootAlgoOrderId) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.RootAlgoOrderIdFieldNumber, this.RootAlgoOrderId);
            if (this.hasDequeueToExchange) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.DequeueToExchangeFieldNumber, this.DequeueToExchange);
            if (this.hasDequeueFromExchange) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.DequeueFromExchangeFieldNumber, this.DequeueFromExchange);
            if (this.hasAccountAllocationId) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.AccountAllocationIdFieldNumber, this.AccountAllocationId);
            // TradeAllocatedToAccountFromOrderIdsList is a repeated field separate from the single
            // TradeAllocatedToAccountFromOrderId above. Both are counted when both are present.
            var obj11 = this.TradeAllocatedToAccountFromOrderIdsList.GetEnumerator();
            while (obj11.MoveNext())
            {
                var uuid4 = obj11.Current;
                num += CodedOutputStream.ComputeMessageSize(ExecutionReport.TradeAllocatedToAccountFromOrderIdsFieldNumber, uuid4);
            }
            if (this.hasExchExecType) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.ExchExecTypeFieldNumber, (int) this.ExchExecType);
            if (this.hasScoreParameters) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.ScoreParametersFieldNumber, this.ScoreParameters);
            if (this.hasOrigUniqueExecId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.OrigUniqueExecIdFieldNumber, this.OrigUniqueExecId);
            if (this.hasLastAmendmentTime) num += CodedOutputStream.ComputeFixed64Size(ExecutionReport.LastAmendmentTimeFieldNumber, this.LastAmendmentTime);
            if (this.hasFillReleaseStrategy) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.FillReleaseStrategyFieldNumber, (int) this.FillReleaseStrategy);
            if (this.hasIsFullyReleased) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.IsFullyReleasedFieldNumber, this.IsFullyReleased);
            if (this.hasTotalNumSecurities) num += CodedOutputStream.ComputeUInt64Size(ExecutionReport.TotalNumSecuritiesFieldNumber, this.TotalNumSecurities);
            if (this.hasTtSmpId) num += CodedOutputStream.ComputeStringSize(ExecutionReport.TtSmpIdFieldNumber, this.TtSmpId);
            // Nvdr and Ttf are flagged bools, each worth key plus one byte when set.
            if (this.hasNvdr) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.NvdrFieldNumber, this.Nvdr);
            if (this.hasTtf) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.TtfFieldNumber, this.Ttf);
            if (this.hasUserType) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.UserTypeFieldNumber, (int) this.UserType);
            if (this.hasTtSmpInstruction) num += CodedOutputStream.ComputeEnumSize(ExecutionReport.TtSmpInstructionFieldNumber, (int) this.TtSmpInstruction);
            if (this.hasIntentToCross) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.IntentToCrossFieldNumber, this.IntentToCross);
            if (this.hasTrayportParameters) num += CodedOutputStream.ComputeMessageSize(ExecutionReport.TrayportParametersFieldNumber, this.TrayportParameters);
            if (this.hasExchStopPx) num += CodedOutputStream.ComputeDoubleSize(ExecutionReport.ExchStopPxFieldNumber, this.ExchStopPx);
            // This is the last generated field. A field the class carries but that has no line in
            // this sum is not counted in the returned size.
            if (this.hasUsesSynthServers) num += CodedOutputStream.ComputeBoolSize(ExecutionReport.UsesSynthServersFieldNumber, this.UsesSynthServers);
            // ExtensionsSerializedSize covers extension fields set on this message through
            // ExtendableMessage. They are outside the generated list above, so they must be added
            // separately here.
            num += this.ExtensionsSerializedSize;
            // UnknownFields holds fields from parsed input whose numbers this class does not
            // define. Counting them keeps the size correct when such a message is encoded again.
            num += this.UnknownFields.SerializedSize;
            // The cache is written only after the full sum is done. If a nested size call throws,
            // the cache stays at -1 and the next call starts over.
            this.memoizedSerializedSize = num;
            // The value returned here is the one later calls get through the early exit above, for
            // as long as this instance lives.
            return num;
        }
    }
}
