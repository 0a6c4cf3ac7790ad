/*
 * Computes how many bytes this order message takes in protocol-buffer wire form, and offers static
 * entry points that parse such bytes back into a message. The size routine adds a tag-plus-payload
 * cost for each field whose presence flag is set and one cost per element for each repeated list.
 * It then adds the extension and unknown-field sizes and caches the total in
 * memoizedSerializedSize, so later calls return at once. Every parse overload takes the same path:
 * a fresh builder from CreateBuilder, a merge of the input into it, then BuildParsed to produce
 * the message. The computed size has to match the bytes actually written, because an embedded
 * message is length-prefixed with this figure.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  #region Messages
  public sealed partial class NewOrderSingle : pb::ExtendableMessage<NewOrderSingle, NewOrderSingle.Builder> {
    /// <summary>
    /// Returns the encoded byte count of this message. A field whose has-flag is false adds
    /// nothing, so a message with no fields, extensions or unknown fields sizes to 0. Each
    /// Compute*Size call counts the field's tag varint plus its payload, so the sum is the exact
    /// serialized length rather than an estimate.
    /// </summary>
    private int CalcSerializedSize() {
      // A cached value of -1 means no size has been computed yet; any other value is returned
      // without walking the fields again. The cache therefore stays correct only while the field
      // values do not change after the first call.
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // The running total starts from zero, and each present field then adds its own bytes; the
      // order of the additions does not change the total.
      size = 0;
      if (hasSenderSubId) {
        // String size is the tag, a varint length, then the UTF-8 bytes. For field 1 and the value
        // "abc": tag (1 << 3 | 2) = 10 fits in 1 byte, the length 3 takes 1 byte and the payload
        // takes 3 bytes, for a total of 5.
        size += pb::CodedOutputStream.ComputeStringSize(1, SenderSubId);
      }
      if (hasSenderLocationId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, SenderLocationId);
      }
      if (hasOrderId) {
        // An embedded message costs its tag, a varint holding the nested message's serialized
        // size, and then that many bytes. A 20-byte nested message under field 3 therefore adds 1
        // + 1 + 20 = 22.
        size += pb::CodedOutputStream.ComputeMessageSize(3, OrderId);
      }
      if (hasParentOrderId) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, ParentOrderId);
      }
      if (hasApplId) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, ApplId);
      }
      if (hasClOrdId) {
        // UInt64 values are varints of 1 to 10 bytes depending on magnitude. A ClOrdId of 300
        // under field 6 needs a 1-byte tag plus 2 bytes, since 300 needs 9 bits at 7 per byte,
        // giving 3. A value of 0 still costs 1 payload byte, because presence decides inclusion,
        // not the value.
        size += pb::CodedOutputStream.ComputeUInt64Size(6, ClOrdId);
      }
      if (hasAccount) {
        size += pb::CodedOutputStream.ComputeStringSize(7, Account);
      }
      if (hasOrdType) {
        // Enums are sized as their int value in varint form. Values 0 to 127 take 1 byte after the
        // tag, while a negative value is sign-extended and takes 10.
        size += pb::CodedOutputStream.ComputeEnumSize(8, (int) OrdType);
      }
      if (hasPrice) {
        // Doubles always take 8 payload bytes whatever their value, so Price under field 9 adds
        // exactly 1 + 8 = 9.
        size += pb::CodedOutputStream.ComputeDoubleSize(9, Price);
      }
      if (hasOrderQty) {
        // Field numbers 1 to 9 above are written as literals, while the rest use the *FieldNumber
        // constants. Either way the number sets the tag length: numbers 1 to 15 fit a 1-byte tag
        // and 16 to 2047 need 2.
        size += pb::CodedOutputStream.ComputeDoubleSize(OrderQtyFieldNumber, OrderQty);
      }
      if (hasTimeInForce) {
        size += pb::CodedOutputStream.ComputeEnumSize(TimeInForceFieldNumber, (int) TimeInForce);
      }
      if (hasStopPx) {
        size += pb::CodedOutputStream.ComputeDoubleSize(StopPxFieldNumber, StopPx);
      }
      if (hasMinQty) {
        size += pb::CodedOutputStream.ComputeDoubleSize(MinQtyFieldNumber, MinQty);
      }
      if (hasDeprecatedMaxShow) {
        size += pb::CodedOutputStream.ComputeDoubleSize(DeprecatedMaxShowFieldNumber, DeprecatedMaxShow);
      }
      if (hasPositionEffect) {
        size += pb::CodedOutputStream.ComputeEnumSize(PositionEffectFieldNumber, (int) PositionEffect);
      }
      if (hasExpireDate) {
        // Fixed64 values such as ExpireDate always take 8 payload bytes, unlike the UInt64
        // varints, so their cost after the tag does not depend on the value.
        size += pb::CodedOutputStream.ComputeFixed64Size(ExpireDateFieldNumber, ExpireDate);
      }
      if (hasManualOrderIndicator) {
        // A bool encodes as a single varint byte, so a present flag adds the tag plus 1 even when
        // its value is false.
        size += pb::CodedOutputStream.ComputeBoolSize(ManualOrderIndicatorFieldNumber, ManualOrderIndicator);
      }
      if (hasCustOrderCapacity) {
        size += pb::CodedOutputStream.ComputeEnumSize(CustOrderCapacityFieldNumber, (int) CustOrderCapacity);
      }
      if (hasOrderCapacity) {
        size += pb::CodedOutputStream.ComputeEnumSize(OrderCapacityFieldNumber, (int) OrderCapacity);
      }
      if (hasSide) {
        size += pb::CodedOutputStream.ComputeEnumSize(SideFieldNumber, (int) Side);
      }
      if (hasInstrumentId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(InstrumentIdFieldNumber, InstrumentId);
      }
      if (hasUserId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(UserIdFieldNumber, UserId);
      }
      if (hasAccountId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(AccountIdFieldNumber, AccountId);
      }
      if (hasConnectionId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(ConnectionIdFieldNumber, ConnectionId);
      }
      if (hasTimeSent) {
        size += pb::CodedOutputStream.ComputeFixed64Size(TimeSentFieldNumber, TimeSent);
      }
      if (hasUserParameters) {
        // UserParameters is a nested message, so its cost includes its own length prefix. An empty
        // nested message whose has-flag is set still adds its tag and a 1-byte zero length.
        size += pb::CodedOutputStream.ComputeMessageSize(UserParametersFieldNumber, UserParameters);
      }
      if (hasOrderStimulusReceivedOc) {
        // The OrderStimulus fields here, and later MdrcRecvTime, TransactTime and ExpireTime, are
        // also fixed 8-byte values. Each one set has a constant cost of its tag plus 8.
        size += pb::CodedOutputStream.ComputeFixed64Size(OrderStimulusReceivedOcFieldNumber, OrderStimulusReceivedOc);
      }
      if (hasOrderStimulusReceivedAlgo) {
        size += pb::CodedOutputStream.ComputeFixed64Size(OrderStimulusReceivedAlgoFieldNumber, OrderStimulusReceivedAlgo);
      }
      if (hasOrderStimulusResponseSentAlgo) {
        size += pb::CodedOutputStream.ComputeFixed64Size(OrderStimulusResponseSentAlgoFieldNumber, OrderStimulusResponseSentAlgo);
      }
      if (hasAuthToken) {
        size += pb::CodedOutputStream.ComputeStringSize(AuthTokenFieldNumber, AuthToken);
      }
      if (hasAseOrderInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(AseOrderInfoFieldNumber, AseOrderInfo);
      }
      if (hasSource) {
        size += pb::CodedOutputStream.ComputeEnumSize(SourceFieldNumber, (int) Source);
      }
      if (hasSecurityDesc) {
        size += pb::CodedOutputStream.ComputeStringSize(SecurityDescFieldNumber, SecurityDesc);
      }
      if (hasAlgoInstrumentId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(AlgoInstrumentIdFieldNumber, AlgoInstrumentId);
      }
      if (hasExecInst) {
        size += pb::CodedOutputStream.ComputeEnumSize(ExecInstFieldNumber, (int) ExecInst);
      }
      if (hasAlgoType) {
        size += pb::CodedOutputStream.ComputeEnumSize(AlgoTypeFieldNumber, (int) AlgoType);
      }
      if (hasAlgoExecFlag) {
        size += pb::CodedOutputStream.ComputeEnumSize(AlgoExecFlagFieldNumber, (int) AlgoExecFlag);
      }
      if (hasDisplayQty) {
        size += pb::CodedOutputStream.ComputeDoubleSize(DisplayQtyFieldNumber, DisplayQty);
      }
      if (hasSimPartyId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(SimPartyIdFieldNumber, SimPartyId);
      }
      if (hasMarketId) {
        size += pb::CodedOutputStream.ComputeEnumSize(MarketIdFieldNumber, (int) MarketId);
      }
      if (hasPriceDeviation) {
        // PriceDeviation is a signed Int32 written as a plain varint, so any negative deviation
        // costs 10 payload bytes, while 0 to 127 cost 1.
        size += pb::CodedOutputStream.ComputeInt32Size(PriceDeviationFieldNumber, PriceDeviation);
      }
      if (hasPrimaryMarketId) {
        size += pb::CodedOutputStream.ComputeEnumSize(PrimaryMarketIdFieldNumber, (int) PrimaryMarketId);
      }
      if (hasContingencyType) {
        size += pb::CodedOutputStream.ComputeEnumSize(ContingencyTypeFieldNumber, (int) ContingencyType);
      }
      if (hasNoMarket) {
        size += pb::CodedOutputStream.ComputeBoolSize(NoMarketFieldNumber, NoMarket);
      }
      if (hasNonMatching) {
        size += pb::CodedOutputStream.ComputeBoolSize(NonMatchingFieldNumber, NonMatching);
      }
      if (hasPreferredServer) {
        size += pb::CodedOutputStream.ComputeStringSize(PreferredServerFieldNumber, PreferredServer);
      }
      if (hasSyntheticType) {
        size += pb::CodedOutputStream.ComputeEnumSize(SyntheticTypeFieldNumber, (int) SyntheticType);
      }
      if (hasCrossId) {
        // CrossId is sized like the other embedded messages: tag, length varint, then the nested
        // bytes, all counted only when hasCrossId is set.
        size += pb::CodedOutputStream.ComputeMessageSize(CrossIdFieldNumber, CrossId);
      }
      if (hasCrossType) {
        size += pb::CodedOutputStream.ComputeEnumSize(CrossTypeFieldNumber, (int) CrossType);
      }
      if (hasComplianceId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(ComplianceIdFieldNumber, ComplianceId);
      }
      if (hasCrossingOrderPreventionActionType) {
        size += pb::CodedOutputStream.ComputeEnumSize(CrossingOrderPreventionActionTypeFieldNumber, (int) CrossingOrderPreventionActionType);
      }
      if (hasLeavesQty) {
        size += pb::CodedOutputStream.ComputeDoubleSize(LeavesQtyFieldNumber, LeavesQty);
      }
      if (hasPriceSequence) {
        size += pb::CodedOutputStream.ComputeUInt64Size(PriceSequenceFieldNumber, PriceSequence);
      }
      if (hasInstrumentVersion) {
        size += pb::CodedOutputStream.ComputeUInt64Size(InstrumentVersionFieldNumber, InstrumentVersion);
      }
      // Repeated message fields are not packed, so each element of PartiesList adds its own tag
      // and length prefix. Three 10-byte elements under a 1-byte tag add 3 × (1 + 1 + 10) = 36,
      // and an empty list adds nothing.
      foreach (Parties element in PartiesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(PartiesFieldNumber, element);
      }
      if (hasOrderSequence) {
        size += pb::CodedOutputStream.ComputeUInt64Size(OrderSequenceFieldNumber, OrderSequence);
      }
      if (hasSuppressQtyChange) {
        size += pb::CodedOutputStream.ComputeBoolSize(SuppressQtyChangeFieldNumber, SuppressQtyChange);
      }
      if (hasBrokerId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(BrokerIdFieldNumber, BrokerId);
      }
      if (hasBestMarketPrice) {
        size += pb::CodedOutputStream.ComputeDoubleSize(BestMarketPriceFieldNumber, BestMarketPrice);
      }
      if (hasMdrcRecvTime) {
        size += pb::CodedOutputStream.ComputeFixed64Size(MdrcRecvTimeFieldNumber, MdrcRecvTime);
      }
      if (hasAggressorIndicator) {
        size += pb::CodedOutputStream.ComputeBoolSize(AggressorIndicatorFieldNumber, AggressorIndicator);
      }
      // InstrumentLegsList follows the same per-element rule with no has-flag; the field is
      // present only when the list is non-empty.
      foreach (InstrumentLeg element in InstrumentLegsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(InstrumentLegsFieldNumber, element);
      }
      if (hasStagedOrderId) {
        size += pb::CodedOutputStream.ComputeMessageSize(StagedOrderIdFieldNumber, StagedOrderId);
      }
      if (hasQueueHolder) {
        size += pb::CodedOutputStream.ComputeEnumSize(QueueHolderFieldNumber, (int) QueueHolder);
      }
      if (hasFilterId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(FilterIdFieldNumber, FilterId);
      }
      if (hasCalculateEpiq) {
        size += pb::CodedOutputStream.ComputeBoolSize(CalculateEpiqFieldNumber, CalculateEpiq);
      }
      if (hasText) {
        size += pb::CodedOutputStream.ComputeStringSize(TextFieldNumber, Text);
      }
      if (hasTextTt) {
        size += pb::CodedOutputStream.ComputeStringSize(TextTtFieldNumber, TextTt);
      }
      if (hasPrime) {
        size += pb::CodedOutputStream.ComputeBoolSize(PrimeFieldNumber, Prime);
      }
      if (hasTradingSessionSubId) {
        size += pb::CodedOutputStream.ComputeEnumSize(TradingSessionSubIdFieldNumber, (int) TradingSessionSubId);
      }
      if (hasMock) {
        size += pb::CodedOutputStream.ComputeBoolSize(MockFieldNumber, Mock);
      }
      if (hasRetryInstructions) {
        size += pb::CodedOutputStream.ComputeMessageSize(RetryInstructionsFieldNumber, RetryInstructions);
      }
      if (hasSniper) {
        size += pb::CodedOutputStream.ComputeEnumSize(SniperFieldNumber, (int) Sniper);
      }
      if (hasFixClOrdId) {
        size += pb::CodedOutputStream.ComputeStringSize(FixClOrdIdFieldNumber, FixClOrdId);
      }
      if (hasFixOrigClOrdId) {
        size += pb::CodedOutputStream.ComputeStringSize(FixOrigClOrdIdFieldNumber, FixOrigClOrdId);
      }
      if (hasAccountOverride) {
        size += pb::CodedOutputStream.ComputeStringSize(AccountOverrideFieldNumber, AccountOverride);
      }
      if (hasCancelReplacePrevOrderId) {
        size += pb::CodedOutputStream.ComputeMessageSize(CancelReplacePrevOrderIdFieldNumber, CancelReplacePrevOrderId);
      }
      if (hasTransactTime) {
        size += pb::CodedOutputStream.ComputeFixed64Size(TransactTimeFieldNumber, TransactTime);
      }
      if (hasOrderOrigination) {
        size += pb::CodedOutputStream.ComputeEnumSize(OrderOriginationFieldNumber, (int) OrderOrigination);
      }
      foreach (OrderAttributes element in OrderAttributesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(OrderAttributesFieldNumber, element);
      }
      if (hasUserDisconnectAction) {
        size += pb::CodedOutputStream.ComputeEnumSize(UserDisconnectActionFieldNumber, (int) UserDisconnectAction);
      }
      if (hasCustDefaultsProfileId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(CustDefaultsProfileIdFieldNumber, CustDefaultsProfileId);
      }
      if (hasGiveup) {
        size += pb::CodedOutputStream.ComputeStringSize(GiveupFieldNumber, Giveup);
      }
      if (hasFixadapterCompId) {
        size += pb::CodedOutputStream.ComputeStringSize(FixadapterCompIdFieldNumber, FixadapterCompId);
      }
      if (hasTextA) {
        size += pb::CodedOutputStream.ComputeStringSize(TextAFieldNumber, TextA);
      }
      if (hasTextB) {
        size += pb::CodedOutputStream.ComputeStringSize(TextBFieldNumber, TextB);
      }
      if (hasTextC) {
        size += pb::CodedOutputStream.ComputeStringSize(TextCFieldNumber, TextC);
      }
      if (hasEchoDc1) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc1FieldNumber, EchoDc1);
      }
      if (hasEchoDc2) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc2FieldNumber, EchoDc2);
      }
      if (hasEchoDc3) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc3FieldNumber, EchoDc3);
      }
      if (hasEchoDc4) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc4FieldNumber, EchoDc4);
      }
      if (hasEchoDc5) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc5FieldNumber, EchoDc5);
      }
      if (hasEchoDc6) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc6FieldNumber, EchoDc6);
      }
      if (hasEchoDc7) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc7FieldNumber, EchoDc7);
      }
      if (hasEchoDc8) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc8FieldNumber, EchoDc8);
      }
      if (hasEchoDc9) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc9FieldNumber, EchoDc9);
      }
      if (hasEchoDc10) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc10FieldNumber, EchoDc10);
      }
      if (hasSelfMatchPreventionId) {
        size += pb::CodedOutputStream.ComputeStringSize(SelfMatchPreventionIdFieldNumber, SelfMatchPreventionId);
      }
      if (hasDeprecatedSmpInstruction) {
        size += pb::CodedOutputStream.ComputeStringSize(DeprecatedSmpInstructionFieldNumber, DeprecatedSmpInstruction);
      }
      if (hasPassToGroupId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(PassToGroupIdFieldNumber, PassToGroupId);
      }
      if (hasSelfMatchPreventionInstruction) {
        size += pb::CodedOutputStream.ComputeEnumSize(SelfMatchPreventionInstructionFieldNumber, (int) SelfMatchPreventionInstruction);
      }
      if (hasAlgoId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(AlgoIdFieldNumber, AlgoId);
      }
      // Elements of AutotoolOrderInfosList are messages from another namespace but are sized the
      // same way, with one tag and length prefix each.
      foreach (galrotor.autotools.AutotoolOrder element in AutotoolOrderInfosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(AutotoolOrderInfosFieldNumber, element);
      }
      if (hasLinkedOrderId) {
        size += pb::CodedOutputStream.ComputeMessageSize(LinkedOrderIdFieldNumber, LinkedOrderId);
      }
      if (hasTtintDisclosedQty) {
        size += pb::CodedOutputStream.ComputeDoubleSize(TtintDisclosedQtyFieldNumber, TtintDisclosedQty);
      }
      if (hasFastCrossId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(FastCrossIdFieldNumber, FastCrossId);
      }
      if (hasHandlInst) {
        size += pb::CodedOutputStream.ComputeEnumSize(HandlInstFieldNumber, (int) HandlInst);
      }
      if (hasReducedChangeCount) {
        // UInt32 varints take 1 to 5 payload bytes, so ReducedChangeCount and ClientIp below cost
        // at most their tag plus 5.
        size += pb::CodedOutputStream.ComputeUInt32Size(ReducedChangeCountFieldNumber, ReducedChangeCount);
      }
      if (hasPriceDeviationBasePrice) {
        size += pb::CodedOutputStream.ComputeDoubleSize(PriceDeviationBasePriceFieldNumber, PriceDeviationBasePrice);
      }
      if (hasExpireTime) {
        size += pb::CodedOutputStream.ComputeFixed64Size(ExpireTimeFieldNumber, ExpireTime);
      }
      if (hasPriceReasonabilityInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(PriceReasonabilityInfoFieldNumber, PriceReasonabilityInfo);
      }
      if (hasClientIp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(ClientIpFieldNumber, ClientIp);
      }
      if (hasSyntheticParentInstrumentId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(SyntheticParentInstrumentIdFieldNumber, SyntheticParentInstrumentId);
      }
      if (hasCustOrderHandlingInst) {
        size += pb::CodedOutputStream.ComputeEnumSize(CustOrderHandlingInstFieldNumber, (int) CustOrderHandlingInst);
      }
      if (hasVendorDefinedField1) {
        size += pb::CodedOutputStream.ComputeStringSize(VendorDefinedField1FieldNumber, VendorDefinedField1);
      }
      if (hasVendorDefinedField2) {
        size += pb::CodedOutputStream.ComputeStringSize(VendorDefinedField2FieldNumber, VendorDefinedField2);
      }
      if (hasVendorDefinedField3) {
        size += pb::CodedOutputStream.ComputeStringSize(VendorDefinedField3FieldNumber, VendorDefinedField3);
      }
      if (hasVendorDefinedField4) {
        size += pb::CodedOutputStream.ComputeStringSize(VendorDefinedField4FieldNumber, VendorDefinedField4);
      }
      if (hasVendorDefinedField5) {
        size += pb::CodedOutputStream.ComputeStringSize(VendorDefinedField5FieldNumber, VendorDefinedField5);
      }
      if (hasSyntheticParentUserId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(SyntheticParentUserIdFieldNumber, SyntheticParentUserId);
      }
      if (hasOrganization) {
        size += pb::CodedOutputStream.ComputeStringSize(OrganizationFieldNumber, Organization);
      }
      if (hasOriginalGroupId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(OriginalGroupIdFieldNumber, OriginalGroupId);
      }
      if (hasEchoClientData) {
        size += pb::CodedOutputStream.ComputeMessageSize(EchoClientDataFieldNumber, EchoClientData);
      }
      if (hasOriginatingUserId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(OriginatingUserIdFieldNumber, OriginatingUserId);
      }
      if (hasCurrUserId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(CurrUserIdFieldNumber, CurrUserId);
      }
      if (hasLinkedInstrumentId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(LinkedInstrumentIdFieldNumber, LinkedInstrumentId);
      }
      if (hasPerfAttribute) {
        size += pb::CodedOutputStream.ComputeUInt64Size(PerfAttributeFieldNumber, PerfAttribute);
      }
      if (hasTradingStrategy) {
        size += pb::CodedOutputStream.ComputeEnumSize(TradingStrategyFieldNumber, (int) TradingStrategy);
      }
      if (hasReverseSpread) {
        size += pb::CodedOutputStream.ComputeEnumSize(ReverseSpreadFieldNumber, (int) ReverseSpread);
      }
      if (hasEchoDc11) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc11FieldNumber, EchoDc11);
      }
      if (hasEchoDc12) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc12FieldNumber, EchoDc12);
      }
      if (hasEchoDc13) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc13FieldNumber, EchoDc13);
      }
      if (hasEchoDc14) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc14FieldNumber, EchoDc14);
      }
      if (hasEchoDc15) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc15FieldNumber, EchoDc15);
      }
      if (hasEchoDc16) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc16FieldNumber, EchoDc16);
      }
      if (hasEchoDc17) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc17FieldNumber, EchoDc17);
      }
      if (hasEchoDc18) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc18FieldNumber, EchoDc18);
      }
      if (hasEchoDc19) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc19FieldNumber, EchoDc19);
      }
      if (hasEchoDc20) {
        size += pb::CodedOutputStream.ComputeStringSize(EchoDc20FieldNumber, EchoDc20);
      }
      if (hasOrderRestriction) {
        size += pb::CodedOutputStream.ComputeEnumSize(OrderRestrictionFieldNumber, (int) OrderRestriction);
      }
      if (hasComplianceText) {
        size += pb::CodedOutputStream.ComputeStringSize(ComplianceTextFieldNumber, ComplianceText);
      }
      if (hasIntentToCross) {
        size += pb::CodedOutputStream.ComputeBoolSize(IntentToCrossFieldNumber, IntentToCross);
      }
      if (hasUserType) {
        // UserType is the last declared field counted here. Any field the message writes must have
        // its has-flag test in this chain, or the serialized length will disagree with this total.
        size += pb::CodedOutputStream.ComputeEnumSize(UserTypeFieldNumber, (int) UserType);
      }

      // Adds the size of the extension fields set on this extendable message, after the declared
      // fields; when no extensions are set this part is 0.
      size += ExtensionsSerializedSize;

      // Unknown fields are the tag-value pairs kept from parsed input whose numbers this message
      // does not declare. Counting them lets a message parsed from data with extra fields be
      // written out again without losing those bytes.
      size += UnknownFields.SerializedSize;
      // The total is stored only after every part has been added, so the cache never holds a
      // partial sum.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Each ParseFrom overload merges the whole input into a new builder, casts the merge result
    /// back to Builder, then calls BuildParsed. If required fields are missing, BuildParsed reports
    /// an InvalidProtocolBufferException rather than an uninitialized-message error. When a field
    /// number repeats in the input, a later scalar replaces an earlier one, nested messages are
    /// merged and repeated elements are appended. Empty data gives a message with no fields set.
    /// </summary>
    public static NewOrderSingle ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// With an ExtensionRegistry, extension fields registered there are decoded into typed
    /// extension values. Without one, as in the overload above, they stay among the unknown fields,
    /// where CalcSerializedSize still counts them.
    /// </summary>
    public static NewOrderSingle ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Byte-array input is parsed from its first byte to its last. Malformed or truncated data
    /// makes the merge throw InvalidProtocolBufferException before BuildParsed is reached.
    /// </summary>
    public static NewOrderSingle ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static NewOrderSingle ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The stream is read until it ends, so it must hold exactly one message; the fields of any
    /// following message would be merged into this one.
    /// </summary>
    public static NewOrderSingle ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    /// <summary>
    /// Stream form with a registry, so registered extension fields are decoded rather than kept as
    /// unknown fields.
    /// </summary>
    public static NewOrderSingle ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length first and then only that many bytes. This lets several length-prefixed
    /// messages written one after another be read in turn from the same stream.
    /// </summary>
    public static NewOrderSingle ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    /// <summary>
    /// Delimited form with a registry; the length prefix still bounds how much of the stream this
    /// one message consumes.
    /// </summary>
    public static NewOrderSingle ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads fields from the coded stream's current position until the input ends. Use it when a
    /// caller already holds a coded stream, rather than wrapping raw bytes again.
    /// </summary>
    public static NewOrderSingle ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    /// <summary>
    /// Coded-stream form with a registry, for callers that need extension fields decoded while
    /// reading from an existing coded stream.
    /// </summary>
    public static NewOrderSingle ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

  }
  #endregion
}
