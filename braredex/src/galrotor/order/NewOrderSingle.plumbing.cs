/*
 * NewOrderSingle is a protocol-buffer order message with extension support, and this part of the
 * class holds its wire handling: sorted name and tag lookup tables, serialisation, and a nested
 * Builder that parses and merges into it. Writing walks the fields in ascending field number and
 * emits each one whose presence flag is set or whose list is non-empty, then extensions, then
 * retained unknown fields. The Builder is copy-on-write: it points at a read-only message until
 * the first change, when PrepareBuilder copies it into a fresh instance that parsing and merging
 * fill in. BuildPartial hands that instance back and freezes its lists, so the next change copies
 * again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  public sealed partial class NewOrderSingle : pb::ExtendableMessage<NewOrderSingle, NewOrderSingle.Builder> {
    /// <summary>
    /// Sets the shared default instance and the field name and tag tables, ordered by name so a
    /// reader can find a name by binary search; entry i of one table matches entry i of the other.
    /// </summary>
    static NewOrderSingle() {
      // Names are in ordinal (byte value) order, which puts "echo_dc_10" through "echo_dc_19"
      // between "echo_dc_1" and "echo_dc_2". An underscore sorts below any letter, so "text_a"
      // comes after "text" but before "time_in_force". A lookup that compared names
      // culture-sensitively or numerically could miss these entries. Each name also appears as the
      // string argument in WriteTo, so renaming a field means changing it in both places and
      // keeping this array in the same order.
      _newOrderSingleFieldNames = new string[] { "account", "account_id", "account_override", "aggressor_indicator", "algo_exec_flag", "algo_id", "algo_instrument_id", "algo_type", "appl_id", "ase_order_info", "auth_token", "autotool_order_infos", "best_market_price", "broker_id", "calculate_epiq", "cancel_replace_prev_order_id", "cl_ord_id", "client_ip", "compliance_id", "compliance_text", "connection_id", "contingency_type", "cross_id", "cross_type", "crossing_order_prevention_action_type", "curr_user_id", "cust_defaults_profile_id", "cust_order_capacity", "cust_order_handling_inst", "deprecated_max_show", "deprecated_smp_instruction", "display_qty", "echo_client_data", "echo_dc_1", "echo_dc_10", "echo_dc_11", "echo_dc_12", "echo_dc_13", "echo_dc_14", "echo_dc_15", "echo_dc_16", "echo_dc_17", "echo_dc_18", "echo_dc_19", "echo_dc_2", "echo_dc_20", "echo_dc_3", "echo_dc_4", "echo_dc_5", "echo_dc_6", "echo_dc_7", "echo_dc_8", "echo_dc_9", "exec_inst", "expire_date", "expire_time", "fast_cross_id", "filter_id", "fix_cl_ord_id", "fix_orig_cl_ord_id", "fixadapter_comp_id", "giveup", "handl_inst", "instrument_id", "instrument_legs", "instrument_version", "intent_to_cross", "leaves_qty", "linked_instrument_id", "linked_order_id", "manual_order_indicator", "market_id", "mdrc_recv_time", "min_qty", "mock", "no_market", "non_matching", "ord_type", "order_attributes", "order_capacity", "order_id", "order_origination", "order_qty", "order_restriction", "order_sequence", "order_stimulus_received_algo", "order_stimulus_received_oc", "order_stimulus_response_sent_algo", "organization", "original_group_id", "originating_user_id", "parent_order_id", "parties", "pass_to_group_id", "perf_attribute", "position_effect", "preferred_server", "price", "price_deviation", "price_deviation_base_price", "price_reasonability_info", "price_sequence", "primary_market_id", "prime", "queue_holder", "reduced_change_count", "retry_instructions", "reverse_spread", "security_desc", "self_match_prevention_id", "self_match_prevention_instruction", "sender_location_id", "sender_sub_id", "side", "sim_party_id", "sniper", "source", "staged_order_id", "stop_px", "suppress_qty_change", "synthetic_parent_instrument_id", "synthetic_parent_user_id", "synthetic_type", "text", "text_a", "text_b", "text_c", "text_tt", "time_in_force", "time_sent", "trading_session_sub_id", "trading_strategy", "transact_time", "ttint_disclosed_qty", "user_disconnect_action", "user_id", "user_parameters", "user_type", "vendor_defined_field_1", "vendor_defined_field_2", "vendor_defined_field_3", "vendor_defined_field_4", "vendor_defined_field_5" };
      // Each value is the full wire tag, not the bare field number: the field number shifted left
      // three bits plus the wire type. For "account" that is 7 × 8 + 2 = 58, a length-delimited
      // string. For "account_id" it is 22 × 8 + 0 = 176, a varint. These same values are the case
      // labels in the Builder's parse switch, so changing a field's number or type means changing
      // this entry, its WriteTo call and its parse case together.
      _newOrderSingleFieldTags = new uint[] { 58, 176, 1602, 680, 328, 1808, 272, 288, 42, 234, 250, 1818, 665, 656, 720, 1610, 48, 1888, 592, 2130, 184, 344, 578, 584, 600, 1992, 1648, 136, 1904, 105, 1786, 297, 1978, 1698, 1770, 2042, 2050, 2058, 2066, 2074, 2082, 2090, 2098, 2106, 1706, 2114, 1714, 1722, 1730, 1738, 1746, 1754, 1762, 280, 121, 1873, 1840, 712, 786, 794, 1666, 1658, 1848, 160, 690, 624, 2136, 609, 2000, 1826, 128, 312, 673, 97, 760, 352, 360, 64, 1634, 144, 26, 1624, 81, 2120, 640, 217, 209, 225, 1962, 1968, 1984, 34, 634, 1792, 2016, 112, 562, 73, 320, 1865, 1882, 616, 336, 744, 704, 1856, 770, 2032, 266, 1778, 1800, 18, 10, 152, 304, 776, 256, 698, 89, 648, 1896, 1952, 568, 730, 1674, 1682, 1690, 738, 472, 193, 752, 2024, 1617, 1833, 1640, 168, 202, 2144, 1914, 1922, 1930, 1938, 1946 };
    }
    /// <summary>
    /// Each block tests a presence flag rather than the value, so a field set explicitly to zero,
    /// false or an empty string is still written, and an unset field is skipped entirely. Values
    /// come through the public properties, not the backing fields. The blocks run in ascending
    /// field number from 1 to 268. If a field is added, its block should go at its numeric position
    /// so the output stays in field-number order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        // The writer is created from this message before any regular field goes out, but it is
        // used only once, at the end. There it emits the extension values held by this extendable
        // message, by field number.
        pb::ExtendableMessage<NewOrderSingle, NewOrderSingle.Builder>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
        // Field 1 is a string, so this emits tag 1 × 8 + 2 = 10 followed by a length prefix and
        // the UTF-8 bytes.
        if (hasSenderSubId) {
          output.WriteString(1, "sender_sub_id", SenderSubId);
        }
        if (hasSenderLocationId) {
          output.WriteString(2, "sender_location_id", SenderLocationId);
        }
        if (hasOrderId) {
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
        if (hasAccount) {
          output.WriteString(7, "account", Account);
        }
        if (hasOrdType) {
          // An enum passes both its numeric value, which the binary format stores as a varint, and
          // the enum value itself, which name-aware writers can use. For ord_type, field 8, the
          // tag is 8 × 8 + 0 = 64.
          output.WriteEnum(8, "ord_type", (int) OrdType, OrdType);
        }
        if (hasPrice) {
          // A double uses the 64-bit fixed wire type 1, so price at field 9 carries tag 9 × 8 + 1
          // = 73. It always takes eight payload bytes, whatever its value.
          output.WriteDouble(9, "price", Price);
        }
        if (hasOrderQty) {
          output.WriteDouble(10, "order_qty", OrderQty);
        }
        if (hasStopPx) {
          output.WriteDouble(11, "stop_px", StopPx);
        }
        if (hasMinQty) {
          output.WriteDouble(12, "min_qty", MinQty);
        }
        if (hasDeprecatedMaxShow) {
          output.WriteDouble(13, "deprecated_max_show", DeprecatedMaxShow);
        }
        if (hasPositionEffect) {
          output.WriteEnum(14, "position_effect", (int) PositionEffect, PositionEffect);
        }
        if (hasExpireDate) {
          // A fixed64 value always occupies eight bytes after the tag, unlike the varint UInt64
          // used for the id fields. expire_date, field 15, gets tag 15 × 8 + 1 = 121.
          output.WriteFixed64(15, "expire_date", ExpireDate);
        }
        // From field 16 on, the tag 16 × 8 + 0 = 128 no longer fits in one varint byte. Every
        // field from here on therefore spends two bytes on its tag.
        if (hasManualOrderIndicator) {
          output.WriteBool(16, "manual_order_indicator", ManualOrderIndicator);
        }
        if (hasCustOrderCapacity) {
          output.WriteEnum(17, "cust_order_capacity", (int) CustOrderCapacity, CustOrderCapacity);
        }
        if (hasOrderCapacity) {
          output.WriteEnum(18, "order_capacity", (int) OrderCapacity, OrderCapacity);
        }
        if (hasSide) {
          output.WriteEnum(19, "side", (int) Side, Side);
        }
        if (hasInstrumentId) {
          output.WriteUInt64(20, "instrument_id", InstrumentId);
        }
        if (hasUserId) {
          output.WriteUInt64(21, "user_id", UserId);
        }
        if (hasAccountId) {
          output.WriteUInt64(22, "account_id", AccountId);
        }
        if (hasConnectionId) {
          output.WriteUInt64(23, "connection_id", ConnectionId);
        }
        if (hasTimeSent) {
          output.WriteFixed64(24, "time_sent", TimeSent);
        }
        if (hasUserParameters) {
          // A nested message is written as its tag, a length prefix and then its own encoded
          // fields. Which parts of UserParameters appear inside is decided by that message's own
          // presence rules, not by this method.
          output.WriteMessage(25, "user_parameters", UserParameters);
        }
        if (hasOrderStimulusReceivedOc) {
          output.WriteFixed64(26, "order_stimulus_received_oc", OrderStimulusReceivedOc);
        }
        if (hasOrderStimulusReceivedAlgo) {
          output.WriteFixed64(27, "order_stimulus_received_algo", OrderStimulusReceivedAlgo);
        }
        if (hasOrderStimulusResponseSentAlgo) {
          output.WriteFixed64(28, "order_stimulus_response_sent_algo", OrderStimulusResponseSentAlgo);
        }
        if (hasAseOrderInfo) {
          output.WriteMessage(29, "ase_order_info", AseOrderInfo);
        }
        if (hasAuthToken) {
          output.WriteString(31, "auth_token", AuthToken);
        }
        if (hasSource) {
          output.WriteEnum(32, "source", (int) Source, Source);
        }
        if (hasSecurityDesc) {
          output.WriteString(33, "security_desc", SecurityDesc);
        }
        if (hasAlgoInstrumentId) {
          output.WriteUInt64(34, "algo_instrument_id", AlgoInstrumentId);
        }
        if (hasExecInst) {
          output.WriteEnum(35, "exec_inst", (int) ExecInst, ExecInst);
        }
        if (hasAlgoType) {
          output.WriteEnum(36, "algo_type", (int) AlgoType, AlgoType);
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
          // price_deviation is a signed int32 written as a plain varint, not zigzag-encoded. A
          // negative value such as −1 therefore takes ten bytes on the wire, while small positive
          // values take one.
          output.WriteInt32(40, "price_deviation", PriceDeviation);
        }
        if (hasAlgoExecFlag) {
          output.WriteEnum(41, "algo_exec_flag", (int) AlgoExecFlag, AlgoExecFlag);
        }
        if (hasPrimaryMarketId) {
          output.WriteEnum(42, "primary_market_id", (int) PrimaryMarketId, PrimaryMarketId);
        }
        if (hasContingencyType) {
          output.WriteEnum(43, "contingency_type", (int) ContingencyType, ContingencyType);
        }
        if (hasNoMarket) {
          output.WriteBool(44, "no_market", NoMarket);
        }
        if (hasNonMatching) {
          output.WriteBool(45, "non_matching", NonMatching);
        }
        if (hasTimeInForce) {
          output.WriteEnum(59, "time_in_force", (int) TimeInForce, TimeInForce);
        }
        if (hasPreferredServer) {
          output.WriteString(70, "preferred_server", PreferredServer);
        }
        if (hasSyntheticType) {
          output.WriteEnum(71, "synthetic_type", (int) SyntheticType, SyntheticType);
        }
        if (hasCrossId) {
          output.WriteMessage(72, "cross_id", CrossId);
        }
        if (hasCrossType) {
          output.WriteEnum(73, "cross_type", (int) CrossType, CrossType);
        }
        if (hasComplianceId) {
          output.WriteUInt64(74, "compliance_id", ComplianceId);
        }
        if (hasCrossingOrderPreventionActionType) {
          output.WriteEnum(75, "crossing_order_prevention_action_type", (int) CrossingOrderPreventionActionType, CrossingOrderPreventionActionType);
        }
        if (hasLeavesQty) {
          output.WriteDouble(76, "leaves_qty", LeavesQty);
        }
        if (hasPriceSequence) {
          output.WriteUInt64(77, "price_sequence", PriceSequence);
        }
        if (hasInstrumentVersion) {
          output.WriteUInt64(78, "instrument_version", InstrumentVersion);
        }
        // Repeated message fields have no presence flag, so the list count decides. An empty list
        // writes nothing. A non-empty list writes one length-delimited record per element, each
        // under field 79 with tag 634, in list order.
        if (parties_.Count > 0) {
          output.WriteMessageArray(79, "parties", parties_);
        }
        if (hasOrderSequence) {
          output.WriteUInt64(80, "order_sequence", OrderSequence);
        }
        if (hasSuppressQtyChange) {
          output.WriteBool(81, "suppress_qty_change", SuppressQtyChange);
        }
        if (hasBrokerId) {
          output.WriteUInt64(82, "broker_id", BrokerId);
        }
        if (hasBestMarketPrice) {
          output.WriteDouble(83, "best_market_price", BestMarketPrice);
        }
        if (hasMdrcRecvTime) {
          output.WriteFixed64(84, "mdrc_recv_time", MdrcRecvTime);
        }
        if (hasAggressorIndicator) {
          output.WriteBool(85, "aggressor_indicator", AggressorIndicator);
        }
        // instrument_legs follows the same count-based rule as parties. Its elements go out under
        // tag 86 × 8 + 2 = 690, one record each.
        if (instrumentLegs_.Count > 0) {
          output.WriteMessageArray(86, "instrument_legs", instrumentLegs_);
        }
        if (hasStagedOrderId) {
          output.WriteMessage(87, "staged_order_id", StagedOrderId);
        }
        if (hasQueueHolder) {
          output.WriteEnum(88, "queue_holder", (int) QueueHolder, QueueHolder);
        }
        if (hasFilterId) {
          output.WriteUInt64(89, "filter_id", FilterId);
        }
        if (hasCalculateEpiq) {
          output.WriteBool(90, "calculate_epiq", CalculateEpiq);
        }
        if (hasText) {
          output.WriteString(91, "text", Text);
        }
        if (hasTextTt) {
          output.WriteString(92, "text_tt", TextTt);
        }
        if (hasPrime) {
          output.WriteBool(93, "prime", Prime);
        }
        if (hasTradingSessionSubId) {
          output.WriteEnum(94, "trading_session_sub_id", (int) TradingSessionSubId, TradingSessionSubId);
        }
        if (hasMock) {
          output.WriteBool(95, "mock", Mock);
        }
        if (hasRetryInstructions) {
          output.WriteMessage(96, "retry_instructions", RetryInstructions);
        }
        if (hasSniper) {
          output.WriteEnum(97, "sniper", (int) Sniper, Sniper);
        }
        if (hasFixClOrdId) {
          output.WriteString(98, "fix_cl_ord_id", FixClOrdId);
        }
        if (hasFixOrigClOrdId) {
          output.WriteString(99, "fix_orig_cl_ord_id", FixOrigClOrdId);
        }
        if (hasAccountOverride) {
          // Field numbers continue at 200 here, so the tags from this point, starting at 200 × 8 +
          // 2 = 1602, are far larger. They still need only two varint bytes, because two bytes
          // cover every value below 16384.
          output.WriteString(200, "account_override", AccountOverride);
        }
        if (hasCancelReplacePrevOrderId) {
          output.WriteMessage(201, "cancel_replace_prev_order_id", CancelReplacePrevOrderId);
        }
        if (hasTransactTime) {
          output.WriteFixed64(202, "transact_time", TransactTime);
        }
        if (hasOrderOrigination) {
          output.WriteEnum(203, "order_origination", (int) OrderOrigination, OrderOrigination);
        }
        // Field 204 is the third repeated list. Like parties and instrument_legs it is skipped
        // when empty and otherwise written element by element under tag 1634.
        if (orderAttributes_.Count > 0) {
          output.WriteMessageArray(204, "order_attributes", orderAttributes_);
        }
        if (hasUserDisconnectAction) {
          output.WriteEnum(205, "user_disconnect_action", (int) UserDisconnectAction, UserDisconnectAction);
        }
        if (hasCustDefaultsProfileId) {
          output.WriteUInt64(206, "cust_defaults_profile_id", CustDefaultsProfileId);
        }
        if (hasGiveup) {
          output.WriteString(207, "giveup", Giveup);
        }
        if (hasFixadapterCompId) {
          output.WriteString(208, "fixadapter_comp_id", FixadapterCompId);
        }
        if (hasTextA) {
          output.WriteString(209, "text_a", TextA);
        }
        if (hasTextB) {
          output.WriteString(210, "text_b", TextB);
        }
        if (hasTextC) {
          output.WriteString(211, "text_c", TextC);
        }
        if (hasEchoDc1) {
          output.WriteString(212, "echo_dc_1", EchoDc1);
        }
        if (hasEchoDc2) {
          output.WriteString(213, "echo_dc_2", EchoDc2);
        }
        if (hasEchoDc3) {
          output.WriteString(214, "echo_dc_3", EchoDc3);
        }
        if (hasEchoDc4) {
          output.WriteString(215, "echo_dc_4", EchoDc4);
        }
        if (hasEchoDc5) {
          output.WriteString(216, "echo_dc_5", EchoDc5);
        }
        if (hasEchoDc6) {
          output.WriteString(217, "echo_dc_6", EchoDc6);
        }
        if (hasEchoDc7) {
          output.WriteString(218, "echo_dc_7", EchoDc7);
        }
        if (hasEchoDc8) {
          output.WriteString(219, "echo_dc_8", EchoDc8);
        }
        if (hasEchoDc9) {
          output.WriteString(220, "echo_dc_9", EchoDc9);
        }
        if (hasEchoDc10) {
          output.WriteString(221, "echo_dc_10", EchoDc10);
        }
        if (hasSelfMatchPreventionId) {
          output.WriteString(222, "self_match_prevention_id", SelfMatchPreventionId);
        }
        if (hasDeprecatedSmpInstruction) {
          output.WriteString(223, "deprecated_smp_instruction", DeprecatedSmpInstruction);
        }
        if (hasPassToGroupId) {
          output.WriteUInt64(224, "pass_to_group_id", PassToGroupId);
        }
        if (hasSelfMatchPreventionInstruction) {
          output.WriteEnum(225, "self_match_prevention_instruction", (int) SelfMatchPreventionInstruction, SelfMatchPreventionInstruction);
        }
        if (hasAlgoId) {
          output.WriteUInt64(226, "algo_id", AlgoId);
        }
        // autotool_order_infos is the last of the four repeated lists. The same four lists are
        // frozen by MakeReadOnly and appended to by the Builder's merge.
        if (autotoolOrderInfos_.Count > 0) {
          output.WriteMessageArray(227, "autotool_order_infos", autotoolOrderInfos_);
        }
        if (hasLinkedOrderId) {
          output.WriteMessage(228, "linked_order_id", LinkedOrderId);
        }
        if (hasTtintDisclosedQty) {
          output.WriteDouble(229, "ttint_disclosed_qty", TtintDisclosedQty);
        }
        if (hasFastCrossId) {
          output.WriteUInt64(230, "fast_cross_id", FastCrossId);
        }
        if (hasHandlInst) {
          output.WriteEnum(231, "handl_inst", (int) HandlInst, HandlInst);
        }
        if (hasReducedChangeCount) {
          // reduced_change_count is an unsigned 32-bit varint, so it costs one to five payload
          // bytes depending on its size. Its tag 232 × 8 + 0 = 1856 matches the parse case for it.
          output.WriteUInt32(232, "reduced_change_count", ReducedChangeCount);
        }
        if (hasPriceDeviationBasePrice) {
          output.WriteDouble(233, "price_deviation_base_price", PriceDeviationBasePrice);
        }
        if (hasExpireTime) {
          output.WriteFixed64(234, "expire_time", ExpireTime);
        }
        if (hasPriceReasonabilityInfo) {
          output.WriteMessage(235, "price_reasonability_info", PriceReasonabilityInfo);
        }
        if (hasClientIp) {
          // client_ip is carried only as an unsigned 32-bit varint. Nothing here formats it or
          // checks its range.
          output.WriteUInt32(236, "client_ip", ClientIp);
        }
        if (hasSyntheticParentInstrumentId) {
          output.WriteUInt64(237, "synthetic_parent_instrument_id", SyntheticParentInstrumentId);
        }
        if (hasCustOrderHandlingInst) {
          output.WriteEnum(238, "cust_order_handling_inst", (int) CustOrderHandlingInst, CustOrderHandlingInst);
        }
        if (hasVendorDefinedField1) {
          output.WriteString(239, "vendor_defined_field_1", VendorDefinedField1);
        }
        if (hasVendorDefinedField2) {
          output.WriteString(240, "vendor_defined_field_2", VendorDefinedField2);
        }
        if (hasVendorDefinedField3) {
          output.WriteString(241, "vendor_defined_field_3", VendorDefinedField3);
        }
        if (hasVendorDefinedField4) {
          output.WriteString(242, "vendor_defined_field_4", VendorDefinedField4);
        }
        if (hasVendorDefinedField5) {
          output.WriteString(243, "vendor_defined_field_5", VendorDefinedField5);
        }
        if (hasSyntheticParentUserId) {
          output.WriteUInt64(244, "synthetic_parent_user_id", SyntheticParentUserId);
        }
        if (hasOrganization) {
          output.WriteString(245, "organization", Organization);
        }
        if (hasOriginalGroupId) {
          output.WriteUInt64(246, "original_group_id", OriginalGroupId);
        }
        if (hasEchoClientData) {
          // echo_client_data is written as a nested message under tag 247 × 8 + 2 = 1978. As with
          // the other message fields, presence of the whole field is decided here and its contents
          // by the inner message.
          output.WriteMessage(247, "echo_client_data", EchoClientData);
        }
        if (hasOriginatingUserId) {
          output.WriteUInt64(248, "originating_user_id", OriginatingUserId);
        }
        if (hasCurrUserId) {
          output.WriteUInt64(249, "curr_user_id", CurrUserId);
        }
        if (hasLinkedInstrumentId) {
          output.WriteUInt64(250, "linked_instrument_id", LinkedInstrumentId);
        }
        if (hasPerfAttribute) {
          output.WriteUInt64(252, "perf_attribute", PerfAttribute);
        }
        if (hasTradingStrategy) {
          output.WriteEnum(253, "trading_strategy", (int) TradingStrategy, TradingStrategy);
        }
        if (hasReverseSpread) {
          output.WriteEnum(254, "reverse_spread", (int) ReverseSpread, ReverseSpread);
        }
        if (hasEchoDc11) {
          output.WriteString(255, "echo_dc_11", EchoDc11);
        }
        if (hasEchoDc12) {
          output.WriteString(256, "echo_dc_12", EchoDc12);
        }
        if (hasEchoDc13) {
          output.WriteString(257, "echo_dc_13", EchoDc13);
        }
        if (hasEchoDc14) {
          output.WriteString(258, "echo_dc_14", EchoDc14);
        }
        if (hasEchoDc15) {
          output.WriteString(259, "echo_dc_15", EchoDc15);
        }
        if (hasEchoDc16) {
          output.WriteString(260, "echo_dc_16", EchoDc16);
        }
        if (hasEchoDc17) {
          output.WriteString(261, "echo_dc_17", EchoDc17);
        }
        if (hasEchoDc18) {
          output.WriteString(262, "echo_dc_18", EchoDc18);
        }
        if (hasEchoDc19) {
          output.WriteString(263, "echo_dc_19", EchoDc19);
        }
        if (hasEchoDc20) {
          output.WriteString(264, "echo_dc_20", EchoDc20);
        }
        if (hasOrderRestriction) {
          output.WriteEnum(265, "order_restriction", (int) OrderRestriction, OrderRestriction);
        }
        if (hasComplianceText) {
          output.WriteString(266, "compliance_text", ComplianceText);
        }
        if (hasIntentToCross) {
          output.WriteBool(267, "intent_to_cross", IntentToCross);
        }
        if (hasUserType) {
          // user_type, field 268, is the highest field number written here. Its tag, 2144, is also
          // the largest case label in the parse switch.
          output.WriteEnum(268, "user_type", (int) UserType, UserType);
        }
        // 536870912 is 2^29, one more than the largest legal protocol-buffer field number. Every
        // extension value therefore falls below it and is written here, after all regular fields.
        extensionWriter.WriteUntil(536870912, output);
        // Data that was parsed but not recognised is written back last. A message that passes
        // through this code therefore keeps fields it has no member for, as well as enum numbers
        // the parser diverted because they match no enum member.
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      // Each read calls CalcSerializedSize, and any caching is done there. Writers use this size
      // as the length prefix when the message is nested inside another.
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Freezes only the four repeated lists. Scalar and nested fields are protected instead by the
    /// Builder's read-only flag, which stops the Builder writing into a message once it has been
    /// handed out. Returning this lets BuildPartial freeze the lists and return the message in a
    /// single expression.
    /// </summary>
    private NewOrderSingle MakeReadOnly() {
        parties_.MakeReadOnly();
        instrumentLegs_.MakeReadOnly();
        orderAttributes_.MakeReadOnly();
        autotoolOrderInfos_.MakeReadOnly();
      return this;
    }
    /// <summary>
    /// A builder created here starts on the shared default instance and allocates a message only
    /// when it is first changed.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this message itself without copying it. The copy is made inside
    /// PrepareBuilder on the first change, so this message is left as it is.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The prototype is shared, not copied, until the builder is first changed.
    /// </summary>
    public static Builder CreateBuilder(NewOrderSingle prototype) {
      return new Builder(prototype);
    }
    public sealed partial class Builder : pb::ExtendableBuilder<NewOrderSingle, NewOrderSingle.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Starting read-only on the shared default means an unused builder allocates nothing.
        /// BuildPartial on such a builder returns DefaultInstance itself.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares cloneFrom instead of copying it. This works only because the read-only flag makes
        /// PrepareBuilder copy the message before the first write.
        /// </summary>
        internal Builder(NewOrderSingle cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// True while result may also be seen elsewhere: the default instance, a prototype, or a
        /// message already returned by BuildPartial. Every path that mutates result must call
        /// PrepareBuilder first, or it would write into that shared message.
        /// </summary>
        private bool resultIsReadOnly;
        /// <summary>
        /// On the first call after a read-only state, this allocates an empty message, clears the
        /// flag and merges the old result into the copy. The flag must be cleared before MergeFrom,
        /// because MergeFrom itself calls PrepareBuilder; with the flag still set the two would
        /// call each other without end. Later calls return the same mutable instance.
        /// </summary>
        private NewOrderSingle PrepareBuilder() {
          if (resultIsReadOnly) {
            NewOrderSingle original = result;
            result = new NewOrderSingle();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        /// <summary>
        /// Reads the state straight from result without preparing it, so checking a fresh builder
        /// does not copy or allocate anything.
        /// </summary>
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        /// <summary>
        /// The base builder writes through this property, so reading it always goes through
        /// PrepareBuilder and yields the mutable copy, never the shared instance.
        /// </summary>
        protected override NewOrderSingle MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Drops the current message instead of emptying it. This matters when BuildPartial has
        /// already returned that message: emptying it would change a message the caller holds. The
        /// next change starts from a fresh copy of the default.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// When result is read-only, both builders can share it, since each copies before writing.
        /// When it is mutable they cannot, because both would edit one message. In that case the
        /// clone starts on the default and merges in a copy of the current fields.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override pbd::MessageDescriptor DescriptorForType {
          // Both properties return the static descriptor and default of NewOrderSingle, whatever
          // state this builder is in.
          get { return NewOrderSingle.Descriptor; }
        }
        public override NewOrderSingle DefaultInstanceForType {
          get { return NewOrderSingle.DefaultInstance; }
        }
        /// <summary>
        /// Nothing here checks required fields. On a mutable result it sets the flag and freezes
        /// the repeated lists before returning, so later sets on this builder copy first instead of
        /// changing the returned message. Calling it twice returns the same instance, and calling
        /// it on an untouched builder returns the instance it started from.
        /// </summary>
        public override NewOrderSingle BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// A NewOrderSingle goes to the typed overload below. Any other message type is passed to
        /// the base-class merge.
        /// </summary>
        public override Builder MergeFrom(pb::IMessage other) {
          if (other is NewOrderSingle) {
            return MergeFrom((NewOrderSingle) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
        /// <summary>
        /// The merge rules depend on the field kind. Scalars and strings set in other overwrite the
        /// value here, nested messages go to the field's Merge helper instead of the setter,
        /// repeated lists are appended, and unknown fields are combined. Fields unset in other
        /// leave this builder's values as they are.
        /// </summary>
        public override Builder MergeFrom(NewOrderSingle other) {
          // Merging the shared default adds nothing, so this returns before PrepareBuilder and a
          // read-only builder stays uncopied. An empty message that is a different instance still
          // takes the full path below.
          if (other == NewOrderSingle.DefaultInstance) return this;
          PrepareBuilder();
          // Tests other's presence flag, not its value, so a field that other set explicitly to
          // zero, false or an empty string still overwrites the one here.
          if (other.HasSenderSubId) {
            SenderSubId = other.SenderSubId;
          }
          if (other.HasSenderLocationId) {
            SenderLocationId = other.SenderLocationId;
          }
          if (other.HasOrderId) {
            // Nested messages are passed to their Merge helper rather than assigned, unlike the
            // scalar fields above. The same pattern repeats for every message-typed field in this
            // method.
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
          if (other.HasAccount) {
            Account = other.Account;
          }
          if (other.HasOrdType) {
            OrdType = other.OrdType;
          }
          if (other.HasPrice) {
            Price = other.Price;
          }
          if (other.HasOrderQty) {
            OrderQty = other.OrderQty;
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
          if (other.HasInstrumentId) {
            InstrumentId = other.InstrumentId;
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
          if (other.HasTimeSent) {
            TimeSent = other.TimeSent;
          }
          if (other.HasUserParameters) {
            MergeUserParameters(other.UserParameters);
          }
          if (other.HasOrderStimulusReceivedOc) {
            OrderStimulusReceivedOc = other.OrderStimulusReceivedOc;
          }
          if (other.HasOrderStimulusReceivedAlgo) {
            OrderStimulusReceivedAlgo = other.OrderStimulusReceivedAlgo;
          }
          if (other.HasOrderStimulusResponseSentAlgo) {
            OrderStimulusResponseSentAlgo = other.OrderStimulusResponseSentAlgo;
          }
          if (other.HasAseOrderInfo) {
            MergeAseOrderInfo(other.AseOrderInfo);
          }
          if (other.HasAuthToken) {
            AuthToken = other.AuthToken;
          }
          if (other.HasSource) {
            Source = other.Source;
          }
          if (other.HasSecurityDesc) {
            SecurityDesc = other.SecurityDesc;
          }
          if (other.HasAlgoInstrumentId) {
            AlgoInstrumentId = other.AlgoInstrumentId;
          }
          if (other.HasExecInst) {
            ExecInst = other.ExecInst;
          }
          if (other.HasAlgoType) {
            AlgoType = other.AlgoType;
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
          if (other.HasAlgoExecFlag) {
            AlgoExecFlag = other.AlgoExecFlag;
          }
          if (other.HasPrimaryMarketId) {
            PrimaryMarketId = other.PrimaryMarketId;
          }
          if (other.HasContingencyType) {
            ContingencyType = other.ContingencyType;
          }
          if (other.HasNoMarket) {
            NoMarket = other.NoMarket;
          }
          if (other.HasNonMatching) {
            NonMatching = other.NonMatching;
          }
          if (other.HasTimeInForce) {
            TimeInForce = other.TimeInForce;
          }
          if (other.HasPreferredServer) {
            PreferredServer = other.PreferredServer;
          }
          if (other.HasSyntheticType) {
            SyntheticType = other.SyntheticType;
          }
          if (other.HasCrossId) {
            MergeCrossId(other.CrossId);
          }
          if (other.HasCrossType) {
            CrossType = other.CrossType;
          }
          if (other.HasComplianceId) {
            ComplianceId = other.ComplianceId;
          }
          if (other.HasCrossingOrderPreventionActionType) {
            CrossingOrderPreventionActionType = other.CrossingOrderPreventionActionType;
          }
          if (other.HasLeavesQty) {
            LeavesQty = other.LeavesQty;
          }
          if (other.HasPriceSequence) {
            PriceSequence = other.PriceSequence;
          }
          if (other.HasInstrumentVersion) {
            InstrumentVersion = other.InstrumentVersion;
          }
          // Appends other's parties after any already here, with no deduplication, so merging the
          // same message twice doubles the list. It writes to result directly, relying on the
          // PrepareBuilder call above having made result mutable.
          if (other.parties_.Count != 0) {
            result.parties_.Add(other.parties_);
          }
          if (other.HasOrderSequence) {
            OrderSequence = other.OrderSequence;
          }
          if (other.HasSuppressQtyChange) {
            SuppressQtyChange = other.SuppressQtyChange;
          }
          if (other.HasBrokerId) {
            BrokerId = other.BrokerId;
          }
          if (other.HasBestMarketPrice) {
            BestMarketPrice = other.BestMarketPrice;
          }
          if (other.HasMdrcRecvTime) {
            MdrcRecvTime = other.MdrcRecvTime;
          }
          if (other.HasAggressorIndicator) {
            AggressorIndicator = other.AggressorIndicator;
          }
          if (other.instrumentLegs_.Count != 0) {
            // instrumentLegs_ is appended the same way, so its order is this builder's legs
            // followed by other's legs.
            result.instrumentLegs_.Add(other.instrumentLegs_);
          }
          if (other.HasStagedOrderId) {
            MergeStagedOrderId(other.StagedOrderId);
          }
          if (other.HasQueueHolder) {
            QueueHolder = other.QueueHolder;
          }
          if (other.HasFilterId) {
            FilterId = other.FilterId;
          }
          if (other.HasCalculateEpiq) {
            CalculateEpiq = other.CalculateEpiq;
          }
          if (other.HasText) {
            Text = other.Text;
          }
          if (other.HasTextTt) {
            TextTt = other.TextTt;
          }
          if (other.HasPrime) {
            Prime = other.Prime;
          }
          if (other.HasTradingSessionSubId) {
            TradingSessionSubId = other.TradingSessionSubId;
          }
          if (other.HasMock) {
            Mock = other.Mock;
          }
          if (other.HasRetryInstructions) {
            MergeRetryInstructions(other.RetryInstructions);
          }
          if (other.HasSniper) {
            Sniper = other.Sniper;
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
          if (other.HasCancelReplacePrevOrderId) {
            MergeCancelReplacePrevOrderId(other.CancelReplacePrevOrderId);
          }
          if (other.HasTransactTime) {
            TransactTime = other.TransactTime;
          }
          if (other.HasOrderOrigination) {
            OrderOrigination = other.OrderOrigination;
          }
          if (other.orderAttributes_.Count != 0) {
            // orderAttributes_ is appended and not replaced, matching the rule for the other
            // repeated lists.
            result.orderAttributes_.Add(other.orderAttributes_);
          }
          if (other.HasUserDisconnectAction) {
            UserDisconnectAction = other.UserDisconnectAction;
          }
          if (other.HasCustDefaultsProfileId) {
            CustDefaultsProfileId = other.CustDefaultsProfileId;
          }
          if (other.HasGiveup) {
            Giveup = other.Giveup;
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
          if (other.HasPassToGroupId) {
            PassToGroupId = other.PassToGroupId;
          }
          if (other.HasSelfMatchPreventionInstruction) {
            SelfMatchPreventionInstruction = other.SelfMatchPreventionInstruction;
          }
          if (other.HasAlgoId) {
            AlgoId = other.AlgoId;
          }
          if (other.autotoolOrderInfos_.Count != 0) {
            // autotoolOrderInfos_ is the fourth and last appended list. Each of the four lists is
            // checked by count, because repeated fields have no presence flag.
            result.autotoolOrderInfos_.Add(other.autotoolOrderInfos_);
          }
          if (other.HasLinkedOrderId) {
            MergeLinkedOrderId(other.LinkedOrderId);
          }
          if (other.HasTtintDisclosedQty) {
            TtintDisclosedQty = other.TtintDisclosedQty;
          }
          if (other.HasFastCrossId) {
            FastCrossId = other.FastCrossId;
          }
          if (other.HasHandlInst) {
            HandlInst = other.HandlInst;
          }
          if (other.HasReducedChangeCount) {
            ReducedChangeCount = other.ReducedChangeCount;
          }
          if (other.HasPriceDeviationBasePrice) {
            PriceDeviationBasePrice = other.PriceDeviationBasePrice;
          }
          if (other.HasExpireTime) {
            ExpireTime = other.ExpireTime;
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
          if (other.HasSyntheticParentUserId) {
            SyntheticParentUserId = other.SyntheticParentUserId;
          }
          if (other.HasOrganization) {
            Organization = other.Organization;
          }
          if (other.HasOriginalGroupId) {
            OriginalGroupId = other.OriginalGroupId;
          }
          if (other.HasEchoClientData) {
            MergeEchoClientData(other.EchoClientData);
          }
          if (other.HasOriginatingUserId) {
            OriginatingUserId = other.OriginatingUserId;
          }
          if (other.HasCurrUserId) {
            CurrUserId = other.CurrUserId;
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
          if (other.HasUserType) {
            UserType = other.UserType;
          }
          // Unknown fields are combined last, after every known field, using the base builder's
          // MergeUnknownFields.
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        /// <summary>
        /// Parses with an empty extension registry, so no extension numbers are recognised. Their
        /// data goes to ParseUnknownField like any other unrecognised tag.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input) {
          return MergeFrom(input, pb::ExtensionRegistry.Empty);
        }
        /// <summary>
        /// Reads tag and value pairs until the input ends or an end-group tag appears, writing
        /// straight into result's backing fields. The parsed fields are added on top of whatever
        /// the builder already holds. If a field appears twice, a later scalar replaces the earlier
        /// one, a nested message merges into it, and a repeated element is appended.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          // Must run before any direct write to result, since result may still be a shared
          // read-only instance.
          PrepareBuilder();
          // Built only when needed, so input with no unrecognised data never creates an
          // unknown-field set. Once created, it starts from the builder's existing unknown fields
          // so they are kept when the set is stored back.
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // ReadTag returns false at the end of the input. field_name is handed on only to
          // ReadMessageArray and ParseUnknownField.
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              // Zero is never a valid tag, because field numbers start at 1. Reading it means the
              // input is malformed, and the parse stops with an exception.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              // The default label is listed first, but C# matches cases by value, so it handles
              // only tags that have no case below.
              default: {
                // An end-group tag means this message was being read as a group and has reached
                // its end. Pending unknown fields are stored before the early return, because the
                // commit after the loop is skipped on this path.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // The unrecognised field is read according to its wire type and recorded in
                // unknownFields, unless extensionRegistry knows its number as an extension.
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // Tag 10 is field 1 with wire type 2: 1 × 8 + 2. The bool that ReadString returns
            // becomes the presence flag, so the flag reflects whether a value was actually read.
            case 10: {
              result.hasSenderSubId = input.ReadString(ref result.senderSubId_);
              break;
            }
            case 18: {
              result.hasSenderLocationId = input.ReadString(ref result.senderLocationId_);
              break;
            }
            case 26: {
              // The child builder is seeded with any OrderId already present. A second occurrence
              // of field 3 in the stream therefore merges into the first instead of replacing it.
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasOrderId) {
                subBuilder.MergeFrom(OrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigned through the OrderId property instead of the backing field, unlike the
              // scalar cases, so the property's own handling applies.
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
              result.hasClOrdId = input.ReadUInt64(ref result.clOrdId_);
              break;
            }
            case 58: {
              result.hasAccount = input.ReadString(ref result.account_);
              break;
            }
            // Tag 64 is field 8 as a varint. ReadEnum returns true when the number maps to an
            // OrdType member. Otherwise hasOrdType is left unchanged and the raw number is kept as
            // an unknown varint under field 8, so writing the message back reproduces it.
            case 64: {
              object unknown;
              if(input.ReadEnum(ref result.ordType_, out unknown)) {
                result.hasOrdType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Casting to int and then to ulong sign-extends the value, so a negative enum
                // number such as −1 is stored as 0xFFFFFFFFFFFFFFFF. That is the usual ten-byte
                // varint form of a negative enum.
                unknownFields.MergeVarintField(8, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 73 = 9 × 8 + 1, so field 9 arrives as a 64-bit fixed value and is read as a
            // double.
            case 73: {
              result.hasPrice = input.ReadDouble(ref result.price_);
              break;
            }
            case 81: {
              result.hasOrderQty = input.ReadDouble(ref result.orderQty_);
              break;
            }
            case 89: {
              result.hasStopPx = input.ReadDouble(ref result.stopPx_);
              break;
            }
            case 97: {
              result.hasMinQty = input.ReadDouble(ref result.minQty_);
              break;
            }
            case 105: {
              result.hasDeprecatedMaxShow = input.ReadDouble(ref result.deprecatedMaxShow_);
              break;
            }
            case 112: {
              object unknown;
              if(input.ReadEnum(ref result.positionEffect_, out unknown)) {
                result.hasPositionEffect = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(14, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 121 = 15 × 8 + 1. A fixed64 value is read as eight little-endian bytes, not as a
            // varint.
            case 121: {
              result.hasExpireDate = input.ReadFixed64(ref result.expireDate_);
              break;
            }
            // Tag 128 = 16 × 8 + 0, the first case label here that arrives as a two-byte varint
            // tag.
            case 128: {
              result.hasManualOrderIndicator = input.ReadBool(ref result.manualOrderIndicator_);
              break;
            }
            case 136: {
              object unknown;
              if(input.ReadEnum(ref result.custOrderCapacity_, out unknown)) {
                result.hasCustOrderCapacity = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(17, (ulong)(int)unknown);
              }
              break;
            }
            case 144: {
              object unknown;
              if(input.ReadEnum(ref result.orderCapacity_, out unknown)) {
                result.hasOrderCapacity = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(18, (ulong)(int)unknown);
              }
              break;
            }
            case 152: {
              object unknown;
              if(input.ReadEnum(ref result.side_, out unknown)) {
                result.hasSide = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(19, (ulong)(int)unknown);
              }
              break;
            }
            case 160: {
              result.hasInstrumentId = input.ReadUInt64(ref result.instrumentId_);
              break;
            }
            case 168: {
              result.hasUserId = input.ReadUInt64(ref result.userId_);
              break;
            }
            case 176: {
              result.hasAccountId = input.ReadUInt64(ref result.accountId_);
              break;
            }
            case 184: {
              result.hasConnectionId = input.ReadUInt64(ref result.connectionId_);
              break;
            }
            // Tag 193 = 24 × 8 + 1, so time_sent is read as fixed64, the same as the other
            // timestamp-like fields.
            case 193: {
              result.hasTimeSent = input.ReadFixed64(ref result.timeSent_);
              break;
            }
            case 202: {
              // Tag 202 = 25 × 8 + 2. As with OrderId, the child builder merges onto any
              // UserParameters already present before BuildPartial produces the value that is
              // assigned.
              global::galrotor.order.UserParameters.Builder subBuilder = global::galrotor.order.UserParameters.CreateBuilder();
              if (result.hasUserParameters) {
                subBuilder.MergeFrom(UserParameters);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UserParameters = subBuilder.BuildPartial();
              break;
            }
            case 209: {
              result.hasOrderStimulusReceivedOc = input.ReadFixed64(ref result.orderStimulusReceivedOc_);
              break;
            }
            case 217: {
              result.hasOrderStimulusReceivedAlgo = input.ReadFixed64(ref result.orderStimulusReceivedAlgo_);
              break;
            }
            case 225: {
              result.hasOrderStimulusResponseSentAlgo = input.ReadFixed64(ref result.orderStimulusResponseSentAlgo_);
              break;
            }
            case 234: {
              global::galrotor.ase.AseOrderInfo.Builder subBuilder = global::galrotor.ase.AseOrderInfo.CreateBuilder();
              if (result.hasAseOrderInfo) {
                subBuilder.MergeFrom(AseOrderInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AseOrderInfo = subBuilder.BuildPartial();
              break;
            }
            case 250: {
              result.hasAuthToken = input.ReadString(ref result.authToken_);
              break;
            }
            case 256: {
              object unknown;
              if(input.ReadEnum(ref result.source_, out unknown)) {
                result.hasSource = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(32, (ulong)(int)unknown);
              }
              break;
            }
            case 266: {
              result.hasSecurityDesc = input.ReadString(ref result.securityDesc_);
              break;
            }
            case 272: {
              result.hasAlgoInstrumentId = input.ReadUInt64(ref result.algoInstrumentId_);
              break;
            }
            case 280: {
              object unknown;
              if(input.ReadEnum(ref result.execInst_, out unknown)) {
                result.hasExecInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(35, (ulong)(int)unknown);
              }
              break;
            }
            case 288: {
              object unknown;
              if(input.ReadEnum(ref result.algoType_, out unknown)) {
                result.hasAlgoType = true;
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
              // Tag 320 = 40 × 8 + 0. ReadInt32 takes a plain varint, so a ten-byte sign-extended
              // varint comes back as the intended negative value.
              result.hasPriceDeviation = input.ReadInt32(ref result.priceDeviation_);
              break;
            }
            case 328: {
              object unknown;
              if(input.ReadEnum(ref result.algoExecFlag_, out unknown)) {
                result.hasAlgoExecFlag = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(41, (ulong)(int)unknown);
              }
              break;
            }
            case 336: {
              object unknown;
              if(input.ReadEnum(ref result.primaryMarketId_, out unknown)) {
                result.hasPrimaryMarketId = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(42, (ulong)(int)unknown);
              }
              break;
            }
            case 344: {
              object unknown;
              if(input.ReadEnum(ref result.contingencyType_, out unknown)) {
                result.hasContingencyType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(43, (ulong)(int)unknown);
              }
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
            case 472: {
              object unknown;
              // Tag 472 = 59 × 8 + 0. An unmatched number is stored under unknown field 59, which
              // is the field number and not the tag.
              if(input.ReadEnum(ref result.timeInForce_, out unknown)) {
                result.hasTimeInForce = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(59, (ulong)(int)unknown);
              }
              break;
            }
            case 562: {
              result.hasPreferredServer = input.ReadString(ref result.preferredServer_);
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
            case 578: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasCrossId) {
                subBuilder.MergeFrom(CrossId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CrossId = subBuilder.BuildPartial();
              break;
            }
            case 584: {
              object unknown;
              if(input.ReadEnum(ref result.crossType_, out unknown)) {
                result.hasCrossType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(73, (ulong)(int)unknown);
              }
              break;
            }
            case 592: {
              result.hasComplianceId = input.ReadUInt64(ref result.complianceId_);
              break;
            }
            case 600: {
              object unknown;
              if(input.ReadEnum(ref result.crossingOrderPreventionActionType_, out unknown)) {
                result.hasCrossingOrderPreventionActionType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(75, (ulong)(int)unknown);
              }
              break;
            }
            case 609: {
              result.hasLeavesQty = input.ReadDouble(ref result.leavesQty_);
              break;
            }
            case 616: {
              result.hasPriceSequence = input.ReadUInt64(ref result.priceSequence_);
              break;
            }
            case 624: {
              result.hasInstrumentVersion = input.ReadUInt64(ref result.instrumentVersion_);
              break;
            }
            case 634: {
              // Tag 634 = 79 × 8 + 2. Each occurrence appends parsed Parties elements to
              // result.parties_, and the default instance tells ReadMessageArray which message
              // type to build.
              input.ReadMessageArray(tag, field_name, result.parties_, global::galrotor.order.Parties.DefaultInstance, extensionRegistry);
              break;
            }
            case 640: {
              result.hasOrderSequence = input.ReadUInt64(ref result.orderSequence_);
              break;
            }
            case 648: {
              result.hasSuppressQtyChange = input.ReadBool(ref result.suppressQtyChange_);
              break;
            }
            case 656: {
              result.hasBrokerId = input.ReadUInt64(ref result.brokerId_);
              break;
            }
            case 665: {
              result.hasBestMarketPrice = input.ReadDouble(ref result.bestMarketPrice_);
              break;
            }
            case 673: {
              result.hasMdrcRecvTime = input.ReadFixed64(ref result.mdrcRecvTime_);
              break;
            }
            case 680: {
              result.hasAggressorIndicator = input.ReadBool(ref result.aggressorIndicator_);
              break;
            }
            case 690: {
              // Tag 690 = 86 × 8 + 2. instrument legs are appended in stream order, after any legs
              // already in the builder.
              input.ReadMessageArray(tag, field_name, result.instrumentLegs_, global::galrotor.order.InstrumentLeg.DefaultInstance, extensionRegistry);
              break;
            }
            case 698: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasStagedOrderId) {
                subBuilder.MergeFrom(StagedOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StagedOrderId = subBuilder.BuildPartial();
              break;
            }
            case 704: {
              object unknown;
              if(input.ReadEnum(ref result.queueHolder_, out unknown)) {
                result.hasQueueHolder = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(88, (ulong)(int)unknown);
              }
              break;
            }
            case 712: {
              result.hasFilterId = input.ReadUInt64(ref result.filterId_);
              break;
            }
            case 720: {
              result.hasCalculateEpiq = input.ReadBool(ref result.calculateEpiq_);
              break;
            }
            case 730: {
              result.hasText = input.ReadString(ref result.text_);
              break;
            }
            case 738: {
              result.hasTextTt = input.ReadString(ref result.textTt_);
              break;
            }
            case 744: {
              result.hasPrime = input.ReadBool(ref result.prime_);
              break;
            }
            case 752: {
              object unknown;
              if(input.ReadEnum(ref result.tradingSessionSubId_, out unknown)) {
                result.hasTradingSessionSubId = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(94, (ulong)(int)unknown);
              }
              break;
            }
            case 760: {
              result.hasMock = input.ReadBool(ref result.mock_);
              break;
            }
            case 770: {
              global::galrotor.order.RetryInstructions.Builder subBuilder = global::galrotor.order.RetryInstructions.CreateBuilder();
              if (result.hasRetryInstructions) {
                subBuilder.MergeFrom(RetryInstructions);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RetryInstructions = subBuilder.BuildPartial();
              break;
            }
            case 776: {
              object unknown;
              if(input.ReadEnum(ref result.sniper_, out unknown)) {
                result.hasSniper = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(97, (ulong)(int)unknown);
              }
              break;
            }
            case 786: {
              result.hasFixClOrdId = input.ReadString(ref result.fixClOrdId_);
              break;
            }
            case 794: {
              result.hasFixOrigClOrdId = input.ReadString(ref result.fixOrigClOrdId_);
              break;
            }
            case 1602: {
              // Tag 1602 = 200 × 8 + 2, the first of the fields numbered from 200 up.
              result.hasAccountOverride = input.ReadString(ref result.accountOverride_);
              break;
            }
            case 1610: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasCancelReplacePrevOrderId) {
                subBuilder.MergeFrom(CancelReplacePrevOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CancelReplacePrevOrderId = subBuilder.BuildPartial();
              break;
            }
            case 1617: {
              // Tag 1617 = 202 × 8 + 1, so transact_time is read as fixed64.
              result.hasTransactTime = input.ReadFixed64(ref result.transactTime_);
              break;
            }
            case 1624: {
              object unknown;
              if(input.ReadEnum(ref result.orderOrigination_, out unknown)) {
                result.hasOrderOrigination = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(203, (ulong)(int)unknown);
              }
              break;
            }
            case 1634: {
              // Tag 1634 = 204 × 8 + 2. OrderAttributes elements are appended to the existing list
              // in stream order.
              input.ReadMessageArray(tag, field_name, result.orderAttributes_, global::galrotor.order.OrderAttributes.DefaultInstance, extensionRegistry);
              break;
            }
            case 1640: {
              object unknown;
              if(input.ReadEnum(ref result.userDisconnectAction_, out unknown)) {
                result.hasUserDisconnectAction = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(205, (ulong)(int)unknown);
              }
              break;
            }
            case 1648: {
              result.hasCustDefaultsProfileId = input.ReadUInt64(ref result.custDefaultsProfileId_);
              break;
            }
            case 1658: {
              result.hasGiveup = input.ReadString(ref result.giveup_);
              break;
            }
            case 1666: {
              result.hasFixadapterCompId = input.ReadString(ref result.fixadapterCompId_);
              break;
            }
            case 1674: {
              result.hasTextA = input.ReadString(ref result.textA_);
              break;
            }
            case 1682: {
              result.hasTextB = input.ReadString(ref result.textB_);
              break;
            }
            case 1690: {
              result.hasTextC = input.ReadString(ref result.textC_);
              break;
            }
            case 1698: {
              result.hasEchoDc1 = input.ReadString(ref result.echoDc1_);
              break;
            }
            case 1706: {
              result.hasEchoDc2 = input.ReadString(ref result.echoDc2_);
              break;
            }
            case 1714: {
              result.hasEchoDc3 = input.ReadString(ref result.echoDc3_);
              break;
            }
            case 1722: {
              result.hasEchoDc4 = input.ReadString(ref result.echoDc4_);
              break;
            }
            case 1730: {
              result.hasEchoDc5 = input.ReadString(ref result.echoDc5_);
              break;
            }
            case 1738: {
              result.hasEchoDc6 = input.ReadString(ref result.echoDc6_);
              break;
            }
            case 1746: {
              result.hasEchoDc7 = input.ReadString(ref result.echoDc7_);
              break;
            }
            case 1754: {
              result.hasEchoDc8 = input.ReadString(ref result.echoDc8_);
              break;
            }
            case 1762: {
              result.hasEchoDc9 = input.ReadString(ref result.echoDc9_);
              break;
            }
            case 1770: {
              result.hasEchoDc10 = input.ReadString(ref result.echoDc10_);
              break;
            }
            case 1778: {
              result.hasSelfMatchPreventionId = input.ReadString(ref result.selfMatchPreventionId_);
              break;
            }
            case 1786: {
              result.hasDeprecatedSmpInstruction = input.ReadString(ref result.deprecatedSmpInstruction_);
              break;
            }
            case 1792: {
              result.hasPassToGroupId = input.ReadUInt64(ref result.passToGroupId_);
              break;
            }
            case 1800: {
              object unknown;
              if(input.ReadEnum(ref result.selfMatchPreventionInstruction_, out unknown)) {
                result.hasSelfMatchPreventionInstruction = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(225, (ulong)(int)unknown);
              }
              break;
            }
            case 1808: {
              result.hasAlgoId = input.ReadUInt64(ref result.algoId_);
              break;
            }
            case 1818: {
              // Tag 1818 = 227 × 8 + 2. The list holds messages of the AutotoolOrder type from
              // another namespace, built from that type's default instance.
              input.ReadMessageArray(tag, field_name, result.autotoolOrderInfos_, global::galrotor.autotools.AutotoolOrder.DefaultInstance, extensionRegistry);
              break;
            }
            case 1826: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasLinkedOrderId) {
                subBuilder.MergeFrom(LinkedOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LinkedOrderId = subBuilder.BuildPartial();
              break;
            }
            case 1833: {
              result.hasTtintDisclosedQty = input.ReadDouble(ref result.ttintDisclosedQty_);
              break;
            }
            case 1840: {
              result.hasFastCrossId = input.ReadUInt64(ref result.fastCrossId_);
              break;
            }
            case 1848: {
              object unknown;
              if(input.ReadEnum(ref result.handlInst_, out unknown)) {
                result.hasHandlInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(231, (ulong)(int)unknown);
              }
              break;
            }
            case 1856: {
              // Tag 1856 = 232 × 8 + 0. ReadUInt32 fills the 32-bit reduced_change_count field.
              result.hasReducedChangeCount = input.ReadUInt32(ref result.reducedChangeCount_);
              break;
            }
            case 1865: {
              result.hasPriceDeviationBasePrice = input.ReadDouble(ref result.priceDeviationBasePrice_);
              break;
            }
            case 1873: {
              result.hasExpireTime = input.ReadFixed64(ref result.expireTime_);
              break;
            }
            case 1882: {
              global::galrotor.order.PriceReasonabilityInfo.Builder subBuilder = global::galrotor.order.PriceReasonabilityInfo.CreateBuilder();
              if (result.hasPriceReasonabilityInfo) {
                subBuilder.MergeFrom(PriceReasonabilityInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PriceReasonabilityInfo = subBuilder.BuildPartial();
              break;
            }
            case 1888: {
              // Tag 1888 = 236 × 8 + 0. client_ip is read as an unsigned 32-bit varint with no
              // further interpretation.
              result.hasClientIp = input.ReadUInt32(ref result.clientIp_);
              break;
            }
            case 1896: {
              result.hasSyntheticParentInstrumentId = input.ReadUInt64(ref result.syntheticParentInstrumentId_);
              break;
            }
            case 1904: {
              object unknown;
              if(input.ReadEnum(ref result.custOrderHandlingInst_, out unknown)) {
                result.hasCustOrderHandlingInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(238, (ulong)(int)unknown);
              }
              break;
            }
            case 1914: {
              result.hasVendorDefinedField1 = input.ReadString(ref result.vendorDefinedField1_);
              break;
            }
            case 1922: {
              result.hasVendorDefinedField2 = input.ReadString(ref result.vendorDefinedField2_);
              break;
            }
            case 1930: {
              result.hasVendorDefinedField3 = input.ReadString(ref result.vendorDefinedField3_);
              break;
            }
            case 1938: {
              result.hasVendorDefinedField4 = input.ReadString(ref result.vendorDefinedField4_);
              break;
            }
            case 1946: {
              result.hasVendorDefinedField5 = input.ReadString(ref result.vendorDefinedField5_);
              break;
            }
            case 1952: {
              result.hasSyntheticParentUserId = input.ReadUInt64(ref result.syntheticParentUserId_);
              break;
            }
            case 1962: {
              result.hasOrganization = input.ReadString(ref result.organization_);
              break;
            }
            case 1968: {
              result.hasOriginalGroupId = input.ReadUInt64(ref result.originalGroupId_);
              break;
            }
            case 1978: {
              global::galrotor.order.EchoClientData.Builder subBuilder = global::galrotor.order.EchoClientData.CreateBuilder();
              if (result.hasEchoClientData) {
                subBuilder.MergeFrom(EchoClientData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              EchoClientData = subBuilder.BuildPartial();
              break;
            }
            case 1984: {
              result.hasOriginatingUserId = input.ReadUInt64(ref result.originatingUserId_);
              break;
            }
            case 1992: {
              result.hasCurrUserId = input.ReadUInt64(ref result.currUserId_);
              break;
            }
            case 2000: {
              result.hasLinkedInstrumentId = input.ReadUInt64(ref result.linkedInstrumentId_);
              break;
            }
            case 2016: {
              result.hasPerfAttribute = input.ReadUInt64(ref result.perfAttribute_);
              break;
            }
            case 2024: {
              object unknown;
              if(input.ReadEnum(ref result.tradingStrategy_, out unknown)) {
                result.hasTradingStrategy = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(253, (ulong)(int)unknown);
              }
              break;
            }
            case 2032: {
              object unknown;
              if(input.ReadEnum(ref result.reverseSpread_, out unknown)) {
                result.hasReverseSpread = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(254, (ulong)(int)unknown);
              }
              break;
            }
            case 2042: {
              result.hasEchoDc11 = input.ReadString(ref result.echoDc11_);
              break;
            }
            case 2050: {
              result.hasEchoDc12 = input.ReadString(ref result.echoDc12_);
              break;
            }
            case 2058: {
              result.hasEchoDc13 = input.ReadString(ref result.echoDc13_);
              break;
            }
            case 2066: {
              result.hasEchoDc14 = input.ReadString(ref result.echoDc14_);
              break;
            }
            case 2074: {
              result.hasEchoDc15 = input.ReadString(ref result.echoDc15_);
              break;
            }
            case 2082: {
              result.hasEchoDc16 = input.ReadString(ref result.echoDc16_);
              break;
            }
            case 2090: {
              result.hasEchoDc17 = input.ReadString(ref result.echoDc17_);
              break;
            }
            case 2098: {
              result.hasEchoDc18 = input.ReadString(ref result.echoDc18_);
              break;
            }
            case 2106: {
              result.hasEchoDc19 = input.ReadString(ref result.echoDc19_);
              break;
            }
            case 2114: {
              result.hasEchoDc20 = input.ReadString(ref result.echoDc20_);
              break;
            }
            case 2120: {
              object unknown;
              if(input.ReadEnum(ref result.orderRestriction_, out unknown)) {
                result.hasOrderRestriction = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(265, (ulong)(int)unknown);
              }
              break;
            }
            case 2130: {
              result.hasComplianceText = input.ReadString(ref result.complianceText_);
              break;
            }
            case 2136: {
              result.hasIntentToCross = input.ReadBool(ref result.intentToCross_);
              break;
            }
            case 2144: {
              object unknown;
              // Tag 2144 = 268 × 8 + 0, the highest field this parser recognises. Any larger field
              // number falls to the default case and is kept as unknown data.
              if(input.ReadEnum(ref result.userType_, out unknown)) {
                result.hasUserType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(268, (ulong)(int)unknown);
              }
              break;
            }
            }
          }
          // Reached when ReadTag reports the end of the input. If nothing unrecognised was read,
          // unknownFields is still null and the builder's existing unknown set stays as it was.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          // Returns this same builder, so calls can be chained before BuildPartial.
          return this;
        }
    }
  }
}
#endregion Designer generated code
