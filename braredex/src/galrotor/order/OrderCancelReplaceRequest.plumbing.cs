/*
 * Serializes, parses and builds a protocol buffers message whose fields each pair a value with a
 * presence flag, alongside four repeated message lists and extension support. WriteTo walks the
 * flags in ascending field-number order and emits only set fields and non-empty lists, then
 * extensions, then preserved unknown fields. The nested Builder holds one message instance
 * copy-on-write: PrepareBuilder clones a read-only instance before the first change, setters and
 * both MergeFrom paths write into that private copy, and BuildPartial freezes it. Parsing
 * dispatches on wire tags, merges repeated sub-message occurrences and diverts enum numbers the
 * enum does not define into unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  public sealed partial class OrderCancelReplaceRequest : pb::ExtendableMessage<OrderCancelReplaceRequest, OrderCancelReplaceRequest.Builder> {
    /// <summary>
    /// Presence is tracked apart from the value, so a field explicitly set to its default (empty
    /// string, zero, false) still reports true here and is still written by WriteTo. The paired
    /// getter returns the stored value whether or not the flag is set, so callers must check this
    /// flag to tell "absent" from "set to default".
    /// </summary>
    public bool HasEchoDc10 {
      get { return hasEchoDc10; }
    }
    public string EchoDc10 {
      get { return echoDc10_; }
    }
    public bool HasSelfMatchPreventionId {
      get { return hasSelfMatchPreventionId; }
    }
    public string SelfMatchPreventionId {
      get { return selfMatchPreventionId_; }
    }
    public bool HasDeprecatedSmpInstruction {
      get { return hasDeprecatedSmpInstruction; }
    }
    public string DeprecatedSmpInstruction {
      get { return deprecatedSmpInstruction_; }
    }
    public bool HasSelfMatchPreventionInstruction {
      get { return hasSelfMatchPreventionInstruction; }
    }
    /// <summary>
    /// Holds only numbers that SelfMatchPreventionInstructionType defines: during parsing, a number
    /// outside the enum leaves this value and its flag untouched and is kept in UnknownFields under
    /// field 216 instead, so it still goes out on re-serialization but is not visible here.
    /// </summary>
    public global::galrotor.order.enums.SMPInstructionType SelfMatchPreventionInstruction {
      get { return selfMatchPreventionInstruction_; }
    }
    public bool HasAlgoId {
      get { return hasAlgoId; }
    }
    /// <summary>
    /// Written as a varint (tag 1736 = 217 &lt;&lt; 3 | 0), so small numbers take few bytes; a
    /// value of 300 encodes in two bytes, while the full ulong range needs up to ten.
    /// </summary>
    public ulong AlgoId {
      get { return algoId_; }
    }
    public bool HasFastCrossId {
      get { return hasFastCrossId; }
    }
    public ulong FastCrossId {
      get { return fastCrossId_; }
    }
    public bool HasExpireTime {
      get { return hasExpireTime; }
    }
    /// <summary>
    /// Unlike AlgoId this is a fixed64 field (tag 1753 = 219 &lt;&lt; 3 | 1), so it always occupies
    /// eight bytes on the wire whatever its magnitude.
    /// </summary>
    public ulong ExpireTime {
      get { return expireTime_; }
    }
    public bool HasReducedChangeCount {
      get { return hasReducedChangeCount; }
    }
    /// <summary>
    /// A 32-bit unsigned varint (tag 1760 = 220 &lt;&lt; 3 | 0); values below 128 fit in one byte
    /// after the two-byte tag.
    /// </summary>
    public uint ReducedChangeCount {
      get { return reducedChangeCount_; }
    }
    public bool HasTtintDisclosedQty {
      get { return hasTtintDisclosedQty; }
    }
    /// <summary>
    /// A double travels as wire type 1 (tag 1769 = 221 &lt;&lt; 3 | 1), eight little-endian bytes,
    /// so NaN and negative zero survive a round trip bit for bit.
    /// </summary>
    public double TtintDisclosedQty {
      get { return ttintDisclosedQty_; }
    }
    public bool HasPriceReasonabilityInfo {
      get { return hasPriceReasonabilityInfo; }
    }
    /// <summary>
    /// The backing field is null until something sets or merges it, and ClearXxx-style resets put
    /// null back; the null-coalescing fallback means this getter never returns null, handing out
    /// the shared default instance instead, so check HasPriceReasonabilityInfo rather than
    /// comparing to null.
    /// </summary>
    public global::galrotor.order.PriceReasonabilityInfo PriceReasonabilityInfo {
      get { return priceReasonabilityInfo_ ?? global::galrotor.order.PriceReasonabilityInfo.DefaultInstance; }
    }
    public bool HasClientIp {
      get { return hasClientIp; }
    }
    /// <summary>
    /// Stored and written as a plain uint32 varint under field 223 (tag 1784); no conversion is
    /// applied on either path.
    /// </summary>
    public uint ClientIp {
      get { return clientIp_; }
    }
    public bool HasSyntheticParentInstrumentId {
      get { return hasSyntheticParentInstrumentId; }
    }
    public ulong SyntheticParentInstrumentId {
      get { return syntheticParentInstrumentId_; }
    }
    /// <summary>
    /// Returns the live backing list, not a copy; parsing and MergeFrom append into this same list
    /// in the builder's private instance, and WriteTo skips the field entirely when it is empty.
    /// </summary>
    public scg::IList<global::galrotor.autotools.AutotoolOrder> AutotoolOrderInfosList {
      get { return autotoolOrderInfos_; }
    }
    /// <summary>
    /// Reads Count straight from the backing list, so it agrees with the number of elements
    /// WriteMessageArray emits for field 225.
    /// </summary>
    public int AutotoolOrderInfosCount {
      get { return autotoolOrderInfos_.Count; }
    }
    /// <summary>
    /// Plain indexer on the backing list: an index below zero or at or beyond
    /// AutotoolOrderInfosCount throws the list's out-of-range exception rather than returning a
    /// default.
    /// </summary>
    public global::galrotor.autotools.AutotoolOrder GetAutotoolOrderInfos(int index) {
      return autotoolOrderInfos_[index];
    }
    public bool HasCustOrderHandlingInst {
      get { return hasCustOrderHandlingInst; }
    }
    /// <summary>
    /// Same unknown-number rule as the other enums: a value not defined in CustOrderHandlingInst is
    /// routed to UnknownFields under field 226 during parsing and never appears here.
    /// </summary>
    public global::galrotor.order.enums.CustOrderHandlingInst CustOrderHandlingInst {
      get { return custOrderHandlingInst_; }
    }
    /// <summary>
    /// The five vendor fields occupy consecutive field numbers 227 to 231 and are written in that
    /// order; each is an independent optional string with its own presence flag.
    /// </summary>
    public bool HasVendorDefinedField1 {
      get { return hasVendorDefinedField1; }
    }
    public string VendorDefinedField1 {
      get { return vendorDefinedField1_; }
    }
    public bool HasVendorDefinedField2 {
      get { return hasVendorDefinedField2; }
    }
    public string VendorDefinedField2 {
      get { return vendorDefinedField2_; }
    }
    public bool HasVendorDefinedField3 {
      get { return hasVendorDefinedField3; }
    }
    public string VendorDefinedField3 {
      get { return vendorDefinedField3_; }
    }
    public bool HasVendorDefinedField4 {
      get { return hasVendorDefinedField4; }
    }
    public string VendorDefinedField4 {
      get { return vendorDefinedField4_; }
    }
    public bool HasVendorDefinedField5 {
      get { return hasVendorDefinedField5; }
    }
    public string VendorDefinedField5 {
      get { return vendorDefinedField5_; }
    }
    public bool HasOrganization {
      get { return hasOrganization; }
    }
    public string Organization {
      get { return organization_; }
    }
    public bool HasLinkedInstrumentId {
      get { return hasLinkedInstrumentId; }
    }
    public ulong LinkedInstrumentId {
      get { return linkedInstrumentId_; }
    }
    public bool HasPerfAttribute {
      get { return hasPerfAttribute; }
    }
    public ulong PerfAttribute {
      get { return perfAttribute_; }
    }
    /// <summary>
    /// Enum field 236 (tag 1888); note that field number 234 is not written or parsed anywhere in
    /// this message, so the numbering jumps from 233 to 235.
    /// </summary>
    public bool HasTradingStrategy {
      get { return hasTradingStrategy; }
    }
    public global::galrotor.order.enums.TradingStrategy TradingStrategy {
      get { return tradingStrategy_; }
    }
    public bool HasReverseSpread {
      get { return hasReverseSpread; }
    }
    public global::galrotor.order.enums.ReverseSpread ReverseSpread {
      get { return reverseSpread_; }
    }
    /// <summary>
    /// The second run of echo strings uses field numbers 238 to 247, so their tags step by eight:
    /// 238 &lt;&lt; 3 | 2 = 1906 up to 247 &lt;&lt; 3 | 2 = 1978, as the parse switch shows.
    /// </summary>
    public bool HasEchoDc11 {
      get { return hasEchoDc11; }
    }
    public string EchoDc11 {
      get { return echoDc11_; }
    }
    public bool HasEchoDc12 {
      get { return hasEchoDc12; }
    }
    public string EchoDc12 {
      get { return echoDc12_; }
    }
    public bool HasEchoDc13 {
      get { return hasEchoDc13; }
    }
    public string EchoDc13 {
      get { return echoDc13_; }
    }
    public bool HasEchoDc14 {
      get { return hasEchoDc14; }
    }
    public string EchoDc14 {
      get { return echoDc14_; }
    }
    public bool HasEchoDc15 {
      get { return hasEchoDc15; }
    }
    public string EchoDc15 {
      get { return echoDc15_; }
    }
    public bool HasEchoDc16 {
      get { return hasEchoDc16; }
    }
    public string EchoDc16 {
      get { return echoDc16_; }
    }
    public bool HasEchoDc17 {
      get { return hasEchoDc17; }
    }
    public string EchoDc17 {
      get { return echoDc17_; }
    }
    public bool HasEchoDc18 {
      get { return hasEchoDc18; }
    }
    public string EchoDc18 {
      get { return echoDc18_; }
    }
    public bool HasEchoDc19 {
      get { return hasEchoDc19; }
    }
    public string EchoDc19 {
      get { return echoDc19_; }
    }
    public bool HasEchoDc20 {
      get { return hasEchoDc20; }
    }
    public string EchoDc20 {
      get { return echoDc20_; }
    }
    /// <summary>
    /// Enum field 248 (tag 1984); undefined numbers go to UnknownFields under 248 just like the
    /// other enums.
    /// </summary>
    public bool HasOrderRestriction {
      get { return hasOrderRestriction; }
    }
    public global::galrotor.order.enums.OrderRestriction OrderRestriction {
      get { return orderRestriction_; }
    }
    public bool HasComplianceText {
      get { return hasComplianceText; }
    }
    public string ComplianceText {
      get { return complianceText_; }
    }
    public bool HasIntentToCross {
      get { return hasIntentToCross; }
    }
    /// <summary>
    /// A bool field, written only when HasIntentToCross is true, so false with the flag set is
    /// still emitted as a zero varint under tag 2000, while false with the flag clear writes
    /// nothing.
    /// </summary>
    public bool IntentToCross {
      get { return intentToCross_; }
    }
    /// <summary>
    /// Validity depends only on extensions here: plain fields impose no presence requirement in
    /// this check, so a message with no fields set at all is still initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
          if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
    /// <summary>
    /// Emits each present field in ascending field-number order, from 1 up to 250, then extensions,
    /// then unknown fields. Because unknown fields go last, an enum number that was diverted to
    /// UnknownFields during parsing is re-emitted after every known field rather than in its first
    /// position.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        // The extension writer is created up front but used only at the end, so every extension is
        // written after all regular fields rather than interleaved by number.
        pb::ExtendableMessage<OrderCancelReplaceRequest, OrderCancelReplaceRequest.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
        if (hasSenderSubId) {
          // Each write passes the field number and the field name; the number determines the
          // binary tag, and the name lets an output stream that keys on names use it instead.
          output.WriteString(1, "sender_sub_id", SenderSubId);
        }
        if (hasSenderLocationId) {
          output.WriteString(2, "sender_location_id", SenderLocationId);
        }
        if (hasOrderId) {
          // Sub-messages are written length-delimited under wire type 2; the value comes through
          // the public getter, so a message field whose flag is set is written from whatever
          // instance that getter yields.
          output.WriteMessage(3, "order_id", OrderId);
        }
        if (hasParentOrderId) {
          output.WriteMessage(4, "parent_order_id", ParentOrderId);
        }
        if (hasApplId) {
          output.WriteMessage(5, "appl_id", ApplId);
        }
        if (hasClOrdId) {
          output.WriteUInt64(6, "cl_ord_id", ClOrdId);
        }
        if (hasPrice) {
          // Doubles are written as fixed 8-byte values; a price of 0.0 with the flag set still
          // produces tag 57 followed by eight zero bytes.
          output.WriteDouble(7, "price", Price);
        }
        if (hasOrderQty) {
          output.WriteDouble(8, "order_qty", OrderQty);
        }
        if (hasManualOrderIndicator) {
          output.WriteBool(9, "manual_order_indicator", ManualOrderIndicator);
        }
        if (hasCustOrderCapacity) {
          // Both the numeric value and the enum object are passed: binary output uses the cast
          // int, while the object carries the symbolic value for streams that use names.
          output.WriteEnum(10, "cust_order_capacity", (int) CustOrderCapacity, CustOrderCapacity);
        }
        if (hasOrderCapacity) {
          output.WriteEnum(11, "order_capacity", (int) OrderCapacity, OrderCapacity);
        }
        if (hasAccountId) {
          output.WriteUInt64(12, "account_id", AccountId);
        }
        if (hasUserParameters) {
          output.WriteMessage(16, "user_parameters", UserParameters);
        }
        if (hasAccount) {
          output.WriteString(17, "account", Account);
        }
        if (hasTimeInForce) {
          output.WriteEnum(18, "time_in_force", (int) TimeInForce, TimeInForce);
        }
        if (hasStopPx) {
          output.WriteDouble(19, "stop_px", StopPx);
        }
        if (hasMinQty) {
          output.WriteDouble(20, "min_qty", MinQty);
        }
        if (hasDeprecatedMaxShow) {
          output.WriteDouble(21, "deprecated_max_show", DeprecatedMaxShow);
        }
        if (hasPositionEffect) {
          output.WriteEnum(24, "position_effect", (int) PositionEffect, PositionEffect);
        }
        if (hasExpireDate) {
          // Fixed64 fields such as this one are written as eight bytes under wire type 1 (tag 201
          // = 25 << 3 | 1), matching the ReadFixed64 case in the parser.
          output.WriteFixed64(25, "expire_date", ExpireDate);
        }
        if (hasOrdType) {
          output.WriteEnum(26, "ord_type", (int) OrdType, OrdType);
        }
        if (hasTimeSent) {
          output.WriteFixed64(27, "time_sent", TimeSent);
        }
        if (hasAseOrderInfo) {
          output.WriteMessage(28, "ase_order_info", AseOrderInfo);
        }
        if (hasSide) {
          output.WriteEnum(30, "side", (int) Side, Side);
        }
        if (hasInstrumentId) {
          output.WriteUInt64(31, "instrument_id", InstrumentId);
        }
        if (hasUserId) {
          output.WriteUInt64(32, "user_id", UserId);
        }
        if (hasCurrUserId) {
          output.WriteUInt64(33, "curr_user_id", CurrUserId);
        }
        if (hasSource) {
          output.WriteEnum(34, "source", (int) Source, Source);
        }
        if (hasSecurityDesc) {
          output.WriteString(35, "security_desc", SecurityDesc);
        }
        if (hasExecInst) {
          output.WriteEnum(36, "exec_inst", (int) ExecInst, ExecInst);
        }
        if (hasDisplayQty) {
          output.WriteDouble(37, "display_qty", DisplayQty);
        }
        if (hasSimPartyId) {
          output.WriteUInt64(38, "sim_party_id", SimPartyId);
        }
        if (hasMarketId) {
          output.WriteEnum(39, "market_id", (int) MarketId, MarketId);
        }
        if (hasPriceDeviation) {
          // A signed int32 varint: non-negative values are compact, but a negative value such as
          // -1 is sign-extended and takes ten bytes on the wire.
          output.WriteInt32(40, "price_deviation", PriceDeviation);
        }
        if (hasPriceDeviationBasePrice) {
          output.WriteDouble(41, "price_deviation_base_price", PriceDeviationBasePrice);
        }
        if (hasNoMarket) {
          output.WriteBool(44, "no_market", NoMarket);
        }
        if (hasNonMatching) {
          output.WriteBool(45, "non_matching", NonMatching);
        }
        if (hasSyntheticType) {
          output.WriteEnum(71, "synthetic_type", (int) SyntheticType, SyntheticType);
        }
        if (hasComplianceId) {
          output.WriteUInt64(72, "compliance_id", ComplianceId);
        }
        if (hasCrossingOrderPreventionActionType) {
          output.WriteEnum(73, "crossing_order_prevention_action_type", (int) CrossingOrderPreventionActionType, CrossingOrderPreventionActionType);
        }
        if (hasPriceSequence) {
          output.WriteUInt64(77, "price_sequence", PriceSequence);
        }
        if (hasReduceToFillQty) {
          output.WriteDouble(78, "reduce_to_fill_qty", ReduceToFillQty);
        }
        if (hasBrokerId) {
          output.WriteUInt64(79, "broker_id", BrokerId);
        }
        if (hasOrderStimulusReceivedAlgo) {
          output.WriteFixed64(80, "order_stimulus_received_algo", OrderStimulusReceivedAlgo);
        }
        if (hasLeavesQty) {
          output.WriteDouble(81, "leaves_qty", LeavesQty);
        }
        if (hasOmaParentOrderId) {
          output.WriteMessage(82, "oma_parent_order_id", OmaParentOrderId);
        }
        if (hasMdrcRecvTime) {
          output.WriteFixed64(83, "mdrc_recv_time", MdrcRecvTime);
        }
        // Repeated message fields have no presence flag; an empty list writes nothing, and each
        // element is written as its own length-delimited entry under field 84.
        if (instrumentLegs_.Count > 0) {
          output.WriteMessageArray(84, "instrument_legs", instrumentLegs_);
        }
        if (hasStagedOrderId) {
          output.WriteMessage(85, "staged_order_id", StagedOrderId);
        }
        if (parties_.Count > 0) {
          output.WriteMessageArray(86, "parties", parties_);
        }
        if (hasQueuedOrder) {
          output.WriteBool(87, "queued_order", QueuedOrder);
        }
        if (hasTextTt) {
          output.WriteString(88, "text_tt", TextTt);
        }
        if (hasMock) {
          output.WriteBool(89, "mock", Mock);
        }
        if (hasFixClOrdId) {
          output.WriteString(90, "fix_cl_ord_id", FixClOrdId);
        }
        if (hasFixOrigClOrdId) {
          output.WriteString(91, "fix_orig_cl_ord_id", FixOrigClOrdId);
        }
        if (hasAccountOverride) {
          output.WriteString(92, "account_override", AccountOverride);
        }
        if (hasBestMarketPrice) {
          output.WriteDouble(93, "best_market_price", BestMarketPrice);
        }
        if (hasTransactTime) {
          output.WriteFixed64(94, "transact_time", TransactTime);
        }
        if (orderAttributes_.Count > 0) {
          output.WriteMessageArray(95, "order_attributes", orderAttributes_);
        }
        if (hasCustDefaultsProfileId) {
          output.WriteUInt64(96, "cust_defaults_profile_id", CustDefaultsProfileId);
        }
        if (hasGiveup) {
          output.WriteString(97, "giveup", Giveup);
        }
        if (hasOrderOrigination) {
          output.WriteEnum(98, "order_origination", (int) OrderOrigination, OrderOrigination);
        }
        if (hasAlgoType) {
          output.WriteEnum(99, "algo_type", (int) AlgoType, AlgoType);
        }
        if (hasFixadapterCompId) {
          // Field numbers jump from 99 to 200 here; tags for 200 and above need two varint bytes,
          // for example 200 << 3 | 2 = 1602.
          output.WriteString(200, "fixadapter_comp_id", FixadapterCompId);
        }
        if (hasTextA) {
          output.WriteString(201, "text_a", TextA);
        }
        if (hasTextB) {
          output.WriteString(202, "text_b", TextB);
        }
        if (hasTextC) {
          output.WriteString(203, "text_c", TextC);
        }
        if (hasEchoDc1) {
          output.WriteString(204, "echo_dc_1", EchoDc1);
        }
        if (hasEchoDc2) {
          output.WriteString(205, "echo_dc_2", EchoDc2);
        }
        if (hasEchoDc3) {
          output.WriteString(206, "echo_dc_3", EchoDc3);
        }
        if (hasEchoDc4) {
          output.WriteString(207, "echo_dc_4", EchoDc4);
        }
        if (hasEchoDc5) {
          output.WriteString(208, "echo_dc_5", EchoDc5);
        }
        if (hasEchoDc6) {
          output.WriteString(209, "echo_dc_6", EchoDc6);
        }
        if (hasEchoDc7) {
          output.WriteString(210, "echo_dc_7", EchoDc7);
        }
        if (hasEchoDc8) {
          output.WriteString(211, "echo_dc_8", EchoDc8);
        }
        if (hasEchoDc9) {
          output.WriteString(212, "echo_dc_9", EchoDc9);
        }
        if (hasEchoDc10) {
          output.WriteString(213, "echo_dc_10", EchoDc10);
        }
        if (hasSelfMatchPreventionId) {
          output.WriteString(214, "self_match_prevention_id", SelfMatchPreventionId);
        }
        if (hasDeprecatedSmpInstruction) {
          output.WriteString(215, "deprecated_smp_instruction", DeprecatedSmpInstruction);
        }
        if (hasSelfMatchPreventionInstruction) {
          output.WriteEnum(216, "self_match_prevention_instruction", (int) SelfMatchPreventionInstruction, SelfMatchPreventionInstruction);
        }
        if (hasAlgoId) {
          output.WriteUInt64(217, "algo_id", AlgoId);
        }
        if (hasFastCrossId) {
          output.WriteUInt64(218, "fast_cross_id", FastCrossId);
        }
        if (hasExpireTime) {
          output.WriteFixed64(219, "expire_time", ExpireTime);
        }
        if (hasReducedChangeCount) {
          output.WriteUInt32(220, "reduced_change_count", ReducedChangeCount);
        }
        if (hasTtintDisclosedQty) {
          output.WriteDouble(221, "ttint_disclosed_qty", TtintDisclosedQty);
        }
        if (hasPriceReasonabilityInfo) {
          // Written from the getter, so when the flag is set but the backing field was left null
          // the shared default instance is serialized as an empty sub-message.
          output.WriteMessage(222, "price_reasonability_info", PriceReasonabilityInfo);
        }
        if (hasClientIp) {
          output.WriteUInt32(223, "client_ip", ClientIp);
        }
        if (hasSyntheticParentInstrumentId) {
          output.WriteUInt64(224, "synthetic_parent_instrument_id", SyntheticParentInstrumentId);
        }
        // Field 225 is a repeated list, so it has no has-flag; emptiness is the only condition
        // checked.
        if (autotoolOrderInfos_.Count > 0) {
          output.WriteMessageArray(225, "autotool_order_infos", autotoolOrderInfos_);
        }
        if (hasCustOrderHandlingInst) {
          output.WriteEnum(226, "cust_order_handling_inst", (int) CustOrderHandlingInst, CustOrderHandlingInst);
        }
        if (hasVendorDefinedField1) {
          output.WriteString(227, "vendor_defined_field_1", VendorDefinedField1);
        }
        if (hasVendorDefinedField2) {
          output.WriteString(228, "vendor_defined_field_2", VendorDefinedField2);
        }
        if (hasVendorDefinedField3) {
          output.WriteString(229, "vendor_defined_field_3", VendorDefinedField3);
        }
        if (hasVendorDefinedField4) {
          output.WriteString(230, "vendor_defined_field_4", VendorDefinedField4);
        }
        if (hasVendorDefinedField5) {
          output.WriteString(231, "vendor_defined_field_5", VendorDefinedField5);
        }
        if (hasOrganization) {
          output.WriteString(232, "organization", Organization);
        }
        if (hasLinkedInstrumentId) {
          output.WriteUInt64(233, "linked_instrument_id", LinkedInstrumentId);
        }
        if (hasPerfAttribute) {
          output.WriteUInt64(235, "perf_attribute", PerfAttribute);
        }
        if (hasTradingStrategy) {
          output.WriteEnum(236, "trading_strategy", (int) TradingStrategy, TradingStrategy);
        }
        if (hasReverseSpread) {
          output.WriteEnum(237, "reverse_spread", (int) ReverseSpread, ReverseSpread);
        }
        if (hasEchoDc11) {
          output.WriteString(238, "echo_dc_11", EchoDc11);
        }
        if (hasEchoDc12) {
          output.WriteString(239, "echo_dc_12", EchoDc12);
        }
        if (hasEchoDc13) {
          output.WriteString(240, "echo_dc_13", EchoDc13);
        }
        if (hasEchoDc14) {
          output.WriteString(241, "echo_dc_14", EchoDc14);
        }
        if (hasEchoDc15) {
          output.WriteString(242, "echo_dc_15", EchoDc15);
        }
        if (hasEchoDc16) {
          output.WriteString(243, "echo_dc_16", EchoDc16);
        }
        if (hasEchoDc17) {
          output.WriteString(244, "echo_dc_17", EchoDc17);
        }
        if (hasEchoDc18) {
          output.WriteString(245, "echo_dc_18", EchoDc18);
        }
        if (hasEchoDc19) {
          output.WriteString(246, "echo_dc_19", EchoDc19);
        }
        if (hasEchoDc20) {
          output.WriteString(247, "echo_dc_20", EchoDc20);
        }
        if (hasOrderRestriction) {
          output.WriteEnum(248, "order_restriction", (int) OrderRestriction, OrderRestriction);
        }
        if (hasComplianceText) {
          output.WriteString(249, "compliance_text", ComplianceText);
        }
        if (hasIntentToCross) {
          // Field 250 is the highest regular field number written; nothing after this point is a
          // declared field.
          output.WriteBool(250, "intent_to_cross", IntentToCross);
        }
        // 536870912 is one past the largest field number protocol buffers permits, so this bound
        // makes the writer flush every remaining extension.
        extensionWriter.WriteUntil(536870912, output);
        // Fields that were read but not recognised, including undefined enum numbers, are replayed
        // last so a parse-then-write cycle does not drop them.
        UnknownFields.WriteTo(output);
    }
    /// <summary>
    /// Delegates to CalcSerializedSize; callers that need the byte length before WriteTo go through
    /// this property.
    /// </summary>
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    public sealed partial class Builder : pb::ExtendableBuilder<OrderCancelReplaceRequest, OrderCancelReplaceRequest.Builder> {
        /// <summary>
        /// Wraps an existing message without copying it; marking it read-only makes the first
        /// mutating call clone it, so the message passed in is never changed through this builder.
        /// </summary>
        internal Builder(OrderCancelReplaceRequest cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Copy-on-write gate called by every mutating path. When the held instance is read-only,
        /// it is swapped for a fresh instance and the previous contents are merged in; later calls
        /// find the flag cleared and return the private instance directly.
        /// </summary>
        private OrderCancelReplaceRequest PrepareBuilder() {
          if (resultIsReadOnly) {
            OrderCancelReplaceRequest original = result;
            result = new OrderCancelReplaceRequest();
            // The flag is cleared before MergeFrom runs because MergeFrom itself calls
            // PrepareBuilder; with the flag still set, that inner call would start another copy
            // and recurse without end.
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        /// <summary>
        /// Answers for the instance currently held without copying it, so checking this on a fresh
        /// or cleared builder does not trigger PrepareBuilder.
        /// </summary>
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        /// <summary>
        /// Base-class code that reaches the message through this property always gets the writable
        /// private copy, because reading it runs PrepareBuilder.
        /// </summary>
        protected override OrderCancelReplaceRequest MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Points the builder back at the shared default instance and marks it read-only rather
        /// than resetting fields one by one; the next change copies that empty instance, so the
        /// shared default itself is never written.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// A read-only instance is immutable, so both builders can share it and each copies on its
        /// own first change. A writable instance is still being edited, so the clone gets an
        /// independent copy through MergeFrom and later edits on either builder stay separate.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override pbd::MessageDescriptor DescriptorForType {
          get { return OrderCancelReplaceRequest.Descriptor; }
        }
        public override OrderCancelReplaceRequest DefaultInstanceForType {
          get { return OrderCancelReplaceRequest.DefaultInstance; }
        }
        /// <summary>
        /// Hands out the held instance and marks it read-only, so a later setter on this builder
        /// copies first and the returned message stays unchanged. Calling this twice without
        /// changes returns the same instance both times. No initialization check is made here.
        /// </summary>
        public override OrderCancelReplaceRequest BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Same concrete type takes the typed field-by-field path below; any other message type
        /// falls back to the base class's descriptor-driven merge.
        /// </summary>
        public override Builder MergeFrom(pb::IMessage other) {
          if (other is OrderCancelReplaceRequest) {
            return MergeFrom((OrderCancelReplaceRequest) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
        /// <summary>
        /// Merge rules: scalar and string fields present in other overwrite this builder's values,
        /// sub-message fields are merged recursively, repeated lists are appended, and unknown
        /// fields are combined. For example, a builder with Price 10 merged with an other whose
        /// Price is 12 ends with 12, while an other without Price leaves 10 in place.
        /// </summary>
        public override Builder MergeFrom(OrderCancelReplaceRequest other) {
          // The shared default instance carries no set fields, so merging it would change nothing;
          // returning early also keeps a read-only builder from making a needless copy.
          if (other == OrderCancelReplaceRequest.DefaultInstance) return this;
          // Ensures a writable private instance before the direct writes into result's lists
          // below, which do not pass through setters.
          PrepareBuilder();
          if (other.HasSenderSubId) {
            // Goes through the public setter, which null-checks the value and sets the presence
            // flag.
            SenderSubId = other.SenderSubId;
          }
          if (other.HasSenderLocationId) {
            SenderLocationId = other.SenderLocationId;
          }
          if (other.HasOrderId) {
            // Sub-messages merge instead of being replaced, so fields set only in this builder's
            // OrderId survive while fields set in other's OrderId win.
            MergeOrderId(other.OrderId);
          }
          if (other.HasParentOrderId) {
            MergeParentOrderId(other.ParentOrderId);
          }
          if (other.HasApplId) {
            MergeApplId(other.ApplId);
          }
          if (other.HasClOrdId) {
            ClOrdId = other.ClOrdId;
          }
          if (other.HasPrice) {
            Price = other.Price;
          }
          if (other.HasOrderQty) {
            OrderQty = other.OrderQty;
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
          if (other.HasAccountId) {
            AccountId = other.AccountId;
          }
          if (other.HasUserParameters) {
            MergeUserParameters(other.UserParameters);
          }
          if (other.HasAccount) {
            Account = other.Account;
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
          if (other.HasOrdType) {
            OrdType = other.OrdType;
          }
          if (other.HasTimeSent) {
            TimeSent = other.TimeSent;
          }
          if (other.HasAseOrderInfo) {
            MergeAseOrderInfo(other.AseOrderInfo);
          }
          if (other.HasSide) {
            Side = other.Side;
          }
          if (other.HasInstrumentId) {
            InstrumentId = other.InstrumentId;
          }
          if (other.HasUserId) {
            UserId = other.UserId;
          }
          if (other.HasCurrUserId) {
            CurrUserId = other.CurrUserId;
          }
          if (other.HasSource) {
            Source = other.Source;
          }
          if (other.HasSecurityDesc) {
            SecurityDesc = other.SecurityDesc;
          }
          if (other.HasExecInst) {
            ExecInst = other.ExecInst;
          }
          if (other.HasDisplayQty) {
            DisplayQty = other.DisplayQty;
          }
          if (other.HasSimPartyId) {
            SimPartyId = other.SimPartyId;
          }
          if (other.HasMarketId) {
            MarketId = other.MarketId;
          }
          if (other.HasPriceDeviation) {
            PriceDeviation = other.PriceDeviation;
          }
          if (other.HasPriceDeviationBasePrice) {
            PriceDeviationBasePrice = other.PriceDeviationBasePrice;
          }
          if (other.HasNoMarket) {
            NoMarket = other.NoMarket;
          }
          if (other.HasNonMatching) {
            NonMatching = other.NonMatching;
          }
          if (other.HasSyntheticType) {
            SyntheticType = other.SyntheticType;
          }
          if (other.HasComplianceId) {
            ComplianceId = other.ComplianceId;
          }
          if (other.HasCrossingOrderPreventionActionType) {
            CrossingOrderPreventionActionType = other.CrossingOrderPreventionActionType;
          }
          if (other.HasPriceSequence) {
            PriceSequence = other.PriceSequence;
          }
          if (other.HasReduceToFillQty) {
            ReduceToFillQty = other.ReduceToFillQty;
          }
          if (other.HasBrokerId) {
            BrokerId = other.BrokerId;
          }
          if (other.HasOrderStimulusReceivedAlgo) {
            OrderStimulusReceivedAlgo = other.OrderStimulusReceivedAlgo;
          }
          if (other.HasLeavesQty) {
            LeavesQty = other.LeavesQty;
          }
          if (other.HasOmaParentOrderId) {
            MergeOmaParentOrderId(other.OmaParentOrderId);
          }
          if (other.HasMdrcRecvTime) {
            MdrcRecvTime = other.MdrcRecvTime;
          }
          if (other.instrumentLegs_.Count != 0) {
            // Appends rather than replaces: a builder already holding two legs merged with an
            // other holding one ends with three, in that order.
            result.instrumentLegs_.Add(other.instrumentLegs_);
          }
          if (other.HasStagedOrderId) {
            MergeStagedOrderId(other.StagedOrderId);
          }
          if (other.parties_.Count != 0) {
            result.parties_.Add(other.parties_);
          }
          if (other.HasQueuedOrder) {
            QueuedOrder = other.QueuedOrder;
          }
          if (other.HasTextTt) {
            TextTt = other.TextTt;
          }
          if (other.HasMock) {
            Mock = other.Mock;
          }
          if (other.HasFixClOrdId) {
            FixClOrdId = other.FixClOrdId;
          }
          if (other.HasFixOrigClOrdId) {
            FixOrigClOrdId = other.FixOrigClOrdId;
          }
          if (other.HasAccountOverride) {
            AccountOverride = other.AccountOverride;
          }
          if (other.HasBestMarketPrice) {
            BestMarketPrice = other.BestMarketPrice;
          }
          if (other.HasTransactTime) {
            TransactTime = other.TransactTime;
          }
          if (other.orderAttributes_.Count != 0) {
            result.orderAttributes_.Add(other.orderAttributes_);
          }
          if (other.HasCustDefaultsProfileId) {
            CustDefaultsProfileId = other.CustDefaultsProfileId;
          }
          if (other.HasGiveup) {
            Giveup = other.Giveup;
          }
          if (other.HasOrderOrigination) {
            OrderOrigination = other.OrderOrigination;
          }
          if (other.HasAlgoType) {
            AlgoType = other.AlgoType;
          }
          if (other.HasFixadapterCompId) {
            FixadapterCompId = other.FixadapterCompId;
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
          if (other.HasSelfMatchPreventionId) {
            SelfMatchPreventionId = other.SelfMatchPreventionId;
          }
          if (other.HasDeprecatedSmpInstruction) {
            DeprecatedSmpInstruction = other.DeprecatedSmpInstruction;
          }
          if (other.HasSelfMatchPreventionInstruction) {
            SelfMatchPreventionInstruction = other.SelfMatchPreventionInstruction;
          }
          if (other.HasAlgoId) {
            AlgoId = other.AlgoId;
          }
          if (other.HasFastCrossId) {
            FastCrossId = other.FastCrossId;
          }
          if (other.HasExpireTime) {
            ExpireTime = other.ExpireTime;
          }
          if (other.HasReducedChangeCount) {
            ReducedChangeCount = other.ReducedChangeCount;
          }
          if (other.HasTtintDisclosedQty) {
            TtintDisclosedQty = other.TtintDisclosedQty;
          }
          if (other.HasPriceReasonabilityInfo) {
            MergePriceReasonabilityInfo(other.PriceReasonabilityInfo);
          }
          if (other.HasClientIp) {
            ClientIp = other.ClientIp;
          }
          if (other.HasSyntheticParentInstrumentId) {
            SyntheticParentInstrumentId = other.SyntheticParentInstrumentId;
          }
          if (other.autotoolOrderInfos_.Count != 0) {
            result.autotoolOrderInfos_.Add(other.autotoolOrderInfos_);
          }
          if (other.HasCustOrderHandlingInst) {
            CustOrderHandlingInst = other.CustOrderHandlingInst;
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
          if (other.HasOrganization) {
            Organization = other.Organization;
          }
          if (other.HasLinkedInstrumentId) {
            LinkedInstrumentId = other.LinkedInstrumentId;
          }
          if (other.HasPerfAttribute) {
            PerfAttribute = other.PerfAttribute;
          }
          if (other.HasTradingStrategy) {
            TradingStrategy = other.TradingStrategy;
          }
          if (other.HasReverseSpread) {
            ReverseSpread = other.ReverseSpread;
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
          if (other.HasOrderRestriction) {
            OrderRestriction = other.OrderRestriction;
          }
          if (other.HasComplianceText) {
            ComplianceText = other.ComplianceText;
          }
          if (other.HasIntentToCross) {
            IntentToCross = other.IntentToCross;
          }
          // Unknown fields from other, including its undefined enum numbers, are combined into
          // this builder so they are not lost by merging.
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Parses with an empty extension registry, so no extension is recognised by number on this
        /// path.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input) {
          return MergeFrom(input, pb::ExtensionRegistry.Empty);
        }
        /// <summary>
        /// Reads tag by tag until the stream reports no more input, merging into whatever the
        /// builder already holds; fields already set stay unless the stream supplies them again.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          // Called once up front because the cases below write straight into result's fields;
          // without it a read-only instance, such as the shared default after Clear, would be
          // altered in place.
          PrepareBuilder();
          // Created lazily on the first unrecognised tag and seeded from the existing
          // UnknownFields, so unknown data gathered by earlier merges is kept and a stream with no
          // unknown tags allocates nothing.
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // Each tag combines field number and wire type as number << 3 | type, so each case label
          // names one field in one encoding; a known field number arriving with a different wire
          // type falls through to default and is kept as unknown.
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                // Zero is never a legal tag because field number 0 is reserved, so the stream is
                // rejected at once.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag means this message was being read as a group inside an
                // enclosing message, so parsing stops here; unknown fields are committed first
                // because this return skips the commit at the end of the method.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Unrecognised tags, and any extension data, are handed to the library, which
                // reads the value and records it in the unknown-field builder.
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10: {
              // Tag 10 is field 1 with wire type 2 (1 << 3 | 2). The read result doubles as the
              // presence flag, and writing result's fields directly skips the setter's null check
              // and extra PrepareBuilder call.
              result.hasSenderSubId = input.ReadString(ref result.senderSubId_);
              break;
            }
            case 18: {
              result.hasSenderLocationId = input.ReadString(ref result.senderLocationId_);
              break;
            }
            case 26: {
              // A fresh sub-builder seeded with any OrderId already present makes a second
              // occurrence of field 3 merge into the first, as protocol buffers requires for
              // repeated sub-message fields.
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasOrderId) {
                subBuilder.MergeFrom(OrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial is used so a sub-message lacking required content is still accepted;
              // the assignment goes through the setter, which sets the presence flag.
              OrderId = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasParentOrderId) {
                subBuilder.MergeFrom(ParentOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ParentOrderId = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasApplId) {
                subBuilder.MergeFrom(ApplId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ApplId = subBuilder.BuildPartial();
              break;
            }
            case 48: {
              // Tag 48 is field 6 with varint wire type (6 << 3 | 0) holding the ulong.
              result.hasClOrdId = input.ReadUInt64(ref result.clOrdId_);
              break;
            }
            case 57: {
              // Tag 57 is field 7 with fixed64 wire type (7 << 3 | 1), eight bytes read as a
              // double.
              result.hasPrice = input.ReadDouble(ref result.price_);
              break;
            }
            case 65: {
              result.hasOrderQty = input.ReadDouble(ref result.orderQty_);
              break;
            }
            case 72: {
              result.hasManualOrderIndicator = input.ReadBool(ref result.manualOrderIndicator_);
              break;
            }
            case 80: {
              object unknown;
              // ReadEnum succeeds only for numbers the enum defines. On failure the stored value
              // and flag are left as they were and the raw number comes back boxed in unknown,
              // which the next branch keeps.
              if(input.ReadEnum(ref result.custOrderCapacity_, out unknown)) {
                result.hasCustOrderCapacity = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Stored under the field's own number (10) so WriteTo can re-emit it. The int to
                // ulong conversion sign-extends, so -1 becomes 18446744073709551615, the same
                // ten-byte varint the sender used for a negative enum value.
                unknownFields.MergeVarintField(10, (ulong)(int)unknown);
              }
              break;
            }
            case 88: {
              object unknown;
              if(input.ReadEnum(ref result.orderCapacity_, out unknown)) {
                result.hasOrderCapacity = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(11, (ulong)(int)unknown);
              }
              break;
            }
            case 96: {
              result.hasAccountId = input.ReadUInt64(ref result.accountId_);
              break;
            }
            case 130: {
              global::galrotor.order.UserParameters.Builder subBuilder = global::galrotor.order.UserParameters.CreateBuilder();
              if (result.hasUserParameters) {
                subBuilder.MergeFrom(UserParameters);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UserParameters = subBuilder.BuildPartial();
              break;
            }
            case 138: {
              result.hasAccount = input.ReadString(ref result.account_);
              break;
            }
            case 144: {
              object unknown;
              if(input.ReadEnum(ref result.timeInForce_, out unknown)) {
                result.hasTimeInForce = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(18, (ulong)(int)unknown);
              }
              break;
            }
            case 153: {
              result.hasStopPx = input.ReadDouble(ref result.stopPx_);
              break;
            }
            case 161: {
              result.hasMinQty = input.ReadDouble(ref result.minQty_);
              break;
            }
            case 169: {
              result.hasDeprecatedMaxShow = input.ReadDouble(ref result.deprecatedMaxShow_);
              break;
            }
            case 192: {
              object unknown;
              if(input.ReadEnum(ref result.positionEffect_, out unknown)) {
                result.hasPositionEffect = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(24, (ulong)(int)unknown);
              }
              break;
            }
            case 201: {
              // Tag 201 is field 25 in fixed64 form (25 << 3 | 1); the whole eight bytes are read
              // as a ulong.
              result.hasExpireDate = input.ReadFixed64(ref result.expireDate_);
              break;
            }
            case 208: {
              object unknown;
              if(input.ReadEnum(ref result.ordType_, out unknown)) {
                result.hasOrdType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(26, (ulong)(int)unknown);
              }
              break;
            }
            case 217: {
              result.hasTimeSent = input.ReadFixed64(ref result.timeSent_);
              break;
            }
            case 226: {
              global::galrotor.ase.AseOrderInfo.Builder subBuilder = global::galrotor.ase.AseOrderInfo.CreateBuilder();
              if (result.hasAseOrderInfo) {
                subBuilder.MergeFrom(AseOrderInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AseOrderInfo = subBuilder.BuildPartial();
              break;
            }
            case 240: {
              object unknown;
              if(input.ReadEnum(ref result.side_, out unknown)) {
                result.hasSide = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(30, (ulong)(int)unknown);
              }
              break;
            }
            case 248: {
              result.hasInstrumentId = input.ReadUInt64(ref result.instrumentId_);
              break;
            }
            case 256: {
              result.hasUserId = input.ReadUInt64(ref result.userId_);
              break;
            }
            case 264: {
              result.hasCurrUserId = input.ReadUInt64(ref result.currUserId_);
              break;
            }
            case 272: {
              object unknown;
              if(input.ReadEnum(ref result.source_, out unknown)) {
                result.hasSource = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(34, (ulong)(int)unknown);
              }
              break;
            }
            case 282: {
              result.hasSecurityDesc = input.ReadString(ref result.securityDesc_);
              break;
            }
            case 288: {
              object unknown;
              if(input.ReadEnum(ref result.execInst_, out unknown)) {
                result.hasExecInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(36, (ulong)(int)unknown);
              }
              break;
            }
            case 297: {
              result.hasDisplayQty = input.ReadDouble(ref result.displayQty_);
              break;
            }
            case 304: {
              result.hasSimPartyId = input.ReadUInt64(ref result.simPartyId_);
              break;
            }
            case 312: {
              object unknown;
              if(input.ReadEnum(ref result.marketId_, out unknown)) {
                result.hasMarketId = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(39, (ulong)(int)unknown);
              }
              break;
            }
            case 320: {
              // Tag 320 is field 40 as a varint (40 << 3 | 0), decoded as a signed int32.
              result.hasPriceDeviation = input.ReadInt32(ref result.priceDeviation_);
              break;
            }
            case 329: {
              result.hasPriceDeviationBasePrice = input.ReadDouble(ref result.priceDeviationBasePrice_);
              break;
            }
            case 352: {
              result.hasNoMarket = input.ReadBool(ref result.noMarket_);
              break;
            }
            case 360: {
              result.hasNonMatching = input.ReadBool(ref result.nonMatching_);
              break;
            }
            case 568: {
              object unknown;
              if(input.ReadEnum(ref result.syntheticType_, out unknown)) {
                result.hasSyntheticType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(71, (ulong)(int)unknown);
              }
              break;
            }
            case 576: {
              result.hasComplianceId = input.ReadUInt64(ref result.complianceId_);
              break;
            }
            case 584: {
              object unknown;
              if(input.ReadEnum(ref result.crossingOrderPreventionActionType_, out unknown)) {
                result.hasCrossingOrderPreventionActionType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(73, (ulong)(int)unknown);
              }
              break;
            }
            case 616: {
              result.hasPriceSequence = input.ReadUInt64(ref result.priceSequence_);
              break;
            }
            case 625: {
              result.hasReduceToFillQty = input.ReadDouble(ref result.reduceToFillQty_);
              break;
            }
            case 632: {
              result.hasBrokerId = input.ReadUInt64(ref result.brokerId_);
              break;
            }
            case 641: {
              result.hasOrderStimulusReceivedAlgo = input.ReadFixed64(ref result.orderStimulusReceivedAlgo_);
              break;
            }
            case 649: {
              result.hasLeavesQty = input.ReadDouble(ref result.leavesQty_);
              break;
            }
            case 658: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasOmaParentOrderId) {
                subBuilder.MergeFrom(OmaParentOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OmaParentOrderId = subBuilder.BuildPartial();
              break;
            }
            case 665: {
              result.hasMdrcRecvTime = input.ReadFixed64(ref result.mdrcRecvTime_);
              break;
            }
            case 674: {
              // Tag 674 is field 84 length-delimited (84 << 3 | 2). Each occurrence holds one
              // element and is appended, so elements accumulate across the stream and across
              // earlier merges.
              input.ReadMessageArray(tag, field_name, result.instrumentLegs_, global::galrotor.order.InstrumentLeg.DefaultInstance, extensionRegistry);
              break;
            }
            case 682: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasStagedOrderId) {
                subBuilder.MergeFrom(StagedOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StagedOrderId = subBuilder.BuildPartial();
              break;
            }
            case 690: {
              input.ReadMessageArray(tag, field_name, result.parties_, global::galrotor.order.Parties.DefaultInstance, extensionRegistry);
              break;
            }
            case 696: {
              result.hasQueuedOrder = input.ReadBool(ref result.queuedOrder_);
              break;
            }
            case 706: {
              result.hasTextTt = input.ReadString(ref result.textTt_);
              break;
            }
            case 712: {
              result.hasMock = input.ReadBool(ref result.mock_);
              break;
            }
            case 722: {
              result.hasFixClOrdId = input.ReadString(ref result.fixClOrdId_);
              break;
            }
            case 730: {
              result.hasFixOrigClOrdId = input.ReadString(ref result.fixOrigClOrdId_);
              break;
            }
            case 738: {
              result.hasAccountOverride = input.ReadString(ref result.accountOverride_);
              break;
            }
            case 745: {
              result.hasBestMarketPrice = input.ReadDouble(ref result.bestMarketPrice_);
              break;
            }
            case 753: {
              result.hasTransactTime = input.ReadFixed64(ref result.transactTime_);
              break;
            }
            case 762: {
              input.ReadMessageArray(tag, field_name, result.orderAttributes_, global::galrotor.order.OrderAttributes.DefaultInstance, extensionRegistry);
              break;
            }
            case 768: {
              result.hasCustDefaultsProfileId = input.ReadUInt64(ref result.custDefaultsProfileId_);
              break;
            }
            case 778: {
              result.hasGiveup = input.ReadString(ref result.giveup_);
              break;
            }
            case 784: {
              object unknown;
              if(input.ReadEnum(ref result.orderOrigination_, out unknown)) {
                result.hasOrderOrigination = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(98, (ulong)(int)unknown);
              }
              break;
            }
            case 792: {
              object unknown;
              if(input.ReadEnum(ref result.algoType_, out unknown)) {
                result.hasAlgoType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(99, (ulong)(int)unknown);
              }
              break;
            }
            case 1602: {
              // Tag 1602 is field 200 length-delimited (200 << 3 | 2), the first of the two-byte
              // tags for string fields.
              result.hasFixadapterCompId = input.ReadString(ref result.fixadapterCompId_);
              break;
            }
            case 1610: {
              result.hasTextA = input.ReadString(ref result.textA_);
              break;
            }
            case 1618: {
              result.hasTextB = input.ReadString(ref result.textB_);
              break;
            }
            case 1626: {
              result.hasTextC = input.ReadString(ref result.textC_);
              break;
            }
            case 1634: {
              result.hasEchoDc1 = input.ReadString(ref result.echoDc1_);
              break;
            }
            case 1642: {
              result.hasEchoDc2 = input.ReadString(ref result.echoDc2_);
              break;
            }
            case 1650: {
              result.hasEchoDc3 = input.ReadString(ref result.echoDc3_);
              break;
            }
            case 1658: {
              result.hasEchoDc4 = input.ReadString(ref result.echoDc4_);
              break;
            }
            case 1666: {
              result.hasEchoDc5 = input.ReadString(ref result.echoDc5_);
              break;
            }
            case 1674: {
              result.hasEchoDc6 = input.ReadString(ref result.echoDc6_);
              break;
            }
            case 1682: {
              result.hasEchoDc7 = input.ReadString(ref result.echoDc7_);
              break;
            }
            case 1690: {
              result.hasEchoDc8 = input.ReadString(ref result.echoDc8_);
              break;
            }
            case 1698: {
              result.hasEchoDc9 = input.ReadString(ref result.echoDc9_);
              break;
            }
            case 1706: {
              result.hasEchoDc10 = input.ReadString(ref result.echoDc10_);
              break;
            }
            case 1714: {
              result.hasSelfMatchPreventionId = input.ReadString(ref result.selfMatchPreventionId_);
              break;
            }
            case 1722: {
              result.hasDeprecatedSmpInstruction = input.ReadString(ref result.deprecatedSmpInstruction_);
              break;
            }
            case 1728: {
              object unknown;
              // Tag 1728 is field 216 as a varint (216 << 3 | 0); an undefined number is diverted
              // to unknown field 216 as with the other enums.
              if(input.ReadEnum(ref result.selfMatchPreventionInstruction_, out unknown)) {
                result.hasSelfMatchPreventionInstruction = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(216, (ulong)(int)unknown);
              }
              break;
            }
            case 1736: {
              result.hasAlgoId = input.ReadUInt64(ref result.algoId_);
              break;
            }
            case 1744: {
              result.hasFastCrossId = input.ReadUInt64(ref result.fastCrossId_);
              break;
            }
            case 1753: {
              result.hasExpireTime = input.ReadFixed64(ref result.expireTime_);
              break;
            }
            case 1760: {
              result.hasReducedChangeCount = input.ReadUInt32(ref result.reducedChangeCount_);
              break;
            }
            case 1769: {
              result.hasTtintDisclosedQty = input.ReadDouble(ref result.ttintDisclosedQty_);
              break;
            }
            case 1778: {
              // Tag 1778 is field 222 length-delimited (222 << 3 | 2); an earlier value is merged
              // into, not replaced, just as in the Uuid cases.
              global::galrotor.order.PriceReasonabilityInfo.Builder subBuilder = global::galrotor.order.PriceReasonabilityInfo.CreateBuilder();
              if (result.hasPriceReasonabilityInfo) {
                subBuilder.MergeFrom(PriceReasonabilityInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PriceReasonabilityInfo = subBuilder.BuildPartial();
              break;
            }
            case 1784: {
              result.hasClientIp = input.ReadUInt32(ref result.clientIp_);
              break;
            }
            case 1792: {
              result.hasSyntheticParentInstrumentId = input.ReadUInt64(ref result.syntheticParentInstrumentId_);
              break;
            }
            case 1802: {
              input.ReadMessageArray(tag, field_name, result.autotoolOrderInfos_, global::galrotor.autotools.AutotoolOrder.DefaultInstance, extensionRegistry);
              break;
            }
            case 1808: {
              object unknown;
              if(input.ReadEnum(ref result.custOrderHandlingInst_, out unknown)) {
                result.hasCustOrderHandlingInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(226, (ulong)(int)unknown);
              }
              break;
            }
            case 1818: {
              result.hasVendorDefinedField1 = input.ReadString(ref result.vendorDefinedField1_);
              break;
            }
            case 1826: {
              result.hasVendorDefinedField2 = input.ReadString(ref result.vendorDefinedField2_);
              break;
            }
            case 1834: {
              result.hasVendorDefinedField3 = input.ReadString(ref result.vendorDefinedField3_);
              break;
            }
            case 1842: {
              result.hasVendorDefinedField4 = input.ReadString(ref result.vendorDefinedField4_);
              break;
            }
            case 1850: {
              result.hasVendorDefinedField5 = input.ReadString(ref result.vendorDefinedField5_);
              break;
            }
            case 1858: {
              result.hasOrganization = input.ReadString(ref result.organization_);
              break;
            }
            case 1864: {
              result.hasLinkedInstrumentId = input.ReadUInt64(ref result.linkedInstrumentId_);
              break;
            }
            case 1880: {
              result.hasPerfAttribute = input.ReadUInt64(ref result.perfAttribute_);
              break;
            }
            case 1888: {
              object unknown;
              if(input.ReadEnum(ref result.tradingStrategy_, out unknown)) {
                result.hasTradingStrategy = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(236, (ulong)(int)unknown);
              }
              break;
            }
            case 1896: {
              object unknown;
              if(input.ReadEnum(ref result.reverseSpread_, out unknown)) {
                result.hasReverseSpread = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(237, (ulong)(int)unknown);
              }
              break;
            }
            case 1906: {
              result.hasEchoDc11 = input.ReadString(ref result.echoDc11_);
              break;
            }
            case 1914: {
              result.hasEchoDc12 = input.ReadString(ref result.echoDc12_);
              break;
            }
            case 1922: {
              result.hasEchoDc13 = input.ReadString(ref result.echoDc13_);
              break;
            }
            case 1930: {
              result.hasEchoDc14 = input.ReadString(ref result.echoDc14_);
              break;
            }
            case 1938: {
              result.hasEchoDc15 = input.ReadString(ref result.echoDc15_);
              break;
            }
            case 1946: {
              result.hasEchoDc16 = input.ReadString(ref result.echoDc16_);
              break;
            }
            case 1954: {
              result.hasEchoDc17 = input.ReadString(ref result.echoDc17_);
              break;
            }
            case 1962: {
              result.hasEchoDc18 = input.ReadString(ref result.echoDc18_);
              break;
            }
            case 1970: {
              result.hasEchoDc19 = input.ReadString(ref result.echoDc19_);
              break;
            }
            case 1978: {
              result.hasEchoDc20 = input.ReadString(ref result.echoDc20_);
              break;
            }
            case 1984: {
              object unknown;
              if(input.ReadEnum(ref result.orderRestriction_, out unknown)) {
                result.hasOrderRestriction = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(248, (ulong)(int)unknown);
              }
              break;
            }
            case 1994: {
              result.hasComplianceText = input.ReadString(ref result.complianceText_);
              break;
            }
            case 2000: {
              // Tag 2000 is field 250 as a varint (250 << 3 | 0), the highest field number this
              // parser recognises.
              result.hasIntentToCross = input.ReadBool(ref result.intentToCross_);
              break;
            }
            }
          }
          // Commits the unknown fields collected while reading; when no unrecognised tag appeared
          // the builder is still null and the existing set is left untouched.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        /// <summary>
        /// Reads the flag straight from the held instance without calling PrepareBuilder, so
        /// querying presence never forces a copy.
        /// </summary>
        public bool HasSenderSubId {
          get { return result.hasSenderSubId; }
        }
        public string SenderSubId {
          get { return result.SenderSubId; }
          // The property setter is the same as SetSenderSubId, including its null check and
          // copy-on-write step.
          set { SetSenderSubId(value); }
        }
        public Builder SetSenderSubId(string value) {
          // Null is rejected before PrepareBuilder, so a failing call leaves a read-only builder
          // unchanged and uncopied.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSenderSubId = true;
          result.senderSubId_ = value;
          return this;
        }
        /// <summary>
        /// Clearing drops the presence flag and puts back the empty string, so afterwards the
        /// getter yields "" and WriteTo skips field 1.
        /// </summary>
        public Builder ClearSenderSubId() {
          PrepareBuilder();
          result.hasSenderSubId = false;
          result.senderSubId_ = "";
          return this;
        }
        public bool HasSenderLocationId {
          get { return result.hasSenderLocationId; }
        }
        public string SenderLocationId {
          get { return result.SenderLocationId; }
          set { SetSenderLocationId(value); }
        }
        public Builder SetSenderLocationId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSenderLocationId = true;
          result.senderLocationId_ = value;
          return this;
        }
        public Builder ClearSenderLocationId() {
          PrepareBuilder();
          result.hasSenderLocationId = false;
          result.senderLocationId_ = "";
          return this;
        }
        public bool HasOrderId {
          get { return result.hasOrderId; }
        }
        public global::galrotor.order.Uuid OrderId {
          get { return result.OrderId; }
          set { SetOrderId(value); }
        }
        /// <summary>
        /// Stores the given instance as is, replacing any previous OrderId entirely; use
        /// MergeOrderId to combine fields instead.
        /// </summary>
        public Builder SetOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasOrderId = true;
          result.orderId_ = value;
          return this;
        }
        /// <summary>
        /// Builds the value from the supplied builder with Build, which, unlike BuildPartial,
        /// checks initialization and throws when the Uuid is incomplete.
        /// </summary>
        public Builder SetOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasOrderId = true;
          result.orderId_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Combines value into the current OrderId. When none is set, or the current one is the
        /// shared default, value is stored directly; otherwise a builder seeded with the current
        /// OrderId merges value on top, so fields only in the current one stay while fields set in
        /// value win.
        /// </summary>
        public Builder MergeOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasOrderId &&
              result.orderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            // BuildPartial produces a new instance, so neither the previous OrderId nor value is
            // changed by the merge.
            result.orderId_ = global::galrotor.order.Uuid.CreateBuilder(result.orderId_).MergeFrom(value).BuildPartial();
          } else {
            result.orderId_ = value;
          }
          result.hasOrderId = true;
          return this;
        }
        /// <summary>
        /// Sets the backing field to null, not to the default instance; the OrderId getter then
        /// stands in for the value, and WriteTo skips field 3 because the flag is cleared.
        /// </summary>
        public Builder ClearOrderId() {
          PrepareBuilder();
          result.hasOrderId = false;
          result.orderId_ = null;
          return this;
        }
        public bool HasParentOrderId {
          get { return result.hasParentOrderId; }
        }
        public global::galrotor.order.Uuid ParentOrderId {
          get { return result.ParentOrderId; }
          set { SetParentOrderId(value); }
        }
        /// <summary>
        /// Replaces ParentOrderId wholesale, with the same null check, copy-on-write step and
        /// presence flag as SetOrderId.
        /// </summary>
        public Builder SetParentOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasParentOrderId = true;
          result.parentOrderId_ = value;
          return this;
        }
        /// <summary>
        /// Like the OrderId builder overload, Build here throws when the supplied Uuid builder is
        /// incomplete.
        /// </summary>
        public Builder SetParentOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasParentOrderId = true;
          result.parentOrderId_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Follows the OrderId merge rule: stores value directly when no parent id is present or
        /// the current one is the shared default, otherwise merges value's fields over the current
        /// ones.
        /// </summary>
        public Builder MergeParentOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasParentOrderId &&
              result.parentOrderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.parentOrderId_ = global::galrotor.order.Uuid.CreateBuilder(result.parentOrderId_).MergeFrom(value).BuildPartial();
          } else {
            result.parentOrderId_ = value;
          }
          result.hasParentOrderId = true;
          return this;
        }
        /// <summary>
        /// Drops presence and nulls the backing field, so field 4 is no longer written and
        /// HasParentOrderId reads false.
        /// </summary>
        public Builder ClearParentOrderId() {
          PrepareBuilder();
          result.hasParentOrderId = false;
          result.parentOrderId_ = null;
          return this;
        }
    }
  }
}
#endregion Designer generated code
