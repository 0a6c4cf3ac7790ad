/*
 * Defines how an OrderCancelReplaceRequest protocol-buffer message works out its encoded byte size
 * and how it is rebuilt from bytes, byte strings, streams or coded input. CalcSerializedSize adds
 * up the wire cost of every field that is present, every element of each repeated field, all
 * extensions and all unknown fields, then caches the total. Each static ParseFrom or
 * ParseDelimitedFrom overload creates an empty Builder, merges the input into it and finishes with
 * BuildParsed. The static constructor builds and freezes the shared default instance, and a new
 * Builder starts out pointing at it. Two parallel tables pair each field name with its wire tag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  
  #region Messages
  public sealed partial class OrderCancelReplaceRequest : pb::ExtendableMessage<OrderCancelReplaceRequest, OrderCancelReplaceRequest.Builder> {
    /// <summary>
    /// Returns the number of bytes the message takes on the wire. The total is computed once and
    /// then cached in memoizedSerializedSize. Each optional field counts only when its has-flag is
    /// set, so an unset field adds nothing, even if its getter returns a default value. The cached
    /// value stays correct only while the message's fields do not change after the first call.
    /// </summary>
    private int CalcSerializedSize() {
      // -1 marks the cache as not yet filled. Any other value is a size computed earlier and is
      // returned at once, without walking the fields again.
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // Start from zero. The cache sentinel -1 must not leak into the sum.
      size = 0;
      if (hasSenderSubId) {
        // A string costs its tag, a varint length and its UTF-8 bytes. For field 1 with value
        // "ab", that is 1 tag byte, 1 length byte and 2 data bytes, so 4 bytes in all.
        size += pb::CodedOutputStream.ComputeStringSize(1, SenderSubId);
      }
      if (hasSenderLocationId) {
        size += pb::CodedOutputStream.ComputeStringSize(2, SenderLocationId);
      }
      if (hasOrderId) {
        // Nested messages are length-delimited: the tag, a varint of the sub-message's own
        // serialized size, then the sub-message bytes. This call therefore recurses into OrderId's
        // size.
        size += pb::CodedOutputStream.ComputeMessageSize(3, OrderId);
      }
      if (hasParentOrderId) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, ParentOrderId);
      }
      if (hasApplId) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, ApplId);
      }
      if (hasClOrdId) {
        // uint64 values are varints, so the cost grows with magnitude: 0 through 127 take 1 byte
        // after the tag, while the largest values take 10.
        size += pb::CodedOutputStream.ComputeUInt64Size(6, ClOrdId);
      }
      if (hasPrice) {
        // A double is always 8 payload bytes plus the tag, whatever its value. Field 7 therefore
        // adds 1 + 8 = 9 bytes.
        size += pb::CodedOutputStream.ComputeDoubleSize(7, Price);
      }
      if (hasOrderQty) {
        size += pb::CodedOutputStream.ComputeDoubleSize(8, OrderQty);
      }
      if (hasManualOrderIndicator) {
        // A bool is one varint byte after the tag, so field 9 costs 2 bytes whether it is true or
        // false.
        size += pb::CodedOutputStream.ComputeBoolSize(9, ManualOrderIndicator);
      }
      if (hasCustOrderCapacity) {
        // Enums are sized from their int value as a varint. The cast is needed because the Compute
        // method takes an int, not the enum type.
        size += pb::CodedOutputStream.ComputeEnumSize(CustOrderCapacityFieldNumber, (int) CustOrderCapacity);
      }
      if (hasOrderCapacity) {
        size += pb::CodedOutputStream.ComputeEnumSize(OrderCapacityFieldNumber, (int) OrderCapacity);
      }
      if (hasAccountId) {
        // From here on, field numbers come from named constants instead of literals. Any field
        // number of 16 or more needs a two-byte tag, because field number << 3 then reaches 128 or
        // more.
        size += pb::CodedOutputStream.ComputeUInt64Size(AccountIdFieldNumber, AccountId);
      }
      if (hasUserParameters) {
        size += pb::CodedOutputStream.ComputeMessageSize(UserParametersFieldNumber, UserParameters);
      }
      if (hasAccount) {
        size += pb::CodedOutputStream.ComputeStringSize(AccountFieldNumber, Account);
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
        // Fixed64 values are always 8 payload bytes, unlike the varint uint64 fields. Their cost
        // does not depend on the value.
        size += pb::CodedOutputStream.ComputeFixed64Size(ExpireDateFieldNumber, ExpireDate);
      }
      if (hasOrdType) {
        size += pb::CodedOutputStream.ComputeEnumSize(OrdTypeFieldNumber, (int) OrdType);
      }
      if (hasTimeSent) {
        size += pb::CodedOutputStream.ComputeFixed64Size(TimeSentFieldNumber, TimeSent);
      }
      if (hasAseOrderInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(AseOrderInfoFieldNumber, AseOrderInfo);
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
      if (hasCurrUserId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(CurrUserIdFieldNumber, CurrUserId);
      }
      if (hasSource) {
        size += pb::CodedOutputStream.ComputeEnumSize(SourceFieldNumber, (int) Source);
      }
      if (hasSecurityDesc) {
        size += pb::CodedOutputStream.ComputeStringSize(SecurityDescFieldNumber, SecurityDesc);
      }
      if (hasExecInst) {
        size += pb::CodedOutputStream.ComputeEnumSize(ExecInstFieldNumber, (int) ExecInst);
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
        size += pb::CodedOutputStream.ComputeInt32Size(PriceDeviationFieldNumber, PriceDeviation);
      }
      if (hasPriceDeviationBasePrice) {
        size += pb::CodedOutputStream.ComputeDoubleSize(PriceDeviationBasePriceFieldNumber, PriceDeviationBasePrice);
      }
      if (hasNoMarket) {
        size += pb::CodedOutputStream.ComputeBoolSize(NoMarketFieldNumber, NoMarket);
      }
      if (hasNonMatching) {
        size += pb::CodedOutputStream.ComputeBoolSize(NonMatchingFieldNumber, NonMatching);
      }
      if (hasSyntheticType) {
        size += pb::CodedOutputStream.ComputeEnumSize(SyntheticTypeFieldNumber, (int) SyntheticType);
      }
      if (hasComplianceId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(ComplianceIdFieldNumber, ComplianceId);
      }
      if (hasCrossingOrderPreventionActionType) {
        size += pb::CodedOutputStream.ComputeEnumSize(CrossingOrderPreventionActionTypeFieldNumber, (int) CrossingOrderPreventionActionType);
      }
      if (hasPriceSequence) {
        size += pb::CodedOutputStream.ComputeUInt64Size(PriceSequenceFieldNumber, PriceSequence);
      }
      if (hasReduceToFillQty) {
        size += pb::CodedOutputStream.ComputeDoubleSize(ReduceToFillQtyFieldNumber, ReduceToFillQty);
      }
      if (hasBrokerId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(BrokerIdFieldNumber, BrokerId);
      }
      if (hasOrderStimulusReceivedAlgo) {
        size += pb::CodedOutputStream.ComputeFixed64Size(OrderStimulusReceivedAlgoFieldNumber, OrderStimulusReceivedAlgo);
      }
      if (hasLeavesQty) {
        size += pb::CodedOutputStream.ComputeDoubleSize(LeavesQtyFieldNumber, LeavesQty);
      }
      if (hasOmaParentOrderId) {
        size += pb::CodedOutputStream.ComputeMessageSize(OmaParentOrderIdFieldNumber, OmaParentOrderId);
      }
      if (hasMdrcRecvTime) {
        size += pb::CodedOutputStream.ComputeFixed64Size(MdrcRecvTimeFieldNumber, MdrcRecvTime);
      }
      // A repeated message field puts a separate tag and length prefix on every element, so each
      // element is sized on its own. An empty list adds nothing.
      foreach (galrotor.order.InstrumentLeg element in InstrumentLegsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(InstrumentLegsFieldNumber, element);
        }
      if (hasStagedOrderId) {
        size += pb::CodedOutputStream.ComputeMessageSize(StagedOrderIdFieldNumber, StagedOrderId);
      }
      // Parties follows the same per-element rule as InstrumentLegsList. Each element pays its own
      // tag and length prefix.
      foreach (galrotor.order.Parties element in PartiesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(PartiesFieldNumber, element);
        }
      if (hasQueuedOrder) {
        size += pb::CodedOutputStream.ComputeBoolSize(QueuedOrderFieldNumber, QueuedOrder);
      }
      if (hasTextTt) {
        size += pb::CodedOutputStream.ComputeStringSize(TextTtFieldNumber, TextTt);
      }
      if (hasMock) {
        size += pb::CodedOutputStream.ComputeBoolSize(MockFieldNumber, Mock);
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
      if (hasBestMarketPrice) {
        size += pb::CodedOutputStream.ComputeDoubleSize(BestMarketPriceFieldNumber, BestMarketPrice);
      }
      if (hasTransactTime) {
        size += pb::CodedOutputStream.ComputeFixed64Size(TransactTimeFieldNumber, TransactTime);
      }
      // OrderAttributesList is sized per element in the same way. Its field number comes from a
      // constant, so the tag width follows the 16-or-more rule.
      foreach (galrotor.order.OrderAttributes element in OrderAttributesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(OrderAttributesFieldNumber, element);
        }
      if (hasCustDefaultsProfileId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(CustDefaultsProfileIdFieldNumber, CustDefaultsProfileId);
      }
      if (hasGiveup) {
        size += pb::CodedOutputStream.ComputeStringSize(GiveupFieldNumber, Giveup);
      }
      if (hasOrderOrigination) {
        size += pb::CodedOutputStream.ComputeEnumSize(OrderOriginationFieldNumber, (int) OrderOrigination);
      }
      if (hasAlgoType) {
        size += pb::CodedOutputStream.ComputeEnumSize(AlgoTypeFieldNumber, (int) AlgoType);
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
      if (hasSelfMatchPreventionInstruction) {
        size += pb::CodedOutputStream.ComputeEnumSize(SelfMatchPreventionInstructionFieldNumber, (int) SelfMatchPreventionInstruction);
      }
      if (hasAlgoId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(AlgoIdFieldNumber, AlgoId);
      }
      if (hasFastCrossId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(FastCrossIdFieldNumber, FastCrossId);
      }
      if (hasExpireTime) {
        size += pb::CodedOutputStream.ComputeFixed64Size(ExpireTimeFieldNumber, ExpireTime);
      }
      if (hasReducedChangeCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(ReducedChangeCountFieldNumber, ReducedChangeCount);
      }
      if (hasTtintDisclosedQty) {
        size += pb::CodedOutputStream.ComputeDoubleSize(TtintDisclosedQtyFieldNumber, TtintDisclosedQty);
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
      // The autotool entries are messages from another namespace but are sized exactly like the
      // other repeated message fields.
      foreach (galrotor.autotools.AutotoolOrder element in AutotoolOrderInfosList) {
        size += pb::CodedOutputStream.ComputeMessageSize(AutotoolOrderInfosFieldNumber, element);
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
      if (hasOrganization) {
        size += pb::CodedOutputStream.ComputeStringSize(OrganizationFieldNumber, Organization);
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
      // Extensions set on this extendable message are stored apart from the declared fields, so
      // their bytes must be added on top.
      size += ExtensionsSerializedSize;
      // Fields read from input that the schema does not declare are kept as unknown fields. They
      // are counted here so the serialized size includes them.
      size += UnknownFields.SerializedSize;
      // Store the total so later calls return at the early exit above.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses a complete message from a ByteString. The result of MergeFrom is cast back to Builder
    /// so that BuildParsed, which finishes the parse, can be called on it.
    /// </summary>
    public static OrderCancelReplaceRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Same as the overload without a registry, but extensions listed in extensionRegistry can be
    /// recognized while merging. Extensions not in the registry are treated as unknown fields.
    /// </summary>
    public static OrderCancelReplaceRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Byte-array form. The whole array is read as one message, with no length prefix.
    /// </summary>
    public static OrderCancelReplaceRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static OrderCancelReplaceRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the stream as one message, so it consumes input up to the end of the stream. Use
    /// ParseDelimitedFrom when several messages share one stream.
    /// </summary>
    public static OrderCancelReplaceRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static OrderCancelReplaceRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, then exactly that many bytes as one message. This lets
    /// several messages be read one after another from the same stream.
    /// </summary>
    public static OrderCancelReplaceRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static OrderCancelReplaceRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Takes an already-open coded input stream, which lets the caller control how the input is
    /// read before it is merged.
    /// </summary>
    public static OrderCancelReplaceRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static OrderCancelReplaceRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the four repeated-field lists so they can no longer be changed, and returns the same
    /// instance. Returning this lets the static constructor build and freeze the default instance
    /// in a single expression.
    /// </summary>
    private OrderCancelReplaceRequest MakeReadOnly() {
      instrumentLegs_.MakeReadOnly();
      parties_.MakeReadOnly();
      orderAttributes_.MakeReadOnly();
      autotoolOrderInfos_.MakeReadOnly();
      return this;
    }

    /// <summary>
    /// Each new Builder starts from the shared default instance, as set in the Builder constructor
    /// below.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Starts a builder from this message's values by way of the prototype overload.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    /// <summary>
    /// Overrides the base class's factory so generic code can obtain a fresh Builder for this type
    /// without knowing the type itself.
    /// </summary>
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Hands the prototype to the Builder constructor that takes a message.
    /// </summary>
    public static Builder CreateBuilder(OrderCancelReplaceRequest prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Runs once per type, before the first use of the class.
    /// </summary>
    static OrderCancelReplaceRequest() {
      // The default instance is frozen right after it is built, so its list fields cannot be
      // changed through any reference to it.
      defaultInstance = new OrderCancelReplaceRequest().MakeReadOnly();
      // The comparison's result is thrown away. Its only effect is reading the Descriptor
      // property, which makes sure the descriptor holder's static initialization runs whenever
      // this class is initialized.
      object.ReferenceEquals(global::galrotor.order.Proto.OrderCancelReplaceRequest.Descriptor, null);
    }
    
    public sealed partial class Builder : pb::ExtendableBuilder<OrderCancelReplaceRequest, Builder> {
      /// <summary>
      /// True while result still refers to the shared default instance. That instance was frozen by
      /// MakeReadOnly, so while this flag is set, result must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message the builder is filling. At first this is the shared default instance, not a
      /// private copy.
      /// </summary>
      private OrderCancelReplaceRequest result;

      /// <summary>
      /// Lets methods inherited from the generic base builder return the concrete Builder type, so
      /// calls can be chained.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Creating a builder allocates no new message. It shares DefaultInstance and marks that
      /// sharing with resultIsReadOnly.
      /// </summary>
      public Builder() {
        // Both fields are set together: result points at the default instance, and the flag
        // records that it is read-only.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
    }
    
    /// <summary>
    /// Field names in ascending ordinal order. "echo_dc_10" sorts before "echo_dc_2" because the
    /// characters are compared one at a time. Each name lines up by index with the tag array below,
    /// so reordering either array breaks the pairing.
    /// </summary>
    static readonly string[] _orderCancelReplaceRequestFieldNames = new string[] { "account", "account_id", "account_override", "algo_id", "algo_type", "appl_id", "ase_order_info", "autotool_order_infos", "best_market_price", "broker_id", "cl_ord_id", "client_ip", "compliance_id", "compliance_text", "crossing_order_prevention_action_type", "curr_user_id", "cust_defaults_profile_id", "cust_order_capacity", "cust_order_handling_inst", "deprecated_max_show", "deprecated_smp_instruction", "display_qty", "echo_dc_1", "echo_dc_10", "echo_dc_11", "echo_dc_12", "echo_dc_13", "echo_dc_14", "echo_dc_15", "echo_dc_16", "echo_dc_17", "echo_dc_18", "echo_dc_19", "echo_dc_2", "echo_dc_20", "echo_dc_3", "echo_dc_4", "echo_dc_5", "echo_dc_6", "echo_dc_7", "echo_dc_8", "echo_dc_9", "exec_inst", "expire_date", "expire_time", "fast_cross_id", "fix_cl_ord_id", "fix_orig_cl_ord_id", "fixadapter_comp_id", "giveup", "instrument_id", "instrument_legs", "intent_to_cross", "leaves_qty", "linked_instrument_id", "manual_order_indicator", "market_id", "mdrc_recv_time", "min_qty", "mock", "no_market", "non_matching", "oma_parent_order_id", "ord_type", "order_attributes", "order_capacity", "order_id", "order_origination", "order_qty", "order_restriction", "order_stimulus_received_algo", "organization", "parent_order_id", "parties", "perf_attribute", "position_effect", "price", "price_deviation", "price_deviation_base_price", "price_reasonability_info", "price_sequence", "queued_order", "reduce_to_fill_qty", "reduced_change_count", "reverse_spread", "security_desc", "self_match_prevention_id", "self_match_prevention_instruction", "sender_location_id", "sender_sub_id", "side", "sim_party_id", "source", "staged_order_id", "stop_px", "synthetic_parent_instrument_id", "synthetic_type", "text_a", "text_b", "text_c", "text_tt", "time_in_force", "time_sent", "trading_strategy", "transact_time", "ttint_disclosed_qty", "user_id", "user_parameters", "vendor_defined_field_1", "vendor_defined_field_2", "vendor_defined_field_3", "vendor_defined_field_4", "vendor_defined_field_5" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type. "sender_sub_id" maps to 10, which is
    /// field 1 with wire type 2 (length-delimited), matching its string sizing. "cl_ord_id" maps to
    /// 48, which is field 6 with wire type 0 (varint). "price" maps to 57, which is 7 &lt;&lt; 3 |
    /// 1, the fixed 64-bit type used for doubles. "account" maps to 138, which is field 17 with
    /// wire type 2; being over 127, that tag needs two bytes.
    /// </summary>
    static readonly uint[] _orderCancelReplaceRequestFieldTags = new uint[] { 138, 96, 738, 1736, 792, 42, 226, 1802, 745, 632, 48, 1784, 576, 1994, 584, 264, 768, 80, 1808, 169, 1722, 297, 1634, 1706, 1906, 1914, 1922, 1930, 1938, 1946, 1954, 1962, 1970, 1642, 1978, 1650, 1658, 1666, 1674, 1682, 1690, 1698, 288, 201, 1753, 1744, 722, 730, 1602, 778, 248, 674, 2000, 649, 1864, 72, 312, 665, 161, 712, 352, 360, 658, 208, 762, 88, 26, 784, 65, 1984, 641, 1858, 34, 690, 1880, 192, 57, 320, 329, 1778, 616, 696, 625, 1760, 1896, 282, 1714, 1728, 18, 10, 240, 304, 272, 682, 153, 1792, 568, 1610, 1618, 1626, 706, 144, 217, 1888, 753, 1769, 256, 130, 1818, 1826, 1834, 1842, 1850 };
    
  }
  #endregion
  
}

#endregion Designer generated code
