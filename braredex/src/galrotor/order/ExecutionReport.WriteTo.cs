/*
 * Serializes an ExecutionReport into a protocol buffer output stream, one field at a time, using
 * the Google.ProtocolBuffers runtime aliased here as pb. WriteTo first computes the message's
 * serialized size. It then takes the static field-name table and an extension writer, and walks
 * the declared fields in a fixed sequence. A singular field is emitted only when its presence flag
 * is set, and a repeated field only when its list is non-empty. Extension fields numbered below
 * TrdMatchIdFieldNumber are flushed midway so they come out ahead of TrdMatchId, and the message's
 * unknown-field set is written last.
 */
using pb = global::Google.ProtocolBuffers;
namespace galrotor.order {
  public sealed partial class ExecutionReport : pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder> {
    /// <summary>
    /// The method writes straight into output and returns nothing. There is no try/catch, so an
    /// exception thrown by the stream or by a nested message's serialization stops it partway, and
    /// whatever fields were already written stay in output. Because the order of writes is fixed in
    /// code rather than taken from the data, the same message always produces the same sequence of
    /// calls.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The returned size is discarded, so only the call's effect matters, and it runs before the
      // first byte reaches the stream. The length-delimited writes below (WriteString, WriteBytes,
      // WriteMessage, WriteMessageArray) each put a varint length prefix ahead of their payload,
      // as protobuf encoding requires.
      CalcSerializedSize();
      // Each name passed to the output calls is looked up by index in this shared static table.
      // The first argument of each write is the field number that goes into the tag, and the
      // second is this name. The highest literal index used is 229, so the table needs at least
      // 230 entries. Every FieldNumber constant used as an index must also be below its length, or
      // the lookup throws IndexOutOfRangeException before that field is written.
      string[] field_names = _executionReportFieldNames;
      // The extension writer steps through the message's extension fields in field-number order.
      // Creating it before any field is written lets the single WriteUntil call further down slot
      // extensions in among the regular fields. The cast picks the base ExtendableMessage type
      // that CreateExtensionWriter takes.
      pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter((pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder>)this);
      // Singular fields are emitted when their has-flag is true, not by comparing the value with a
      // default. A field explicitly set to 0, false or an empty string is still written, while a
      // field never set produces no bytes. Field numbers 1 through 9 appear as literals, and each
      // fits in a one-byte tag.
      if (hasSenderSubId) {
        // A string is written as a tag, a varint byte length and the UTF-8 bytes. With field
        // number 1 and length-delimited wire type 2, the tag is (1 << 3) | 2 = 10. A
        // five-character ASCII SenderSubId therefore takes 1 + 1 + 5 = 7 bytes.
        output.WriteString(1, field_names[AggressorIndicatorFieldNumber], SenderSubId);
      }
      if (hasOrderId) {
        // Nested messages use the same length-delimited framing as strings. The tag is (2 << 3) |
        // 2 = 18, followed by the submessage's size as a varint and then the submessage's own
        // fields.
        output.WriteMessage(2, field_names[140], OrderId);
      }
      if (hasParentOrderId) {
        output.WriteMessage(3, field_names[164], ParentOrderId);
      }
      if (hasApplId) {
        output.WriteMessage(4, field_names[MinQtyFieldNumber], ApplId);
      }
      if (hasClOrdId) {
        // An unsigned 64-bit value goes out as a base-128 varint carrying seven bits per byte, so
        // small values stay short. The tag is (5 << 3) | 0 = 40, and a ClOrdId of 300 encodes as
        // 0xAC 0x02, three bytes including the tag. The largest ulong needs ten value bytes.
        output.WriteUInt64(5, field_names[OrdRejReasonFieldNumber], ClOrdId);
      }
      if (hasAccount) {
        // Account is written as a string under field 6. It is independent of the numeric AccountId
        // written later, and both appear when both flags are set.
        output.WriteString(6, field_names[1], Account);
      }
      if (hasOrdType) {
        // The cast integer is what goes on the wire. The enum value itself is also passed as a raw
        // object, for stream implementations that render names. The value is encoded as an int32
        // varint with tag (7 << 3) | 0 = 56, so an OrdType of 2 takes two bytes, while a negative
        // underlying value is sign-extended to ten bytes.
        output.WriteEnum( 7, field_names[137], (int) OrdType, OrdType);
      }
      if (hasPrice) {
        // A double always occupies eight little-endian IEEE 754 bytes after a tag of (8 << 3) | 1
        // = 65. A Price of 0.0 therefore costs nine bytes, the same as any other value, and NaN
        // and infinities are written unchanged.
        output.WriteDouble( 8, field_names[178], Price);
      }
      if (hasLastPx) {
        output.WriteDouble( 9, field_names[114], LastPx);
      }
      if (hasOrderQty) {
        // From here on, tag numbers come from the FieldNumber constants instead of literals. Any
        // field number above 15 needs a two-byte tag. For example, field 16 with wire type 1 gives
        // 129, which encodes as 0x81 0x01.
        output.WriteDouble(OrderQtyFieldNumber, field_names[145], OrderQty);
      }
      if (hasLeavesQty) {
        output.WriteDouble(LeavesQtyFieldNumber, field_names[116], LeavesQty);
      }
      if (hasCumQty) {
        output.WriteDouble(CumQtyFieldNumber, field_names[AccountIdFieldNumber], CumQty);
      }
      if (hasStopPx) {
        output.WriteDouble(StopPxFieldNumber, field_names[QueuedOrderFieldNumber], StopPx);
      }
      if (hasMinQty) {
        output.WriteDouble(MinQtyFieldNumber, field_names[127], MinQty);
      }
      if (hasDeprecatedMaxShow) {
        // DeprecatedMaxShow is written like any other double. Its name has no effect on whether it
        // is serialized; only hasDeprecatedMaxShow decides that.
        output.WriteDouble(DeprecatedMaxShowFieldNumber, field_names[ReceivedFromExchangeFieldNumber], DeprecatedMaxShow);
      }
      if (hasPositionEffect) {
        output.WriteEnum(PositionEffectFieldNumber, field_names[173], (int) PositionEffect, PositionEffect);
      }
      if (hasExpireDate) {
        // WriteFixed64 stores the ulong as eight little-endian bytes with wire type 1, never as a
        // varint. The encoded length does not depend on the value, so a large value costs the same
        // as 0. The other Fixed64 fields further down use the same encoding.
        output.WriteFixed64(ExpireDateFieldNumber, field_names[TradeTypeFieldNumber], ExpireDate);
      }
      if (hasManualOrderIndicator) {
        // A boolean is a varint holding 0 or 1. With a one- or two-byte tag, a set
        // ManualOrderIndicator costs two or three bytes whether it is true or false.
        output.WriteBool(ManualOrderIndicatorFieldNumber, field_names[123], ManualOrderIndicator);
      }
      if (hasCustOrderCapacity) {
        output.WriteEnum(CustOrderCapacityFieldNumber, field_names[DeltaQtyFieldNumber], (int) CustOrderCapacity, CustOrderCapacity);
      }
      if (hasOrderCapacity) {
        output.WriteEnum(OrderCapacityFieldNumber, field_names[139], (int) OrderCapacity, OrderCapacity);
      }
      if (hasSide) {
        output.WriteEnum(SideFieldNumber, field_names[WorkingQtyFieldNumber], (int) Side, Side);
      }
      if (hasText) {
        output.WriteString(TextFieldNumber, field_names[CalculateEpiqFieldNumber], Text);
      }
      if (hasExecType) {
        output.WriteEnum(ExecTypeFieldNumber, field_names[OrderPropertiesFieldNumber], (int) ExecType, ExecType);
      }
      if (hasOrdStatus) {
        output.WriteEnum(OrdStatusFieldNumber, field_names[136], (int) OrdStatus, OrdStatus);
      }
      if (hasOrdRejReason) {
        output.WriteEnum(OrdRejReasonFieldNumber, field_names[135], (int) OrdRejReason, OrdRejReason);
      }
      if (hasTimeSent) {
        // TimeSent is fixed-width like ExpireDate, so every set value adds exactly the tag plus
        // eight bytes.
        output.WriteFixed64(TimeSentFieldNumber, field_names[TextTtFieldNumber], TimeSent);
      }
      if (hasExecRestatementReason) {
        output.WriteEnum(ExecRestatementReasonFieldNumber, field_names[SecondaryReportIdFieldNumber], (int) ExecRestatementReason, ExecRestatementReason);
      }
      if (hasTransactTime) {
        output.WriteFixed64(TransactTimeFieldNumber, field_names[FixOrigClOrdIdFieldNumber], TransactTime);
      }
      if (hasSecurityId) {
        output.WriteString(SecurityIdFieldNumber, field_names[ReleaseWorkingQtyToReservedFieldNumber], SecurityId);
      }
      if (hasExecId) {
        output.WriteString(ExecIdFieldNumber, field_names[TradeReportIdFieldNumber], ExecId);
      }
      if (hasTradeDate) {
        output.WriteFixed64(TradeDateFieldNumber, field_names[TradingSessionSubIdFieldNumber], TradeDate);
      }
      if (hasLastQty) {
        output.WriteDouble(LastQtyFieldNumber, field_names[115], LastQty);
      }
      if (hasSecondaryOrderId) {
        output.WriteString(SecondaryOrderIdFieldNumber, field_names[198], SecondaryOrderId);
      }
      if (hasSecondaryClOrdId) {
        output.WriteString(SecondaryClOrdIdFieldNumber, field_names[195], SecondaryClOrdId);
      }
      // Repeated fields have no has-flag. The Count check skips an empty list entirely. A
      // non-empty list is written by WriteMessageArray as one tagged, length-prefixed record per
      // element, in list order, all under the same field number. A list of three elements
      // therefore produces three separate records rather than one packed block.
      if (oBSOLETETrdRegTimestamps_.Count > 0) {
        output.WriteMessageArray(OBSOLETETrdRegTimestampsFieldNumber, field_names[0], oBSOLETETrdRegTimestamps_);
      }
      if (hasInstrumentId) {
        output.WriteUInt64(InstrumentIdFieldNumber, field_names[104], InstrumentId);
      }
      if (hasSecurityDesc) {
        output.WriteString(SecurityDescFieldNumber, field_names[TrdMatchIdFieldNumber], SecurityDesc);
      }
      if (hasUserId) {
        output.WriteUInt64(UserIdFieldNumber, field_names[GiveupFieldNumber], UserId);
      }
      // AccountId is a varint number and is separate from the string Account written earlier as
      // field 6, so either, both or neither may appear.
      if (hasAccountId) {
        output.WriteUInt64(AccountIdFieldNumber, field_names[3], AccountId);
      }
      if (hasConnectionId) {
        output.WriteUInt64(ConnectionIdFieldNumber, field_names[LastQtyFieldNumber], ConnectionId);
      }
      if (hasOrderSequence) {
        output.WriteUInt64(OrderSequenceFieldNumber, field_names[148], OrderSequence);
      }
      if (hasLegFillSequence) {
        output.WriteUInt64(LegFillSequenceFieldNumber, field_names[119] , LegFillSequence);
      }
      if (hasDeltaQty) {
        output.WriteDouble(DeltaQtyFieldNumber, field_names[UserParametersFieldNumber], DeltaQty);
      }
      if (hasParentInstrumentId) {
        output.WriteUInt64(ParentInstrumentIdFieldNumber, field_names[163], ParentInstrumentId);
      }
      if (hasExchOrderAssoc) {
        output.WriteString(ExchOrderAssocFieldNumber, field_names[FillsGrpFieldNumber], ExchOrderAssoc);
      }
      if (hasUserParameters) {
        output.WriteMessage(UserParametersFieldNumber, field_names[OrderRestrictionFieldNumber], UserParameters);
      }
      if (hasReceivedFromExchange) {
        // ReceivedFromExchange and the four OrderStimulus fields that follow all use the fixed
        // eight-byte encoding. Each one that is set costs its tag plus eight bytes, whatever its
        // value.
        output.WriteFixed64(ReceivedFromExchangeFieldNumber, field_names[181], ReceivedFromExchange);
      }
      if (hasOrderStimulusReceivedOc) {
        output.WriteFixed64(OrderStimulusReceivedOcFieldNumber, field_names[151], OrderStimulusReceivedOc);
      }
      if (hasOrderStimulusResponseSentOc) {
        output.WriteFixed64(OrderStimulusResponseSentOcFieldNumber, field_names[153], OrderStimulusResponseSentOc);
      }
      if (hasOrderStimulusReceivedAlgo) {
        output.WriteFixed64(OrderStimulusReceivedAlgoFieldNumber, field_names[150], OrderStimulusReceivedAlgo);
      }
      if (hasOrderStimulusResponseSentAlgo) {
        output.WriteFixed64(OrderStimulusResponseSentAlgoFieldNumber, field_names[152], OrderStimulusResponseSentAlgo);
      }
      if (hasSource) {
        // Source follows the same enum pattern: the cast int is encoded as a varint, and the enum
        // value travels alongside it only for name-aware writers.
        output.WriteEnum(SourceFieldNumber, field_names[MdrcRecvTimeFieldNumber], (int) Source, Source);
      }
      if (hasCorrelationClOrdId) {
        output.WriteString(CorrelationClOrdIdFieldNumber, field_names[SecondaryClOrdIdFieldNumber], CorrelationClOrdId);
      }
      if (hasCurrUserId) {
        // CurrUserId is a plain varint, so a value under 128 takes one byte after its tag.
        output.WriteUInt64(CurrUserIdFieldNumber, field_names[OrderSequenceFieldNumber], CurrUserId);
      }
      if (hasManualFill) {
        output.WriteBool(ManualFillFieldNumber, field_names[122], ManualFill);
      }
      if (hasAlgoInstrumentId) {
        output.WriteUInt64(AlgoInstrumentIdFieldNumber, field_names[9], AlgoInstrumentId);
      }
      if (hasRejectSource) {
        output.WriteEnum(RejectSourceFieldNumber, field_names[184], (int) RejectSource, RejectSource);
      }
      if (hasExtendedRejectReason) {
        output.WriteMessage(ExtendedRejectReasonFieldNumber, field_names[ComplianceIdFieldNumber], ExtendedRejectReason);
      }
      if (hasTimeInForce) {
        output.WriteEnum(TimeInForceFieldNumber, field_names[ExternallyCreatedFieldNumber], (int) TimeInForce, TimeInForce);
      }
      if (hasOrderReceivedOc) {
        output.WriteFixed64(OrderReceivedOcFieldNumber, field_names[146], OrderReceivedOc);
      }
      if (hasTimeSentExchange) {
        output.WriteFixed64(TimeSentExchangeFieldNumber, field_names[ExchCxlQtyFieldNumber], TimeSentExchange);
      }
      if (hasDisplayQty) {
        output.WriteDouble(DisplayQtyFieldNumber, field_names[OrderStimulusReceivedAlgoFieldNumber], DisplayQty);
      }
      if (hasRefreshQty) {
        output.WriteDouble(RefreshQtyFieldNumber, field_names[183], RefreshQty);
      }
      if (hasSynthStatus) {
        output.WriteEnum(SynthStatusFieldNumber, field_names[PreviousPassToGroupIdFieldNumber], (int) SynthStatus, SynthStatus);
      }
      if (hasSimPartyId) {
        output.WriteUInt64(SimPartyIdFieldNumber, field_names[StagedOrderIndicatorFieldNumber], SimPartyId);
      }
      if (hasMarketId) {
        output.WriteEnum(MarketIdFieldNumber, field_names[124], (int) MarketId, MarketId);
      }
      // Only Count is tested here, so a parties_ list containing default-valued messages is still
      // written. Each such element becomes a record with a tag and a length of 0.
      if (parties_.Count > 0) {
        output.WriteMessageArray(PartiesFieldNumber, field_names[165], parties_);
      }
      if (hasOrderState) {
        // WriteUInt32 produces a varint of at most five bytes. An OrderState below 128 fits in one
        // byte after the tag.
        output.WriteUInt32(OrderStateFieldNumber, field_names[149], OrderState);
      }
      if (hasSyntheticType) {
        output.WriteEnum(SyntheticTypeFieldNumber, field_names[FilterIdFieldNumber], (int) SyntheticType, SyntheticType);
      }
      if (hasExecRefId) {
        output.WriteString(ExecRefIdFieldNumber, field_names[ApplMsgIdFieldNumber], ExecRefId);
      }
      if (hasSecondaryExecId) {
        output.WriteString(SecondaryExecIdFieldNumber, field_names[197], SecondaryExecId);
      }
      if (hasExchOrderQty) {
        output.WriteDouble(ExchOrderQtyFieldNumber, field_names[AlgoTypeFieldNumber], ExchOrderQty);
      }
      if (hasExchLeavesQty) {
        output.WriteDouble(ExchLeavesQtyFieldNumber, field_names[ExchLeavesQtyFieldNumber], ExchLeavesQty);
      }
      if (hasExchCumQty) {
        output.WriteDouble(ExchCumQtyFieldNumber, field_names[ExecRefIdFieldNumber], ExchCumQty);
      }
      if (hasSelfMatchPreventionId) {
        output.WriteString(SelfMatchPreventionIdFieldNumber, field_names[BrokerIdFieldNumber], SelfMatchPreventionId);
      }
      // With N fills, this emits N records that each begin with the same tag. A reader that merges
      // repeated records appends them, so the order in fillsGrp_ is the order seen in the output.
      if (fillsGrp_.Count > 0) {
        output.WriteMessageArray(FillsGrpFieldNumber, field_names[LastParPxFieldNumber], fillsGrp_);
      }
      if (hasAlgoType) {
        output.WriteEnum(AlgoTypeFieldNumber, field_names[LeavesQtyFieldNumber], (int) AlgoType, AlgoType);
      }
      if (hasExecInst) {
        output.WriteEnum(ExecInstFieldNumber, field_names[OtcIndicatorFieldNumber], (int) ExecInst, ExecInst);
      }
      if (hasCrossId) {
        output.WriteMessage(CrossIdFieldNumber, field_names[InstrumentIdFieldNumber], CrossId);
      }
      if (hasCrossType) {
        output.WriteEnum(CrossTypeFieldNumber, field_names[SecurityDescFieldNumber], (int) CrossType, CrossType);
      }
      if (hasContingencyType) {
        output.WriteEnum(ContingencyTypeFieldNumber, field_names[SecondaryOrderIdFieldNumber], (int) ContingencyType, ContingencyType);
      }
      if (hasRevisionNo) {
        output.WriteUInt64(RevisionNoFieldNumber, field_names[192], RevisionNo);
      }
      if (hasPrimaryMarketId) {
        output.WriteEnum(PrimaryMarketIdFieldNumber, field_names[179], (int) PrimaryMarketId, PrimaryMarketId);
      }
      if (hasTradeReportId) {
        output.WriteMessage(TradeReportIdFieldNumber, field_names[MockFieldNumber], TradeReportId);
      }
      if (hasOtcIndicator) {
        output.WriteBool(OtcIndicatorFieldNumber, field_names[161], OtcIndicator);
      }
      if (hasApplMsgId) {
        // ApplMsgId is the only field written with WriteBytes. Its ByteString content goes out
        // verbatim behind a varint length, with no text encoding step. An empty ByteString with
        // the has-flag set still produces a tag and a zero length.
        output.WriteBytes(ApplMsgIdFieldNumber, field_names[DeprecatedMaxShowFieldNumber], ApplMsgId);
      }
      if (hasSecondaryReportId) {
        output.WriteString(SecondaryReportIdFieldNumber, field_names[199], SecondaryReportId);
      }
      if (hasOrderProperties) {
        output.WriteUInt64(OrderPropertiesFieldNumber, field_names[144], OrderProperties);
      }
      if (hasTradeType) {
        output.WriteEnum(TradeTypeFieldNumber, field_names[RetryInstructionsFieldNumber], (int) TradeType, TradeType);
      }
      if (hasComplianceId) {
        output.WriteUInt64(ComplianceIdFieldNumber, field_names[SecurityIdFieldNumber], ComplianceId);
      }
      if (hasPersistent) {
        output.WriteBool(PersistentFieldNumber, field_names[172], Persistent);
      }
      if (hasCreationDate) {
        output.WriteString(CreationDateFieldNumber, field_names[OBSOLETETrdRegTimestampsFieldNumber], CreationDate);
      }
      if (hasCrossingOrderPreventionActionType) {
        output.WriteEnum(CrossingOrderPreventionActionTypeFieldNumber, field_names[UserIdFieldNumber], (int) CrossingOrderPreventionActionType, CrossingOrderPreventionActionType);
      }
      if (hasClientTimeSent) {
        output.WriteFixed64(ClientTimeSentFieldNumber, field_names[TransactTimeFieldNumber], ClientTimeSent);
      }
      if (hasLastParPx) {
        output.WriteDouble(LastParPxFieldNumber, field_names[113], LastParPx);
      }
      if (hasAvgPx) {
        output.WriteDouble(AvgPxFieldNumber, field_names[ExpireDateFieldNumber], AvgPx);
      }
      if (hasExchSequence) {
        output.WriteUInt64(ExchSequenceFieldNumber, field_names[CrossTypeFieldNumber], ExchSequence);
      }
      // Extension fields numbered below TrdMatchIdFieldNumber are emitted here. They come after
      // every regular field written above and before TrdMatchId, so extensions keep their position
      // by field number among the declared fields. If no such extensions are present, the call
      // writes nothing.
      extensionWriter.WriteUntil(TrdMatchIdFieldNumber, output);
      // From TrdMatchId onward, the declared fields come after the extension block. Moving a
      // field's write above or below the WriteUntil call changes where it lands relative to the
      // extensions.
      if (hasTrdMatchId) {
        output.WriteString(TrdMatchIdFieldNumber, field_names[RelatedExecIdFieldNumber], TrdMatchId);
      }
      if (hasReleaseWorkingQtyToReserved) {
        output.WriteBool(ReleaseWorkingQtyToReservedFieldNumber, field_names[186], ReleaseWorkingQtyToReserved);
      }
      if (hasSuppressQtyChange) {
        output.WriteBool(SuppressQtyChangeFieldNumber, field_names[PassToGroupIdFieldNumber], SuppressQtyChange);
      }
      if (hasBrokerId) {
        output.WriteUInt64(BrokerIdFieldNumber, field_names[CustOrderCapacityFieldNumber], BrokerId);
      }
      if (hasInternalOcData) {
        output.WriteUInt64(InternalOcDataFieldNumber, field_names[108], InternalOcData);
      }
      if (hasOmaParentOrderId) {
        output.WriteMessage(OmaParentOrderIdFieldNumber, field_names[134], OmaParentOrderId);
      }
      if (hasAggressorIndicator) {
        output.WriteBool(AggressorIndicatorFieldNumber, field_names[7], AggressorIndicator);
      }
      if (hasWorkingQty) {
        output.WriteDouble(WorkingQtyFieldNumber, field_names[EchoDc2FieldNumber], WorkingQty);
      }
      if (hasClaimingUserId) {
        output.WriteUInt64(ClaimingUserIdFieldNumber, field_names[TimeSentFieldNumber], ClaimingUserId);
      }
      if (hasStagedOrderIndicator) {
        output.WriteBool(StagedOrderIndicatorFieldNumber, field_names[StagedOrderMsgFieldNumber], StagedOrderIndicator);
      }
      if (hasMdrcRecvTime) {
        output.WriteFixed64(MdrcRecvTimeFieldNumber, field_names[126], MdrcRecvTime);
      }
      if (hasExchOrdType) {
        output.WriteEnum(ExchOrdTypeFieldNumber, field_names[SelfMatchPreventionIdFieldNumber], (int) ExchOrdType, ExchOrdType);
      }
      // Each instrumentLegs_ element gets its own length prefix, which the runtime takes from that
      // element's serialized size. A large leg list therefore adds per-element framing on top of
      // the payload.
      if (instrumentLegs_.Count > 0) {
        output.WriteMessageArray(InstrumentLegsFieldNumber, field_names[105], instrumentLegs_);
      }
      if (hasStagedOrderId) {
        output.WriteMessage(StagedOrderIdFieldNumber, field_names[StagedOrderIdFieldNumber], StagedOrderId);
      }
      if (hasStagedOrderMsg) {
        output.WriteString(StagedOrderMsgFieldNumber, field_names[HandlInstFieldNumber], StagedOrderMsg);
      }
      if (hasStagedRoutingLevel) {
        output.WriteEnum(StagedRoutingLevelFieldNumber, field_names[SenderLocationIdFieldNumber], (int) StagedRoutingLevel, StagedRoutingLevel);
      }
      if (hasHandlInst) {
        output.WriteEnum(HandlInstFieldNumber, field_names[103], (int) HandlInst, HandlInst);
      }
      if (hasStagedOrderStatus) {
        output.WriteEnum(StagedOrderStatusFieldNumber, field_names[StagedOrderStatusFieldNumber], (int) StagedOrderStatus, StagedOrderStatus);
      }
      if (hasSenderLocationId) {
        output.WriteString(SenderLocationIdFieldNumber, field_names[OmaParentOrderIdFieldNumber], SenderLocationId);
      }
      if (hasBehavior) {
        output.WriteEnum(BehaviorFieldNumber, field_names[ManualOrderIndicatorFieldNumber], (int) Behavior, Behavior);
      }
      if (hasFillUpdateRequestId) {
        output.WriteMessage(FillUpdateRequestIdFieldNumber, field_names[ClientTimeSentFieldNumber], FillUpdateRequestId);
      }
      if (hasQueuedOrder) {
        output.WriteBool(QueuedOrderFieldNumber, field_names[180], QueuedOrder);
      }
      if (hasPassToGroupId) {
        output.WriteUInt64(PassToGroupIdFieldNumber, field_names[166], PassToGroupId);
      }
      if (hasPreviousPassToGroupId) {
        output.WriteUInt64(PreviousPassToGroupIdFieldNumber, field_names[177], PreviousPassToGroupId);
      }
      if (hasOrderUpdateReason) {
        output.WriteEnum(OrderUpdateReasonFieldNumber, field_names[154], (int) OrderUpdateReason, OrderUpdateReason);
      }
      if (hasFilterId) {
        output.WriteUInt64(FilterIdFieldNumber, field_names[AvgPxFieldNumber], FilterId);
      }
      if (hasCalculateEpiq) {
        output.WriteBool(CalculateEpiqFieldNumber, field_names[TextFieldNumber], CalculateEpiq);
      }
      if (hasSelfMatchPreventionInstruction) {
        output.WriteEnum(SelfMatchPreventionInstructionFieldNumber, field_names[InternalOcDataFieldNumber], (int) SelfMatchPreventionInstruction, SelfMatchPreventionInstruction);
      }
      if (hasOriginalGroupId) {
        output.WriteUInt64(OriginalGroupIdFieldNumber, field_names[158], OriginalGroupId);
      }
      if (hasExternallyCreated) {
        output.WriteBool(ExternallyCreatedFieldNumber, field_names[CreationDateFieldNumber], ExternallyCreated);
      }
      if (hasSecurityIdSource) {
        output.WriteEnum(SecurityIdSourceFieldNumber, field_names[SuppressQtyChangeFieldNumber], (int) SecurityIdSource, SecurityIdSource);
      }
      if (hasTextTt) {
        output.WriteString(TextTtFieldNumber, field_names[OriginalGroupIdFieldNumber], TextTt);
      }
      if (hasExchCxlQty) {
        output.WriteDouble(ExchCxlQtyFieldNumber, field_names[SecondaryExecIdFieldNumber], ExchCxlQty);
      }
      if (hasLinkedInstrumentId) {
        output.WriteUInt64(LinkedInstrumentIdFieldNumber, field_names[120], LinkedInstrumentId);
      }
      if (hasTradingProtectionLimit) {
        output.WriteEnum(TradingProtectionLimitFieldNumber, field_names[TradeRevisionNoFieldNumber], (int) TradingProtectionLimit, TradingProtectionLimit);
      }
      if (hasCurrUserGroupId) {
        output.WriteUInt64(CurrUserGroupIdFieldNumber, field_names[ConnectionIdFieldNumber], CurrUserGroupId);
      }
      if (hasTradingSessionSubId) {
        output.WriteEnum(TradingSessionSubIdFieldNumber, field_names[AllocIdFieldNumber], (int) TradingSessionSubId, TradingSessionSubId);
      }
      if (hasMock) {
        output.WriteBool(MockFieldNumber, field_names[128], Mock);
      }
      if (hasConfirmed) {
        output.WriteBool(ConfirmedFieldNumber, field_names[TradeDateFieldNumber], Confirmed);
      }
      if (hasRetryInstructions) {
        output.WriteMessage(RetryInstructionsFieldNumber, field_names[188], RetryInstructions);
      }
      if (hasTradeRevisionNo) {
        output.WriteUInt64(TradeRevisionNoFieldNumber, field_names[ConfirmedFieldNumber], TradeRevisionNo);
      }
      if (hasAllocId) {
        // AllocId is a length-delimited string. An empty value with its flag set still costs the
        // tag plus a single zero length byte.
        output.WriteString(AllocIdFieldNumber, field_names[CumQtyFieldNumber], AllocId);
      }
      if (hasDeltaEr) {
        output.WriteBool(DeltaErFieldNumber, field_names[ExchOrderAssocFieldNumber], DeltaEr);
      }
      if (hasFixClOrdId) {
        output.WriteString(FixClOrdIdFieldNumber, field_names[ExchSequenceFieldNumber], FixClOrdId);
      }
      if (hasFixOrigClOrdId) {
        output.WriteString(FixOrigClOrdIdFieldNumber, field_names[100], FixOrigClOrdId);
      }
      if (hasMarketSubtype) {
        output.WriteString(MarketSubtypeFieldNumber, field_names[125], MarketSubtype);
      }
      if (hasExchReceivedFromOc) {
        output.WriteUInt64(ExchReceivedFromOcFieldNumber, field_names[ExecInstFieldNumber], ExchReceivedFromOc);
      }
      if (hasRelatedExecId) {
        output.WriteString(RelatedExecIdFieldNumber, field_names[185], RelatedExecId);
      }
      if (hasCancelReplacePrevOrderId) {
        output.WriteMessage(CancelReplacePrevOrderIdFieldNumber, field_names[OrdStatusFieldNumber], CancelReplacePrevOrderId);
      }
      if (hasAckFollowingTimeout) {
        output.WriteBool(AckFollowingTimeoutFieldNumber, field_names[6], AckFollowingTimeout);
      }
      if (hasOrderOrigination) {
        output.WriteEnum(OrderOriginationFieldNumber, field_names[141], (int) OrderOrigination, OrderOrigination);
      }
      if (hasTrdRegPublicationReason) {
        output.WriteEnum(TrdRegPublicationReasonFieldNumber, field_names[CancelReplacePrevOrderIdFieldNumber], (int) TrdRegPublicationReason, TrdRegPublicationReason);
      }
      if (hasLastLiquidityIndicator) {
        output.WriteEnum(LastLiquidityIndicatorFieldNumber, field_names[112], (int) LastLiquidityIndicator, LastLiquidityIndicator);
      }
      // orderAttributes_ follows the repeated-message rule: nothing is written for an empty list,
      // and otherwise one record is written per element.
      if (orderAttributes_.Count > 0) {
        output.WriteMessageArray(OrderAttributesFieldNumber, field_names[138], orderAttributes_);
      }
      if (hasTradingVenueTradeIdCode) {
        output.WriteString(TradingVenueTradeIdCodeFieldNumber, field_names[FixClOrdIdFieldNumber], TradingVenueTradeIdCode);
      }
      if (hasGiveup) {
        output.WriteString(GiveupFieldNumber, field_names[102], Giveup);
      }
      if (hasOrderRestriction) {
        output.WriteEnum(OrderRestrictionFieldNumber, field_names[147], (int) OrderRestriction, OrderRestriction);
      }
      if (hasOriginalTimeSent) {
        output.WriteFixed64(OriginalTimeSentFieldNumber, field_names[159], OriginalTimeSent);
      }
      if (hasFixadapterCompId) {
        output.WriteString(FixadapterCompIdFieldNumber, field_names[101], FixadapterCompId);
      }
      if (hasPrevExchOrderAssoc) {
        output.WriteString(PrevExchOrderAssocFieldNumber, field_names[176], PrevExchOrderAssoc);
      }
      if (hasNonMatching) {
        output.WriteBool(NonMatchingFieldNumber, field_names[130], NonMatching);
      }
      if (hasTextA) {
        output.WriteString(TextAFieldNumber, field_names[SelfMatchPreventionInstructionFieldNumber], TextA);
      }
      if (hasTextB) {
        // TextB and TextC take their names from literal indices 228 and 229, the highest positions
        // read from field_names in this method.
        output.WriteString(TextBFieldNumber, field_names[228], TextB);
      }
      if (hasTextC) {
        output.WriteString(TextCFieldNumber, field_names[229], TextC);
      }
      if (hasEchoDc1) {
        // Each EchoDc string is guarded by its own flag. Unset entries leave no gap or
        // placeholder, so the output holds only the EchoDc values whose flags are set.
        output.WriteString(EchoDc1FieldNumber, field_names[SourceFieldNumber], EchoDc1);
      }
      if (hasEchoDc2) {
        output.WriteString(EchoDc2FieldNumber, field_names[DisplayQtyFieldNumber], EchoDc2);
      }
      if (hasEchoDc3) {
        output.WriteString(EchoDc3FieldNumber, field_names[SynthStatusFieldNumber], EchoDc3);
      }
      if (hasEchoDc4) {
        output.WriteString(EchoDc4FieldNumber, field_names[SimPartyIdFieldNumber], EchoDc4);
      }
      if (hasEchoDc5) {
        output.WriteString(EchoDc5FieldNumber, field_names[MarketIdFieldNumber], EchoDc5);
      }
      if (hasEchoDc6) {
        output.WriteString(EchoDc6FieldNumber, field_names[68], EchoDc6);
      }
      if (hasEchoDc7) {
        output.WriteString(EchoDc7FieldNumber, field_names[PartiesFieldNumber], EchoDc7);
      }
      if (hasEchoDc8) {
        output.WriteString(EchoDc8FieldNumber, field_names[OrderStateFieldNumber], EchoDc8);
      }
      if (hasEchoDc9) {
        output.WriteString(EchoDc9FieldNumber, field_names[SyntheticTypeFieldNumber], EchoDc9);
      }
      if (hasEchoDc10) {
        output.WriteString(EchoDc10FieldNumber, field_names[CorrelationClOrdIdFieldNumber], EchoDc10);
      }
      if (hasAlgoId) {
        output.WriteUInt64(AlgoIdFieldNumber, field_names[8], AlgoId);
      }
      if (hasCancelOnDisconnect) {
        output.WriteBool(CancelOnDisconnectFieldNumber, field_names[ExecTypeFieldNumber], CancelOnDisconnect);
      }
      if (hasOrderPassState) {
        output.WriteEnum(OrderPassStateFieldNumber, field_names[142], (int) OrderPassState, OrderPassState);
      }
      if (hasRecvExchSeq) {
        output.WriteUInt64(RecvExchSeqFieldNumber, field_names[182], RecvExchSeq);
      }
      if (hasExchSeqKey) {
        output.WriteString(ExchSeqKeyFieldNumber, field_names[CrossIdFieldNumber], ExchSeqKey);
      }
      if (hasExchOrdStatus) {
        output.WriteEnum(ExchOrdStatusFieldNumber, field_names[ExchCumQtyFieldNumber], (int) ExchOrdStatus, ExchOrdStatus);
      }
      if (hasUniqueExecId) {
        output.WriteString(UniqueExecIdFieldNumber, field_names[OrderAttributesFieldNumber], UniqueExecId);
      }
      // autotoolOrderInfos_ is written with the same per-element framing as the other repeated
      // message lists.
      if (autotoolOrderInfos_.Count > 0) {
        output.WriteMessageArray(AutotoolOrderInfosFieldNumber, field_names[PositionEffectFieldNumber], autotoolOrderInfos_);
      }
      if (hasLinkedOrderId) {
        output.WriteMessage(LinkedOrderIdFieldNumber, field_names[121], LinkedOrderId);
      }
      if (hasTransactionDelayIndicator) {
        output.WriteBool(TransactionDelayIndicatorFieldNumber, field_names[MarketSubtypeFieldNumber], TransactionDelayIndicator);
      }
      if (hasCustDefaultsProfileId) {
        output.WriteUInt64(CustDefaultsProfileIdFieldNumber, field_names[LegFillSequenceFieldNumber], CustDefaultsProfileId);
      }
      if (hasAccountOverride) {
        output.WriteString(AccountOverrideFieldNumber, field_names[4], AccountOverride);
      }
      if (hasLegCumQty) {
        output.WriteDouble(LegCumQtyFieldNumber, field_names[118], LegCumQty);
      }
      if (hasExtendedStagedOrderStatus) {
        output.WriteEnum(ExtendedStagedOrderStatusFieldNumber, field_names[PersistentFieldNumber], (int) ExtendedStagedOrderStatus, ExtendedStagedOrderStatus);
      }
      if (hasPendingChangeQty) {
        output.WriteDouble(PendingChangeQtyFieldNumber, field_names[168], PendingChangeQty);
      }
      if (hasPendingChangePrice) {
        output.WriteDouble(PendingChangePriceFieldNumber, field_names[167], PendingChangePrice);
      }
      // PendingClOrdId is a varint UInt64 like ClOrdId near the top, but it has its own field
      // number, so both are written independently.
      if (hasPendingClOrdId) {
        output.WriteUInt64(PendingClOrdIdFieldNumber, field_names[169], PendingClOrdId);
      }
      if (hasOrderProfileName) {
        output.WriteString(OrderProfileNameFieldNumber, field_names[143], OrderProfileName);
      }
      if (hasBulkedToOrderId) {
        output.WriteMessage(BulkedToOrderIdFieldNumber, field_names[SideFieldNumber], BulkedToOrderId);
      }
      // BulkedToOrderId just above is a single optional message, while bulkedFromOrderIds_ is a
      // list. The two are therefore guarded differently: a has-flag for one, Count for the other.
      if (bulkedFromOrderIds_.Count > 0) {
        output.WriteMessageArray(BulkedFromOrderIdsFieldNumber, field_names[OrderCapacityFieldNumber], bulkedFromOrderIds_);
      }
      if (hasOcVersion) {
        output.WriteUInt64(OcVersionFieldNumber , field_names[132], OcVersion);
      }
      if (hasClientIp) {
        // ClientIp is an unsigned 32-bit varint. Values of 2^28 or more need five bytes, so
        // 300000000 encodes in five bytes after the tag, while 100 needs one.
        output.WriteUInt32(ClientIpFieldNumber, field_names[ExecRestatementReasonFieldNumber], ClientIp);
      }
      if (hasAlgoServerInterfaceVersion) {
        output.WriteEnum(AlgoServerInterfaceVersionFieldNumber, field_names[OrderQtyFieldNumber], (int) AlgoServerInterfaceVersion, AlgoServerInterfaceVersion);
      }
      if (hasPendingExecutionReason) {
        output.WriteEnum(PendingExecutionReasonFieldNumber, field_names[170], (int) PendingExecutionReason, PendingExecutionReason);
      }
      if (hasPostTradeSettleInfo) {
        output.WriteBool(PostTradeSettleInfoFieldNumber, field_names[175], PostTradeSettleInfo);
      }
      if (hasExchTimeInForce) {
        output.WriteEnum(ExchTimeInForceFieldNumber, field_names[RevisionNoFieldNumber], (int) ExchTimeInForce, ExchTimeInForce);
      }
      if (hasSyntheticParentInstrumentId) {
        output.WriteUInt64(SyntheticParentInstrumentIdFieldNumber, field_names[OrderUpdateReasonFieldNumber], SyntheticParentInstrumentId);
      }
      // Each VendorDefinedField string has its own flag and field number. Setting one has no
      // effect on whether the others are written.
      if (hasVendorDefinedField1) {
        output.WriteString(VendorDefinedField1FieldNumber, field_names[PrevExchOrderAssocFieldNumber], VendorDefinedField1);
      }
      if (hasVendorDefinedField2) {
        output.WriteString(VendorDefinedField2FieldNumber, field_names[NonMatchingFieldNumber], VendorDefinedField2);
      }
      if (hasVendorDefinedField3) {
        output.WriteString(VendorDefinedField3FieldNumber, field_names[TextAFieldNumber], VendorDefinedField3);
      }
      if (hasVendorDefinedField4) {
        output.WriteString(VendorDefinedField4FieldNumber, field_names[TextBFieldNumber], VendorDefinedField4);
      }
      if (hasVendorDefinedField5) {
        output.WriteString(VendorDefinedField5FieldNumber, field_names[TextCFieldNumber], VendorDefinedField5);
      }
      if (hasCustOrderHandlingInst) {
        output.WriteEnum(CustOrderHandlingInstFieldNumber, field_names[ParentInstrumentIdFieldNumber], (int) CustOrderHandlingInst, CustOrderHandlingInst);
      }
      if (hasExchangeOrderId) {
        output.WriteString(ExchangeOrderIdFieldNumber, field_names[PrimaryMarketIdFieldNumber], ExchangeOrderId);
      }
      if (hasUnsolicitedRecovery) {
        output.WriteBool(UnsolicitedRecoveryFieldNumber, field_names[TradingVenueTradeIdCodeFieldNumber], UnsolicitedRecovery);
      }
      if (hasOrigClOrdId) {
        output.WriteUInt64(OrigClOrdIdFieldNumber, field_names[156], OrigClOrdId);
      }
      if (hasOrganization) {
        output.WriteString(OrganizationFieldNumber, field_names[155], Organization);
      }
      if (hasTimeReceivedByExchange) {
        // TimeReceivedByExchange uses a varint UInt64 write rather than the fixed eight-byte form
        // used by several neighbouring fields. Its encoded length grows with the value: values
        // under 2^35 take at most five bytes, while values of 2^63 and above take ten.
        output.WriteUInt64(TimeReceivedByExchangeFieldNumber, field_names[SecurityIdSourceFieldNumber], TimeReceivedByExchange);
      }
      if (hasInternalStagedOrderUpdate) {
        output.WriteBool(InternalStagedOrderUpdateFieldNumber, field_names[109], InternalStagedOrderUpdate);
      }
      if (hasPositionTransferQty) {
        output.WriteDouble(PositionTransferQtyFieldNumber, field_names[174], PositionTransferQty);
      }
      if (hasStagedOrderLocked) {
        output.WriteBool(StagedOrderLockedFieldNumber, field_names[StagedRoutingLevelFieldNumber], StagedOrderLocked);
      }
      // allocationInfo_ is skipped when empty and otherwise written as one record per element, in
      // list order.
      if (allocationInfo_.Count > 0) {
        output.WriteMessageArray(AllocationInfoFieldNumber, field_names[StopPxFieldNumber], allocationInfo_);
      }
      if (hasStitchedToOrderId) {
        output.WriteMessage(StitchedToOrderIdFieldNumber, field_names[FillUpdateRequestIdFieldNumber], StitchedToOrderId);
      }
      // StitchedToOrderId above and stitchedFromOrderIds_ here, followed by splitToOrderIds_ and
      // SplitFromOrderId below, repeat the single-versus-list pattern. The singular message is
      // guarded by its flag and each list by its Count.
      if (stitchedFromOrderIds_.Count > 0) {
        output.WriteMessageArray(StitchedFromOrderIdsFieldNumber, field_names[BehaviorFieldNumber], stitchedFromOrderIds_);
      }
      if (splitToOrderIds_.Count > 0) {
        output.WriteMessageArray(SplitToOrderIdsFieldNumber, field_names[InstrumentLegsFieldNumber], splitToOrderIds_);
      }
      if (hasSplitFromOrderId) {
        output.WriteMessage(SplitFromOrderIdFieldNumber, field_names[ExchOrdTypeFieldNumber], SplitFromOrderId);
      }
      if (hasReleasedQty) {
        output.WriteDouble(ReleasedQtyFieldNumber, field_names[187], ReleasedQty);
      }
      if (hasEchoClientData) {
        output.WriteMessage(EchoClientDataFieldNumber, field_names[OrderStimulusResponseSentAlgoFieldNumber], EchoClientData);
      }
      if (hasUnconfirmedExchangeStatus) {
        output.WriteBool(UnconfirmedExchangeStatusFieldNumber, field_names[LastLiquidityIndicatorFieldNumber], UnconfirmedExchangeStatus);
      }
      if (hasVolatilityQuotedLegType) {
        output.WriteEnum(VolatilityQuotedLegTypeFieldNumber, field_names[EchoDc1FieldNumber], (int) VolatilityQuotedLegType, VolatilityQuotedLegType);
      }
      if (hasOriginatingUserId) {
        output.WriteUInt64(OriginatingUserIdFieldNumber, field_names[160], OriginatingUserId);
      }
      if (hasLegAvgPx) {
        output.WriteDouble(LegAvgPxFieldNumber, field_names[117], LegAvgPx);
      }
      if (hasReviewStatus) {
        output.WriteEnum(ReviewStatusFieldNumber, field_names[190], (int) ReviewStatus, ReviewStatus);
      }
      if (hasReviewUserId) {
        output.WriteUInt64(ReviewUserIdFieldNumber, field_names[191], ReviewUserId);
      }
      if (hasPerfAttribute) {
        output.WriteUInt64(PerfAttributeFieldNumber, field_names[171], PerfAttribute);
      }
      if (hasSideTradeId) {
        output.WriteString(SideTradeIdFieldNumber, field_names[ClaimingUserIdFieldNumber], SideTradeId);
      }
      if (hasSecondaryCrossId) {
        output.WriteString(SecondaryCrossIdFieldNumber, field_names[196], SecondaryCrossId);
      }
      if (hasTradingStrategy) {
        output.WriteEnum(TradingStrategyFieldNumber, field_names[DeltaErFieldNumber], (int) TradingStrategy, TradingStrategy);
      }
      if (hasReverseSpread) {
        output.WriteEnum(ReverseSpreadFieldNumber, field_names[189], (int) ReverseSpread, ReverseSpread);
      }
      if (hasInstrumentVersion) {
        output.WriteUInt64(InstrumentVersionFieldNumber, field_names[106], InstrumentVersion);
      }
      // EchoDc11 through EchoDc20 follow the same rule as the first ten EchoDc strings: one
      // optional length-delimited record each, under its own field number.
      if (hasEchoDc11) {
        output.WriteString(EchoDc11FieldNumber, field_names[CurrUserIdFieldNumber], EchoDc11);
      }
      if (hasEchoDc12) {
        output.WriteString(EchoDc12FieldNumber, field_names[ManualFillFieldNumber], EchoDc12);
      }
      if (hasEchoDc13) {
        output.WriteString(EchoDc13FieldNumber, field_names[AlgoInstrumentIdFieldNumber], EchoDc13);
      }
      if (hasEchoDc14) {
        output.WriteString(EchoDc14FieldNumber, field_names[RejectSourceFieldNumber], EchoDc14);
      }
      if (hasEchoDc15) {
        output.WriteString(EchoDc15FieldNumber, field_names[ExtendedRejectReasonFieldNumber], EchoDc15);
      }
      if (hasEchoDc16) {
        output.WriteString(EchoDc16FieldNumber, field_names[TimeInForceFieldNumber], EchoDc16);
      }
      if (hasEchoDc17) {
        output.WriteString(EchoDc17FieldNumber, field_names[60], EchoDc17);
      }
      if (hasEchoDc18) {
        output.WriteString(EchoDc18FieldNumber, field_names[OrderReceivedOcFieldNumber], EchoDc18);
      }
      if (hasEchoDc19) {
        output.WriteString(EchoDc19FieldNumber, field_names[TimeSentExchangeFieldNumber], EchoDc19);
      }
      if (hasEchoDc20) {
        output.WriteString(EchoDc20FieldNumber, field_names[RefreshQtyFieldNumber], EchoDc20);
      }
      if (hasOfuTextTtModifierId) {
        output.WriteUInt64(OfuTextTtModifierIdFieldNumber, field_names[133], OfuTextTtModifierId);
      }
      if (hasAccountType) {
        output.WriteString(AccountTypeFieldNumber, field_names[5], AccountType);
      }
      if (hasOtdRequestOverridesMask) {
        output.WriteUInt64(OtdRequestOverridesMaskFieldNumber, field_names[162], OtdRequestOverridesMask);
      }
      if (hasComplianceText) {
        output.WriteString(ComplianceTextFieldNumber, field_names[ExecIdFieldNumber], ComplianceText);
      }
      if (hasTradeAllocatedToAccountFromOrderId) {
        output.WriteMessage(TradeAllocatedToAccountFromOrderIdFieldNumber, field_names[TradingProtectionLimitFieldNumber], TradeAllocatedToAccountFromOrderId);
      }
      if (hasRootAlgoOrderId) {
        output.WriteMessage(RootAlgoOrderIdFieldNumber, field_names[193], RootAlgoOrderId);
      }
      if (hasDequeueToExchange) {
        output.WriteFixed64(DequeueToExchangeFieldNumber, field_names[OrderStimulusResponseSentOcFieldNumber], DequeueToExchange);
      }
      if (hasDequeueFromExchange) {
        output.WriteFixed64(DequeueFromExchangeFieldNumber, field_names[OrderStimulusReceivedOcFieldNumber], DequeueFromExchange);
      }
      if (hasAccountAllocationId) {
        output.WriteMessage(AccountAllocationIdFieldNumber, field_names[2], AccountAllocationId);
      }
      // This list sits next to the singular TradeAllocatedToAccountFromOrderId message. Each is
      // written under its own field number, so setting one does not suppress the other.
      if (tradeAllocatedToAccountFromOrderIds_.Count > 0) {
        output.WriteMessageArray(TradeAllocatedToAccountFromOrderIdsFieldNumber, field_names[CurrUserGroupIdFieldNumber], tradeAllocatedToAccountFromOrderIds_);
      }
      if (hasExchExecType) {
        output.WriteEnum(ExchExecTypeFieldNumber, field_names[ExchOrderQtyFieldNumber], (int) ExchExecType, ExchExecType);
      }
      // ScoreParameters is written as a nested message. Its size prefix and contents come from the
      // submessage, so an exception inside its serialization stops this method after the tag has
      // been written.
      if (hasScoreParameters) {
        output.WriteMessage(ScoreParametersFieldNumber, field_names[194], ScoreParameters);
      }
      if (hasOrigUniqueExecId) {
        output.WriteString(OrigUniqueExecIdFieldNumber, field_names[157], OrigUniqueExecId);
      }
      if (hasLastAmendmentTime) {
        output.WriteFixed64(LastAmendmentTimeFieldNumber, field_names[111], LastAmendmentTime);
      }
      if (hasFillReleaseStrategy) {
        output.WriteEnum(FillReleaseStrategyFieldNumber, field_names[CrossingOrderPreventionActionTypeFieldNumber], (int) FillReleaseStrategy, FillReleaseStrategy);
      }
      // IsFullyReleased, like every bool here, is written whenever its flag is set, including when
      // the value is false.
      if (hasIsFullyReleased) {
        output.WriteBool(IsFullyReleasedFieldNumber, field_names[110], IsFullyReleased);
      }
      if (hasTotalNumSecurities) {
        output.WriteUInt64(TotalNumSecuritiesFieldNumber, field_names[LinkedInstrumentIdFieldNumber], TotalNumSecurities);
      }
      if (hasTtSmpId) {
        output.WriteString(TtSmpIdFieldNumber, field_names[AckFollowingTimeoutFieldNumber], TtSmpId);
      }
      if (hasNvdr) {
        output.WriteBool(NvdrFieldNumber, field_names[131], Nvdr);
      }
      if (hasTtf) {
        output.WriteBool(TtfFieldNumber, field_names[TrdRegPublicationReasonFieldNumber], Ttf);
      }
      if (hasUserType) {
        output.WriteEnum(UserTypeFieldNumber, field_names[OriginalTimeSentFieldNumber], (int) UserType, UserType);
      }
      if (hasTtSmpInstruction) {
        output.WriteEnum(TtSmpInstructionFieldNumber, field_names[OrderOriginationFieldNumber], (int) TtSmpInstruction, TtSmpInstruction);
      }
      if (hasIntentToCross) {
        output.WriteBool(IntentToCrossFieldNumber, field_names[107], IntentToCross);
      }
      if (hasTrayportParameters) {
        output.WriteMessage(TrayportParametersFieldNumber, field_names[ExchReceivedFromOcFieldNumber], TrayportParameters);
      }
      if (hasExchStopPx) {
        output.WriteDouble(ExchStopPxFieldNumber, field_names[ContingencyTypeFieldNumber], ExchStopPx);
      }
      if (hasUsesSynthServers) {
        output.WriteBool(UsesSynthServersFieldNumber, field_names[FixadapterCompIdFieldNumber], UsesSynthServers);
      }
      if (hasMultiLegReportingType) {
        // MultiLegReportingType is the last declared field in the sequence. Anything written after
        // it comes only from the unknown-field set.
        output.WriteEnum(MultiLegReportingTypeFieldNumber, field_names[129], (int) MultiLegReportingType, MultiLegReportingType);
      }
      // Unknown fields held by the message are appended after every declared field and extension
      // written above, so data the message did not recognise is reproduced rather than dropped. An
      // empty set writes nothing.
      UnknownFields.WriteTo(output);
    }
  }
}
